/*
 * Maps a long amount to a rank title string. SetTable must run before SyougouCheck, because the
 * check reads SyougouNames, which stays null until it is filled. SyougouCheck walks half-open
 * ranges in ascending order and returns the title of the first range that matches. The two highest
 * bands return literal strings instead of table entries.
 */
using UnityEngine;

public static class SyougouTable
{
	public static string[] SyougouNames;

	public static void SetTable() {
		// The array has 38 slots, but only indexes 0 through 35 are assigned, so 36 and 37 stay
		// null.
		SyougouNames = new string[38];

		SyougouNames[0] = "見習い";
		SyougouNames[1] = "下っ端A";
		SyougouNames[2] = "下っ端B";
		SyougouNames[3] = "こそ泥A";
		SyougouNames[4] = "こそ泥B";
		SyougouNames[5] = "盗人A";
		SyougouNames[6] = "盗人B";
		SyougouNames[7] = "下級盗賊A";
		SyougouNames[8] = "下級盗賊B";
		SyougouNames[9] = "山賊A";
		SyougouNames[10] = "山賊B";
		SyougouNames[11] = "泥棒A";
		SyougouNames[12] = "泥棒B";
		SyougouNames[13] = "火事場泥棒A";
		SyougouNames[14] = "火事場泥棒B";
		SyougouNames[15] = "ハイエナA";
		SyougouNames[16] = "ハイエナB";
		SyougouNames[17] = "盗賊A";
		SyougouNames[18] = "盗賊B";
		SyougouNames[19] = "上級盗賊A";
		SyougouNames[20] = "上級盗賊B";
		SyougouNames[21] = "強盗A";
		SyougouNames[22] = "強盗B";
		SyougouNames[23] = "大泥棒A";
		SyougouNames[24] = "大泥棒B";
		SyougouNames[25] = "義賊A";
		SyougouNames[26] = "義賊B";
		SyougouNames[27] = "上級義賊A";
		SyougouNames[28] = "上級義賊B";
		SyougouNames[29] = "暗殺者";
		SyougouNames[30] = "ハンター";
		SyougouNames[31] = "オイハギ";
		SyougouNames[32] = "死神";
		SyougouNames[33] = "冥王";
		SyougouNames[34] = "GOD";
		// Index 35 holds the same text that SyougouCheck returns on its final line.
		SyougouNames[35] = "欠番";
	}


	//## 称号
	//② 所持賽銭によって称号を返す処理
	public static string SyougouCheck(long SJL){
		

			//見習い
			if(SJL <= 0) {
				// Zero and negative amounts get the lowest title, the same one the 1–199 band
				// below returns.
				return SyougouNames[0];
			}
			//見習い
			if(SJL > 0 && SJL < 200) {
				return SyougouNames[0];
			}
			//下っ端A
			if(SJL >= 200 && SJL < 500) {
				// Each band's lower bound equals the previous band's upper bound, so no value
				// falls between two bands; a new or edited band must keep that continuity.
				return SyougouNames[1];
			}
			//下っ端B↓
			if(SJL >= 500 && SJL < 1200) {
				return SyougouNames[2];
			}
			//こそ泥A↓
			if(SJL >= 1200 && SJL < 2000) {
				return SyougouNames[3];
			}
			//こそ泥B↓
			if(SJL >= 2000 && SJL < 3500) {
				return SyougouNames[4];
			}
			//盗人A↓
			if(SJL >= 3500 && SJL < 5000) {
				return SyougouNames[5];
			}
			//盗人B↓
			if(SJL >= 5000 && SJL < 6500) {
				return SyougouNames[6];
			}
			//下級盗賊A↓
			if(SJL >= 6500 && SJL < 8000) {
				return SyougouNames[7];
			}
			//下級盗賊B↓
			if(SJL >= 8000 && SJL < 10000) {
				return SyougouNames[8];
			}
			//山賊A↓
			if(SJL >= 10000 && SJL < 15000) {
				return SyougouNames[9];
			}
			//山賊B↓
			if(SJL >= 15000 && SJL < 25000) {
				return SyougouNames[10];
			}
			//泥棒A↓
			if(SJL >= 25000 && SJL < 35000) {
				return SyougouNames[11];
			}
			//泥棒B↓
			if(SJL >= 35000 && SJL < 45000) {
				return SyougouNames[12];
			}
			//火事場泥棒A↓
			if(SJL >= 45000 && SJL < 60000) {
				return SyougouNames[13];
			}
			//火事場泥棒B↓
			if(SJL >= 60000 && SJL < 85000) {
				return SyougouNames[14];
			}
			//ハイエナA↓
			if(SJL >= 85000 && SJL < 150000) {
				return SyougouNames[15];
			}
			//ハイエナB↓
			if(SJL >= 150000 && SJL < 250000) {
				return SyougouNames[16];
			}
			//盗賊A↓
			if(SJL >= 250000 && SJL < 350000) {
				return SyougouNames[17];
			}
			//盗賊B↓
			if(SJL >= 350000 && SJL < 500000) {
				return SyougouNames[18];
			}
			//上級盗賊A↓
			if(SJL >= 500000 && SJL < 650000) {
				return SyougouNames[19];
			}
			//上級盗賊B↓
			if(SJL >= 650000 && SJL < 800000) {
				return SyougouNames[20];
			}
			//強盗A↓
			if(SJL >= 800000 && SJL < 1000000) {
				// Example: 850000 fails every earlier check, since it is not below 800000, and it
				// is below 1000000, so index 21 is returned.
				return SyougouNames[21];
			}
			//強盗B↓
			if(SJL >= 1000000 && SJL < 1200000) {
				return SyougouNames[22];
			}
			//大泥棒A↓
			if(SJL >= 1200000 && SJL < 1500000) {
				return SyougouNames[23];
			}
			//大泥棒B↓
			if(SJL >= 1500000 && SJL < 2000000) {
				return SyougouNames[24];
			}
			//義賊A↓
			if(SJL >= 2000000 && SJL < 2500000) {
				return SyougouNames[25];
			}
			//義賊B↓
			if(SJL >= 2500000 && SJL < 3000000) {
				return SyougouNames[26];
			}
			//上級義賊A↓
			if(SJL >= 3000000 && SJL < 4000000) {
				return SyougouNames[27];
			}
			//上級義賊B↓
			if(SJL >= 4000000 && SJL < 5000000) {
				return SyougouNames[28];
			}
			//暗殺者↓
			if(SJL >= 5000000 && SJL < 6000000) {
				return SyougouNames[29];
			}
			//ハンター↓
			if(SJL >= 6000000 && SJL < 7500000) {
				return SyougouNames[30];
			}
			//オイハギ↓
			if(SJL >= 7500000 && SJL < 9000000) {
				return SyougouNames[31];
			}
			//死神↓
			if(SJL >= 9000000 && SJL < 19000000) {
				return SyougouNames[32];
			}
			//冥王↓
			if(SJL >= 19000000 && SJL < 40000000) {
				return SyougouNames[33];
			}
			//GOD↓
			if(SJL >= 40000000 && SJL < 70000000) {
				return SyougouNames[34];
			}
			//廃人↓
			if(SJL >= 70000000 && SJL < 150000000) {
				// This band and the next return literals that are not held in SyougouNames, so
				// they do not depend on which table slots are filled.
				return "廃人";
			}
			//廃神↓
			if(SJL >= 150000000) {
				// The range is open-ended, so together with the first check, which catches every
				// value at or below 0, every long value is matched somewhere above.
				return "廃神";
			}

		// The bands above cover every long value, so control never reaches this line; C# still
		// requires a return on this path.
		return "欠番"; //## ありえねぇ
	}
}
