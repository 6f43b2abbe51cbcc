/*
 * Runs the panel that searches for a user by numeric ID. Tapping the input area opens a number-pad
 * keyboard. Update polls the keyboard until it is done, copies the text into the UIInput and
 * enables OK once the input label has text. OK strips and parses the entry, rejects the player's
 * own ID, masks input and starts a coroutine that sends the search. On success the receipt
 * callback opens the request dialog for the found user.
 */
using UnityEngine;
using System;
using System.Collections;
using Object = UnityEngine.Object;

public class cityUIHomeFellowsSearch : MonoBehaviour
{
	private GameObject _00_input = null;
	private GameObject _01_id_users = null;
	/// <summary>
	/// This is non-null only while a keyboard is open, which is the signal Update uses to poll it.
	/// </summary>
	private TouchScreenKeyboard _keyboard = null;
	/// <summary>
	/// The mask blocks input while a search request runs. It is released when the request finishes
	/// or when the offline check stops the search.
	/// </summary>
	private cmnUIInputMask _mask;

	private static cityUIHomeFellowsSearch _instance = null;
	public static cityUIHomeFellowsSearch GetInstance() { return _instance; }

	/// ================================================================== ///

	#region MonoBehaviour
	//=====================================================================
	void Awake()
	{
		_instance = this.gameObject.GetComponent<cityUIHomeFellowsSearch>();
		this.gameObject.AddComponent<cmnUIInputMask>();
		_mask = this.gameObject.GetComponent<cmnUIInputMask>();

		_00_input = this.gameObject.FindInChildren("00_input");
		_01_id_users = this.gameObject.FindInChildren("01_id_users");

		GameObject obj = this.gameObject.FindInChildren("input_win");
		// The trigger is added here so SetCallBackInput can find it and bind the tap handler.
		obj.AddComponent<UIEventTrigger>();
	}

	void Start()
	{
		this.gameObject.SetActive(false);
	}

	void OnDestroy()
	{
		_instance = null;
	}

	void Update()
	{
		bool ok = (_keyboard != null);
		if (ok) {
			if (_keyboard.done) {
				// The keyboard text passes through GetStringEnable before being stored. The
				// keyboard is then dropped so this branch runs once per opening.
				var text = this.gameObject.GetComponentInChildren<UIInput>().value = cmnUIString.GetStringEnable(_keyboard.text);
				_keyboard = null;
				// The enable check reads the visible label's text, not the UIInput value.
				if(0 < this.gameObject.FindInChildren("Label_input00").GetComponent<UILabel>().text.Length){
					cmnUIVisibleCtrl.SetButtonEnable(this.gameObject.FindInChildren("btn_00"), true, true);
				}
			}
		}
	}
	//=====================================================================
	#endregion // MonoBeaviour

	#region CommonUI

	//=====================================================================
	public void SetVisible(bool disp)
	{
		this.gameObject.SetActive(disp);
		if (disp) {
			if (false == _00_input.activeSelf) {
				_00_input.SetActive(true);
			}
			if (true == _01_id_users.activeSelf) {
				_01_id_users.SetActive(false);
			}
			// The input area's tap collider is turned back on each time this panel is shown.
			var inp = this.gameObject.FindInChildren("base").FindInChildren("input_win").GetComponent<BoxCollider>();
			inp.enabled = true;//非表示からの再戻り用

			this.SetLabel();

			this.SetCallBackInput();
			// The input mask is initialised on every show.
			_mask.Init();	// 入力マスク管理初期化
		}
	}

	//=====================================================================
	private void SetLabel()
	{
		cmnUIVisibleCtrl.SetLabel(this.gameObject.FindInChildren("Label_guide_txt00"), //= Please input user ID
			cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeFellowsSearchCap)
		);
		cmnUIVisibleCtrl.SetLabel(_00_input.FindInChildren("Label_btn_00"), //= OK
			cmnUIString.GetString(Table.eStringTable.BUTTONdecide)
		);
		// The label and the input are cleared on every show, so an earlier entry is not reused.
		cmnUIVisibleCtrl.SetLabel(this.gameObject.FindInChildren("Label_input00"), string.Empty);
		this.gameObject.GetComponentInChildren<UIInput>().value = string.Empty;

		cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.FELLOWS_SEARCH);
	}

	//=====================================================================
	void SetCallBackInput()
	{
		var uic = this.gameObject.FindInChildren("input_win").GetComponent<UIEventTrigger>();
		EventDelegate.Set(uic.onClick, delegate() {
			CallBackInput();
		});
		uic = this.gameObject.FindInChildren("btn_00").GetComponent<UIEventTrigger>();
		EventDelegate.Set(uic.onClick, delegate() {
			CallBackSearch();
		});
	}
	#endregion // CommonUI

	//=====================================================================
	// Callback:Parts
	// Buttom

	//Input Dlg
	private void CallBackInput()
	{
		_keyboard = TouchScreenKeyboard.Open("", TouchScreenKeyboardType.NumberPad, false, false, false, false, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeFellowsSearchMsg));
	}

	//検索+取得
	private void CallBackSearch()
	{
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
		this.gameObject.GetComponentInChildren<UIInput>().value = cmnUIString.GetStringEnable(this.gameObject.GetComponentInChildren<UIInput>().value);
		// Spaces are removed and then leading zeros. For example, "001 234 567" becomes
		// "001234567", then "1234567", which parses to 1234567.
		string text2 = this.gameObject.GetComponentInChildren<UIInput>().value.Replace(" ", string.Empty);
		if (0 < text2.Length) {
			int code = 0;
			text2 = text2.TrimStart('0');
			// An entry of only zeros trims to "", and a value above int.MaxValue does not parse;
			// both reach the input error dialog.
			if (int.TryParse(text2, out code)) {
				//自ID
				if (bsSingleton<gdUserData>.Instance.FriendCode == code) {
					cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, "You entered your own User ID.", false);
					return;
				}

				// While input is restricted the tap is ignored without any dialog.
				if (false == UICamera.enableInputRestrict) {
					_mask.SetMask(true);
					// The trimmed string is passed to the coroutine, not the parsed int.
					StartCoroutine(this.StartSearchCoroutine(text2));
				}
			}
			else {
				cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, 
					cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_HomeInputError ), false );
			}
		}
		else {
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, 
				cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_HomeInputError ), false);
		}
	}

	//= フレンド受信
	private bool CallBackSearchReceipt(FriendSearchResultProtocol result)
	{
		var header = result.header;
		
		// 通信結果
		eProtocolResult res = (eProtocolResult)header.result;

		// On a non-success result no dialog is opened here; the method still returns true.
		if (res != eProtocolResult.SUCCESS) {
			return true;
		}

		cmnUIVisibleCtrl.Element element = new cmnUIVisibleCtrl.Element() ;
		element._attack = result.user_info.total_attack;
		element._defence = result.user_info.total_defense;
		element._icon_id = result.user_info.face;
		// The last login is left at default(DateTime) because no login time is read from the
		// result.
		element._lastLogin = default(DateTime);
		element._level = result.user_info.level;
		element._name = result.user_info.name;
		element._user_id = result.user_info.user_id;
		cityUIHomeRequestDlg.GetInstance().OpenRequest(element);

		// The input is cleared only after a successful search has opened the request dialog.
		this.gameObject.GetComponentInChildren<UIInput>().value = string.Empty;

		return true;
	}

	//=====================================================================
	IEnumerator StartSearchCoroutine(string code)
	{

		// In offline mode the mask is released first, then an error is shown. The coroutine waits
		// for it to be dismissed and stops without sending a request.
		if( bsSingleton<bsNetworkManager>.Instance.IsOfflineMode ){
			this._mask.SetMask(false);
			cmnUIErrorDialog.Open( cmnUIErrorDialog.eType.OK, "This operation is only available in [ff0000]online[ffffff] mode.\n" );
			while( cmnUIErrorDialog.Result() == cmnUIErrorDialog.eResult.PENDING ){
				yield return null;
			}
			yield break;
		}

		//= stock 受信
		cmnNetFriendSearch nfr = new cmnNetFriendSearch(this.CallBackSearchReceipt, code);
		// The mask is released after the request finishes and before the scene-change check, so
		// input works again even when the scene changes.
		while (!nfr.IsFinished()) {
			yield return null;
		}

		// メンテナンスが挟まる場合入力を受け付ける
		this._mask.SetMask(false);

		if (nfr.IsChangeScene()) {
			nfr.ChangeDefaultScene();
			yield break;
		}
	}
}
