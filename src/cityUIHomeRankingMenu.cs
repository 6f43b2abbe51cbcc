/*
 * Controls the ranking menu panel: Awake registers the singleton, sets the button labels and hides
 * the btn_B group, and Start hides the panel. SetVisible shows or hides it on request.
 */
using UnityEngine;
using Table;

public class cityUIHomeRankingMenu : MonoBehaviour {


    //* ==================================================================================== *//
    // シングルトン
    //* ==================================================================================== *//
    static private cityUIHomeRankingMenu _instance = null;
    /// <summary>
    /// Returns the instance set in Awake, or null after OnDestroy.
    /// </summary>
    static public cityUIHomeRankingMenu GetInstance()
    {
        return _instance;
    }


    //* ==================================================================================== *//
    // Unityコールバック
    //* ==================================================================================== *//
    private void Awake()
    {
        _instance = base.gameObject.GetComponent<cityUIHomeRankingMenu>();

        // Labels are set before SetCallback hides btn_B, so they are already in place if the group
        // is shown later.
        SetButtonLabel();

        SetCallback();
    }

    //Use this for initialization
    private void Start(){
        // The flag is static, so it is shared by all instances and reset here on each Start.
        _anim_flag = false;
        base.gameObject.SetActive(false);
    }

    private void OnDestroy()
    {
        _instance = null;
    }

    // 見え方制御
    static private bool _anim_flag = false;
    public void SetVisible(bool disp)
    {
        if (disp)
        {
            // 前面に出す
            cmnUIVisibleCtrl.SetObjectActive(base.gameObject);
        }
        else
        {
            base.gameObject.SetActive(false);
        }

        // Becomes true on the first SetVisible call in either direction and stays true until Start
        // resets it.
        if (!_anim_flag)
        {
            _anim_flag = true;
        }
    }

    //ページ内のラベル文言を設定する関数
    private void SetButtonLabel()
    {
        string name = "btn_B";

        GameObject ob = bsExtensionGameObject.FindInChildren(base.gameObject, name);

        //HomeRanking_menu_btn0ボタンのラベルを設定
        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(ob, "btn_00"), "Label_btn_00"), cmnUIString.GetStringDL(eStringDownloadTable.CITY_HomeRanking_menu_btn0));

        //HomeRanking_menu_btn1ボタンのラベルを設定
        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(ob, "btn_01"), "Label_btn_00"), cmnUIString.GetStringDL(eStringDownloadTable.CITY_HomeRanking_menu_btn1));

        //無効であれば、デイリーボタンは非アクティブ
        if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYLYRANKING_BUTTON_ENABLE == 0)
        {
            bsExtensionGameObject.FindInChildren(ob, "btn_00").SetActive(false);
        }

    }

    // コールバック設定
    void SetCallback()
    {
        string name = "btn_B";

        GameObject btn_B = bsExtensionGameObject.FindInChildren(base.gameObject, name);
        // Hides the whole btn_B group, including both labelled buttons.
        btn_B.SetActive(false);
    }

    // SE再生
    void PlaySE()
    {
        bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.SYS_TAP_SMALL);
    }
}
