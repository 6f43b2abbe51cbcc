/*
 * Shows a modal message with either one centre button or a left and right pair, and reports the
 * tapped button through a static result that callers poll. Open finds the "error_dialog" object
 * under the 2D GUI camera and, the first time, attaches this component, whose Awake registers the
 * singleton and caches the child buttons. Open then resets the result to NULL and calls Visible,
 * which picks and labels the buttons and starts the opening tween with SetCallback as its
 * callback, where click handlers are bound. A click clears every handler and plays the tween
 * reversed; only when that ends is the button stored in _result and the object deactivated.
 */
using UnityEngine;

/// <summary>
///　エラーダイアログメッセージ
/// </summary>
public class cmnUIErrorDialog : MonoBehaviour {

	//--------------------------------------------------
	// 列挙子

	/// <summary>
	/// 種別
	/// </summary>
	public enum eType
	{
		OK,		// OKのみ
		NOYES,	// いいえ==>Left はい==>Right
		YESNO,	// いいえ==>Right はい==>Left
		ALL,	// OK or いいえ==>Left はい==>Right

		MAX,	// 最大値
	};

	/// <summary>
	/// ボタン
	/// </summary>
	public enum eButton
	{
		NULL,	// デフォルト値
		/// <summary>
		/// NONE shares NULL's value, so both mean no answer yet, while NON is a separate value
		/// returned for a background tap or when no dialog exists.
		/// </summary>
		NONE = NULL,	// 未回答 (NULLと同じ)
		NON,	// 何も選択しなかった
		LEFT,	// 左
		CENTOR,	// 中央
		RIGHT,	// 右

		MAX,	// 最大値
	};

	/// <summary>
	/// Result() の待ち判定用: どれも未回答 (eButton.NULL)
	/// </summary>
	public static class eResult
	{
		public const eButton NONE = eButton.NULL;
		public const eButton START = eButton.NULL;
		public const eButton RESULT_NONE = eButton.NULL;
		/// <summary>
		/// All four constants equal eButton.NULL, so comparing Result() with any of them is the
		/// same still-waiting test.
		/// </summary>
		public const eButton PENDING = eButton.NULL;
	}


	//--------------------------------------------------
	// シングルトン

	static cmnUIErrorDialog _instance = null;

	public static cmnUIErrorDialog GetInstance()
	{
		return _instance;
	}

	//--------------------------------------------------
	// パブリック関数

	/// <summary>
	/// 結果
	/// </summary>
	public static eButton Result()
	{
		// With no instance a poll gets NON rather than NULL, so a loop that waits for the result
		// to leave NULL stops at once.
		if(GetInstance() == null){
			return eButton.NON;
		}
		return GetInstance()._result;
	}

	/// <summary>
	/// 表示
	/// </summary>
	public static void Open(eType etype, string msg)
	{
		if(GetInstance() == null)
		{
			GameObject wuiGo = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
			GameObject dlgGo = wuiGo.transform.Find("error_dialog").gameObject;
			// The object is activated before AddComponent so that Awake runs during the
			// AddComponent call and sets _instance before GetInstance() is used just below.
			if( ! dlgGo.activeSelf){
				dlgGo.SetActive(true);
			}

			dlgGo.AddComponent<cmnUIErrorDialog>();
		}


		// Resetting before showing keeps the answer from a previous opening from being read as the
		// answer to this one.
		GetInstance()._result = eButton.NULL;
		GetInstance().Visible(etype, msg);
	}

	/// <summary>
	/// 文字列差し替え
	/// </summary>
	public static void SetButton(eButton button, string text)
	{
		// Values other than LEFT, CENTOR and RIGHT match no case and change nothing; an instance
		// must already exist.
		switch(button)
		{
		case eButton.LEFT:
			cmnUIVisibleCtrl.SetLabel(GetInstance()._btn_dialog_l, text);
			break;

		case eButton.CENTOR:
			cmnUIVisibleCtrl.SetLabel(GetInstance()._btn_dialog_c, text);
			break;

		case eButton.RIGHT:
			cmnUIVisibleCtrl.SetLabel(GetInstance()._btn_dialog_r, text);
			break;
		}
	}


	//--------------------------------------------------
	// プライベート関数

	/// <summary>
	/// 表示
	/// </summary>
	private void Visible(eType etype, string msg)
	{
		if(transform.gameObject.activeSelf == false)
		{
			transform.gameObject.SetActive(true);
		}

		// ALL and MAX have no case of their own, so they fall to the default branch and show only
		// the centre OK button.
		switch(etype)
		{
		case eType.NOYES:
			_btn_dialog_c.SetActive(false);
			_btn_dialog_l.SetActive(true);
			_btn_dialog_r.SetActive(true);

			SetButton(eButton.LEFT,  cmnUIString.GetString(Table.eStringTable.BUTTONno));
			SetButton(eButton.RIGHT, cmnUIString.GetString(Table.eStringTable.BUTTONyes));
			break;

		case eType.YESNO:
			_btn_dialog_c.SetActive(false);
			_btn_dialog_l.SetActive(true);
			_btn_dialog_r.SetActive(true);

			// YESNO mirrors NOYES: yes goes on the left button and no on the right.
			SetButton(eButton.RIGHT, cmnUIString.GetString(Table.eStringTable.BUTTONno));
			SetButton(eButton.LEFT,  cmnUIString.GetString(Table.eStringTable.BUTTONyes));
			break;

		case eType.OK:
		default:
			_btn_dialog_c.SetActive(true);
			_btn_dialog_l.SetActive(false);
			_btn_dialog_r.SetActive(false);

			SetButton(eButton.CENTOR, cmnUIString.GetString(Table.eStringTable.BUTTONok));
			break;
		}


		cmnUIVisibleCtrl.StartTween(
			bsExtensionGameObject.FindInChildren(gameObject, "dialog_b"),
			SetCallback,
			false,	//  反転
			false	//  強制
		);

		cmnUIVisibleCtrl.SetLabel(
			bsExtensionGameObject.FindInChildren(gameObject, "Label_dialog"),
			msg
		);
	}

	private void SetCallback()
	{
		// Handlers are matched by object name; "bk" is the background, so tapping outside the
		// buttons closes with NON, and EventDelegate.Set replaces earlier handlers so repeated
		// openings do not stack them.
		UIEventTrigger[] uis = this.gameObject.GetComponentsInChildren<UIEventTrigger>();
		foreach(UIEventTrigger eb in uis){
			switch(eb.name){
			case "bk":
				EventDelegate.Set(
					eb.onClick,
					delegate(){
						cmnUIUtility.PlayTapSE();
						Callback(eButton.NON);  // 閉じる
					}
				);
				break;

			case "btn_dialog_c":
				EventDelegate.Set(
					eb.onClick,
					delegate(){
						cmnUIUtility.PlayTapSE();
						Callback(eButton.CENTOR);   // 閉じる
					}
				);
				break;
			case "btn_dialog_l":
				EventDelegate.Set(
					eb.onClick,
					delegate(){
						cmnUIUtility.PlayTapSE();
						Callback(eButton.LEFT);  // 閉じる
					}
				);
				break;
			case "btn_dialog_r":
				EventDelegate.Set(
					eb.onClick,
					delegate(){
						cmnUIUtility.PlayTapSE();
						Callback(eButton.RIGHT);    // 閉じる
					}
				);
				break;
			}
		}
	}
	public void Callback(eButton button)
	{
		// Clearing every handler first means a second tap during the closing tween cannot call
		// Callback again.
		UIEventTrigger[] uis = this.gameObject.GetComponentsInChildren<UIEventTrigger>();
		foreach(UIEventTrigger eb in uis){
			eb.onClick.Clear();
		}

		cmnUIVisibleCtrl.StartTween(
			bsExtensionGameObject.FindInChildren(gameObject, "dialog_b"),
			delegate(){
				// The result is written only when the reversed tween completes, so Result() keeps
				// returning NULL until the closing animation has finished.
				GetInstance()._result = button;
				gameObject.SetActive(false);
			},
			true,  // 反転
			false	//  強制
		);
	}


	//---------------------------------------------------
	// Awake()
	void Awake()
	{
		// シングルトン登録.
		_instance = gameObject.GetComponent<cmnUIErrorDialog>();

		// キャッシュ
		_bk             = bsExtensionGameObject.FindInChildren(gameObject, "bk");
		_btn_close      = bsExtensionGameObject.FindInChildren(gameObject, "btn_close");
		_btn_dialog_c   = bsExtensionGameObject.FindInChildren(gameObject, "btn_dialog_c");
		_btn_dialog_l   = bsExtensionGameObject.FindInChildren(gameObject, "btn_dialog_l");
		_btn_dialog_r   = bsExtensionGameObject.FindInChildren(gameObject, "btn_dialog_r");

		// ×ボタン，使わないので無効化
		_btn_close.SetActive(false);
	}

	/// <summary>
	/// Clearing the singleton makes the next Open find the object and add a fresh component.
	/// </summary>
	void OnDestroy()
	{
		_instance = null;
	}


	// キャッシュ
	GameObject _bk;
	GameObject _btn_close;
	GameObject _btn_dialog_c;
	GameObject _btn_dialog_l;
	GameObject _btn_dialog_r;
	/// <summary>
	/// Holds NULL while the dialog is open and the tapped button after it has closed.
	/// </summary>
	eButton    _result;

}
