/*
 * Checks the skill menu's costs and caps, rebirth with its reset and its carried-over gold, kill
 * counting by taps, the stats window's tier counts, and the rare-items window. The Row helper
 * reads a child Text under a menu row, so each test can compare the labels with the level and gold
 * fields it has set or expects. Several tests write the static fields directly before opening a
 * window, because each window fills its labels from those fields when it opens.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Skill menu and level-up, rebirth, kill counts, the stats window and the rare-items window.</summary>
public class SkillAndRebirthTests
{
	/// <summary>
	/// Throws if the row has no such child or the child has no Text component.
	/// </summary>
	static string Row(GameObject row, string child) { return row.transform.FindChild(child).GetComponent<Text>().text; }

	[Fact]
	public void SkillMenuShowsCostAndCapAndALevelUpSpendsGold()
	{
		Game.Play();
		GSD.GOLD_GL = 1000;
		Game.Do("click SkillButton SkillOpen.SkillOpenFunc");
		Assert.Equal("1 / 5000", Row(SD.KISOGO, "LvValue"));
		// At level 1 the next step costs 102 gold.
		Assert.Equal("102", Row(SD.KISOGO, "GoldValue"));

		Game.Do("click KISO/PlusButton SkillPlusButtonScript.SkillAdds NO=1");
		Assert.Equal(2, LVD.SK_LvBaseAtk);
		// 1000 − 102 = 898, and the next step now costs 103.
		Assert.Equal(898m, GSD.GOLD_GL);
		Assert.Equal("2 / 5000", Row(SD.KISOGO, "LvValue"));
		Assert.Equal("103", Row(SD.KISOGO, "GoldValue"));
	}

	// Every row reads its cost table at its level, the cap included.
	[Fact]
	public void SkillMenuOpensWithEverySkillAtItsCapAndAPressThereBuysNothing()
	{
		Game.Play();
		// The purse is large enough that gold can never be the reason a press at the cap is
		// refused.
		GSD.GOLD_GL = 99999999999999999999999999m;
		GSD.PL_RC = 99;
		LVD.SK_LvBaseAtk = Table.Rm_BaseAtk; LVD.SK_LvGold = Table.Rm_Gold; LVD.SK_LvGoldBundel = Table.Rm_GoldBundel;
		LVD.SK_LvEndDamage = Table.Rm_EndDamage; LVD.SK_LvCritical = Table.Rm_Critical; LVD.SK_LvStrong = Table.Rm_Strong;
		// Attack range is set to 300 directly, and the row shows its cap as 300.
		LVD.SK_LvChest = Table.Rm_Chest; LVD.SK_LvAttackCount = Table.Rm_AttackCount; LVD.SK_LvAttackRange = 300;
		LVD.SK_LvMeityu = Table.Rm_Meityu; LVD.SK_LvKT = Table.Rm_KT; LVD.SK_LvKG = Table.Rm_KG;
		Game.Do("click SkillButton SkillOpen.SkillOpenFunc");
		Assert.Equal("300 / 300", Row(SD.ATTACK_RANGEGO, "LvValue"));

		Game.Do("click KISO/PlusButton SkillPlusButtonScript.SkillAdds NO=1");
		// At the 5000 cap the press neither raises the level nor takes any gold.
		Assert.Equal(5000, LVD.SK_LvBaseAtk);
		Assert.Equal(99999999999999999999999999m, GSD.GOLD_GL);
	}

	[Fact]
	public void RebirthSpendsAFeatherResetsLevelsAndRaisesTheCountAndCapAcrossARestart()
	{
		string prefs = Game.NewPrefs();
		Game.Play(prefs);
		GSD.PL_RC_VCOUNT = 1;
		GSD.GOLD_GL = 5000;
		LVD.SK_LvBaseAtk = 10;
		LVD.Ch_LvMob2 = 3;
		LVD.Tr_LvSekisyo1 = 2;
		Game.Do("click SkillButton SkillOpen.SkillOpenFunc");
		// The RC row's plus button opens the rebirth menu and does not level anything directly.
		Game.Do("click RC/PlusButton SkillPlusButtonScript.SkillAdds NO=1");
		Assert.True(SD.TenseiMenuGO.activeInHierarchy);
		// Cancelled over the skill menu, the rebirth menu leaves that menu's pause on.
		Game.Do("click TenseiClose TenseiCloseButtonScript.TenseiCloseFunc");
		Assert.True(SD.MO_FLG && !SD.TenseiMenuGO.activeInHierarchy);
		Game.Do("click RC/PlusButton SkillPlusButtonScript.SkillAdds NO=1");
		// kaisu=1 asks for a single rebirth, which uses the one feather.
		Game.Do("click TenseiOK TenseiOKButton.TenseiButtonFunc kaisu=1");
		Game.Do("wait 0.5");
		// The 5000 gold is gone, since no rare-item tier carries any over here.
		Assert.Equal(0m, GSD.GOLD_GL);
		// Opened on its own, the rebirth menu's cancel ends the pause it began.
		Game.Do("click TenseiButton TenseiOpenScript.TenseiOpenFunc");
		Game.Do("click TenseiClose TenseiCloseButtonScript.TenseiCloseFunc");
		Assert.False(SD.MO_FLG);

		Game.Start(prefs);
		Assert.Equal(1, GSD.PL_RC);
		Assert.Equal(0, GSD.PL_RC_VCOUNT);
		// SK_LvRe reads 2 after one rebirth, and the RC row shows a cap of 3.
		Assert.Equal(2, LVD.SK_LvRe);
		Assert.Equal(1, LVD.SK_LvBaseAtk);
		// Character and trap levels drop to 0 while the base-attack skill drops back to 1.
		Assert.Equal(0, LVD.Ch_LvMob2);
		Assert.Equal(0, LVD.Tr_LvSekisyo1);
		Assert.Equal("1", Game.Text("RCK_Value"));
		Game.Do("click SkillButton SkillOpen.SkillOpenFunc");
		Assert.Equal("2 / 3", Row(SD.RCGO, "LvValue"));
	}

	// The first rare item's top tier keeps 20 % of the purse, however full it is.
	[Fact]
	public void RebirthCarriesOverTheItemsShareOfTheLargestPurse()
	{
		Game.Play();
		GSD.PL_RC_VCOUNT = 1;
		// At 1.99e28 this is near the top of decimal's range; one fifth of it is exactly 3.98e27.
		GSD.GOLD_GL = 19900000000000000000000000000m;
		SD.MOB1_3F = 1;
		MI.MOB1_R3DXF = MI.MOB1_R3DXF2 = MI.MOB1_R3DXF3 = 1;
		Game.Do("click SkillButton SkillOpen.SkillOpenFunc");
		Game.Do("click TenseiOK TenseiOKButton.TenseiButtonFunc kaisu=1");
		Assert.Equal(1, GSD.PL_RC);
		Assert.Equal(3980000000000000000000000000m, GSD.GOLD_GL);
	}

	[Fact]
	public void AKillByTapsCountsForItsType()
	{
		Game.Play();
		// 1000 attack kills MOB1_1 with one tap.
		GSD.PL_ATK = 1000;
		Game.Do("wait 5");
		GameObject mob = Host.Objects.First(g => g.name == "MOB1_1");
		Game.Do("tap " + mob.transform.position.x + " " + mob.transform.position.y);
		Game.Do("wait 0.5");
		Assert.Equal(1, GSD.TC1);
		// The total kill count is a decimal and reads 1 after one kill.
		Assert.Equal(1m, GSD.PL_SJ_VCOUNT);
		Assert.Equal("1", Game.Text("Sj_Value"));
	}

	[Fact]
	public void StatsWindowCountsEnhancedRareItemsByTier()
	{
		Game.Play();
		MI.MOB1_R1DXF = 1;
		MI.MOB2_R3DXF = MI.MOB2_R3DXF2 = 1;
		// MOB1 has one tier, MOB2 two and MOB32 three, so the DX, GDX and ULT counts read 3, 2 and
		// 1.
		MI.MOB32_R6DXF = MI.MOB32_R6DXF2 = MI.MOB32_R6DXF3 = 1;
		Game.Do("click SetDetailButton SetDetailOpen.SettingDetailFunc");
		Assert.Equal("3 個", Game.Text("TxDX"));
		Assert.Equal("2 個", Game.Text("TxGDX"));
		Assert.Equal("1 個", Game.Text("TxULT"));
	}

	[Fact]
	public void RareItemsWindowShowsOwnedItemsTheirMarksAndLocks()
	{
		Game.Play();
		// Item level 2 shows the R2 entry; R3 stays hidden until the level reaches 3.
		MI.MOB1_RItemLv = 2;
		MI.MOB1_R1DXF = 1;
		GSD.PL_RC = 1;
		Game.Do("click LareButton LareOpenButton.LareOpenFunc");
		Game.Do("wait 0.5");
		GameObject menu = SD.LAREMenuGO;
		// Looks the child up under the menu, so it works whether or not that child is active.
		bool Shown(string name) { return menu.transform.FindChild(name).gameObject.activeInHierarchy; }
		Assert.True(Shown("MOB1_R2") && Shown("MOB1_R1DX"));
		Assert.False(Shown("MOB1_R3") || Shown("MOB1_R2DX") || Shown("MOB2_R1"));
		// With one rebirth, HRCHAR6 is hidden and HRCHAR7 is shown.
		Assert.False(SD.HRCHAR6GO.activeInHierarchy);
		Assert.True(SD.HRCHAR7GO.activeInHierarchy);

		Game.Do("click LareClose LareCloseButton.LareCloseFunc");
		// Reopening the window shows the higher level, so the window reads MI each time it opens.
		MI.MOB1_RItemLv = 3;
		Game.Do("click LareButton LareOpenButton.LareOpenFunc");
		Game.Do("wait 0.5");
		Assert.True(Shown("MOB1_R3"));
	}
}
