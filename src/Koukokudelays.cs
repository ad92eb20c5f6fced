/*
 * A coroutine started by name waits 2.3 seconds, then calls SD.DSAVE_ALL, sets SD.MO_FLG to false
 * and destroys its own GameObject.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class Koukokudelays : MonoBehaviour {
    // Use this for initialization
    void Start()
    {
        StartCoroutine("StartTextd2");
    }
    public IEnumerator StartTextd2()
    {
        yield return new WaitForSeconds(2.3f);
        SD.DSAVE_ALL();
        SD.MO_FLG = false;
        float msf_x = Input.mousePosition.x;
        float msf_y = Input.mousePosition.y;
        Destroy(this.gameObject);
        GameObject ua ;
    }
}
