/*
 * Destroys its own object once three seconds have passed.
 */
using UnityEngine;

public class TempestPrefDelete : MonoBehaviour {

	float Times = 3.0f;
	
	void Update () {
	
		Times -= Time.deltaTime;
		if(Times < 0){
		Destroy(this.gameObject);
	    } 
	}
}
