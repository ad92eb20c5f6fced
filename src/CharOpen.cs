/*
 * Opens the character menu and fills every character row in it from shared static game data.
 * CharOpenFunc runs the chain in order. It starts the BAnims scale-and-fade effect on this
 * object's Image, switches the other menus off, plays the select sound and shows SD.CharMenuGO. It
 * then calls SetRms to work out each mob's level cap from GSD.PL_RC, and SetChars writes HP, gold,
 * level, seconds and next-level figures into each row. SetChars then tints the icons through
 * SetInstanti, calls GrayOut.CharGrayOut and ends with CharEnabledCheckFunc, which shows or hides
 * each row's HCHAR object by PL_RC thresholds. Apart from the cached Animator, all state lives in
 * the static classes SD, GSD, LVD, MOB, MobTable and MI, so SetRms must run before SetChars for
 * the "/ cap" labels to match the current PL_RC.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Needs an Image component on the same GameObject, because BAnims reads it with
/// GetComponent&lt;Image&gt;() on every step; Start also looks up an Animator there.
/// </summary>
public class CharOpen : MonoBehaviour
{

	/// <summary>
	/// Animator on this GameObject, looked up once in Start; it stays null if the object has none.
	/// </summary>
	private Animator anims;
	int CacheFLG;

	// Use this for initialization
	void Start()
	{

		anims = GetComponent<Animator>();

	}

	/// <summary>
	/// Entry point for opening the menu. The order matters: SetRms writes the caps that SetChars
	/// prints, and SD.LvUpBS runs only after every row, icon tint and HCHAR state has been set.
	/// Calling it again while a BAnims run is still going starts a second run alongside the first,
	/// and both write scale and colour to the same transform.
	/// </summary>
	public void CharOpenFunc()
	{

		// StartCoroutine runs BAnims up to its first yield right away, so the first scale and
		// colour step is applied before the menus are switched.
		StartCoroutine(BAnims());
		SD.ALLMENU_OFF();
		// Raises the shared SD.MO_FLG; nothing in this class clears it again.
		SD.MO_FLG = true;


		SD.SelectAudio.Play();

		SD.CharMenuGO.SetActive(true);
		SetRms();
		SetChars();

		// Called last, after the whole row refresh inside SetChars has finished.
		SD.LvUpBS();
	}
	/// <summary>
	/// Eight-step effect. Each step applies the current scale, then grows the scale factor by 0.05
	/// and lowers red, green and alpha by 0.05 while blue stays at 1. Traced: step 0 uses scale
	/// 1.00 and colour (0.95, 0.95, 1, 0.95); step 7 uses scale 1.35 and colour (0.60, 0.60, 1,
	/// 0.60). Each step waits 0.008 s, which in practice means at least one frame per step.
	/// </summary>
	public IEnumerator BAnims()
	{
		float change = 1f;
		float colors = 1f;
		for (int i = 0; i < 8; i++)
		{
			// Assigning a Vector2 to localScale converts it to a Vector3 with z set to 0.
			transform.localScale = new Vector2(change, change);
			change = change + 0.05f;
			colors = colors - 0.05f;
			// GetComponent<Image>() is looked up again on every step. If it returns null, this
			// line throws and the coroutine ends without reaching the reset below.
			transform.GetComponent<Image>().color = new Color(colors, colors, 1f, colors);
			// If this GameObject is deactivated or destroyed during the waits, Unity stops the
			// coroutine, and the reset lines never run, which leaves the enlarged, faded look.
			yield return new WaitForSeconds(0.008f);

		}
		// Puts scale and colour back to the rest state. At this point the loop variables have
		// moved on to change 1.40 and colors 0.60.
		transform.localScale = new Vector2(1, 1);
		transform.GetComponent<Image>().color = new Color(1, 1, 1, 1);

	}
	/// <summary>
	/// Derives a level cap for each mob row from the shared counter GSD.PL_RC as base + step *
	/// PL_RC, stores it in MobTable.Rm_Mob*, and then clamps it. Example at PL_RC 10: Mob1 = 15 +
	/// 150 = 165, Mob6 = 5 + 90 = 95, Mob17 = 6 + 30 = 36, Mob22 = 1 + 10 = 11. Indices 16 and 27
	/// are skipped here, as they are in every list in this file. SetChars prints these values, so
	/// this has to run first.
	/// </summary>
	public void SetRms()
	{

		// At PL_RC 0 the first group starts at 15, 10, 10, 10, 10, 5, 5, 5, 5, 3, 3, 3, 3, 1, 1.
		// The step per PL_RC shrinks down the list, from 15 for Mob1 to 2 for Mob15.
		MobTable.Rm_Mob1 = 15 + 15 * GSD.PL_RC;
		MobTable.Rm_Mob2 = 10 + 14 * GSD.PL_RC;
		MobTable.Rm_Mob3 = 10 + 13 * GSD.PL_RC;
		MobTable.Rm_Mob4 = 10 + 12 * GSD.PL_RC;
		MobTable.Rm_Mob5 = 10 + 11 * GSD.PL_RC;
		MobTable.Rm_Mob6 = 5 + 9 * GSD.PL_RC;
		MobTable.Rm_Mob7 = 5 + 9 * GSD.PL_RC;
		MobTable.Rm_Mob8 = 5 + 8 * GSD.PL_RC;
		MobTable.Rm_Mob9 = 5 + 8 * GSD.PL_RC;
		MobTable.Rm_Mob10 = 3 + 7 * GSD.PL_RC;
		MobTable.Rm_Mob11 = 3 + 6 * GSD.PL_RC;
		MobTable.Rm_Mob12 = 3 + 5 * GSD.PL_RC;
		MobTable.Rm_Mob13 = 3 + 4 * GSD.PL_RC;
		MobTable.Rm_Mob14 = 1 + 3 * GSD.PL_RC;
		MobTable.Rm_Mob15 = 1 + 2 * GSD.PL_RC;

		// The second group grows by 3, 2 or 1 per PL_RC. Mob22 to Mob26 all equal 1 + PL_RC, e.g.
		// 51 at PL_RC 50.
		MobTable.Rm_Mob17 = 6 + 3 * GSD.PL_RC;
		MobTable.Rm_Mob18 = 5 + 3 * GSD.PL_RC;
		MobTable.Rm_Mob19 = 4 + 2 * GSD.PL_RC;
		MobTable.Rm_Mob20 = 3 + 2 * GSD.PL_RC;
		MobTable.Rm_Mob21 = 2 + 2 * GSD.PL_RC;
		MobTable.Rm_Mob22 = 1 + 1 * GSD.PL_RC;
		MobTable.Rm_Mob23 = 1 + 1 * GSD.PL_RC;
		MobTable.Rm_Mob24 = 1 + 1 * GSD.PL_RC;
		MobTable.Rm_Mob25 = 1 + 1 * GSD.PL_RC;
		MobTable.Rm_Mob26 = 1 + 1 * GSD.PL_RC;


		// Mob28 to Mob32 are only recomputed once PL_RC exceeds 119; otherwise they keep whatever
		// value they already hold. Each formula reduces to PL_RC minus an offset: Mob28 = PL_RC -
		// 89, Mob29 = PL_RC - 129, Mob30 = PL_RC - 239, Mob31 = PL_RC - 449, Mob32 = PL_RC - 779.
		if (GSD.PL_RC > 119) {
			// At PL_RC 120 this gives 31; at PL_RC 150 it gives 61.
			MobTable.Rm_Mob28 = 1 + (1 * GSD.PL_RC - 90);
			// Reaches 1 at PL_RC 130, and 71 at PL_RC 200.
			MobTable.Rm_Mob29 = 1 + (1 * GSD.PL_RC - 130);
			// Reaches 1 at PL_RC 240, and 61 at PL_RC 300.
			MobTable.Rm_Mob30 = 1 + (1 * GSD.PL_RC - 240);
			// Reaches 1 at PL_RC 450, and 51 at PL_RC 500.
			MobTable.Rm_Mob31 = 1 + (1 * GSD.PL_RC - 450);
			// Reaches 1 at PL_RC 780, and 21 at PL_RC 800.
			MobTable.Rm_Mob32 = 1 + (1 * GSD.PL_RC - 780);
		}

		// The clamps run only after every cap has been computed. Mob1 has the highest ceiling,
		// 9999, which it hits from PL_RC 666 on (15 + 15 * 666 = 10005); at PL_RC 665 its value is
		// 9990 and is kept.
		if (MobTable.Rm_Mob1 > 9999)
		{
			MobTable.Rm_Mob1 = 9999;

		}
		// Mob2 to Mob5 are capped at 5000. Mob2 hits that ceiling from PL_RC 357 on (10 + 14 * 357
		// = 5008).
		if (MobTable.Rm_Mob2 > 5000)
		{
			MobTable.Rm_Mob2 = 5000;

		}
		if (MobTable.Rm_Mob3 > 5000)
		{
			MobTable.Rm_Mob3 = 5000;

		}
		if (MobTable.Rm_Mob4 > 5000)
		{
			MobTable.Rm_Mob4 = 5000;

		}
		if (MobTable.Rm_Mob5 > 5000)
		{
			MobTable.Rm_Mob5 = 5000;

		}
		// Mob6 to Mob15 are capped at 3000. Mob6 hits it from PL_RC 333 (5 + 9 * 333 = 3002), and
		// Mob15 (1 + 2 * PL_RC) only from PL_RC 1500.
		if (MobTable.Rm_Mob6 > 3000)
		{
			MobTable.Rm_Mob6 = 3000;

		}
		if (MobTable.Rm_Mob7 > 3000)
		{
			MobTable.Rm_Mob7 = 3000;

		}
		if (MobTable.Rm_Mob8 > 3000)
		{
			MobTable.Rm_Mob8 = 3000;

		}
		if (MobTable.Rm_Mob9 > 3000)
		{
			MobTable.Rm_Mob9 = 3000;

		}
		if (MobTable.Rm_Mob10 > 3000)
		{
			MobTable.Rm_Mob10 = 3000;

		}
		if (MobTable.Rm_Mob11 > 3000)
		{
			MobTable.Rm_Mob11 = 3000;

		}
		if (MobTable.Rm_Mob12 > 3000)
		{
			MobTable.Rm_Mob12 = 3000;

		}
		if (MobTable.Rm_Mob13 > 3000)
		{
			MobTable.Rm_Mob13 = 3000;

		}
		if (MobTable.Rm_Mob14 > 3000)
		{
			MobTable.Rm_Mob14 = 3000;

		}
		if (MobTable.Rm_Mob15 > 3000)
		{
			MobTable.Rm_Mob15 = 3000;

		}
		// From Mob17 on, any value above 1000 is set to 999. Mob17 (6 + 3 * PL_RC) passes 1000
		// from PL_RC 332, where it is 1002; at PL_RC 331 it is 999 already.
		if (MobTable.Rm_Mob17 > 1000)
		{
			MobTable.Rm_Mob17 = 999;

		}
		if (MobTable.Rm_Mob18 > 1000)
		{
			MobTable.Rm_Mob18 = 999;

		}
		if (MobTable.Rm_Mob19 > 1000)
		{
			MobTable.Rm_Mob19 = 999;

		}
		if (MobTable.Rm_Mob20 > 1000)
		{
			MobTable.Rm_Mob20 = 999;

		}
		if (MobTable.Rm_Mob21 > 1000)
		{
			MobTable.Rm_Mob21 = 999;

		}
		// Mob22 to Mob26 all equal 1 + PL_RC, so they pass 1000 together from PL_RC 1000.
		if (MobTable.Rm_Mob22 > 1000)
		{
			MobTable.Rm_Mob22 = 999;

		}
		if (MobTable.Rm_Mob23 > 1000)
		{
			MobTable.Rm_Mob23 = 999;

		}
		if (MobTable.Rm_Mob24 > 1000)
		{
			MobTable.Rm_Mob24 = 999;

		}
		if (MobTable.Rm_Mob25 > 1000)
		{
			MobTable.Rm_Mob25 = 999;

		}
		if (MobTable.Rm_Mob26 > 1000)
		{
			MobTable.Rm_Mob26 = 999;

		}
		// Uses the same PL_RC > 119 condition as the assignment above, so at lower PL_RC the
		// stored values of Mob28 to Mob32 are left untouched here too.
		if (GSD.PL_RC > 119) {
			if (MobTable.Rm_Mob28 > 1000)
			{
				MobTable.Rm_Mob28 = 999;

			}
			if (MobTable.Rm_Mob29 > 1000)
			{
				MobTable.Rm_Mob29 = 999;

			}
			if (MobTable.Rm_Mob30 > 1000)
			{
				MobTable.Rm_Mob30 = 999;

			}
			if (MobTable.Rm_Mob31 > 1000)
			{
				MobTable.Rm_Mob31 = 999;

			}
			// Mob32 passes 1000 from PL_RC 1780 (1780 - 779 = 1001).
			if (MobTable.Rm_Mob32 > 1000)
			{
				MobTable.Rm_Mob32 = 999;

			}
		}
	}
	/// <summary>
	/// Moves the character menu's Scrollbar child to value 1, the same position SetChars resets to.
	/// Throws if SD.CharMenuGO is null or has no direct child named Scrollbar, because the null
	/// result of FindChild is then dereferenced.
	/// </summary>
	public void SCTOP()
	{
		SD.CharMenuGO.transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 1;
	}
	/// <summary>
	/// The other end from SCTOP: sets the same Scrollbar to value 0, with the same lookup and the
	/// same failure cases.
	/// </summary>
	public void SCBTM()
	{
		SD.CharMenuGO.transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 0;
	}
	/// <summary>
	/// Fills each character row (mobs 1-15, 17-26 and 28-32) with the same fixed pattern, one brace
	/// block per row. Each row gets HP and gold at its current level, "level / cap" twice, a table
	/// gold value twice, a seconds value, the HP and gold gained at the next level, and a counter
	/// text. Every MOB array must hold an entry at level + 1; otherwise the block throws and
	/// nothing later in this method runs.
	/// </summary>
	public void SetChars()
	{
		// Resets the list to scrollbar value 1, as SCTOP does, whenever the menu object is set.
		if (SD.CharMenuGO !=null) {

			SD.CharMenuGO.transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 1;
		}


		// Scratch values reused by every row block: keta holds the array value before formatting,
		// Levelx the row's level, and HSCDZ the computed seconds value.
		decimal keta=0;
		int Levelx=0;
		float HSCDZ=0;
		GameObject uu;

		//変数の初期化
		Transform n1;Transform n2;Transform n3;Transform n4;Transform n5;
		Transform n6;Transform n7;Transform n8;Transform n9;Transform n10;
		Transform n11;Transform n12;Transform n13;Transform n14;Transform n15;
		Transform n17;Transform n18;Transform n19;Transform n20;Transform n21;
		Transform n22;Transform n23;Transform n24;Transform n25;Transform n26;
		Transform n28;Transform n29;Transform n30;Transform n31;Transform n32;

		// Row roots come from the shared SD.CHARnGO objects. Each one must be assigned, or these
		// lines throw before any text is written.
		n1 = SD.CHAR1GO.transform;n2 = SD.CHAR2GO.transform;n3 = SD.CHAR3GO.transform;n4 = SD.CHAR4GO.transform;n5 = SD.CHAR5GO.transform;
		n6 = SD.CHAR6GO.transform;n7 = SD.CHAR7GO.transform;n8 = SD.CHAR8GO.transform;n9 = SD.CHAR9GO.transform;n10 = SD.CHAR10GO.transform;
		n11 = SD.CHAR11GO.transform;n12 = SD.CHAR12GO.transform;n13 = SD.CHAR13GO.transform;n14 = SD.CHAR14GO.transform;n15 = SD.CHAR15GO.transform;
		n17 = SD.CHAR17GO.transform;n18 = SD.CHAR18GO.transform;n19 = SD.CHAR19GO.transform;n20 = SD.CHAR20GO.transform;n21 = SD.CHAR21GO.transform;
		n22 = SD.CHAR22GO.transform;n23 = SD.CHAR23GO.transform;n24 = SD.CHAR24GO.transform;n25 = SD.CHAR25GO.transform;n26 = SD.CHAR26GO.transform;
		n28 = SD.CHAR28GO.transform;n29 = SD.CHAR29GO.transform;n30 = SD.CHAR30GO.transform;n31 = SD.CHAR31GO.transform;n32 = SD.CHAR32GO.transform;


		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n1;
			// Row 1. The level is also the index into MOB.MOB1HP, MOB.MOB1GOLD and
			// MobTable.Tb_Mob1, so it must be 0 or more and at most the array length minus 2,
			// because of the next-level lookups below. With no HCHAR object this row is never
			// covered; its cap is 15 at PL_RC 0.
			Levelx = LVD.Ch_LvMob1;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB1HP[Levelx];
			// N0 formats with group separators and no decimals, rounding any fraction; e.g.
			// 1234567 shows as 1,234,567 under an en-US culture.
			HPX.text=keta.ToString("N0");
			// HPX is reused here for the gold label.
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB1GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			// Shows "level / cap", e.g. level 12 with Rm_Mob1 = 165 (PL_RC 10) reads "12 / 165".
			// The same text is written to LvValue2, which is found as a child of LvValue, not of
			// the row.
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob1.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob1.ToString();
			// Gold figure from MobTable.Tb_Mob1 at the same level index, written both to GoldValue
			// and to its child GoldValue2.
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob1[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob1[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			// Seconds value: the base MOB.MOB1PP minus 0.1 per level, floored at MOB.MOB1RPP. The
			// level passes through ToString and float.Parse, which for an integer yields the same
			// number. Example: PP 5.0 at level 12 gives 3.8; with RPP 4.0 it is raised to 4.0.
			HSCDZ=MOB.MOB1PP-float.Parse(LVD.Ch_LvMob1.ToString())*0.1f;
			if(HSCDZ<MOB.MOB1RPP){HSCDZ=MOB.MOB1RPP;}
			// Row 1 only: up to four more reductions from MI fields (0.2, 0.1, 0.2, 0.1, 0.6 in
			// total). They are applied after the floor, so the shown value can drop below MOB1RPP;
			// e.g. a floored 1.0 with all four becomes 0.4.
			if(MI.MOB31_RItemLv>=5){HSCDZ=HSCDZ-0.2f;}
			if(MI.MOB31_R5DXF==1){HSCDZ=HSCDZ-0.1f;}
			if(MI.MOB31_R5DXF2==1){HSCDZ=HSCDZ-0.2f;}
			if(MI.MOB31_R5DXF3==1){HSCDZ=HSCDZ-0.1f;}
			// F1 keeps one decimal and the "s" suffix is appended, e.g. "3.8s".
			KSX.text=HSCDZ.ToString("F1")+"s";

			// At level 0 the button's "Text 1" child gets the label " 解放", with a leading space.
			// At higher levels this method leaves that label as it is.
			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			// Hysk and Gysk show the HP and gold gained at the next level: the value at level + 1
			// minus the value at level. E.g. MOB1HP[3] = 120 and MOB1HP[4] = 150 at level 3 give
			// "30". At the last array index this lookup throws.
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB1HP[Levelx+1]-MOB.MOB1HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB1GOLD[Levelx+1]-MOB.MOB1GOLD[Levelx]).ToString("N0");

			// Copies the shared counter GSD.TC1 into its SD text, using the current culture's
			// default format.
			SD.TCGO1.text=GSD.TC1.ToString ();



		} 
		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n2;
			// Row 2 follows row 1 without the MI reductions. Its cap Rm_Mob2 is 10 + 14 * PL_RC,
			// so level 7 at PL_RC 10 reads "7 / 150". Rows 2 to 5 have no HCHAR object.
			Levelx = LVD.Ch_LvMob2;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB2HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB2GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob2.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob2.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob2[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob2[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			// From row 2 on, the value floored at the row's RPP is final and is shown as it is.
			HSCDZ=MOB.MOB2PP-float.Parse(LVD.Ch_LvMob2.ToString())*0.1f;
			if(HSCDZ<MOB.MOB2RPP){HSCDZ=MOB.MOB2RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB2HP[Levelx+1]-MOB.MOB2HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB2GOLD[Levelx+1]-MOB.MOB2GOLD[Levelx]).ToString("N0");

			SD.TCGO2.text=GSD.TC2.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n3;
			// Row 3, cap 10 + 13 * PL_RC: 10 at PL_RC 0 and 140 at PL_RC 10.
			Levelx = LVD.Ch_LvMob3;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB3HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB3GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob3.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob3.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob3[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob3[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB3PP-float.Parse(LVD.Ch_LvMob3.ToString())*0.1f;
			if(HSCDZ<MOB.MOB3RPP){HSCDZ=MOB.MOB3RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB3HP[Levelx+1]-MOB.MOB3HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB3GOLD[Levelx+1]-MOB.MOB3GOLD[Levelx]).ToString("N0");

			SD.TCGO3.text=GSD.TC3.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n4;
			// Row 4, cap 10 + 12 * PL_RC: 10 at PL_RC 0 and 130 at PL_RC 10.
			Levelx = LVD.Ch_LvMob4;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB4HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB4GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob4.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob4.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob4[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob4[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB4PP-float.Parse(LVD.Ch_LvMob4.ToString())*0.1f;
			if(HSCDZ<MOB.MOB4RPP){HSCDZ=MOB.MOB4RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB4HP[Levelx+1]-MOB.MOB4HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB4GOLD[Levelx+1]-MOB.MOB4GOLD[Levelx]).ToString("N0");

			SD.TCGO4.text=GSD.TC4.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n5;
			// Row 5, cap 10 + 11 * PL_RC: 10 at PL_RC 0 and 120 at PL_RC 10. This is the last row
			// without an HCHAR object.
			Levelx = LVD.Ch_LvMob5;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB5HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB5GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob5.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob5.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob5[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob5[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB5PP-float.Parse(LVD.Ch_LvMob5.ToString())*0.1f;
			if(HSCDZ<MOB.MOB5RPP){HSCDZ=MOB.MOB5RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB5HP[Levelx+1]-MOB.MOB5HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB5GOLD[Levelx+1]-MOB.MOB5GOLD[Levelx]).ToString("N0");

			SD.TCGO5.text=GSD.TC5.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n6;
			// Row 6, the first row with an HCHAR object. It becomes inactive from PL_RC 1, where
			// this row's cap is 5 + 9 * 1 = 14.
			Levelx = LVD.Ch_LvMob6;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB6HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB6GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob6.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob6.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob6[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob6[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			// Same rule as row 1 before its MI step: e.g. PP 3.0 at level 25 would give 0.5, which
			// is then raised to MOB6RPP if that is higher.
			HSCDZ=MOB.MOB6PP-float.Parse(LVD.Ch_LvMob6.ToString())*0.1f;
			if(HSCDZ<MOB.MOB6RPP){HSCDZ=MOB.MOB6RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB6HP[Levelx+1]-MOB.MOB6HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB6GOLD[Levelx+1]-MOB.MOB6GOLD[Levelx]).ToString("N0");

			SD.TCGO6.text=GSD.TC6.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n7;
			// Row 7: HCHAR7 goes inactive from PL_RC 2, where the cap is 5 + 9 * 2 = 23.
			Levelx = LVD.Ch_LvMob7;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB7HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB7GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob7.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob7.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob7[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob7[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB7PP-float.Parse(LVD.Ch_LvMob7.ToString())*0.1f;
			if(HSCDZ<MOB.MOB7RPP){HSCDZ=MOB.MOB7RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB7HP[Levelx+1]-MOB.MOB7HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB7GOLD[Levelx+1]-MOB.MOB7GOLD[Levelx]).ToString("N0");

			SD.TCGO7.text=GSD.TC7.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n8;
			// Row 8: HCHAR8 goes inactive from PL_RC 3, where the cap is 5 + 8 * 3 = 29.
			Levelx = LVD.Ch_LvMob8;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB8HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB8GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob8.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob8.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob8[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob8[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB8PP-float.Parse(LVD.Ch_LvMob8.ToString())*0.1f;
			if(HSCDZ<MOB.MOB8RPP){HSCDZ=MOB.MOB8RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB8HP[Levelx+1]-MOB.MOB8HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB8GOLD[Levelx+1]-MOB.MOB8GOLD[Levelx]).ToString("N0");

			SD.TCGO8.text=GSD.TC8.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n9;
			// Row 9: HCHAR9 goes inactive from PL_RC 4, where the cap is 5 + 8 * 4 = 37.
			Levelx = LVD.Ch_LvMob9;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB9HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB9GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob9.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob9.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob9[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob9[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB9PP-float.Parse(LVD.Ch_LvMob9.ToString())*0.1f;
			if(HSCDZ<MOB.MOB9RPP){HSCDZ=MOB.MOB9RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB9HP[Levelx+1]-MOB.MOB9HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB9GOLD[Levelx+1]-MOB.MOB9GOLD[Levelx]).ToString("N0");

			SD.TCGO9.text=GSD.TC9.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n10;
			// Row 10: HCHAR10 goes inactive from PL_RC 5, where the cap is 3 + 7 * 5 = 38.
			Levelx = LVD.Ch_LvMob10;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB10HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB10GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob10.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob10.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob10[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob10[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB10PP-float.Parse(LVD.Ch_LvMob10.ToString())*0.1f;
			if(HSCDZ<MOB.MOB10RPP){HSCDZ=MOB.MOB10RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB10HP[Levelx+1]-MOB.MOB10HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB10GOLD[Levelx+1]-MOB.MOB10GOLD[Levelx]).ToString("N0");

			SD.TCGO10.text=GSD.TC10.ToString ();



		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n11;
			// Row 11: HCHAR11 goes inactive from PL_RC 6, where the cap is 3 + 6 * 6 = 39.
			Levelx = LVD.Ch_LvMob11;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB11HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB11GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob11.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob11.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob11[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob11[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB11PP-float.Parse(LVD.Ch_LvMob11.ToString())*0.1f;
			if(HSCDZ<MOB.MOB11RPP){HSCDZ=MOB.MOB11RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB11HP[Levelx+1]-MOB.MOB11HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB11GOLD[Levelx+1]-MOB.MOB11GOLD[Levelx]).ToString("N0");

			SD.TCGO11.text=GSD.TC11.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n12;
			// Row 12: HCHAR12 goes inactive from PL_RC 7, where the cap is 3 + 5 * 7 = 38.
			Levelx = LVD.Ch_LvMob12;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB12HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB12GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob12.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob12.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob12[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob12[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB12PP-float.Parse(LVD.Ch_LvMob12.ToString())*0.1f;
			if(HSCDZ<MOB.MOB12RPP){HSCDZ=MOB.MOB12RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB12HP[Levelx+1]-MOB.MOB12HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB12GOLD[Levelx+1]-MOB.MOB12GOLD[Levelx]).ToString("N0");

			SD.TCGO12.text=GSD.TC12.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n13;
			// Row 13: HCHAR13 goes inactive from PL_RC 8, where the cap is 3 + 4 * 8 = 35.
			Levelx = LVD.Ch_LvMob13;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB13HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB13GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob13.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob13.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob13[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob13[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB13PP-float.Parse(LVD.Ch_LvMob13.ToString())*0.1f;
			if(HSCDZ<MOB.MOB13RPP){HSCDZ=MOB.MOB13RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB13HP[Levelx+1]-MOB.MOB13HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB13GOLD[Levelx+1]-MOB.MOB13GOLD[Levelx]).ToString("N0");

			SD.TCGO13.text=GSD.TC13.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n14;
			// Row 14: HCHAR14 goes inactive from PL_RC 9, where the cap is 1 + 3 * 9 = 28.
			Levelx = LVD.Ch_LvMob14;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB14HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB14GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob14.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob14.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob14[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob14[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB14PP-float.Parse(LVD.Ch_LvMob14.ToString())*0.1f;
			if(HSCDZ<MOB.MOB14RPP){HSCDZ=MOB.MOB14RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB14HP[Levelx+1]-MOB.MOB14HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB14GOLD[Levelx+1]-MOB.MOB14GOLD[Levelx]).ToString("N0");

			SD.TCGO14.text=GSD.TC14.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n15;
			// Row 15, the last of the first group: HCHAR15 goes inactive from PL_RC 10, where the
			// cap is 1 + 2 * 10 = 21.
			Levelx = LVD.Ch_LvMob15;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB15HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB15GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob15.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob15.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob15[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob15[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB15PP-float.Parse(LVD.Ch_LvMob15.ToString())*0.1f;
			if(HSCDZ<MOB.MOB15RPP){HSCDZ=MOB.MOB15RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB15HP[Levelx+1]-MOB.MOB15HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB15GOLD[Levelx+1]-MOB.MOB15GOLD[Levelx]).ToString("N0");

			SD.TCGO15.text=GSD.TC15.ToString ();


		} 

		{
			// Row 17 follows row 15 directly; there is no block for a 16th row.
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n17;
			// Row 17: HCHAR17 goes inactive from PL_RC 15, where the cap is 6 + 3 * 15 = 51.
			Levelx = LVD.Ch_LvMob17;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB17HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB17GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob17.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob17.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob17[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob17[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB17PP-float.Parse(LVD.Ch_LvMob17.ToString())*0.1f;
			if(HSCDZ<MOB.MOB17RPP){HSCDZ=MOB.MOB17RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB17HP[Levelx+1]-MOB.MOB17HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB17GOLD[Levelx+1]-MOB.MOB17GOLD[Levelx]).ToString("N0");

			SD.TCGO17.text=GSD.TC17.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n18;
			// Row 18: HCHAR18 goes inactive from PL_RC 20, where the cap is 5 + 3 * 20 = 65.
			Levelx = LVD.Ch_LvMob18;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB18HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB18GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob18.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob18.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob18[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob18[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB18PP-float.Parse(LVD.Ch_LvMob18.ToString())*0.1f;
			if(HSCDZ<MOB.MOB18RPP){HSCDZ=MOB.MOB18RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB18HP[Levelx+1]-MOB.MOB18HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB18GOLD[Levelx+1]-MOB.MOB18GOLD[Levelx]).ToString("N0");

			SD.TCGO18.text=GSD.TC18.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n19;
			// Row 19: HCHAR19 goes inactive from PL_RC 25, where the cap is 4 + 2 * 25 = 54.
			Levelx = LVD.Ch_LvMob19;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB19HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB19GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob19.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob19.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob19[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob19[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB19PP-float.Parse(LVD.Ch_LvMob19.ToString())*0.1f;
			if(HSCDZ<MOB.MOB19RPP){HSCDZ=MOB.MOB19RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB19HP[Levelx+1]-MOB.MOB19HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB19GOLD[Levelx+1]-MOB.MOB19GOLD[Levelx]).ToString("N0");

			SD.TCGO19.text=GSD.TC19.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n20;
			// Row 20: HCHAR20 goes inactive from PL_RC 30, where the cap is 3 + 2 * 30 = 63.
			Levelx = LVD.Ch_LvMob20;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB20HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB20GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob20.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob20.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob20[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob20[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB20PP-float.Parse(LVD.Ch_LvMob20.ToString())*0.1f;
			if(HSCDZ<MOB.MOB20RPP){HSCDZ=MOB.MOB20RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB20HP[Levelx+1]-MOB.MOB20HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB20GOLD[Levelx+1]-MOB.MOB20GOLD[Levelx]).ToString("N0");

			SD.TCGO20.text=GSD.TC20.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n21;
			// Row 21: HCHAR21 goes inactive from PL_RC 40, where the cap is 2 + 2 * 40 = 82.
			Levelx = LVD.Ch_LvMob21;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB21HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB21GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob21.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob21.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob21[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob21[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB21PP-float.Parse(LVD.Ch_LvMob21.ToString())*0.1f;
			if(HSCDZ<MOB.MOB21RPP){HSCDZ=MOB.MOB21RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB21HP[Levelx+1]-MOB.MOB21HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB21GOLD[Levelx+1]-MOB.MOB21GOLD[Levelx]).ToString("N0");

			SD.TCGO21.text=GSD.TC21.ToString ();



		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n22;
			// Row 22: HCHAR22 goes inactive from PL_RC 50, where the cap 1 + PL_RC is 51.
			Levelx = LVD.Ch_LvMob22;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB22HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB22GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob22.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob22.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob22[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob22[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB22PP-float.Parse(LVD.Ch_LvMob22.ToString())*0.1f;
			if(HSCDZ<MOB.MOB22RPP){HSCDZ=MOB.MOB22RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB22HP[Levelx+1]-MOB.MOB22HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB22GOLD[Levelx+1]-MOB.MOB22GOLD[Levelx]).ToString("N0");

			SD.TCGO22.text=GSD.TC22.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n23;
			// Row 23: HCHAR23 goes inactive from PL_RC 60, where the cap is 61.
			Levelx = LVD.Ch_LvMob23;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB23HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB23GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob23.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob23.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob23[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob23[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB23PP-float.Parse(LVD.Ch_LvMob23.ToString())*0.1f;
			if(HSCDZ<MOB.MOB23RPP){HSCDZ=MOB.MOB23RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB23HP[Levelx+1]-MOB.MOB23HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB23GOLD[Levelx+1]-MOB.MOB23GOLD[Levelx]).ToString("N0");

			SD.TCGO23.text=GSD.TC23.ToString ();

		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n24;
			// Row 24: HCHAR24 goes inactive from PL_RC 70, where the cap is 71.
			Levelx = LVD.Ch_LvMob24;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB24HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB24GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob24.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob24.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob24[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob24[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB24PP-float.Parse(LVD.Ch_LvMob24.ToString())*0.1f;
			if(HSCDZ<MOB.MOB24RPP){HSCDZ=MOB.MOB24RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB24HP[Levelx+1]-MOB.MOB24HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB24GOLD[Levelx+1]-MOB.MOB24GOLD[Levelx]).ToString("N0");

			SD.TCGO24.text=GSD.TC24.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n25;
			// Row 25: HCHAR25 goes inactive from PL_RC 80, where the cap is 81.
			Levelx = LVD.Ch_LvMob25;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB25HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB25GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob25.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob25.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob25[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob25[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB25PP-float.Parse(LVD.Ch_LvMob25.ToString())*0.1f;
			if(HSCDZ<MOB.MOB25RPP){HSCDZ=MOB.MOB25RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB25HP[Levelx+1]-MOB.MOB25HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB25GOLD[Levelx+1]-MOB.MOB25GOLD[Levelx]).ToString("N0");

			SD.TCGO25.text=GSD.TC25.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n26;
			// Row 26: HCHAR26 goes inactive from PL_RC 100, where the cap is 101. The next block
			// is row 28.
			Levelx = LVD.Ch_LvMob26;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB26HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB26GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob26.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob26.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob26[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob26[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB26PP-float.Parse(LVD.Ch_LvMob26.ToString())*0.1f;
			if(HSCDZ<MOB.MOB26RPP){HSCDZ=MOB.MOB26RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB26HP[Levelx+1]-MOB.MOB26HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB26GOLD[Levelx+1]-MOB.MOB26GOLD[Levelx]).ToString("N0");

			SD.TCGO26.text=GSD.TC26.ToString ();


		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n28;
			// Row 28 reads its level from LVD.Ch_LvMOB28, with upper-case MOB as in rows 28 to 32.
			// Its cap only follows PL_RC after PL_RC exceeds 119; HCHAR28 goes inactive from PL_RC
			// 150, where the cap is 150 - 89 = 61.
			Levelx = LVD.Ch_LvMOB28;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB28HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB28GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob28.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob28.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob28[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob28[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB28PP-float.Parse(LVD.Ch_LvMOB28.ToString())*0.1f;
			if(HSCDZ<MOB.MOB28RPP){HSCDZ=MOB.MOB28RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB28HP[Levelx+1]-MOB.MOB28HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB28GOLD[Levelx+1]-MOB.MOB28GOLD[Levelx]).ToString("N0");

			SD.TCGO28.text=GSD.TC28.ToString ();

		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n29;
			// Row 29: HCHAR29 goes inactive from PL_RC 200, where the cap is 200 - 129 = 71.
			Levelx = LVD.Ch_LvMOB29;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB29HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB29GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob29.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob29.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob29[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob29[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB29PP-float.Parse(LVD.Ch_LvMOB29.ToString())*0.1f;
			if(HSCDZ<MOB.MOB29RPP){HSCDZ=MOB.MOB29RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB29HP[Levelx+1]-MOB.MOB29HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB29GOLD[Levelx+1]-MOB.MOB29GOLD[Levelx]).ToString("N0");

			SD.TCGO29.text=GSD.TC29.ToString ();



		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n30;
			// Row 30: HCHAR30 goes inactive from PL_RC 300, where the cap is 300 - 239 = 61.
			Levelx = LVD.Ch_LvMOB30;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB30HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB30GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob30.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob30.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob30[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob30[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB30PP-float.Parse(LVD.Ch_LvMOB30.ToString())*0.1f;
			if(HSCDZ<MOB.MOB30RPP){HSCDZ=MOB.MOB30RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

		if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB30HP[Levelx+1]-MOB.MOB30HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB30GOLD[Levelx+1]-MOB.MOB30GOLD[Levelx]).ToString("N0");

			SD.TCGO30.text=GSD.TC30.ToString ();



		} 
		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n31;
			// Row 31: HCHAR31 goes inactive from PL_RC 500, where the cap is 500 - 449 = 51.
			Levelx = LVD.Ch_LvMOB31;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB31HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB31GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob31.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob31.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob31[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob31[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			// The MI.MOB31 fields used for row 1 are not applied here; this row uses only its own
			// PP and RPP.
			HSCDZ=MOB.MOB31PP-float.Parse(LVD.Ch_LvMOB31.ToString())*0.1f;
			if(HSCDZ<MOB.MOB31RPP){HSCDZ=MOB.MOB31RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB31HP[Levelx+1]-MOB.MOB31HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB31GOLD[Levelx+1]-MOB.MOB31GOLD[Levelx]).ToString("N0");

			SD.TCGO31.text=GSD.TC31.ToString ();

		} 

		{
			Transform n;
			Text HPX;Text GLX;Text LVX;Text GOX;Text KSX;
			n = n32;
			// Row 32, the last row: HCHAR32 goes inactive from PL_RC 800, where the cap is 800 -
			// 779 = 21.
			Levelx = LVD.Ch_LvMOB32;
			HPX=n.FindChild("DetailsValue_HP").gameObject.GetComponent<Text>();
			keta = MOB.MOB32HP[Levelx];
			HPX.text=keta.ToString("N0");
			HPX=n.FindChild("DetailsValue_GOLD").gameObject.GetComponent<Text>();
			keta = MOB.MOB32GOLD[Levelx];
			HPX.text=keta.ToString("N0");
			LVX=n.FindChild("LvValue").gameObject.GetComponent<Text>();
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob32.ToString();
			LVX=((LVX.transform.FindChild("LvValue2")).gameObject.GetComponent<Text>());
			LVX.text=Levelx.ToString()+" / "+ MobTable.Rm_Mob32.ToString();
			GOX=n.FindChild("GoldValue").gameObject.GetComponent<Text>();
			GOX.text = MobTable.Tb_Mob32[Levelx].ToString("N0");
			GOX=((GOX.transform.FindChild("GoldValue2")).gameObject.GetComponent<Text>());
			GOX.text=MobTable.Tb_Mob32[Levelx].ToString("N0");
			KSX=n.FindChild("POPVALUE").gameObject.GetComponent<Text>();
			HSCDZ=MOB.MOB32PP-float.Parse(LVD.Ch_LvMOB32.ToString())*0.1f;
			if(HSCDZ<MOB.MOB32RPP){HSCDZ=MOB.MOB32RPP;}
			KSX.text=HSCDZ.ToString("F1")+"s";

			if(Levelx==0)
				n.FindChild("PlusButton").gameObject.transform.FindChild("Text 1").GetComponent<Text>().text=" 解放";
			KSX=n.FindChild("Hysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB32HP[Levelx+1]-MOB.MOB32HP[Levelx]).ToString("N0");
			KSX=n.FindChild("Gysk").gameObject.GetComponent<Text>();
			KSX.text=(MOB.MOB32GOLD[Levelx+1]-MOB.MOB32GOLD[Levelx]).ToString("N0");

			SD.TCGO32.text=GSD.TC32.ToString ();
		} 
		// These run only after all row texts are written: icon tints first, then
		// GrayOut.CharGrayOut, then the PL_RC-based HCHAR states.
		SetInstanti ();
		GrayOut.CharGrayOut();
		CharEnabledCheckFunc();

	}

	/// <summary>
	/// Tints each row's Icons image black when that row's SD.InstN_FLG is 0 and white otherwise, so
	/// any non-zero flag counts as set. An Image's colour multiplies its sprite, so black gives a
	/// solid silhouette with the sprite's alpha shape, while white shows the sprite unchanged. Both
	/// branches always write, so a row switches back to black if its flag returns to 0.
	/// </summary>
	void SetInstanti()
	{
		// Each lookup needs a direct child named Icons carrying an Image; otherwise the call
		// throws and the rows after it keep their old tint.
		if (SD.Inst1_FLG == 0) {

			SD.CHAR1GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR1GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}

		if (SD.Inst2_FLG == 0) {

			SD.CHAR2GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR2GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}

		if (SD.Inst3_FLG == 0) {

			SD.CHAR3GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR3GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst4_FLG == 0) {
			SD.CHAR4GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR4GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst5_FLG == 0) {

			SD.CHAR5GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR5GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst6_FLG == 0) {
	
			SD.CHAR6GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR6GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst7_FLG == 0) {
			
			SD.CHAR7GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR7GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst8_FLG == 0) {
				
			SD.CHAR8GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR8GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst9_FLG == 0) {
				
			SD.CHAR9GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR9GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst10_FLG == 0) {
				
			SD.CHAR10GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR10GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst11_FLG == 0) {
				
			SD.CHAR11GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR11GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst12_FLG == 0) {
				
			SD.CHAR12GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR12GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst13_FLG == 0) {
				
			SD.CHAR13GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR13GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst14_FLG == 0) {
				
			SD.CHAR14GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR14GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst15_FLG == 0) {
				
			SD.CHAR15GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR15GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		// Second group, rows 17 to 26, same rule; no 16th row.
		if (SD.Inst17_FLG == 0) {
				
			SD.CHAR17GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR17GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst18_FLG == 0) {
			
			SD.CHAR18GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR18GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst19_FLG == 0) {
				
			SD.CHAR19GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR19GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst20_FLG == 0) {
				
			SD.CHAR20GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR20GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst21_FLG == 0) {
				
			SD.CHAR21GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR21GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst22_FLG == 0) {
				
			SD.CHAR22GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR22GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst23_FLG == 0) {
				
			SD.CHAR23GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR23GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst24_FLG == 0) {
				
			SD.CHAR24GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR24GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst25_FLG == 0) {
				
			SD.CHAR25GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR25GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst26_FLG == 0) {
			
			SD.CHAR26GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR26GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		// Rows 28 to 32 are tinted by their flags alone, whatever PL_RC is and whether SetRms has
		// computed their caps yet.
		if (SD.Inst28_FLG == 0) {
				
			SD.CHAR28GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR28GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst29_FLG == 0) {
				
			SD.CHAR29GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR29GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst30_FLG == 0) {
				
			SD.CHAR30GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR30GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
		if (SD.Inst31_FLG == 0) {
				
			SD.CHAR31GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR31GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}

		if (SD.Inst32_FLG == 0) {
				
			SD.CHAR32GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.black;
		} else {
			SD.CHAR32GO.transform.FindChild ("Icons").gameObject.GetComponent<Image> ().color = Color.white;
		}
	}

	/// <summary>
	/// Activates SD.CHAR1GO when PL_RC is above 5. It only ever switches the row on, never off.
	/// </summary>
	void Kaihoucheck()
	{
		if (GSD.PL_RC > 5) {
			SD.CHAR1GO.SetActive (true);

		}

	}

	/// <summary>
	/// Sets each row's SD.HCHARnGO from GSD.PL_RC: inactive once PL_RC reaches the row's threshold,
	/// active below it. Thresholds rise by 1 for rows 6 to 15 (1 to 10), then 15, 20, 25, 30, 40,
	/// 50, 60, 70, 80, 100 for rows 17 to 26 and 150, 200, 300, 500, 800 for rows 28 to 32. Both
	/// branches set the state on every call, so the result depends only on the current PL_RC.
	/// Example: PL_RC 45 leaves HCHAR6 to HCHAR21 inactive and HCHAR22 onward active.
	/// </summary>
	public void CharEnabledCheckFunc()
	{
		// Thresholds are inclusive: PL_RC of exactly 1 already deactivates HCHAR6. At PL_RC 0
		// every HCHAR handled here is active.
		if (GSD.PL_RC >= 1) {

			SD.HCHAR6GO.SetActive (false);

		} else {
			SD.HCHAR6GO.SetActive (true);

		}
		if (GSD.PL_RC >= 2) {

			SD.HCHAR7GO.SetActive (false);

		} else {
			SD.HCHAR7GO.SetActive (true);

		}

		if (GSD.PL_RC >= 3) {
			
			SD.HCHAR8GO.SetActive (false);

		} else {
			SD.HCHAR8GO.SetActive (true);

		}
		if (GSD.PL_RC >= 4) {
			
			SD.HCHAR9GO.SetActive (false);

		} else {
			SD.HCHAR9GO.SetActive (true);

		}
		if (GSD.PL_RC >= 5) {
			
			SD.HCHAR10GO.SetActive (false);

		} else {
			SD.HCHAR10GO.SetActive (true);

		}
		if (GSD.PL_RC >= 6) {
			
			SD.HCHAR11GO.SetActive (false);

		} else {
			SD.HCHAR11GO.SetActive (true);

		}
		if (GSD.PL_RC >= 7) {
			
			SD.HCHAR12GO.SetActive (false);

		} else {
			SD.HCHAR12GO.SetActive (true);

		}
		if (GSD.PL_RC >= 8) {
			
			SD.HCHAR13GO.SetActive (false);

		} else {
			SD.HCHAR13GO.SetActive (true);

		}
		if (GSD.PL_RC >= 9) {
			
			SD.HCHAR14GO.SetActive (false);

		} else {
			SD.HCHAR14GO.SetActive (true);

		}
		// Row 15 at 10 ends the step-of-one run, so for PL_RC 10 to 14 HCHAR17 stays active.
		if (GSD.PL_RC >= 10) {
			
			SD.HCHAR15GO.SetActive (false);

		} else {
			SD.HCHAR15GO.SetActive (true);

		}
		// From row 17 the thresholds grow in steps of 5 up to 30 for row 20.
		if (GSD.PL_RC >= 15) {
			
			SD.HCHAR17GO.SetActive (false);

		} else {
			SD.HCHAR17GO.SetActive (true);

		}
		if (GSD.PL_RC >= 20) {
			
			SD.HCHAR18GO.SetActive (false);

		} else {
			SD.HCHAR18GO.SetActive (true);

		}
		if (GSD.PL_RC >= 25) {
			
			SD.HCHAR19GO.SetActive (false);

		} else {
			SD.HCHAR19GO.SetActive (true);

		}
		if (GSD.PL_RC >= 30) {
			
			SD.HCHAR20GO.SetActive (false);

		} else {
			SD.HCHAR20GO.SetActive (true);

		}
		// The step widens to 10 from row 21 (40) through row 25 (80).
		if (GSD.PL_RC >= 40) {
			
			SD.HCHAR21GO.SetActive (false);

		} else {
			SD.HCHAR21GO.SetActive (true);
		}
		if (GSD.PL_RC >= 50) {
			
			SD.HCHAR22GO.SetActive (false);

		} else {
			SD.HCHAR22GO.SetActive (true);

		}
		if (GSD.PL_RC >= 60) {
			
			SD.HCHAR23GO.SetActive (false);

		} else {
			SD.HCHAR23GO.SetActive (true);

		}
		if (GSD.PL_RC >= 70) {
			
			SD.HCHAR24GO.SetActive (false);

		} else {
			SD.HCHAR24GO.SetActive (true);

		}
		if (GSD.PL_RC >= 80) {
			
			SD.HCHAR25GO.SetActive (false);

		} else {
			SD.HCHAR25GO.SetActive (true);

		}
		// Row 26 at 100 is twenty above row 25.
		if (GSD.PL_RC >= 100) {
			
			SD.HCHAR26GO.SetActive (false);

		} else {
			SD.HCHAR26GO.SetActive (true);

		}
		// Rows 28 to 32 use 150, 200, 300, 500 and 800. Their SetRms caps already follow PL_RC
		// from 120, so for PL_RC 120 to 149 row 28 shows a cap of 31 to 60 while HCHAR28 is still
		// active.
		if (GSD.PL_RC >= 150) {
			
			SD.HCHAR28GO.SetActive (false);

		} else {
			SD.HCHAR28GO.SetActive (true);

		}
		if (GSD.PL_RC >= 200) {
			
			SD.HCHAR29GO.SetActive (false);

		} else {
			SD.HCHAR29GO.SetActive (true);

		}
		if (GSD.PL_RC >= 300) {
			
			SD.HCHAR30GO.SetActive (false);

		} else {
			SD.HCHAR30GO.SetActive (true);

		}
		if (GSD.PL_RC >= 500) {
			
			SD.HCHAR31GO.SetActive (false);

		} else {
			SD.HCHAR31GO.SetActive (true);

		}
		// 800 is the last threshold; from there on every HCHAR object handled here is inactive.
		if (GSD.PL_RC >= 800) {
			
			SD.HCHAR32GO.SetActive (false);

		} else {
			SD.HCHAR32GO.SetActive (true);

		}
	}


}
