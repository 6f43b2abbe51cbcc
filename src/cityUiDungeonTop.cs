/*
 * Runs the town dungeon-selection screen: a category list, a per-category dungeon list, a quest
 * panel, and the cooperative-dungeon recruit dialog, entrance, challenger list and reward popups.
 * Start registers child objects in dicGo under integer ids, prepares the scrolling lists, wires
 * tab and button triggers to CallbackSub, and opens the standard tab. CallbackSub is the state
 * switch that shows and hides panels and sets the header and footer. CreateStCateList and
 * CreateEvCateList rebuild m_CateList, which the display methods, the row click handlers and the
 * accept/reject routines index through m_nowDispDungenCateIndex. Network steps run as coroutines
 * that poll IsFinished; the coop-info response is kept in m_CoopInfoReceiveResultProtocol and read
 * by the later challenger and key screens. Some header back buttons restore panels at once, others
 * set a flag that Update turns into a new back button on the next frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Collections.Generic;
using System.Linq;


/// <summary>
/// Component that Awake exposes through the static _instance; every panel lookup goes through dicGo
/// or the static _top, so Awake must run before Start and before any GetInstance caller.
/// </summary>
public class cityUiDungeonTop : MonoBehaviour,IDisposable
{
	/// <summary>
	/// Coop state last read by CallBack_GetCoopState, starting at the time-out constant;
	/// Routine_coop_dungeon_closed reads it to choose its message. The initializer reads the table
	/// singleton when the component is constructed, so the table must already be loaded.
	/// </summary>
	int m_CoopState = bsSingleton<gdTableHolder>.Instance.ConstTable.COOP_DUNGEON_STATE_TIME_OUT;
	/// <summary>
	/// Shared coop-info response body. RoutineCoConfirmDia2 replaces it with an empty BODY and
	/// CallBack_GetCoopInfoReceive fills it; GetUnlockKeyNum, RoutineChallengerList and
	/// SetTacticalInfo read it, so they depend on the entrance routine having run for the same
	/// dungeon first.
	/// </summary>
	CoopInfoReceiveResultProtocol.BODY m_CoopInfoReceiveResultProtocol;
	/// <summary>
	/// Categories currently listed, in display order. Row click handlers keep an index into this
	/// list, so the list must not be rebuilt between drawing rows and handling a click unless the
	/// rows are drawn again.
	/// </summary>
	List<MvCityUiDunData.DunCateObj> m_CateList = new List<MvCityUiDunData.DunCateObj>();
	
	/// <summary>
	/// Registry from the goId_* keys below to child GameObjects of _top; filled once in Start and
	/// used for every show/hide.
	/// </summary>
	public cmnDicGo dicGo;
	/// <summary>
	/// Keys for dicGo. Each must be unique, and SetActiveLeftList compares against the three list
	/// keys, so -1 must stay free for "no list shown"; goId_dun_list_a relies on the int default of
	/// 0.
	/// </summary>
	public int goId_dun_list_a;
	public int goId_dun_list_b = 1;
	public int goId_dun_list_c = 2;
	public int goId_dun_list_Label_empty = 3;
	public int goId_list_win = 10;
	public int goId_tab_list_00 = 11;
	public int goId_ac_list = 20;
	public int goId_bk = 30;
	public int goId_dialog_dun_entrance = 31;
	public int goId_dialog_dun_recruit = 32;
	public int goId_multi_entrance = 41;
	public int goId_multi_challenger_list = 42;
	public int goId_multi_result = 43;
	public int goId_multi_result_win = 45;
	public int goId_multi_btn_ok = 46;
	public int goId_multi_title_success = 47;
	public int goId_multi_title_lose = 48;
	public int goId_item_dialog = 55;
	public int goId_fig_status = 56;
	public int goId_ranking = 60;
	public int goId_ranking_entrance = 61;
	
	/// <summary>
	/// Which of the three left lists (a, b or c key) should be visible, or -1 for none; the quest
	/// panel's back button restores whatever value is stored here.
	/// </summary>
	int ActiveLeftList = -1;
	
	/// <summary>
	/// One-shot flags set inside header back-button handlers and consumed by Update on the next
	/// frame, where each installs the next back button or header label.
	/// </summary>
	bool m_bReturnStCateOne;
	bool m_bReturnMultiEntrance;
	bool m_bReturnQuest;
	
	/// <summary>
	/// Name given to the copy of dun_list_c made in Start; both the dicGo registration of
	/// goId_dun_list_a and its UiListController setup look the copy up by this name.
	/// </summary>
	string cloneGoName = "dun_list_CloneC";
	
	/// <summary>
	/// When true, the next STD_DUN_CATEALL switch opens the first category immediately and clears
	/// the flag; STD_DUN_CATEONE also clears it.
	/// </summary>
	public static bool bMailIcon = false;

	cmnUIPopuplist pullDown00;
	cmnUIPopuplist pullDown01;
	int QuestPopUpCallCount;
	
	/// <summary>
	/// Screen states handled by CallbackSub. NULL and MAX have no case of their own and fall into
	/// its default branch, which resets the header and footer.
	/// </summary>
	public enum eSubType
	{
		NULL,
		STD_DUN_CATEALL,
		STD_DUN_CATEONE,
		EVE_DUN_CATEALL,
		EVE_DUN_CATEONE,
		QUESTLIST,
		QIESTDIALOG,
		MULTI_RECRUIT,
		MULTI_ENTRANCE,
		MULTI_CHALLENGER,
		MULTI_RESULT,
		MAX
	}

	/// <summary>
	/// Index into m_CateList of the category last opened by CallBackStDn or CallBackEvDn; the
	/// accept and reject routines reopen it after rebuilding the list.
	/// </summary>
	int m_nowDispDungenCateIndex;

	/// <summary>
	/// Pairs a child GameObject name with the state CallbackSub should switch to when that object
	/// is clicked; only SetCallBack uses it.
	/// </summary>
	struct tagAttachCallBack
	{
		public string goName;
		public eSubType subType;
		public tagAttachCallBack(string _goName, eSubType _subType)
		{
			goName = _goName;
			subType = _subType;
		}
	}
	// Top Page object
	static GameObject _top = null;
	// This object returns to Instance in a state where it can be accessed.
	static cityUiDungeonTop _instance = null;

	/// <summary>
	/// Returns null before Awake has run and again after OnDestroy clears the field.
	/// </summary>
	public static cityUiDungeonTop GetInstance()
	{
		return _instance;
	}

	/// <summary>
	/// One-shot callback: CallbackSub invokes it with 0 and clears it before handling any state, so
	/// it fires at most once per assignment.
	/// </summary>
	System.Action<int> _callback;


	/// <summary>
	/// Saves the item list filter, then clears both statics so GetInstance and later lookups do not
	/// reach a destroyed object.
	/// </summary>
	void OnDestroy()
	{
		Debug.Log(name + " OnDestroy");

// AUTO SAVE ITEM FILTER -----
		bsSingleton<gdUserData>.Instance.Local.AutoSaveItemListFilter();
// AUTO SAVE ITEM FILTER -----

		Dispose();
		// _instance is cleared only when set, so the log line appears only when a live reference
		// is dropped.
		if(null!=_instance){
			_instance = null;
			Debug.Log("Clear " + name + "._instance");
		}
		_top = null;
	}

	/// <summary>
	/// Finds the screen root by its full hierarchy path and takes the instance from that root, not
	/// necessarily from this component's own GameObject.
	/// </summary>
	void Awake()
	{
		_top = GameObject.Find("/"+bs.gui2D+"/"+bs.cam2D+"/town_dungeon");
		_instance = _top.GetComponent<cityUiDungeonTop>();
	}

	public bool debugDispAllDungeon;

	/// <summary>
	/// Builds dicGo, clones the third list, sets up the scrolling lists, hides every panel, then
	/// shows the list window, tabs, quest panel and list a before wiring callbacks and opening the
	/// standard tab.
	/// </summary>
	void Start()
	{
		dicGo = new cmnDicGo();

		// Lists b and c are registered first because the clone below is made from the object
		// registered as c.
		dicGo.Add(_top, goId_dun_list_b, "dun_list_b");
		dicGo.Add(_top, goId_dun_list_c, "dun_list_c");

		// making prefab clone.
		GameObject goPrefab= dicGo.GetValue(goId_dun_list_c);
		// The copy of dun_list_c becomes list a, so lists a and c start from the same prefab
		// layout.
		GameObject goClone = Instantiate(goPrefab) as GameObject;
		goClone.name = cloneGoName;
		// Putting the copy under the same parent keeps it inside _top, where later name lookups
		// search. Assigning transform.parent keeps the world transform, so local scale is reset to
		// one afterwards.
		goClone.transform.parent = goPrefab.transform.parent;
		goClone.transform.localScale = Vector3.one;

		// Registered only after the clone exists, since the lookup is by cloneGoName.
		dicGo.Add(_top, goId_dun_list_a, cloneGoName);

		dicGo.Add(_top, goId_dun_list_Label_empty, "Label_empty");
		dicGo.Add(_top, goId_list_win, "list_win");
		dicGo.Add(_top, goId_tab_list_00, "tab_list_00");
		dicGo.Add(_top, goId_ac_list, "ac_list");
		dicGo.Add(_top, goId_bk, "bk");
		dicGo.Add(_top, goId_dialog_dun_entrance, "dialog_dun_entrance");
		dicGo.Add(_top, goId_dialog_dun_recruit, "dialog_dun_recruit");
		dicGo.Add(_top, goId_multi_entrance, "multi_entrance");
		dicGo.Add(_top, goId_multi_challenger_list, "multi_challenger_list");
		dicGo.Add(_top, goId_multi_result, "multi_result");
		dicGo.Add(_top, goId_multi_result_win, "multi_result_win");
		dicGo.Add(_top, goId_multi_btn_ok, "btn_ok");
		dicGo.Add(_top, goId_multi_title_success, "multi_result_success");
		dicGo.Add(_top, goId_multi_title_lose, "multi_result_lose");
		dicGo.Add(_top, goId_item_dialog, "item_dialog");
		// AddComponent
		GameObject goFigId = bsExtensionGameObject.FindInChildren(_top, "figure_status");
		// The figure status component is added before any reward figure window calls
		// cmnUIFigureStatus.GetInstance.
		goFigId.AddComponent<cmnUIFigureStatus>();
		dicGo.Add(_top, goId_fig_status, "figure_status");
		dicGo.Add(_top, goId_ranking, "ranking");
		dicGo.Add(_top, goId_ranking_entrance, "ranking_entrance");

		// Each list gets a name, root object, part table and starting part count (10, 6, 3 and
		// 10); the counts are replaced by PartsReset whenever real data is drawn.
		UiListController aController = UiListController.Setup("dun_list_a_listCon",dicGo.GetValue(goId_dun_list_a),cloneGoName,"scrollbar","scrollview","uigrid",Table.eResourceTable.dun_list_parts,0);
		aController.Init();
		aController.PartsReset(10);
		aController.UpdateScrollBar(0f);

		UiListController bController = UiListController.Setup("dun_list_b_listCon",dicGo.GetValue(goId_dun_list_b),"dun_list_b","scrollbar","scrollview","uigrid",Table.eResourceTable.dun_list_parts,0);
		bController.Init();
		bController.PartsReset(6);
		bController.UpdateScrollBar(0f);

		UiListController cController = UiListController.Setup("dun_list_b_listCon",dicGo.GetValue(goId_dun_list_c),"dun_list_c","scrollbar","scrollview","uigrid",Table.eResourceTable.dun_list_parts,0);
		cController.Init();
		cController.PartsReset(3);
		cController.UpdateScrollBar(0f);

		UiListController cChallengerController = UiListController.Setup("dun_challengerCon",dicGo.GetValue(goId_multi_challenger_list),"multi_challenger_list","scrollbar","scrollview","uigrid",Table.eResourceTable.dun_multi_player_infor_win,0);
		cChallengerController.Init();
		cChallengerController.PartsReset(10);
		cChallengerController.UpdateScrollBar(0f);

		// The reward list is set up here but not initialized; UpdateRewardWin calls Init on it the
		// first time isStandby reports false.
		UiListController cRewardController = UiListController.Setup("dun_rewardCon",dicGo.GetValue(goId_multi_entrance),"multi_entrance","scrollbar","scrollview","uigrid",Table.eResourceTable.multi_item_set,0);

		// -1 hides all three left lists before the panels are reset; list a is shown again further
		// down.
		ActiveLeftList = -1;
		SetActiveLeftList(ActiveLeftList);

		// Every panel is hidden first so only the ones re-enabled below are visible when the
		// screen opens.
		dicGo.SetActive(goId_dun_list_Label_empty,false);
		dicGo.SetActive(goId_list_win,false);
		dicGo.SetActive(goId_tab_list_00,false);
		dicGo.SetActive(goId_ac_list,false);
		dicGo.SetActive(goId_bk,false);
		
		dicGo.SetActive(goId_dialog_dun_entrance,false);
		dicGo.SetActive(goId_dialog_dun_recruit,false);
		dicGo.SetActive(goId_item_dialog,false);

		dicGo.SetActive(goId_multi_entrance,false);
		dicGo.SetActive(goId_multi_challenger_list,false);
		dicGo.SetActive(goId_multi_result,false);
		dicGo.SetActive(goId_multi_title_success,false);
		dicGo.SetActive(goId_multi_title_lose,false);
		dicGo.SetActive(goId_ranking,false);
		dicGo.SetActive(goId_ranking_entrance,false);

		// The list window and tabs are switched back on after the blanket hide, leaving them as
		// the only visible frame along with list a.
		dicGo.SetActive(goId_list_win,true);
		dicGo.SetActive(goId_tab_list_00,true);

		ActiveLeftList = goId_dun_list_a;
		SetActiveLeftList(ActiveLeftList);

		// ac_list (quest slots) and figure status are enabled before SetCallBack scans for
		// triggers, which only finds those on active objects.
		dicGo.SetActive(goId_ac_list,true);
		dicGo.SetActive(goId_fig_status,true);

		// Setting of New icon presence
		MvDungeonUtil.CityDungeonUtil.AddStateIcon(MvDungeonUtil.CityDungeonUtil.eStateIcon.NEW, "cmn_list_ic00");
		MvDungeonUtil.CityDungeonUtil.AddStateIcon(MvDungeonUtil.CityDungeonUtil.eStateIcon.TRY, "cmn_list_ic03");
		MvDungeonUtil.CityDungeonUtil.AddStateIcon(MvDungeonUtil.CityDungeonUtil.eStateIcon.SUCCESS, "cmn_list_ic04");
		MvDungeonUtil.CityDungeonUtil.AddStateIcon(MvDungeonUtil.CityDungeonUtil.eStateIcon.FAILURE, "cmn_list_ic05");
		MvDungeonUtil.CityDungeonUtil.AddStateIcon(MvDungeonUtil.CityDungeonUtil.eStateIcon.CLEAR, "cmn_list_ic02");
		MvDungeonUtil.CityDungeonUtil.AddStateIcon(MvDungeonUtil.CityDungeonUtil.eStateIcon.NONE, string.Empty);
		MvDungeonUtil.CityDungeonUtil.AddRightStateIcon(MvDungeonUtil.CityDungeonUtil.eRightStateIcon.FREE, "cmn_list_ic06");
		MvDungeonUtil.CityDungeonUtil.AddRightStateIcon(MvDungeonUtil.CityDungeonUtil.eRightStateIcon.NONE, string.Empty);

		// Runs after the panels above are active, because GetComponentsInChildren in SetCallBack
		// skips inactive objects.
		SetCallBack();
		
		GameObject goTabGo = dicGo.GetValue(goId_tab_list_00);
		// Attaches tap sounds to the two tab toggles, the quest button and the first part of lists
		// a and b; the sound plays on release.
		MvItemUtil.CityItemUtil.PlaySEonRelease_TAP_SMALL(
			bsExtensionGameObject.FindInChildren(goTabGo, "Toggle_00")
				);
		MvItemUtil.CityItemUtil.PlaySEonRelease_TAP_SMALL(
			bsExtensionGameObject.FindInChildren(goTabGo, "Toggle_01")
				);

		goTabGo = dicGo.GetValue(goId_tab_list_00);
		MvItemUtil.CityItemUtil.PlaySEonRelease_TAP_SMALL(
			bsExtensionGameObject.FindInChildren(goTabGo, "Toggle_00")
			);
		MvItemUtil.CityItemUtil.PlaySEonRelease_TAP(
			bsExtensionGameObject.FindInChildren(dicGo.GetValue(goId_ac_list),"list_btn00")
			);
		MvItemUtil.CityItemUtil.PlaySEonRelease_TAP_SMALL(
			bsExtensionGameObject.FindInChildren(dicGo.GetValue(goId_dun_list_a),"dun_list_parts")
			);
		MvItemUtil.CityItemUtil.PlaySEonRelease_TAP_SMALL(
			bsExtensionGameObject.FindInChildren(dicGo.GetValue(goId_dun_list_b),"btn_dun_list")
			);

		// Opens the standard tab, which also builds m_CateList and fills list a.
		CallbackSub(eSubType.STD_DUN_CATEALL);
		
		// Quest slots are filled once when the screen starts, not on every state change.
		InitQuestWin();
	}

	/// <summary>
	/// Only logs; OnDestroy calls it before clearing the statics.
	/// </summary>
	public void Dispose()
	{
		Debug.Log(name + ".Dispose");
	}
	
	/// <summary>
	/// Handles the flags set by header back-button handlers. The header is reconfigured on the
	/// frame after the click, not inside the handler of the button being replaced.
	/// </summary>
	void Update()
	{
		// After leaving the coop entrance, the header back button is re-pointed to the
		// all-categories state.
		if (m_bReturnStCateOne) {
			m_bReturnStCateOne = false;
			cityUIHeader.GetInstance().EnableHeaderButton(
				cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HeaderButtonBack),
				delegate(int result) {
					CallbackSub(eSubType.STD_DUN_CATEALL);
				});
		}
		// After leaving the challenger list, the back button returns to STD_DUN_CATEONE, which
		// only toggles panels and does not redraw the rows.
		if (m_bReturnMultiEntrance) {
			m_bReturnMultiEntrance = false;
			cityUIHeader.GetInstance().EnableHeaderButton(
			cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HeaderButtonBack),
				delegate(int result) {
					CallbackSub(eSubType.STD_DUN_CATEONE);
				});
		}
		// After leaving the quest panel, the back button is removed and the header title reset.
		if (m_bReturnQuest) {
			m_bReturnQuest = false;
			cityUIHeader.GetInstance().DisableHeaderButton();
			// Title name "Dungeon Selection"
			cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.DUNGEONSELECT);
		}
	}

	/***** Instance Member Methods *****/
	
	void SetCallBack()
	{
		// The entry with an empty name matches only a trigger whose GameObject name is empty.
		List<tagAttachCallBack> listAttachCallbackInfo = new List<tagAttachCallBack>();
		
		// callData
		listAttachCallbackInfo.Add(new tagAttachCallBack(string.Empty, eSubType.NULL));
		listAttachCallbackInfo.Add(new tagAttachCallBack("Toggle_00",  eSubType.STD_DUN_CATEALL));
		listAttachCallbackInfo.Add(new tagAttachCallBack("Toggle_01",  eSubType.EVE_DUN_CATEALL));
		listAttachCallbackInfo.Add(new tagAttachCallBack("list_btn00", eSubType.QUESTLIST));
		
		// Collects triggers only on active objects under _top, so Toggle_00, Toggle_01 and
		// list_btn00 must be active at this point.
		UIEventTrigger[] aryPanel = _top.GetComponentsInChildren<UIEventTrigger>();
		
		foreach (UIEventTrigger pnl in aryPanel) {
			foreach (tagAttachCallBack s in listAttachCallbackInfo) {
				// The first matching entry wins; break stops further matches for the same trigger.
				if (pnl.gameObject.name==s.goName) {
					// EventDelegate.Set replaces any delegates already on onClick, so calling
					// SetCallBack again does not stack handlers.
					EventDelegate.Set(pnl.onClick, delegate() {
						CallbackSub (s.subType);
					});
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Central state switch: fires the one-shot _callback, then shows and hides panels and sets the
	/// header and footer for sub_type. Several header back buttons installed here call CallbackSub
	/// again, which chains the states together.
	/// </summary>
	void CallbackSub(eSubType sub_type){

		Debug.LogWarning("cityUiDungeonTop.CallbackSub: " + sub_type);

		string str = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HeaderButtonBack);

		// try returning to TopPage
		if(null!=_callback){
			_callback(0);
			_callback = null;
		}
		
		switch(sub_type){
			// All standard categories: shows list a, rebuilds m_CateList through SetStTab and
			// removes the header back button.
			case eSubType.STD_DUN_CATEALL:
				Debug.Log("case eSubType.STD_DUN_CATEALL (Events Labyrinth All categories display state)");
				ActiveLeftList = goId_dun_list_a;
				SetActiveLeftList(ActiveLeftList);
				dicGo.SetActive(goId_dun_list_Label_empty,true);
				cityUIHeader.GetInstance().DisableHeaderButton();
				SetStTab();
				cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.DUNGEON_STD_ENTRY);

				// When bMailIcon is set, the first category is opened at once; index 0 must exist
				// in the m_CateList that SetStTab just rebuilt.
				if (true == bMailIcon)
				{
					bMailIcon = false;
					CallBackStDn(0);
				}
				break;
			// All event categories: shows list c and rebuilds m_CateList from event categories
			// through SetEvTab.
			case eSubType.EVE_DUN_CATEALL:
				Debug.Log("case eSubType.EVE_DUN_CATEALL (Events Labyrinth All categories display state)");
				ActiveLeftList = goId_dun_list_c;
				SetActiveLeftList(ActiveLeftList);
				dicGo.SetActive(goId_dun_list_Label_empty,true);
				cityUIHeader.GetInstance().DisableHeaderButton();
				SetEvTab();
				cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.DUNGEON_EVE_ENTRY);
				break;
			// One standard category: shows list b and keeps the list window and tabs visible; the
			// header back button switches to list a and calls back into STD_DUN_CATEALL. Rows are
			// drawn by the caller, CallBackStDn.
			case eSubType.STD_DUN_CATEONE:
				Debug.Log("case eSubType.STD_DUN_CATEONE (Events Labyrinth All categories display state)");
				ActiveLeftList = goId_dun_list_b;
				SetActiveLeftList(ActiveLeftList);
				dicGo.SetActive(goId_dun_list_Label_empty,false);
				dicGo.SetActive(goId_multi_entrance,false);
				dicGo.SetActive(goId_ac_list,true);
				dicGo.SetActive(goId_list_win,true);
				dicGo.SetActive(goId_tab_list_00,true);
				cityUIHeader.GetInstance().EnableHeaderButton(
					str
					, delegate(int result){
						ActiveLeftList = goId_dun_list_a;
						SetActiveLeftList(ActiveLeftList);
						dicGo.SetActive(goId_dun_list_Label_empty,true);
						CallbackSub(eSubType.STD_DUN_CATEALL);
				});

				bMailIcon = false;
				break;
			// One event category: same panel layout as the standard case, but the back button ends
			// in EVE_DUN_CATEALL, which then switches the left list to c.
			case eSubType.EVE_DUN_CATEONE:
				Debug.Log("case eSubType.STD_DUN_CATEONE (Events Labyrinth All categories display state)");
				ActiveLeftList = goId_dun_list_b;
				SetActiveLeftList(ActiveLeftList);
				dicGo.SetActive(goId_dun_list_Label_empty,false);
				dicGo.SetActive(goId_multi_entrance,false);
				dicGo.SetActive(goId_ac_list,true);
				dicGo.SetActive(goId_list_win,true);
				dicGo.SetActive(goId_tab_list_00,true);
				cityUIHeader.GetInstance().EnableHeaderButton(
					str
					, delegate(int result){
						ActiveLeftList = goId_dun_list_a;
						SetActiveLeftList(ActiveLeftList);
						dicGo.SetActive(goId_dun_list_Label_empty,true);
						CallbackSub(eSubType.EVE_DUN_CATEALL);
					});

				cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.DUNGEON_EVE_SELECT);
				break;
			// Quest list: hides every dungeon panel and shows cityUIHomeQuest, with header and
			// footer titles for quests.
			case eSubType.QUESTLIST:
				Debug.Log("case eSubType.QUESTLIST (Quest List state)");
				SetActiveLeftList(-1);
				dicGo.SetActive(goId_dun_list_Label_empty,false);
				dicGo.SetActive(goId_list_win,false);
				dicGo.SetActive(goId_tab_list_00,false);
				dicGo.SetActive(goId_ac_list,false);
				cityUIHeader.GetInstance().EnableHeaderButton(
					str
					, delegate(int result){
						_top.SetActive(true);
						CallbackSub(eSubType.NULL);
					});
				// HEADER label title name:"Quest"
				cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.QUEST);
				// FOOTER Store Name Label Title:"Quest"
				cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.QUEST);
				cityUIHomeQuest.GetInstance().SetVisible(true);

				// This back button hides the quest panel, restores the left list stored in
				// ActiveLeftList plus the other dungeon panels, and sets m_bReturnQuest so Update
				// resets the header on the next frame.
				cityUIHeader.GetInstance().EnableHeaderButton(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HeaderButtonBack), 
					delegate(int result){
						cityUIHomeQuest.GetInstance().SetVisible(false);
						SetActiveLeftList(ActiveLeftList);
						dicGo.SetActive(goId_dun_list_Label_empty,true);
						dicGo.SetActive(goId_list_win,true);
						dicGo.SetActive(goId_tab_list_00,true);
						dicGo.SetActive(goId_ac_list,true);
						m_bReturnQuest = true;
					});
				break;
			// Shows the result panel and labels its OK button; the panel is hidden again only by
			// the blanket hide in Start.
			case eSubType.MULTI_RESULT:
				Debug.Log("case eSubType.MULTI_RESULT (Labyrinth _ subdue success / failure state of cooperation)");
				dicGo.SetActive(goId_multi_result,true);
				cmnUIVisibleCtrl.SetLabel(dicGo.GetValue(goId_multi_btn_ok),"ＯＫ");
				break;
			// Coop entrance: shows the entrance panel, hides all dungeon lists and labels the
			// challenger-list button. RoutineCoConfirmDia2 fills the panel afterwards.
			case eSubType.MULTI_ENTRANCE:
				Debug.Log("case eSubType.MULTI_ENTRANCE (Labyrinth _ inlet conditions of cooperation)");
				dicGo.SetActive(goId_multi_entrance,true);
				SetActiveLeftList(-1);
				dicGo.SetActive(goId_dun_list_Label_empty,false);
				dicGo.SetActive(goId_ac_list,false);
				dicGo.SetActive(goId_list_win,false);
				dicGo.SetActive(goId_tab_list_00,false);
				GameObject goMulEntrace = dicGo.GetValue(goId_multi_entrance);
				GameObject goLabelBtnTry= bsExtensionGameObject.FindInChildren(goMulEntrace, "Label_btn_try");
				cmnUIVisibleCtrl.SetLabel(goLabelBtnTry, "挑戦者一覧");
				break;
			// Shows the dimming background and the recruit dialog with its title and three button
			// labels and sounds; CallBackCoConfirmDia1 attaches the button handlers after this.
			case eSubType.MULTI_RECRUIT:
				Debug.Log("case eSubType.MULTI_RECRUIT Labyrinth - challenge the confirmation of the confirmation screen (town off - cooperation)");
				dicGo.SetActive(goId_bk,true);
				dicGo.SetActive(goId_dialog_dun_recruit,true);
				GameObject goDia= dicGo.GetValue(goId_dialog_dun_recruit);
				MvItemUtil.CityItemUtil.SetText_NguiLabel(goDia,"Label_cap_title","協力の迷宮への挑戦者を求ム！");
				MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(goDia, "btn_dialog_l", "Label_btn_dialog_l", "保留する", Table.eSoundSETable.SYS_CANCEL );
				MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(goDia, "btn_dialog_c", "Label_btn_dialog_c", "拒否する", Table.eSoundSETable.SYS_CANCEL );
				MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(goDia, "btn_dialog_r", "Label_btn_dialog_r", "挑戦する", Table.eSoundSETable.SYS_OK );
				break;
			// Swaps the entrance panel for the challenger list; RoutineChallengerList fills the
			// rows.
			case eSubType.MULTI_CHALLENGER:
				Debug.Log("case eSubType.MULTI_CALLENGER (Challenger List)");
				GameObject goChaCought= dicGo.GetValue(goId_multi_challenger_list);
				dicGo.SetActive(goId_multi_challenger_list,true);
				dicGo.SetActive(goId_multi_entrance,false);
				break;
			case eSubType.QIESTDIALOG:
				Debug.Log("case eSubType.QIESTDIALOG (Unimplemented)");
				break;
			// Reached by NULL and MAX: removes the back button and restores the dungeon-select
			// header and standard footer.
			default:
				cityUIHeader.GetInstance().DisableHeaderButton();
				// Title name "Dungeon Selection"
				cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.DUNGEONSELECT);
				// FOOTER Store Name Label Title:"Dungeon"
				cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.DUNGEON_STD_ENTRY);
				break;
		}	
	}
	
	/// <summary>
	/// The list must be rebuilt before drawing because UpdateDisplayEvCateList and the empty
	/// message both read m_CateList.
	/// </summary>
	public void SetEvTab()
	{
		CreateEvCateList();
		UpdateDisplayEvCateList( ref m_CateList );
		DispMessage_DungeonListEmpty( m_CateList.Count );
	}
	
	/// <summary>
	/// Same order as SetEvTab, for standard categories.
	/// </summary>
	public void SetStTab()
	{
		CreateStCateList();
		UpdateDisplayStCateList( ref m_CateList );
		DispMessage_DungeonListEmpty( m_CateList.Count );
	}
	
	/// <summary>
	/// Scans every dungeon table row, skipping missing rows and rows with m_invalid non-zero, and
	/// returns the row indices whose m_category equals index. For example, rows 3 and 7 with
	/// category 2 give [3, 7] for index 2.
	/// </summary>
	List<int> FindMatchStDunIndex(int index)
	{
		List<int> retList = new List<int>();
		
		for(int i=0; i<Table.eDungeonTable.MAX; i++){
			MvCityUiDunData.tagDungeonInfo retData;
			retData.data = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(i);
			
			if(retData.data==null){
				continue;
			}
			if(retData.data.m_invalid!=0){
				continue;
			}
			
			retData.index = i;
			
			if(index != retData.data.m_category){
				continue;
			}
			
			retList.Add(i);
		}
		return retList;
	}

	/// <summary>
	/// Same filter as FindMatchStDunIndex: non-null, m_invalid zero, and m_category equal to index.
	/// </summary>
	List<int> FindMatchEvDunIndex(int index)
	{
		List<int> retList = new List<int>();
		
		for(int i=0; i<Table.eDungeonTable.MAX; i++){
			MvCityUiDunData.tagDungeonInfo retData;
			retData.data = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(i);
			
			if(retData.data==null){
				continue;
			}
			if(retData.data.m_invalid!=0){
				continue;
			}
			retData.index = i;
			
			if(index != retData.data.m_category){
				continue;
			}
			
			retList.Add(i);
		}		
		return retList;		
	}

	/// <summary>
	/// False when the coop dungeon is in the time-out or success state, or its end time is before
	/// server now; true otherwise. A dungeon in any other state ending an hour from now returns
	/// true.
	/// </summary>
	bool IsPlayCoopDungeon(gdUserDataCoop.Dungeon dun)
	{
		if(dun.state == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().COOP_DUNGEON_STATE_TIME_OUT 
		|| dun.state == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().COOP_DUNGEON_STATE_SUCCESS)
		{
			return false;
		}
		if(dun.endTime.dt < bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow())
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Rebuilds m_CateList for the standard tab: first one coop category, built from the user's
	/// coop dungeons and invitations if there are any, then every open standard category sorted by
	/// rank.
	/// </summary>
	void CreateStCateList()
	{
		string cateTitle_coopTitle = string.Empty;

		//---------- Create Param Table Data ----------
		
		// Create a Param Table for Download Table
		Table.MvTable_StringDownloadTable table_StringDownloadTable = bsSingleton<gdTableHolder>.Instance.StringDl;
		Table.MvTable_DungeonTable        table_Dungeon        = bsSingleton<gdTableHolder>.Instance.Dungeon;
		List<Table.MvTable_DungeonTable.Param> list_TblParamDun    = bsSingleton<gdTableHolder>.Instance.Dungeon.GetList();
		List<Table.MvTable_DungeonCategoryTable.Param>  list_TblParamDunCate = bsSingleton<gdTableHolder>.Instance.DungeonCate.GetList();

		Table.MvTable_StringDownloadTable.Param stringDlP;

		// Download Table Title Get: 協力の迷宮
		stringDlP = table_StringDownloadTable.Item(Table.eStringDownloadTable.CITY_Item_kyoudousakusenLabel);
		// Title of the coop category, read from the download string table.
		cateTitle_coopTitle = stringDlP.m_strA0;

		// Cleared first so repeated calls, such as after accepting or rejecting an invitation, do
		// not duplicate categories.
		m_CateList.Clear();
		
		// The coop category is built only once coop info has been received; otherwise only regular
		// categories are listed.
		if(bsSingleton<gdUserData>.Instance.Coop.CoopInfo!=null)
		{
			//---------- COOPERATION + INVITATION labyrinth ----------
			List<MvCityUiDunData.tagCoopDungeon> listCoopCate = new List<MvCityUiDunData.tagCoopDungeon>();
			List<MvCityUiDunData.tagCoopDungeon> InviteCate = new List<MvCityUiDunData.tagCoopDungeon>();
			List<MvCityUiDunData.tagCoopDungeon> ListCloseCate = new List<MvCityUiDunData.tagCoopDungeon>();
			foreach( gdUserDataCoop.User user in bsSingleton<gdUserData>.Instance.Coop.CoopInfo.user )
			{
				string UserName = string.Empty;
				
				// Owner name comes from the user reference pool, or from the local user when the
				// owner is the local user; otherwise an error is logged and the name stays empty.
				if(bsSingleton<gdUserData>.Instance.Common.UserRefPool.ContainsKey(user.recOwnerId))
				{
					UserName = bsSingleton<gdUserData>.Instance.Common.UserRefPool[user.recOwnerId].m_name;
				}else if( user.recOwnerId == bsSingleton<gdUserData>.Instance.UserId )
				{
					UserName = bsSingleton<gdUserData>.Instance.UserName;
				}else
				{
					Debug.LogError("error gdUserData.Instance.Common.UserRefPool. Id not found:"+user.recOwnerId);
				}
				
				// The dungeon's display name is looked up through the dungeon table's m_name key
				// in the download string table.
				MvCityUiDunData.tagCoopDungeon temp = new MvCityUiDunData.tagCoopDungeon(
					user.dungeonId,
					UserName,
					table_StringDownloadTable.Item( table_Dungeon.Item(user.dungeonId).m_name ).m_strA0,
					user.recId,
					user.endTime.dt,
					user);
				
				// Dungeons in the discover state are grouped with invitations; every other state
				// goes to the closed group.
				if( user.state == bsSingleton<gdTableHolder>.Instance.ConstTable.COOP_DUNGEON_STATE_DISCOVER )
					InviteCate.Add(temp);
				else
					ListCloseCate.Add(temp);
			}
			foreach( gdUserDataCoop.Invite invite in bsSingleton<gdUserData>.Instance.Coop.CoopInfo.invite )
			{
				MvCityUiDunData.tagCoopDungeon temp = new MvCityUiDunData.tagCoopDungeon(
					invite.dungeonId,
					bsSingleton<gdUserData>.Instance.Common.UserRefPool[invite.recOwnerId].m_name,
					table_StringDownloadTable.Item( table_Dungeon.Item(invite.dungeonId).m_name ).m_strA0,
					invite.recId,
					invite.endTime.dt,
					invite);
				InviteCate.Add(temp);
			}
			
			MvCityUiDunData.tagCoopDungeon[] ary1 = InviteCate.ToArray();
			// Negating CompareTo sorts by end time descending: end times 10:00, 12:00 and 08:00
			// come out as 12:00, 10:00, 08:00.
			System.Array.Sort( ary1, delegate(MvCityUiDunData.tagCoopDungeon x, MvCityUiDunData.tagCoopDungeon y)
			                  {
				return -x.EndTime.CompareTo(y.EndTime);
			} );
			
			MvCityUiDunData.tagCoopDungeon[] ary2 = ListCloseCate.ToArray();
			System.Array.Sort( ary2, delegate(MvCityUiDunData.tagCoopDungeon x, MvCityUiDunData.tagCoopDungeon y)
			                  {
				return -x.EndTime.CompareTo(y.EndTime);   
			} );
			
			// Invitations and discover-state entries come first, each group in its own end-time
			// order.
			foreach( MvCityUiDunData.tagCoopDungeon temp in ary1 )
				listCoopCate.Add(temp);
			
			foreach( MvCityUiDunData.tagCoopDungeon temp in ary2 )
				listCoopCate.Add(temp);
			
			//---------- Reading cooperation + invitation - ----------
			
			if( listCoopCate.Count!=0 )
			{
				// The coop category uses a fixed id and a fixed wide period instead of values from
				// the category table.
				int CateId     = 127;
				DateTime spanS = new DateTime(2014,1,1,1,0,0);
				DateTime spanE = new DateTime(2038,1,1,1,0,0);
				
				MvCityUiDunData.DunCateObj cateObj = new MvCityUiDunData.DunCateObj(
					cateTitle_coopTitle,
					true,
					string.Empty,
					0,
					1,
					0,
					0,
					-1,
					CateId,
					spanS,
					spanE);
				
				// A single server time is read for all rows so their remaining-time strings are
				// computed against the same moment.
				DateTime time = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();

				foreach(MvCityUiDunData.tagCoopDungeon val in listCoopCate){
					// Network parameters carry the COOP category type, the coop dungeon id and the
					// active party id.
					MvCityUiDunData.InNetDungeonObj  netDunObj = new MvCityUiDunData.InNetDungeonObj(
						bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().COOP,
						val.CoopDungeonId,
						bsSingleton<gdUserData>.Instance.Party.ActiveParty.party_id,
						bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().NULL
						);
					
					Table.MvTable_DungeonTable.Param EXdunInfo = table_Dungeon.Item(val.dungeonData.dungeonId);
					string label1 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_info_label_Objective);
					string label2 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_info_label_kaisou);
					string label3 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_info_label_B);
					string label4 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_info_reward);
					
					// Info text is three lines: objective, floor count, and the dungeon's note
					// string.
					string info1 = label1 + MvDungeonUtil.CityDungeonUtil.GetObjectiveString(EXdunInfo.m_objective);
					string info2 = label2 + label3 + MvDungeonUtil.CityDungeonUtil.GetKaisou(EXdunInfo);
					string info3 = cmnUIString.GetStringDL(EXdunInfo.m_noteId);
					
					string info = info1 + "\n" + info2 + "\n" + info3;
					
					string resultLabel = string.Empty;
					
					MvDungeonUtil.CityDungeonUtil.eStateIcon stateIcon = MvDungeonUtil.CityDungeonUtil.eStateIcon.NONE;
					MvDungeonUtil.CityDungeonUtil.eRightStateIcon rightStateIcon = MvDungeonUtil.CityDungeonUtil.eRightStateIcon.NONE;

					// Invitations get the NEW icon and the FREE right-hand icon; other rows get an
					// icon converted from the coop state.
					if(val.IsInvite())
					{
						stateIcon = MvDungeonUtil.CityDungeonUtil.eStateIcon.NEW;
						rightStateIcon = MvDungeonUtil.CityDungeonUtil.eRightStateIcon.FREE;
					}
					else{
						stateIcon = MvDungeonUtil.CityDungeonUtil.ConvCoopDunStateToIconState(val.dungeonData.state);
					}

					
					// For coop rows, the name slot holds the owner's user name and the level slot
					// holds the remaining-time string; RoutineCoConfirmDia2 later shows these two
					// as the finder name and escape time.
					MvCityUiDunData.DunInfoObj  dunObj = new MvCityUiDunData.DunInfoObj(
						netDunObj, //network use
						cateObj.cateTitle,
						val.UserName, 
						MvDungeonUtil.CityDungeonUtil.CalcNokoriJikanString( val.EndTime, time ),
						val.EndTime,
						MvDungeonUtil.CityDungeonUtil.GetScenarioString(EXdunInfo.m_scenarioId),
						info,
						resultLabel,
						true,
						val.dungeonData,
						EXdunInfo.m_costDp,
						val.UserName,
						false,
						false,
						stateIcon,
						rightStateIcon, 0,
						EXdunInfo.m_level,
						val.dungeonData.dungeonId
					);
					
					cateObj.AddDunInfo(dunObj);
				}
				m_CateList.Add(cateObj);
			}
		}
		
		// Categories are filtered against one server time and its weekday bit.
		DateTime now = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
		int nowWeekBit = MvItemUtil.CityItemUtil.GetWeekBit(now);
		
		//---------- List of open categories is only extracted ----------
		
		List<MvCityUiDunData.DunCateObj> listCand = new List<MvCityUiDunData.DunCateObj>();

		Debug.Log("cityUiDungeonTop.CreateStCateList -> Check");

		for (int i=0; i<Table.eDungeonCategoryTable.MAX; i++) 
		{
			MvCityUiDunData.DunCateObj cate;
			
			// GetDunCateData fills cate for the player's level; result false means the category is
			// skipped.
			bool result =	MvCityUiDunData.cityUiDunData.GetDunCateData(i, bsSingleton<gdUserData>.Instance.Common.Level, out cate);
			
			bool isNormalR = i == Table.eDungeonCategoryTable.CAT_NML_R00;

			// The tutorial adjustment for category R00 is applied before the result check.
			if( isNormalR )
			{
				MvCityUiDunData.cityUiDunData.ExceptionTutorial(ref cate);
			}
			
			if (!result)
				continue;
			
			if( cate.isCoop != 0 )
				continue;
			
			// With debugDispAllDungeon set, period, level and weekday filters are skipped, but
			// coop and event categories are still excluded.
			if (!debugDispAllDungeon) 
			{
				if( !MvItemUtil.CityItemUtil.CheckPeriod(now, cate.startTime, cate.endTime))
					continue;//Expiration handling
						
				// SelectLevel is applied to every category except the test category.
				bool isTest=(i == Table.eDungeonCategoryTable.CAT_NML_TEST__00);
				if( !isTest )
				{
					MvCityUiDunData.cityUiDunData.SelectLevel(ref cate);
				}
				
				if( bsSingleton<gdUserData>.Instance.Common.Level < cate.rank )
					continue;//Level Limitation
				
				// The category is shown only if its weekday bits overlap today's bit. For example,
				// a today bit of 4 against weekBit 10 gives 0 and is skipped, while against
				// weekBit 6 it gives 4 and is kept.
				int bit = nowWeekBit & cate.weekBit;
				if( bit == 0 )
					continue;
			}
			if( Table.eDungeonCategoryTable_Category.EVENT == cate.cate )
				continue;
			
			// Non-short-circuit & evaluates all three tutorial checks. Until all three options are
			// enabled, only the test category and R00 pass this filter.
			bool isOption = bsSingleton<gdUserData>.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.OPTION_01 ) &
							bsSingleton<gdUserData>.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.OPTION_02 ) &
							bsSingleton<gdUserData>.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.OPTION_03 );
			if( !isOption && i != Table.eDungeonCategoryTable.CAT_NML_TEST__00 && i != Table.eDungeonCategoryTable.CAT_NML_R00 )
				continue;
			
			listCand.Add( cate );
		}
		
		//---------- Sort by severity -> open ----------
		
		while( listCand.Count != 0)
		{
			int maxRank = -1;
			int catId   = -1;
			
			int maxIndex = 0;
			
			for(int i=0; i<listCand.Count; i++)
			{
				// Ties on rank go to the higher categoryId. Ranks and ids (3, 5), (3, 9) and (1,
				// 2) come out in the order id 9, id 5, id 2.
				if( maxRank < listCand[i].rank )
				{
					maxRank = listCand[i].rank;
					catId   = listCand[i].categoryId;
					maxIndex = i;
				}else if(maxRank == listCand[i].rank && catId < listCand[i].categoryId)
				{
					maxRank = listCand[i].rank;
					catId   = listCand[i].categoryId;
					maxIndex = i;
				}
			}
			
			MvCityUiDunData.DunCateObj cate = listCand[maxIndex];
			
			m_CateList.Add(cate);
			listCand.RemoveAt( maxIndex );
		}
	}
	
	/// <summary>
	/// Sets the empty-list label to a message when datanum is 0, and to an empty string otherwise.
	/// </summary>
	void DispMessage_DungeonListEmpty(int datanum)
	{
		bool data =  (0==datanum)?true:false;
		
		Debug.Log("Labyrinth-related list is empty or " + data);
		
		GameObject goWinLabel = dicGo.GetValue(goId_dun_list_Label_empty);
		
		string strText = string.Empty;
		if(data)
			strText = "なにもありません";

		cmnUIVisibleCtrl.SetLabel(goWinLabel , strText);
	}

	/// <summary>
	/// Draws one row per category in the first active UiListController and wires clicks to
	/// CallBackDn in STANDARD mode.
	/// </summary>
	void UpdateDisplayStCateList( ref List<MvCityUiDunData.DunCateObj> CateList )
	{
		UiListController uiListC;
		// GetComponentsInChildren skips inactive objects, so which controller is first depends on
		// which left list SetActiveLeftList left active.
		UiListController[] aList = _top.GetComponentsInChildren<UiListController>();
		
		uiListC = aList[0];
		uiListC.PartsReset(CateList.Count);

		// Cleared before the loop so it points only at the row matching the R000 name in this
		// draw, or stays null.
		MvItemUtil.CityItemUtil.TutorialButtonGo = null;
		
		for(int i=0; i<CateList.Count; i++){
			GameObject item = uiListC.GetGo(i);

			// Row label is the title plus the dungeon count; a category "Forest" with four
			// dungeons shows "Forest (4)".
			string label0 = CateList[i].cateTitle + " ("+ CateList[i].listDunInfo.Count +")";
			
			MvItemUtil.CityItemUtil.SetText_NguiLabel( item, "Label_list00", label0);
			
			MvItemUtil.CityItemUtil.SetActiveChildren( uiListC.GetGo(i), "Label_list01", true );
			MvItemUtil.CityItemUtil.SetText_NguiLabel( uiListC.GetGo(i), "Label_list01", CateList[i].info );

			MvDungeonUtil.CityDungeonUtil.eStateIcon icon = MvDungeonUtil.CityDungeonUtil.eStateIcon.NONE;
			if(CateList[i].IsNeedNewIcon())
			{
				icon = MvDungeonUtil.CityDungeonUtil.eStateIcon.NEW;
			}

			MvDungeonUtil.CityDungeonUtil.SetStateIcon(item, icon);
			MvDungeonUtil.CityDungeonUtil.SetRightStateIcon(item, MvDungeonUtil.CityDungeonUtil.eRightStateIcon.NONE);

			// The row whose title equals the NAME_NMLD_R000 string is stored for tutorial use.
			if( CateList[i].cateTitle.CompareTo( cmnUIString.GetStringDL(Table.eStringDownloadTable.NAME_NMLD_R000) ) == 0 )
			{
				MvItemUtil.CityItemUtil.TutorialButtonGo = item;
			}
		}
		
		// Click handlers are attached in a second pass, only for categories whose enable flag is
		// set.
		for(int i=0; i<CateList.Count; i++){
			GameObject item = uiListC.PartsList[i];
			UIEventTrigger uiTriggerC  = item.GetComponent<UIEventTrigger>();

			MvCityUiDunData.DunCateObj iObj = CateList[i];
			if( !iObj.enable )
				continue;

			{
				// Set local variable
				int id = i;
				EventDelegate.Set( uiTriggerC.onClick, delegate() {
					CallBackDn(id, Table.eDungeonCategoryTable_Category.STANDARD);
				});
			}
		}
	}
	
	/// <summary>
	/// Opens one standard category: switches to list b, sets the header texts, then draws one row
	/// per dungeon and wires each row's click to its coop or normal handler.
	/// </summary>
	public void CallBackStDn( int index )
	{
		Debug.Log("CallBackDn");
		
		m_nowDispDungenCateIndex = index;
		// The state switch runs first so list b is active before GetComponentsInChildren picks
		// aList[0] below.
		CallbackSub(eSubType.STD_DUN_CATEONE);
		GameObject goDunInfo = dicGo.GetValue(goId_dun_list_b);
		
		string str =m_CateList[index].cateTitle;
		
		MvItemUtil.CityItemUtil.SetText_NguiLabel( goDunInfo , "Label_btn_lt", 
		                                          m_CateList[index].cateTitle);
		
		MvItemUtil.CityItemUtil.SetActiveChildren( goDunInfo, "Label_list01", true );
		MvItemUtil.CityItemUtil.SetText_NguiLabel( goDunInfo, "Label_list01", 
		                                          m_CateList[index].info );

		UiListController uiListC;
		UiListController[] aList = _top.GetComponentsInChildren<UiListController>();
		
		uiListC = aList[0];
		// The part count is set from the category's dungeon count; the loop below reads
		// listDunInfo by the same index, so both counts must match.
		uiListC.PartsReset(m_CateList[index].listDunInfo.Count);


		List<MvCityUiDunData.DunInfoObj> listDunInfo = null;

		// Regular categories sort their rows by level; the coop category sorts by end time and
		// gets the coop footer.
		if(m_CateList[index].isCoop == 0)
		{
			listDunInfo = m_CateList[index].GetList_SortLevel();
			cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.DUNGEON_STD_SELECT);
		}else
		{
			listDunInfo = m_CateList[index].GetList_SortEndTime();
			cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.DUNGEON_STD_SELECT_COOP);
		}

		for(int i=0; i<uiListC.PartsList.Count; i++){
			GameObject item = uiListC.PartsList[i];

			MvItemUtil.CityItemUtil.SetText_NguiLabel( item, "Label_list00", 
			                                          listDunInfo[i].dunName);
			
			MvItemUtil.CityItemUtil.SetActiveChildren( item, "Label_list01", true );
			MvItemUtil.CityItemUtil.SetText_NguiLabel( item, "Label_list01", 
			                                          listDunInfo[i].levelStar);

			MvDungeonUtil.CityDungeonUtil.SetStateIcon( item, listDunInfo[i].stateIcon );
			MvDungeonUtil.CityDungeonUtil.SetRightStateIcon( item, listDunInfo[i].rightStateIcon );

			// Coop rows: invitations open the recruit dialog (CallBackCoConfirmDia1); other coop
			// rows open the entrance (CallBackCoConfirmDia2).
			if(listDunInfo[i].bCoop)
			{
				MvCityUiDunData.DunInfoObj inputParam = listDunInfo[i];

				UIEventTrigger  uiTriggerCoop  = item.GetComponent<UIEventTrigger>();
				// The invite check reads the same sorted row as inputParam.
				if(inputParam.IsInvite())
				{
					EventDelegate.Set( uiTriggerCoop.onClick, delegate() {
						CallBackCoConfirmDia1(inputParam);
					});
				}else
				{
				EventDelegate.Set( uiTriggerCoop.onClick, delegate() {
						CallBackCoConfirmDia2(inputParam);
					});
				}
				// The category-list button is re-pointed on every row with the same handler, which
				// returns to list a; the coop version also hides the entrance panel.
				GameObject btnDunListGo = bsExtensionGameObject.FindInChildren(gameObject,"btn_dun_list");
				UIEventTrigger uiTriggerList = btnDunListGo.GetComponent<UIEventTrigger>();
				EventDelegate.Set( uiTriggerList.onClick, delegate() {
					ActiveLeftList = goId_dun_list_a;
					SetActiveLeftList(ActiveLeftList);
					dicGo.SetActive(goId_dun_list_Label_empty,true);
					dicGo.SetActive(goId_multi_entrance,false);
					cityUIHeader.GetInstance().DisableHeaderButton();
					cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.DUNGEON_STD_ENTRY);
				});
			}else
			{
				MvCityUiDunData.DunInfoObj inputParam = listDunInfo[i];

				UIEventTrigger  uiTrigger  = item.GetComponent<UIEventTrigger>();
				EventDelegate.Set( uiTrigger.onClick, delegate() {
					// Normal rows go to the cityUiDungeonConfirmDialog component on this
					// GameObject, which must be attached.
					gameObject.GetComponent<cityUiDungeonConfirmDialog>().CallBackConfirmDia( inputParam );
				});

				GameObject btnDunListGo = bsExtensionGameObject.FindInChildren(gameObject,"btn_dun_list");
				UIEventTrigger uiTriggerList = btnDunListGo.GetComponent<UIEventTrigger>();
				EventDelegate.Set( uiTriggerList.onClick, delegate() {
					ActiveLeftList = goId_dun_list_a;
					SetActiveLeftList(ActiveLeftList);
					dicGo.SetActive(goId_dun_list_Label_empty,true);
					cityUIHeader.GetInstance().DisableHeaderButton();
					cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.DUNGEON_STD_ENTRY);
				});
			}
		}
		
		// Runs after all row handlers are wired.
		cityUIAction.ExecAction();
	}
	
	/// <summary>
	/// Dispatches a category click to the standard or event opener; any other mode value does
	/// nothing.
	/// </summary>
	public void CallBackDn(int index, int mode)
	{
		Debug.Log("CallBackDn");
		
		if(Table.eDungeonCategoryTable_Category.STANDARD == mode){
			CallBackStDn(index);
			}else if(Table.eDungeonCategoryTable_Category.EVENT == mode){
			CallBackEvDn(index);
		}
	}
	
	public void CallBackCoConfirmDia2(MvCityUiDunData.DunInfoObj param)
	{
		// Starting by name lets the routine wait for the network across frames.
		StartCoroutine("RoutineCoConfirmDia2",param);
	}
	
	/// <summary>
	/// Fills the coop entrance panel. It fetches fresh coop info for the dungeon's record, then
	/// shows boss name, level, rank, HP, remaining time, finder name, challenger count, key icons,
	/// rewards, and an enter or result button that depends on the state.
	/// </summary>
	protected IEnumerator RoutineCoConfirmDia2(MvCityUiDunData.DunInfoObj param)
	{
		Debug.Log("zendaza 確認画面(「協力の迷宮＿入口」)");

		// Reset so a previous dungeon's challenger, unlock and damage arrays are not shown for
		// this one.
		m_CoopInfoReceiveResultProtocol = new CoopInfoReceiveResultProtocol.BODY();
		bool isNull = (null == param.dungeonData)?true:false;//invite status null
		if(!isNull)
		{
			// The response arrives through CallBack_GetCoopInfoReceive, which stores its body in
			// m_CoopInfoReceiveResultProtocol.
			cmnNetCoopInfoReceive ci = new cmnNetCoopInfoReceive( new cmnNetCoopInfoReceive.ResponseCoopInfoReceive( CallBack_GetCoopInfoReceive ), param.dungeonData.recId );
			// Polled once per frame until the request completes.
			while(!ci.IsFinished())
			{
				yield return null;
			}
			// On a scene change the default scene is loaded and the panel is not drawn.
			if(ci.IsChangeScene())
			{
				ci.ChangeDefaultScene();
				yield break;
			}
		}

		// The entrance panel is shown before its labels are filled.
		CallbackSub(eSubType.MULTI_ENTRANCE);
		GameObject go				= dicGo.GetValue(goId_multi_entrance);
		GameObject btnEnter_Go		= bsExtensionGameObject.FindInChildren(go, "btn_infor00");
		GameObject btnChallengerListGo 	= bsExtensionGameObject.FindInChildren(go, "btn_try");

		long recId;
		int dungeonId;
		int dungeonCoopId;
		int seed;
		long recOwnerId;
		int state;
		DTWrap endTime;

		int bossHp;
		
		int lockKey;
		int openKey;
		
		// Rows that are not invitations read key counts from the user's coop data. Invitations
		// read the key maximum from the table's unlock flag bits and the opened count from the
		// response's unlock array.
		if(!param.IsInvite())
		{
			Debug.Log("********** zendaza 挑戦中");
			recId         = param.dungeonData.recId;
			dungeonId     = param.dungeonData.dungeonId;
			dungeonCoopId = param.dungeonData.dungeonCoopId;
			seed          = param.dungeonData.seed;
			recOwnerId    = param.dungeonData.recOwnerId;

			state			= param.dungeonData.state;
			endTime			= param.dungeonData.endTime;
			
			Table.MvTable_DungeonCoopTable.Param pDC = bsSingleton<gdTableHolder>.Instance.DungeonCoop.Item( dungeonCoopId );
			
			bossHp		= bsSingleton<gdUserData>.Instance.Coop.GetBossHp(param.dungeonData);
			
			lockKey	= bsSingleton<gdUserData>.Instance.Coop.GetKeyMax(param.dungeonData);
			openKey	= bsSingleton<gdUserData>.Instance.Coop.GetUnlockKeyNum(param.dungeonData);
		}
		else
		{
			recId         = param.dungeonData.recId;
			dungeonId     = param.dungeonData.dungeonId;
			dungeonCoopId = param.dungeonData.dungeonCoopId;
			seed          = param.dungeonData.seed;
			recOwnerId    = param.dungeonData.recOwnerId;
			
			state			= param.dungeonData.state;
			endTime			= param.dungeonData.endTime;
			
			Table.MvTable_DungeonCoopTable.Param pDC = bsSingleton<gdTableHolder>.Instance.DungeonCoop.Item( dungeonCoopId );
			
			bossHp		= bsSingleton<gdUserData>.Instance.Coop.GetBossHp(param.dungeonData);
			
			// The key maximum is the number of set bits in m_unlockFlag; a flag of 0b1011 gives 3
			// keys.
			lockKey	= GetBitCount( (uint)pDC.m_unlockFlag );
			openKey	= GetUnlockKeyNum( recId );
		}

		Table.MvTable_MonsterTable.Param		bossParam = 
			MvDungeonUtil.CityDungeonUtil.GetCoopBossData(dungeonCoopId);
		Table.MvTable_DungeonCoopTable.Param	dungenCoopParam = 
			MvDungeonUtil.CityDungeonUtil.GetCoopDungeonData(dungeonCoopId);
		Table.MvTable_DungeonTable.Param		dungenParam =
			MvDungeonUtil.CityDungeonUtil.GetDungeonData(dungeonId);
		
		Table.MvTable_StringDownloadTable.Param stringParam = 
			bsSingleton<gdTableHolder>.Instance.StringDl.Item(bossParam.m_nameId);
		string bossName = stringParam.m_strA0;
		// Front information
		MvItemUtil.CityItemUtil.SetText_NguiLabel(go, "Label_monster", bossName);
		// D3 pads the level to three digits, so level 7 shows as "Lv.007".
		MvItemUtil.CityItemUtil.SetText_NguiLabel(go, "Label_monster_lv", "Lv."+ bossParam.m_level.ToString("D3") );

		string levelStar = MvDungeonUtil.CityDungeonUtil.GetLevelString(
			bossParam.m_rank, "★");
		MvItemUtil.CityItemUtil.SetText_NguiLabel(go, "Label_rank", levelStar);
		
		// Boss HP
		int bossHpMax = dungenCoopParam.m_bossPtHP;
		// HP ratio for the gauge, clamped to 0..1: 300 of 1000 gives 0.3, and a value above the
		// maximum is shown as full.
		float hpRate = (float)bossHp / (float)bossHpMax;
		hpRate = Mathf.Clamp(hpRate, 0.0f, 1.0f);
		
		string strBossHP = bossHp + "/" + bossHpMax;
		MvItemUtil.CityItemUtil.SetText_NguiLabel(go, "Label_hp_num", strBossHP);
		
		GameObject bossHpSliderGo = bsExtensionGameObject.FindInChildren(go, "exp_gauge_base00");
		UISlider uislid;
		uislid = bossHpSliderGo.GetComponent<UISlider>();
		uislid.value = hpRate;
		
		// For coop rows, levelStar carries the remaining-time text set in CreateStCateList, and
		// dunName carries the owner name.
		MvItemUtil.CityItemUtil.SetText_NguiLabel(go, "Label_escape_time", param.levelStar);
		
		// Name of the hunter
		MvItemUtil.CityItemUtil.SetText_NguiLabel(go, "Label_finder_name", param.dunName);
		// Number of challengers

		if(null != m_CoopInfoReceiveResultProtocol.coop_dungeon_user_array)
		{
			string strChallengerNum = m_CoopInfoReceiveResultProtocol.coop_dungeon_user_array.Count + "人挑戦中";
			MvItemUtil.CityItemUtil.SetText_NguiLabel(go, "Label_try", strChallengerNum);
		}
		
		// Set key icon
		SetKeyIcon(go, lockKey, openKey);
		
		// Challenger list button
		UIEventTrigger  listt  = btnChallengerListGo.GetComponent<UIEventTrigger>();
		
		// Opens the challenger list, which reads the response stored by this routine.
		EventDelegate.Set( listt.onClick, delegate() {
			MvItemUtil.CityItemUtil.PlaySE_TAP();

			CallBackChallengerList(param);
		});
		
		// Enter the labyrinthine system button
		string strTitle = string.Empty;
		string strButtonU = string.Empty;
		string strButtonD = string.Empty;
		
		listt =  btnEnter_Go.GetComponent<UIEventTrigger>();
		
		UnityEngine.GameObject freeGo = bsExtensionGameObject.FindInChildren(btnEnter_Go, "new_ic");
		// Finished dungeons (success or time out) get a result title and a button that opens the
		// result view; others get an enter button that goes to the shared confirm dialog.
		if(state == bsSingleton<gdTableHolder>.Instance.ConstTable.COOP_DUNGEON_STATE_SUCCESS
		   || state == bsSingleton<gdTableHolder>.Instance.ConstTable.COOP_DUNGEON_STATE_TIME_OUT)
		{
			strTitle =  "結果";
			strButtonU =  "結果を見る";
			strButtonD =  string.Empty;

			EventDelegate.Set( listt.onClick, delegate() {
				MvItemUtil.CityItemUtil.PlaySE_TAP();
				CallBackMultiResult(param);
			});




			MvDungeonUtil.CityDungeonUtil.SetStateIcon(freeGo, MvDungeonUtil.CityDungeonUtil.eStateIcon.NONE);
		}else
		{
			strTitle =  "挑戦中";
			strButtonU =  "迷宮に入る";
			strButtonD =  "(初回消費ＤＰ：0)";
			
			EventDelegate.Set( listt.onClick, delegate() {
				MvItemUtil.CityItemUtil.PlaySE_TAP();
				gameObject.GetComponent<cityUiDungeonConfirmDialog>().CallBackConfirmDia( param );
			});
			MvDungeonUtil.CityDungeonUtil.SetStateIcon(freeGo, MvDungeonUtil.CityDungeonUtil.eStateIcon.NONE);
		}

		GameObject labelGo = bsExtensionGameObject.FindInChildren(go, "Label_index_00");
		cmnUIVisibleCtrl.SetLabel(labelGo, strTitle);
		
		GameObject enterButtonGo = bsExtensionGameObject.FindInChildren(go, "Label_btn_go");
		cmnUIVisibleCtrl.SetLabel(enterButtonGo, strButtonU);
		
		GameObject enterButton2Go = bsExtensionGameObject.FindInChildren(go, "Label_btn_DP");
		cmnUIVisibleCtrl.SetLabel(enterButton2Go, strButtonD);

// Setting of reward information
		UpdateRewardWin(dungeonId);

		// Back returns to the per-category view with list b and sets m_bReturnStCateOne, so Update
		// re-points the back button to the category list on the next frame.
		cityUIHeader.GetInstance().EnableHeaderButton(
			cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HeaderButtonBack),
			delegate(int result)
			{
				dicGo.SetActive(goId_multi_entrance,false);
				ActiveLeftList = goId_dun_list_b;
				SetActiveLeftList(ActiveLeftList);
				dicGo.SetActive(goId_dun_list_Label_empty,true);
				dicGo.SetActive(goId_ac_list,true);
				dicGo.SetActive(goId_list_win,true);
				dicGo.SetActive(goId_tab_list_00,true);
				m_bReturnStCateOne = true;
			});
		
	}

	/// <summary>
	/// Counts entries in the stored unlock array whose coop_dungeon_id equals recId, with each
	/// duplicate counted; returns 0 when the array is null.
	/// </summary>
	private int GetUnlockKeyNum(long recId)
	{
		int ret = 0;
		if(null != m_CoopInfoReceiveResultProtocol.coop_dungeon_unlock_array)
		{
			foreach(var item in m_CoopInfoReceiveResultProtocol.coop_dungeon_unlock_array)
			{
				if (recId != item.coop_dungeon_id) continue;
				ret++;
			}
		}

		return ret;
	}
	
	public void CallBackChallengerList(MvCityUiDunData.DunInfoObj param)
	{
		// Runs the challenger list fill as a coroutine.
		StartCoroutine("RoutineChallengerList", param);
	}
	
	/// <summary>
	/// Fills the challenger list from the user array of the last coop-info response, one row per
	/// challenger with profile and tactical text, then installs a back button to the entrance.
	/// </summary>
	protected IEnumerator RoutineChallengerList( MvCityUiDunData.DunInfoObj param)
	{
		Debug.Log("zendaza 挑戦者一覧");
		
		CallbackSub(eSubType.MULTI_CHALLENGER);
		
		GameObject listGo 		= bsExtensionGameObject.FindInChildren( dicGo.GetValue(goId_multi_challenger_list), "dun_challengerCon");

GameObject tmpListGo 	= bsExtensionGameObject.FindInChildren( dicGo.GetValue(goId_multi_challenger_list), "Label_toggle_00");
cmnUIVisibleCtrl.SetLabel( tmpListGo, "挑戦者一覧" );

// The sort pull-down is reset to a single entry, which is also selected.
UIPopupList pop 		= bsExtensionGameObject.FindInChildren( dicGo.GetValue(goId_multi_challenger_list), "pull_down01").GetComponent<UIPopupList>();
pop.items.Clear();
pop.items.Add( "５０音順" );
pop.value = pop.items[0];

MvItemUtil.CityItemUtil.SetToggleValue(dicGo.GetValue(goId_multi_challenger_list), "Toggle_00", true );


		UiListController listCon 	= listGo.GetComponent<UiListController>();

		// Uses the user array stored by RoutineCoConfirmDia2, which must be non-null here.
		int	dataCount = m_CoopInfoReceiveResultProtocol.coop_dungeon_user_array.Count;

		listCon.PartsReset(dataCount);
		listCon.UpdateScrollBar(0f);	// Scroll bar forcibly return to top

		for( int i = 0; dataCount > i; i++)
		{

			cmnUIVisibleCtrl.Element	send_element = new cmnUIVisibleCtrl.Element();

			int user_id = m_CoopInfoReceiveResultProtocol.coop_dungeon_user_array[i].user_id;

			// Challengers missing from the reference pool are shown with the local user's active
			// party data.
			if( !bsSingleton<gdUserData>.Instance.Common.UserRefPool.ContainsKey( user_id ))
			{
				gdUserDataParty.PartyInfo info = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
				 CreatePartyInfo(ref send_element, ref info );
			} else {


				gdUserDataCommon.UserRef ur =bsSingleton<gdUserData>.Instance.Common.UserRefPool[user_id];

				// Face id
				send_element._icon_id		= ur.m_face;
				// Name (User name)
				send_element._name			= ur.m_name;
				// level
				send_element._level			= ur.m_level;
				// The last date and time of login
				send_element._lastLogin		= ur.m_lastUpdate.dt;
				
				// Attack / Defense
				send_element._attack			= ur.m_attack;
				send_element._defence		= ur.m_defense;
			}

			GameObject go				= listCon.PartsList[i];
			go.SetActive(true);
			cmnUIVisibleCtrl.CreateUserInfo(ref go, ref send_element);
			// Tactical text uses the same row index into the user array as the profile above.
			SetTacticalInfo(go, i, param);
		}
		


		// Back hides the challenger list, shows the entrance again, and sets
		// m_bReturnMultiEntrance for Update.
		cityUIHeader.GetInstance().EnableHeaderButton(
			cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HeaderButtonBack),
			delegate(int result){
				dicGo.SetActive(goId_multi_challenger_list, false);
				dicGo.SetActive(goId_multi_entrance, true);
				m_bReturnMultiEntrance = true;
			});
		// The routine has no wait, so the whole body runs in the coroutine's first step.
		yield break;
	}

	/// <summary>
	/// Builds a profile element from the local user: name, level, server time as last login, face
	/// of the first valid party member, and attack/defence computed over the party.
	/// </summary>
	private void CreatePartyInfo(ref cmnUIVisibleCtrl.Element send_element, ref gdUserDataParty.PartyInfo party)
	{
		 // Face id
		send_element._icon_id		= -1;
		// User ID
		send_element._user_id		= -1;
		// Name (User name)
		send_element._name			= bsSingleton<gdUserData>.Instance.UserName;
		// The last date and time of login
		send_element._lastLogin		= bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
		// level
		send_element._level			= bsSingleton<gdUserData>.Instance.Common.Level;

		List<long> list_charIndex = new List<long>();
		
		foreach(long index in party.CharaId) 
		{
			list_charIndex.Add(index);
		}

		// Attack / Defense
		int chara_count = 0;
		// Six slots filled with -1; party ids are copied in order, and -1 entries stay empty for
		// the attack and defence calculations.
		long[] tempCharaArray = new long[]{-1,-1,-1,-1,-1,-1};
		             
		foreach(long id in list_charIndex)
		{
			tempCharaArray[chara_count] = id;
					
			if(id >= 0)
			{
				gdCharacter chara    = bsSingleton<gdUserData>.Instance.Character.Character[id];

				// _icon_id starts at -1, so the first non-negative character id provides the face.
				if(send_element._icon_id < 0)
					send_element._icon_id = chara.figure.face;
			}
			chara_count++;
		}
		send_element._attack	= cmnUICalculation.CalcAttackParty( tempCharaArray, false );
		send_element._defence	= cmnUICalculation.CalcAcParty( tempCharaArray, false );
	}
	
	/// <summary>
	/// Writes "boss attacked" and "key obtained" lines for one challenger. Users missing from the
	/// reference pool keep both counts at 0 and get empty text.
	/// </summary>
	private void SetTacticalInfo(GameObject go, int dataIndex, MvCityUiDunData.DunInfoObj param)
	{
		int userIndex = dataIndex;

		string tactical = string.Empty;
		string label_return = "\n";
		
		string label_keyGetting = "鍵入手";
		string label_toBossDamage = "ボスへ攻撃";

		int unlockKeynum = 0;
		int bossDamagenum = 0;

		// dataIndex is the row index into the stored user array.
		int userId = m_CoopInfoReceiveResultProtocol.coop_dungeon_user_array[userIndex].user_id;
		if(false == bsSingleton<gdUserData>.Instance.Common.UserRefPool.ContainsKey(userId))
		{
		}else{

			// Unlock keys come from the user's coop data for this user; boss damage is summed from
			// every matching entry in the response.
			unlockKeynum = bsSingleton<gdUserData>.Instance.Coop.GetUnlockKeyNum(param.dungeonData, true, userId);

			if(null != m_CoopInfoReceiveResultProtocol.coop_dungeon_boss_damage_array)
			{
				foreach(var item in m_CoopInfoReceiveResultProtocol.coop_dungeon_boss_damage_array)
				{
					if (userId != item.user_id) continue;
					bossDamagenum += item.boss_damage;
				}
			}
		}

		// Damage is listed before keys. Damage entries of 50 and 70 with one key give two lines,
		// each followed by a newline.
		if(0 < bossDamagenum)
		{
			tactical += label_toBossDamage;
			tactical += label_return;
		}

		if(0 < unlockKeynum)
		{
			tactical += label_keyGetting;
			tactical += label_return;
		}

		MvItemUtil.CityItemUtil.SetText_NguiLabel(go, "Label_tactical", tactical);
	}
	
	public void CallBackCannotEnter(string msg)
	{	
		// Shows an OK dialog with msg; used by the recruit dialog's accept button when the entry
		// limit has been reached.
		StartCoroutine("RoutineCannotEnter", msg);
	}
	
	private IEnumerator RoutineCannotEnter(string msg)
	{	
		cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.OK, msg, false );
		// Waits while the dialog result, cast to int, is 1 or less.
		while( !(1 < (int)cmnUIDialog.GetInstance().GetResult()) )
		{ 
			yield return null;
		}
	}
	
	// Confirmation screen during making (City off board _ cooperation) "Challenge confirmation"
	public void CallBackCoConfirmDia1(MvCityUiDunData.DunInfoObj param)
	{
		// Shows the recruit dialog for an invitation: boss, level, key count, end time, creator
		// profile, and handlers for close, hold, reject and accept.
		Debug.Log("zendaza 作成中。確認画面(街はずれ_協力の迷宮_挑戦確認)");
		// The state switch labels the dialog and its buttons before the handlers are attached
		// below.
		CallbackSub(eSubType.MULTI_RECRUIT);

		GameObject goDia = dicGo.GetValue(goId_dialog_dun_recruit);
		GameObject goBtnR = bsExtensionGameObject.FindInChildren( goDia, "btn_dialog_r");
		GameObject goBtnC = bsExtensionGameObject.FindInChildren( goDia, "btn_dialog_c");
		GameObject goBtnL = bsExtensionGameObject.FindInChildren( goDia, "btn_dialog_l");
		GameObject goBtnX = bsExtensionGameObject.FindInChildren( goDia, "btn_close"); //X button

		int dungeonId;
		int dungeonCoopId;
		DTWrap endTime;

		long recOwnerId;

		// Both branches read dungeonCoopId, dungeonId, endTime and recOwnerId from
		// param.dungeonData.
		if(!param.IsInvite())
		{
			dungeonCoopId	= param.dungeonData.dungeonCoopId;
			dungeonId		= param.dungeonData.dungeonId;
			endTime			= param.dungeonData.endTime;
			recOwnerId	= param.dungeonData.recOwnerId;
		}
		else
		{
			dungeonCoopId	= param.dungeonData.dungeonCoopId;
			dungeonId	= param.dungeonData.dungeonId;
			endTime		= param.dungeonData.endTime;
			recOwnerId	= param.dungeonData.recOwnerId;
		}

		Table.MvTable_DungeonCoopTable.Param pDC = bsSingleton<gdTableHolder>.Instance.DungeonCoop.Item( dungeonCoopId );
		
		// The key count is the number of set bits in the coop table's unlock flag.
		int unlockMax	= GetBitCount( (uint)pDC.m_unlockFlag );

		Table.MvTable_MonsterTable.Param		bossParam = 
			MvDungeonUtil.CityDungeonUtil.GetCoopBossData(dungeonCoopId);
		Table.MvTable_DungeonCoopTable.Param	dungenCoopParam = 
			MvDungeonUtil.CityDungeonUtil.GetCoopDungeonData(dungeonCoopId);
		Table.MvTable_DungeonTable.Param		dungenParam =
			MvDungeonUtil.CityDungeonUtil.GetDungeonData(dungeonId);
		
		Table.MvTable_StringDownloadTable.Param stringParam = 
			bsSingleton<gdTableHolder>.Instance.StringDl.Item(bossParam.m_nameId);
		string bossName = stringParam.m_strA0;

		string str0 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_ConfirmDia_str0);
		string str1 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_ConfirmDia_str1);
		string str2 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_ConfirmDia_str2);
		string str3 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_ConfirmDia_str3);
		string str4 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_ConfirmDia_str4);
		string str5 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_ConfirmDia_str5);
		string str6 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_ConfirmDia_str6);
		string str7 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_ConfirmDia_str7);
		
		// End time is assembled from downloaded string pieces, with hour and minute padded to two
		// digits, so 9:05 shows as "09" and "05".
		string strTime = str0 + endTime.dt.Year + str1 + endTime.dt.Month + str2 + endTime.dt.Day
			+ str3 + endTime.dt.Hour.ToString("D2") + str4 + endTime.dt.Minute.ToString("D2") + str5;
		// Boss name, three-digit level and key count on one line, with the time string on the
		// next.
		string str = bossName + str6 + bossParam.m_level.ToString("D3") + str7 + unlockMax.ToString() + "\n" + strTime;
		
		MvItemUtil.CityItemUtil.SetText_NguiLabel(goDia, "Label_dialog_00", str);

		string str_recruit = param.playerName + cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_ConfirmDia_MembersWanted);

		MvItemUtil.CityItemUtil.SetText_NguiLabel(goDia, "Label_dialog_01", str_recruit);

		// Creator
		GameObject goCreator = bsExtensionGameObject.FindInChildren( goDia, "player_infor_win" );
		// Creator profile from the reference pool entry for recOwnerId, which must exist.
		cmnUIVisibleCtrl.Element		send_element = new cmnUIVisibleCtrl.Element();
		// UserRef
		gdUserDataCommon.UserRef userRef = bsSingleton<gdUserData>.Instance.Common.UserRefPool[recOwnerId];

		// Face id
		send_element._icon_id		= userRef.m_face;
		// Name (User name)
		send_element._name			= userRef.m_name;
		// level
		send_element._level			= userRef.m_level;
		// The last date and time of login
		send_element._lastLogin		= userRef.m_lastUpdate.dt;
		
		// Attack / Defense
		send_element._attack			= userRef.m_attack;
		send_element._defence		= userRef.m_defense;

		cmnUIVisibleCtrl.CreateUserInfo(ref goCreator, ref send_element);

		// X btn
		UIEventTrigger  uiTrigger1  = goBtnX.GetComponent<UIEventTrigger>();
		// The close button and the left (hold) button both just hide the dialog and the dimming
		// background.
		EventDelegate.Set( uiTrigger1.onClick, delegate() {
			dicGo.SetActive(goId_dialog_dun_recruit,false);
			dicGo.SetActive(goId_bk,false);
		});

		// L btn
		UIEventTrigger  uiTriggerL  = goBtnL.GetComponent<UIEventTrigger>();
		EventDelegate.Set( uiTriggerL.onClick, delegate() {
			dicGo.SetActive(goId_dialog_dun_recruit,false);
			dicGo.SetActive(goId_bk,false);
		});
		// C btn
		UIEventTrigger  uiTriggerC  = goBtnC.GetComponent<UIEventTrigger>();
		// The centre button asks to reject the invitation.
		EventDelegate.Set( uiTriggerC.onClick, delegate() {
			funcKyohi(param);
		});

		MvCityUiDunData.InNetDungeonObj cDungenEntry = param.netDungeonParam;
		// R btn
		UIEventTrigger  uiTriggerR  = goBtnR.GetComponent<UIEventTrigger>();

		// judge whether it invited dungeons which exceeds the maximum number that can be registered or not
		// ----------
		bool bInvate = CheckInvite();
		// The limit is checked once, when the dialog opens. If it has been reached, the accept
		// button only shows the limit message, formatted with COOP_DUNGEON_ENTRY_MAX.
		if ( false==bInvate ) 
		{
			int ConstMax = bsSingleton<gdTableHolder>.Instance.ConstTable.COOP_DUNGEON_ENTRY_MAX;
			string activeMes = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_COOP_DUNGEON_ENTRY_MAX);
			string msg = string.Format(activeMes, ConstMax);
			
			EventDelegate.Set( uiTriggerR.onClick, delegate() {
				CallBackCannotEnter(msg);
			});
		}
		// ----------
		else 
		{
			EventDelegate.Set( uiTriggerR.onClick, delegate() {
				funcShounin(param);
			});
		}

	}
	
	private void funcShounin(MvCityUiDunData.DunInfoObj param)
	{
		// Runs the accept flow as a coroutine.
		StartCoroutine("RoutineShounin", param);
	}
	
	/// <summary>
	/// Accept flow: confirm with a yes/no dialog, send the join receipt, then either report a
	/// closed dungeon or rebuild the lists and open the entrance for this dungeon.
	/// </summary>
	private IEnumerator RoutineShounin(MvCityUiDunData.DunInfoObj param)
	{
		Debug.Log("「挑戦する」が押された 確認ダイアログ 共通 を出す");
		string msg = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_ConfirmDia_mes);
		
		cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NOYES, msg, false );
		// Waits while the dialog result, cast to int, is 1 or less.
		while( !(1 < (int)cmnUIDialog.GetInstance().GetResult()) )
		{ 
			yield return null;
		}

		// Only the right button continues; any other result ends the routine without changes.
		cmnUIDialog.eRESULT retId = cmnUIDialog.GetInstance().GetResult();
		
		//Response to buttons
		if( cmnUIDialog.eRESULT.RIGHT != retId) // right
		{
			Debug.Log("キャンセル もしくは、OKダイアログでOKを押された");
			yield break;
		}else
		{
			bool isInvite = param.IsInvite();

			if(!isInvite){
				Debug.LogError("Error DataType");
			}

			// The data is cast to an invitation even when the check above logged an error, so
			// callers must pass invitation rows.
			gdUserDataCoop.Invite InviteDungeonParam = (gdUserDataCoop.Invite)param.dungeonData;
			long coopDungeonInviteId = InviteDungeonParam.inviteId;

			// true asks to join the invitation identified by inviteId.
			cmnNetCoopReceipt cr = new cmnNetCoopReceipt(null, coopDungeonInviteId, true);
			while( !cr.IsFinished() ){ yield return null; }

			// Waits for any dialog opened during the request to close before continuing.
			while(cmnUIDialogCtrl.GetInstance().IsOpenDialog())
			{
				Debug.Log("ウィンドウ状態:" + cmnUIDialogCtrl.GetInstance().IsOpenDialog());
				yield return null;
			}
			
			if(cr.IsChangeScene())
			{
				cr.ChangeDefaultScene();
				yield break;
			}
			
			// A static flag set by the receipt request means the dungeon closed; a separate
			// routine fetches its state and shows the matching message.
			if(cmnNetCoopReceipt.is_coop_dungeon_closed)
			{
				Debug.Log("共同作成は時間切れ 招待ID:" + coopDungeonInviteId);
				StartCoroutine("Routine_coop_dungeon_closed", param);
				yield break; 
			}
			
			dicGo.SetActive(goId_dialog_dun_recruit,false);
			dicGo.SetActive(goId_bk,false);
	
			// Rebuilds m_CateList, reopens the remembered category so its rows reflect the
			// accepted invitation, then opens the entrance for the same dungeon.
			CreateStCateList();
			CallBackDn(m_nowDispDungenCateIndex, Table.eDungeonCategoryTable_Category.STANDARD);
			CallBackCoConfirmDia2(param);
		}
	}
	
	/// <summary>
	/// Resets m_CoopState to the time-out constant, then copies the dungeon state only when the
	/// result, body and coop_dungeon are all non-null; always returns true.
	/// </summary>
	public bool CallBack_GetCoopState(CoopInfoReceiveResultProtocol _result)
	{
		m_CoopState = bsSingleton<gdTableHolder>.Instance.ConstTable.COOP_DUNGEON_STATE_TIME_OUT;
		if(null == _result)
			return true;

		if(null == _result.body)
			return true;

		if(null == _result.body.coop_dungeon)
			return true;

		m_CoopState = _result.body.coop_dungeon.state;
		
		return true;
	}

	/// <summary>
	/// Fetches the current state of a closed coop dungeon and shows a success, time-out or generic
	/// closed message in an OK dialog.
	/// </summary>
	private IEnumerator Routine_coop_dungeon_closed(MvCityUiDunData.DunInfoObj param)
	{
		cmnNetCoopInfoReceive ci = new cmnNetCoopInfoReceive( new cmnNetCoopInfoReceive.ResponseCoopInfoReceive( CallBack_GetCoopState ), param.dungeonData.recId );
		
		while(!ci.IsFinished()){ yield return null; }			

		if(ci.IsChangeScene())
		{
			ci.ChangeDefaultScene();
			yield break;
		}

		string mes = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_COOP_DUNGEON_CLOSE);

		// The generic closed message is used unless the fetched state is success or time out.
		if(m_CoopState == bsSingleton<gdTableHolder>.Instance.ConstTable.COOP_DUNGEON_STATE_SUCCESS)
			mes = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_COOP_DUNGEON_STATE_SUCCESS);
		else
		if(m_CoopState == bsSingleton<gdTableHolder>.Instance.ConstTable.COOP_DUNGEON_STATE_TIME_OUT)
			mes = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_COOP_DUNGEON_STATE_TIME_OUT);

		cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.OK, mes, false );
		while( !(1 < (int)cmnUIDialog.GetInstance().GetResult()) )
		{ 
			yield return null;
		}
	}

	private void funcKyohi(MvCityUiDunData.DunInfoObj param)
	{
		// Runs the reject flow as a coroutine.
		StartCoroutine("RoutineKyohi", param);
	}
	
	/// <summary>
	/// Reject flow: confirm, send a receipt with join false, close the dialog, rebuild, then return
	/// to the category or to the full list.
	/// </summary>
	private IEnumerator RoutineKyohi(MvCityUiDunData.DunInfoObj param)
	{
		Debug.Log("「拒否する」が押された 確認ダイアログ 共通 を出す");
		string msg = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_ConfirmDia_mes_Rejection);
		
		cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NOYES, msg, false );
		while( !(1 < (int)cmnUIDialog.GetInstance().GetResult()) )
		{ 
			yield return null;
		}
		
		cmnUIDialog.eRESULT retId = cmnUIDialog.GetInstance().GetResult();
		
		//Response to buttons
		if( cmnUIDialog.eRESULT.RIGHT != retId) // right
		{
			Debug.Log("キャンセル もしくは、OKダイアログでOKを押された");
			yield break;
		}else
		{
			bool isInvite = param.IsInvite();

			if(!isInvite){
				Debug.LogError("Error DataType");
			}

			gdUserDataCoop.Invite InviteDungeonParam = (gdUserDataCoop.Invite)param.dungeonData;
			long coopDungeonInviteId = InviteDungeonParam.inviteId;
			// false makes the receipt a rejection.
			bool isJoin = false;//Reject

			cmnNetCoopReceipt cr = new cmnNetCoopReceipt(null, coopDungeonInviteId, isJoin);
			while( !cr.IsFinished() ){ yield return null; }
			
			if(cr.IsChangeScene())
			{
				cr.ChangeDefaultScene();
				yield break;
			}
			
			dicGo.SetActive(goId_dialog_dun_recruit, false);
			dicGo.SetActive(goId_bk, false);
			
			CreateStCateList();
			// Reopens the remembered category only if that index still exists and is the coop
			// category. For example, if the last invitation was rejected and the coop category
			// disappeared, the all-categories view opens instead.
			if(m_nowDispDungenCateIndex < m_CateList.Count && m_CateList[m_nowDispDungenCateIndex].isCoop != 0)
				CallBackDn(m_nowDispDungenCateIndex, Table.eDungeonCategoryTable_Category.STANDARD);
			else
				CallbackSub(eSubType.STD_DUN_CATEALL);
		}

	}
	
	public void CallBackMultiResult(MvCityUiDunData.DunInfoObj param)
	{
		StartCoroutine("RoutineMultiResult", param);
	}
	
	/// <summary>
	/// Waits one frame and does nothing else.
	/// </summary>
	protected IEnumerator RoutineMultiResult(MvCityUiDunData.DunInfoObj param)
	{
		yield return null;
	}
	
	/// <summary>
	/// Fills the five quest slots under ac_list from the quest list, hiding slots that have no
	/// quest.
	/// </summary>
	private void InitQuestWin()
	{	
		GameObject	goAc = dicGo.GetValue(goId_ac_list);
		
		List<GameObject>	liGoSlot = new List<GameObject>();
		
		GameObject	goS;
		int missionCnt = 0;
		goS = bsExtensionGameObject.FindInChildren(goAc, "slot_00");
		liGoSlot.Add(goS);
		goS = bsExtensionGameObject.FindInChildren(goAc, "slot_01");
		liGoSlot.Add(goS);
		goS = bsExtensionGameObject.FindInChildren(goAc, "slot_02");
		liGoSlot.Add(goS);
		goS = bsExtensionGameObject.FindInChildren(goAc, "slot_03");
		liGoSlot.Add(goS);
		goS = bsExtensionGameObject.FindInChildren(goAc, "slot_04");
		liGoSlot.Add(goS);
		
		// The quest list is passed through the three Linq_ helpers in turn before being
		// materialised.
		IEnumerable<MvDungeonUtil.CityDungeonUtil.tagQuestDispInfo> questDispInfoEnu = MvDungeonUtil.CityDungeonUtil.GetQuestList();
		questDispInfoEnu = MvDungeonUtil.CityDungeonUtil.Linq_QuestListSelect_notAchieve(questDispInfoEnu);
		questDispInfoEnu = MvDungeonUtil.CityDungeonUtil.Linq_QuestListRateOrder(questDispInfoEnu);
		questDispInfoEnu = MvDungeonUtil.CityDungeonUtil.Linq_QuestListSelect_NotNegative(questDispInfoEnu);

		// Mission selection
		List<MvDungeonUtil.CityDungeonUtil.tagQuestDispInfo> questList =	questDispInfoEnu.ToList();
		
		// With three quests, slots 0 to 2 are shown with text and rate and slots 3 and 4 are
		// hidden.
		for(int i = 0; i < liGoSlot.Count; i++)
		{
			bool bEnable = (questList.Count > i);
			liGoSlot[i].SetActive(bEnable);
			if (bEnable) {
				MvItemUtil.CityItemUtil.SetText_NguiLabel(liGoSlot[i], "Label_ac_00", questList[i].txt );
				MvItemUtil.CityItemUtil.SetText_NguiLabel(liGoSlot[i], "Label_ac_01", questList[i].rateTxt );
			}
		}
	}
	
	/// <summary>
	/// Builds the coop reward list for a dungeon: finds its coop table row, reads reward rows
	/// start..end, turns every non-zero reward column into a display entry, then fills the reward
	/// list with labels, icons and click handlers.
	/// </summary>
	private void UpdateRewardWin(int dunId)
	{
		//取得アイテムデータ
		Table.MvTable_ItemTable			item		= bsSingleton<gdTableHolder>.Instance.Item;
		Table.MvTable_DiceTable			dice		= bsSingleton<gdTableHolder>.Instance.Dice;
		Table.MvTable_FigureTable		figure		= bsSingleton<gdTableHolder>.Instance.Figure;

		Table.MvTable_RarityTable		rarity		= bsSingleton<gdTableHolder>.Instance.Rarity;
		Table.MvTable_JobTable			job			= bsSingleton<gdTableHolder>.Instance.Job;
		Table.MvTable_IconTable			icon		= bsSingleton<gdTableHolder>.Instance.Icon;
		Table.MvTable_StringTable		str			= bsSingleton<gdTableHolder>.Instance.String;
		Table.MvTable_StringDownloadTable		strDl		= bsSingleton<gdTableHolder>.Instance.StringDl;

		//Labyrinth entry information of the selected collaboration 
		Table.MvTable_DungeonCoopTable.Param dungeonCoopParam = null;
		// The first coop row whose m_dungeonId equals dunId is used; null rows are skipped.
		foreach(Table.MvTable_DungeonCoopTable.Param param in bsSingleton<gdTableHolder>.Instance.DungeonCoop.EnumerateNum())
		{
			if(param == null){
				continue;
			}
			if(dunId != param.m_dungeonId){
				continue;
			}
			dungeonCoopParam = param;
			break;
		}

		// dungeonCoopParam must have been found; the start and end ids are read from it.
		Debug.Log("zendaza 報酬" + dungeonCoopParam.m_coopRewordStart + " " + dungeonCoopParam.m_coopRewordEnd);

		int start = dungeonCoopParam.m_coopRewordStart;
		int end = dungeonCoopParam.m_coopRewordEnd;
		Table.MvTable_CoopRewardTable table = bsSingleton<gdTableHolder>.Instance.CoopReward;
		List<Table.MvTable_CoopRewardTable.Param> rewardList = new List<Table.MvTable_CoopRewardTable.Param>();

		// The range is inclusive: start 10 and end 12 read three reward rows.
		for (int i=start; i<=end; i++){
			rewardList.Add( table.Item(i) );
		}

		List<MvDungeonUtil.CityDungeonUtil.tagRewardDispInfo> dispInfoList = new List<MvDungeonUtil.CityDungeonUtil.tagRewardDispInfo>();

		foreach(Table.MvTable_CoopRewardTable.Param reward in rewardList)
		{
			MvDungeonUtil.CityDungeonUtil.tagRewardDispInfo info = new MvDungeonUtil.CityDungeonUtil.tagRewardDispInfo();
			// One reward row can yield several entries, one for each non-zero item, dice, figure,
			// weapon or shield column, each with the same category label.
			if(reward.m_item != 0){
				info.rewardType = MvDungeonUtil.CityDungeonUtil.tagRewardDispInfo.eRewardType.ITEM;
				info.cateName = strDl.Item(reward.m_categoryNameId).m_strA0;
				// A non-zero rank appends the rank number and a downloaded suffix to the category
				// name.
				if(0 != reward.m_rank){
					info.cateName += reward.m_rank.ToString() + strDl.Item(Table.eStringDownloadTable.CITY_DungeonRewardKurai).m_strA0;
				}

				Table.MvTable_ItemTable.Param param = item.Item(reward.m_item);
				info.id = reward.m_item;
				info.itemName = strDl.Item(param.m_nameId).m_strA0;;
				info.iconId = param.m_iconId;
				dispInfoList.Add(info);
			}
			if(reward.m_dice != 0){
				info.rewardType = MvDungeonUtil.CityDungeonUtil.tagRewardDispInfo.eRewardType.DICE;
				info.cateName = strDl.Item(reward.m_categoryNameId).m_strA0;
				if(0 != reward.m_rank){
					info.cateName += reward.m_rank.ToString() + strDl.Item(Table.eStringDownloadTable.CITY_DungeonRewardKurai).m_strA0;
				}

				Table.MvTable_DiceTable.Param param = dice.Item(reward.m_dice);
				// Dice rewards use the dice's item id, so their click opens the item window with
				// an item id.
				Table.MvTable_ItemTable.Param iParam = item.Item(param.m_itemId);
				info.id = param.m_itemId;
				info.itemName = strDl.Item(iParam.m_nameId).m_strA0;;
				info.iconId = iParam.m_iconId;
				dispInfoList.Add(info);
			}
			if(reward.m_figure != 0){
				info.rewardType = MvDungeonUtil.CityDungeonUtil.tagRewardDispInfo.eRewardType.FIGURE;
				info.cateName = strDl.Item(reward.m_categoryNameId).m_strA0;
				if(0 != reward.m_rank){
					info.cateName += reward.m_rank.ToString() + strDl.Item(Table.eStringDownloadTable.CITY_DungeonRewardKurai).m_strA0;
				}

				Table.MvTable_FigureTable.Param param = figure.Item(reward.m_figure);
				info.id = reward.m_figure;
				// Random-name figures show rarity and job text instead of a name.
				if(param.m_isNameRandom == 0){
					info.itemName = param.m_name;
				}else{
					info.itemName = cmnUIString.GetStringRarity(param.m_rarity) + " " + cmnUIString.GetStringJob(param.m_job);
				}
				// Figure icons go by rarity: C, UC and R have their own icons, and every other
				// rarity uses the SR icon.
				if(Table.eRarityTable.C == param.m_rarity){
					info.iconId = Table.eIconTable.ITEM_FIGURE_C;
				}else if(Table.eRarityTable.UC == param.m_rarity){
					info.iconId = Table.eIconTable.ITEM_FIGURE_UC;
				}else if(Table.eRarityTable.R == param.m_rarity){
					info.iconId = Table.eIconTable.ITEM_FIGURE_R;
				}else{
					info.iconId = Table.eIconTable.ITEM_FIGURE_SR;
				}
				dispInfoList.Add(info);
			}
			if(reward.m_weapon != 0){
				info.rewardType = MvDungeonUtil.CityDungeonUtil.tagRewardDispInfo.eRewardType.WEAPON;
				info.cateName = strDl.Item(reward.m_categoryNameId).m_strA0;
				if(0 != reward.m_rank){
					info.cateName += reward.m_rank.ToString() + strDl.Item(Table.eStringDownloadTable.CITY_DungeonRewardKurai).m_strA0;
				}

				Table.MvTable_WeaponTable.Param param = bsSingleton<gdTableHolder>.Instance.Weapon.Item(reward.m_weapon);
				info.id = reward.m_weapon;
				info.itemName = strDl.Item(param.m_nameId).m_strA0;;
				info.iconId = param.m_iconId;
				dispInfoList.Add(info);
			}
			if(reward.m_shield != 0){
				info.rewardType = MvDungeonUtil.CityDungeonUtil.tagRewardDispInfo.eRewardType.SHIELD;
				info.cateName = strDl.Item(reward.m_categoryNameId).m_strA0;
				if(0 != reward.m_rank){
					info.cateName += reward.m_rank.ToString() + strDl.Item(Table.eStringDownloadTable.CITY_DungeonRewardKurai).m_strA0;
				}

				Table.MvTable_ShieldTable.Param param = bsSingleton<gdTableHolder>.Instance.Shield.Item(reward.m_shield);
				info.id = reward.m_shield;
				info.itemName = strDl.Item(param.m_nameId).m_strA0;;
				info.iconId = param.m_iconId;
				dispInfoList.Add(info);
			}
		}

		GameObject rewardWin = bsExtensionGameObject.FindInChildren(dicGo.GetValue(goId_multi_entrance), "dun_rewardCon");
		UiListController rewardConListCon = rewardWin.GetComponent<UiListController>();
		// The controller is initialized and cleared only when isStandby is false, which covers the
		// first use.
		if(!rewardConListCon.isStandby()){
			rewardConListCon.Init();
			rewardConListCon.ItemClear();
		}
		
		// One part per display entry; parts are indexed in the same order by btnId.
		rewardConListCon.PartsReset(dispInfoList.Count());
		int btnId = 0;
		foreach(var info in dispInfoList)
		{
			GameObject btn = rewardConListCon.PartsList[btnId];

		string label = info.cateName + "\n" + info.itemName;
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren(btn, "Label_item_01"), label );// ... The name of the item
		
		Table.MvTable_IconTable.Param iconP = icon.Item(info.iconId);
		MvItemUtil.CityItemUtil.SetGraphic_NguiSprite( btn, "ic_00", iconP.m_LargeName );
		
		UIEventTrigger  uiTriggerItem  = btn.GetComponent<UIEventTrigger>();
		
		// The id is copied so each delegate keeps its own entry's id.
		int id = info.id;
		// Weapons and shields open their own windows, figures the figure window, and every other
		// type (items and dice) the item window.
		if(info.rewardType == MvDungeonUtil.CityDungeonUtil.tagRewardDispInfo.eRewardType.WEAPON)
		{
			EventDelegate.Set( uiTriggerItem.onClick, delegate() {
				funcRewardWeaponWindow(id);
			});
		}else if(info.rewardType == MvDungeonUtil.CityDungeonUtil.tagRewardDispInfo.eRewardType.SHIELD)
		{
			EventDelegate.Set( uiTriggerItem.onClick, delegate() {
				funcRewardShieldWindow(id);
			});
		}else if(info.rewardType != MvDungeonUtil.CityDungeonUtil.tagRewardDispInfo.eRewardType.FIGURE)
		{
			EventDelegate.Set( uiTriggerItem.onClick, delegate() {
				funcRewardItemWindow(id);
			});
		}else
		{
			EventDelegate.Set( uiTriggerItem.onClick, delegate() {
				funcRewardFigureWindow(id);
			});
		}
		btnId++;
		}
	}

	public void funcRewardItemWindow(int id)
	{
		// Item detail popup, run as a coroutine.
		StartCoroutine("_Routine_RewardItemWindow", id);
	}

	/// <summary>
	/// Looks up the item and shows its name, description and icon in the shared item dialog.
	/// </summary>
	IEnumerator _Routine_RewardItemWindow(int id)
	{
		Debug.Log("報酬アイテムID:" + id);

		Table.MvTable_ItemTable.Param item = bsSingleton<gdTableHolder>.Instance.Item.Item(id);
		
		subRoutine_RewardItemWindow(
			bsSingleton<gdTableHolder>.Instance.StringDl.Item(item.m_nameId).m_strA0,
			bsSingleton<gdTableHolder>.Instance.StringDl.Item(item.m_destId).m_strA0,
			item.m_iconId
			);
		
		yield break;
	}
	
	public void funcRewardWeaponWindow(int id)
	{
		// Weapon detail popup.
		StartCoroutine("_Routine_RewardWeaponWindow", id);
	}
	
	/// <summary>
	/// Builds a temporary weapon element so cmnUIListEquip.GetItemDesc can produce the description
	/// text.
	/// </summary>
	IEnumerator _Routine_RewardWeaponWindow(int id)
	{
		Debug.Log("武器ID:" + id);

		Table.MvTable_WeaponTable.Param weapon = bsSingleton<gdTableHolder>.Instance.Weapon.Item(id);
		gdUserDataCommon.Item.Element item = new gdUserDataCommon.Item.Element();
		item.m_itemId = id;
		item.m_type = gdUserDataCommon.Item.TYPE.WEAPON;

		string desc = cmnUIListEquip.GetItemDesc(item);
		
		subRoutine_RewardItemWindow(
			bsSingleton<gdTableHolder>.Instance.StringDl.Item(weapon.m_nameId).m_strA0,
			desc,
			weapon.m_iconId
			);
		
		yield break;
	}
	
	public void funcRewardShieldWindow(int id)
	{
		// Shield detail popup.
		StartCoroutine("_Routine_RewardShieldWindow", id);
	}
	
	/// <summary>
	/// Same as the weapon routine, with the shield type.
	/// </summary>
	IEnumerator _Routine_RewardShieldWindow(int id)
	{
		Debug.Log("盾ID:" + id);

		Table.MvTable_ShieldTable.Param shield = bsSingleton<gdTableHolder>.Instance.Shield.Item(id);
		gdUserDataCommon.Item.Element item = new gdUserDataCommon.Item.Element();
		item.m_itemId = id;
		item.m_type = gdUserDataCommon.Item.TYPE.SHIELD;

		string desc = cmnUIListEquip.GetItemDesc(item);

		subRoutine_RewardItemWindow(
			bsSingleton<gdTableHolder>.Instance.StringDl.Item(shield.m_nameId).m_strA0,
			desc,
			shield.m_iconId
			);
		
		yield break;
	}
	
	/// <summary>
	/// Shows the item dialog with name, description padded with newlines, the large icon, and two
	/// buttons that both close it.
	/// </summary>
	private void subRoutine_RewardItemWindow(string itemName, string itemDest, int iconId)
	{
		dicGo.SetActive(goId_item_dialog, true);
		
		GameObject goWin = dicGo.GetValue(goId_item_dialog);
		
		MvItemUtil.CityItemUtil.SetText_NguiLabel(goWin, "Label_item_name00", itemName);

		// Pads the description from the returned count: 0 appends two newlines (i = 1, 2), 1
		// appends one, and 2 or more appends none.
		int value = cmnUIUtility.GetNumChar(itemDest, '\n');
		for(int i = value + 1;i < 3;i++){
			itemDest += "\n";
		}
		
		MvItemUtil.CityItemUtil.SetText_NguiLabel(goWin, "Label_item_name01", itemDest);

		// Only the first "item_ic" object that has a UISprite gets the icon; break stops after it.
		Transform[] trans = goWin.GetComponentsInChildren<Transform>();
		
		foreach(var item in trans)
		{
			if("item_ic" != item.gameObject.name) continue;
			
			UISprite sprite = item.gameObject.GetComponent<UISprite>();
			if(null == sprite) continue;
			
			Table.MvTable_IconTable iconTable = bsSingleton<gdTableHolder>.Instance.Icon;
			Table.MvTable_IconTable.Param iconParam = iconTable.Item(iconId);
			
			GameObject targetGo = item.gameObject;
			MvItemUtil.CityItemUtil.SetGraphic_NguiSprite(targetGo, "item_ic", iconParam.m_LargeName);
			

			Debug.Log("zendaza 使用アイコン Name:" + iconParam.m_LargeName);

			break;
		}
		// Event and button display settings with set button
		GameObject goCloseBtn = bsExtensionGameObject.FindInChildren(goWin, "btn_close");//FRAME right X button
		// The close button and the lower button share the same close handler.
		UIEventTrigger  uiTriggerClose  = goCloseBtn.GetComponent<UIEventTrigger>();
		EventDelegate.Set( uiTriggerClose.onClick, delegate() {
			funcCloseItemInfoDialog();
		});
		
		GameObject goOkBtn =bsExtensionGameObject.FindInChildren(goWin, "btn_infor00");//Button of the lower middle
		string labelOk = "閉じる";
		cmnUIVisibleCtrl.SetLabel(goOkBtn, labelOk);

		UIEventTrigger  uiTriggerOk  = goOkBtn.GetComponent<UIEventTrigger>();
		EventDelegate.Set( uiTriggerOk.onClick, delegate() {
			funcCloseItemInfoDialog();
		});
	}
	
	/// <summary>
	/// Plays the small tap sound and hides the item dialog.
	/// </summary>
	private void funcCloseItemInfoDialog()
	{
		MvItemUtil.CityItemUtil.PlaySE_TAP_SMALL();

		dicGo.SetActive(goId_item_dialog,false);
	}
	
	// ---------- CreateDetailWindowFigureInfo ----------
	public void funcRewardFigureWindow(int figureId)
	{
		// Figure reward preview, run by name.
		StartCoroutine("Routine_RewardFigureWindow", figureId);
	}

	/// <summary>
	/// Builds a temporary character from the figure table row and opens it in the figure status
	/// window. The method contains no yield statement, so its whole body runs when it is invoked.
	/// </summary>
	private IEnumerator Routine_RewardFigureWindow(int figureId)
	{	
		Debug.Log("報酬フィギュアID:" + figureId);

		Table.MvTable_FigureTable table = bsSingleton<gdTableHolder>.Instance.Figure;
		Table.MvTable_FigureTable.Param figure = table.Item(figureId);

		// -2 marks every field the figure row flags as random or auto, in place of a concrete
		// value.
		int notChara = -2;

		gdCharacter chara = new gdCharacter();
		if(figure.m_isNameRandom == 0){
			//char name
			chara.name = figure.m_name;
		}else{
			chara.name = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_DungeonRewardWin_Random);
		}

		chara.id = 1;
		// Age is stored in days: an age of 20 becomes 20 × DAYS_OF_YEAR.
		chara.potential = new gdPotential(
			(figure.m_isPersonalityRandom==0)?figure.m_personality:notChara,
			1,
			(figure.m_isHpAuto==0)?figure.m_hp:notChara,
			(figure.m_isHpAuto==0)?figure.m_hp:notChara,
			(figure.m_isCharacteristicAuto==0)?figure.m_strength:notChara,
			(figure.m_isCharacteristicAuto==0)?figure.m_iq:notChara,
			(figure.m_isCharacteristicAuto==0)?figure.m_piety:notChara,
			(figure.m_isCharacteristicAuto==0)?figure.m_vitality:notChara,
			(figure.m_isCharacteristicAuto==0)?figure.m_agility:notChara,
			(figure.m_isCharacteristicAuto==0)?figure.m_luck:notChara,
		    figure.m_exp,
			0,
			(figure.m_isSkillRandom==0)?figure.m_skill:notChara,
			0,0,0,0,
			figure.m_age * bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR
		);

		System.Collections.Generic.List<gdEquipInfo> list = new System.Collections.Generic.List<gdEquipInfo>();
		// One equipment entry per weapon, shield and armor type, in type order; other type ids add
		// nothing.
		for(int i = 0;i < bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_MAX;i++){
			// weapon
			if(i == bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON){
				gdEquipInfo info;
				// The right-hand item is preferred, then the left; with neither, the entry holds
				// item 0 with -1.
				if(figure.m_weaponRight != 0){
					info = new gdEquipInfo(bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON, figure.m_weaponRight, 0, 0);
				}
				else if(figure.m_weaponLeft != 0){
					info = new gdEquipInfo(bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON, figure.m_weaponLeft, 0, 0);
				}
				else{
					info = new gdEquipInfo(bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON, 0, -1, 0);
				}
				list.Add(info);

			// shield
			}else if(i == bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_SHIELD){
				gdEquipInfo info;
				if(figure.m_shieldRight != 0){
					info = new gdEquipInfo(bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_SHIELD, figure.m_shieldRight, 0, 0);
				}
				else if(figure.m_shieldLeft != 0){
					info = new gdEquipInfo(bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_SHIELD, figure.m_shieldLeft, 0, 0);
				}
				else{
					info = new gdEquipInfo(bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_SHIELD, 0, -1, 0);
				}
				list.Add(info);

			// armor
			}else if(i == bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_ARMOR){
				gdEquipInfo info;
				if(figure.m_armor != 0){
					info = new gdEquipInfo(bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_ARMOR, figure.m_armor, 0, 0);
				}
				else{
					info = new gdEquipInfo(bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_ARMOR, 0, -1, 0);
				}
				list.Add(info);
			}
		}
		chara.equip.info = list.ToArray();
		// Spell data uses zeroed eight-entry arrays and null lists, so the preview shows no
		// spells.
		sbyte[] normal = new sbyte[8];
		sbyte[] normal1 = new sbyte[8];
		sbyte[] normal2 = new sbyte[8];
		sbyte[] support = new sbyte[8];
		sbyte[] support1 = new sbyte[8];
		sbyte[] support2 = new sbyte[8];
		chara.spell = new gdSpell(0ul, 0ul, 0ul, null, null, null, normal, normal1, normal2, support, support1, support2);
		chara.figure = new gdFigure(
			((figure.m_isRaceRandom==0)?figure.m_race:notChara),
			((figure.m_isSexRandom==0)?figure.m_sex:notChara),
			figure.m_job,
			((figure.m_isFaceRandom==0)?figure.m_face:notChara),
			figure.m_pose, 
			figure.m_rarity,
			figure.m_monster,
			figure.m_rarityUp,
			figure.m_conditionFlag);

		
		
		if( chara != null )
		{
			// Both buttons of the window close it through the same callback.
			cmnUIFigureStatus.GetInstance().OpenOneButtonForReward(chara, Callback_RewardFigureWindow_Close, Callback_RewardFigureWindow_Close);
			
			cmnUIFigureStatus.GetInstance().UpdateCondition(null);

			
			// Shows the character camera inside the figure window's TopLeft/BottomRight rectangle.
			SetCamera(true);
		}

		return null;
	}
	
	/// <summary>
	/// Hides the figure status window.
	/// </summary>
	void Callback_RewardFigureWindow_Close()
	{
		cmnUIFigureStatus.GetInstance().Invisible();
	}
	
	/// <summary>
	/// Sets eight key icons from total and opened counts. With num 5 and openNum 2, closeNum is 3:
	/// icons 1 to 3 are closed, 4 and 5 open, and 6 to 8 none.
	/// </summary>
	protected void SetKeyIcon(GameObject go, int num, int openNum)
	{
		int maxNum = 8;
		int closeNum = num - openNum;
		
		for(int i=0; i<maxNum; i++){
			MvDungeonUtil.CityDungeonUtil.eKeyIcon stateKey = MvDungeonUtil.CityDungeonUtil.eKeyIcon.OPEN;

			if (i >= num){
				stateKey = MvDungeonUtil.CityDungeonUtil.eKeyIcon.NONE;
			}else if(i < closeNum){
				stateKey = MvDungeonUtil.CityDungeonUtil.eKeyIcon.CLOSE;
			}

			int objNum = i + 1;
			// Icon objects are named icon_key_01 to icon_key_08.
			string label = "icon_key_" + objNum.ToString("D2");
			MvDungeonUtil.CityDungeonUtil.SetKeyIcon(go, label, stateKey);
		}
	}

	/// <summary>
	/// Stores the response body for later screens and always returns true; _result must not be null
	/// here.
	/// </summary>
	public bool CallBack_GetCoopInfoReceive(CoopInfoReceiveResultProtocol _result)
	{
		m_CoopInfoReceiveResultProtocol = _result.body;
		return true;
	}
	
	/// <summary>
	/// Counts set bits by adding neighbouring bit groups in parallel. For 11 (0b1011), the pair
	/// step gives 6, the nibble step 3, and the later steps leave 3.
	/// </summary>
	private int  GetBitCount( uint val )
	{
		val = val - ((val >> 1) & 0x55555555);
		val = (val & 0x33333333) + ((val >> 2) & 0x33333333);
		val = (val + (val >> 4)) & 0x0f0f0f0f;
		val += val >> 8;
		val += val >> 16;
		
		// The count is at most 32, so masking with 0x3f keeps the whole result.
		return (int)val & 0x3f;
	}
	
	/// <summary>
	/// Comparison for descending num: num 5 against num 3 returns -2, placing 5 first.
	/// </summary>
	private int KeyNumSort(KeyValuePair<int, MvDungeonUtil.CityDungeonUtil.tagNameAndNum> kvp1, KeyValuePair<int, MvDungeonUtil.CityDungeonUtil.tagNameAndNum> kvp2)
	{
		return kvp2.Value.num - kvp1.Value.num;
	}

	/// <summary>
	/// Rebuilds m_CateList for the event tab. Event and other non-standard categories are filtered
	/// by period, level and weekday, and map categories keep only dungeons the user holds maps for;
	/// the result is grouped by type and rank-sorted within each group.
	/// </summary>
	void CreateEvCateList()
	{
		//---------- Create Param Table Data ----------
		
		// Create a Param Table for Download Table
		Table.MvTable_StringTable             table_String         = bsSingleton<gdTableHolder>.Instance.String;
		Table.MvTable_DungeonTable            table_Dungeon        = bsSingleton<gdTableHolder>.Instance.Dungeon;
		List<Table.MvTable_DungeonTable.Param>          list_TblParamDun    = bsSingleton<gdTableHolder>.Instance.Dungeon.GetList();
		List<Table.MvTable_DungeonCategoryTable.Param>  list_TblParamDunCate = bsSingleton<gdTableHolder>.Instance.DungeonCate.GetList();
		
		// After here, it defines a list of category for the current time zone
		
		m_CateList.Clear();
		
		List<MvCityUiDunData.DunCateObj> listCand = new List<MvCityUiDunData.DunCateObj>();
		
		DateTime now = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
		int nowWeekBit = MvItemUtil.CityItemUtil.GetWeekBit(now);

		Debug.Log("cityUiDungeonTop.CreateEvCateList -> Check");

		for (int i=0; i<Table.eDungeonCategoryTable.MAX; i++) 
		{
			MvCityUiDunData.DunCateObj cate;
			
			bool result =	MvCityUiDunData.cityUiDunData.GetDunCateData(i, bsSingleton<gdUserData>.Instance.Common.Level, out cate);
			
			if( !result )
				continue;

			// Unlike the standard list, SelectLevel runs before the period check and applies to
			// every category.
			if(!debugDispAllDungeon)
			{
				MvCityUiDunData.cityUiDunData.SelectLevel( ref cate );

				if( !MvItemUtil.CityItemUtil.CheckPeriod(now, cate.startTime, cate.endTime))
					continue;//Expiration handling
			}

			if( cate.isCoop != 0 )
				continue;

			if(!debugDispAllDungeon)
			{
				if( bsSingleton<gdUserData>.Instance.Common.Level < cate.rank )
					continue;//Level Limitation
				
				int bit = nowWeekBit & cate.weekBit;
				if( bit == 0 )
					continue;
			}

			// Standard categories are excluded here, the reverse of CreateStCateList.
			if( Table.eDungeonCategoryTable_Category.STANDARD == cate.cate )
				continue;

			// Map categories replace their dungeon list from the user's map data and are dropped
			// when no dungeon remains.
			if( Table.eDungeonCategoryTable_Type.MAP == cate.type)
			{
				int subCateCount = SubSelectMapDunCate(ref cate);
				
				Debug.Log("ILE MAMY MAP? : " + subCateCount + " = " + cate.info);
				
				if( subCateCount == 0)
					continue;
			}
			
			listCand.Add( cate );
		}
		
		//---------- Splitting of category owned by network in event Labyrinth ----------
		
		List<MvCityUiDunData.DunCateObj> ranking   = new List<MvCityUiDunData.DunCateObj>();
		List<MvCityUiDunData.DunCateObj> map       = new List<MvCityUiDunData.DunCateObj>();
		List<MvCityUiDunData.DunCateObj> daily    = new List<MvCityUiDunData.DunCateObj>();
		List<MvCityUiDunData.DunCateObj> otherList = new List<MvCityUiDunData.DunCateObj>();
		
		// Categories are split into ranking, map, daily and other types using the network constant
		// table.
		foreach(MvCityUiDunData.DunCateObj val in listCand )
		{
			if(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().RANKING == val.type){
				ranking.Add(val);
			}else if(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().MAP == val.type){
				map.Add(val);
			}else if(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().DAILY == val.type){
				daily.Add(val);
			}else{
				otherList.Add(val);
			}
		}
		
		// Groups are appended in the fixed order ranking, map, daily, other, with each group
		// sorted by rank.
		subSortEvCate(ref m_CateList, ref ranking);
		subSortEvCate(ref m_CateList, ref map);
		subSortEvCate(ref m_CateList , ref daily);
		subSortEvCate(ref m_CateList , ref otherList);
	}
	
	/// <summary>
	/// Replaces dunCate.listDunInfo with one entry per pair of a held map and a template row for
	/// that map's dungeon, and returns the new count. With no map data, or none held, the list
	/// becomes empty and 0 is returned.
	/// </summary>
	int SubSelectMapDunCate(ref MvCityUiDunData.DunCateObj dunCate)
	{
		List<MvCityUiDunData.DunInfoObj>  retList = new List<MvCityUiDunData.DunInfoObj>();
		
		gdUserDataCommon.DungeonMap mapInfo = bsSingleton<gdUserData>.Instance.Common.DungeonMapInfo;
		
		if(mapInfo==null){
			Debug.Log ("cityUiDungeonTop.SubSelectMapDunCate -> (There is no map data information)");
			dunCate.listDunInfo = retList;
			return dunCate.listDunInfo.Count;
		}
		if(mapInfo.m_list.Count == 0){
			Debug.Log ("cityUiDungeonTop.SubSelectMapDunCate -> (Map data number is 0)");
			dunCate.listDunInfo = retList;
			return dunCate.listDunInfo.Count;
		}
		
		foreach(gdUserDataCommon.DungeonMap.Element mapElement in mapInfo.m_list) {
			int dungeonMapId = mapElement.m_dungeonMapId;
			
			Table.MvTable_DungeonMapTable.Param dunMap = bsSingleton<gdTableHolder>.Instance.DungeonMap.Item(dungeonMapId);
			int dunId = dunMap.m_dungeonId;
			// The map's database id is used as the record id in the network parameters.
			long recId = mapElement.m_dbId;
			
			// Templates whose dungeon has no held map are dropped; two maps for the same dungeon
			// give two entries.
			foreach(MvCityUiDunData.DunInfoObj val in dunCate.listDunInfo)
			{
				if(dunId != val.dungeonId)
					continue;
				MvCityUiDunData.InNetDungeonObj	 netDunObj 
					= new MvCityUiDunData.InNetDungeonObj(val.netDungeonParam.dungeonType, recId, val.netDungeonParam.partyId, val.netDungeonParam.type);
				
				// A play flag of 0 means enterable: NEW icon and play flag set. Any other value
				// gets the CLEAR icon.
				bool isEnter = (0 == mapElement.m_play_flag)?true:false;
				
				MvDungeonUtil.CityDungeonUtil.eStateIcon iconState = (isEnter)?MvDungeonUtil.CityDungeonUtil.eStateIcon.NEW:MvDungeonUtil.CityDungeonUtil.eStateIcon.CLEAR;
				MvDungeonUtil.CityDungeonUtil.eRightStateIcon rightState = MvDungeonUtil.CityDungeonUtil.eRightStateIcon.NONE;
				
				MvCityUiDunData.DunInfoObj  dunObj = new MvCityUiDunData.DunInfoObj(
					netDunObj, //network use
					val.cateName,
					val.dunName, 
					val.levelStar,
					val.endTime,
					val.scenario,
					val.status,
					val.statusFirstClearReward,
					val.bCoop,
					val.dungeonData,
					val.costDp,
					val.playerName,
					isEnter, //bPlay
					val.bClear,
					iconState,
					rightState,
					val.dispCondition,
					val.level,
					val.dungeonId
					);
				
				retList.Add(dunObj);
			}
		}
		
		dunCate.listDunInfo = retList;
		return dunCate.listDunInfo.Count;
	}
	
	/// <summary>
	/// Moves every entry of sL into retL in descending rank order, emptying sL. Ties keep their
	/// original order, so ranks (2, 5, 5) come out as the first 5, the second 5, then 2.
	/// </summary>
	void subSortEvCate(ref List<MvCityUiDunData.DunCateObj> retL, ref List<MvCityUiDunData.DunCateObj> sL)
	{
		while( sL.Count != 0 )
		{
			int maxRank = -1;
			
			int maxIndex = 0;
			
			for(int i=0; i<sL.Count; i++)
			{
				// Strict < keeps the earliest entry among equal ranks.
				if( maxRank < sL[i].rank )
				{
					maxRank = sL[i].rank;
					maxIndex = i;
				}
			}
			
			MvCityUiDunData.DunCateObj cate = sL[maxIndex];

			retL.Add(cate);
			
			sL.RemoveAt( maxIndex );
		}
	}
	
	/// <summary>
	/// Event version of UpdateDisplayStCateList: the same rows and icons, but the info line is
	/// hidden and clicks go to CallBackDn in EVENT mode.
	/// </summary>
	void UpdateDisplayEvCateList( ref List<MvCityUiDunData.DunCateObj> CateList )
	{
		UiListController uiListC;
		UiListController[] aList = _top.GetComponentsInChildren<UiListController>();
		
		uiListC = aList[0];
		uiListC.PartsReset(CateList.Count);
		
		for(int i=0; i<CateList.Count; i++){
			GameObject item = uiListC.GetGo(i);
			
			string label0 = CateList[i].cateTitle + " ("+ CateList[i].listDunInfo.Count +")";
			
			MvItemUtil.CityItemUtil.SetText_NguiLabel( item, "Label_list00", label0);
			
			MvItemUtil.CityItemUtil.SetActiveChildren( uiListC.GetGo(i), "Label_list01", false );
			MvDungeonUtil.CityDungeonUtil.eStateIcon icon = MvDungeonUtil.CityDungeonUtil.eStateIcon.NONE;

			if(CateList[i].IsNeedNewIcon())
			{
				icon = MvDungeonUtil.CityDungeonUtil.eStateIcon.NEW;
			}
			MvDungeonUtil.CityDungeonUtil.SetStateIcon(item, icon);
			MvDungeonUtil.CityDungeonUtil.SetRightStateIcon(item, MvDungeonUtil.CityDungeonUtil.eRightStateIcon.NONE);
		}
		
		for(int i=0; i<CateList.Count; i++){
			GameObject item = uiListC.PartsList[i];
			UIEventTrigger uiTriggerC  = item.GetComponent<UIEventTrigger>();
			
			MvCityUiDunData.DunCateObj iObj = CateList[i];
			if( !iObj.enable )
				continue;
			
			{
				// Set local variable
				int id = i;
				EventDelegate.Set( uiTriggerC.onClick, delegate() {
					CallBackDn(id, Table.eDungeonCategoryTable_Category.EVENT);
				});
			}
		}
	}
	
	/// <summary>
	/// Opens one event category in list b with rows sorted by level. Every row goes to the shared
	/// confirm dialog, and the category-list button returns to list c.
	/// </summary>
	public void CallBackEvDn( int index )
	{
		Debug.Log("CallBackEvDn");

		m_nowDispDungenCateIndex = index;
		// The state switch runs first so list b is the active controller that aList[0] picks up.
		CallbackSub(eSubType.EVE_DUN_CATEONE);
		GameObject goDunInfo = dicGo.GetValue(goId_dun_list_b);
		
		string str =m_CateList[index].cateTitle;
		
		MvItemUtil.CityItemUtil.SetText_NguiLabel( goDunInfo , "Label_btn_lt", 
		                                          m_CateList[index].cateTitle);
		
		MvItemUtil.CityItemUtil.SetActiveChildren( goDunInfo, "Label_list01", false );

		UiListController uiListC;
		UiListController[] aList = _top.GetComponentsInChildren<UiListController>();
		
		uiListC = aList[0];
		uiListC.PartsReset(m_CateList[index].listDunInfo.Count);
		
		List<MvCityUiDunData.DunInfoObj> listDunInfo = m_CateList[index].GetList_SortLevel();

		// Relies on PartsReset having produced exactly listDunInfo.Count parts.
		for(int i=0; i<uiListC.PartsList.Count; i++){
			GameObject item = uiListC.PartsList[i];
			
			MvItemUtil.CityItemUtil.SetText_NguiLabel( item, "Label_list00", 
			                                          listDunInfo[i].dunName);
			MvItemUtil.CityItemUtil.SetActiveChildren( item, "Label_list01", true );
			MvItemUtil.CityItemUtil.SetText_NguiLabel( item, "Label_list01", 
			                                          listDunInfo[i].levelStar);
			MvDungeonUtil.CityDungeonUtil.SetStateIcon( item, listDunInfo[i].stateIcon );
			MvDungeonUtil.CityDungeonUtil.SetRightStateIcon( item, listDunInfo[i].rightStateIcon );
			
			{
				MvCityUiDunData.DunInfoObj inputParam = listDunInfo[i];
				
				UIEventTrigger  uiTrigger  = item.GetComponent<UIEventTrigger>();
				EventDelegate.Set( uiTrigger.onClick, delegate() {
					gameObject.GetComponent<cityUiDungeonConfirmDialog>().CallBackConfirmDia( inputParam );
				});
			}
			// Re-pointed on every row with the same handler, which returns to list c with the
			// event entry footer.
			GameObject btnDunListGo = bsExtensionGameObject.FindInChildren(gameObject,"btn_dun_list");
			UIEventTrigger uiTriggerList = btnDunListGo.GetComponent<UIEventTrigger>();
			EventDelegate.Set( uiTriggerList.onClick, delegate() {
				ActiveLeftList = goId_dun_list_c;
				SetActiveLeftList(ActiveLeftList);
				dicGo.SetActive(goId_dun_list_Label_empty,true);
				cityUIHeader.GetInstance().DisableHeaderButton();
				cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.DUNGEON_EVE_ENTRY);
			});
		}
	}
	
	/// <summary>
	/// Shows at most one of the three left lists: the one whose key equals setting. Any value
	/// matching none of them, such as -1, hides all three.
	/// </summary>
	private void SetActiveLeftList(int setting)
	{
		bool[]	status = new bool[3];
		
		status[0] = (goId_dun_list_a == setting)?true:false;
		status[1] = (goId_dun_list_b == setting)?true:false;
		status[2] = (goId_dun_list_c == setting)?true:false;

		dicGo.SetActive(goId_dun_list_a,status[0]);
		dicGo.SetActive(goId_dun_list_b,status[1]);
		dicGo.SetActive(goId_dun_list_c,status[2]);
	}

	// Number of cooperation state is a certain state Labyrinth
	private int GetTryingCoopDungeonNum(MvDungeonUtil.CityDungeonUtil.eStateIcon icon)
	{
		// Counts rows with the given icon across coop categories only; non-coop categories are
		// skipped.
		int ret = 0;

		foreach(var cate in m_CateList)
		{
			if(0 == cate.isCoop){
				continue;
			}

			foreach(var dun in cate.listDunInfo)
			{
				if(dun.stateIcon != icon){
					continue;
				}
				ret++;
			}
		}

		return ret;

	}

	// check whether the number of cooperative dungeons being challenged is below the maximum that can be registered
	private bool CheckInvite()
	{
		// Accepting is allowed while the number of coop dungeons with the TRY icon is below
		// COOP_DUNGEON_ENTRY_MAX. With a maximum of 3, two trying gives true and three gives
		// false.
		int tryingNum = GetTryingCoopDungeonNum(MvDungeonUtil.CityDungeonUtil.eStateIcon.TRY);
		int max = bsSingleton<gdTableHolder>.Instance.ConstTable.COOP_DUNGEON_ENTRY_MAX;
		bool bInvite = tryingNum < max;

		Debug.Log("挑戦中の共同作戦の件数:" + tryingNum + " 同時に登録できる最大数:" + max + "判定:" + bInvite);

		return bInvite;
	}

	/// <summary>
	/// true shows the character camera bounded by the figure window's TopLeft and BottomRight
	/// markers; false hides it.
	/// </summary>
	private void SetCamera(bool flag)
	{
		if(flag)
		{
			GameObject goWinFigure = bsExtensionGameObject.FindInChildren( gameObject, "figure_status");
			GameObject goCharaWin = bsExtensionGameObject.FindInChildren(goWinFigure, "win00");
	
			Transform tl = bsExtensionGameObject.FindInChildren(goCharaWin, "TopLeft").transform;
			Transform br = bsExtensionGameObject.FindInChildren(goCharaWin, "BottomRight").transform;

			cmnUICamera.GetInstance().SetVisibleNormalChara(flag, tl, br);

		}else
		{
			cmnUICamera.GetInstance().SetVisibleNormalChara(flag, null, null);
		}
	}
}
