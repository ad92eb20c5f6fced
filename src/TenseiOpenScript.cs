using UnityEngine;

public class TenseiOpenScript : MonoBehaviour {

	public void TenseiOpenFunc () {
		// Sets the flag that TempestClick checks, so the spell cannot be cast while this menu is
		// open.
		SD.MO_FLG = true;//メニューが表示状態になったことを伝える
		SD.SelectAudio.Play (); //ボタンが作動した時になる音
		SD.TenseiMenuGO.SetActive (true);	
	}   //End of TenseiOpenFunc
}  //End of Class TenseiOpenScript
