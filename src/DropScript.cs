/*
 * Decides whether a defeated tagged character yields its next reward tier and, if so, advances
 * that tier, applies the tier's stat bonus and returns the tier's name, effect and detail text.
 * CheckCharDrop switches on the tag. Each case reads the tag's current tier from MI and a count
 * from LVD, gates some tiers on that count plus a Random.Range roll, then raises the tier unless
 * it already equals MaxItemCount. Bonuses are added to GSD fields and flags are set in SD, and the
 * three ref strings are read from MI's per-tag arrays at the new tier. A true result also
 * increments GSD.PL_RR_COUNT.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// ドロップ対象の敵/オブジェクトがなんか所持しているか判定するクラス
/// </summary>
public class DropScript : MonoBehaviour {

    /// <summary>所持レアリティの最大値</summary>
    public int MaxItemCount = 6;
	
    /// <summary>
    /// キャラクター撃破時の処理
    /// Parameter TagName:引数１	TagName
    /// Parameter ItemName:引数２	ItemName
    /// Parameter ItemKouka:引数３	ItemKouka
    /// Parameter ItemDetail:引数４	ItemDetail
    /// </summary>
	public bool CheckCharDrop(string TagName, ref string ItemName, ref string ItemKouka, ref string ItemDetail)
    {
        // Only the Already branch sets this to false. Every failed gate uses return false
        // directly, so it skips both this flag and the counter at the end of the method.
        bool DropFlg = true;

        // Holds the tier as it was before this call. The gates compare this old value, so the
        // tier-4 check decides whether tier 5 is awarded.
        int ItemLv = 0;
        // Compared with a strict greater-than in every gate, so a threshold of 9 needs a count of
        // at least 10.
        int PC_Lv = 0;
        // Holds the roll result. Unity's integer Random.Range excludes its upper bound, so
        // Random.Range(1, 4) yields only 1, 2 or 3.
        int pickup = 0;

        // Tags are matched as exact, case-sensitive strings. Each case repeats the same steps:
        // read tier and count, apply the override, run the gates, then check the cap, raise the
        // tier, add the bonus and fill the ref strings.
        switch (TagName)
        {
            // MOB1 to MOB9 gate only tiers 3 to 5. Tiers 0, 1 and 2 pass straight to the cap
            // check, so the first three successful calls for one of these tags always drop.
            case "MOB1":		//ヒロイン主人公
                // The tier is stored in MI, not in this component. The gates and the increment
                // below therefore read and write the same value.
                ItemLv = MI.MOB1_RItemLv;		//レアリティを取得
				PC_Lv = LVD.Ch_LvMob1;			//主人公が撃破した敵の数を取得
				
				// 200 is above every threshold used in this method, the largest being 49. With
				// PREPATH at 1, only the random rolls can still refuse a drop.
				if(SD.PREPATH == 1){		//プレステ・バグ対策
					PC_Lv = 200;
				}
				
					// Tier 3 needs no roll. Once the count exceeds 9 the drop is certain. At 9 or
					// below, the method returns false and leaves the tier and the ref strings
					// unchanged.
					if (ItemLv == 3) { if (PC_Lv > 9 ) {  } else { return false; } }
					// Tier 4 needs a count above 29 and a roll of 1 from {1,2,3}, a 1-in-3 chance
					// per call. Example: count 30 and roll 2 return false, and the tier stays at 4
					// for the next attempt.
					if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 4); if (pickup == 1) { } else { return false; } } else { return false; } }
					// Tier 5 needs a count above 49 and a roll of exactly 2 from 1 to 5, a 1-in-5
					// chance. The gates test distinct ItemLv values, so at most one of them runs
					// per call.
					if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }

				// Tier 6 passes every gate and is stopped here, and the else branch returns false
				// with ItemName set to Already. A tier that starts below MaxItemCount rises one
				// step per call and stops on equality.
				if (MI.MOB1_RItemLv != MaxItemCount)		//最大レアリティを超えていない場合、処理を行う
                {
                    // This must run before the bonus checks and the array lookups, because they
                    // all test the new tier. For example, going from 0 to 1 is what grants the
                    // tier-1 attack bonus.
                    MI.MOB1_RItemLv ++;		//ドロップしたのでレアリティを＋1する

                    // Bonuses are added onto GSD fields. This method only ever raises the tier, so
                    // each branch runs only on the call that moves the tier onto that value.
                    if (MI.MOB1_RItemLv == 1) { GSD.PL_ATK ++; }

                    // Reaching tier 2 or tier 4 changes no stat for MOB1, but it still advances
                    // the tier and returns that tier's text.
                    if (MI.MOB1_RItemLv == 3) { SD.MOB1_3F = 1; }
                    //　　回復中断(MOB1)フラグ
                    // 　　パッシブスキル:回復阻止

                    if (MI.MOB1_RItemLv == 5) { GSD.PL_EndDamage += 3; }	//レアリティが５の時、受けるダメージを減らす
                    
                    // Tier 6 can only be reached by passing the tier-5 gate, because a tag already
                    // at tier 6 is rejected as Already.
                    if (MI.MOB1_RItemLv == 6) { SD.MOB1_6F = 1; }
                    //　　ダメージ無効(MOB1)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB1_RItemName[MI.MOB1_RItemLv];			//ドロップしたレアリティのデータを変数に保持
                    // The three arrays are indexed by the new tier, from 1 to MaxItemCount, so
                    // each needs at least MaxItemCount + 1 entries. Index 0 is never read here.
                    ItemKouka = MI.MOB1_RItemKouka[MI.MOB1_RItemLv];		//"
                    ItemDetail = MI.MOB1_RItemDet[MI.MOB1_RItemLv];			//"
                }
                else { DropFlg = false; ItemName = "Already"; }
                
                // Breaking out with DropFlg still true lets the code after the switch count this
                // drop.
                break;

            // Same gates and odds as MOB1: counts above 9, 29 and 49, a 1-in-3 roll at tier 4 and
            // a 1-in-5 roll at tier 5. Only the bonus amounts differ.
            case "MOB2":			//敵キャラ
                ItemLv = MI.MOB2_RItemLv;
                // Each tag reads its own LVD count, so progress on one tag never opens the gates
                // of another.
                PC_Lv = LVD.Ch_LvMob2;

				if(SD.PREPATH == 1){		//プレステ・バグ対策
					PC_Lv = 200;
				}
				
					if (ItemLv == 3) { if (PC_Lv > 9 ) {  } else { return false; } }
					if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 4); if (pickup == 1) { } else { return false; } } else { return false; } }
					if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }

				if (MI.MOB2_RItemLv != MaxItemCount)
                {
                    MI.MOB2_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Across MOB1 to MOB8, the tier-1 attack bonus equals the tag number: MOB2
                    // gets 2.
                    if (MI.MOB2_RItemLv == 1) { GSD.PL_ATK += 2; }

                    // Tier 3 sets the flag and also adds 10 attack, so tiers 1 and 3 together give
                    // MOB2 2 + 10 = 12 attack.
                    if (MI.MOB2_RItemLv == 3) { SD.MOB2_3F = 1; GSD.PL_ATK += 10; }
                    //　　マジカル(MOB2)フラグ

                    if (MI.MOB2_RItemLv == 5) { GSD.PL_EndDamage += 6; }
                    // 　　パッシブスキル:効果増大

                    if (MI.MOB2_RItemLv == 6) { SD.MOB2_6F = 1; }
                    //　　ダメージ無効(MOB2)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB2_RItemName[MI.MOB2_RItemLv];
                    // As in every case, the three strings are assigned only on a successful drop.
                    // On the Already path only ItemName is overwritten.
                    ItemKouka = MI.MOB2_RItemKouka[MI.MOB2_RItemLv];
                    ItemDetail = MI.MOB2_RItemDet[MI.MOB2_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }
               
                break;

            // Same gates as MOB1. Across MOB1 to MOB15, the tier-5 PL_EndDamage bonus is three
            // times the tag number, so MOB3 adds 9.
            case "MOB3":		//サポートキャラ１
                ItemLv = MI.MOB3_RItemLv;
                PC_Lv = LVD.Ch_LvMob3;

				if(SD.PREPATH == 1){		//プレステ・バグ対策
					PC_Lv = 200;
				}
				
					if (ItemLv == 3) { if (PC_Lv > 9 ) {  } else { return false; } }
					if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 4); if (pickup == 1) { } else { return false; } } else { return false; } }
					if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }

				if (MI.MOB3_RItemLv != MaxItemCount)
                {
                    MI.MOB3_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Adds 3 attack on the first drop, matching the tag number.
                    if (MI.MOB3_RItemLv == 1) { GSD.PL_ATK += 3; }

                    // Tier 3 here sets only the SD flag. Unlike MOB2 and MOB8, it adds no attack.
                    if (MI.MOB3_RItemLv == 3) { SD.MOB3_3F = 1; }
                    //　　2hit専用(MOB3)フラグ

                    if (MI.MOB3_RItemLv == 5) { GSD.PL_EndDamage += 9; }
                    // 　　パッシブスキル:効果増大

                    if (MI.MOB3_RItemLv == 6) { SD.MOB3_6F = 1; }
                    //　　ダメージ無効(MOB3)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB3_RItemName[MI.MOB3_RItemLv];
                    ItemKouka = MI.MOB3_RItemKouka[MI.MOB3_RItemLv];
                    ItemDetail = MI.MOB3_RItemDet[MI.MOB3_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already";}
                
                break;

            // Same gates as MOB1. Tier 1 adds 4 attack and tier 5 adds 12 to PL_EndDamage,
            // following the same per-tag pattern.
            case "MOB4":		 //サポートキャラ２
                ItemLv = MI.MOB4_RItemLv;
                PC_Lv = LVD.Ch_LvMob4;

				if(SD.PREPATH == 1){		//プレステ・バグ対策
					PC_Lv = 200;
				}
				
					if (ItemLv == 3) { if (PC_Lv > 9 ) {  } else { return false; } }
					if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 4); if (pickup == 1) { } else { return false; } } else { return false; } }
					if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }

				if (MI.MOB4_RItemLv != MaxItemCount)
                {
                    MI.MOB4_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    if (MI.MOB4_RItemLv == 1) { GSD.PL_ATK += 4; }

                    // Tier 3 sets only the SD flag for this tag.
                    if (MI.MOB4_RItemLv == 3) { SD.MOB4_3F = 1; }
                    //　　2hit専用(MOB4)フラグ

                    if (MI.MOB4_RItemLv == 5) { GSD.PL_EndDamage += 12; }
                    // 　　パッシブスキル:効果増大

                    if (MI.MOB4_RItemLv == 6) { SD.MOB4_6F = 1; }
                    //　　ダメージ無効(MOB4)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB4_RItemName[MI.MOB4_RItemLv];
                    ItemKouka = MI.MOB4_RItemKouka[MI.MOB4_RItemLv];
                    ItemDetail = MI.MOB4_RItemDet[MI.MOB4_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already";}
               
                break;

            // Same gates as MOB1. Bonuses are 5 attack at tier 1 and 15 to PL_EndDamage at tier 5.
            case "MOB5":		//敵キャラ、中ボス1
                ItemLv = MI.MOB5_RItemLv;
                PC_Lv = LVD.Ch_LvMob5;

				if(SD.PREPATH == 1){		//プレステ・バグ対策
					PC_Lv = 200;
				}
				
					if (ItemLv == 3) { if (PC_Lv > 9 ) {  } else { return false; } }
					if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 4); if (pickup == 1) { } else { return false; } } else { return false; } }
					if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }

				if (MI.MOB5_RItemLv != MaxItemCount)
                {
                    MI.MOB5_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // This bonus is applied only on the call that moves the tier from 0 to 1.
                    if (MI.MOB5_RItemLv == 1) { GSD.PL_ATK += 5; }

                    if (MI.MOB5_RItemLv == 3) { SD.MOB5_3F = 1; }
                    //　　2hit専用(MOB5)フラグ

                    if (MI.MOB5_RItemLv == 5) { GSD.PL_EndDamage += 15; }
                    // 　　パッシブスキル:効果増大

                    if (MI.MOB5_RItemLv == 6) { SD.MOB5_6F = 1; }
                    //　　ダメージ無効(MOB5)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB5_RItemName[MI.MOB5_RItemLv];
                    ItemKouka = MI.MOB5_RItemKouka[MI.MOB5_RItemLv];
                    ItemDetail = MI.MOB5_RItemDet[MI.MOB5_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }
               
                break;

            // Same gates as MOB1. Bonuses are 6 attack at tier 1 and 18 to PL_EndDamage at tier 5.
            case "MOB6":		//敵キャラ、中ボス２
                ItemLv = MI.MOB6_RItemLv;
                PC_Lv = LVD.Ch_LvMob6;

				if(SD.PREPATH == 1){		//プレステ・バグ対策
					PC_Lv = 200;
				}
				
					if (ItemLv == 3) { if (PC_Lv > 9 ) {  } else { return false; } }
					if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 4); if (pickup == 1) { } else { return false; } } else { return false; } }
					if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }

				if (MI.MOB6_RItemLv != MaxItemCount)
                {
                    MI.MOB6_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    if (MI.MOB6_RItemLv == 1) { GSD.PL_ATK += 6; }

                    if (MI.MOB6_RItemLv == 3) { SD.MOB6_3F = 1; }
                    //　　2hit専用(MOB6)フラグ

                    if (MI.MOB6_RItemLv == 5) { GSD.PL_EndDamage += 18; }
                    // 　　パッシブスキル:効果増大

                    if (MI.MOB6_RItemLv == 6) { SD.MOB6_6F = 1; }
                    //　　ダメージ無効(MOB6)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB6_RItemName[MI.MOB6_RItemLv];
                    ItemKouka = MI.MOB6_RItemKouka[MI.MOB6_RItemLv];
                    ItemDetail = MI.MOB6_RItemDet[MI.MOB6_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already";}
               
                break;

            // Same gates as MOB1. Bonuses are 7 attack at tier 1 and 21 to PL_EndDamage at tier 5.
            case "MOB7":		//敵キャラ、中ボス３
                ItemLv = MI.MOB7_RItemLv;
                PC_Lv = LVD.Ch_LvMob7;

				if(SD.PREPATH == 1){		//プレステ・バグ対策
					PC_Lv = 200;
				}
				
					if (ItemLv == 3) { if (PC_Lv > 9 ) {  } else { return false; } }
					if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 4); if (pickup == 1) { } else { return false; } } else { return false; } }
					if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }

				if (MI.MOB7_RItemLv != MaxItemCount)
                {
                    MI.MOB7_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    if (MI.MOB7_RItemLv == 1) { GSD.PL_ATK += 7; }

                    if (MI.MOB7_RItemLv == 3) { SD.MOB7_3F = 1; }
                    //　　2hit専用(MOB7)フラグ

                    if (MI.MOB7_RItemLv == 5) { GSD.PL_EndDamage += 21; }
                    // 　　パッシブスキル:効果増大

                    if (MI.MOB7_RItemLv == 6) { SD.MOB7_6F = 1; }
                    //　　ダメージ無効(MOB7)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB7_RItemName[MI.MOB7_RItemLv];
                    ItemKouka = MI.MOB7_RItemKouka[MI.MOB7_RItemLv];
                    ItemDetail = MI.MOB7_RItemDet[MI.MOB7_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }
               
                break;

            // Same gates as MOB1. Bonuses are 8 attack at tier 1 and 24 to PL_EndDamage at tier 5.
            case "MOB8":		//敵キャラ、中ボス４
                ItemLv = MI.MOB8_RItemLv;
                PC_Lv = LVD.Ch_LvMob8;

				if(SD.PREPATH == 1){		//プレステ・バグ対策
					PC_Lv = 200;
				}
				
					if (ItemLv == 3) { if (PC_Lv > 9 ) {  } else { return false; } }
					if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 4); if (pickup == 1) { } else { return false; } } else { return false; } }
					if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }

				if (MI.MOB8_RItemLv != MaxItemCount)
                {
                    MI.MOB8_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    if (MI.MOB8_RItemLv == 1) { GSD.PL_ATK += 8; }

                    // Tier 3 adds 50 attack together with the flag. That is the largest tier-3
                    // attack bonus among MOB1 to MOB9, and it brings this tag's attack total to 8
                    // + 50 = 58.
                    if (MI.MOB8_RItemLv == 3) { SD.MOB8_3F = 1; GSD.PL_ATK += 50; }
                    //　　マジカル(MOB8)フラグ

                    if (MI.MOB8_RItemLv == 5) { GSD.PL_EndDamage += 24; }
                    // 　　パッシブスキル:効果増大

                    if (MI.MOB8_RItemLv == 6) { SD.MOB8_6F = 1; }
                    //　　ダメージ無効(MOB8)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB8_RItemName[MI.MOB8_RItemLv];
                    ItemKouka = MI.MOB8_RItemKouka[MI.MOB8_RItemLv];
                    ItemDetail = MI.MOB8_RItemDet[MI.MOB8_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }
               
                break;

            // Same gates as MOB1. This is the last tag that gates only tiers 3 to 5 with the
            // shared thresholds and odds.
            case "MOB9":		//敵キャラ（Car)、中ボス５、魔王
                ItemLv = MI.MOB9_RItemLv;
                PC_Lv = LVD.Ch_LvMob9;

				if(SD.PREPATH == 1){		//プレステ・バグ対策
					PC_Lv = 200;
				}
				
					if (ItemLv == 3) { if (PC_Lv > 9 ) {  } else { return false; } }
					if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 4); if (pickup == 1) { } else { return false; } } else { return false; } }
					if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }

				if (MI.MOB9_RItemLv != MaxItemCount)
                {
                    MI.MOB9_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Adds 10 rather than 9. This is the one tag among MOB1 to MOB9 whose tier-1
                    // attack bonus differs from its number, while its tier-5 bonus of 27 still
                    // follows the three-times pattern.
                    if (MI.MOB9_RItemLv == 1) { GSD.PL_ATK += 10; }

                    if (MI.MOB9_RItemLv == 3) { SD.MOB9_3F = 1;}
                    //　　2hit専用(MOB9)フラグ

                    if (MI.MOB9_RItemLv == 5) { GSD.PL_EndDamage += 27; }
                    // 　　パッシブスキル:効果増大

                    if (MI.MOB9_RItemLv == 6) { SD.MOB9_6F = 1; }
                    //　　ダメージ無効(MOB9)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB9_RItemName[MI.MOB9_RItemLv];
                    ItemKouka = MI.MOB9_RItemKouka[MI.MOB9_RItemLv];
                    ItemDetail = MI.MOB9_RItemDet[MI.MOB9_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already";}

                break;

            // From here on, tier 3 also needs a roll. For MOB10, tier 3 passes on 1 from {1,2,3}
            // (1 in 3), tier 4 on 1 from 1 to 4 (1 in 4), and tier 5 on 2 from 1 to 4 (1 in 4).
            case "MOB10":      //ヒロイン主人公裏モード
                #region
                ItemLv = MI.MOB10_RItemLv;
                PC_Lv = LVD.Ch_LvMob10;

                // The override still matters here even though rolls now guard tier 3. It removes
                // only the count conditions, not the chance.
                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                // A count of 10 or more only allows the roll. On average, three calls are needed
                // to move from tier 3 to tier 4.
                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 4); if (pickup == 1) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 5); if (pickup == 1) { } else { return false; } } else { return false; } }
                // The range ends at 5 here, not 6 as in MOB1, so tier 5 is easier to pass for this
                // tag: 1 in 4 instead of 1 in 5.
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB10_RItemLv != MaxItemCount)		//最大レアリティを超えていない場合、処理を行う
                {
                    MI.MOB10_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Tier 1 adds 12 attack and tier 5 adds 30 to PL_EndDamage.
                    if (MI.MOB10_RItemLv == 1) { GSD.PL_ATK += 12; }

                    if (MI.MOB10_RItemLv == 3) { SD.MOB10_3F = 1; }
                    //　　回復中断(MOB10)フラグ
                    // 　　パッシブスキル:回復阻止

                    if (MI.MOB10_RItemLv == 5) { GSD.PL_EndDamage += 30; }	//レアリティが５の時、受けるダメージを減らす

                    if (MI.MOB10_RItemLv == 6) { SD.MOB10_6F = 1; }
                    //　　ダメージ無効(MOB10)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB10_RItemName[MI.MOB10_RItemLv];			//ドロップしたレアリティのデータを変数に保持
                    ItemKouka = MI.MOB10_RItemKouka[MI.MOB10_RItemLv];		//"
                    ItemDetail = MI.MOB10_RItemDet[MI.MOB10_RItemLv];			//"
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Odds for MOB11 are 1 in 2 at tier 3 (Random.Range(1, 3) gives 1 or 2), 1 in 4 at
            // tier 4, and 1 in 9 at tier 5 (rolls 1 to 9, needing 2).
            case "MOB11":		//敵キャラ 裏モード
                #region
                ItemLv = MI.MOB11_RItemLv;
                PC_Lv = LVD.Ch_LvMob11;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 3); if (pickup == 1) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 5); if (pickup == 1) { } else { return false; } } else { return false; } }
                // Passing this gate needs both a count above 49 and the 1-in-9 roll, so with the
                // count met, about nine calls are expected at tier 5.
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 10); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB11_RItemLv != MaxItemCount)
                {
                    MI.MOB11_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    if (MI.MOB11_RItemLv == 1) { GSD.PL_ATK += 15; }

                    // Tier 3 adds 195 to PL_EndDamage with the flag, and tier 5 adds 33 more, so
                    // this tag contributes 228 to that field in total.
                    if (MI.MOB11_RItemLv == 3) { SD.MOB11_3F = 1; GSD.PL_EndDamage += 195; }
                    //　　マジカル(MOB11)フラグ

                    if (MI.MOB11_RItemLv == 5) { GSD.PL_EndDamage += 33; }
                    // 　　パッシブスキル:効果増大

                    if (MI.MOB11_RItemLv == 6) { SD.MOB11_6F = 1; }
                    //　　ダメージ無効(MOB11)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB11_RItemName[MI.MOB11_RItemLv];
                    ItemKouka = MI.MOB11_RItemKouka[MI.MOB11_RItemLv];
                    ItemDetail = MI.MOB11_RItemDet[MI.MOB11_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Odds for MOB12 are 1 in 2 at tier 3, 1 in 3 at tier 4 and 1 in 4 at tier 5. The
            // thresholds are still above 9, 29 and 49.
            case "MOB12":		//空の女王　裏モード
                #region
                ItemLv = MI.MOB12_RItemLv;
                PC_Lv = LVD.Ch_LvMob12;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 3); if (pickup == 1) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 4); if (pickup == 1) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB12_RItemLv != MaxItemCount)
                {
                    MI.MOB12_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Tier 1 adds 20 attack.
                    if (MI.MOB12_RItemLv == 1) { GSD.PL_ATK += 20; }

                    // Tier 3 adds 100 to PL_ATK_CRITICAL, the only place this method changes that
                    // field.
                    if (MI.MOB12_RItemLv == 3) { SD.MOB12_3F = 1; GSD.PL_ATK_CRITICAL += 100; }
                    //　　クリティカル(MOB12:空の女王)フラグ

                    if (MI.MOB12_RItemLv == 5) { GSD.PL_EndDamage += 36; }
                    // 　　パッシブスキル:効果増大

                    if (MI.MOB12_RItemLv == 6) { SD.MOB12_6F = 1; }
                    //　　ダメージ無効(MOB12:空の女王)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB12_RItemName[MI.MOB12_RItemLv];
                    ItemKouka = MI.MOB12_RItemKouka[MI.MOB12_RItemLv];
                    ItemDetail = MI.MOB12_RItemDet[MI.MOB12_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Same odds and thresholds as MOB12. Bonuses are 25 attack at tier 1 and 39 to
            // PL_EndDamage at tier 5, and tier 3 sets only the flag.
            case "MOB13":		//個別エンディング
                #region
                ItemLv = MI.MOB13_RItemLv;
                PC_Lv = LVD.Ch_LvMob13;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 3); if (pickup == 1) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 4); if (pickup == 1) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB13_RItemLv != MaxItemCount)
                {
                    MI.MOB13_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    if (MI.MOB13_RItemLv == 1) { GSD.PL_ATK += 25; }

                    if (MI.MOB13_RItemLv == 3) { SD.MOB13_3F = 1; }
                    //　　マジック(MOB13)フラグ

                    if (MI.MOB13_RItemLv == 5) { GSD.PL_EndDamage += 39; }
                    // 　　パッシブスキル:効果増大

                    if (MI.MOB13_RItemLv == 6) { SD.MOB13_6F = 1; }
                    //　　ダメージ無効(MOB13)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB13_RItemName[MI.MOB13_RItemLv];
                    ItemKouka = MI.MOB13_RItemKouka[MI.MOB13_RItemLv];
                    ItemDetail = MI.MOB13_RItemDet[MI.MOB13_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // The count thresholds are lower here: above 4, 14 and 29. Odds are 1 in 2, 1 in 3 and
            // 1 in 4, so a count of 5 is enough to attempt tier 3.
            case "MOB14":		//個別エンディング
                #region

                //　(MOB14:)2回攻撃
                ItemLv = MI.MOB14_RItemLv;
                PC_Lv = LVD.Ch_LvMob14;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 3) { if (PC_Lv > 4) { pickup = Random.Range(1, 3); if (pickup == 1) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 14) { pickup = Random.Range(1, 4); if (pickup == 1) { } else { return false; } } else { return false; } }
                // Tier 5 needs a count above 29, where the earlier tags need above 49.
                if (ItemLv == 5) { if (PC_Lv > 29) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB14_RItemLv != MaxItemCount)
                {
                    MI.MOB14_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Tier 1 adds 35 attack and tier 5 adds 42 to PL_EndDamage.
                    if (MI.MOB14_RItemLv == 1) { GSD.PL_ATK += 35; }

                    // Tier 3 adds one to PL_ATK_KAISU. The only other place this method raises
                    // that field is MOB21 tier 5.
                    if (MI.MOB14_RItemLv == 3) { SD.MOB14_3F = 1; GSD.PL_ATK_KAISU += 1; }
                    //　　パッシブ追加攻撃回数＋１(MOB14:)フラグ

                    if (MI.MOB14_RItemLv == 5) { GSD.PL_EndDamage += 42; }
                    // 　　パッシブスキル:効果増大

                    if (MI.MOB14_RItemLv == 6) { SD.MOB14_6F = 1; }
                    //　　ダメージ無効(MOB14:)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB14_RItemName[MI.MOB14_RItemLv];
                    ItemKouka = MI.MOB14_RItemKouka[MI.MOB14_RItemLv];
                    ItemDetail = MI.MOB14_RItemDet[MI.MOB14_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Thresholds are above 3, 9 and 20. Odds are 1 in 2 at tier 3, 1 in 2 at tier 4
            // (Random.Range(1, 3)), and 1 in 6 at tier 5 (rolls 1 to 6, needing 2).
            case "MOB15":		//個別エンディング
                #region
                ItemLv = MI.MOB15_RItemLv;
                PC_Lv = LVD.Ch_LvMob15;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 3) { if (PC_Lv > 3) { pickup = Random.Range(1, 3); if (pickup == 1) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 9) { pickup = Random.Range(1, 3); if (pickup == 1) { } else { return false; } } else { return false; } }
                // With the count met, this is the hardest roll for this tag. Tiers 3 and 4
                // together still average only about four calls.
                if (ItemLv == 5) { if (PC_Lv > 20) { pickup = Random.Range(1, 7); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB15_RItemLv != MaxItemCount)
                {
                    MI.MOB15_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Tier 1 adds 48 attack, and tier 3 adds 100 more, so this tag gives 148
                    // attack in total plus 45 to PL_EndDamage at tier 5.
                    if (MI.MOB15_RItemLv == 1) { GSD.PL_ATK += 48; }

                    if (MI.MOB15_RItemLv == 3) { SD.MOB15_3F = 1; GSD.PL_ATK += 100; }
                    //　　パッシブ(MOB15)フラグ

                    if (MI.MOB15_RItemLv == 5) { GSD.PL_EndDamage += 45; }
                    // 　　パッシブスキル:効果増大

                    if (MI.MOB15_RItemLv == 6) { SD.MOB15_6F = 1; }
                    //　　ダメージ無効(MOB15)フラグ
                    // 　　パッシブスキル:無効化

                    ItemName = MI.MOB15_RItemName[MI.MOB15_RItemLv];
                    ItemKouka = MI.MOB15_RItemKouka[MI.MOB15_RItemLv];
                    ItemDetail = MI.MOB15_RItemDet[MI.MOB15_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // From MOB17 on, the gates start at tier 2 and every roll must come up exactly 2. Only
            // the drops from tier 0 and tier 1 are free. These tags also set no SD flags in this
            // method.
            case "MOB17":		//個別エンディング
                #region
                ItemLv = MI.MOB17_RItemLv;
                PC_Lv = LVD.Ch_LvMob17;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                // Needs a count of at least 2 and a roll of 2 from {1,2}, a 1-in-2 chance.
                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 3); if (pickup == 2) { } else { return false; } } else { return false; } }
                // Tier 3 is 1 in 3, tier 4 is 1 in 5 (rolls 1 to 5) and tier 5 is 1 in 7 (rolls 1
                // to 7), with count thresholds above 9, 29 and 49.
                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 4); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 8); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB17_RItemLv != MaxItemCount)
                {
                    MI.MOB17_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Bonuses are spread over tiers 1 to 4 instead of the flag pattern: 66 attack,
                    // then 32 to PL_EndDamage, then 25 hit, then 82 attack, for 148 attack in
                    // total.
                    if (MI.MOB17_RItemLv == 1) { GSD.PL_ATK += 66; }
                    if (MI.MOB17_RItemLv == 2) { GSD.PL_EndDamage += 32; }

                    if (MI.MOB17_RItemLv == 3) { GSD.PL_HIT += 25; }
                    //　　命中(MOB17)

                    if (MI.MOB17_RItemLv == 4) { GSD.PL_ATK += 82; }
                    // 　　パッシブスキル:能力増大

                    if (MI.MOB17_RItemLv == 5) {  }
                    if (MI.MOB17_RItemLv == 6)
                    {
                    }

                    // The lookups do not depend on which bonus branch ran, so the text for every
                    // tier from 1 to 6 is returned whether or not that tier changed a stat.
                    ItemName = MI.MOB17_RItemName[MI.MOB17_RItemLv];
                    ItemKouka = MI.MOB17_RItemKouka[MI.MOB17_RItemLv];
                    ItemDetail = MI.MOB17_RItemDet[MI.MOB17_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Odds for MOB18 are 1 in 3 at tier 2, 1 in 4 at tier 3, 1 in 5 at tier 4 and 1 in 7
            // at tier 5.
            case "MOB18":		//個別エンディング
                #region
                ItemLv = MI.MOB18_RItemLv;
                PC_Lv = LVD.Ch_LvMob18;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 4); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 8); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB18_RItemLv != MaxItemCount)
                {
                    MI.MOB18_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Attack totals 123 + 152 = 275 over tiers 1 and 4, and PL_EndDamage totals 43
                    // + 52 = 95 over tiers 2 and 3.
                    if (MI.MOB18_RItemLv == 1) { GSD.PL_ATK += 123; }
                    if (MI.MOB18_RItemLv == 2) { GSD.PL_EndDamage += 43; }

                    if (MI.MOB18_RItemLv == 3) { GSD.PL_EndDamage += 52; }
                    //　　被ダメージ減少(MOB18)フラグ

                    if (MI.MOB18_RItemLv == 4) { GSD.PL_ATK += 152; }
                    // 　　パッシブスキル:能力増大

                    if (MI.MOB18_RItemLv == 5) { }

                    if (MI.MOB18_RItemLv == 6) { }

                    ItemName = MI.MOB18_RItemName[MI.MOB18_RItemLv];
                    ItemKouka = MI.MOB18_RItemKouka[MI.MOB18_RItemLv];
                    ItemDetail = MI.MOB18_RItemDet[MI.MOB18_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Same odds and thresholds as MOB18.
            case "MOB19":		//個別エンディング
                #region
                ItemLv = MI.MOB19_RItemLv;
                PC_Lv = LVD.Ch_LvMob19;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 4); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 8); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB19_RItemLv != MaxItemCount)
                {
                    MI.MOB19_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Gives 175 + 191 = 366 attack over tiers 1 and 4, 35 hit at tier 2, and 55 to
                    // PL_EndDamage at tier 3.
                    if (MI.MOB19_RItemLv == 1) { GSD.PL_ATK += 175; }
                    if (MI.MOB19_RItemLv == 2) { GSD.PL_HIT += 35; }

                    if (MI.MOB19_RItemLv == 3) { GSD.PL_EndDamage += 55; }
                    //　　被ダメージ減少(MOB19)フラグ

                    if (MI.MOB19_RItemLv == 4) { GSD.PL_ATK += 191; }
                    // 　　パッシブスキル:能力増大

                    if (MI.MOB19_RItemLv == 5) { }

                    if (MI.MOB19_RItemLv == 6) { }

                    ItemName = MI.MOB19_RItemName[MI.MOB19_RItemLv];
                    ItemKouka = MI.MOB19_RItemKouka[MI.MOB19_RItemLv];
                    ItemDetail = MI.MOB19_RItemDet[MI.MOB19_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Odds for MOB20 are 1 in 4 at tier 2 (rolls 1 to 4), 1 in 4 at tier 3, 1 in 5 at tier
            // 4 and 1 in 7 at tier 5.
            case "MOB20":		//個別エンディング
                #region
                ItemLv = MI.MOB20_RItemLv;
                PC_Lv = LVD.Ch_LvMob20;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 8); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB20_RItemLv != MaxItemCount)
                {
                    MI.MOB20_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Gives 192 + 202 = 394 attack, 51 + 62 = 113 to PL_EndDamage over tiers 2 and
                    // 3, and 150 hit at tier 5.
                    if (MI.MOB20_RItemLv == 1) { GSD.PL_ATK += 192; }
                    if (MI.MOB20_RItemLv == 2) { GSD.PL_EndDamage += 51; }

                    if (MI.MOB20_RItemLv == 3) { GSD.PL_EndDamage += 62; }
                    //　　被ダメージ減少(MOB20)フラグ

                    if (MI.MOB20_RItemLv == 4) { GSD.PL_ATK += 202; }
                    // 　　パッシブスキル:能力増大

                    if (MI.MOB20_RItemLv == 5) { GSD.PL_HIT += 150; }

                    if (MI.MOB20_RItemLv == 6) { }

                    ItemName = MI.MOB20_RItemName[MI.MOB20_RItemLv];
                    ItemKouka = MI.MOB20_RItemKouka[MI.MOB20_RItemLv];
                    ItemDetail = MI.MOB20_RItemDet[MI.MOB20_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Odds for MOB21 are 1 in 4 at tiers 2 and 3, 1 in 5 at tier 4 and 1 in 8 at tier 5
            // (rolls 1 to 8).
            case "MOB21":		//個別エンディング
                #region
                ItemLv = MI.MOB21_RItemLv;
                PC_Lv = LVD.Ch_LvMob21;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 9); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB21_RItemLv != MaxItemCount)
                {
                    MI.MOB21_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Gives 244 attack at tier 1, 53 + 67 = 120 to PL_EndDamage at tiers 2 and 3,
                    // and 42 hit at tier 4. Tier 5 raises PL_ATK_KAISU by one.
                    if (MI.MOB21_RItemLv == 1) { GSD.PL_ATK += 244; }
                    if (MI.MOB21_RItemLv == 2) { GSD.PL_EndDamage += 53; }

                    if (MI.MOB21_RItemLv == 3) { GSD.PL_EndDamage += 67; }
                    //　　被ダメージ減少(MOB21)フラグ

                    if (MI.MOB21_RItemLv == 4) { GSD.PL_HIT += 42; }
                    // 　　パッシブスキル:能力増大

                    if (MI.MOB21_RItemLv == 5) { GSD.PL_ATK_KAISU++; }

                    if (MI.MOB21_RItemLv == 6) { }

                    ItemName = MI.MOB21_RItemName[MI.MOB21_RItemLv];
                    ItemKouka = MI.MOB21_RItemKouka[MI.MOB21_RItemLv];
                    ItemDetail = MI.MOB21_RItemDet[MI.MOB21_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Same odds and thresholds as MOB21: 1 in 4, 1 in 4, 1 in 5 and 1 in 8.
            case "MOB22":		//個別エンディング
                #region
                ItemLv = MI.MOB22_RItemLv;
                PC_Lv = LVD.Ch_LvMob22;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 9); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB22_RItemLv != MaxItemCount)
                {
                    MI.MOB22_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    if (MI.MOB22_RItemLv == 1) { }
                    if (MI.MOB22_RItemLv == 2) { }

                    if (MI.MOB22_RItemLv == 3) { }

                    if (MI.MOB22_RItemLv == 4) { }

                    if (MI.MOB22_RItemLv == 5) { }

                    if (MI.MOB22_RItemLv == 6) { }

                    ItemName = MI.MOB22_RItemName[MI.MOB22_RItemLv];
                    ItemKouka = MI.MOB22_RItemKouka[MI.MOB22_RItemLv];
                    ItemDetail = MI.MOB22_RItemDet[MI.MOB22_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Same odds and thresholds as MOB21.
            case "MOB23":		//個別エンディング
                #region
                ItemLv = MI.MOB23_RItemLv;
                PC_Lv = LVD.Ch_LvMob23;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 9); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB23_RItemLv != MaxItemCount)
                {
                    MI.MOB23_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Gives 303 attack at tier 1, 65 + 75 = 140 to PL_EndDamage at tiers 2 and 3,
                    // and 55 hit at tier 4.
                    if (MI.MOB23_RItemLv == 1) { GSD.PL_ATK += 303; }
                    if (MI.MOB23_RItemLv == 2) { GSD.PL_EndDamage += 65; }

                    if (MI.MOB23_RItemLv == 3) { GSD.PL_EndDamage += 75; }
                    //　　被ダメージ減少(MOB23)フラグ

                    if (MI.MOB23_RItemLv == 4) { GSD.PL_HIT += 55; }
                    // 　　パッシブスキル:能力増大

                    if (MI.MOB23_RItemLv == 5) { }

                    if (MI.MOB23_RItemLv == 6) { }

                    ItemName = MI.MOB23_RItemName[MI.MOB23_RItemLv];
                    ItemKouka = MI.MOB23_RItemKouka[MI.MOB23_RItemLv];
                    ItemDetail = MI.MOB23_RItemDet[MI.MOB23_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Odds for MOB24 are 1 in 4 at tier 2, 1 in 6 at tiers 3 and 4 (rolls 1 to 6), and 1
            // in 9 at tier 5 (rolls 1 to 9).
            case "MOB24":		//個別エンディング
                #region
                ItemLv = MI.MOB24_RItemLv;
                PC_Lv = LVD.Ch_LvMob24;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 7); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 7); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 10); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB24_RItemLv != MaxItemCount)
                {
                    MI.MOB24_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Gives 351 + 472 = 823 attack over tiers 1 and 4, and 70 + 80 = 150 to
                    // PL_EndDamage at tiers 2 and 3.
                    if (MI.MOB24_RItemLv == 1) { GSD.PL_ATK += 351; }
                    if (MI.MOB24_RItemLv == 2) { GSD.PL_EndDamage += 70; }

                    if (MI.MOB24_RItemLv == 3) { GSD.PL_EndDamage += 80; }
                    //　　被ダメージ減少(MOB24)フラグ

                    if (MI.MOB24_RItemLv == 4) { GSD.PL_ATK += 472; }
                    // 　　パッシブスキル:能力増大

                    if (MI.MOB24_RItemLv == 5) { }

                    // Tier 6 adds 35 to PL_KT, the only place this method changes that field.
                    if (MI.MOB24_RItemLv == 6) { GSD.PL_KT += 35; }

                    ItemName = MI.MOB24_RItemName[MI.MOB24_RItemLv];
                    ItemKouka = MI.MOB24_RItemKouka[MI.MOB24_RItemLv];
                    ItemDetail = MI.MOB24_RItemDet[MI.MOB24_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // The only tag whose tier 1 is also gated, so only its first drop, from tier 0, is
            // free.
            case "MOB25":		//最終ボス
                #region
                ItemLv = MI.MOB25_RItemLv;
                PC_Lv = LVD.Ch_LvMob25;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                // Needs a count of at least 2 and a roll of 2 from 1 to 5, a 1-in-5 chance.
                if (ItemLv == 1) { if (PC_Lv > 1) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; }}
                // Later tiers get harder: 1 in 6 here, then 1 in 8 (count above 9), 1 in 12 (above
                // 29) and 1 in 15 (above 49). On average, about 46 calls after the first drop are
                // needed to reach tier 6.
                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 7); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 9); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 13); if (pickup == 2) { } else { return false; } } else { return false; }  }
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 16); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB25_RItemLv != MaxItemCount)
                {
                    MI.MOB25_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Gives 418 + 552 = 970 attack over tiers 1 and 4, 75 + 85 = 160 to
                    // PL_EndDamage, and 80 hit at tier 5.
                    if (MI.MOB25_RItemLv == 1) { GSD.PL_ATK += 418; }
                    if (MI.MOB25_RItemLv == 2) { GSD.PL_EndDamage += 75; }

                    if (MI.MOB25_RItemLv == 3) { GSD.PL_EndDamage += 85; }
                    //　　被ダメージ減少(MOB25)フラグ

                    if (MI.MOB25_RItemLv == 4) { GSD.PL_ATK += 552; }
                    // 　　パッシブスキル:能力増大

                    if (MI.MOB25_RItemLv == 5) { GSD.PL_HIT += 80; }

                    if (MI.MOB25_RItemLv == 6) { }

                    ItemName = MI.MOB25_RItemName[MI.MOB25_RItemLv];
                    ItemKouka = MI.MOB25_RItemKouka[MI.MOB25_RItemLv];
                    ItemDetail = MI.MOB25_RItemDet[MI.MOB25_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Count thresholds are low here: above 1, 3, 5 and 10. Odds are 1 in 6, 1 in 7, 1 in 8
            // and 1 in 9 for tiers 2 to 5.
            case "MOB26":		//個別エンディング
                #region
                ItemLv = MI.MOB26_RItemLv;
                PC_Lv = LVD.Ch_LvMob26;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 7); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 3) { if (PC_Lv > 3) { pickup = Random.Range(1, 8); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 5) { pickup = Random.Range(1, 9); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 10) { pickup = Random.Range(1, 10); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB26_RItemLv != MaxItemCount)
                {
                    MI.MOB26_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Gives 637 + 1039 = 1676 attack over tiers 1 and 4, and 200 to PL_EndDamage
                    // at tier 2.
                    if (MI.MOB26_RItemLv == 1) { GSD.PL_ATK += 637; }
                    if (MI.MOB26_RItemLv == 2) { GSD.PL_EndDamage += 200; }

                    if (MI.MOB26_RItemLv == 3) {  }

                    if (MI.MOB26_RItemLv == 4) { GSD.PL_ATK += 1039; }
                    // 　　パッシブスキル:能力増大

                    if (MI.MOB26_RItemLv == 5) { }

                    if (MI.MOB26_RItemLv == 6) { }

                    ItemName = MI.MOB26_RItemName[MI.MOB26_RItemLv];
                    ItemKouka = MI.MOB26_RItemKouka[MI.MOB26_RItemLv];
                    ItemDetail = MI.MOB26_RItemDet[MI.MOB26_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion

            // Odds for MOB28 are 1 in 3 at tier 2, 1 in 7 at tier 3, 1 in 8 at tier 4 and 1 in 9
            // at tier 5.
            case "MOB28":		//個別エンディング
                #region
                ItemLv = MI.MOB28_RItemLv;
                // The LVD member is spelled Ch_LvMOB28 with upper-case MOB, unlike Ch_LvMob1 to
                // Ch_LvMob26. The same spelling is used for MOB29 to MOB32.
                PC_Lv = LVD.Ch_LvMOB28;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 4); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 8); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 9); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 10); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB28_RItemLv != MaxItemCount)
                {
                    MI.MOB28_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Gives 509 attack at tier 1 and 94 to PL_EndDamage at tier 3.
                    if (MI.MOB28_RItemLv == 1) { GSD.PL_ATK += 509; }
                    if (MI.MOB28_RItemLv == 2) {  }

                    if (MI.MOB28_RItemLv == 3) { GSD.PL_EndDamage += 94; }
                    //　　被ダメージ減少(MOB28)フラグ

                    if (MI.MOB28_RItemLv == 4) {  }

                    // Tier 5 adds 30 to MT_ADD and tier 6 adds 200 to TG_ADD. No other tag in this
                    // method changes either field.
                    if (MI.MOB28_RItemLv == 5) { GSD.MT_ADD += 30; }

                    if (MI.MOB28_RItemLv == 6) { GSD.TG_ADD += 200; }

                    ItemName = MI.MOB28_RItemName[MI.MOB28_RItemLv];
                    ItemKouka = MI.MOB28_RItemKouka[MI.MOB28_RItemLv];
                    ItemDetail = MI.MOB28_RItemDet[MI.MOB28_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Odds for MOB29 are 1 in 5 at tier 2, 1 in 7 at tier 3, and 1 in 10 at tiers 4 and 5
            // (rolls 1 to 10).
            case "MOB29":		//個別エンディング
                #region
                ItemLv = MI.MOB29_RItemLv;
                PC_Lv = LVD.Ch_LvMOB29;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 6); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 8); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 29) { pickup = Random.Range(1, 11); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 49) { pickup = Random.Range(1, 11); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB29_RItemLv != MaxItemCount)
                {
                    MI.MOB29_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Gives 588 attack at tier 1, 104 + 122 = 226 to PL_EndDamage over tiers 3 and
                    // 6, and 105 hit at tier 5.
                    if (MI.MOB29_RItemLv == 1) { GSD.PL_ATK += 588; }
                    if (MI.MOB29_RItemLv == 2) { }

                    if (MI.MOB29_RItemLv == 3) { GSD.PL_EndDamage += 104; }
                    //　　被ダメージ減少(MOB29)フラグ

                    if (MI.MOB29_RItemLv == 4) { }

                    if (MI.MOB29_RItemLv == 5) { GSD.PL_HIT += 105; }

                    if (MI.MOB29_RItemLv == 6) { GSD.PL_EndDamage += 122; }

                    ItemName = MI.MOB29_RItemName[MI.MOB29_RItemLv];
                    ItemKouka = MI.MOB29_RItemKouka[MI.MOB29_RItemLv];
                    ItemDetail = MI.MOB29_RItemDet[MI.MOB29_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Thresholds are above 1, 9, 20 and 35. Odds are 1 in 6, 1 in 7, 1 in 10 and 1 in 10
            // for tiers 2 to 5.
            case "MOB30":		//個別エンディング
                #region
                ItemLv = MI.MOB30_RItemLv;
                PC_Lv = LVD.Ch_LvMOB30;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 7); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 8); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 20) { pickup = Random.Range(1, 11); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 35) { pickup = Random.Range(1, 11); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB30_RItemLv != MaxItemCount)
                {
                    MI.MOB30_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    // Gives 607 attack at tier 1 and 387 hit at tier 5.
                    if (MI.MOB30_RItemLv == 1) { GSD.PL_ATK += 607; }
                    if (MI.MOB30_RItemLv == 2) {  }

                    if (MI.MOB30_RItemLv == 3) {  }

                    if (MI.MOB30_RItemLv == 4) { }

                    if (MI.MOB30_RItemLv == 5) { GSD.PL_HIT += 387; }

                    if (MI.MOB30_RItemLv == 6) { }

                    ItemName = MI.MOB30_RItemName[MI.MOB30_RItemLv];
                    ItemKouka = MI.MOB30_RItemKouka[MI.MOB30_RItemLv];
                    ItemDetail = MI.MOB30_RItemDet[MI.MOB30_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Thresholds are above 1, 9, 20 and 35. Odds are 1 in 4, 1 in 6, 1 in 9 and 1 in 9 for
            // tiers 2 to 5.
            case "MOB31":		//個別エンディング
                #region
                ItemLv = MI.MOB31_RItemLv;
                PC_Lv = LVD.Ch_LvMOB31;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 5); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 3) { if (PC_Lv > 9) { pickup = Random.Range(1, 7); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 20) { pickup = Random.Range(1, 10); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 35) { pickup = Random.Range(1, 10); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB31_RItemLv != MaxItemCount)
                {
                    MI.MOB31_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    if (MI.MOB31_RItemLv == 1) { }
                    if (MI.MOB31_RItemLv == 2) {  }

                    if (MI.MOB31_RItemLv == 3) { }

                    if (MI.MOB31_RItemLv == 4) {  }

                    if (MI.MOB31_RItemLv == 5) {  }

                    if (MI.MOB31_RItemLv == 6) {  }

                    ItemName = MI.MOB31_RItemName[MI.MOB31_RItemLv];
                    ItemKouka = MI.MOB31_RItemKouka[MI.MOB31_RItemLv];
                    ItemDetail = MI.MOB31_RItemDet[MI.MOB31_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // Thresholds are above 1, 4, 10 and 29. Odds are 1 in 7 at tier 2 and 1 in 9 at each
            // of tiers 3 to 5.
            case "MOB32":		//個別エンディング、裏魔王
                #region
                ItemLv = MI.MOB32_RItemLv;
                PC_Lv = LVD.Ch_LvMOB32;

                if (SD.PREPATH == 1)
                {		//プレステ・バグ対策
                    PC_Lv = 200;
                }

                if (ItemLv == 2) { if (PC_Lv > 1) { pickup = Random.Range(1, 8); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 3) { if (PC_Lv > 4) { pickup = Random.Range(1, 10); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 4) { if (PC_Lv > 10) { pickup = Random.Range(1, 10); if (pickup == 2) { } else { return false; } } else { return false; } }
                if (ItemLv == 5) { if (PC_Lv > 29) { pickup = Random.Range(1, 10); if (pickup == 2) { } else { return false; } } else { return false; } }

                if (MI.MOB32_RItemLv != MaxItemCount)
                {
                    MI.MOB32_RItemLv++;		//ドロップしたのでレアリティを＋1する

                    if (MI.MOB32_RItemLv == 1) { }
                    if (MI.MOB32_RItemLv == 2) {  }

                    if (MI.MOB32_RItemLv == 3) {  }

                    if (MI.MOB32_RItemLv == 4) {  }

                    if (MI.MOB32_RItemLv == 5) {  }

                    if (MI.MOB32_RItemLv == 6) {  }

                    ItemName = MI.MOB32_RItemName[MI.MOB32_RItemLv];
                    ItemKouka = MI.MOB32_RItemKouka[MI.MOB32_RItemLv];
                    ItemDetail = MI.MOB32_RItemDet[MI.MOB32_RItemLv];
                }
                else { DropFlg = false; ItemName = "Already"; }

                break;
            #endregion
            // A tag not listed above, such as MOB16 or MOB27, leaves DropFlg true and the ref
            // strings as passed in.
            default: break;
        }
		
		// This runs for any path that leaves the switch with DropFlg still true, which means every
		// successful drop and any unlisted tag.
		if(DropFlg == true){
	        // Increments exactly once per true result.
	        GSD.PL_RR_COUNT++;
		}

        // The two false results differ only in ItemName: a failed gate leaves it as the caller
        // passed it, and the capped case sets it to Already.
        return DropFlg;
    }
}
