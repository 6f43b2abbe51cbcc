/*
 * Title-screen wrapper around the shared option screen: Awake attaches a cmnUIOption component and
 * binds the background and close button to Close. Showing and hiding are delegated to that
 * component, and Close also saves the user's options.
 */
using UnityEngine;

public class titleUIOption : MonoBehaviour
{
    private static titleUIOption _instance = null;

    public static titleUIOption GetInstance()
    {
        return _instance;
    }

    private void Awake()
    {
        _instance = (titleUIOption)((Component)this).gameObject.GetComponent(typeof(titleUIOption));
        ((Component)this).gameObject.AddComponent(typeof(cmnUIOption));
        GameObject backGo = bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "bk");
        EventDelegate.Set(backGo.GetComponent<UIEventTrigger>().onClick, Close);
        EventDelegate.Set(bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "btn_close").GetComponent<UIEventTrigger>().onClick, Close);
    }

    private void Start()
    {
        ((Component)this).gameObject.SetActive(false);
    }

    private void OnDestroy()
    {
        _instance = null;
    }

    public void SetVisible(bool flag)
    {
        cmnUIOption.GetInstance().SetVisible(flag);
    }

    private void Close()
    {
        cmnUIUtility.PlayTapSE();
        SetVisible(flag: false);
        bsSingleton< gdUserData>.Instance.Option.Save();
    }
}
