/*
 * Hosts a web view panel. SetVisible(true, id) shows the panel, toggles the home-return button,
 * measures the "webview" child's screen area and asks cmnUIWebCtrl to load page id and fit the
 * view into that area. _id_web records the shown page for IsVisible. Hiding resets it and releases
 * the view. Both close buttons go to CallbackClose, which hides the panel and fires _callback
 * once.
 */
using UnityEngine;
using System;

using Object = UnityEngine.Object;

public class cityUIHomeInfo : MonoBehaviour
{
	/// <summary>
	/// 現在表示しているWebView
	/// </summary>
	private int _id_web = Table.eWebViewTable.NULL;

	/// <summary>
	/// 閉じた際の戻り地
	/// </summary>
	private Action<int> _callback;

	private static cityUIHomeInfo _instance = null;
	public static cityUIHomeInfo GetInstance() { return _instance; }

	/// <summary>
	/// Returns false when there is no instance or when no page is recorded.
	/// </summary>
	public static bool IsVisible()
	{
		if(GetInstance() == null){
			return false;
		}
		return (Table.eWebViewTable.NULL == GetInstance()._id_web) ? false : true;
	}

	/// <summary>
	/// clear callback
	/// </summary>
	public void SetCallback(Action<int> cb)
	{
		// Showing the panel resets _callback to null, so this must be called after
		// SetVisible(true) for the callback to survive.
		_callback = cb;
	}

	/// ================================================================== ///

	void Awake()
	{
		_instance = this.gameObject.GetComponent<cityUIHomeInfo>();
		_id_web = Table.eWebViewTable.NULL;

		this.SetButtonLabel();

		this.SetCallBack();
	}

	void Start()
	{
		this.SetVisible(false);
	}

	void OnDestroy()
	{
		_instance = null;
	}

	//=====================================================================
	public void SetVisible(bool disp)
	{
		// The one-argument form passes the NULL id; when hiding, the id is not used.
		this.SetVisible(disp, Table.eWebViewTable.NULL);
	}
	public void SetVisible(bool disp, int id)
	{
		this.gameObject.SetActive(disp);

		//ホームに戻るボタンを隠したり、出したり
		UiSubScene_Jewel_Buy.HideRootGo(disp);

		if (disp) {
			//表示するタイミングでコールバック開放
			_callback = null;

			cmnUIVisibleCtrl.SetObjectActive(this.gameObject.FindInChildren("btn_close"));
			cmnUIVisibleCtrl.SetObjectDeactive(this.gameObject.FindInChildren("btn_infor00"));
			// IsVisible reports true only after a non-NULL id is stored here.
			this._id_web = id;
			cmnUIVisibleCtrl.SetLabelEnable( this.gameObject.FindInChildren( "Label_top_guide" ),
				(Table.eWebViewTable.HOME_TERMS_TOP == id ) ? true : false );

			var obj = this.gameObject.FindInChildren("webview");
            var size = obj.GetComponent<BoxCollider>().size;
            var center = obj.GetComponent<BoxCollider>().center;
			// CreateArea must run before GetArea for the area to exist.
			cmnUIVisibleCtrl.CreateArea(obj);
			var area = cmnUIVisibleCtrl.GetArea(obj);
			//WebViewを再び表示しても良いか？
			if(cmnUIWebCtrl.GetInstance().LoadURL(id))
			{
				// URL QUE処理
	            cmnUIWebCtrl.GetInstance().SetVisibility(true);
	            // Margins are left = area.x, top = Screen.height - area.y, right = Screen.width -
	            // area.width and bottom = area.height. For example, with a screen height of 1920,
	            // width of 1080 and an area of x 40, y 1800, width 1040, height 120, the margins
	            // are 40, 120, 40 and 120.
	            cmnUIWebCtrl.GetInstance().SetMargins((int)area.x, (int)(Screen.height - area.y), (int)(Screen.width - area.width), (int)area.height);
			}

			//戻り地
			//override
			_callback = null;
		}
		else {
			// The id is cleared so IsVisible returns false once the panel is hidden.
			_id_web = Table.eWebViewTable.NULL;

			cmnUIWebCtrl.GetInstance().SetVisibility(false);
			cmnUIWebCtrl.GetInstance().ReleaseView();
		}
	}

	//= Campain用特別開放
	public void SetVisibleCampain(bool disp, int id)
	{
		// Unlike SetVisible, this neither records _id_web nor toggles the home-return button, so
		// IsVisible stays as it was.
		this.gameObject.SetActive(disp);
		if (disp) {
			cmnUIVisibleCtrl.SetLabelEnable( this.gameObject.FindInChildren( "Label_top_guide" ), false );

			var obj = this.gameObject.FindInChildren("webview");
            var size = obj.GetComponent<BoxCollider>().size;
            var center = obj.GetComponent<BoxCollider>().center;
			cmnUIVisibleCtrl.CreateArea(obj);
			var area = cmnUIVisibleCtrl.GetArea(obj);
			if(cmnUIWebCtrl.GetInstance().LoadCampainURL(id))
			{
				// URL QUE処理
	            cmnUIWebCtrl.GetInstance().SetVisibility(true);
	            cmnUIWebCtrl.GetInstance().SetMargins((int)area.x, (int)(Screen.height - area.y), (int)(Screen.width - area.width), (int)area.height);
			}

			//戻り地
			//override
			_callback = null;
		}
		else {
			cmnUIWebCtrl.GetInstance().SetVisibility(false);
			cmnUIWebCtrl.GetInstance().ReleaseView();
		}
	}

	/// ================================================================== ///
	/// ================================================================== ///
	/// ================================================================== ///
	/// ================================================================== ///
	private void SetButtonLabel()
	{
		//btn
		cmnUIVisibleCtrl.SetLabel(this.gameObject.FindInChildren("Label_btn_infor00"),
				cmnUIString.GetString( Table.eStringTable.BUTTONclose ));
	}

	private void SetCallBack()
	{
		// Handlers are bound by object name, and both close buttons go to CallbackClose; other
		// triggers are left untouched.
		var ary_uie = this.gameObject.GetComponentsInChildren<UIEventTrigger>();
		foreach (var uie in ary_uie) {
			/// Base
			switch (uie.gameObject.name) {
			case "btn_infor00":	//閉じる側の情報ボタン=クローズボタン
				EventDelegate.Set(uie.onClick, new EventDelegate.Callback(this.CallbackClose));
				break;
			case "btn_close":
				EventDelegate.Set(uie.onClick, new EventDelegate.Callback(this.CallbackClose));
				break;
			}
		}
	}
	public void CallbackClose()
	{
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);

		// The panel and web view are hidden before the callback runs. The callback receives 0 and
		// is cleared so it fires only once.
		this.SetVisible(false);
		//コールバックがある場合コールバック先へ飛ばす
		if (_callback != null) {
			_callback(0);
			_callback = null;
		}
	}
}
