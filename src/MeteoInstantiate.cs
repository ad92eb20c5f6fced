/*
 * Drives the meteor buttons. MeteoClick spends one stored meteor, greys and disables the panel
 * button for a 3.6 second cooldown shown as a countdown, spawns SD.MeteoPref under the canvas and
 * saves the shop data. MeteoClick2 raises the animator's HoudaiFlg and spawns SD.MeteoPref2 beside
 * SD.MeteoPanel2GO. Both start a 3.5 second timer, after which FixedUpdate hides SD.METEOGO, and
 * CoolTimesFunction locks the same button for 30 seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class MeteoInstantiate : MonoBehaviour {
    public MeteoInstantiate()
    {
    }
    float CoolTimes = 3.6f;
    float MaxSetActiveTimes = 3.5f;

    float Times;
    float SetActiveTimes;
    GameObject Effbuff;
    private Animator animator;
    // Use this for initialization
    void Start() {
        // Cached here for MeteoClick2 and SetHoudaiFalse.
        animator = GetComponent<Animator>();
    }

    public void MeteoClick()
    {
        // Ignored while SD.MO_FLG is set, as it is during the gold result dialog.
        if (SD.MO_FLG)
            return;

        if (SHOP_DATA.SHOP_METEO_COUNT > 0)
        {
            SD.MeteoPanelGO.GetComponent<Button>().enabled = false;
            SD.MeteoPanelGO.GetComponent<Image>().color = Color.gray;
            Times = CoolTimes;
            SD.MeteoPanelT.SetActive(true);
            SD.BuyAudio.Play();

            // Spawned 30 units left of this object, then parented to the canvas.
            Effbuff = Instantiate(SD.MeteoPref, new Vector3(transform.position.x - 30f, transform.position.y, transform.position.z), Quaternion.identity) as GameObject;

            if (Effbuff != null)
            {
                Effbuff.transform.SetParent(SD.CanvasGO_GL.transform);
            }

            SHOP_DATA.SHOP_METEO_COUNT--;

            // SD.MagicSet and the shop save run after the decrement, so they see the reduced
            // count.
            SD.MagicSet();
            SD.DSAVE_SHOP();

            SetActiveTimes = MaxSetActiveTimes;
        }

        else
        {
            // No meteors left: only the cancel sound plays.
            SD.CanselAudio.Play();
        }
    }

    public void MeteoClick2()
    {
        animator.SetBool("HoudaiFlg", true);
        // SD.MeteoFlgs stays set until a meteor's MeteoB coroutine clears it.
        SD.MeteoFlgs = true;
        Effbuff = Instantiate(SD.MeteoPref2, new Vector3(SD.MeteoPanel2GO.transform.position.x + 45f, SD.MeteoPanel2GO.transform.position.y, transform.position.z), Quaternion.identity) as GameObject;
        if (Effbuff != null)
        {
            Effbuff.transform.SetParent(SD.CanvasGO_GL.transform);
        }
        SetActiveTimes = MaxSetActiveTimes;
    }

    public void SetHoudaiFalse()
    {
        animator.SetBool("HoudaiFlg", false);
    }



    void FixedUpdate()
    {
        if (Times > 0)
        {
            Times -= Time.deltaTime;
            // The label shows whole seconds left; for example, 2.4 shows 2.
            SD.MeteoPanelT.GetComponent<Text>().text = Mathf.FloorToInt(Times).ToString();

            // Once the countdown passes below zero, the button is re-enabled and turned white, and
            // the label is hidden.
            if (Times < 0)
            {
                Times = 0;
                SD.MeteoPanelGO.GetComponent<Button>().enabled = true;
                SD.MeteoPanelGO.GetComponent<Image>().color = Color.white;
                SD.MeteoPanelT.SetActive(false);
            }
        }

        if (SetActiveTimes > 0)
        {
            SetActiveTimes -= Time.deltaTime;

            if (SetActiveTimes < 0)
            {
                SetActiveTimes = 0;
                SD.METEOGO.SetActive(false);
            }
        }
    }

    public void CoolTimesFunction()
    {
        // Same lockout as a click but for 30 seconds, and no meteor is spent.
        Times = 30;
        SD.MeteoPanelT.SetActive(true);
        SD.MeteoPanelGO.GetComponent<Button>().enabled = false;
        SD.MeteoPanelGO.GetComponent<Image>().color = Color.gray;
    }
    IEnumerator ColliderOn()
    {
        yield return new WaitForSeconds(0.1f);
    }
}
