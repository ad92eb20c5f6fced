/*
 * Closes either the ranking menu, which clears SD.MO_FLG, or the DENDOUIRI panel, which leaves
 * that flag unchanged.
 */
using UnityEngine;

public class RankCloseButtonScript : MonoBehaviour {

	public void RankCloseFunc()
	{
		SD.MO_FLG = false;
		SD.CloseAudio.Play ();
		SD.RankMenuGO.SetActive (false);
	}

	public void DendouCloseFunc()
	{
		SD.CloseAudio.Play ();
		SD.DENDOUIRIGO.SetActive (false);
	}
}
