/*
 * Shows a party member's carried items as an infinite scroll list in the dungeon menu and turns a
 * chosen item into a dungeon command. Open or OpenReplace stores the character and its position
 * and builds the list under item_magic_list. The pop component added in Awake filters and sorts
 * the items, and UpdateSortOnly, registered with it as a callback, fills the rows. In normal mode
 * a selected item opens a five-button dialog whose callbacks either pass use, throw, put or swap
 * to the dungeon input adapter or run a judgment coroutine. The scroll controller, its objects and
 * the saved grid position are static, so OnDestroy runs DestroyGameObject to undo the layout
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using UnityEngine;
using static gdUserDataCommon;
using Table;
using MvItemUtil;

/// <summary>
/// Only one instance is reachable at a time: Awake stores it in _instance and OnDestroy clears it,
/// so GetInstance returns null whenever no list exists.
/// </summary>
public class dunUIListItem : MonoBehaviour
{
	/// <summary>
	/// Chosen by the entry point, with NORMAL from Open and REPLACE from OpenReplace, and copied
	/// into every row's data by UpdateSortOnly.
	/// </summary>
	public enum eType
	{
		NORMAL,
		REPLACE,
		MAX,
	}
	static protected dunUIListItem _instance;
	/// <summary>
	/// Stays -1 until OpenBase derives it from the character id; later used as the user position
	/// for use and throw commands and as the SELF target.
	/// </summary>
	protected int		  _pos_id = -1;
	protected long		_chara_id = -1;
	protected eType		_type;

	protected IEnumerable<CityItemUtil.tagUserItem>	_list;
	/// <summary>
	/// Set by Routine_ItemSelect or funcItemReplace before any dialog callback runs; the use,
	/// throw, put, change and judgment paths all read the item and its slotId from here.
	/// </summary>
	protected CityItemUtil.tagUserItem				_haveItem;
	protected GameObject _parts = null;

	/// <summary>
	/// These statics outlive the component, so only DestroyGameObject releases what OpenBase built.
	/// </summary>
	static private UiInfiniteListController _InflistCon;
	static private GameObject _InflistConGo;
	static private GameObject _PartsGo;

	static protected string GoName = "dun_ItemCon";
	static protected string RootGoName = "item_magic_list";

	/// <summary>
	/// Taken in OpenBase so that teardown can return the grid to where it was at the last open.
	/// </summary>
	static private Vector3 bkup_uigridLocalPosition;

	#region Unity Event

	//------------------------------------------------------------
	// ユニティイベント

	static public dunUIListItem GetInstance()
	{
		return _instance;
	}

	/// <summary>
	/// 操作中のメンバーの位置ID取得
	/// </summary>
	/// <returns></returns>
	public int GetOperatorPos()
	{
		return _pos_id;
	}

	/// <summary>
	/// Undoes OpenBase in a fixed order: it destroys the controller and parts objects, resets the
	/// grid position, removes the grid's UITable and gives the scrollview back its scrollbar. It
	/// returns true on every path. If the camera, root or grid cannot be found, it stops early
	/// after destroying the objects.
	/// </summary>
	static public bool DestroyGameObject()
	{
		// Once _InflistConGo is cleared, a second call returns here and changes nothing.
		if( null == _InflistConGo ){ return true; }

		GameObject.Destroy( _InflistConGo );
		_InflistConGo = null;

		if( null != _PartsGo ){
			GameObject.Destroy( _PartsGo );
			_PartsGo = null;
		}

		//uigirdを元に戻す
		GameObject cam = GameObject.Find( "/"+bs.gui2D+"/"+bs.cam2D );
		if( null == cam ){ return true; }
		
		GameObject Root = cam.FindInChildren( RootGoName );
		if( null == Root ){ return true; }
		
		GameObject uigrid = Root.FindInChildren( "uigrid" );
		if( null == uigrid ){ return true; }
		
		uigrid.transform.localPosition = bkup_uigridLocalPosition;
		
		UITable table = uigrid.GetComponent< UITable >();
		if( null != table ){
			
			// This removes whatever UITable the grid has, whether OpenBase added it or not.
			GameObject.Destroy( table );
			table = null;
		}
		
		//scrollviewの変更を戻す
		GameObject scrollview = Root.FindInChildren( "scrollview" );
		
		UIScrollView scrollView = scrollview.GetComponent< UIScrollView >();
		if( null != scrollView ){
			
			GameObject scrollbar = Root.FindInChildren( "scrollbar" );
			UIScrollBar uIScrollBar = scrollbar.GetComponent<UIScrollBar>();
			
			// This reverses the line in OpenBase that set verticalScrollBar to null, so the plain
			// scrollview controls its own bar again.
			scrollView.verticalScrollBar = uIScrollBar;
		}
		return true;
	}

	// 起動時に呼ばれる
	void Awake()
	{
		// The pop component is added here so that every later GetComponent<dunUIListItemPop> call
		// in this class finds it.
		_instance = gameObject.GetComponent<dunUIListItem>();

		gameObject.AddComponent< dunUIListItemPop >();
	}

	// シーン終了時に呼ばれる
	void OnDestroy()
	{
		//ソート条件をローカルに保存
		bsSingleton< gdUserData >.Instance.Local.AutoSaveItemListFilter();

		// Runs while _instance is still set; it is a no-op if the list was never opened.
		DestroyGameObject();

		_instance = null;
	}

	#endregion

	#region Public Function

	/// <summary>
	/// Action execution is started only after OpenBase has built the list; OpenReplace builds the
	/// same list but does not start it.
	/// </summary>
	public void Open( long chara_id )
	{
		_type = eType.NORMAL;
		OpenBase( chara_id );

		dunUIAction.ExecAction();
	}

	public void OpenReplace( long chara_id )
	{
		_type = eType.REPLACE;
		OpenBase( chara_id );
	}

	#endregion

	#region Private Function

	// 開く
	private void OpenBase( long chara_id )
	{
		_chara_id = chara_id;
		// The position is derived from the character id and is used later by the item commands.
		_pos_id = cmnUIUtility.CharaToPosition( chara_id );

		dunUIListItemPop poper = gameObject.GetComponent<dunUIListItemPop>();

		// The pop component is disabled and given UpdateSortOnly before the layout is touched. It
		// is enabled only at the end, because UpdateSortOnly reads _InflistCon, which is assigned
		// further down.
		poper.Disable( );
		poper.Init( UpdateSortOnly );

		// マジック・アイテムパネル・オープン
		cmnUIListBaseMagicAndItem.GetInstance().OpenItem();
		cmnUIVisibleCtrl.SetLabel( gameObject.FindInChildren( "tab_list_00" ).FindInChildren( "Label_toggle_00" ), cmnUIString.GetStringDL( eStringDownloadTable.CITY_Item_Nimotsu ) );

		// アイテムリスト取得
		_list = CityItemUtil.GetUserItemList( true );

		// 所持数
		cmnUIListBaseMagicAndItem.GetInstance().UpdateValue( bsSingleton< gdUserData >.Instance.Common.ItemInfo.m_carry.Count, bsSingleton< gdUserData >.Instance.Common.ItemInfo.CarryMax );

		//無限スクロールを用意する
		GameObject cam = GameObject.Find( "/"+bs.gui2D+"/"+bs.cam2D );
		GameObject Root = cam.FindInChildren( RootGoName );
		GameObject uigrid = Root.FindInChildren( "uigrid" );

		UITable table = uigrid.GetComponent< UITable >();

		// A table is added only if the grid lacks one. It is set to one column, keeps inactive
		// rows in the layout and stays within the panel.
		if( null == table ){

			table = uigrid.AddComponent< UITable >();

			table.columns = 1;
			table.hideInactive = false;
			table.keepWithinPanel = true;
		}

		GameObject scrollview = Root.FindInChildren( "scrollview" );
		// Saved after the table exists but before Setup runs, for DestroyGameObject to restore.
		bkup_uigridLocalPosition = uigrid.transform.localPosition;

		UIScrollView scrollView = scrollview.GetComponent< UIScrollView >();

		if( null != scrollView ){
			
			// The scrollview is detached from its scrollbar while the infinite list is in use.
			scrollView.verticalScrollBar = null;
		}
		////
		GameObject CustomParentObj = GameObject.Find( "/"+bs.gui2D+"/"+bs.cam2D+"/dungeon_menu/item_magic_list" );
		// This only logs; Setup below still receives the null parent.
		if( null == CustomParentObj ){
			Debug.LogError( "null go." );
		}
		
		// The controller's object is found again by GoName under the same parent so that teardown
		// can destroy it. The parts object is found the same way at the end.
		_InflistCon = UiInfiniteListController.Setup( GoName, CustomParentObj, RootGoName, "scrollbar", "scrollview", "uigrid", eResourceTable.item_dun_list_parts_a, UiInfiniteListController.componentType.dunItem );
		_InflistConGo = CustomParentObj.FindInChildren( GoName );

		_InflistCon.Init( );

		_PartsGo = CustomParentObj.FindInChildren( "item_dun_list_parts_a" );
		////

		poper.Enable( _list );
	}

	/// <summary>
	/// Passes the full unfiltered _list through the pop component's filter and then sorts, whereas
	/// UpdateSortOnly only redraws the pop component's current result.
	/// </summary>
	private void UpdateList()
	{
		dunUIListItemPop poper = gameObject.GetComponent<dunUIListItemPop>();

		poper.SetFilter( _list );
		poper.SetSort();
	}

	/// <summary>
	/// Rebuilds the rows from poper._list_info without filtering again. Each row gets a tagData
	/// holding the item plus the current _chara_id, _haveItem, _pos_id and _type, and the view and
	/// scrollbar are reset to position 0. With five entries it builds five rows and hides
	/// Label_empty. With zero entries the label shows the empty-list message.
	/// </summary>
	private void UpdateSortOnly()
	{
		dunUIListItemPop poper = gameObject.GetComponent<dunUIListItemPop>();

		List< CityItemUtil.tagUserItem > array = poper._list_info;

		Table.MvTable_IconTable id_table = bsSingleton< gdTableHolder >.Instance.Icon;

		// The part count is reset to the entry count before any data is built, so the number of
		// rows matches the data list passed to InitTableView.
		_InflistCon.PartsReset( array.Count() );

		ArrayList datas = new ArrayList();

		//無限スクロール
		GameObject temp_scroll = _InflistCon.gameObject;
		InfiniteListPopulator Populator_scroll = temp_scroll.GetComponent< InfiniteListPopulator >();

		int num = 0;
		foreach( CityItemUtil.tagUserItem itemData in array ){

			InfiniteItemBehavior_Dun_Item.tagData scrollData = new InfiniteItemBehavior_Dun_Item.tagData( itemData, _chara_id:_chara_id , _haveItem:_haveItem, _pos_id:_pos_id, _type:_type );

			datas.Add( scrollData );
			num++;
		}

		Populator_scroll.InitTableView( datas, 0 );

		_InflistCon.UpdateScrollBar(0);

		if( 0 < num ){
			cmnUIVisibleCtrl.SetLabelEnable( this.gameObject.FindInChildren( "Label_empty" ), false );
		} else {
			cmnUIVisibleCtrl.SetLabel( this.gameObject.FindInChildren( "Label_empty" ), cmnUIString.GetStringDL( eStringDownloadTable.CityKey07 ) );
			cmnUIVisibleCtrl.SetLabelEnable( this.gameObject.FindInChildren( "Label_empty" ), true );
		}
	}

	//------------------------------------------------------------
	private void funcItemSelect( CityItemUtil.tagUserItem ItemData )
	{
		// The string overload of StartCoroutine passes a single argument and finds the method by
		// name at runtime, so renaming Routine_ItemSelect breaks this call without a compile
		// error.
		StartCoroutine( "Routine_ItemSelect", ItemData );
	}

	private IEnumerator Routine_ItemSelect( CityItemUtil.tagUserItem ItemData )
	{
		// レベル判定
		bool kantei = false;
		// Judgment is offered if the acting character is valid and is a bishop, or if any carried
		// ITEM entry is the Encyclopedia.
		if( gdUserDataParty.IsInvalid( _chara_id ) == false && cmnUIUtility.IsBishop( bsSingleton< gdUserData >.Instance.Character.Character[ _chara_id ].figure.job ) )
		 {
			kantei = true;
		}

		// 判定できるアイテムを持っていたら
		if( kantei == false && null != bsSingleton< gdUserData >.Instance.Common.ItemInfo.m_carry.Find( x => ( gdUserDataCommon.Item.TYPE.ITEM == x.m_type && x.m_itemId == eItemTable.Encyclopedia ) ) )
		{
			kantei = true;
		}

		// The item is stored before the dialog opens so that whichever button callback runs acts
		// on it.
		_haveItem	= ItemData;
		
		// The list is hidden while the dialog is up; CallbackUse, CallbackJudgment and
		// CallbackClose turn it back on.
		this.gameObject.SetActive( false );
		
		cmnUIDialogCtrl.GetInstance().OpenModalDialog( cmnUIDialog.eTYPE.FIVE_BUTTON, string.Format( cmnUIString.GetStringDL( eStringDownloadTable.DUNDialog_ItemSelect ), ItemData.name ) );
		cmnUIDialogCtrl.GetInstance().SetCaption( string.Format( cmnUIString.GetStringDL( eStringDownloadTable.DUNDialog_ItemSelect ), ItemData.name ) );
		cmnUIDialog.GetInstance().SetButton( cmnUIDialog.eBUTTON.BUTTON00,cmnUIString.GetStringDL( eStringDownloadTable.DUN_UI_BASE_ITEM_USE ) );
		cmnUIDialog.GetInstance().SetButton( cmnUIDialog.eBUTTON.BUTTON01,cmnUIString.GetStringDL( eStringDownloadTable.DUN_UI_BASE_ITEM_THROW ) );
		// The same IsOnItemBase check at the player's point decides both this label and the
		// callback given to BUTTON02 below.
		if( dunTurnUpdater.IsOnItemBase( bsSingleton< dunManager >.Instance.Holder.m_player.Point ) ) {
			cmnUIDialog.GetInstance().SetButton( cmnUIDialog.eBUTTON.BUTTON02,cmnUIString.GetStringDL( eStringDownloadTable.DUN_UI_BASE_ITEM_CHANGE ) );
		} else {
			cmnUIDialog.GetInstance().SetButton( cmnUIDialog.eBUTTON.BUTTON02,cmnUIString.GetStringDL( eStringDownloadTable.DUN_UI_BASE_ITEM_PUT ) );
		}
		cmnUIDialog.GetInstance().SetButton( cmnUIDialog.eBUTTON.BUTTON03,cmnUIString.GetStringDL( eStringDownloadTable.DUN_UI_BASE_ITEM_KANTEI ) );
		cmnUIDialog.GetInstance().SetButton( cmnUIDialog.eBUTTON.BUTTON04,cmnUIString.GetStringDL( eStringDownloadTable.DUN_UI_BASE_ITEM_RETURN ) );

		// アイテムテーブル取得
		Table.MvTable_ItemTable.Param paramItem = bsSingleton< gdTableHolder >.Instance.Item.Item( ItemData.data.m_itemId );
		Debug.Log( paramItem.m_type );

		// Use is disabled for weapons and shields. It is also disabled for ITEM entries whose id
		// lies in the inclusive enum range from Coffin to RECRUITING_GOOD, or whose table type is
		// ORB. A disabled button gets no callback here.
		if( ItemData.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON || ItemData.data.m_type == gdUserDataCommon.Item.TYPE.SHIELD ) {
			cmnUIDialog.GetInstance().SetButtonEnable( cmnUIDialog.eBUTTON.BUTTON00,false );
		}
		else
		if( ItemData.data.m_type == gdUserDataCommon.Item.TYPE.ITEM
		 && (  (eItemTable.Coffin <= ItemData.data.m_itemId && eItemTable.RECRUITING_GOOD >= ItemData.data.m_itemId )
			|| eItemTable_Type.ORB == paramItem.m_type
		   )
		)
		{
			cmnUIDialog.GetInstance().SetButtonEnable( cmnUIDialog.eBUTTON.BUTTON00, false );
		}
		else
		{
			cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.BUTTON00, ( cmnUIDialog.eRESULT result ) =>{CallbackUse();} );
		}

		// Weapons and shields can always be thrown. Any other item cannot be thrown if its
		// important flag is non-zero or it is an ORB.
		if( ItemData.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON || ItemData.data.m_type == gdUserDataCommon.Item.TYPE.SHIELD ) {
			cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.BUTTON01,( cmnUIDialog.eRESULT result )=>{CallbackThrow();} );
		}
		else if( paramItem.m_isImportant != 0 || eItemTable_Type.ORB == paramItem.m_type ) {
			cmnUIDialog.GetInstance().SetButtonEnable( cmnUIDialog.eBUTTON.BUTTON01, false );
		} else {
			cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.BUTTON01,( cmnUIDialog.eRESULT result )=>{CallbackThrow();} );
		}

		if( dunTurnUpdater.IsOnItemBase( bsSingleton< dunManager >.Instance.Holder.m_player.Point ) ) {
			cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.BUTTON02,( cmnUIDialog.eRESULT result )=>{CallbackChange();} );
		} else {
			cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.BUTTON02,( cmnUIDialog.eRESULT result )=>{CallbackPut();} );
		}

		// Judgment is enabled only if the check above allowed it and the item's judge state is
		// Not.
		if( true == kantei && ItemData.judge == MvItemUtil.Judgment.Not ) {
			cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.BUTTON03,( cmnUIDialog.eRESULT result )=>{CallbackJudgment();} );
		} else {
			cmnUIDialog.GetInstance().SetButtonEnable( cmnUIDialog.eBUTTON.BUTTON03,false );
		}

		// Return and the close button both lead to CallbackClose, which only shows the list again.
		cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.BUTTON04,( cmnUIDialog.eRESULT result )=>{CallbackClose();} );
		cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.CLOSE,   ( cmnUIDialog.eRESULT result )=>{CallbackClose();} );

		dunUIAction.ExecAction();

		yield break;
	}

	//------------------------------------------------------------
	private void funcItemReplace( CityItemUtil.tagUserItem ItemData )
	{
		// Replace mode skips the dialog and goes straight to the swap command for the picked item.
		_haveItem	= ItemData;
		
		CallbackChange();
	}

	//------------------------------------------------------------
	private void funcItemInfoWindow( CityItemUtil.tagUserItem ItemData )
	{
		StartCoroutine( _Routine_ItemInfoWindow( ItemData ) );
	}

	//------------------------------------------------------------
	//アイテム情報ウィンドウ表示のルーチン
	public IEnumerator _Routine_ItemInfoWindow( CityItemUtil.tagUserItem ItemData, int effect = -1 )
	{
		// The dialog is opened with an empty delegate, so closing it runs nothing from this class.
		GameObject diaRtGo = cmnUIDialogMagicAndItem.GetInstance().OpenItemDialog
		(
			delegate { }
		);
		
		CityItemUtil.SetText_NguiLabel( diaRtGo, "Label_item_name00", ItemData.name );

		//説明文を最低3行取る。
		
		int count = cmnUIUtility.GetNumChar( ItemData.dest, '\n' );
		string dest = ItemData.dest;
		// Pads the description to at least three lines. For "A\nB" the count is 1, so the loop
		// runs only for i = 2 and adds one newline, giving three lines. A text with two or more
		// newlines is left as it is.
		for( int i = count+1 ; 3 > i ; i++ ){
			dest += "\n";
		}
		CityItemUtil.SetText_NguiLabel( diaRtGo, "Label_item_name01", dest );
		
		Transform[] trans = diaRtGo.GetComponentsInChildren<Transform>();
		foreach( Transform t in trans){
			// Only the first child named item_ic that has a UISprite is used; the break below ends
			// the search.
			if( "item_ic" != t.gameObject.name ){ continue; }
			
			UISprite sp = t.gameObject.GetComponent<UISprite>();
			if( null == sp ){ continue; }
			
			Table.MvTable_IconTable tableIcon      = bsSingleton< gdTableHolder >.Instance.Icon;
			Table.MvTable_IconTable.Param paramIcon = tableIcon.Item( ItemData.iconId );

			//アイコン取得
			GameObject iconGo = t.gameObject;
			// The large icon name from the icon table is used here.
			CityItemUtil.SetGraphic_NguiSprite( iconGo, "item_ic", paramIcon.m_LargeName );
			
			//表示基準用ゲームオブジェクト
			if( 0 <= effect ){

				// With the default effect of -1 no effect is shown. Otherwise a temporary child is
				// placed at the sprite's left drawing edge, supplies the world position for the
				// effect, and is destroyed at once.
				GameObject go = new GameObject();
				go.transform.parent = t;
				go.transform.localScale = Vector3.one;
				go.transform.localPosition  = new Vector3(sp.drawingDimensions.x, 0, 0);

				// 確定エフェクト表示
				bsSingleton< bsEffectUiManager >.Instance.PutDungeonEffect( effect, t, go.transform.position, bsEffectUiManager.eRenderQueue.Overlay_keyGetEffect );
				
				GameObject.Destroy( go );
			}
			break;
		}
		yield break;
	}

	private void CallbackUse()
	{
		// The object is reactivated first because Unity cannot start a coroutine on an inactive
		// GameObject.
		this.gameObject.SetActive(true);
		StartCoroutine( "RoutineUseItem" );
	}

	/// <summary>
	/// target stays 0 unless the sequence targets the user itself. Items handled here by a message
	/// or by party selection return without sending any command.
	/// </summary>
	private IEnumerator RoutineUseItem()
	{
		int target = 0;
		if( _haveItem.data.m_type == Item.TYPE.ITEM ) {

			//転職ステッキ
			if( eItemTable.TalisMiracle == _haveItem.data.m_itemId ) {

				// These three items only show a message. The list, reactivated by CallbackUse,
				// stays visible afterwards.
				yield return StartCoroutine( cmnUIListEquip.OpenDialog(
					  cmnUIDialog.eTYPE.OK
					, cmnUIString.GetStringDL( eStringDownloadTable.Desc_Item_034 )
					, false ) );

				yield break;
			}

			//タマシイステッキ
			else if( eItemTable.TalisSoul == _haveItem.data.m_itemId ) {
				
				yield return StartCoroutine( cmnUIListEquip.OpenDialog(
					  cmnUIDialog.eTYPE.OK
					, cmnUIString.GetStringDL( eStringDownloadTable.Desc_Item_035 )
					, false ) );
				
				yield break;
			}

			//図鑑
			else if( eItemTable.Encyclopedia == _haveItem.data.m_itemId ) {

				yield return StartCoroutine( cmnUIListEquip.OpenDialog(
					  cmnUIDialog.eTYPE.OK
					, cmnUIString.GetStringDL( eStringDownloadTable.Desc_Item_036 )
					, false ) );

				yield break;
			}
		}

		// アイテムテーブル取得
		Table.MvTable_ItemTable.Param paramItem = bsSingleton< gdTableHolder >.Instance.Item.Item( _haveItem.data.m_itemId );
		if( null != paramItem )
		{
			//はつげんのイベントテーブル取得
			Table.MvTable_SequenceTable.Param paramSeq = bsSingleton< gdTableHolder >.Instance.Sequence.Item( paramItem.m_useSeqId );

			// マジック前に使用者を選択させる （自分以外）
			if( eSequenceTable_Target.SELF_UNIT == paramSeq.m_target )
			{
				// When the item needs a chosen party member, selection goes through the party
				// select UI with the item's slot. The character-select dialog's callback restarts
				// action execution, and this routine hides the list and sends no command itself.
				cmnInitFaces.GetInstance().CallbackFaceDisable();

				dunUIPartySelect.GetInstance().SetPartySelect( dunUIPartySelect.eType.ITEM, _haveItem.slotId );

				// マジック / 使用キャラクター選択
				yield return StartCoroutine( cmnUIListEquip.OpenDialog( cmnUIDialog.eTYPE.CHR_SELECT, null, false
																		, string.Format( cmnUIString.GetStringDL( eStringDownloadTable.DUNDialog_ItemUseSelect )
																						, cmnUIString.GetStringItem( _haveItem.data.m_itemId, 0 == _haveItem.data.m_status ) )
																		, new EventDelegate.Callback( dunUIAction.ExecAction ) ) );
				this.gameObject.SetActive(false);
				yield break;
			}

			// 自分
			else if( eSequenceTable_Target.SELF == paramSeq.m_target ){
				
				target = _pos_id;

			// 微妙・・・
			} else if( cmnUIUtility.IsSequenceTargetEnemy( paramSeq ) ){

				// For enemy targets only the top bar prompt is shown here, and target is left at
				// 0.
				dunUITopBar.GetInstance().Visible( string.Format( cmnUIString.GetStringDL( eStringDownloadTable.DUNDialog_ItemUseSelect ), cmnUIString.GetStringItem( _haveItem.data.m_itemId, 0 == _haveItem.data.m_status ) ) );
			}
		}

		// ロクトフェイトの杖は確認ダイアログあり
		if( _haveItem.data.m_type == Item.TYPE.ITEM && eItemTable.LOKTOFEITO == _haveItem.data.m_itemId ) {

			Debug.Log(bsSingleton<gdUserData>.Instance.Common.IsLoktofeitUse);

			// If the flag is false, a notice is shown and the item is not used. If it is true,
			// only the RIGHT answer of the yes/no dialog lets the use go ahead.
			if( false == bsSingleton<gdUserData>.Instance.Common.IsLoktofeitUse ) {
			
				yield return StartCoroutine( cmnUIListEquip.OpenDialog( cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL( eStringDownloadTable.DUN_DialogMessageMagicNoUseLOKTOFEITO ) ) );

				// アイテム使わない
				yield break;
			}

			// マジック本当に使っていいの
			yield return StartCoroutine( cmnUIListEquip.OpenDialog( cmnUIDialog.eTYPE.NOYES, cmnUIString.GetStringDL( eStringDownloadTable.DUN_DialogMessageMagicUseLOKTOFEITO ) ) );

			if( cmnUIDialog.GetInstance().GetResult() != cmnUIDialog.eRESULT.RIGHT )
			{
				// アイテム使わない
				yield break;
			}
		}

		cmnUIListBaseMagicAndItem.GetInstance().Invisible();

		// The command is sent with the user's position, the derived target and the slot, and
		// action execution is then stopped.
		bsSingleton< dunManager >.Instance.InputAdapter.SetItemUse( _haveItem.data.m_itemId , _pos_id , target ,_haveItem.slotId );
		
		dunUIAction.ExecStop();
		
		this.gameObject.SetActive(false);

		yield break;
	}

	//------------------------------------------------------------
	private void CallbackThrow()
	{
		cmnUIListBaseMagicAndItem.GetInstance().Invisible();

		// Throw passes -1 as the target and leaves target choice to the prompt shown in the top
		// bar.
		bsSingleton< dunManager >.Instance.InputAdapter.SetItemThrow( _haveItem.data.m_itemId, _pos_id, -1, _haveItem.slotId );

		dunUITopBar.GetInstance().Visible( string.Format( cmnUIString.GetStringDL( eStringDownloadTable.DUNDialog_ItemThrowSelect ), cmnUIString.GetStringItem( _haveItem.data ) ) );
		//アクションは終了させない
	}

	//------------------------------------------------------------
	private void CallbackPut()
	{
		cmnUIListBaseMagicAndItem.GetInstance().Invisible();

		Debug.Log( "置く slot:"+ _haveItem.slotId );
		// Put and change send the same ReplaceObject command with the slot; the dialog only picks
		// which label the player saw.
		bsSingleton< dunManager >.Instance.InputAdapter.ReplaceObject( _haveItem.slotId );
		//アクションは終了させない
	}

	//------------------------------------------------------------
	private void CallbackChange()
	{
		cmnUIListBaseMagicAndItem.GetInstance().Invisible();

		Debug.Log( "交換する slot:"+ _haveItem.slotId );
		bsSingleton< dunManager >.Instance.InputAdapter.ReplaceObject( _haveItem.slotId );
		//アクションは終了させない
	}

	private void CallbackJudgment()
	{
		// Same reason as CallbackUse: the coroutine cannot start while the object is inactive.
		this.gameObject.SetActive(true);
		StartCoroutine( "RoutineJudgment" );
	}

	//------------------------------------------------------------
	//アイテム判定処理
	private IEnumerator RoutineJudgment()
	{
		// Item.Element must be a reference type, because the foreach below assigns its fields. So
		// writing e.m_status changes the carried entry, which is looked up by using the selected
		// slotId as an index into m_carry.
		gdCharacter gdc = bsSingleton< gdUserData >.Instance.Character.Character[ _chara_id ];
		bool is_bishop = cmnUIUtility.IsBishop( bsSingleton< gdUserData >.Instance.Character.Character[ _chara_id ].figure.job );
		gdUserDataCommon.Item.Element e = bsSingleton< gdUserData >.Instance.Common.ItemInfo.m_carry[ _haveItem.slotId ];

		Debug.Log( e.m_status );

		//所有図鑑数取得（パラメータ取得する場合にあたらめて調べてると遅い為）
		int num = 0;
		// num totals the stack sizes of every carried Encyclopedia entry, and slot keeps the index
		// of the first one found.
		int slot = -1;
		foreach( Item.Element item in bsSingleton< gdUserData >.Instance.Common.ItemInfo.m_carry )
		{
			if( gdUserDataCommon.Item.TYPE.ITEM == item.m_type && item.m_itemId == eItemTable.Encyclopedia )
			{	
				num += item.m_num;
				if( 0 > slot ){
					slot = bsSingleton< gdUserData >.Instance.Common.ItemInfo.m_carry.IndexOf( item );
				}
			}
		}

		//図鑑を持ったままだと判定できない選択ができる
		if( 0 < num ){

			// 盗賊
			if( is_bishop ){

				// Bishops get a three-button choice and everyone else gets yes/no. RIGHT or
				// BUTTON00 spends an Encyclopedia, LEFT or BUTTON02 cancels, and any other result
				// falls through to the normal roll.
				yield return StartCoroutine( cmnUIListEquip.OpenDialog(
					  cmnUIDialog.eTYPE.THREE_BUTTON
					, string.Format( cmnUIString.GetStringDL( eStringDownloadTable.CMN_Use_Item_Encyclopedia_Msg00 ), num )
					, false, null, null, true ) );

				if( cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.RIGHT
				 || cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.BUTTON00 ) {

					// RemoveCarryLocal is called with the first Encyclopedia's index, and the
					// selected item is then marked judged.
					bsSingleton< gdUserData >.Instance.Common.ItemInfo.RemoveCarryLocal( slot );

					//判定はする
					e.m_status = 0;

					yield return StartCoroutine( cmnUIListEquip.OpenDialog(
						  cmnUIDialog.eTYPE.OK
						, string.Format( cmnUIString.GetStringDL( eStringDownloadTable.DUNDialog_JudgmentSuccess ), gdc.name, cmnUIString.GetStringAllItem( _haveItem.data.m_itemId, _haveItem.data.m_type, false ), cmnUIString.GetStringAllItem( _haveItem.data.m_itemId, _haveItem.data.m_type, true ) ) ) );

					//開放判定
					if( UnityEngine.Random.Range( 0, 100 ) <= bsSingleton< gdTableHolder >.Instance.ConstTable.ITEM_JUGDMENT_ENCYCLOPEDIA )
					{
						// Random.Range(0, 100) returns 0 to 99, so with a threshold of 30 the
						// values 0 to 30 pass, a 31% chance. On a pass, every carried entry with a
						// non-zero status is cleared, and a message appears only if at least one
						// entry changed.
						bool is_done = false;
						foreach( Item.Element judge_element in bsSingleton< gdUserData >.Instance.Common.ItemInfo.m_carry )
						{
							if( judge_element.m_status != 0 )
							{
								judge_element.m_status = 0;
								is_done = true;
							}
						}

						if( is_done ) {
							yield return StartCoroutine( cmnUIListEquip.OpenDialog( cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL( eStringDownloadTable.CMN_Use_Item_Encyclopedia_Msg01 ) ) );
						}
					}

					// ウィンドウを閉じる
					cmnUIListBaseMagicAndItem.GetInstance().Invisible();

					yield break;

				} else if( cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.LEFT
				           || cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.BUTTON02 ) {

					yield break;
				}

			} else {

				// This branch has the same outcomes as the bishop branch, but uses a yes/no
				// dialog.
				yield return StartCoroutine( cmnUIListEquip.OpenDialog(
					  cmnUIDialog.eTYPE.NOYES
					, string.Format( cmnUIString.GetStringDL( eStringDownloadTable.CMN_Use_Item_Encyclopedia_Msg00 ), num ) ) );

				if( cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.RIGHT
				 || cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.BUTTON00 ) {

					bsSingleton< gdUserData >.Instance.Common.ItemInfo.RemoveCarryLocal( slot );

					//判定はする
					e.m_status = 0;

					yield return StartCoroutine( cmnUIListEquip.OpenDialog(
						  cmnUIDialog.eTYPE.OK
						, string.Format( cmnUIString.GetStringDL( eStringDownloadTable.DUNDialog_JudgmentSuccess ), gdc.name, cmnUIString.GetStringAllItem( _haveItem.data.m_itemId, _haveItem.data.m_type, false ), cmnUIString.GetStringAllItem( _haveItem.data.m_itemId, _haveItem.data.m_type, true ) ) ) );

					//開放判定
					if( UnityEngine.Random.Range( 0, 100 ) <= bsSingleton< gdTableHolder >.Instance.ConstTable.ITEM_JUGDMENT_ENCYCLOPEDIA )
					{
						bool is_done = false;
						foreach( Item.Element judge_element in bsSingleton< gdUserData >.Instance.Common.ItemInfo.m_carry )
						{
							if( judge_element.m_status != 0 )
							{
								judge_element.m_status = 0;
								is_done = true;
							}
						}
						
						if( is_done ) {
							yield return StartCoroutine( cmnUIListEquip.OpenDialog( cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL( eStringDownloadTable.CMN_Use_Item_Encyclopedia_Msg01 ) ) );
						}
					}

					// ウィンドウを閉じる
					cmnUIListBaseMagicAndItem.GetInstance().Invisible();

					yield break;

				} else if( cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.LEFT
				           || cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.BUTTON02 ) {

					yield break;
				}
			}
		}

		//判定結果を決定する
		//盗賊はすでに判定失敗の場合、再度判定できない
		if( 0 == ( e.m_status & 4 ) )
		{
			//基礎採取率と任意で変更できる補助値( 立ち位置によって変更？) と パーティレベルの成功率をもとに計算する
			if( UnityEngine.Random.Range( 0, 100 )
			    <= bsSingleton< bsNetworkManager >.Instance.DBMasterConst.Get_ConstTable().ITEM_JUGDMENT_BASE + bsSingleton< bsNetworkManager >.Instance.DBMasterConst.Get_ConstTable().ITEM_JUGDMENT_POWER * gdc.potential.level )
			{
				// The roll passes when it is at or below BASE + POWER × level. For example, base
				// 20, power 2 and level 10 give 40, so 41 of the 100 values pass.
				e.m_status = 0;

				Debug.Log( e.m_status );

				yield return StartCoroutine( cmnUIListEquip.OpenDialog(
					  cmnUIDialog.eTYPE.OK
					, string.Format( cmnUIString.GetStringDL( eStringDownloadTable.DUNDialog_JudgmentSuccess ), gdc.name, cmnUIString.GetStringAllItem( _haveItem.data.m_itemId, _haveItem.data.m_type, false ), cmnUIString.GetStringAllItem( _haveItem.data.m_itemId, _haveItem.data.m_type, true ) ) ) );

				// ウィンドウを閉じる
				cmnUIListBaseMagicAndItem.GetInstance().Invisible();

				yield break;
			}
		}
		else
		{
			// Bit 4 of m_status marks an earlier failed roll; once it is set, the item cannot be
			// rolled again here.
			yield return StartCoroutine( cmnUIListEquip.OpenDialog(
				  cmnUIDialog.eTYPE.OK
				, cmnUIString.GetStringDL( eStringDownloadTable.CITY_Item_Judgment_bishop_Already_Failure ) ) );

			yield break;
		}

		//失敗したら記録する
		e.m_status |= 4;

		Debug.Log( e.m_status );

		// This is reached only after a failed roll; bit 4 has just been set, so the next attempt
		// stops at the already-failed message.
		yield return StartCoroutine( cmnUIListEquip.OpenDialog(
			  cmnUIDialog.eTYPE.OK
			, cmnUIString.GetStringDL( eStringDownloadTable.CITY_Item_Judgment_bishop_Failure ) ) );

		// ウィンドウを閉じる
		cmnUIListBaseMagicAndItem.GetInstance().Invisible();

		yield break;
	}

	//------------------------------------------------------------
	private void CallbackClose()
	{
		// This only shows the list again; the dialog has already been dismissed by the time this
		// callback runs.
		this.gameObject.SetActive(true);
	}

	//データID
	static public int GetItemID( long id )
	{
		// The id is narrowed to int and used directly as an index into the carried list.
		return bsSingleton< gdUserData >.Instance.Common.ItemInfo.m_carry[(int)id].m_itemId;
	}

	/// <summary> 特定のボタン（今は一番上のボタン）を取得
	/// 
	/// </summary>
	public GameObject GetButton()
	{
		GameObject temp_scroll = _InflistCon.gameObject;
		InfiniteListPopulator Populator_scroll = temp_scroll.GetComponent<InfiniteListPopulator> ();
		// Returns the game object of the row behaviour at index 0, as kept by the scroll
		// populator.
		InfiniteItemBehaviorBase ib = Populator_scroll.GetInfiniteItemBehavior (0);
		GameObject obj = ib.gameObject;
		Debug.Log("GO name : " + obj.name);
		return obj;
	}

	#endregion
}
