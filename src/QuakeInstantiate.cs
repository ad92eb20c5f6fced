/*
 * Handles the quake item button. A click is allowed only while SD.MO_FLG is false and stock
 * remains; it spends one SHOP_DATA.SHOP_QUAKE_COUNT, saves shop data, spawns the effect prefab
 * under the canvas and greys the button for a cooldown. One second later QuakeB shows SD.QUAKEGO.
 * FixedUpdate hides SD.QUAKEGO again after MaxSetActiveTimes, and separately counts the cooldown
 * down and restores the button.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class QuakeInstantiate : MonoBehaviour
{
	private float Times;
	private float CoolTimes = 10f;
	private float SetActiveTimes;
	private float MaxSetActiveTimes = 1f;
	private GameObject Effbuff;

	public void QuakeClick()
	{
		if (!SD.MO_FLG) {
			if (SHOP_DATA.SHOP_QUAKE_COUNT > 0) {
				SD.QuakePanelGO.GetComponent<Button> ().enabled = false;
				SD.QuakePanelGO.GetComponent<Image> ().color = Color.gray;
				Times = CoolTimes;
				SD.QuakePanelT.SetActive (true);
				SD.BuyAudio.Play ();
				// The effect is spawned 30 units left of this object and reparented to the canvas
				// so it draws with the UI.
				Effbuff = Instantiate (SD.QuakePref, new Vector3 (transform.position.x - 30, transform.position.y, transform.position.z), Quaternion.identity) as GameObject;
				if (Effbuff != null) {
					Effbuff.transform.parent = SD.CanvasGO_GL.transform;
				}
				SHOP_DATA.SHOP_QUAKE_COUNT--;
				SD.MagicSet ();
				SD.DSAVE_SHOP ();
				StartCoroutine (QuakeB ());
			} else {
				SD.CanselAudio.Play ();
			}
		}
	}

	IEnumerator QuakeB()
	{
		yield return new WaitForSeconds(1f);
		SetActiveTimes = MaxSetActiveTimes;
		SD.QuakeAudio.Play ();
		SD.QUAKEGO.SetActive (true);
	}

	void FixedUpdate()
	{
		if (Times > 0) {
			Times -= Time.deltaTime;
			// The label shows whole seconds left, rounded down: 9.98 shows 9, and the last partial
			// second shows 0.
			SD.QuakePanelT.GetComponent<Text> ().text = Mathf.FloorToInt(Times).ToString();
			if (Times < 0) {
				// Times is clamped to 0 so the outer check stops running once the button is
				// restored.
				Times = 0;
				SD.QuakePanelGO.GetComponent<Button> ().enabled = true;
				SD.QuakePanelGO.GetComponent<Image> ().color = Color.white;
				SD.QuakePanelT.SetActive (false);
			}
		}

		if (SetActiveTimes > 0) {
			SetActiveTimes -= Time.deltaTime;
			if (SetActiveTimes < 0) {
				SetActiveTimes = 0;
				SD.QUAKEGO.SetActive(false);
			}
		}
	}

	public void CoolTimesFunction()
	{
		// Starts a 30-second cooldown without spending stock or playing the effect.
		Times = 30;
		SD.QuakePanelT.SetActive (true);
		SD.QuakePanelGO.GetComponent<Button>().enabled = false;
		SD.QuakePanelGO.GetComponent<Image>().color = Color.gray;
	}
}
