/*
 * Each physics step, moves the object left and up for ten steps, then left and down with growing
 * speed. After 0.8 seconds of delta time, it destroys its Animator, Image and GameObject.
 */
using UnityEngine;
using UnityEngine.UI;

public class KanokeScript : MonoBehaviour {

    float xx;
    float yy;
    int count;
    float Times = 0.8f;

    void FixedUpdate()
    {
        Times -= Time.deltaTime;
        if (Times < 0)
        {
            Destroy(GetComponent<Animator>());
            Destroy(GetComponent<Image>());
            Destroy(gameObject);
        }

        // count stops increasing once it reaches 10, so every later step takes this falling
        // branch.
        if (count > 9)
        {
            xx = xx + 0.004f;
            yy = yy + 0.039f;
            transform.position = new Vector3(transform.position.x - xx, transform.position.y - yy, transform.position.z);
        }
        else
        {
            xx = xx + 0.014f;
            yy = yy + 0.011f;
            transform.position = new Vector3(transform.position.x - xx, transform.position.y + yy, transform.position.z);
            ++count;
        }
    }
}
