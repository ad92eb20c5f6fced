using UnityEngine;

public class TenseiCloseButtonScript : MonoBehaviour {

	/// <summary>
	/// Hides the rebirth menu and clears SD.MO_FLG, unless the skill menu it was opened from is
	/// still open and keeps the flag.
	/// </summary>
	public void TenseiCloseFunc () {
		SD.CloseAudio.Play (); //ボタンが作動した時になる音

		SD.TenseiMenuGO.SetActive (false);	
		if (!SD.SkillMenuGO.activeInHierarchy) {
			SD.MO_FLG = false;
		}
	}   //End of TenseiCloseFunc
}   //End of Class TenseiCloseButtonScript
