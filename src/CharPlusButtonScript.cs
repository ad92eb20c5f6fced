/*
 * Handles the plus and minus buttons of one character row. The button's parent name picks one of
 * the MOB cases, and that case steps the row's level in LVD up or down as many as NO times. After
 * every step it rewrites the row's Text labels. CharAdds charges GSD.GOLD_GL the MobTable price
 * for the current level before each step and stops at the first refused step. CharMinus lowers the
 * level and leaves gold as it is. Both methods finish by calling GrayOut.CharGrayOut and then SD
 * save calls; in CharAdds, which saves run depends on NO and on whether the last pass succeeded.
 */
using UnityEngine;
using UnityEngine.UI;	//UI用

/// <summary>
/// A MonoBehaviour, so it sits on a GameObject. Both handlers read gameObject.transform.parent, so
/// the script must be on a child of the row whose name selects the case.
/// </summary>
public class CharPlusButtonScript : MonoBehaviour {
	/// <summary>
	/// The number of level steps one call tries. Zero or a negative value runs no pass of any loop,
	/// so only the gray-out and saves happen. In CharAdds, the values 1, 10 and 100 also decide
	/// which saves run at the end. Any other count, such as 5, raises levels without a save from
	/// this method.
	/// </summary>
	public int NO;

	/// <summary>
	/// Raises the level of the row named by this button's parent, up to NO times. Each pass reads
	/// the price for the current level and checks it against gold and the level cap. It then raises
	/// the level, subtracts the price and refreshes the row. Because the method is public, void and
	/// takes no arguments, it can be bound as a UnityEvent handler.
	/// </summary>
	public void CharAdds () {
		GameObject moblistgameObject;			//OBJオブジェクト
		GameObject tempg;						//オブジェクト一時保管
		// This local is reused for the POPVALUE, Hysk and Gysk labels in turn. Its name does not
		// hide the type inside GetComponent<Text>(), because a type argument is looked up among
		// types only.
		UnityEngine.UI.Text Text;		//テキスト
		
		string MOBno = string.Empty;				//枠ＮＯ
		// The level reached by the step just taken. Every label written after the step is indexed
		// by this value or by the one after it.
		int nextlv = 0;
		float popPP = 0f;       //MOB1PP
		// The price read from the row's MobTable price array at the current level. It is decimal
		// and is both compared with and subtracted from GSD.GOLD_GL.
		decimal mobattackforshot;
		// Each successful pass sets this to true and a refusal sets it to false, so at the end it
		// reflects only the final pass. Two purchases followed by a refusal leave it false.
		bool costMobcol1 = false;

		// The parent's name is the key for the switch. A name that matches no case skips all
		// leveling but still reaches CharGrayOut and the NO-based saves at the end.
		MOBno = gameObject.transform.parent.name.ToString ();

		// Every case has the same shape and differs only in which LVD level, MobTable price array,
		// level cap and MOB arrays it uses. Only the MOB1 case applies the extra MI interval
		// deductions, and only MOB1 skips relabeling the PlusButton.
		switch (MOBno) {
		case "MOB1":

			// Runs up to NO passes. The break in the else branch leaves only this loop; the case's
			// own break further down then leaves the switch.
			for (int i = 0; i < NO; i++) {
				// The price is read before the level changes. A pass at level 3 charges
				// Tb_Mob1[3], and after the increment the row shows Tb_Mob1[4], the price of the
				// next step.
				mobattackforshot = MobTable.Tb_Mob1 [LVD.Ch_LvMob1];
				// Three tests, all required. A price entry of -1 is refused at once. The price
				// must not exceed current gold; an equal amount is allowed and leaves 0. The level
				// must be below MobTable.Rm_Mob1, so Rm_Mob1 itself is the highest level
				// reachable.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob1 < MobTable.Rm_Mob1) {
					// The row is looked up again on each pass by the same name as the parent.
					// GameObject.Find returns only active objects and gives null when nothing
					// matches; in that case the next transform access throws.
					moblistgameObject = GameObject.Find (MOBno);
					// The level changes before any label is written, so every index below uses the
					// new level.
					LVD.Ch_LvMob1++;
					nextlv = LVD.Ch_LvMob1;
					
					// GoldValue2 is searched under GoldValue, not under the row, so it must be a
					// child of GoldValue. Both labels show the same price in N0 format, for
					// example 12345 as "12,345" under an English culture.
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob1[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob1[nextlv].ToString ("N0");
					
					// LvValue reads "level / cap". At level 7 with a Rm_Mob1 of 50 it shows "7 /
					// 50". LvValue2 is likewise found under LvValue.
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob1.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob1.ToString ();
					
					// Gold is charged only after the gate has passed, so the balance cannot go
					// below zero here. With 800 gold and a price of 800 the result is exactly 0,
					// and the next pass is refused unless its price is 0.
					GSD.GOLD_GL -= mobattackforshot;
					
					// The HP and GOLD detail labels show the MOB1 arrays at the new level, indexed
					// by the level value directly.
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB1HP[LVD.Ch_LvMob1].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB1GOLD[LVD.Ch_LvMob1].ToString ("N0");
					
					// Called once per successful pass, so a 10-step call that fully succeeds calls
					// SD.BuyAudio.Play() ten times in the same call.
					SD.BuyAudio.Play ();
					costMobcol1 = true;				//ＭＯＢ１保存は"１回毎"
					
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					// The interval is MOB1PP minus 0.1 for each level. With a hypothetical MOB1PP
					// of 3.0 at level 12, 3.0 - 1.2 = 1.8. The float.Parse round trip turns the
					// level "12" into 12f.
					popPP = MOB.MOB1PP - (float.Parse (LVD.Ch_LvMob1.ToString ()) * 0.1f);								//次のレベルの攻撃力＝次の攻撃スピードで作用
					// Floor: if MOB1RPP were 2.0, level 12 would give 1.8 and be raised to 2.0.
					// From level 10 on (3.0 - 1.0 = 2.0), every level shows the floor.
					if (popPP < MOB.MOB1RPP) {
						popPP = MOB.MOB1RPP;
					}
					// The four MI-based deductions are applied after the floor, so the shown value
					// can drop below MOB1RPP. With all four active, a floor of 2.0 becomes 2.0 -
					// 0.2 - 0.1 - 0.2 - 0.1 = 1.4.
					if (MI.MOB31_RItemLv >= 5) {		//黒アゲハ効果
						popPP = popPP - 0.2f;
					}
					if (MI.MOB31_R5DXF == 1) {		//蒼黒アゲハ効果
						popPP = popPP - 0.1f;	
					}
					if (MI.MOB31_R5DXF2 == 1) {		//赤黒アゲハ効果
						popPP = popPP - 0.2f;	
					}
					if (MI.MOB31_R5DXF3 == 1) {		//翠黒アゲハ効果
						popPP = popPP - 0.1f;	
					}
					// F1 keeps one decimal place and the appended s follows it, so 1.4 appears as
					// "1.4s". The value is not stored anywhere except this label.
					Text.text = popPP.ToString ("F1") + "s";
					
					
					// Hysk and Gysk show the step from the new level to the one after it. At level
					// 4 they read HP[5] - HP[4] and GOLD[5] - GOLD[4]. The arrays therefore need
					// an entry at nextlv + 1, which at the cap is index Rm_Mob1 + 1.
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();		//マイナスではなく次のヒットポイントを見積もる 
					Text.text = (MOB.MOB1HP [nextlv+1] - MOB.MOB1HP [nextlv] ).ToString ("N0");
					
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();		//マイナスではなく次のゴールドを見積もる
					// Gysk uses the same pair of levels as Hysk. With MOB1GOLD entries of 45 and
					// 60 at levels 4 and 5, a step to level 4 shows "15".
					Text.text = (MOB.MOB1GOLD [nextlv+1] - MOB.MOB1GOLD [nextlv] ).ToString ("N0");
					
				} else {
					// A refused pass calls the cancel sound and ends the loop, so no later pass is
					// tried. With NO of 10 and gold for three steps, three levels are bought and
					// one cancel sound is called.
					SD.CanselAudio.Play();
					costMobcol1 = false;
					// Leaves the for loop only; the switch is left by the case's break below.
					break;
				}
			}
			// Leaves the switch for the gray-out and save steps shared by every case.
			break;

		// Same flow as MOB1, without the MI deductions, plus a relabel of the PlusButton on each
		// successful step.
		case "MOB2":

			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob2 [LVD.Ch_LvMob2];
				// With 1,000 gold, a price of 400 at level 2 and 700 at level 3, NO of 10 buys one
				// level. After paying, 1,000 - 400 = 600 is less than 700, so the second pass is
				// refused.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob2 < MobTable.Rm_Mob2) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob2++;
					nextlv = LVD.Ch_LvMob2;
					
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob2[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob2[nextlv].ToString ("N0");
					
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob2.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob2.ToString ();
					
					// Deducted inside the loop, so the gold test on the next pass already sees the
					// lower balance.
					GSD.GOLD_GL -= mobattackforshot;
					
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB2HP[LVD.Ch_LvMob2].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB2GOLD[LVD.Ch_LvMob2].ToString ("N0");
					
					SD.BuyAudio.Play ();
					costMobcol1 = true;				//ＭＯＢ１保存は"１回毎"
					
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					// A straight drop of 0.1 per level from MOB2PP, recalculated from the stored
					// level rather than from the previous label text.
					popPP = MOB.MOB2PP - (float.Parse (LVD.Ch_LvMob2.ToString ()) * 0.1f);								//次のレベルの攻撃力＝次の攻撃スピードで作用
					// The clamp works from below only. MOB2 has no extra deductions, so MOB2RPP is
					// the lowest interval this row can show.
					if (popPP < MOB.MOB2RPP) {
						popPP = MOB.MOB2RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					
					// PlusButton is a direct child of the row, and its label child is named "Text
					// 1" with a space. Every successful step writes the same string again.
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";		//初めてヒットしたらAddからLvUpに文字替え
					
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();		//マイナスではなく次のヒットポイントを見積もる 
					// With MOB2HP[5] of 900 and MOB2HP[6] of 1,150, a step to level 5 makes Hysk
					// show "250".
					Text.text = (MOB.MOB2HP[nextlv+1] - MOB.MOB2HP [nextlv] ).ToString ("N0");
					
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();		//マイナスではなく次のゴールドを見積もる
					Text.text = (MOB.MOB2GOLD [nextlv+1] - MOB.MOB2GOLD [nextlv] ).ToString ("N0");
				} else {
					// The refusal covers all three tests together; the sound does not reveal which
					// test failed.
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB3":
			for (int i = 0; i < NO; i++) {
				// If LVD.Ch_LvMob3 is 0, the first pass reads Tb_Mob3[0] and ends at level 1, the
				// lowest level CharMinus ever leaves.
				mobattackforshot = MobTable.Tb_Mob3 [LVD.Ch_LvMob3];
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob3 < MobTable.Rm_Mob3) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob3++;
					nextlv = LVD.Ch_LvMob3;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob3[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob3[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob3.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob3.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB3HP[LVD.Ch_LvMob3].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB3GOLD[LVD.Ch_LvMob3].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					// With a hypothetical MOB3PP of 2.5 and MOB3RPP of 1.0, level 15 gives 2.5 -
					// 1.5 = 1.0, and every level above 15 is held at that floor.
					popPP = MOB.MOB3PP - (float.Parse (LVD.Ch_LvMob3.ToString ()) * 0.1f);
					if (popPP < MOB.MOB3RPP) {
						popPP = MOB.MOB3RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB3HP [nextlv+1] - MOB.MOB3HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB3GOLD [nextlv+1] - MOB.MOB3GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB4":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob4 [LVD.Ch_LvMob4];
				// The cap test uses the level before the step. At level 49 with a Rm_Mob4 of 50,
				// one more step is allowed and ends at 50. At 50 the gate refuses, however much
				// gold there is.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob4 < MobTable.Rm_Mob4) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob4++;
					nextlv = LVD.Ch_LvMob4;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob4[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob4[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob4.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob4.ToString ();
					// Gold drops by the price read at the old level. For example, 2,000 gold and a
					// Tb_Mob4[6] of 1,500 leave 500 after the step from level 6 to 7.
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB4HP[LVD.Ch_LvMob4].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB4GOLD[LVD.Ch_LvMob4].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB4PP - (float.Parse (LVD.Ch_LvMob4.ToString ()) * 0.1f);
					if (popPP < MOB.MOB4RPP) {
						popPP = MOB.MOB4RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB4HP [nextlv+1] - MOB.MOB4HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB4GOLD [nextlv+1] - MOB.MOB4GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB5":
			for (int i = 0; i < NO; i++) {
				// A Tb_Mob5 entry of -1 blocks the step at that level regardless of gold, because
				// the first test fails before gold is compared.
				mobattackforshot = MobTable.Tb_Mob5 [LVD.Ch_LvMob5];
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob5 < MobTable.Rm_Mob5) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob5++;
					nextlv = LVD.Ch_LvMob5;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob5[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob5[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob5.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob5.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB5HP[LVD.Ch_LvMob5].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB5GOLD[LVD.Ch_LvMob5].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB5PP - (float.Parse (LVD.Ch_LvMob5.ToString ()) * 0.1f);
					if (popPP < MOB.MOB5RPP) {
						popPP = MOB.MOB5RPP;
					}
					// The label shows one decimal place. The interval exists only in this label
					// and in the local popPP.
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB5HP [nextlv+1] - MOB.MOB5HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB5GOLD [nextlv+1] - MOB.MOB5GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB6":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob6 [LVD.Ch_LvMob6];
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob6 < MobTable.Rm_Mob6) {
					// Find runs again on every pass even though MOBno does not change, so a
					// 100-step call can look up the row up to 100 times.
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob6++;
					nextlv = LVD.Ch_LvMob6;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob6[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob6[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob6.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob6.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB6HP[LVD.Ch_LvMob6].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB6GOLD[LVD.Ch_LvMob6].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB6PP - (float.Parse (LVD.Ch_LvMob6.ToString ()) * 0.1f);
					if (popPP < MOB.MOB6RPP) {
						popPP = MOB.MOB6RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					// Example: with MOB6HP[8] of 2,000 and MOB6HP[9] of 2,600, a step to level 8
					// makes Hysk read "600".
					Text.text = (MOB.MOB6HP [nextlv+1] - MOB.MOB6HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB6GOLD [nextlv+1] - MOB.MOB6GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB7":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob7 [LVD.Ch_LvMob7];
				// When gold equals the price exactly, the step is allowed because the test is <=,
				// and gold then becomes 0.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob7 < MobTable.Rm_Mob7) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob7++;
					nextlv = LVD.Ch_LvMob7;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob7[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob7[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob7.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob7.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB7HP[LVD.Ch_LvMob7].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB7GOLD[LVD.Ch_LvMob7].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB7PP - (float.Parse (LVD.Ch_LvMob7.ToString ()) * 0.1f);
					if (popPP < MOB.MOB7RPP) {
						popPP = MOB.MOB7RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					// The label is set only on a successful pass. After a refused first pass it
					// keeps whatever text it already had.
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB7HP [nextlv+1] - MOB.MOB7HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB7GOLD [nextlv+1] - MOB.MOB7GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB8":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob8 [LVD.Ch_LvMob8];
				// With NO of 100 and the level three below Rm_Mob8, at most three steps succeed.
				// The fourth pass fails the cap test, calls the cancel sound and ends the loop.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob8 < MobTable.Rm_Mob8) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob8++;
					nextlv = LVD.Ch_LvMob8;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob8[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob8[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob8.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob8.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					// The HP and GOLD details are indexed by the stored level right after the
					// increment, which equals nextlv.
					tempg.GetComponent<Text>().text = MOB.MOB8HP[LVD.Ch_LvMob8].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB8GOLD[LVD.Ch_LvMob8].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB8PP - (float.Parse (LVD.Ch_LvMob8.ToString ()) * 0.1f);
					if (popPP < MOB.MOB8RPP) {
						popPP = MOB.MOB8RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB8HP [nextlv+1] - MOB.MOB8HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB8GOLD [nextlv+1] - MOB.MOB8GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB9":
			for (int i = 0; i < NO; i++) {
				// Tb_Mob9 needs an entry for every level up to and including Rm_Mob9, because the
				// price is read before the cap test runs.
				mobattackforshot = MobTable.Tb_Mob9 [LVD.Ch_LvMob9];
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob9 < MobTable.Rm_Mob9) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob9++;
					nextlv = LVD.Ch_LvMob9;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob9[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob9[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob9.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob9.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB9HP[LVD.Ch_LvMob9].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB9GOLD[LVD.Ch_LvMob9].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					// At level 20 the subtraction is 20 × 0.1 = 2.0 from MOB9PP, before the
					// MOB9RPP floor is checked.
					popPP = MOB.MOB9PP - (float.Parse (LVD.Ch_LvMob9.ToString ()) * 0.1f);
					if (popPP < MOB.MOB9RPP) {
						popPP = MOB.MOB9RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB9HP [nextlv+1] - MOB.MOB9HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB9GOLD [nextlv+1] - MOB.MOB9GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB10":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob10 [LVD.Ch_LvMob10];
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob10 < MobTable.Rm_Mob10) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob10++;
					// nextlv holds the new level, so the label lines below index by it without
					// reading LVD again.
					nextlv = LVD.Ch_LvMob10;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob10[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob10[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob10.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob10.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB10HP[LVD.Ch_LvMob10].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB10GOLD[LVD.Ch_LvMob10].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB10PP - (float.Parse (LVD.Ch_LvMob10.ToString ()) * 0.1f);
					if (popPP < MOB.MOB10RPP) {
						popPP = MOB.MOB10RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					// This difference reads one entry past the new level. A step that lands on the
					// cap therefore needs MOB10HP and MOB10GOLD to hold at least Rm_Mob10 + 2
					// entries.
					Text.text = (MOB.MOB10HP [nextlv+1] - MOB.MOB10HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB10GOLD [nextlv+1] - MOB.MOB10GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB11":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob11 [LVD.Ch_LvMob11];
				// Buying stops at the first failure even when NO is large. With NO of 10 and gold
				// for two steps, exactly two levels are bought and one cancel sound is called.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob11 < MobTable.Rm_Mob11) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob11++;
					nextlv = LVD.Ch_LvMob11;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob11[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob11[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob11.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob11.ToString ();
					// Gold is reduced before the loop test runs again, so each pass pays from what
					// the earlier passes left.
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB11HP[LVD.Ch_LvMob11].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB11GOLD[LVD.Ch_LvMob11].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB11PP - (float.Parse (LVD.Ch_LvMob11.ToString ()) * 0.1f);
					if (popPP < MOB.MOB11RPP) {
						popPP = MOB.MOB11RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB11HP [nextlv+1] - MOB.MOB11HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB11GOLD [nextlv+1] - MOB.MOB11GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB12":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob12 [LVD.Ch_LvMob12];
				// All three tests are checked again on each pass against values the previous pass
				// changed, namely the level and gold.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob12 < MobTable.Rm_Mob12) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob12++;
					nextlv = LVD.Ch_LvMob12;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob12[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob12[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob12.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob12.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB12HP[LVD.Ch_LvMob12].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB12GOLD[LVD.Ch_LvMob12].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB12PP - (float.Parse (LVD.Ch_LvMob12.ToString ()) * 0.1f);
					if (popPP < MOB.MOB12RPP) {
						popPP = MOB.MOB12RPP;
					}
					// Example: a MOB12PP of 4.0 at level 7 gives 4.0 - 0.7 = 3.3, shown as "3.3s"
					// when MOB12RPP is lower than that.
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB12HP [nextlv+1] - MOB.MOB12HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB12GOLD [nextlv+1] - MOB.MOB12GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB13":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob13 [LVD.Ch_LvMob13];
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob13 < MobTable.Rm_Mob13) {
					// The row is located by searching the scene for the name, not by walking up
					// from this button's parent transform, though both use the same name string.
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob13++;
					nextlv = LVD.Ch_LvMob13;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob13[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob13[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob13.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob13.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB13HP[LVD.Ch_LvMob13].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB13GOLD[LVD.Ch_LvMob13].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB13PP - (float.Parse (LVD.Ch_LvMob13.ToString ()) * 0.1f);
					if (popPP < MOB.MOB13RPP) {
						popPP = MOB.MOB13RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					// This shows the HP gained by the next step, not the total HP. At new level 1
					// it reads MOB13HP[2] - MOB13HP[1].
					Text.text = (MOB.MOB13HP [nextlv+1] - MOB.MOB13HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB13GOLD [nextlv+1] - MOB.MOB13GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB14":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob14 [LVD.Ch_LvMob14];
				// If the previous pass bought the last level below Rm_Mob14, this pass fails the
				// cap test and ends the loop with a cancel sound.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob14 < MobTable.Rm_Mob14) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob14++;
					nextlv = LVD.Ch_LvMob14;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob14[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob14[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob14.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob14.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					// DetailsValue_HP shows the full HP at the new level in N0 format, for example
					// 15000 as "15,000".
					tempg.GetComponent<Text>().text = MOB.MOB14HP[LVD.Ch_LvMob14].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB14GOLD[LVD.Ch_LvMob14].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB14PP - (float.Parse (LVD.Ch_LvMob14.ToString ()) * 0.1f);
					if (popPP < MOB.MOB14RPP) {
						popPP = MOB.MOB14RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB14HP [nextlv+1] - MOB.MOB14HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB14GOLD [nextlv+1] - MOB.MOB14GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB15":
			for (int i = 0; i < NO; i++) {
				// LVD.Ch_LvMob15 is the only level field this case reads and writes; no other case
				// in this method touches it.
				mobattackforshot = MobTable.Tb_Mob15 [LVD.Ch_LvMob15];
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob15 < MobTable.Rm_Mob15) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob15++;
					nextlv = LVD.Ch_LvMob15;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob15[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob15[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob15.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob15.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB15HP[LVD.Ch_LvMob15].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB15GOLD[LVD.Ch_LvMob15].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					// Because the interval falls by 0.1 per level, the shown value changes by at
					// most 0.1 per step, and by nothing once the floor is reached.
					popPP = MOB.MOB15PP - (float.Parse (LVD.Ch_LvMob15.ToString ()) * 0.1f);
					if (popPP < MOB.MOB15RPP) {
						popPP = MOB.MOB15RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB15HP [nextlv+1] - MOB.MOB15HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB15GOLD [nextlv+1] - MOB.MOB15GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB17":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob17 [LVD.Ch_LvMob17];
				// The level, price table and cap all come from the 17 set. Using a field from
				// another set here would charge or display the wrong row.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob17 < MobTable.Rm_Mob17) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob17++;
					nextlv = LVD.Ch_LvMob17;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob17[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob17[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob17.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob17.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					// Both detail labels are rewritten on every pass, so after a 10-step call they
					// show the last level reached.
					tempg.GetComponent<Text>().text = MOB.MOB17HP[LVD.Ch_LvMob17].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB17GOLD[LVD.Ch_LvMob17].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB17PP - (float.Parse (LVD.Ch_LvMob17.ToString ()) * 0.1f);
					if (popPP < MOB.MOB17RPP) {
						popPP = MOB.MOB17RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB17HP [nextlv+1] - MOB.MOB17HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB17GOLD [nextlv+1] - MOB.MOB17GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB18":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob18 [LVD.Ch_LvMob18];
				// A level of exactly Rm_Mob18 - 1 passes the cap test. The step then makes LvValue
				// show the cap on both sides, for example "30 / 30" when the cap is 30.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob18 < MobTable.Rm_Mob18) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob18++;
					nextlv = LVD.Ch_LvMob18;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob18[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob18[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob18.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob18.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB18HP[LVD.Ch_LvMob18].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB18GOLD[LVD.Ch_LvMob18].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					// Worked case: MOB18PP 3.0 and MOB18RPP 0.5. Level 25 gives 0.5, and level 30
					// gives 0.0 before the floor lifts it back to 0.5.
					popPP = MOB.MOB18PP - (float.Parse (LVD.Ch_LvMob18.ToString ()) * 0.1f);
					if (popPP < MOB.MOB18RPP) {
						popPP = MOB.MOB18RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB18HP [nextlv+1] - MOB.MOB18HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB18GOLD [nextlv+1] - MOB.MOB18GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB19":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob19 [LVD.Ch_LvMob19];
				// A price of -1 is never charged, because the gate sends it to the else branch
				// first.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob19 < MobTable.Rm_Mob19) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob19++;
					nextlv = LVD.Ch_LvMob19;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob19[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob19[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob19.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob19.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB19HP[LVD.Ch_LvMob19].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB19GOLD[LVD.Ch_LvMob19].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB19PP - (float.Parse (LVD.Ch_LvMob19.ToString ()) * 0.1f);
					if (popPP < MOB.MOB19RPP) {
						popPP = MOB.MOB19RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					// Every case from MOB2 on uses the same child path, PlusButton then "Text 1",
					// so each of these rows needs that exact child name.
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB19HP [nextlv+1] - MOB.MOB19HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB19GOLD [nextlv+1] - MOB.MOB19GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB20":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob20 [LVD.Ch_LvMob20];
				// With GSD.GOLD_GL at 0, only a price of 0 can pass, since 0 <= 0 holds.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob20 < MobTable.Rm_Mob20) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob20++;
					nextlv = LVD.Ch_LvMob20;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob20[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob20[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob20.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob20.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB20HP[LVD.Ch_LvMob20].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB20GOLD[LVD.Ch_LvMob20].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					// At level 5 with a MOB20PP of 2.0, the interval is 2.0 - 0.5 = 1.5, unless
					// MOB20RPP is higher.
					popPP = MOB.MOB20PP - (float.Parse (LVD.Ch_LvMob20.ToString ()) * 0.1f);
					if (popPP < MOB.MOB20RPP) {
						popPP = MOB.MOB20RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB20HP [nextlv+1] - MOB.MOB20HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB20GOLD [nextlv+1] - MOB.MOB20GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB21":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob21 [LVD.Ch_LvMob21];
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob21 < MobTable.Rm_Mob21) {
					// Each successful pass runs this Find and eleven child lookups, and a 100-step
					// call can repeat them up to 100 times.
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob21++;
					nextlv = LVD.Ch_LvMob21;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob21[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob21[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob21.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob21.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB21HP[LVD.Ch_LvMob21].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB21GOLD[LVD.Ch_LvMob21].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB21PP - (float.Parse (LVD.Ch_LvMob21.ToString ()) * 0.1f);
					if (popPP < MOB.MOB21RPP) {
						popPP = MOB.MOB21RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					// If MOB21HP[10] and MOB21HP[11] are 5,000 and 5,750, a step to level 10 makes
					// Hysk show "750".
					Text.text = (MOB.MOB21HP [nextlv+1] - MOB.MOB21HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB21GOLD [nextlv+1] - MOB.MOB21GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB22":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob22 [LVD.Ch_LvMob22];
				// The level passes the cap test while it is below Rm_Mob22. Rm_Mob22 is also the
				// number shown after the slash in LvValue.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob22 < MobTable.Rm_Mob22) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob22++;
					nextlv = LVD.Ch_LvMob22;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob22[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob22[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob22.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob22.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB22HP[LVD.Ch_LvMob22].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					// The gold detail comes from the per-level MOB22GOLD array. It is separate
					// from the GoldValue price above it, which comes from MobTable.Tb_Mob22.
					tempg.GetComponent<Text>().text = MOB.MOB22GOLD[LVD.Ch_LvMob22].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB22PP - (float.Parse (LVD.Ch_LvMob22.ToString ()) * 0.1f);
					if (popPP < MOB.MOB22RPP) {
						popPP = MOB.MOB22RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB22HP [nextlv+1] - MOB.MOB22HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB22GOLD [nextlv+1] - MOB.MOB22GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB23":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob23 [LVD.Ch_LvMob23];
				// A refused pass after successful ones leaves costMobcol1 false, so only the NO of
				// 10 or 100 block at the end can still save.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob23 < MobTable.Rm_Mob23) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob23++;
					nextlv = LVD.Ch_LvMob23;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob23[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob23[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob23.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob23.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB23HP[LVD.Ch_LvMob23].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB23GOLD[LVD.Ch_LvMob23].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB23PP - (float.Parse (LVD.Ch_LvMob23.ToString ()) * 0.1f);
					if (popPP < MOB.MOB23RPP) {
						popPP = MOB.MOB23RPP;
					}
					// F1 plus the s suffix, so an interval of 0.8 shows "0.8s".
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB23HP [nextlv+1] - MOB.MOB23HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB23GOLD [nextlv+1] - MOB.MOB23GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB24":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob24 [LVD.Ch_LvMob24];
				// With NO of 1 this loop runs a single pass. Either one level is bought with a
				// call to the buy sound, or nothing changes and the cancel sound is called.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob24 < MobTable.Rm_Mob24) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob24++;
					nextlv = LVD.Ch_LvMob24;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob24[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob24[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob24.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob24.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB24HP[LVD.Ch_LvMob24].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB24GOLD[LVD.Ch_LvMob24].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB24PP - (float.Parse (LVD.Ch_LvMob24.ToString ()) * 0.1f);
					if (popPP < MOB.MOB24RPP) {
						popPP = MOB.MOB24RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					// No sign check is made. Whatever MOB24HP[nextlv+1] - MOB24HP[nextlv] gives is
					// printed in N0 format.
					Text.text = (MOB.MOB24HP [nextlv+1] - MOB.MOB24HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB24GOLD [nextlv+1] - MOB.MOB24GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB25":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob25 [LVD.Ch_LvMob25];
				// Starting at level 10 with a Rm_Mob25 of 12 and NO of 10, passes one and two buy
				// levels 11 and 12, and pass three fails the cap test.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob25 < MobTable.Rm_Mob25) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob25++;
					nextlv = LVD.Ch_LvMob25;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob25[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob25[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob25.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob25.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB25HP[LVD.Ch_LvMob25].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB25GOLD[LVD.Ch_LvMob25].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB25PP - (float.Parse (LVD.Ch_LvMob25.ToString ()) * 0.1f);
					if (popPP < MOB.MOB25RPP) {
						// The value starts at MOB25PP and loses 0.1 per level, so it reaches the
						// MOB25RPP floor at level (MOB25PP - MOB25RPP) × 10. For 2.0 and 1.5 that
						// is level 5.
						popPP = MOB.MOB25RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB25HP [nextlv+1] - MOB.MOB25HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB25GOLD [nextlv+1] - MOB.MOB25GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB26":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob26 [LVD.Ch_LvMob26];
				// Same gate as every other row. Nothing here links MOB26 to any other row's level
				// or price.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMob26 < MobTable.Rm_Mob26) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob26++;
					nextlv = LVD.Ch_LvMob26;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob26[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob26[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob26.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob26.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB26HP[LVD.Ch_LvMob26].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB26GOLD[LVD.Ch_LvMob26].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB26PP - (float.Parse (LVD.Ch_LvMob26.ToString ()) * 0.1f);
					if (popPP < MOB.MOB26RPP) {
						popPP = MOB.MOB26RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					// Later passes write the same "Lv up" string again, so the label is the same
					// after one step or many.
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB26HP [nextlv+1] - MOB.MOB26HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB26GOLD [nextlv+1] - MOB.MOB26GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB28":
			for (int i = 0; i < NO; i++) {
				// From MOB28 on, the level fields are spelled Ch_LvMOB28 and so on, with MOB in
				// capitals, while the tables keep Tb_Mob28 and Rm_Mob28.
				mobattackforshot = MobTable.Tb_Mob28 [LVD.Ch_LvMOB28];
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMOB28 < MobTable.Rm_Mob28) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMOB28++;
					nextlv = LVD.Ch_LvMOB28;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob28[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob28[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob28.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob28.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB28HP[LVD.Ch_LvMOB28].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB28GOLD[LVD.Ch_LvMOB28].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					// The float level from Ch_LvMOB28 is multiplied by 0.1f, so level 30 subtracts
					// 3.0.
					popPP = MOB.MOB28PP - (float.Parse (LVD.Ch_LvMOB28.ToString ()) * 0.1f);
					if (popPP < MOB.MOB28RPP) {
						popPP = MOB.MOB28RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB28HP [nextlv+1] - MOB.MOB28HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB28GOLD [nextlv+1] - MOB.MOB28GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB29":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob29 [LVD.Ch_LvMOB29];
				// The price comes from Tb_Mob29 indexed by Ch_LvMOB29. The two names differ only
				// in capitals, and both must refer to this row.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMOB29 < MobTable.Rm_Mob29) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMOB29++;
					nextlv = LVD.Ch_LvMOB29;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob29[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob29[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob29.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob29.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB29HP[LVD.Ch_LvMOB29].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB29GOLD[LVD.Ch_LvMOB29].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB29PP - (float.Parse (LVD.Ch_LvMOB29.ToString ()) * 0.1f);
					if (popPP < MOB.MOB29RPP) {
						popPP = MOB.MOB29RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB29HP [nextlv+1] - MOB.MOB29HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					// Gysk example: MOB29GOLD values of 120 at level 4 and 150 at level 5 give
					// "30" after a step to level 4.
					Text.text = (MOB.MOB29GOLD [nextlv+1] - MOB.MOB29GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB30":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob30 [LVD.Ch_LvMOB30];
				// When all three tests pass, the whole step is taken. There is no partial purchase
				// and no partial level.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMOB30 < MobTable.Rm_Mob30) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMOB30++;
					nextlv = LVD.Ch_LvMOB30;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob30[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob30[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob30.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob30.ToString ();
					// This is the only line in this case that changes gold; the labels above show
					// prices, not the balance.
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB30HP[LVD.Ch_LvMOB30].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB30GOLD[LVD.Ch_LvMOB30].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB30PP - (float.Parse (LVD.Ch_LvMOB30.ToString ()) * 0.1f);
					if (popPP < MOB.MOB30RPP) {
						popPP = MOB.MOB30RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB30HP [nextlv+1] - MOB.MOB30HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB30GOLD [nextlv+1] - MOB.MOB30GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB31":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob31 [LVD.Ch_LvMOB31];
				// This row's level field is Ch_LvMOB31. The MI fields read in the MOB1 case carry
				// MOB31 in their names, but this case reads none of them.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMOB31 < MobTable.Rm_Mob31) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMOB31++;
					nextlv = LVD.Ch_LvMOB31;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob31[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob31[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob31.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob31.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB31HP[LVD.Ch_LvMOB31].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB31GOLD[LVD.Ch_LvMOB31].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					// No MI deductions apply to this row's own interval. The value is MOB31PP less
					// 0.1 per level, floored at MOB31RPP.
					popPP = MOB.MOB31PP - (float.Parse (LVD.Ch_LvMOB31.ToString ()) * 0.1f);
					if (popPP < MOB.MOB31RPP) {
						popPP = MOB.MOB31RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB31HP [nextlv+1] - MOB.MOB31HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB31GOLD [nextlv+1] - MOB.MOB31GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB32":
			for (int i = 0; i < NO; i++) {
				mobattackforshot = MobTable.Tb_Mob32 [LVD.Ch_LvMOB32];
				// This is the last case in the switch. There is no default, so any other parent
				// name leaves every level unchanged.
				if (mobattackforshot != -1 && mobattackforshot <= GSD.GOLD_GL && LVD.Ch_LvMOB32 < MobTable.Rm_Mob32) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMOB32++;
					nextlv = LVD.Ch_LvMOB32;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob32[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob32[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob32.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob32.ToString ();
					GSD.GOLD_GL -= mobattackforshot;
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB32HP[LVD.Ch_LvMOB32].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB32GOLD[LVD.Ch_LvMOB32].ToString ("N0");
					SD.BuyAudio.Play ();
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB32PP - (float.Parse (LVD.Ch_LvMOB32.ToString ()) * 0.1f);
					if (popPP < MOB.MOB32RPP) {
						popPP = MOB.MOB32RPP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					tempg = moblistgameObject.transform.FindChild ("PlusButton").gameObject;
					tempg.transform.FindChild ("Text 1").GetComponent<Text> ().text = "Lv up";
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB32HP [nextlv+1] - MOB.MOB32HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB32GOLD [nextlv+1] - MOB.MOB32GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			// After this break the method continues with the code shared by all cases.
			break;
		}

		// Called after the switch whatever happened, including when no case matched or every pass
		// was refused.
		GrayOut.CharGrayOut();

		// Saves per character only when the final pass succeeded and NO is 1, 10 or 100. NO of 5
		// that buys five levels saves nothing here.
		if (costMobcol1) {
			if (NO == 1 || NO == 10 || NO == 100) {
				SD.DSAVE_CHARALL ();
			}
			costMobcol1 = false;
		}

		// Runs in addition to the block above. A fully successful 10-step call reaches
		// DSAVE_CHARALL twice and DSAVE_ALL once. A 10-step call refused on some pass still gets
		// one of each, and NO of 1 never reaches DSAVE_ALL in this method.
		if (NO == 10 || NO == 100) {
			
			SD.DSAVE_ALL ();			//タッチした回数分保存しないのは不具合がある場合があったため・・10か100の時ゴールドの保存
			SD.DSAVE_CHARALL();
		}
	}
	
	
	/// <summary>
	/// Lowers the level of the row named by the button's parent, one level per pass up to NO times,
	/// never below 1. It changes no gold and calls no sound on a successful step; only a refusal
	/// calls SD.CanselAudio. Labels refresh after each step as in CharAdds, except that Hysk and
	/// Gysk show the gain into the current level. The gray-out and both saves always run at the
	/// end.
	/// </summary>
	public void CharMinus () {
		GameObject moblistgameObject;			//OBJオブジェクト
		GameObject tempg;						//オブジェクト一時保管
		UnityEngine.UI.Text Text;		//テキスト
		
		string MOBno = string.Empty;				//枠ＮＯ
		int nextlv = 0;

		float popPP = 0f;
		bool costMobcol1 = false;
		
		// Same lookup as in CharAdds, so a plus button and a minus button under the same parent
		// select the same case.
		MOBno = gameObject.transform.parent.name.ToString ();
		
		// The cases mirror those in CharAdds, with the same set of row names and the same LVD,
		// MobTable and MOB fields.
		switch (MOBno) {
		case "MOB1":
			// Up to NO passes. With NO of 10 at level 4, passes one to three reach levels 3, 2 and
			// 1, and the fourth pass is refused.
			for (int i = 0; i < NO; i++) {
				// Level 1 is the floor. A level of 1 or less is refused, so a level of 0 or below
				// is never lowered further.
				if (LVD.Ch_LvMob1 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					// No gold comes back for the removed level; GSD.GOLD_GL is not touched
					// anywhere in this method.
					LVD.Ch_LvMob1--;
					nextlv = LVD.Ch_LvMob1;
					
					// GoldValue now shows Tb_Mob1 at the lowered level, which is the price
					// CharAdds would charge to buy that level back.
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob1[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob1[nextlv].ToString ("N0");
					
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob1.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob1.ToString ();
					
					// The HP and GOLD details follow the lowered level, so they match what
					// CharAdds showed when it last reached this level.
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB1HP[LVD.Ch_LvMob1].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB1GOLD[LVD.Ch_LvMob1].ToString ("N0");
					
					costMobcol1 = true;				//ＭＯＢ１保存は"１回毎"
					
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB1PP - (float.Parse (LVD.Ch_LvMob1.ToString ()) * 0.1f);								//次のレベルの攻撃力＝次の攻撃スピードで作用
					// Same floor as in CharAdds for the value before the MI deductions.
					if (popPP < MOB.MOB1RPP) {
						popPP = MOB.MOB1RPP;
					}
					// The cap at MOB1PP keeps the value before the deductions between MOB1RPP and
					// MOB1PP.
					if (popPP > MOB.MOB1PP) {
						popPP = MOB.MOB1PP;
					}
					// The same four MI deductions as in CharAdds, applied after both clamps, so
					// the plus and minus buttons show the same interval for the same level.
					if (MI.MOB31_RItemLv >= 5) {		//黒アゲハ効果
						popPP = popPP - 0.2f;
					}
					if (MI.MOB31_R5DXF == 1) {		//蒼黒アゲハ効果
						popPP = popPP - 0.1f;	
					}
					if (MI.MOB31_R5DXF2 == 1) {		//赤黒アゲハ効果
						popPP = popPP - 0.2f;	
					}
					if (MI.MOB31_R5DXF3 == 1) {		//翠黒アゲハ効果
						popPP = popPP - 0.1f;	
					}
					Text.text = popPP.ToString ("F1") + "s";
					// Shifting nextlv down by one makes the two differences below show the gain
					// from the level below into the current one. At level 4 they read HP[4] -
					// HP[3], whereas CharAdds at level 4 shows HP[5] - HP[4].
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();		//マイナスではなく次のヒットポイントを見積もる 
					// At level 1 this reads indexes 0 and 1, so MOB1HP and MOB1GOLD need an entry
					// at index 0.
					Text.text = (MOB.MOB1HP [nextlv+1] - MOB.MOB1HP [nextlv] ).ToString ("N0");
					
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();		//マイナスではなく次のゴールドを見積もる
					Text.text = (MOB.MOB1GOLD [nextlv+1] - MOB.MOB1GOLD [nextlv] ).ToString ("N0");

					
				} else {
					// Reached only when the level is already 1 or less. The loop ends here, and
					// the saves at the end still run.
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			// Leaves the switch for the gray-out and the two saves that always follow.
			break;

		// Like the MOB1 case, without the MI deductions and without relabeling the PlusButton.
		case "MOB2":
			for (int i = 0; i < NO; i++) {
				// Refused at level 1; a 100-step call from level 3 lowers the level twice and is
				// then refused.
				if (LVD.Ch_LvMob2 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob2--;
					nextlv = LVD.Ch_LvMob2;
					
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob2[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob2[nextlv].ToString ("N0");
					
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob2.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob2.ToString ();
					
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB2HP[LVD.Ch_LvMob2].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB2GOLD[LVD.Ch_LvMob2].ToString ("N0");
					
					costMobcol1 = true;				//ＭＯＢ１保存は"１回毎"
					
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB2PP - (float.Parse (LVD.Ch_LvMob2.ToString ()) * 0.1f);								//次のレベルの攻撃力＝次の攻撃スピードで作用
					// Floor: with a hypothetical MOB2PP of 3.0 and MOB2RPP of 2.0, lowering from
					// 11 to 10 gives 2.0 either way, and lowering to 9 gives 2.1.
					if (popPP < MOB.MOB2RPP) {
						popPP = MOB.MOB2RPP;
					}
					// The ceiling keeps the label at or under MOB2PP for any level the gate
					// leaves.
					if (popPP > MOB.MOB2PP) {
						popPP = MOB.MOB2PP;
					}
					Text.text = popPP.ToString ("F1") + "s";									//文字化する時は四捨五入された物を渡す
					
					
					// At new level 6 the differences read MOB2HP[6] - MOB2HP[5], the HP this row
					// gained when it last stepped up to 6.
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();		//マイナスではなく次のヒットポイントを見積もる 
					Text.text = (MOB.MOB2HP [nextlv+1] - MOB.MOB2HP [nextlv] ).ToString ("N0");
					
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();		//マイナスではなく次のゴールドを見積もる
					Text.text = (MOB.MOB2GOLD [nextlv+1] - MOB.MOB2GOLD [nextlv] ).ToString ("N0");

				} else {
					// Only the cancel sound marks the refusal; nothing else on the row changes.
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB3":
			for (int i = 0; i < NO; i++) {
				// Level 2 is the lowest level this pass can start from, and it ends at 1.
				if (LVD.Ch_LvMob3 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob3--;
					nextlv = LVD.Ch_LvMob3;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob3[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob3[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob3.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob3.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB3HP[LVD.Ch_LvMob3].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB3GOLD[LVD.Ch_LvMob3].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB3PP - (float.Parse (LVD.Ch_LvMob3.ToString ()) * 0.1f);
					if (popPP < MOB.MOB3RPP) {
						popPP = MOB.MOB3RPP;
					}
					if (popPP > MOB.MOB3PP) {
						popPP = MOB.MOB3PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// After a step to level 3, Hysk shows MOB3HP[3] - MOB3HP[2].
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB3HP [nextlv+1] - MOB.MOB3HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB3GOLD [nextlv+1] - MOB.MOB3GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB4":
			for (int i = 0; i < NO; i++) {
				// A refused first pass leaves every label on the row as it was, yet the saves at
				// the end still run.
				if (LVD.Ch_LvMob4 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob4--;
					nextlv = LVD.Ch_LvMob4;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob4[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob4[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob4.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob4.ToString ();
					// The HP shown is MOB4HP at the lowered level, for example MOB4HP[4] after a
					// step from 5.
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB4HP[LVD.Ch_LvMob4].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB4GOLD[LVD.Ch_LvMob4].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB4PP - (float.Parse (LVD.Ch_LvMob4.ToString ()) * 0.1f);
					if (popPP < MOB.MOB4RPP) {
						popPP = MOB.MOB4RPP;
					}
					if (popPP > MOB.MOB4PP) {
						popPP = MOB.MOB4PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB4HP [nextlv+1] - MOB.MOB4HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB4GOLD [nextlv+1] - MOB.MOB4GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB5":
			for (int i = 0; i < NO; i++) {
				// Each pass lowers the level by exactly one; NO of 10 from level 12 ends at level
				// 2 with no cancel sound.
				if (LVD.Ch_LvMob5 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob5--;
					nextlv = LVD.Ch_LvMob5;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob5[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob5[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob5.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob5.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB5HP[LVD.Ch_LvMob5].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB5GOLD[LVD.Ch_LvMob5].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB5PP - (float.Parse (LVD.Ch_LvMob5.ToString ()) * 0.1f);
					if (popPP < MOB.MOB5RPP) {
						popPP = MOB.MOB5RPP;
					}
					if (popPP > MOB.MOB5PP) {
						popPP = MOB.MOB5PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// The shift makes the next two lines read MOB5HP[L] - MOB5HP[L - 1] for the
					// new level L.
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB5HP [nextlv+1] - MOB.MOB5HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB5GOLD [nextlv+1] - MOB.MOB5GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB6":
			for (int i = 0; i < NO; i++) {
				// Starting from level 7, NO of 100 lowers the level to 1 in six passes and is
				// refused on the seventh.
				if (LVD.Ch_LvMob6 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob6--;
					nextlv = LVD.Ch_LvMob6;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob6[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob6[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob6.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob6.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB6HP[LVD.Ch_LvMob6].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB6GOLD[LVD.Ch_LvMob6].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB6PP - (float.Parse (LVD.Ch_LvMob6.ToString ()) * 0.1f);
					if (popPP < MOB.MOB6RPP) {
						popPP = MOB.MOB6RPP;
					}
					// The ceiling applies after the floor, so the shown value stays between
					// MOB6RPP and MOB6PP.
					if (popPP > MOB.MOB6PP) {
						popPP = MOB.MOB6PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB6HP [nextlv+1] - MOB.MOB6HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB6GOLD [nextlv+1] - MOB.MOB6GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB7":
			for (int i = 0; i < NO; i++) {
				// The level test uses the stored value, not the label text, so edits to LvValue
				// have no effect here.
				if (LVD.Ch_LvMob7 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob7--;
					nextlv = LVD.Ch_LvMob7;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob7[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob7[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob7.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob7.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB7HP[LVD.Ch_LvMob7].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB7GOLD[LVD.Ch_LvMob7].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB7PP - (float.Parse (LVD.Ch_LvMob7.ToString ()) * 0.1f);
					if (popPP < MOB.MOB7RPP) {
						popPP = MOB.MOB7RPP;
					}
					if (popPP > MOB.MOB7PP) {
						popPP = MOB.MOB7PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// The index change affects only the two difference labels; LvValue and the
					// other labels already show the lowered level.
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB7HP [nextlv+1] - MOB.MOB7HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB7GOLD [nextlv+1] - MOB.MOB7GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB8":
			for (int i = 0; i < NO; i++) {
				// The minus path never checks a price, so rows whose next price is -1 can still be
				// lowered.
				if (LVD.Ch_LvMob8 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob8--;
					nextlv = LVD.Ch_LvMob8;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob8[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob8[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob8.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob8.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB8HP[LVD.Ch_LvMob8].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB8GOLD[LVD.Ch_LvMob8].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB8PP - (float.Parse (LVD.Ch_LvMob8.ToString ()) * 0.1f);
					if (popPP < MOB.MOB8RPP) {
						popPP = MOB.MOB8RPP;
					}
					// With a hypothetical MOB8PP of 2.0 and level 3, the interval is 1.7, inside
					// both clamps.
					if (popPP > MOB.MOB8PP) {
						popPP = MOB.MOB8PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB8HP [nextlv+1] - MOB.MOB8HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB8GOLD [nextlv+1] - MOB.MOB8GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB9":
			for (int i = 0; i < NO; i++) {
				// The row is found by name on each pass, just as in CharAdds.
				if (LVD.Ch_LvMob9 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob9--;
					nextlv = LVD.Ch_LvMob9;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob9[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob9[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob9.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob9.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB9HP[LVD.Ch_LvMob9].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB9GOLD[LVD.Ch_LvMob9].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					// Level 10 subtracts 1.0 from MOB9PP, then the floor and ceiling apply.
					popPP = MOB.MOB9PP - (float.Parse (LVD.Ch_LvMob9.ToString ()) * 0.1f);
					if (popPP < MOB.MOB9RPP) {
						popPP = MOB.MOB9RPP;
					}
					if (popPP > MOB.MOB9PP) {
						popPP = MOB.MOB9PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB9HP [nextlv+1] - MOB.MOB9HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB9GOLD [nextlv+1] - MOB.MOB9GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB10":
			for (int i = 0; i < NO; i++) {
				// At level 1 this test fails immediately, so a minus call at the floor changes
				// nothing but still saves.
				if (LVD.Ch_LvMob10 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob10--;
					nextlv = LVD.Ch_LvMob10;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob10[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob10[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob10.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob10.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB10HP[LVD.Ch_LvMob10].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB10GOLD[LVD.Ch_LvMob10].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB10PP - (float.Parse (LVD.Ch_LvMob10.ToString ()) * 0.1f);
					if (popPP < MOB.MOB10RPP) {
						popPP = MOB.MOB10RPP;
					}
					if (popPP > MOB.MOB10PP) {
						popPP = MOB.MOB10PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// At new level 2 the differences read MOB10HP[2] - MOB10HP[1] and MOB10GOLD[2]
					// - MOB10GOLD[1].
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB10HP [nextlv+1] - MOB.MOB10HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB10GOLD [nextlv+1] - MOB.MOB10GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB11":
			for (int i = 0; i < NO; i++) {
				// The LvValue text after this step reads, for example, "4 / 20" for a step from 5
				// when Rm_Mob11 is 20.
				if (LVD.Ch_LvMob11 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob11--;
					nextlv = LVD.Ch_LvMob11;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob11[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob11[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob11.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob11.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB11HP[LVD.Ch_LvMob11].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB11GOLD[LVD.Ch_LvMob11].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					// Same formula as CharAdds, so lowering from 8 to 7 shows exactly what
					// CharAdds showed at level 7.
					popPP = MOB.MOB11PP - (float.Parse (LVD.Ch_LvMob11.ToString ()) * 0.1f);
					if (popPP < MOB.MOB11RPP) {
						popPP = MOB.MOB11RPP;
					}
					if (popPP > MOB.MOB11PP) {
						popPP = MOB.MOB11PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB11HP [nextlv+1] - MOB.MOB11HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB11GOLD [nextlv+1] - MOB.MOB11GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB12":
			for (int i = 0; i < NO; i++) {
				// Passes after a refusal are not tried; the break ends the loop on the first
				// refusal.
				if (LVD.Ch_LvMob12 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob12--;
					nextlv = LVD.Ch_LvMob12;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob12[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob12[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob12.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob12.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB12HP[LVD.Ch_LvMob12].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB12GOLD[LVD.Ch_LvMob12].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB12PP - (float.Parse (LVD.Ch_LvMob12.ToString ()) * 0.1f);
					if (popPP < MOB.MOB12RPP) {
						popPP = MOB.MOB12RPP;
					}
					if (popPP > MOB.MOB12PP) {
						popPP = MOB.MOB12PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// The shifted index is local to this pass, because nextlv is set again from
					// LVD at the start of the next pass.
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB12HP [nextlv+1] - MOB.MOB12HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB12GOLD [nextlv+1] - MOB.MOB12GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB13":
			for (int i = 0; i < NO; i++) {
				// Lowering affects only Ch_LvMob13; other rows' levels stay as they are.
				if (LVD.Ch_LvMob13 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob13--;
					nextlv = LVD.Ch_LvMob13;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob13[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob13[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob13.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob13.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB13HP[LVD.Ch_LvMob13].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB13GOLD[LVD.Ch_LvMob13].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					// With MOB13PP 2.5 and level 4, the interval is 2.1 before the clamps.
					popPP = MOB.MOB13PP - (float.Parse (LVD.Ch_LvMob13.ToString ()) * 0.1f);
					if (popPP < MOB.MOB13RPP) {
						popPP = MOB.MOB13RPP;
					}
					if (popPP > MOB.MOB13PP) {
						popPP = MOB.MOB13PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB13HP [nextlv+1] - MOB.MOB13HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB13GOLD [nextlv+1] - MOB.MOB13GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB14":
			for (int i = 0; i < NO; i++) {
				// GoldValue2 is again found under GoldValue, and it must exist there for this step
				// to finish.
				if (LVD.Ch_LvMob14 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob14--;
					nextlv = LVD.Ch_LvMob14;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob14[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob14[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob14.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob14.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB14HP[LVD.Ch_LvMob14].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB14GOLD[LVD.Ch_LvMob14].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB14PP - (float.Parse (LVD.Ch_LvMob14.ToString ()) * 0.1f);
					if (popPP < MOB.MOB14RPP) {
						popPP = MOB.MOB14RPP;
					}
					if (popPP > MOB.MOB14PP) {
						popPP = MOB.MOB14PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// At new level 5 this shows MOB14HP[5] - MOB14HP[4], the HP lost by the level
					// just removed.
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB14HP [nextlv+1] - MOB.MOB14HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB14GOLD [nextlv+1] - MOB.MOB14GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB15":
			for (int i = 0; i < NO; i++) {
				// NO counts attempted passes, not successful ones; a refused pass ends the loop
				// early.
				if (LVD.Ch_LvMob15 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob15--;
					nextlv = LVD.Ch_LvMob15;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob15[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob15[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob15.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob15.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB15HP[LVD.Ch_LvMob15].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB15GOLD[LVD.Ch_LvMob15].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB15PP - (float.Parse (LVD.Ch_LvMob15.ToString ()) * 0.1f);
					if (popPP < MOB.MOB15RPP) {
						popPP = MOB.MOB15RPP;
					}
					// The cap at MOB15PP bounds the value before formatting with F1.
					if (popPP > MOB.MOB15PP) {
						popPP = MOB.MOB15PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB15HP [nextlv+1] - MOB.MOB15HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB15GOLD [nextlv+1] - MOB.MOB15GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB17":
			for (int i = 0; i < NO; i++) {
				// Same gate as every other minus case: strictly greater than 1.
				if (LVD.Ch_LvMob17 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob17--;
					nextlv = LVD.Ch_LvMob17;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob17[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob17[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob17.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob17.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB17HP[LVD.Ch_LvMob17].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB17GOLD[LVD.Ch_LvMob17].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB17PP - (float.Parse (LVD.Ch_LvMob17.ToString ()) * 0.1f);
					if (popPP < MOB.MOB17RPP) {
						popPP = MOB.MOB17RPP;
					}
					if (popPP > MOB.MOB17PP) {
						popPP = MOB.MOB17PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// Example: MOB17GOLD of 300 at level 6 and 360 at level 7 show "60" after a
					// step from 8 down to 7.
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB17HP [nextlv+1] - MOB.MOB17HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB17GOLD [nextlv+1] - MOB.MOB17GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB18":
			for (int i = 0; i < NO; i++) {
				// A parent named MOB18 makes this case run for both buttons of that row.
				if (LVD.Ch_LvMob18 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob18--;
					nextlv = LVD.Ch_LvMob18;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob18[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob18[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob18.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob18.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB18HP[LVD.Ch_LvMob18].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB18GOLD[LVD.Ch_LvMob18].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					// The 0.1-per-level formula means lowering one level raises the interval by
					// 0.1 until the floor stops applying.
					popPP = MOB.MOB18PP - (float.Parse (LVD.Ch_LvMob18.ToString ()) * 0.1f);
					if (popPP < MOB.MOB18RPP) {
						popPP = MOB.MOB18RPP;
					}
					if (popPP > MOB.MOB18PP) {
						popPP = MOB.MOB18PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB18HP [nextlv+1] - MOB.MOB18HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB18GOLD [nextlv+1] - MOB.MOB18GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB19":
			for (int i = 0; i < NO; i++) {
				// Each pass writes the same set of labels, so after a multi-step call they show
				// the final level.
				if (LVD.Ch_LvMob19 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob19--;
					nextlv = LVD.Ch_LvMob19;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob19[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob19[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob19.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob19.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB19HP[LVD.Ch_LvMob19].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB19GOLD[LVD.Ch_LvMob19].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB19PP - (float.Parse (LVD.Ch_LvMob19.ToString ()) * 0.1f);
					if (popPP < MOB.MOB19RPP) {
						popPP = MOB.MOB19RPP;
					}
					if (popPP > MOB.MOB19PP) {
						popPP = MOB.MOB19PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// The shift by one is what separates the minus display from the plus display
					// for the same row.
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB19HP [nextlv+1] - MOB.MOB19HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB19GOLD [nextlv+1] - MOB.MOB19GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB20":
			for (int i = 0; i < NO; i++) {
				// The MOB20 level never drops below 1, so the minus path never lowers it to 0 and
				// never indexes Tb_Mob20 with a negative number.
				if (LVD.Ch_LvMob20 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob20--;
					nextlv = LVD.Ch_LvMob20;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob20[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob20[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob20.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob20.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB20HP[LVD.Ch_LvMob20].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB20GOLD[LVD.Ch_LvMob20].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB20PP - (float.Parse (LVD.Ch_LvMob20.ToString ()) * 0.1f);
					if (popPP < MOB.MOB20RPP) {
						popPP = MOB.MOB20RPP;
					}
					if (popPP > MOB.MOB20PP) {
						popPP = MOB.MOB20PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// At new level 1 the next two lines read index 0 and index 1 of the MOB20
					// arrays.
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB20HP [nextlv+1] - MOB.MOB20HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB20GOLD [nextlv+1] - MOB.MOB20GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB21":
			for (int i = 0; i < NO; i++) {
				// No price or cap is consulted here; only the level floor decides whether the step
				// happens.
				if (LVD.Ch_LvMob21 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob21--;
					nextlv = LVD.Ch_LvMob21;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob21[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob21[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob21.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob21.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB21HP[LVD.Ch_LvMob21].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB21GOLD[LVD.Ch_LvMob21].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB21PP - (float.Parse (LVD.Ch_LvMob21.ToString ()) * 0.1f);
					if (popPP < MOB.MOB21RPP) {
						popPP = MOB.MOB21RPP;
					}
					if (popPP > MOB.MOB21PP) {
						popPP = MOB.MOB21PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// MOB21HP[L] - MOB21HP[L - 1] is shown for the new level L after the shift.
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB21HP [nextlv+1] - MOB.MOB21HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB21GOLD [nextlv+1] - MOB.MOB21GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB22":
			for (int i = 0; i < NO; i++) {
				// Starting at level 2 with NO of 1, this single pass lowers the level to 1, the
				// floor.
				if (LVD.Ch_LvMob22 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob22--;
					nextlv = LVD.Ch_LvMob22;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob22[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob22[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob22.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob22.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB22HP[LVD.Ch_LvMob22].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB22GOLD[LVD.Ch_LvMob22].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB22PP - (float.Parse (LVD.Ch_LvMob22.ToString ()) * 0.1f);
					if (popPP < MOB.MOB22RPP) {
						popPP = MOB.MOB22RPP;
					}
					if (popPP > MOB.MOB22PP) {
						popPP = MOB.MOB22PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// Same shift as the other minus cases; the Hysk and Gysk indexes move
					// together.
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB22HP [nextlv+1] - MOB.MOB22HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB22GOLD [nextlv+1] - MOB.MOB22GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB23":
			for (int i = 0; i < NO; i++) {
				// The row lookup and child names must match those used by CharAdds for the labels
				// to update.
				if (LVD.Ch_LvMob23 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob23--;
					nextlv = LVD.Ch_LvMob23;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob23[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob23[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob23.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob23.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB23HP[LVD.Ch_LvMob23].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB23GOLD[LVD.Ch_LvMob23].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB23PP - (float.Parse (LVD.Ch_LvMob23.ToString ()) * 0.1f);
					if (popPP < MOB.MOB23RPP) {
						popPP = MOB.MOB23RPP;
					}
					// If MOB23PP is 1.0 and the level is 5, the value is 0.5 and the floor raises
					// it to MOB23RPP when that is higher.
					if (popPP > MOB.MOB23PP) {
						popPP = MOB.MOB23PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB23HP [nextlv+1] - MOB.MOB23HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB23GOLD [nextlv+1] - MOB.MOB23GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB24":
			for (int i = 0; i < NO; i++) {
				// The step always removes one level; NO of 100 from level 50 ends at 1 after 49
				// passes and a refusal.
				if (LVD.Ch_LvMob24 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob24--;
					nextlv = LVD.Ch_LvMob24;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob24[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob24[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob24.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob24.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB24HP[LVD.Ch_LvMob24].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB24GOLD[LVD.Ch_LvMob24].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB24PP - (float.Parse (LVD.Ch_LvMob24.ToString ()) * 0.1f);
					if (popPP < MOB.MOB24RPP) {
						popPP = MOB.MOB24RPP;
					}
					if (popPP > MOB.MOB24PP) {
						popPP = MOB.MOB24PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// The differences shown depend only on the MOB24 arrays and the lowered level.
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB24HP [nextlv+1] - MOB.MOB24HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB24GOLD [nextlv+1] - MOB.MOB24GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB25":
			for (int i = 0; i < NO; i++) {
				// LvValue shows the lowered level over Rm_Mob25, which stays fixed.
				if (LVD.Ch_LvMob25 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob25--;
					nextlv = LVD.Ch_LvMob25;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob25[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob25[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob25.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob25.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB25HP[LVD.Ch_LvMob25].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB25GOLD[LVD.Ch_LvMob25].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB25PP - (float.Parse (LVD.Ch_LvMob25.ToString ()) * 0.1f);
					if (popPP < MOB.MOB25RPP) {
						popPP = MOB.MOB25RPP;
					}
					if (popPP > MOB.MOB25PP) {
						popPP = MOB.MOB25PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// At new level 3 the next lines read MOB25HP[3] - MOB25HP[2] and MOB25GOLD[3]
					// - MOB25GOLD[2].
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB25HP [nextlv+1] - MOB.MOB25HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB25GOLD [nextlv+1] - MOB.MOB25GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB26":
			for (int i = 0; i < NO; i++) {
				// Like every minus case, this one calls no sound on a successful step.
				if (LVD.Ch_LvMob26 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMob26--;
					nextlv = LVD.Ch_LvMob26;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob26[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob26[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob26.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob26.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB26HP[LVD.Ch_LvMob26].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB26GOLD[LVD.Ch_LvMob26].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB26PP - (float.Parse (LVD.Ch_LvMob26.ToString ()) * 0.1f);
					if (popPP < MOB.MOB26RPP) {
						popPP = MOB.MOB26RPP;
					}
					if (popPP > MOB.MOB26PP) {
						popPP = MOB.MOB26PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// The shift by one happens after POPVALUE is written, so the interval still
					// uses the unshifted level.
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB26HP [nextlv+1] - MOB.MOB26HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB26GOLD [nextlv+1] - MOB.MOB26GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB28":
			for (int i = 0; i < NO; i++) {
				// The level field here is Ch_LvMOB28, with capitals, and it is the same field
				// CharAdds raises for this row.
				if (LVD.Ch_LvMOB28 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMOB28--;
					nextlv = LVD.Ch_LvMOB28;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob28[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob28[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob28.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob28.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB28HP[LVD.Ch_LvMOB28].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB28GOLD[LVD.Ch_LvMOB28].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB28PP - (float.Parse (LVD.Ch_LvMOB28.ToString ()) * 0.1f);
					if (popPP < MOB.MOB28RPP) {
						popPP = MOB.MOB28RPP;
					}
					if (popPP > MOB.MOB28PP) {
						popPP = MOB.MOB28PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// At new level 9 this shows MOB28HP[9] - MOB28HP[8].
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB28HP [nextlv+1] - MOB.MOB28HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB28GOLD [nextlv+1] - MOB.MOB28GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB29":
			for (int i = 0; i < NO; i++) {
				// Ch_LvMOB29 is tested and lowered here, while the tables keep the Mob29 spelling.
				if (LVD.Ch_LvMOB29 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMOB29--;
					nextlv = LVD.Ch_LvMOB29;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob29[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob29[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob29.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob29.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB29HP[LVD.Ch_LvMOB29].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB29GOLD[LVD.Ch_LvMOB29].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB29PP - (float.Parse (LVD.Ch_LvMOB29.ToString ()) * 0.1f);
					if (popPP < MOB.MOB29RPP) {
						popPP = MOB.MOB29RPP;
					}
					if (popPP > MOB.MOB29PP) {
						popPP = MOB.MOB29PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// The differences are written in N0 format, so 1500 shows as "1,500" under an
					// English culture.
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB29HP [nextlv+1] - MOB.MOB29HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB29GOLD [nextlv+1] - MOB.MOB29GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB30":
			for (int i = 0; i < NO; i++) {
				// With NO of 10 and Ch_LvMOB30 at 1, the first pass is refused and nothing on the
				// row changes.
				if (LVD.Ch_LvMOB30 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMOB30--;
					nextlv = LVD.Ch_LvMOB30;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob30[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob30[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob30.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob30.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB30HP[LVD.Ch_LvMOB30].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB30GOLD[LVD.Ch_LvMOB30].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB30PP - (float.Parse (LVD.Ch_LvMOB30.ToString ()) * 0.1f);
					if (popPP < MOB.MOB30RPP) {
						popPP = MOB.MOB30RPP;
					}
					if (popPP > MOB.MOB30PP) {
						popPP = MOB.MOB30PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// At new level 2 the next lines read MOB30HP[2] - MOB30HP[1].
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB30HP [nextlv+1] - MOB.MOB30HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB30GOLD [nextlv+1] - MOB.MOB30GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB31":
			for (int i = 0; i < NO; i++) {
				// Lowering Ch_LvMOB31 here leaves all MI fields untouched, including those read by
				// the MOB1 case.
				if (LVD.Ch_LvMOB31 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMOB31--;
					nextlv = LVD.Ch_LvMOB31;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob31[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob31[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob31.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob31.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB31HP[LVD.Ch_LvMOB31].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB31GOLD[LVD.Ch_LvMOB31].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB31PP - (float.Parse (LVD.Ch_LvMOB31.ToString ()) * 0.1f);
					if (popPP < MOB.MOB31RPP) {
						popPP = MOB.MOB31RPP;
					}
					if (popPP > MOB.MOB31PP) {
						popPP = MOB.MOB31PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// The shifted index shows the gain into the current MOB31 level.
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB31HP [nextlv+1] - MOB.MOB31HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB31GOLD [nextlv+1] - MOB.MOB31GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;

		case "MOB32":
			for (int i = 0; i < NO; i++) {
				// This is the last case. Names that match no case lower nothing, but the gray-out
				// and saves still run.
				if (LVD.Ch_LvMOB32 > 1) {
					moblistgameObject = GameObject.Find (MOBno);
					LVD.Ch_LvMOB32--;
					nextlv = LVD.Ch_LvMOB32;
					tempg = moblistgameObject.transform.FindChild ("GoldValue").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob32[nextlv].ToString ("N0");
					tempg = tempg.transform.FindChild ("GoldValue2").gameObject;
					tempg.GetComponent<Text>().text = MobTable.Tb_Mob32[nextlv].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("LvValue").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob32.ToString ();
					tempg = tempg.transform.FindChild ("LvValue2").gameObject;
					tempg.GetComponent<Text>().text = nextlv.ToString () + " / " + MobTable.Rm_Mob32.ToString ();
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_HP").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB32HP[LVD.Ch_LvMOB32].ToString ("N0");
					tempg = moblistgameObject.transform.FindChild ("DetailsValue_GOLD").gameObject;
					tempg.GetComponent<Text>().text = MOB.MOB32GOLD[LVD.Ch_LvMOB32].ToString ("N0");
					costMobcol1 = true;
					Text = moblistgameObject.transform.FindChild ("POPVALUE").gameObject.GetComponent<Text> ();
					popPP = MOB.MOB32PP - (float.Parse (LVD.Ch_LvMOB32.ToString ()) * 0.1f);
					if (popPP < MOB.MOB32RPP) {
						popPP = MOB.MOB32RPP;
					}
					if (popPP > MOB.MOB32PP) {
						popPP = MOB.MOB32PP;
					}
					Text.text = popPP.ToString ("F1") + "s";
					// At new level 4 this shows MOB32HP[4] - MOB32HP[3] and MOB32GOLD[4] -
					// MOB32GOLD[3].
					nextlv = nextlv-1;
					Text = moblistgameObject.transform.FindChild ("Hysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB32HP [nextlv+1] - MOB.MOB32HP [nextlv] ).ToString ("N0");
					Text = moblistgameObject.transform.FindChild ("Gysk").gameObject.GetComponent<Text> ();
					Text.text = (MOB.MOB32GOLD [nextlv+1] - MOB.MOB32GOLD [nextlv] ).ToString ("N0");
				} else {
					SD.CanselAudio.Play();
					costMobcol1 = false;
					break;
				}
			}
			break;
		}
		
		// Called after every minus call, even when no case matched or every pass was refused.
		GrayOut.CharGrayOut();
		SD.DSAVE_ALL ();			//ディスクに保存
		// Unlike in CharAdds, both saves run on every call, whatever NO is and whether any step
		// succeeded.
		SD.DSAVE_CHARALL();
	}
}
