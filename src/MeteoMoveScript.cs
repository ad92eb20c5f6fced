/*
 * Moves a spawned meteor up and to the left, then down, and removes it after 2.8 seconds.
 * MeteoEffect plays the impact sounds, briefly zooms the main camera and shows SD.METEOGO.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class MeteoMoveScript : MonoBehaviour {
    public MeteoMoveScript()
    {
    }

    float xx;
    float yy;
    float Times = 2.80f;
    int count;

    void FixedUpdate()
    {
        // After 2.8 seconds, SD.METEOGO is shown and the camera size restored even if MeteoEffect
        // never ran.
        Times -= Time.deltaTime;
        if(Times<0)
        {
            SD.METEOGO.SetActive(true);
            GameObject.Find("Main Camera").GetComponent<Camera>().orthographicSize = SD.CameraSize;
            Destroy(this.gameObject);
        }
        // For the first 18 steps, xx and yy grow by 0.24 and 0.31, so the meteor speeds up and
        // rises 0.31 × 171 = 53.01 in all. Afterwards xx stays at 4.32 per step and the meteor
        // moves down by yy, which grows by 0.02 each step.
        if(count>17)
        {
            yy += 0.02f;
            transform.position = new Vector3(transform.position.x - xx, transform.position.y - yy, transform.position.z);
        }
        else
        {
            xx += 0.240f;
            yy += 0.31f;
            transform.position = new Vector3(transform.position.x - xx, transform.position.y + yy, transform.position.z);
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
        // With GSD.Keiryouka at 0 or SD.MeteoFlgs false, the camera zooms in over 28 steps of
        // 0.18, down to SD.CameraSize − 4.86, taking at least 0.504 seconds. Otherwise it just
        // waits 0.765 seconds.
        if (GSD.Keiryouka == 0 || SD.MeteoFlgs == false)
        {
            for (var i = 0; i < 28; i++)
            {
                GameObject.Find("Main Camera").GetComponent<Camera>().orthographicSize = SD.CameraSize - i * 0.18f;
                yield return new WaitForSeconds(0.018f);
            }
        }
        else
        {
            yield return new WaitForSeconds(0.765f);
        }
        SD.MeteoAudio2.Play();
        // Camera size is restored and SD.MeteoFlgs cleared for the next launch.
        SD.METEOGO.SetActive(true);
        GameObject.Find("Main Camera").GetComponent<Camera>().orthographicSize = SD.CameraSize;
        SD.MeteoFlgs = false;
        yield return new WaitForSeconds(0.125f);
    }
}
