/*
 * Plays the field through the player's commands and checks that creatures spawn and walk their
 * lanes, that taps hurt and kill them, that a gate lets one leave unrewarded, that toll and spike
 * traps work, that the cannon's meteor clears the field, and that four minutes of mixed play log
 * no exception. Each test starts a fresh profile with Game.Play and may set gold or attack in the
 * static data classes first. It then moves time on with wait commands and reads results from
 * Host.Objects, the creatures' transforms, their private HP field and the static counters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The field: creatures walking the lanes, taps, gates, traps and cannons, played through the player.</summary>
public class FieldTests
{
	/// <summary>
	/// Live creatures are tagged MOB-something and named by prefix, so "MOB1" takes both the MOB1_
	/// and MOB1r_ lanes.
	/// </summary>
	static List<GameObject> Creatures(string prefix) { return Host.Objects.Where(g => g.tag.StartsWith("MOB") && g.name.StartsWith(prefix)).ToList(); }

	static decimal HP(GameObject creature)
	{
		// HP is a private decimal instance field of MOB1Script, read by reflection; in the stub,
		// GetComponent would add a MOB1Script to an object that has none.
		return (decimal)typeof(MOB1Script).GetField("HP", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(creature.GetComponent<MOB1Script>());
	}

	/// <summary>Runs frames until the condition holds, at most the given seconds.</summary>
	static void WaitUntil(Func<bool> done, float seconds)
	{
		// Ten 0.1-second waits per second, stopping early once done holds: 40 seconds allows at
		// most 400 waits, and the assert fails if done never held.
		for (int i = 0; i < seconds * 10 && !done(); i++) Game.Do("wait 0.1");
		Assert.True(done());
	}

	[Fact]
	public void CreaturesSpawnOnTheirTimersAndWalkTheirLanes()
	{
		Game.Play();
		// At 3 seconds no MOB1 creature exists yet; one second later exactly one walks each lane,
		// and MOBC_VALUES counts both.
		Game.Do("wait 3");
		Assert.Empty(Creatures("MOB1"));
		Game.Do("wait 1");
		GameObject down = Assert.Single(Creatures("MOB1_")), up = Assert.Single(Creatures("MOB1r_"));
		Assert.Equal(2, SD.MOBC_VALUES);
		float y = down.transform.position.y;
		Game.Do("wait 1");
		// The test expects the downward creature's y to drop by 50 times MOB1speed over one
		// second, to 3 decimals.
		Assert.Equal(y - 50 * MOB.MOB1speed, down.transform.position.y, 3);
		Assert.True(up.transform.position.y > -10 + 50 * MOB.MOB1speed);
	}

	[Fact]
	public void ATapDamagesACreatureAndAKillPaysItsGoldAndCountsIt()
	{
		Game.Play();
		GSD.PL_ATK = 10;
		Game.Do("wait 4");
		GameObject c = Creatures("MOB1_")[0];
		Game.Tap(c);
		decimal hp = HP(c);
		// With PL_ATK set to 10, one tap must leave 1 to 29 of the 30 HP, and the GW child's x
		// scale must equal hp/30, e.g. 20 HP gives 0.6667.
		Assert.InRange(hp, 1, 29);
		Assert.Equal((float)hp / 30f, c.transform.Find("GW").localScale.x, 4);
		// The loop ends as soon as c compares equal to null, which the stub's == gives once the
		// creature is destroyed.
		for (int i = 0; i < 10 && c != null; i++) Game.Tap(c);
		Assert.True(c == null);
		// The kill must pay twice MOB1GOLD[1], count one kill and drop the creature count from 2
		// to 1.
		Assert.Equal(2 * MOB.MOB1GOLD[1], GSD.GOLD_GL);
		Assert.Equal(1, GSD.PL_SJ_VCOUNT);
		Assert.Equal(1, SD.MOBC_VALUES);
	}

	[Fact]
	public void ACreatureThatReachesItsGateLeavesWithoutReward()
	{
		Game.Play();
		Game.Do("wait 4");
		GameObject c = Creatures("MOB1_")[0];
		float y = 0;
		// y keeps the last position seen before the creature vanishes, so it must end near -10.
		WaitUntil(() => { if (c != null) y = c.transform.position.y; return c == null; }, 40);
		Assert.InRange(y, -10.3f, -9.7f);
		Assert.Equal(0, GSD.GOLD_GL);
		Assert.Equal(0, GSD.PL_SJ_VCOUNT);
		// Gold and kills stay 0, and the count equals the creatures still on the field.
		Assert.Equal(Creatures("MOB1").Count, SD.MOBC_VALUES);
	}

	[Fact]
	public void ATollGateTakesGoldAndSpikesHurtACreatureThatPasses()
	{
		Game.Play();
		GSD.GOLD_GL = 10000000;
		// Gold is set high first so the clicks can be paid; ten clicks on the first toll gate must
		// reach level 5, one click on TOGE level 1.
		Game.Do("click SEKISYO1/PlusButton TrapPlusButtonScript.TrapAdds NO=10");
		Game.Do("click TOGE/PlusButton TrapPlusButtonScript.TrapAdds NO=1");
		Assert.Equal(5, LVD.Tr_LvSekisyo1);
		Assert.Equal(1, LVD.Tr_LvToge);
		decimal gold = GSD.GOLD_GL;
		Game.Do("wait 4");
		GameObject c = Creatures("MOB1_")[0];
		WaitUntil(() => c.transform.position.y < 3.5f, 15);
		// Below y 3.5 the toll must have taken floor(5% of MOB1GOLD[1]) without touching the 30
		// HP; below 1.5 the spikes must have taken PL_ATK plus SK_LvBaseAtk.
		Assert.Equal(gold + Math.Floor(MOB.MOB1GOLD[1] * 5 / 100), GSD.GOLD_GL);
		Assert.Equal(30, HP(c));
		WaitUntil(() => c.transform.position.y < 1.5f, 5);
		Assert.Equal(30 - (GSD.PL_ATK + LVD.SK_LvBaseAtk), HP(c));
	}

	[Fact]
	public void ABuiltCannonFiresAMeteorThatKillsTheCreaturesOnTheField()
	{
		Game.Play();
		GSD.GOLD_GL = 30000000;
		Game.Do("click TAIHOU/PlusButton TrapPlusButtonScript.TrapAdds NO=1");
		Assert.Equal(1, LVD.Tr_Taihou);
		// No meteor may appear before 59 seconds; it must appear within 2 more seconds and its
		// collider within 3 after that, and every creature on the field then must be gone 2
		// seconds later.
		Game.Do("wait 59");
		Assert.DoesNotContain(Host.Objects, g => g.name.StartsWith("MeteoPref2"));
		WaitUntil(() => Host.Objects.Any(g => g.name.StartsWith("MeteoPref2")), 2);
		WaitUntil(() => GameObject.Find("Meteo_Collider") != null, 3);
		List<GameObject> field = Creatures("MOB1");
		Assert.NotEmpty(field);
		Game.Do("wait 2");
		Assert.All(field, c => Assert.True(c == null));
		Assert.True(GSD.PL_SJ_VCOUNT >= field.Count);
		// Both checks are lower bounds: gold must reach at least the start, minus the cannon's
		// price Tb_Taihou[0], plus MOB1GOLD[1] per cleared creature.
		Assert.True(GSD.GOLD_GL >= 30000000 - TrapTable.Tb_Taihou[0] + field.Count * MOB.MOB1GOLD[1]);
		Assert.Null(GameObject.Find("Meteo_Collider"));
	}

	[Fact]
	public void MinutesOfPlayWithTrapsSpellsAndTapsLogNoScriptException()
	{
		// Errors points stderr at a log while the play runs, so an empty string means nothing was
		// written there.
		Assert.Equal("", Game.Errors(() =>
		{
			Game.Play();
			GSD.GOLD_GL = 1000000000000;
			GSD.PL_ATK = 20;
			SHOP_DATA.SHOP_METEO_COUNT = SHOP_DATA.SHOP_QUAKE_COUNT = SHOP_DATA.SHOP_TEMPEST_COUNT = 5;
			SHOP_DATA.SHOP_GOLD3_COUNT = SHOP_DATA.SHOP_CRITICAL_COUNT = SHOP_DATA.SHOP_RANGEP_COUNT = 5;
			// Every trap row, and creature types 2 to 5 below, get ten plus-clicks each, paid from
			// the large gold set above.
			foreach (string row in new[] { "SEKISYO1", "SEKISYO2", "TOGE", "TOGE2", "TOGE3", "TAIHOU", "TAIHOU2", "TAIHOU3" })
				Game.Do("click " + row + "/PlusButton TrapPlusButtonScript.TrapAdds NO=10");
			foreach (string n in new[] { "2", "3", "4", "5" }) Game.Do("click MOB" + n + "/PlusButton CharPlusButtonScript.CharAdds NO=10");
			string[] spells = { "MeteoPanel MeteoInstantiate.MeteoClick", "QuakePanel QuakeInstantiate.QuakeClick",
				"TempestPanel TempestInstantiate.TempestClick", "GoldPPanel Gold3Instantiate.Gold3Click",
				"CritPanel CriticalInstantiate.CriticalClick", "RangePPanel RangePInstantiate.RangePClick" };
			// Seed 1 makes the sequence of tap targets repeat on every run; each of the 240
			// one-second steps closes the rare-get window if it shows and taps a random creature,
			// and when s % 20 is 5 it casts the next spell, e.g. s=5 gives spells[0], s=25
			// spells[1], and s=125 spells[0] again.
			System.Random random = new System.Random(1);
			for (int s = 0; s < 240; s++)
			{
				Game.Do("wait 1");
				if (SD.RareGetMenuGO.activeInHierarchy) Game.Do("click RAREGETOKBUTTON RareGetOKButtonScript.RareOKButtonScriptFunction");
				List<GameObject> field = Host.Objects.Where(g => g.tag.StartsWith("MOB")).ToList();
				if (field.Count > 0) Game.Tap(field[random.Next(field.Count)]);
				if (s % 20 == 5) Game.Do("click " + spells[s / 20 % spells.Length]);
			}
			Assert.True(GSD.PL_SJ_VCOUNT > 100);
		}));
	}
}
