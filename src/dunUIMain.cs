/*
 * Builds the dungeon screen's UI at load. Awake finds fixed objects by path under bs.gui2D and
 * bs.cam2D, instantiates the list, dialog, status and formation prefabs under dungeon_menu, and
 * attaches each panel's controller component. The static UpdateParam refreshes the status, boss,
 * map and face panels through their singletons, and DeleteUI closes the menu and the log history.
 * Start creates the dungeon effects and OnDestroy removes them.
 */
using UnityEngine;

public class dunUIMain : MonoBehaviour
{
	public GameObject ui_hp_holder;
	public GameObject ui_popup_holder;
	/// <summary>
	/// Every GameObject.Find here needs its target to be active at this point, because Find skips
	/// inactive objects. InitParty runs only after ptWin has both its components.
	/// </summary>
	void Awake()
	{
		GameObject obj;
		
		//*************************************************************
		//ログ
		obj = GameObject.Find(
				"/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_win/log/Label_log");
		// AddComponent on an active object runs the component's Awake at once, so dunUILog's own
		// path lookups happen here, before the rest of this method.
		obj.AddComponent<dunUILog>();

    	//*************************************************************
    	//ステータス
        obj = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/status_dun");
       	obj.AddComponent<dunUIInfoStatus>();
      
      	//ボス情報
        obj = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/infor_panel");
        obj.AddComponent<dunUIBossInfo>();
    
      	//パーティー情報
        obj = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/pt_eff_ic");
        obj.AddComponent<dunUIPartyStateIcon>();
      
    	//*************************************************************
    	//戦闘メニュー
        obj = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/menu_btn");
        obj.AddComponent<dunUIMenuButton>();
      
        GameObject ptWin = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/pt_win");
    	ptWin.AddComponent<dunUIPartySelect>();
    	// Kept for the InitParty call near the end of Awake.
    	cmnInitFaces faceMgr = ptWin.AddComponent<cmnInitFaces>();
      
        obj = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/chr_menu");
        obj.AddComponent<dunUIMenu>();
      
        obj = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/bk");
        obj.AddComponent<dunUIMenuBG>();
      
        obj = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/sys_menu");
        obj.AddComponent<dunUISysMenu>();
      
        obj = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/top_bar_guide");
		obj.AddComponent<dunUITopBar>();
      
        GameObject parent = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu");
      
        //●魔法ダイアログ & アイテムダイアログ
		obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.item_magic_list, false);
		// Setting transform.parent keeps world scale, so localScale is reset to one under the new
		// parent.
		obj.transform.parent = parent.transform;
		obj.transform.localScale = Vector3.one;
		// A single prefab instance carries the magic, item and equipment list controllers
		// together.
		obj.AddComponent<cmnUIListBaseMagicAndItem>();
		obj.AddComponent<cmnUIListMage>();
		obj.AddComponent<dunUIListMage>();
		obj.AddComponent<dunUIListItem>();
		obj.AddComponent<cmnUIListEquip>();
		
		//●魔法ダイアログ & アイテムダイアログ
		obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.item_magic_dialog, false);
		obj.transform.parent = parent.transform;
		obj.transform.localScale = Vector3.one;
		obj.AddComponent<cmnUIDialogMagicAndItem>();
      
        //●トラップダイアログ
		obj = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog");
   		// dun_dialog gets both the trap dialog and the party status dialog components.
   		obj.AddComponent<dunUIDialogTrap>();
      
        //●パーティステータスダイアログ
		obj = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog");
   		obj.AddComponent<dunUIDialogPartyStatus>();
      
		// ●フレンド・スキルダイアログ
		obj = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/friend_skill_dialog" );
		// Found while active and then hidden, so later GameObject.Find calls by path will not
		// return it.
		obj.SetActive( false );

        obj = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/map_btn");
        obj.AddComponent<dunUIMapButton>();
    
      	//ダンジョン情報
        obj = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_name");
        obj.AddComponent<dunUIFloorInfo>();
    
        obj = GameObject.Find("/_exe/render_tex");
        obj.AddComponent<gilgameshUITexture>();
	      
        //パーティー管理
        faceMgr.InitParty( ptWin, false, true );
	    parent = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu");
    
    	parent.AddComponent<dunUIDungeonResultDemo>();

      	//●顔
    	parent.AddComponent<dunUIFaceManager>();
    	//●ステータス
		GameObject status = cmnUIUtility.CreatePrefab(Table.eResourceTable.figure_status, false);
		status.transform.parent = parent.transform;
		status.transform.localScale = Vector3.one;
		status.AddComponent<dunUIStatus>();
		
		// A new root GameObject hosts a cmnUIMessageWindow.
		GameObject testObj = new GameObject();
		cmnUIMessageWindow testComponent = testObj.AddComponent<cmnUIMessageWindow>();
		
        //●編成
		GameObject plist = cmnUIUtility.CreatePrefab(Table.eResourceTable.figure_locate, false);
		plist.transform.parent = parent.transform;
		plist.transform.localScale = Vector3.one;
		plist.AddComponent<dunUIReorganization>();
	  
      	//●フレンド申請ダイアログ
		GameObject friendDialog = cmnUIUtility.CreatePrefab(Table.eResourceTable.friend_request_dialog, false);
		friendDialog.transform.parent = parent.transform;
		friendDialog.transform.localScale = Vector3.one;
		friendDialog.SetActive(false);

		//●オプション画面
		GameObject obj_option = new GameObject("go_option");
		obj_option.transform.parent = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D ).transform;
		obj_option.transform.localScale = Vector3.one;
		dunUIOption uiOption = obj_option.AddComponent<dunUIOption>();
		
		//●WebViewComponent
		GameObject obj_webView = new GameObject("web_view");
		obj_webView.transform.parent = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D ).transform;
		obj_webView.transform.localScale = Vector3.one;
		cmnUIWebCtrl uiWebCtrl = obj_webView.AddComponent<cmnUIWebCtrl>();

		GameObject ui_helpRoot = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/infor_win" );
		dunUIHelp uiHelp = ui_helpRoot.AddComponent<dunUIHelp>();

		this.gameObject.AddComponent<tutorialSequence>();

		// チュートリアル用UIの管理
		if( dunUtil.IsTutorial(bsSingleton<gdUserData>.Instance.Dungeon.DungeonId) )
		{
			this.gameObject.AddComponent<dunUIAction>();
		}
		
		GameObject front2D = GameObject.Find("_exe");
		front2D.AddComponent<cmnUICamera>();
    }
    
	/// <summary>
	/// Refreshes each panel whose singleton exists; the null checks let this run whether or not a
	/// panel has been created. The player argument goes only to the face manager.
	/// </summary>
	public static void UpdateParam(dunOpePartyPlayer player )
	{
		if( null != dunUIInfoStatus.GetInstance() )
		{
			dunUIInfoStatus.GetInstance().UpdateParam();
			dunUIInfoStatus.GetInstance().UpdateBuff();
		}
		
		if( null != dunUIBossInfo.GetInstance() )
		{
	    	dunUIBossInfo.GetInstance().UpdateDungeonInfo();
	    }
	    
		if( null != dunUIMapButton.GetInstance() )
		{
			dunUIMapButton.GetInstance().UpdateParam();
		}
		
		if( null != cmnInitFaces.GetInstance() )
		{
			cmnInitFaces.GetInstance().UpdatePartyInfo(player);
		}
	}
	
    /// <summary>
    /// Unlike UpdateParam, this does not check dunUIMenu for null, so the dungeon menu must exist.
    /// dunUILog.Invisible checks its own instance.
    /// </summary>
    public static void DeleteUI()
    {
        dunUIMenu.GetInstance().DeleteMenu();
        dunUILog.Invisible();
    }
    
    //*************************************************************
	void Start()
	{
		cmnUIUtility.SceneInitialize();
		
		// エフェクトシーン切り替え登録
		bsEffectUiManager effectUI = bsSingleton<bsEffectUiManager>.Instance;
		effectUI.CreateDungeonEffect();
	}

	/// <summary>
	/// Undoes the CreateDungeonEffect call made in Start.
	/// </summary>
	void OnDestroy()
	{
		Debug.Log( "dunUIMain OnDestroy" );
		// エフェクトシーン切り替え解除
		bsEffectUiManager effectUI = bsSingleton<bsEffectUiManager>.Instance;
		effectUI.DestroyDungeonEffect();
	}
}
