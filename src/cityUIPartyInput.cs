/*
 * Shows a modal name-entry panel for one character and submits the result through a name-change
 * network request. Visible stores the character id and a close callback, activates the panel,
 * resets its labels and button handlers, and opens the device keyboard prefilled with the current
 * name. Update copies finished keyboard text into the input field after filtering. The decide
 * button checks the length, then StartNameChange polls the request each frame while input is
 * masked. The close callback fires at most once through PreClose, on every path that hides the
 * panel except a scene change.
 */
using UnityEngine;
using System.Collections;

public class cityUIPartyInput : MonoBehaviour {

  public delegate void Callback();

  private static cityUIPartyInput _instance;

  /// <summary>
  /// Cleared after its single call in PreClose.
  /// </summary>
  private static Callback _close = null;
  

  /// <summary>
  /// Non-null while a keyboard is open; Update polls it.
  /// </summary>
  private TouchScreenKeyboard _keyboard;

  private cmnUIInputMask _mask;

  //-----------------------------------------------------------------------------

  private bool _b_error_msg = false;

  /// <summary>
  /// -1 means no character; Visible refuses negative ids.
  /// </summary>
  private long _chara_id = -1;

  //-----------------------------------------------------------------------------

  public static cityUIPartyInput GetInstance()
  {
    return _instance;
  }

  public void ResetInstance()
  {
    _instance = null;
  }

  private void Awake()
  {
    _instance = gameObject.GetComponent<cityUIPartyInput>();

    gameObject.AddComponent<cmnUIInputMask>();
    _mask = gameObject.GetComponent<cmnUIInputMask>();
    // Draws the panel at depth 21; the trigger added to input_win is the one SetCallBackInput
    // looks up later.
    gameObject.AddComponent<UIPanel>().depth = 21;

    GameObject box = bsExtensionGameObject.FindInChildren(gameObject, "01_id_users");
      
    box.SetActive(false);

    GameObject inp = bsExtensionGameObject.FindInChildren(gameObject, "input_win");
    inp.AddComponent<UIEventTrigger>();

    
  }

  private void Start()
  {
    // The panel starts hidden until Visible is called.
    gameObject.SetActive(false);
  }

  private void Update()
  {
    // The keyboard is cleared after its text is copied, so each finished keyboard is handled once.
    if(null != _keyboard && true == _keyboard.done)
    {
      gameObject.GetComponentInChildren<UIInput>().value = cmnUIString.GetStringEnable(_keyboard.text);
      _keyboard = null;

      //入力を改めて確認して許可ボタンを有効化
      if(0 < bsExtensionGameObject.FindInChildren(gameObject, "Label_input00").GetComponent<UILabel>().text.Length)
      {
        cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_00"), true, true);
      }

    }
  }

  private void OnDestroy()
  {
    _instance = null;
  }

  //-----------------------------------------------------------------------------

  private void PreClose()
  {
    if(null != _close)
    {
      _close();
      _close = null;
    }
  }

  /// <summary>
  /// The id and callback are stored even when a negative id makes this return false without showing
  /// the panel.
  /// </summary>
  public bool Visible(long chara_id, Callback close)
  {
    _chara_id = chara_id;
    _close = close;

    if(0 > chara_id)
    {
      return false;
    }

    SetVisible(true);
    // Opens the keyboard from a coroutine rather than directly inside this call.
    StartCoroutine("StartInput");

    return true;
  }

  IEnumerator StartInput()
  {
    CallBackInput();
    yield break;
  }

  public void Invisible()
  {
    SetVisible(false);
  }

  private void SetVisible(bool flag)
  {
    //重複処理はしない
    if(flag != gameObject.activeSelf)
    {
      gameObject.SetActive(flag);
    }
    
    //表示されたらテキスト情報を更新
    if(flag)
    {
      // Every show clears the input and rebinds the handlers; EventDelegate.Set replaces earlier
      // delegates, so repeated showings do not stack them.
      SetLabel();
      SetCallBackInput();
      _mask.Init();
    }
  }

  //-----------------------------------------------------------------------------

  /// <summary>
  /// ラベル系初期化
  /// </summary>
  private void SetLabel()
  {
    cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_guide_txt00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonName));
    cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn_00"), cmnUIString.GetString(Table.eStringTable.BUTTONdecide));
    
    //入力欄情報初期化
    cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_input00"), string.Empty);
    gameObject.GetComponentInChildren<UIInput>().value = string.Empty;
  }

  /// <summary>
  /// イベント登録
  /// </summary>
  private void SetCallBackInput()
  {
    UIEventTrigger trigger;
    trigger = bsExtensionGameObject.FindInChildren(gameObject, "input_win").GetComponent<UIEventTrigger>();
    EventDelegate.Set(trigger.onClick, delegate()
    {
      //入力欄タッチでキーボード起動
      CallBackInput();
    });

    trigger = bsExtensionGameObject.FindInChildren(gameObject, "btn_00").GetComponent<UIEventTrigger>();
    EventDelegate.Set(trigger.onClick, delegate()
    {
      PlaySE();
      CallBackExec();
    });

  }

  //-----------------------------------------------------------------------------

  private void CallBackInput()
  {
    Debug.Log("ソフトウェアキーボードOPEN");

    string name = string.Empty;
    // With no matching character, the keyboard opens empty.
    gdCharacter chara = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id];
    if(null != chara)
    {
       name = chara.name;
    }

    // Opens the keyboard with autocorrection, multiline, secure and alert all off, and an empty
    // placeholder.
    _keyboard = TouchScreenKeyboard.Open(name, TouchScreenKeyboardType.NamePhonePad, false, false, false, false, "");
  }

  //----------------------------------------
  private void CallBackExec()
  {
    //入力した文字列のチェック
    //許可指定以外は削除する
    gameObject.GetComponentInChildren<UIInput>().value = cmnUIString.GetStringEnable(gameObject.GetComponentInChildren<UIInput>().value);

    // An empty name shows an error and closes the panel; an overlong name only shows an error, so
    // the panel stays open for editing.
    if(0 >= bsExtensionGameObject.FindInChildren(gameObject, "Label_input00").GetComponent<UILabel>().text.Length)
    {
      cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInputError), false);
      PreClose();
      SetVisible(false);
    }
    else
    if(bsSingleton<gdTableHolder>.Instance.ConstTable.CHARA_NAME_MAX < bsExtensionGameObject.FindInChildren(gameObject, "Label_input00").GetComponent<UILabel>().text.Length)
    {
      cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.User_Type_Msg_Error_Over), false);
    }
    else
    {
      // While UICamera restricts input, pressing decide does nothing.
      if(false == UICamera.enableInputRestrict)
      {
        _mask.SetMask(true);
        StartCoroutine("StartNameChange");
      }
    }
  }

  private bool ResponseNet(BaseResultProtocol result)
  {
    // Sets the error flag when the response code table asks for an error message; the result is
    // always true.
    MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable master = result.GetResponseCodeTb();
    if(null != master)
    {
      cmnNetBase.BEHAVIOR behavior = (cmnNetBase.BEHAVIOR)master.behaviorType;
      switch(behavior)
      {
      case cmnNetBase.BEHAVIOR.DISP_ERROR_MESSAGE:
        //名前変更記入欄に禁止文字があるとエラーになる
        _b_error_msg = true;
        break;
      }
    }
    return true;
  }

  private IEnumerator StartNameChange()
  {
    gdCharacter chara = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id];
    if(null != chara)
    {
      _b_error_msg = false;
      cmnNetCharaNameChange nchange = new cmnNetCharaNameChange(ResponseNet, chara.id, bsExtensionGameObject.FindInChildren(gameObject, "Label_input00").GetComponent<UILabel>().text);
      // The mask set by CallBackExec blocks input until the request finishes.
      while(false == nchange.IsFinished())
      {
        yield return null;
      }


      // Unmask before branching, so every outcome leaves input usable.
      _mask.SetMask(false);

      // A scene change leaves without PreClose or clearing the input.
      if(true == nchange.IsChangeScene())
      {
        nchange.ChangeDefaultScene();
        yield break;
      }
      // The local name changes only on success with no error flagged. Every other case, including
      // a missing character, falls through to close without renaming.
      if(cmnNetBase.RESULT.SUCCESS == nchange.Result && false == _b_error_msg)
      {
        chara.name = bsExtensionGameObject.FindInChildren(gameObject, "Label_input00").GetComponent<UILabel>().text;
        PreClose();

        cmnUIFigureStatus.GetInstance().UpdateStatus(chara, true);

        //入力欄情報初期化
        gameObject.GetComponentInChildren<UIInput>().value = string.Empty;

        SetVisible(false);

        yield break;
      }
    }
    PreClose();
    //入力欄情報初期化
    gameObject.GetComponentInChildren<UIInput>().value = string.Empty;
    SetVisible(false);
  }

  private void PlaySE()
  {
    bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
  }
}
