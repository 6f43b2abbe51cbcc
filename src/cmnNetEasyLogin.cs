/*
 * Runs the login as a chain of asynchronous requests, in which each callback sets the status and
 * sends the next request. The order is: version check, then the master and constant master tables
 * (online only), then a bridge token, then a bridge login keyed by the device ID. The login
 * response either continues to Callback_UserCommon, or first asks through a dialog whether to
 * replace local progress with server data, or, for an unregistered account, passes through the
 * terms screen and a user-create request. Update must be polled each frame: it reads the dialog in
 * DOWNLOAD, sends the user create in NEW_USER_NAME, and applies deferred show and hide of the
 * connection window. The chain ends in Complete or in ERROR with a Result set, and OnResultChange
 * then hands the final status to the caller's callback.
 */
using UnityEngine;
using System;

public class cmnNetEasyLogin : cmnNetBase
{
	/// <summary>
	/// Steps of the login chain. Update acts only on DOWNLOAD and NEW_USER_NAME, while TERMS and
	/// BRIDGE_CONTINUE wait there for outside input. IsFinished treats only COMPLETE and ERROR as
	/// end states.
	/// </summary>
	public enum STATUS
	{
		NULL,
		VERSION_CHECK,
		MASTER_FIRST,
		CONST_MASTER_FIRST,
		BRIDGE_TOKEN,
		BRIDGE_SESSION,
		BRIDGE_LOGIN,
		SELECT_NEW_OR_CONTINUE,
		TERMS,
		NEW_USER_NAME,
		BRIDGE_USER_CREATE,
		BRIDGE_CONTINUE,//以下再ログイン用
		INSERT_USERDATA,
		GET_CHARAID,
		GET_CHARADATA,
		GET_USERDATA,
		COMPLETE,
		ERROR,
		DOWNLOAD,
		SYNC,
		MAX,
	}
	//-------------------------------------------------------------------
	private ulong native_user_id = 3945123;
	//-------------------------------------------------------------------
	private bool isTest;
	/// <summary>
	/// Current step; written only through SetStatus, which logs the old and new value.
	/// </summary>
	private STATUS status;
	//-------------------------------------------------------------------
	private Action<STATUS> callback;
	//-------------------------------------------------------------------

	private string strStatus;

	//-------------------------------------------------------------------
	private bool isCreateWizUserOnly;

	/// <summary>
	/// When set, Callback_UserCommon runs the full user-data fetch; when clear, it completes at
	/// once, and ErrorHandlingEasyLogin handles a result of 7 as 3.
	/// </summary>
	private bool isFirst;

	System.Collections.Generic.List<long> listCharaId = null;
	int requestCharaIdIndex = 0;
	/// <summary>
	/// Built by OnResponseCharaDataGet and passed to SetRecvUserData in OnResponseUserDataGet, so
	/// the character fetch has to come before the user data fetch.
	/// </summary>
	System.Collections.Generic.List<bsNetCharaData> listNetCharaData = null;
	/// <summary>
	/// When true, the download prompt is shown even if the player refused a download earlier.
	/// </summary>
	bool downloadData;

	/// <summary>
	/// Held from CallBack_BridgeLogin while the download prompt is open, so that Update (on
	/// decline) and CallBack_LocalUserSync (on accept) can continue with its user afterwards.
	/// </summary>
	BridgeLoginResultProtocol loginResult;

	/// <summary>
	/// The version check is sent before the window lookup. Only on the title scene is the
	/// connection window found, given the connecting text and queued to open.
	/// </summary>
	public cmnNetEasyLogin( Action<cmnNetEasyLogin.STATUS> callback_, bool isFirst_, bool downloadData)
	{
		this.downloadData = downloadData;

		// コールバックを保管
		this.callback = callback_;

		// 通信開始
		isFirst = isFirst_;
		isFirst = true;
		NativeLog.nPrintM("cmnNetEasyLogin: Login start");
		SetStatus(STATUS.VERSION_CHECK);
		bsNetReqVersionCheck.Request(this.CallBack_VersionCheck);

		if ( bsSingleton<bsSceneManager>.Instance.Current == bsSCENEID.TITLE )
		{
			// If the window or its label is not found, NetWindowGo or NetText stays null and the
			// text and open/close helpers do nothing.
			NetWindowGo = bsExtensionGameObject.FindInChildren(GameObject.Find ("/" + bs.gui2D + "/" + bs.cam2D),"net_txt_win_r");
			if (NetWindowGo) {

				// 通信中のテキストを探す
				GameObject LabelGameObject = bsExtensionGameObject.FindInChildren (NetWindowGo, "Label_cap_title");
				if (LabelGameObject) {
					// 見つかったので書き込む
					NetText = LabelGameObject.GetComponent<UILabel> ();
					UpdateText (cmnUIString.GetString(Table.eStringTable.LOGIN_Connection));
				}

				UpdateTextOpen ();
			}
		}
	}

	//-------------------------------------------------------------------

	public static System.DateTime DateTimeLastLogin
	{
		get;
		private set;
	}

	private string UserName
	{
		get;
		set;
	}

	//-------------------------------------------------------------------
	private GameObject NetWindowGo
	{
		get;
		set;
	}

	private UILabel NetText
	{
		get;
		set;
	}

	/// <summary>
	/// DoActive and DoInactive are requests set by UpdateTextOpen and UpdateTextClose and carried
	/// out on the next Update. If both are set in the same frame, Update shows and then hides, so
	/// the window ends hidden.
	/// </summary>
	private bool DoActive
	{
		get;
		set;
	}

	private bool DoInactive
	{
		get;
		set;
	}

	/// <summary>
	/// Write-only; assigning any value hides the window if one was found.
	/// </summary>
	private bool Finish
	{
		set
		{
			if (NetWindowGo) {
				NetWindowGo.SetActive (false);
			}
		}
	}

	//-------------------------------------------------------------------

	private void OnLocalUserSync()
	{
		// Runs when the player accepts the download. It fetches the server-stored local data keyed
		// by the device ID, or by a fixed ID when isTest is set.
		SetStatus(STATUS.SYNC);
		UpdateText("Syncing...");

		if(isTest)
		{
			bsNetReqLocalUserDataGet.Request(CallBack_LocalUserSync, "76561190000000000");//ってプレイヤーID
		}
		else
		{
			bsNetReqLocalUserDataGet.Request(CallBack_LocalUserSync, GetDeviceID().ToString());
		}
	}

	private void CallBack_LocalUserSync(LocalUserDataGetResultProtocol result)
	{
		// Only a result of 1 replaces and saves local data. Any other result still continues with
		// the stored login user, so a failed sync does not stop the login.
		if(result.header.result == 1)
		{
			bsSingleton<LocalUserData>.Instance.OnSyncAll(result);
			bs.Instance.SaveLocalUserData();
		}

		Callback_UserCommon(this.loginResult.body.user);
	}

	private void OnLoginStart() 
	{
		// Shared entry to the bridge steps, reached from the offline branch of the version check
		// and after the constant master fetch.
		UpdateText(cmnUIString.GetString(Table.eStringTable.LOGIN_Connection));
		RequestBridgeToken(); //リクエスト
	}

	~cmnNetEasyLogin( )
	{
	}

	//-------------------------------------------------------------------

	private void CallBack_VersionCheck(VersionCheckResultProtocol result)
	{
		NativeLog.nPrintM("cmnNetEasyLogin.CallBack_VersionCheck");
		if(result.header.result == (int)Table.eResponseCodeTable.SUCCESS)
		{
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.SetEnable();
			// マスターの初回取得はサーバーから (オフラインでは端末にあるものを使う)
			if (bsSingleton<bsNetworkManager>.Instance.IsOfflineMode)
			{
				OnLoginStart();
				return;
			}
			SetStatus(STATUS.MASTER_FIRST);
			bsSingleton<bsNetworkManager>.Instance.DBMaster.RequestFirst(this.CallBack_MasterFirst);
		}
		else
		{
			ChangeString("Failed to verify version!");
			ErrorHandlingEasyLogin(result);
		}
	}

	/// <summary>
	/// Neither master result is inspected; the chain moves on to the next step whatever they
	/// contain.
	/// </summary>
	private void CallBack_MasterFirst(MasterTbResultProtocol result)
	{
		SetStatus(STATUS.CONST_MASTER_FIRST);
		bsSingleton<bsNetworkManager>.Instance.DBMasterConst.RequestFirst(this.CallBack_ConstMasterFirst);
	}

	private void CallBack_ConstMasterFirst(MasterConstTbResultProtocol result)
	{
		OnLoginStart();
	}

	//-------------------------------------------------------------------

	private void RequestBridgeToken()
	{
		this.SetStatus(STATUS.BRIDGE_TOKEN);
		bsNetReqBridgeToken.Request(this.CallBack_BridgeToken);
		this.ChangeString("BRIDGEトークン:\n" +bsNetDefine.WIZ_SERVER);
	}

	private void CallBack_BridgeToken(BridgeTokenResultProtocol result)
	{
		// The token result is not read. The chain goes on to FakeBridgeSession rather than sending
		// a session request, so CallBack_BridgeSession is not reached from here.
		this.SetStatus(STATUS.BRIDGE_SESSION);
		this.ChangeString("BRIDGEセッション");
		this.FakeBridgeSession();  //擬似セッション置換
	}
	//==========================================================
	///  テスト

	static public ulong GetDeviceID()
	{
		// Returns the ID saved under "DeviceID" in PlayerPrefs, and generates and saves one on
		// first use. A saved value that is not a decimal number makes ulong.Parse throw.
		ulong n = 0;

		const string DefKey = "DeviceID";

		if(PlayerPrefs.HasKey(DefKey))
		{
			return ulong.Parse(PlayerPrefs.GetString(DefKey));
		}

		byte[] bytes = new byte[8];
		System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider();
		rng.GetBytes(bytes);
		// The mask clears the top bit so the value also fits a signed 64-bit integer: eight 0xFF
		// bytes give 18446744073709551615, which is masked to 9223372036854775807.
		n = BitConverter.ToUInt64(bytes, 0) & 0x7FFFFFFFFFFFFFFFUL;

		PlayerPrefs.SetString(DefKey,n.ToString());
		PlayerPrefs.Save();

		return n;
	}

	//置換用
	private void FakeBridgeSession()
	{
		// Takes the place of the session step: the login request below gets the device ID in the
		// argument that CallBack_BridgeSession fills with a native session ID.
		this.SetStatus(STATUS.BRIDGE_LOGIN);
		this.ChangeString("LOG IN");

		//直接暗号化セキュリティキーを配置させる
		bsSingleton<bsNetworkManager>.Instance.SetSharedSecurityKey("YOUR_SHARED_SECURITY_KEY");
		//端末IDは 配置固定
		bsNetReqBridgeLogin.Request(this.CallBack_BridgeLogin , cmnNetEasyLogin.GetDeviceID().ToString());
	}

	//==========================================================

	private void CallBack_BridgeSession(BridgeSessionResult result)
	{
		bool b_test = false;

		NativeLog.nPrintM("cmnNetEasyLogin.CallBack_BridgeSession");
		if (result.isSuccess || b_test) {
			//テスト用
			this.SetStatus (STATUS.BRIDGE_LOGIN);
			this.ChangeString ("BRIDGEログイン");
			bsNetReqBridgeLogin.Request (this.CallBack_BridgeLogin, result.body.nativeSessionId);
			NativeLog.nPrint ("(Native session creation response:\n" +
				" nativeSessionId:" + result.body.nativeSessionId + " )");
		} else {
			NativeLog.nPrint ("ネイティブセッション作成失敗");
			this.ChangeString ("BRIDGEセッション失敗");

			// On failure, a result with code 3 is built so the shared error path sets ERROR and
			// runs base error handling.
			BaseResultProtocol _result = new BaseResultProtocol ();
			_result.header.result = 3;
			this.ErrorHandlingEasyLogin (_result);
		}
	}

	//-------------------------------------------------------------------

	private void CallBack_BridgeLogin(BridgeLoginResultProtocol result)
	{
		// Success goes to Callback_UserCommon directly unless the server has saved user data, the
		// game is online and nothing has been downloaded yet. In that case the prompt appears only
		// if the player has not refused before or downloadData is set. Example: user_data_created
		// 1, online, not downloaded, refused true and downloadData false gives no prompt.
		if (result.header.result == (int)Table.eResponseCodeTable.SUCCESS) {
			//accequired 明示的にチェック
			if (result.body.user.user_data_created != 0 &&
				bsSingleton<bsNetworkManager>.Instance.IsOfflineMode == false &&
				bsSingleton<LocalUserData>.Instance.IsDataDownloaded == false) {
				//DLしていないかダウンロードすることになったときのみ

				if (bsSingleton<LocalUserData>.Instance.IsDownloadRefused == false || this.downloadData) {
					// Stored for Update, which resumes after the dialog is answered.
					this.loginResult = result;
					this.SetStatus (STATUS.DOWNLOAD);
					// error windowを使う
					cmnUIErrorDialog.Open (cmnUIErrorDialog.eType.NOYES, "Do you want download your progress from the server?\n\nAll your characters, progress and equipment will be [ff0000]replaced[ffffff] with the server data.\n\nProceed?\n\n");
				} else {
					this.Callback_UserCommon (result.body.user);
				}
			} else {
				this.Callback_UserCommon (result.body.user);
			}
		}
		else if (result.header.result == (int)Table.eResponseCodeTable.BRIDGE_LOGIN_UNREGISTERED
				 || result.header.result == (int)Table.eResponseCodeTable.BRIDGE_LOGIN_WIZ_UNREGISTERED) {

			// Only BRIDGE_LOGIN_WIZ_UNREGISTERED sets this and any other code clears it; the
			// create request Update sends is the same for both codes.
			this.isCreateWizUserOnly = (result.header.result == (int)Table.eResponseCodeTable.BRIDGE_LOGIN_WIZ_UNREGISTERED);

			// 未登録が返されたらユーザー名入力画面へ
			UserName = "Adventurer";
			// The account-only unregistered case moves to NEW_USER_NAME; the other unregistered
			// code shows the terms first, whose OK moves to NEW_USER_NAME.
			if (isCreateWizUserOnly) {
				SetStatus (STATUS.NEW_USER_NAME);
				UpdateTextClose ();
				ChangeString ("新規ユーザー作成");
			} else {
				UpdateTextClose ();
				CallBack_TERMS ();
			}

			bsSingleton<bsNetworkManager>.Instance.ClearRequestQueue();
		}
		else {
			ChangeString("BRIDGEログイン失敗");
			ErrorHandlingEasyLogin(result);
		}
	}

	//-------------------------------------------------------------------

	private void CallBack_BridgeUserCreate( BridgeUserCreateResultProtocol result)
	{
		// Success joins the bridge-login path at Callback_UserCommon. A rejected name (NG word or
		// too long) returns to NEW_USER_NAME, where Update sends the create request with UserName;
		// any other code ends in ERROR.
		if(result.header.result == (int)Table.eResponseCodeTable.SUCCESS)
		{
			Callback_UserCommon( result.body.user );  
		}
		else if( result.header.result == (int)Table.eResponseCodeTable.BRIDGE_USER_CREATE_ERROR_USER_NAME_NG_WORD
				 ||result.header.result == (int)Table.eResponseCodeTable.BRIDGE_USER_CREATE_ERROR_USER_NAME_OVER)
		{
			// ユーザー名的にどちらかのＮＧ
			// 単にクリアしておきます
			bsSingleton<bsNetworkManager>.Instance.ClearRequestQueue();

			// ユーザー名入力窓表示
			SetStatus(cmnNetEasyLogin.STATUS.NEW_USER_NAME);
			ChangeString("ユーザー名NG");
			UpdateTextClose ();
		}
		else
		{
			ChangeString("BRIDGEユーザー作成失敗");
			ErrorHandlingEasyLogin(result);
		}
	}

	//-------------------------------------------------------------------

	private void Callback_UserCommon( bsNetUser user )
	{
		NativeLog.nPrintM("login Callback_UserCommon");

		if (user == null)
		{
			Debug.LogError ("user == null");
		}

		if (user.user_name == null)
		{
			Debug.LogError ("user.user_name == null");
		}

		// Name, friend code and ID are copied into gdUserData on every path, first login or not.
		bsSingleton<gdUserData>.Instance.UserName = user.user_name;
		// フレンドコード
		bsSingleton<gdUserData>.Instance.FriendCode = user.friend_code;
		//ユーザIDをログインデータに保持しておく
		bsSingleton<gdUserData>.Instance.UserId = user.user_id;
		DateTimeLastLogin = System.DateTime.Now;
		if (isFirst)
		{
			// The server has no saved user data but the device does, so the download is marked as
			// refused; CallBack_BridgeLogin checks this flag before offering a download.
			if (user.user_data_created == 0
				&& bsSingleton<LocalUserData>.Instance.IsUserDataCreated)
			{
				//WIZの確認とローカル確認
				//WIZにかぎってはセーブなし
				bsSingleton<LocalUserData>.Instance.IsDownloadRefused = true;//セーブしなくていいよ
			}

			// User data is inserted when neither side has it, or when the device has neither
			// created nor downloaded data; otherwise the flow goes straight to the character
			// fetch. Example: server created 1, device created false and downloaded false match
			// the second clause, so the data is inserted.
			if ( (user.user_data_created == 0 && !bsSingleton<LocalUserData>.Instance.IsUserDataCreated)
				||(!bsSingleton<LocalUserData>.Instance.IsUserDataCreated && !bsSingleton<LocalUserData>.Instance.IsDataDownloaded))
			{
				this.SetStatus(cmnNetEasyLogin.STATUS.INSERT_USERDATA);
				this.ChangeString("ユーザーデータ登録");
				bsNetReqUserDataInsert.Request(this.OnResponseUserDataInsert );
			}
			else
			{
				this.SetStatus(cmnNetEasyLogin.STATUS.GET_CHARAID);
				this.ChangeString("キャラクターID取得");
				bsNetReqCharaDataGet.Request(this.OnResponseCharaDataGet, new bsNetReqCharaDataGet.RequestData());
			}

			// Purchasing is set up once, only if no bsPurchase instance exists yet, and after the
			// request above has been sent.
			if(bsSingleton<bsPurchase>.Instance == null)
			{
				bsSingleton<bsPurchase>.CreateInstance();
				bsSingleton<bsPurchase>.Instance.InitPurchase( cmnUINetEasyLoginWindow.GetInstance().OnPurchaseRestore );
			}
		}
		else
		{
			Debug.Log("EasyLogin 再ログイン完了");
			this.Complete();
		}
	}

	//-------------------------------------------------------------------

	private void OnResponseUserDataInsert( UserDataInsertResultProtocol result )
	{
		NativeLog.nPrintM("login OnResponseUserDataInsert");
		// On success, continues to the same character fetch as the no-insert branch of
		// Callback_UserCommon.
		if( result.header.result == (int)Table.eResponseCodeTable.SUCCESS )
		{
			this.SetStatus(cmnNetEasyLogin.STATUS.GET_CHARAID);
			this.ChangeString("キャラクターID取得");
			bsNetReqCharaDataGet.Request(this.OnResponseCharaDataGet, new bsNetReqCharaDataGet.RequestData());
		}
		else
		{
			ErrorHandlingEasyLogin( result );
		}
	}

	//---------------------
	private void OnResponseCharaDataGet( CharaDataGetResultProtocol result )
	{
		NativeLog.nPrintM("login OnResponseCharaDataGet");
		if( result.header.result == (int)Table.eResponseCodeTable.SUCCESS ) 
		{
			listNetCharaData = new System.Collections.Generic.List<bsNetCharaData>();
			// A null or empty array leaves an empty list, never null, for SetRecvUserData.
			if ((result.body.chara_data_array != null) && (result.body.chara_data_array.Count > 0))
			{
				listNetCharaData.AddRange(result.body.chara_data_array);
			}

			this.SetStatus(cmnNetEasyLogin.STATUS.GET_USERDATA);
			this.ChangeString("ユーザーデータ取得");
			bsNetReqUserDataGet.Request( this.OnResponseUserDataGet );

			UpdateText(cmnUIString.GetString(Table.eStringTable.LOGIN_UserDataGet));
		}
		else
		{
			ErrorHandlingEasyLogin( result );
		}
	}


	//---------------------

	private void OnResponseUserDataGet( UserDataGetResultProtocol result )
	{
		NativeLog.nPrintM("login OnResponseUserDataGet");
		if( result.header.result == (int)Table.eResponseCodeTable.SUCCESS )
		{
			bsSingleton<gdUserData>.Instance.SetRecvUserData(result, listNetCharaData);
			// Online data is fetched only after SetRecvUserData has stored the user and character
			// data.
			bsNetReqUserOnlineDataGet.Request( this.OnResponseUserOnlineDataGet );
			UpdateText(cmnUIString.GetString(Table.eStringTable.LOGIN_UserDataGet));
		}
		else
		{
			ErrorHandlingEasyLogin( result );
		}
	}

	//---------------------
	private void OnResponseUserOnlineDataGet(UserOnlineDataGetResultProtocol result)
	{
		if( result.header.result == (int)Table.eResponseCodeTable.SUCCESS )
		{
			// Last step of the first-login chain; apart from the re-login branch of
			// Callback_UserCommon, this is the only caller of Complete.
			bsSingleton<gdUserData>.Instance.SetRecvUserOnlineData(result);

			Debug.Log("cmnNetEasyLogin.OnResponseUserDataGet (User data acquisition successful initial login completion)");
			Complete();
		}
		else
		{
			ErrorHandlingEasyLogin( result );
		}
	}

	//-------------------------------------------------------------------

	public void Update()
	{
		// Must be called every frame by the owner, because the dialog answer and the user-create
		// request have no other trigger.
		switch( status )
		{
		case cmnNetEasyLogin.STATUS.DOWNLOAD:
		{
			// Result() stays NONE while the dialog is open. LEFT declines: the refusal is recorded
			// and the login continues with the stored user. RIGHT accepts and runs the sync. Both
			// branches move the status off DOWNLOAD, so the answer is read only once.
			if (cmnUIErrorDialog.Result() != cmnUIErrorDialog.eButton.NONE) {
				switch (cmnUIErrorDialog.Result ()) {
				case cmnUIErrorDialog.eButton.LEFT:
					bsSingleton<LocalUserData>.Instance.IsDownloadRefused = true;
					Callback_UserCommon (loginResult.body.user);
					break;
				case cmnUIErrorDialog.eButton.RIGHT:
					OnLocalUserSync ();
					break;
				}
			}
		}
			break;
		case cmnNetEasyLogin.STATUS.NEW_USER_NAME:
			// The status changes before the request, so the create request is sent once per entry
			// into NEW_USER_NAME.
			this.SetStatus(cmnNetEasyLogin.STATUS.BRIDGE_USER_CREATE);
			bsNetReqBridgeUserCreate.Request(CallBack_BridgeUserCreate, this.UserName, null, true, bsSingleton<LocalUserData>.Instance.IsUserDataCreated, cmnNetEasyLogin.GetDeviceID().ToString());
			break;
		case cmnNetEasyLogin.STATUS.TERMS:
			break;
		case cmnNetEasyLogin.STATUS.BRIDGE_CONTINUE:
			break;
		}
		if (DoActive)
		{
			// Offline, the window stays hidden, but the request flag is still cleared.
			if (!bsSingleton<bsNetworkManager>.Instance.IsOfflineMode)
				NetWindowGo.SetActive(true);
			DoActive = false;
		}
		if (DoInactive)
		{
			// DoInactive is only set when NetWindowGo was found.
			NetWindowGo.SetActive(false);
			DoInactive = false;
		}
	}
	//-------------------------------------------------------------------
	private void CallBack_TERMS()
	{
		// Waits in TERMS, where Update does nothing, until one of the terms buttons calls back.
		SetStatus(cmnNetEasyLogin.STATUS.TERMS);
		titleUIInfo.GetInstance().SetCallbackOk( CallBack_TermsOkButton );
		titleUIInfo.GetInstance().SetCallbackCancel( CallBack_TermsCancelButton );
		titleUIInfo.GetInstance().SetVisible( true, -3 );
	}

	private void CallBack_TermsOkButton()
	{
		// Accepting the terms moves to NEW_USER_NAME, so the next Update sends the user create.
		SetStatus(cmnNetEasyLogin.STATUS.NEW_USER_NAME);
		ChangeString("新規ユーザー作成");
		UpdateTextOpen();
	}

	private void CallBack_TermsCancelButton()
	{
		// Declining the terms shows a message whose single button calls CallBack_ReturnTitle.
		string strMessage;	//メッセージ
		string strButton;	//ボタン

		// 文字列取得
		strMessage = cmnUIString.GetString( Table.eStringTable.TITLE_TermsCancelMes );
		strButton = cmnUIString.GetString( Table.eStringTable.TITLE_TermsCancelBtn );
		// 表示
		cmnUINetEasyLoginWindow.GetInstance().Open( strMessage, strButton, CallBack_ReturnTitle );
	}

	private void CallBack_ReturnTitle()
	{
		// ERROR plus a Result of TITLE satisfies IsFinished, so the caller's callback then
		// receives ERROR.
		SetStatus(cmnNetEasyLogin.STATUS.ERROR);

		BaseResultProtocol result = new BaseResultProtocol();
		result.header.result = 3;
		this.Result = RESULT.TITLE;
	}


	//-------------------------------------------------------------------

	private void ChangeString( string str  )
	{
		// Only stores the text; the on-screen label is changed through UpdateText.
		strStatus = str;
	}

	//-------------------------------------------------------------------

	public override bool IsFinished()
	{
		// ERROR alone does not finish the login: a Result other than NONE is also needed, and the
		// base class must agree.
		bool ret = ( (status == cmnNetEasyLogin.STATUS.COMPLETE) || ( (status == cmnNetEasyLogin.STATUS.ERROR) && (Result != RESULT.NONE) ) );

		return ( base.IsFinished() && ret );
	}

	//-------------------------------------------------------------------

	protected override void OnResultChange()
	{
		// Passes COMPLETE or ERROR to the caller once the login has finished.
		if (IsFinished() && (this.callback != null))
		{
			Debug.Log("ログイン終了 コールバック呼び出し");

			this.callback(this.status);
		}
	}

	private void Complete()
	{
		NativeLog.nPrintM("cmnNetEasyLogin.Complete");
		this.ChangeString("完了");
		// The status is set before Result, so any finish check made when Result changes already
		// sees COMPLETE.
		this.SetStatus(cmnNetEasyLogin.STATUS.COMPLETE);
		Result = RESULT.SUCCESS;
	}

	private void ErrorHandlingEasyLogin(BaseResultProtocol result)
	{
		// During a re-login, a result of 7 is rewritten to 3 on the caller's result object before
		// base handling.
		if (!isFirst && result.header.result == 7) {
			Debug.LogWarning ("再ログイン中のセッション無効はエラーに変更");
			//処理中断するのをやめる
			result.header.result = 3;
		}
		this.SetStatus(cmnNetEasyLogin.STATUS.ERROR);
		this.ErrorHandling(result);
	}

	//-------------------------------------------------------------------

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		NativeLog.nPrint("ErrorHandlingUnique\n");
		// Any error handled here sends the flow back to the title by setting Result to TITLE.
		Result = RESULT.TITLE;
		return false;
	}

	
	////////////////////////////////////////////////////////////////////////////////////////
	//
	// 通信窓の中身を直接変更する
	//
	////////////////////////////////////////////////////////////////////////////////////////


	// テキストを更新する
	public void UpdateText( string str )
	{
		if ( NetText ) {
			NetText.text = str;
		}
	}

	// ネット窓を表示する
	public void UpdateTextOpen()
	{
		// Activation is deferred to Update. All UITweeners under the window are rewound so the
		// opening animation plays again.
		if ( NetWindowGo ) {
			DoActive = true;

			// UITweenerをすべて巻き戻し
			var uitween = NetWindowGo.gameObject.GetComponentsInChildren<UITweener>();
			foreach( var tweener in uitween ) {
				tweener.ResetToBeginning();
			}
		}
	}

	// ネット窓を非表示にする
	public void UpdateTextClose()
	{
		if (NetWindowGo)
		{
			DoInactive = true;
		}
	}

	//-------------------------------------------------------------------

	protected void SetStatus( cmnNetEasyLogin.STATUS _status )
	{
		Debug.Log("NetEasyLogin.SetStatus now: " + status.ToString() + ", next: " + _status.ToString());
		status = _status;
	}
}
