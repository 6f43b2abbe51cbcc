/*
 * Runs a name-entry panel. When shown, it opens an information dialog, waits for it to close, then
 * opens the soft keyboard, and Update copies the finished text into the panel's UIInput. The
 * decide button rejects empty or too-long names, asks for confirmation, then runs a coroutine that
 * sends the name change. On success it sets the NAME_ENTRY tutorial flag, sends any flags GetDiff
 * reports, and shows a success dialog. Closing the panel fires the caller's one-shot callback.
 */
using UnityEngine;
using System.Collections.Generic;

using Table;

public class tutorialUIInput : MonoBehaviour
{
	public delegate void Callback();

	private TouchScreenKeyboard _keyboard   = null;
	private Callback            _callback   = null;

	private GameObject _btn_00 				= null;
	private cmnUIInputMask _mask 			= null;
	/// <summary>
	/// Set by the response handler to true only when the header result is 1, and read once the
	/// request has finished.
	/// </summary>
	private bool CallBack_cmnNetUserNameChange_success;

	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so GetInstance returns null before the object wakes
	/// and after it is destroyed.
	/// </summary>
	private static tutorialUIInput _instance = null;
	public static tutorialUIInput GetInstance()
	{
		return _instance;
	}
	
	public void SetCallback(Callback cb)
	{
		_callback = cb;
	}

	void Awake()
	{
		_instance = gameObject.GetComponent<tutorialUIInput>();

		gameObject.AddComponent<cmnUIInputMask>();
		_mask = gameObject.GetComponent<cmnUIInputMask>();

		bsExtensionGameObject.FindInChildren(gameObject, "01_id_users").SetActive(false);
		
		_btn_00 = bsExtensionGameObject.FindInChildren(gameObject, "btn_00");

		GameObject input_win = bsExtensionGameObject.FindInChildren(gameObject, "input_win");
		input_win.AddComponent<UIEventTrigger>();
	}

	void Start()
	{
		gameObject.SetActive(false);
	}
	
	void Update()
	{
		// done is polled every frame. _keyboard is cleared after one copy, so each keyboard
		// session writes its text only once.
		if(null != _keyboard && _keyboard.done)
		{
			gameObject.GetComponentInChildren<UIInput>().value = cmnUIString.GetStringEnable(_keyboard.text);
			
			if(0 < _keyboard.text.Length)
			{
				cmnUIVisibleCtrl.SetButtonEnable(_btn_00, true, true);
			}
			
			_keyboard = null;
		}
	}
	
	void OnDestroy()
	{
		_instance = null;
	}
	
	public void Visible()
	{
		// This clears any earlier callback, so SetCallback must be called after Visible for the
		// callback to run when the panel closes.
		_callback = null;

		SetVisible(true);
		
		// The coroutine is started by name, so StartInput must keep this exact name. A rename
		// still compiles, but the coroutine would then fail to start at runtime.
		StartCoroutine("StartInput");
	}
	
	private System.Collections.IEnumerator StartInput()
	{
		// 名前を入力してください
		string msg = bsSingleton<gdTableHolder>.Instance.String.Item(Table.eStringTable.TERMS_MesUserNameChange).m_strA0;
		cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK,msg,false);
		
		while (true == cmnUIDialogCtrl.GetInstance().IsOpenDialog())
        {
        	yield return null;
        }
		
		CallBackInput();
		
        yield break;
	}
	
	public void Invisible()
	{
		SetVisible(false);
	}
	
	private void SetVisible(bool flag)
	{
		if(true == flag)
		{
			// Activation is skipped when the panel is already active, but the labels, click
			// handlers and mask are reset on every call.
			if(flag != gameObject.activeSelf)
			{
				gameObject.SetActive(flag);
			}
			
			SetLabel();
			SetCallBackInput();
			
			_mask.Init();
		}
		else
		{
			gameObject.SetActive(false);
			
			// The callback is set to null after it runs, so it fires at most once per SetCallback.
			if(null != _callback)
			{
				_callback();
				_callback = null;
			}
		}
	}
	
	private void SetLabel()
	{
		GameObject flickr = bsExtensionGameObject.FindInChildren(gameObject, "Label_guide_txt00");
		cmnUIVisibleCtrl.SetLabel(flickr, cmnUIString.GetStringDL(Table.eStringDownloadTable.User_Type_First_Msg_Input));

		GameObject btnLabel = bsExtensionGameObject.FindInChildren(gameObject, "Label_btn_00");
		cmnUIVisibleCtrl.SetLabel(btnLabel, cmnUIString.GetString(Table.eStringTable.BUTTONdecide));
		
		GameObject labelinput = bsExtensionGameObject.FindInChildren(gameObject, "Label_input00");
		cmnUIVisibleCtrl.SetLabel(labelinput, string.Empty);
		
		gameObject.GetComponentInChildren<UIInput>().value = string.Empty;
	}

	private void SetCallBackInput()
	{
		GameObject input_win = bsExtensionGameObject.FindInChildren(gameObject, "input_win");
		UIEventTrigger eventTrigger = input_win.GetComponent<UIEventTrigger>();
		// Set replaces the trigger's handlers rather than adding to them, so repeated Visible
		// calls leave one handler per trigger.
		EventDelegate.Set(eventTrigger.onClick, (() => 
		{
			CallBackInput();
		}));
		
		eventTrigger = _btn_00.GetComponent<UIEventTrigger>();
		EventDelegate.Set(eventTrigger.onClick, (() => 
		{
			CallBackExec();
		}));
	}
	
	private void CallBackInput()
	{
		Debug.Log("ソフトウェアキーボードOPEN");
		
		_keyboard = TouchScreenKeyboard.Open(string.Empty, TouchScreenKeyboardType.NamePhonePad, false, false, false, false, cmnUIString.GetStringDL(Table.eStringDownloadTable.User_Type_Msg_Input));
	}

	private void CallBackExec()
	{
		gameObject.GetComponentInChildren<UIInput>().value = cmnUIString.GetStringEnable(gameObject.GetComponentInChildren<UIInput>().value);
		
		// The checks measure the displayed label, not the UIInput value filtered just above. A
		// length of 0 shows the empty-name error, and more than USER_NAME_MAX shows the too-long
		// error. Both return before any request is sent.
		if(0 >= bsExtensionGameObject.FindInChildren(gameObject, "Label_input00").GetComponent<UILabel>().text.Length)
		{
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.User_Type_Msg_Error), false);
			
			return;
		}
		
		if(bsSingleton<gdTableHolder>.Instance.ConstTable.USER_NAME_MAX < bsExtensionGameObject.FindInChildren(gameObject, "Label_input00").GetComponent<UILabel>().text.Length)
		{
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.User_Type_Msg_Error_Over), false);
			
			return;
		}
		
		cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CANCELOK, string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.User_Type_Msg_Check),bsExtensionGameObject.FindInChildren(gameObject, "Label_input00").GetComponent<UILabel>().text), false);
		
		// Only the right button continues. While UICamera input restriction is on, pressing it
		// does nothing and no request starts.
		cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.RIGHT, (result)=>
		{
			if(false == UICamera.enableInputRestrict)
	    	{
				_mask.SetMask(true);
	    		StartCoroutine("StartNameChange");
	    	}
		});
	}

	private System.Collections.IEnumerator StartNameChange()
	{
		cmnNetUserNameChange.ResponseUserNameChange callBack = new cmnNetUserNameChange.ResponseUserNameChange(CallBack_cmnNetUserNameChange);
		var nreq = new cmnNetUserNameChange(callBack, bsExtensionGameObject.FindInChildren(gameObject, "Label_input00").GetComponent<UILabel>().text);

		while(false == nreq.IsFinished())
		{
			yield return null;
		}

		_mask.SetMask(false);

		if(true == nreq.IsChangeScene())
		{
			nreq.ChangeDefaultScene();
			yield break;
		}

		Debug.Log("cmnNetUserNameChange:" + CallBack_cmnNetUserNameChange_success);

		// On failure nothing further happens: the mask is already lifted and the panel stays open
		// for another attempt.
		if(CallBack_cmnNetUserNameChange_success)
		{
			bsSingleton<gdUserData>.Instance.Common.TutorialInfo.UpdateFlag(eTutorialTable.NAME_ENTRY,true);
			// An empty list from GetDiff skips the tutorial request but still leads to the success
			// dialog.
			List<int> lstId = bsSingleton<gdUserData>.Instance.Common.TutorialInfo.GetDiff();

			if(lstId.Count > 0)
			{
				_mask.SetMask(true);
				
				var cnt = new cmnNetTutorial(null /* 不要 */, lstId);
				while (!cnt.IsFinished())
				{
					yield return null;
				}
				_mask.SetMask(false);
				
				if (true == cnt.IsChangeScene())
				{
					cnt.ChangeDefaultScene();
					yield break;
				}
				Debug.Log("tester Update NAME_ENTRY:");
			}
			else
			{
				Debug.Log("tester Not Update NAME_ENTRY:");
			}

			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.User_Type_Msg_Success), false);

			// Both the OK button and the back action close the panel, and closing also fires the
			// stored callback.
			cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.CENTER, (result)=>
			{
				Invisible();
			});
			
			cmnUIDialog.GetInstance().SetCallbackBack((result)=>
			{
				Invisible();
			});
		}
	}
	
	private bool CallBack_cmnNetUserNameChange(UserNameChangeResultProtocol result)
	{
		CallBack_cmnNetUserNameChange_success = (1 == result.header.result);
		// The input field is cleared as soon as any response arrives, whatever its result.
		gameObject.GetComponentInChildren<UIInput>().value = string.Empty;

		return true;
	}
}
