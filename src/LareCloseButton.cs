/*
 * Closes the LAREMenu by clearing MO_FLG and KyoukaActive, playing the close sound and hiding the
 * hammer warning.
 */
using UnityEngine;

public class LareCloseButton : MonoBehaviour {

	public void LareCloseFunc()
    {
        SD.MO_FLG = false;
        SD.CloseAudio.Play();
        if (SD.KyoukaActive == 1)
        {
            SD.KyoukaActive = 0;
        }
        SD.HamTyuuiTextGO.SetActive(false);
        SD.LAREMenuGO.SetActive(false);
    }
}
