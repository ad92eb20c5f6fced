using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game the way the player does, as a new process would: fresh statics, its own
/// PlayerPrefs file, the server stand-in on loopback behind http_proxy.</summary>
public static class Game
{
	// The game's static fields as a new process has them, taken before any test changes them.
	static readonly (FieldInfo, object)[] Initial = typeof(MainScript).Assembly.GetTypes()
		.Where(t => !t.IsGenericTypeDefinition)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsLiteral && !f.IsInitOnly)
		.Select(f => (f, f.GetValue(null) is Array a ? a.Clone() : f.GetValue(null))).ToArray();

	static Game()
	{
		var server = GameServerHost.Start("http://127.0.0.1:0");
		HttpClient.DefaultProxy = new WebProxy(server.Urls.First());
	}

	/// <summary>A new profile: a PlayerPrefs file of its own.</summary>
	public static string NewPrefs() { return Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt"); }

	/// <summary>Starts the game on the given PlayerPrefs file and runs it into the main scene.</summary>
	public static void Start(string prefs = null)
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS", prefs ?? NewPrefs());
		Host.Reset();
		foreach (var (f, v) in Initial) f.SetValue(null, v is Array a ? a.Clone() : v);
		Scenes.Start();
		Scenes.Run(0.1f);
	}

	/// <summary>One command of the player's input.</summary>
	public static string Do(string command)
	{
		string output = Player.Do(command);
		Assert.DoesNotContain("error", output);
		return output;
	}

	/// <summary>A new profile (or the given one) in the main scene, the welcome window closed if it shows.</summary>
	public static void Play(string prefs = null)
	{
		Start(prefs);
		if (SD.AlreadyMenuGO.activeInHierarchy) Do("click AlreadyWindows AlreadyWindowsScript.AlClicks");
	}

	/// <summary>Whether an object at the path is shown, without making a placeholder as GameObject.Find would.</summary>
	public static bool Shown(string path) { return Host.Objects.Any(g => g.activeInHierarchy && ("/" + PathOf(g)).EndsWith("/" + path)); }

	static string PathOf(GameObject g) { return g.transform.parent == null ? g.name : PathOf(g.transform.parent.gameObject) + "/" + g.name; }

	/// <summary>What the game's scripts wrote to stderr (the exceptions they threw) while the play ran.</summary>
	public static string Errors(Action play)
	{
		TextWriter stderr = Console.Error;
		StringWriter log = new StringWriter();
		Console.SetError(log);
		try { play(); }
		finally { Console.SetError(stderr); }
		return log.ToString();
	}

	/// <summary>A tap at the object's position.</summary>
	public static void Tap(GameObject g) { Do(FormattableString.Invariant($"tap {g.transform.position.x} {g.transform.position.y}")); }

	public static string Text(string path) { return GameObject.Find(path).GetComponent<Text>().text; }
}
