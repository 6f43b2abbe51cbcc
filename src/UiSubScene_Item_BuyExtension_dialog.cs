/*
 * Shows a confirmation dialog for buying one extension with jewels, sends the purchase to the
 * server, and then returns control to the shop list. Start makes sure the town_item NGUI resource
 * is loaded, and StartKosuuSentaku looks up the shop list, the dialog and its buttons before Start
 * hides the panels again. The caller must hand the extension to funcItemSelectNumWindow before
 * Update_open runs, because OpenDialog_ and Routine_ItemSelectNumWindow read m_ItemData. The buy
 * button starts Routine_ItemSelectNumWindow_Extension, which checks the jewel balance, closes the
 * panel without raising m_bFinish, waits on cmnNetExtensionBuy, shows the result and sets m_state
 * to CLOSE. The Close and Cancel buttons close the dialog and set CLOSE straight away.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using MvItemUtil;
using Table;

// MEMO:機能拡張用.機能拡張購入専用の.

/**
 *	@brief	アスベルから機能リストへ遷移するまでのスクリプト.
 */
public sealed class UiSubScene_Item_BuyExtension_dialog : UiSubScene_Base
{
	/// <summary>
	/// Written only by CallBack_cmnNet. The coroutine resets it to false before each request, so a
	/// success from an earlier purchase cannot carry over.
	/// </summary>
	bool CallBack_cmnNet_success;

	/// <summary>
	/// Keys into dicNumWinBtnGo. StartKosuuSentaku adds entries only for Close, Cancel and
	/// BuyBaggage.
	/// </summary>
	public enum NumWindowButton
	{
		// key.
		Close = 0,			// 閉じる.
		Cancel,				// キャンセル.
		BuyBaggage,			// 機能拡張を購入する.
		MAX,				// max.
	}

	/// <summary>
	/// The item_dialog object under town_item. All panel lookups in the open and close paths start
	/// from it.
	/// </summary>
	GameObject m_dialogGo;								// 画面ダイアログ.
	/// <summary>
	/// Built in StartKosuuSentaku, which Start calls. Every handler binding in
	/// Routine_ItemSelectNumWindow and the coroutine indexes into it.
	/// </summary>
	Dictionary< NumWindowButton, GameObject > dicNumWinBtnGo;
	/// <summary>
	/// The item_shop_list object. It is hidden while the dialog is open and shown again when the
	/// close tween finishes.
	/// </summary>
	GameObject m_Go = null;
	/// <summary>
	/// Set to 1 in OpenDialog_. Nothing else in this class changes it, so the total shown is price
	/// × 1.
	/// </summary>
	int m_ItemBuyCount;									// アイテムの個数.

	cmnUIRequestItemBuy _ReqItemBuy = null;

	// field.
	UiSubScene_Item_Buy.MixedItem m_ItemData;			// 購入したいアイテム.
	/// <summary>
	/// The TweenScale on the item_buy_info panel. OpenDialog_ and CloseDialog_ run it through
	/// cmnUIVisibleCtrl.StartTween.
	/// </summary>
	TweenScale tweenScale = null;

	/**
	 *	機能拡張購入の通信結果.
	 */
	bool CallBack_cmnNet( ExtensionBuyResultProtocol result )
	{
		// A header result of exactly 1 counts as success. Any other value leaves the flag false,
		// and the coroutine then sets CLOSE.
		CallBack_cmnNet_success = ( 1 == result.header.result );
		return true;
	}

	void Awake()
	{
		// Cleared when the object is created. It is raised only by CloseDialog_'s tween callback,
		// and only when bFinishFlagSet is true.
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
			// this dialog shares with the list scene.
			LoadNguiResourceWithDeleteBk( resourceId );
			// リストシーンと共通のリソースurを読み込み予約をしていくよ.
			Load_Item_infor( resourceId );
		}

		// nguiの親になるGameObjectを取得するよ.
		GameObject rootGo = GetNguiRootGo( resourceId );

		// 興味深いスタートはここから.
		StartKosuuSentaku( rootGo );

		// フラグ初期化.
		bsExtensionGameObject.FindInChildren( rootGo, "item_shop_list" ).SetActive( true );
		// StartKosuuSentaku switched every panel on for its GameObject.Find lookups, which only
		// find active objects. These calls leave only the shop list visible.
		bsExtensionGameObject.FindInChildren( rootGo, "item_infor" ).SetActive( false );
		bsExtensionGameObject.FindInChildren( rootGo, "judge_menu" ).SetActive( false );
		bsExtensionGameObject.FindInChildren( rootGo, "item_buy_info" ).SetActive( false );
		bsExtensionGameObject.FindInChildren( rootGo, "item_buy_info" ).SetActive( false );
		bsExtensionGameObject.FindInChildren( rootGo, "bk" ).SetActive( false );
		bsExtensionGameObject.FindInChildren( rootGo, "dialog_b" ).SetActive( false );

		// アニメーション再生用.
		tweenScale = bsExtensionGameObject.FindInChildren( m_dialogGo, "item_buy_info" )
										  .GetComponent< TweenScale >();
	}


	/*
	 * 購入する機能拡張を設定します。
	 */
	public void funcItemSelectNumWindow( UiSubScene_Item_Buy.MixedItem ItemData )
	{
		m_ItemData = ItemData;
	}


	/*
	 * 個数選択ウインドウを開いたときのルーチンです。
	 */
	void Routine_ItemSelectNumWindow()
	{
		// Requires funcItemSelectNumWindow to have been called first; otherwise ItemData.name
		// below fails on a null item.
		UiSubScene_Item_Buy.MixedItem ItemData = m_ItemData;

		Debug.Log("dev RoutineListbox Name:" + ItemData.name);

		GameObject numObj = bsExtensionGameObject.FindInChildren( m_dialogGo, "item_buy_info" );

		string strGuideMes = cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_SelectNumWindow_Mes1 );
		// The downloaded guide text is a format string that gets the item name as its first
		// argument.
		string mess = string.Format( strGuideMes, ItemData.name );

		CityItemUtil.SetText_NguiLabel( numObj, "Label_guide", mess );
		CityItemUtil.SetText_NguiLabel( numObj, "Label_total00", cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_numSelect_LabelTotal ) );
		// With the count fixed at 1, a price of 500 is shown as NumberToString(500).
		CityItemUtil.SetText_NguiLabel( numObj, "Label_total01", CityItemUtil.NumberToString( (ItemData.price * m_ItemBuyCount) ) );
		CityItemUtil.SetText_NguiLabel( numObj, "Label_total02", CityItemUtil.GetCurrencyUnitString( ItemData.currency ) );
		CityItemUtil.SetText_NguiLabel( numObj, "Label_item_name00", ItemData.name );
		// 説明文は昔ながらの名人芸でフォーマット整形。
		string format = ItemData.dest;
		// Pads the description to three lines. With "A\nB" there is one newline, so the loop runs
		// once for i = 2 and appends one "\n". Text with no newline gets two, and text with two or
		// more gets none.
		int num_cahr = cmnUIUtility.GetNumChar( format, '\n' );
		for( int i = (num_cahr + 1); i < 3; i++ ) {
			format += "\n";
		}
		CityItemUtil.SetText_NguiLabel( numObj, "Label_item_name01", format );

		// アイコンを特定のオブジェクトから探すよ.
		Transform[] tAllChildren = numObj.GetComponentsInChildren<Transform>();
		// GetComponentsInChildren includes numObj itself. The loop stops at the first object named
		// item_ic that carries a UISprite.
		foreach( Transform trans in tAllChildren )
		{
			if( "item_ic" != trans.gameObject.name ) { continue; }
			
			UISprite sp = trans.gameObject.GetComponent<UISprite>();
			if( null == sp ) { continue; }
			
			MvTable_IconTable IconTableHolder = bsSingleton<gdTableHolder>.Instance.Icon;
			// Looks up the icon table row for the item's iconId and uses its large sprite name.
			MvTable_IconTable.Param param = IconTableHolder.Item( ItemData.iconId );
			
			GameObject go = trans.gameObject;
			CityItemUtil.SetGraphic_NguiSprite( go, "item_ic", param.m_LargeName );
			
			Debug.Log("dev 使用アイコン Name:" + param.m_LargeName);
			break;
		}

		// 所持G・Jを使用してアイテムを購入できるかチェック.
		bool bShortageRG = (ItemData.price > bsSingleton<gdUserData>.Instance.Common.Jewel);

		// ボタンのEnable状態.
		dicNumWinBtnGo[ NumWindowButton.BuyBaggage ].GetComponent< UIButton >().isEnabled = !bShortageRG;

		// コールバック関数を設定.
		// はい
		EventDelegate.Set( dicNumWinBtnGo[ NumWindowButton.BuyBaggage ].GetComponent< UIEventTrigger >().onClick,
			new EventDelegate.Callback
			 ( () => { 
					// SE.
					CityItemUtil.PlaySE_TAP();
					// The button was enabled above only when price ≤ Jewel, whatever
					// ItemData.currency says. The coroutine is started by name, so it must keep
					// the name Routine_ItemSelectNumWindow_Extension.
					StartCoroutine( "Routine_ItemSelectNumWindow_Extension", ItemData ); 
				}
			) );

		// 閉じる
		EventDelegate.Set( dicNumWinBtnGo[ NumWindowButton.Close ].GetComponent< UIEventTrigger >().onClick,
			new EventDelegate.Callback
			 ( () => { 
					// CloseDialog_ only starts the close tween, so m_state becomes CLOSE before
					// the tween callback raises m_bFinish.
					CloseDialog_();
					m_state = eSTATE.CLOSE;
					CityItemUtil.PlaySE_CANCEL();
				}
			) );

		// いいえ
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


	// 個数設定.
	void UpdateNumWin( int kosu, int price , int currency )
	{
		// 合計表示.
		int total = price * kosu;
		// Refreshes only the total label. The balance is read from GoldWallet when currency equals
		// G, and from Jewel otherwise.
		GameObject numObj = bsExtensionGameObject.FindInChildren( m_dialogGo, "item_buy_info" );

		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( numObj, "Label_total01" ), CityItemUtil.NumberToString( total ) );

		// 所持額チェック.
		int nowG = (currency == eBoltacItemListTable_Currency.G) ? bsSingleton<gdUserData>.Instance.Common.GoldWallet : bsSingleton<gdUserData>.Instance.Common.Jewel;
		
		Debug.Log("所持G もしくはJ ……" + nowG);

		bool bShortage = ( total <= nowG );

	}


	/*
	 * 個数選択を実行するよ.
	 */
	void StartKosuuSentaku( GameObject rootGo )
	{
		// 一旦全部アリにしよう.
		bsExtensionGameObject.FindInChildren( rootGo, "item_shop_list" ).SetActive( true );
		// GameObject.Find below only returns active objects, so every panel is switched on first.
		// Start switches them off again afterward.
		bsExtensionGameObject.FindInChildren( rootGo, "item_infor" ).SetActive( true );
		bsExtensionGameObject.FindInChildren( rootGo, "judge_menu" ).SetActive( true );
		bsExtensionGameObject.FindInChildren( rootGo, "item_buy_info" ).SetActive( true );
		bsExtensionGameObject.FindInChildren( rootGo, "bk" ).SetActive( true );
		bsExtensionGameObject.FindInChildren( rootGo, "dialog_b" ).SetActive( true );

		// The leading "/" makes the search absolute from the scene root, through bs.gui2D and
		// bs.cam2D.
		m_Go = GameObject.Find( "/"+bs.gui2D+"/"+bs.cam2D+"/town_item/item_shop_list" );

		// ダイアログのGameObjectを取得して.
		m_dialogGo = GameObject.Find("/"+bs.gui2D+"/"+bs.cam2D+"/town_item/item_dialog");

		// メインデータロードコンポーネントを引っ張ってくる.
		GameObject parentTown = GameObject.Find("/"+bs.gui2D+"/"+bs.cam2D+"/town_item");

		// By these paths, the parent of item_shop_list is town_item, the same object as
		// parentTown. The request component is added there only when it is missing.
		_ReqItemBuy = m_Go.transform.parent.gameObject.GetComponent<cmnUIRequestItemBuy>();
		if( null == _ReqItemBuy ) {
			_ReqItemBuy = parentTown.AddComponent< cmnUIRequestItemBuy >();	// 持ってなかったんやで.
		}

		// ボタンなどの取得.
		GameObject numObj = bsExtensionGameObject.FindInChildren( m_dialogGo, "item_buy_info" );

		// A fresh dictionary is made each call; a second Add with the same key in one call would
		// throw.
		dicNumWinBtnGo = new Dictionary< NumWindowButton, GameObject >();
		dicNumWinBtnGo.Add( NumWindowButton.Close,			bsExtensionGameObject.FindInChildren( numObj, "btn_close" ) );
		dicNumWinBtnGo.Add( NumWindowButton.Cancel,			bsExtensionGameObject.FindInChildren( numObj, "btn_select_num00" ) );
		dicNumWinBtnGo.Add( NumWindowButton.BuyBaggage,		bsExtensionGameObject.FindInChildren( numObj, "btn_select_num01" ) );

		// 表示変更.
		cmnUIVisibleCtrl.SetLabel( dicNumWinBtnGo[ NumWindowButton.Cancel ],		cmnUIString.GetStringDL( Table.eStringDownloadTable.DUNDialog_FigureRevivalB00 ) );
		// Both button captions come from downloaded string table entries.
		cmnUIVisibleCtrl.SetLabel( dicNumWinBtnGo[ NumWindowButton.BuyBaggage ],	cmnUIString.GetStringDL( Table.eStringDownloadTable.DUNDialog_FigureRevivalB10 ) );
	}

#region Updateの分岐関数.
	/// <summary>
	/// Runs once per opening, because it ends by switching to NORMAL. Routine_ItemSelectNumWindow
	/// rebinds the button handlers each time, and EventDelegate.Set replaces the earlier ones.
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
	/// Nothing to poll here; the button callbacks and the coroutine drive the rest of the flow.
	/// </summary>
	protected override void Update_normal()
	{
	}
	
	protected override void Update_close()
	{
		Debug.Log("dev UiSubScene_Item_Buy_dialog Update_close");
	}
#endregion

	/**
	 *	ダイアログ閉じます.
	 */
	void CloseDialog_( bool bFinishFlagSet = true )
	{
		// コールバック.
		cmnUIVisibleCtrl.StartTween( tweenScale.gameObject, new EventDelegate.Callback(
		() => { 
			// ダイアログ閉じるアニメーション終了.
			GameObject numObj = bsExtensionGameObject.FindInChildren( m_dialogGo, "item_buy_info" );
			numObj.SetActive( false );
			GameObject bkObj = bsExtensionGameObject.FindInChildren( m_dialogGo, "bk" );
			bkObj.SetActive( false );
			m_Go.SetActive( true );

			// The purchase path passes false, so the panel closes without requesting that the
			// sub-scene finish while the network request is still pending.
			if( bFinishFlagSet ) { 
				m_bFinish = true; // 直通終了要求フラグを立ててください
			}
		}
		), true, false );
	}

	void OpenDialog_( bool disp )
	{
		// When disp is true, the background is shown and the shop list is hidden; when false, the
		// reverse.
		GameObject numObj = bsExtensionGameObject.FindInChildren( m_dialogGo, "item_buy_info" );
		numObj.SetActive( true );
		// A null callback is passed because nothing needs to run when the open animation ends.
		cmnUIVisibleCtrl.StartTween( tweenScale.gameObject, null, false, false );
		GameObject bkObj = bsExtensionGameObject.FindInChildren( m_dialogGo, "bk" );
		bkObj.SetActive( disp );
		m_Go.SetActive( !disp );
		
		// 購入数を初期化.
		m_ItemBuyCount = 1;
		
		// ダイアログ反映.
		UpdateNumWin( m_ItemBuyCount, m_ItemData.price, m_ItemData.currency );
	}

	/*
	 * 指定の機能拡張の購入を開始します。
	 */
	public void funcItemSelectNumWindow_Effect( UiSubScene_Item_Buy.MixedItem ItemData )
	{
		// Starts the purchase directly, without the dialog buttons, using the item passed in
		// rather than m_ItemData.
		StartCoroutine( "Routine_ItemSelectNumWindow_Extension", ItemData );
	}


	IEnumerator Routine_ItemSelectNumWindow_Extension(UiSubScene_Item_Buy.MixedItem ItemData )
	{
		string strErrorMes1 = cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_ScountErrorMsg00 );
		string strMes1 = cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_SelectNumWindow_Mes1 );
		string strMes2 = cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_SelectNumWindow_Mes2 );
		// Uses the same jewel-only balance test as the buy button.
		bool bShortageRG = ( ItemData.price > bsSingleton<gdUserData>.Instance.Common.Jewel );
		
		int nowCHARA_DEFAULT_MAX = bsSingleton<gdTableHolder>.Instance.ConstTable.CHARA_DEFAULT_MAX;
		int nowPARTY_DEFAULT_MAX = bsSingleton<gdTableHolder>.Instance.ConstTable.PARTY_DEFAULT_MAX;
		int nowITEM_BAGGAGE_DEFAULT_MAX = bsSingleton<gdTableHolder>.Instance.ConstTable.ITEM_BAGGAGE_DEFAULT_MAX;
		int nowITEM_CLOAKROOM_DEFAULT_MAX = bsSingleton<gdTableHolder>.Instance.ConstTable.ITEM_CLOAKROOM_DEFAULT_MAX;
		
		bool bOpenDialog = false;
		// On a shortage, an OK dialog shows the downloaded error text, and no request is sent.
		if( bShortageRG )								{	string msg = strErrorMes1;														bOpenDialog = true;	cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.OK, msg, false );	}
		
		if( bOpenDialog == true )
		{
			// Waits one frame at a time while the dialog result, cast to int, is 1 or lower.
			while( 1 >= (int)cmnUIDialog.GetInstance().GetResult() ) {
				yield return null;
			}
			
			
			// 「OK」で次へ.
			cmnUIDialog.eRESULT	retId = cmnUIDialog.GetInstance().GetResult();
			
			// After the error dialog, the sub-scene closes without touching the network.
			m_state = eSTATE.CLOSE;
			yield break;
			
		}

		
		// はい
		EventDelegate.Set( dicNumWinBtnGo[ NumWindowButton.BuyBaggage ].GetComponent< UIEventTrigger >().onClick,
			new EventDelegate.Callback
			 ( () => { 
				}
			) );

        // Hides the panel and shows the list again, but unlike Close and Cancel it does not raise
        // m_bFinish.
        CloseDialog_( false );	// リストを開きっぱなしにしておく.

		Debug.Log( "機能拡張 購入:" + ItemData.name + " goodsExtensionId=" + ItemData.id + ", jewel=" + ItemData.price );
		
		// Net.
		CallBack_cmnNet_success = false;
		// The request takes the callback, the extension id and the jewel price, and is polled
		// every frame until it reports it has finished.
		cmnNetExtensionBuy req = new cmnNetExtensionBuy( CallBack_cmnNet, ItemData.id, ItemData.price );
		while( !req.IsFinished () ) { yield return null; }
		// When the response demands a scene change, control is handed over and m_state is left as
		// it is.
		if( req.IsChangeScene() )						{ req.ChangeDefaultScene();																yield break; }
		
		// A failed callback sets CLOSE and returns, so the sub-scene moves back to the shop list.
		if( CallBack_cmnNet_success == false )			{ Debug.Log( "Error処理に失敗した" );	m_state = eSTATE.CLOSE;													yield break; }
		
		// Read only after the callback reported a header result of 1.
		cmnNetBase.RESULT result = req.Result;
		
		Debug.Log( "dev アイテム購入の処理が完了。result= " + result.ToString() );
		if( result == cmnNetBase.RESULT.SUCCESS )
		{
			// ※お買い上げ通知だけ送って終了.
			string mess = string.Format( strMes2, ItemData.name );
			// A NONE-type dialog shows the purchase message formatted with the extension name.
			cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NONE, mess, false );
			
			// The list refresh is skipped when no UiSubScene_Item_Buy instance exists.
			if( UiSubScene_Item_Buy.Instance != null )
			{
				UiSubScene_Item_Buy.Instance.RefreshExtensionList();
			}

			// SE.
			CityItemUtil.PlaySE_OK();

			// ヘッダのステータスを更新しておくように通達.
			cityUIHeader.GetInstance().UpdateState();
		}

		// ウィンドウが開いている間待機しておく.
		while( cmnUIDialogCtrl.GetInstance().IsOpenDialog() )
		{
			// Polls each frame until the message dialog is closed, then refreshes the header again
			// and returns to the shop list by setting CLOSE.
			Debug.Log( "ウィンドウ状態:" + cmnUIDialogCtrl.GetInstance().IsOpenDialog().ToString() );
			yield return null;
		}
		
		// ヘッダのステータスを更新しておくように通達.
		cityUIHeader.GetInstance().UpdateState();
		
		// ショップリストへ移行.
		m_state = eSTATE.CLOSE;


	}
}
