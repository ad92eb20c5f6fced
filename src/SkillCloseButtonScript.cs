/*
 * Plays the close sound, clears MO_FLG and TStyu, drops KyoukaActive from 1 to 0, calls
 * ALLButtonOFF and deactivates SkillMenuGO.
 */
using UnityEngine;
using UnityEngine.UI;


public class SkillCloseButtonScript : MonoBehaviour {

    private GameObject gobuff;

    public void SkillCloseFunc()
    {

        SD.MO_FLG = false;

        SD.CloseAudio.Play();

        if (SD.KyoukaActive == 1)
        {
            SD.KyoukaActive = 0;
        }

            SD.TStyu = 0;
            SD.ALLButtonOFF();
            SD.SkillMenuGO.SetActive(false);

    }
}
