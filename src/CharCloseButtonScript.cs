/*
 * Hides the character menu after clearing SD.MO_FLG, playing the close sound and resetting
 * KyoukaActive from 1 to 0.
 */
using UnityEngine;

public class CharCloseButtonScript : MonoBehaviour {
	
	public void CharCloseFunc(){
		SD.MO_FLG = false;
		SD.CloseAudio.Play();
		if(SD.KyoukaActive == 1){
			SD.KyoukaActive = 0;
		}
		SD.CharMenuGO.SetActive(false);

	}
	
	private GameObject gobuff;
	
	


	

}
