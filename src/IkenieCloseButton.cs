/*
 * Hides SD.IkenieMenuGO, clearing SD.MO_FLG and resetting SD.KyoukaActive from 1 to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class IkenieCloseButton : MonoBehaviour
{

    public void TrapCloseFunc()
    {
        SD.MO_FLG = false;
        SD.CloseAudio.Play();
        if (SD.KyoukaActive == 1) { SD.KyoukaActive = 0; }

        SD.IkenieMenuGO.SetActive(false);
    }
}
