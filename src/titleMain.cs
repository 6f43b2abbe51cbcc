/*
 * Runs the title screen. Awake attaches helper UI components and applies the server choice saved
 * under the PlayerPrefs key "ServerId_Key". Start fades in, plays the BGM, wires the buttons,
 * clears network state, loads local user data and sets up the server-data toggle. Server index 2
 * means offline mode and hides the toggle. The start button runs RoutineLogin, which locks the
 * title controls, logs in with the toggle's value, syncs NPC party data and requests the asset
 * bundle list. It then either switches screens or requests the download scene. Update drives the
 * login object each frame once it exists.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Table;

public class titleMain : MonoBehaviour
{
	/// <summary>
	/// Created only in RoutineLogin. Until then Update has nothing to drive.
	/// </summary>
	private cmnNetEasyLogin _login = null;
	private cmnNetPurchase purchase = null;

	private cmnUILoginSwitcher switcher = null;
	private string SYS_SE_START = "se_system_001";
	private string SYS_SE_OK = "se_system_002";
	
	UIPopupList serverSelectPopup;
	GameObject serverSelectObj;

	GameObject useServerDataToggle;
	/// <summary>
	/// Passed to cmnNetEasyLogin at login. It is reset to false whenever the toggle is reset.
	/// </summary>
	private bool userServerData = false;

	private void InitToggle(){

		
		// A missing key reads as server 0.
		int serverId = PlayerPrefs.GetInt( "ServerId_Key", 0 );

		userServerData = false;
		// The toggle is unchecked on every setup, and its click handler reads the checked state
		// back into userServerData.
		cmnUIVisibleCtrl.SetToggle(useServerDataToggle.gameObject, false);
		useServerDataToggle.SetActive(true);
		EventDelegate.Set( useServerDataToggle.gameObject.GetComponentInChildren<UIEventTrigger>().onClick, ()=>{
			OnUserServerDataToggle();
		});


		// Hidden when data is already downloaded or the offline server (2) is chosen, so
		// userServerData stays false in those cases.
		if( bsSingleton<LocalUserData>.Instance.IsDataDownloaded || serverId == 2){
			useServerDataToggle.SetActive(false);
		}else{
			useServerDataToggle.SetActive(true);
		}
	}

	private void OnUserServerDataToggle(){
		userServerData = cmnUIVisibleCtrl.IsCheckToggle(useServerDataToggle.gameObject);
	}

	private void InitServerSelect()
	{	
		int serverId = PlayerPrefs.GetInt( "ServerId_Key", 0 );
		
		// An out-of-range saved id, such as 5 with three items, leaves the popup value unchanged.
		// Offline mode is still derived from the id below.
		if(serverId >= 0 && serverId < serverSelectPopup.items.Count) {
			serverSelectPopup.value = serverSelectPopup.items[serverId];
		}
		
		if(serverId == 2) {
			bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = true;
		} else {
			bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = false;
		}
	}
	
	private void OnServerSelect()	{
		int serverId = serverSelectPopup.items.IndexOf( serverSelectPopup.value );
		
		// Picking the server that is already saved returns early: nothing is saved, no sound plays
		// and no notice is shown.
		if( PlayerPrefs.GetInt( "ServerId_Key", 0 ) == serverId ) {
			return;
		}
		
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( serverSelectPopup.gameObject, "Label_pull_down00" ), serverSelectPopup.value);
		
		// In every branch the toggle ends unchecked and userServerData false. The toggle is shown
		// only for an online server without downloaded data.
		if(serverId == 2) {
			bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = true;
			userServerData = false;
			cmnUIVisibleCtrl.SetToggle(useServerDataToggle.gameObject, false);
			useServerDataToggle.SetActive(false);
			
		} else {
			bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = false;
			if(!bsSingleton<LocalUserData>.Instance.IsDataDownloaded) {
				userServerData = false;
				cmnUIVisibleCtrl.SetToggle(useServerDataToggle.gameObject, false);
				useServerDataToggle.SetActive(true);
			} else {
				userServerData = false;
				cmnUIVisibleCtrl.SetToggle(useServerDataToggle.gameObject, false);
				useServerDataToggle.SetActive(false);
			} 			
		}
		
		// Saved immediately, so the next InitServerSelect or InitToggle reads this choice.
		PlayerPrefs.SetInt( "ServerId_Key", serverId );
		Debug.LogWarning("OnServerSelect: " + serverSelectPopup.value);
		
		cmnUIUtility.PlayTapSE();

		// Started by name, with serverId as the single argument.
		StartCoroutine("ServerChangeAttention",serverId);
	}


	private IEnumerator ServerChangeAttention( int serverId)
	{
		// Both branches open an OK notice. The coroutine then waits while the dialog result is
		// still START.
		if(serverId == 2) {
			cmnUIErrorDialog.Open (cmnUIErrorDialog.eType.OK, 
			                       "\n[ff0000]ATTENTION![ffffff]\n\nIn offline mode social features are [ff0000]DISABLED[ffffff].\n\nYou can't manage your friends and meet other adventures in offline mode.\n\n");
		} else {
			cmnUIErrorDialog.Open (cmnUIErrorDialog.eType.OK, 
			                       "\n[ff0000]ATTENTION![ffffff]\n\nEach server contains separate data for friends.\n\nTransfering your friends between servers [ff0000]IS NOT[ffffff] possible.\n\n");
		}
		
		while ( cmnUIErrorDialog.Result() == cmnUIErrorDialog.eResult.START ) 					yield return null;
	}

	void Awake( )
	{
		// Kept for RoutineLogin, which runs its Switch after a successful login.
		switcher = gameObject.AddComponent<cmnUILoginSwitcher>();

		GameObject trans_switch = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D + "/etc_title" );
		trans_switch.AddComponent<titleUIEtcMenu>();

		GameObject op = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/option");
		op.AddComponent<titleUIOption>();

		//サーバー選択
		serverSelectObj = GameObject.Find ("Server_Selector");
		// InitServerSelect runs right away, so the popup must be found first. The toggle is looked
		// up after it and is first used in Start.
		serverSelectPopup = GameObject.Find ("Server_down_Resolution").GetComponent<UIPopupList>();
		InitServerSelect();

		//サーバーデータダウンロードチェック
		useServerDataToggle = GameObject.Find ("Donwload_Server_data");


		//webView
		GameObject web_ctrl = new GameObject( "web_view" );
		// The web view object sits under the 2D camera at unit scale.
		web_ctrl.transform.parent = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D).transform;
		web_ctrl.transform.localScale = Vector3.one;
		web_ctrl.AddComponent<cmnUIWebCtrl>();


		GameObject info = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/infor_win");
		info.AddComponent<titleUIInfo>();


		UILabel lb = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/title/version/Label_version").GetComponent<UILabel>();
		if(lb != null)
		{
			lb.text = Version.GetAppVersionName();
		}
	}

	// Use this for initialization
	void Start ()
	{

		bsSingleton<bsFadeManager>.Instance.Play( true );

		bsSingleton<bsSoundManager>.Instance.BGM.LoadPlayFirst( "bgm001" );

		InitButtonLabel();
		InitCallBack();

		bsSingleton<bsNetworkManager>.Instance.Clear();

		cmnUIUtility.ClearMaterialResId();
		cmnUIUtility.SceneInitialize();

		bsSingleton<gdUserData>.Instance.Common.IsDispInfomationWebView = false;


		// InitToggle reads IsDataDownloaded, so local user data is loaded first.
		bs.Instance.LoadLocalUserData();
		InitToggle();
	}

	// Update is called once per frame
	void Update ()
	{
		if(_login != null)
			_login.Update();
	}

	void InitButtonLabel()
	{
		// Only starts the coroutine that resets the start button's background scale.
		StartCoroutine("RoutineInitTweenScale");
	}

	void InitCopyrightLabel()
	{
		MvTable_StringTable tableObject = bsSingleton<gdTableHolder>.Instance.String;
		
		if( null != tableObject )
		{
			MvTable_StringTable.Param param = tableObject.Item(eStringTable.TITLECopyright);
			SetLabel( "/title/bg/Label_copyright", param.m_strA0 );
		}
	}
	void InitListLabel()
	{
	}

	void InitCallBack()
	{
		var titleObj = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/title");

		// Passing true includes inactive children, so buttons that are hidden at this point are
		// wired as well.
		UIEventTrigger[] objs = titleObj.GetComponentsInChildren<UIEventTrigger>(true);
		foreach (UIEventTrigger prescript in objs) {
			// Triggers are matched by object name. Triggers with other names keep their handlers.
			switch(prescript.gameObject.name)
			{
			case "btn_title00":
				EventDelegate.Set ( prescript.onClick, CallbackLogin );
				break;
			case "btn_help":
				EventDelegate.Set ( prescript.onClick, CallbackEtc );
				break;
			}
		}

		EventDelegate.Set ( serverSelectPopup.onChange, ()=>{ OnServerSelect(); });
	}

	/// <summary>
	/// The path is appended to the 2D camera path. A missing object logs a warning, and null text
	/// leaves the label untouched.
	/// </summary>
	void SetLabel( string labelname, string settext )
	{
		GameObject go = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D + labelname );
		if( null == go )
		{
			Debug.LogWarning( "go Find Failed. labelname:" + labelname );
			return;
		}
		if( settext == null )
			return;

		UILabel lb = go.GetComponent<UILabel>();
		if( null != lb )
		{
			lb.text = settext;
		}
	}

	void CallbackEtc()
	{
		bsSingleton<bsSoundManager>.Instance.SE.PlayFirst(SYS_SE_OK);
		titleUIEtcMenu.GetInstance().SetVisible(true);
	}

	void CallbackBackTitle()
	{
	}

	void CallbackLogin()
	{
		StartCoroutine( "RoutineLogin" );
	}

	IEnumerator RoutineLogin()
	{
		//ローカルの情報を読み込んで
		bs.Instance.LoadLocalUserData();

		string buttonPath = "/" + bs.gui2D + "/" + bs.cam2D + "/title/btn_title00";
		GameObject go = GameObject.Find(buttonPath);

		//サーバ選択やデータダウンロード選択機能を消す
		if(serverSelectObj != null){
			// The server selector and toggle are hidden so the choice cannot change while login
			// runs.
			serverSelectObj.SetActive(false);
		}
		if(useServerDataToggle != null){
			useServerDataToggle.SetActive(false);
		}
		

		// The empty handler replaces CallbackLogin, so further taps cannot start a second login
		// coroutine.
		EventDelegate.Set( go.GetComponent<UIEventTrigger>().onClick, ()=>{} );

		bsSingleton<bsSoundManager>.Instance.SE.PlayFirst(SYS_SE_START);
		
		// Waits 1.2 seconds after the start sound before contacting the server.
		yield return new WaitForSeconds( 1.2f );

		_login = new cmnNetEasyLogin( null, true,userServerData );
		
		// Polled once per frame while Update also calls _login.Update.
		while( !_login.IsFinished() )
		{
			yield return null;
		}

		_login.UpdateText("Loading...");

		// On a scene change the default scene is loaded. RETRY ends the routine before any sync or
		// asset step.
		if( _login.IsChangeScene() )
		{
			_login.ChangeDefaultScene();
			yield break;
		}
		else if( _login.Result == cmnNetBase.RESULT.RETRY )
		{
			yield break;
		}

		string party_data = LocalUserData.SerializeNetNpcPartyData();
		string ref_data = LocalUserData.SerializeNetUserReferenceData();

		// NPC sync runs only when both serialized strings are non-empty. Otherwise a warning is
		// logged and login continues to the asset bundle step.
		if(!string.IsNullOrEmpty(party_data) && !string.IsNullOrEmpty(ref_data))
		{
			cmnNetSyncNpcOnline cmnSyncNpc = new cmnNetSyncNpcOnline(party_data,ref_data,3);
			while(!cmnSyncNpc.IsFinished())	yield return null;
			if( cmnSyncNpc.IsChangeScene() ) 					{	cmnSyncNpc.ChangeDefaultScene();	yield break;	}
		}
		else
		{
			Debug.LogWarning("ERROR! string.IsNullOrEmpty(party_data) == false && string.IsNullOrEmpty(ref_data) == false");
		}




		// Waits for the asset bundle list request to finish, which sets IsNeedDownload.
		yield return StartCoroutine(bsSingleton<gdAssetBundleHolder>.Instance.AssetBundleListRequest(true));



		// Without pending downloads, shaders are built, the login text is closed and the switcher
		// runs. Otherwise the download scene is requested.
		if(!bsSingleton<gdAssetBundleHolder>.Instance.IsNeedDownload)
		{
			bsSingleton<gdAssetBundleHolder>.Instance.ShaderBuild();
			_login.UpdateTextClose();
			yield return StartCoroutine( switcher.Switch() );
		}
		else
		{
			bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.DOWNLOAD);
		}
		
	}

	/// <summary>
	/// Polls each frame until the start button and its Background child both exist, then resets the
	/// background scale to 1.
	/// </summary>
	IEnumerator RoutineInitTweenScale()
	{
		string buttonPath = "/" + bs.gui2D + "/" + bs.cam2D + "/title/btn_title00";

		GameObject go = null;
		while(true)
		{
			go = GameObject.Find(buttonPath);
			if(go != null)	break;
			yield return null;
		}

		GameObject BgGo = null;
		while(true)
		{
			BgGo = bsExtensionGameObject.FindInChildren(go,"Background");
			if(BgGo != null)	break;
			yield return null;
		}

		BgGo.transform.localScale = new Vector3(1f,1f,1f);
		yield break;
	}
	
	void OnGUI()
	{
	}
}
