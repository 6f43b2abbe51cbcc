/*
 * Runs a character-selection panel in the UI with twelve character slots, a row of page buttons, a
 * mode-dependent tab label and interchangeable button sets. Awake caches child objects, builds one
 * slot record per grid cell, applies NORMAL mode, wires click handlers and then hides the panel
 * until Visible is called. Callers fill cells with UpdateSlot or EmptySlot, choose a button layout
 * with one of the SetCallBack methods, and register static page, slot and shift callbacks. Every
 * click plays a tap sound before it is forwarded to those callbacks. Update keeps the status icons
 * current on every frame and forces them to cycle about every hundred frames.
 */
using UnityEngine;
using System.Collections.Generic;
using Table;

public class cmnUIFigureSelect : MonoBehaviour
{
	//---------------------------------------------------------------------------
	#region Callback type
	public delegate void Callback();
	/// <summary>
	/// Page clicks pass the page index 0 to 4 widened to long, while slot clicks pass the character
	/// id stored in the clicked slot, not the slot index.
	/// </summary>
	public delegate void CallbackNum(long num);
	/// <summary>
	/// SetCallBack passes MIN for btn_page_l00, MAX for btn_page_r00, and LEFT or RIGHT for both
	/// the inner page arrows and the cursor arrows.
	/// </summary>
	public delegate void CallbackMove(eMove shift);

	/// <summary>
	/// These callbacks are static, so every instance shares them and a later Set call replaces the
	/// earlier one. OnDestroy clears only _instance and leaves these values as they are.
	/// </summary>
	private static CallbackNum _callback_page = null;
	private static CallbackNum _callback_slot = null;
	private static CallbackMove _callback_shift = null;
	private static Callback _callback_update = null;

	#endregion

	//---------------------------------------------------------------------------
	#region enum
	public enum eMode
	{
		/// <summary>
		/// ModeUpdate chooses the tab text from this value. Only TREATMENT shows the cost label in
		/// place of the status marker, and MAX has no case of its own, so it takes the default
		/// branch.
		/// </summary>
		NORMAL = 0,
		TREATMENT = 1,
		CHECK = 2,
		VIEW = 3,
		TRAINING = 4,
		PARTY = 5,
		MAX = 6,
	}

	/// <summary>
	/// The panel only forwards this value to _callback_shift. Turning it into a page number is left
	/// to the registered callback.
	/// </summary>
	public enum eMove
	{
		MIN = 0,
		LEFT = 1,
		RIGHT = 2,
		MAX = 3,
	}

	#endregion

	//---------------------------------------------------------------------------
	#region accessor
	public static cmnUIFigurePopNormal Get_cmnUIFigurePopNormal(GameObject go)
	{
		// A missing object, a missing component and a disabled component all give the same null
		// result, so callers cannot tell them apart.
		if (null == go) { return null; }
		cmnUIFigurePopNormal pop = go.GetComponent<cmnUIFigurePopNormal>();
		if (null == pop) { return null; }
		if (false == pop.enabled) { return null; }
		return pop;
	}
	public static cmnUIFigurePopTreatment Get_cmnUIFigurePopTreatment(GameObject go)
	{
		if (null == go) { return null; }
		cmnUIFigurePopTreatment pop = go.GetComponent<cmnUIFigurePopTreatment>();
		if (null == pop) { return null; }
		if (false == pop.enabled) { return null; }
		return pop;
	}
	/// <summary>
	/// Adds the component and then passes the callback to its Init. A null object returns without
	/// adding anything.
	/// </summary>
	public static void Add_cmnUIFigurePopNormal(GameObject go, cmnUIFigurePopNormal.Callback cb)
	{
		if (null == go) { return; }
		go.AddComponent<cmnUIFigurePopNormal>();
		cmnUIFigurePopNormal pop = go.GetComponent<cmnUIFigurePopNormal>();
		if (null == pop) { return; }
		pop.Init(cb);
	}
	public static void Add_cmnUIFigurePopTreatment(GameObject go, cmnUIFigurePopTreatment.Callback cb)
	{
		if (null == go) { return; }
		go.AddComponent<cmnUIFigurePopTreatment>();
		cmnUIFigurePopTreatment pop = go.GetComponent<cmnUIFigurePopTreatment>();
		if (null == pop) { return; }
		pop.Init(cb);
	}
	/// <summary>
	/// Disable is called first so the component can run its own teardown, and only then is it
	/// passed to Unity's Destroy.
	/// </summary>
	public static void Destroy_cmnUIFigurePopNormal(GameObject go)
	{
		if (null == go) { return; }
		cmnUIFigurePopNormal pop = go.GetComponent<cmnUIFigurePopNormal>();
		if (null == pop) { return; }
		pop.Disable();
		Destroy(pop);
	}
	public static void Destroy_cmnUIFigurePopTreatment(GameObject go)
	{
		if (null == go) { return; }
		cmnUIFigurePopTreatment pop = go.GetComponent<cmnUIFigurePopTreatment>();
		if (null == pop) { return; }
		pop.Disable();
		Destroy(pop);
	}

	#endregion

	//---------------------------------------------------------------------------
	#region --- static

	private static cmnUIFigureSelect _instance;
	/// <summary>
	/// Returns null until Awake has run and again after OnDestroy.
	/// </summary>
	public static cmnUIFigureSelect GetInstance()
	{
		return _instance;
	}

	/// <summary>
	/// This is the number of page toggles, named Toggle_page00 to Toggle_page04, that SetPageButton
	/// and UpdatePageButton work on.
	/// </summary>
	public const int PAGE_MAX = 5;

	/// <summary>
	/// Slot objects are looked up as "figure_slot" plus the index in two digits, so index 7 becomes
	/// figure_slot07.
	/// </summary>
	private const int SLOT_NUM = 12;
	/// <summary>
	/// Update compares _count to this limit to decide when to force the state icons to cycle.
	/// </summary>
	private const int _COUNT_MAX = 100;

	/// <summary>
	/// This field is static, so all instances share it. The static UpdateSlotInfo also reads it
	/// when it decides whether to fill in the treatment cost.
	/// </summary>
	private static eMode _mode;
	public static eMode GetMode() { return _mode; }
	/// <summary>
	/// Stores the mode and reapplies it at once, so the tab label and the per-slot labels never lag
	/// behind the mode.
	/// </summary>
	public void SetMode(eMode mode) { _mode = mode; ModeUpdate(); }
	/// <summary>
	/// Works in two passes: it first sets the tab label from a downloaded string, then walks all
	/// twelve slots to switch between the cost label and the status object.
	/// </summary>
	public void ModeUpdate()
	{
		switch (_mode) {
			case eMode.NORMAL:
			case eMode.PARTY:
			default:
				SetTabLabel(cmnUIString.GetStringDL(eStringDownloadTable.CITY_PartyTabSelect));
				break;
			case eMode.CHECK:
				SetTabLabel(cmnUIString.GetStringDL(eStringDownloadTable.CITY_PartyTabSrc));
				break;
			case eMode.TREATMENT:
				SetTabLabel(cmnUIString.GetStringDL(eStringDownloadTable.CITY_PartyTabTreatment));
				break;
			case eMode.VIEW:
				SetTabLabel(cmnUIString.GetStringDL(eStringDownloadTable.CITY_PartyTabView));
				break;
			case eMode.TRAINING:
				SetTabLabel(cmnUIString.GetStringDL(eStringDownloadTable.CITY_PartyTabTraining));
				break;
		}

		for (int i = 0; i < SLOT_NUM; i++)
		{
			GameObject go = base.gameObject.FindInChildren("uigrid").FindInChildren("figure_slot" + string.Format("{0:D2}", i));
			if (null != go)
			{
				// A slot is changed only if it has an icon and both its cost label and its status
				// child are present; any other slot is skipped without notice.
				GameObject icon = go.FindInChildren("Icon 0");
				if (null != icon)
				{
					GameObject go_cost = go.FindInChildren("Label_num_00");
					GameObject go_state = go.FindInChildren("status");
					if ((null != go_cost) && (null != go_state))
					{
						// TREATMENT shows the cost label and hides the status object. Every other
						// mode does the opposite.
						switch (_mode)
						{
							case eMode.NORMAL:
							case eMode.PARTY:
							case eMode.CHECK:
							case eMode.VIEW:
							case eMode.TRAINING:
							default:
								go_cost.gameObject.SetActive(false);
								go_state.gameObject.SetActive(true);
								break;
							case eMode.TREATMENT:
								go_cost.gameObject.SetActive(true);
								go_state.gameObject.SetActive(false);
								break;
						}
					}
				}
			}
		}
	}

	#endregion

	//---------------------------------------------------------------------------
	#region --- internal

	private List<cmnUIFigureLocate.Slot> _list_slot = new List<cmnUIFigureLocate.Slot>();

	#endregion

	//---------------------------------------------------------------------------
	#region --- MonoBehaviour

	public int _active_party_no { get; set; }

	//---------------------------------------
	private GameObject _focus_00;
	/// <summary>
	/// Judging by the setters, _btn_00 is the close button, _btn_01 to _btn_03 are reset, cancel
	/// and OK, and _btn_04 is the gacha button.
	/// </summary>
	private GameObject _btn_00;
	private GameObject _btn_01;
	private GameObject _btn_02;
	private GameObject _btn_03;
	private GameObject _btn_04;
	private GameObject _page_select_win;
	private GameObject _btn_cur;
	private GameObject _figure_num;
	private GameObject _pull_down;

	//---------------------------------------
	void Awake()
	{
		// Stores this component as the shared instance, so a second panel's Awake would replace
		// the first.
		_instance = base.gameObject.GetComponent<cmnUIFigureSelect>();

		// focus_00 is a hidden template. SelectSlot clones it into a slot icon the first time that
		// slot is selected, and SelectSlot reads its name, so it must exist before any selection.
		_focus_00 = base.gameObject.FindInChildren("focus_00");
		if (null != _focus_00)
		{
			_focus_00.SetActive(false);
		}

		_btn_00 = base.gameObject.FindInChildren("btn_00");
		_btn_01 = base.gameObject.FindInChildren("btn_01");
		_btn_02 = base.gameObject.FindInChildren("btn_02");
		_btn_03 = base.gameObject.FindInChildren("btn_03");
		_btn_04 = base.gameObject.FindInChildren("btn_04");
		_page_select_win = base.gameObject.FindInChildren("page_select_win");
		_btn_cur = base.gameObject.FindInChildren("btn_cur");
		_figure_num = base.gameObject.FindInChildren("figure_num");
		_pull_down = base.gameObject.FindInChildren("pull_down");

		GameObject go_tmp;

		// A UIEventTrigger is added to btn_page_r00 here so the scan in SetCallBack finds it and
		// binds it to eMove.MAX. The other buttons must already carry a trigger.
		go_tmp = base.gameObject.FindInChildren("btn_page_r00");
		go_tmp.AddComponent<UIEventTrigger>();

		// Clears the fixed labels; callers fill them in later through the matching setters.
		SetFigureLabel(string.Empty);			// 画面名表示
		SetFigureNumLabel(string.Empty);		// 画面番号表示
		SetCloseButtonLabel(string.Empty);		// 閉じるボタン表示
		SetButtonsLabel(string.Empty, string.Empty, string.Empty);

		// The popup-list component is added only when missing, so a prefab that already has one
		// does not get a second.
		go_tmp = base.gameObject.FindInChildren("pull_down00");
		if (null == go_tmp.GetComponent<cmnUIPopuplist>())
		{
			go_tmp.AddComponent<cmnUIPopuplist>();
		}

		go_tmp = base.gameObject.FindInChildren("pull_down01");
		if (null == go_tmp.GetComponent<cmnUIPopuplist>())
		{
			go_tmp.AddComponent<cmnUIPopuplist>();
		}

		// Builds the slots in index order, so _list_slot[i] always matches figure_slot i. Every
		// later lookup by slot id depends on that.
		for (int i = 0; i < SLOT_NUM; i++)
		{
			GameObject go;
			cmnUIFigureLocate.Slot slot = new cmnUIFigureLocate.Slot();
			slot.Create(i);

			go = base.gameObject.FindInChildren("uigrid").FindInChildren("figure_slot" + string.Format("{0:D2}", i));

			slot._go_icon = go.FindInChildren("Icon 0");
			slot._go_empty = go.FindInChildren("slot_empty");
			
			// Label_num_00 is the cost label that UpdateSlotInfo fills in TREATMENT mode. It
			// starts empty so other modes show nothing there.
			cmnUIVisibleCtrl.SetLabel(slot._go_icon.FindInChildren("Label_num_00"), string.Empty);
			slot._go_name = slot._go_icon.FindInChildren("Label_list_chr00");

			// Removes the icon's UIDragDropItem. Unity's Destroy takes effect at the end of the
			// frame, not at once.
			GameObject.Destroy(slot._go_icon.GetComponent<UIDragDropItem>());

			slot._go_party = slot._go_icon.FindInChildren("pt_num chr00");

			slot._go_state = go.FindInChildren("state_ic00");
			// MAX is the starting state, the same value UpdateSlot passes when it redraws a slot's
			// state icon from scratch.
			slot._now_state = eStatusTable.MAX;

			_list_slot.Add(slot);
		}

		// SetMode must come after the slot list is built, and SetCallBack must come after it
		// because it wires each slot icon. Invisible then hides the panel and asks the texture
		// singleton to release its textures.
		SetMode(eMode.NORMAL);

		SetCallBack();
		Invisible();
	}

	//---------------------------------------
	int _count;

	void Update()
	{
		// The post-increment compares the old value. Counts 0 to 100 each run UpdateStateIcons;
		// when the old value is 101 the counter resets and ChangeStateIcons runs. One forced cycle
		// therefore happens every 102 frames.
		if (_COUNT_MAX < _count++) {
			_count = 0;
			ChangeStateIcons();
		} else {
			UpdateStateIcons();
		}
	}

	void OnDestroy()
	{
		_instance = null;
	}

	/// <summary>
	/// Calls ChangeStateIcon for every slot with no condition, passing whatever id is stored, which
	/// is -1 after EmptySlot, and keeps the state value it returns.
	/// </summary>
	void ChangeStateIcons()
	{
		for (int i = 0; i < SLOT_NUM; i++)
		{
			_list_slot[i]._now_state = cmnUIStatusIcon.ChangeStateIcon(_list_slot[i]._go_state, _list_slot[i]._now_state, false, cmnInitFaces.GetCharaStateList(_list_slot[i]._id_chara));
		}
	}

	void UpdateStateIcons()
	{
		for (int i = 0; i < SLOT_NUM; i++)
		{
			// Changes a slot's icon only when its current state is no longer in the character's
			// state list, so stable slots are left alone between forced cycles.
			List<dunOpePartyApplySts> state_list = cmnInitFaces.GetCharaStateList(_list_slot[i]._id_chara);
			if (!cmnInitFaces.IsNowState(_list_slot[i]._now_state, state_list))
			{
				_list_slot[i]._now_state = cmnUIStatusIcon.ChangeStateIcon(_list_slot[i]._go_state, _list_slot[i]._now_state, false, state_list);
			}
		}
	}

	#endregion

	//---------------------------------------------------------------------------
	#region --- 制御

	public void Visible() { Visible(_active_party_no); }
	/// <summary>
	/// Stores the party number before activating the panel, so the overload without arguments shows
	/// the panel again for the last party used.
	/// </summary>
	public void Visible(int party_no)
	{
		_active_party_no = party_no;
		cmnUIVisibleCtrl.SetObjectActive(base.gameObject);
	}

	public void Invisible()
	{
		base.gameObject.SetActive(false);
		// Besides hiding the panel, this requests texture destruction. The same request happens
		// before page and shift callbacks.
		gilgameshUITexture.GetInstance().DestroyRequest();
	}

	#endregion

	//---------------------------------------------------------------------------
	#region --- ボタン設定, コンボボックス設定

	public void SetFigureLabel(string text)
	{
		GameObject go = base.gameObject.FindInChildren("Label_figure");
		cmnUIVisibleCtrl.SetLabel(go, text);
	}

	public void SetFigureNumLabel(string text)
	{
		GameObject go = base.gameObject.FindInChildren("Label_figure_num");
		cmnUIVisibleCtrl.SetLabel(go, text);
	}

	public void SetCloseButtonLabel(string close)
	{
		cmnUIVisibleCtrl.SetLabel(_btn_00, close);
	}

	public void SetButtonsLabel(string reset, string cansel, string ok)
	{
		cmnUIVisibleCtrl.SetLabel(_btn_01, reset);
		cmnUIVisibleCtrl.SetLabel(_btn_02, cansel);
		cmnUIVisibleCtrl.SetLabel(_btn_03, ok);
	}

	public void SetGachaButtonLabel(string close)
	{
		cmnUIVisibleCtrl.SetLabel(_btn_04, close);
	}

	private void SetTabLabel(string text)
	{
		// Logs every tab change to the Unity console.
		Debug.Log("cmnUIFigureSelect.SetTabLabel: " + text);
		GameObject go = base.gameObject.FindInChildren("tab_list_00").FindInChildren("Label_toggle_00");
		cmnUIVisibleCtrl.SetLabel(go, text);
	}

	/// <summary>
	/// Returns early only for a null object. It then expects both a UIButton and a UIToggle to be
	/// present. The check-mark alpha is set to 0 only when disabling; the enabling path leaves it
	/// as it is.
	/// </summary>
	private void SetButtonAndToggle(GameObject go, bool enable)
	{
		if (null == go) { return; }

		UIButton button = go.GetComponent<UIButton>();
		button.enabled = enable;

		UIToggle toggle = go.GetComponent<UIToggle>();
		toggle.enabled = enable;

		if (false == enable)
		{
			cmnUIVisibleCtrl.SetSpriteAlpha(toggle.activeSprite.gameObject, 0.0f);
		}
	}
	/// <summary>
	/// Enables the first page_max toggles and disables the rest. For example, 3 enables
	/// Toggle_page00 to 02 and disables 03 and 04, while 5 or more enables all five. Arrows and
	/// cursor buttons are enabled only when there are at least two pages. It then labels from page
	/// 1 with page 0 selected.
	/// </summary>
	public void SetPageButton(int page_max)
	{
		GameObject go = base.gameObject.FindInChildren("page_select_win");
		GameObject cur = _btn_cur;

		// Turns the first toggle on before the others are enabled or disabled, so the first page
		// starts out selected.
		cmnUIVisibleCtrl.InitToggleOn(go.FindInChildren("Toggle_page00"));
		if (PAGE_MAX > page_max)
		{
			int i = 0;
			for (; i < page_max; i++)
			{
				SetButtonAndToggle(go.FindInChildren("Toggle_page0" + i), true);
			}
			for (; i < PAGE_MAX; i++)
			{
				SetButtonAndToggle(go.FindInChildren("Toggle_page0" + i), false);
			}
		}
		else
		{
			for (int i = 0; i < PAGE_MAX; i++)
			{
				SetButtonAndToggle(go.FindInChildren("Toggle_page0" + i), true);
			}
		}

		if (2 > page_max)
		{
			cmnUIVisibleCtrl.SetButtonColliderEnable(go.FindInChildren("btn_page_l00"), false, true);
			cmnUIVisibleCtrl.SetButtonColliderEnable(go.FindInChildren("btn_page_l01"), false, true);
			cmnUIVisibleCtrl.SetButtonColliderEnable(go.FindInChildren("btn_page_r00"), false, true);
			cmnUIVisibleCtrl.SetButtonColliderEnable(go.FindInChildren("btn_page_r01"), false, true);
			cmnUIVisibleCtrl.SetButtonColliderEnable(cur.FindInChildren("btn_cur_l"), false, true);
			cmnUIVisibleCtrl.SetButtonColliderEnable(cur.FindInChildren("btn_cur_r"), false, true);
		}
		else
		{
			cmnUIVisibleCtrl.SetButtonColliderEnable(go.FindInChildren("btn_page_l00"), true, true);
			cmnUIVisibleCtrl.SetButtonColliderEnable(go.FindInChildren("btn_page_l01"), true, true);
			cmnUIVisibleCtrl.SetButtonColliderEnable(go.FindInChildren("btn_page_r00"), true, true);
			cmnUIVisibleCtrl.SetButtonColliderEnable(go.FindInChildren("btn_page_r01"), true, true);
			cmnUIVisibleCtrl.SetButtonColliderEnable(cur.FindInChildren("btn_cur_l"), true, true);
			cmnUIVisibleCtrl.SetButtonColliderEnable(cur.FindInChildren("btn_cur_r"), true, true);
		}

		UpdatePageButton(0, page_max, 0);
	}
	/// <summary>
	/// Labels slot i with page top_id+i+1 and turns on the toggle whose page equals enable_id. For
	/// example, top_id 2, page_max 6 and enable_id 3 label the first four slots "3" to "6", turn on
	/// Toggle_page01, and put "-" on the fifth.
	/// </summary>
	public void UpdatePageButton(int top_id, int page_max, int enable_id)
	{
		int i = 0;
		for (; i < page_max - top_id; i++)
		{
			cmnUIVisibleCtrl.SetLabel(base.gameObject.FindInChildren("Label_page0" + i), string.Format("{0}", top_id + i + 1));
			if (enable_id == top_id + i)
			{
				cmnUIVisibleCtrl.SetToggle(base.gameObject.FindInChildren("Toggle_page0" + i), true);
			}
		}
		for (; i < PAGE_MAX; i++)
		{
			cmnUIVisibleCtrl.SetLabel(base.gameObject.FindInChildren("Label_page0" + i), "-");
		}
	}

	//---------------------------------------
	private void SetCallBack()
	{
		// Passing true includes inactive children, so buttons hidden at Awake are wired too.
		// Buttons are matched by object name, and NGUI's EventDelegate.Set replaces the onClick
		// list, so calling this again does not stack handlers.
		UIEventTrigger[] triggers = base.gameObject.GetComponentsInChildren<UIEventTrigger>(true);
        foreach (UIEventTrigger tr in triggers) {
			switch(tr.gameObject.name)
			{
				// Page切り替え.
				case "Toggle_page00":
					EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); CallbackPage(0); }) );
					break;
				case "Toggle_page01":
					EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); CallbackPage(1); }) );
					break;
				case "Toggle_page02":
					EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); CallbackPage(2); }) );
					break;
				case "Toggle_page03":
					EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); CallbackPage(3); }) );
					break;
				case "Toggle_page04":
					EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); CallbackPage(4); }) );
					break;
				case "btn_page_l00":
					// The outer buttons send MIN and MAX and the inner ones send LEFT and RIGHT.
					EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); CallbackShift(eMove.MIN); }) );
					break;
				case "btn_page_l01":
					EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); CallbackShift(eMove.LEFT); }) );
					break;
				case "btn_page_r01":
					EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); CallbackShift(eMove.RIGHT); }) );
					break;
				case "btn_page_r00":
					EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); CallbackShift(eMove.MAX); }) );
					break;

				// 現在のPage.
				case "btn_cur_l":
					// The cursor arrows send the same LEFT and RIGHT values as the inner page
					// arrows.
					EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); CallbackShift(eMove.LEFT); }) );
					break;
				case "btn_cur_r":
					EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); CallbackShift(eMove.RIGHT); }) );
					break;
			}
		}

		for (int i = 0; i < _list_slot.Count; i++)
		{
			UIEventTrigger tr = _list_slot[i]._go_icon.GetComponent<UIEventTrigger>();
			// Copies the loop index into a local variable so each closure keeps its own slot
			// index. Capturing i directly would share one variable across all the closures.
			int slot = i;
			EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); CallbackSlot(slot); }) );
		}
	}

	//---------------------------------------
	private void SetEnableOneButton(bool flag)
	{
		// SetActive is called only when the state actually changes; the other SetEnable helpers
		// for the buttons work the same way.
		if (_btn_00.activeSelf != flag)
		{
			_btn_00.SetActive(flag);
		}
	}
	private void SetEnableTreeButtons(bool flag)
	{
		if (_btn_01.activeSelf != flag)
		{
			_btn_01.SetActive(flag);
		}
		if (_btn_02.activeSelf != flag)
		{
			_btn_02.SetActive(flag);
		}
		if (_btn_03.activeSelf != flag)
		{
			_btn_03.SetActive(flag);
		}
	}
	private void SetEnableGachaButton(bool flag)
	{
		if (_btn_04.activeSelf != flag)
		{
			_btn_04.SetActive(flag);
		}
	}
	private void SetEnablePageButton(bool flag)
	{
		if (flag)
		{
			cmnUIVisibleCtrl.SetObjectActive(_page_select_win);
			cmnUIVisibleCtrl.SetObjectActive(_btn_cur);
		}
		else
		{
			cmnUIVisibleCtrl.SetObjectDeactive(_page_select_win);
			cmnUIVisibleCtrl.SetObjectDeactive(_btn_cur);
		}
	}
	private void SetEnableFigureNum(bool flag)
	{
		if (flag)
		{
			cmnUIVisibleCtrl.SetObjectActive(_figure_num);
		}
		else
		{
			cmnUIVisibleCtrl.SetObjectDeactive(_figure_num);
		}
	}
	private void SetEnablePulldown(bool flag)
	{
		if (flag)
		{
			cmnUIVisibleCtrl.SetObjectActive(_pull_down);
		}
		else
		{
			cmnUIVisibleCtrl.SetObjectDeactive(_pull_down);
		}
	}

	/// <summary>
	/// Shows only the close button, together with the page buttons, count and pulldown. The mode is
	/// read when this is called, not when the button is clicked, so in TREATMENT the click also
	/// queues the town bar music after the callback.
	/// </summary>
	public void SetCallBackCloseButton(Callback cb)
	{
		SetEnableOneButton(true);
		SetEnableTreeButtons(false);
		SetEnableGachaButton(false);
		SetEnablePageButton(true);
		SetEnableFigureNum(true);
		SetEnablePulldown(true);

		UIEventTrigger tr = _btn_00.GetComponent<UIEventTrigger>();

		if (GetMode() == eMode.TREATMENT)
		{
			EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); cb(); cityMain.GetInstance().SoundManager.PlayReserve(Table.eSoundBGMTable.BGM_TOWN_BAR); }) );
		}
		else
		{
			EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); cb(); }) );
		}
	}

	/// <summary>
	/// Shows the reset, cancel and OK buttons and binds each to its callback. OK starts disabled
	/// until SetButtonOK(true) is called.
	/// </summary>
	public void SetCallBackButtons(Callback cb_reset, Callback cb_cansel, Callback cb_ok)
	{
		SetEnableOneButton(false);
		SetEnableTreeButtons(true);
		SetEnableGachaButton(false);
		SetEnablePageButton(true);
		SetEnableFigureNum(true);
		SetEnablePulldown(true);

		UIEventTrigger tr;
		tr = _btn_01.GetComponent<UIEventTrigger>();
		EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); cb_reset(); }) );

		tr = _btn_02.GetComponent<UIEventTrigger>();
		EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); cb_cansel(); }) );

		tr = _btn_03.GetComponent<UIEventTrigger>();
		EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); cb_ok(); }) );

		SetButtonOK(false);
	}

	/// <summary>
	/// Shows only the gacha button and hides the page controls, figure count and pulldown.
	/// </summary>
	public void SetCallBackGachaButton(Callback cb_ok)
	{
		SetEnableOneButton(false);
		SetEnableTreeButtons(false);
		SetEnableGachaButton(true);
		SetEnablePageButton(false);
		SetEnableFigureNum(false);
		SetEnablePulldown(false);

		UIEventTrigger tr;
		tr = _btn_04.GetComponent<UIEventTrigger>();
		EventDelegate.Set(tr.onClick, new EventDelegate.Callback(delegate () { PlaySE(); cb_ok(); }) );
		
		SetButtonOK(false);
	}

	/// <summary>
	/// This and the next two setters only store the delegate. Clicks reach it through CallbackPage,
	/// CallbackSlot or CallbackShift, which check for null first.
	/// </summary>
	public void SetCallBackPageButton(CallbackNum cb)
	{
		_callback_page = cb;
	}

	public void SetCallBackSlot(CallbackNum cb)
	{
		_callback_slot = cb;
	}

	public void SetCallBackShift(CallbackMove cb)
	{
		_callback_shift = cb;
	}

	//---------------------------------------
	private void CallbackPage(int page)
	{
		// Texture destruction is requested before the page callback runs, so the callback may load
		// new textures for the new page.
		gilgameshUITexture.GetInstance().DestroyRequest();
		if (null != _callback_page) { _callback_page(page); }
	}

	private void CallbackSlot(int slot)
	{
		// A hidden icon means an empty slot, so the click is ignored. Otherwise the slot's
		// character id is forwarded, not its index.
		if (false == _list_slot[slot]._go_icon.activeInHierarchy) { return; }

		if (null != _callback_slot) { _callback_slot(_list_slot[slot]._id_chara); }
	}

	private void CallbackShift(eMove shift)
	{
		gilgameshUITexture.GetInstance().DestroyRequest();
		if (null != _callback_shift) { _callback_shift(shift); }
	}

	#endregion

	//---------------------------------------------------------------------------
	#region --- スロット設定

	public void UpdateSlot(int id_slot, long id_chara)
	{
		// The id is stored before the character lookup, so the slot already holds the new id even
		// if that lookup fails.
		_list_slot[id_slot]._id_chara = id_chara;

		cmnUIFigureLocate.Slot slot = _list_slot[id_slot];

		gdCharacter chara = gdUserData.Instance.Character.Character[slot._id_chara];

		slot._go_icon.SetActive(true);
		slot._go_empty.SetActive(false);

		// 現在の状態をセット
		bool is_dead = false;
		List<dunOpePartyApplySts> state_list = cmnInitFaces.GetCharaStateList(id_chara);
		// is_dead becomes true for any result other than NULL from UpdateConditionIcon, which
		// receives the slot root, the icon's parent. It then zeroes the HP display and hides the
		// next-exp labels.
		if (eStatusTable.NULL != cmnInitFaces.UpdateConditionIcon(slot._go_icon.transform.parent.gameObject, state_list)) { is_dead = true; }

		// 画像情報更新.
		UpdateSlotInfo(slot._go_icon, ref chara, is_dead);

		// "SelectSlot"で色を入れ替える
		SelectSlot(id_slot, false);

		// Names longer than 20 characters are cut, so a 25-character name shows only its first 20.
		string name = (20 < chara.name.Length) ? chara.name.Substring(0, 20) : chara.name;
		cmnUIVisibleCtrl.SetLabel(slot._go_name, name);

		// A negative party number means the character is in no party. Otherwise, for example, 2
		// shows the sprite pt_num02.
		int party_no = cmnUIUtility.GetPartyNo(slot._id_chara, 0);
		if (0 <= party_no)
		{
			slot._go_party.SetActive(true);
			slot._go_party.GetComponent<UISprite>().spriteName = "pt_num0" + cmnUIUtility.GetPartyNo(slot._id_chara, 0);
		}
		else
		{
			slot._go_party.SetActive(false);
		}

		// Starts again from MAX so the state icon is rebuilt for the new character without regard
		// to the previous occupant.
		slot._now_state = cmnUIStatusIcon.ChangeStateIcon(slot._go_state, eStatusTable.MAX, false, state_list);
	}

	/// <summary>
	/// キャラクター情報画像情報更新.
	/// </summary>
	public static void UpdateSlotInfo(GameObject go, ref gdCharacter chara, bool is_dead = false)
	{
		// レベル.
		int max_lv = cmnUIUtility.GetLevelMax(chara.figure.rarity);
		// The level label shows the current level, a slash string and the maximum level for the
		// figure's rarity, so the same max_lv also decides the next-exp display below.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_lv_chr00"), string.Format(cmnUIString.GetStringDL(eStringDownloadTable.CITY_PartyLocateLevel), chara.potential.level) + cmnUIString.GetStringDL(eStringDownloadTable.CMN_VALUE_Slash) + max_lv.ToString());

		// HP.
		int hp = (is_dead) ? 0 : chara.potential.hp;
		// HP comes from the live party member when one exists and from the potential stats
		// otherwise. Either way it is 0 when is_dead is set.
		dunOpePartyMember mem = cmnInitFaces.GetPartyMember(chara.id);
		if (null != mem) { hp = (is_dead) ? 0 : mem.NowHP; }
		// The [FFFFFF] prefix is an NGUI color tag that makes the HP text white.
		string hp_str = "[FFFFFF]" + string.Format(cmnUIString.GetStringDL(eStringDownloadTable.CMN_VALUE_XXslashXX), hp, chara.potential.hp_max);
		// The HP text is blanked when HP is 0. The gauge below is HP divided by hp_max, so 30 of
		// 120 gives 0.25.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_hp00"), (0 < hp) ? hp_str : string.Empty);
		(bsExtensionGameObject.FindInChildren(go, "hp_gauge_base00").GetComponent<UISlider>() as UIProgressBar).value = (float)hp / (float)chara.potential.hp_max;
		// SR figures get the second HP frame sprite and all other rarities get the first.
		bool is_sr = (eRarityTable.SR == chara.figure.rarity ? true : false);
		bsExtensionGameObject.FindInChildren(go, "hp_frame00").GetComponent<UISprite>().spriteName = is_sr ? "pt_face_hp_gauge01" : "pt_face_hp_gauge00";

		//冒険上の特殊なキャラは適正などが関係しない為非表示
		if (eRaceTable.RARITYUP == chara.figure.race ||
			eRaceTable.EXP == chara.figure.race ||
			eRaceTable.AGE == chara.figure.race)
		{
			// The three special races hide job, personality and the next-exp labels.
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_slash_00"), false);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_job_00"), false);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_type_00"), false);

			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_next_exp_00"), false);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_next_exp_01"), false);
		}
		else
		{
			// The slash label is hidden in both branches. Job and personality are shown only for
			// ordinary races.
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_slash_00"), false);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_job_00"), true);
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_job_00"), cmnUIString.GetStringJob(chara.figure.job));
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_type_00"), true);
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_type_00"), cmnUIString.GetStringPersonality(chara.potential.personality));

			// 次のレベルアップに必要な経験値.
			if (is_dead)
			{
				// 死亡.
				cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_next_exp_00"), false);
				cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_next_exp_01"), false);
			}
			else
			{
				// 生存.
				cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_next_exp_00"), true);
				// Next-exp is shown only below the maximum level, using exp plus aexp, with
				// negative results clamped so that -15 displays as 0.
				if (max_lv > chara.potential.level)
				{
					// MaxLvでなければ表示する.
					cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_next_exp_00"), cmnUIString.GetStringDL(eStringDownloadTable.CITY_PartyLocateNextExp));// 次LVまで
					cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_next_exp_01"), true);
					int exp = (int)cmnUIFigureStatus.GetNextExp_(chara.figure.job, chara.potential.level, (chara.potential.exp + chara.potential.aexp));
					exp = Mathf.Max(exp, 0);
					cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_next_exp_01"), exp.ToString());
				}
				else
				{
					// MaxLv.
					cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_next_exp_00"), cmnUIString.GetStringDL(eStringDownloadTable.CITY_PartyLocateLevelMax));// Lvは最大値です
					cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_next_exp_01"), false);
				}
			}
		}

		// 攻撃力.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_atk_00"), cmnUIString.GetStringDL(eStringDownloadTable.CITY_PartyLocateAttack));
		// パーティ編成時と状態変化時間のステータス表示を可変させる.
		if (null == bsSingleton<dunManager>.Instance)
		{
			// 街中では、PotentialとInventoryの武器ボーナスから計算.
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_atk_num_00"), cmnUICalculation.CalcAttackCharacterBefore(chara).ToString());
			// dunManager being absent means the town view, which uses the Before calculations. In
			// a dungeon the After calculations are used.
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_ac_num_00"), cmnUICalculation.CalcAcCharacterBefore(chara).ToString());
		}
		else
		{
			// ダンジョンでは、ダンジョンで設定した値から計算.
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_atk_num_00"), cmnUICalculation.CalcAttackCharacterAfter(chara).ToString());
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_ac_num_00"), cmnUICalculation.CalcAcCharacterAfter(chara).ToString());
		}

		// 顔.
		cmnInitFaces.ResetFace(true, bsExtensionGameObject.FindInChildren(go, "face_ic00"), ref chara, false);

		// 枠
		cmnInitFaces.ResetFrame(true, bsExtensionGameObject.FindInChildren(go, "pt_ic_frame"), ref chara, false);

		// 枠内背景
		cmnInitFaces.ResetBG(true, bsExtensionGameObject.FindInChildren(go, "pt_ic_bg"), ref chara, false);

		// 職業.
		cmnInitFaces.ResetJob(true, bsExtensionGameObject.FindInChildren(go, "job_ic00"), ref chara);

		// ジュエル.
		cmnInitFaces.ResetJuwel(true, bsExtensionGameObject.FindInChildren(go, "juwel_ic00"), ref chara);

		// 治療モードでのコスト表示.
		if (_mode == eMode.TREATMENT)
		{
			// The cost is filled in only in TREATMENT mode. In other modes the label keeps the
			// empty text set in Awake.
			int cost = cityUIPartyTreatment.GetTreatmentGold(chara, 0);
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_num_00"), cost.ToString() + "G");
		}

		// The skill text stays empty for the special races and otherwise comes from
		// GetStringSkill.
		string skill_value = "";

		//　冒険上の特殊なキャラは適正などが関係しない為非表示
		if (eRaceTable.RARITYUP == chara.figure.race ||
			eRaceTable.EXP == chara.figure.race ||
			eRaceTable.AGE == chara.figure.race)
		{
			skill_value = "";
		}
		else
		{
			skill_value = cmnUIString.GetStringSkill(chara);
		}

		//　特殊でないキャラで、スキルが一つもないとき、スキル表示を非表示にして、重なったときの心配をなくす
		if(0 < skill_value.Length)
		{
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_skill_00"), true);
		}
		else
		{
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_skill_00"), false);
		}

		// The skill header text is always set, but it is visible only when the skill text is not
		// empty, so an empty skill line shows no header.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_skill_00"), cmnUIString.GetStringDL(eStringDownloadTable.CMN_SKILL_Name));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_skill_01"), skill_value);

		//　レアリティーとよってランク表示を切り替える
		if(eRarityTable.SR == chara.figure.rarity)
		{
			// Exactly one rank label is shown: SR uses 03, R uses 02, UC uses 01, and any other
			// rarity uses 00.
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_00"), false);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_01"), false);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_02"), false);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_03"), true);
		}
		else if(eRarityTable.R == chara.figure.rarity)
		{
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_00"), false);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_01"), false);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_02"), true);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_03"), false);
		}
		else if(eRarityTable.UC == chara.figure.rarity)
		{
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_00"), false);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_01"), true);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_02"), false);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_03"), false);
		}
		else
		{
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_00"), true);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_01"), false);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_02"), false);
			cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "Label_rank_03"), false);
		}
	}

	/// <summary>
	/// Both branches restart the icon's cmnUIDragItem as CHAR_LIST_DISABLE with the slot id, so it
	/// must exist on the icon. Then the button's enabled state is set.
	/// </summary>
	public void SetSlotEnable(int id_slot, bool enable)
	{
		if (_mode == eMode.TREATMENT)
		{
			cmnUIDragItem drag = _list_slot[id_slot]._go_icon.GetComponent<cmnUIDragItem>();
			drag.Restart(cmnUIDragItem.eType.CHAR_LIST_DISABLE, id_slot);
		}
		else
		{
			cmnUIDragItem drag = _list_slot[id_slot]._go_icon.GetComponent<cmnUIDragItem>();
			drag.Restart(cmnUIDragItem.eType.CHAR_LIST_DISABLE, id_slot);
		}

		cmnUIVisibleCtrl.SetButtonEnable(_list_slot[id_slot]._go_icon, enable, true);
	}

	public void EmptySlot(int id_slot)
	{
		// Hiding the icon is what makes CallbackSlot ignore clicks, and -1 marks the slot as
		// having no character.
		_list_slot[id_slot]._go_icon.SetActive(false);
		_list_slot[id_slot]._go_empty.SetActive(true);
		_list_slot[id_slot]._id_chara = -1;

		_list_slot[id_slot]._go_party.SetActive(false);
	}

	public void SelectSlot(int id_slot, bool select)
	{
		cmnUIFigureLocate.Slot slot = _list_slot[id_slot];

		// Looks for an earlier clone by the template's name. The first selection clones the
		// template under the icon at the chr00_bg position. Later selections and deselections only
		// switch its sprite, not its active state.
		GameObject focus = slot._go_icon.FindInChildren(_focus_00.name);
		if (select)
		{
			if (null == focus)
			{
				Debug.Log("SelectSlot");
				focus = GameObject.Instantiate(_focus_00) as GameObject;
				focus.name = _focus_00.name;
				focus.transform.parent = slot._go_icon.transform;
				focus.transform.localScale = Vector3.one;
				focus.transform.localPosition = slot._go_icon.FindInChildren("chr00_bg").transform.localPosition;
				focus.SetActive(true);
			}
			else
			{
				// 有効にする
				cmnUIVisibleCtrl.SetSpriteEnable(focus, true);
			}
		}
		else
		{
			if (null != focus)
			{
				// 無効にする
				cmnUIVisibleCtrl.SetSpriteEnable(focus, false);
			}
		}
	}

	/// <summary>
	/// Has an effect only while OK is active, so a hidden OK button keeps whatever enabled state it
	/// last had.
	/// </summary>
	public void SetButtonOK(bool enable)
	{
		if (true == _btn_03.activeSelf)
		{
			cmnUIVisibleCtrl.SetButtonEnable(_btn_03, enable, true);
		}
	}

	#endregion

	//---------------------------------------------------------------------------
	#region --- Texture

	void OnCreateTetxture(long Id, Texture2D texture)
	{
		// Only the first slot whose id matches gets the texture, drawn at depth 62. If no slot
		// matches, the id is logged.
		foreach (cmnUIFigureLocate.Slot slot in _list_slot)
		{
			if (slot._id_chara == Id)
			{
				UITexture tex = slot._go_icon.GetComponent<UITexture>();
				tex.mainTexture = texture;
				tex.depth = 62;
				return;
			}
		}
		Debug.Log("OnCreateTetxture Error Id:" + Id);
	}
	#endregion

	//---------------------------------------------------------------------------
	#region --- サウンド

	private void PlaySE()
	{
		// Every click handler wired in this class calls this before forwarding the click.
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
	}

	#endregion
}
