/*
 * Runs the jewel shop list screen: it loads the shop UI, builds one row per priced entry in the
 * GoodsJewelAndroid table, and fills the list controller with those rows. Start does the setup.
 * Awake and OnDestroy raise and later restore the depths of the web view panel and the menu
 * background. Tapping a row adds a UiSubScene_Jewel_Buy_dialog component and keeps it in
 * SelectDia; Update_normal destroys it once its m_bFinish flag is set. Update_open starts
 * Corotine_GetProductIdList once, and it switches to NORMAL after the coroutine sets
 * bProductList_end.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

//アイテム購入シーン
public sealed class UiSubScene_Jewel_Buy : UiSubScene_Base
{
	int debugCounter = 0;
    
	//サブシーン
	private UiSubScene_Base SelectDia = null;		//購入ダイアログ

	//アイテム構造体
	public class JewelItem
	{
		/// <summary>
		/// One shop row. The dialog shows name and price and sends m_productId to cmnNetPurchase;
		/// price is shown with the yen unit.
		/// </summary>
		public string m_productId;//Product Id
		public int price;
		public int iconId;
		public string name;
		public string sortname;
		public string dest;

		//ジュエル
		public JewelItem(int _id, Table.MvTable_GoodsJewelTable.Param data )
		{
			m_productId	= data.m_productId;
			price		= data.m_price;
			iconId		= data.m_iconId;
			// The display strings are looked up once, at construction, in the StringDl table by
			// id, and each one uses the m_strA0 field.
			name		= bsSingleton<gdTableHolder>.Instance.StringDl.Item(data.m_nameId).m_strA0;
			sortname	= bsSingleton<gdTableHolder>.Instance.StringDl.Item(data.m_sortnameId).m_strA0;
			dest   		= bsSingleton<gdTableHolder>.Instance.StringDl.Item(data.m_destId).m_strA0;
		}

		//ジュエル
		public JewelItem(int _id, Table.MvTable_GoodsJewelAndroidTable.Param data )
		{
			// Same field mapping for the Android goods table, which is the only table Start reads
			// rows from.
			m_productId	= data.m_productId;
			price		= data.m_price;
			iconId		= data.m_iconId;
			name		= bsSingleton<gdTableHolder>.Instance.StringDl.Item(data.m_nameId).m_strA0;
			sortname	= bsSingleton<gdTableHolder>.Instance.StringDl.Item(data.m_sortnameId).m_strA0;
			dest   		= bsSingleton<gdTableHolder>.Instance.StringDl.Item(data.m_destId).m_strA0;
		}
	}

	/// <summary>
	/// Shown in Label_empty by SetListEmpty when a list has zero rows; an empty string is set
	/// otherwise.
	/// </summary>
	private string			m_strLabelEmpty = "なにもありません";           // 何も持っていない場合に表示

    //購入処理に使用
	//結果など
	private IEnumerable<MvItemUtil.CityItemUtil.tagBuyItem>		origItemList = null;		//初期取得したアイテムリスト
	/// <summary>
	/// Built in Start. makeList hands back this same list object, so ListSet enumerates it
	/// directly.
	/// </summary>
	private List<JewelItem>	origMixedItemList = null;	// 初期取得した混合アイテムリスト

	//ButtonEnum
	public enum ManageButton
	{
		Tab_subete,
		MAX,
	};
    /// <summary>
    /// Static, so the last tab chosen survives into the next instance of this screen; makeList
    /// writes it and ClearParam puts it back to Tab_subete.
    /// </summary>
    public static ManageButton s_beginButton = ManageButton.Tab_subete;
    public static void ClearParam( )
    {
        Debug.Log("サブ画面内で使用していたパラメータのリセット");
        s_beginButton = ManageButton.Tab_subete;
    }

	private		List<GameObject>	buttonGoList = null;
	/// <summary>
	/// Tab toggles keyed by tab. Only Tab_subete is added, and Start looks it up here to attach its
	/// click handler.
	/// </summary>
	Dictionary<ManageButton, GameObject> dicManageBtnGo = null;	// Button管理用

	//タブ周り
	private List<GameObject> TabGoList = null;
	public	cmnDicGo	dicGo = null;

	//ウィンドウ関連
	public bool UseCommonWindow=false;
	/// <summary>
	/// Web view ids passed to SetWebView; the settlement id is the one bound to the btn_10 handler
	/// in Start.
	/// </summary>
	int webview_ShikinKessaiId = Table.eWebViewTable.BILLING_INFO_SETTLEMENT;
	int webview_TokuteishoutorihikiId = Table.eWebViewTable.BILLING_INFO_TRANSACTIONS;

	UiListController		listCon;
	
	// 商品一覧データ取得開始完了フラグ
	bool bProductList_start;
	/// <summary>
	/// bProductList_start makes Update_open start the coroutine only once; bProductList_end is set
	/// by the coroutine and moves the state to NORMAL.
	/// </summary>
	bool bProductList_end;

	// webview 表示関連
	int origWebViewWindowPanelDepth = -100000;
	/// <summary>
	/// -100000 means "not found". Both setters ignore values at or below it, so if a lookup in
	/// Awake failed, the restore in OnDestroy leaves that panel alone.
	/// </summary>
	int origBkPanelDepth = -100000;

	// webviewのパネルのdepthを取得する
	private int GetWebViewWindowPanelDepth() {
		int origDepth = -100000;
		// The camera is found by absolute path built from bs.gui2D and bs.cam2D. The panel whose
		// depth is read is the parent of the camera's "webview" child.
		GameObject cameraGameObj = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D );
		GameObject webViewGameObj = ( bsExtensionGameObject.FindInChildren(cameraGameObj, "webview").transform.parent ).gameObject;
		if( null != webViewGameObj ){
			UIPanel webViewPanel = webViewGameObj.GetComponent<UIPanel>();
			if( null != webViewPanel )
				origDepth = webViewPanel.depth;
		}
		return origDepth;
	}
	// webviewのパネルのdepthを設定する
	private void SetWebViewWindowPanelDepth( int depth ) {
		// Sentinel from a failed Get: nothing is written.
		if (depth <= -100000) {
			return;
		}
		GameObject cameraGameObj = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D );
		if( null == cameraGameObj ) {
			return;
		}
		GameObject webViewGameObj = ( bsExtensionGameObject.FindInChildren(cameraGameObj, "webview").transform.parent ).gameObject;
		if (null != webViewGameObj) {
			UIPanel webViewPanel = webViewGameObj.GetComponent<UIPanel>();
			if( null != webViewPanel )
				webViewPanel.depth = depth;
		}
	}
	private int GetBkPanelDepth()
	{
		int origDepth = -100000;
		GameObject cameraGameObj = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D );
		if( null == cameraGameObj ){
			return origDepth;
		}
		// The background is the first transform named "bk" whose parent is named "dungeon_menu".
		// GetComponentsInChildren(true) includes inactive objects in the search.
		GameObject menuRootGo = bsExtensionGameObject.FindInChildren(cameraGameObj, "dungeon_menu");
		GameObject bkGo = null;
		if( null != menuRootGo ){
			Transform[] findTransList = menuRootGo.GetComponentsInChildren<Transform>(true);
			foreach( Transform bkTrans in findTransList ){
				if( "bk" == bkTrans.name && "dungeon_menu" == bkTrans.transform.parent.name ) {
					bkGo = bkTrans.gameObject;
					break;
				}
			}
		}
		if( null != bkGo ){
			UIPanel bkPanel = bkGo.GetComponent<UIPanel>();
			if( null != bkPanel ){
				origDepth = bkPanel.depth;
			}
		}
		return origDepth;
	}
	private void SetBkPanelDepth( int depth ) {
		if (depth <= -100000) {
			return;
		}
		GameObject cameraGameObj = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D );
		GameObject menuRootGo = bsExtensionGameObject.FindInChildren(cameraGameObj, "dungeon_menu");
		GameObject bkGo = null;
		if( null != menuRootGo ){
			Transform[] findTransList = menuRootGo.GetComponentsInChildren<Transform>(true);
			foreach( Transform bkTrans in findTransList ){
				if( "bk" == bkTrans.name && "dungeon_menu" == bkTrans.transform.parent.name ) {
					bkGo = bkTrans.gameObject;
					break;
				}
			}
		}
		if( null != bkGo ){
			UIPanel bkPanel = bkGo.GetComponent<UIPanel>();
			if( null != bkPanel ){
				bkPanel.depth = depth;
			}
		}
	}

    // 共通ウィンドウ（ボタン群）
    GameObject buton00Go;

	/// <summary>
	/// Each depth is read before it is overwritten, so the saved value is the one from before this
	/// screen; reversing the order would save 22 or 23 instead.
	/// </summary>
	void Awake()
	{
        // webview用にパネルのdepthを変更（オリジナルの値は取得のみ）
		origWebViewWindowPanelDepth = GetWebViewWindowPanelDepth();
		SetWebViewWindowPanelDepth( 22 );
        // webview用に背景のパネルのdepthを変更
		origBkPanelDepth = GetBkPanelDepth();
		SetBkPanelDepth( 23 );	

	}
	void OnDestroy() 
	{
        // オリジナルの値に戻しておく
		SetWebViewWindowPanelDepth(origWebViewWindowPanelDepth);
		SetBkPanelDepth(origBkPanelDepth);
        Debug.Log(this.name + " OnDestroy");
		// Clears the static root so HideRootGo does nothing once this screen is gone.
		s_rootGo = null;
	}

    //******************************************************
    static GameObject s_rootGo = null;
	//******************************************************
	void Start()
	{
        int NguiResId = Table.eResourceTable.town_item;
        // The NGUI resource and item info are loaded only when the resource is not already
        // present.
        if (!CheckNguiResource(NguiResId))
        {
	        LoadNguiResourceWithDeleteBk(NguiResId);
			Load_Item_infor(NguiResId);
        }
		
		s_rootGo = GetNguiRootGo(NguiResId);

        //リストの表示はシーンのStartで処理する
        bsExtensionGameObject.FindInChildren(s_rootGo, "item_shop_list").SetActive(true);
        
        //共通ウィンドウを使用しない場合は非表示にしておく
        switch( UseCommonWindow ){
        // These UseCommonWindow switches act only on false, hiding the info, judge, count,
        // buy-info, bk, dialog and item list parts that the standalone screen does not use.
        case false:
            bsExtensionGameObject.FindInChildren(s_rootGo, "item_infor").SetActive(false);
            bsExtensionGameObject.FindInChildren(s_rootGo, "judge_menu").SetActive(false);
            bsExtensionGameObject.FindInChildren(s_rootGo, "item_select_num").SetActive(false);
            bsExtensionGameObject.FindInChildren(s_rootGo, "item_buy_info").SetActive(false);
            break;
        }
        
        //UIはこのシーンで使う

		//暗転はカメラ側のものを使う
        switch( UseCommonWindow ){
        case false:
            bsExtensionGameObject.FindInChildren(s_rootGo, "bk").SetActive(false);
            break;
        }

        //共通ウィンドウを使用しない場合は非表示にしておく
        switch( UseCommonWindow ){
        case false:
            bsExtensionGameObject.FindInChildren(s_rootGo, "dialog_b").SetActive(false);
            bsExtensionGameObject.FindInChildren(s_rootGo, "item_list").SetActive(false);
            break;
        }

        buttonGoList = new List<GameObject>();

		// From here s_rootGo is the item_shop_list child and not the resource root, so every later
		// lookup and HideRootGo work on the list subtree.
		s_rootGo = bsExtensionGameObject.FindInChildren(s_rootGo, "item_shop_list");

		dicManageBtnGo = new Dictionary<ManageButton, GameObject>();

		//タブのセットアップ（表示指定をしなくてはならない
		MvItemUtil.CityItemUtil.SwitchTabJwelel( s_rootGo , true);

		//下部ボタンのセットアップ
        switch( UseCommonWindow ){
        // Only when the common window is used is btn_00 shown, labelled as a back button.
        case true:
			GameObject go_btn00 = bsExtensionGameObject.FindInChildren(s_rootGo, "btn_00");
			go_btn00.SetActive( true );//表示をオンにする
			MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(s_rootGo, "btn_00", "Label_btn00", cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HeaderButtonBack), Table.eSoundSETable.SYS_TAP_SMALL);
            break;
        }
		
		//タブのセットアップ
		GameObject go_tab_list_00 = bsExtensionGameObject.FindInChildren(s_rootGo, "tab_list_00");
		GameObject goTab;
		goTab = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(go_tab_list_00, "Toggle_00", "Label_toggle_00", cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_Shouhin), Table.eSoundSETable.SYS_TAP_SMALL);
		dicManageBtnGo.Add(ManageButton.Tab_subete, goTab);

		//spaceを使う表示リストのセットアップ
		UiListController.Setup("item_shop_list_controller",
                               s_rootGo,
		                       "item_shop_list",
		                       "scrollbar",
		                       "scrollview",
		                       "uigrid",
		                       Table.eResourceTable.item_shop_list_parts_b, 0
		                       );

		//一覧の初期値を作成（データ設定は後で実施）
		//------------------------------------------
		origItemList =  MvItemUtil.CityItemUtil.GetBuyItemList2( );

        // 追加したアイテムを表示する
		origMixedItemList = new List<JewelItem>();
		List<Table.MvTable_GoodsJewelAndroidTable.Param> origJewelList = null;
		origJewelList = bsSingleton<gdTableHolder>.Instance.GoodsJewelAndroid.GetList();
		// Entries with price zero or below are skipped. For example, table prices 120, 0 and 480
		// give two rows, in table order.
		for (int i = 0; i < origJewelList.Count; i++)
		{
			if (0 >= origJewelList[i].m_price) {
				continue;
			}
			var item = new UiSubScene_Jewel_Buy.JewelItem(i, origJewelList[i]);
			origMixedItemList.Add(item);
		}

		//初期化
		GameObject list_ItemShopList = bsExtensionGameObject.FindInChildren( s_rootGo, "item_shop_list_controller");
		listCon = list_ItemShopList.GetComponent< UiListController >();
		listCon.Init( );
		// Opens on the tab stored in s_beginButton. ListSet returns without filling rows if the
		// controller is not yet standby after Init.
		ListSet(makeList(s_beginButton));

		//タブ押下用
		EventDelegate.Set( dicManageBtnGo[ManageButton.Tab_subete].GetComponent<UIEventTrigger>().onClick, delegate() {
			ListSet(makeList(ManageButton.Tab_subete));
		});
		
		//ヘッダー処理
        switch( UseCommonWindow ){
        case false:
		// Back button for the standalone screen: hides and destroys the list, then creates a
		// sibling "NextSubScene" object carrying UiSubScene_Item_Top and hands it over through
		// m_nextSubScene.
		cityUIHeader.GetInstance().EnableHeaderButton( cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HeaderButtonBack), 
                                                      delegate ( int result ){
			Debug.Log("戻る");
			bsExtensionGameObject.FindInChildren(GetNguiRootGo(NguiResId), "item_shop_list").SetActive(false);
			DestroyGameObject_support6739(bsExtensionGameObject.FindInChildren(GetNguiRootGo(NguiResId), "item_shop_list"));

			GameObject go = new GameObject("NextSubScene");
			go.transform.parent = this.transform.parent;
			go.AddComponent<UiSubScene_Item_Top>();	// アイテムトップ
			this.m_nextSubScene = go.GetComponent<UiSubScene_Base>();
		});
            break;
        default :
            Debug.Log("共通ジュエル購入画面");
            break;       
        }

        switch( UseCommonWindow ){
        case false:
			cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.ITEM);
			cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.ITEM_RG); //アイテムショップ留守に変更
            break;
        }

		//資金決済ボタン
		GameObject buttonRoot = bsExtensionGameObject.FindInChildren( s_rootGo, "button_root");
		// btn_10 under button_root opens the settlement web view through SetWebView.
		buton00Go = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(buttonRoot, "btn_10", "Label_btn00", cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_btn_Shikinkessai), Table.eSoundSETable.SYS_TAP);
		EventDelegate.Set( buton00Go.GetComponent<UIEventTrigger>().onClick, delegate() {
			SetWebView(webview_ShikinKessaiId);
		});      

        // Both flags start false so the first Update_open pass starts the coroutine.
        bProductList_start = false;
        bProductList_end = false;
    }

	//グローバルデータからリストを作る
	//------------------------------------------
	IEnumerable<JewelItem> makeList( ManageButton tabID ){
		// Records the tab in s_beginButton, then returns origMixedItemList itself for Tab_subete.
		IEnumerable<JewelItem> tempList=null;

		//選択されているボタンを取得しておく
		s_beginButton = tabID;

		switch( tabID ){
		case ManageButton.Tab_subete:
			{
				tempList = origMixedItemList;
			}
			break;
		default:
				break;
		}
		return tempList;
	}

	void Update()
	{
		base.Update();
	}

	//オープンしてコルーチンで初期化
	//-----------------
	protected override void Update_open()
	{
		// 商品一覧データ取得開始
		if( false == bProductList_start ){
			// The flag is set before StartCoroutine so later frames do not start a second
			// coroutine.
			bProductList_start = true;
			// Started by name, so the string must match the coroutine's method name.
			StartCoroutine("Corotine_GetProductIdList");
		}
		// 商品一覧データ取得終了
		if( bProductList_end) {
			bProductList_end = true;
			//コルーチン終了したら通常状態へ移行する
			m_state  = eSTATE.NORMAL;
		}
	}

	IEnumerator Corotine_GetProductIdList()
	{
		// Waits one frame before collecting.
		yield return null;     
		
		List<Table.MvTable_GoodsJewelAndroidTable.Param> origJewelList = null;
		// Uses the same price > 0 filter as Start and joins the product ids with commas. For
		// example, ids a, b and c give "a,b,c".
		origJewelList = bsSingleton<gdTableHolder>.Instance.GoodsJewelAndroid.GetList();
		List<string> ProductIdList = new List<string>();
		for (int i = 0; i < origJewelList.Count; i++)
		{
			if (0 >= origJewelList[i].m_price) {
				continue;
			}
			ProductIdList.Add( origJewelList[i].m_productId );
		}
		string joinProductId = string.Join( "," , ProductIdList.ToArray() );

		// This flag is what lets Update_open move the state to NORMAL.
		bProductList_end = true;
	}

	//ウィンドウ表示中の動き
	//-----------------
	protected override void Update_normal()
	{
        // The dialog component sets m_bFinish in its Update_close; destroying it then and clearing
        // SelectDia frees the slot for the next purchase.
        if( null != SelectDia ){

            if( SelectDia.m_bFinish ){
                Destroy( SelectDia );
                SelectDia = null;
            }
        }

        //デバッグ呼び出し
		debugCounter ++;
		if(60 < debugCounter){
		}
	}

	//クローズの動き
	//-----------------
	protected override void Update_close()
	{
        debugCounter ++;
        if( 90 < debugCounter ){
        }
	}

	//ボタン表示

	// メニュー >> 装備注目ボタン
	private void SetInfoButtonVisible( GameObject go, bool bVisible )
	{
        GameObject btn_infor = bsExtensionGameObject.FindInChildren( go, "btn_infor" );
		btn_infor.SetActive( bVisible );
	}

	// メニュー >> 所持アイテム数
	private void SetCurrency( GameObject go )
	{
		// 所持数カラムを非表示、通貨カラムを表示
		bool bHaveCol = false;
		GameObject go_have = bsExtensionGameObject.FindInChildren( go, "base_win_a" );
		GameObject go_money = bsExtensionGameObject.FindInChildren( go, "base_win_b" );
		go_have.SetActive( bHaveCol );
		go_money.SetActive( !bHaveCol );

		// 所持数表示ラベルを枠外に移動
		GameObject go_labelY = bsExtensionGameObject.FindInChildren( go, "Label_list02b" );
		// The yen unit goes in Label_list02b and Label_list02 is hidden, so the price column shows
		// the currency instead of a held count.
		bsExtensionGameObject.FindInChildren( go, "Label_list02b" ).SetActive( true );
		bsExtensionGameObject.FindInChildren( go, "Label_list02" ).SetActive( false );
		UILabel stateHadeLabel = go_labelY.GetComponent<UILabel>();
		stateHadeLabel.text = MvItemUtil.CityItemUtil.CurrencyUnit_Yen;
	}

	// メニュー >> SALEアイコン
	private void SetSaleLabel( GameObject go, int c )
	{
		//セールのアイコンを制御
		GameObject go_saleRoot = bsExtensionGameObject.FindInChildren( go, "sale_ic" );
		GameObject go_saleIcon = bsExtensionGameObject.FindInChildren( go_saleRoot, "sale_ic" );
		GameObject go_saleText = bsExtensionGameObject.FindInChildren( go_saleRoot, "Label_sale_off" );
		// The sale badge shows only for 1 to 99. For example, c = 30 shows "30％Off"; ListSet
		// passes 0, so it stays hidden.
		bool bEnable = (0 < c && 100 > c);
		go_saleIcon.SetActive( bEnable );
		go_saleText.SetActive( bEnable );

		if( bEnable ){
			UILabel saleOffText = go_saleText.GetComponent<UILabel>();
			saleOffText.text = c.ToString("D") + "％Off";
		}
	}

	// メニュー >> 新商品アイコン
	private void SetNewLabel( GameObject go, bool bDisp )
	{
		GameObject go_new = bsExtensionGameObject.FindInChildren( go, "new_ic" );
		go_new.SetActive( bDisp );
	}

	//リスト設定
	//アイテムリスト作成方法--------------------------------------
	private void ListSet(IEnumerable<JewelItem> inlist)
	{
		//初期処理が終わっていなかったらだめ（こけるので）
		if(!listCon.isStandby()){
			return;
		}

		//アイテム画像データ
		Table.MvTable_IconTable iconTable = bsSingleton<gdTableHolder>.Instance.Icon;

		//アイテム数量データ
		int iItemNum = inlist.Count( );
		// Row objects are sized to the item count, and PartsList[i] is then paired with the i-th
		// item in enumeration order.
		listCon.PartsReset(iItemNum);
		listCon.UpdateScrollBar(0f);	// 必要！

		SetListEmpty( 0 == iItemNum );

		int i = 0;
		// tmpData is declared inside the loop body, so each click closure captures its own row's
		// item and not the last one.
		foreach (var item in inlist ) {
			//値のコピー
			JewelItem tmpData = item;


			GameObject goParts = listCon.PartsList[i];

			// The icon row is looked up by iconId, and its m_SmallName names the sprite set on
			// ic_00.
			Table.MvTable_IconTable.Param iconParam = iconTable.Item(tmpData.iconId);

			MvItemUtil.CityItemUtil.SetText_NguiLabel(goParts, "Label_list00", tmpData.name );
			MvItemUtil.CityItemUtil.SetText_NguiLabel(goParts, "Label_list01", MvItemUtil.CityItemUtil.NumberToString(tmpData.price) );

			SetInfoButtonVisible(goParts, false );
			SetCurrency(goParts);
			SetSaleLabel(goParts, 0);
			SetNewLabel(goParts, false);

			//アイコン
			MvItemUtil.CityItemUtil.SetGraphic_NguiSprite(goParts, "ic_00", iconParam.m_SmallName );

			//トリガーのセットアップ
			EventDelegate.Set( goParts.GetComponent<UIEventTrigger>().onClick, delegate() {
				//ビューワー起動呼び出しは親にコルーチンで実装
				funcItemSelectNumWindow(tmpData);
			});

			//詳細ボタン
			GameObject tmpGo = bsExtensionGameObject.FindInChildren( goParts, "btn_infor" );

			EventDelegate.Set( tmpGo.GetComponent<UIEventTrigger>().onClick, delegate() {
				//ビューワー起動呼び出しは親にコルーチンで実装
				funcItemInfoWindow(tmpData);
			});
			
			++i;
		}
	}

	//購入ダイアログ表示-------------------
	private void funcItemSelectNumWindow(JewelItem ItemData )
	{
		// The dialog is added as a component on this same GameObject and kept in SelectDia so
		// Update_normal can destroy it when it finishes.
		UiSubScene_Jewel_Buy_dialog SDscript = base.gameObject.AddComponent<UiSubScene_Jewel_Buy_dialog>();
		SDscript.funcItemSelectNumWindow(ItemData);
		SelectDia = SDscript ;
	}

	void funcItemInfoWindow( JewelItem ItemData )
	{
		Debug.Log("dev未実装");
	}


	//リストがない場合のラベル表示
	public void SetListEmpty( bool bActive ) {
		int resId = Table.eResourceTable.town_item;
		// The list is found through GetNguiRootGo and not through s_rootGo, so this works from the
		// resource root.
		GameObject listGo = bsExtensionGameObject.FindInChildren( GetNguiRootGo(resId), "item_shop_list");
		string labelText = bActive ? m_strLabelEmpty : string.Empty;
		MvItemUtil.CityItemUtil.SetText_NguiLabel(listGo, "Label_empty", labelText );
	}

	//WEBviewを表示する
	void SetWebView(int webviewId)
	{
		
		// When a dunManager instance exists, the dungeon help view shows the page; otherwise the
		// city home info view does.
		if (bsSingleton<dunManager>.Instance != null) {
			dunUIHelp.GetInstance().SetVisible(true, webviewId);
		} else {
			cityUIHomeInfo.GetInstance().SetVisible(true, webviewId);
		}
	}

	/// <summary>
	/// Static, so other code can hide or show the list without a reference; it does nothing when no
	/// instance has set s_rootGo.
	/// </summary>
	public static void HideRootGo( bool hide )
	{
		if( null != s_rootGo ){
			s_rootGo.SetActive(!hide);
		}
	}
	
}
