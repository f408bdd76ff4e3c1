// The start: does the host's part that Unity does for the game (scene loading, the frame loop,
// touches and keys) from typed commands, one a line, until end of input or `quit`.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		// Saved values go to the file named by GAME_PREFS, else to player.prefs in the working
		// directory, so separate runs can be given separate saves.
		PlayerPrefs.FilePath = Environment.GetEnvironmentVariable("GAME_PREFS") ?? Path.GetFullPath("player.prefs");
		// Start has already run one Step, so the menu's Awake and Start are done before the first
		// prompt.
		Player.Start("Menu");
		Console.WriteLine("Scene " + Application.loadedLevelName + ". Commands: click, press, release, key, hold, let (NAME); wait SECONDS; show; quit.");
		string line;
		// QuitRequested is tested before reading, so no more input is consumed once a script has
		// asked to quit.
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
		{
			// At most two parts, the command and the rest: a name with spaces stays whole in the
			// second part, which can keep leading spaces, hence the Trim below.
			string[] words = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			if (words[0] == "quit") break;
			Console.Write(Player.Do(words[0], words.Length > 1 ? words[1].Trim() : ""));
		}
		// Records made after the last show are printed once on the way out.
		foreach (string r in Engine.TakeRecords()) Console.WriteLine("  " + r);
	}
}

/// <summary>The commands a player types; the tests call them too.</summary>
public static class Player
{
	/// <summary>Loads the first scene with the scene builder of Scenes.cs.</summary>
	public static void Start(string scene)
	{
		Engine.Reset();
		Engine.SceneBuilder = Scenes.Build;
		Engine.LoadScene(scene);
		Engine.Step();
	}

	/// <summary>
	/// Returns the text to print, empty when the command worked; an unknown command gives a message
	/// instead of an exception.
	/// </summary>
	public static string Do(string command, string arg)
	{
		switch (command)
		{
			case "click": return Touch(arg, true, true);
			case "press": return Touch(arg, true, false);
			case "release": return Touch(arg, false, true);
			case "key":
				// Press, one frame, release: the key is down during exactly one Step.
				Input.PressKey(arg);
				Engine.Step();
				Input.ReleaseKey(arg);
				return "";
			case "hold":
				// hold and let split that over separate commands, so a wait between them keeps the
				// key down for many frames.
				Input.PressKey(arg);
				Engine.Step();
				return "";
			case "let":
				Input.ReleaseKey(arg);
				Engine.Step();
				return "";
			case "wait":
				// Invariant culture, so "0.5" reads the same under any locale; Run turns the
				// seconds into frames.
				Engine.Run(float.Parse(arg, System.Globalization.CultureInfo.InvariantCulture));
				return "";
			case "show": return Show();
		}
		return "unknown command: " + command + "\n";
	}

	/// <summary>
	/// For the tests: a failed touch throws with its message instead of returning it.
	/// </summary>
	public static void Click(string name) { Check(Touch(name, true, true)); }
	public static void Press(string name) { Check(Touch(name, true, false)); }
	public static void Release(string name) { Check(Touch(name, false, true)); }
	public static void Key(string name) { Do("key", name); }
	public static void Wait(float seconds) { Engine.Run(seconds); }

	static void Check(string said)
	{
		if (said != "") throw new InvalidOperationException(said);
	}

	// NGUI's messages for a touch on a widget: OnPress(true) when it goes down, OnPress(false) and
	// OnClick when it lifts. A widget whose collider is off gets no touch.
	static string Touch(string name, bool down, bool up)
	{
		GameObject go = GameObject.Find(name);
		if (go == null) return "no active object " + name + "\n";
		Collider collider = go.GetComponent<Collider>();
		// An object with no collider still takes the touch; only a collider that exists and is off
		// blocks it.
		if (collider != null && !collider.enabled) return name + " is not pressable now\n";
		if (down) go.SendMessage("OnPress", true);
		if (up)
		{
			go.SendMessage("OnPress", false);
			go.SendMessage("OnClick");
		}
		// One frame after the messages, so the scripts' Update runs on what the touch changed.
		Engine.Step();
		return "";
	}

	static string Show()
	{
		StringBuilder s = new StringBuilder();
		// A time scale of 0 is shown as paused.
		s.AppendLine("scene " + Application.loadedLevelName + (Time.timeScale == 0 ? " (paused)" : ""));
		s.AppendLine(string.Format("money {0}  page {1}  ammo {2}", Master.Kasa, Master.PodStrona,
			string.Join(" ", new[] { Master.AmmoBron1, Master.AmmoBron2, Master.AmmoBron3, Master.AmmoBron4, Master.AmmoBron5, Master.AmmoBron6, Master.AmmoBron7, Master.AmmoBron8 })));
		if (Application.loadedLevelName == "scena2")
			s.AppendLine(string.Format("round: lives {0}  level {1}  score {2}  diamonds {3}  ufos {4}", Organizer.Life, Organizer.Lewel, Organizer.Punkty, Organizer.Ammo, Organizer.LiczbaUfo));
		if (Application.loadedLevelName == "scena3")
			s.AppendLine(string.Format("match: player 1 {0}  player 2 {1}  ufos {2}", OrganizerM1.Ammo, OrganizerM2.Ammo, Organizer3.LiczbaUfo));
		// Open pages: active objects whose names start with Menu and whose parent is active too,
		// e.g. MenuGlowne under an active UIStartMenu; root objects are left out.
		List<string> pages = Engine.SceneObjects.Where(o => o.activeSelf && o.name.StartsWith("Menu") && o.transform.parent != null && o.transform.parent.gameObject.activeSelf).Select(o => o.name).ToList();
		if (pages.Count > 0) s.AppendLine("open: " + string.Join(", ", pages));
		foreach (GameObject o in Engine.SceneObjects.Where(o => o.activeInHierarchy))
		{
			UILabel label = o.GetComponent<UILabel>();
			if (label != null && !string.IsNullOrEmpty(label.text)) s.AppendLine("  " + o.name + ": " + label.text);
		}
		// Records and errors are drained here, so each show lists only what happened since the
		// previous one.
		foreach (string r in Engine.TakeRecords()) s.AppendLine("  > " + r);
		foreach (string e in Engine.Errors) s.AppendLine("  ! " + e);
		Engine.Errors.Clear();
		return s.ToString();
	}
}
