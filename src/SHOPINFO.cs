/// <summary>
/// Holds shop state as mutable static fields: SHOP_DATA keeps per-item counters, some of which
/// SettingDetailFunc reads to adjust shown stats, and ShopTable keeps fixed per-item values, caps
/// and seven lookup arrays. The arrays stay null until CreateShopTable fills them, so it must run
/// before anything indexes them. Calling it again replaces them with fresh arrays holding the same
/// values. Each array gets a large value at or next to its last index.
/// </summary>
public static class SHOP_DATA {
	public static int SHOP_NEVERATK_COUNT = 0;
	public static int SHOP_NEVERATKCOUNT_COUNT = 0;
	public static int SHOP_NEVERATKRANGE_COUNT = 0;
	public static int SHOP_NEVERHIT_COUNT = 0;
	public static int SHOP_RC_GOLD_COUNT = 0;
	public static int SHOP_KSTONE_COUNT = 0;
	public static int SHOP_RCHANE_COUNT = 0;
	public static int SHOP_RCHANE2_COUNT = 0;
	public static int SHOP_ELI_COUNT = 0;
	public static int SHOP_EXEC_COUNT = 0;
	public static int SHOP_SOULTS_COUNT = 0;
    public static int SHOP_GSHOOTER_COUNT = 0;
	public static int SHOP_GOLD3_COUNT = 3;
	public static int SHOP_CRITICAL_COUNT = 3;
	public static int SHOP_METEO_COUNT = 3;
	public static int SHOP_QUAKE_COUNT = 3;
	public static int SHOP_TEMPEST_COUNT = 3;
	public static int SHOP_RANGEP_COUNT = 3;
}

public static class ShopTable
{
    
	public static int[] SHOP_NEVERATK_STAR = null;
	public static int[] SHOP_NEVERATKCOUNT_STAR = null;
	public static int[] SHOP_NEVERATKRANGE_STAR = null;
	public static int[] SHOP_NEVERRCGOLD_STAR = null;
	public static int[] SHOP_NEVERHIT_STAR = null;
	public static int[] SHOP_RCHANE = null;
	public static int[] SHOP_RCHANE2 = null;
	public static int SHOP_METEO_STAR = 1;
	public static int SHOP_QUAKE_STAR = 1;
	public static int SHOP_GOLD3_STAR = 3;
	public static int SHOP_CRITICAL_STAR = 2;
	public static int SHOP_TEMPEST_STAR = 5;
	public static int SHOP_RANGEP_STAR = 20;
	public static int SHOP_KSTONE_STAR = 12;
	public static int SHOP_ELI_STAR = 120;
	public static int SHOP_EXEC_STAR = 300;
	public static int SHOP_GSHOOTER_STAR = 800;
	public static int SHOP_SOULTS_STAR  = 1500;
	public static int SHOP_KHAM_STAR = 15;
	
	
	
	/// <summary>
	/// Caps paired by name with the items above; for SHOP_NEVERATK, SHOP_NEVERATKRANGE and
	/// SHOP_NEVERRCGOLD the cap equals the index that CreateShopTable fills with 999999.
	/// </summary>
	public static int SHOP_METEO_LIMIT = 99;
	public static int SHOP_QUAKE_LIMIT = 99;
	public static int SHOP_GOLD3_LIMIT = 99;
	public static int SHOP_CRITICAL_LIMIT = 99;
	public static int SHOP_TEMPEST_LIMIT = 99;
	public static int SHOP_RANGEP_LIMIT = 99;
	public static int SHOP_ELI_LIMIT = 1;
	public static int SHOP_EXEC_LIMIT = 1;
	public static int SHOP_SOULTS_LIMIT = 1;
	public static int SHOP_GSHOOTER_LIMIT = 1;
	public static int SHOP_NEVERATK_LIMIT = 300;
	public static int SHOP_NEVERATKCOUNT_LIMIT = 10;
	public static int SHOP_NEVERATKRANGE_LIMIT = 50;
	public static int SHOP_NEVERRCGOLD_LIMIT = 300;
	public static int SHOP_NEVERHIT_LIMIT = 99;
	public static int SHOP_KSTONE_LIMIT = 999;
	public static int SHOP_RCHANE_LIMIT = 100;
	public static int SHOP_RCHANE2_LIMIT = 500;
	public static int SHOP_KHAM_LIMIT = 999;
	public static int SHOP_STAR1 = 10;
	public static int SHOP_STAR2 = 30;
	public static int SHOP_STAR3 = 50;
	public static int SHOP_STAR4 = 100;
	public static int SHOP_STAR5 = 500;
	public static int SHOP_STAR6 = 530000;
	#region ショップテーブル作成
	/// <summary>
	/// Fills each array from a running value DF with its own start, step and ceiling, then
	/// overwrites one late index with a large value.
	/// </summary>
	public static void CreateShopTable()
	{
		int CS = 0;
		int DF = 2;
		SHOP_NEVERATK_STAR = new int[301];
		SHOP_NEVERATKCOUNT_STAR = new int[26];
		SHOP_NEVERATKRANGE_STAR = new int[52];
		SHOP_NEVERRCGOLD_STAR = new int[301];
		SHOP_NEVERHIT_STAR = new int[101];
		SHOP_RCHANE = new int[102];
		SHOP_RCHANE2 = new int[502];
		// DF is clamped before storing, so entries run 2, 3, ..., 49, 50 for indices 0 to 48 and
		// stay 50 after.
		for (CS = 0; CS < 301; CS++)
		{
			if (DF > 49)
			{
				DF = 50;
			}
			SHOP_NEVERATK_STAR[CS] = DF;
			DF += 1;
		}
		SHOP_NEVERATK_STAR[300] = 999999;
		DF = 80;
		for (CS = 0; CS < 26; CS++)
		{
			SHOP_NEVERATKCOUNT_STAR[CS] = DF;
			DF += 85;
		}
		SHOP_NEVERATKCOUNT_STAR[25] = 999999;
		DF = 10;
		for (CS = 0; CS < 51; CS++)
		{
			SHOP_NEVERATKRANGE_STAR[CS] = DF;
			DF += 10;
		}
		SHOP_NEVERATKRANGE_STAR[50] = 999999;
		DF = 10;
		for (CS = 0; CS < 301; CS++)
		{
			SHOP_NEVERRCGOLD_STAR[CS] = DF;
			DF += 2;
		}
		SHOP_NEVERRCGOLD_STAR[300] = 999999;
		// Here DF is clamped after storing, so entries run 20, 25, 30, 35, 40, 45, then 50 from
		// index 6 on.
		DF = 20;
		for (CS = 0; CS < 101; CS++)
		{
			SHOP_NEVERHIT_STAR[CS] = DF;
			DF += 5;
			if (DF > 49)
			{
				DF = 50;
			}
		}
		SHOP_NEVERHIT_STAR[100] = 999999;
		// Same clamp-after-store pattern: 15, 18, ..., 48 at index 11, then 50 from index 12.
		DF = 15;
		for (CS = 0; CS < 102; CS++)
		{
			SHOP_RCHANE[CS] = DF;
			DF += 3;
			if (DF > 49)
			{
				DF = 50;
			}
		}
		SHOP_RCHANE[101] = 9999999;
		// The ceiling chosen after each store depends on the index just written, so each tier
		// appears one slot late: 30, 55, 80, then 100 for indices 3 to 100, 120 for 101 to 301,
		// 200 for 302 to 500, and 9999999 at 501.
		DF = 30;
		for (CS = 0; CS < 502; CS++)
		{
			SHOP_RCHANE2[CS] = DF;
			DF += 25;
			if (CS < 100)
			{
				if (DF > 99)
				{
					DF = 100;
				}
			}
			else if (CS > 300)
			{
				DF = 200;
			}
			else if (DF > 120)
			{
				DF = 120;
			}
		}
		SHOP_RCHANE2[501] = 9999999;
	}
	#endregion
}
