/*
 * Runs a tutorial tap sequence one step at a time. SetAction highlights a first target, either a
 * party member's face slot or the dialog's right button, through cmnUIAction's enable-area
 * coroutine. It then turns dungeon touch input off and stores the next step in _cb. Each static
 * ExecAction call runs the stored step, which highlights the next target and replaces _cb, until
 * SetActionEnd clears it and turns touch back on. ExecStop jumps straight to that end step, and
 * ExecEnd removes the input restriction entirely. All static calls go through _instance, which is
 * set in Awake and cleared in OnDestroy; between those points they do nothing.
 */
using UnityEngine;

/// <summary>
/// ダンジョン アクション
/// </summary>
public class dunUIAction : MonoBehaviour
{
	/// <summary>
	/// Each step of a sequence is a parameterless instance method stored in _cb.
	/// </summary>
	private delegate void Callback();

	// ・魔 ⇒ 魔術師を中心に指定、「魔」をタップ指定、魔術師の「SLEEPⅠ」をタップ指定
	// ・僧 ⇒ 僧侶可を中心に指定、「僧」をタップ指定、負傷キャラ（HP が最大値未満）のアイコンをタップ指定
	// ・盗 ⇒ 盗賊を中心に指定、「盗」をタップ指定
	// ・ア ⇒ 戦士を中心に指定、「ア」をタップ指定、アイテムをタップ指定、使用をタップ指定、負傷キャラのアイコンをタップ指定
	// ・宝 ⇒ ダイアログの右ボタンをタップ指定
	public enum eType
	{
		/// <summary>
		/// NULL and MAX have no case in SetAction, so passing them records the type but starts no
		/// sequence.
		/// </summary>
		NULL = 0,
		MAGE,
		PRIEST,
		ARROW,
		ITEM,
		TREASURE,
		
		MAX,
	};

	/// <summary>
	/// Read by SetActionEnd to decide whether the top bar is also disabled.
	/// </summary>
	private eType _type;
	/// <summary>
	/// Pending step for the next ExecAction; null means no sequence is running.
	/// </summary>
	private Callback _cb;

	private static dunUIAction _instance = null;

	/// <summary>
	/// コールバック登録 < 実行 >
	/// </summary>
	static public void ExecAction()
	{
		if(null == GetInstance()){ return; }
		// The step overwrites _cb itself, so each ExecAction advances one step; for MAGE the order
		// is SetActionMage, SetMenuActionMage, SetListActionMage, then SetActionEnd.
		if(GetInstance()._cb!=null){ GetInstance()._cb(); }
	}
	
	/// <summary>
	/// コールバック登録 < 停止 >
	/// </summary>
	static public void ExecStop()
	{
		if(null != GetInstance()){ GetInstance().SetActionEnd(); }
	}

	/// <summary>
	/// コールバック登録 < チュートリアル正常終了時処理 >
	/// </summary>
	static public void ExecEnd()
	{
		if(null == GetInstance()){ return; }
			
		// Unlike SetActionEnd, which only zeroes the restriction rectangle, this switches the
		// restriction off.
		UICamera.enableInputRestrict = false;
		// チュートリアル指示非表示
		if(null!=cmnUITutorialFinger.GetInstance())
		{
			cmnUITutorialFinger.GetInstance().Visible(false);
		}
		GetInstance()._cb = null;
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable = true;
	}
	
	/// <summary>
	/// チュートリアル中アクション選択制限
	/// </summary>
	static public void ExecMask(bool flag)
	{
		if(null == GetInstance()){ return; }
		
		// Passing true turns the restriction on with an all-zero rectangle; passing false only
		// turns it off and leaves the rectangle as it was.
		UICamera.enableInputRestrict = flag;
		if(flag){
			UICamera.mInputRestrict = Vector4.zero;
		}
	}

	/// <summary>
	/// dunUIActionインスタンス取得
	/// </summary>
	/// <returns>dunUIActionのインスタンス</returns>
	static public dunUIAction GetInstance()
	{
		return _instance;
	}

	private void Awake()
	{
		// Registers this component as the shared instance used by every static method.
		_instance = gameObject.GetComponent<dunUIAction>();
		// SetEnableArea reaches this component through cmnUIAction.GetInstance, so it has to exist
		// before any SetAction call.
		gameObject.AddComponent<cmnUIAction>();
		
		// Input is restricted from Awake onward, before Start repeats the same setting through
		// ExecMask.
		UICamera.enableInputRestrict = true;
		UICamera.mInputRestrict = Vector4.zero;
	}

	private void Start()
	{
		ExecMask(true);
	}

	private void OnDestroy()
	{
		_instance = null;
	}

	/// <summary>
	/// アクション設定
	/// </summary>
	/// <param name="type">アクションタイプ
	/// <list type="table">
	/// <item><description>eType.MAGE</description><description>魔術師のSLEEPⅠ</description></item>
	/// <item><description>eType.PRIEST</description><description>僧侶の負傷プレイヤー回復</description></item>
	/// <item><description>eType.ARROW</description><description>盗賊のアクション</description></item>
	/// <item><description>eType.ITEM</description><description>戦士のアイテム使用</description></item>
	/// <item><description>eType.TREASURE</description><description>ダイアログの右ボタン</description></item>
	/// </list></param>
	public void SetAction(eType type)
	{
		_type = type;
		switch(type) {
		case eType.MAGE:
			SetActionMage();
			break;
		case eType.PRIEST:
			SetActionPri();
			break;
		case eType.ARROW:
			SetActionArrow();
			break;
		case eType.ITEM:
			SetActionItem();
			break;
		case eType.TREASURE:
			SetActionTreasure();
			break;
		}
	}
	
	/// <summary>
	/// Logs and returns false for a null target; otherwise it starts cmnUIAction's StartEnableArea
	/// on this instance and returns true immediately without waiting for the coroutine.
	/// </summary>
	private static bool SetEnableArea(GameObject go, bool is_finger = true)
	{
		if( go==null )
		{
			Debug.Log("SetEnableArea error");
			return false;
		}
		
		GetInstance().StartCoroutine(
			cmnUIAction.GetInstance().StartEnableArea(go, is_finger));
		
		return true;
	}
	
	private void SetActionMage()
	{
		gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		gdUserDataCharacter    chr      = bsSingleton<gdUserData>.Instance.Character;
		foreach( dunOpePartyMember mem in bsSingleton<dunManager>.Instance.Holder.m_player.Members )
		{
			// Takes the first member, in Members order, whose character has the MAGE_000 spell.
			// The character is looked up by DefPos and the face slot by NowPos; if that slot is
			// null, the loop moves on to the next member.
			if( cmnUIUtility.IsSpellExist(
				chr.Character[party.CharaId[mem.DefPos]], Table.eSpellTable.MAGE_000 ) &&
				SetEnableArea(cmnInitFaces.GetInstance().GetSlot(mem.NowPos)))
			{
				Debug.Log (bsSingleton<dunManager>.Instance.InputTouch.IsEnable);
				// Dungeon touch input stays off while the first target is highlighted; the
				// following menu step turns it back on.
				bsSingleton<dunManager>.Instance.InputTouch.IsEnable = false;
				_cb = SetMenuActionMage;
				return;
			}
		}
		
		// When no member qualifies, _cb is left unchanged.
		Debug.Log("SetActionMage error");
	}
	
	private void SetActionPri()
	{
		gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		gdUserDataCharacter    chr      = bsSingleton<gdUserData>.Instance.Character;
		foreach( dunOpePartyMember mem in bsSingleton<dunManager>.Instance.Holder.m_player.Members )
		{
			// Same selection as the mage step, keyed on the PRIEST_000 spell.
			if( cmnUIUtility.IsSpellExist(
				chr.Character[party.CharaId[mem.DefPos]], Table.eSpellTable.PRIEST_000 ) &&
				SetEnableArea(cmnInitFaces.GetInstance().GetSlot(mem.NowPos)))
			{
				Debug.Log (bsSingleton<dunManager>.Instance.InputTouch.IsEnable);
				bsSingleton<dunManager>.Instance.InputTouch.IsEnable = false;
				_cb = SetMenuActionPri;
				return;
			}
		}
		
		Debug.Log("SetActionPri error");
	}
	
	private dunOpePartyMember GetSameJobMember(int job)
	{
		gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		gdUserDataCharacter    chr      = bsSingleton<gdUserData>.Instance.Character;
		foreach( dunOpePartyMember mem in bsSingleton<dunManager>.Instance.Holder.m_player.Members )
		{
			// Returns the first member whose character's figure.job equals job, or null after
			// logging.
			if( job == chr.Character[party.CharaId[mem.DefPos]].figure.job ){
				return mem;
			}
		}
		Debug.Log("no member job:"+job);
		return null;
	}
	
	private dunOpePartyMember GetInjuryMember()
	{
		gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		gdUserDataCharacter    chr      = bsSingleton<gdUserData>.Instance.Character;
		foreach( dunOpePartyMember mem in bsSingleton<dunManager>.Instance.Holder.m_player.Members )
		{
			// 負傷中か判定
			if(mem.NowHP < mem.MaxHP)
			{
				return mem;
			}
		}
		Debug.Log("no injury member");
		// When nobody is injured, the first member is returned instead, so callers get null only
		// if Members is empty.
		return bsSingleton<dunManager>.Instance.Holder.m_player.Members[0];
	}

	private void SetActionArrow()
	{
		dunOpePartyMember thief = GetSameJobMember(Table.eJobTable.THIEF);
		
		// The ARROW sequence starts at the first thief's face slot.
		if( thief!=null && SetEnableArea(cmnInitFaces.GetInstance().GetSlot(thief.NowPos)))
		{
			Debug.Log (bsSingleton<dunManager>.Instance.InputTouch.IsEnable);
			bsSingleton<dunManager>.Instance.InputTouch.IsEnable = false;
			_cb = SetMenuActionArrow;
			return;
		}
		
		Debug.Log("SetActionArrow error");
	}
	
	private void SetActionItem()
	{
		dunOpePartyMember fighter = GetSameJobMember(Table.eJobTable.FIGHTER);
		
		// The ITEM sequence starts at the first fighter's face slot.
		if( fighter!=null && SetEnableArea(cmnInitFaces.GetInstance().GetSlot(fighter.NowPos)))
		{
			Debug.Log (bsSingleton<dunManager>.Instance.InputTouch.IsEnable);
			bsSingleton<dunManager>.Instance.InputTouch.IsEnable = false;
			_cb = SetMenuActionItem;
			return;
		}
		
		Debug.Log("SetActionItem error");
	}
	
	private void SetActionTreasure()
	{
		// TREASURE is a single step: the dialog's right button is highlighted and the next
		// ExecAction ends the sequence.
		GameObject go = cmnUIDialog.GetInstance().GetButton(cmnUIDialog.eBUTTON.RIGHT);
		
		if(SetEnableArea(go))
		{
			Debug.Log (bsSingleton<dunManager>.Instance.InputTouch.IsEnable);
			bsSingleton<dunManager>.Instance.InputTouch.IsEnable = false;
			_cb = SetActionEnd;
			return;
		}
		
		Debug.Log("SetActionTreasure error");
	}

	private void SetMenuActionMage()
	{
		// Each menu step turns touch input back on first, then highlights the menu button for its
		// own eType.
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable = true;
		
		if(SetEnableArea(dunUIMenu.GetInstance().GetButton(eType.MAGE)))
		{
			_cb = SetListActionMage;
			return;
		}
		
		Debug.Log("SetMenuActionMage error");
	}
	
	private void SetMenuActionPri()
	{
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable = true;
		
		if(SetEnableArea(dunUIMenu.GetInstance().GetButton(eType.PRIEST)))
		{
			_cb = SetListActionPri;
			return;
		}
		
		Debug.Log("SetMenuActionPri error");
	}

	private void SetMenuActionArrow()
	{
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable = true;
		
		if(SetEnableArea(dunUIMenu.GetInstance().GetButton(eType.ARROW)))
		{
			// ARROW ends right after its menu button.
			_cb = SetActionEnd;
			return;
		}
		
		Debug.Log("SetMenuActionArrow error");
	}
	
	private void SetMenuActionItem()
	{
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable = true;
		
		if(SetEnableArea(dunUIMenu.GetInstance().GetButton(eType.ITEM)))
		{
			_cb = SetListActionItem;
			return;
		}
		
		Debug.Log("SetMenuActionItem error");
	}

	private void SetListActionMage()
	{
		GameObject go = cmnUIListMage.GetInstance().GetButton();
		// Removes every onClick handler from the entry's btn_infor child before the entry is
		// highlighted.
		bsExtensionGameObject.FindInChildren(go, "btn_infor").GetComponent<UIEventTrigger>().onClick.Clear();
		
		if(SetEnableArea(go))
		{
			_cb = SetActionEnd;
			return;
		}
		
		Debug.Log("SetListActionMage error");
	}

	private void SetListActionPri()
	{
		// The priest step takes its entry from the cmnUIListMage list, the same source as the mage
		// step.
		GameObject go = cmnUIListMage.GetInstance().GetButton();
		bsExtensionGameObject.FindInChildren(go, "btn_infor").GetComponent<UIEventTrigger>().onClick.Clear();
		
		if(SetEnableArea(go))
		{
			// After the spell entry, the priest sequence moves to an injured member.
			_cb = SetRecoverAction;
			return;
		}
		
		Debug.Log("SetListActionPri error");
	}

	private void SetListActionItem()
	{
		GameObject go = dunUIListItem.GetInstance().GetButton();
		
		if(SetEnableArea(go)){
			// After the item entry, the ITEM sequence highlights the dialog's BUTTON00 and then an
			// injured member.
			_cb = SetUseMenuAction;
			return;
		}
		
		Debug.Log("SetListActionItem error");
	}

	private void SetRecoverAction()
	{
		dunOpePartyMember injury = GetInjuryMember();
		
		// Highlights the member's selection slot from GetSlotChrSelect rather than the face slot
		// that GetSlot returns.
		if( null != injury && SetEnableArea(cmnInitFaces.GetInstance().GetSlotChrSelect(injury.NowPos)))
		{
			_cb = SetActionEnd;
			return;
		}
		
		Debug.Log("SetRecoverAction error");
	}

	private void SetUseMenuAction()
	{
		GameObject go = cmnUIDialog.GetInstance().GetButton(cmnUIDialog.eBUTTON.BUTTON00);
		
		if(SetEnableArea(go))
		{
			_cb = SetRecoverAction;
			return;
		}
		
		Debug.Log("SetUseMenuAction error");
	}

	private void SetActionEnd()
	{
		// Only MAGE, ARROW and ITEM disable the top bar; PRIEST and TREASURE leave it alone.
		switch( _type ) {
		case eType.MAGE:
		case eType.ARROW:
		case eType.ITEM:
			dunUITopBar.GetInstance().Disable();
			break;
		}
		
		// Only the rectangle is zeroed; enableInputRestrict keeps its current value.
		UICamera.mInputRestrict = Vector4.zero;
		// チュートリアル指示非表示
		if(null!=cmnUITutorialFinger.GetInstance())
		{
			cmnUITutorialFinger.GetInstance().Visible(false);
		}
		_cb = null;

		bsSingleton<dunManager>.Instance.InputTouch.IsEnable = true;
	}
}
