/*
 * Title-screen pop-up menu that labels its buttons, wires child click triggers to actions and
 * starts hidden. Its buttons open the option and info panels, quit the game, or start an erase
 * flow. The erase flow runs through two confirmation dialogs in a coroutine, then sends a
 * remove-user request tagged with the device ID. The reply callback then clears local data and
 * reports the outcome. NetWindowGo and NetText are looked up when the erase button is pressed, and
 * the request and reply steps reuse them later. Quitting fades out screen and music before closing
 * the application.
 */
using System;
using System.Collections;
using UnityEngine;

public class titleUIEtcMenu : MonoBehaviour
{
    private GameObject NetWindowGo;

    private UILabel NetText;

    /// <summary>
    /// Points at the live menu between Awake and OnDestroy; it is null before the first Awake and
    /// after destruction.
    /// </summary>
    private static titleUIEtcMenu _instance = null;

    public static titleUIEtcMenu GetInstance()
    {
        return _instance;
    }

    private void Awake()
    {
        _instance = (titleUIEtcMenu)base.gameObject.GetComponent(typeof(titleUIEtcMenu));
    }

    private void Start()
    {
        // Labels and click handlers are set up first and the menu is hidden last. SetCallback
        // passes includeInactive, so child buttons get handlers even when they start inactive.
        SetLabel();
        SetCallback();
        SetVisible(flag: false);
    }

    private void OnDestroy()
    {
        _instance = null;
    }

    private void RemovePlayer()
    {
        // Looks up the shared network-status window under the 2D camera root and caches it with
        // its title label. It is hidden now and shown again only once the erase is confirmed.
        NetWindowGo = bsExtensionGameObject.FindInChildren(GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D), "net_txt_win_r");
        if ((bool)NetWindowGo)
        {
            GameObject titleGo = bsExtensionGameObject.FindInChildren(NetWindowGo, "Label_cap_title");
            if ((bool)titleGo)
            {
                NetText = titleGo.GetComponent<UILabel>();
            }
            NetWindowGo.SetActive(false);
        }
        ((MonoBehaviour)this).StartCoroutine("RemovePlayerWait");
    }

    /// <summary>
    /// Two chained confirmations, and the erase runs only on RIGHT in the first dialog and then
    /// LEFT in the second. Example: RIGHT then RIGHT, or LEFT at the first dialog, ends the
    /// coroutine with nothing erased. Each loop polls once per frame until the dialog reports a
    /// button.
    /// </summary>
    private IEnumerator RemovePlayerWait()
    {
        cmnUIErrorDialog.Open(cmnUIErrorDialog.eType.NOYES, "All your characters, progress and equipment will be erased. Proceed?");
        while (cmnUIErrorDialog.Result() == cmnUIErrorDialog.eButton.NONE)
        {
            yield return null;
        }
        switch (cmnUIErrorDialog.Result())
        {
            case cmnUIErrorDialog.eButton.LEFT:
                break;
            case cmnUIErrorDialog.eButton.RIGHT:
                yield return (object)new WaitForSeconds(0.1f);
                cmnUIErrorDialog.Open(cmnUIErrorDialog.eType.YESNO, "Are you sure?");
                while (cmnUIErrorDialog.Result() == cmnUIErrorDialog.eButton.NONE)
                {
                    yield return null;
                }
                switch (cmnUIErrorDialog.Result())
                {
                    case cmnUIErrorDialog.eButton.LEFT:
                        yield return (object)new WaitForSeconds(0.1f);
                        OnRemovePlayer();
                        break;
                    case cmnUIErrorDialog.eButton.RIGHT:
                        break;
                }
                break;
        }
    }

    private void OnRemovePlayer()
    {
        // The "Erasing" status is shown only when both cached objects were found and the game is
        // online. The remove request is sent in every case.
        if ((bool)NetWindowGo && (bool)NetText && !bsSingleton< bsNetworkManager>.Instance.IsOfflineMode)
        {
            NetWindowGo.SetActive(true);
            NetText.text = "Erasing";
        }
        bsNetReqRemoveUser.Request(CallBack_RemoveUser, cmnNetEasyLogin.GetDeviceID().ToString());
    }

    /// <summary>
    /// Each reply path deletes local user data, and the network client state is reset first
    /// whatever the result. Only a header result of 1 while online reports that online data was
    /// erased too. A null reply, or any other result code, reports a local-only erase and logs a
    /// failure.
    /// </summary>
    private void CallBack_RemoveUser(bsNetReqRemoveUserProtocol result)
    {
        if (bsSingleton< bsNetworkManager>.Instance.NetClient != null)
        {
            bsSingleton<bsNetworkManager>.Instance.NetClient.ResetState();
        }
        if (result == null)
        {
            bs.Instance.DeleteLocalUserData();
            cmnUIErrorDialog.Open(cmnUIErrorDialog.eType.OK, "All your local data were successfully erased.");
            Debug.LogWarning((object)"Remove player fail!");
            NetWindowGo.SetActive(false);
        }
        else if (result.header.result == 1)
        {
            bs.Instance.DeleteLocalUserData();
            if (bsSingleton<bsNetworkManager>.Instance.IsOfflineMode)
            {
                cmnUIErrorDialog.Open(cmnUIErrorDialog.eType.OK, "All your local data were successfully erased.");
            }
            else
            {
                cmnUIErrorDialog.Open(cmnUIErrorDialog.eType.OK, "All your online and local data were successfully erased.");
            }
            Debug.LogWarning((object)"Remove player success!");
            NetWindowGo.SetActive(false);
        }
        else
        {
            bs.Instance.DeleteLocalUserData();
            cmnUIErrorDialog.Open(cmnUIErrorDialog.eType.OK, "All your local data were successfully erased.");
            Debug.LogWarning((object)"Remove player fail!");
            NetWindowGo.SetActive(false);
        }
    }

    public void SetVisible(bool flag)
    {
        // Calls SetActive only when the state actually changes, so repeated calls with the same
        // flag do nothing.
        if (((Component)this).gameObject.activeSelf != flag)
        {
            ((Component)this).gameObject.SetActive(flag);
        }
    }

    private void SetLabel()
    {
        GameObject titleLabel = bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "Label_cap_title");
        cmnUIVisibleCtrl.SetLabel(titleLabel, "Menu");
        GameObject optionLabel = bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "Label_btn_dialog_00");
        // The option and help captions come from the string table, while the title and erase
        // captions are fixed text. No caption is set for btn_dialog_02, the quit button.
        cmnUIVisibleCtrl.SetLabel(optionLabel, cmnUIString.GetString(Table.eStringTable.HELP_button_option));
        GameObject helpLabel = bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "Label_btn_dialog_01");
        cmnUIVisibleCtrl.SetLabel(helpLabel, cmnUIString.GetString(Table.eStringTable.HELP_button_help));
        GameObject removeLabel = bsExtensionGameObject.FindInChildren(((Component)this).gameObject, "Label_btn_dialog_03");
        cmnUIVisibleCtrl.SetLabel(removeLabel, "Start Over");
    }

    private void SetCallback()
    {
        // Handlers are matched by child object name, and each EventDelegate.Set replaces that
        // trigger's click list. Children with other names are left unbound.
        UIEventTrigger[] triggers = ((Component)this).gameObject.GetComponentsInChildren<UIEventTrigger>(includeInactive: true);
        foreach (UIEventTrigger trigger in triggers)
        {
            switch (((UnityEngine.Object)((Component)trigger).gameObject).name)
            {
                case "bk":
                    EventDelegate.Set(trigger.onClick, (EventDelegate.Callback)delegate
                    {
                        PlaySE();
                        SetVisible(flag: false);
                    });
                    break;
                case "btn_close":
                    EventDelegate.Set(trigger.onClick, (EventDelegate.Callback)delegate
                    {
                        PlaySE();
                        SetVisible(flag: false);
                    });
                    break;
                case "btn_dialog_03":
                    EventDelegate.Set(trigger.onClick, (EventDelegate.Callback)delegate
                    {
                        PlaySE();
                        RemovePlayer();
                    });
                    break;
                case "btn_dialog_00":
                    EventDelegate.Set(trigger.onClick, (EventDelegate.Callback)delegate
                    {
                        PlaySE();
                        // The option and info panels are reached through their static instances,
                        // so those panels must already be awake when the button is clicked.
                        titleUIOption.GetInstance().SetVisible(flag: true);
                    });
                    break;
                case "btn_dialog_01":
                    EventDelegate.Set(trigger.onClick, (EventDelegate.Callback)delegate
                    {
                        PlaySE();
                        // Passing id -1 makes the info panel hide its top guide label and keep the
                        // close caption on its button.
                        titleUIInfo.GetInstance().SetVisible(true, -1);
                    });
                    break;
                case "btn_dialog_02":
                    EventDelegate.Set(trigger.onClick, (EventDelegate.Callback)delegate
                    {
                        // Unlike the other buttons, the tap sound is played inside ExitToDesktop
                        // rather than in this handler.
                        ExitToDesktop();
                    });
                    break;
            }
        }
    }

    private void ExitToDesktop()
    {
        PlaySE();
        ((MonoBehaviour)this).StartCoroutine(ExitGame());
    }

    /// <summary>
    /// The music fade (1.5 seconds) and the screen fade-out start together. The application quits
    /// only after the fade manager finishes and the music has stopped playing, whichever takes
    /// longer.
    /// </summary>
    public IEnumerator ExitGame()
    {
        (bsSingleton<bsSoundManager>.Instance.BGM).Stop(1.5f);
        bsSingleton<bsFadeManager>.Instance.Play(false);
        while (!bsSingleton<bsFadeManager>.Instance.IsFinish())
        {
            yield return null;
        }
        while ((bsSingleton<bsSoundManager>.Instance.BGM).IsPlaying())
        {
            yield return null;
        }
        Application.Quit();
    }

    private void PlaySE()
    {
        cmnUIUtility.PlayTapSE();
    }
}
