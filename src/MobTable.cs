/*
 * Builds thirty lookup tables of growing decimal values, held in the Tb_Mob arrays, when
 * MobTableCreate is called; until then those arrays are null. Every table comes from the same loop
 * shape. A running value n starts at the table's Bs_Mob base and gains that base again at each
 * index. Every few indices it is multiplied by a fixed percentage, at a few chosen indices by an
 * extra factor, and it is clamped to a per-table cap before being stored at index z. After some
 * loops, a few low indices are overwritten with fixed numbers, which changes only those slots.
 */
using System;
using UnityEngine;

public static class MobTable
{
    /// <summary>
    /// Curves filled by MobTableCreate, one value per index. They are decimal so that capped values
    /// up to 9e22 stay exact whole numbers, which double could not hold.
    /// </summary>
    public static decimal[] Tb_Mob1;
    public static decimal[] Tb_Mob2;
    public static decimal[] Tb_Mob3;
    public static decimal[] Tb_Mob4;
    public static decimal[] Tb_Mob5;
    public static decimal[] Tb_Mob6;
    public static decimal[] Tb_Mob7;
    public static decimal[] Tb_Mob8;
    public static decimal[] Tb_Mob9;
    public static decimal[] Tb_Mob10;
    public static decimal[] Tb_Mob11;
    public static decimal[] Tb_Mob12;
    public static decimal[] Tb_Mob13;
    public static decimal[] Tb_Mob14;
    public static decimal[] Tb_Mob15;
    public static decimal[] Tb_Mob16;
    public static decimal[] Tb_Mob17;
    public static decimal[] Tb_Mob18;
    public static decimal[] Tb_Mob19;
    public static decimal[] Tb_Mob20;
    public static decimal[] Tb_Mob21;
    public static decimal[] Tb_Mob22;
    public static decimal[] Tb_Mob23;
    public static decimal[] Tb_Mob24;
    public static decimal[] Tb_Mob25;
    public static decimal[] Tb_Mob26;
    public static decimal[] Tb_Mob28;
    public static decimal[] Tb_Mob29;
    public static decimal[] Tb_Mob30;
    public static decimal[] Tb_Mob31;
    public static decimal[] Tb_Mob32;

    /// <summary>
    /// Start value and per-index increment for the matching table. Each loop starts n at this value
    /// and adds it again before storing, so before any growth step Tb[z] equals Bs × (z + 2).
    /// Bs_Mob1 = 60 gives 120, 180, 240 and so on.
    /// </summary>
    public static int Bs_Mob1 = 60;
    public static int Bs_Mob2 = 310;
    public static int Bs_Mob3 = 580;
    public static int Bs_Mob4 = 1300;
    public static int Bs_Mob5 = 2500;
    public static int Bs_Mob6 = 4200;
    public static int Bs_Mob7 = 5600;
    public static int Bs_Mob8 = 7200;
    public static int Bs_Mob9 = 8800;
    public static int Bs_Mob10 = 12000;
    public static int Bs_Mob11 = 22500;
    public static int Bs_Mob12 = 39000;
    public static int Bs_Mob13 = 65000;
    public static int Bs_Mob14 = 110000;
    public static int Bs_Mob15 = 350000;
    public static int Bs_Mob17 = 160000;
    public static int Bs_Mob18 = 250000;
    public static int Bs_Mob19 = 340000;
    public static int Bs_Mob20 = 420000;
    public static int Bs_Mob21 = 510000;
    public static int Bs_Mob22 = 750000;
    public static int Bs_Mob23 = 1040000;
    public static int Bs_Mob24 = 2380000;
    public static int Bs_Mob25 = 3610000;
    public static int Bs_Mob26 = 9990000;
    public static int Bs_Mob28 = 5530000;
    public static int Bs_Mob29 = 8480000;
    public static int Bs_Mob30 = 12500000;
    public static int Bs_Mob31 = 15800000;
    public static int Bs_Mob32 = 23390000;

    /// <summary>
    /// Number of indices each loop from Tb_Mob2 on fills, 0 to 5001. Those arrays are sized by
    /// SD.MAXSIZE, so that value must be at least MobLimit or the loop throws
    /// IndexOutOfRangeException. Any slots past MobLimit stay 0.
    /// </summary>
    public static int MobLimit = 5002;
    public static float Md_Mob1 = 1.01f;
    public static float Md_Mob2 = 1.02f;
    public static float Md_Mob3 = 1.03f;
    public static float Md_Mob4 = 1.04f;
    public static float Md_Mob5 = 1.05f;
    public static float Md_Mob6 = 1.06f;
    public static float Md_Mob7 = 1.07f;
    public static float Md_Mob8 = 1.08f;
    public static float Md_Mob9 = 1.09f;
    public static float Md_Mob10 = 1.1f;
    public static float Md_Mob11 = 1.11f;
    public static float Md_Mob12 = 1.12f;
    public static float Md_Mob13 = 1.13f;
    public static float Md_Mob14 = 1.14f;
    public static float Md_Mob15 = 1.15f;
    public static float Md_Mob17 = 1.16f;
    public static float Md_Mob18 = 1.16f;
    public static float Md_Mob19 = 1.16f;
    public static float Md_Mob20 = 1.17f;
    public static float Md_Mob21 = 1.17f;
    public static float Md_Mob22 = 1.17f;
    public static float Md_Mob23 = 1.18f;
    public static float Md_Mob24 = 1.18f;
    public static float Md_Mob25 = 1.18f;
    public static float Md_Mob26 = 1.19f;
    public static float Md_Mob28 = 1.18f;
    public static float Md_Mob29 = 1.21f;
    public static float Md_Mob30 = 1.23f;
    public static float Md_Mob31 = 1.25f;
    public static float Md_Mob32 = 1.27f;
    
    public static int Rm_Mob1 = 15;
    public static int Rm_Mob2 = 10;
    public static int Rm_Mob3 = 10;
    public static int Rm_Mob4 = 10;
    public static int Rm_Mob5 = 10;
    public static int Rm_Mob6 = 5;
    public static int Rm_Mob7 = 5;
    public static int Rm_Mob8 = 5;
    public static int Rm_Mob9 = 5;
    public static int Rm_Mob10 = 3;
    public static int Rm_Mob11 = 3;
    public static int Rm_Mob12 = 3;
    public static int Rm_Mob13 = 3;
    public static int Rm_Mob14 = 1;
    public static int Rm_Mob15 = 1;
    public static int Rm_Mob17 = 1;
    public static int Rm_Mob18 = 1;
    public static int Rm_Mob19 = 1;
    public static int Rm_Mob20 = 1;
    public static int Rm_Mob21 = 1;
    public static int Rm_Mob22 = 1;
    public static int Rm_Mob23 = 1;
    public static int Rm_Mob24 = 1;
    public static int Rm_Mob25 = 1;
    public static int Rm_Mob26 = 1;
    public static int Rm_Mob28 = -90;
    public static int Rm_Mob29 = -130;
    public static int Rm_Mob30 = -240;
    public static int Rm_Mob31 = -450;
    public static int Rm_Mob32 = -780;
    /// <summary>
    /// Must run before any Tb_Mob table is read. It builds new arrays from the current Bs_Mob
    /// values, so calling it again replaces every table, and a Bs_Mob change made beforehand shows
    /// in the new curves. Later entries of a table depend only on earlier loop values, never on
    /// another table.
    /// </summary>
    public static void MobTableCreate()
    {
        decimal n = default(decimal);
        float x = 0;
        int y = 0;
        int z = 0;
        // @as counts completed growth steps in the first five loops and switches them to a lower
        // rate past a threshold. It is shared across sections, so it must be reset before each of
        // those loops.
        int @as = 0;

        // Tb_Mob1 has its own size of 10002 slots and a loop over z 0 to 10000 instead of
        // MobLimit. Index 10001 is never written and stays 0.
        n = Bs_Mob1;
        x = Md_Mob1;
        y = 0;
        Tb_Mob1 = new decimal[10002];

        // Example with base 60: z = 0 stores 120, and z = 18 stores 1200. At z = 19, y reaches 20,
        // n = 1260 and @as becomes 1. That gives floor(1260 × 114 / 100) = floor(1436.4) = 1436.
        for (z = 0; z < 10001; z++)
        {
            y++;
            n += Bs_Mob1;
            // A growth step happens at every 20th index, z = 19, 39, and so on. The first 100
            // steps multiply by 1.14. From the 101st step, at z = 2019, each step multiplies by
            // only 1.04.
            if (y == 20)
            {
                @as++;
                if (@as > 100)
                {
                    // Multiplying before dividing keeps the fraction exact in decimal, and
                    // Math.Floor keeps n a whole number after every step.
                    n = Math.Floor(n * 104 / 100);
                }
                else
                {
                    n = Math.Floor(n * 114 / 100);
                }
                y = 0;
            }
            // This extra ×1.2 at z = 250, 500 and 1000 runs after the periodic step. If both fall
            // on the same index, both apply, in that order.
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            // A negative n is replaced by this fixed constant before the cap check.
            if (n < 0)
            {
                n = 8777244885582514176m;
            }
            // Once n passes the cap it is held there. Each later index adds the base and is
            // clamped back, so every entry from that point on equals the cap.
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob1[z] = n;
        }

        // These overrides run after the loop, so they change only these slots. Index 11 and beyond
        // still follow the loop's values, and index 0 keeps its loop value of 120.
        Tb_Mob1[1] = 75;
        Tb_Mob1[2] = 100;
        Tb_Mob1[3] = 130;
        Tb_Mob1[4] = 220;
        Tb_Mob1[5] = 310;
        Tb_Mob1[6] = 460;
        Tb_Mob1[7] = 700;
        Tb_Mob1[8] = 1000;
        Tb_Mob1[9] = 1300;
        Tb_Mob1[10] = 2000;
        // Index 10000, the last one the loop wrote, is set to -1 after the loop.
        Tb_Mob1[10000] = -1;

        z = 0;
        // Without this reset, Tb_Mob2 would start with Tb_Mob1's step count of 500. It would then
        // use the 1.04 rate from its first step.
        @as = 0;

        //n = 最初のレベルの時のステータス値
        //y = レベルカウント
        //z = メイン処理１のカウント
        n = Bs_Mob2;
        x = Md_Mob2;
        y = 0;
        // From here every table is allocated with SD.MAXSIZE slots but filled only for z <
        // MobLimit.
        Tb_Mob2 = new decimal[SD.MAXSIZE];

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob2;
            // Steps fall at z = 21, 43, and so on. The first 90 use 1.14, and from the 91st, at z
            // = 2001, they use 1.04. At z = 21, n = 310 × 23 = 7130, which becomes floor(8128.2) =
            // 8128.
            if (y == 22)
            {
                @as++;
                if (@as > 90)
                {
                    n = Math.Floor(n * 104 / 100);
                }
                else
                {
                    n = Math.Floor(n * 114 / 100);
                }
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n < 0)
            {
                n = 8777244885582514176m;
            }
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob2[z] = n;
        }

        // These replace the loop's first six values, for example 620 at index 0 becomes 800. Later
        // indices are unaffected.
        Tb_Mob2[0] = 800;
        Tb_Mob2[1] = 1000;
        Tb_Mob2[2] = 1200;
        Tb_Mob2[3] = 1400;
        Tb_Mob2[4] = 2000;
        Tb_Mob2[5] = 3200;

        z = 0;

        // Same rules as Tb_Mob2, with period 22 and threshold 90, but the early steps multiply by
        // 1.16 instead of 1.14.
        n = Bs_Mob3;
        x = Md_Mob3;
        y = 0;
        @as = 0;
        Tb_Mob3 = new decimal[SD.MAXSIZE];

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob3;
            if (y == 22)
            {
                @as++;
                if (@as > 90)
                {
                    n = Math.Floor(n * 104 / 100);
                }
                else
                {
                    n = Math.Floor(n * 116 / 100);
                }

                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n < 0)
            {
                n = 8777244885582514176m;
            }
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob3[z] = n;
        }
        // Only index 0 is replaced here; the loop had stored 1160 there.
        Tb_Mob3[0] = 2500;

        // Same rules and rates as Tb_Mob3, with base 1300.
        n = Bs_Mob4;
        x = Md_Mob4;
        y = 0;
        @as = 0;
        Tb_Mob4 = new decimal[SD.MAXSIZE];

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob4;
            if (y == 22)
            {
                @as++;
                if (@as > 90)
                {
                    n = Math.Floor(n * 104 / 100);
                }
                else
                {
                    n = Math.Floor(n * 116 / 100);
                }
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n < 0)
            {
                n = 8777244885582514176m;
            }
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob4[z] = n;
        }
        // Replaces the loop's 2600 at index 0.
        Tb_Mob4[0] = 7500;
        // Same period and threshold as Tb_Mob4, but the early steps multiply by 1.18.
        n = Bs_Mob5;
        x = Md_Mob5;
        y = 0;
        @as = 0;
        Tb_Mob5 = new decimal[SD.MAXSIZE];

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob5;
            if (y == 22)
            {
                @as++;
                if (@as > 90)
                {
                    n = Math.Floor(n * 104 / 100);
                }
                else
                {
                    n = Math.Floor(n * 118 / 100);
                }
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n < 0)
            {
                n = 8777244885582514176m;
            }
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob5[z] = n;
        }
        // Replaces the loop's 5000 at index 0.
        Tb_Mob5[0] = 10000;

        // From this table on there is no step counter and no negative check. Each table has one
        // growth rate, applied whenever y reaches its period, plus the shared extra factor at
        // fixed indices.
        n = Bs_Mob6;
        x = Md_Mob6;
        y = 0;
        @as = 0;
        Tb_Mob6 = new decimal[SD.MAXSIZE];

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob6;
            // Every 18th index multiplies by 1.2. At z = 17, n = 4200 × 19 = 79800, which becomes
            // 95760.
            if (y == 18)
            {
                n = Math.Floor(n * 12 / 10);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob6[z] = n;
        }
        z = 0;
        // Replaces the loop's 8400 at index 0.
        Tb_Mob6[0] = 17000;

        // Same period and rate as Tb_Mob6, with base 5600.
        n = Bs_Mob7;
        x = Md_Mob7;
        y = 0;
        Tb_Mob7 = new decimal[SD.MAXSIZE];

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob7;
            if (y == 18)
            {
                n = Math.Floor(n * 12 / 10);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob7[z] = n;
        }
        z = 0;
        // Replaces the loop's 11200 at index 0.
        Tb_Mob7[0] = 25000;

        // Period 18 as before, but each step multiplies by 1.22.
        n = Bs_Mob8;
        x = Md_Mob8;
        Tb_Mob8 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob8;
            if (y == 18)
            {
                n = Math.Floor(n * 122 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob8[z] = n;
        }
        z = 0;
        // Replaces the loop's 14400 at index 0.
        Tb_Mob8[0] = 44000;

        // The period shortens to 16 with rate 1.22. There is no override after this loop, so index
        // 0 keeps 17600.
        n = Bs_Mob9;
        x = Md_Mob9;
        Tb_Mob9 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob9;
            if (y == 16)
            {
                n = Math.Floor(n * 122 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob9[z] = n;
        }
        z = 0;
        // Same period and rate as Tb_Mob9, with base 12000. Index 0 keeps its loop value of 24000.
        n = Bs_Mob10;
        x = Md_Mob10;
        Tb_Mob10 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob10;
            if (y == 16)
            {
                n = Math.Floor(n * 122 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob10[z] = n;
        }
        z = 0;
        // Every 14th index multiplies by 1.27, with base 22500.
        n = Bs_Mob11;
        x = Md_Mob11;
        Tb_Mob11 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob11;
            if (y == 14)
            {
                n = Math.Floor(n * 127 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob11[z] = n;
        }
        z = 0;
        // Same period and rate as Tb_Mob11, with base 39000.
        n = Bs_Mob12;
        x = Md_Mob12;
        Tb_Mob12 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob12;
            if (y == 14)
            {
                n = Math.Floor(n * 127 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob12[z] = n;
        }
        z = 0;
        // Every 12th index multiplies by 1.31.
        n = Bs_Mob13;
        x = Md_Mob13;
        Tb_Mob13 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob13;
            if (y == 12)
            {
                n = Math.Floor(n * 131 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob13[z] = n;
        }
        z = 0;
        // Every 9th index multiplies by 1.32.
        n = Bs_Mob14;
        x = Md_Mob14;
        Tb_Mob14 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob14;
            if (y == 9)
            {
                n = Math.Floor(n * 132 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob14[z] = n;
        }
        z = 0;
        // Every 6th index multiplies by 1.41. At z = 5, n = 350000 × 7 = 2450000, which becomes
        // 3454500.
        n = Bs_Mob15;
        x = Md_Mob15;
        Tb_Mob15 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob15;
            if (y == 6)
            {
                n = Math.Floor(n * 141 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 1000000000000000000000m)
            {
                n = 1000000000000000000000m;
            }
            Tb_Mob15[z] = n;
        }
        z = 0;
        // Period 10 with rate 1.19. Tables 17 to 21 use a higher cap of 3e21.
        n = Bs_Mob17;
        x = Md_Mob17;
        Tb_Mob17 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob17;
            if (y == 10)
            {
                n = Math.Floor(n * 119 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 3000000000000000000000m)
            {
                n = 3000000000000000000000m;
            }
            Tb_Mob17[z] = n;
        }
        z = 0;
        // Period 9 with rate 1.21, capped at 3e21.
        n = Bs_Mob18;
        x = Md_Mob18;
        Tb_Mob18 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob18;
            if (y == 9)
            {
                n = Math.Floor(n * 121 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 3000000000000000000000m)
            {
                n = 3000000000000000000000m;
            }
            Tb_Mob18[z] = n;
        }
        z = 0;
        // Period 8 with rate 1.22, capped at 3e21.
        n = Bs_Mob19;
        x = Md_Mob19;
        Tb_Mob19 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob19;
            if (y == 8)
            {
                n = Math.Floor(n * 122 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 3000000000000000000000m)
            {
                n = 3000000000000000000000m;
            }
            Tb_Mob19[z] = n;
        }
        z = 0;
        // Period 7 with rate 1.23, capped at 3e21.
        n = Bs_Mob20;
        x = Md_Mob20;
        Tb_Mob20 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob20;
            if (y == 7)
            {
                n = Math.Floor(n * 123 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 3000000000000000000000m)
            {
                n = 3000000000000000000000m;
            }
            Tb_Mob20[z] = n;
        }
        z = 0;
        // Period 6 with rate 1.23, capped at 3e21.
        n = Bs_Mob21;
        x = Md_Mob21;
        Tb_Mob21 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob21;
            if (y == 6)
            {
                n = Math.Floor(n * 123 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 3000000000000000000000m)
            {
                n = 3000000000000000000000m;
            }
            Tb_Mob21[z] = n;
        }
        z = 0;
        // Period 5 with rate 1.24. Tables 22 to 25 are capped at 5e21.
        n = Bs_Mob22;
        x = Md_Mob22;
        Tb_Mob22 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob22;
            if (y == 5)
            {
                n = Math.Floor(n * 124 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 5000000000000000000000m)
            {
                n = 5000000000000000000000m;
            }
            Tb_Mob22[z] = n;
        }
        z = 0;
        // Period 5 with rate 1.25, capped at 5e21.
        n = Bs_Mob23;
        x = Md_Mob23;
        Tb_Mob23 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob23;
            if (y == 5)
            {
                n = Math.Floor(n * 125 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 5000000000000000000000m)
            {
                n = 5000000000000000000000m;
            }
            Tb_Mob23[z] = n;
        }
        z = 0;
        // Period 4 with rate 1.26, capped at 5e21.
        n = Bs_Mob24;
        x = Md_Mob24;
        Tb_Mob24 = new decimal[SD.MAXSIZE];
        y = 0;

        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob24;
            if (y == 4)
            {
                n = Math.Floor(n * 126 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 5000000000000000000000m)
            {
                n = 5000000000000000000000m;
            }
            Tb_Mob24[z] = n;
        }
        z = 0;
        // Period 4 with rate 1.27, capped at 5e21.
        n = Bs_Mob25;
        x = Md_Mob25;
        Tb_Mob25 = new decimal[SD.MAXSIZE];
        y = 0;
        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob25;
            if (y == 4)
            {
                n = Math.Floor(n * 127 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 5000000000000000000000m)
            {
                n = 5000000000000000000000m;
            }
            Tb_Mob25[z] = n;
        }
        z = 0;
        // Period 3 with rate 1.38 and cap 1e22. At z = 2, n = 9990000 × 4 = 39960000, which
        // becomes 55144800.
        n = Bs_Mob26;
        x = Md_Mob26;
        Tb_Mob26 = new decimal[SD.MAXSIZE];
        y = 0;
        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob26;
            if (y == 3)
            {
                n = Math.Floor(n * 138 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 10000000000000000000000m)
            {
                n = 10000000000000000000000m;
            }
            Tb_Mob26[z] = n;
        }
        z = 0;

        // Period 4 with rate 1.26 and cap 1e22. The base 5530000 is smaller than Tb_Mob26's, so
        // this curve starts lower.
        n = Bs_Mob28;
        x = Md_Mob28;
        Tb_Mob28 = new decimal[SD.MAXSIZE];
        y = 0;
        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob28;
            if (y == 4)
            {
                n = Math.Floor(n * 126 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 10000000000000000000000m)
            {
                n = 10000000000000000000000m;
            }
            Tb_Mob28[z] = n;
        }
        z = 0;

        // Period 4 with rate 1.27, capped at 1e22.
        n = Bs_Mob29;
        x = Md_Mob29;
        Tb_Mob29 = new decimal[SD.MAXSIZE];
        y = 0;
        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob29;
            if (y == 4)
            {
                n = Math.Floor(n * 127 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 10000000000000000000000m)
            {
                n = 10000000000000000000000m;
            }
            Tb_Mob29[z] = n;
        }
        z = 0;

        // Period 4 with rate 1.28, capped at 1e22.
        n = Bs_Mob30;
        x = Md_Mob30;
        Tb_Mob30 = new decimal[SD.MAXSIZE];
        y = 0;
        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob30;
            if (y == 4)
            {
                n = Math.Floor(n * 128 / 100);
                y = 0;
            }
            if (z == 250 || z == 500 || z == 1000 || z == 1000)
            {
                n = Math.Floor(n * 12 / 10);
            }
            if (n > 10000000000000000000000m)
            {
                n = 10000000000000000000000m;
            }
            Tb_Mob30[z] = n;
        }
        z = 0;

        // Period 4 with rate 1.34. At z = 3, n = 15800000 × 5 = 79000000, which becomes 105860000.
        // The cap of 9e22 is the highest of all tables.
        n = Bs_Mob31;
        x = Md_Mob31;
        Tb_Mob31 = new decimal[SD.MAXSIZE];
        y = 0;
        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob31;
            if (y == 4)
            {
                n = Math.Floor(n * 134 / 100);
                y = 0;
            }
            // Instead of ×1.2 at 250, 500 and 1000, this table gets a larger ×1.38 at seven
            // indices, every 50 from 200 to 500. Its values rise much faster in that range.
            if (z == 200 || z == 250 || z == 300 || z == 350 || z == 400 || z == 450 || z == 500)
            {
                n = Math.Floor(n * 138 / 100);
            }
            // Even at this cap, n times 1.38 stays far below decimal's maximum of about 7.9e28, so
            // no step in the loop overflows.
            if (n > 90000000000000000000000m)
            {
                n = 90000000000000000000000m;
            }
            Tb_Mob31[z] = n;
        }
        z = 0;

        // Period 4 with rate 1.34, capped at 1e22, with base 23390000.
        n = Bs_Mob32;
        x = Md_Mob32;
        Tb_Mob32 = new decimal[SD.MAXSIZE];
        y = 0;
        for (z = 0; z < MobLimit; z++)
        {
            y++;
            n = n + Bs_Mob32;
            if (y == 4)
            {
                n = Math.Floor(n * 134 / 100);
                y = 0;
            }
            // This table's extra factor is ×1.35 at z = 150, 250, 300 and 400. It applies after
            // any periodic step on the same index.
            if (z == 150 || z == 250 || z == 300 || z == 400)
            {
                n = Math.Floor(n * 135 / 100);
            }
            if (n > 10000000000000000000000m)
            {
                n = 10000000000000000000000m;
            }
            Tb_Mob32[z] = n;
        }
        z = 0;
    }
}
