/*
 * Opens the skill panel and fills each of its rows with level, cap and cost text. SkillOpenFunc
 * hides other menus through SD, sets MO_FLG, shows SkillMenuGO, starts a short press animation on
 * this button and ends with SetSkills. SetSkills reads levels from LVD, caps and costs from Table
 * and bonuses from GSD, SHOP_DATA and MI, then writes them into Text children of the row objects
 * held by SD. SCTOP and SCBTM move the panel's Scrollbar to 1 or 0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class SkillOpen : MonoBehaviour {

    private bool ButtonOpenFlg;

    Animator anims;

    void Start()
    {
        anims = GetComponent<Animator>();
    }


	/// <summary>
	/// The steps run in this order so that ALLMENU_OFF acts before SkillMenuGO is switched on, and
	/// SetSkills runs only after the panel is active.
	/// </summary>
	public void SkillOpenFunc()
    {
        // StartCoroutine runs BAnims up to its first yield now and resumes it on later frames, so
        // the rest of this method does not wait for the animation.
        StartCoroutine(BAnims());
        SD.ALLMENU_OFF();
        // Stays true while the panel is open; SkillCloseFunc sets it back to false.
        SD.MO_FLG = true;
        SD.SelectAudio.Play();
        SD.SkillMenuGO.SetActive(true);
        SD.Bikkuri.SetActive(false);
        SD.SetSkRm();
        // Zeroing TENSEITYU also lets SCTOP move the scrollbar afterwards, since SCTOP does
        // nothing while it is nonzero.
        SD.TENSEITYU = 0;
        // Must follow SetActive(true): SetSkills uses GameObject.Find, which only returns active
        // objects, so with the panel still hidden its lookups would return null.
        SetSkills();
    }

    /// <summary>
    /// Press effect: over 8 steps the scale goes 1.00, 1.05 up to 1.35, while red, green and alpha
    /// are set to 0.95, 0.90 down to 0.60 with blue kept at 1; afterwards both are restored.
    /// </summary>
    public IEnumerator BAnims()
    {
        float change = 1f;
        float colors = 1f;
        for (int i = 0; i < 8;i++)
        {
            transform.localScale = new Vector2(change, change);
            change += 0.05f;
            colors -= 0.05f;
            GetComponent<Image>().color = new Color(colors, colors, 1, colors);
            // Each wait lasts at least one frame, so the 8 steps span at least 8 frames.
            yield return new WaitForSeconds(0.008f);
        }
        // The loop leaves the button at scale 1.35 and a 0.60 tint, so both are reset here to
        // normal size and opaque white.
        transform.localScale = new Vector2(1, 1);
        GetComponent<Image>().color = new Color(1, 1, 1, 1);

    }

    /// <summary>
    /// Sets the SKILLMENU scrollbar to 1, the same value SetSkills sets, but only while TENSEITYU
    /// is 0; any other value leaves the scrollbar where it is.
    /// </summary>
    public void SCTOP()
    {
        if (SD.TENSEITYU == 0){
            GameObject.Find("SKILLMENU").transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 1;
        }
    }

    public void SCBTM()
    {
        // Unlike SCTOP, this has no TENSEITYU check and sets the value to 0 on every call.
        GameObject.Find("SKILLMENU").transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 0;
    }



    /// <summary>
    /// Each row follows one pattern: the level from LVD goes into LVB, a detail figure goes to
    /// DetailsValue, "level / cap" goes to LvValue and its child LvValue2, and the cost
    /// Table.Tb_X[LVB] goes to GoldValue and its child GoldValue2. Every cost array must hold an
    /// entry at the current level index, or the lookup throws.
    /// </summary>
    public void SetSkills()
    {
        GameObject go;
        Text tt;
        int buff = 0;
        int LVB = 0;
        int meityubuff = 0;
        float bbb = 0;

       
        // Only a value of 1 is cleared here, whereas SkillCloseFunc sets TStyu to 0
        // unconditionally.
        if (SD.TStyu == 1)
        {
            SD.TStyu = 0;

        }
        GrayOut.SkillGrayOut();


        



        GameObject.Find("SKILLMENU").transform.FindChild("Scrollbar").gameObject.GetComponent<Scrollbar>().value = 1;
            //基礎攻撃力

            go = SD.KISOGO;

        LVB = LVD.SK_LvBaseAtk;
        tt = go.transform.FindChild("DetailsValue").gameObject.GetComponent<Text>();
        // For this row the detail shows the level itself; buff is only a copy of LVB.
        buff = LVB;       
        tt.text = buff.ToString();

        tt = go.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_BaseAtk.ToString();

        // tt now points at the LvValue text, so LvValue2 is looked up as a child of LvValue rather
        // than of the row; GoldValue2 below is chained the same way.
        tt = tt.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_BaseAtk.ToString();

        tt = go.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();

        // N0 formats with group separators and no decimals, e.g. 1234567 shows as 1,234,567 under
        // a culture that uses commas.
        tt.text = Table.Tb_BaseAtk[LVB].ToString("N0");
        tt = tt.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_BaseAtk[LVB].ToString("N0");

        // Five per SHOP_NEVERATK_COUNT, e.g. a count of 3 shows 15.
        GameObject.Find("TuikaAtkL").GetComponent<Text>().text = (SHOP_DATA.SHOP_NEVERATK_COUNT * 5).ToString();

        GameObject.Find("DetailsValueR").GetComponent<Text>().text = GSD.PL_ATK.ToString();
        

        // Same as testing LVB >= 5000: from level 5000 on PlusButton4 is shown, and below that it
        // is collapsed.
        if (LVD.SK_LvBaseAtk > 4999)
            {
                go.transform.FindChild("PlusButton4").gameObject.GetComponent<RectTransform>().localScale = new Vector2(1, 1);
            }
            else
            {
                // Scaling to zero hides the button while leaving it active in the hierarchy.
                go.transform.FindChild("PlusButton4").gameObject.GetComponent<RectTransform>().localScale = new Vector2(0, 0);
            }


            //ゴールド獲得量
            go = SD.GOLDGO;

        LVB = LVD.SK_LvGold;
        tt = go.transform.FindChild("DetailsValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString();

        tt = go.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_Gold.ToString();
        tt = tt.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_Gold.ToString();
        tt = go.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_Gold[LVB].ToString("N0");
        tt = tt.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_Gold[LVB].ToString("N0");

            //ゴールドゲット確率アップ
            go = SD.GOLD_DASHGO;

        LVB = LVD.SK_LvGoldBundel;
        tt = go.transform.FindChild("DetailsValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString();
        tt = go.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_GoldBundel.ToString();
        tt = tt.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_GoldBundel.ToString();
        tt = go.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_GoldBundel[LVB].ToString("N0");
        tt = tt.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_GoldBundel[LVB].ToString("N0");
      
            //クリティカル
            go = SD.CRITICALGO;

        LVB = LVD.SK_LvCritical;
        tt = go.transform.FindChild("DetailsValue").gameObject.GetComponent<Text>();
        // The level is shown in tenths: level 15 gives 1.5, and the default ToString prints no
        // fixed decimals, so level 10 shows 1.
        bbb = float.Parse(LVB.ToString()) * 0.1f;
        tt.text = bbb.ToString();


        tt = go.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_Critical.ToString();
        tt = tt.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_Critical.ToString();
        tt = go.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_Critical[LVB].ToString("N0");
        tt = tt.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_Critical[LVB].ToString("N0");

            //強攻撃
            go = SD.STRONGGO;

        LVB = LVD.SK_LvStrong;
        tt = go.transform.FindChild("DetailsValue").gameObject.GetComponent<Text>();
        bbb = float.Parse(LVB.ToString()) * 0.1f;
        tt.text = bbb.ToString();

        tt = go.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_Strong.ToString();
        tt = tt.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_Strong.ToString();
        tt = go.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_Strong[LVB].ToString("N0");
        tt = tt.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_Strong[LVB].ToString("N0");

            //宝箱
            go = SD.CHESTGO;

        LVB = LVD.SK_LvChest;
        tt = go.transform.FindChild("DetailsValue").gameObject.GetComponent<Text>();
        // Hundredths with two fixed decimals: level 7 shows 0.07 and level 250 shows 2.50.
        bbb = float.Parse(LVB.ToString()) * 0.01f;
        tt.text = bbb.ToString("F2");

        tt = go.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_Chest.ToString();
        tt = tt.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_Chest.ToString();
        tt = go.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_Chest[LVB].ToString("N0");
        tt = tt.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_Chest[LVB].ToString("N0");

            //フィーバー効果アップ
         go = SD.DAMAGEGO;

        LVB = LVD.SK_LvEndDamage;
        tt = go.transform.FindChild("DetailsValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString();

        tt = go.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_EndDamage.ToString();
        tt = tt.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_EndDamage.ToString();
        tt = go.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_EndDamage[LVB].ToString("N0");
        tt = tt.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_EndDamage[LVB].ToString("N0");

        // Shows GSD.PL_EndDamage with a percent sign, not a value derived from this row's level.
        GameObject.Find("TuikaEAtkL").GetComponent<Text>().text = GSD.PL_EndDamage.ToString() + " %";

        //攻撃回数アップ
        go = SD.ATTACK_KGO;

        LVB = LVD.SK_LvAttackCount;
        tt = go.transform.FindChild("DetailsValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString();

        tt = go.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_AttackCount.ToString();
        tt = tt.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_AttackCount.ToString();
        tt = go.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_AttackCount[LVB].ToString("N0");
        tt = tt.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_AttackCount[LVB].ToString("N0");

        // Only when MOB11_RItemLv is exactly 6 are 3 extra attacks added: with PL_ATK_KAISU 2 and
        // SHOP_NEVERATKCOUNT_COUNT 1 the label shows 6 rather than 3.
        if (MI.MOB11_RItemLv == 6)
        {
            GameObject.Find("TuikaAtC").GetComponent<Text>().text = (GSD.PL_ATK_KAISU + SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT + 3) + " 回";
        }
        else
        {
            GameObject.Find("TuikaAtC").GetComponent<Text>().text = (GSD.PL_ATK_KAISU + SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT) + " 回";
        }

        //攻撃範囲アップ
        go = SD.ATTACK_RANGEGO;


        LVB = LVD.SK_LvAttackRange;
        // The cap grows by 5 per PL_RC and is clamped at 300: with Rm_AttackRange 100, PL_RC 20
        // gives 200, while PL_RC 50 gives 350, which is cut to 300.
        int Limit = Table.Rm_AttackRange + (GSD.PL_RC * 5);
        if (Limit > 300)
        {
            Limit = 300;
        }
        tt = go.transform.FindChild("DetailsValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString();

        tt = go.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        // This row shows the computed Limit as its cap instead of Table.Rm_AttackRange.
        tt.text = LVB.ToString() + " / " + Limit.ToString();
        tt = tt.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Limit.ToString();
        tt = go.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_AttackRange[LVB].ToString("N0");
        tt = tt.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_AttackRange[LVB].ToString("N0");

        //命中率アップ
        go = SD.MEITYUGO;

        LVB = LVD.SK_LvMeityu;
        // The detail adds GSD.PL_HIT to the level, e.g. level 10 with PL_HIT 5 shows 15, while the
        // level text and the cost lookup use the level alone.
        meityubuff = LVD.SK_LvMeityu + GSD.PL_HIT;
        tt = go.transform.FindChild("DetailsValue").gameObject.GetComponent<Text>();
        tt.text = meityubuff.ToString();

        tt = go.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_Meityu.ToString();
        tt = tt.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_Meityu.ToString();
        tt = go.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_Meityu[LVB].ToString("N0");
        tt = tt.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_Meityu[LVB].ToString("N0");

            //攻撃間隔
            go = SD.KTGO;

        LVB = LVD.SK_LvKT;
        tt = go.transform.FindChild("DetailsValue").gameObject.GetComponent<Text>();
        // Adds the level and GSD.PL_KT, both in tenths, and shows one decimal: level 3 with PL_KT
        // 2 gives 0.5.
        bbb = float.Parse(LVB.ToString()) * 0.1f + float.Parse(GSD.PL_KT.ToString()) * 0.1f; 
        tt.text = bbb.ToString("F1");

        tt = go.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_KT.ToString();
        tt = tt.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_KT.ToString();
        tt = go.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_KT[LVB].ToString("N0");
        tt = tt.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_KT[LVB].ToString("N0");

            //発動間隔
            go = SD.KGGO;

        LVB = LVD.SK_LvKG;
        tt = go.transform.FindChild("DetailsValue").gameObject.GetComponent<Text>();
        // The level in tenths with one fixed decimal, e.g. level 20 shows 2.0.
        bbb = float.Parse(LVB.ToString()) * 0.1f;
        tt.text = bbb.ToString("F1");


        tt = go.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_KG.ToString();
        tt = tt.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_KG.ToString();
        tt = go.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_KG[LVB].ToString("N0");
        tt = tt.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_KG[LVB].ToString("N0");

            //転生
            go = SD.RCGO;

        LVB = LVD.SK_LvRe;
        tt = go.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_Re.ToString();
        tt = tt.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_Re.ToString();
        tt = go.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        // Costs for this row use plain ToString without N0, so no group separators appear.
        tt.text = Table.Tb_Re[LVB].ToString();
        tt = tt.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_Re[LVB].ToString();

        // When PL_RC is 100 or more, the label inside PlusButton is set to the fixed text; for
        // lower values this method leaves that label as it is.
        if (GSD.PL_RC > 99)
        {
            go.transform.FindChild("PlusButton").transform.FindChild("Text 1").gameObject.GetComponent<Text>().text = " 限界";
        }



        //転生
        go = SD.RCGO2;

        // This row pairs the SK_LvRe3 level and the Rm_Re3 cap with costs from Tb_Re2, indexed by
        // that SK_LvRe3 level.
        LVB = LVD.SK_LvRe3;
        tt = go.transform.FindChild("LvValue").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_Re3.ToString();
        tt = tt.transform.FindChild("LvValue2").gameObject.GetComponent<Text>();
        tt.text = LVB.ToString() + " / " + Table.Rm_Re3.ToString();
        tt = go.transform.FindChild("GoldValue").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_Re2[LVB].ToString();
        tt = tt.transform.FindChild("GoldValue2").gameObject.GetComponent<Text>();
        tt.text = Table.Tb_Re2[LVB].ToString();





    }


}
