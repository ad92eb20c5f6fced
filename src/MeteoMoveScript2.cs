/*
 * Mirrors MeteoMoveScript for the meteor spawned by MeteoClick2: it flies to the right with
 * slightly smaller steps. Its impact coroutine waits a fixed 0.728 seconds and does not zoom the
 * camera.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class MeteoMoveScript2 : MonoBehaviour {
    public MeteoMoveScript2()
    {
    }

    float xx;
    float yy;
    float Times = 2.80f;
    int count;

    void FixedUpdate()
    {
        // After 2.8 seconds, SD.METEOGO is shown, the camera size restored and the meteor
        // destroyed, whether or not MeteoEffect ran.
        Times -= Time.deltaTime;
        if (Times < 0)
        {
            SD.METEOGO.SetActive(true);
            GameObject.Find("Main Camera").GetComponent<Camera>().orthographicSize = SD.CameraSize;
            Destroy(this.gameObject);
        }
        // After 18 steps, xx has reached 0.23 × 18 = 4.14 per step and the total rise is 0.29 ×
        // 171 = 49.59. From then on yy grows by 0.02 per step and the meteor moves down.
        if (count > 17)
        {
            yy += 0.02f;
            transform.position = new Vector3(transform.position.x + xx, transform.position.y - yy, transform.position.z);
        }
        else
        {
            xx += 0.230f;
            yy += 0.29f;
            transform.position = new Vector3(transform.position.x + xx, transform.position.y + yy, transform.position.z);
            count++;
        }
    }

    public void MeteoEffect()
    {
        StartCoroutine(MeteoB());
    }

    IEnumerator MeteoB()
    {
        SD.MeteoAudio1.Play();
        // Fixed pause in place of the camera zoom, before the second sound and SD.METEOGO.
        yield return new WaitForSeconds(0.728f);
        SD.MeteoAudio2.Play();
        SD.METEOGO.SetActive(true);
        GameObject.Find("Main Camera").GetComponent<Camera>().orthographicSize = SD.CameraSize;
        SD.MeteoFlgs = false;
        yield return new WaitForSeconds(0.125f);
    }
}
