// Stands in for the Unity engine's renderers, camera, colliders, particles, animation, audio and the on-screen keyboard: plain holders (nothing is drawn, a renderer is not rebuilt); camera projection and box ray casts are plain math.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		private Material[] m_Materials = new Material[0];
		private bool m_Instanced;

		public bool enabled { get; set; } = true;

		public Material sharedMaterial
		{
			get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
			set { if (m_Materials.Length == 0) { m_Materials = new Material[1]; } m_Materials[0] = value; m_Instanced = false; }
		}

		// As the engine: the first read gives this renderer its own copies of the materials.
		public Material material
		{
			get { Instance(); return m_Materials.Length > 0 ? m_Materials[0] : null; }
			set { sharedMaterial = value; m_Instanced = true; }
		}

		public Material[] materials
		{
			get { Instance(); return (Material[])m_Materials.Clone(); }
			set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); m_Instanced = true; }
		}

		private void Instance()
		{
			if (m_Instanced) { return; }
			m_Instanced = true;
			for (int i = 0; i < m_Materials.Length; i++)
			{
				if (IsAlive(m_Materials[i]))
				{
					Material copy = new Material(m_Materials[i]);
					copy.name = m_Materials[i].name + " (Instance)";
					m_Materials[i] = copy;
				}
			}
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
		public Transform[] bones { get; set; } = new Transform[0];
	}

	public sealed class MeshFilter : Component
	{
		private Mesh m_Mesh;
		private bool m_Instanced;

		public Mesh sharedMesh
		{
			get { return m_Mesh; }
			set { m_Mesh = value; m_Instanced = false; }
		}

		// As the engine: the first read gives this filter its own copy of the mesh.
		public Mesh mesh
		{
			get
			{
				if (!m_Instanced && IsAlive(m_Mesh))
				{
					Mesh copy = (Mesh)Instantiate(m_Mesh);
					copy.name = m_Mesh.name + " Instance";
					m_Mesh = copy;
				}
				if ((object)m_Mesh == null) { m_Mesh = new Mesh(); }
				m_Instanced = true;
				return m_Mesh;
			}
			set { m_Mesh = value; m_Instanced = true; }
		}
	}

	public static class StaticBatchingUtility
	{
		// Batching only speeds up drawing; nothing is drawn here.
		public static void Combine(GameObject staticBatchRoot) { }
	}

	// ---- particles ----

	public sealed class ParticleSystem : Component
	{
		private Particle[] m_Particles = new Particle[0];

		public struct Particle
		{
			public Color32 color;
		}

		public float startSize { get; set; } = 1f;
		public float startSpeed { get; set; } = 5f;
		public Color startColor { get; set; } = Color.white;
		public float startDelay { get; set; }
		public float startLifetime { get; set; } = 5f;
		public float gravityModifier { get; set; }
		public bool loop { get; set; } = true;
		public bool isPlaying { get; private set; }
		public int particleCount { get { return m_Particles.Length; } }

		public void Play() { isPlaying = true; }
		public void Stop(bool withChildren) { isPlaying = false; if (withChildren) { foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>()) { p.isPlaying = false; } } }

		public int GetParticles(Particle[] particles)
		{
			int n = Math.Min(particles.Length, m_Particles.Length);
			Array.Copy(m_Particles, particles, n);
			return n;
		}

		public void SetParticles(Particle[] particles, int size)
		{
			m_Particles = new Particle[Math.Max(0, Math.Min(size, particles.Length))];
			Array.Copy(particles, m_Particles, m_Particles.Length);
		}
	}

	public sealed class ParticleSystemRenderer : Renderer
	{
		public Mesh mesh { get; set; }
	}

	// ---- camera ----

	public sealed class Camera : Behaviour
	{
		public float fieldOfView { get; set; } = 60f;
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);

		// The first enabled camera tagged MainCamera.
		public static Camera main
		{
			get
			{
				foreach (Object o in FindObjectsOfType(typeof(Camera)))
				{
					Camera c = (Camera)o;
					if (c.enabled && c.gameObject.tag == "MainCamera") { return c; }
				}
				return null;
			}
		}

		private Rect pixelRect
		{
			get { Rect r = rect; return new Rect(r.x * Screen.width, r.y * Screen.height, r.width * Screen.width, r.height * Screen.height); }
		}

		private float aspect { get { Rect p = pixelRect; return p.height > 0f ? p.width / p.height : 1f; } }

		// Half extents of the view at distance z.
		private Vector2 HalfExtents(float z)
		{
			float h = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * z;
			return new Vector2(h * aspect, h);
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 v = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			Vector2 half = HalfExtents(v.z);
			if (half.x == 0f || half.y == 0f) { return new Vector3(0.5f, 0.5f, v.z); }
			return new Vector3(0.5f + 0.5f * v.x / half.x, 0.5f + 0.5f * v.y / half.y, v.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 vp = WorldToViewportPoint(position);
			Rect p = pixelRect;
			return new Vector3(p.x + vp.x * p.width, p.y + vp.y * p.height, vp.z);
		}

		private Vector3 ViewportToWorldPoint(Vector3 position)
		{
			Vector2 half = HalfExtents(position.z);
			Vector3 v = new Vector3((position.x - 0.5f) * 2f * half.x, (position.y - 0.5f) * 2f * half.y, position.z);
			return transform.position + transform.rotation * v;
		}

		private Vector3 ScreenToViewportPoint(Vector3 position)
		{
			Rect p = pixelRect;
			return new Vector3(p.width != 0f ? (position.x - p.x) / p.width : 0f, p.height != 0f ? (position.y - p.y) / p.height : 0f, position.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 vp = ScreenToViewportPoint(position);
			Vector3 far = ViewportToWorldPoint(new Vector3(vp.x, vp.y, 1f));
			return new Ray(transform.position, far - transform.position);
		}
	}

	// ---- colliders ----

	public struct RaycastHit
	{
		public float distance;
		public Collider collider;
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;

		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

		public virtual bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			return false;
		}
	}

	public sealed class BoxCollider : Collider
	{
		public Vector3 center { get; set; } = Vector3.zero;
		public Vector3 size { get; set; } = Vector3.one;

		public override Bounds bounds
		{
			get
			{
				Bounds b = new Bounds(transform.TransformPoint(center), Vector3.zero);
				Vector3 h = size * 0.5f;
				for (int i = 0; i < 8; i++)
				{
					Vector3 corner = center + new Vector3((i & 1) == 0 ? -h.x : h.x, (i & 2) == 0 ? -h.y : h.y, (i & 4) == 0 ? -h.z : h.z);
					b.Encapsulate(transform.TransformPoint(corner));
				}
				return b;
			}
		}

		// Slab test in the box's own space.
		public override bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			if (!enabled || !gameObject.activeInHierarchy) { return false; }
			Vector3 o = transform.InverseTransformPoint(ray.origin) - center;
			Vector3 d = transform.InverseTransformPoint(ray.origin + ray.direction) - center - o;
			Vector3 h = size * 0.5f;
			float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
			for (int i = 0; i < 3; i++)
			{
				if (Mathf.Abs(d[i]) < 1E-8f)
				{
					if (o[i] < -h[i] || o[i] > h[i]) { return false; }
					continue;
				}
				float t1 = (-h[i] - o[i]) / d[i];
				float t2 = (h[i] - o[i]) / d[i];
				if (t1 > t2) { float tmp = t1; t1 = t2; t2 = tmp; }
				if (t1 > tmin) { tmin = t1; }
				if (t2 < tmax) { tmax = t2; }
				if (tmin > tmax) { return false; }
			}
			float t = tmin >= 0f ? tmin : tmax;
			if (t < 0f) { return false; }
			Vector3 point = transform.TransformPoint(center + o + d * t);
			float dist = Vector3.Distance(ray.origin, point);
			if (dist > distance) { return false; }
			hitInfo.distance = dist;
			hitInfo.collider = this;
			return true;
		}
	}

	// ---- animation ----

	public sealed class AnimationState
	{
		public string name { get; internal set; }
		public float length { get; internal set; }
		public float time { get; set; }
		public float speed { get; set; } = 1f;
		internal bool enabled { get; set; }
	}

	// Keeps its states (one per clip; the clips are art of the scenes and prefabs, so none is loaded
	// here: a clip named stands as a blank one); a played state advances with time and stops at its end (nothing is drawn).
	public sealed class Animation : Behaviour, IEnumerable
	{
		private List<AnimationState> m_States = new List<AnimationState>();

		public AnimationState this[string name]
		{
			get
			{
				foreach (AnimationState s in m_States) { if (s.name == name) { return s; } }
				// the clips are art: each one named stands as a blank clip of no length
				AnimationState blank = new AnimationState { name = name };
				m_States.Add(blank);
				return blank;
			}
		}

		public bool isPlaying
		{
			get { foreach (AnimationState s in m_States) { if (s.enabled && Running(s)) { return true; } } return false; }
		}

		public bool IsPlaying(string name)
		{
			AnimationState s = this[name];
			return s != null && s.enabled && Running(s);
		}

		private static bool Running(AnimationState s)
		{
			return s.time < s.length || s.speed < 0f;
		}

		public bool Play(string animation)
		{
			AnimationState s = this[animation];
			// a stopped clip plays from its start again
			if (!s.enabled && s.speed >= 0f) { s.time = 0f; }
			foreach (AnimationState o in m_States) { o.enabled = false; }
			s.enabled = true;
			if (!s_Playing.Contains(this)) { s_Playing.Add(this); }
			return true;
		}

		// the default clip: the first state
		public bool Play()
		{
			return m_States.Count > 0 && Play(m_States[0].name);
		}

		public void Stop()
		{
			foreach (AnimationState s in m_States) { s.enabled = false; s.time = 0f; }
		}

		public void Rewind()
		{
			foreach (AnimationState s in m_States) { s.time = 0f; }
		}

		public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }

		// the played animations; the frame advances them (an Animation is not a script, so it gets no Update)
		private static List<Animation> s_Playing = new List<Animation>();

		internal static void AdvanceAll()
		{
			s_Playing.RemoveAll(a => a.m_Destroyed || !a.isPlaying);
			foreach (Animation a in s_Playing)
			{
				if (!a.enabled || !a.gameObject.activeInHierarchy) { continue; }
				foreach (AnimationState s in a.m_States)
				{
					if (!s.enabled) { continue; }
					s.time += Time.deltaTime * s.speed;
					if (!Running(s)) { s.enabled = false; }
				}
			}
		}
	}

	// ---- audio ----

	public sealed class AudioSource : Behaviour
	{
		private float m_StartTime;
		private float m_StopTime;
		private bool m_Playing;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool mute { get; set; }
		public bool loop { get; set; }
		public int priority { get; set; } = 128;
		public float pan { get; set; }
		public float panLevel { get; set; } = 1f;
		public bool playOnAwake { get; set; } = true;

		// Playing lasts the clip's length (for ever when looping or when the clip's length is not known).
		public bool isPlaying
		{
			get { return m_Playing && (loop || m_StopTime <= m_StartTime || Time.time < m_StopTime); }
		}

		// The playing position in seconds: 0 before a delayed start and after a stop.
		public float time { get { return m_Playing ? Mathf.Max(0f, Time.time - m_StartTime) : 0f; } }

		public void Play() { PlayDelayed(0f); }

		public void PlayDelayed(float delay)
		{
			m_Playing = true;
			m_StartTime = Time.time + delay;
			float len = (object)clip != null ? clip.length : 0f;
			m_StopTime = Time.time + delay + len;
		}

		public void Pause() { m_Playing = false; }
		public void Stop() { m_Playing = false; }
	}

	// ---- on-screen keyboard ----

	public enum TouchScreenKeyboardType
	{
		NumberPad = 4,
		NamePhonePad = 6
	}

	// There is no screen keyboard: an opened keyboard holds its text until the caller (or a test) sets done.
	public sealed class TouchScreenKeyboard
	{
		public string text { get; set; }
		public bool done { get; set; }

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
		{
			TouchScreenKeyboard k = new TouchScreenKeyboard();
			k.text = text;
			return k;
		}
	}
}
