// Stand-in for Unity's built-in components and a plain physics: Rigidbody moved by velocity and
// forces each fixed step, sphere colliders with trigger and collision messages, Raycast, an
// orthographic Camera; sound, animation, trails, textures and gizmos keep what they are told and
// play or draw nothing. Written from the scripts' calls; not Unity's code.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public static class AudioListener
	{
		public static float volume { get; set; } = 1;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float pitch = 1;
		public float volume = 1;
		public bool isPlaying { get; private set; }
		internal AudioClip lastOneShot;

		public void Play() { isPlaying = true; }
		public void Pause() { isPlaying = false; }
		public void PlayOneShot(AudioClip clip, float volumeScale) { lastOneShot = clip; }
	}

	public class Animation : Behaviour
	{
		public bool isPlaying { get; private set; }

		public bool Play()
		{
			isPlaying = true;
			return true;
		}
	}

	public class TrailRenderer : Component
	{
		public float time;
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction.normalized;
		}
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
	}

	public struct LayerMask
	{
		public int value;

		public static implicit operator int(LayerMask mask) { return mask.value; }
	}

	/// <summary>A plain orthographic mapping: the viewport spans 2*orthographicSize in height
	/// around the camera's position.</summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		float aspect { get { return (float)Screen.width / Screen.height; } }

		public Vector3 ViewportToWorldPoint(Vector3 v)
		{
			Vector3 p = transform.position;
			return new Vector3(p.x + (v.x - 0.5f) * 2 * orthographicSize * aspect, p.y + (v.y - 0.5f) * 2 * orthographicSize, p.z + v.z);
		}

		public Vector3 WorldToViewportPoint(Vector3 w)
		{
			Vector3 p = transform.position;
			return new Vector3((w.x - p.x) / (2 * orthographicSize * aspect) + 0.5f, (w.y - p.y) / (2 * orthographicSize) + 0.5f, w.z - p.z);
		}

		public Ray ScreenPointToRay(Vector3 s)
		{
			return new Ray(ViewportToWorldPoint(new Vector3(s.x / Screen.width, s.y / Screen.height, 0)), transform.rotation * Vector3.forward);
		}
	}

	public enum ForceMode { Force, Impulse }

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		internal Vector3 angularVelocity;
		public float drag;
		public bool isKinematic;
		public bool useGravity = true;
		public bool freezeRotation;

		public void AddForce(Vector3 force) { Add(force, ForceMode.Force); }
		public void AddRelativeForce(Vector3 force, ForceMode mode) { Add(transform.rotation * force, mode); }
		public void AddRelativeForce(float x, float y, float z, ForceMode mode) { AddRelativeForce(new Vector3(x, y, z), mode); }

		public void AddRelativeTorque(float x, float y, float z, ForceMode mode)
		{
			Vector3 t = transform.rotation * new Vector3(x, y, z);
			angularVelocity += mode == ForceMode.Impulse ? t : t * Time.fixedDeltaTime;
		}

		public void AddExplosionForce(float force, Vector3 position, float radius)
		{
			Vector3 d = transform.position - position;
			float dist = d.magnitude;
			if (dist > radius) return;
			Add(d.normalized * force * (radius > 0 ? 1 - dist / radius : 1), ForceMode.Force);
		}

		/// <summary>
		/// Does nothing: bodies in this stub never sleep, while in Unity WakeUp wakes a sleeping
		/// body.
		/// </summary>
		public void WakeUp() { }

		void Add(Vector3 force, ForceMode mode)
		{
			velocity += mode == ForceMode.Impulse ? force : force * Time.fixedDeltaTime;
		}

		internal void Move(float dt)
		{
			if (isKinematic) return;
			if (useGravity) velocity += new Vector3(0, -9.81f, 0) * dt;
			if (drag > 0) velocity *= Math.Max(0, 1 - drag * dt);
			transform.position += velocity * dt;
			float spin = angularVelocity.magnitude;
			if (!freezeRotation && spin > 1e-5f)
				transform.rotation = Quaternion.AngleAxis(spin * dt * 57.29578f, angularVelocity) * transform.rotation;
		}
	}

	/// <summary>A sphere of radius times the object's largest scale.</summary>
	public class Collider : Component
	{
		public bool enabled = true;
		public float radius = 0.5f;
		public bool isTrigger;

		internal float worldRadius
		{
			get
			{
				Vector3 s = transform.lossyScale;
				return radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
			}
		}
	}

	public struct ContactPoint
	{
		public Vector3 point;
	}

	public class Collision
	{
		public GameObject gameObject { get; internal set; }
		public ContactPoint[] contacts { get; internal set; }
	}

	public static class Physics
	{
		static readonly HashSet<Tuple<Collider, Collider>> touching = new HashSet<Tuple<Collider, Collider>>();

		static List<Collider> Colliders()
		{
			List<Collider> list = new List<Collider>();
			foreach (GameObject o in Engine.objects.ToList())
				if (o.live)
					foreach (Component c in o.components)
						if (c is Collider && ((Collider)c).enabled && !c.destroyed) list.Add((Collider)c);
			return list;
		}

		internal static void Step(float dt)
		{
			foreach (GameObject o in Engine.objects.ToList())
				if (o.live)
				{
					Rigidbody r = o.rigidbody;
					if (r != null) r.Move(dt);
				}
			List<Collider> cs = Colliders();
			HashSet<Tuple<Collider, Collider>> now = new HashSet<Tuple<Collider, Collider>>();
			for (int i = 0; i < cs.Count; i++)
				for (int j = i + 1; j < cs.Count; j++)
				{
					Collider a = cs[i], b = cs[j];
					if (a.gameObject.rigidbody == null && b.gameObject.rigidbody == null) continue;
					// Overlapping pairs only get messages; unlike Unity, bodies are never pushed
					// apart and pass through each other.
					if (Vector3.Distance(a.transform.position, b.transform.position) < a.worldRadius + b.worldRadius)
						now.Add(Tuple.Create(a, b));
				}
			foreach (Tuple<Collider, Collider> p in now.Where(p => !touching.Contains(p)).ToList())
			{
				Collider a = p.Item1, b = p.Item2;
				if (a.isTrigger || b.isTrigger)
				{
					Engine.Send(a.gameObject, "OnTriggerEnter", new object[] { b });
					Engine.Send(b.gameObject, "OnTriggerEnter", new object[] { a });
				}
				else
				{
					Engine.Send(a.gameObject, "OnCollisionEnter", new object[] { Hit(b, a) });
					Engine.Send(b.gameObject, "OnCollisionEnter", new object[] { Hit(a, b) });
				}
			}
			// Only collision pairs get an exit message; unlike Unity, triggers that stop
			// overlapping get no OnTriggerExit.
			foreach (Tuple<Collider, Collider> p in touching.Where(p => !now.Contains(p)).ToList())
				if (!p.Item1.isTrigger && !p.Item2.isTrigger)
				{
					Engine.Send(p.Item1.gameObject, "OnCollisionExit", new object[] { Hit(p.Item2, p.Item1) });
					Engine.Send(p.Item2.gameObject, "OnCollisionExit", new object[] { Hit(p.Item1, p.Item2) });
				}
			touching.Clear();
			touching.UnionWith(now);
		}

		static Collision Hit(Collider other, Collider self)
		{
			// The contact point is the midpoint of the two centres, not a point on the surfaces as
			// Unity reports.
			Vector3 point = (other.transform.position + self.transform.position) / 2;
			return new Collision { gameObject = other.gameObject, contacts = new[] { new ContactPoint { point = point } } };
		}

		public static bool Raycast(Ray ray, out RaycastHit hit, float distance, int layerMask)
		{
			hit = new RaycastHit();
			float best = distance;
			foreach (Collider c in Colliders())
			{
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				Vector3 to = c.transform.position - ray.origin;
				float along = Vector3.Dot(to, ray.direction);
				float r = c.worldRadius;
				float off2 = Vector3.Dot(to, to) - along * along;
				if (off2 > r * r) continue;
				float enter = along - (float)Math.Sqrt(r * r - off2);
				if (enter < 0) enter = 0;
				if (along + r < 0 || enter > best) continue;
				best = enter;
				hit.collider = c;
			}
			return hit.collider != null;
		}
	}

	public enum TextureFormat { RGB24 }

	/// <summary>A blank picture of the given size.</summary>
	public class Texture2D : Object
	{
		readonly int width;
		readonly int height;

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// ReadPixels reads nothing and EncodeToPNG gives width*height*3 zero bytes, unlike Unity,
		/// which copies screen pixels and returns PNG-encoded data.
		/// </summary>
		public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }

		public byte[] EncodeToPNG() { return new byte[width * height * 3]; }
	}

	public static class Gizmos
	{
		public static Color color { get; set; }

		public static void DrawWireSphere(Vector3 center, float radius) { }
	}
}
