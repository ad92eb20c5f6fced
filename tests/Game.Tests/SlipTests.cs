using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>The plain slips mended in place: each test fails on the code before its mend.</summary>
public class SlipTests
{
	static GameObject Place(GameObject prefab, string name, float x, float y)
	{
		GameObject g = (GameObject)Object.Instantiate(prefab, new Vector3(x, y, 0f), Quaternion.identity);
		g.name = name;
		return g;
	}

	static bool Shown(string prefix) { return Host.Objects.Any(g => g.name.StartsWith(prefix)); }


	// The draw's range is the only effect of the tiers, and the draw is chance: the range is read.
	static int FeatherRange(MonoBehaviour creature)
	{
		creature.GetType().GetMethod("DropItemHaneCheck").Invoke(creature, null);
		return (int)creature.GetType().GetField("HaneDorpBase", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(creature);
	}

	[Fact]
	public void FeatherRangeNarrowsOneMob15TierAtATime()
	{
		Game.Start();
		MonoBehaviour down = Place(SD.MOB_15, "Down", -10, 8).GetComponent<MOB1Script>();
		MonoBehaviour up = Place(SD.MOB_15r, "Up", -10, -8).GetComponent<MOB1rScript>();
		MI.MOB15_RItemLv = 6; MI.MOB15_R6DXF = 1; MI.MOB15_R6DXF2 = 1;
		Assert.Equal((17500, 17500), (FeatherRange(down), FeatherRange(up)));
		MI.MOB15_R6DXF3 = 1;
		Assert.Equal((16600, 16200), (FeatherRange(down), FeatherRange(up)));
	}

	[Fact]
	public void BossComesAfter390SecondsWithTwoMob22Tiers()
	{
		string prefs = Game.NewPrefs();
		Game.Start(prefs);
		MI.MOB22_RItemLv = 6; MI.MOB22_R6DXF = 1; MI.MOB22_R6DXF2 = 1;
		SD.DSAVE_RItem();
		Game.Start(prefs);
		Game.Do("wait 388");
		Assert.False(Shown("BIG16_"));
		Game.Do("wait 3");
		Assert.True(Shown("BIG16_"));
	}

	[Fact]
	public void GateBTakesItsOwnLevelFromEveryTraveller()
	{
		Game.Start();
		GSD.GOLD_GL = 1000000000m;
		Game.Do("click SEKISYO2/PlusButton TrapPlusButtonScript.TrapAdds NO=5");
		Assert.Equal((0, 5), (LVD.Tr_LvSekisyo1, LVD.Tr_LvSekisyo2));
		Place(SD.MOB_1, "Down", -10, 8);
		Place(SD.MOB_1r, "Up", -10, -8);
		Place(SD.MOB_16D, "Boss", -10, 8);
		Game.Do("wait 0.02");
		decimal mob1 = MOB.MOB1GOLD[LVD.Ch_LvMob1];
		foreach ((string name, decimal gold) in new[] { ("Down", mob1), ("Up", mob1), ("Boss", 255m) })
		{
			decimal before = GSD.GOLD_GL;
			Game.Do("touch " + name + " Sekisyo_Collider_B");
			Assert.Equal(decimal.Floor(gold * 5 / 100), GSD.GOLD_GL - before);
		}
	}

	[Fact]
	public void RankingShowsNoRebirthsAsADash()
	{
		Game.Start();
		// Two other players: a page of fewer than three rows stops at the missing rows' titles.
		using (HttpClient web = new HttpClient())
			foreach (string other in new[] { "Other1123456", "Other2123456" })
				web.GetStringAsync(SD.URL_UP + "name=" + other + "&score=1&RCC=2").Wait();
		Game.Do("click AlreadyWindows AlreadyWindowsScript.AlClicks");
		Game.Do("click RankButton RankOpen.RankClickOepnFunc");
		GSD.PL_SJ_VCOUNT = 999999999; // on the first page whoever else the server holds
		Game.Do("type EntryBoxText Reborn0");
		Game.Do("click EntryButton Ranking.EntryFunc");
		Game.Do("wait 3");
		string row = Enumerable.Range(1, 99).Select(n => "rank" + n).Append("rank10R").First(r => Game.Text(r + "/CharName") == "Reborn0");
		Assert.Equal("- 転生", Game.Text(row + "/RCCLabel"));
	}

	[Fact]
	public void FeathersStopAtTheLastKillMilestone()
	{
		Game.Start();
		GSD.PL_SJ_VCOUNT = 300000000;
		Game.Do("wait 2");
		Assert.Equal((45, 45), (GSD.Hane_Count, GSD.PL_RC_VCOUNT));
		Assert.Equal("45", Game.Text("RC_Value"));
		// The 4000-kill bonus still comes after the last feather.
		SD.HAM_SJC = 4000;
		Game.Do("wait 0.1");
		Assert.Equal((0, 1, "2"), (SD.HAM_SJC, GSD.PL_HAM, Game.Text("StarText")));
	}

	[Fact]
	public void BossLeftOnTheFieldAfterItsKillIsRemoved()
	{
		Game.Start();
		Game.Do("click AlreadyWindows AlreadyWindowsScript.AlClicks");
		GSD.PL_ATK = 10000000;
		GameObject boss = Place(SD.MOB_16, "Boss", 5, 8);
		Game.Do("wait 0.02");
		// A kill that stops half-way (here its gold sound is missing) leaves the boss on the field.
		AudioSource sound = SD.MoneyDropAudio;
		SD.MoneyDropAudio = null;
		Game.Tap(boss);
		SD.MoneyDropAudio = sound;
		Game.Do("wait 0.5");
		Assert.True(Shown("Boss"));
		// The next tap shows its HP bar below -20%; 85 steps later it is removed.
		Game.Tap(boss);
		Game.Do("wait 2");
		Assert.False(Shown("Boss"));
	}

	[Fact]
	public void Type26WalksTheUpLaneToo()
	{
		Game.Play();
		GSD.POPC = 100;
		LVD.Ch_LvMob26 = 1;
		// A down-lane spawner set to 27 sends creature 27 on the level of 26.
		MOBInstantiate1 spawner = new GameObject("MOBInstantiate27").AddComponent<MOBInstantiate1>();
		spawner.CharNO = "27";
		spawner.CharName = "Spawned27_";
		Game.Do("wait 61");
		Assert.True(Shown("MOB26r_"));
		Assert.Equal("MOB27", Host.Objects.First(g => g.name.StartsWith("Spawned27_")).tag);
	}

	[Fact]
	public void TwoStarsForMoreThanADayAwayShowAtOnce()
	{
		string prefs = Game.NewPrefs();
		Game.Play(prefs);
		SD.DaysSAVE(DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 90000);
		Game.Start(prefs);
		Game.Do("wait 0.5");
		Assert.Equal(2, GSD.STAR_GL);
		Assert.Equal("2", Game.Text("StarText"));
	}
}
