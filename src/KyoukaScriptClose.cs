/*
 * Calls SD.ALLButtonOFF, plays the close sound and hides the upgrade window.
 */
using UnityEngine;

public class KyoukaScriptClose : MonoBehaviour
{
    GameObject gobuff;
    public void KyoukaCloseFunc()
    {
        SD.ALLButtonOFF();
            SD.CloseAudio.Play();
            SD.KyoukaWindowGO.SetActive(false);      
    }
}
