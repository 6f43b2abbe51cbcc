/*
 * Controls a popup that shows either the item or the magic information panel over a shared
 * background. Awake finds both panels and the background, hides them and their close buttons, and
 * registers the static instance. Each open call selects a panel, stores a callback and shows the
 * panel with a tween. Tapping the panel's button or the background tweens it out, hides both
 * objects and then runs the callback once.
 */
using UnityEngine;


public class cmnUIDialogMagicAndItem : MonoBehaviour
{
    public delegate void Callback( );
    private Callback _callback;

    /// <summary>
    /// _use_item_dialog and _use_magic_dialog become true after their panel's first open.
    /// _use_dialog copies the matching flag just before opening, so it is true only when that panel
    /// has been opened before.
    /// </summary>
    private bool _use_dialog;
    private bool _use_item_dialog;
    private bool _use_magic_dialog;

    /// <summary>
    /// This is the panel currently shown. Both open methods set it before OpenDialog, which relies
    /// on it.
    /// </summary>
    private GameObject _enable;

    // こちらのファンクションで初期化する
    private GameObject _magic;
    private GameObject _item;
    private GameObject _bk;

    // ダイアログを管理しているインスタンス
    private static cmnUIDialogMagicAndItem _instance = null;
    public static cmnUIDialogMagicAndItem GetInstance() 
	{
        return _instance;
    }

    /// <summary>
    /// Only the static reference is cleared; the object itself is left as it is.
    /// </summary>
    public void ResetInstance(){
        _instance = null;
    }

    public static bool IsOpenItemDialog()
    {
        if (null == GetInstance())
            return false;

        return GetInstance().IsItemDialog();
    }

    public bool IsItemDialog()
    {
        if (null == this._item)
            return false;

        return this._item.activeSelf;
    }

    void Awake()
    {
        _instance = this.gameObject.GetComponent<cmnUIDialogMagicAndItem>();

        this._magic = gameObject.FindInChildren("magic_infor");
        this._item = gameObject.FindInChildren("item_infor");
        this._bk = gameObject.FindInChildren("bk");

        this._magic.FindInChildren("btn_close").SetActive(false);
        this._item.FindInChildren("btn_close").SetActive(false);

        this._magic.SetActive(false);
        this._item.SetActive(false);
        this._bk.SetActive(false);
    }

    void OnDestroy()
    {
		Debug.Log("DESTROY!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");

        _instance = null;

    }

    /// <summary>
    /// アイテムのダイアログを表示する
    /// </summary>
    public GameObject OpenItemDialog(Callback cb)
    {
        // The panel and callback must be set before OpenDialog runs. A callback from an earlier
        // open that has not run yet is replaced.
        this._enable = this._item;
        this._callback = cb;
        this._use_dialog = this._use_item_dialog;
        OpenDialog();
        this._use_item_dialog = true;

        return this._enable;
    }

    /// <summary>
    /// 魔法のダイアログを表示する
    /// </summary>
    public GameObject OpenMagicDialog(Callback cb)
    {
        this._enable = this._magic;
        this._callback = cb;
        this._use_dialog = this._use_magic_dialog;
        OpenDialog();
        this._use_magic_dialog = true;

        return this._enable;
    }

    private void OpenDialog()
    {
        this._enable.SetActive(true);
        this._bk.SetActive(true);

        UIEventTrigger trigger;

        trigger = this._enable.FindInChildren ("btn_infor00").GetComponent<UIEventTrigger>();
        // Both the panel's button and the background close it. Set replaces the previous handler,
        // so reopening does not add more.
        EventDelegate.Set(trigger.onClick, ()=>{
            this.CloseDialog();
        });

        trigger = this._bk.GetComponent<UIEventTrigger>();
        EventDelegate.Set(trigger.onClick, ()=>{
            this.CloseDialog();
        });
		
		cmnUIVisibleCtrl.SetLabel(this._enable.FindInChildren ("Label_btn_infor00"), cmnUIString.GetString(Table.eStringTable.BUTTONclose));

        cmnUIVisibleCtrl.StartTween(this._enable, ()=>{
            dunUIAction.ExecMask(false);
        }, false, false);
    }

    // ダイアログを破棄する
    private void CloseDialog()
    {
        // ExecMask is called with true as closing starts and with false once the opening tween
        // ends.
        dunUIAction.ExecMask(true);

        cmnUIVisibleCtrl.StartTween(this._enable, ()=>{
            this.InvisibleDialog();
        }, true, false);

        // The tap sound plays at once, while hiding waits for the closing tween.
        bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
    }
    
    private void InvisibleDialog() {
        this._enable.SetActive(false);
        this._bk.SetActive(false);
        // The callback is cleared before it runs so a later close does not call it again.
        if(this._callback != null) {
            Callback cb = this._callback;
            this._callback = null;
            cb();
        }
    }

    public void SetPanelDepth(int depth) {
        this.gameObject.GetComponent<UIPanel> ().depth = depth;
    }
}
