using UnityEngine;

public class TenseiOKButton : MonoBehaviour {

	/// <summary>
	/// Set per button in the scene; it is handed to the RC skill button's kakunin as the count to
	/// add.
	/// </summary>
	public int kaisu = 1;//転生魔法を増やす回数。スクリプトで代入する値を剣とかに変えると該当ボタンの値で幾つ増えるか勝手に決まる
	public void TenseiButtonFunc () {
		GameObject.Find ("RC").transform.FindChild ("PlusButton").GetComponent<SkillPlusButtonScript> ().kakunin ("RC",kaisu);
		SD.CloseAudio.Play (); //ボタンが作動した時になる音
		SD.TenseiMenuGO.SetActive (false);	
	}//End of TenseiButtonFunc
}//End of Class TenseiOKButton
