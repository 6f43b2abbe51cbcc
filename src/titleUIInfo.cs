/*
 * Info panel that hosts an embedded web view for a table ID or a raw URL. The caption of its
 * action button and a top guide label are chosen from the ID. Showing sizes the web view to the
 * "webview" child's area. Hiding always goes through the URL overload, which hides and releases
 * the view. OK and cancel callbacks can be registered beforehand, and each one fires at most once
 * per registration.
 */
using System;
using UnityEngine;

public class titleUIInfo : MonoBehaviour
{
    public delegate void Callback();

    /// <summary>
    /// Callbacks set by callers. Each is cleared just before it runs, so it must be registered
    /// again for every opening.
    /// </summary>
    private Callback _cb_ok = null;

    private Callback _cb_cancek = null;

    private static int _id_web = 0;

    private static titleUIInfo _instance = null;

    public static titleUIInfo GetInstance()
    {
        return _instance;
    }

    private void Awake()
    {
        _instance = (titleUIInfo)((Component)this).gameObject.GetComponent(typeof(titleUIInfo));
        _id_web = 0;
        // Handlers are bound in Awake with default GetComponentsInChildren, so only children
        // active at this point are found.
        SetCallBack();
    }

    private void Start()
    {
        SetButtonLabel(Table.eStringTable.BUTTONclose);
        SetVisible(disp: false);
    }

    private void OnDestroy()
    {
        _instance = null;
    }

    public void SetVisible(bool disp)
    {
        // The one-argument form shows or hides content for table ID 0.
        SetVisible(disp, 0);
    }

    /// <summary>
    /// Negative IDs pick the layout: -3 gives a consent caption with the guide shown, and -4 a
    /// bridge caption with the guide hidden. -1 and -2 keep the close caption and hide the guide.
    /// Other IDs show the guide only when they equal the home-terms entry and the web-view table is
    /// loaded; otherwise the guide keeps its previous state.
    /// </summary>
    public void SetVisible(bool disp, int id)
    {
        ((Component)this).gameObject.SetActive(disp);
        if (disp)
        {
            _id_web = id;
            cmnUIVisibleCtrl.SetObjectActive(bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "btn_close"));
            cmnUIVisibleCtrl.SetObjectDeactive(bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "btn_infor00"));
            if (id == -3)
            {
                SetButtonLabel(Table.eStringTable.TERMS_Consent_BUTTTON);
            }
            else if (id == -4)
            {
                SetButtonLabel(Table.eStringTable.LOGIN_MsgBRIDGE_BUTTTON);
            }
            else
            {
                SetButtonLabel(Table.eStringTable.BUTTONclose);
            }
            if (id == -3)
            {
                cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "Label_top_guide"), true);
            }
            else if (id == -2 || id == -1 || id == -4)
            {
                cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "Label_top_guide"), false);
            }
            else if (bsSingleton< gdTableHolder>.Instance != null && null != bsSingleton<gdTableHolder>.Instance.WebView)
            {
                cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "Label_top_guide"), (Table.eWebViewTable.HOME_TERMS_TOP == id) ? true : false);
            }
            GameObject webviewGo = bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "webview");
            // The area must be created before GetArea reads it. The margins pass area.x as left,
            // the screen height minus area.y as top, and so on. Example: Screen.height 768 and
            // area.y 700 give a top margin of 68, with float values truncated by the casts.
            cmnUIVisibleCtrl.CreateArea(webviewGo);
            Rect area = cmnUIVisibleCtrl.GetArea(webviewGo);
            if (cmnUIWebCtrl.GetInstance().LoadURL(id))
            {
                cmnUIWebCtrl.GetInstance().SetVisibility(true);
                cmnUIWebCtrl.GetInstance().SetMargins((int)area.x, (int)(Screen.height - area.y), (int)(Screen.width - area.width), (int)area.height);
            }
        }
        else
        {
            // The panel is already deactivated above, so the URL overload skips its SetActive. It
            // only resets the ID and hides and releases the web view.
            SetVisible(disp, (string)null);
        }
    }

    public void SetVisible(bool disp, string url)
    {
        if (((Component)this).gameObject.activeSelf != disp)
        {
            ((Component)this).gameObject.SetActive(disp);
        }
        // A URL load always uses the close caption and a hidden guide label, and records ID 0.
        if (disp)
        {
            _id_web = 0;
            cmnUIVisibleCtrl.SetObjectActive(bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "btn_close"));
            cmnUIVisibleCtrl.SetObjectDeactive(bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "btn_infor00"));
            SetButtonLabel(Table.eStringTable.BUTTONclose);
            cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "Label_top_guide"), false);
            GameObject webviewGo = bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "webview");
            cmnUIVisibleCtrl.CreateArea(webviewGo);
            Rect area = cmnUIVisibleCtrl.GetArea(webviewGo);
            if (cmnUIWebCtrl.GetInstance().LoadURL(url))
            {
                cmnUIWebCtrl.GetInstance().SetVisibility(true);
                cmnUIWebCtrl.GetInstance().SetMargins((int)area.x, (int)(Screen.height - area.y), (int)(Screen.width - area.width), (int)area.height);
            }
        }
        else
        {
            _id_web = 0;
            cmnUIWebCtrl.GetInstance().SetVisibility(false);
            cmnUIWebCtrl.GetInstance().ReleaseView();
        }
    }

    /// <summary>
    /// Despite its name, the parameter is a string-table key, and it sets the caption of the OK
    /// button's label.
    /// </summary>
    public void SetButtonLabel(int id)
    {
        GameObject buttonLabel = bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "Label_btn_infor00");
        cmnUIVisibleCtrl.SetLabel(buttonLabel, cmnUIString.GetString(id));
    }

    private void SetCallBack()
    {
        UIEventTrigger[] triggers = ((Component)this).gameObject.GetComponentsInChildren<UIEventTrigger>();
        foreach (UIEventTrigger trigger in triggers)
        {
            switch (((UnityEngine.Object)((Component)trigger).gameObject).name)
            {
                case "btn_infor00":
                    EventDelegate.Set(trigger.onClick, CallbackOK);
                    break;
                case "btn_close":
                    EventDelegate.Set(trigger.onClick, CallbackCancel);
                    break;
            }
        }
    }

    public void SetCallbackOk(Callback cb)
    {
        _cb_ok = cb;
    }

    public void SetCallbackCancel(Callback cb)
    {
        _cb_cancek = cb;
    }

    private void CallbackOK()
    {
        cmnUIUtility.PlayTapSE();
        // The panel is hidden before the callback runs. The field is cleared before the call, so a
        // callback that registers a new one is not overwritten.
        SetVisible(disp: false);
        if (_cb_ok != null)
        {
            Callback cb = _cb_ok;
            _cb_ok = null;
            cb();
        }
    }

    private void CallbackCancel()
    {
        cmnUIUtility.PlayTapSE();
        SetVisible(disp: false);
        if (_cb_cancek != null)
        {
            Callback cb = _cb_cancek;
            _cb_cancek = null;
            cb();
        }
    }
}
