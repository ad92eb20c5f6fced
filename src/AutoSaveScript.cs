/*
 * Calls SD.DSAVE_ALL and SD.DSAVE_TCHAR every GSD.SaveInterval seconds, first raising that
 * interval to at least 3.
 */
using UnityEngine;

public class AutoSaveScript : MonoBehaviour {
	float Times;
	void Start(){
		if (GSD.SaveInterval < 3) {
			GSD.SaveInterval = 3;
		}
		Times =  float.Parse(GSD.SaveInterval.ToString());
	}
	void FixedUpdate () {
		Times -= Time.deltaTime;
		if(Times < 0){
			SD.DSAVE_ALL ();
			SD.DSAVE_TCHAR ();
			Times = float.Parse(GSD.SaveInterval.ToString());
		}
	}
}
