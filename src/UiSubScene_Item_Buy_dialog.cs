/*
 * Lets the player choose how many of a shop item to buy and whether it goes into the baggage or
 * the storage. Start and StartKosuuSentaku locate the panels and six buttons, and
 * funcItemSelectNumWindow must set m_ItemData before Update_open opens the item_select_num panel
 * with a count of 1. The minus and plus buttons change m_ItemBuyCount, and UpdateNumWin then
 * recomputes the total and which buttons are enabled from the wallet and the free space in each
 * container. The baggage and storage buttons build a tagRequestItemInfo, start the close tween and
 * pass the request to cmnUIRequestItemBuy. Close and Cancel close the panel and set CLOSE.
 */
using System.Collections.Generic;
using UnityEngine;

using MvItemUtil;
using Table;

/**
 *	@brief	アイテムの購入個数を選択するダイアログのスクリプト.
 */
public sealed class UiSubScene_Item_Buy_dialog : UiSubScene_Base
{
	/// <summary>
	/// Keys into dicNumWinBtnGo. StartKosuuSentaku adds an entry for every value except MAX.
	/// </summary>
	public enum NumWindowButton
	{
		// key.
		Close = 0,		// 閉じる.
		Minus,			// 減らす.
		Pluse,			// 増やす.
		Cancel,			// キャンセル.
		BuyBaggage,		// 荷物袋に買う.
		BuyStorage,		// 倉庫に買う.
		MAX,			// max.
	}

	/// <summary>
	/// The item_dialog object; all panel lookups start from it.
	/// </summary>
	GameObject m_dialogGo;								// 画面ダイアログ.
	Dictionary< NumWindowButton, GameObject > dicNumWinBtnGo;
	GameObject m_Go = null;
	/// <summary>
	/// Starts at 1 in OpenDialog_. The minus button is disabled at 1, so the buttons never take it
	/// below 1.
	/// </summary>
	int m_ItemBuyCount;									// アイテムの個数.
	/// <summary>
	/// Found on town_item, or added to it if missing. Receives the purchase requests from the
	/// baggage and storage buttons.
	/// </summary>
	cmnUIRequestItemBuy _ReqItemBuy = null;

	// field.
	UiSubScene_Item_Buy.MixedItem m_ItemData;			// 購入したいアイテム.
	/// <summary>
	/// The TweenScale on item_select_num. OpenDialog_ plays it forward, and CloseDialog_ runs it
	/// through StartTween.
	/// </summary>
	TweenScale tweenScale = null;
		

	void Awake()
	{
		// Raised again only when CloseDialog_'s tween callback runs.
		m_bFinish = false;
	}

	// Use this for initialization
	void Start()
	{

		int resourceId = Table.eResourceTable.town_item;
		// 指定リソースがロードされていないならら読み込むよ.
		if( !CheckNguiResource( resourceId ) )
		{
			// Runs only when the resource is missing. Load_Item_infor then queues the resources
			// shared with the list scene.
			LoadNguiResourceWithDeleteBk( resourceId );
			// リストシーンと共通のリソースurを読み込み予約をしていくよ.
			Load_Item_infor( resourceId );
		}

		// nguiの親になるGameObjectを取得するよ.
		GameObject rootGo = GetNguiRootGo( resourceId );

		// Must run before the SetActive(false) calls below, because its GameObject.Find lookups
		// need active objects.
		StartKosuuSentaku( rootGo );

		// フラグ初期化.
		bsExtensionGameObject.FindInChildren( rootGo, "item_shop_list" ).SetActive( true );
		bsExtensionGameObject.FindInChildren( rootGo, "item_infor" ).SetActive( false );
		bsExtensionGameObject.FindInChildren( rootGo, "judge_menu" ).SetActive( false );
		bsExtensionGameObject.FindInChildren( rootGo, "item_select_num" ).SetActive( false );
		bsExtensionGameObject.FindInChildren( rootGo, "item_buy_info" ).SetActive( false );
		bsExtensionGameObject.FindInChildren( rootGo, "bk" ).SetActive( false );
		bsExtensionGameObject.FindInChildren( rootGo, "dialog_b" ).SetActive( false );

		// アニメーション再生用.
		tweenScale = bsExtensionGameObject.FindInChildren( m_dialogGo, "item_select_num" )
										  .GetComponent< TweenScale >();

	}


	/*
	 * 購入するアイテムを設定します。
	 */
	public void funcItemSelectNumWindow( UiSubScene_Item_Buy.MixedItem ItemData )
	{
		// Must be called before Update_open, which reads m_ItemData.
		m_ItemData = ItemData;
	}


	/*
	 * 個数選択ウインドウを開いたときのルーチンです。
	 */
	void Routine_ItemSelectNumWindow()
	{
		// The per-item purchase data carried inside the mixed item.
		MvItemUtil.CityItemUtil.tagBuyItem ItemData = m_ItemData.data_item;

		Debug.Log("dev RoutineListbox Name:" + ItemData.name);

		GameObject numObj = bsExtensionGameObject.FindInChildren( m_dialogGo, "item_select_num" );

		MvTable_BoltacItemListTable tableData = bsSingleton<gdTableHolder>.Instance.BoltacItemList;
		// The shop table row is selected by the item's index.
		MvTable_BoltacItemListTable.Param entryData = tableData.Item( ItemData.index );
		
		// Chooses the id that matches the item type. Types other than ITEM, WEAPON and SHIELD keep
		// m_itemID.
		int itemId = entryData.m_itemID;
		gdUserDataCommon.Item.TYPE type = CityItemUtil.GetItemTypeForBoltacItemData( entryData );
		if( type == gdUserDataCommon.Item.TYPE.ITEM ) { itemId = entryData.m_itemID; }
		else if( type == gdUserDataCommon.Item.TYPE.WEAPON ) { itemId = entryData.m_weaponID; }
		else if( type == gdUserDataCommon.Item.TYPE.SHIELD ) { itemId = entryData.m_shieldID; }

		// The guide shows the item name followed by the count already held in baggage and in
		// storage.
		string mess = string.Format( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_numSelect_ItemNameAndNum ), 
									ItemData.name,
									CityItemUtil.GetItemBaggageNum( itemId, type ),
									CityItemUtil.GetItemStorageNum( itemId, type ) );

		string max = CityItemUtil.GetItemBaggageCountAndMax( ItemData.index, type );

		CityItemUtil.SetText_NguiLabel( numObj, "Label_guide", mess );
		CityItemUtil.SetText_NguiLabel( numObj, "Label_total00", cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_numSelect_LabelTotal ) );
		// At open the count is 1, so this shows the unit price.
		CityItemUtil.SetText_NguiLabel( numObj, "Label_total01", CityItemUtil.NumberToString( (ItemData.price * m_ItemBuyCount) ) );
		CityItemUtil.SetText_NguiLabel( numObj, "Label_total02", CityItemUtil.GetCurrencyUnitString( ItemData.currency ) );
		CityItemUtil.SetText_NguiLabel( numObj, "Label_num00", m_ItemBuyCount.ToString() );
		CityItemUtil.SetText_NguiLabel( numObj, "Label_item_name00", ItemData.name );
		CityItemUtil.SetText_NguiLabel( numObj, "Label_item_name01", ItemData.dest );

		// アイコンを特定のオブジェクトから探すよ.
		Transform[] tAllChildren = numObj.GetComponentsInChildren<Transform>();
		// Stops at the first object named item_ic that has a UISprite.
		foreach( Transform trans in tAllChildren )
		{
			if( "item_ic" != trans.gameObject.name ) { continue; }
			
			UISprite sp = trans.gameObject.GetComponent<UISprite>();
			if( null == sp ) { continue; }
			
			MvTable_IconTable IconTableHolder = bsSingleton<gdTableHolder>.Instance.Icon;
			MvTable_IconTable.Param param = IconTableHolder.Item( ItemData.iconId );
			
			GameObject go = trans.gameObject;
			CityItemUtil.SetGraphic_NguiSprite( go, "item_ic", param.m_LargeName );
			
			Debug.Log("dev 使用アイコン Name:" + param.m_LargeName);
			break;
		}

		// コールバック関数を設定.
		// -
		EventDelegate.Set( dicNumWinBtnGo[ NumWindowButton.Minus ].GetComponent< UIEventTrigger >().onClick,
			new EventDelegate.Callback
			 ( () => { 
					CityItemUtil.PlaySE_TAP_SMALL();
					// UpdateNumWin disables this button once the count reaches 1, so the count
					// stays at 1 or more.
					m_ItemBuyCount--;
					UpdateNumWin( m_ItemBuyCount, ItemData.price, ItemData.currency );
				}
			) );

		// +
		EventDelegate.Set( dicNumWinBtnGo[ NumWindowButton.Pluse ].GetComponent< UIEventTrigger >().onClick,
			new EventDelegate.Callback
			 ( () => {
					CityItemUtil.PlaySE_TAP_SMALL();
					// UpdateNumWin disables this button when one more unit would exceed the
					// wallet, or when both containers are full.
					m_ItemBuyCount++;
					UpdateNumWin( m_ItemBuyCount, ItemData.price, ItemData.currency );
				}
			) );

		// 荷物袋
		EventDelegate.Set( dicNumWinBtnGo[ NumWindowButton.BuyBaggage ].GetComponent< UIEventTrigger >().onClick,
			new EventDelegate.Callback
			 ( () => { 
					CityItemUtil.PlaySE_TAP();
					// The third argument is true for the baggage, and false at the storage button.
					CityItemUtil.tagRequestItemInfo info = new CityItemUtil.tagRequestItemInfo( ItemData, m_ItemBuyCount, true );
					
					// ダイアログを閉じてやる.
					CloseDialog_();
					// CloseDialog_ only starts the tween, so the request is sent before the panel
					// has finished closing.
					_ReqItemBuy.funcRequestBuy( info );
				}
			) );

		// 倉庫
		EventDelegate.Set( dicNumWinBtnGo[ NumWindowButton.BuyStorage ].GetComponent< UIEventTrigger >().onClick,
			new EventDelegate.Callback
			 ( () => { 
					CityItemUtil.PlaySE_TAP();
					CityItemUtil.tagRequestItemInfo info = new CityItemUtil.tagRequestItemInfo( ItemData, m_ItemBuyCount, false );

					// ダイアログを閉じてやる.
					CloseDialog_();
					_ReqItemBuy.funcRequestBuy( info );
				}
			) );

		// 閉じる
		EventDelegate.Set( dicNumWinBtnGo[ NumWindowButton.Close ].GetComponent< UIEventTrigger >().onClick,
			new EventDelegate.Callback
			 ( () => { 
					// m_state becomes CLOSE now, while m_bFinish waits for the tween to end.
					CloseDialog_();
					m_state = eSTATE.CLOSE;
					CityItemUtil.PlaySE_CANCEL();
				}
			) );

		// キャンセル
		EventDelegate.Set( dicNumWinBtnGo[ NumWindowButton.Cancel ].GetComponent< UIEventTrigger >().onClick,
			new EventDelegate.Callback
			 ( () => {
					// Cancel behaves exactly like the close button.
					CloseDialog_();
					m_state = eSTATE.CLOSE;
					CityItemUtil.PlaySE_CANCEL();
				}
			) );

	}

	/**
	 *	ダイアログ閉じます.
	 */
	void CloseDialog_()
	{
		// コールバック.
		cmnUIVisibleCtrl.StartTween( tweenScale.gameObject, new EventDelegate.Callback(
		() => { 
			// ダイアログ閉じるアニメーション終了.
			GameObject numObj = bsExtensionGameObject.FindInChildren( m_dialogGo, "item_select_num" );
			numObj.SetActive( false );
			GameObject bkObj = bsExtensionGameObject.FindInChildren( m_dialogGo, "bk" );
			bkObj.SetActive( false );
			m_Go.SetActive( true );

			// Every close path, including both buy buttons, raises m_bFinish here.
			m_bFinish = true;
			
			// ※ここでServerに送信とかしても間に合わない.
			// スタートあたりで処理を行う.
		}
		), true, false );
	}

	void OpenDialog_( bool disp )
	{
		GameObject numObj = bsExtensionGameObject.FindInChildren( m_dialogGo, "item_select_num" );
		numObj.SetActive( true );
		// The open animation plays the tween directly, while the close path goes through
		// StartTween with a callback.
		tweenScale.PlayForward();
		GameObject bkObj = bsExtensionGameObject.FindInChildren( m_dialogGo, "bk" );
		bkObj.SetActive( disp );
		m_Go.SetActive( !disp );
		
		// 購入数を初期化.
		m_ItemBuyCount = 1;
		
		// ダイアログ反映.
		UpdateNumWin( m_ItemBuyCount, m_ItemData.price, m_ItemData.currency );
	}

	// 個数設定.
	void UpdateNumWin( int kosu, int price , int currency )
	{
		// 数量反映.
		GameObject numObj = bsExtensionGameObject.FindInChildren( m_dialogGo, "item_select_num" );
		// Every caller passes m_ItemBuyCount as kosu, so the label and the field stay in step.
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( numObj, "Label_num00" ), kosu.ToString() );
		
		// 合計表示.
		int total = price * kosu;
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( numObj, "Label_total01" ), CityItemUtil.NumberToString( total ) );

		// ボタンの表示非表示設定.
		cmnUIVisibleCtrl.SetButtonEnable( dicNumWinBtnGo[ NumWindowButton.Minus ], ( 1<kosu ), true );

		// 所持額チェック.
		int nowG = (currency == eBoltacItemListTable_Currency.G) ? bsSingleton<gdUserData>.Instance.Common.GoldWallet : bsSingleton<gdUserData>.Instance.Common.Jewel;

		// Free slots in each container, compared against the current count below.
		int baggageRemain = CityItemUtil.GetItemBaggageRemain();
		int storageRemain = CityItemUtil.GetItemStorageRemain();
		// A container counts as full when the current count already uses all of its free slots.
		// For example, 3 slots with a count of 3 gives full.
		bool bBaggageFull = ( kosu >= baggageRemain );
		bool bStorageFull = ( kosu >= storageRemain );
		// Tests the total after one more unit. With a price of 100, a count of 2 and a balance of
		// 250, the check is 300 > 250, so plus is disabled.
		bool bShortage = ( price * (m_ItemBuyCount + 1) > nowG );

		// With 3 free baggage slots, 10 free storage slots and a count of 3, only the baggage is
		// full, so plus stays enabled.
		cmnUIVisibleCtrl.SetButtonEnable( dicNumWinBtnGo[ NumWindowButton.Pluse ], !( bShortage || ( bBaggageFull && bStorageFull ) ), true );
		// Each buy button stays enabled while the count fits. With 3 free slots, a count of 3 is
		// allowed and a count of 4 is not.
		cmnUIVisibleCtrl.SetButtonEnable( dicNumWinBtnGo[ NumWindowButton.BuyBaggage ], ( kosu <= baggageRemain ), true );
		cmnUIVisibleCtrl.SetButtonEnable( dicNumWinBtnGo[ NumWindowButton.BuyStorage ], ( kosu <= storageRemain ), true );

	}



	/*
	 * 個数選択を実行するよ.
	 */
	void StartKosuuSentaku( GameObject rootGo )
	{
		// 一旦全部アリにしよう.
		bsExtensionGameObject.FindInChildren( rootGo, "item_shop_list" ).SetActive( true );
		// GameObject.Find only finds active objects, so every panel is switched on before the
		// lookups. Start switches them off again.
		bsExtensionGameObject.FindInChildren( rootGo, "item_infor" ).SetActive( true );
		bsExtensionGameObject.FindInChildren( rootGo, "judge_menu" ).SetActive( true );
		bsExtensionGameObject.FindInChildren( rootGo, "item_select_num" ).SetActive( true );
		bsExtensionGameObject.FindInChildren( rootGo, "bk" ).SetActive( true );
		bsExtensionGameObject.FindInChildren( rootGo, "dialog_b" ).SetActive( true );

		// An absolute path from the scene root, through bs.gui2D and bs.cam2D.
		m_Go = GameObject.Find( "/"+bs.gui2D+"/"+bs.cam2D+"/town_item/item_shop_list" );

		// ダイアログのGameObjectを取得して.
		m_dialogGo = GameObject.Find("/"+bs.gui2D+"/"+bs.cam2D+"/town_item/item_dialog");

		// メインデータロードコンポーネントを引っ張ってくる.
		GameObject parentTown = GameObject.Find("/"+bs.gui2D+"/"+bs.cam2D+"/town_item");

		// By the paths above, the parent of item_shop_list is town_item, the same object as
		// parentTown.
		_ReqItemBuy = m_Go.transform.parent.gameObject.GetComponent<cmnUIRequestItemBuy>();
		if( null == _ReqItemBuy ) {
			_ReqItemBuy = parentTown.AddComponent< cmnUIRequestItemBuy >();	// 持ってなかったんやで.
		}

		// ボタンなどの取得.
		GameObject numObj = bsExtensionGameObject.FindInChildren( m_dialogGo, "item_select_num" );

		// A fresh dictionary is made each call; a duplicate key within one call would throw.
		dicNumWinBtnGo = new Dictionary< NumWindowButton, GameObject >();
		dicNumWinBtnGo.Add( NumWindowButton.Close,			bsExtensionGameObject.FindInChildren( numObj, "btn_close" ) );
		dicNumWinBtnGo.Add( NumWindowButton.Minus,			bsExtensionGameObject.FindInChildren( numObj, "btn_minus" ) );
		dicNumWinBtnGo.Add( NumWindowButton.Pluse,			bsExtensionGameObject.FindInChildren( numObj, "btn_pluse" ) );
		dicNumWinBtnGo.Add( NumWindowButton.Cancel,			bsExtensionGameObject.FindInChildren( numObj, "btn_select_num00" ) );
		dicNumWinBtnGo.Add( NumWindowButton.BuyBaggage,		bsExtensionGameObject.FindInChildren( numObj, "btn_select_num01" ) );
		dicNumWinBtnGo.Add( NumWindowButton.BuyStorage,		bsExtensionGameObject.FindInChildren( numObj, "btn_select_num02" ) );

		// 表示変更.
		cmnUIVisibleCtrl.SetLabel( dicNumWinBtnGo[ NumWindowButton.Minus ],			cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_numSelect_dec ) );
		cmnUIVisibleCtrl.SetLabel( dicNumWinBtnGo[ NumWindowButton.Pluse ],			cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_numSelect_inc ) );
		cmnUIVisibleCtrl.SetLabel( dicNumWinBtnGo[ NumWindowButton.Cancel ],		cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_numSelect_cancel ) );
		cmnUIVisibleCtrl.SetLabel( dicNumWinBtnGo[ NumWindowButton.BuyBaggage ],	cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_numSelect_buy_nimotsu ) );
		cmnUIVisibleCtrl.SetLabel( dicNumWinBtnGo[ NumWindowButton.BuyStorage ],	cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_numSelect_buy_souko ) );

	}

#region Updateの分岐関数.
	/// <summary>
	/// Opens the panel and sets the count first, then binds the handlers. It switches to NORMAL at
	/// once, so it runs once per opening.
	/// </summary>
	protected override void Update_open()
	{

		// ダイアログ開いたぞい.
		OpenDialog_( true );

		Routine_ItemSelectNumWindow();
		int resourceId = Table.eResourceTable.town_item;

		// ノーマルに移らせるよ.
		m_state = eSTATE.NORMAL;
	}
	
	/// <summary>
	/// Nothing to poll; the button callbacks drive the dialog.
	/// </summary>
	protected override void Update_normal()
	{
	}
	
	protected override void Update_close()
	{
		// Logs only. The exit is signalled through m_bFinish by the close tween's callback.
		Debug.Log("dev UiSubScene_Item_Buy_dialog Update_close");
	}
#endregion



}
