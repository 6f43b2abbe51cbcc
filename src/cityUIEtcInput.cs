/*
 * Shared text input screen for three modes: serial code, invitation code and user name. Visible
 * sets the mode, activates the screen, clears the fields, binds the input window and the decide
 * button, blocks input through the mask, sets the guide text and the header back target, then
 * opens the on-screen keyboard. Update copies finished keyboard text into the UIInput. The decide
 * button checks the entered text for the current mode and starts a coroutine that sends the
 * request and polls it each frame until it finishes. Serial and invitation codes both use
 * cmnNetSerialInput, and a user name uses cmnNetUserNameChange after a confirm dialog. Each result
 * callback releases the mask.
 */
using UnityEngine;
using System.Collections;
using Table;

/// <summary>
/// 招待コード
/// </summary>
public class cityUIEtcInput : MonoBehaviour
{
    //--------------------------------
    //関数
    //--------------------------------
	static private cityUIEtcInput _instance = null;
	public  static cityUIEtcInput GetInstance() { return _instance; }
    private void Awake()
    {
		_instance = this.gameObject.GetComponent<cityUIEtcInput>();

		// The mask component is added and then fetched here; SetVisible calls _mask.Init, so Awake
		// must run before the first Visible.
		this.gameObject.AddComponent<cmnUIInputMask>();
		_mask = this.gameObject.GetComponent<cmnUIInputMask>();

        // This child is hidden for every mode.
        bsExtensionGameObject.FindInChildren(this.gameObject ,"01_id_users").SetActive(false);

		GameObject input_win = bsExtensionGameObject.FindInChildren(this.gameObject ,"input_win");
		// Adds the trigger that SetCallBackInput later fetches with GetComponent.
		input_win.AddComponent<UIEventTrigger>();
    }

    private void Update()
    {
		// The keyboard is polled every frame until done becomes true after the user submits.
		if((null != _keyboard) && _keyboard.done)
		{
			// The text is filtered through GetStringEnable, and _keyboard is cleared so the same
			// result is copied only once.
			this.gameObject.GetComponentInChildren<UIInput>().value = cmnUIString.GetStringEnable(_keyboard.text);
			_keyboard = null;
			// The decide button is enabled once Label_input00 has text; this path never disables
			// it again.
			if(0 < bsExtensionGameObject.FindInChildren(this.gameObject ,"Label_input00").GetComponent<UILabel>().text.Length)
			{
				cmnUIVisibleCtrl.SetButtonEnable( bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_00"), true, true );
			}
		}
	}

    private void OnDestroy()
    {
        _instance = null;
    }

    /// <summary>
    /// MAX is the starting mode and matches no case, so the switches in Visible, CallBackInput and
    /// CallBackExec do nothing until Visible assigns a real mode.
    /// </summary>
    public enum eType
    {
		SIRIAL_CODE = 0	,
		INVITATION		,

		NAME			,

		MAX		,
    }
	eType 				_type = eType.MAX;

    //----------------------------------
    // 表示
    //----------------------------------
	public void Visible(eType disp)
	{
		// SetVisible(true) runs before _type is set; the methods it calls do not read _type.
		SetVisible(true);
		_type = disp;


		switch(_type)
		{
			//シリアルコード入力
		case eType.SIRIAL_CODE:
			// Serial and invitation back buttons return to the campaign menu, while name mode
			// returns to the etc top menu.
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(this.gameObject ,"Label_guide_txt00"), cmnUIString.GetStringDL(eStringDownloadTable.CITY_EtcMenuInputSirial));
			//ヘッダ
			cityUIHeader.GetInstance().EnableHeaderButton(cmnUIString.GetStringDL(eStringDownloadTable.CITY_HeaderButtonBack), delegate(int result) {
				Invisible();
				cityUIEtcCampainMenu.GetInstance().SetVisible(true);
			});
			break;
			//招待コード入力
		case eType.INVITATION:
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(this.gameObject ,"Label_guide_txt00"), cmnUIString.GetStringDL(eStringDownloadTable.CITY_EtcMenuInputInvitation));
			//ヘッダ
			cityUIHeader.GetInstance().EnableHeaderButton(cmnUIString.GetStringDL(eStringDownloadTable.CITY_HeaderButtonBack), delegate(int result) {
				Invisible();
				cityUIEtcCampainMenu.GetInstance().SetVisible(true);
			});
			break;
			//ユーザー名入力
		case eType.NAME:
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(this.gameObject ,"Label_guide_txt00"), cmnUIString.GetStringDL(eStringDownloadTable.User_Type_Msg_Input));
			//ヘッダ
			cityUIHeader.GetInstance().EnableHeaderButton(cmnUIString.GetStringDL(eStringDownloadTable.CITY_HeaderButtonBack), delegate(int result) {
				Invisible();
				cityUIEtcTop.GetInstance().Visible(cityUIEtcTop.eType.MENU);
			});
			break;
		}
        // StartCoroutine runs StartInput up to its first yield at once, so the keyboard opens
        // during this call.
        StartCoroutine("StartInput");
    }
	IEnumerator StartInput()
	{
		CallBackInput();
		yield break;
	}
    //----------------------------------
    // 非表示
    //----------------------------------
	public void Invisible()
    {
        SetVisible(false);
    }

    //----------------------------------
    // 表示
    //----------------------------------
	private void SetVisible(bool flag)
    {
        // Active state changes only when it differs; the labels, bindings and mask are reset on
        // every show.
        if (flag != this.gameObject.activeSelf)
        {
            this.gameObject.SetActive(flag);
        }

        if (flag)
        {
			//ラベル設定
			SetLabel();
			//コールバック設定
			SetCallBackInput();

			//入力を遮断
			_mask.Init();
        }
    }

    //--------------------------------------
    //ラベル設定
    //--------------------------------------
	void SetLabel()
	{
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren(this.gameObject ,"Label_btn_00"), cmnUIString.GetString(eStringTable.BUTTONdecide));
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren(this.gameObject ,"Label_input00"), string.Empty);

		// Clearing the UIInput value drops any code left from a previous visit.
		this.gameObject.GetComponentInChildren<UIInput>().value = string.Empty;
	}

	//------------------------------
	//キーボード表示処理
	//------------------------------
	void SetCallBackInput()
	{
		// EventDelegate.Set replaces earlier handlers, so tapping the input window reopens the
		// keyboard and btn_00 submits, each exactly once per tap.
		UIEventTrigger eventTriggerClose = bsExtensionGameObject.FindInChildren(this.gameObject ,"input_win").GetComponent<UIEventTrigger>();
		EventDelegate.Set( eventTriggerClose.onClick, delegate(){
			PlaySE();
			CallBackInput();
		});

		eventTriggerClose = bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_00").GetComponent<UIEventTrigger>();
		EventDelegate.Set( eventTriggerClose.onClick, delegate(){
			PlaySE();
			CallBackExec();
		});
	}
	void CallBackInput()
	{
		   Debug.Log("ソフトウェアキーボードOPEN");
		switch(_type)
		{
			//シリアルコード入力
		case eType.SIRIAL_CODE:
			// Every mode opens a NamePhonePad keyboard with autocorrection, multiline, secure and
			// alert options off and the guide text as placeholder. Name mode is prefilled with the
			// current user name, and a new keyboard replaces any earlier _keyboard.
			_keyboard = TouchScreenKeyboard.Open(string.Empty, TouchScreenKeyboardType.NamePhonePad, false, false, false, false, cmnUIString.GetStringDL(eStringDownloadTable.CITY_EtcMenuInputSirial)  );
			break;
			//招待コード入力
		case eType.INVITATION:
			_keyboard = TouchScreenKeyboard.Open(string.Empty, TouchScreenKeyboardType.NamePhonePad, false, false, false, false, cmnUIString.GetStringDL(eStringDownloadTable.CITY_EtcMenuInputInvitation)  );
			break;
		case eType.NAME:
			_keyboard = TouchScreenKeyboard.Open(
				bsSingleton<gdUserData>.Instance.UserName
				, TouchScreenKeyboardType.NamePhonePad
				, false
				, false
				, false
				, false
				, cmnUIString.GetStringDL(eStringDownloadTable.User_Type_Msg_Input)
			);
			break;
		}
	}

	//-------------------------------
	//シリアルコード入力処理
	//-------------------------------
	void CallBackExec()
	{
		// The UIInput value is filtered again before it is checked, but the checks below read the
		// text of Label_input00.
		this.gameObject.GetComponentInChildren<UIInput>().value = cmnUIString.GetStringEnable(this.gameObject.GetComponentInChildren<UIInput>().value);
		switch(_type)
		{
			//シリアルコード入力
		case eType.SIRIAL_CODE:
			//入力エラー
			if(0 >= bsExtensionGameObject.FindInChildren(this.gameObject ,"Label_input00").GetComponent<UILabel>().text.Length)
			{
				cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(eStringDownloadTable.CITY_HomeInputError), false);
			}
			else if (UICamera.enableInputRestrict == false)
			{
				// When UICamera.enableInputRestrict is true the tap is ignored without a message.
				StartCoroutine("StartSirialCoroutine");
			}
			break;

			//招待コード入力
		case eType.INVITATION:
			//入力エラー
			if(0 >= bsExtensionGameObject.FindInChildren(this.gameObject ,"Label_input00").GetComponent<UILabel>().text.Length)
			{
				cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(eStringDownloadTable.CITY_HomeInputError), false);
			}
			else if (UICamera.enableInputRestrict == false)
			{
				StartCoroutine("StartInvitationCoroutine");
			}
			break;
		case eType.NAME:
			//入力エラー
			if(0 >= bsExtensionGameObject.FindInChildren(this.gameObject ,"Label_input00").GetComponent<UILabel>().text.Length)
			{
				cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(eStringDownloadTable.User_Type_Msg_Error), false);
			}
			//文字列制限
			else if (bsSingleton<gdTableHolder>.Instance.ConstTable.USER_NAME_MAX < bsExtensionGameObject.FindInChildren(this.gameObject ,"Label_input00").GetComponent<UILabel>().text.Length)
			{
				// A name longer than USER_NAME_MAX is rejected; a name exactly that long is
				// accepted.
				cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(eStringDownloadTable.User_Type_Msg_Error_Over), false);
			}
			else
			{
				cmnUIDialogCtrl.GetInstance().OpenModalDialog(
					cmnUIDialog.eTYPE.CANCELOK
					, string.Format(cmnUIString.GetStringDL(eStringDownloadTable.User_Type_Msg_Check), bsExtensionGameObject.FindInChildren(this.gameObject, "Label_input00").GetComponent<UILabel>().text)
					, false
				);
				// Only the right button starts the change, and the name is read from the label
				// when the coroutine runs, not when the dialog opened.
				cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.RIGHT, delegate (cmnUIDialog.eRESULT result) {
					if (UICamera.enableInputRestrict == false)
					{
						StartCoroutine("StartNameChange");
					}
				});
			}
			break;
		}
	}

	//------------------------------
	// 通信コールバック
	//------------------------------
	bool CallBackSirialReceipt(SerialInputResultProtocol result)
	{
		// The mask is released for every result. Only SUCCESS shows the done dialog and clears the
		// input, so on any other result the entered code stays in place.
		_mask.SetMask(false);
		eProtocolResult res = (eProtocolResult)result.header.result;
		if(eProtocolResult.SUCCESS == res)
		{
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(eStringDownloadTable.CITY_EtcMsgInputResultOK), false);
			this.gameObject.GetComponentInChildren<UIInput>().value = string.Empty;
		}

		return true;
	}
	/// <summary>
	/// Same handling as the serial callback; both modes go through cmnNetSerialInput and differ
	/// only in which callback is passed.
	/// </summary>
	bool CallBackInvitationReceipt(SerialInputResultProtocol result)
	{
		_mask.SetMask(false);
		eProtocolResult res = (eProtocolResult)result.header.result;
		if(eProtocolResult.SUCCESS == res)
		{
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(eStringDownloadTable.CITY_EtcMsgInputResultOK), false);
			this.gameObject.GetComponentInChildren<UIInput>().value = string.Empty;
		}


		return true;
	}
	//----------------------------------------------
	// シリアル情報送信
	//----------------------------------------------
	IEnumerator StartSirialCoroutine()
	{
		// A non-null _nreq means a code request is still pending, so a second submit ends here
		// without sending.
		if(null != _nreq)
		{
			yield break;
		}
		if (UICamera.enableInputRestrict == true)
		{
			yield break;
		}

		_mask.SetMask(true);

		_nreq = new cmnNetSerialInput(
			CallBackSirialReceipt
			, bsExtensionGameObject.FindInChildren(this.gameObject ,"Label_input00").GetComponent<UILabel>().text
		);
		

		// IsFinished is checked once per frame until the request completes.
		while(false == _nreq.IsFinished())
		{
			yield return null;
		}

		// When the request asks for a scene change, the default scene is loaded and _nreq is
		// cleared before returning.
		if(true == _nreq.IsChangeScene() )
		{
			_nreq.ChangeDefaultScene();
			_nreq = null;
			yield break;
		}
		// Clearing _nreq allows the next submission.
		_nreq = null;
	}
	//----------------------------------------------
	// 招待コード送信
	//----------------------------------------------
	IEnumerator StartInvitationCoroutine()
	{
		if(null != _nreq)
		{
			yield break;
		}
		if (UICamera.enableInputRestrict == true)
		{
			yield break;
		}
		_mask.SetMask(true);

		_nreq = new cmnNetSerialInput(
			CallBackInvitationReceipt
			, bsExtensionGameObject.FindInChildren(this.gameObject ,"Label_input00").GetComponent<UILabel>().text
		);
		

		while(false == _nreq.IsFinished())
		{
			yield return null;
		}

		if(true == _nreq.IsChangeScene() )
		{
			_nreq.ChangeDefaultScene();
			_nreq = null;
			yield break;
		}
		_nreq = null;
	}

	/// <summary>
	/// ユーザー名変更
	/// </summary>
	IEnumerator StartNameChange()
	{
		//タップ操作をブロック
		if (UICamera.enableInputRestrict == true)
		{
			yield break;
		}
		_mask.SetMask(true);

		// The name request is kept in a local variable, so unlike the code requests there is no
		// pending guard; only the input restriction and the mask limit repeats.
		cmnNetUserNameChange nreq = new cmnNetUserNameChange(
			CallBack_cmnNetUserNameChange
			, bsExtensionGameObject.FindInChildren(this.gameObject ,"Label_input00").GetComponent<UILabel>().text
		);

		while(false == nreq.IsFinished())
		{
			yield return null;
		}

		if(true == nreq.IsChangeScene() )
		{
			nreq.ChangeDefaultScene();
			yield break;
		}
		// The flag is written by CallBack_cmnNetUserNameChange and never reset before a request,
		// so it holds the result of the latest callback that ran.
		if (CallBack_cmnNetUserNameChange_success)
		{
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(eStringDownloadTable.User_Type_Msg_Success), false);
			Invisible();
			cityUIEtcTop.GetInstance().Visible(cityUIEtcTop.eType.MENU);
			// The header state is refreshed after a successful name change.
			cityUIHeader.GetInstance().UpdateState();
		}
	}

	void PlaySE()
	{
		bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.SYS_TAP_SMALL);
	}
//-----------------
//    メンバ変数
//-----------------
    private TouchScreenKeyboard		_keyboard;
	private cmnUIInputMask			_mask;
	/// <summary>
	/// Non-null while a serial or invitation request is pending; the guarded coroutines clear it
	/// when they finish.
	/// </summary>
	cmnNetSerialInput _nreq = null;
	bool	CallBack_cmnNetUserNameChange_success = false;
	bool CallBack_cmnNetUserNameChange(UserNameChangeResultProtocol result)
	{
		_mask.SetMask(false);
		this.gameObject.GetComponentInChildren<UIInput>().value = string.Empty;
		// Success means the raw header result equals 1, compared as an int rather than as
		// eProtocolResult.
		CallBack_cmnNetUserNameChange_success = (1 == result.header.result);
		return true;
	}
}
