// Stands in for the Unity engine's player internals: the object registry, lifecycle calls by reflection, coroutines, Invoke and deferred Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class EngineCore
	{
		[ThreadStatic] internal static GameObject s_Constructing;

		private static List<GameObject> s_GameObjects = new List<GameObject>();
		private static List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		private static List<Coroutine> s_Coroutines = new List<Coroutine>();
		private static List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
		private static List<Object> s_PendingDestroy = new List<Object>();
		private static Dictionary<string, MethodInfo> s_MethodCache = new Dictionary<string, MethodInfo>();

		private class InvokeEntry
		{
			public MonoBehaviour target;
			public string method;
			public float time;
		}

		// ---- registry ----

		internal static void Register(GameObject go) { s_GameObjects.Add(go); }

		// A prefab asset is not part of any scene: not found, not updated, not destroyed by a level load.
		internal static void Unregister(GameObject go) { s_GameObjects.Remove(go); }

		internal static List<GameObject> AllGameObjects()
		{
			List<GameObject> list = new List<GameObject>();
			foreach (GameObject go in s_GameObjects)
			{
				if (!go.m_Destroyed) { list.Add(go); }
			}
			return list;
		}

		internal static List<GameObject> Roots()
		{
			List<GameObject> list = new List<GameObject>();
			foreach (GameObject go in s_GameObjects)
			{
				if (!go.m_Destroyed && (object)go.transform.parent == null) { list.Add(go); }
			}
			return list;
		}

		internal static Type FindType(string name)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = a.GetType(name, false);
				if (t != null) { return t; }
			}
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = a.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types; }
				foreach (Type t in types)
				{
					if (t != null && t.Name == name) { return t; }
				}
			}
			return null;
		}

		// ---- components and lifecycle ----

		internal static Component CreateComponent(GameObject go, Type type)
		{
			if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
			{
				throw new ArgumentException("AddComponent: '" + type.FullName + "' is not a component type");
			}
			GameObject saved = s_Constructing;
			s_Constructing = go;
			try
			{
				Component c = (Component)Activator.CreateInstance(type, true);
				c.m_GameObject = go;
				return c;
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException ?? e;
			}
			finally
			{
				s_Constructing = saved;
			}
		}

		internal static void RegisterComponent(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if ((object)mb == null) { return; }
			s_Behaviours.Add(mb);
			Sync(mb);
		}

		// Brings a behaviour to the state its flags ask for: Awake once its object is active in
		// hierarchy, OnEnable when it turns live (awake, enabled, active), OnDisable when it stops being
		// live; an inactive object's coroutines stop.
		private static void Sync(MonoBehaviour mb)
		{
			if (mb.m_Destroyed) { return; }
			bool active = mb.gameObject.activeInHierarchy;
			if (active && !mb.m_Awoken)
			{
				mb.m_Awoken = true;
				CallMessage(mb, "Awake");
				if (mb.m_Destroyed) { return; }
				active = mb.gameObject.activeInHierarchy;
			}
			bool live = active && mb.m_Enabled;
			if (live && !mb.m_Live)
			{
				mb.m_Live = true;
				CallMessage(mb, "OnEnable");
			}
			else if (!live && mb.m_Live)
			{
				mb.m_Live = false;
				CallMessage(mb, "OnDisable");
			}
			if (!active) { StopCoroutines(mb, null); }
		}

		internal static void EnabledChanged(Behaviour b)
		{
			MonoBehaviour mb = b as MonoBehaviour;
			if ((object)mb != null) { Sync(mb); }
		}

		private static void CollectTree(GameObject go, List<GameObject> list)
		{
			list.Add(go);
			foreach (Transform c in go.transform.m_Children) { CollectTree(c.gameObject, list); }
		}

		// Runs a change of active flags or parents, then syncs every behaviour of the tree it touched.
		internal static void ChangeHierarchy(GameObject go, Action change)
		{
			change();
			SyncTree(go);
		}

		// Awake/OnEnable (or OnDisable) for every behaviour of a tree.
		internal static void SyncTree(GameObject root)
		{
			List<GameObject> tree = new List<GameObject>();
			CollectTree(root, tree);
			foreach (GameObject g in tree)
			{
				foreach (Component c in g.m_Components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if ((object)mb != null) { Sync(mb); }
				}
			}
		}

		internal static MethodInfo FindMethod(Type type, string name)
		{
			string key = type.FullName + "::" + name;
			MethodInfo found;
			if (s_MethodCache.TryGetValue(key, out found)) { return found; }
			for (Type t = type; t != null && t != typeof(Object); t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (m != null) { found = m; break; }
			}
			s_MethodCache[key] = found;
			return found;
		}

		// A method by name taking no argument or one argument that fits the value.
		internal static MethodInfo FindMessageMethod(Type type, string name, object value)
		{
			for (Type t = type; t != null && t != typeof(Object); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != name) { continue; }
					ParameterInfo[] ps = m.GetParameters();
					if (ps.Length == 0) { return m; }
					if (ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value))) { return m; }
				}
			}
			return null;
		}

		internal static object Invoke(Object target, MethodInfo m, object[] args)
		{
			try
			{
				object result = m.Invoke(target, args);
				IEnumerator routine = result as IEnumerator;
				MonoBehaviour mb = target as MonoBehaviour;
				if (routine != null && (object)mb != null) { StartCoroutine(mb, routine, m.Name); }
				return result;
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			return null;
		}

		internal static void CallMessage(Object target, string name)
		{
			MethodInfo m = FindMethod(target.GetType(), name);
			if (m != null) { Invoke(target, m, null); }
		}

		private static bool Runs(MonoBehaviour mb)
		{
			return !mb.m_Destroyed && mb.m_Live;
		}

		// ---- the frame ----

		internal static void RunFrame()
		{
			MonoBehaviour[] snapshot = s_Behaviours.ToArray();
			foreach (MonoBehaviour mb in snapshot)
			{
				if (Runs(mb) && !mb.m_Started)
				{
					mb.m_Started = true;
					CallMessage(mb, "Start");
				}
			}
			while (Time.NextFixedStep())
			{
				foreach (MonoBehaviour mb in snapshot)
				{
					if (Runs(mb) && mb.m_Started) { CallMessage(mb, "FixedUpdate"); }
				}
			}
			Time.EndFixedSteps();
			foreach (MonoBehaviour mb in snapshot)
			{
				if (Runs(mb) && mb.m_Started) { CallMessage(mb, "Update"); }
			}
			Animation.AdvanceAll();
			RunCoroutines();
			RunInvokes();
			foreach (MonoBehaviour mb in snapshot)
			{
				if (Runs(mb) && mb.m_Started) { CallMessage(mb, "LateUpdate"); }
			}
			RunDestroys();
			s_Behaviours.RemoveAll(b => b.m_Destroyed);
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (routine == null)
			{
				Debug.LogError("StartCoroutine: routine is null");
				return null;
			}
			if (owner.m_Destroyed || !owner.gameObject.activeInHierarchy)
			{
				Debug.LogWarning("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine();
			co.m_Owner = owner;
			co.m_MethodName = methodName;
			co.m_Stack.Push(routine);
			s_Coroutines.Add(co);
			Advance(co);
			return co;
		}

		// Stops the owner's coroutines (those started by that name, or all).
		internal static void StopCoroutines(MonoBehaviour owner, string methodName)
		{
			foreach (Coroutine co in s_Coroutines.ToArray())
			{
				if (co.m_Done || (object)co.m_Owner != (object)owner) { continue; }
				if (methodName != null && co.m_MethodName != methodName) { continue; }
				Finish(co);
			}
		}

		private static void Finish(Coroutine co)
		{
			co.m_Done = true;
			co.m_Stack.Clear();
			co.m_Wait = null;
			s_Coroutines.Remove(co);
		}

		private static void Advance(Coroutine co)
		{
			co.m_LastFrame = Time.frameCount;
			while (!co.m_Done)
			{
				IEnumerator top = co.m_Stack.Peek();
				bool moved;
				try
				{
					moved = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					Finish(co);
					return;
				}
				if (co.m_Done) { return; }
				if (!moved)
				{
					co.m_Stack.Pop();
					if (co.m_Stack.Count == 0) { Finish(co); return; }
					continue;
				}
				object cur = top.Current;
				IEnumerator nested = cur as IEnumerator;
				if (nested != null) { co.m_Stack.Push(nested); continue; }
				Coroutine other = cur as Coroutine;
				if (other != null && other.m_Done) { continue; }
				WaitForSeconds wait = cur as WaitForSeconds;
				if (wait != null) { co.m_ResumeTime = Time.time + wait.m_Seconds; }
				co.m_Wait = cur;
				return;
			}
		}

		private static bool Ready(Coroutine co)
		{
			object w = co.m_Wait;
			if (w == null) { return true; }
			if (w is WaitForSeconds) { return Time.time >= co.m_ResumeTime; }
			Coroutine other = w as Coroutine;
			if (other != null) { return other.m_Done; }
			WWW www = w as WWW;
			if (www != null) { return www.isDone; }
			AsyncOperation op = w as AsyncOperation;
			if (op != null) { return op.isDone; }
			return true;
		}

		private static void RunCoroutines()
		{
			foreach (Coroutine co in s_Coroutines.ToArray())
			{
				if (co.m_Done) { continue; }
				MonoBehaviour owner = co.m_Owner;
				if (owner.m_Destroyed || !owner.gameObject.activeInHierarchy) { Finish(co); continue; }
				if (co.m_LastFrame == Time.frameCount || !Ready(co)) { continue; }
				Advance(co);
			}
		}

		// ---- Invoke ----

		internal static void AddInvoke(MonoBehaviour target, string method, float time)
		{
			InvokeEntry e = new InvokeEntry();
			e.target = target;
			e.method = method;
			e.time = Time.time + time;
			s_Invokes.Add(e);
		}

		private static void CancelInvoke(MonoBehaviour target)
		{
			s_Invokes.RemoveAll(e => (object)e.target == (object)target);
		}

		private static void RunInvokes()
		{
			foreach (InvokeEntry e in s_Invokes.ToArray())
			{
				if (!s_Invokes.Contains(e)) { continue; }
				if (e.target.m_Destroyed) { s_Invokes.Remove(e); continue; }
				if (Time.time < e.time) { continue; }
				s_Invokes.Remove(e);
				MethodInfo m = FindMethod(e.target.GetType(), e.method);
				if (m == null)
				{
					Debug.LogError("Trying to Invoke method: " + e.target.GetType().Name + "." + e.method + " couldn't be called.");
					continue;
				}
				Invoke(e.target, m, null);
			}
		}

		// ---- Destroy ----

		internal static void QueueDestroy(Object obj)
		{
			if (obj.m_Destroyed) { return; }
			s_PendingDestroy.Add(obj);
		}

		private static void RunDestroys()
		{
			List<Object> due = new List<Object>(s_PendingDestroy);
			s_PendingDestroy.Clear();
			foreach (Object o in due) { DestroyNow(o); }
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj.m_Destroyed) { return; }
			GameObject go = obj as GameObject;
			if ((object)go != null) { DestroyGameObject(go); return; }
			Component c = obj as Component;
			if ((object)c != null)
			{
				if (c is Transform)
				{
					Debug.LogError("Can't destroy Transform component of '" + c.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead.");
					return;
				}
				MonoBehaviour mb = c as MonoBehaviour;
				if ((object)mb != null)
				{
					if (mb.m_Live) { mb.m_Live = false; CallMessage(mb, "OnDisable"); }
					if (mb.m_Awoken) { CallMessage(mb, "OnDestroy"); }
					ForgetBehaviour(mb);
				}
				if ((object)c.gameObject != null) { c.gameObject.m_Components.Remove(c); }
				c.m_Destroyed = true;
				return;
			}
			obj.m_Destroyed = true;
		}

		private static void DestroyGameObject(GameObject go)
		{
			List<GameObject> tree = new List<GameObject>();
			CollectTree(go, tree);
			foreach (GameObject g in tree)
			{
				foreach (Component c in g.m_Components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (Object.IsAlive(mb) && mb.m_Live) { mb.m_Live = false; CallMessage(mb, "OnDisable"); }
				}
			}
			foreach (GameObject g in tree)
			{
				foreach (Component c in g.m_Components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (Object.IsAlive(mb) && mb.m_Awoken) { CallMessage(mb, "OnDestroy"); }
				}
			}
			Transform parent = go.transform.m_Parent;
			if ((object)parent != null) { parent.m_Children.Remove(go.transform); }
			foreach (GameObject g in tree)
			{
				foreach (Component c in g.m_Components)
				{
					c.m_Destroyed = true;
					MonoBehaviour mb = c as MonoBehaviour;
					if ((object)mb != null) { ForgetBehaviour(mb); }
				}
				g.m_Destroyed = true;
				s_GameObjects.Remove(g);
			}
		}

		private static void ForgetBehaviour(MonoBehaviour mb)
		{
			StopCoroutines(mb, null);
			CancelInvoke(mb);
		}

		// ---- Instantiate ----

		internal static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
		{
			List<Component> clones = new List<Component>();
			GameObject copy = CloneObject(src, null, map, clones);
			foreach (Component c in clones) { RemapFields(c, map); }
			return copy;
		}

		private static GameObject CloneObject(GameObject src, Transform parent, Dictionary<Object, Object> map, List<Component> clones)
		{
			GameObject go = new GameObject(src.name);
			go.m_ActiveSelf = src.m_ActiveSelf;
			go.layer = src.layer;
			go.tag = src.tag;
			map[src] = go;
			go.transform.CopyLocalFrom(src.transform);
			map[src.transform] = go.transform;
			if ((object)parent != null)
			{
				go.transform.m_Parent = parent;
				parent.m_Children.Add(go.transform);
			}
			foreach (Component c in src.m_Components)
			{
				if (c is Transform || c.m_Destroyed) { continue; }
				// The copy takes every field of the source component, private and non-serialized
				// ones included, and RemapFields rewrites only Object references, arrays and List
				// fields, so other class instances stay shared with the source; the engine's
				// Instantiate copies only serialized fields and gives nested serializable classes
				// their own copies.
				Component cc = (Component)c.ShallowCopy();
				cc.m_GameObject = go;
				MonoBehaviour mb = cc as MonoBehaviour;
				if ((object)mb != null) { mb.m_Awoken = false; mb.m_Started = false; mb.m_Live = false; }
				go.m_Components.Add(cc);
				map[c] = cc;
				clones.Add(cc);
				if ((object)mb != null) { s_Behaviours.Add(mb); }
			}
			foreach (Transform child in src.transform.m_Children.ToArray())
			{
				CloneObject(child.gameObject, go.transform, map, clones);
			}
			return go;
		}

		// References into the copied tree point at the copies; arrays and lists are copied.
		private static void RemapFields(Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != null && t != typeof(Object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(c);
					if (v == null) { continue; }
					Object o = v as Object;
					Object mapped;
					if ((object)o != null)
					{
						if (map.TryGetValue(o, out mapped)) { f.SetValue(c, mapped); }
						continue;
					}
					Array arr = v as Array;
					if (arr != null && arr.Rank == 1)
					{
						Array copy = (Array)arr.Clone();
						for (int i = 0; i < copy.Length; i++)
						{
							Object e = copy.GetValue(i) as Object;
							if ((object)e != null && map.TryGetValue(e, out mapped)) { copy.SetValue(mapped, i); }
						}
						f.SetValue(c, copy);
						continue;
					}
					if (v is IList && f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>))
					{
						IList list = (IList)Activator.CreateInstance(f.FieldType);
						foreach (object e in (IList)v)
						{
							Object eo = e as Object;
							list.Add((object)eo != null && map.TryGetValue(eo, out mapped) ? mapped : e);
						}
						f.SetValue(c, list);
					}
				}
			}
		}

		// ---- reset ----

		// Sent to every behaviour of the active objects when the player quits.
		internal static void SendQuit()
		{
			foreach (MonoBehaviour mb in s_Behaviours.ToArray())
			{
				if (!mb.m_Destroyed && mb.gameObject.activeInHierarchy) { CallMessage(mb, "OnApplicationQuit"); }
			}
		}

		internal static void DestroyAll(bool keepDontDestroy)
		{
			foreach (GameObject root in Roots())
			{
				if (keepDontDestroy && root.m_DontDestroyOnLoad) { continue; }
				DestroyNow(root);
			}
		}

		internal static void Clear()
		{
			DestroyAll(false);
			s_GameObjects.Clear();
			s_Behaviours.Clear();
			s_Coroutines.Clear();
			s_Invokes.Clear();
			s_PendingDestroy.Clear();
		}
	}
}
