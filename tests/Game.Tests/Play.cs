// Test helper: starts a scene through the example's scene builder with a fresh save file and the
// scripts' static fields as they were at the first start, so each test plays from the beginning.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
	static Dictionary<FieldInfo, object> initial;

	/// <summary>Starts the scene; saved values given as key, value pairs are there before it loads.</summary>
	public static void Start(string scene, params object[] saved)
	{
		Restore();
		string file = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId + ".prefs");
		File.Delete(file);
		PlayerPrefs.FilePath = file;
		for (int i = 0; i + 1 < saved.Length; i += 2)
			PlayerPrefs.SetFloat((string)saved[i], Convert.ToSingle(saved[i + 1]));
		UnityEngine.Random.seed = 7;
		Player.Start(scene);
	}

	/// <summary>Starts the program again on the same save file.</summary>
	public static void Restart(string scene)
	{
		string file = PlayerPrefs.FilePath;
		Restore();
		PlayerPrefs.FilePath = file;
		Player.Start(scene);
	}

	public static GameObject Find(string name) { return GameObject.Find(name); }

	/// <summary>The text of the active label of that name.</summary>
	public static string Label(string name) { return Find(name).GetComponent<UILabel>().text; }

	/// <summary>Fails on any exception the scripts threw since the scene started.</summary>
	public static void NoErrors() { Assert.Empty(Engine.Errors); }

	static void Restore()
	{
		if (initial == null)
		{
			initial = new Dictionary<FieldInfo, object>();
			foreach (FieldInfo f in Statics()) initial[f] = Copy(f.GetValue(null));
		}
		foreach (KeyValuePair<FieldInfo, object> kv in initial) kv.Key.SetValue(null, Copy(kv.Value));
		Time.timeScale = 1;
	}

	static object Copy(object value) { return value is Array ? ((Array)value).Clone() : value; }

	static IEnumerable<FieldInfo> Statics()
	{
		foreach (Type t in typeof(Master).Assembly.GetTypes())
		{
			if (t.Namespace != null || t.ContainsGenericParameters) continue;
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if (!f.IsLiteral && !f.IsInitOnly) yield return f;
		}
	}
}
