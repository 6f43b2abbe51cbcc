// Stands in for the NGUI 3.x plug-in's event part: EventDelegate (lists of callbacks that widgets fire) and UIEventTrigger (a component that forwards a widget's input events to such lists).
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One callback in a widget's event list. NGUI keeps these in List&lt;EventDelegate&gt; and runs them with Execute.
/// </summary>
public class EventDelegate
{
	public delegate void Callback();

	/// <summary>A one-shot delegate is taken off its list after it has run once.</summary>
	internal bool oneShot = false;

	Callback mCallback;

	internal EventDelegate(Callback call) { mCallback = call; }

	internal bool isValid { get { return mCallback != null; } }

	/// <summary>Runs the callback. Returns false when there is nothing to run.</summary>
	internal bool Execute()
	{
		if (mCallback == null) return false;
		mCallback();
		return true;
	}

	public override bool Equals(object obj)
	{
		if (obj == null) return !isValid;
		if (obj is Callback)
		{
			Callback callback = obj as Callback;
			return mCallback != null && mCallback.Equals(callback);
		}
		if (obj is EventDelegate)
		{
			EventDelegate del = obj as EventDelegate;
			if (mCallback == null || del.mCallback == null) return ReferenceEquals(this, del);
			return mCallback.Equals(del.mCallback);
		}
		return false;
	}

	public override int GetHashCode() { return mCallback != null ? mCallback.GetHashCode() : 0; }

	/// <summary>Runs every delegate of the list in order; one-shot delegates are removed after they run.</summary>
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		for (int i = 0; i < list.Count; )
		{
			EventDelegate del = list[i];
			if (del != null)
			{
				del.Execute();
				// The callback may have cleared or changed the list.
				if (i >= list.Count) break;
				if (list[i] != del) continue;
				if (del.oneShot)
				{
					list.RemoveAt(i);
					continue;
				}
			}
			++i;
		}
	}

	/// <summary>True when the list holds at least one delegate that can run.</summary>
	public static bool IsValid(List<EventDelegate> list)
	{
		if (list == null) return false;
		for (int i = 0, imax = list.Count; i < imax; ++i)
		{
			EventDelegate del = list[i];
			if (del != null && del.isValid) return true;
		}
		return false;
	}

	/// <summary>Replaces the list's contents with this one callback.</summary>
	public static EventDelegate Set(List<EventDelegate> list, Callback callback)
	{
		if (list == null) return null;
		EventDelegate del = new EventDelegate(callback);
		list.Clear();
		list.Add(del);
		return del;
	}

	public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }

	/// <summary>Adds the callback unless the list already holds it.</summary>
	public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
	{
		if (list == null) return null;
		for (int i = 0, imax = list.Count; i < imax; ++i)
		{
			EventDelegate del = list[i];
			if (del != null && del.Equals(callback)) return del;
		}
		EventDelegate ed = new EventDelegate(callback);
		ed.oneShot = oneShot;
		list.Add(ed);
		return ed;
	}

	/// <summary>Puts a delegate back on a list (a tween's onFinished after it ran) unless the list already holds its callback.</summary>
	internal static void Add(List<EventDelegate> list, EventDelegate ev)
	{
		for (int i = 0, imax = list.Count; i < imax; ++i)
		{
			EventDelegate del = list[i];
			if (del != null && del.Equals(ev)) return;
		}
		list.Add(ev);
	}

	/// <summary>Removes the delegate that runs this callback. Returns true if one was removed.</summary>
	public static bool Remove(List<EventDelegate> list, Callback callback)
	{
		if (list == null) return false;
		for (int i = 0, imax = list.Count; i < imax; ++i)
		{
			EventDelegate del = list[i];
			if (del != null && del.Equals(callback))
			{
				list.RemoveAt(i);
				return true;
			}
		}
		return false;
	}
}

/// <summary>
/// Forwards the input events that the UI camera sends to this object into the delegate lists.
/// The events arrive as OnPress/OnClick/OnSelect calls; the host or a test "presses" a button by calling them.
/// </summary>
public class UIEventTrigger : MonoBehaviour
{
	/// <summary>The trigger whose lists are running, or null.</summary>
	internal static UIEventTrigger current;

	public List<EventDelegate> onPress = new List<EventDelegate>();
	public List<EventDelegate> onRelease = new List<EventDelegate>();
	public List<EventDelegate> onSelect = new List<EventDelegate>();
	public List<EventDelegate> onClick = new List<EventDelegate>();

	/// <summary>The camera's input reaches only active objects whose collider (if they have one) is enabled.</summary>
	bool takesInput
	{
		get
		{
			if (!gameObject.activeInHierarchy) return false;
			Collider col = GetComponent<Collider>();
			return col == null || col.enabled;
		}
	}

	public void OnPress(bool pressed)
	{
		Fire(pressed ? onPress : onRelease);
	}

	public void OnSelect(bool selected)
	{
		if (selected) Fire(onSelect);
	}

	public void OnClick()
	{
		Fire(onClick);
	}

	void Fire(List<EventDelegate> list)
	{
		// A list that fires another trigger's event does not run it twice.
		if (current != null || !takesInput) return;
		current = this;
		try { EventDelegate.Execute(list); }
		finally { current = null; }
	}
}
