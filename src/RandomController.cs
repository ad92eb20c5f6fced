/*
 * Holds two static helpers. SJTB fills a shared table of 45 increasing integer thresholds followed
 * by a -1 end marker. RandomController returns random integers drawn from one process-wide
 * System.Random.
 */
using UnityEngine;
using System;



public static class SJTB
{
	/// <summary>
	/// Null until SJ_Set runs, so SJ_Set must be called before reading; each call replaces the
	/// array with a new one.
	/// </summary>
	public static int[] SJ_Table;
	public static void SJ_Set()
	{
		// Holds 46 entries: the thresholds at 0 to 44 and the -1 end marker at 45.
		SJ_Table = new int[46];
		// The values rise strictly from index 0 to index 44, and all of them fit in an int.
		SJ_Table[0] = 180;
		SJ_Table[1] = 500;
		SJ_Table[2] = 1250;
		SJ_Table[3] = 5000;
		SJ_Table[4] = 10000;
		SJ_Table[5] = 27000;
		SJ_Table[6] = 46000;
		SJ_Table[7] = 87000;
		SJ_Table[8] = 200000;
		SJ_Table[9] = 450000;
		SJ_Table[10] = 610000;
		SJ_Table[11] = 950000;
		SJ_Table[12] = 1200000;
		SJ_Table[13] = 1500000;
		SJ_Table[14] = 2100000;
		SJ_Table[15] = 3000000;
		SJ_Table[16] = 3700000;
		SJ_Table[17] = 4500000;
		SJ_Table[18] = 5300000;
		SJ_Table[19] = 6000000;
		SJ_Table[20] = 7200000;
		SJ_Table[21] = 8500000;
		SJ_Table[22] = 10000000;
		SJ_Table[23] = 12000000;
		SJ_Table[24] = 15000000;
		SJ_Table[25] = 17500000;
		SJ_Table[26] = 20000000;
		SJ_Table[27] = 22500000;
		SJ_Table[28] = 25000000;
		SJ_Table[29] = 27500000;
		SJ_Table[30] = 30000000;
		SJ_Table[31] = 32500000;
		SJ_Table[32] = 35000000;
		SJ_Table[33] = 37500000;
		SJ_Table[34] = 40000000;
		SJ_Table[35] = 45000000;
		SJ_Table[36] = 50000000;
		SJ_Table[37] = 55000000;
		SJ_Table[38] = 60000000;
		SJ_Table[39] = 65000000;
		SJ_Table[40] = 70000000;
		SJ_Table[41] = 170000000;
		SJ_Table[42] = 190000000;
		SJ_Table[43] = 200000000;
		SJ_Table[44] = 215000000;
		SJ_Table[45] = -1;
	}
}

public class RandomController {

	static System.Random rnd = new System.Random();

	public static int getNumber(int n)
	{
		// The upper bound is exclusive, so the result runs from 1 to n - 1: getNumber(6) yields 1
		// to 5, n = 1 always returns 1, and n below 1 throws ArgumentOutOfRangeException.
		return rnd.Next(1, n);
	}
}
