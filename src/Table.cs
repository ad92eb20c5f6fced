using System;

/// <summary>
/// Skill cost tables and level caps. Tb_X[level] is the price of the next level (gold; for the two
/// rebirth rows, feathers or wings), read at the current level, which starts at 1. Rm_X is the cap.
/// </summary>
public static class Table
{
    public static decimal[] Tb_BaseAtk, Tb_Gold, Tb_GoldBundel, Tb_EndDamage, Tb_Critical, Tb_Strong, Tb_Chest, Tb_AttackCount, Tb_AttackRange, Tb_Meityu, Tb_KT, Tb_KG, Tb_Re, Tb_Re2;

    public static int Bs_BaseAtk = 100;
    public static int Bs_Gold = 200;
    public static int Bs_GoldBundel = 1000;
    public static int Bs_EndDamage = 500;
    public static int Bs_Critical = 1000;
    public static int Bs_Strong = 1000;
    public static int Bs_Chest = 5000;
    public static int Bs_AttackCount = 100000;
    public static int Bs_AttackRange = 2000;
    public static int Bs_Meityu = 300;
    public static int Bs_KT = 1000;
    public static int Bs_KG = 5000;
    public static decimal Md_BaseAtk = 1.01m;
    public static decimal Md_Gold = 1.03m;
    public static decimal Md_GoldBundel = 1.1m;
    public static decimal Md_EndDamage = 1.02m;
    public static decimal Md_Critical = 1.03m;
    public static decimal Md_Strong = 1.03m;
    public static decimal Md_Chest = 1.1m;
    public static decimal Md_AttackCount = 3m;
    public static decimal Md_AttackRange = 1.05m;
    public static decimal Md_Meityu = 1.02m;
    public static decimal Md_KT = 1.03m;
    public static decimal Md_KG = 1.1m;

    // 基本攻撃力　最大レベルは5000 (SD.MAXSIZE 5002 = 5000 + 2)
    public static int Rm_BaseAtk = 5000;
    public static int Rm_Gold = 1000;
    public static int Rm_GoldBundel = 100;
    public static int Rm_EndDamage = 1000;
    public static int Rm_Critical = 300;
    public static int Rm_Strong = 300;
    public static int Rm_Chest = 100;
    public static int Rm_AttackCount = 10;
    public static int Rm_Meityu = 500;
    public static int Rm_KT = 300;
    public static int Rm_KG = 100;
    // The range rows add GSD.PL_RC * 5 to this themselves and stop at 300.
    public static int Rm_AttackRange = 50;
    // Rebirth caps: SD.SetSkRm sets them to the level + 1, and each rebirth raises them with ++.
    public static int Rm_Re = 2;
    public static int Rm_Re3 = 2;

    public static void TableSets()
    {
        Tb_BaseAtk = Create(Bs_BaseAtk, Md_BaseAtk);
        Tb_Gold = Create(Bs_Gold, Md_Gold);
        Tb_GoldBundel = Create(Bs_GoldBundel, Md_GoldBundel);
        Tb_EndDamage = Create(Bs_EndDamage, Md_EndDamage);
        Tb_Critical = Create(Bs_Critical, Md_Critical);
        Tb_Strong = Create(Bs_Strong, Md_Strong);
        Tb_Chest = Create(Bs_Chest, Md_Chest);
        Tb_AttackCount = Create(Bs_AttackCount, Md_AttackCount);
        Tb_AttackRange = Create(Bs_AttackRange, Md_AttackRange);
        Tb_Meityu = Create(Bs_Meityu, Md_Meityu);
        Tb_KT = Create(Bs_KT, Md_KT);
        Tb_KG = Create(Bs_KG, Md_KG);
        // 転生の羽・翼は1回1枚
        Tb_Re = new decimal[SD.MAXSIZE];
        Tb_Re2 = new decimal[SD.MAXSIZE];
        for (int PS = 0; PS < SD.MAXSIZE; PS++)
        {
            Tb_Re[PS] = 1;
            Tb_Re2[PS] = 1;
        }
    }

    // Prices compound by MDL, floored to whole gold at each step, and are capped as in TrapTable.
    static decimal[] Create(decimal DF, decimal MDL)
    {
        decimal[] Tb = new decimal[SD.MAXSIZE];
        for (int PS = 0; PS < SD.MAXSIZE; PS++)
        {
            DF = Math.Floor(DF * MDL);
            if (DF > 99999999999999999999999999m)
            {
                DF = 99999999999999999999999999m;
            }
            Tb[PS] = DF;
        }
        return Tb;
    }
}
