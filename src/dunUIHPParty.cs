/*
 * Ties one party's events to its per-member HP displays. Create stores the holder, subscribes to
 * the party's remove, visibility and HP events, builds a dunUIHPChara for each member and then
 * matches the party's current visibility. Each HP change goes to the display at its member index.
 * Removing the party, or destroying this object, drops the subscriptions, and removing the party
 * also destroys the display.
 */
using UnityEngine;

using System.Collections.Generic;

/// <summary>
/// Holds one party's HP display: one dunUIHPChara per member, fed by the party's HP change event.
/// </summary>
public class dunUIHPParty : MonoBehaviour
{
	//----------------------------------------------
	// Accessor.
	//----------------------------------------------
	/// <summary> 親。 </summary>
	public dunUIHPHolder Parent{ get; private set; }
	/// <summary> 表示対象。 </summary>
	public dunOpeParty OpeParty{ get; private set; }
	/// <summary> プレイヤーフラグ。 </summary>
	public bool IsPlayer { get; private set; }

	//----------------------------------------------
	// member.
	//----------------------------------------------
	/// <summary> キャラクター。 </summary>
	private List<dunUIHPChara> m_listHPChara;

	//----------------------------------------------
	// Public.
	//----------------------------------------------
	/// <summary>
	/// パーティのHP表示生成
	/// </summary>
	public void Create(dunUIHPHolder parent, dunOpeParty opeParty)
	{
		Parent = parent;
		// SetOpeParty has to run first: CreateHPChara reads OpeParty.Members, and OnHPChange drops
		// any HP event that arrives before the list exists.
		SetOpeParty(opeParty);
		CreateHPChara();
		SetVisible(opeParty.Visible);
	}

	//----------------------------------------------
	// MonoBehaviour region.
	//----------------------------------------------
	private void OnDestroy()
	{
		// Unsubscribing keeps the party's events from reaching a destroyed display; after
		// OnRemoveBase this returns at once because OpeParty is already null.
		ClearOpeParty();
	}

	void Update()
	{
		// 対象がなくなったら自分も消す
		if (null == OpeParty) {
			// Unity's null check is also true once the party's object has been destroyed, so the
			// display goes with it.
			Destroy(gameObject);
		}
	}

	//----------------------------------------------
	// private.
	//----------------------------------------------
	void SetOpeParty(dunOpeParty opeParty)
	{
		OpeParty = opeParty;
		IsPlayer = (OpeParty is dunOpePartyPlayer);

		// イベント登録.
		OpeParty.EventOnRemoveBase += OnRemoveBase;
		OpeParty.EventOnVisibleChange += OnVisibleChange;
		OpeParty.EventOnHPChange += OnHPChange;
	}

	void ClearOpeParty()
	{
		if (null == OpeParty) {
			return;
		}

		// イベント登録解除.
		OpeParty.EventOnRemoveBase -= OnRemoveBase;
		OpeParty.EventOnVisibleChange -= OnVisibleChange;
		OpeParty.EventOnHPChange -= OnHPChange;

		OpeParty = null;
	}

	/// <summary>
	/// HPキャラクター生成 (リストの番号 = メンバー番号)
	/// </summary>
	void CreateHPChara()
	{
		m_listHPChara = new List<dunUIHPChara>(OpeParty.Members.Count);
		for (int index = 0; index < OpeParty.Members.Count; index++) {
			GameObject objHPChara = new GameObject("hp_chara_"+index);
			objHPChara.transform.parent = gameObject.transform;
			objHPChara.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			dunUIHPChara uiHP = objHPChara.AddComponent<dunUIHPChara>();
			uiHP.Create(this, index);
			m_listHPChara.Add(uiHP);
		}
	}

	void OnRemoveBase()
	{
		ClearOpeParty();
		Destroy(gameObject);
	}

	void OnVisibleChange(bool visible)
	{
		SetVisible(visible);
	}

	void SetVisible(bool visible)
	{
		if (gameObject.activeSelf != visible) {
			gameObject.SetActive(visible);
		}
	}

	void OnHPChange(int memberIndex, int amount, bool disp, int attr, bool critical)
	{
		// A member index outside the list is ignored; in a three-member party, index 3 or -1 does
		// nothing.
		if (null == m_listHPChara || 0 > memberIndex || m_listHPChara.Count <= memberIndex) {
			return;
		}
		m_listHPChara[memberIndex].ChangeHP(amount, disp, attr, critical);
	}
}
