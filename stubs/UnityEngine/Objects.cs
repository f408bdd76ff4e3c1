// Stand-in for Unity's object model (Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform): hierarchy, active state, components, Find, tags, SendMessage, Instantiate and
// Destroy, as the scripts use them. Written from the scripts' calls; not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static implicit operator bool(Object o) { return !(o is null) && !o.destroyed; }

		public static bool operator ==(Object a, Object b)
		{
			bool an = a is null || a.destroyed, bn = b is null || b.destroyed;
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }

		/// <summary>Deep copy of the object, its children and components, placed at the root.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = Engine.Copy(source, null, map);
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Engine.Wake(copy);
			return original is GameObject ? copy : map[original];
		}

		/// <summary>Destroyed at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			if (obj) Engine.destroyQueue.Add(obj);
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		/// <summary>
		/// The type is ignored: adding a script here adds no required component, while Unity adds
		/// one for each RequireComponent the class carries.
		/// </summary>
		public RequireComponent(Type type) { }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool asset;
		bool active = true;

		public string tag = "Untagged";
		public int layer;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public GameObject() : this("New Game Object") { }

		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
					if (!t.gameObject.active) return false;
				return true;
			}
		}

		internal bool live { get { return !destroyed && !asset && activeInHierarchy; } }

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			if (!Engine.building && live && c is MonoBehaviour) Engine.Awake((MonoBehaviour)c);
			return c;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			if (Engine.building || asset) return;
			if (value) Engine.Wake(this);
			else Engine.StopInactiveCoroutines();
		}

		/// <summary>Calls the method on every script of the object, by reflection; a method that
		/// returns IEnumerator starts as a coroutine.</summary>
		public void SendMessage(string methodName, object value)
		{
			Engine.Send(this, methodName, new object[] { value });
		}

		public void SendMessage(string methodName)
		{
			Engine.Send(this, methodName, new object[0]);
		}

		/// <summary>The first active object of that name.</summary>
		public static GameObject Find(string name)
		{
			// Names are compared whole, so a name with a slash only matches an object literally
			// named that way; Unity reads a slash in Find as a path through the hierarchy.
			return Engine.objects.FirstOrDefault(o => o.name == name && o.live);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// A tag no object has gives an empty array in this stub; Unity throws when the tag is
			// not defined in the project.
			return Engine.objects.Where(o => o.tag == tag && o.live).ToArray();
		}
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { return owner; } internal set { owner = value; } }
		public Transform transform { get { return owner.transform; } }
		public override string name { get { return owner.name; } set { owner.name = value; } }

		public T GetComponent<T>() where T : Component { return owner.GetComponent<T>(); }
		public Component GetComponent(Type type) { return owner.GetComponent(type); }

		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field in this stub: setting it calls no OnEnable or OnDisable, which Unity's
		/// enabled property does on a change.
		/// </summary>
		public bool enabled = true;
	}

	public class Coroutine
	{
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal MonoBehaviour owner;
		internal double resumeAt;
		internal Coroutine waitFor;
		internal int frame;
		internal bool done;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

		public static void print(object message) { Debug.Log(message); }
	}

	public enum Space { World, Self }

	public class Transform : Component
	{
		Transform parentT;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition;
		Quaternion localRotationQ = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get { return parentT; }
			set
			{
				Vector3 p = position, s = lossyScale;
				Quaternion r = rotation;
				SetParentLocal(value);
				position = p;
				rotation = r;
				localScale = value == null ? s : Vector3.InverseScale(s, value.lossyScale);
			}
		}

		internal void SetParentLocal(Transform value)
		{
			if (parentT != null) parentT.children.Remove(this);
			parentT = value;
			if (value != null) value.children.Add(this);
		}

		internal Vector3 lossyScale { get { return parentT == null ? localScale : Vector3.Scale(parentT.lossyScale, localScale); } }

		internal Vector3 TransformPoint(Vector3 p)
		{
			Vector3 q = localPosition + localRotation * Vector3.Scale(localScale, p);
			return parentT == null ? q : parentT.TransformPoint(q);
		}

		internal Vector3 InverseTransformPoint(Vector3 world)
		{
			Vector3 local = parentT == null ? world : parentT.InverseTransformPoint(world);
			return Vector3.InverseScale(Quaternion.Inverse(localRotation) * (local - localPosition), localScale);
		}

		public Vector3 position
		{
			get { return parentT == null ? localPosition : parentT.TransformPoint(localPosition); }
			set { localPosition = parentT == null ? value : parentT.InverseTransformPoint(value); }
		}

		/// <summary>Normalised on assignment, as a script may set one component alone.</summary>
		public Quaternion localRotation
		{
			get { return localRotationQ; }
			set { localRotationQ = Quaternion.Normalize(value); }
		}

		public Quaternion rotation
		{
			get { return parentT == null ? localRotation : parentT.rotation * localRotation; }
			set { localRotation = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value; }
		}

		public Vector3 localEulerAngles
		{
			get { return localRotation.eulerAngles; }
			set { localRotation = Quaternion.Euler(value); }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		public void Translate(float x, float y, float z) { Translate(x, y, z, Space.Self); }

		public void Translate(float x, float y, float z, Space relativeTo)
		{
			Vector3 v = new Vector3(x, y, z);
			position += relativeTo == Space.Self ? rotation * v : v;
		}

		public void Rotate(float x, float y, float z)
		{
			localRotation = localRotation * Quaternion.Euler(x, y, z);
		}

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}

		public void LookAt(Transform target, Vector3 worldUp)
		{
			Vector3 d = target.position - position;
			if (d.magnitude > 1e-5f) rotation = Quaternion.LookRotation(d, worldUp);
		}
	}
}
