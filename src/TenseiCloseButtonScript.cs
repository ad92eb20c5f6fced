using UnityEngine;

public class TenseiCloseButtonScript : MonoBehaviour {

	/// <summary>
	/// Hides the rebirth menu and leaves SD.MO_FLG unchanged.
	/// </summary>
	public void TenseiCloseFunc () {
		SD.CloseAudio.Play (); //ボタンが作動した時になる音

		SD.TenseiMenuGO.SetActive (false);	
	}   //End of TenseiCloseFunc
}   //End of Class TenseiCloseButtonScript
