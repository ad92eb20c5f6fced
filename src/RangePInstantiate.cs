/*
 * Handles the range item button. A click is allowed only while SD.MO_FLG is false and stock
 * remains; it spends one SHOP_DATA.SHOP_RANGEP_COUNT, saves shop data, sets SD.RangePFLG and
 * starts a cooldown. FixedUpdate counts the cooldown down on the panel label, and when it ends
 * clears SD.RangePFLG and re-enables the button.
 */
using UnityEngine;
using UnityEngine.UI;

public class RangePInstantiate : MonoBehaviour {
	private float Times;
	private float CoolTimes = 60f;


	public void RangePClick()
	{
		if (!SD.MO_FLG) {
			if (SHOP_DATA.SHOP_RANGEP_COUNT > 0) {
				SD.RangePPanelGO.GetComponent<Button> ().enabled = false;
				SD.RangePPanelGO.GetComponent<Image> ().color = Color.gray;
				Times = CoolTimes;
				// At MI.MOB23_RItemLv 6 the cooldown grows from 60 to 90 seconds, or to 105
				// seconds when MI.MOB23_R6DXF is 1.
				if (MI.MOB23_RItemLv == 6) {
					if (MI.MOB23_R6DXF == 1) {
						Times += 30 * 1.5f;
					} else {
						Times += 30;
					}
				}
				SD.RangePanelT.SetActive (true);
				SD.BuyAudio.Play ();
				SHOP_DATA.SHOP_RANGEP_COUNT--;
				SD.MagicSet ();
				SD.DSAVE_SHOP ();
				SD.RangePFLG = true;
			} else {
				SD.CanselAudio.Play ();
			}
		}
	}

	void FixedUpdate()
	{
		if (Times > 0) {
			Times -= Time.deltaTime;
			SD.RangePanelT.GetComponent<Text> ().text = Mathf.FloorToInt(Times).ToString();
			if (Times < 0) {
				Times = 0;
				SD.RangePPanelGO.GetComponent<Button> ().enabled = true;
				SD.RangePPanelGO.GetComponent<Image> ().color = Color.white;
				SD.RangePFLG = false;
				SD.RangePanelT.SetActive (false);
			}
		}
	}

	public void CoolTimesFunction()
	{
		// Starts a 30-second cooldown; unlike a click it leaves SD.RangePFLG unchanged, though the
		// end of the countdown still clears it.
		Times = 30;
		SD.RangePanelT.SetActive (true);
		SD.RangePPanelGO.GetComponent<Button>().enabled = false;
		SD.RangePPanelGO.GetComponent<Image>().color = Color.gray;
	}
}
