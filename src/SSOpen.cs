/*
 * Opens SD.ONGAKUGO after SD.ALLMENU_OFF, setting SD.MO_FLG and playing a sound; closing clears
 * both silently.
 */
using UnityEngine;

public class SSOpen : MonoBehaviour {
    public void SSOpens()
    {
        //ALLMENU_OFF
        SD.ALLMENU_OFF();
        SD.MO_FLG = true;
        SD.SelectAudio.Play();
        SD.ONGAKUGO.SetActive(true);
    }

    public void SSClose()
    {
        SD.MO_FLG = false;
        SD.ONGAKUGO.SetActive(false);
    }
}
