/**
 *  @file   cmnUIWebCtrl.cs
 *  @brief  Webビューのコントロール
 */
using UnityEngine;

public class cmnUIWebCtrl : MonoBehaviour
{ // start class cmnUIWebCtrl
	/**
	 * オブジェクト ビュー
	 */
	private static GameObject _go_view;

	/**
	 *  WebViewUI
	 */
	private static cmnUIWebview _ui_view;

	/**
	 * 自分自身のインスタンスを返す
	 */
	private static cmnUIWebCtrl _instance = null;
	/// <summary>
	/// This returns null before Awake has run and after OnDestroy.
	/// </summary>
	public static cmnUIWebCtrl GetInstance() { return _instance; }

	/**
	 *  初期化関数
	 */
	void Awake()
	{ // start method Awake
		// インスタンスの調整
		_instance = this.gameObject.GetComponent<cmnUIWebCtrl>();

		// ビューの作成
		_go_view = new GameObject("go_view");
		// ReleaseView parents the new view under this object, so it is destroyed along with it.
		ReleaseView();

		// UIコンポーネントの作成
		_ui_view = _go_view.AddComponent<cmnUIWebview>();
	} // end method Awake

	/**
	 *  更新関数
	 */
	void Update()
	{ // start method Update
	} // end method Update

	/**
	 *  破棄関数
	 */
	void OnDestroy()
	{ // start method OnDestroy
		// Static references are cleared so the static methods do not return destroyed objects.
		_go_view = null;
		_ui_view = null;
		_instance = null;
	} // end method OnDestroy

	/**
	 *  ビューの取得
	 */
	public static GameObject GetView()
	{ // start method GetView
		return _go_view;
	} // end method GetView

	/**
	 *  ビューの解放
	 */
	public void ReleaseView()
	{ // start method ReleaseView
		// The view is reattached under this object with a unit scale.
		_go_view.transform.parent	= this.gameObject.transform;
		_go_view.transform.localScale= Vector3.one;
	} // end method ReleaseView

	/**
	 *  指定したURLをロードする
	 */
	public bool LoadURL(int id)
	{ // start method LoadURL
		return _ui_view.LoadURL(id);
	} // end method LoadURL

	/**
	 *  指定したURLをロードする
	 */
	public bool LoadURL(string url)
	{ // start method LoadURL
		return _ui_view.LoadURL(url);
	} // end method LoadURL

    /**
     *  キャンペーンバナーで指定したURLをロードする
     */
    public bool LoadCampainURL(int id)
    { // start method LoadCampainURL
        return _ui_view.LoadCampainURL(id);
    } // end method LoadCampainURL

    /**
     * 可視設定
     */
    public void SetVisibility(bool disp)
    { // start method SetVisibility
        _ui_view.SetVisibility(disp);
    } // end method SetVisibility

	/**
	 *  マージンの設定
	 */
	public void SetMargins(int left, int top, int right, int bottom)
	{ // start method SetMargins
		_ui_view.SetMargins(left,top,right,bottom);
	} // end method SetMargins
} // end class cmnUIWebCtrl
