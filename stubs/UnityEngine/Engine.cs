// Stand-in for Unity's player loop, the part of the engine that the host (example/, tests) drives:
// scene loading through the host's scene builder, the frame loop (Awake, Start, FixedUpdate,
// physics, Update, coroutines, LateUpdate, destroys, level loads), SendMessage and Instantiate's
// copy. Written from the scripts' needs; not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static bool building;
		internal static int frame;
		static string pendingLevel;
		static double fixedAccumulator;
		static readonly List<string> records = new List<string>();
		const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>Builds the named scene's objects; registered by the host.</summary>
		public static Action<string> SceneBuilder;

		/// <summary>Set by Application.Quit.</summary>
		public static bool QuitRequested;

		/// <summary>The objects of the loaded scene, prefabs left out.</summary>
		public static IEnumerable<GameObject> SceneObjects { get { return objects.Where(o => !o.asset && !o.destroyed); } }

		/// <summary>A line that the host prints on `show`.</summary>
		public static void Record(string what) { records.Add(what); }

		/// <summary>The lines recorded since the last call.</summary>
		public static List<string> TakeRecords()
		{
			List<string> r = new List<string>(records);
			records.Clear();
			return r;
		}

		/// <summary>Exceptions the scripts threw; as in Unity, the frame goes on after one.</summary>
		public static readonly List<string> Errors = new List<string>();

		static void Fault(string where, Exception e)
		{
			if (Errors.Count < 100) Errors.Add(where + ": " + e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n').FirstOrDefault()?.Trim());
		}

		/// <summary>Marks an object and its children as an asset: not found, not updated, only copied.</summary>
		public static GameObject Prefab(GameObject go)
		{
			go.asset = true;
			foreach (Transform c in go.transform.children) Prefab(c.gameObject);
			return go;
		}

		/// <summary>Clears the scene, the time and the input; static fields of the scripts stay.</summary>
		public static void Reset()
		{
			objects.Clear();
			destroyQueue.Clear();
			coroutines.Clear();
			records.Clear();
			Errors.Clear();
			pendingLevel = null;
			QuitRequested = false;
			frame = 0;
			fixedAccumulator = 0;
			Time.Reset();
			Input.Reset();
		}

		/// <summary>Destroys the scene and asks the scene builder for the named one.</summary>
		public static void LoadScene(string name)
		{
			foreach (GameObject o in objects)
			{
				o.destroyed = true;
				foreach (Component c in o.components) c.destroyed = true;
			}
			objects.Clear();
			coroutines.Clear();
			destroyQueue.Clear();
			pendingLevel = null;
			Application.loadedLevelName = name;
			building = true;
			try { if (SceneBuilder != null) SceneBuilder(name); }
			finally { building = false; }
			foreach (GameObject o in objects.ToList())
				if (o.transform.parent == null) Wake(o);
		}

		internal static void RequestLoad(string name) { pendingLevel = name; }

		/// <summary>Runs frames for that much game time.</summary>
		public static void Run(float seconds)
		{
			int frames = (int)Math.Ceiling(seconds * 60 - 1e-6);
			for (int i = 0; i < frames && !QuitRequested; i++) Step();
		}

		/// <summary>One frame.</summary>
		public static void Step()
		{
			frame++;
			Time.BeginFrame();
			// Scripts made during this frame start on the next one, so one list serves the frame.
			List<MonoBehaviour> scripts = Behaviours();
			foreach (MonoBehaviour b in scripts)
				if (!b.started && b.enabled && b.gameObject.live) Begin(b);
			fixedAccumulator += Time.deltaTime;
			int steps = 0;
			// At most 10 fixed steps a frame, however far behind; Unity limits catch-up through
			// Time.maximumDeltaTime instead.
			while (Time.timeScale > 0 && fixedAccumulator >= Time.fixedDeltaTime - 1e-6 && steps++ < 10)
			{
				fixedAccumulator -= Time.fixedDeltaTime;
				Time.inFixedStep = true;
				CallAll(scripts, "FixedUpdate");
				Physics.Step(Time.fixedDeltaTime);
				Time.inFixedStep = false;
			}
			CallAll(scripts, "Update");
			RunCoroutines();
			CallAll(scripts, "LateUpdate");
			EndFrame();
		}

		internal static void EndFrame()
		{
			Input.EndFrame();
			List<Object> queue = destroyQueue.ToList();
			destroyQueue.Clear();
			foreach (Object o in queue)
			{
				if (o.destroyed) continue;
				if (o is GameObject) DestroyTree((GameObject)o);
				else if (o is Component)
				{
					Component c = (Component)o;
					c.destroyed = true;
					c.gameObject.components.Remove(c);
					coroutines.RemoveAll(r => r.owner == c);
				}
			}
			if (pendingLevel != null) LoadScene(pendingLevel);
		}

		static void DestroyTree(GameObject go)
		{
			foreach (Transform c in go.transform.children.ToList()) DestroyTree(c.gameObject);
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
			go.transform.SetParentLocal(null);
			objects.Remove(go);
			coroutines.RemoveAll(r => r.owner.gameObject == go);
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject o in objects.ToList())
				if (o.live)
					foreach (Component c in o.components.ToList())
						if (c is MonoBehaviour) list.Add((MonoBehaviour)c);
			return list;
		}

		static void CallAll(List<MonoBehaviour> scripts, string method)
		{
			foreach (MonoBehaviour b in scripts)
			{
				if (b.destroyed || !b.enabled || !b.started || !b.gameObject.live) continue;
				MethodInfo m = Find(b.GetType(), method, 0);
				if (m != null) Invoke(b, m, new object[0]);
			}
		}

		/// <summary>Awake on every script under an object that has just become active.</summary>
		internal static void Wake(GameObject go)
		{
			if (!go.live) return;
			foreach (Component c in go.components.ToList())
				if (c is MonoBehaviour && !((MonoBehaviour)c).awoken) Awake((MonoBehaviour)c);
			foreach (Transform t in go.transform.children.ToList()) Wake(t.gameObject);
		}

		internal static void Awake(MonoBehaviour b)
		{
			b.awoken = true;
			MethodInfo m = Find(b.GetType(), "Awake", 0);
			if (m != null) Invoke(b, m, new object[0]);
		}

		static void Begin(MonoBehaviour b)
		{
			b.started = true;
			MethodInfo m = Find(b.GetType(), "Start", 0);
			if (m != null) Invoke(b, m, new object[0]);
		}

		static readonly Dictionary<Tuple<Type, string, int>, MethodInfo> methods = new Dictionary<Tuple<Type, string, int>, MethodInfo>();

		static MethodInfo Find(Type type, string name, int args)
		{
			Tuple<Type, string, int> key = Tuple.Create(type, name, args);
			if (!methods.TryGetValue(key, out MethodInfo m)) methods[key] = m = Lookup(type, name, args);
			return m;
		}

		static MethodInfo Lookup(Type type, string name, int args)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(Methods | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length == args) return m;
			return null;
		}

		static void Invoke(MonoBehaviour b, MethodInfo m, object[] args)
		{
			object result;
			try { result = m.Invoke(b, args); }
			catch (TargetInvocationException e)
			{
				Fault(b.GetType().Name + "." + m.Name, e.InnerException);
				return;
			}
			if (result is IEnumerator) StartCoroutine(b, (IEnumerator)result);
		}

		internal static void Send(GameObject go, string method, object[] value)
		{
			if (!go.live) return;
			foreach (Component c in go.components.ToList())
			{
				if (!(c is MonoBehaviour) || c.destroyed) continue;
				MethodInfo m = Find(c.GetType(), method, 1);
				if (m != null) Invoke((MonoBehaviour)c, m, value.Length == 1 ? value : new object[] { null });
				else if ((m = Find(c.GetType(), method, 0)) != null) Invoke((MonoBehaviour)c, m, new object[0]);
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner };
			co.stack.Push(routine);
			// An inactive owner gets a finished coroutine that never runs, unlike Unity, which
			// logs an error and starts nothing.
			if (!owner.gameObject.live)
			{
				co.done = true;
				return co;
			}
			coroutines.Add(co);
			Advance(co);
			return co;
		}

		internal static void StopInactiveCoroutines()
		{
			coroutines.RemoveAll(c => !c.owner.gameObject.live);
		}

		static void RunCoroutines()
		{
			foreach (Coroutine co in coroutines.ToList())
			{
				if (co.done || co.frame == frame || !coroutines.Contains(co)) continue;
				if (co.waitFor != null && !co.waitFor.done) continue;
				if (Time.time + 1e-5 < co.resumeAt) continue;
				Advance(co);
			}
		}

		static void Advance(Coroutine co)
		{
			co.waitFor = null;
			co.resumeAt = 0;
			co.frame = frame;
			while (co.stack.Count > 0)
			{
				IEnumerator top = co.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e)
				{
					Finish(co);
					Fault(co.owner.GetType().Name + " coroutine", e);
					return;
				}
				if (!more)
				{
					co.stack.Pop();
					continue;
				}
				object y = top.Current;
				if (y is WaitForSeconds) co.resumeAt = Time.time + ((WaitForSeconds)y).seconds;
				else if (y is Coroutine) co.waitFor = (Coroutine)y;
				else if (y is IEnumerator)
				{
					co.stack.Push((IEnumerator)y);
					continue;
				}
				return;
			}
			Finish(co);
		}

		static void Finish(Coroutine co)
		{
			co.done = true;
			coroutines.Remove(co);
		}

		/// <summary>Instantiate's copy: objects, children and components; fields that point inside
		/// the copied hierarchy point at the copies.</summary>
		internal static GameObject Copy(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			List<Tuple<Component, Component>> pairs = new List<Tuple<Component, Component>>();
			GameObject copy = CopyTree(source, parent, map, pairs);
			foreach (Tuple<Component, Component> p in pairs) CopyFields(p.Item1, p.Item2, map);
			return copy;
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map, List<Tuple<Component, Component>> pairs)
		{
			bool wasBuilding = building;
			building = true;
			GameObject copy = new GameObject(source.name);
			copy.tag = source.tag;
			copy.layer = source.layer;
			copy.SetActive(source.activeSelf);
			map[source] = copy;
			Transform t = copy.transform;
			t.SetParentLocal(parent);
			t.localPosition = source.transform.localPosition;
			t.localRotation = source.transform.localRotation;
			t.localScale = source.transform.localScale;
			map[source.transform] = t;
			foreach (Component c in source.components.Skip(1))
			{
				Component n = copy.AddComponent(c.GetType());
				map[c] = n;
				pairs.Add(Tuple.Create(c, n));
			}
			building = wasBuilding;
			foreach (Transform child in source.transform.children.ToList())
				CopyTree(child.gameObject, t, map, pairs);
			return copy;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type type = from.GetType(); type != typeof(Component) && type != typeof(Behaviour) && type != typeof(MonoBehaviour); type = type.BaseType)
				foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					// Private fields are copied too; Unity's Instantiate copies only serialized
					// fields and leaves plain private ones at their defaults.
					if (f.IsNotSerialized || f.IsInitOnly) continue;
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
			if (from is Behaviour) ((Behaviour)to).enabled = ((Behaviour)from).enabled;
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			Object o = value as Object;
			if (!(o is null)) return map.TryGetValue(o, out Object mapped) ? mapped : o;
			Array a = value as Array;
			// A List or any other non-array value comes back as is, so the copy shares it with the
			// source, whereas Unity gives the copy its own serialized list.
			if (a == null) return value;
			Array copy = (Array)a.Clone();
			if (typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
				for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
			return copy;
		}
	}
}
