// Stands in for the Unity engine's GameObject: the object tree, active flags, components, Find by path, SendMessage.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions
	{
		RequireReceiver = 0,
		DontRequireReceiver = 1
	}

	/// <summary>
	/// Only Cube is defined in this stub, with Unity's value 3; Unity's PrimitiveType also has
	/// Sphere, Capsule, Cylinder, Plane and Quad.
	/// </summary>
	public enum PrimitiveType
	{
		Cube = 3
	}

	public sealed class GameObject : Object
	{
		internal List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		internal bool m_DontDestroyOnLoad;
		private Transform m_Transform;

		public int layer;
		public bool isStatic;
		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			m_Transform = (Transform)EngineCore.CreateComponent(this, typeof(Transform));
			m_Components.Add(m_Transform);
			EngineCore.Register(this);
		}

		public Transform transform { get { return m_Transform; } }
		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return m_ActiveSelf; } }

		public bool activeInHierarchy
		{
			get
			{
				if (!m_ActiveSelf || m_Destroyed) { return false; }
				Transform p = m_Transform.parent;
				return (object)p == null || p.gameObject.activeInHierarchy;
			}
		}

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value || m_Destroyed) { return; }
			EngineCore.ChangeHierarchy(this, delegate { m_ActiveSelf = value; });
		}

		// ---- components ----

		public Component AddComponent(Type componentType)
		{
			if (m_Destroyed) { throw new MissingReferenceException("The object of type 'GameObject' has been destroyed but you are still trying to access it."); }
			Component c = EngineCore.CreateComponent(this, componentType);
			m_Components.Add(c);
			EngineCore.RegisterComponent(c);
			return c;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(string className)
		{
			Type t = EngineCore.FindType(className);
			if (t == null)
			{
				Debug.LogError("AddComponent: class '" + className + "' not found");
				return null;
			}
			return AddComponent(t);
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components)
			{
				if (IsAlive(c) && type.IsInstanceOfType(c)) { return c; }
			}
			return null;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in m_Components)
			{
				if (IsAlive(c) && c is T) { return (T)(object)c; }
			}
			return default(T);
		}

		public Component GetComponent(string type)
		{
			foreach (Component c in m_Components)
			{
				if (IsAlive(c) && (c.GetType().Name == type || c.GetType().FullName == type)) { return c; }
			}
			return null;
		}

		public T[] GetComponents<T>()
		{
			List<T> list = new List<T>();
			foreach (Component c in m_Components)
			{
				if (IsAlive(c) && c is T) { list.Add((T)(object)c); }
			}
			return list.ToArray();
		}

		internal Component GetComponentInChildren(Type type)
		{
			if (!activeInHierarchy) { return null; }
			Component c = GetComponent(type);
			if ((object)c != null) { return c; }
			foreach (Transform child in m_Transform.m_Children.ToArray())
			{
				c = child.gameObject.GetComponentInChildren(type);
				if ((object)c != null) { return c; }
			}
			return null;
		}

		public T GetComponentInChildren<T>()
		{
			return (T)(object)GetComponentInChildren(typeof(T));
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<Component> list = new List<Component>();
			CollectInChildren(typeof(T), includeInactive, list);
			T[] result = new T[list.Count];
			for (int i = 0; i < list.Count; i++) { result[i] = (T)(object)list[i]; }
			return result;
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		internal void CollectInChildren(Type type, bool includeInactive, List<Component> list)
		{
			if (!includeInactive && !activeInHierarchy) { return; }
			foreach (Component c in m_Components)
			{
				if (IsAlive(c) && type.IsInstanceOfType(c)) { list.Add(c); }
			}
			foreach (Transform child in m_Transform.m_Children.ToArray())
			{
				child.gameObject.CollectInChildren(type, includeInactive, list);
			}
		}

		// ---- shortcuts of Unity 4 ----

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		// ---- messages ----

		private void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (Component c in m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (!IsAlive(mb)) { continue; }
				MethodInfo m = EngineCore.FindMessageMethod(mb.GetType(), methodName, value);
				if (m == null) { continue; }
				received = true;
				object[] args = m.GetParameters().Length == 0 ? null : new object[] { value };
				EngineCore.Invoke(mb, m, args);
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
			{
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
			}
		}

		/// <summary>
		/// This is the only public SendMessage overload in this stub, and it always sends a null
		/// value; Unity's GameObject also offers SendMessage with a name alone, with a value, and
		/// with a value and options.
		/// </summary>
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

		// ---- find ----

		internal static HashSet<string> s_Missing = new HashSet<string>();

		public static GameObject Find(string name)
		{
			if (string.IsNullOrEmpty(name)) { return null; }
			if (name[0] == '/')
			{
				string path = name.Substring(1);
				int slash = path.IndexOf('/');
				string first = slash < 0 ? path : path.Substring(0, slash);
				foreach (GameObject root in EngineCore.Roots())
				{
					if (root.name != first || !root.activeInHierarchy) { continue; }
					if (slash < 0) { return root; }
					Transform t = root.transform.Find(path.Substring(slash + 1));
					if ((object)t != null && t.gameObject.activeInHierarchy) { return t.gameObject; }
				}
				// the scene's panels are not here: say (once) what the code looked for
				if (s_Missing.Add(name)) { Debug.LogWarning("GameObject.Find: no active object at " + name); }
				// The stub returns null as Unity does, but it also logs a warning the first time
				// each missing path is asked for, because s_Missing remembers the path; Unity's
				// GameObject.Find logs nothing.
				return null;
			}
			int cut = name.IndexOf('/');
			string head = cut < 0 ? name : name.Substring(0, cut);
			foreach (GameObject root in EngineCore.Roots())
			{
				GameObject found = FindBelow(root, head, cut < 0 ? null : name.Substring(cut + 1));
				if ((object)found != null) { return found; }
			}
			return null;
		}

		private static GameObject FindBelow(GameObject go, string head, string rest)
		{
			if (!go.activeInHierarchy) { return null; }
			if (go.name == head)
			{
				if (rest == null) { return go; }
				Transform t = go.transform.Find(rest);
				if ((object)t != null && t.gameObject.activeInHierarchy) { return t.gameObject; }
			}
			foreach (Transform child in go.transform.m_Children.ToArray())
			{
				GameObject found = FindBelow(child.gameObject, head, rest);
				if ((object)found != null) { return found; }
			}
			return null;
		}

		public static GameObject CreatePrimitive(PrimitiveType type)
		{
			GameObject go = new GameObject(type.ToString());
			Mesh mesh = new Mesh();
			mesh.name = type.ToString();
			go.AddComponent<MeshFilter>().sharedMesh = mesh;
			go.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Diffuse"));
			go.AddComponent<BoxCollider>();
			return go;
		}
	}
}
