using UnityEngine;
using UnityEngine.UI;

public static partial class SD
{
    /// <summary>
    /// Skill menu caps. The gold skills keep the fixed caps of Table. The rebirth rows are capped
    /// one above their level, so a rebirth (which raises level and cap together) stays possible
    /// after a restart; only PL_RC (feathers below 100, wings from 100) decides which row opens.
    /// </summary>
    public static void SetSkRm()
    {
        Table.Rm_Re = LVD.SK_LvRe + 1;
        Table.Rm_Re3 = LVD.SK_LvRe3 + 1;
    }

    /// <summary>
    /// 削除データ加算: one rebirth. Gold is reset to what the rare items let the player carry over,
    /// PL_RC goes up by one, and skill, trap and creature levels go back to a new profile's values
    /// (the levels TakeOver resets too; unlike TakeOver, the travellers' on/off flags are kept). Items,
    /// shop, stars, souls and kill counts are kept. The callers raise SK_LvRe(3) and Rm_Re(3) and save.
    /// </summary>
    public static void RCDELADD_FUNC()
    {
        // 転生時に所持金を持ち越し (MI.MOB1_RItemKouka[3] / [6] and their DX, GDX, ULT tiers; each
        // tier's text gives the total)
        decimal per = 0;
        decimal add = 0;
        if (MOB1_3F == 1) { per += MI.MOB1_R3DXF3 == 1 ? 20 : MI.MOB1_R3DXF2 == 1 ? 10 : MI.MOB1_R3DXF == 1 ? 5 : 1; }
        if (MOB1_6F == 1) { per += MI.MOB1_R6DXF == 1 ? 10 : 4; }
        if (MI.MOB1_R6DXF2 == 1) { add = MI.MOB1_R6DXF3 == 1 ? 5000000000m : 1000000000m; }
        decimal keep = DecConv(GSD.GOLD_GL / 100 * per) + add;
        if (keep < GSD.GOLD_GL) { GSD.GOLD_GL = keep; }

        GSD.PL_RC++;
        GameObject.Find("RCK_Value").GetComponent<Text>().text = GSD.PL_RC.ToString();

        LVD.SK_LvBaseAtk = 1;
        LVD.SK_LvEndDamage = 1;
        LVD.SK_LvCritical = 1;
        LVD.SK_LvGold = 1;
        LVD.SK_LvGoldBundel = 1;
        LVD.SK_LvStrong = 1;
        LVD.SK_LvChest = 1;
        LVD.SK_LvAttackCount = 1;
        LVD.SK_LvMeityu = 1;
        LVD.SK_LvKT = 1;
        LVD.SK_LvKG = 1;
        LVD.SK_LvAttackRange = 1;

        // Level 0 traps are not on the field (MainScript shows them only from level 1).
        LVD.Tr_LvSekisyo1 = 0;
        LVD.Tr_LvSekisyo2 = 0;
        LVD.Tr_LvToge = 0;
        LVD.Tr_LvToge2 = 0;
        LVD.Tr_LvToge3 = 0;
        LVD.Tr_Taihou = 0;
        LVD.Tr_Taihou2 = 0;
        LVD.Tr_Taihou3 = 0;
        SekisyoColliderA.SetActive(false);
        SekisyoColliderB.SetActive(false);
        TogeCollider.SetActive(false);
        TogeCollider2.SetActive(false);
        TogeCollider3.SetActive(false);
        TaihouGO.SetActive(false);
        TaihouGO2.SetActive(false);
        TaihouGO3.SetActive(false);

        LVD.Ch_LvMob1 = 1;
        LVD.Ch_LvMob2 = 0;
        LVD.Ch_LvMob3 = 0;
        LVD.Ch_LvMob4 = 0;
        LVD.Ch_LvMob5 = 0;
        LVD.Ch_LvMob6 = 0;
        LVD.Ch_LvMob7 = 0;
        LVD.Ch_LvMob8 = 0;
        LVD.Ch_LvMob9 = 0;
        LVD.Ch_LvMob10 = 0;
        LVD.Ch_LvMob11 = 0;
        LVD.Ch_LvMob12 = 0;
        LVD.Ch_LvMob13 = 0;
        LVD.Ch_LvMob14 = 0;
        LVD.Ch_LvMob15 = 0;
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
    }

    /// <summary>
    /// One kill of creature type n: its kill count GSD.TCn.
    /// </summary>
    public static void TPlus(int n)
    {
        switch (n)
        {
            case 1: GSD.TC1++; break;
            case 2: GSD.TC2++; break;
            case 3: GSD.TC3++; break;
            case 4: GSD.TC4++; break;
            case 5: GSD.TC5++; break;
            case 6: GSD.TC6++; break;
            case 7: GSD.TC7++; break;
            case 8: GSD.TC8++; break;
            case 9: GSD.TC9++; break;
            case 10: GSD.TC10++; break;
            case 11: GSD.TC11++; break;
            case 12: GSD.TC12++; break;
            case 13: GSD.TC13++; break;
            case 14: GSD.TC14++; break;
            case 15: GSD.TC15++; break;
            case 17: GSD.TC17++; break;
            case 18: GSD.TC18++; break;
            case 19: GSD.TC19++; break;
            case 20: GSD.TC20++; break;
            case 21: GSD.TC21++; break;
            case 22: GSD.TC22++; break;
            case 23: GSD.TC23++; break;
            case 24: GSD.TC24++; break;
            case 25: GSD.TC25++; break;
            case 26: GSD.TC26++; break;
            case 28: GSD.TC28++; break;
            case 29: GSD.TC29++; break;
            case 30: GSD.TC30++; break;
            case 31: GSD.TC31++; break;
            case 32: GSD.TC32++; break;
        }
    }

    // 所持DX魂、GDX魂、エターナルルビー: rare items enhanced to DX, GDX and ULT.
    public static int DXCountFunc() { return RkDXFCount("DXF"); }
    public static int GDXCountFunc() { return RkDXFCount("DXF2"); }
    public static int ULTCountFunc() { return RkDXFCount("DXF3"); }

    // Counts the MI.MOBn_RkDXF / DXF2 / DXF3 flags (n = 1..15, 17..26, 28..32, k = 1..6) that are 1.
    static int RkDXFCount(string tail)
    {
        int count = 0;
        foreach (System.Reflection.FieldInfo f in typeof(MI).GetFields())
        {
            if (f.Name.EndsWith(tail) && (int)f.GetValue(null) == 1) { count++; }
        }
        return count;
    }
}
