/*
 * Plays short sessions on one PlayerPrefs file and calls Game.Start again on that file, checking
 * that gold, kills, spells, switches, sound, rare items, levels and the clear code come back.
 * Reflection helpers snapshot every int field of MI and LVD so that whole groups can be compared
 * before and after a start. A few tests cover start-up itself: the welcome window and profile id
 * appear only the first time, the main scene starts without errors, and one menu closes another.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Save and load across two starts on one PlayerPrefs file, and the main scene's start-up.</summary>
public class SaveAndStartTests
{
	/// <summary>Taps the first live creature whose name starts with the prefix until it is gone.</summary>
	static void KillOne(string prefix)
	{
		// Only active objects count, so pooled or hidden copies with the same prefix are skipped.
		Func<GameObject> first = () => Host.Objects.FirstOrDefault(g => g.activeInHierarchy && g.name.StartsWith(prefix));
		// Waits in half-second steps, at most 100 of them (50 s), for a creature to appear.
		for (int i = 0; first() == null && i < 100; i++) Game.Do("wait 0.5");
		GameObject target = first();
		// Taps the target's position again and again, at most 200 times, until the object leaves
		// Host.Objects.
		for (int i = 0; Host.Objects.Contains(target) && i < 200; i++)
		{
			// Invariant formatting keeps a '.' decimal point in the coordinates whatever the
			// machine's culture.
			Game.Do(FormattableString.Invariant($"tap {target.transform.position.x} {target.transform.position.y}"));
			Game.Do("wait 0.1");
		}
	}

	/// <summary>The rare-item levels and tier flags.</summary>
	static int[] Items() { return typeof(MI).GetFields().Where(f => f.FieldType == typeof(int)).Select(f => (int)f.GetValue(null)).ToArray(); }

	/// <summary>
	/// The same kind of snapshot as Items, taken over LVD's public static int fields.
	/// </summary>
	static int[] Levels() { return typeof(LVD).GetFields().Where(f => f.FieldType == typeof(int)).Select(f => (int)f.GetValue(null)).ToArray(); }


	[Fact]
	public void OnlyTheFirstStartMakesAProfileAndWelcomes()
	{
		string prefs = Game.NewPrefs();
		Game.Start(prefs);
		Assert.True(Game.Shown("AlreadyWindows"));
		// The profile id made by the first start must survive the second start unchanged.
		int id = GSD.PL_ID_GL;

		Game.Start(prefs);
		Assert.False(Game.Shown("AlreadyWindows"));
		Assert.Equal(id, GSD.PL_ID_GL);
	}

	[Fact]
	public void GoldAndKillsFromAKillSurviveARestart()
	{
		string prefs = Game.NewPrefs();
		Game.Start(prefs);
		Game.Do("click AlreadyWindows AlreadyWindowsScript.AlClicks");
		KillOne("MOB1_");
		// The gold label is read 3.1 s after the kill.
		Game.Do("wait 3.1");
		string gold = Game.Text("GoldValue");
		Assert.NotEqual("0", gold);

		Game.Start(prefs);
		Assert.Equal(gold, Game.Text("GoldValue"));
		Assert.Equal("1", Game.Text("Sj_Value"));
		// TC1 holds the MOB1 kill count, which is 1 after one kill.
		Assert.Equal(1, GSD.TC1);
	}

	[Fact]
	public void SpellsTogglesSoundRareItemsAndServerTimeSurviveARestart()
	{
		string prefs = Game.NewPrefs();
		Game.Start(prefs);
		Game.Do("click AlreadyWindows AlreadyWindowsScript.AlClicks");
		// Three meteor casts, 4 s apart so that the cooldown has passed, use up the three starting
		// charges. The meteor panel is therefore hidden after the restart while the quake panel is
		// not.
		for (int i = 0; i < 3; i++) { Game.Do("click MeteoPanel MeteoInstantiate.MeteoClick"); Game.Do("wait 4"); }
		Game.Do("click InstButton1 ImageChangesScript.ONOROFF NO=1");
		Game.Do("click SettingButton SettingOpen.SettingOpenFunc");
		GameObject.Find("BGMSlider").GetComponent<Slider>().value = 0.25f;
		Game.Do("click BGMSlider SettingScript.SetBGMValue");
		GameObject.Find("SESlider").GetComponent<Slider>().value = 0.5f;
		Game.Do("click SESlider SettingScript.SetSEValue");
		// 3000 souls pay for one meta ritual, which must change at least one MI int field.
		GSD.SOUL = 3000;
		int[] none = Items();
		Game.Do("click GishikiButton GishikiOpenClose.GMetaOpenFunc");
		Game.Do("click GMETA/GGISHIKIOK GISHIKI.GMETACLICK");
		Game.Do("wait 1");
		int[] items = Items();
		Assert.NotEqual(none, items);
		// The exit button saves and asks the host to quit; two seconds are allowed for that.
		Game.Do("click ENDOK QGAME.GameExit");
		Game.Do("wait 2");
		Assert.True(Host.QuitRequested);

		Game.Start(prefs);
		Assert.Equal(0f, SD.MeteoPanelGO.transform.localScale.x);
		Assert.Equal(1f, SD.QuakePanelGO.transform.localScale.x);
		Assert.Equal(0, SD.Inst1_FLG);
		Assert.Equal(0.25f, SD.MainAudios.volume);
		Assert.Equal(0.5f, SD.SelectAudio.volume);
		Assert.Equal(items, Items());
		Game.Do("wait 1");
		Assert.True(Game.Shown("AlreadyWindows"));
		Assert.StartsWith("12", Game.Text("ALDT2"));
	}

	[Fact]
	public void RebirthLevelsAndClearCodeComeBackThroughTheGeneralLoad()
	{
		string prefs = Game.NewPrefs();
		Game.Start(prefs);
		Game.Do("click AlreadyWindows AlreadyWindowsScript.AlClicks");
		// One feather is enough for one rebirth.
		GSD.PL_RC_VCOUNT = 1;
		Game.Do("click SkillButton SkillOpen.SkillOpenFunc");
		Game.Do("click RC/PlusButton SkillPlusButtonScript.SkillAdds NO=1");
		Game.Do("click TenseiOK TenseiOKButton.TenseiButtonFunc");
		Assert.Equal(1, GSD.PL_RC);
		GSD.GOLD_GL = 100000;
		Game.Do("click SkillButton SkillOpen.SkillOpenFunc");
		Game.Do("click KISO/PlusButton SkillPlusButtonScript.SkillAdds NO=10");
		Game.Do("click TrapButton TrapOpen.TrapOpenFunc");
		Game.Do("click SEKISYO1/PlusButton TrapPlusButtonScript.TrapAdds NO=1");
		Game.Do("click CharButton CharOpen.CharOpenFunc");
		Game.Do("click MOB2/PlusButton CharPlusButtonScript.CharAdds NO=1");
		// With ENDR set to 1, the Dendou button sets DENDOUFLG and produces a clear code; both
		// must reload on the next start.
		GSD.ENDR = 1;
		Game.Do("click DendouB Dendou.DendouClick");
		Game.Do("wait 1");
		Assert.Equal(1, GSD.DENDOUFLG);
		int[] levels = Levels();
		string code = GSD.CLCODE;

		Game.Start(prefs);
		Assert.Equal(levels, Levels());
		Assert.Equal("1", Game.Text("RCK_Value"));
		// Gate A was built once after the rebirth, so its field object is shown again on load.
		Assert.True(Game.Shown("SAKU_A"));
		Assert.Equal(code, GSD.CLCODE);
		Assert.Equal(1, GSD.DENDOUFLG);
	}

	[Fact]
	public void MainSceneStartsWithoutErrorsOnANewAndASavedProfile()
	{
		string prefs = Game.NewPrefs();
		// Game.Errors returns everything reported while the action runs; two starts, one on a new
		// profile and one on its save, must report nothing.
		Assert.Equal("", Game.Errors(() =>
		{
			Game.Start(prefs);
			Game.Do("wait 1");
			Game.Start(prefs);
			Game.Do("wait 1");
		}));
		Assert.True(SD.MainFlg);
		Assert.NotNull(Douga.DString[1]);
	}

	[Fact]
	public void OpeningOneMenuClosesTheOthers()
	{
		Game.Start();
		Game.Do("click AlreadyWindows AlreadyWindowsScript.AlClicks");
		Game.Do("click SkillButton SkillOpen.SkillOpenFunc");
		Assert.True(Game.Shown("SKILLMENU"));
		Game.Do("click TrapButton TrapOpen.TrapOpenFunc");
		// Opening the trap menu hides the skill menu that was open.
		Assert.False(Game.Shown("SKILLMENU"));
		Assert.True(Game.Shown("TRAPMENU"));
	}
}
