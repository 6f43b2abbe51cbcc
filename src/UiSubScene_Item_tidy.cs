/*
 * Shows the player's items in one of two cached lists, chosen by the Tab_nimotsu toggle, lets the
 * user tick rows, and moves the ticked items with a cloakroom network request. Start builds the
 * NGUI widgets, wires the buttons and the filter and sort pull-downs, then calls ResetDisplay.
 * Each redraw runs makeList (pick a list, filter it, sort it) and then ListSet, which fills the
 * infinite list. dicC is the shared selection: row toggles, FuncTabButtonChange, setCheckMark and
 * ResetDisplay edit it, and RoutineIdouDialog reads it to build the request. Row buttons open an
 * info panel or a judge menu, and the header back button hands over to UiSubScene_Item_Top through
 * m_nextSubScene.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using UnityEngine;

public sealed class UiSubScene_Item_tidy : UiSubScene_Base {

	/// <summary>
	/// Keys of dicManageBtnGo. Start registers every member except MAX, so indexing the dictionary
	/// with MAX would throw.
	/// </summary>
	public enum ManageButton
	{
		Tab_nimotsu,
		Tab_souko,
		Baikyaku,
		Sentaku,
		ItemDia_close,
		ItemDia_btn,
		JudgeDia_close,
		JudgeDia_btn1,
		JudgeDia_btn2,
		JudgeDia_btn3,

		MAX,
	}
	//------------------------------

	/// <summary>
	/// 子画面のメッセージボタンを送る。
	/// 子シーンから送って、このタイプで処理を決める。
	/// </summary>
	public enum dataType
	{
		Boltac = 0,
		Effect,
		Extension,

		MAX
	}

	/// <summary>
	/// Pairs a list item with the row toggle that selects it. SetParts builds one for each row and
	/// captures it in the toggle's onChange handler.
	/// </summary>
	public struct tagInputChekMark
	{
		public MvItemUtil.CityItemUtil.tagUserItem	userItem;
		public UIToggle								toggle;
	}

	/// <summary>
	/// Static, so it outlives this component. ClearParam sets it back to Tab_nimotsu.
	/// </summary>
	public static ManageButton s_beginButton = ManageButton.Tab_nimotsu;

	private int		debugCounter = 0;

	/// <summary>
	/// Set by CallBack_cmnNet from the response header. RoutineIdouDialog clears it before each
	/// request, so an earlier success cannot carry over.
	/// </summary>
	private bool    CallBack_cmnNet_success;

	/// <summary>
	/// Judgement dialog component added to this GameObject by the judge menu. Update_open and
	/// Update_normal destroy it once its m_bFinish is set.
	/// </summary>
	private UiSubScene_Base SelectDia = null;

	/// <summary>
	/// Default texts. Start replaces each of these eight with a downloaded string before any of
	/// them is shown.
	/// </summary>
	private string	m_strLabelEmpty = "なにもありません";
	private string m_strLabel_Modoru = "戻る";
	private string m_strLabel_BaikyakuKakaku = "売却価格";
	private string m_strLabel_SentakuKaijyo = "選択解除";
	private string m_strLabel_RoutineSellDialog1 = "選択したアイテムを　{0} 　G　で売却します";
	private string m_strLabel_RoutineSellDialog2 = "所持可能金額を超えて売却しようとしています。それでも売却しますか？";
	private string m_strLabel_RoutineSellDialog3 = "よろしいですか？";
	private string m_strLabel_SubeteWoSentaku = "すべてを選択";

	/// <summary>
	/// Filter and sort descriptors built in Start. They are passed by ref, together with the
	/// matching pull-down, to the shared filter and sort helpers.
	/// </summary>
	List<MvItemUtil.CityItemUtil.tagFilterInfo> listFilterInfo = null;
	List<MvItemUtil.CityItemUtil.tagSortInfo> listSortInfo = null;
	List<GameObject> buttonGoList = null;

	/// <summary>
	/// Index 0 holds GetUserItemList(false) and index 1 holds GetUserItemList(true). makeList reads
	/// index 1 while the Tab_nimotsu toggle is on. Both are fetched again only after a successful
	/// move and in ResetJudgedItemDisplay, not on every redraw.
	/// </summary>
	private IEnumerable<MvItemUtil.CityItemUtil.tagUserItem>[] origItemList = new IEnumerable<MvItemUtil.CityItemUtil.tagUserItem>[2];

	/// <summary>
	/// Child names looked up under the screen root in Start.
	/// </summary>
	public string PullDownFilteGoName = "pull_down00";
	public string PullDownSortGoName = "pull_down01";

	UiInfiniteListController listCon;
	private Dictionary<ManageButton, GameObject> dicManageBtnGo;

	cmnUIPopuplist pullDown00 = null;
	cmnUIPopuplist pullDown01 = null;

	GameObject		m_rootGo = null;


	/// <summary>
	/// Selected items keyed by tagUserItemKey. Its Count enables the move button and fills the
	/// selected-count label, and ListSet hands it to every row's data.
	/// </summary>
	public Dictionary<MvItemUtil.CityItemUtil.tagUserItemKey, MvItemUtil.CityItemUtil.tagUserItem> dicC = null;



	private bsNetReqItemSell.RequestData requestData = null;




	/// <summary>
	/// Created in Awake, so it exists before Start's first redraw hands it to the row data.
	/// </summary>
	void Awake() {

		dicC = new Dictionary<MvItemUtil.CityItemUtil.tagUserItemKey, MvItemUtil.CityItemUtil.tagUserItem>();
	}


	/// <summary>
	/// Counts as success only when the header result is exactly 1. The return value is always true.
	/// </summary>
	private	bool	CallBack_cmnNet( ItemCloakroomResultProtocol result )
	{
		CallBack_cmnNet_success = ( 1 == result.header.result );

		return( true );
	}

	public static void ClearParam() {
		Debug.Log( "サブ画面内で使用していたパラメータのリセット" );
		s_beginButton = ManageButton.Tab_nimotsu;
	}

	/// <summary>
	/// Saves the item list filter settings on teardown and detaches FuncTabButtonChange from both
	/// pull-downs. This relies on Start having assigned pullDown00 and pullDown01.
	/// </summary>
	void OnDestroy() {
		bsSingleton<gdUserData>.Instance.Local.AutoSaveItemListFilter();
		pullDown00.RemoveCallBackFunc( new EventDelegate.Callback( FuncTabButtonChange ) );
		pullDown01.RemoveCallBackFunc( new EventDelegate.Callback( FuncTabButtonChange ) );
	}

	/// <summary>
	/// Builds the screen in a fixed order: cached lists, UI resource, panels, labels, button
	/// registry, list controller, pull-downs, first draw, and only then the click handlers.
	/// </summary>
	void Start()
	{
		// Both lists are fetched before anything draws, because makeList reads them.
		origItemList[0] = MvItemUtil.CityItemUtil.GetUserItemList( false );
		origItemList[1] = MvItemUtil.CityItemUtil.GetUserItemList( true );

		int NguiResId = Table.eResourceTable.town_item;

		// Loads the town_item UI resource only when it is not already present.
		if ( !CheckNguiResource( NguiResId ) ) {
			LoadNguiResourceWithDeleteBk( NguiResId );
			Load_Item_infor( NguiResId );
		}


		// Walks from the 2D camera to the grid, and adds a single-column UITable there when the
		// object has none.
		GameObject	nguiCameraGo	= GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D );
		GameObject	town_itemGo		= nguiCameraGo.FindInChildren( "town_item" );
		GameObject	uiGridGo		= town_itemGo.FindInChildren( "uigrid" );

		UITable	uIGridTable	= uiGridGo.GetComponent<UITable>();

		if ( null == uIGridTable )
		{
			uIGridTable						= uiGridGo.AddComponent<UITable>();
			uIGridTable.columns				= 1;
			uIGridTable.hideInactive		= false;
			uIGridTable.keepWithinPanel		= true;
		}

		GameObject	scrollbarGo		= town_itemGo.FindInChildren( "scrollview" );
		UIScrollView sb				= scrollbarGo.GetComponent<UIScrollView>();

		if (null != sb) {
			// The scroll view is left without a vertical scroll bar.
			// UiInfiniteListController.Setup below receives the "scrollbar" name instead.
			sb.verticalScrollBar = null;
		}


		m_rootGo = GetNguiRootGo( NguiResId );

		// Only item_list stays visible. The info and judge dialogs later turn item_infor or
		// judge_menu on together with bk.
		m_rootGo.FindInChildren( "item_shop_list" ).SetActive( false );
		m_rootGo.FindInChildren( "item_infor" ).SetActive( false );
		m_rootGo.FindInChildren( "judge_menu" ).SetActive( false );
		m_rootGo.FindInChildren( "item_select_num" ).SetActive( false );
		m_rootGo.FindInChildren( "item_buy_info" ).SetActive( false );
		m_rootGo.FindInChildren( "bk" ).SetActive( false );
		m_rootGo.FindInChildren( "dialog_b" ).SetActive( false );


		m_rootGo.FindInChildren( "item_list" ).SetActive( true );
		buttonGoList = new List<GameObject>();




		//===		「戻る」ボタンラベルを作る
		m_strLabelEmpty				 = cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey07 );
		m_strLabel_Modoru			 = cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey25 );
		m_strLabel_BaikyakuKakaku	 = cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey29 );
		m_strLabel_SubeteWoSentaku	 = cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey13 );
		m_strLabel_SentakuKaijyo	 = cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey18 );


		m_strLabel_RoutineSellDialog1 = cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey01 );
		m_strLabel_RoutineSellDialog2 = cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey02 );
		m_strLabel_RoutineSellDialog3 = cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey03 );

		//===		GOを取得
		GameObject	TenimotuSoukoGo		= m_rootGo.FindInChildren( "item_list" );

		// Later code indexes this dictionary directly, so each ManageButton entry added below must
		// exist before any handler runs.
		dicManageBtnGo = new Dictionary<ManageButton, GameObject>();
		GameObject retGo = null;

		//　持ち物を item_list に作成
		retGo = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel( TenimotuSoukoGo ,
			"Toggle_00", "Label_toggle_00", cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey14 ), Table.eSoundSETable.SYS_TAP_SMALL );
		dicManageBtnGo.Add( ManageButton.Tab_nimotsu , retGo );

		//　倉庫
		retGo = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel( TenimotuSoukoGo ,
			"Toggle_01", "Label_toggle_01", cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey20 ), Table.eSoundSETable.SYS_TAP_SMALL );
		dicManageBtnGo.Add( ManageButton.Tab_souko , retGo );

		retGo = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel( TenimotuSoukoGo ,
			"list_btn00", "Label_list_btn00", cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey06 ), Table.eSoundSETable.SYS_TAP_SMALL );
		dicManageBtnGo.Add( ManageButton.Sentaku , retGo );

		// Registered as Baikyaku. UpdateBaikyakuButton relabels it "To Storage" or "To Bag", and
		// its click starts the move flow.
		retGo = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel( TenimotuSoukoGo ,
			"list_btn01", "Label_list_btn01", cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey23 ), Table.eSoundSETable.SYS_TAP_SMALL );
		dicManageBtnGo.Add( ManageButton.Baikyaku , retGo );

		MvItemUtil.CityItemUtil.SetText_NguiLabel( TenimotuSoukoGo , "Label_check_num00" , cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey19 ) );
		MvItemUtil.CityItemUtil.SetText_NguiLabel( TenimotuSoukoGo , "Label_check_num01" , "0" );

		MvItemUtil.CityItemUtil.SetText_NguiLabel( TenimotuSoukoGo , "Label_item_num00" , cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey14 ) );
		// These count texts are overwritten by the UpdateBaikyakuButton call further down.
		MvItemUtil.CityItemUtil.SetText_NguiLabel( TenimotuSoukoGo , "Label_item_num01" , "(999/999)" );



		GameObject InferDiaGo	= m_rootGo.FindInChildren( "item_infor" );

		retGo = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel( InferDiaGo ,
			"btn_infor00", "Label_btn_infor00", cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey25 ), Table.eSoundSETable.SYS_TAP_SMALL );
		dicManageBtnGo.Add( ManageButton.ItemDia_btn , retGo );

		// Both dialogs have a child named btn_close, so each close button is looked up under its
		// own dialog.
		retGo = m_rootGo.FindInChildren( "item_infor" ).FindInChildren( "btn_close" );
		dicManageBtnGo.Add( ManageButton.ItemDia_close , retGo );



		GameObject JudgeMenuGo	= m_rootGo.FindInChildren( "judge_menu" );

		retGo = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel( JudgeMenuGo ,
			"btn_judge_menu_00", "Label_btn00", cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_Judgment_Gold ), Table.eSoundSETable.SYS_TAP_SMALL );
		dicManageBtnGo.Add( ManageButton.JudgeDia_btn1 , retGo );

		retGo = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel( JudgeMenuGo ,
			"btn_judge_menu_01", "Label_btn00", cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_Judgment_Bishop ), Table.eSoundSETable.SYS_TAP_SMALL );
		dicManageBtnGo.Add( ManageButton.JudgeDia_btn2 , retGo );

		retGo = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel( JudgeMenuGo ,
			"btn_judge_menu_02", "Label_btn00", cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_Judgment_Cancel ), Table.eSoundSETable.SYS_CANCEL );
		dicManageBtnGo.Add( ManageButton.JudgeDia_btn3 , retGo );

		retGo = m_rootGo.FindInChildren( "judge_menu" ).FindInChildren( "btn_close" );
		dicManageBtnGo.Add( ManageButton.JudgeDia_close , retGo );

		//　売却ボタンを消す
		m_rootGo.FindInChildren( "item_sell" ).SetActive( false );
		m_rootGo.FindInChildren( "item_sort" ).SetActive( true );

		//　ラベルを 変更
		MvItemUtil.CityItemUtil.SetText_NguiLabel( m_rootGo , "Label_sell00" , cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey24 ) );

		// dicC is still empty here, so the move button starts disabled and the selected count
		// reads 0.
		UpdateBaikyakuButton();


		GameObject list_parts_mode_select = m_rootGo.FindInChildren( "item_list" );


		// Creates the controller object named item_tidy_list_controller under item_list. The next
		// line fetches it by that name, so the two strings must match.
		UiInfiniteListController.Setup( "item_tidy_list_controller" , list_parts_mode_select , "item_list" , "scrollbar" , "scrollview" , "uigrid" , Table.eResourceTable.item_list_parts_a , UiInfiniteListController.componentType.tidy );

		GameObject controllerGo = m_rootGo.FindInChildren( "item_tidy_list_controller" );
		listCon = controllerGo.GetComponent<UiInfiniteListController>();
		listCon.Init();

		listFilterInfo = MvItemUtil.CityItemUtil.CreateFilterItemInfo();
		listSortInfo = MvItemUtil.CityItemUtil.CreateSortItemInfo();

		GameObject	pullDown00Go	= m_rootGo.FindInChildren( PullDownFilteGoName );
		UIPopupList pullDown00Pop	= pullDown00Go.GetComponent<UIPopupList>();

		// Reuses an existing cmnUIPopuplist or adds one, fills it with filter entries, and
		// restores the saved TidyFilter value before SetCallBackFunc attaches FuncTabButtonChange.
		pullDown00  = pullDown00Go.GetComponent<cmnUIPopuplist>();
		if ( null == pullDown00 ) {
			pullDown00 = pullDown00Go.AddComponent<cmnUIPopuplist>();
		}
		pullDown00.Init( ref pullDown00Pop );
		MvItemUtil.CityItemUtil.AddFillterItem( ref pullDown00 , ref listFilterInfo );
		pullDown00.SetForceValue( bsSingleton<gdUserData>.Instance.Local.GetItemListInfo( gdUserDataLocal.eItemListFilter.TidyFilter ) );
		pullDown00.SetCallBackFunc( new EventDelegate.Callback( FuncTabButtonChange ) );


		//===		Sort
		GameObject	pullDown01Go	= m_rootGo.FindInChildren( PullDownSortGoName );
		UIPopupList pullDown01Pop	= pullDown01Go.GetComponent<UIPopupList>();

		// Same setup for the sort pull-down, restoring the saved TidySort value.
		pullDown01  = pullDown01Go.GetComponent<cmnUIPopuplist>();
		if ( null == pullDown01 ) {
			pullDown01 = pullDown01Go.AddComponent<cmnUIPopuplist>();
		}
		pullDown01.Init( ref pullDown01Pop );
		MvItemUtil.CityItemUtil.AddSortItem( ref pullDown01 , ref listSortInfo );
		pullDown01.SetForceValue( bsSingleton<gdUserData>.Instance.Local.GetItemListInfo( gdUserDataLocal.eItemListFilter.TidySort ) );
		pullDown01.SetCallBackFunc( new EventDelegate.Callback( FuncTabButtonChange ) );


		// First draw: clears the selection, builds the list with the restored filter and sort, and
		// sets the select-all label.
		ResetDisplay();



		// Both tab toggles run a full reset, so switching tabs always drops the current selection.
		EventDelegate.Set( dicManageBtnGo[ManageButton.Tab_nimotsu].GetComponent<UIEventTrigger>().onClick, () => {
			ResetDisplay();
		} );

		EventDelegate.Set( dicManageBtnGo[ManageButton.Tab_souko].GetComponent<UIEventTrigger>().onClick, () => {
			ResetDisplay();
		} );

		//---------------------------------------
		//	固定のタブボタンの上にある、ヘッダー
		//---------------------------------------
		cityUIHeader.GetInstance().EnableHeaderButton( m_strLabel_Modoru , ( int result ) => {

			// Back button: mutes the pull-down change sound, hides and destroys item_list, then
			// creates a GameObject that holds UiSubScene_Item_Top and publishes it through
			// m_nextSubScene.
			pullDown00.EnableOnChangeSE = false;
			pullDown01.EnableOnChangeSE = false;

			//	一度一覧をOFFにして、「なにもありません」を消して
			//	再描画時に、ラベルをONにする
			GameObject listGo = null;

			listGo = GetNguiRootGo( NguiResId )
				.FindInChildren( "item_list" );

			listGo.SetActive( false );

			DestroyGameObject_support6739( listGo );
			//	サブシーンを作るように設定
			GameObject nextSubsceneGo = new GameObject( "NextSubScene" );
			// The new object gets the same parent as this component's object.
			nextSubsceneGo.transform.parent = transform.parent;
			nextSubsceneGo.AddComponent<UiSubScene_Item_Top>();
			m_nextSubScene = nextSubsceneGo.GetComponent<UiSubScene_Base>();


		} );

		cityUIHeader.GetInstance().SetHeaderLabel( cityUIHeader.eHeader.ITEM );

		cityUIFooter.GetInstance().SetFooterLabel( cityUIFooter.eFooter.ITEM_TIDY );


		//---------------------------------------
		//	アイテム売却
		//---------------------------------------
		EventDelegate.Set( dicManageBtnGo[ManageButton.Baikyaku].GetComponent<UIEventTrigger>().onClick, () => {

			// Baikyaku starts the move flow in RoutineIdouDialog.
			funcIdouDialog( 0 );

		} );


		EventDelegate.Set( dicManageBtnGo[ManageButton.Sentaku].GetComponent<UIEventTrigger>().onClick, () => {
		
			// Sentaku switches between selecting and deselecting everything in the current list.
			funcSentakuOnClick();
		
		} );
	}

	void Update() {
		base.Update();
	}

	protected override void Update_open() {
		// Releases a finished judgement dialog, turns the pull-down change sound back on after the
		// back button's mute, and sets m_state to NORMAL.
		if ((null != SelectDia) && SelectDia.m_bFinish) {
			GameObject.Destroy( SelectDia );
			SelectDia = null;
		}

		++debugCounter;
		pullDown00.EnableOnChangeSE = true;
		pullDown01.EnableOnChangeSE = true;
		m_state = eSTATE.NORMAL; 
	}
	protected override void Update_normal() {
		if ((null != SelectDia) && SelectDia.m_bFinish) {
			GameObject.Destroy( SelectDia );
			SelectDia = null;
		}


		++debugCounter;
	}

	protected override void Update_close() {
		++debugCounter;
	}


	/// <summary>
	/// 通貨設定
	/// </summary>
	void SetCurrency( GameObject go, int c )
	{


		// For G, shows base_win_a with its list_frame01_a sprite enabled and the CMN_Gold text.
		// For RG, shows base_win_b and the CMN_Jewel text. Any other value leaves the row
		// unchanged.
		if ( c == Table.eBoltacItemListTable_Currency.G )
		{
			bool mode_bg_Flag = true;

			GameObject base_a = go.FindInChildren( "base_win_a" );
			GameObject base_b = go.FindInChildren( "base_win_b" );

			base_a.SetActive( mode_bg_Flag );
			base_a.FindInChildren( "list_frame01_a" ).GetComponent<UISprite>().enabled = true;

			base_b.SetActive( !mode_bg_Flag );

			GameObject labelGo	= go.FindInChildren( "Label_list02" );
			UILabel	labelUi = labelGo.GetComponent<UILabel>();

			labelUi.text = cmnUIString.GetStringDL( Table.eStringDownloadTable.CMN_Gold );
		}
		else if ( c == Table.eBoltacItemListTable_Currency.RG )
		{
			var mode_bg_Flag = false;

			GameObject base_a = go.FindInChildren( "base_win_a" );
			GameObject base_b = go.FindInChildren( "base_win_b" );

			base_a.SetActive( mode_bg_Flag );
			base_b.SetActive( !mode_bg_Flag );

			GameObject labelGo	= go.FindInChildren( "Label_list02" );
			UILabel	labelUi = labelGo.GetComponent<UILabel>();

			labelUi.text = cmnUIString.GetStringDL( Table.eStringDownloadTable.CMN_Jewel );

		}

	}

	/// <summary>
	/// 鑑定済みかどうか
	/// </summary>
	bool IsJudgmentEnding( MvItemUtil.CityItemUtil.tagUserItem src ) {
		// Only Judgment.Already counts as appraised. Every other value, miss included, gets the
		// judge button in SetParts.
		return ( MvItemUtil.Judgment.Already == src.judge );
	}

	void funcCheckMark( tagInputChekMark ItemData ) {
		// StartCoroutine runs the routine up to its first yield straight away, and this one has
		// only yield break, so dicC is updated before this call returns.
		StartCoroutine( "Routine_ItemSelectNumWindow" , ItemData );
	}

	/// <summary>
	/// Applies one toggle change to dicC, but only when the row's InfiniteItemBehaviorBase reports
	/// isVisible. A row without that component, or one that is not visible, changes nothing. The
	/// ContainsKey guards make repeated events for the same key harmless.
	/// </summary>
	private IEnumerator Routine_ItemSelectNumWindow( tagInputChekMark ItemData ) {

		MvItemUtil.CityItemUtil.tagUserItemKey key = new MvItemUtil.CityItemUtil.tagUserItemKey( ItemData.userItem.data );

		InfiniteItemBehaviorBase b = ItemData.toggle.gameObject.GetComponent<InfiniteItemBehaviorBase>();

		bool isVisible = false;
		if ( null != b ) {
			isVisible = b.isVisible;
		}

		if ( isVisible )
		{
			if ( true == ItemData.toggle.value ) {
				if ( false == dicC.ContainsKey( key ) ) {
					dicC.Add( key , ItemData.userItem );
				}
			}
			else {
				if ( true == dicC.ContainsKey( key ) ) {
					dicC.Remove( key );
				}

			}


		}
		
		// Runs in every case, so the count label and the move button follow dicC.
		UpdateBaikyakuButton();

		yield break;
	}



	/// <summary>
	/// Rebuilds the infinite list from inlist. It does nothing until listCon reports standby, and
	/// FuncTabButtonChange still prunes dicC in that case.
	/// </summary>
	void ListSet( ref IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> inlist ) {
		Debug.Log( "整理 ListSet" );

		if ( !listCon.isStandby() ) {
			return;
		}



		Table.MvTable_IconTable tableIcon = bsSingleton<gdTableHolder>.Instance.Icon;

		// Count() walks inlist once, and the foreach below walks it again.
		int listCount = inlist.Count();

		listCon.PartsReset( listCount );
		listCon.UpdateScrollBar( 0 );
		SetListEmpty( 0 == listCount );

		// Sentaku is disabled for an empty list and enabled otherwise.
		cmnUIVisibleCtrl.SetButtonEnable( dicManageBtnGo[ManageButton.Sentaku], ( 0 == listCount) ? false : true , true );

			int n = 0;
			ArrayList list = null;
		list = new ArrayList();
		InfiniteItemBehavior_Item_tidy.tagData itemData;
			GameObject scrollViewGo = listCon.gameObject;
			InfiniteListPopulator populator = scrollViewGo.GetComponent<InfiniteListPopulator> ();

			foreach (MvItemUtil.CityItemUtil.tagUserItem d in inlist) {

			// Each item is wrapped with this screen and dicC, so the row data can see both.
			itemData = new InfiniteItemBehavior_Item_tidy.tagData (d, this, dicC);
				list.Add (itemData);
				++n;
			}
			populator.InitTableView(list, 0, 0f);
	}

	
	/// <summary>
	/// Fills one row GameObject for item d: name, currency, small icon, cleared price labels, check
	/// state taken from dicC, and the info or judge button. The row's
	/// InfiniteItemBehavior_Item_tidy gets the key so that ResetJudgedItemDisplay can find the row
	/// later.
	/// </summary>
	public void SetParts( MvItemUtil.CityItemUtil.tagUserItem d, GameObject go ) {

		//	チェック マーク周り
		tagInputChekMark src;
		src.userItem = d;
		src.toggle = go.GetComponent<UIToggle>();

		Table.MvTable_IconTable tableIcon = bsSingleton<gdTableHolder>.Instance.Icon;
		Table.MvTable_IconTable.Param paramIcon = tableIcon.Item( src.userItem.iconId );

		string cmt = "itemId=" + src.userItem.data.m_itemId.ToString() + " dbId:" + src.userItem.data.m_dbId.ToString() + " uniqId=" + src.userItem.data.m_uniqId.ToString();

		MvItemUtil.CityItemUtil.SetText_NguiLabel( go, "Label_list00" , d.name  );

		MvItemUtil.CityItemUtil.tagUserItemKey key = new MvItemUtil.CityItemUtil.tagUserItemKey( d.data );

		// Replaces the toggle handler with an empty one before the check state is restored.
		// Otherwise, on a reused row, setting value would run the old funcCheckMark and change the
		// selection.
		EventDelegate.Set( src.toggle.onChange , () => { } );

		src.toggle.value = dicC.ContainsKey( key );

		InfiniteItemBehavior_Item_tidy _data = go.GetComponent<InfiniteItemBehavior_Item_tidy>();
		_data.key = key;


		MvItemUtil.CityItemUtil.SetCurrency( go , src.userItem.currency );

		MvItemUtil.CityItemUtil.SetGraphic_NguiSprite( go , "ic_00" , paramIcon.m_SmallName );


		MvItemUtil.CityItemUtil.SetText_NguiLabel( go , "Label_list01" , string.Empty );
		MvItemUtil.CityItemUtil.SetText_NguiLabel( go , "Label_list02" , string.Empty );
		GameObject ShortMsgGo = go.FindInChildren( "Label_list02b" );
		if ( null != ShortMsgGo ) {
			ShortMsgGo.SetActive( false );
		}

		// Now the real handler goes on. src was copied into the closure, together with this row's
		// toggle.
		EventDelegate.Set( go.GetComponent<UIToggle>().onChange , () => {
			funcCheckMark( src );
		} );

        bool bJudgmentEnded	= IsJudgmentEnding( d );
		// Only the button matching the appraisal state gets a click handler.
		if ( bJudgmentEnded )
		{
			/// 鑑定済み
			GameObject btnInfoGo = go.FindInChildren( "btn_infor" );
			EventDelegate.Set( btnInfoGo.GetComponent<UIEventTrigger>().onClick , () => {
				MvItemUtil.CityItemUtil.PlaySE_TAP();
				funcItemInfoWindow( src.userItem );
			} );
		} else {
			//　鑑定
			GameObject btnInfoGo = go.FindInChildren( "btn_judge" );
			EventDelegate.Set( btnInfoGo.GetComponent<UIEventTrigger>().onClick , () => {
				MvItemUtil.CityItemUtil.PlaySE_TAP();
				funcJudgeWindow( src.userItem );
			} );
		}

		// Exactly one of btn_judge and btn_infor is shown, and it is the one that got a handler
		// above.
		go.FindInChildren( "btn_judge" ).SetActive( !bJudgmentEnded );
		go.FindInChildren( "btn_infor" ).SetActive( bJudgmentEnded );

		cmnUIVisibleCtrl.SetLabel( go.FindInChildren( "btn_judge" ) , cmnUIString.GetStringDL( Table.eStringDownloadTable.Boltac_watchLabel_btn00 ) );
	}

	void funcCloseItemInfoDialog() {
		DispItemInfoDialog( false );
	}
	void DispItemInfoDialog( bool disp )
	{
		m_rootGo.FindInChildren( "item_infor" ).SetActive( disp );
		m_rootGo.FindInChildren( "bk" ).SetActive( disp );
	}

	void funcItemInfoWindow( MvItemUtil.CityItemUtil.tagUserItem ItemData ) {
		StartCoroutine( "_Routine_ItemInfoWindow" , ItemData);
	}

	/// <summary>
	/// Shows item_infor with bk and fills the name, the description and the large icon. It then
	/// rebinds both close buttons. EventDelegate.Set replaces earlier handlers, so repeated opens
	/// do not stack them.
	/// </summary>
	private IEnumerator _Routine_ItemInfoWindow( MvItemUtil.CityItemUtil.tagUserItem ItemData ) {

		DispItemInfoDialog( true );

		GameObject diaRtGo = m_rootGo.FindInChildren( "item_infor" );


		MvItemUtil.CityItemUtil.SetText_NguiLabel( diaRtGo , "Label_item_name00" , ItemData.name );

		// Pads the description to at least three lines. With CharCount newlines the text has
		// CharCount+1 lines: 0 newlines adds two, 1 adds one, and 2 or more add none.
		int CharCount	= cmnUIUtility.GetNumChar( ItemData.dest , '\n' );
		string dest = ItemData.dest;
		for ( int n = CharCount + 1 ; 3 > n ; ++n ) {
			dest += "\n";
		}



		MvItemUtil.CityItemUtil.SetText_NguiLabel( diaRtGo , "Label_item_name01" , dest );



		// Only the first descendant named item_ic that has a UISprite gets the large icon.
		Transform[] trans = diaRtGo.GetComponentsInChildren<Transform>();
		foreach ( Transform t in trans ) {
			if ( "item_ic" != t.gameObject.name ) {
				continue;
			}

			UISprite sp = t.gameObject.GetComponent<UISprite>();
			if ( null == sp ) {
				continue;
			}

			Table.MvTable_IconTable tableIcon = bsSingleton<gdTableHolder>.Instance.Icon;
			Table.MvTable_IconTable.Param paramIcon = tableIcon.Item( ItemData.iconId );

			GameObject iconGo		= t.gameObject;
			MvItemUtil.CityItemUtil.SetGraphic_NguiSprite( iconGo , "item_ic" , paramIcon.m_LargeName );
			break;
		}


		EventDelegate.Set( dicManageBtnGo[ManageButton.ItemDia_btn].GetComponent<UIEventTrigger>().onClick, () => {
			funcCloseItemInfoDialog();
		} );
		EventDelegate.Set( dicManageBtnGo[ManageButton.ItemDia_close].GetComponent<UIEventTrigger>().onClick, () => {
			funcCloseItemInfoDialog();
		} );

		yield break;
	}

	/// <summary>
	/// Redraw path for pull-down changes and for ResetDisplay. It builds the filtered and sorted
	/// list, shows it, then removes from dicC each key not in the new list, so filtered-out items
	/// stop counting as selected.
	/// </summary>
	void FuncTabButtonChange() {

		IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> userItemList = makeList();
		ListSet( ref userItemList );

		// Set of the keys now listed. Add throws if two listed items give equal keys.
		Dictionary<MvItemUtil.CityItemUtil.tagUserItemKey , MvItemUtil.CityItemUtil.tagUserItem> dic = new Dictionary<MvItemUtil.CityItemUtil.tagUserItemKey , MvItemUtil.CityItemUtil.tagUserItem>();
		int n = 0;
		foreach ( MvItemUtil.CityItemUtil.tagUserItem d in userItemList ) {
			dic.Add( new MvItemUtil.CityItemUtil.tagUserItemKey( d.data ) , d );
			++n;
		}
		// Keys are gathered first because dicC cannot be changed while its Keys are being
		// enumerated.
		List<MvItemUtil.CityItemUtil.tagUserItemKey> removelist = new List<MvItemUtil.CityItemUtil.tagUserItemKey>();
		foreach ( MvItemUtil.CityItemUtil.tagUserItemKey k in dicC.Keys ) {
			if ( !dic.ContainsKey( k ) ) {
				removelist.Add( k );
			}
		}
		foreach (MvItemUtil.CityItemUtil.tagUserItemKey r in removelist) {
			dicC.Remove ( r );
		}


		//---------------------------------------
		//	売却ボタンのスイッチ
		//---------------------------------------
		UpdateBaikyakuButton();


	}

	IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> makeList() {
		UIToggle toggle_nimotsu = dicManageBtnGo[ManageButton.Tab_nimotsu].GetComponent<UIToggle>();
		// Index 1 while Tab_nimotsu is on, index 0 otherwise. The filter runs first, so the sort
		// sees only the kept items.
		int refIdx = (toggle_nimotsu.value == true) ? 1 : 0;

		IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> outlist = origItemList[refIdx];
		IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> filterlist = Filter( ref outlist );
		IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> sortlist = SortChange( ref filterlist );

		return sortlist;
	}

	IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> Filter( ref IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> inlist ) {

		// Stores the current value as TidyFilter on every build, and OnDestroy later calls
		// AutoSaveItemListFilter.
		bsSingleton<gdUserData>.Instance.Local.SetItemListInfo( gdUserDataLocal.eItemListFilter.TidyFilter , pullDown00.GetValue() );

		return MvItemUtil.CityItemUtil.Filter( ref pullDown00, ref listFilterInfo, ref inlist );
	}
	IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> SortChange( ref IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> inlist ) {


		// Likewise stores the sort value as TidySort.
		bsSingleton<gdUserData>.Instance.Local.SetItemListInfo( gdUserDataLocal.eItemListFilter.TidySort , pullDown01.GetValue() );

		return MvItemUtil.CityItemUtil.SortChange( ref pullDown01 , ref listSortInfo , ref inlist );
	}


	//===		売却ボタンの表示
	void UpdateBaikyakuButton()
	{
		// The move button is enabled only with at least one selection. With Tab_nimotsu on, it
		// reads "To Storage" and the counter shows the CityKey14 text with the baggage count and
		// maximum. Otherwise it reads "To Bag" with the CityKey20 text and the storage count and
		// maximum.
		cmnUIVisibleCtrl.SetButtonEnable( dicManageBtnGo[ManageButton.Baikyaku] , (0 < dicC.Count) , true );


		GameObject	TenimotuSoukoGo	= m_rootGo.FindInChildren( "item_list" );


		string itemStrTenimotsu = string.Empty;
		string itemStrSouko = string.Empty;
		string btnTgtStr = "To Storage";
		bool actTenimotsu = IsActiveTenimotsuTabButton();
		if ( false == actTenimotsu ) {

			btnTgtStr		= "To Bag";

			itemStrTenimotsu	= cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey20 );
			itemStrSouko	= "(" + MvItemUtil.CityItemUtil.GetItemStorageCountAndMax() + ")";
		} else {
			itemStrTenimotsu	= cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey14 );
			itemStrSouko	= "(" + MvItemUtil.CityItemUtil.GetItemBaggageCountAndMax() + ")";
		}

		//--------------------------------------------
		//	移動ボタン
		//--------------------------------------------
		MvItemUtil.CityItemUtil.SetButtonText_NguiLabel( TenimotuSoukoGo , "list_btn01" , "Label_list_btn01" , btnTgtStr, Table.eSoundSETable.SYS_OK );

		MvItemUtil.CityItemUtil.SetText_NguiLabel( TenimotuSoukoGo , "Label_check_num01" , dicC.Count.ToString() );

		MvItemUtil.CityItemUtil.SetText_NguiLabel( TenimotuSoukoGo , "Label_item_num00" , itemStrTenimotsu );
		MvItemUtil.CityItemUtil.SetText_NguiLabel( TenimotuSoukoGo , "Label_item_num01" , itemStrSouko );


	}

	void funcSentakuOnClick() {

		// The button's own label holds its state. If the label reads the select-all text, every
		// item in the current filtered and sorted list is selected and the label switches to the
		// deselect text. Otherwise the selection is cleared and the select-all label returns.
		UILabel label = dicManageBtnGo[ManageButton.Sentaku].FindInChildren( "Label_list_btn00" ).GetComponent<UILabel>();
		string text = label.text;

		bool flg = ( m_strLabel_SubeteWoSentaku == text );

		string newLabel = ( flg ) ? m_strLabel_SentakuKaijyo :m_strLabel_SubeteWoSentaku;
		cmnUIVisibleCtrl.SetLabel( dicManageBtnGo[ManageButton.Sentaku] , newLabel );

		IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> userItemList = makeList();

		setCheckMark( flg , ref userItemList );


	}

	void setCheckMark( bool bChecked, ref IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> origList ) {

		// Rebuilds dicC from scratch, then pushes the state to every pooled row toggle.
		dicC.Clear();

		if ( bChecked ) {

			foreach ( MvItemUtil.CityItemUtil.tagUserItem d in origList ) {
				MvItemUtil.CityItemUtil.tagUserItemKey key = new MvItemUtil.CityItemUtil.tagUserItemKey( d.data );
				// Add throws if two items in origList share a key.
				dicC.Add( key , d);
			}
		}


		InfiniteListPopulator populator = listCon.GetInfiniteListPopulator();
		if ( null == populator ) {
			return;
		}

		int n = 0;
		int goLength = populator.GetItemsPoolCount();
		while ( n < goLength )
		{
			InfiniteItemBehaviorBase itemCallbac = populator.GetInfiniteItemBehavior( n );

			GameObject pushGo = itemCallbac.gameObject;

			UIToggle tog = pushGo.GetComponent<UIToggle>();
			// Only toggles whose value differs are written, so unchanged rows fire no onChange.
			// Rows that are written run funcCheckMark, whose guarded Add and Remove find dicC
			// already matching.
			if ( !bChecked == tog.value ) {
				tog.value = bChecked;
			}

			++n;
		}
	}

	void funcIdouDialog( long dbId ) {
		StartCoroutine( "RoutineIdouDialog" );
	}

	/// <summary>
	/// Move flow: check capacity, ask for confirmation, send the cloakroom request, then on success
	/// update local data and redraw. With Tab_nimotsu on, items go to "Storage" and is_put is true.
	/// Otherwise they go to "Bag" and is_put is false.
	/// </summary>
	private IEnumerator RoutineIdouDialog() {


		Debug.Log( "TODO: jdoe 移動が押された 確認ダイアログ 共通 を出す" );
		long checkedItemNum = dicC.Count;

		string strLocation = "Storage";
		bool bActiveTenimotsubutton = IsActiveTenimotsuTabButton();
		if ( false == bActiveTenimotsubutton )
		{ 
			strLocation = "Bag";
		}

		// Capacity check against the destination. With 3 free slots and 5 selected, 3 < 5, so only
		// the full-notice dialog opens.
		bool bOver = false;
		if ( true == bActiveTenimotsubutton )
		{
			bOver = ( MvItemUtil.CityItemUtil.GetItemStorageRemain() < checkedItemNum );
		}
		else
		{
			bOver = ( MvItemUtil.CityItemUtil.GetItemBaggageRemain() < checkedItemNum );
		}

		if ( bOver )
		{
			string msg = string.Empty;

			if ( ! bActiveTenimotsubutton ) {
				msg = "Your [FFCC33]Bag[-] is full. Either sell some items or expand your bag capacity.";
			}
			else {
				msg = "Your [FFCC33]Storage[-] is full. Either sell some items or expand your storage capacity.";
			}


			cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.OK , msg, false );
						}
						else
						{
							string msg = 
					string.Format("[FFCC33]x{0}[-] of the selected item(s) will be sent to your [FFCC33]{1}[-].", 
								checkedItemNum, 
								strLocation) + System.Environment.NewLine + System.Environment.NewLine +
					"Are you sure ?";

			cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NOYES , msg, false );

		}


		// Polls each frame until the dialog reports LEFT or RIGHT. Only RIGHT goes on; any other
		// result ends the routine with nothing sent.
		while ( cmnUIDialog.GetInstance().GetResult() != cmnUIDialog.eRESULT.LEFT
		     && cmnUIDialog.GetInstance().GetResult() != cmnUIDialog.eRESULT.RIGHT ) {
			yield return null;
		}

		cmnUIDialog.eRESULT retId = cmnUIDialog.GetInstance().GetResult();
		if ( cmnUIDialog.eRESULT.RIGHT != retId ) {
			Debug.Log( "TODO: jdoe キャンセル もしくは、OKダイアログでOKを押された" );
			yield break;
		}

		List<bsNetReqItemCloakroom.ItemData> listItemData = new List<bsNetReqItemCloakroom.ItemData>();
		List<long> chara_equip_id_array = new List<long>();

		List<MvItemUtil.CityItemUtil.tagUserItemKey> listGd = new List<MvItemUtil.CityItemUtil.tagUserItemKey>();

		// Each ITEM goes into item_data_array with a count of 1, and WEAPON and SHIELD ids go into
		// chara_equip_id_array. Every selected item, whatever its type, gets a type-plus-dbId key
		// in listGd for the local MoveItem call.
		foreach ( MvItemUtil.CityItemUtil.tagUserItem d in dicC.Values )
		{
			//	アイテム種別によっては、アイテム番号を正しくとる
			//	アイテムID、武器ID、防具ID
			//	装備
			if ( d.data.m_type == gdUserDataCommon.Item.TYPE.ITEM )
			{
				listItemData.Add( new bsNetReqItemCloakroom.ItemData( d.data.m_dbId , 1 ) );
			}
			else if ( d.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON ||
				 d.data.m_type == gdUserDataCommon.Item.TYPE.SHIELD )
			{
				chara_equip_id_array.Add( d.data.m_dbId );
			}

			MvItemUtil.CityItemUtil.tagUserItemKey key = new MvItemUtil.CityItemUtil.tagUserItemKey( d.data.m_type, d.data.m_dbId );
			listGd.Add( key );
		}

		List<bsNetReqItemCloakroom.ItemData> listAllinItemData = new List<bsNetReqItemCloakroom.ItemData>();
		foreach (MvItemUtil.CityItemUtil.tagUserItem d in dicC.Values) {

			listAllinItemData.Add( new bsNetReqItemCloakroom.ItemData ( d.data.m_dbId, 1) );
		}
				


		bsNetReqItemCloakroom.RequestData requestData = new bsNetReqItemCloakroom.RequestData();
		requestData.is_put						= bActiveTenimotsubutton;
		requestData.item_data_array				= listItemData;
		requestData.chara_equip_id_array		= chara_equip_id_array;


		Debug.Log( "jdoe リクエスト発行" );


		// Cleared right before the request, so only this response's callback can set it.
		CallBack_cmnNet_success = false;

		cmnNetItemCloakroom netItemCloakroom = new cmnNetItemCloakroom( CallBack_cmnNet , requestData );

		// Waits each frame for the request to finish. If the request asks for a scene change, it
		// hands over to the default scene and stops.
		while ( !netItemCloakroom.IsFinished() )
		{
			yield return null;
		}

		/// 通信エラー
		if ( netItemCloakroom.IsChangeScene() )
		{
			netItemCloakroom.ChangeDefaultScene();
			yield break;
		}

		// Local data changes only when the callback saw header result 1 and the request Result is
		// SUCCESS. Otherwise the routine ends with the selection and display left unchanged.
		if ( CallBack_cmnNet_success )
		{
			// On success, MoveItem applies listGd to the local item info, using the same direction
			// flag that was sent as is_put.
			cmnNetBase.RESULT kekka = netItemCloakroom.Result;

			if ( cmnNetBase.RESULT.SUCCESS != kekka )
			{
				Debug.Log( "jdoe アイテム移動 失敗" );
				yield break;
			}


			//---------------------------------------
			//	倉庫・持ち物をチェンジ
			//	情報を移動先にのっける
			//	チェックした、アイテムの管理を消す
			//	持ち物の表示を、更新する
			//	倉庫の表示を、更新する
			//	処理成功のメッセージをだす



			//	プレイヤー情報のチェンジ
			//	持ち物から倉庫に移動
			bsSingleton<gdUserData>.Instance.Common.ItemInfo.MoveItem( listGd , bActiveTenimotsubutton );

			string mes = "Item(s) moved.";

			cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NONE , mes, false );
						MvItemUtil.CityItemUtil.PlaySE_OK();

			// Refreshes the header state, and UpdateDisp is sent to this GameObject's components
			// without requiring a receiver.
			cityUIHeader.GetInstance().UpdateState();
			gameObject.SendMessage( "UpdateDisp" , SendMessageOptions.DontRequireReceiver );


			//---------------------------------------
			//　再描画
			//---------------------------------------

			//	持ち物情報をリフレッシュ
			origItemList[0] = MvItemUtil.CityItemUtil.GetUserItemList( false );
			// Both cached lists are fetched again so the redraw shows the move. ResetDisplay then
			// clears dicC, redraws, and resets the select-all label.
			origItemList[1] = MvItemUtil.CityItemUtil.GetUserItemList( true );

			ResetDisplay();


			//---------------------------------------
			//	チェックマークを消す
			//---------------------------------------
			dicC.Clear();

			cmnUIVisibleCtrl.SetLabel( dicManageBtnGo[ManageButton.Sentaku] ,
				m_strLabel_SubeteWoSentaku );


			Debug.Log( "jdoe アイテム移動 完了。" );

			yield break;

		}
	}

	/// <summary>
	/// 持ち物のタブ上にあるのかどうか確認
	/// </summary>
	bool IsActiveTenimotsuTabButton()
	{
		// The Tab_nimotsu toggle's value alone decides the direction of every move and which list
		// is shown.
		UIToggle toggle_nimotsu	= dicManageBtnGo[ManageButton.Tab_nimotsu].GetComponent<UIToggle>();
		var tog1Ob				= toggle_nimotsu.value;

		return tog1Ob;
	}


	/// <summary>
	/// Every reset starts with nothing ticked, and the Sentaku label goes back to select-all to
	/// match.
	/// </summary>
	public void ResetDisplay() {
		Debug.Log( "DispReset" );

		dicC.Clear();

		FuncTabButtonChange();

		cmnUIVisibleCtrl.SetLabel( dicManageBtnGo[ManageButton.Sentaku] ,
			m_strLabel_SubeteWoSentaku );

	}

	public void SetListEmpty( bool bActive ) {

		// An empty string hides the empty-list text.
		string strEmpty = ( bActive ) ? m_strLabelEmpty : string.Empty;
		MvItemUtil.CityItemUtil.SetText_NguiLabel( m_rootGo , "Label_empty" , strEmpty );
	}



	void funcCloseJudgeDialog() {
		DispJudgeMenuDialog( false );
	}
	void DispJudgeMenuDialog( bool disp )
	{
		m_rootGo.FindInChildren( "judge_menu" ).SetActive( disp );
		m_rootGo.FindInChildren( "bk" ).SetActive( disp );
	}


	void funcJudgeWindow( MvItemUtil.CityItemUtil.tagUserItem ItemData ) {
		StartCoroutine( "_Routine_JudgeWindow" , ItemData );
	}

	/// <summary>
	/// Opens judge_menu with bk and binds its buttons. Gold judgement is always offered, bishop
	/// judgement only when a bishop id exists and the item is not marked miss, and cancel and close
	/// just hide the menu.
	/// </summary>
	private IEnumerator _Routine_JudgeWindow( MvItemUtil.CityItemUtil.tagUserItem ItemData ) {

		DispJudgeMenuDialog( true );

		GameObject diaRtGo = m_rootGo.FindInChildren( "judge_menu" );
		MvItemUtil.CityItemUtil.SetText_NguiLabel( diaRtGo , "Label_cap_title" , cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_Judgment_caption ) );

		bool missJudge = ( MvItemUtil.Judgment.miss == ItemData.judge );

		//==================================================
		//	キャラクター　情報からビショップ情報を取得してくる。
		//==================================================
		long BishopId = MvItemUtil.CityItemUtil.GetBishopIdofHighestRate();



		// Each judgement button closes the menu, adds a dialog component to this GameObject, and
		// keeps it in SelectDia so the update hooks can remove it once it finishes.
		EventDelegate.Set( dicManageBtnGo[ManageButton.JudgeDia_btn1].GetComponent<UIEventTrigger>().onClick, () => {
			funcCloseJudgeDialog();
			Debug.Log( "お金で鑑定" );

			//	カネで鑑定のダイアログ
			UiSubScene_ItemJudgment_dialog go = gameObject.AddComponent<UiSubScene_ItemJudgment_dialog>();
			var param = new UiSubScene_ItemJudgment_dialog.tagInputParam( ItemData.data.m_dbId , ItemData.data.m_type , ItemData.name , ItemData.appraisalFee );
			go.funcItemSelectNumWindow( param );
			SelectDia = go;

		} );

		//===		司教が0、もしくは 不明 の場合には、司教は使えない。
		if ( ( -1 == BishopId ) || missJudge ) {
			// -1 from GetBishopIdofHighestRate means no bishop was found.
			cmnUIVisibleCtrl.SetButtonEnable( dicManageBtnGo[ManageButton.JudgeDia_btn2] , false , true );
		} else {
			cmnUIVisibleCtrl.SetButtonEnable( dicManageBtnGo[ManageButton.JudgeDia_btn2] , true , true );

			EventDelegate.Set( dicManageBtnGo[ManageButton.JudgeDia_btn2].GetComponent<UIEventTrigger>().onClick , () => {
				funcCloseJudgeDialog();

				// The character is looked up at click time, using the id captured when the menu
				// opened.
				gdCharacter chara = MvItemUtil.CityItemUtil.GetChara( BishopId );

				Debug.Log( "鑑定（司教）" );

				UiSubScene_ItemJudgment_bishop_dialog go = gameObject.AddComponent<UiSubScene_ItemJudgment_bishop_dialog>();
				var param = new UiSubScene_ItemJudgment_bishop_dialog.tagInputParam( ItemData.data.m_dbId , ItemData.data.m_type , ItemData.name , BishopId , chara.name );
				go.funcItemSelectNumWindow( param );
				SelectDia = go;


			} );
		}


		EventDelegate.Set( dicManageBtnGo[ManageButton.JudgeDia_btn3].GetComponent<UIEventTrigger>().onClick, () => {
			funcCloseJudgeDialog();
		} );
		EventDelegate.Set( dicManageBtnGo[ManageButton.JudgeDia_close].GetComponent<UIEventTrigger>().onClick, () => {
			funcCloseJudgeDialog();
		} );

		yield break;
	}

	/// <summary>
	/// Redraws one row after a judgement. It finds the first pooled row whose key matches by dbId
	/// and type, fetches both cached lists again, finds the item in the current tab's unfiltered
	/// list, and re-runs SetParts on that row, which switches its button once the item counts as
	/// appraised. Other rows, the filter, the sort and dicC are left as they are.
	/// </summary>
	public void ResetJudgedItemDisplay( MvItemUtil.CityItemUtil.tagUserItemKey key ) {
		Debug.Log( "ResetJudgedItemDisplay" );

		InfiniteListPopulator populator = listCon.GetInfiniteListPopulator();
		if ( null == populator ) {
			return;
		}

		int goLength = populator.GetItemsPoolCount();
		for ( int n = 0; n < goLength; ++n )
		{
			InfiniteItemBehaviorBase itemCallbac = populator.GetInfiniteItemBehavior( n );

			GameObject pushGo = itemCallbac.gameObject;
			Debug.Log( pushGo.name );

			InfiniteItemBehavior_Item_tidy _data = pushGo.GetComponent<InfiniteItemBehavior_Item_tidy>();
			if ( key.dbId == _data.key.dbId && key.type == _data.key.type )
			{
				origItemList[0] = MvItemUtil.CityItemUtil.GetUserItemList( false );
				origItemList[1] = MvItemUtil.CityItemUtil.GetUserItemList( true );
				UIToggle toggle_nimotsu = dicManageBtnGo[ManageButton.Tab_nimotsu].GetComponent<UIToggle>();
				// Same tab choice as makeList: index 1 while Tab_nimotsu is on.
				int refIdx = ( toggle_nimotsu.value == true ) ? 1 : 0;

				IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> outlist = origItemList[refIdx];
				foreach ( MvItemUtil.CityItemUtil.tagUserItem item in outlist )
				{
					if ( item.data.m_dbId != key.dbId || item.data.m_type != key.type )
					{
						continue;
					}


					SetParts( item, pushGo );

					break;
				}

				// Stops after the first matching row, even when the item was not found in the
				// fetched list.
				break;
			}
		}

	}


}
