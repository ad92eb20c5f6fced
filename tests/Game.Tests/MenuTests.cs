/*
 * Drives the game through its menus with scripted clicks, slides and waits, then checks the static
 * state holders and the on-screen text. Each test opens a menu, spends gold or stars or changes a
 * setting, and closes the menu. Most then start again on the same PlayerPrefs file to show that
 * the change was saved. Opening a menu must set SD.MO_FLG and closing it must clear it, so every
 * menu's pause is checked both ways.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The menu jobs: skills, traps, characters, the star shop, spells, settings and the stats window.</summary>
public class MenuTests
{
	/// <summary>A new profile in the main scene, welcome window closed.</summary>
	static void Play(string prefs = null)
	{
		// With no prefs given, Game.Start receives null; tests that never restart use this form.
		Game.Start(prefs);
		Game.Do("wait 1");
		// The welcome window can be open after a start, and it holds the pause flag; it is clicked
		// away only when it is actually active.
		if (SD.AlreadyMenuGO.activeInHierarchy) Game.Do("click AlreadyWindows AlreadyWindowsScript.AlClicks");
	}

	[Fact]
	public void SkillMenuLevelsUpBy1_10_100AndRefusesWithoutGold()
	{
		string prefs = Game.NewPrefs();
		Play(prefs);
		// Ten million gold is enough for the 111 level-ups bought below.
		GSD.GOLD_GL = 10000000;
		Game.Do("click SkillButton SkillOpen.SkillOpenFunc");
		Assert.True(Game.Shown("SKILLMENU") && SD.MO_FLG);
		// From level 1, the presses add 1, 10 and 100 levels: 1 + 1 + 10 + 100 = 112.
		foreach (int no in new[] { 1, 10, 100 }) Game.Do("click KISO/PlusButton SkillPlusButtonScript.SkillAdds NO=" + no);
		Assert.Equal(112, LVD.SK_LvBaseAtk);
		// Each step from level l to l + 1 is charged Tb_BaseAtk[l], so going from 1 to 112 costs
		// the sum over l = 1..111.
		Assert.Equal(10000000 - Enumerable.Range(1, 111).Sum(l => Table.Tb_BaseAtk[l]), GSD.GOLD_GL);
		Assert.Equal("112 / 5000", Game.Text("KISO/LvValue"));
		// The cost shown is the price of the next step, Tb_BaseAtk at the current level, formatted
		// with group separators.
		Assert.Equal(Table.Tb_BaseAtk[112].ToString("N0"), Game.Text("KISO/GoldValue"));

		// One gold short of the next step: the press below must change neither the level nor the
		// gold.
		GSD.GOLD_GL = Table.Tb_BaseAtk[112] - 1;
		Game.Do("click KISO/PlusButton SkillPlusButtonScript.SkillAdds NO=1");
		Assert.Equal(112, LVD.SK_LvBaseAtk);
		Assert.Equal(Table.Tb_BaseAtk[112] - 1, GSD.GOLD_GL);

		Game.Do("click SKILLMENU/SkillCloseButton SkillCloseButtonScript.SkillCloseFunc");
		Assert.False(Game.Shown("SKILLMENU") || SD.MO_FLG);
		// Restarts on the same prefs file, so level 112 must come back from the save.
		Play(prefs);
		Assert.Equal(112, LVD.SK_LvBaseAtk);
	}

	[Fact]
	public void TrapMenuBuildsLevelsAndSwitchesTraps()
	{
		string prefs = Game.NewPrefs();
		Play(prefs);
		// A decimal purse this large keeps every trap level-up below affordable.
		GSD.GOLD_GL = 1000000000000m;
		Game.Do("click TrapButton TrapOpen.TrapOpenFunc");
		Assert.True(Game.Shown("TRAPMENU") && SD.MO_FLG);
		string[] rows = { "SEKISYO1", "SEKISYO2", "TOGE", "TOGE2", "TOGE3", "TAIHOU", "TAIHOU2", "TAIHOU3" };
		// One level on each of the eight rows builds its trap; each row maps to a field object
		// listed on the next line.
		foreach (string row in rows) Game.Do("click " + row + "/PlusButton TrapPlusButtonScript.TrapAdds NO=1");
		Assert.All(new[] { "SAKU_A", "SAKU_B", "Toge", "Toge2", "Toge3", "Taihou", "Taihou2", "Taihou3" }, n => Assert.True(Game.Shown(n), n));
		Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 1, 1 }, new[] { LVD.Tr_LvSekisyo1, LVD.Tr_LvSekisyo2, LVD.Tr_LvToge, LVD.Tr_LvToge2, LVD.Tr_LvToge3, LVD.Tr_Taihou, LVD.Tr_Taihou2, LVD.Tr_Taihou3 });
		// Gates stop at 5 + rebirths; cannons go on to 50.
		Game.Do("click SEKISYO1/PlusButton TrapPlusButtonScript.TrapAdds NO=10");
		// A new profile has no rebirths, so gate A stops at 5 even though 1 + 10 = 11 was asked
		// for. The cannon reaches 11, under its cap of 50.
		Game.Do("click TAIHOU/PlusButton TrapPlusButtonScript.TrapAdds NO=10");
		Assert.Equal(5, LVD.Tr_LvSekisyo1);
		Assert.Equal(11, LVD.Tr_Taihou);
		Assert.Equal("11 / 50", Game.Text("TAIHOU/LvValue"));

		// NO picks which trap of the group the icon switches; a press flips that trap between on
		// and off.
		Game.Do("click TOGE2/Icons TImageChangeScript.TOGEONOROFF NO=2");
		Game.Do("click TAIHOU3/Icons TImageChangeScript.ONOROFF NO=3");
		Assert.False(Game.Shown("Toge2") || Game.Shown("Taihou3"));
		// Both switched-off traps leave their flag at 0.
		Assert.Equal((0, 0), (SD.Tg_FLG2, SD.Tin_FLG3));
		// A second press on the same icon switches Toge2 back on.
		Game.Do("click TOGE2/Icons TImageChangeScript.TOGEONOROFF NO=2");
		Assert.True(Game.Shown("Toge2"));

		Game.Do("click TRAPMENU/TrapCloseButton TrapCloseButtonScript.TrapCloseFunc");
		Assert.False(Game.Shown("TRAPMENU") || SD.MO_FLG);
		Play(prefs);
		// After the restart, gate B is still built, Toge2 is back on, and Taihou3 stays off.
		Assert.True(Game.Shown("SAKU_B") && Game.Shown("Toge2") && !Game.Shown("Taihou3"));
	}

	[Fact]
	public void CharacterMenuLevelsUpAndDownAndSwitchesATypeOff()
	{
		string prefs = Game.NewPrefs();
		Play(prefs);
		// A hundred million gold pays for every MOB2 level up to the cap.
		GSD.GOLD_GL = 100000000;
		Game.Do("click CharButton CharOpen.CharOpenFunc");
		Assert.True(Game.Shown("CharMenu") && SD.MO_FLG);
		Game.Do("click MOB2/PlusButton CharPlusButtonScript.CharAdds NO=1");
		Assert.Equal(1, LVD.Ch_LvMob2);
		// Asking for 100 more levels stops at MobTable.Rm_Mob2, the type's cap.
		Game.Do("click MOB2/PlusButton CharPlusButtonScript.CharAdds NO=100");
		Assert.Equal(MobTable.Rm_Mob2, LVD.Ch_LvMob2);
		// A minus press takes one level back off.
		Game.Do("click MOB2/MinusButton CharPlusButtonScript.CharMinus NO=1");
		Assert.Equal(MobTable.Rm_Mob2 - 1, LVD.Ch_LvMob2);
		Assert.Equal((MobTable.Rm_Mob2 - 1) + " / " + MobTable.Rm_Mob2, Game.Text("MOB2/LvValue"));

		// LvDownB shows the minus buttons on every row at scale 1; LvUpB hides them again at scale
		// 0.
		Game.Do("click CharMenu/LvDownB CharLVUPBScript.LvDownBS");
		Assert.Equal(1f, GameObject.Find("MOB2/LvDownButtons").transform.localScale.x);
		Game.Do("click CharMenu/LvUpB CharLVUPBScript.LvUpBS");
		Assert.Equal(0f, GameObject.Find("MOB2/LvDownButtons").transform.localScale.x);

		Game.Do("click CharMenu/CharCloseButton CharCloseButtonScript.CharCloseFunc");
		Assert.False(Game.Shown("CharMenu") || SD.MO_FLG);
		// Once the menu is closed and play resumes, a MOB2 creature must spawn within ten seconds.
		Game.Do("wait 10");
		Assert.Contains(Host.Objects, g => g.tag == "MOB2" && g.name.StartsWith("MOB2_"));

		Game.Do("click CharButton CharOpen.CharOpenFunc");
		// Switching type 2 off sets Inst2_FLG to 0.
		Game.Do("click MOB2/Icons ImageChangesScript.ONOROFF NO=2");
		Assert.Equal(0, SD.Inst2_FLG);
		Game.Do("click CharMenu/CharCloseButton CharCloseButtonScript.CharCloseFunc");
		// This snapshot of names lets the next check tell new MOB2 spawns apart from creatures
		// already on the field.
		string[] seen = Host.Objects.Select(g => g.name).ToArray();
		Game.Do("wait 20");
		Assert.DoesNotContain(Host.Objects, g => g.name.StartsWith("MOB2_") && !seen.Contains(g.name));
		Play(prefs);
		// The level lowered by one and the switched-off flag both come back after the restart.
		Assert.Equal((MobTable.Rm_Mob2 - 1, 0), (LVD.Ch_LvMob2, SD.Inst2_FLG));
	}

	[Fact]
	public void StarShopSellsEachItemAndRefusesWithoutStars()
	{
		string prefs = Game.NewPrefs();
		Play(prefs);
		// 14 stars is one short of the hammer's price of 15, so the purchase is refused and
		// nothing changes.
		GSD.STAR_GL = 14;
		Game.Do("click ShopButton ShopOpen.SOpenFunc");
		Assert.True(Game.Shown("STARSHOP") && SD.MO_FLG);
		Game.Do("click KHAM/PlusButton ShopPlusButton.ShopPlusFunc");
		Assert.Equal((0, 14), (GSD.PL_HAM, GSD.STAR_GL));

		GSD.STAR_GL = 5000;
		// Nineteen rows. KHAM's purchase shows up in PL_HAM, and the feather and wing rows show up
		// in PL_RC_VCOUNT and PL_RC_VCOUNT2, not only in their shop counts.
		string[] rows = { "Meteo", "Quake", "Tempest", "GoldUp", "CriticalUp", "RangeUp", "AttackBooster", "DelayBooster", "RangeBooster",
			"HitBooster", "RCGold", "KSTONE", "RCHANE", "RCHANE2", "ELIMINATOR", "EXECUTIONER", "SOULTS", "GSHOOTER", "KHAM" };
		foreach (string row in rows) Game.Do("click " + row + "/PlusButton ShopPlusButton.ShopPlusFunc");
		// The six spells read 4 after one purchase each, so a new profile holds three of each.
		// This matches the count of 2 after one use in SpellsSpendAChargeAndAct.
		Assert.Equal(new[] { 4, 4, 4, 4, 4, 4, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 }, new[] { SHOP_DATA.SHOP_METEO_COUNT, SHOP_DATA.SHOP_QUAKE_COUNT,
			SHOP_DATA.SHOP_TEMPEST_COUNT, SHOP_DATA.SHOP_GOLD3_COUNT, SHOP_DATA.SHOP_CRITICAL_COUNT, SHOP_DATA.SHOP_RANGEP_COUNT,
			SHOP_DATA.SHOP_NEVERATK_COUNT, SHOP_DATA.SHOP_NEVERATKCOUNT_COUNT, SHOP_DATA.SHOP_NEVERATKRANGE_COUNT, SHOP_DATA.SHOP_NEVERHIT_COUNT,
			SHOP_DATA.SHOP_RC_GOLD_COUNT, SHOP_DATA.SHOP_KSTONE_COUNT, SHOP_DATA.SHOP_RCHANE_COUNT, SHOP_DATA.SHOP_RCHANE2_COUNT,
			SHOP_DATA.SHOP_ELI_COUNT, SHOP_DATA.SHOP_EXEC_COUNT, SHOP_DATA.SHOP_SOULTS_COUNT, SHOP_DATA.SHOP_GSHOOTER_COUNT });
		Assert.Equal((1, 1, 1), (GSD.PL_HAM, GSD.PL_RC_VCOUNT, GSD.PL_RC_VCOUNT2));
		// 1+1+5+3+2+20 spells, 2+80+10+20+10 boosters, 12 stone, 15 feather, 30 wing, 120+300+1500+800 specials, 15 hammer
		int left = 5000 - (32 + 122 + 12 + 15 + 30 + 2720 + 15);
		Assert.Equal(left, GSD.STAR_GL);
		Assert.Equal("4", Game.Text("MeteoPanel/CountTXT"));

		Game.Do("click STARSHOP/ShopCloseButton ShopCloseButton.ShopCloseFunc");
		Assert.False(Game.Shown("STARSHOP") || SD.MO_FLG);
		Play(prefs);
		// After the restart, the star label is filled from the saved total.
		Assert.Equal(left.ToString(), Game.Text("StarText"));
		Assert.Equal((4, 1), (SHOP_DATA.SHOP_METEO_COUNT, SHOP_DATA.SHOP_GSHOOTER_COUNT));
	}

	[Fact]
	public void SpellsSpendAChargeAndAct()
	{
		Play();
		// Eight seconds is long enough for a MOB1 creature to be walking.
		Game.Do("wait 8");
		GameObject walker = Host.Objects.First(g => g.tag == "MOB1" && g.name.StartsWith("MOB1_"));
		Game.Do("click QuakePanel QuakeInstantiate.QuakeClick");
		// The quake object is active 1.1 s after the click; over the following second the walker's
		// position must not change.
		Game.Do("wait 1.1");
		Assert.True(SD.QUAKEGO.activeInHierarchy);
		Vector3 stopped = walker.transform.position;
		Game.Do("wait 1");
		Assert.Equal(stopped, walker.transform.position);

		Game.Do("click TempestPanel TempestInstantiate.TempestClick");
		Assert.True(SD.TEMPESTGO.activeInHierarchy && SD.TempestFLG);
		Game.Do("wait 0.5");
		// GW's x scale is read as the walker's health bar; after half a second of tempest it is at
		// or below half.
		Assert.True(walker.transform.Find("GW").localScale.x <= 0.5f);

		float hp = walker.transform.Find("GW").localScale.x;
		Game.Do("click MeteoPanel MeteoInstantiate.MeteoClick");
		// The second meteor click lands during the cooldown and is not taken, so it spends no
		// charge.
		Game.Do("click MeteoPanel MeteoInstantiate.MeteoClick");
		Game.Do("wait 3");
		Assert.True(SD.METEOGO.activeInHierarchy);
		// The walker may already be destroyed; Unity's overloaded == makes a destroyed object
		// compare equal to null.
		Assert.True(walker == null || walker.transform.Find("GW").localScale.x < hp);
		Game.Do("click GoldPPanel Gold3Instantiate.Gold3Click");
		Game.Do("click CritPanel CriticalInstantiate.CriticalClick");
		Game.Do("click RangePPanel RangePInstantiate.RangePClick");
		Assert.True(SD.Gold3FLG && SD.CritFLG && SD.RangePFLG);
		// Three starting charges minus one use each leaves 2 for all six spells.
		Assert.Equal(new[] { 2, 2, 2, 2, 2, 2 }, new[] { SHOP_DATA.SHOP_METEO_COUNT, SHOP_DATA.SHOP_QUAKE_COUNT, SHOP_DATA.SHOP_TEMPEST_COUNT,
			SHOP_DATA.SHOP_GOLD3_COUNT, SHOP_DATA.SHOP_CRITICAL_COUNT, SHOP_DATA.SHOP_RANGEP_COUNT });
		Game.Do("wait 1");
		Assert.False(SD.METEOGO.activeInHierarchy);
		// After 60 more seconds all three timed boosts have ended and cleared their flags.
		Game.Do("wait 60");
		Assert.False(SD.Gold3FLG || SD.CritFLG || SD.RangePFLG);
		// The meteor button took no second press while it cooled down; now it takes one.
		Game.Do("click MeteoPanel MeteoInstantiate.MeteoClick");
		Assert.Equal(1, SHOP_DATA.SHOP_METEO_COUNT);
	}

	[Fact]
	public void SettingsChangeAndStatsWindowShows()
	{
		string prefs = Game.NewPrefs();
		Play(prefs);
		Game.Do("click SettingButton SettingOpen.SettingOpenFunc");
		Assert.True(Game.Shown("SettingMenu") && SD.MO_FLG);
		// SavePlus, AOff and CPlus each change one setting; the next assertion gives the values
		// they produce.
		Game.Do("click SettingMenu/SavePlus SettingScript.SavePlus");
		Game.Do("click SettingMenu/OFFBTN SettingScript.AOff");
		Game.Do("click SettingMenu/CPlus SettingScript.CPlus");
		// The slider value is set first and then SetBGMValue is called, which copies it onto the
		// main music source.
		Game.Do("slide BGMSlider 0.25");
		Game.Do("click BGMSlider SettingScript.SetBGMValue");
		// The save interval reads 4, audio is switched off (0), and POPC reads 21.
		Assert.Equal((4, 0, 21), (GSD.SaveInterval, SD.AudioFlg, GSD.POPC));
		Assert.Equal((0f, 0.25f), (AudioListener.volume, SD.MainAudios.volume));
		Game.Do("click SettingMenu/SettingCloseButton SettingCloseButton.SettingCloseFunc");
		Assert.False(Game.Shown("SettingMenu") || SD.MO_FLG);

		// The stats window prints the kill count followed by the counter word.
		GSD.PL_SJ_VCOUNT = 6000;
		Game.Do("click SetDetailButton SetDetailOpen.SettingDetailFunc");
		Assert.True(Game.Shown("SettingDetail") && SD.MO_FLG);
		Assert.Equal(("6000 体", "K"), (Game.Text("TxSJ"), Game.Text("TxHai")));
		Game.Do("click SettingDetail/CloseButton SettingScript.SetDetailCloseFunc");
		Assert.False(Game.Shown("SettingDetail") || SD.MO_FLG);
		// The listener volume is put back to 1, so a volume of 0 after the restart must come from
		// the saved audio flag.
		AudioListener.volume = 1f;
		Play(prefs);
		Assert.Equal((4, 0, 21, 0f, 0.25f), (GSD.SaveInterval, SD.AudioFlg, GSD.POPC, AudioListener.volume, SD.MainAudios.volume));
	}
}
