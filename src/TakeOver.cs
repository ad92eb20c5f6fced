/*
 * Uploads the player, shop and item state to a web endpoint in exchange for a password, and later
 * downloads such a snapshot by ID and password to overwrite the same static fields. ToverOpen runs
 * TOCHECK, which picks the takeover window layout. Tover runs ToverIE, which writes five
 * comma-separated sections joined by colons, sends them, and keeps the returned password. DATAW
 * passes the typed ID and password through buff1 and buff2 to DATAWIE, which parses the reply in
 * exactly ToverIE's field order. ENDTOFuncIEN then resets LVD level fields, calls the SD save
 * methods and quits.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom;

/// <summary>
/// A MonoBehaviour whose public parameterless methods start or end each flow. Every coroutine here
/// runs through StartCoroutine on this component, so Unity stops it if this component's GameObject
/// is deactivated while a request is waiting.
/// </summary>
public class TakeOver : MonoBehaviour {

	GameObject go_buff;
	/// <summary>
	/// Holds the TOOKButton found at the start of ToverIE, so the enable call at the end of that
	/// coroutine reaches the same Button component however the response turned out.
	/// </summary>
	GameObject btn;
	/// <summary>
	/// Takeover ID copied from the TOIDBOXTX text by DATAW. DATAWIE reads it only after a yield, so
	/// it keeps the value typed at the moment of the click even if the box changes meanwhile.
	/// </summary>
	string buff1;
	/// <summary>
	/// Password copied from TOPASSBOXTX by DATAW and handed to DATAWIE the same way as buff1. DATAW
	/// starts the coroutine only when both are non-empty.
	/// </summary>
	string buff2;

	//以下、引継ぎ関数-----------------

	public void Tover() {
		// Returns at once, because ToverIE yields several times. While ToverIE runs, it keeps the
		// TOOKButton component disabled, so clicks on that button do not start a second upload.
		StartCoroutine(ToverIE());
	}

	public void ToverOpen() {
		// Opens the takeover window through TOCHECK. TOCHECK picks one of four layouts from the
		// name length, whether a password is already stored, and the network check reply.
		StartCoroutine(TOCHECK());
	}

	/// <summary>
	/// Chooses the window layout. A name of two or more characters with no stored password makes a
	/// request to SD.URL_NETCHECK: a reply containing OK shows the OK and cancel buttons, any other
	/// reply shows TO_TXT404. A name with a stored password shows that ID and password with
	/// TO_TXT200. A name of zero or one character shows TO_TXT500 and hides both buttons.
	/// </summary>
	public IEnumerator TOCHECK(){

		// Length greater than 1 means at least two characters, so a one-letter name takes the
		// TO_TXT500 branch at the bottom, the same as an empty one.
		if (GSD.PL_NAME_GL.Length > 1) {

			// A TAKEOVERPASS shorter than 2 characters counts as no password yet. ToverIE stores
			// the server's reply here, so after one successful upload this test sends later
			// openings to the branch that only shows the stored credentials.
			if (GSD.TAKEOVERPASS.Length < 2) {

				// Only a reachability check: the URL gets no query string, and only the reply text
				// is inspected below.
				string URL_BUFF = SD.URL_NETCHECK;
				
				//WWW通信を開始する
				WWW www = new WWW(URL_BUFF);
				
				//WWW通信が終了するまで待つ
				yield return www;
				
				//レスポンスを取得
				string okflg = www.text;

				// Any reply containing OK anywhere passes; a body of OK or of NOT OK both give an
				// index above -1. An empty body gives -1 and takes the else branch.
				if (okflg.IndexOf ("OK") > -1) {

					// The window is activated before the GameObject.Find calls because Find
					// returns only active objects. With the window still inactive, its children
					// would not be found and GetComponent would be called on null.
					SD.TAKEOVERWINDGO.SetActive (true);
					
					// Parts are hidden by scaling them to zero instead of deactivating them. They
					// therefore stay active and can still be found by name on later calls. Here
					// TO_TXT500 and TO_TXT404 collapse and both buttons are shown, so the player
					// can confirm an upload.
					GameObject.Find("TO_TXT500").GetComponent<RectTransform>().localScale = new Vector2(0f,0f);
					GameObject.Find("TOOKButton").GetComponent<RectTransform>().localScale = new Vector2(1f,1f);
					GameObject.Find("TOCANSELButton").GetComponent<RectTransform>().localScale = new Vector2(1f,1f);
					GameObject.Find("TO_TXT404").GetComponent<RectTransform>().localScale = new Vector2(0f,0f);

				} else {

					// Reachability failed. Both buttons collapse, so no upload can start from this
					// layout, and TO_TXT404 is shown instead.
					SD.TAKEOVERWINDGO.SetActive (true);
										
					GameObject.Find("TOOKButton").GetComponent<RectTransform>().localScale = new Vector2(0f,0f);
					GameObject.Find("TOCANSELButton").GetComponent<RectTransform>().localScale = new Vector2(0f,0f);
					GameObject.Find("TO_TXT404").GetComponent<RectTransform>().localScale = new Vector2(1f,1f);

				}
			} else {

				// A password is already stored, so no request is made. The window shows the stored
				// ID and password with TO_TXT200. Both buttons are collapsed, so a second upload
				// cannot start from this layout.
				SD.TAKEOVERWINDGO.SetActive (true);

				GameObject.Find("TOOKButton").GetComponent<RectTransform>().localScale = new Vector2(0f,0f);
				GameObject.Find("TOCANSELButton").GetComponent<RectTransform>().localScale = new Vector2(0f,0f);
				// The label text is rebuilt from the GSD values each time the window opens, so it
				// reflects what ToverIE last stored, not what the text objects held before.
				GameObject.Find ("TID_TXT").GetComponent<Text> ().text = "引継ID：" + GSD.TAKEOVERID;
				GameObject.Find ("TPASS_TXT").GetComponent<Text> ().text = "パスワード：" + GSD.TAKEOVERPASS;
				GameObject.Find("TO_TXT404").GetComponent<RectTransform>().localScale = new Vector2(0f,0f);
				GameObject.Find("TO_TXT200").GetComponent<RectTransform>().localScale = new Vector2(1f,1f);

			}

			// Waits 0.1 seconds of scaled game time before the coroutine ends. Nothing follows the
			// wait. With Time.timeScale at 0, the coroutine would stay suspended here.
			yield return new WaitForSeconds(0.1f);

		} else {

			// Name of length 0 or 1: only TO_TXT500 is shown and both buttons collapse, so neither
			// an upload nor a network check happens.
			SD.TAKEOVERWINDGO.SetActive (true);	       
				
			GameObject.Find ("TO_TXT500").GetComponent<RectTransform> ().localScale = new Vector2 (1f, 1f);	
			GameObject.Find ("TOOKButton").GetComponent<RectTransform> ().localScale = new Vector2 (0f, 0f);
			GameObject.Find ("TOCANSELButton").GetComponent<RectTransform> ().localScale = new Vector2 (0f, 0f);
				
			yield return new WaitForSeconds(0.1f);

		}
	}

	public void ToverClose() {
		// Only hides the window. While it is inactive GameObject.Find cannot see its children,
		// which is why TOCHECK activates it again before looking them up.
		SD.TAKEOVERWINDGO.SetActive (false);
	}

	/// <summary>
	/// Builds the upload payload section by section in a fixed order, sends it with the player key,
	/// and on success stores the returned password. Section 0 holds player values, section 1 shop
	/// counts, section 2 RItemLv per mob, section 3 the DXF, DXF2 and DXF3 values, and section 4
	/// MT_ADD, TG_ADD, CLCODE, the TC values and two LVD values. DATAWIE reads the same positions,
	/// so adding, removing or reordering a field here needs the same change there.
	/// </summary>
	public IEnumerator ToverIE(){

		string URL_BUFF = SD.URL_TAKEOVERINS;

		// Found once and kept in btn, so the enable call at the end reaches the same component.
		// The Find succeeds because TOCHECK has already activated the window and shown TOOKButton.
		btn = GameObject.Find("TOOKButton");
		btn.GetComponent<Button>().enabled = false;

		// Fixed-size buffer larger than this section needs. Unused slots stay null, string.Join
		// turns each null into an empty string, and the END cut below removes those.
		string[] TotalArray = new string[500];

		string TotalBuff = string.Empty;
		string TotalStrings = string.Empty;

		// Write position in TotalArray. Every assignment below is followed by cnt = cnt + 1, so a
		// field's index equals the number of fields written before it. DATAWIE walks its counter
		// through the same indices.
		int cnt = 0;

		// Index 0 is GOLD_GL. DATAWIE reads this slot back with decimal.Parse while most slots use
		// int.Parse, so the text produced by ToString here must stay parseable as the matching
		// type.
		TotalArray[cnt] = GSD.GOLD_GL.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.STAR_GL.ToString();cnt = cnt + 1;

		// Escaped, so a "," or ":" in the name does not split the fields.
		TotalArray[cnt] = Uri.EscapeDataString(GSD.PL_NAME_GL);cnt = cnt + 1;

		// Index 3. PL_ID_GL is also appended to the name to form the ui parameter of the request
		// and GSD.TAKEOVERID.
		TotalArray[cnt] = GSD.PL_ID_GL.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.PL_ATK.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.PL_ATK_KAISU.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.ALREADY.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.PL_RC.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.SaveInterval.ToString();cnt = cnt + 1;

		// Index 9. DATAWIE reads Timers back with long.Parse, so values beyond the int range
		// survive the round trip.
		TotalArray[cnt] = GSD.Timers.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.ELM_FLG.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.PL_RANK_ALL.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.STAR_ALL.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.SOUL_ALL.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.HAM_ALL.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.PL_RR_COUNT.ToString();cnt = cnt + 1;

		// Index 16, read back with long.Parse like Timers. Apart from GOLD_GL and the escaped
		// name, every other slot of this section is read with int.Parse.
		TotalArray[cnt] = GSD.PL_SJ_VCOUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.PL_RC_VCOUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.PL_RC_VCOUNT2.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.Hane_Count.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.RankAlready.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.PL_EndDamage.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TipsAlready.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.PL_HAM.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.SOUL.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.PL_KT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.PL_HIT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.ENDR.ToString();cnt = cnt + 1;

		// Index 28, the last field of this section. DATAWIE stops at the same index, so a field
		// added after it must be added there as well.
		TotalArray[cnt] = GSD.DENDOUFLG.ToString();cnt = cnt + 1;

		// Sentinel placed right after the last field. With 29 fields it lands at index 29, and
		// everything from it onward is cut away below.
		TotalArray[cnt] = "END";

		// The null slots after the sentinel become empty strings, so the joined text ends in END
		// followed by a long run of commas.
		TotalBuff = string.Join(",", TotalArray);

		// LastIndexOf finds the sentinel, and the -1 drops the comma written before it. For
		// example, slots ["7","2","END",null,null] join to "7,2,END,,"; END starts at 4, so
		// Substring(0, 3) yields "7,2". Searching from the end finds the sentinel even if the
		// escaped name contains the letters END, because only commas follow the sentinel.
		TotalBuff = TotalBuff.Substring(0,TotalBuff.LastIndexOf("END")- 1);

		// Every section ends with a colon except the last, which gets ":END". The finished string
		// therefore has the form s0:s1:s2:s3:s4:END.
		TotalBuff += ":";

		TotalStrings += TotalBuff;

		// A fresh array replaces the old one instead of clearing it, so no slot from the previous
		// section reaches the next join. cnt is reset so the next section starts at index 0.
		TotalArray = new string[500];

		cnt = 0;

		//shop	

		TotalArray[cnt] = SHOP_DATA.SHOP_GOLD3_COUNT.ToString();cnt = cnt + 1;

		// Shop section: SHOP_GOLD3_COUNT above is index 0 and this is index 1. DATAWIE assigns
		// arrays[1] to the SHOP_DATA fields in this same order with int.Parse.
		TotalArray[cnt] = SHOP_DATA.SHOP_CRITICAL_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_METEO_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_QUAKE_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_TEMPEST_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_RANGEP_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_NEVERATK_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_NEVERATKRANGE_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_NEVERHIT_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_RC_GOLD_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_KSTONE_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_RCHANE_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_RCHANE2_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_ELI_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_EXEC_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = SHOP_DATA.SHOP_SOULTS_COUNT.ToString();cnt = cnt + 1;

		// Index 17, the last shop field. The END sentinel follows at index 18.
		TotalArray[cnt] = SHOP_DATA.SHOP_GSHOOTER_COUNT.ToString();cnt = cnt + 1;

		TotalArray[cnt] = "END";

		TotalBuff = string.Join(",", TotalArray);

		// Same cut as in the first section, using IndexOf. For example, "1,0,4,END,," gives index
		// 6 and Substring(0, 5) = "1,0,4".
		TotalBuff = TotalBuff.Substring(0,TotalBuff.IndexOf("END")- 1);

		TotalBuff += ":";

		TotalStrings += TotalBuff;

		TotalArray = new string[500];

		cnt = 0;

		//recuit	
		
		TotalArray[cnt] = MI.MOB1_RItemLv.ToString();cnt = cnt + 1;
		
		// Per-mob RItemLv values, with MOB1 above at index 0. The sequence runs 1 to 15, 17 to 26
		// and 28 to 32, giving 30 slots. DATAWIE uses the same numbering, and the DXF groups and
		// TC values follow the same gaps.
		TotalArray[cnt] = MI.MOB2_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_RItemLv.ToString();cnt = cnt + 1;
		
		// MOB17 comes directly after MOB15 and sits at index 15.
		TotalArray[cnt] = MI.MOB17_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_RItemLv.ToString();cnt = cnt + 1;
		
		// MOB28 follows MOB26 at index 25.
		TotalArray[cnt] = MI.MOB28_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_RItemLv.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_RItemLv.ToString();cnt = cnt + 1;
		
		// Index 29, the last RItemLv slot. END goes to index 30.
		TotalArray[cnt] = MI.MOB32_RItemLv.ToString();cnt = cnt + 1;

		TotalArray[cnt] = "END";

		TotalBuff = string.Join(",", TotalArray);

		TotalBuff = TotalBuff.Substring(0,TotalBuff.IndexOf("END")- 1);

		TotalBuff += ":";

		TotalStrings += TotalBuff;

		// The next section needs 540 slots (three groups of 30 mobs times 6 values) plus the
		// sentinel at index 540. That is more than the 500 used elsewhere, so this buffer holds
		// 800.
		TotalArray = new string[800];

		cnt = 0;

		// A 0.1 second pause of game time splits the build over frames. Sections written after it
		// read the static fields as they are after the pause, not as they were when the upload
		// began.
		yield return new WaitForSeconds(0.1f);

		//DXF：999
		
		TotalArray[cnt] = MI.MOB1_R1DXF.ToString();cnt = cnt + 1;
		
		// DXF group: for each mob, in the same order as RItemLv, six values R1 to R6 are written.
		// Mob m's Rk therefore sits at 6 × (position of m) + (k − 1). MOB1_R2DXF is index 1 and
		// MOB2_R1DXF is index 6.
		TotalArray[cnt] = MI.MOB1_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB1_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB1_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB1_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB1_R6DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R6DXF.ToString();cnt = cnt + 1;

		// MOB3's block starts at index 12, following the 6-slot stride.
		TotalArray[cnt] = MI.MOB3_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB4_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB5_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB6_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB7_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB8_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB9_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB10_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB11_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB12_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB13_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB14_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB15_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R6DXF.ToString();cnt = cnt + 1;

		// MOB17's block starts at index 90, which is 15 mobs × 6, because the sequence goes from
		// MOB15 straight to MOB17.
		TotalArray[cnt] = MI.MOB17_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB18_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R6DXF.ToString();cnt = cnt + 1;
	
		TotalArray[cnt] = MI.MOB19_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB20_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB21_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB22_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB23_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB24_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB25_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB26_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R6DXF.ToString();cnt = cnt + 1;

		// MOB28's block starts at index 150, position 25 × 6.
		TotalArray[cnt] = MI.MOB28_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB29_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB30_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB31_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R5DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R6DXF.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB32_R1DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB32_R2DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB32_R3DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB32_R4DXF.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB32_R5DXF.ToString();cnt = cnt + 1;
		
		// Index 179, the last DXF value. DXF2 continues in the same array at index 180 with no
		// separator, so all three groups form one comma list in one section.
		TotalArray[cnt] = MI.MOB32_R6DXF.ToString();cnt = cnt + 1;

//DXF2：999
		
		TotalArray[cnt] = MI.MOB1_R1DXF2.ToString();cnt = cnt + 1;
		
		// DXF2 uses the same 6-slot layout offset by 180. MOB1_R1DXF2 is index 180 and this one is
		// 181.
		TotalArray[cnt] = MI.MOB1_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB1_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB1_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB1_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB1_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R5DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R6DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB32_R1DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB32_R2DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB32_R3DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB32_R4DXF2.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB32_R5DXF2.ToString();cnt = cnt + 1;
		
		// Index 359, the end of DXF2.
		TotalArray[cnt] = MI.MOB32_R6DXF2.ToString();cnt = cnt + 1;

		//DXF3：999

		TotalArray[cnt] = MI.MOB1_R1DXF3.ToString();cnt = cnt + 1;
		
		// DXF3 begins at index 360, and this entry, MOB1_R2DXF3, is 361.
		TotalArray[cnt] = MI.MOB1_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB1_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB1_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB1_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB1_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB2_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB2_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB3_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB3_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB4_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB4_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB5_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB5_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB6_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB6_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB7_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB7_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB8_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB8_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB9_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB9_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB10_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB10_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB11_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB11_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB12_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB12_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB13_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB13_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB14_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB14_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB15_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB15_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB17_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB17_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB18_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB18_R6DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB19_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB20_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB20_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB21_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB21_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB22_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB22_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB23_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB23_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB24_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB24_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB25_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB25_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB26_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB26_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB28_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB28_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB29_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB29_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB30_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB30_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB31_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R5DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB31_R6DXF3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = MI.MOB32_R1DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB32_R2DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB32_R3DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB32_R4DXF3.ToString();cnt = cnt + 1;
		
		TotalArray[cnt] = MI.MOB32_R5DXF3.ToString();cnt = cnt + 1;
		
		// Index 539, the last DXF3 value and the last field of this section.
		TotalArray[cnt] = MI.MOB32_R6DXF3.ToString();cnt = cnt + 1;
		
		// Sentinel at index 540. Slots 541 to 799 stay null.
		TotalArray[cnt] = "END";
		
		TotalBuff = string.Join(",", TotalArray);
		
		// Cut at the sentinel as in the sections before. The 540 values are read back by DATAWIE
		// from arrays[3] with one running counter.
		TotalBuff = TotalBuff.Substring(0,TotalBuff.IndexOf("END")- 1);
		
		TotalBuff += ":";
		
		TotalStrings += TotalBuff;
		
		TotalArray = new string[500];
		
		cnt = 0;

		// Second pause before the last section. As with the first, frames run between the section
		// builds.
		yield return new WaitForSeconds(0.1f);

		//指輪check


		TotalArray[cnt] = GSD.MT_ADD.ToString();cnt = cnt + 1;

		// Last section: MT_ADD is index 0 and this is 1. CLCODE follows at 2, then TC1 to TC26 and
		// TC28 to TC32 at indices 3 to 33, then the two LVD values at 34 and 35.
		TotalArray[cnt] = GSD.TG_ADD.ToString();cnt = cnt + 1;

		// CLCODE is already a string and is written unchanged, without escaping. DATAWIE copies
		// the slot back as text, without parsing.
		TotalArray[cnt] = GSD.CLCODE;cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC1.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC2.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC3.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC4.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC5.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC6.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC7.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC8.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC9.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC10.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC11.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC12.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC13.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC14.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC15.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC16.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC17.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC18.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC19.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC20.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC21.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC22.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC23.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC24.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC25.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC26.ToString();cnt = cnt + 1;

		// TC28 follows TC26 at index 29, matching the mob numbering used above.
		TotalArray[cnt] = GSD.TC28.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC29.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC30.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC31.ToString();cnt = cnt + 1;

		TotalArray[cnt] = GSD.TC32.ToString();cnt = cnt + 1;

		// Index 34. DATAWIE restores this and the next value into LVD. ENDTOFuncIEN sets other LVD
		// skill fields to 1 but leaves these two as restored.
		TotalArray[cnt] = LVD.SK_LvRe.ToString();cnt = cnt + 1;

		TotalArray[cnt] = LVD.SK_LvRe3.ToString();cnt = cnt + 1;

		// Sentinel at index 36.
		TotalArray[cnt] = "END";
		
		TotalBuff = string.Join(",", TotalArray);
		
		TotalBuff = TotalBuff.Substring(0,TotalBuff.IndexOf("END")- 1);
		
		// The last section closes with ":END" instead of ":", so the final colon-separated part of
		// the payload is the literal END.
		TotalBuff += ":END";
		
		TotalStrings += TotalBuff;

		//一旦クリアする-------

		TotalArray = new string[500];

		// The ui parameter is the player name followed directly by the ID digits; name abc with ID
		// 123 gives abc123, the same text that becomes GSD.TAKEOVERID on success. Both parameters
		// are URL-escaped so commas, colons and percent signs arrive intact. The name inside datas
		// is therefore escaped twice, once by EscapeDataString and once here.
		URL_BUFF = SD.URL_TAKEOVERINS + "?ui=" + WWW.EscapeURL(GSD.PL_NAME_GL + GSD.PL_ID_GL) + "&datas=" + WWW.EscapeURL(TotalStrings);

		//WWW通信を開始する
		WWW www = new WWW(URL_BUFF);
		
		//WWW通信が終了するまで待つ
		yield return www;
		
		//レスポンスを取得
		
		string passbuff = www.text;

		// Fails when the reply contains NG anywhere or lacks the #END marker. For example,
		// abcd#END passes, while an empty reply or one containing NG fails. On failure nothing is
		// stored, so TOCHECK still sees no password next time.
		if (passbuff.IndexOf("NG") > -1 || passbuff.IndexOf("#END") < 0) {
			// The message says the database connection failed. It replaces both labels, so no
			// earlier ID or password text remains visible.
			GameObject.Find("TPASS_TXT").GetComponent<Text>().text = "DBへの接続が失敗しました";
			GameObject.Find("TID_TXT").GetComponent<Text>().text = "DBへの接続が失敗しました";
		} else {
			// Keeps only the text before the first #END, so abcd#END becomes abcd. That text is
			// the password shown to the player and kept in GSD.TAKEOVERPASS.
			passbuff = passbuff.Substring (0,passbuff.IndexOf("#END"));
			// The ID is built the same way as the ui parameter, so the displayed ID matches what
			// the request sent.
			GSD.TAKEOVERID = GSD.PL_NAME_GL + GSD.PL_ID_GL;
			GSD.TAKEOVERPASS = passbuff;
			// Called only in the success path, after both values are set. TOCHECK treats a
			// TAKEOVERPASS of two or more characters as already uploaded.
			SD.DSAVE_ALL();
			GameObject.Find("TID_TXT").GetComponent<Text>().text = "引継ID：" + GSD.TAKEOVERID;
			GameObject.Find("TPASS_TXT").GetComponent<Text>().text = "パスワード：" + GSD.TAKEOVERPASS;
			// The resulting layout matches TOCHECK's stored-credentials branch: TO_TXT200 shown
			// and both buttons collapsed. The window looks the same whether freshly filled here or
			// reopened later.
			GameObject.Find("TO_TXT200").GetComponent<RectTransform>().localScale = new Vector2(1f,1f);
			GameObject.Find("TOOKButton").GetComponent<RectTransform>().localScale = new Vector2(0f,0f);
			GameObject.Find("TOCANSELButton").GetComponent<RectTransform>().localScale = new Vector2(0f,0f);
		}

		// Re-enabled on both paths. After success the button is collapsed to scale zero, so in
		// practice it can be clicked again only after a failure, when its scale stays as TOCHECK
		// set it.
		btn.GetComponent<Button>().enabled = true;
	}

	public void DATAWCLOSE() {
		// Hides the restore window. It does not touch buff1, buff2 or a running DATAWIE.
		SD.DATAWINDGO.SetActive (false);
	}

	public void DATAWOPEN() {
		// Shows the restore window without resetting anything, so TODRESULT keeps whatever message
		// the previous attempt left.
		SD.DATAWINDGO.SetActive (true);
	}

	public void DATAW() {
		// Reads the Text component of each box, which holds the displayed string. Both values are
		// copied into fields so that DATAWIE, which yields before building its URL, uses the
		// values from this moment.
		buff1 = GameObject.Find ("TOIDBOXTX").GetComponent<Text> ().text;
		buff2 = GameObject.Find ("TOPASSBOXTX").GetComponent<Text> ().text;
		// Only empty strings are rejected. A single space passes and is sent as is, since nothing
		// trims the input.
		if (buff1 != string.Empty && buff2 != string.Empty) {
			StartCoroutine (DATAWIE ());
		} else {
			// No request is made. The message says that some items are not filled in.
			GameObject.Find ("TODRESULT").GetComponent<Text> ().text = "入力されていない項目があります。";
		}
	}

	/// <summary>
	/// Fetches a snapshot by ID and password and writes every field back in ToverIE's order. The
	/// reply is classified by substrings: a colon means data, NG without a colon means wrong
	/// credentials, and ALR without a colon means the restore was already used. Parsed values go
	/// only into the static fields here; this method calls no save.
	/// </summary>
	public IEnumerator DATAWIE() {
		// SD.ALLButtonON and END_FLG = true are set before the request. Every failure branch below
		// calls SD.ALLButtonOFF and sets END_FLG back to false; the success branch leaves both as
		// they are.
		SD.ALLButtonON ();
		SD.END_FLG = true;
		// The message asks the player to wait without pressing anything.
		GameObject.Find ("TODRESULT").GetComponent<Text> ().text = "何も押さずにそのままお待ちください。";
		// The OK button collapses for the length of the request. Only the wrong-credentials branch
		// shows it again.
		GameObject.Find ("DTOOKButton").GetComponent<RectTransform> ().localScale = new Vector2 (0f, 0f);
		yield return new WaitForSeconds(0.1f);
		// The typed ID and password are URL-escaped separately. For example, ID abc123 and
		// password abcd give ?ui=abc123&pass=abcd.
		string URL_BUFF = SD.URL_TAKEOVERGET + "?ui=" + WWW.EscapeURL(buff1) + "&pass=" + WWW.EscapeURL(buff2);

		//WWW通信を開始する
		WWW www = new WWW(URL_BUFF);
		
		//WWW通信が終了するまで待つ
		yield return www;
		
		//レスポンスを取得
		
		string result = www.text;

		// Lets a reply through when it lacks ALR or contains a colon. A bare ALR goes to the final
		// else. A bare NG or a full payload such as 1,2:...:END both enter, and a payload that
		// happens to contain ALR still enters because of its colons.
		if (result.IndexOf ("ALR") < 0 || result.IndexOf (":") > -1) {

			// NG without any colon means rejected credentials. The buttons and END_FLG are
			// restored, and DTOOKButton reappears for another try. A reply containing a colon is
			// never taken as NG, even if a field holds those letters.
			if (result.IndexOf ("NG") > -1 && result.IndexOf (":") < 0) {
				GameObject.Find ("TODRESULT").GetComponent<Text> ().text = "IDもしくはパスワードに間違いがあります";
				SD.ALLButtonOFF ();
				SD.END_FLG = false;
				GameObject.Find ("DTOOKButton").GetComponent<RectTransform> ().localScale = new Vector2 (1f, 1f);
			} else {
				GameObject.Find ("TODRESULT").GetComponent<Text> ().text = "しばらくお待ちください。";	

				// Splits the reply into sections. A reply shaped like ToverIE's payload gives six
				// parts, the last being END.
				string[] arrays = result.Split(':');

				// Running index into the current section's comma list. It is reset to 0 before
				// each section, so inside a section every field's index equals its position in
				// ToverIE.
				int counter = 0;

				// A reply with fewer than four parts gets the failure message below. Otherwise
				// arrays[0] through arrays[4] are read.
				if (arrays.Length > 3) {

					// The close button collapses once parsing starts, and nothing below shows it
					// again. The success path offers EndOKButton instead.
					GameObject.Find ("DTOCloseButton").GetComponent<RectTransform> ().localScale = new Vector2 (0f, 0f);
					// Section 0, read in ToverIE's order: index 0 as decimal, 2 as the unescaped
					// name, 9 and 16 as long, and the rest as int.
					string[] arbuff = arrays[0].Split(',');
					// Each assignment writes the static field at once. If a Parse call throws on a
					// malformed slot, the fields before it already hold downloaded values and the
					// rest keep their local ones.
					GSD.GOLD_GL = decimal.Parse(arbuff[counter]);counter = counter + 1;
					GSD.STAR_GL = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.PL_NAME_GL = Uri.UnescapeDataString(arbuff[counter]);counter = counter + 1;
					// Index 3. The restored ID replaces the local one, so a later ToverIE builds
					// the ui parameter from the restored name and ID.
					GSD.PL_ID_GL = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.PL_ATK = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.PL_ATK_KAISU = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.ALREADY = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.PL_RC = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.SaveInterval = int.Parse(arbuff[counter]);counter = counter + 1;
					// long.Parse matches ToverIE's Timers slot at index 9.
					GSD.Timers = long.Parse(arbuff[counter]);counter = counter + 1;
					GSD.ELM_FLG = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.PL_RANK_ALL = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.STAR_ALL = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.SOUL_ALL = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.HAM_ALL = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.PL_RR_COUNT = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.PL_SJ_VCOUNT = long.Parse(arbuff[counter]);counter = counter + 1;
					GSD.PL_RC_VCOUNT = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.PL_RC_VCOUNT2 = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.Hane_Count = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.RankAlready = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.PL_EndDamage = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.TipsAlready = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.PL_HAM = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.SOUL = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.PL_KT = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.PL_HIT = int.Parse(arbuff[counter]);counter = counter + 1;
					GSD.ENDR = int.Parse(arbuff[counter]);counter = counter + 1;
					// Index 28, the last field of section 0. Any extra values after it in the
					// section are not read.
					GSD.DENDOUFLG = int.Parse(arbuff[counter]);counter = counter + 1;

					// Section 1: the 18 shop counts, read with the counter back at 0.
					arbuff = arrays[1].Split(',');
					counter = 0;
					SHOP_DATA.SHOP_GOLD3_COUNT = int.Parse (arbuff [counter]); counter = counter + 1;
					SHOP_DATA.SHOP_CRITICAL_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_METEO_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_QUAKE_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_TEMPEST_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_RANGEP_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_NEVERATK_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_NEVERATKRANGE_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_NEVERHIT_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_RC_GOLD_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_KSTONE_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_RCHANE_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_RCHANE2_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_ELI_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_EXEC_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_SOULTS_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;
					SHOP_DATA.SHOP_GSHOOTER_COUNT = int.Parse (arbuff [counter]);counter = counter + 1;

					// Section 2: 30 RItemLv values in the mob order 1–15, 17–26, 28–32.
					arbuff = arrays[2].Split(',');
					counter = 0;
					MI.MOB1_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB32_RItemLv = int.Parse(arbuff[counter]);counter = counter + 1;


					// Section 3 holds all three DXF groups in one list. The counter is not reset
					// between groups, so DXF2 starts at index 180 and DXF3 at 360, exactly as
					// ToverIE wrote them.
					arbuff = arrays[3].Split(',');
					counter = 0;

					// Index 0. Within each group, mob m's Rk value is at 6 × (position of m) + (k
					// − 1).
					MI.MOB1_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB1_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB1_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB1_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB1_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB1_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB3_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB4_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB5_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB6_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB7_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB8_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB9_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB10_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB11_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB12_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB13_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB14_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB15_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					// MOB17's block starts at index 90, as in ToverIE.
					MI.MOB17_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB18_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB19_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB20_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB21_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB22_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB23_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB24_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB25_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB26_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB28_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB29_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB30_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB31_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB32_R1DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB32_R2DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB32_R3DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB32_R4DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB32_R5DXF = int.Parse(arbuff[counter]);counter = counter + 1;
					// Index 179. The next group, DXF2, starts at index 180.
					MI.MOB32_R6DXF = int.Parse(arbuff[counter]);counter = counter + 1;

	                /*
					●変更ポイント②  DXF2追加
					*/
					MI.MOB1_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					// Index 181, since DXF2 continues on the same counter.
					MI.MOB1_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB1_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB1_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB1_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB1_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB3_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB4_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB5_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB6_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB7_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB8_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB9_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB10_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB11_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB12_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB13_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB14_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB15_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB17_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB18_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB19_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB20_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB21_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB22_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB23_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB24_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB25_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB26_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB28_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB29_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB30_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB31_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB32_R1DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB32_R2DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB32_R3DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB32_R4DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB32_R5DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB32_R6DXF2 = int.Parse(arbuff[counter]);counter = counter + 1;

	                /*
					●変更ポイント②  DXF3追加
					*/

					MI.MOB1_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					// Index 361. DXF3 occupies indices 360 to 539.
					MI.MOB1_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB1_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB1_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB1_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB1_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB2_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB3_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB3_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB4_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB4_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB5_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB5_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB6_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB6_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB7_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB7_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB8_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB8_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB9_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB9_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB10_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB10_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB11_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB11_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB12_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB12_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB13_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB13_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB14_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB14_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB15_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB15_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB17_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB17_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB18_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB18_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB19_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB19_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB20_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB20_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB21_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB21_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB22_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB22_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB23_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB23_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB24_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB24_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB25_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB25_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB26_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB26_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB28_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB28_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB29_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB29_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB30_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB30_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB31_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB31_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;

					MI.MOB32_R1DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB32_R2DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB32_R3DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB32_R4DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					MI.MOB32_R5DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;
					// Index 539, the last value of section 3. A section with fewer values throws
					// IndexOutOfRangeException at the first missing slot.
					MI.MOB32_R6DXF3 = int.Parse(arbuff[counter]);counter = counter + 1;


					// Section 4, holding the 36 values of ToverIE's last section at indices 0 to
					// 35.
					arbuff = arrays[4].Split(',');

					counter = 0;
					GSD.MT_ADD = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TG_ADD = int.Parse(arbuff[counter]);counter = counter + 1;
					
					// Copied as text without parsing, in the same raw form ToverIE wrote.
					GSD.CLCODE = arbuff[counter];counter = counter + 1;
					
					GSD.TC1 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC2 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC3 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC4 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC5 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC6 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC7 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC8 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC9 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC10 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC11 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC12 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC13 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC14 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC15 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC16 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC17 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC18 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC19 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC20 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC21 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC22 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC23 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC24 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC25 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC26 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC28 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC29 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC30 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC31 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					GSD.TC32 = int.Parse(arbuff[counter]);counter = counter + 1;
					
					// Indices 34 and 35 restore the two LVD values. ENDTOFuncIEN leaves these two
					// alone while setting the other skill levels to 1.
					LVD.SK_LvRe = int.Parse(arbuff[counter]); counter = counter + 1;
					
					LVD.SK_LvRe3 = int.Parse(arbuff[counter]); counter = counter + 1;

					// The success message asks the player to press OK and close the app so the
					// data takes effect. END_FLG stays true on this path.
					GameObject.Find ("TODRESULT").GetComponent<Text> ().text = "復元に成功しました。データの適用のため、OKボタンを押してアプリを終了してください。";

					// Only this branch shows EndOKButton.
					GameObject.Find ("EndOKButton").GetComponent<RectTransform> ().localScale = new Vector2 (1f, 1f);

				} else {
					// Fewer than four sections gives the failure message, and the buttons and
					// END_FLG are restored. DTOOKButton stays collapsed in this branch.
					GameObject.Find ("TODRESULT").GetComponent<Text> ().text = "復元に失敗しました。";
					SD.ALLButtonOFF ();
					SD.END_FLG = false;
				}
			}

		} else {
			// Reply with ALR and no colon: the message says the data can be restored only once. As
			// in the other failures, no static field is written.
			GameObject.Find ("TODRESULT").GetComponent<Text> ().text = "復元出来ませんでした。データの復元は一度しか行えません。";
			SD.ALLButtonOFF ();
			SD.END_FLG = false;

		}

	}

	public void ENDTOFuncs() {
		// Starts ENDTOFuncIEN, which ends in Application.Quit.
		StartCoroutine (ENDTOFuncIEN ());
	}

	/// <summary>
	/// Sets HIKITSUGIFLG, resets the skill, Tr and Ch level fields in LVD to fixed values, calls
	/// the SD save methods in a fixed order with pauses, and quits. Values that DATAWIE restored
	/// into GSD, SHOP_DATA and MI are left as they are.
	/// </summary>
	private IEnumerator ENDTOFuncIEN() {

		// Set first, so the value is already in place when the save calls below run.
		SD.HIKITSUGIFLG = 1;
		GameObject.Find ("TODRESULT").GetComponent<Text> ().text = "終了処理中　このままお待ちください";
		// Pauses 0.25 seconds of game time after the status message is set, before any field is
		// reset.
		yield return new WaitForSeconds(0.25f);

		//スキルは基本レベルがマイナスになっている可能性があるので、一律1にする
		LVD.SK_LvBaseAtk = 1;
		LVD.SK_LvEndDamage = 1;
		LVD.SK_LvCritical = 1;
		LVD.SK_LvGold = 1;
		LVD.SK_LvGoldBundel = 1;
		LVD.SK_LvStrong =1;
		LVD.SK_LvChest = 1;
		LVD.SK_LvAttackCount = 1;
		LVD.SK_LvMeityu = 1;
		LVD.SK_LvKT = 1;
		LVD.SK_LvKG = 1;
		LVD.SK_LvAttackRange = 1;

		//戦艦レベルを初期化
		LVD.Tr_LvSekisyo1 = 0;
		// The Tr fields go to 0, unlike the skill fields above, which go to 1.
		LVD.Tr_LvSekisyo2 = 0;
		LVD.Tr_LvToge = 0;
		LVD.Tr_LvToge2 = 0;
		LVD.Tr_LvToge3 = 0;
		LVD.Tr_Taihou = 0;
		LVD.Tr_Taihou2 = 0;
		LVD.Tr_Taihou3 = 0;
		
		// The three objects are deactivated directly here, apart from the Tr_Taihou values just
		// set.
		SD.TaihouGO.SetActive(false);
		SD.TaihouGO2.SetActive(false);
		SD.TaihouGO3.SetActive(false);

		//クロジカを初期化
		LVD.Ch_LvMob1 = 1;

		// Ch_LvMob1 is set to 1 and every other Ch level to 0. The Ch flags are cleared for mobs 1
		// to 15 only.
		LVD.Ch_FlgMob1 = 0;

		LVD.Ch_LvMob2 = 0;

		LVD.Ch_FlgMob2 = 0;

		LVD.Ch_LvMob3 = 0;

		LVD.Ch_FlgMob3 = 0;

		LVD.Ch_LvMob4 = 0;

		LVD.Ch_FlgMob4 = 0;

		LVD.Ch_LvMob5 = 0;

		LVD.Ch_FlgMob5 = 0;

		LVD.Ch_LvMob6 = 0;

		LVD.Ch_FlgMob6 = 0;

		LVD.Ch_LvMob7 = 0;

		LVD.Ch_FlgMob7 = 0;

		LVD.Ch_LvMob8 = 0;

		LVD.Ch_FlgMob8 = 0;

		LVD.Ch_LvMob9 = 0;

		LVD.Ch_FlgMob9 = 0;

		LVD.Ch_LvMob10 = 0;

		LVD.Ch_FlgMob10 = 0;

		LVD.Ch_LvMob11 = 0;

		LVD.Ch_FlgMob11 = 0;

		LVD.Ch_LvMob12 = 0;

		LVD.Ch_FlgMob12 = 0;

		LVD.Ch_LvMob13 = 0;

		LVD.Ch_FlgMob13 = 0;

		LVD.Ch_LvMob14 = 0;

		LVD.Ch_FlgMob14 = 0;

		LVD.Ch_LvMob15 = 0;

		LVD.Ch_FlgMob15 = 0;

		LVD.Ch_LvMob15 = 0;

		// From MOB17 on, only the level fields are set. MOB28 to MOB32 use the Ch_LvMOB spelling.
		LVD.Ch_LvMob17 = 0;

		LVD.Ch_LvMob18 = 0;

		LVD.Ch_LvMob19 = 0;

		LVD.Ch_LvMob20 = 0;

		LVD.Ch_LvMob21 = 0;

		LVD.Ch_LvMob22 = 0;

		LVD.Ch_LvMob23 = 0;

		LVD.Ch_LvMob24 = 0;

		LVD.Ch_LvMob25 = 0;

		LVD.Ch_LvMob26 = 0;
		
		LVD.Ch_LvMOB28 = 0;

		LVD.Ch_LvMOB29 = 0;

		LVD.Ch_LvMOB30 = 0;

		LVD.Ch_LvMOB31 = 0;

		LVD.Ch_LvMOB32 = 0;

		// Save order: DSAVE_ALL, then DSAVE_CHARALL with DSAVE_CL, then DSAVE_RItem, then
		// DSAVE_SHOP, DSAVE_SKILLALL and DSAVE_TCHAR, with 0.15 second pauses between groups. All
		// of them run after the resets above, so they see the reset level values.
		SD.DSAVE_ALL ();
		
		yield return new WaitForSeconds(0.15f);
		
		SD.DSAVE_CHARALL();
		
		SD.DSAVE_CL();
		
		yield return new WaitForSeconds(0.15f);
		
		SD.DSAVE_RItem ();
		
		yield return new WaitForSeconds(0.15f);
		
		SD.DSAVE_SHOP();
		
		SD.DSAVE_SKILLALL();
		
		SD.DSAVE_TCHAR();
		
		// A final 1.8 second pause of game time comes before the quit.
		yield return new WaitForSeconds(1.8f);
		
		// Application.Quit has no effect in the Unity editor, so there the coroutine simply ends
		// with the app still running.
		Application.Quit();

	}


	}
