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
		foreach (Type t in typeof(MainScript).Assembly.GetTypes().Where(t => !t.IsGenericTypeDefinition))
		{
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, null);
			t.TypeInitializer?.Invoke(null, null);
		}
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

	public static string Text(string path) { return GameObject.Find(path).GetComponent<Text>().text; }
}
