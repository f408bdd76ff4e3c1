// The scenes as the game's scenes would hold them, built in code for the engine stand-in: the
// objects that the scripts look up by name or tag, the scripts on them, their public fields and
// the prefabs they copy. Each scene has its own part of this class (Scenes.Menu.cs, ...).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>The scene builder the engine asks for each level it loads.</summary>
	public static void Build(string name)
	{
		named.Clear();
		switch (name)
		{
			case "Menu": Menu(); break;
			case "scena2": Scena2(); break;
			case "scena3": Scena3(); break;
		}
	}

	static readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();

	/// <summary>A new object under parent (or at the root), with these components.</summary>
	static GameObject Obj(string name, GameObject parent, params Type[] components)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		foreach (Type t in components) go.AddComponent(t);
		named[name] = go;
		return go;
	}

	/// <summary>An object the scene builder made earlier, by name.</summary>
	static GameObject Get(string name) { return named[name]; }

	static GameObject At(this GameObject go, float x, float y, float z)
	{
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	static GameObject Hidden(this GameObject go)
	{
		go.SetActive(false);
		return go;
	}

	static T Script<T>(this GameObject go) where T : Component { return go.GetComponent<T>(); }

	/// <summary>A prefab: an asset object that is only copied.</summary>
	static GameObject Prefab(string name, params Type[] components)
	{
		return Engine.Prefab(Obj(name, null, components));
	}

	/// <summary>Fills the fields that no job reads, and that the scene left empty, with blank
	/// placeholders: art, sounds and decorations that the scripts only move or show.</summary>
	static void Blanks(Component script)
	{
		foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (f.GetValue(script) != null) continue;
			Type t = f.FieldType;
			if (t == typeof(GameObject)) f.SetValue(script, Engine.Prefab(new GameObject(f.Name)));
			else if (t == typeof(Transform)) f.SetValue(script, Engine.Prefab(new GameObject(f.Name)).transform);
			else if (t == typeof(AudioClip)) f.SetValue(script, new AudioClip { name = f.Name });
			else if (typeof(Component).IsAssignableFrom(t) && !t.IsAbstract) f.SetValue(script, Engine.Prefab(new GameObject(f.Name)).AddComponent(t));
		}
	}

	static partial void Menu();
	// The Menu's parts that the pages' own files fill (Scenes.Shop.cs, Scenes.Services.cs).
	static partial void MenuShop(Master m);
	static partial void MenuResults(Master m);
	static partial void MenuServices(Master m);
	// The ads of the single-player scene (Scenes.Services.cs), called by Scena2.
	static partial void Scena2Services();
	static partial void Scena2();
	static partial void Scena3();
}
