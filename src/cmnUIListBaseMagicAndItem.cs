/*
 * Shared list panel that callers reach through the static GetInstance. The Open methods choose a
 * layout: either the tab strip or the level-toggle strip, with the pull-downs and count label
 * shown or hidden. Each then activates the panel and clears the list. Start wires the close button
 * and background to CallBackClose and seven level toggles to CallBackTab, then hides the panel.
 * Callers register close and tab handlers in static fields. makeList filters and then sorts item
 * lists using the two pull-downs' selections, and MakeMagicList keeps only spells of the selected
 * level.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using MvItemUtil;

public class cmnUIListBaseMagicAndItem : MonoBehaviour {

	public enum ePopType
	{
		SORT = 0,		// ソート
		FILTER,		// フィルター
	}

	public delegate void Callback();
	
	/// <summary>
	/// Static, so a handler set on any instance is seen by every instance. The close handler runs
	/// at most once per registration because Invisible clears it after the call.
	/// </summary>
	static Callback _callback_close = null;	// 閉じるボタンのイベント
	static Callback _callback_tab = null;	// タブを押した時イベント
	
	GameObject _tab_list_00;
	GameObject _tab_list_01;
	GameObject _num;
	GameObject _pull_down;
	cmnUIPopuplist	_pull_down00;
	cmnUIPopuplist	_pull_down01;
		
	/// <summary>
	/// Set in Awake and set to null in OnDestroy, whichever instance is destroyed.
	/// </summary>
	static cmnUIListBaseMagicAndItem _instance;	
	
	///<summary>
	///選択中の魔法レベル.
	///</summary>
	int	_level_magic = 1;
	
	///<summary>
	///soft資産のための.
	///</summary>
	List<MvItemUtil.CityItemUtil.tagFilterInfo>	_listFilterInfo = null;
	List<MvItemUtil.CityItemUtil.tagSortInfo> _listSortInfo = null;
	
	static Dictionary<string,int> bcn;

	//==============================================================================
	// MonoBehaviour
	//==============================================================================
	
	/// <summary>
	/// インスタンス取得
	/// </summary>
	/// <returns></returns>
	public static cmnUIListBaseMagicAndItem GetInstance(){
		
		return _instance;
	}
	
	/// <summary>
	/// リセットインスタンス
	/// </summary>
	public void ResetInstance(){
		
		_instance = null;
	}

	/// <summary>
	/// アウェイク
	/// </summary>
	void Awake() {
		
		_tab_list_00 = bsExtensionGameObject.FindInChildren(gameObject, "tab_list_00");
		_tab_list_01 = bsExtensionGameObject.FindInChildren(gameObject, "tab_list_01");
		_num = bsExtensionGameObject.FindInChildren(gameObject, "item_num");
		_pull_down = bsExtensionGameObject.FindInChildren(gameObject, "pull_down");
		// The cmnUIPopuplist components are added here rather than looked up, so the pull-down
		// objects must exist as children of pull_down before Awake runs.
		_pull_down00 = bsExtensionGameObject.FindInChildren(_pull_down, "pull_down00").AddComponent<cmnUIPopuplist>();
		_pull_down01 = bsExtensionGameObject.FindInChildren(_pull_down, "pull_down01").AddComponent<cmnUIPopuplist>();
		
		_instance = gameObject.GetComponent<cmnUIListBaseMagicAndItem>();
		
		SetLabel();
	}
	
	/// <summary>
	/// スタート
	/// </summary>
	void Start() {

		// Both the close button and the background run the same path: sound, then CallBackClose.
		UIEventTrigger evtTrigger = bsExtensionGameObject.FindInChildren( gameObject, "btn_00" ).GetComponent< UIEventTrigger>();
		EventDelegate.Set( evtTrigger.onClick, delegate() {
			PlaySE();
			CallBackClose();
		});
		
		evtTrigger = bsExtensionGameObject.FindInChildren( gameObject, "bk" ).GetComponent< UIEventTrigger>();
		EventDelegate.Set( evtTrigger.onClick, delegate() {
			PlaySE();
			CallBackClose();
		});
		
		// Children are matched by name, and any trigger not named Toggle_00 to Toggle_06 gets no
		// handler. Toggle_0n passes level n+1, for example Toggle_03 gives level 4.
		UIEventTrigger[] evt_btn = _tab_list_01.GetComponentsInChildren<UIEventTrigger>();
		
		foreach( UIEventTrigger evt in evt_btn ) {
			
			switch( evt.gameObject.name ) {
			case "Toggle_00" :
				EventDelegate.Set( evt.onClick, delegate() { 
					PlaySE();
					CallBackTab(1);
				});
				break;
				
			case "Toggle_01" :
				EventDelegate.Set( evt.onClick, delegate() { 
					PlaySE();
					CallBackTab(2);
				});
				break;
				
			case "Toggle_02" :
				EventDelegate.Set( evt.onClick, delegate() { 
					PlaySE();
					CallBackTab(3);
				});
				break;
			
			case "Toggle_03" :
				EventDelegate.Set( evt.onClick, delegate() { 
					PlaySE();
					CallBackTab(4);
				});
				break;
			
			case "Toggle_04" :
				EventDelegate.Set( evt.onClick, delegate() { 
					PlaySE();
					CallBackTab(5);
				});
				break;
			
			case "Toggle_05" :
				EventDelegate.Set( evt.onClick, delegate() { 
					PlaySE();
					CallBackTab(6);
				});
				break;
			
			case "Toggle_06" :
				EventDelegate.Set( evt.onClick, delegate() { 
					PlaySE();
					CallBackTab(7);
				});
				break;
			}
		}
		
		// Start runs on the first frame the object is active, so the panel hides itself then until
		// an Open method reactivates it.
		this.gameObject.SetActive(false);
	}
	
	void OnDestroy(){
		
		_instance = null;
	}
	
	//==============================================================================
	//
	//==============================================================================

	/// <summary>
	/// ラベル初期設定
	/// </summary>
	void SetLabel() {

		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_btn00" )
			, cmnUIString.GetString( Table.eStringTable.BUTTONclose ) );
		
		// アイテム
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_toggle_00" )
			, cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_Nimotsu ) );
	}
	
	/// <summary>
	/// Pop設定
	/// </summary>
	void SetPop() {
		
		// ソート
		if( null == _pull_down00 ) {
			_pull_down00 = bsExtensionGameObject.FindInChildren( _pull_down, "pull_down00" ).GetComponent<cmnUIPopuplist>();
		}
		UIPopupList popUp = _pull_down00.GetComponent<UIPopupList>();
		
		_pull_down00.Init( ref popUp );

		//soft資産指定を追加し、リストを生成しなおす.
		_listFilterInfo = MvItemUtil.CityItemUtil.CreateFilterItemInfo();
		MvItemUtil.CityItemUtil.AddFillterItem( ref _pull_down00, ref _listFilterInfo );
		
		_pull_down00.SetForceValue( 0 );
		
		
		// フィルター
		if( null == _pull_down01 ) {
			_pull_down01 = bsExtensionGameObject.FindInChildren( _pull_down, "pull_down01" ).GetComponent<cmnUIPopuplist>();
		}

		popUp = _pull_down01.GetComponent<UIPopupList>();
		_pull_down01.Init( ref popUp );

		_listSortInfo = MvItemUtil.CityItemUtil.CreateSortItemInfo();
		MvItemUtil.CityItemUtil.AddSortItem( ref _pull_down01, ref _listSortInfo );
		
		_pull_down01.SetForceValue( 0 );
		
	}
	
	/// <summary>
	/// アイテム画面
	/// </summary>
	public void OpenItem() {
		
		// The item screen shows the tab strip, the pull-downs and the count label.
		_tab_list_00.SetActive(true);
		_tab_list_01.SetActive(false);
		
		_pull_down.SetActive(true);
		_num.SetActive(true);
		
		SetVisibleBk( true );

		this.gameObject.SetActive(true);

		ClearTab();
		ClearList();
		
		_pull_down00.EnableOnChangeSE = true;
		_pull_down01.EnableOnChangeSE = true;
	}
	
	/// <summary>
	/// ジュエル画面
	/// </summary>
	public void OpenJewel() {

		// The jewel screen hides the pull-downs, so the ClearTab call below returns early without
		// resetting them.
		_tab_list_00.SetActive(true);
		_tab_list_01.SetActive(false);
		
		_pull_down.SetActive(false);
		_num.SetActive(false);
		
		SetVisibleBk( true );
		
		this.gameObject.SetActive(true);

		ClearList();
		ClearTab();

		_pull_down00.EnableOnChangeSE = true;
		_pull_down01.EnableOnChangeSE = true;
	}

	///<summary>
	///魔法画面。
	///</summary>
	public void OpenMagic() {
		
		// The magic screen shows the level-toggle strip instead of the tab strip and does not
		// reset tabs or pull-down sound settings.
		_tab_list_00.SetActive(false);
		_tab_list_01.SetActive(true);
		
		_pull_down.SetActive(false);
		_num.SetActive(false);
		
		SetVisibleBk( true );

		this.gameObject.SetActive(true);

		ClearList();
	}

	/// <summary>
	/// 装備画面
	/// </summary>
	public void OpenEquip() {
		
		// The equipment screen shows the pull-downs but hides the count label.
		_tab_list_00.SetActive(true);
		_tab_list_01.SetActive(false);
		
		_pull_down.SetActive(true);
		_num.SetActive(false);
		
		SetVisibleBk( true );

		this.gameObject.SetActive(true);

		ClearTab();
		ClearList();

		_pull_down00.EnableOnChangeSE = true;
		_pull_down01.EnableOnChangeSE = true;
	}

	/// <summary>
	/// 魔法レベルを設定
	/// </summary>
	/// <param name="lv"></param>
	public void SetMagicLevel( int lv  )
	{
		// The stored level is what MakeMagicList filters by. Lowering it by one maps it to the
		// toggle names from Start, for example level 3 turns on Toggle_02, so levels 1 to 7 match
		// the wired toggles.
		_level_magic = lv;

		lv -= 1;

		var toggle_go = bsExtensionGameObject.FindInChildren( _tab_list_01, "Toggle_0"+lv.ToString() );
		cmnUIVisibleCtrl.InitToggleOn( toggle_go );
	}
	
	/// <summary>
	/// 非表示
	/// </summary>
	public void Invisible() {

		// The panel is activated first so that the lookups and the activeInHierarchy check in
		// ClearTab see the children's own state, not a hidden parent.
		if( false ==gameObject.activeSelf ) {
			gameObject.SetActive( true );
		}

		ClearList();
		ClearTab();

		dunUIListItem.DestroyGameObject();
		
		this.gameObject.SetActive(false);
		
		SetVisibleBk( false );
		
		// The handler is cleared after it is called, so each SetCallbackClose registration fires
		// on only one close.
		if( null != _callback_close ) {
			_callback_close();
			_callback_close = null;
		}
	}

	/// <summary>
	/// 背景表示制御
	/// </summary>
	/// <param name="disp"></param>
	void SetVisibleBk( bool disp ) {
	}

	/// <summary>
	/// depth設定
	/// </summary>
	/// <param name="depth"></param>
	public void SetPanelDepth( int depth ) {

		// The scroll view panel gets one more depth than the base panel so the list draws above
		// the frame.
		GetComponent< UIPanel >().depth = depth;
		bsExtensionGameObject.FindInChildren( gameObject, "scrollview" ).GetComponent< UIPanel >().depth = depth + 1;
	}

	/// <summary>
	/// 閉じるを選択したときのコールバック
	/// </summary>
	void CallBackClose() {

		// The panel is hidden and its close handler is called before the player's pending
		// equipment change runs.
		Invisible();
		
		//閉じる操作をして予約終了.
		if( null!= bsSingleton<dunManager>.Instance ) {
			var playerComp = bsSingleton<dunManager>.Instance.Holder.m_player;
			if( null != playerComp ) {
				playerComp.ChangeEquipExecute();
			}
		}
	}

	/// <summary>
	/// タブを選択したときのコールバック
	/// </summary>
	/// <param name="level"></param>
	void CallBackTab( int level ) {
		
		// Stored before the handler runs, so a tab handler that calls MakeMagicList already gets
		// the new level.
		_level_magic = level;
		
		if( null != _callback_tab ) {

			_callback_tab();
		}
	}
	
	/// <summary>
	/// 閉じるのコールバック設定
	/// </summary>
	/// <param name="cb"></param>
	public void SetCallbackClose( Callback cb ) {
		
		_callback_close = cb;
	}


	/// <summary>
	/// ポップアップのコールバック設定
	/// </summary>
	public void SetCallbackPopup( EventDelegate.Callback cb ) {

		// One handler is shared by both pull-downs, so it runs on either a filter or a sort
		// change.
		_pull_down00.SetCallBackFunc( cb );
		_pull_down01.SetCallBackFunc( cb );
	}

	/// <summary>
	/// タブのコールバック設定
	/// </summary>
	/// <param name="cb"></param>
	public void SetCallbackTab( Callback cb ) {
		
		_callback_tab = cb;
	}
	
	/// <summary>
	/// 所持リストを消去
	/// </summary>
	public void ClearList() {
		
		GameObject list_Scroll = bsExtensionGameObject.FindInChildren( gameObject, "list_scroll" );
		GameObject uigrid = bsExtensionGameObject.FindInChildren( list_Scroll, "uigrid" );
		GameObject scrollview = bsExtensionGameObject.FindInChildren( list_Scroll, "scrollview" );
		
		// Finds the grid and scroll view under list_scroll by name and passes them by ref to
		// CityItemUtil.ClearList.
		MvItemUtil.CityItemUtil.ClearList( ref uigrid, ref scrollview );
	}

	/// <summary>
	/// タブ初期化.
	/// </summary>
	void ClearTab() {

		//表示.非表示に使用している、作業.
		if( !_pull_down.activeInHierarchy ) {
			return;
		}

		ClearTabSelect( bsExtensionGameObject.FindInChildren( _pull_down, "pull_down00" ) );
		ClearTabSelect( bsExtensionGameObject.FindInChildren( _pull_down, "pull_down01" ) );

		//生成処理でfalse設定されており、その後にStart()が呼ばれ、表示選択状態がセットされてしまうので、
		//それをリセットする.
		_pull_down00.SetForceValue();
		_pull_down01.SetForceValue();
	}
	
	/// <summary>
	/// デリゲイトの初期化
	/// </summary>
	void ClearTabSelect(GameObject go) {

		if( null==go ) {
			return;
		}

		// Objects with no UIPopupList are skipped. For the rest, every onChange delegate is
		// removed, including ones other code registered.
		UIPopupList el = go.GetComponent<UIPopupList>();
		if( null==el ) {
			return;
		}

		el.onChange.Clear();
	}

	/// <summary>
	/// 所持数の更新
	/// </summary>
	/// <param name="value"></param>
	/// <param name="value_max"></param>
	public void UpdateValue( int value, int value_max ) {
		
		// The downloaded format string gets value as {0} and value_max as {1}.
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( _num, "Label_item_num" )
			, string.Format( cmnUIString.GetStringDL( Table.eStringDownloadTable.CMN_VALUE_XXslashXX ), value, value_max ) );
	}


	///<summary>
	///リストの作成.
	///何の文脈でもIEnumeralbeに変換して渡す必要がある.
	///</summary>
	public IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> makeList( ref IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> origList1 )
	{
		//絞込み.
		IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> origList2;
		// Filtering uses pull_down00 and _listFilterInfo. Sorting then uses pull_down01 and
		// _listSortInfo on the filtered result, so the order of these two steps is fixed.
		origList2 = MvItemUtil.CityItemUtil.Filter( ref _pull_down00, ref _listFilterInfo, ref origList1 );
		
		//ソート.
		IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> origList3;
		origList3 = MvItemUtil.CityItemUtil.SortChange( ref _pull_down01, ref _listSortInfo, ref origList2 );
		
		//戻す.
		return origList3;
	}


	///<summary>
	///魔法用.
	///</summary>
	public List<cmnUIListMage.CSpell> MakeMagicList( ref List<cmnUIListMage.CSpell> origList1 )
	{
		// A new list is built, so the caller's list is left unchanged. An empty input, or a level
		// that no spell has, gives an empty list.
		List<cmnUIListMage.CSpell> ret = new List<cmnUIListMage.CSpell>();

		foreach( var val in origList1 ) {
			
			//魔法の取捨選択.
			if( val._lv != _level_magic ) {
				continue;
			}
			ret.Add( val );
		}
		
		//戻す.
		return ret;
	}

	/// <summary>
	/// SE
	/// </summary>
	void PlaySE() {
		
		// Every button and toggle wired in Start plays this same small tap sound before running
		// its handler.
		bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
	}
}
