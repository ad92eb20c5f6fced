/*
 * Button handler that clears SD.MO_FLG, plays the buy sound and hides SD.UnityAdsChestWindowsGO.
 */
using UnityEngine;
using UnityEngine.UI;
public class AlreadyUnityAdsScript : MonoBehaviour {
	//--------動画消し確認用ユニティ動画専用スクリプト
	public void AlUADClicks(){
		SD.MO_FLG = false;
		SD.BuyAudio.Play ();
		SD.UnityAdsChestWindowsGO.SetActive (false);
	}
}
