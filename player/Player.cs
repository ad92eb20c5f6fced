// The start: builds the loading scene, then reads the player's input, one command a line.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public static class Player
{
	public static void Main()
	{
		Scenes.Start();
		string line;
		while (!Host.QuitRequested && (line = Console.ReadLine()) != null)
		{
			string output = Do(line);
			if (output.Length > 0) Console.WriteLine(output);
		}
		PlayerPrefs.Save();
	}

	/// <summary>Carries out one command of the player's input and returns what it prints.</summary>
	public static string Do(string line)
	{
		string[] a = Regex.Matches(line, "\"[^\"]*\"|\\S+").Select(m => m.Value.Trim('"')).ToArray();
		if (a.Length == 0) return "";
		try
		{
			switch (a[0])
			{
				case "wait": Scenes.Run(float.Parse(a[1], CultureInfo.InvariantCulture)); return "";
				case "click": return Click(a);
				case "type": Find(a[1]).GetComponent<Text>().text = string.Join(" ", a.Skip(2)); return "";
				case "slide": Find(a[1]).GetComponent<Slider>().value = float.Parse(a[2], CultureInfo.InvariantCulture); return "";
				case "tap":
					Host.Tap(float.Parse(a[1], CultureInfo.InvariantCulture), float.Parse(a[2], CultureInfo.InvariantCulture));
					Scenes.Run(Time.deltaTime);
					return "";
				case "touch": Host.Touch(Find(a[1]), Find(a[2])); return "";
				case "show": return Show(a[1]);
				case "list":
					return string.Join("\n", Host.Objects.Where(g => g.activeInHierarchy && (a.Length < 2 || g.name.StartsWith(a[1])))
						.Select(g => g.name + " " + g.transform.position));
				case "quit": Application.Quit(); return "";
				default: return "unknown command: " + a[0];
			}
		}
		catch (Exception e)
		{
			return "error: " + (e.InnerException ?? e).Message;
		}
	}

	/// <summary>A button press: the object's script gets the named public fields set, then the method is called.</summary>
	static string Click(string[] a)
	{
		string[] sm = a[2].Split('.');
		Type type = typeof(MainScript).Assembly.GetType(sm[0]) ?? throw new ArgumentException("no script " + sm[0]);
		// As in Unity, a button the game has disabled takes no press.
		if (!Find(a[1]).GetComponent<Button>().enabled) return a[1] + " is disabled";
		MonoBehaviour script = Host.Script(Find(a[1]), type);
		string[] args = a.Skip(3).Where(x => !x.Contains('=')).ToArray();
		foreach (string[] fv in a.Skip(3).Where(x => x.Contains('=')).Select(x => x.Split('=', 2)))
		{
			FieldInfo f = type.GetField(fv[0]) ?? throw new ArgumentException("no field " + fv[0]);
			f.SetValue(script, Convert.ChangeType(fv[1], f.FieldType, CultureInfo.InvariantCulture));
		}
		MethodInfo m = type.GetMethods().First(x => x.Name == sm[1] && x.GetParameters().Length == args.Length);
		object[] values = m.GetParameters().Select((p, i) => Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
		if (m.Invoke(script, values) is System.Collections.IEnumerator routine) script.StartCoroutine(routine);
		return "";
	}

	/// <summary>The object at the path as a user sees it: the active one.</summary>
	static GameObject Find(string path)
	{
		return GameObject.Find(path) ?? throw new ArgumentException(path + " is not shown");
	}

	static string Show(string path)
	{
		GameObject g = Host.Objects.Where(o => At(o.transform, path.Split('/'))).OrderBy(o => o.activeInHierarchy ? 0 : 1).FirstOrDefault();
		if (g == null) return path + ": none";
		Text t = g.GetComponent<Text>();
		return path + ": \"" + t.text + "\" active=" + g.activeInHierarchy + " scale=" + g.transform.localScale + " pos=" + g.transform.position;
	}

	/// <summary>Whether the object ends the path: its name is the last part, its parents' names the parts before.</summary>
	static bool At(Transform t, string[] path)
	{
		for (int i = path.Length - 1; i >= 0; i--, t = t.parent)
			if (t == null || t.gameObject.name != path[i]) return false;
		return true;
	}
}
