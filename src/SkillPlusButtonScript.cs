/*
 * Buys skill levels with gold and carries out rebirths. SkillAdds takes the skill row from its
 * parent object's name and tries up to NO purchases; each one reads the table cost at the current
 * level, spends it from GSD.GOLD_GL, raises the matching LVD level and rewrites that row's cost,
 * level and detail labels. The two rebirth rows spend nothing there: they open a confirmation
 * menu, and kakunin does either one rebirth or starts RC10 or RC100 for a batch. While a batch
 * runs, SD.TStyu is 1, and SkillAdds does nothing until it returns to 0. Each path ends with calls
 * to SD save methods, and the purchase path also refreshes the gray-out state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// The component keeps no state of its own besides NO. Every method reads and writes static fields
/// on other classes, so two buttons carrying this script share the same levels, caps and balances.
/// </summary>
public class SkillPlusButtonScript : MonoBehaviour {

    /// <summary>
    /// How many purchases one SkillAdds call tries, one after another. The loop stops at the first
    /// purchase that cannot be paid. Zero or a negative value makes the loop do nothing. The final
    /// save runs only when NO is exactly 1, 10, 100 or 1000.
    /// </summary>
    public int NO;

    /// <summary>
    /// Each case repeats the same steps. It reads the cost at the current level and checks that the
    /// cost is not -1, is affordable and that the level is under the cap. It then raises the level,
    /// shows the next level's cost and the new level, subtracts the paid cost, refreshes the detail
    /// label and plays the buy sound. After the switch it refreshes the gray-out state unless a
    /// rebirth menu was opened, then saves for the listed NO values.
    /// </summary>
    public void SkillAdds()
    {
        // スキルをアップするメソッド
        // ゴールドを取得する、対象の名前を取得する
        GameObject GolObj;
        GameObject TxtObj;
        GameObject Kash;

        string namebuff = string.Empty;
        int lvbuff;
        int lvbuff2;
        float fB;
        // Costs are decimal to match GSD.GOLD_GL, which is decreased by this value. The checks
        // against -1 and 0 are therefore exact.
        decimal rmgold;
        bool pflag = false;
        // Set only by the two rebirth cases, when they open the confirmation menu. It makes the
        // method skip the gray-out refresh after the switch.
        bool Tflag = false;

        // The case is chosen by the parent object's name, so the button must sit directly under a
        // row named like a case label, such as KISO or CRITICAL. Any other name falls to default,
        // and nothing is bought.
        namebuff = transform.parent.gameObject.transform.name.ToString();

        // Taps are ignored entirely while SD.TStyu is nonzero: no purchase, no gray-out refresh
        // and no save. RC10 and RC100 set it to 1 for their whole run.
        if (SD.TStyu == 0)
        {
            switch (namebuff)
            {
                case "KISO":
                    // Each pass is one purchase at the then-current level, so the cost is read
                    // again as the level climbs. Example: NO is 10 and only three levels are
                    // affordable. Three passes buy and play the buy sound, the fourth plays the
                    // cancel sound and breaks, and the three purchases stay.
                    for (int i = 0; i < NO; i++)
                    {
                        // 基本攻撃力　最大レベルは5000
                        rmgold = Table.Tb_BaseAtk[LVD.SK_LvBaseAtk];
                        // A cost of -1 marks a level that cannot be bought. After the last allowed
                        // purchase the level equals Table.Rm_BaseAtk, and that index is then read
                        // for the next-cost label. So Tb_BaseAtk needs at least Rm_BaseAtk + 1
                        // entries. The same holds for each table below and its cap.
                        if (rmgold != -1
                            && rmgold <= GSD.GOLD_GL
                            && LVD.SK_LvBaseAtk < Table.Rm_BaseAtk)
                        {
                            // The row is looked up by name again on every purchase.
                            // GameObject.Find returns only active objects, so an inactive row
                            // makes the label lookups below throw.
                            GolObj = GameObject.Find(namebuff);
                            // スキルレベルをインクリプトする
                            LVD.SK_LvBaseAtk++;
                            // The level is read after the increment, so the labels show the price
                            // of the next level, not the one just paid for.
                            lvbuff = LVD.SK_LvBaseAtk;
                            // ゴールド消費金額を制定する
                            Kash = GolObj.transform.FindChild("GoldValue").gameObject;
                            // N0 adds group separators and drops the fraction. For example, a cost
                            // of 1234567 shows as 1,234,567 in a culture that groups digits with
                            // commas.
                            Kash.GetComponent<Text>().text = Table.Tb_BaseAtk[lvbuff].ToString("N0");
                            // GoldValue2 is searched under GoldValue, not under the row, so it
                            // must stay a child of GoldValue. Both labels get the same text.
                            Kash = Kash.transform.FindChild("GoldValue2").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_BaseAtk[lvbuff].ToString("N0");
                            // スキルレベルを制定する
                            Kash = GolObj.transform.FindChild("LvValue").gameObject;
                            // Shows the level over the cap. For example, buying level 12 when
                            // Table.Rm_BaseAtk is 5000 shows "12 / 5000". LvValue2 is nested under
                            // LvValue the same way GoldValue2 is nested under GoldValue.
                            Kash.GetComponent<Text>().text = lvbuff.ToString("") + " / " + Table.Rm_BaseAtk.ToString();
                            Kash = Kash.transform.FindChild("LvValue2").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_BaseAtk.ToString();
                            // ゴールドを制定する
                            GSD.GOLD_GL -= rmgold;
                            // 詳細値を制定する
                            Kash = GolObj.transform.FindChild("DetailsValue").gameObject;
                            // For this skill the detail label is the level number itself.
                            Kash.GetComponent<Text>().text = lvbuff.ToString();
                            // 音を鳴らす
                            SD.BuyAudio.Play();
                            pflag = true;
                        }
                        else
                        {
                            // A failed check plays the cancel sound once and ends the loop. The
                            // cost is not spent and the level is unchanged.
                            SD.CanselAudio.Play();
                            pflag = false;
                            break;
                        }
                    }
                    // This runs after the loop whatever happened in it, even when NO is zero.
                    // PlusButton4 under the KISO row is shown at full scale once the level is 5000
                    // or more, and shrunk to zero below that.
                    if (LVD.SK_LvBaseAtk > 4999)
                    {
                        GameObject.Find("KISO").transform.FindChild("PlusButton4").gameObject.GetComponent<RectTransform>().localScale = new Vector2(1, 1);
                    }
                    else
                    {
                        GameObject.Find("KISO").transform.FindChild("PlusButton4").gameObject.GetComponent<RectTransform>().localScale = new Vector2(0, 0);
                    }
                    break;

                // Same steps as KISO, using the Gold table, level and cap. The detail label is the
                // level itself.
                case "GOLD":
                    for (int i = 0; i < NO; i++)
                    {
                        // ゴールド増加量
                        rmgold = Table.Tb_Gold[LVD.SK_LvGold];
                        if (rmgold != -1
                            && rmgold <= GSD.GOLD_GL
                            && LVD.SK_LvGold < Table.Rm_Gold)
                        {
                            GolObj = GameObject.Find(namebuff);
                            // スキルレベルをインクリプトする
                            LVD.SK_LvGold++;
                            lvbuff = LVD.SK_LvGold;
                            // ゴールド消費金額を制定する
                            Kash = GolObj.transform.FindChild("GoldValue").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_Gold[lvbuff].ToString("N0");
                            Kash = Kash.transform.FindChild("GoldValue2").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_Gold[lvbuff].ToString("N0");
                            // スキルレベルを制定する
                            Kash = GolObj.transform.FindChild("LvValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_Gold.ToString();
                            Kash = Kash.transform.FindChild("LvValue2").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_Gold.ToString();
                            // ゴールドを制定する
                            GSD.GOLD_GL -= rmgold;
                            // 詳細値を制定する
                            Kash = GolObj.transform.FindChild("DetailsValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString();
                            // 音を鳴らす
                            SD.BuyAudio.Play();
                            pflag = true;
                        }
                        else
                        {
                            SD.CanselAudio.Play();
                            pflag = false;
                            break;
                        }
                    }
                    break;

                // Same steps, using the GoldBundel table, level and cap. The detail label is the
                // level itself.
                case "GOLD_DASH":
                    for (int i = 0; i < NO; i++)
                    {
                        // ゴールドダッシュ量
                        rmgold = Table.Tb_GoldBundel[LVD.SK_LvGoldBundel];
                        if (rmgold != -1
                            && rmgold <= GSD.GOLD_GL
                            && LVD.SK_LvGoldBundel < Table.Rm_GoldBundel)
                        {
                            GolObj = GameObject.Find(namebuff);
                            // スキルレベルをインクリプトする
                            LVD.SK_LvGoldBundel++;
                            lvbuff = LVD.SK_LvGoldBundel;
                            // ゴールド消費金額を制定する
                            Kash = GolObj.transform.FindChild("GoldValue").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_GoldBundel[lvbuff].ToString("N0");
                            Kash = Kash.transform.FindChild("GoldValue2").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_GoldBundel[lvbuff].ToString("N0");
                            // スキルレベルを制定する
                            Kash = GolObj.transform.FindChild("LvValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_GoldBundel.ToString();
                            Kash = Kash.transform.FindChild("LvValue2").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_GoldBundel.ToString();
                            // ゴールドを制定する
                            GSD.GOLD_GL -= rmgold;
                            // 詳細値を制定する
                            Kash = GolObj.transform.FindChild("DetailsValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString();
                            // 音を鳴らす
                            SD.BuyAudio.Play();
                            pflag = true;
                        }
                        else
                        {
                            SD.CanselAudio.Play();
                            pflag = false;
                            break;
                        }
                    }
                    break;

                // Same steps, using the EndDamage table, level and cap. The detail label is the
                // level itself.
                case "DAMAGE":
                    for (int i = 0; i < NO; i++)
                    {
                        // 与ダメ増加率
                        rmgold = Table.Tb_EndDamage[LVD.SK_LvEndDamage];
                        if (rmgold != -1
                            && rmgold <= GSD.GOLD_GL
                            && LVD.SK_LvEndDamage < Table.Rm_EndDamage)
                        {
                            GolObj = GameObject.Find(namebuff);
                            // スキルレベルをインクリプトする
                            LVD.SK_LvEndDamage++;
                            lvbuff = LVD.SK_LvEndDamage;
                            // ゴールド消費金額を制定する
                            Kash = GolObj.transform.FindChild("GoldValue").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_EndDamage[lvbuff].ToString("N0");
                            Kash = Kash.transform.FindChild("GoldValue2").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_EndDamage[lvbuff].ToString("N0");
                            // スキルレベルを制定する
                            Kash = GolObj.transform.FindChild("LvValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_EndDamage.ToString();
                            Kash = Kash.transform.FindChild("LvValue2").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_EndDamage.ToString();
                            // ゴールドを制定する
                            GSD.GOLD_GL -= rmgold;
                            // 詳細値を制定する
                            Kash = GolObj.transform.FindChild("DetailsValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString();
                            // 音を鳴らす
                            SD.BuyAudio.Play();
                            pflag = true;
                        }
                        else
                        {
                            SD.CanselAudio.Play();
                            pflag = false;
                            break;
                        }
                    }
                    break;

                // Same purchase checks with the Critical table. Only the detail label is scaled.
                case "CRITICAL":
                    for (int i = 0; i < NO; i++)
                    {
                        // クリティカル発生率
                        rmgold = Table.Tb_Critical[LVD.SK_LvCritical];
                        if (rmgold != -1
                            && rmgold <= GSD.GOLD_GL
                            && LVD.SK_LvCritical < Table.Rm_Critical)
                        {
                            GolObj = GameObject.Find(namebuff);
                            // スキルレベルをインクリプトする
                            LVD.SK_LvCritical++;
                            lvbuff = LVD.SK_LvCritical;
                            // ゴールド消費金額を制定する
                            Kash = GolObj.transform.FindChild("GoldValue").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_Critical[lvbuff].ToString("N0");
                            Kash = Kash.transform.FindChild("GoldValue2").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_Critical[lvbuff].ToString("N0");
                            // スキルレベルを制定する
                            Kash = GolObj.transform.FindChild("LvValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_Critical.ToString();
                            Kash = Kash.transform.FindChild("LvValue2").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_Critical.ToString();
                            // ゴールドを制定する
                            GSD.GOLD_GL -= rmgold;
                            // 詳細値を制定する
                            Kash = GolObj.transform.FindChild("DetailsValue").gameObject;
                            // The detail shows a tenth of the level with one decimal: level 25
                            // gives 25 * 0.1 = 2.5, shown as "2.5".
                            fB = float.Parse(lvbuff.ToString()) * 0.1f;
                            Kash.GetComponent<Text>().text = fB.ToString("F1");
                            // 音を鳴らす
                            SD.BuyAudio.Play();
                            pflag = true;
                        }
                        else
                        {
                            SD.CanselAudio.Play();
                            pflag = false;
                            break;
                        }
                    }
                    break;

                // Same purchase checks with the Strong table.
                case "STRONG":
                    for (int i = 0; i < NO; i++)
                    {
                        // クリティカル時強化倍率
                        rmgold = Table.Tb_Strong[LVD.SK_LvStrong];
                        if (rmgold != -1
                            && rmgold <= GSD.GOLD_GL
                            && LVD.SK_LvStrong < Table.Rm_Strong)
                        {
                            GolObj = GameObject.Find(namebuff);
                            // スキルレベルをインクリプトする
                            LVD.SK_LvStrong++;
                            lvbuff = LVD.SK_LvStrong;
                            // ゴールド消費金額を制定する
                            Kash = GolObj.transform.FindChild("GoldValue").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_Strong[lvbuff].ToString("N0");
                            Kash = Kash.transform.FindChild("GoldValue2").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_Strong[lvbuff].ToString("N0");
                            // スキルレベルを制定する
                            Kash = GolObj.transform.FindChild("LvValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_Strong.ToString();
                            Kash = Kash.transform.FindChild("LvValue2").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_Strong.ToString();
                            // ゴールドを制定する
                            GSD.GOLD_GL -= rmgold;
                            // 詳細値を制定する
                            Kash = GolObj.transform.FindChild("DetailsValue").gameObject;
                            // Same tenth scaling as CRITICAL: level 7 shows "0.7".
                            fB = float.Parse(lvbuff.ToString()) * 0.1f;
                            Kash.GetComponent<Text>().text = fB.ToString("F1");
                            // 音を鳴らす
                            SD.BuyAudio.Play();
                            pflag = true;
                        }
                        else
                        {
                            SD.CanselAudio.Play();
                            pflag = false;
                            break;
                        }
                    }
                    break;

                // Same purchase checks with the Chest table. Its detail uses hundredths.
                case "CHEST":
                    for (int i = 0; i < NO; i++)
                    {
                        // 宝箱出現率
                        rmgold = Table.Tb_Chest[LVD.SK_LvChest];
                        if (rmgold != -1
                            && rmgold <= GSD.GOLD_GL
                            && LVD.SK_LvChest < Table.Rm_Chest)
                        {
                            GolObj = GameObject.Find(namebuff);
                            // スキルレベルをインクリプトする
                            LVD.SK_LvChest++;
                            lvbuff = LVD.SK_LvChest;
                            // ゴールド消費金額を制定する
                            Kash = GolObj.transform.FindChild("GoldValue").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_Chest[lvbuff].ToString("N0");
                            Kash = Kash.transform.FindChild("GoldValue2").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_Chest[lvbuff].ToString("N0");
                            // スキルレベルを制定する
                            Kash = GolObj.transform.FindChild("LvValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_Chest.ToString();
                            Kash = Kash.transform.FindChild("LvValue2").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_Chest.ToString();
                            // ゴールドを制定する
                            GSD.GOLD_GL -= rmgold;
                            // 詳細値を制定する
                            Kash = GolObj.transform.FindChild("DetailsValue").gameObject;
                            // Hundredths with two decimals: level 7 gives 0.07, shown as "0.07",
                            // and level 150 shows "1.50".
                            fB = float.Parse(lvbuff.ToString()) * 0.01f;
                            Kash.GetComponent<Text>().text = fB.ToString("F2");
                            // 音を鳴らす
                            SD.BuyAudio.Play();
                            pflag = true;
                        }
                        else
                        {
                            SD.CanselAudio.Play();
                            pflag = false;
                            break;
                        }
                    }
                    break;

                // From this case on, the purchase check also rejects a cost of 0.
                case "ATTACK_K":
                    for (int i = 0; i < NO; i++)
                    {
                        // 攻撃回数
                        rmgold = Table.Tb_AttackCount[LVD.SK_LvAttackCount];
                        // A zero entry in Tb_AttackCount blocks that level just as -1 does.
                        if (rmgold != -1
                            && rmgold != 0
                            && rmgold <= GSD.GOLD_GL
                            && LVD.SK_LvAttackCount < Table.Rm_AttackCount)
                        {
                            GolObj = GameObject.Find(namebuff);
                            // スキルレベルをインクリプトする
                            LVD.SK_LvAttackCount++;
                            lvbuff = LVD.SK_LvAttackCount;
                            // ゴールド消費金額を制定する
                            Kash = GolObj.transform.FindChild("GoldValue").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_AttackCount[lvbuff].ToString("N0");
                            Kash = Kash.transform.FindChild("GoldValue2").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_AttackCount[lvbuff].ToString("N0");
                            // スキルレベルを制定する
                            Kash = GolObj.transform.FindChild("LvValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_AttackCount.ToString();
                            Kash = Kash.transform.FindChild("LvValue2").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_AttackCount.ToString();
                            // ゴールドを制定する
                            GSD.GOLD_GL -= rmgold;
                            // 詳細値を制定する
                            Kash = GolObj.transform.FindChild("DetailsValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString();
                            // 音を鳴らす
                            SD.BuyAudio.Play();
                            pflag = true;
                        }
                        else
                        {
                            SD.CanselAudio.Play();
                            pflag = false;
                            break;
                        }
                    }
                    break;

                // This row's cap is not a fixed table value. It is derived from the rebirth count
                // on each pass.
                case "ATTACK_RANGE":
                    for (int i = 0; i < NO; i++)
                    {
                        // 攻撃範囲
                        rmgold = Table.Tb_AttackRange[LVD.SK_LvAttackRange];
                        // The cap grows by 5 for each unit of GSD.PL_RC and is clamped to 300.
                        // Example: Rm_AttackRange 100 and PL_RC 30 give 250, while PL_RC 50 gives
                        // 350, clamped to 300. Tb_AttackRange must therefore reach index ReLv.
                        int ReLv = Table.Rm_AttackRange + (GSD.PL_RC * 5);
                        if (ReLv > 300)
                        {
                            ReLv = 300;
                        }
                        if (rmgold != -1
                            && rmgold != 0
                            && rmgold <= GSD.GOLD_GL
                            && LVD.SK_LvAttackRange < ReLv)
                        {
                            GolObj = GameObject.Find(namebuff);
                            // スキルレベルをインクリプトする
                            LVD.SK_LvAttackRange++;
                            lvbuff = LVD.SK_LvAttackRange;
                            // ゴールド消費金額を制定する
                            Kash = GolObj.transform.FindChild("GoldValue").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_AttackRange[lvbuff].ToString("N0");
                            Kash = Kash.transform.FindChild("GoldValue2").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_AttackRange[lvbuff].ToString("N0");
                            // スキルレベルを制定する
                            Kash = GolObj.transform.FindChild("LvValue").gameObject;
                            // The level labels show the derived cap ReLv, not
                            // Table.Rm_AttackRange.
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + ReLv.ToString();
                            Kash = Kash.transform.FindChild("LvValue2").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + ReLv.ToString();
                            // ゴールドを制定する
                            GSD.GOLD_GL -= rmgold;
                            // 詳細値を制定する
                            Kash = GolObj.transform.FindChild("DetailsValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString();
                            // 音を鳴らす
                            SD.BuyAudio.Play();
                            pflag = true;
                        }
                        else
                        {
                            SD.CanselAudio.Play();
                            pflag = false;
                            break;
                        }
                    }
                    break;

                // Same checks with the Meityu table and cap. The detail also adds a bonus.
                case "MEITYU":
                    for (int i = 0; i < NO; i++)
                    {
                        // 命中率
                        rmgold = Table.Tb_Meityu[LVD.SK_LvMeityu];
                        if (rmgold != -1
                            && rmgold != 0
                            && rmgold <= GSD.GOLD_GL
                            && LVD.SK_LvMeityu < Table.Rm_Meityu)
                        {
                            GolObj = GameObject.Find(namebuff);
                            // スキルレベルをインクリプトする
                            LVD.SK_LvMeityu++;
                            lvbuff = LVD.SK_LvMeityu;
                            // The detail label adds GSD.PL_HIT to the level, while the level label
                            // shows the level alone. Level 20 with PL_HIT 5 shows 25 in the
                            // detail.
                            lvbuff2 = LVD.SK_LvMeityu + GSD.PL_HIT;
                            // ゴールド消費金額を制定する
                            Kash = GolObj.transform.FindChild("GoldValue").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_Meityu[lvbuff].ToString("N0");
                            Kash = Kash.transform.FindChild("GoldValue2").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_Meityu[lvbuff].ToString("N0");
                            // スキルレベルを制定する
                            Kash = GolObj.transform.FindChild("LvValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_Meityu.ToString();
                            Kash = Kash.transform.FindChild("LvValue2").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_Meityu.ToString();
                            // ゴールドを制定する
                            GSD.GOLD_GL -= rmgold;
                            // 詳細値を制定する
                            Kash = GolObj.transform.FindChild("DetailsValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff2.ToString();
                            // 音を鳴らす
                            SD.BuyAudio.Play();
                            pflag = true;
                        }
                        else
                        {
                            SD.CanselAudio.Play();
                            pflag = false;
                            break;
                        }
                    }
                    break;

                // Same checks with the KT table and cap. The detail mixes in GSD.PL_KT.
                case "KT":
                    for (int i = 0; i < NO; i++)
                    {
                        // 回避
                        rmgold = Table.Tb_KT[LVD.SK_LvKT];
                        if (rmgold != -1
                            && rmgold != 0
                            && rmgold <= GSD.GOLD_GL
                            && LVD.SK_LvKT < Table.Rm_KT)
                        {
                            GolObj = GameObject.Find(namebuff);
                            // スキルレベルをインクリプトする
                            LVD.SK_LvKT++;
                            lvbuff = LVD.SK_LvKT;
                            // The level and GSD.PL_KT are each scaled by a tenth and summed. Level
                            // 12 with PL_KT 30 gives 1.2 + 3.0 = 4.2, shown as "4.2". It is
                            // computed after the increment, so it uses the new level.
                            fB = (float.Parse(lvbuff.ToString()) * 0.1f) + (float.Parse(GSD.PL_KT.ToString()) * 0.1f); /*内部は0.0%　画面は%*/
                            // ゴールド消費金額を制定する
                            Kash = GolObj.transform.FindChild("GoldValue").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_KT[lvbuff].ToString("N0");
                            Kash = Kash.transform.FindChild("GoldValue2").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_KT[lvbuff].ToString("N0");
                            // スキルレベルを制定する
                            Kash = GolObj.transform.FindChild("LvValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_KT.ToString();
                            Kash = Kash.transform.FindChild("LvValue2").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_KT.ToString();
                            // ゴールドを制定する
                            GSD.GOLD_GL -= rmgold;
                            // 詳細値を制定する
                            Kash = GolObj.transform.FindChild("DetailsValue").gameObject;
                            Kash.GetComponent<Text>().text = fB.ToString("F1");
                            // 音を鳴らす
                            SD.BuyAudio.Play();
                            pflag = true;
                        }
                        else
                        {
                            SD.CanselAudio.Play();
                            pflag = false;
                            break;
                        }
                    }
                    break;

                // Same checks with the KG table and cap.
                case "KG":
                    for (int i = 0; i < NO; i++)
                    {
                        // 攻撃力
                        rmgold = Table.Tb_KG[LVD.SK_LvKG];
                        if (rmgold != -1
                            && rmgold != 0
                            && rmgold <= GSD.GOLD_GL
                            && LVD.SK_LvKG < Table.Rm_KG)
                        {
                            GolObj = GameObject.Find(namebuff);
                            // スキルレベルをインクリプトする
                            LVD.SK_LvKG++;
                            lvbuff = LVD.SK_LvKG;
                            // Only the level is scaled here: level 15 shows "1.5".
                            fB = float.Parse(lvbuff.ToString()) * 0.1f; /*内部は0.0%　画面は%*/
                            // ゴールド消費金額を制定する
                            Kash = GolObj.transform.FindChild("GoldValue").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_KG[lvbuff].ToString("N0");
                            Kash = Kash.transform.FindChild("GoldValue2").gameObject;
                            Kash.GetComponent<Text>().text = Table.Tb_KG[lvbuff].ToString("N0");
                            // スキルレベルを制定する
                            Kash = GolObj.transform.FindChild("LvValue").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_KG.ToString();
                            Kash = Kash.transform.FindChild("LvValue2").gameObject;
                            Kash.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_KG.ToString();
                            // ゴールドを制定する
                            GSD.GOLD_GL -= rmgold;
                            // 詳細値を制定する
                            Kash = GolObj.transform.FindChild("DetailsValue").gameObject;
                            Kash.GetComponent<Text>().text = fB.ToString("F1");
                            // 音を鳴らす
                            SD.BuyAudio.Play();
                            pflag = true;
                        }
                        else
                        {
                            SD.CanselAudio.Play();
                            pflag = false;
                            break;
                        }
                    }
                    break;

                // Rebirth with feathers, available only while GSD.PL_RC is under 100. This case
                // does not loop over NO, so one tap checks once. Nothing is spent here.
                case "RC":
                    // 転生
                    rmgold = Table.Tb_Re[LVD.SK_LvRe];
                    if (GSD.PL_RC < 100 && SD.TStyu == 0)
                    {
                        // The test compares the Tb_Re entry at SK_LvRe with the feather count
                        // GSD.PL_RC_VCOUNT and keeps SK_LvRe under Table.Rm_Re. When it passes,
                        // the method only opens SD.TenseiMenuGO and sets the question on the
                        // tyuui3 object. The spend itself is in kakunin.
                        if (rmgold <= GSD.PL_RC_VCOUNT
                            && LVD.SK_LvRe < Table.Rm_Re)
                        {
                            // 転生の羽　１枚使って転生しますか？
                            // 小メニューを開く
                            SD.TenseiMenuGO.SetActive(true);
                            // 文字を変える
                            GameObject.Find("tyuui3").GetComponent<Text>().text = "転生の羽1枚を消費して転生しますか？";
                            // Marks the opened menu so the gray-out refresh is skipped. The save
                            // at the end still runs for the listed NO values.
                            Tflag = true;
                            pflag = false;
                        }
                        else
                        {
                            SD.CanselAudio.Play();
                            pflag = false;
                        }
                    }
                    else
                    {
                        SD.CanselAudio.Play();
                        pflag = false;
                    }
                    break;

                // Rebirth with wings, the counterpart of RC.
                case "RC2":
                    // 転生
                    rmgold = Table.Tb_Re2[LVD.SK_LvRe3];
                    // Requires GSD.PL_RC of 100 or more, so for any PL_RC exactly one of RC and
                    // RC2 can pass. It uses Tb_Re2, SK_LvRe3, Rm_Re3 and GSD.PL_RC_VCOUNT2.
                    if (GSD.PL_RC >= 100 && SD.TStyu == 0)
                    {
                        if (rmgold <= GSD.PL_RC_VCOUNT2
                            && LVD.SK_LvRe3 < Table.Rm_Re3)
                        {
                            // 転生の翼　１枚使って転生しますか？
                            // 小メニューを開く
                            SD.TenseiMenuGO.SetActive(true);
                            // 文字を変える
                            GameObject.Find("tyuui3").GetComponent<Text>().text = "転生の翼1枚を消費して転生しますか？";
                            Tflag = true;
                            pflag = false;
                        }
                        else
                        {
                            SD.CanselAudio.Play();
                            pflag = false;
                        }
                    }
                    else
                    {
                        SD.CanselAudio.Play();
                        pflag = false;
                    }
                    break;

                // An unmatched row name changes nothing in the switch, but the gray-out refresh
                // and the save below still run.
                default:
                    break;
            }

            // Tflag is true only when a rebirth menu was just opened. It is cleared before the
            // method returns.
            switch (Tflag)
            {
                case true:
                    Tflag = false;
                    break;

                case false:
                    // グレーアウト機能メソッド呼び出し
                    GrayOut.SkillGrayOut();
                    break;
            }

            if (pflag)
            {
                pflag = false;
            }

            // Any other NO value skips both save calls. For example, a button with NO = 5 changes
            // levels and gold without saving here.
            if (NO == 1 || NO == 10 || NO == 100 || NO == 1000)
            {
                // 最終セーブ
                SD.DSAVE_ALL();
                SD.DSAVE_SKILLALL();
            }
        }
    }

    /// <summary>
    /// Carries out the rebirth asked about in the confirmation menu. gtn names the row whose labels
    /// are rewritten and whose position anchors the effects. kaisu chooses between a single rebirth
    /// and a batch.
    /// </summary>
    public void kakunin(string gtn, int kaisu)
    {
        GameObject GolObj;
        GameObject TxtObj;
        int lvbuff = 0;
        decimal rmgold = 0;

        // kaisu 100 starts RC100. Any other value of 10 or more, such as 10 or 50, starts RC10,
        // which always tries ten times. Values below 10, including 0, do one rebirth right away.
        // The batches anchor on the object named RC, not on gtn.
        if (kaisu >= 10)
        {
            if (kaisu == 100)
            {
                StartCoroutine(RC100());
            }
            else
            {
                StartCoroutine(RC10());
            }
        }
        else
        {
            // GSD.PL_RC chooses the currency. Under 100 the branch uses feathers (PL_RC_VCOUNT,
            // Tb_Re, SK_LvRe, Rm_Re); otherwise it uses wings (PL_RC_VCOUNT2, Tb_Re2, SK_LvRe3,
            // Rm_Re3).
            if (GSD.PL_RC < 100)
            {
                rmgold = Table.Tb_Re[LVD.SK_LvRe];
                // Same test as the RC case in SkillAdds. On success, one feather is taken from
                // GSD.PL_RC_VCOUNT and the RC_Value label is rewritten with the new count.
                if (rmgold <= GSD.PL_RC_VCOUNT
                    && LVD.SK_LvRe < Table.Rm_Re)
                {
                    // 転生を1回増やすため転生の羽を１枚減らす
                    GSD.PL_RC_VCOUNT--;
                    GameObject.Find("RC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();

                    // gtn must name an active object with GoldValue and LvValue children, or the
                    // lookups below throw.
                    GolObj = GameObject.Find(gtn);
                    // スキルレベルをインクリプトする
                    LVD.SK_LvRe++;
                    lvbuff = LVD.SK_LvRe;
                    // ゴールド消費金額を制定する
                    TxtObj = GolObj.transform.FindChild("GoldValue").gameObject;
                    // Unlike the skill rows, the next rebirth cost is written with plain ToString,
                    // without group separators.
                    TxtObj.GetComponent<Text>().text = Table.Tb_Re[lvbuff].ToString();
                    TxtObj = TxtObj.transform.FindChild("GoldValue2").gameObject;
                    TxtObj.GetComponent<Text>().text = Table.Tb_Re[lvbuff].ToString();
                    // スキルレベルを制定する
                    TxtObj = GolObj.transform.FindChild("LvValue").gameObject;
                    // The cap written here is the value before Table.Rm_Re is raised a few steps
                    // later. Example: level 3 and cap 4 become level 4 with the label "4 / 4",
                    // then the cap becomes 5. Because level and cap rise together, a rebirth never
                    // changes the gap between them.
                    TxtObj.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_Re.ToString();
                    TxtObj = TxtObj.transform.FindChild("LvValue2").gameObject;
                    TxtObj.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_Re.ToString();
                    // 音を鳴らす
                    SD.BuyAudio.Play();
                    // 削除データ加算
                    SD.RCDELADD_FUNC();
                    // 演出を生成する
                    GameObject rcpref = Instantiate(SD.RCpref, new Vector2(GolObj.transform.position.x, GolObj.transform.position.y), Quaternion.identity) as GameObject;
                    // スキルレベル上限値UP
                    Table.Rm_Re++;
                    // ENDSEを鳴らす
                    SD.RCAudio.Play();
                    // 転生セーブ
                    SD.DSAVE_TENSEI();
                    // スキルセーブ
                    SD.DSAVE_ALL();
                    // Effect RCが飛ぶ演出
                    GameObject effpartsImg = Instantiate(SD.RCImages
                    , new Vector3(GolObj.transform.position.x, GolObj.transform.position.y, GolObj.transform.position.z)
                    , Quaternion.identity)
                    as GameObject;
                    // The text effect is created only when the RC image instance exists. Assigning
                    // transform.parent keeps the world position, which is then replaced: x comes
                    // from the row, y is the pointer's y plus 75, and z comes from the pointer.
                    if (effpartsImg != null)
                    {
                        effpartsImg.transform.parent = SD.CanvasGO_GL.transform;
                        effpartsImg.transform.position = new Vector3(GolObj.transform.position.x, Input.mousePosition.y + 75.0f, Input.mousePosition.z);
                        // Effect レベルUP！！が飛ぶ演出
                        effpartsImg = Instantiate(SD.LvUpText
                        , new Vector3(GolObj.transform.position.x, GolObj.transform.position.y, GolObj.transform.position.z)
                        , Quaternion.identity)
                        as GameObject;
                        // The LvUpText instance needs a Text component. Its text is replaced with
                        // the rebirth message, and it is parented to the same canvas while keeping
                        // its spawn position at the row.
                        effpartsImg.GetComponent<Text>().text = "転生しました！";
                        effpartsImg.transform.parent = SD.CanvasGO_GL.transform;
                    }
                    // メニューを閉じる
                    GameObject.Find("SkillCloseButton").GetComponent<SkillCloseButtonScript>().SkillCloseFunc();
                }
                else
                {
                    // A failed test only plays the cancel sound. The menu stays open and nothing
                    // is saved.
                    SD.CanselAudio.Play();
                }
            }
            else
            {
                // Wing branch, the same steps with the second set of fields. It calls DSAVE_ALL
                // before DSAVE_TENSEI and spawns RCImages2.
                rmgold = Table.Tb_Re2[LVD.SK_LvRe3];
                if (rmgold <= GSD.PL_RC_VCOUNT2
                    && LVD.SK_LvRe3 < Table.Rm_Re3)
                {
                    // 転生を1回増やすため転生の翼を１枚減らす
                    GSD.PL_RC_VCOUNT2--;
                    // ZRC_Value shows the wing count after one wing is taken.
                    GameObject.Find("ZRC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString();

                    GolObj = GameObject.Find(gtn);
                    // スキルレベルをインクリプトする
                    LVD.SK_LvRe3++;
                    lvbuff = LVD.SK_LvRe3;
                    // ゴールド消費金額を制定する
                    TxtObj = GolObj.transform.FindChild("GoldValue").gameObject;
                    // Tb_Re2 needs an entry at every index SK_LvRe3 can reach, and that range
                    // grows each time Rm_Re3 is raised.
                    TxtObj.GetComponent<Text>().text = Table.Tb_Re2[lvbuff].ToString();
                    TxtObj = TxtObj.transform.FindChild("GoldValue2").gameObject;
                    TxtObj.GetComponent<Text>().text = Table.Tb_Re2[lvbuff].ToString();
                    // スキルレベルを制定する
                    TxtObj = GolObj.transform.FindChild("LvValue").gameObject;
                    TxtObj.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_Re3.ToString();
                    TxtObj = TxtObj.transform.FindChild("LvValue2").gameObject;
                    TxtObj.GetComponent<Text>().text = lvbuff.ToString() + " / " + Table.Rm_Re3.ToString();
                    // 音を鳴らす
                    SD.BuyAudio.Play();
                    // 削除データ加算
                    SD.RCDELADD_FUNC();
                    // 演出を生成する
                    GameObject rcpref = Instantiate(SD.RCpref, new Vector2(GolObj.transform.position.x, GolObj.transform.position.y), Quaternion.identity) as GameObject;
                    // スキルレベル上限値UP
                    Table.Rm_Re3++;
                    // ENDSEを鳴らす
                    SD.RCAudio.Play();
                    // スキルセーブ
                    SD.DSAVE_ALL();
                    // 転生セーブ
                    SD.DSAVE_TENSEI();
                    // Effect RCが飛ぶ演出
                    GameObject effpartsImg = Instantiate(SD.RCImages2
                    , new Vector3(GolObj.transform.position.x, GolObj.transform.position.y, GolObj.transform.position.z)
                    , Quaternion.identity)
                    as GameObject;
                    if (effpartsImg != null)
                    {
                        effpartsImg.transform.parent = SD.CanvasGO_GL.transform;
                        // Same placement as the feather branch: the row's x and the pointer's y
                        // plus 75.
                        effpartsImg.transform.position = new Vector3(GolObj.transform.position.x, Input.mousePosition.y + 75.0f, Input.mousePosition.z);
                        // Effect レベルUP！！が飛ぶ演出
                        effpartsImg = Instantiate(SD.LvUpText
                        , new Vector3(GolObj.transform.position.x, GolObj.transform.position.y, GolObj.transform.position.z)
                        , Quaternion.identity)
                        as GameObject;
                        effpartsImg.GetComponent<Text>().text = "転生しました！";
                        effpartsImg.transform.parent = SD.CanvasGO_GL.transform;
                    }
                    // メニューを閉じる
                    GameObject.Find("SkillCloseButton").GetComponent<SkillCloseButtonScript>().SkillCloseFunc();
                }
                else
                {
                    // As in the feather branch, a failure only plays the cancel sound.
                    SD.CanselAudio.Play();
                }
            }
        }
    }

    /// <summary>
    /// Up to ten rebirths, one every 0.035 seconds, anchored on the object named RC. Taps stay
    /// blocked for the whole run, and the save and menu close happen once at the end, not after
    /// each rebirth.
    /// </summary>
    IEnumerator RC10()
    {
        decimal rmgold = 0;
        int lvbuff = 0;
        // Fixed at ten. kakunin sends here every kaisu of 10 or more except 100.
        int kaisu = 10;

        // Effect RCが飛ぶ演出
        GameObject gobuff = GameObject.Find("RC");
        // 演出を生成する
        GameObject rcpref = Instantiate(SD.RCpref, new Vector2(gobuff.transform.position.x, gobuff.transform.position.y), Quaternion.identity) as GameObject;
        // タップ不能にする
        SD.TStyu = 1;
        // SD.TStyu = 1 makes SkillAdds ignore taps until the loop ends, and ALLButtonON is paired
        // with ALLButtonOFF after the loop. This object must stay active until then: Unity stops a
        // coroutine with its object, and only the coroutine's end sets SD.TStyu back to 0.
        SD.ALLButtonON();
        for (int i = 0; i < kaisu; i++)
        {
            // The currency branch is chosen again on every pass from the current GSD.PL_RC.
            if (GSD.PL_RC < 100)
            {
                rmgold = Table.Tb_Re[LVD.SK_LvRe];
                // A failed pass does nothing and plays no cancel sound. It does not break, so the
                // remaining passes keep testing and still wait.
                if (rmgold <= GSD.PL_RC_VCOUNT
                    && LVD.SK_LvRe < Table.Rm_Re)
                {
                    // 転生を1回増やすため転生の羽を１枚減らす
                    GSD.PL_RC_VCOUNT--;
                    // The count label is rewritten on every pass, so it counts down as the batch
                    // runs.
                    GameObject.Find("RC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();

                    // スキルレベルをインクリプトする
                    LVD.SK_LvRe++;
                    lvbuff = LVD.SK_LvRe;
                    // 削除データ加算
                    SD.RCDELADD_FUNC();
                    // スキルレベル上限値UP
                    Table.Rm_Re++;

                    // ENDSEを鳴らす
                    SD.RCAudio.Play();
                    // Effect RCが飛ぶ演出
                    GameObject effpartsImg = Instantiate(SD.RCImages
                        , new Vector3(gobuff.transform.position.x, gobuff.transform.position.y, gobuff.transform.position.z)
                        , Quaternion.identity)
                        as GameObject;
                    // Each successful pass spawns its own RCImages and LvUpText pair, so ten
                    // successes leave ten of each on the canvas.
                    if (effpartsImg != null)
                    {
                        effpartsImg.transform.parent = SD.CanvasGO_GL.transform;
                        // Placed differently from the single rebirth: x is shifted by 10 and y is
                        // the pointer's y plus 95.
                        effpartsImg.transform.position = new Vector3(gobuff.transform.position.x + 10.0f, Input.mousePosition.y + 95.0f, Input.mousePosition.z);
                        // Effect レベルUP！！が飛ぶ演出
                        effpartsImg = Instantiate(SD.LvUpText
                        , new Vector3(gobuff.transform.position.x, gobuff.transform.position.y, gobuff.transform.position.z)
                        , Quaternion.identity)
                        as GameObject;
                        effpartsImg.GetComponent<Text>().text = "転生しました！";
                        effpartsImg.transform.parent = SD.CanvasGO_GL.transform;
                    }
                }
            }
            else
            {
                // Wing passes mirror the feather passes, and they also play BuyAudio.
                rmgold = Table.Tb_Re2[LVD.SK_LvRe3];
                if (rmgold <= GSD.PL_RC_VCOUNT2
                    && LVD.SK_LvRe3 < Table.Rm_Re3)
                {
                    // 転生を1回増やすため転生の翼を１枚減らす
                    GSD.PL_RC_VCOUNT2--;
                    GameObject.Find("ZRC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString();

                    // スキルレベルをインクリプトする
                    LVD.SK_LvRe3++;
                    lvbuff = LVD.SK_LvRe3;
                    // 音を鳴らす
                    SD.BuyAudio.Play();
                    // 削除データ加算
                    SD.RCDELADD_FUNC();
                    // スキルレベル上限値UP
                    Table.Rm_Re3++;
                    // ENDSEを鳴らす
                    SD.RCAudio.Play();
                    // Effect RCが飛ぶ演出
                    GameObject effpartsImg = Instantiate(SD.RCImages2
                        , new Vector3(gobuff.transform.position.x, gobuff.transform.position.y, gobuff.transform.position.z)
                        , Quaternion.identity)
                        as GameObject;
                    if (effpartsImg != null)
                    {
                        effpartsImg.transform.parent = SD.CanvasGO_GL.transform;
                        effpartsImg.transform.position = new Vector3(gobuff.transform.position.x, Input.mousePosition.y + 95.0f, Input.mousePosition.z);
                        // Effect レベルUP！！が飛ぶ演出
                        effpartsImg = Instantiate(SD.LvUpText
                        , new Vector3(gobuff.transform.position.x, gobuff.transform.position.y, gobuff.transform.position.z)
                        , Quaternion.identity)
                        as GameObject;
                        effpartsImg.GetComponent<Text>().text = "転生しました！";
                        effpartsImg.transform.parent = SD.CanvasGO_GL.transform;
                    }
                }
            }
            // The wait sits outside the success test, so every pass takes at least 0.035 seconds
            // whether it succeeded or not. Ten passes take at least 0.35 seconds.
            yield return new WaitForSeconds(0.035f);
        }
        // Undoes the start in reverse order: ALLButtonOFF first, then SD.TStyu back to 0 so
        // SkillAdds accepts taps again.
        SD.ALLButtonOFF();
        SD.TStyu = 0;

        // セーブセーブ！
        SD.DSAVE_ALL();
        // 転生セーブ
        SD.DSAVE_TENSEI();
        // メニューを閉じる
        GameObject.Find("SkillCloseButton").GetComponent<SkillCloseButtonScript>().SkillCloseFunc();
    }

    /// <summary>
    /// Like RC10 but with up to a hundred passes, and it also holds SD.TENSEITYU at 1 while
    /// running. The wait sits inside each success branch, so failed passes run with no delay.
    /// </summary>
    IEnumerator RC100()
    {
        decimal rmgold = 0;
        int lvbuff = 0;
        int kaisu = 100;
        // Set before the effect and the tap block, and cleared after the loop together with
        // SD.TStyu.
        SD.TENSEITYU = 1;

        // Effect RCが飛ぶ演出
        GameObject gobuff = GameObject.Find("RC");
        // 演出を生成する
        GameObject rcpref = Instantiate(SD.RCpref, new Vector2(gobuff.transform.position.x, gobuff.transform.position.y), Quaternion.identity) as GameObject;
        // タップ不能にする
        SD.TStyu = 1;
        SD.ALLButtonON();
        // If every test fails from the start, all hundred passes finish within one frame and the
        // coroutine saves and closes the menu without yielding.
        for (int i = 0; i < kaisu; i++)
        {
            if (GSD.PL_RC < 100)
            {
                rmgold = Table.Tb_Re[LVD.SK_LvRe];
                if (rmgold <= GSD.PL_RC_VCOUNT
                    && LVD.SK_LvRe < Table.Rm_Re)
                {
                    // 転生を1回増やすため転生の羽を１枚減らす
                    GSD.PL_RC_VCOUNT--;
                    GameObject.Find("RC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT.ToString();

                    // スキルレベルをインクリプトする
                    LVD.SK_LvRe++;
                    lvbuff = LVD.SK_LvRe;
                    // 削除データ加算
                    SD.RCDELADD_FUNC();
                    // スキルレベル上限値UP
                    Table.Rm_Re++;

                    // ENDSEを鳴らす
                    SD.RCAudio.Play();
                    // Effect RCが飛ぶ演出
                    GameObject effpartsImg = Instantiate(SD.RCImages
                        , new Vector3(gobuff.transform.position.x, gobuff.transform.position.y, gobuff.transform.position.z)
                        , Quaternion.identity)
                        as GameObject;
                    if (effpartsImg != null)
                    {
                        effpartsImg.transform.parent = SD.CanvasGO_GL.transform;
                        effpartsImg.transform.position = new Vector3(gobuff.transform.position.x + 10.0f, Input.mousePosition.y + 95.0f, Input.mousePosition.z);
                        // Effect レベルUP！！が飛ぶ演出
                        effpartsImg = Instantiate(SD.LvUpText
                        , new Vector3(gobuff.transform.position.x, gobuff.transform.position.y, gobuff.transform.position.z)
                        , Quaternion.identity)
                        as GameObject;
                        effpartsImg.GetComponent<Text>().text = "転生しました！";
                        effpartsImg.transform.parent = SD.CanvasGO_GL.transform;
                    }
                    // Waits 0.02 seconds after each successful rebirth. A full hundred successes
                    // take at least 2 seconds; a run that stops succeeding after 30 passes waits
                    // only for those 30.
                    yield return new WaitForSeconds(0.02f);
                }
            }
            else
            {
                rmgold = Table.Tb_Re2[LVD.SK_LvRe3];
                if (rmgold <= GSD.PL_RC_VCOUNT2
                    && LVD.SK_LvRe3 < Table.Rm_Re3)
                {
                    // 転生を1回増やすため転生の翼を１枚減らす
                    GSD.PL_RC_VCOUNT2--;
                    GameObject.Find("ZRC_Value").GetComponent<Text>().text = GSD.PL_RC_VCOUNT2.ToString();

                    // スキルレベルをインクリプトする
                    LVD.SK_LvRe3++;
                    lvbuff = LVD.SK_LvRe3;
                    // 音を鳴らす
                    SD.BuyAudio.Play();
                    // 削除データ加算
                    SD.RCDELADD_FUNC();
                    // スキルレベル上限値UP
                    Table.Rm_Re3++;
                    // ENDSEを鳴らす
                    SD.RCAudio.Play();
                    // Effect RCが飛ぶ演出
                    GameObject effpartsImg = Instantiate(SD.RCImages2
                        , new Vector3(gobuff.transform.position.x, gobuff.transform.position.y, gobuff.transform.position.z)
                        , Quaternion.identity)
                        as GameObject;
                    if (effpartsImg != null)
                    {
                        effpartsImg.transform.parent = SD.CanvasGO_GL.transform;
                        effpartsImg.transform.position = new Vector3(gobuff.transform.position.x, Input.mousePosition.y + 95.0f, Input.mousePosition.z);
                        // Effect レベルUP！！が飛ぶ演出
                        effpartsImg = Instantiate(SD.LvUpText
                        , new Vector3(gobuff.transform.position.x, gobuff.transform.position.y, gobuff.transform.position.z)
                        , Quaternion.identity)
                        as GameObject;
                        effpartsImg.GetComponent<Text>().text = "転生しました！";
                        effpartsImg.transform.parent = SD.CanvasGO_GL.transform;
                    }
                    // The same wait after each successful wing rebirth.
                    yield return new WaitForSeconds(0.02f);
                }
            }
        }
        // Calls ALLButtonOFF, then sets SD.TENSEITYU and SD.TStyu back to 0. After that it saves
        // once for the whole batch and closes the menu.
        SD.ALLButtonOFF();
        // 転生演出終了
        SD.TENSEITYU = 0;
        SD.TStyu = 0;

        // セーブセーブ！
        SD.DSAVE_ALL();
        // 転生セーブ
        SD.DSAVE_TENSEI();
        // メニューを閉じる
        GameObject.Find("SkillCloseButton").GetComponent<SkillCloseButtonScript>().SkillCloseFunc();
    }
}
