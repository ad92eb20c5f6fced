/*
 * Works through the player's windows one after another: the ritual and its rare-item popup, the
 * rare-items collection, item enhancement, soul sacrifice, the four rituals, the welcome, tips,
 * table, magic, feedback and music windows, the ad chest with its rewards, and the quit with its
 * save. Each test redirects Console.Error into a buffer in its constructor, because the game
 * reports exceptions from frames and coroutines there. Each test must finish with that buffer
 * empty. Dispose puts the old writer back. Many windows must set SD.MO_FLG when they open and
 * clear it when they close, and tests that restart on a prefs file check what was saved.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The menu windows run from the player: rare items, enhancement, sacrifice, rituals, small windows,
/// the video-ad chest and quitting with a save.</summary>
public class WindowTests : IDisposable
{
	// Exceptions thrown inside the game's frames and coroutines are reported here.
	readonly StringWriter errors = new StringWriter();
	/// <summary>
	/// The writer in place before the test, so Dispose can restore it.
	/// </summary>
	readonly TextWriter stderr = Console.Error;

	/// <summary>
	/// xUnit makes a new instance for each test, so every test starts with an empty error buffer.
	/// </summary>
	public WindowTests() { Console.SetError(errors); }

	public void Dispose() { Console.SetError(stderr); }

	static void Do(string command) { Game.Do(command); }

	/// <summary>
	/// Reads one public static int field of MI by name; this lets the item types be tried one by
	/// one.
	/// </summary>
	static int MI_Int(string field) { return (int)typeof(MI).GetField(field).GetValue(null); }

	[Fact]
	public void RitualGivesARareItemThroughThePopupIntoTheCollection()
	{
		Game.Play();
		GSD.SOUL = 3000;
		Do("click GMetaButton GishikiOpenClose.GMetaOpenFunc");
		// A new profile has 10 meta rituals left.
		Assert.Equal("残回数：10", Game.Text("GMETA/KAISU"));
		Do("click GMETA/GGISHIKIOK GISHIKI.GMETACLICK");
		Do("wait 0.1");
		Assert.True(Game.Shown("RAREGETWIND"));
		Assert.True(SD.MO_FLG);
		// The ritual takes all 3000 souls and adds one to the rare-item total.
		Assert.Equal(0, GSD.SOUL);
		Assert.Equal(1, GSD.PL_RR_COUNT);
		Assert.NotEqual("", Game.Text("GetItemNameT"));

		// While the popup animation runs, its OK button is disabled; AnimOff enables it again.
		Do("click RAREGETWIND RarePopUpScript.AnimOn");
		Assert.False(GameObject.Find("RAREGETOKBUTTON").GetComponent<Button>().enabled);
		Do("click RAREGETWIND RarePopUpScript.AnimOff");
		Assert.True(GameObject.Find("RAREGETOKBUTTON").GetComponent<Button>().enabled);
		Do("click RAREGETOKBUTTON RareGetOKButtonScript.RareOKButtonScriptFunction");
		Assert.False(Game.Shown("RAREGETWIND"));
		Assert.False(SD.MO_FLG);

		// Types 16 and 27 are left out of the search; the loop finds the type whose item level the
		// ritual set to 1.
		int n = Array.Find(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 28, 29, 30, 31, 32 },
			k => MI_Int("MOB" + k + "_RItemLv") == 1);
		// The collection is opened twice to show that reopening gives the same count, shown item
		// and pause as the first time.
		for (int open = 0; open < 2; open++)
		{
			Do("click LareButton LareOpenButton.LareOpenFunc");
			Do("wait 0.5");
			Assert.True(SD.MO_FLG);
			Assert.Equal("1 / 180", Game.Text("CompleteValue"));
			Assert.True(Game.Shown("LAREMENU/MOB" + n + "_R1"));
			Assert.False(Game.Shown("LAREMENU/MOB" + n + "_R2"));
			Do("click LareCloseButton LareCloseButton.LareCloseFunc");
			Assert.False(Game.Shown("LAREMENU"));
			Assert.False(SD.MO_FLG);
		}
		Assert.Equal("", errors.ToString());
	}

	[Fact]
	public void ChosenItemEnhancedToDxIsSavedAndThenOffersGdx()
	{
		string prefs = Game.NewPrefs();
		Game.Play(prefs);
		GSD.PL_HAM = 1;
		SHOP_DATA.SHOP_KSTONE_COUNT = 2;
		MI.MOB1_RItemLv = 1;
		Do("click LareButton LareOpenButton.LareOpenFunc");
		Do("wait 0.5");
		// The DX button stays hidden until an item has been chosen.
		Assert.False(Game.Shown("DXKButton"));
		Do("click LAREMENU/MOB1_R1 LARE_ClickScript.LareClickFunc");
		Assert.Equal(MI.MOB1_RItemName[1], Game.Text("RareItemNames"));
		Assert.Equal(MI.MOB1_RItemKouka[1], Game.Text("LKOUKA_TEXT"));
		Assert.Equal(MI.MOB1_RItemDet[1], Game.Text("LDETAIL_TEXT"));
		Assert.False(Game.Shown("GDXKButton"));

		Do("click DXKButton KyoukaScript.KyoukaFunction");
		Assert.True(Game.Shown("KyoukaWindow"));
		Assert.Equal(MI.MOB1_RItemName[1], Game.Text("KyoukaValue"));
		// The base chance is 90.60%; three plus presses raise it to 100.0 but leave the stone
		// label at 2, the number owned.
		Assert.Equal("90.60", Game.Text("KyoukaPercent"));
		Do("click KyoukaPlus KyoukaPMScript.KyoukaPlusScript");
		Do("click KyoukaPlus KyoukaPMScript.KyoukaPlusScript");
		Do("click KyoukaPlus KyoukaPMScript.KyoukaPlusScript");
		Assert.Equal("100.0", Game.Text("KyoukaPercent"));
		Assert.Equal("2", Game.Text("KyoukaStoneLabel"));
		Do("click KyoukaMinus KyoukaPMScript.KyoukaMinusScript");
		Assert.Equal("1", Game.Text("KyoukaStoneLabel"));
		Do("click KyoukaPlus KyoukaPMScript.KyoukaPlusScript");
		// The press spends the one hammer and both stones, sets the DX tier, and leaves attack at
		// 7.
		Do("click KyoukaOKButton KyoukaPMScript.KyoukaOKButtonFunction");
		Do("wait 1.5");
		Assert.True(Game.Shown("KyoukaOKWindow"));
		Assert.Equal((1, 7, 0, 0), (MI.MOB1_R1DXF, GSD.PL_ATK, GSD.PL_HAM, SHOP_DATA.SHOP_KSTONE_COUNT));
		Assert.True(Game.Shown("LAREMENU/MOB1_R1DX"));
		Do("click KyoukaOKWindow KyoukaOKWindowOKScript.WindowClose");
		Assert.False(Game.Shown("KyoukaWindow"));
		// Closing the result window clears the chosen item's name.
		Assert.Equal("", SD.RARE_ITEMNAME);

		Game.Play(prefs);
		Assert.Equal((1, 7), (MI.MOB1_R1DXF, GSD.PL_ATK));
		Do("click LareButton LareOpenButton.LareOpenFunc");
		Do("wait 0.5");
		Assert.True(Game.Shown("LAREMENU/MOB1_R1DX"));
		Do("click LAREMENU/MOB1_R1 LARE_ClickScript.LareClickFunc");
		// After the restart the DX item offers only the next step, GDX.
		Assert.True(Game.Shown("GDXKButton"));
		Assert.False(Game.Shown("DXKButton"));
		Assert.False(Game.Shown("ULTKButton"));
		Assert.Equal("", errors.ToString());
	}

	[Fact]
	public void EnhancementFailsAndWarns()
	{
		Game.Play();
		MI.MOB17_RItemLv = 1;
		MI.MOB32_RItemLv = 1;
		MI.MOB32_R1DXF = MI.MOB32_R1DXF2 = 1;
		Do("click LareButton LareOpenButton.LareOpenFunc");
		Do("wait 0.5");
		// Each group of creatures has its own key for the enhancement tables.
		Do("click LAREMENU/MOB17_R1 LARE_ClickScript.LareClickFunc");
		// SD.RARE_NO is set when an item is clicked: "2A1" for MOB17 and "3E1" for MOB32.
		Assert.Equal("2A1", SD.RARE_NO);
		Assert.True(Game.Shown("DXKButton"));
		Do("click LAREMENU/MOB32_R1 LARE_ClickScript.LareClickFunc");
		Assert.Equal("3E1", SD.RARE_NO);
		Assert.True(Game.Shown("ULTKButton"));
		Assert.False(Game.Shown("DXKButton"));
		Assert.False(Game.Shown("GDXKButton"));

		// A chance below zero always fails; the window closes once too few hammers are left for another try.
		GSD.PL_HAM = 5;
		Do("click ULTKButton KyoukaScript.KyoukaFunction");
		// An item with two tiers done shows its name with " GDX" in the window.
		Assert.Equal(MI.MOB32_RItemName[1] + " GDX", Game.Text("KyoukaValue"));
		Do("click KyoukaOKButton KyoukaPMScript.KyoukaOKButtonFunction");
		Do("wait 1.5");
		Assert.True(Game.Shown("KyoukaNGWindow"));
		// A try costs 3 hammers: 5 − 3 = 2 are left, fewer than another try needs.
		Assert.Equal(2, GSD.PL_HAM);
		Assert.Equal(0, MI.MOB32_R1DXF3);
		Do("click KyoukaNGWindow KyoukaNGWindowOKScript.WindowClose");
		Assert.False(Game.Shown("KyoukaNGWindow"));
		Assert.False(Game.Shown("KyoukaWindow"));

		GSD.PL_HAM = 0;
		Do("click ULTKButton KyoukaScript.KyoukaFunction");
		// With no hammers the window does not open, and the warning text is shown instead.
		Assert.False(Game.Shown("KyoukaWindow"));
		Assert.Equal("強化ハンマーが足りません", Game.Text("HamTyuuiText"));
		// Three hammers are enough to open the window, and its close button shuts it.
		GSD.PL_HAM = 3;
		Do("click ULTKButton KyoukaScript.KyoukaFunction");
		Do("click KyoukaCloseWindow KyoukaScriptClose.KyoukaCloseFunc");
		Assert.False(Game.Shown("KyoukaWindow"));
		Assert.Equal("", errors.ToString());
	}

	[Fact]
	public void SacrificeTradesSoulsBothWays()
	{
		Game.Play();
		// 190 souls buy one feather, one wing and one hammer; the second hammer press is refused,
		// which the 1 / 999 label shows.
		GSD.SOUL = 190;
		Do("click IkenieButton IkenieOpen.IKOpenFunc");
		Assert.True(SD.MO_FLG);
		Assert.True(Game.Shown("MenuWindows/IKENIE"));
		Assert.Equal("0 / 999", Game.Text("IKHAM/LvValue"));
		Do("click IKHane/PlusButton IKPlusButtonScript.IKPlusFunc");
		Do("click IKTsubasa/PlusButton IKPlusButtonScript.IKPlusFunc");
		Do("click IKHAM/PlusButton IKPlusButtonScript.IKPlusFunc");
		Do("click IKHAM/PlusButton IKPlusButtonScript.IKPlusFunc");
		Assert.Equal((1, 1, 1, 0), (GSD.PL_RC_VCOUNT, GSD.PL_RC_VCOUNT2, GSD.PL_HAM, GSD.SOUL));
		Assert.Equal("1 / 999", Game.Text("IKHAM/LvValue"));
		// Sacrificing the feather and the wing brings the souls back up to 70.
		Do("click IKTTamashi/PlusButton IKPlusButtonScript.IKPlusFunc");
		Do("click IKTTamashi2/PlusButton IKPlusButtonScript.IKPlusFunc");
		Assert.Equal((0, 0, 70), (GSD.PL_RC_VCOUNT, GSD.PL_RC_VCOUNT2, GSD.SOUL));
		Assert.Equal("70", Game.Text("SoulText"));
		Assert.Equal("0", Game.Text("RC_Value"));
		// The sacrifice menu's close button calls a method named TrapCloseFunc.
		Do("click IkenieClose IkenieCloseButton.TrapCloseFunc");
		Assert.False(Game.Shown("MenuWindows/IKENIE"));
		Assert.False(SD.MO_FLG);
		Assert.Equal("", errors.ToString());
	}

	[Fact]
	public void RitualsSpendSoulsForTheirOutcome()
	{
		Game.Play();
		GSD.SOUL = 110;
		GSD.PL_ATK = 20;
		// Each ritual window is opened and then closed by its own pair of methods; none may stay
		// shown.
		foreach (string p in new[] { "Gishiki", "GishikiTenki", "GGishiki", "GMeta" })
		{
			Do("click GishikiButtons GishikiOpenClose." + p + "OpenFunc");
			Do("click GishikiButtons GishikiOpenClose." + p + "CloseFunc");
		}
		Assert.False(Game.Shown("GISHIKI") || Game.Shown("GTENKI") || Game.Shown("GGISHIKI") || Game.Shown("GMETA"));

		Do("click GishikiButtons GishikiOpenClose.GishikiOpenFunc");
		Assert.True(GameObject.Find("GISHIKIOK").GetComponent<Button>().enabled);
		// Seed 85 makes the first draws outcome 2 (base attack lost) and a loss of 10.
		UnityEngine.Random.InitState(85);
		Do("click GISHIKIOK GISHIKI.GClick");
		// The ritual costs 70 of the 110 souls.
		Assert.Equal(40, GSD.SOUL);
		Assert.Equal("40", Game.Text("GishikiSoulValue"));
		// The result text is GAR[2] with the amount of attack lost filled in.
		Assert.Equal(string.Format(GISHIKIC.GAR[2], 20 - GSD.PL_ATK), Game.Text("GishikiResult"));
		// The button is disabled after one use.
		Assert.False(GameObject.Find("GISHIKIOK").GetComponent<Button>().enabled);

		Do("click GishikiButtons GishikiOpenClose.GGishikiOpenFunc");
		Do("click GGISHIKIOK GISHIKI.GGClick");
		// The gold ritual takes the last 40 souls and pays a random amount between 30000 and
		// 6900000, which its text repeats.
		Assert.Equal(0, GSD.SOUL);
		Assert.Equal(GSD.GOLD_GL + " ゴールド獲得！", Game.Text("GGishikiResult"));
		Assert.InRange(GSD.GOLD_GL, 30000m, 6900000m);
		Assert.Equal("", errors.ToString());
	}

	[Fact]
	public void SmallWindowsOpenAndClose()
	{
		string prefs = Game.NewPrefs();
		Game.Start(prefs);
		Assert.True(Game.Shown("AlreadyWindows"));
		// The welcome window holds the pause until it is clicked.
		Assert.True(SD.MO_FLG);
		Do("click AlreadyWindows AlreadyWindowsScript.AlClicks");
		Assert.False(Game.Shown("AlreadyWindows"));
		Assert.False(SD.MO_FLG);

		Do("click TipsButtond TipsButtonClickScript.TipsWindowsOpenFunc");
		Assert.True(Game.Shown("TipsWindows"));
		Do("click TipsOK TipsOKButton.TipsOKButtonFunc");
		// Tips OK hides both the window and its button; the stars read 10 afterwards.
		Assert.False(Game.Shown("TipsWindows") || Game.Shown("TipsButtond") || SD.MO_FLG);
		Assert.Equal("10", Game.Text("StarText"));

		Do("click TableButton TableOpenButtonScript.TableOpenFunc");
		Assert.True(Game.Shown("TableMenu"));
		Do("click TableClose TableCloseButtonScript.TableCloseFunc");
		Assert.False(Game.Shown("TableMenu") || SD.MO_FLG);

		// MagicFunc hides the magic menu; MagicFunc2 on MagicON shows it; MagicFunc2 on MagicOFF
		// hides it and swaps the two buttons.
		Do("click MagicOFF MagicOFF.MagicFunc");
		Assert.Equal(0f, GameObject.Find("MagicMenu").transform.localScale.x);
		Do("click MagicON MagicOFF.MagicFunc2");
		Assert.Equal(1f, GameObject.Find("MagicMenu").transform.localScale.x);
		Do("click MagicOFF MagicOFF.MagicFunc2");
		Assert.Equal((0f, 0f, 1f), (GameObject.Find("MagicMenu").transform.localScale.x,
			GameObject.Find("MagicOFF").transform.localScale.x, GameObject.Find("MagicON").transform.localScale.x));

		// Standard output is captured because OpenURL goes to the console here; it is restored
		// even if the click throws.
		TextWriter stdout = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		try { Do("click Kansou kansou.kansouButton"); }
		finally { Console.SetOut(stdout); }
		Assert.StartsWith("OpenURL https://", printed.ToString());

		// The music button appears from 100 rare items on, at the next start.
		GSD.PL_RR_COUNT = 100;
		// Saves everything, waits a little, then restarts so the music button can appear.
		SD.DSAVE_ALL();
		Do("wait 0.1");
		Game.Start(prefs);
		Do("click OngakuButton SSOpen.SSOpens");
		Assert.True(Game.Shown("ONGAKU"));
		// NOS=2 starts the rain track and stops the main music.
		Do("click ONGAKU/Rain SoundSetCode.AudioStarts NOS=2");
		Assert.True(SD.AmeAudios.isPlaying);
		Assert.False(SD.MainAudios.isPlaying);
		Do("click ONGAKU/Close SSOpen.SSClose");
		Assert.False(Game.Shown("ONGAKU") || SD.MO_FLG);
		Assert.Equal("", errors.ToString());
	}

	/// <summary>The ad chest the game has placed, once one is on screen.</summary>
	static DougaChestClickScript SpawnedChest()
	{
		// Only active clones count, so an inactive chest template with the same name prefix is not
		// picked up.
		GameObject chest = Host.Objects.FirstOrDefault(g => g.activeInHierarchy && g.name.StartsWith("UnityAdsChest") && g.name.EndsWith("(Clone)"));
		return chest == null ? null : chest.GetComponent<DougaChestClickScript>();
	}

	/// <summary>Presses the chest: DougaMenu opens with the gold and the chest's own message and ad kind.</summary>
	static void PressChest(DougaChestClickScript chest)
	{
		// CHESTNO picks the ad kind: 999 sets SMAADFLG, 1 sets dougasyubetsu and uses message 11,
		// and any other number shows any of the listed messages.
		int no = chest.CHESTNO;
		Do("click " + chest.name + " DougaChestClickScript.DougaWindowsOpen");
		Do("wait 0.1");
		Assert.True(Game.Shown("DougaMenu") && SD.MO_FLG);
		// Pressing the chest removes it from the field.
		Assert.Null(SpawnedChest());
		Assert.Equal("30000ゴールド手に入ります。", Game.Text("DougaTxt3"));
		Assert.Equal((no == 999 ? 1 : 0, no == 1 ? 1 : 0), (SD.SMAADFLG, SD.dougasyubetsu));
		Assert.Contains(Game.Text("DougaTXT"), no == 1 ? new[] { Douga.DString[11] } : Douga.DString);
	}

	[Fact]
	public void AdChestAppearsOpensAndGivesEachReward()
	{
		Game.Play();
		// No chest by 119 s, one by 120.1 s; the first one also opens a notice window.
		Do("wait 119");
		Assert.Null(SpawnedChest());
		Do("wait 1.1");
		DougaChestClickScript chest = SpawnedChest();
		Assert.NotNull(chest);
		Assert.True(Game.Shown("UnityAdsChestWindows"));
		Do("click UnityAdsChestWindows AlreadyUnityAdsScript.AlUADClicks");
		Assert.False(Game.Shown("UnityAdsChestWindows") || SD.MO_FLG);

		PressChest(chest);
		Do("click SmaAdButton SmaADTRUESCRIPT.SmaAdTrue");
		Assert.True(Game.Shown("SMAAD"));
		// Accepting the ad pays between 12 and 31 stars, 20 souls, 3 hammers and 30000 gold.
		Do("click SMAAD KoukokuGet.koukokugets");
		Assert.False(Game.Shown("SMAAD"));
		Assert.InRange(GSD.STAR_GL, 12, 31);
		Assert.Equal((20, 3, 30000m), (GSD.SOUL, GSD.PL_HAM, GSD.GOLD_GL));
		int stars = GSD.STAR_GL;
		// A success adds 1 to 5 more stars, and a failure adds a further 2 to 4 on top of that.
		Do("click AdfScriptObj AdfScript.STARGETStart");
		Assert.InRange(GSD.STAR_GL - stars, 1, 5);
		Do("click AdfScriptObj AdfScript.STARGETFailed");
		Assert.InRange(GSD.STAR_GL - stars, 3, 9);
		Assert.Equal(GSD.STAR_GL.ToString(), Game.Text("StarText"));
		Do("click DougaClose DougaCloseScript.DougaCloses");
		Assert.False(Game.Shown("DougaMenu") || SD.MO_FLG);

		// The next chest waits while a menu is open, and no longer opens the chest window.
		Do("click SkillButton SkillOpen.SkillOpenFunc");
		// With the skill menu open, no chest appears even after 125 s; it appears 2.1 s after the
		// menu closes.
		Do("wait 125");
		Assert.Null(SpawnedChest());
		Do("click SkillCloseButton SkillCloseButtonScript.SkillCloseFunc");
		Do("wait 2.1");
		Assert.NotNull(chest = SpawnedChest());
		Assert.False(Game.Shown("UnityAdsChestWindows"));
		PressChest(chest);
		Assert.Equal("", errors.ToString());
	}

	[Fact]
	public void QuitSavesEveryGroupAndEnds()
	{
		string prefs = Game.NewPrefs();
		Game.Play(prefs);
		GSD.STAR_GL = 77;
		MI.MOB1_RItemLv = 2;
		SHOP_DATA.SHOP_KSTONE_COUNT = 5;
		LVD.Ch_LvMob2 = 3;
		LVD.SK_LvBaseAtk = 4;
		Do("click QuitButton QGAME.TOExit");
		// The quit button shows a notice while it saves, then asks the host to quit within 3 s.
		Assert.Equal("終了処理中...", Game.Text("TODRESULT"));
		Do("wait 3");
		Assert.True(Host.QuitRequested);

		Game.Start(prefs);
		// One field from each saved group (stars, rare items, shop, character and skill levels)
		// comes back after the restart.
		Assert.Equal((77, 2, 5, 3, 4), (GSD.STAR_GL, MI.MOB1_RItemLv, SHOP_DATA.SHOP_KSTONE_COUNT, LVD.Ch_LvMob2, LVD.SK_LvBaseAtk));
		Assert.Equal("", errors.ToString());
	}
}
