/*
 * Holds per-mob tuning values as static fields and, in MOBStatusSet, builds one HP table and one
 * GOLD table per mob number, indexed from 0 upward. Each entry is a base value plus a per-index
 * increment times the index. That increment is multiplied and floored every fixed number of
 * iterations and at fixed milestone indexes, so raising it rescales every later entry rather than
 * adding to a running total. The float and int fields are set by their initializers when the class
 * is first used, but the decimal arrays stay null until MOBStatusSet runs, so it must be called
 * before any table is read. From the MOB10 table on, entries are clamped at a cap of twenty-seven
 * nines.
 */
using UnityEngine;

/// <summary>
/// Every member is static and writable, so all callers share one copy of each table and constant.
/// Reassigning a field, or calling MOBStatusSet again, changes what every reader sees, and the
/// class does no locking of its own.
/// </summary>
public static class MOB {
    /// <summary>
    /// HP tables, one per mob number, each filled by its own block in MOBStatusSet. MOB1HP gets
    /// 10000 entries and MOB2HP to MOB15HP get MOBLIM entries. MOB17HP onward are also sized by
    /// MOBLIM, but only indexes 0 to 1004 are computed, so higher indexes keep decimal's default of
    /// 0. Every computed entry is positive, and one index near the end of the filled range is
    /// overwritten with -1.
    /// </summary>
    public static decimal[] MOB1HP;
    public static decimal[] MOB2HP;
    public static decimal[] MOB3HP;
    public static decimal[] MOB4HP;
    public static decimal[] MOB5HP;
    public static decimal[] MOB6HP;
    public static decimal[] MOB7HP;
    public static decimal[] MOB8HP;
    public static decimal[] MOB9HP;
    public static decimal[] MOB10HP;
    public static decimal[] MOB11HP;
    public static decimal[] MOB12HP;
    public static decimal[] MOB13HP;
    public static decimal[] MOB14HP;
    public static decimal[] MOB15HP;
    public static decimal[] MOB16HP;
    public static decimal[] MOB17HP;
    public static decimal[] MOB18HP;
    public static decimal[] MOB19HP;
    public static decimal[] MOB20HP;
    public static decimal[] MOB21HP;
    public static decimal[] MOB22HP;
    public static decimal[] MOB23HP;
    public static decimal[] MOB24HP;
    public static decimal[] MOB25HP;
    public static decimal[] MOB26HP;
    public static decimal[] MOB28HP;
    public static decimal[] MOB29HP;
    public static decimal[] MOB30HP;
    public static decimal[] MOB31HP;
    public static decimal[] MOB32HP;

    /// <summary>
    /// GOLD tables, written in the same loop iteration and at the same index as the HP table with
    /// the same number. Each GOLD array therefore has its HP partner's length, the same filled
    /// range and its -1 at the same index.
    /// </summary>
    public static decimal[] MOB1GOLD;
    public static decimal[] MOB2GOLD;
    public static decimal[] MOB3GOLD;
    public static decimal[] MOB4GOLD;
    public static decimal[] MOB5GOLD;
    public static decimal[] MOB6GOLD;
    public static decimal[] MOB7GOLD;
    public static decimal[] MOB8GOLD;
    public static decimal[] MOB9GOLD;
    public static decimal[] MOB10GOLD;
    public static decimal[] MOB11GOLD;
    public static decimal[] MOB12GOLD;
    public static decimal[] MOB13GOLD;
    public static decimal[] MOB14GOLD;
    public static decimal[] MOB15GOLD;

    public static int MOB16DG;

    public static decimal[] MOB17GOLD;
    public static decimal[] MOB18GOLD;
    public static decimal[] MOB19GOLD;
    public static decimal[] MOB20GOLD;
    public static decimal[] MOB21GOLD;
    public static decimal[] MOB22GOLD;
    public static decimal[] MOB23GOLD;
    public static decimal[] MOB24GOLD;
    public static decimal[] MOB25GOLD;
    public static decimal[] MOB26GOLD;
    public static decimal[] MOB28GOLD;
    public static decimal[] MOB29GOLD;
    public static decimal[] MOB30GOLD;
    public static decimal[] MOB31GOLD;
    public static decimal[] MOB32GOLD;
    /// <summary>
    /// Per-mob float constants set by field initializers when the class is first used. MOBStatusSet
    /// neither reads nor writes them, so their values do not depend on whether it has run. They are
    /// not readonly, so any code can change them at run time.
    /// </summary>
    public static float MOB1speed = 0.011f;
    public static float MOB2speed = 0.013f;
    public static float MOB3speed = 0.014f;
    public static float MOB4speed = 0.016f;
    public static float MOB5speed = 0.018f;
    public static float MOB6speed = 0.020f;
    public static float MOB7speed = 0.021f;
    public static float MOB8speed = 0.022f;
    public static float MOB9speed = 0.023f;
    public static float MOB10speed = 0.024f;
    public static float MOB11speed = 0.025f;
    public static float MOB12speed = 0.026f;
    public static float MOB13speed = 0.027f;
    public static float MOB14speed = 0.030f;
    public static float MOB15speed = 0.006f;
    public static float MOB16speed = 0.003f;
    public static float MOB17speed = 0.033f;
    public static float MOB18speed = 0.038f;
    public static float MOB19speed = 0.011f;
    public static float MOB20speed = 0.066f;
    public static float MOB21speed = 0.024f;
    public static float MOB22speed = 0.026f;
    public static float MOB23speed = 0.031f;
    public static float MOB24speed = 0.034f;
    public static float MOB25speed = 0.041f;
    public static float MOB26speed = 0.008f;
    public static float MOB28speed = 0.041f;
    public static float MOB29speed = 0.006f;
    public static float MOB30speed = 0.099f;
    public static float MOB31speed = 0.025f;
    public static float MOB32speed = 0.008f;

    /// <summary>
    /// Array length for every table from MOB2 onward, read when MOBStatusSet runs, so changing it
    /// beforehand changes those lengths. The MOB1 block declares a local of the same name set to
    /// 10000, which hides this field only inside that block. The MOB17-and-later loops run a fixed
    /// 1005 times regardless of this value, so it must stay at least 1005 or their writes at index
    /// 1004 throw IndexOutOfRangeException.
    /// </summary>
    public static int MOBLIM = 6010;

    /// <summary>
    /// Per-mob float constants that mostly fall as the mob number rises, from 1.5 for MOB1DC down
    /// to 0.00092 for MOB29DC, with MOB16DC the largest at 6.5. Like the other scalar fields, they
    /// are independent of MOBStatusSet.
    /// </summary>
    public static float MOB1DC = 1.5f;
    public static float MOB2DC = 1.4f;
    public static float MOB3DC = 1.3f;
    public static float MOB4DC = 1.2f;
    public static float MOB5DC = 1.15f;
    public static float MOB6DC = 1.1f;
    public static float MOB7DC = 0.96f;
    public static float MOB8DC = 0.89f;
    public static float MOB9DC = 0.85f;
    public static float MOB10DC = 0.74f;
    public static float MOB11DC = 0.61f;
    public static float MOB12DC = 0.57f;
    public static float MOB13DC = 0.56f;
    public static float MOB14DC = 0.39f;
    public static float MOB15DC = 0.24f;
    public static float MOB16DC = 6.5f;
    public static float MOB17DC = 0.29f;
    public static float MOB18DC = 0.24f;
    public static float MOB19DC = 0.008f;
    public static float MOB20DC = 0.28f;
    public static float MOB21DC = 0.19f;
    public static float MOB22DC = 0.074f;
    public static float MOB23DC = 0.056f;
    public static float MOB24DC = 0.028f;
    public static float MOB25DC = 0.0185f;
    public static float MOB26DC = 0.0136f;
    public static float MOB28DC = 0.0095f;
    public static float MOB29DC = 0.00092f;
    public static float MOB30DC = 0.012f;
    public static float MOB31DC = 0.009f;
    public static float MOB32DC = 0.00195f;

    /// <summary>
    /// Per-mob int constants set by initializers, ranging from 1 for the first eight mobs and
    /// MOB19DG up to 4180 for MOB30DG.
    /// </summary>
    public static int MOB1DG = 1;
    public static int MOB2DG = 1;
    public static int MOB3DG = 1;
    public static int MOB4DG = 1;
    public static int MOB5DG = 1;
    public static int MOB6DG = 1;
    public static int MOB7DG = 1;
    public static int MOB8DG = 1;
    public static int MOB9DG = 5;
    public static int MOB10DG = 8;
    public static int MOB11DG = 15;
    public static int MOB12DG = 25;
    public static int MOB13DG = 40;
    public static int MOB14DG = 70;
    public static int MOB15DG = 85;
    public static int MOB17DG = 185;
    public static int MOB18DG = 350;
    public static int MOB19DG = 1;
    public static int MOB20DG = 1980;
    public static int MOB21DG = 510;
    public static int MOB22DG = 280;
    public static int MOB23DG = 550;
    public static int MOB24DG = 650;
    public static int MOB25DG = 560;
    public static int MOB26DG = 1150;
    public static int MOB28DG = 770;
    public static int MOB29DG = 120;
    public static int MOB30DG = 4180;
    public static int MOB31DG = 820;
    public static int MOB32DG = 1250;

    /// <summary>
    /// Per-mob float constants from 3.2 for MOB1PP up to 300 for MOB16PP. Apart from MOB15PP,
    /// MOB16PP, MOB22PP, MOB26PP and MOB32PP, they climb steadily with the mob number.
    /// </summary>
    public static float MOB1PP = 3.2f;
    public static float MOB2PP = 4.1f;
    public static float MOB3PP = 4.7f;
    public static float MOB4PP = 5.5f;
    public static float MOB5PP = 6.4f;
    public static float MOB6PP = 7.7f;
    public static float MOB7PP = 8f;
    public static float MOB8PP = 8.2f;
    public static float MOB9PP = 8.7f;
    public static float MOB10PP = 9f;
    public static float MOB11PP = 9.1f;
    public static float MOB12PP = 9.3f;
    public static float MOB13PP = 9.9f;
    public static float MOB14PP = 10f;
    public static float MOB15PP = 50f;
    public static float MOB16PP = 300f;
    public static float MOB17PP = 9.2f;
    public static float MOB18PP = 10.1f;
    public static float MOB19PP = 10.7f;
    public static float MOB20PP = 11.3f;
    public static float MOB21PP = 12.8f;
    public static float MOB22PP = 19.5f;
    public static float MOB23PP = 13.6f;
    public static float MOB24PP = 15.4f;
    public static float MOB25PP = 15.8f;
    public static float MOB26PP = 60f;
    public static float MOB28PP = 17.5f;
    public static float MOB29PP = 18.3f;
    public static float MOB30PP = 19.8f;
    public static float MOB31PP = 24.4f;
    public static float MOB32PP = 60f;

    /// <summary>
    /// Per-mob float constants mostly between 1 and 2, with MOB15RPP at 10, MOB26RPP and MOB32RPP
    /// at 12, and MOB16RPP at 420.
    /// </summary>
    public static float MOB1RPP = 1f;
    public static float MOB2RPP = 1.2f;
    public static float MOB3RPP = 1.2f;
    public static float MOB4RPP = 1.2f;
    public static float MOB5RPP = 1.3f;
    public static float MOB6RPP = 1.3f;
    public static float MOB7RPP = 1.4f;
    public static float MOB8RPP = 1.4f;
    public static float MOB9RPP = 1.4f;
    public static float MOB10RPP = 1.5f;
    public static float MOB11RPP = 1.5f;
    public static float MOB12RPP = 1.5f;
    public static float MOB13RPP = 1.5f;
    public static float MOB14RPP = 1.7f;
    public static float MOB15RPP = 10f;
    public static float MOB16RPP = 420f;
    public static float MOB17RPP = 1.7f;
    public static float MOB18RPP = 1.7f;
    public static float MOB19RPP = 1.7f;
    public static float MOB20RPP = 1.8f;
    public static float MOB21RPP = 1.8f;
    public static float MOB22RPP = 1.9f;
    public static float MOB23RPP = 1.9f;
    public static float MOB24RPP = 2f;
    public static float MOB25RPP = 2f;
    public static float MOB26RPP = 12f;
    public static float MOB28RPP = 2f;
    public static float MOB29RPP = 2f;
    public static float MOB30RPP = 2f;
    public static float MOB31RPP = 2f;
    public static float MOB32RPP = 12f;


    /// <summary>
    /// Allocates and fills every HP and GOLD table in a fixed order, one brace block per mob, with
    /// each block reading only its own literals. The blocks share the loop index i, the period
    /// counter x and, from MOB10 on, the clamp variables now2 and nowG2. Each block resets these
    /// before its loop, and must do so for its table to come out the same regardless of the blocks
    /// before it. Each call allocates new arrays, so references that callers obtained earlier keep
    /// the old contents.
    /// </summary>
    public static void MOBStatusSet() {

        // Shared by every loop. After a loop ends, i holds that loop's bound (10000, MOBLIM or
        // 1005), and the sentinel write that follows each loop depends on that value.
        int i;
        {
            // x counts iterations since the last periodic growth step. Because x is incremented
            // before it is tested, a period of 35 fires after index 34, 69, 104 and so on, and the
            // new increment first applies at the following index.
            int x = 0;
            int y = 0;
            {
				// This local hides the MOBLIM field only within this block, giving MOB1HP and
				// MOB1GOLD 10000 entries. The later blocks are outside it and use the field's
				// 6010.
				var MOBLIM = 10000;
				MOB1HP = new decimal[MOBLIM];
				MOB1GOLD = new decimal[MOBLIM];
                // Base HP at index 0.
                decimal now = 24;
                // next is the HP increment per index; next2 is the base GOLD at index 0 and next8
                // the GOLD increment per index. nowG is recomputed from scratch in each iteration,
                // so its initial value is never stored.
                decimal next = 6, next2 = 43, next8 = 9, nowG = next2, nextG = next8;
                for (i = 0; i < MOBLIM; i++)
                {
                    // The whole line is re-evaluated with the current increment, not added onto
                    // the previous entry, so raising next lifts every later entry by the increase
                    // times the index. Index 0 gives 24 and index 1 gives 30.
                    decimal hp = now + next * i;
                    // Same scheme for GOLD: index 0 gives 43 and index 1 gives 52.
                    nowG = next2 + next8 * i;

                    MOB1HP[i] = hp;
                    MOB1GOLD[i] = nowG;
                    x++;
                    // Periodic growth. Decimal multiplication is exact, so 6 * 1.12 is exactly
                    // 6.72 and Floor returns 6, while 9 * 1.09 = 9.81 floors to 9. Small
                    // increments therefore do not grow at all here. The HP increment stays 6
                    // through every periodic and milestone step until the jump at index 1000.
                    if (x == 35)
                    {
                        next = (decimal)System.Math.Floor(next * 1.12M);
                        next8 = (decimal)System.Math.Floor(next8 * 1.09M);
                        x = 0;
                    }

                    // The milestones are tested after index i has been written, so the new
                    // increments apply from i + 1. At 50 the GOLD increment goes from 9 to
                    // floor(11.52) = 11, so GOLD[50] = 43 + 9 * 50 = 493 and GOLD[51] = 43 + 11 *
                    // 51 = 604. This jump of 111 comes from rescaling the whole line.
                    if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750)
                    {
                        next = (decimal)System.Math.Floor(next * 1.13M);
                        next8 = (decimal)System.Math.Floor(next8 * 1.28M);
                    }
                    // A one-time large step. The HP increment goes from 6 to floor(23.4) = 23, so
                    // HP[1000] = 6024 and HP[1001] = 24 + 23 * 1001 = 23047. From then on, the
                    // periodic 1.12 step can also raise it (23 becomes 25).
                    if (i == 1000)
                    {
                        next = (decimal)System.Math.Floor(next * 3.9M);
                        next8 = (decimal)System.Math.Floor(next8 * 3.7M);
                    }
                }
                // i is 10000 here, so index 9998 gets -1 and index 9999 keeps its computed value.
                // Every computed entry is positive, so -1 cannot be confused with a real value.
                MOB1HP[i - 2] = -1;
                MOB1GOLD[i - 2] = -1;
            }
            // Restarts the period count so the MOB2 table's first periodic step falls after index
            // 34, whatever the MOB1 loop left in x.
            x = 0;
            {
                decimal now = 61;
                {
                    // HP starts at 61 with step 13; GOLD starts at 59 with step 21 (next3). next8
                    // is declared here but this loop never reads it. Index 1 gives HP 74 and GOLD
                    // 80.
                    decimal next = 13, next2 = 59, next3 = 21, next8 = 9, nowG = next2, nextG = next8;
                    // The local MOBLIM from the MOB1 block is out of scope here, so these arrays,
                    // and the loop bound, use the 6010 field.
                    MOB2HP = new decimal[MOBLIM];
                    MOB2GOLD = new decimal[MOBLIM];
                    for (i = 0; i < MOBLIM; i++)
                    {
                        decimal hp = now + next * i;
                        nowG = next2 + next3 * i;

                        MOB2HP[i] = hp;
                        MOB2GOLD[i] = nowG;
                        x++;
                        // At index 34, HP is 61 + 13 * 34 = 503. The step then becomes
                        // floor(14.69) = 14, so HP[35] = 61 + 14 * 35 = 551. GOLD moves from 59 +
                        // 21 * 34 = 773 to 59 + 23 * 35 = 864, since floor(23.31) = 23.
                        if (x == 35)
                        {
                            next = (decimal)System.Math.Floor(next * 1.13M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.11M);
                            x = 0;
                        }

                        // Milestone rates for this table are 1.14 for HP and 1.28 for GOLD. Just
                        // after the first periodic step, these would take 14 to floor(15.96) = 15
                        // and 23 to floor(29.44) = 29.
                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750)
                        {
                            next = (decimal)System.Math.Floor(next * 1.14M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.28M);
                        }
                        // For MOB2 and MOB3 the jump after index 1000 uses 4.0 and 4.1. MOB4
                        // through MOB13 use 4.3 and 4.5.
                        if (i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 4.0M);
                            next3 = (decimal)System.Math.Floor(next3 * 4.1M);
                        }
                    }
                    // With i at 6010, index 6008 gets -1 and index 6009 keeps its computed value.
                    // The same pattern holds for every MOBLIM-bounded table through MOB15.
                    MOB2HP[i - 2] = -1;
                    MOB2GOLD[i - 2] = -1;
                }
            }
            x = 0;
            {
                decimal now = 180;
                {
                    // HP starts at 180 with step 28; GOLD starts at 112 with step 37. From here
                    // on, the tables use only next3 for GOLD.
                    decimal next = 28, next2 = 112, next3 = 37, nowG = next2, nextG = next3;
                    MOB3HP = new decimal[MOBLIM];
                    MOB3GOLD = new decimal[MOBLIM];
                    for (i = 0; i < MOBLIM; i++)
                    {
                        decimal hp = now + next * i;
                        nowG = next2 + next3 * i;

                        MOB3HP[i] = hp;
                        MOB3GOLD[i] = nowG;
                        x++;
                        // The period drops to 30, so the first step fires after index 29. HP goes
                        // from step 28 to floor(31.92) = 31, giving HP[30] = 180 + 31 * 30 = 1110.
                        // GOLD goes to floor(41.07) = 41, giving GOLD[30] = 112 + 41 * 30 = 1342.
                        if (x == 30)
                        {
                            next = (decimal)System.Math.Floor(next * 1.14M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.11M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750)
                        {
                            next = (decimal)System.Math.Floor(next * 1.14M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.28M);
                        }
                        if (i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 4.0M);
                            next3 = (decimal)System.Math.Floor(next3 * 4.1M);
                        }
                    }
                    // Index 6008 is marked -1, as in the MOB2 table.
                    MOB3HP[i - 2] = -1;
                    MOB3GOLD[i - 2] = -1;
                }
            }
            x = 0;
            {
                decimal now = 380;
                {
                    // HP starts at 380 with step 57; GOLD starts at 212 with step 55.
                    decimal next = 57, next2 = 212, next3 = 55, nowG = next2, nextG = next3;
                    MOB4HP = new decimal[MOBLIM];
                    MOB4GOLD = new decimal[MOBLIM];
                    for (i = 0; i < MOBLIM; i++)
                    {
                        decimal hp = now + next * i;
                        nowG = next2 + next3 * i;

                        MOB4HP[i] = hp;
                        MOB4GOLD[i] = nowG;
                        x++;
                        // The first periodic step after index 29 takes 57 to floor(64.98) = 64 and
                        // 55 to floor(61.05) = 61. Because of the floor, a step can add less than
                        // the rate suggests.
                        if (x == 30)
                        {
                            next = (decimal)System.Math.Floor(next * 1.14M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.11M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750)
                        {
                            next = (decimal)System.Math.Floor(next * 1.14M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.28M);
                        }
                        // From this table on, the jump after index 1000 uses 4.3 for HP and 4.5
                        // for GOLD, larger than the 4.0 and 4.1 of the MOB2 and MOB3 tables.
                        if (i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 4.3M);
                            next3 = (decimal)System.Math.Floor(next3 * 4.5M);
                        }

                    }
                    // Index 6008 is marked -1.
                    MOB4HP[i - 2] = -1;
                    MOB4GOLD[i - 2] = -1;
                }
            }
            x = 0;
            {
                decimal now = 690;
                {
                    // HP starts at 690 with step 88; GOLD starts at 342 with step 87.
                    decimal next = 88, next2 = 342, next3 = 87, nowG = next2, nextG = next3;
                    MOB5HP = new decimal[MOBLIM];
                    MOB5GOLD = new decimal[MOBLIM];

                    for (i = 0; i < MOBLIM; i++)
                    {
                        decimal hp = now + next * i;
                        nowG = next2 + next3 * i;

                        MOB5HP[i] = hp;
                        MOB5GOLD[i] = nowG;
                        x++;
                        // A period of 30 with rates 1.13 and 1.11: after index 29 the steps become
                        // floor(99.44) = 99 and floor(96.57) = 96.
                        if (x == 30)
                        {
                            next = (decimal)System.Math.Floor(next * 1.13M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.11M);
                            x = 0;
                        }

                        // Milestone HP rate is 1.13 here, against 1.14 in the MOB2 to MOB4 tables;
                        // GOLD stays at 1.28.
                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750)
                        {
                            next = (decimal)System.Math.Floor(next * 1.13M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.28M);
                        }

                        if (i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 4.3M);
                            next3 = (decimal)System.Math.Floor(next3 * 4.5M);
                        }
                    }
                    // Index 6008 is marked -1.
                    MOB5HP[i - 2] = -1;
                    MOB5GOLD[i - 2] = -1;
                }
            }
            x = 0;
            {
                decimal now = 945;
                {
                    // HP starts at 945 with step 125; GOLD starts at 799 with step 126.
                    decimal next = 125, next2 = 799, next3 = 126, nowG = next2, nextG = next3;
                    MOB6HP = new decimal[MOBLIM];
                    MOB6GOLD = new decimal[MOBLIM];
                    for (i = 0; i < MOBLIM; i++)
                    {
                        decimal hp = now + next * i;
                        nowG = next2 + next3 * i;

                        MOB6HP[i] = hp;
                        MOB6GOLD[i] = nowG;
                        x++;
                        // The period shortens to 28. After index 27, 125 * 1.13 = 141.25 and 126 *
                        // 1.12 = 141.12 both floor to 141, so both steps become equal.
                        if (x == 28)
                        {
                            next = (decimal)System.Math.Floor(next * 1.13M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.12M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750)
                        {
                            next = (decimal)System.Math.Floor(next * 1.13M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.28M);
                        }
                        if (i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 4.3M);
                            next3 = (decimal)System.Math.Floor(next3 * 4.5M);
                        }
                    }
                    // Index 6008 is marked -1.
                    MOB6HP[i - 2] = -1;
                    MOB6GOLD[i - 2] = -1;
                }
            }
            x = 0;
            {
                decimal now = 1350;
                {
                    // HP starts at 1350 with step 191; GOLD starts at 1273 with step 178.
                    decimal next = 191, next2 = 1273, next3 = 178, nowG = next2, nextG = next3;
                    MOB7HP = new decimal[MOBLIM];
                    MOB7GOLD = new decimal[MOBLIM];

                    for (i = 0; i < MOBLIM; i++)
                    {
                        decimal hp = now + next * i;
                        nowG = next2 + next3 * i;

                        MOB7HP[i] = hp;
                        MOB7GOLD[i] = nowG;
                        x++;
                        // After index 27, HP's step becomes floor(217.74) = 217 and GOLD's becomes
                        // floor(199.36) = 199.
                        if (x == 28)
                        {
                            next = (decimal)System.Math.Floor(next * 1.14M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.12M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750)
                        {
                            next = (decimal)System.Math.Floor(next * 1.13M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.28M);
                        }
                        if (i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 4.3M);
                            next3 = (decimal)System.Math.Floor(next3 * 4.5M);
                        }
                    }
                    // Index 6008 is marked -1.
                    MOB7HP[i - 2] = -1;
                    MOB7GOLD[i - 2] = -1;
                }
            }
            x = 0;
            {
                decimal now = 2750;
                {
                    // HP starts at 2750 with step 268; GOLD starts at 2246 with step 261.
                    decimal next = 268, next2 = 2246, next3 = 261, nowG = next2, nextG = next3;
                    MOB8HP = new decimal[MOBLIM];
                    MOB8GOLD = new decimal[MOBLIM];

                    for (i = 0; i < MOBLIM; i++)
                    {
                        decimal hp = now + next * i;
                        nowG = next2 + next3 * i;

                        MOB8HP[i] = hp;
                        MOB8GOLD[i] = nowG;
                        x++;
                        // A period of 24 with rates 1.15 and 1.12. After index 23, the steps
                        // become floor(308.2) = 308 and floor(292.32) = 292.
                        if (x == 24)
                        {
                            next = (decimal)System.Math.Floor(next * 1.15M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.12M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750)
                        {
                            next = (decimal)System.Math.Floor(next * 1.13M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.28M);
                        }
                        if (i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 4.3M);
                            next3 = (decimal)System.Math.Floor(next3 * 4.5M);
                        }
                    }
                    // Index 6008 is marked -1.
                    MOB8HP[i - 2] = -1;
                    MOB8GOLD[i - 2] = -1;
                }
            }
            x = 0;
            {
                decimal now = 4402;
                {
                    // HP starts at 4402 with step 399; GOLD starts at 3595 with step 418.
                    decimal next = 399, next2 = 3595, next3 = 418, nowG = next2, nextG = next3;
                    MOB9HP = new decimal[MOBLIM];
                    MOB9GOLD = new decimal[MOBLIM];

                    for (i = 0; i < MOBLIM; i++)
                    {
                        decimal hp = now + next * i;
                        nowG = next2 + next3 * i;

                        MOB9HP[i] = hp;
                        MOB9GOLD[i] = nowG;
                        x++;
                        // A period of 22. After index 21, the steps become floor(454.86) = 454 and
                        // floor(468.16) = 468.
                        if (x == 22)
                        {
                            next = (decimal)System.Math.Floor(next * 1.14M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.12M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750)
                        {
                            next = (decimal)System.Math.Floor(next * 1.13M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.28M);
                        }

                        if (i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 4.3M);
                            next3 = (decimal)System.Math.Floor(next3 * 4.5M);
                        }
                    }
                    // Index 6008 is marked -1.
                    MOB9HP[i - 2] = -1;
                    MOB9GOLD[i - 2] = -1;
                }
            }
            x = 0;

            // now2 and nowG2 hold the last HP and GOLD values written, and they outlive each
            // block. The clamp in every later table reads them before computing the next entry.
            decimal now2;
            decimal nowG2;
            {
                // Both must start below the cap, or the first entry of this table would be forced
                // to the cap.
                now2 = 0;
                nowG2 = 0;
                decimal now = 6888;
                {
                    // HP starts at 6888 with step 691; GOLD starts at 5626 with step 548. nowG
                    // keeps next2 for the whole loop, so the GOLD line below is the same
                    // base-plus-step formula as in the earlier tables.
                    decimal next = 691, next2 = 5626, next3 = 548, nowG = next2, nextG = next3;
                    MOB10HP = new decimal[MOBLIM];
                    MOB10GOLD = new decimal[MOBLIM];

                    for (i = 0; i < MOBLIM; i++)
                    {
                        // The clamp compares the previous entry, not the one being computed. The
                        // entry that first reaches the cap is therefore stored as computed, and
                        // only the entries after it are pinned to the cap.
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        // GOLD is clamped independently of HP, so one table can reach the cap
                        // while the other is still growing.
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB10HP[i] = now2;
                        MOB10GOLD[i] = nowG2;
                        x++;
                        // A period of 19. HP[18] = 6888 + 691 * 18 = 19326, then the step becomes
                        // floor(808.47) = 808 and HP[19] = 22240. GOLD goes from 15490 to 5626 +
                        // 613 * 19 = 17273. In this table, the periodic step runs whether or not
                        // either value is capped.
                        if (x == 19)
                        {
                            next = (decimal)System.Math.Floor(next * 1.17M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.12M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750)
                        {
                            next = (decimal)System.Math.Floor(next * 1.13M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.28M);
                        }

                        if (i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 4.3M);
                            next3 = (decimal)System.Math.Floor(next3 * 4.5M);
                        }
                    }
                    // Index 6008 is marked -1.
                    MOB10HP[i - 2] = -1;
                    MOB10GOLD[i - 2] = -1;
                }
            }

            // Clears the values left by the MOB10 table. If now2 or nowG2 were still at the cap,
            // every entry of the next table would be written as the cap.
            nowG2 = 0;
            now2 = 0;
            x = 0;
            {
                decimal now = 12700;
                {
                    // HP starts at 12700 with step 1152; GOLD starts at 7991 with step 682.
                    decimal next = 1152, next2 = 7991, next3 = 682, nowG = next2, nextG = next3;
                    MOB11HP = new decimal[MOBLIM];
                    MOB11GOLD = new decimal[MOBLIM];

                    for (i = 0; i < MOBLIM; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }

                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }
                        MOB11HP[i] = now2;
                        MOB11GOLD[i] = nowG2;
                        x++;
                        // The period is 13, and from here the periodic step also requires HP to be
                        // below the cap. Once HP is clamped, x keeps climbing past 13 and never
                        // matches again, so both steps, including GOLD's, stop. The first step
                        // takes 1152 to floor(1359.36) = 1359 and 682 to floor(763.84) = 763.
                        if (x == 13 && now2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.18M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.12M);
                            x = 0;
                        }

                        // The milestone steps have no clamp test and still apply after HP is
                        // capped.
                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750)
                        {
                            next = (decimal)System.Math.Floor(next * 1.13M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.28M);
                        }

                        if (i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 4.3M);
                            next3 = (decimal)System.Math.Floor(next3 * 4.5M);
                        }
                    }
                    // Index 6008 is marked -1.
                    MOB11HP[i - 2] = -1;
                    MOB11GOLD[i - 2] = -1;
                }
            }

            nowG2 = 0;
            now2 = 0;
            x = 0;
            {
                decimal now = 18916;
                {
                    // HP starts at 18916 with step 2083; GOLD starts at 12964 with step 1001.
                    decimal next = 2083, next2 = 12964, next3 = 1001, nowG = next2, nextG = next3;
                    MOB12HP = new decimal[MOBLIM];
                    MOB12GOLD = new decimal[MOBLIM];

                    for (i = 0; i < MOBLIM; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB12HP[i] = now2;
                        MOB12GOLD[i] = nowG2;
                        x++;
                        // With a period of 13 and rates 1.17 and 1.12, the first step gives
                        // floor(2437.11) = 2437 and floor(1121.12) = 1121. The same HP-only gate
                        // as in the MOB11 table applies.
                        if (x == 13 && now2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.17M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.12M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750)
                        {
                            next = (decimal)System.Math.Floor(next * 1.13M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.28M);
                        }

                        if (i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 4.3M);
                            next3 = (decimal)System.Math.Floor(next3 * 4.5M);
                        }

                    }
                    // Index 6008 is marked -1.
                    MOB12HP[i - 2] = -1;
                    MOB12GOLD[i - 2] = -1;
                }
            }

            nowG2 = 0;
            now2 = 0;
            x = 0;
            {
                decimal now = 36009;
                {
                    // HP starts at 36009 with step 2911; GOLD starts at 14219 with step 1619.
                    decimal next = 2911, next2 = 14219, next3 = 1619, nowG = next2, nextG = next3;
                    MOB13HP = new decimal[MOBLIM];
                    MOB13GOLD = new decimal[MOBLIM];

                    for (i = 0; i < MOBLIM; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB13HP[i] = now2;
                        MOB13GOLD[i] = nowG2;
                        x++;
                        // The period drops to 10. After index 9, the steps become floor(3434.98) =
                        // 3434 and floor(1829.47) = 1829.
                        if (x == 10 && now2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.18M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.13M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750)
                        {
                            next = (decimal)System.Math.Floor(next * 1.13M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.28M);
                        }

                        if (i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 4.3M);
                            next3 = (decimal)System.Math.Floor(next3 * 4.5M);
                        }
                    }
                    // Index 6008 is marked -1.
                    MOB13HP[i - 2] = -1;
                    MOB13GOLD[i - 2] = -1;
                }
            }

            nowG2 = 0;
            now2 = 0;
            x = 0;
            {
                decimal now = 71022;
                {
                    // HP starts at 71022 with step 4239; GOLD starts at 22607 with step 1964.
                    decimal next = 4239, next2 = 22607, next3 = 1964, nowG = next2, nextG = next3;
                    MOB14HP = new decimal[MOBLIM];
                    MOB14GOLD = new decimal[MOBLIM];

                    for (i = 0; i < MOBLIM; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB14HP[i] = now2;
                        MOB14GOLD[i] = nowG2;
                        x++;
                        // After index 9, the steps become floor(4959.63) = 4959 and floor(2219.32)
                        // = 2219.
                        if (x == 10 && now2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.17M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.13M);
                            x = 0;
                        }

                        // GOLD's milestone rate here is 1.27, slightly below the 1.28 used in the
                        // earlier tables.
                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750)
                        {
                            next = (decimal)System.Math.Floor(next * 1.13M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.27M);
                        }
                        // HP's jump after index 1000 is 4.9 in this table, against 4.3 from MOB4
                        // to MOB13.
                        if (i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 4.9M);
                            next3 = (decimal)System.Math.Floor(next3 * 4.5M);
                        }
                    }
                    // Index 6008 is marked -1.
                    MOB14HP[i - 2] = -1;
                    MOB14GOLD[i - 2] = -1;
                }
            }

            nowG2 = 0;
            now2 = 0;
            x = 0;
            {
                decimal now = 280620;
                {
                    // HP starts at 280620 with step 94201; GOLD starts at 283000 with step 31531.
                    // Both are far above the neighbouring tables.
                    decimal next = 94201, next2 = 283000, next3 = 31531, nowG = next2, nextG = next3;
                    MOB15HP = new decimal[MOBLIM];
                    MOB15GOLD = new decimal[MOBLIM];

                    for (i = 0; i < MOBLIM; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB15HP[i] = now2;
                        MOB15GOLD[i] = nowG2;
                        x++;
                        // Rates are 1.23 and 1.20 every 10 iterations. After index 9, the steps
                        // become floor(115867.23) = 115867 and floor(37837.2) = 37837.
                        if (x == 10 && now2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.23M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.20M);
                            x = 0;
                        }

                        // Index 1000 is just another milestone here, with the usual 1.13 and 1.25
                        // rates, so there is no separate large jump after it.
                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750 || i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 1.13M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.25M);
                        }
                    }
                    // Index 6008 is marked -1, and 6009 stays computed.
                    MOB15HP[i - 2] = -1;
                    MOB15GOLD[i - 2] = -1;
                }
            }

            nowG2 = 0;
            now2 = 0;
            x = 0;
            {
                decimal now = 84402;
                {
                    // HP starts at 84402 with step 8502; GOLD starts at 33923 with step 5620.
                    decimal next = 8502, next2 = 33923, next3 = 5620, nowG = next2, nextG = next3;
                    MOB17HP = new decimal[MOBLIM];
                    MOB17GOLD = new decimal[MOBLIM];

                    // The loop stops at 1005 although the arrays hold MOBLIM entries, so indexes
                    // 1005 and up stay 0. Every table from here on follows this pattern.
                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB17HP[i] = now2;
                        MOB17GOLD[i] = nowG2;
                        x++;
                        // After index 9, the steps become floor(9692.28) = 9692 and 5620 * 1.2 =
                        // 6744 exactly.
                        if (x == 10 && now2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.14M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.20M);
                            x = 0;
                        }

                        // The milestone list includes 1000, so the last few filled indexes, 1001
                        // to 1004, use the raised steps. HP's milestone rate (1.19) is above its
                        // periodic rate (1.14).
                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750 || i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 1.19M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.43M);
                        }
                    }
                    // With i at 1005, index 1003 gets -1 and index 1004 keeps its computed value.
                    MOB17HP[i - 2] = -1;
                    MOB17GOLD[i - 2] = -1;
                }
            }

            x = 0;
            nowG2 = 0;
            now2 = 0;
            {
                decimal now = 110800;
                {
                    // HP starts at 110800 with step 16305; GOLD starts at 48435 with step 7346.
                    decimal next = 16305, next2 = 48435, next3 = 7346, nowG = next2, nextG = next3;
                    MOB18HP = new decimal[MOBLIM];
                    MOB18GOLD = new decimal[MOBLIM];

                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB18HP[i] = now2;
                        MOB18GOLD[i] = nowG2;
                        x++;
                        // After index 9, the steps become floor(18587.7) = 18587 and floor(8815.2)
                        // = 8815.
                        if (x == 10 && now2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.14M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.20M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750 || i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 1.19M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.43M);
                        }
                    }
                    // Index 1003 is marked -1.
                    MOB18HP[i - 2] = -1;
                    MOB18GOLD[i - 2] = -1;
                }
            }

            x = 0;
            nowG2 = 0;
            now2 = 0;
            {
                decimal now = 13382;
                {
                    // HP starts at 13382 with step 1312. GOLD starts at 57391 with step 8828, so
                    // GOLD is larger than HP from index 0.
                    decimal next = 1312, next2 = 57391, next3 = 8828, nowG = next2, nextG = next3;
                    MOB19HP = new decimal[MOBLIM];
                    MOB19GOLD = new decimal[MOBLIM];

                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB19HP[i] = now2;
                        MOB19GOLD[i] = nowG2;
                        x++;
                        // From here, the periodic step stops once either HP or GOLD has reached
                        // the cap, not HP alone.
                        if (x == 10 && now2 < 999999999999999999999999999M && nowG2 < 999999999999999999999999999M)
                        {
                            // HP grows only 3 percent per period, so 1312 becomes floor(1351.36) =
                            // 1351. GOLD's 8828 becomes floor(10593.6) = 10593, so GOLD's step
                            // outgrows HP's quickly.
                            next = (decimal)System.Math.Floor(next * 1.03M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.20M);
                            x = 0;
                        }

                        // GOLD's milestone rate is 1.46 here, against 1.43 in the MOB17 and MOB18
                        // tables.
                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750 || i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 1.19M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.46M);
                        }
                    }
                    // Index 1003 is marked -1.
                    MOB19HP[i - 2] = -1;
                    MOB19GOLD[i - 2] = -1;
                }
            }
            x = 0;
            nowG2 = 0;
            now2 = 0;
            {
                decimal now = 139377;
                {
                    // HP starts at 139377 with step 24256; GOLD starts at 76200 with step 11331.
                    decimal next = 24256, next2 = 76200, next3 = 11331, nowG = next2, nextG = next3;
                    MOB20HP = new decimal[MOBLIM];
                    MOB20GOLD = new decimal[MOBLIM];

                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB20HP[i] = now2;
                        MOB20GOLD[i] = nowG2;
                        x++;
                        // After index 9, the steps become floor(28379.52) = 28379 and
                        // floor(13710.51) = 13710.
                        if (x == 10 && now2 < 999999999999999999999999999M && nowG2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.17M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.21M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750 || i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 1.19M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.46M);
                        }
                    }
                    // Index 1003 is marked -1.
                    MOB20HP[i - 2] = -1;
                    MOB20GOLD[i - 2] = -1;
                }
            }
            x = 0;
            nowG2 = 0;
            now2 = 0;
            {
                decimal now = 189904;
                {
                    // HP starts at 189904 with step 49391; GOLD starts at 102990 with step 19166.
                    decimal next = 49391, next2 = 102990, next3 = 19166, nowG = next2, nextG = next3;
                    MOB21HP = new decimal[MOBLIM];
                    MOB21GOLD = new decimal[MOBLIM];

                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }
                        MOB21HP[i] = now2;
                        MOB21GOLD[i] = nowG2;
                        x++;
                        // After index 9, the steps become floor(57787.47) = 57787 and
                        // floor(23574.18) = 23574.
                        if (x == 10 && now2 < 999999999999999999999999999M && nowG2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.17M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.23M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750 || i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 1.19M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.51M);
                        }
                    }
                    // Index 1003 is marked -1.
                    MOB21HP[i - 2] = -1;
                    MOB21GOLD[i - 2] = -1;
                }
            }
            x = 0;
            nowG2 = 0;
            now2 = 0;
            {
                // Counts periodic steps taken in this table only, and picks which pair of rates
                // each step uses.
                int gompy = 0;
                decimal now = 222402;
                {
                    // HP starts at 222402 with step 60521; GOLD starts at 472200 with step 71092.
                    decimal next = 60521, next2 = 472200, next3 = 71092, nowG = next2, nextG = next3;
                    MOB22HP = new decimal[MOBLIM];
                    MOB22GOLD = new decimal[MOBLIM];

                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }
                        MOB22HP[i] = now2;
                        MOB22GOLD[i] = nowG2;
                        x++;
                        // The period is 7, and each step raises gompy by one. Step n fires after
                        // index 7n - 1 with gompy equal to n - 1. The first 72 steps, up to index
                        // 503, use 1.1 and 1.38; from the 73rd, after index 510, HP speeds up to
                        // 1.15 while GOLD slows to 1.08. If either value reaches the cap, steps
                        // stop and gompy stops counting.
                        if (x == 7 && now2 < 999999999999999999999999999M && nowG2 < 999999999999999999999999999M)
                        {
                            if (gompy >= 72)
                            {
                                next = (decimal)System.Math.Floor(next * 1.15M);
                                next3 = (decimal)System.Math.Floor(next3 * 1.08M);
                            }
                            else
                            {
                                // The first step, after index 6, gives floor(66573.1) = 66573 and
                                // floor(98106.96) = 98106.
                                next = (decimal)System.Math.Floor(next * 1.1M);
                                next3 = (decimal)System.Math.Floor(next3 * 1.38M);
                            }
                            x = 0;
                            gompy++;
                        }

                        // The milestones stop at 500, with neither 750 nor 1000, and use the
                        // larger 1.22 and 1.61 rates.
                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500)
                        {
                            next = (decimal)System.Math.Floor(next * 1.22M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.61M);
                        }
                    }
                    // Index 1003 is marked -1.
                    MOB22HP[i - 2] = -1;
                    MOB22GOLD[i - 2] = -1;
                }
            }
            x = 0;
            // gomp is declared at method level and set only here. The MOB31 table compares it to
            // choose its growth rates.
            int gomp = 0;
            nowG2 = 0;
            now2 = 0;
            {
                decimal now = 478911;
                {
                    // HP starts at 478911 with step 91330; GOLD starts at 149480 with step 28904.
                    decimal next = 91330, next2 = 149480, next3 = 28904, nowG = next2, nextG = next3;
                    MOB23HP = new decimal[MOBLIM];
                    MOB23GOLD = new decimal[MOBLIM];

                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }

                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB23HP[i] = now2;
                        MOB23GOLD[i] = nowG2;
                        x++;
                        // After index 9, the steps become floor(108682.7) = 108682 and
                        // floor(35551.92) = 35551.
                        if (x == 10 && now2 < 999999999999999999999999999M && nowG2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.19M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.23M);
                            x = 0;
                        }

                        // HP's milestone rate rises to 1.24 here, and GOLD's is 1.45.
                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750 || i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 1.24M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.45M);
                        }
                    }
                    // Index 1003 is marked -1.
                    MOB23HP[i - 2] = -1;
                    MOB23GOLD[i - 2] = -1;
                }
            }
            x = 0;
            nowG2 = 0;
            now2 = 0;
            {
                decimal now = 382808;
                {
                    // HP starts at 382808 with step 103340; GOLD starts at 160443 with step 35958.
                    decimal next = 103340, next2 = 160443, next3 = 35958, nowG = next2, nextG = next3;
                    MOB24HP = new decimal[MOBLIM];
                    MOB24GOLD = new decimal[MOBLIM];

                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB24HP[i] = now2;
                        MOB24GOLD[i] = nowG2;
                        x++;
                        // After index 9, the steps become floor(122974.6) = 122974 and
                        // floor(44587.92) = 44587.
                        if (x == 10 && now2 < 999999999999999999999999999M && nowG2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.19M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.24M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750 || i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 1.25M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.45M);
                        }
                    }
                    // Index 1003 is marked -1.
                    MOB24HP[i - 2] = -1;
                    MOB24GOLD[i - 2] = -1;
                }
            }
            x = 0;
            nowG2 = 0;
            now2 = 0;
            {
                decimal now = 1063027;
                {
                    // HP starts at 1063027 with step 274120; GOLD starts at 319033 with step
                    // 51702.
                    decimal next = 274120, next2 = 319033, next3 = 51702, nowG = next2, nextG = next3;
                    MOB25HP = new decimal[MOBLIM];
                    MOB25GOLD = new decimal[MOBLIM];

                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB25HP[i] = now2;
                        MOB25GOLD[i] = nowG2;
                        x++;
                        // The period halves to 5, so the steps grow twice as often as in the
                        // tables before. After index 4, they become floor(334426.4) = 334426 and
                        // floor(65144.52) = 65144.
                        if (x == 5 && now2 < 999999999999999999999999999M && nowG2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.22M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.26M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750 || i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 1.25M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.48M);
                        }
                    }
                    // Index 1003 is marked -1.
                    MOB25HP[i - 2] = -1;
                    MOB25GOLD[i - 2] = -1;
                }
            }
            x = 0;
            nowG2 = 0;
            now2 = 0;
            {
                decimal now = 10520000;
                {
                    // HP starts at 10520000 with step 1134000; GOLD starts at 890000 with step
                    // 311034. These are the largest HP starting values in the method.
                    decimal next = 1134000, next2 = 890000, next3 = 311034, nowG = next2; decimal nextG = next3;
                    MOB26HP = new decimal[MOBLIM];
                    MOB26GOLD = new decimal[MOBLIM];

                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB26HP[i] = now2;
                        MOB26GOLD[i] = nowG2;
                        x++;
                        // The period is 3, the shortest in the method. After index 2, HP's step
                        // becomes exactly 1383480 and GOLD's becomes floor(404344.2) = 404344.
                        if (x == 3 && now2 < 999999999999999999999999999M && nowG2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.22M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.3M);
                            x = 0;
                        }

                        // This table has its own early milestone set, at 25, 50, 100 and 150, so
                        // no milestone steps happen after index 150.
                        if (i == 25 || i == 50 || i == 100 || i == 150)
                        {
                            next = (decimal)System.Math.Floor(next * 1.20M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.45M);
                        }
                    }
                    // Index 1003 is marked -1.
                    MOB26HP[i - 2] = -1;
                    MOB26GOLD[i - 2] = -1;
                }
            }

            {
                // The resets sit inside this block instead of before it, which has the same
                // effect: x, nowG2 and now2 start at 0 for this table.
                x = 0;
                nowG2 = 0;
                now2 = 0;
                {
                    decimal now = 1563027;
                    // HP starts at 1563027 with step 314120; GOLD starts at 669033 with step
                    // 59099.
                    decimal next = 314120, next2 = 669033, next3 = 59099, nowG = next2; decimal nextG = next3;
                    MOB28HP = new decimal[MOBLIM];
                    MOB28GOLD = new decimal[MOBLIM];

                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB28HP[i] = now2;
                        MOB28GOLD[i] = nowG2;
                        x++;
                        // After index 4, the steps become floor(380085.2) = 380085 and
                        // floor(74464.74) = 74464.
                        if (x == 5 && now2 < 999999999999999999999999999M && nowG2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.21M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.26M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750 || i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 1.26M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.48M);
                        }
                    }
                    // Index 1003 is marked -1.
                    MOB28HP[i - 2] = -1;
                    MOB28GOLD[i - 2] = -1;
                }
            }

            {
                x = 0;
                nowG2 = 0;
                now2 = 0;
                {
                    decimal now = 123027;
                    // HP starts at 123027 with step 12320. GOLD starts at 799033 with step 64642,
                    // so GOLD exceeds HP from index 0.
                    decimal next = 12320, next2 = 799033, next3 = 64642, nowG = next2; decimal nextG = next3;
                    MOB29HP = new decimal[MOBLIM];
                    MOB29GOLD = new decimal[MOBLIM];

                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB29HP[i] = now2;
                        MOB29GOLD[i] = nowG2;
                        x++;
                        // After index 4, HP's step becomes exactly 14168 and GOLD's becomes
                        // floor(81448.92) = 81448.
                        if (x == 5 && now2 < 999999999999999999999999999M && nowG2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.15M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.26M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750 || i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 1.26M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.49M);
                        }
                    }
                    // Index 1003 is marked -1.
                    MOB29HP[i - 2] = -1;
                    MOB29GOLD[i - 2] = -1;
                }
            }
            x = 0;
            nowG2 = 0;
            now2 = 0;
            {
                decimal now = 2763027;
                {
                    // HP starts at 2763027 with step 461770; GOLD starts at 1369033 with step
                    // 71902.
                    decimal next = 461770, next2 = 1369033, next3 = 71902, nowG = next2; decimal nextG = next3;
                    MOB30HP = new decimal[MOBLIM];
                    MOB30GOLD = new decimal[MOBLIM];

                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB30HP[i] = now2;
                        MOB30GOLD[i] = nowG2;
                        x++;
                        // After index 4, HP's step becomes exactly 554124 and GOLD's becomes
                        // floor(95629.66) = 95629.
                        if (x == 5 && now2 < 999999999999999999999999999M && nowG2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.20M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.33M);
                            x = 0;
                        }

                        if (i == 50 || i == 100 || i == 200 || i == 300 || i == 500 || i == 750 || i == 1000)
                        {
                            // HP's milestone rate is 1.28, the highest of the 1005-iteration
                            // tables.
                            next = (decimal)System.Math.Floor(next * 1.28M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.48M);
                        }
                    }
                    // Index 1003 is marked -1.
                    MOB30HP[i - 2] = -1;
                    MOB30GOLD[i - 2] = -1;
                }
            }

            x = 0;
            nowG2 = 0;
            now2 = 0;
            {
                decimal now = 1063127;
                {
                    // HP starts at 1063127 with step 254120; GOLD starts at 2789033 with step
                    // 154702.
                    decimal next = 254120, next2 = 2789033, next3 = 154702, nowG = next2; decimal nextG = next3;
                    MOB31HP = new decimal[MOBLIM];
                    MOB31GOLD = new decimal[MOBLIM];

                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB31HP[i] = now2;
                        MOB31GOLD[i] = nowG2;
                        x++;
                        if (x == 5 && now2 < 999999999999999999999999999M && nowG2 < 999999999999999999999999999M)
                        {
                            // The rates depend on gomp: 73 or more selects 1.15 and 1.1, anything
                            // lower selects 1.18 and 1.43. The loop does not change gomp, so one
                            // branch applies to every step of this table. On the lower branch, the
                            // first step gives floor(299861.6) = 299861 and floor(221223.86) =
                            // 221223.
                            if (gomp >= 73)
                            {
                                next = (decimal)System.Math.Floor(next * 1.15M);
                                next3 = (decimal)System.Math.Floor(next3 * 1.1M);
                            }
                            else
                            {
                                next = (decimal)System.Math.Floor(next * 1.18M);
                                next3 = (decimal)System.Math.Floor(next3 * 1.43M);
                            }
                            x = 0;
                        }

                        // The milestones are 50, 100, 200, 310 and 500, with no steps at 750 or
                        // 1000. GOLD's milestone rate, 1.68, is the highest in the method.
                        if (i == 50 || i == 100 || i == 200 || i == 310 || i == 500)
                        {
                            next = (decimal)System.Math.Floor(next * 1.22M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.68M);
                        }
                    }
                    // Index 1003 is marked -1.
                    MOB31HP[i - 2] = -1;
                    MOB31GOLD[i - 2] = -1;
                }
            }

            x = 0;
            nowG2 = 0;
            now2 = 0;
            {
                decimal now = 2863127;
                {
                    // HP starts at 2863127 with step 409847. GOLD starts at 7289033 with step
                    // 94702, the largest GOLD starting value in the method.
                    decimal next = 409847, next2 = 7289033, next3 = 94702, nowG = next2; decimal nextG = next3;
                    MOB32HP = new decimal[MOBLIM];
                    MOB32GOLD = new decimal[MOBLIM];

                    for (i = 0; i < 1005; i++)
                    {
                        if (now2 < 999999999999999999999999999M)
                        {
                            now2 = now + next * i;
                        }
                        else
                        {
                            now2 = 999999999999999999999999999M;
                        }
                        if (nowG2 < 999999999999999999999999999M)
                        {
                            nowG2 = nowG + next3 * i;
                        }
                        else
                        {
                            nowG2 = 999999999999999999999999999M;
                        }

                        MOB32HP[i] = now2;
                        MOB32GOLD[i] = nowG2;
                        x++;
                        // After index 4, the steps become floor(487717.93) = 487717 and
                        // floor(128794.72) = 128794.
                        if (x == 5 && now2 < 999999999999999999999999999M && nowG2 < 999999999999999999999999999M)
                        {
                            next = (decimal)System.Math.Floor(next * 1.19M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.36M);
                            x = 0;
                        }

                        // The milestone list uses 320 in place of 300 and keeps 750 and 1000, so
                        // indexes 1001 to 1004 get the last raised steps.
                        if (i == 50 || i == 100 || i == 200 || i == 320 || i == 500 || i == 750 || i == 1000)
                        {
                            next = (decimal)System.Math.Floor(next * 1.20M);
                            next3 = (decimal)System.Math.Floor(next3 * 1.42M);
                        }
                    }
                    // Index 1003 is marked -1, completing the final table.
                    MOB32HP[i - 2] = -1;
                    MOB32GOLD[i - 2] = -1;
                }
            }
            x = 0;
            now2 = 0;
            nowG2 = 0;
        }
    }
}
