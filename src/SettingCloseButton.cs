/*
 * Clears SD.MO_FLG, plays SD.CloseAudio and hides SD.SettingMenuGO.
 */
using UnityEngine;

public class SettingCloseButton : MonoBehaviour {
	public void SettingCloseFunc()
	{
		SD.MO_FLG = false;
		SD.CloseAudio.Play();
		SD.SettingMenuGO.SetActive(false);
	}
}
