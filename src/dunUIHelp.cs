/*
 * Shows a help panel with a native web view placed over the webview child's collider area, and
 * hides it again. Awake registers the static instance, sets the close-button label and wires both
 * buttons to CallbackClose. Start then hides the panel, which also releases the web view.
 * SetVisible(true, id) loads table entry id and shows the view only when the load succeeds.
 */
using System.Collections.Generic;
using UnityEngine;

public class dunUIHelp : MonoBehaviour
{
	/// <summary>
	///  ダミービュー.
	/// </summary>
	private static Dictionary<string,int> m_dicDummyView = null;

	/// <summary>
	///  インスタンス
	/// </summary>
	private static dunUIHelp	_instance = null;
	public static dunUIHelp GetInstance() { return _instance; }


	/// <summary>
	///  初回シーン読み込み開始時に、最初に処理される
	/// </summary>
	/// <description>
	///  シングルトンになるようインスタンスを取得する
	///  ラベル文字列をデータベースから取得して設定する
	///  コールバックを登録する
	/// </description>
	void Awake()
	{
		_instance = gameObject.GetComponent<dunUIHelp>();

		SetButtonLabel();
		SetCallBack();
	}

	void Start()
	{
		SetVisible(false, 0);
	}

	/// <summary>
	///  インスタンスの破棄
	/// </summary>
	void OnDestroy()
	{
		_instance = null;
	}


	/// <summary>
	///  表示/非表示を設定する
	/// </summary>
	/// <param name="id">表示するコンテンツのテーブルID</param>
	public void SetVisible(bool disp, int id)
	{
		UiSubScene_Jewel_Buy.HideRootGo(disp);
		gameObject.SetActive(disp);
		
		if(disp) {
			// UIの初期設定
			cmnUIVisibleCtrl.SetLabelEnable(gameObject.FindInChildren("Label_top_guide"), false);
			cmnUIVisibleCtrl.SetObjectActive(gameObject.FindInChildren("btn_close"));
			cmnUIVisibleCtrl.SetObjectDeactive(gameObject.FindInChildren("btn_infor00"));
			
			// Webビュー開始
			
			// コライダーのサイズを取得しておく
			GameObject area = gameObject.FindInChildren("webview");
			Vector3 size = area.GetComponent<BoxCollider>().size;
			Vector3 center = area.GetComponent<BoxCollider>().center;
			cmnUIVisibleCtrl.CreateArea(area);
			Rect pos = cmnUIVisibleCtrl.GetArea(area);
			
			// The view is shown and positioned only when LoadURL reports success; otherwise the
			// panel is active with no web content.
			if(cmnUIWebCtrl.GetInstance().LoadURL(id)) {
				cmnUIWebCtrl.GetInstance().SetVisibility(true);
				// Margins come from the area rect as x, screen height minus y, screen width minus
				// width, and height; for example, a 720x1280 screen and rect (40, 1200, 680, 100)
				// give 40, 80, 40 and 100.
				cmnUIWebCtrl.GetInstance().SetMargins((int)pos.x, (int)(Screen.height - pos.y), (int)(Screen.width - pos.width), (int)pos.height);
			}
		}
		else {
			cmnUIWebCtrl.GetInstance().SetVisibility(false);
			cmnUIWebCtrl.GetInstance().ReleaseView();
		}
	}


	/// <summary>
	///  ボタンラベルを設定する
	/// </summary>
	private void SetButtonLabel()
	{
		cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_btn_infor00"), cmnUIString.GetString(Table.eStringTable.BUTTONclose));
	}


	/// <summary>
	///  コールバックを登録する
	/// </summary>
	private void SetCallBack()
	{
		UIEventTrigger[] eventTriggers = this.gameObject.GetComponentsInChildren<UIEventTrigger>();
		foreach(UIEventTrigger ev in eventTriggers)
		{
			switch(ev.gameObject.name)
			{
			case "btn_infor00":
				// EventDelegate.Set replaces any existing onClick handlers, so both buttons end up
				// with CallbackClose as their only handler.
				EventDelegate.Set(ev.onClick, new EventDelegate.Callback(this.CallbackClose));
				break;
			case "btn_close":
				EventDelegate.Set(ev.onClick, new EventDelegate.Callback(this.CallbackClose));
				break;
			}
		}
	}

	/// <summary>
	/// Callback helps the close.
	/// </summary>
	public void CallbackClose()
	{
		// サウンド再生
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
		
		SetVisible(false, 0);
	}
}
