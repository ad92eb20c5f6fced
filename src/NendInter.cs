/*
 * Sets SD.KoukokuNo back to 0 every six seconds.
 */
using UnityEngine;
using UnityEngine.UI;
public class NendInter : MonoBehaviour {
	float Times = 6.0f;

	void FixedUpdate () {
		Times -= Time.deltaTime;
		if(Times < 0){
			SD.KoukokuNo = 0;
			Times = 6.0f;
		}
	}
}
