/*
 * Closes the trap menu, clearing SD.MO_FLG and resetting SD.KyoukaActive from 1 to 0.
 */
using UnityEngine;

public class TrapCloseButtonScript : MonoBehaviour {

	public void TrapCloseFunc () {
		SD.MO_FLG = false;//メニューが表示状態ではなくなったことを伝える
		SD.CloseAudio.Play (); //ボタンが作動した時になる音
		if(SD.KyoukaActive == 1){
		SD.KyoukaActive = 0;//強化状態ではないことを伝える（トラップだけ唯一のメニューで両面倒食わせられるので作った）
		}
		SD.TrapMenuGO.SetActive (false);	
	}
}//End
