/*
 * Credit screen that shows a scrolling staff roll over the etc menu. Awake attaches a click
 * trigger to the window and a cityUIEtcCreditPanel to the "Panel" child, then deactivates the
 * object. Showing binds taps on both the background and the window to CallbackClose and restarts
 * the scroll. Closing hides this screen and re-shows cityUIEtcMenu.
 */
using UnityEngine;
using Table;

public class cityUIEtcCredit : MonoBehaviour
{
	//--------------------------------
	// パネル
	//--------------------------------
	cityUIEtcCreditPanel _panel;

    //--------------------------------
    //関数
    //--------------------------------
	static private cityUIEtcCredit _instance = null;
	public  static cityUIEtcCredit GetInstance() { return _instance; }
    private void Awake()
    {
		_instance = this.gameObject.GetComponent<cityUIEtcCredit>();

		// Adds the UIEventTrigger that SetVisible later fetches with GetComponent. The "bk" object
		// gets no trigger here, so it must already carry one.
		UIEventTrigger eventTriggerClose = bsExtensionGameObject.FindInChildren(this.gameObject ,"credit_win").AddComponent<UIEventTrigger>();
		_panel = bsExtensionGameObject.FindInChildren(this.gameObject ,"Panel").AddComponent<cityUIEtcCreditPanel>();
        // _instance is stored before deactivating, so GetInstance still finds this screen while it
        // is hidden.
        this.gameObject.SetActive(false);
    }
    private void OnDestroy()
    {
        _instance = null;
    }
    public void SetVisible(bool flag)
    {
        if (flag)
        {
			cmnUIVisibleCtrl.SetObjectActive(this.gameObject);

			UIEventTrigger eventTriggerClose = bsExtensionGameObject.FindInChildren(this.gameObject ,"bk").GetComponent<UIEventTrigger>();
			// EventDelegate.Set replaces the existing handler list, so showing the screen
			// repeatedly does not stack several CallbackClose calls.
			EventDelegate.Set( eventTriggerClose.onClick, CallbackClose );
			eventTriggerClose = bsExtensionGameObject.FindInChildren(this.gameObject ,"credit_win").GetComponent<UIEventTrigger>();
			EventDelegate.Set( eventTriggerClose.onClick, CallbackClose );

			//パネル表示
			_panel.SetVisible(true);
        }
        else if(this.gameObject.activeSelf)
        {
            // Only the object is deactivated; the panel's tween is left as it is and is restarted
            // on the next show.
            this.gameObject.SetActive(flag);
        }
    }
    //----------------------------------
    // 閉じる
    //----------------------------------
	void CallbackClose()
	{
		SetVisible(false);
		// Closing always returns to the etc menu, which rebinds its own buttons in
		// SetVisible(true).
		cityUIEtcMenu.GetInstance().SetVisible(true);
	}

}
