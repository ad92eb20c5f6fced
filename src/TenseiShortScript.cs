/*
 * Adds an RC skill through its PlusButton if GSD.PL_RC_VCOUNT is positive; otherwise plays the
 * cancel sound.
 */
using UnityEngine;

public class TenseiShortScript : MonoBehaviour {

	public void TenseiShortFunction(){
		if(GSD.PL_RC_VCOUNT > 0){
		GameObject.Find ("RC").transform.FindChild ("PlusButton").GetComponent<SkillPlusButtonScript> ().SkillAdds ();
			}else{
			SD.CanselAudio.Play ();
			}
		}
}
