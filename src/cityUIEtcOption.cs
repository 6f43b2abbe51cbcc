/*
 * Settings screen that wraps a cmnUIOption component added in Awake. SetVisible passes visibility
 * straight to that component. When showing, it also points both the header back button and
 * btn_close at Close and sets the header and footer labels. Close plays a tap sound, hides the
 * screen, re-shows cityUIEtcMenu and saves the user options.
 */
using UnityEngine;
using Table;

/// <summary>
/// 環境設定
/// </summary>
public class cityUIEtcOption : MonoBehaviour
{
    //--------------------------------
    //関数
    //--------------------------------
	static private cityUIEtcOption _instance = null;
	public  static cityUIEtcOption GetInstance() { return _instance; }
    private void Awake()
    {
		_instance = this.gameObject.GetComponent<cityUIEtcOption>();

		// The added cmnUIOption is reached later through its own GetInstance, not through a stored
		// reference.
		this.gameObject.AddComponent<cmnUIOption>();
    }
    private void OnDestroy()
    {
        _instance = null;
    }

    public void SetVisible(bool flag)
    {
		//環境設定画面をアクティヴ化
		cmnUIOption.GetInstance().SetVisible(flag);

        if (flag)
        {
            //ヘッダ
            MvTable_StringDownloadTable.Param _strbtn = bsSingleton<gdTableHolder>.Instance.StringDl.Item((int)eStringDownloadTable.CITY_HeaderButtonBack);
            cityUIHeader.GetInstance().EnableHeaderButton(_strbtn.m_strA0, delegate(int result) {
                Close();
            });
            cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.ETC);
            cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.ETC);

            // The header back button and btn_close share Close, so both paths save the options.
            EventDelegate.Set( bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_close").GetComponent<UIEventTrigger>().onClick, Close );
        }
        else
        {
            cityUIHeader.GetInstance().DisableHeaderButton();

            // Clearing btn_close on hide stops it from calling Close while the settings screen is
            // closed.
            bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_close").GetComponent<UIEventTrigger>().onClick.Clear();
        }
    }
	void Close()
	{
        bsSingleton<bsSoundManager>.Instance.SE.Play( eSoundSETable.SYS_TAP_SMALL );
        SetVisible(false);
        cityUIEtcMenu.GetInstance().SetVisible(true);
		// Options are saved after every Close; hiding through SetVisible(false) alone does not
		// save them.
		bsSingleton<gdUserData>.Instance.Option.Save();
	}
}
