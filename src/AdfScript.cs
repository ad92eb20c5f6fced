/*
 * Tap handlers for floating rewards. One grants a fixed bundle of soul, hamsters and gold, and on
 * a coin flip adds one to a counter. The other three each add a random number of stars. Every
 * handler plays a sound, spawns a number popup under the shared canvas SD.CanvasGO_GL, adds to the
 * totals in GSD and calls SD.DSAVE_ALL.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class AdfScript : MonoBehaviour {

	//--------ソウル＋ハムスター獲得関数シリーズ
	//--------AD_浮くチェストタップ時
	public void SOULGET(){
		//GLOのみに直加算
		GSD.SOUL += 20;
		GSD.SOUL_ALL += 20;
		//SOULテキストの生成と加算
		SD.BuyAudio.Play();
		GameObject objectBuffTC;
		// The popup starts 1.3 units above this object, while the hamster popup below starts 0.4
		// to the left at the object's height, so the two do not begin on the same spot.
		objectBuffTC = Instantiate (SD.SOULTXT2,new Vector2 (transform.position.x , transform.position.y+ 1.3f),Quaternion.identity) as GameObject;
		if (objectBuffTC != null) {
			objectBuffTC.transform.SetParent(SD.CanvasGO_GL.transform);
			// The spawn point is a world position near this object, and converting it to a screen
			// point puts the canvas popup over that same spot.
			objectBuffTC.transform.position = Camera.main.WorldToScreenPoint(objectBuffTC.transform.position);
		}
		//GLOのみに直加算
		GSD.PL_HAM += 3;
		GSD.HAM_ALL += 3;

		SD.LareItemGetAudio.Play();
		GameObject objectBuffHM;
		objectBuffHM = Instantiate (SD.HMTXT2,new Vector2 (transform.position.x -0.4f , transform.position.y ),Quaternion.identity) as GameObject;
		if (objectBuffHM != null) {
			objectBuffHM.transform.SetParent(SD.CanvasGO_GL.transform);
			objectBuffHM.transform.position = Camera.main.WorldToScreenPoint(objectBuffHM.transform.position);
		}
		// Integer Random.Range excludes its upper bound, so rds is 1 or 2 and the bonus runs on
		// about half the taps.
		int rds = UnityEngine.Random.Range (1, 3);
		if (rds >= 2) {
			// Below 100 the first counter and its RC_Value label go up; at 100 or more the second
			// counter and ZRC_Value are used instead, each with its own popup prefab.
			if (GSD.PL_RC < 100) {
				GSD.PL_RC_VCOUNT++;
				// GameObject.Find looks the label up by name on every call and returns null if no
				// active object has that name, so the label must be present and active here.
				GameObject.Find ("RC_Value").GetComponent<Text> ().text = GSD.PL_RC_VCOUNT.ToString ();
				GameObject objectBuffRC;
				objectBuffRC = Instantiate (SD.TenseiRCTXT,new Vector2 (transform.position.x , transform.position.y ),Quaternion.identity) as GameObject;
				if (objectBuffRC != null) {
					objectBuffRC.transform.SetParent(SD.CanvasGO_GL.transform);
					objectBuffRC.transform.position = Camera.main.WorldToScreenPoint(objectBuffRC.transform.position);
				}
			} else {
				GSD.PL_RC_VCOUNT2++;
				GameObject.Find ("ZRC_Value").GetComponent<Text> ().text = GSD.PL_RC_VCOUNT2.ToString ();
				GameObject objectBuffRC;
				objectBuffRC = Instantiate (SD.TenseiRCTXT2,new Vector2 (transform.position.x , transform.position.y ),Quaternion.identity) as GameObject;
				if (objectBuffRC != null) {
					objectBuffRC.transform.SetParent(SD.CanvasGO_GL.transform);
					objectBuffRC.transform.position = Camera.main.WorldToScreenPoint(objectBuffRC.transform.position);
				}
			}
		}
		// Gold is added after any counter change, and the single DSAVE_ALL call then stores all of
		// this method's changes.
		GSD.GOLD_GL += SD.DChestGold;
		SD.DSAVE_ALL ();
	}

	//--------AD_STARタップ時
	public void STARGET(){
		

		// The integer range gives 12 to 31 stars, because 32 is excluded.
		int star = UnityEngine.Random.Range (12, 32); //最低いくつにするか 12
		float sposx = UnityEngine.Random.Range (-0.1f, 1.4f);
		// The same sposx is added to both mouse coordinates, so the popup shifts along a diagonal
		// by under two pixels from the tap point.
		var s_object = (GameObject)Instantiate (SD.DMStarText, new Vector3 (Input.mousePosition.x + sposx, Input.mousePosition.y + sposx, transform.position.z), Quaternion.identity);
		s_object.transform.parent = SD.CanvasGO_GL.transform;
		s_object.GetComponent<Text> ().text = star.ToString ();
		SD.LareItemGetAudio.Play();
		GSD.STAR_GL += star;
		GSD.STAR_ALL += star;
		SD.DSAVE_ALL ();
		// The label is refreshed after saving and shows the new STAR_GL total.
		GameObject.Find ("StarText").GetComponent<Text> ().text = GSD.STAR_GL.ToString();
	}
	//--------AD_MissStar  production
	public void STARGETStart(){
		// This gives 1 to 5 stars, fewer than the 12 to 31 from STARGET.
		int star = UnityEngine.Random.Range (1, 6);
		float sposx = UnityEngine.Random.Range (-1.3f, 1.8f);
		var s_object = (GameObject)Instantiate (SD.DMStarText, new Vector3 (Input.mousePosition.x + sposx, Input.mousePosition.y + sposx, transform.position.z), Quaternion.identity);
		s_object.transform.parent = SD.CanvasGO_GL.transform;
		s_object.GetComponent<Text> ().text = star.ToString ();
		SD.LareItemGetAudio.Play();
		GSD.STAR_GL += star;
		GSD.STAR_ALL += star;
		SD.DSAVE_ALL ();
		GameObject.Find ("StarText").GetComponent<Text> ().text = GSD.STAR_GL.ToString();
	}

	//--------AD_MissStar  failed
	public void STARGETFailed(){
		//遅いタップして損したような時の返星、少なめ鬱陶しさ対策
		int star = UnityEngine.Random.Range (2,5);
		// The star range above gives 2 to 4, and this offset keeps the popup within about a pixel
		// of the tap.
		float sposx = UnityEngine.Random.Range (-0.9f, 1.1f);
		var s_object = (GameObject)Instantiate (SD.DMStarText, new Vector3 (Input.mousePosition.x + sposx, Input.mousePosition.y + sposx, transform.position.z), Quaternion.identity);
		s_object.transform.parent = SD.CanvasGO_GL.transform;
		s_object.GetComponent<Text> ().text = star.ToString ();
		SD.LareItemGetAudio.Play();
		GSD.STAR_GL += star;
		GSD.STAR_ALL += star;
		SD.DSAVE_ALL ();
		GameObject.Find ("StarText").GetComponent<Text> ().text = GSD.STAR_GL.ToString();
	}
}
