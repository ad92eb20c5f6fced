/*
 * Button handler that clears SD.MO_FLG, plays the buy sound and hides SD.AlreadyMenuGO.
 */
using UnityEngine;
using UnityEngine.UI;
public class AlreadyWindowsScript : MonoBehaviour {
	//--------動画消し確認用一般動画スクリプト
	public void AlClicks(){
		SD.MO_FLG = false;
		SD.BuyAudio.Play ();
		SD.AlreadyMenuGO.SetActive (false);
	}
}
