using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class LARE_ClickScript : MonoBehaviour {

	private GameObject  gobuff;
	private string		gostr;
	public int NO;
	private bool		KOKFLG,KOKFLG2,KOKFLG3;


	/// <summary>
	/// Shared by every instance; starts null until assigned elsewhere.
	/// </summary>
	static Dictionary<string, int> bs = null;

	/// <summary>
	/// Chooses the rare item of the slot this sits on, "MOBn_Rk" (creature n, slot k): its key for
	/// KyoukaPMScript ("1A".."1O" for MOB1-15, "2A".."2J" for MOB17-26, "3A".."3E" for MOB28-32, then k),
	/// its name, base chance and texts, and shows the button of its next level (DX, GDX, then ULT).
	/// </summary>
	public void LareClickFunc() {
		gostr = this.gameObject.name;
		int n = int.Parse(gostr.Substring(3, gostr.IndexOf("_R") - 3));
		int k = int.Parse(gostr.Substring(gostr.IndexOf("_R") + 2));
		gostr = "MOB" + n + "_";
		SD.RARE_NO = (n <= 15 ? "1" + (char)('A' + n - 1) : n <= 26 ? "2" + (char)('A' + n - 17) : "3" + (char)('A' + n - 28)) + k;
		SD.RARE_ITEMNAME = ((string[])Dummys.MIField(gostr + "RItemName"))[k];
		SD.PercentF = ((float[])Dummys.MIField(gostr + "IRSac"))[k];
		GameObject.Find("RareItemNames").GetComponent<Text>().text = SD.RARE_ITEMNAME;
		GameObject.Find("LKOUKA_TEXT").GetComponent<Text>().text = ((string[])Dummys.MIField(gostr + "RItemKouka"))[k];
		GameObject.Find("LDETAIL_TEXT").GetComponent<Text>().text = ((string[])Dummys.MIField(gostr + "RItemDet"))[k];
		KOKFLG = (int)Dummys.MIField(gostr + "R" + k + "DXF") == 1;
		KOKFLG2 = (int)Dummys.MIField(gostr + "R" + k + "DXF2") == 1;
		KOKFLG3 = (int)Dummys.MIField(gostr + "R" + k + "DXF3") == 1;
		SD.DXKButtonGO.SetActive(!KOKFLG);
		SD.GDXKButtonGO.SetActive(KOKFLG && !KOKFLG2);
		SD.ULTKButtonGO.SetActive(KOKFLG2 && !KOKFLG3);
	}

}
