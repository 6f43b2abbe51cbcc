/*
 * Keeps the dungeon's live parties and objects. New entries wait in m_reserve until every reserved
 * entry reports IsInitialized; Update then files them in one batch. Adding calls OnInitBase, puts
 * the entry in m_all and its typed list, and registers its Render with the camera's render list;
 * removal undoes these steps. m_player points at the last player party added.
 */
using UnityEngine;
using System.Collections.Generic;

public class dunHolder {
	public dunOpePartyPlayer m_player;
	public List<dunOpeBase> m_all = new List<dunOpeBase>();
	public List<dunOpeBase> m_reserve = new List<dunOpeBase>();
	public List<dunOpeParty> m_party = new List<dunOpeParty>();
	public List<dunOpeObject> m_object = new List<dunOpeObject>();

	public dunHolder() {
	}
	~dunHolder() {
	}

	public void Update() {
		foreach (dunOpeBase obj in m_reserve) {
			// One uninitialized entry holds back the whole batch, because return leaves Update
			// until a later call.
			if (!obj.IsInitialized)
				return;
		}
		foreach (dunOpeBase obj in m_reserve) {
			if (obj is dunOpeParty)
				Add(obj as dunOpeParty);
			if (obj is dunOpeObject)
				Add(obj as dunOpeObject);
		}
		// The reserve is cleared in all cases, so an entry that is neither a party nor an object
		// is dropped.
		m_reserve.Clear();
	}

	public void AddReserve(dunOpeBase ope) {
		m_reserve.Add(ope);
	}

	public void Add(dunOpeParty obj)
	{
		AddAllList(obj);
		m_party.Add( obj );
		bsSingleton<dunManager>.Instance.CamCtrl.RenderCtrl.Renderables.Add(obj.Render);
		if (obj is dunOpePartyPlayer)
			m_player = obj as dunOpePartyPlayer;
	}

	public void Remove(dunOpeParty obj)
	{
		bsSingleton<dunManager>.Instance.CamCtrl.RenderCtrl.Renderables.Remove(obj.Render);
		RemoveAllList(obj);
		m_party.Remove( obj );
		if (obj is dunOpePartyPlayer)
			m_player = null;
	}

	public void Add(dunOpeObject obj) {
		AddAllList(obj);
		m_object.Add(obj);
		bsSingleton<dunManager>.Instance.CamCtrl.RenderCtrl.Renderables.Add(obj.Render);
	}

	public void Remove(dunOpeObject obj) {
		bsSingleton<dunManager>.Instance.CamCtrl.RenderCtrl.Renderables.Remove(obj.Render);
		RemoveAllList(obj);
		m_object.Remove(obj);
	}
	/// <summary>
	/// Appends to the caller's list without clearing it; a null condition adds every party.
	/// </summary>
	public void GetParty(ref List<dunOpeBase> list, Condition<dunOpeBase> func) {
		foreach (dunOpeBase obj in m_party) {
			if (func == null)
				list.Add(obj);
			else if (func(obj))
				list.Add(obj);
		}
	}
	public void GetObject(ref List<dunOpeBase> list, Condition<dunOpeBase> func) {
		foreach (dunOpeBase obj in m_object) {
			if (func == null)
				list.Add(obj);
			else if (func(obj))
				list.Add(obj);
		}
	}
	public void GetSerial(ref List<int> list, Condition<dunOpeBase> func) {
		foreach (dunOpeBase obj in m_all) {
			if (func == null)
				list.Add(obj.Serial);
			else if (func(obj))
				list.Add(obj.Serial);
		}
	}
	/// <summary>
	/// Linear search over m_all that returns the first match, or null if none matches.
	/// </summary>
	public dunOpeBase FindFromSerial(int serial) {
		foreach (dunOpeBase obj in m_all)
			if (obj.Serial == serial)
				return obj;
		return null;
	}

	/// <summary>
	/// True while entries wait in the reserve.
	/// </summary>
	public bool IsReady { get { return (m_reserve.Count > 0); } }
	private void	AddAllList(dunOpeBase opeBase)
	{
		opeBase.OnInitBase();
		m_all.Add(opeBase);
	}
	private void	RemoveAllList(dunOpeBase opeBase)
	{
		opeBase.OnRemoveBase();
		m_all.Remove(opeBase);
	}
}
