// The player's half of Unity: it builds the two scenes the game's scripts expect, registers the
// prefabs they load, and reports trigger contacts the way Unity's physics would. No scene or
// prefab file exists: objects not built here are blank placeholders made on first lookup.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start is called once, by Player.Main, before any command is read; the prefab registry and
/// contact sets it fills stay for the whole run.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The SceneLoader installed in Start builds objects only for this name; loading any other
	/// scene name builds nothing.
	/// </summary>
	public const string MainScene = "OihaginoMori";
	/// <summary>
	/// Creature numbers 1 to 32 without 16 and 27, which are built only as big creatures: 30
	/// numbers, used for the normal prefabs, down spawners, coffins and rare-item slots.
	/// </summary>
	static readonly int[] Down = Enumerable.Range(1, 32).Where(n => n != 16 && n != 27).ToArray();
	/// <summary>
	/// Creatures that also walk back up: the down numbers without 32, so 29 numbers, each with an r
	/// prefab and an r spawner at y -10.
	/// </summary>
	static readonly int[] Up = Down.Where(n => n != 32).ToArray();
	// Trigger areas crossed by the lanes, by height; the lanes run from y 10 down to -10 and back up.
	static readonly Dictionary<string, float> Areas = new Dictionary<string, float> {
		{ "GateCollider_A", 10f }, { "GateCollider_B", -10f }, { "Sekisyo_Collider_A", 4f }, { "Sekisyo_Collider_B", -4f },
		{ "TogeImg", 2f }, { "TogeImg2", 0f }, { "TogeImg3", -2f } };
	// Spell and rebirth areas cover the whole field while they are shown.
	static readonly string[] Fields = { "Meteo_Collider", "Quake_Collider", "Tempest_Collider", "RC_Collider" };
	/// <summary>
	/// Pairs (creature, area) in contact at the last Contacts call. Add returns true only for a
	/// pair not already present, which Host.Touch gets as an enter and otherwise as a stay; leaving
	/// the band removes the pair, so the next crossing enters again.
	/// </summary>
	static readonly HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)>();
	// Creatures live before the last frame: their Start has run, as in Unity before physics reaches them.
	static HashSet<GameObject> started = new HashSet<GameObject>();

	/// <summary>Starts the game: registers the prefabs and builds the loading scene, which loads the main scene.</summary>
	public static void Start()
	{
		// Installed before anything is built, so a scene load requested by the loading scene's
		// scripts can already reach MainSceneObjects.
		Host.SceneLoader = name => { if (name == MainScene) MainSceneObjects(); };
		Prefabs();
		Make("Main Camera", 0, 0, typeof(Camera));
		Make("Image 1", 0, 0);
		Make("Loader", 0, 0, typeof(NextSceneScript), typeof(ApScript), typeof(gmo));
	}

	/// <summary>Runs frames for the given game seconds, with the contacts of each frame.</summary>
	public static void Run(float seconds)
	{
		// Frames run are the seconds over the frame step, rounded: with a step of 0.02, wait 1
		// runs 50 frames; a zero or negative time runs none. A quit request stops the loop between
		// frames.
		for (int n = (int)Math.Round(seconds / Time.deltaTime); n > 0 && !Host.QuitRequested; n--)
		{
			// Contacts are reported before each frame is stepped.
			Contacts();
			Host.Frame();
		}
	}

	static void MainSceneObjects()
	{
		// Lanes sit at x -10, cannons at x 5 and spell panels at x 10, but Contacts reads only
		// creatures' y and never an area's own position.
		Make("MainObj", 0, 0, typeof(MainScript));
		Make("Main Camera", 0, 0, typeof(Camera));
		Make("TextPosition", 0, 0);
		Make("MOB", 0, 0);
		// Only the two gates are top-level areas; their names pick the heights 10 and -10 from
		// Areas.
		foreach (var area in Areas.Where(a => a.Key.StartsWith("Gate"))) Make(area.Key, -10, area.Value, typeof(Collider2D));
		// Child returns the parent, so a trap holder is made and its collider child, named as an
		// Areas key, attached in one statement.
		Child(Make("SAKU_A", -10, 4), "Sekisyo_Collider_A");
		Child(Make("SAKU_B", -10, -4), "Sekisyo_Collider_B");
		Child(Make("Toge", -10, 2), "TogeImg");
		Child(Make("Toge2", -10, 0), "TogeImg2");
		Child(Make("Toge3", -10, -2), "TogeImg3");
		foreach (string f in Fields) Make(f, -10, 0, typeof(Collider2D));
		Child(Make("Taihou", 5, 8), "TaihouImg", typeof(MeteoInstantiate), typeof(Animator));
		Child(Make("Taihou2", 5, 4), "TaihouImg2", typeof(MeteoInstantiate), typeof(Animator));
		Child(Make("Taihou3", 5, 0), "TaihouImg3", typeof(MeteoInstantiate), typeof(Animator));
		Make("MeteoPanel_t", 5, 10);
		Child(Make("MeteoPanel", 10, 8, typeof(MeteoInstantiate), typeof(Animator)), "CTimeTXT", typeof(Text));
		Child(Make("QuakePanel", 10, 6, typeof(QuakeInstantiate)), "CTimeTXT", typeof(Text));
		Child(Make("TempestPanel", 10, 4, typeof(TempestInstantiate)), "CTimeTXT", typeof(Text));
		Child(Make("GoldPPanel", 10, 2, typeof(Gold3Instantiate)), "CTimeTXT", typeof(Text));
		Child(Make("CritPanel", 10, 0, typeof(CriticalInstantiate)), "CTimeTXT", typeof(Text));
		Child(Make("RangePPanel", 10, -2, typeof(RangePInstantiate)), "CTimeTXT", typeof(Text));
		Make("Runners", 0, 0, typeof(AutoSaveScript), typeof(TextPaddingScript), typeof(CrawlerScripts), typeof(HoutiScript),
			typeof(NendInter), typeof(DebugTextDelete));
		Make("TaihouTimers", 0, 0, typeof(TaihouInstantiate), typeof(TaihouInstantiate2), typeof(TaihouInstantiate3));
		Make("UnityAdsChestTimer", -10, -10, typeof(UnityAdsChestInstantiate));
		// The rare-items window's slots (creature n, slot k) and the enhancement buttons of levels 1 to 3.
		GameObject lare = Make("LAREMENU", 0, 0);
		// 30 creature numbers times 6 slots gives 180 slot children of LAREMENU, each with its own
		// LARE_ClickScript.
		foreach (int n in Down) for (int k = 1; k <= 6; k++) Child(lare, "MOB" + n + "_R" + k, typeof(LARE_ClickScript));
		string[] kyouka = { "DXKButton", "GDXKButton", "ULTKButton" };
		// KyoukaFlgs numbers the buttons 1, 2 and 3 in the array's order.
		for (int i = 0; i < 3; i++) Make(kyouka[i], 0, 0, typeof(KyoukaScript)).GetComponent<KyoukaScript>().KyoukaFlgs = i + 1;
		foreach (int n in Down)
		{
			// Down spawners start at the lanes' top, y 10; n 7 gives CharNO "7" and CharName
			// "MOB7_".
			MOBInstantiate1 s = Make("MOBInstantiate" + n, -10, 10, typeof(MOBInstantiate1)).GetComponent<MOBInstantiate1>();
			s.CharNO = n.ToString();
			s.CharName = "MOB" + n + "_";
		}
		foreach (int n in Up)
		{
			// Up spawners start at y -10 and put r in the prefix: n 7 gives "MOB7r_".
			MOBInstantiate2 s = Make("MOBInstantiate" + n + "r", -10, -10, typeof(MOBInstantiate2)).GetComponent<MOBInstantiate2>();
			s.CharNO = n.ToString();
			s.CharName = "MOB" + n + "r_";
		}
		foreach (string n in new[] { "16", "27", "169" })
		{
			BigMOBInstantiate s = Make("BigMOBInstantiate" + n, -10, 10, typeof(BigMOBInstantiate)).GetComponent<BigMOBInstantiate>();
			s.CharNO = n;
			s.CharName = "BIG" + n + "_";
		}
	}

	static void Prefabs()
	{
		// A creature's tag is its base name, MOB plus the number without r, so both directions
		// share a tag and Contacts finds them by the MOB prefix.
		foreach (int n in Down) Creature("MOB" + n, "MOB" + n, typeof(MOB1Script));
		foreach (int n in Up) Creature("MOB" + n + "r", "MOB" + n, typeof(MOB1rScript));
		Creature("MOB1P", "MOB1", typeof(MOB1Script));
		Creature("MOB1Pr", "MOB1", typeof(MOB1rScript));
		foreach (string n in new[] { "16", "27", "16D" }) Creature("MOB" + n, "MOB" + n, typeof(BigMOBScript));
		// Coffin names: SP, then the 30 down numbers, then the up numbers except 15 with r, as in
		// KANOKE7r; 59 prefabs in all.
		foreach (string n in new[] { "SP" }.Concat(Down.Select(n => n.ToString())).Concat(Up.Where(n => n != 15).Select(n => n + "r")))
			Prefab("KANOKE" + n, typeof(KanokeScript), typeof(Animator), typeof(Image));
		Prefab("RCPrefs", typeof(RCCollider));
		Prefab("BMRGOBJ", typeof(BigMobRandGet));
		Prefab("UnityAdsChest3", typeof(AdsMove2), typeof(DougaChestClickScript));
		Prefab("UnityAdsChest5", typeof(AdsMove2), typeof(DougaChestClickScript)).GetComponent<DougaChestClickScript>().CHESTNO = 1;
		Prefab("UnityAdsChestAPPL", typeof(AdsMove2), typeof(DougaChestClickScript)).GetComponent<DougaChestClickScript>().CHESTNO = 999;
		Prefab("KOUKOKUGOWINDOW", typeof(Koukokudelays));
		Prefab("MeteoPref", typeof(MeteoMoveScript), typeof(Animator));
		Prefab("MeteoPref2", typeof(MeteoMoveScript2), typeof(Animator));
		Prefab("QuakePref", typeof(QuakeMoveScript));
		Prefab("TempestPref", typeof(TempestPrefDelete));
		foreach (string t in new[] { "DamageText1", "DamageTextKeiryou", "MissText", "MissText2" })
			Prefab(t, typeof(DamageMoveText), typeof(Text), typeof(Animator), typeof(Shadow));
		Prefab("SekisyoText", typeof(SekisyoTextTransform), typeof(Text));
		foreach (string t in new[] { "CharKillerText", "CharKillerKeiryouText", "CharDashText", "TogeTextPre", "StarText" })
			Prefab(t, typeof(DropTextPosition), typeof(Text));
		foreach (string t in new[] { "TenseiRCTXT", "TenseiRCTXT2", "HMTXT", "HMTXT2", "SOULTXT", "SOULTXT2" })
			Prefab(t, typeof(TenseiRCTXTScript), typeof(Text));
		foreach (string t in new[] { "LvUpText", "SettingTrapText" }) Prefab(t, typeof(NormalEff), typeof(Text));
		Prefab("DamageImgPre2", typeof(CriticalEffect));
		Prefab("AseDMGPre", typeof(AseDestroy), typeof(Animator));
		Prefab("KyoudaATKEfPre", typeof(KyoudaEfScript));
		Prefab("RCImages", typeof(RCImageScript));
		Prefab("RCImages2", typeof(RCImageScript));
	}

	static void Creature(string name, string tag, Type script)
	{
		GameObject g = Prefab(name, typeof(Rigidbody2D), typeof(Collider2D), typeof(SpriteRenderer), typeof(Animator), script);
		g.tag = tag;
		Child(g, "GW", typeof(SpriteRenderer));
		Child(g, "GG", typeof(SpriteRenderer));
		Host.RegisterPrefab(name, g);
	}

	static GameObject Prefab(string name, params Type[] parts)
	{
		GameObject g = new GameObject(name);
		foreach (Type t in parts) g.AddComponent(t);
		Host.RegisterPrefab(name, g);
		return g;
	}

	static GameObject Make(string name, float x, float y, params Type[] parts)
	{
		GameObject g = new GameObject(name);
		g.transform.position = new Vector3(x, y, 0f);
		foreach (Type t in parts) g.AddComponent(t);
		return g;
	}

	static GameObject Child(GameObject parent, string name, params Type[] parts)
	{
		// A child starts at its parent's position and, given no components, gets a Collider2D to
		// serve as an area. The parent is returned, not the child, so calls nest as
		// Child(Make(...)) and loops can add many children to one parent.
		GameObject g = Make(name, parent.transform.position.x, parent.transform.position.y, parts.Length == 0 ? new[] { typeof(Collider2D) } : parts);
		g.transform.SetParent(parent.transform);
		return parent;
	}

	/// <summary>Unity's physics: a creature crossing an area's height touches it (enter once, stay while inside);
	/// a shown spell or rebirth area touches every creature.</summary>
	static void Contacts()
	{
		// Only active objects count, so an area hidden with SetActive(false) touches nothing.
		List<GameObject> live = Host.Objects.Where(g => g.activeInHierarchy).ToList();
		List<GameObject> creatures = live.Where(g => g.tag.StartsWith("MOB")).ToList();
		// A creature is tested only if the previous call saw it: ready is that call's set, started
		// becomes this call's, and newcomers are removed. A creature spawned during one frame is
		// skipped by the next call and tested from the one after.
		HashSet<GameObject> ready = started;
		started = new HashSet<GameObject>(creatures);
		creatures.RemoveAll(c => !ready.Contains(c));
		foreach (GameObject area in live.Where(g => Areas.ContainsKey(g.name) || Fields.Contains(g.name)))
			foreach (GameObject c in creatures)
			{
				// Spell and rebirth fields contain every height; other areas use a band of 0.25
				// around their height, so a creature at y 3.9 is inside Sekisyo_Collider_A at 4
				// and one at 3.7 is not.
				bool inside = Fields.Contains(area.name) || Math.Abs(c.transform.position.y - Areas[area.name]) < 0.25f;
				if (!inside) { touching.Remove((c, area)); continue; }
				if (c == null || area == null) continue;
				Host.Touch(c, area, touching.Add((c, area)));
			}
		// Destroyed objects compare equal to null in Unity, so pairs holding a destroyed creature
		// or area are dropped here rather than kept.
		touching.RemoveWhere(p => p.Item1 == null || p.Item2 == null);
	}
}
