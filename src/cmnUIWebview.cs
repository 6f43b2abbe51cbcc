/**
 *  @file   cmnUIWebview.cs
 *  @brief  Webビュー
 */
using UnityEngine;
using System.Collections;

public class cmnUIWebview : MonoBehaviour
{ // start class cmnUIWebview
	/**
	 *  Webビューの表示タイプ
	 */
	public enum eType : int
	{ // start enum eType
		HOME_HELP_TOP	= -1,	/**< ヘルプ					*/
		HOME_CONTACT_TOP= -2,	/**< お問い合わせ				*/
		HOME_TERMS_TOP	= -3,	/**< 利用規約					*/
		HOME_USE_DATA	= -4,	/**< ユーザーデータ利用規約		*/

		/// <summary>
		/// MAX has the same value as HOME_TERMS_TOP.
		/// </summary>
		MAX				= -3,
	} // end enum eType

	/**
	 * ビューの画像
	 */
	private UITexture	webUITexture;

	/**
	 *  Webビュー
	 */
	private WebViewObject _web;

	/**
	 *  初期化関数
	 */
	void Awake()
	{ // start method Awake
		// WebViewの作成
		_web = this.gameObject.AddComponent<WebViewObject>();
		// The web view is created hidden and stays that way until SetVisibility(true) is called.
		_web.Init(null);
		_web.SetVisibility( false );
	} // end method Awake

	/**
	 *  可視設定
	 */
	public void SetVisible(bool disp)
	{ // start method SetVisible
		// Passing the NULL id still runs LoadURL, and then the visibility is applied.
		SetVisible(disp, Table.eWebViewTable.NULL);
	} // end method SetVisible

	/**
	 *  可視設定
	 */
	public void SetVisible(bool disp, int id)
	{ // start method SetVisible
		LoadURL(id);
		SetVisibility(disp);
	} // end method SetVisible

	/**
	 *  指定したURLをロードする
	 */
	public bool LoadURL(int id)
	{ // start method LoadURL
		var url	= GetUrl(id);
		return LoadURL(url);
	} // end method LoadURL

	private bool canShowHelp;
	/// <summary>
	/// For half a second canShowHelp is false, and then it turns true.
	/// </summary>
	private IEnumerator DelayShow()
	{
		canShowHelp = false;
		yield return new WaitForSeconds(0.5f);
		canShowHelp = true;
	}

	/**
	 *  指定したURLをロードする
	 */
	public bool LoadURL(string url)
	{ // start method LoadURL
		// An empty URL is rejected and returns false.
		if(0 >= url.Length){
			return false;
		}

		// Every non-empty URL is replaced by the bundled help page, so the value passed in only
		// decides whether a load happens at all.
		url = "file:///android_asset/.Help/help.html";

		_web.LoadURL(url);

		return true;
	} // end method LoadURL

    /**
     *  キャンペーンバナーで指定したURLをロードする
     */
    public bool LoadCampainURL(int id)
    { // start method LoadCampainURL
        var url = GetCampainURL(id);
        // When the campaign row has no URL, nothing is loaded and false is returned.
        if (0 >= url.Length)
        {
            return false;
        }

        _web.LoadURL(url);

        return true;
    } // end method LoadCampainURL

	/**
	 * 可視設定
	 */
	public void SetVisibility(bool disp)
	{ // start method SetVisibility
		_web.SetVisibility(disp);
	} // end method SetVisibility

	/**
	 *  マージンの設定
	 */
	public void SetMargins(int left, int top, int right, int bottom)
	{ // start method SetMargins
		_web.SetMargins(left,top,right,bottom);
	} // end method SetMargins

	/**
	 *  URLの取得
	 */
	private string GetUrl(int id)
	{ // start method GetUrl
		// Every id gives the same help page under the web root.
		return bsNetDefine.WEB_ROOT + "Web/help.html";
	} // end method GetUrl

    /**
     *  URLの取得(キャンペーンバナー)
     */
    private string GetCampainURL(int id)
    { // start method GetCampainURL
        var url = bsSingleton<gdTableHolder>.Instance.Campaign.Item(id).m_url;
        if(0 < url.Length){
            if(url.IndexOf("http://") == 0){
                return url;
            }
            var base_param = bsNetDefine.WEB_ROOT;
            var new_url = base_param + url;
            return new_url;
        }
        // An empty string tells the caller that this campaign has no URL.
        return "";
    } // end method GetCampainURL
} // end class cmnUIWebview
