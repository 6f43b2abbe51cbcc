// Stands in for the Unity engine's UnityEngine.Object: names, the engine's null rules, Destroy (deferred to the end of the frame), Instantiate (copy of the object tree).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		private static int s_NextInstanceID = 1;

		internal int m_InstanceID;
		internal bool m_Destroyed;
		private string m_Name;

		public Object()
		{
			m_InstanceID = s_NextInstanceID++;
			m_Name = string.Empty;
		}

		public string name
		{
			get { return GetName(); }
			set { SetName(value); }
		}

		internal virtual string GetName() { return m_Name; }
		internal virtual void SetName(string value) { m_Name = value ?? string.Empty; }

		internal static bool IsAlive(Object o)
		{
			return (object)o != null && !o.m_Destroyed;
		}

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = !IsAlive(x);
			bool yNull = !IsAlive(y);
			if (xNull || yNull) { return xNull && yNull; }
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }

		public static implicit operator bool(Object exists) { return IsAlive(exists); }

		public override bool Equals(object other)
		{
			Object o = other as Object;
			if (other != null && o == null) { return false; }
			return this == o;
		}

		public override int GetHashCode() { return m_InstanceID; }

		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		// ---- Destroy ----

		// at the end of the frame
		public static void Destroy(Object obj)
		{
			if ((object)obj == null) { return; }
			EngineCore.QueueDestroy(obj);
		}

		public static void DestroyObject(Object obj) { Destroy(obj); }

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject;
			Component c = target as Component;
			if ((object)c != null) { go = c.gameObject; }
			if (!IsAlive(go)) { return; }
			go.transform.root.gameObject.m_DontDestroyOnLoad = true;
		}

		// ---- Find ----

		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in EngineCore.AllGameObjects())
			{
				if (!go.activeInHierarchy) { continue; }
				// When the type is GameObject or one of its base types, such as Object, this stub
				// collects only the GameObjects and skips their components. Unity's
				// FindObjectsOfType(typeof(Object)) also returns components and other loaded
				// objects such as assets.
				if (type.IsAssignableFrom(typeof(GameObject))) { found.Add(go); continue; }
				foreach (Component c in go.m_Components)
				{
					if (IsAlive(c) && type.IsInstanceOfType(c)) { found.Add(c); }
				}
			}
			return found.ToArray();
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			Object[] all = FindObjectsOfType(typeof(T));
			T[] result = new T[all.Length];
			for (int i = 0; i < all.Length; i++) { result[i] = (T)all[i]; }
			return result;
		}

		public static Object FindObjectOfType(Type type)
		{
			Object[] all = FindObjectsOfType(type);
			return all.Length > 0 ? all[0] : null;
		}

		// ---- Instantiate ----

		public static Object Instantiate(Object original)
		{
			if ((object)original == null) { throw new ArgumentException("The Object you want to instantiate is null."); }
			GameObject go = original as GameObject;
			Component comp = original as Component;
			if ((object)comp != null) { go = comp.gameObject; }
			if ((object)go != null)
			{
				Dictionary<Object, Object> map = new Dictionary<Object, Object>();
				GameObject copy = EngineCore.CloneTree(go, map);
				copy.name = go.name + "(Clone)";
				EngineCore.SyncTree(copy);
				return (object)comp != null ? map[comp] : copy;
			}
			Object clone = original.CloneAsset();
			clone.m_Name = original.name + "(Clone)";
			return clone;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object clone = Instantiate(original);
			GameObject go = clone as GameObject;
			Component comp = clone as Component;
			if ((object)comp != null) { go = comp.gameObject; }
			if ((object)go != null)
			{
				go.transform.position = position;
				go.transform.rotation = rotation;
			}
			return clone;
		}

		// A copy of an asset; assets holding lists copy them too.
		internal virtual Object CloneAsset() { return ShallowCopy(); }

		internal Object ShallowCopy()
		{
			Object clone = (Object)MemberwiseClone();
			clone.m_InstanceID = s_NextInstanceID++;
			return clone;
		}
	}
}
