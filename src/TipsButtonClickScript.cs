using UnityEngine;

public class TipsButtonClickScript : MonoBehaviour {

	public void TipsWindowsOpenFunc () {
		// Closes every other menu first so that only the tips window is open.
		SD.ALLMENU_OFF ();
		SD.MO_FLG = true;//TipsWindowsが表示状態になったことを伝える
		SD.SelectAudio.Play (); //ボタンが作動した時になる音
		SD.TipsWindowsGO.SetActive (true);
	}//End of TipsWindowsOpenFunc

}//End of Class TipsButtonClickScript
