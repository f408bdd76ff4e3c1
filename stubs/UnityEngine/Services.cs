// Stand-in for Unity's static services: Application, Time, Input (set by the host), PlayerPrefs
// (kept in one file), Debug, Screen, WaitForSeconds, WaitForEndOfFrame. Written from the scripts' calls;
// not Unity's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		public static int targetFrameRate { get; set; }

		/// <summary>At the end of the frame the scene is destroyed and the named one built.</summary>
		public static void LoadLevel(string name) { Engine.RequestLoad(name); }

		public static void OpenURL(string url) { Engine.Record("OpenURL " + url); }

		public static void Quit()
		{
			Engine.Record("Quit");
			Engine.QuitRequested = true;
		}
	}

	public static class Time
	{
		const float Frame = 1f / 60f;
		static double now;
		static double real;

		public static float timeScale { get; set; } = 1;
		public static float fixedDeltaTime { get; set; } = 0.02f;
		internal static bool inFixedStep;

		public static float deltaTime { get { return inFixedStep ? fixedDeltaTime : Frame * timeScale; } }
		public static float unscaledDeltaTime { get { return Frame; } }
		public static float time { get { return (float)now; } }
		public static float realtimeSinceStartup { get { return (float)real; } }

		internal static void BeginFrame()
		{
			now += Frame * timeScale;
			real += Frame;
		}

		internal static void Reset()
		{
			now = 0;
			real = 0;
			timeScale = 1;
			fixedDeltaTime = 0.02f;
			inFixedStep = false;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>A coroutine that yields it goes on in the next frame.</summary>
	public class WaitForEndOfFrame
	{
	}

	public enum KeyCode { Escape }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Touch(int fingerId, Vector2 position, TouchPhase phase, int tapCount)
		{
			this.fingerId = fingerId;
			this.position = position;
			this.phase = phase;
			this.tapCount = tapCount;
		}

		public int fingerId { get; }
		public Vector2 position { get; }
		public TouchPhase phase { get; }
		public int tapCount { get; }
	}

	public static class Input
	{
		static readonly HashSet<string> held = new HashSet<string>();
		static readonly HashSet<string> down = new HashSet<string>();
		static readonly List<Touch> touchList = new List<Touch>();

		/// <summary>Set by the host (the device's tilt).</summary>
		public static Vector3 acceleration { get; set; }

		public static int touchCount { get { return touchList.Count; } }
		public static Touch GetTouch(int index) { return touchList[index]; }

		public static bool GetKey(KeyCode key) { return held.Contains(key.ToString().ToLowerInvariant()); }
		public static bool GetKeyDown(string name) { return down.Contains(name); }

		/// <summary>"Horizontal": the left and right keys.</summary>
		public static float GetAxis(string axis)
		{
			if (axis != "Horizontal") return 0;
			return (held.Contains("right") ? 1 : 0) - (held.Contains("left") ? 1 : 0);
		}

		/// <summary>The host holds a key ("space", "escape", "left", "right") down from this frame on.</summary>
		public static void PressKey(string name)
		{
			if (held.Add(name)) down.Add(name);
		}

		public static void ReleaseKey(string name) { held.Remove(name); }

		/// <summary>The host's touches for the next frame; they last one frame.</summary>
		public static void SetTouches(params Touch[] touches)
		{
			touchList.Clear();
			touchList.AddRange(touches);
		}

		internal static void EndFrame()
		{
			down.Clear();
			touchList.Clear();
		}

		internal static void Reset()
		{
			held.Clear();
			down.Clear();
			touchList.Clear();
			acceleration = Vector3.zero;
		}
	}

	/// <summary>Kept in one file, so progress survives a restart.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;
		static string path;

		/// <summary>The file the values are kept in; set by the host and the tests.</summary>
		public static string FilePath
		{
			get { return path; }
			set
			{
				path = value;
				values = null;
			}
		}

		static Dictionary<string, string> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, string>();
				if (path != null && File.Exists(path))
					foreach (string line in File.ReadAllLines(path))
					{
						int tab = line.IndexOf('\t');
						if (tab > 0) values[line.Substring(0, tab)] = line.Substring(tab + 1);
					}
				return values;
			}
		}

		static void Set(string key, string value)
		{
			Values[key] = value;
			if (path != null) File.WriteAllLines(path, values.Select(kv => kv.Key + "\t" + kv.Value));
		}

		static string Get(string key) { return Values.TryGetValue(key, out string v) ? v : null; }

		public static void SetInt(string key, int value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }
		public static void SetFloat(string key, float value) { Set(key, value.ToString("R", CultureInfo.InvariantCulture)); }
		public static void SetString(string key, string value) { Set(key, value); }

		public static int GetInt(string key) { return int.TryParse(Get(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : 0; }
		public static float GetFloat(string key) { return float.TryParse(Get(key), NumberStyles.Float, CultureInfo.InvariantCulture, out float v) ? v : 0; }
		public static string GetString(string key) { return Get(key) ?? ""; }
	}

	public static class Debug
	{
		/// <summary>The scripts' log lines; the host does not print them.</summary>
		public static readonly List<string> Lines = new List<string>();

		public static void Log(object message) { if (Lines.Count > 500) Lines.RemoveAt(0); Lines.Add(Convert.ToString(message, CultureInfo.InvariantCulture)); }
		public static void LogError(object message) { Lines.Add("error: " + message); }
	}

	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}
}
