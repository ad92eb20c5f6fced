/*
 * Builds eight decimal tables of length SD.MAXSIZE, each from a geometric recurrence. A running
 * value starts at its base gold and is multiplied and floored every step. Every third, fifth or
 * sixth step it gets an extra multiplier, and it is capped each step. Fixed values then replace
 * the first entries, and six of the tables get a marker of -1 at one index. TrapTableCreate must
 * run before the arrays are read, and SD.MAXSIZE must exceed 250 or the marker writes throw.
 */
using System;

public static class TrapTable
{
    /// <summary>
    /// Null until TrapTableCreate assigns them; each call replaces them with new arrays.
    /// </summary>
    public static decimal[] Tb_Gate1 = null;
    public static decimal[] Tb_Gate2 = null;
    public static decimal[] Tb_Toge = null;
    public static decimal[] Tb_Toge2 = null;
    public static decimal[] Tb_Toge3 = null;
    public static decimal[] Tb_Taihou = null;
    public static decimal[] Tb_Taihou2 = null;
    public static decimal[] Tb_Taihou3 = null;
    
    /// <summary>
    /// Starting values of the recurrences; none is stored itself, because the first stored entry
    /// has already been multiplied once.
    /// </summary>
    public static int Trap_GateBaseGold1 = 352000;
    public static int Trap_GateBaseGold2 = 375500;
    public static int Trap_TogeBaseGold = 12500;
    public static int Trap_TogeBaseGold2 = 15500;
    public static int Trap_TogeBaseGold3 = 35500;
    public static int Trap_TaihouBaseGold = 730000;
    public static int Trap_TaihouBaseGold2 = 2160000;
    public static int Trap_TaihouBaseGold3 = 7300000;
    /// <summary>
    /// Per-step multipliers; the extra periodic multipliers are literals inside TrapTableCreate.
    /// </summary>
    public static decimal Md_Gate1 = 1.25m;
    public static decimal Md_Gate2 = 1.35m;
    public static decimal Md_Toge = 1.06m;
    public static decimal Md_Toge2 = 1.15m;
    public static decimal Md_Toge3 = 1.21m;
    public static decimal Md_Taihou = 1.05m;
    public static decimal Md_Taihou2 = 1.1m;
    public static decimal Md_Taihou3 = 1.15m;

    public static int Rm_Gate1 = 5;
    public static int Rm_Gate2 = 5;
    public static int Rm_Toge = 10;
    public static int Rm_Toge2 = 10;
    public static int Rm_Toge3 = 10;
    public static int Rm_Taihou = 50;
    public static int Rm_Taihou2 = 50;
    public static int Rm_Taihou3 = 50;
    #region ショップテーブル作成
    public static void TrapTableCreate()
    {
        decimal DF = 0;
        decimal MDL = 0;
        // Gaspas counts steps and resets to 0 when it reaches the table's period, marking where
        // the extra multiplier applies.
        int Gaspas = 0;
        int PS = 0;
		DF = TrapTable.Trap_GateBaseGold1;
		MDL = TrapTable.Md_Gate1;
		Gaspas = 0;
		Tb_Gate1 = new decimal[SD.MAXSIZE];
		for (PS = 0; PS < SD.MAXSIZE; PS++)
		{
			Gaspas += 1;
            // Trace for Tb_Gate1: 352000 × 1.25 = 440000 at index 0, then 550000 at index 1. At
            // index 2 Gaspas reaches 3, so 687500 × 1.41 = 969375 is stored.
            DF = Math.Floor(DF * MDL);
            if (Gaspas == 3)
            {
                DF = Math.Floor(DF * 1.41m);
                Gaspas = 0;
            }
            if(DF < 0)
            {
                DF = 935495680 + 2043611576 * 0x0100000000;
            }
            // Capping well below decimal's maximum of about 7.9 × 10^28 keeps the next
            // multiplication from throwing OverflowException. Once DF reaches the cap, every later
            // entry stays at it.
            if (DF > 99999999999999999999999999m)
            {
                DF = 99999999999999999999999999m;
            }
            Tb_Gate1[PS] = DF;
        }
        // The first sixteen entries are replaced with fixed values, so the recurrence only decides
        // index 16 onward.
        Tb_Gate1[0] = 2000;
        Tb_Gate1[1] = 8000;
        Tb_Gate1[2] = 12000;
        Tb_Gate1[3] = 538000;
        Tb_Gate1[4] = 1376000;
        Tb_Gate1[5] = 4415000;
        Tb_Gate1[6] = 8248000;
        Tb_Gate1[7] = 11470000;
        Tb_Gate1[8] = 23694400;
        Tb_Gate1[9] = 55990000;
        Tb_Gate1[10] = 73520000;
        Tb_Gate1[11] = 13170000;
        Tb_Gate1[12] = 24800000;
        Tb_Gate1[13] = 36560000;
        Tb_Gate1[14] = 49120000;
        Tb_Gate1[15] = 62000000;

        // Same recurrence with 1.35 per step and an extra × 1.69 every third step.
        DF = TrapTable.Trap_GateBaseGold2;
        MDL = TrapTable.Md_Gate2;
        Gaspas = 0;
        Tb_Gate2 = new decimal[SD.MAXSIZE];
        for (PS = 0; PS < SD.MAXSIZE; PS++)
        {
            Gaspas += 1;
            DF = Math.Floor(DF * MDL);
            if (Gaspas == 3)
            {
                DF = Math.Floor(DF * 1.69m);
                Gaspas = 0;
            }
            if (DF < 0)
            {
                DF = 935495680 + 2043611576 * 0x0100000000;
            }
            if (DF > 99999999999999999999999999m)
            {
                DF = 99999999999999999999999999m;
            }
            Tb_Gate2[PS] = DF;
        }
        Tb_Gate2[0] = 12000;
        Tb_Gate2[1] = 38000;
        Tb_Gate2[2] = 68000;
        Tb_Gate2[3] = 150000;
        Tb_Gate2[4] = 311000;
        Tb_Gate2[5] = 738000;
        Tb_Gate2[6] = 1102000;
        Tb_Gate2[7] = 1710900;
        Tb_Gate2[8] = 12513000;
        Tb_Gate2[9] = 33400000;
        Tb_Gate2[10] = 64560000;
        Tb_Gate2[11] = 115370000;
        Tb_Gate2[12] = 218100000;
        Tb_Gate2[13] = 431090000;
        Tb_Gate2[14] = 756000030;
        Tb_Gate2[15] = 1190030067;

        // Toge tables use a period of five. For example, Tb_Toge computes 13250, 14045, 14887 and
        // 15780, then 16726 × 1.16 = 19402 at index 4, before fixed values replace indices 0 to 7.
        DF = TrapTable.Trap_TogeBaseGold;
        MDL = TrapTable.Md_Toge;
        Gaspas = 0;
        Tb_Toge = new decimal[SD.MAXSIZE];
        for (PS = 0; PS < SD.MAXSIZE; PS++) 
		{
			Gaspas += 1;
            DF = Math.Floor(DF * MDL);
            if (Gaspas == 5)
            {
                DF = Math.Floor(DF * 1.16m);
                Gaspas = 0;
            }
            if (DF < 0)
            {
                DF = 935495680 + 2043611576 * 0x0100000000;
            }
            if (DF > 99999999999999999999999999m)
            {
                DF = 99999999999999999999999999m;
            }
            Tb_Toge[PS] = DF;
        }
        Tb_Toge[0] = 80000;
        Tb_Toge[1] = 7000;
        Tb_Toge[2] = 10000;
        Tb_Toge[3] = 12000;
        Tb_Toge[4] = 13000;
        Tb_Toge[5] = 14000;
        Tb_Toge[6] = 20000;
        Tb_Toge[7] = 22000;

        // Computed entries are never negative, so -1 at index 100 stands apart from any recurrence
        // value.
        Tb_Toge[100] = -1;

        DF = TrapTable.Trap_TogeBaseGold2;
        MDL = TrapTable.Md_Toge2;
        Gaspas = 0;
        Tb_Toge2 = new decimal[SD.MAXSIZE];
        for (PS = 0; PS < SD.MAXSIZE; PS++)
        {
            Gaspas += 1;
            DF = Math.Floor(DF * MDL);
            if (Gaspas == 5)
            {
                DF = Math.Floor(DF * 1.2m);
                Gaspas = 0;
            }
            if (DF < 0)
            {
                DF = 935495680 + 2043611576 * 0x0100000000;
            }
            if (DF > 99999999999999999999999999m)
            {
                DF = 99999999999999999999999999m;
            }
            Tb_Toge2[PS] = DF;
        }
        Tb_Toge2[0] = 161000;
        Tb_Toge2[1] = 10000;
        Tb_Toge2[2] = 12000;
        Tb_Toge2[3] = 14000;
        Tb_Toge2[4] = 16000;
        Tb_Toge2[5] = 18000;
        Tb_Toge2[6] = 20000;
        Tb_Toge2[7] = 22000;

        Tb_Toge2[100] = -1;

        DF = TrapTable.Trap_TogeBaseGold3;
        MDL = TrapTable.Md_Toge3;
        Gaspas = 0;
        Tb_Toge3 = new decimal[SD.MAXSIZE];
        for (PS = 0; PS < SD.MAXSIZE; PS++)
        {
            Gaspas += 1;
            DF = Math.Floor(DF * MDL);
            if (Gaspas == 5)
            {
                DF = Math.Floor(DF * 1.23m);
                Gaspas = 0;
            }
            if (DF < 0)
            {
                DF = 935495680 + 2043611576 * 0x0100000000;
            }
            if (DF > 99999999999999999999999999m)
            {
                DF = 99999999999999999999999999m;
            }
            Tb_Toge3[PS] = DF;
        }
        Tb_Toge3[0] = 645000;
        Tb_Toge3[1] = 25000;
        Tb_Toge3[2] = 32000;
        Tb_Toge3[3] = 44000;
        Tb_Toge3[4] = 56000;
        Tb_Toge3[5] = 68000;
        Tb_Toge3[6] = 80000;
        Tb_Toge3[7] = 122000;

        Tb_Toge3[100] = -1;

        // Cannon tables use a period of six and much lower caps, so they level off; Tb_Taihou
        // stops growing at 500000000000.
        DF = TrapTable.Trap_TaihouBaseGold;
        MDL = TrapTable.Md_Taihou;
        Gaspas = 0;
        Tb_Taihou = new decimal[SD.MAXSIZE];
        for (PS = 0; PS < SD.MAXSIZE; PS++)
        {
            Gaspas += 1;
            DF = Math.Floor(DF * MDL);
            if (Gaspas == 6)
            {
                DF = Math.Floor(DF * 1.04m);
                Gaspas = 0;
            }
            if (DF < 0)
            {
                DF = 935495680 + 2043611576 * 0x0100000000;
            }
            if (DF > 500000000000)
            {
                DF = 500000000000;
            }
            Tb_Taihou[PS] = DF;
        }
        // Index 0 drops the computed 766500 (730000 × 1.05) for 20000000.
        Tb_Taihou[0] = 20000000;
        Tb_Taihou[250] = -1;

        // The cap here is 5000000000000, ten times that of the first cannon table.
        DF = TrapTable.Trap_TaihouBaseGold2;
        MDL = TrapTable.Md_Taihou2;
        Gaspas = 0;
        Tb_Taihou2 = new decimal[SD.MAXSIZE];
        for (PS = 0; PS < SD.MAXSIZE; PS++)
        {
            Gaspas += 1;
            DF = Math.Floor(DF * MDL);
            if (Gaspas == 6)
            {
                DF = Math.Floor(DF * 1.08m);
                Gaspas = 0;
            }
            if (DF < 0)
            {
                DF = 935495680 + 2043611576 * 0x0100000000;
            }
            if (DF > 5000000000000)
            {
                DF = 5000000000000;
            }
            Tb_Taihou2[PS] = DF;
        }
        Tb_Taihou2[0] = 80000000;
        Tb_Taihou2[250] = -1;

        // This table has the largest base and cap of the three: 7300000 and 30000000000000.
        DF = TrapTable.Trap_TaihouBaseGold3;
        MDL = TrapTable.Md_Taihou3;
        Gaspas = 0;
        Tb_Taihou3 = new decimal[SD.MAXSIZE];
        for (PS = 0; PS < SD.MAXSIZE; PS++)
        {
            Gaspas += 1;
            DF = Math.Floor(DF * MDL);
            if (Gaspas == 6)
            {
                DF = Math.Floor(DF * 1.13m);
                Gaspas = 0;
            }
            if (DF < 0)
            {
                DF = 935495680 + 2043611576 * 0x0100000000;
            }
            if (DF > 30000000000000)
            {
                DF = 30000000000000;
            }
            Tb_Taihou3[PS] = DF;
        }
        Tb_Taihou3[0] = 250000000;
        Tb_Taihou3[250] = -1;
    }
    #endregion
}
