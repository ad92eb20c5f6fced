/*
 * UI toggle buttons that switch one of three cannon objects or spike colliders on and off. NO
 * picks the slot. Each method acts only when the matching LVD unlock level is above zero. It then
 * flips the SD flag, tints this Image black for off or white for on, sets the object active to
 * match, and saves through SD.InstSave.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class TImageChangeScript : MonoBehaviour
{
	private static Dictionary<string, int> cr;
	private static Dictionary<string, int> cs;

	/// <summary>
	/// Slot number set per button; any value other than 1, 2 or 3 falls to the default case and
	/// does nothing.
	/// </summary>
	public int NO = 1;

	public void ONOROFF()
	{
		// NO is turned into text and matched against string cases, which picks the same slot as
		// matching the integer would.
		string noint = NO.ToString();
		switch(noint)
		{
		case "1":
			if (LVD.Tr_Taihou > 0)
			{
				int okOROFF = SD.Tin_FLG1;
				// Only the value 1 counts as on; any other stored value takes the else branch,
				// which turns the slot on and stores 1.
				if (okOROFF == 1)
				{
					gameObject.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
					SD.Tin_FLG1 = 0 ;
					SD.TaihouGO.SetActive(false);
				}else{
					gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
					SD.Tin_FLG1 = 1 ;
					SD.TaihouGO.SetActive(true);
				}
				// The save sits inside the unlock check, so a press on a locked slot changes
				// nothing, tints nothing and stores nothing.
				SD.InstSave();
			}
			break;
		case "2":
			if (LVD.Tr_Taihou2 > 0)
			{
				int okOROFF = SD.Tin_FLG2;
				if (okOROFF == 1)
				{
					gameObject.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
					SD.Tin_FLG2 = 0 ;
					SD.TaihouGO2.SetActive(false);
				}else{
					gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
					SD.Tin_FLG2 = 1 ;
					SD.TaihouGO2.SetActive(true);
				}
				SD.InstSave();
			}
			break;
		case "3":
			if (LVD.Tr_Taihou3 > 0)
			{
				int okOROFF = SD.Tin_FLG3;
				if (okOROFF == 1)
				{
					gameObject.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
					SD.Tin_FLG3 = 0 ;
					SD.TaihouGO3.SetActive(false);
				}else{
					gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
					SD.Tin_FLG3 = 1 ;
					SD.TaihouGO3.SetActive(true);
				}
				SD.InstSave();
			}
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// Same flow as ONOROFF, but for the spike colliders, gated by the LVD.Tr_LvToge levels and the
	/// SD.Tg flags.
	/// </summary>
	public void TOGEONOROFF()
	{
		string noint = NO.ToString();
		switch(noint)
		{
		case "1":
			if (LVD.Tr_LvToge > 0)
			{
				int okOROFF = SD.Tg_FLG1;
				if (okOROFF == 1)
				{
					gameObject.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
					SD.Tg_FLG1 = 0 ;
					SD.TogeCollider.SetActive(false);
				}else{
					gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
					SD.Tg_FLG1 = 1 ;
					SD.TogeCollider.SetActive(true);
				}
				SD.InstSave();
			}
			break;
		case "2":
			if (LVD.Tr_LvToge2 > 0)
			{
				int okOROFF = SD.Tg_FLG2;
				if (okOROFF == 1)
				{
					gameObject.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
					SD.Tg_FLG2 = 0 ;
					SD.TogeCollider2.SetActive(false);
				}else{
					gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
					SD.Tg_FLG2 = 1 ;
					SD.TogeCollider2.SetActive(true);
				}
				SD.InstSave();
			}
			break;
		case "3":
			if (LVD.Tr_LvToge3 > 0)
			{
				int okOROFF = SD.Tg_FLG3;
				if (okOROFF == 1)
				{
					gameObject.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
					SD.Tg_FLG3 = 0 ;
					SD.TogeCollider3.SetActive(false);
				}else{
					gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
					SD.Tg_FLG3 = 1 ;
					SD.TogeCollider3.SetActive(true);
				}
				SD.InstSave();
			}
			break;
		default:
			break;
		}
	}
}
