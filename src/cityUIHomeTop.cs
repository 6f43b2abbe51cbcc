/*
 * Runs the town home-top menu: it labels and wires the menu buttons, keeps two badge counts
 * current, and switches between this view and its sub-screens. Awake caches the badge objects and
 * sets labels. Start wires clicks, shows the top view through CallbackSub(NULL) and starts
 * StartHome. StartHome may first offer to move carried items into storage, then runs MailReceive,
 * which shows lost-character dialogs, a banner, two mail requests, login bonus dialogs and
 * achievement dialogs, and can end in a re-login. Before-and-after snapshots taken around the mail
 * requests decide which dialogs appear, and SetMask blocks input between the waits.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public class cityUIHomeTop : MonoBehaviour
{
    // ===========================================================
    #region // Entity
    // ===========================================================
    //************************************************************
    // 定数
    //************************************************************
    public enum eSubType
    {
        /// <summary>
        /// NULL has no case of its own in CallbackSub, so it falls into the default branch, which
        /// restores the top view. Start passes it, and so do the header back buttons.
        /// </summary>
        NULL = 0,

        INFO,       // インフォメーション
        QUEST,      // クエスト
        FRIEND,     // フェロー
        RANKING,    // ランキング
        OTHERS,     // その他
        BANNER,     // メール：バナー
        HELP,       // ヘルプ

        MAX,
    }


    //************************************************************
    // 変数
    //************************************************************

    private Action<int> _callback = null;

    /// <summary>
    /// Badge under btn_home_00. It shows unclaimed gifts plus pending friend requests. Awake caches
    /// it and SetButtonNumLabel toggles it, so it must exist before the first refresh.
    /// </summary>
    private GameObject btn_num_win00 = null;
    /// <summary>
    /// Badge under btn_home_02. It shows the count of unseen, unachieved quests. SetButtonNumLabel
    /// refreshes it.
    /// </summary>
    private GameObject btn_num_win01 = null;

    /// <summary>
    /// Counts the login bonus dialogs shown in one MailReceive pass. It is reset before the group
    /// diff and incremented once per reward row displayed. A positive count triggers the closing
    /// summary dialog.
    /// </summary>
    private int _login_bonus_num = 0;

    /// <summary>
    /// Closing flag for the login bonus panel. SetLoginBonusDialogCloseCB sets it to false, the OK
    /// click sets it to true, and LoginBonusDialogVisible polls it each frame.
    /// </summary>
    private bool _bClose = false;

    /// <summary>
    /// Becomes true once RoutineDownload has put a downloaded texture on the banner. A later
    /// download then destroys only a texture that this class created, and leaves the one the prefab
    /// came with.
    /// </summary>
    private bool _is_load_texture = false;
    /// <summary>
    /// Login bonus prefab instance. MailReceive creates it just before the group diff and destroys
    /// it just after. LoginBonusDialogVisible, SetLoginBonusDialogCloseCB and RoutineDownload
    /// search inside it, so they may only run inside that window.
    /// </summary>
    private GameObject _go_lb = null;

    /// <summary>
    /// Holds the UICamera.enableInputRestrict value saved by SetMask(true). SetMask(false) puts it
    /// back.
    /// </summary>
    private bool _mask = false;

    /// <summary>
    /// Next-reward sentence written by LoginBonusDialog and appended by LoginBonusDialogVisible
    /// when bNext is true. It is a field, so it carries over from one group's call to the next.
    /// </summary>
    private string _str_next = string.Empty;
    #endregion

    // ===========================================================
    #region // Singleton
    // ===========================================================

    static private cityUIHomeTop _instance = null;

    /// <summary>
    /// Returns the component stored in Awake. It is null before Awake and after OnDestroy.
    /// </summary>
    static public cityUIHomeTop GetInstance()
    {
        return _instance;
    }

    #endregion

    // ===========================================================
    #region // Method
    // ===========================================================

    /// <summary>
    /// シリアルコード入力サーバーから、エラーコード：使用済みかチェック
    /// </summary>
    private bool IsErrorThrought { get; set; }
    /// <summary>
    /// Maps a serial-input response to a bool. The used-serial code sets IsErrorThrought and
    /// returns false. Every other result code returns true and leaves the property unchanged.
    /// </summary>
    private bool ResponseSerialInput(SerialInputResultProtocol _result)
    {
        if (_result.header.result == Table.eResponseCodeTable.SERIAL_INPUT_USED_SERIAL)
        {
            this.IsErrorThrought = true;
            return false;
        }

        return true;
    }

    /// <summary>
    /// Success flag for the cloakroom request. RoutineItemMove resets it before sending, and
    /// CallBack_cmnNet sets it when the response arrives.
    /// </summary>
    private bool CallBack_cmnNet_success = false;
    /// <summary>
    /// Records whether the header result equals 1 and always returns true. RoutineItemMove reads
    /// the flag and does not use the return value.
    /// </summary>
    private bool CallBack_cmnNet(ItemCloakroomResultProtocol result)
    {
        CallBack_cmnNet_success = (1 == result.header.result);
        return true;
    }


    /// <summary>
    /// 生成
    /// </summary>
    private void Awake()
    {
        // ===========================================================
        // 静的コンポーネント
        // ===========================================================

        _instance = gameObject.GetComponent<cityUIHomeTop>();

        // ===========================================================
        // 動的コンポーネント
        // ===========================================================

        SetButtonLabel();

        // Each badge is found in two steps, the button first and then its "btn_num_win" child.
        // Renaming either node in the prefab makes this return null, and SetButtonNumLabel then
        // fails.
        btn_num_win00 = bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(gameObject, "btn_home_00"), "btn_num_win");
        btn_num_win01 = bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(gameObject, "btn_home_02"), "btn_num_win");
        // The btn_home_04 badge is switched off at creation, and nothing in this class turns it
        // back on.
        bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(gameObject, "btn_home_04"), "btn_num_win").SetActive(false);

        // SetCallBack wires btn_home_05 to the return-to-title dialog, so when this master
        // constant is 0 it is that button that gets hidden. Because this runs before Start,
        // SetCallBack then finds no active trigger on it and binds no handler.
        if (0 == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().RANKING_BUTTON_ENABLE)
        {
            bsExtensionGameObject.FindInChildren(gameObject, "btn_home_05").SetActive(false);
        }

        // フォロー発表会ボタン
        {
            // The button is looked up by name. If btn_home_06 is missing from the prefab, the next
            // line throws.
            var btn = bsExtensionGameObject.FindInChildren(gameObject, "btn_home_06");
            // The cityUIHomeCoop component is added at runtime and not stored; the button keeps it
            // for its own handling.
            var coop_script = btn.AddComponent<cityUIHomeCoop>();
        }
    }

    /// <summary>
    /// 生成後
    /// </summary>
    private void Start()
    {
        // ===========================================================
        // イベント定義
        // ===========================================================

        SetCallBack();

        // ===========================================================
        // VIEW操作
        // ===========================================================

        CallbackSub(eSubType.NULL);

        // ===========================================================
        // メール受信
        // ===========================================================

        StartCoroutine(StartHome());
    }
    
    /// <summary>
    /// Clears the singleton, so callers of GetInstance get null instead of a destroyed component.
    /// </summary>
    private void OnDestroy()
    {
        _instance = null;
    }

    /// <summary>
    /// 表示／非表示
    /// </summary>
    /// <param name="disp"> true:表示, false:非表示 </param>
    public void SetVisible(bool disp)
    {
        // Only toggles when the state actually differs. Repeated calls with the same value
        // therefore do not re-fire Unity's enable or disable callbacks.
        if (gameObject.activeSelf != disp)
        {
            gameObject.SetActive(disp);
        }
    }

    /// <summary>
    /// Sets button labels from the download string table. If that table is not loaded yet, it
    /// returns early: the labels keep their prefab text and the offline enable state of btn_home_04
    /// is not applied either.
    /// </summary>
    private void SetButtonLabel()
    {
        Table.MvTable_StringDownloadTable tbl = bsSingleton<gdTableHolder>.Instance.StringDl;
        if (null == tbl)
        {
            Debug.Log(tbl);
            return;
        }

        // インフォ
        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(gameObject, "btn_home_00"), "Label_btn00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeTopButtonInfo));
        // ランキング
        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(gameObject, "btn_home_01"), "Label_btn00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeTopButtonRanking));
        // クエスト
        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(gameObject, "btn_home_02"), "Label_btn00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeTopButtonQuest));
        // その他
        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(gameObject, "btn_home_03"), "Label_btn00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeTopButtonOthers));
        // フェロー
        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(gameObject, "btn_home_04"), "Label_btn00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeTopButtonFriend));
        //その他メニュー
        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(gameObject, "btn_home_05"), "Label_btn00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_EtcMenuTitle));

		// btn_home_04 is the fellow button. It is disabled in offline mode and enabled otherwise,
		// with the same third argument in both calls, so only the enable flag changes.
		if (bsSingleton<bsNetworkManager>.Instance.IsOfflineMode)
		{
            cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_home_04"), false, true);
        }
		else
		{
            cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_home_04"), true, true);
        }
    }

    /// <summary>
    /// Recounts both badges from current user data each time it is called. Example: 3 unreceived
    /// gifts, one of them expired, plus 1 friend request whose sender is in UserRefPool gives 2 + 1
    /// = 3 on the first badge.
    /// </summary>
    private void SetButtonNumLabel()
    {
        int num = 0;

        // フェローINFOの残数を取得
        foreach (gdUserDataGift.Gift.Element element in bsSingleton<gdUserData>.Instance.Gift.GiftInfo.m_list)
        {
            if (element.m_is_received == 0)
            {
                // The remaining time is measured against server time, not the device clock. Any
                // positive remaining time counts, even a few minutes, because TotalHours is
                // fractional.
                TimeSpan dt = element.m_end_date.dt - bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
                if (0 < dt.TotalHours)
                {
                    num++;
                }
            }
        }

        // フェロー要求BOXの残数を取得
        foreach (gdUserDataFriend.Friend.Request request in bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_request)
        {
            // A request is counted only when its sender id is present in UserRefPool, so requests
            // from unknown users add nothing.
            if (bsSingleton<gdUserData>.Instance.Common.UserRefPool.ContainsKey(request.m_id))
            {
		        num++;
	        }
        }
        
        // フェローINFOの残数を表示
        if (0 < num)
        {
            // The badge is shown only for a positive count, and the label is rewritten on every
            // refresh. When the count is zero the badge is hidden and the old label text is left
            // in place.
            if (btn_num_win00.activeSelf == false)
            {
                btn_num_win00.SetActive(true);
            }

            // The label is searched for freshly under btn_home_00 rather than cached, so it must
            // be named Label_btn_num_00.
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(gameObject, "btn_home_00"), "Label_btn_num_00"), num.ToString()); ;
        }
        else
        {
            if (btn_num_win00.activeSelf == true)
            {
                btn_num_win00.SetActive(false);
            }
        }

        // クエストの残数を取得
        num = 0;

        // Second count: quests the player has not looked at yet and has not achieved. It reuses
        // num after the reset.
        Table.MvTable_AchievementTable instAch = bsSingleton<gdTableHolder>.Instance.Achievement;
        // Scans the ids strictly between ARCHIEVEMENTTABLE_000 and MAX, so entry 000 is never
        // counted.
        for (int i = Table.eAchievementTable.ARCHIEVEMENTTABLE_000 + 1; i < Table.eAchievementTable.MAX; i++)
        {
            Table.MvTable_AchievementTable.Param param = instAch.Item(i);
            if (null == param)
            {
                continue;
            }
            // Only a value of exactly 1 excludes a row here.
            if (1 == param.m_invalid)
            {
                continue;
            }

            // 特定条件を満たさないと表示されないクエストか確認
            if ((Table.eAchievementTable.ARCHIEVEMENTTABLE_000 + 1 <= param.m_dispCondition) && (Table.eAchievementTable.MAX > param.m_dispCondition))
            {
                // A quest with a prerequisite in the id range counts only if that prerequisite
                // index is inside the achieve list and already achieved. Example: m_dispCondition
                // 12 with only 10 entries in the list hides the quest, as does entry 12 present
                // but not yet achieved.
                if (bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.achieve.Count > param.m_dispCondition)
                {
                    if (bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.GetAchieve(param.m_dispCondition).isAchieve == false)
                    {
                        continue;
                    }
                }
                else
                {
                    // 見つからない
                    continue;
                }
            }

            // Counted only when IsFirstLookAchieve is true and the quest itself is still
            // unachieved.
            if (bsSingleton<gdUserData>.Instance.Local.IsFirstLookAchieve(i))
            {
                if (bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.GetAchieve(i).isAchieve == false)
                {
                    num++;
                }
            }
        }
        
        // クエストの残数を表示
        if (0 < num)
        {
            // Same show/hide rule as the first badge, applied to the quest badge under
            // btn_home_02.
            if (btn_num_win01.activeSelf == false)
            {
                btn_num_win01.SetActive(true);
            }

            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(gameObject, "btn_home_02"), "Label_btn_num_00"), num.ToString());
        }
        else
        {
            if (btn_num_win01.activeSelf == true)
            {
                btn_num_win01.SetActive(false);
            }
        }
    }


    /// <summary>
    /// イベント設定
    /// </summary>
    private void SetCallBack()
    {
        // GetComponentsInChildren without includeInactive returns only active components. Any
        // trigger disabled in Awake, such as btn_home_05, is skipped here.
        UIEventTrigger[] uIEventTrigger = this.gameObject.GetComponentsInChildren<UIEventTrigger>();
        foreach (UIEventTrigger temp in uIEventTrigger)
        {
            // Dispatch is by GameObject name. A trigger whose name is not listed keeps whatever
            // handlers the prefab gave it.
            switch (temp.gameObject.name)
            {
                // インフォ
                case "btn_home_00":
                    // EventDelegate.Set replaces the existing onClick list rather than adding to
                    // it. Calling SetCallBack again therefore does not stack handlers.
                    EventDelegate.Set(temp.onClick,
                    delegate()
                    {
                        CallbackSub(eSubType.INFO);
                    });
                    break;

                // タイトル
                case "btn_home_05":
                    EventDelegate.Set(temp.onClick,
                    delegate()
                    {
                        // This handler plays the tap sound itself, because CallbackDlgTitle does
                        // not pass through CallbackSub, which plays it for the sub-screen cases.
                        bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP);
                        CallbackDlgTitle();
                    });
                    break;

                // クエスト
                case "btn_home_02":
                    EventDelegate.Set(temp.onClick,
                    delegate()
                    {
                        CallbackSub(eSubType.QUEST);
                    });
                    break;

                // その他
                case "btn_home_03":
                    EventDelegate.Set(temp.onClick,
                    delegate()
                    {
                        CallbackSub(eSubType.OTHERS);
                    });
                    break;

                // フェロー
                case "btn_home_04":
                    EventDelegate.Set(temp.onClick,
                    delegate()
                    {
                        CallbackSub(eSubType.FRIEND);
                    });
                    break;

                // ランキング
                case "btn_home_01":
                    EventDelegate.Set(temp.onClick,
                    delegate()
                    {
						// The leaderboard opens only when the platform reports Initalized;
						// otherwise the click does nothing. This button never reaches the RANKING
						// case of CallbackSub.
						if(Platform.Current.Status == PlatformStatus.Initalized)
						{
                            Platform.Current.ShowLeaderboards();
						}
                    });
                    break;
            }
        }
    }

    /// <summary>
    /// 戻るボタンのコールバックを設定
    /// </summary>
    public void SetCallBackClose(Action<int> cb)
    {
        // Holds a single pending close action. A later call replaces it, and CallbackSub runs it
        // once and then clears it.
        _callback = cb;
    }


    /// <summary>
    /// インフォボタン取得
    /// </summary>
    public GameObject GetInfoButton()
    {
        // Does a fresh name lookup on every call, so it returns null if btn_home_00 is renamed.
        return bsExtensionGameObject.FindInChildren(gameObject, "btn_home_00");
    }




    /// <summary>
    /// Central view switch. It first runs and clears the pending close callback, which hides the
    /// sub-screen opened last, then shows the requested one. Example: INFO shows the mail screen
    /// and registers a callback that hides it. The header back button calls CallbackSub(NULL),
    /// which runs that callback and then restores the top view.
    /// </summary>
    public void CallbackSub(eSubType sub_type)
    {
        // コールバック
        if (_callback != null)
        {
            // Cleared right after the call, so a close action fires at most once, even if several
            // switches follow.
            _callback(0);
            _callback = null;
        }

        // The table is needed only by INFO and QUEST, which read the back-button caption from it.
        Table.MvTable_StringDownloadTable tbl = bsSingleton<gdTableHolder>.Instance.StringDl;
        if (null == tbl)
        {
            Debug.Log(tbl);
        }

        switch (sub_type)
        {
            // インフォ
            case eSubType.INFO:
                // 表示設定
                SetVisible(false);
                // The mail screen is made visible before the close callback that hides it is
                // registered.
                cityUIHomeMail.GetInstance().SetVisible(true);

                // The registered delegate ignores its int argument. CallbackSub always passes 0.
                SetCallBackClose(delegate(int result)
                {
                    // 表示設定
                    cityUIHomeMail.GetInstance().SetVisible(false);
                });

                {
                    // The back button caption is the m_strA0 text of the CITY_HeaderButtonBack
                    // row.
                    Table.MvTable_StringDownloadTable.Param param = tbl.Item(Table.eStringDownloadTable.CITY_HeaderButtonBack);
                    cityUIHeader.GetInstance().EnableHeaderButton(param.m_strA0, delegate(int result)
                    {
                        // Back goes through NULL, so the default branch restores the top view and
                        // refreshes the badges.
                        CallbackSub(eSubType.NULL);
                    });
                }

                cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.INFO);
                cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.INFO);

                // Only the INFO path calls cityUIAction.ExecAction.
                cityUIAction.ExecAction();

                break;


            // クエスト
            case eSubType.QUEST:
                // 表示設定
                SetVisible(false);
                // QUEST follows the same pattern as INFO, except that it skips ExecAction.
                cityUIHomeQuest.GetInstance().SetVisible(true);

                SetCallBackClose(delegate(int result)
                {
                    // 表示設定
                    cityUIHomeQuest.GetInstance().SetVisible(false);
                });

                {
                    Table.MvTable_StringDownloadTable.Param param = tbl.Item(Table.eStringDownloadTable.CITY_HeaderButtonBack);
                    cityUIHeader.GetInstance().EnableHeaderButton(param.m_strA0, delegate(int result)
                    {
                        CallbackSub(eSubType.NULL);
                    });
                } 

                cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.QUEST);
                cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.QUEST);

                break;


            // フェロー
            case eSubType.FRIEND:
                // 表示設定
                SetVisible(false);
                // 画面タイプ、モード
                cityUIHomeFellows.GetInstance().Visible(cityUIHomeFellows.eType.MENU);

                // The fellows tutorial check runs only while no tutorial sequence is active, so it
                // does not interrupt one that is running.
                if (!tutorialSequence.GetInstance().IsEnable()) {
                    cityUITutorial.CheckAndStart(cityUITutorial.eType.FELLOWS);
                }

                break;

            // ランキング
            case eSubType.RANKING:
                // 表示設定
                SetVisible(false);
                // RANKING, OTHERS and FRIEND register no close callback. The next CallbackSub
                // therefore has nothing to run for them, and the screens they open must hide
                // themselves.
                cityUIHomeRanking.GetInstance().Visible(cityUIHomeRanking.eType.LIST_TOTAL);
                break;

            // その他
            case eSubType.OTHERS:
                // 表示設定
                SetVisible(false);
                cityUIEtcTop.GetInstance().Visible(cityUIEtcTop.eType.MENU);
                break;

            // BANNER only removes the header button. It does not change this view's visibility or
            // register a close action.
            case eSubType.BANNER:
                // バナー
                cityUIHeader.GetInstance().DisableHeaderButton();
                break;

            case eSubType.HELP:
                // ヘルプ
                cityUIHeader.GetInstance().DisableHeaderButton();
  
                // HELP opens the help web view without hiding this view and without a close
                // callback.
                cityUIHomeInfo.GetInstance().SetVisible(true, Table.eWebViewTable.HOME_HELP_TOP);
                break;

            // Handles NULL and any other value with no case of its own. It shows the top view,
            // resets the header and footer to town, refreshes both badges, and returns before the
            // tap sound, so going back is silent.
            default:
                // 表示設定
                SetVisible(true);

                cityUIHeader.GetInstance().DisableHeaderButton();
                cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.TOWN);
                cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.TOWN);

                SetButtonNumLabel();
                return ;
        }

        // Reached by every case that breaks instead of returning, so each sub-screen switch plays
        // the tap sound once.
        bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP);
    }

    /// <summary>
    /// Hides the top view and asks a yes/no question. RIGHT makes the view visible again and starts
    /// the exit routine. LEFT and the back action just make the view visible again.
    /// </summary>
    private void CallbackDlgTitle()
    {
        // 表示設定
        SetVisible(false);

        // The same string serves as both body and caption.
        cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NOYES, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_EtcMsgReturnTitle), false);
        cmnUIDialogCtrl.GetInstance().SetCaption(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_EtcMsgReturnTitle));

        // The callbacks are attached to the cmnUIDialog instance after the controller has opened
        // it, so that instance must exist by this point.
        cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.RIGHT, delegate(cmnUIDialog.eRESULT result)
        {
            // 表示設定
            SetVisible(true);
            CallbackTitle();
        }
        );

        cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.LEFT, delegate(cmnUIDialog.eRESULT result)
        {
            // 表示設定
            SetVisible(true);
        }
        );
		
		cmnUIDialog.GetInstance().SetCallbackBack(delegate(cmnUIDialog.eRESULT result)
        {
            // 表示設定
            SetVisible(true);
        }
        );
		
    }

    private void CallbackTitle()
    {
        // Started by name, so the string must match the method name exactly; this also lets it be
        // stopped by name.
        StartCoroutine("RoutineToTitle");
    }

    /// <summary>
    /// Waits for cityMain's ExitGame coroutine to finish, then calls Application.Quit, which closes
    /// the application rather than changing scene.
    /// </summary>
    private IEnumerator RoutineToTitle()
    {
        //ゲーム終了処理
        yield return StartCoroutine(cityMain.GetInstance().ExitGame());

		//ゲーム終了!!!!
		Application.Quit();
    }


    /// <summary>
    /// Reruns the mail, lost-character, bonus and achievement sequence with input masked. It
    /// returns when inactive in the hierarchy, since Unity cannot start a coroutine on an inactive
    /// GameObject.
    /// </summary>
    public void ReDraw()
    {
        if (gameObject.activeInHierarchy == false)
        {
            return ;
        }

        SetMask(true);
        StartCoroutine(MailReceive());
    }
    
    
    /// <summary>
    /// ロバ・ロストチェック
    /// </summary>
    private gdCharacter GetLostCharacter()
    {
        // Returns the first character in dictionary enumeration order whose potential status has
        // the EXTINCT bit set, or null if none has.
        Dictionary<long, gdCharacter>.KeyCollection keys = bsSingleton<gdUserData>.Instance.Character.Character.Keys;

        foreach (long key in keys)
        {
            gdCharacter instCharacter = bsSingleton<gdUserData>.Instance.Character.Character[key];
            // EXTINCT is used as a bit position, so the test is status AND (1 shifted left by
            // EXTINCT); any other bits in status are ignored.
            if ((instCharacter.potential.status & (1 << Table.eStatusTable.EXTINCT)) != 0)
            {
                return instCharacter;
            }
        }

        return null;
    }

    /// <summary>
    /// タウン入場
    /// </summary>
    private IEnumerator StartHome()
    {
        // Input is blocked for the whole entry sequence, and MailReceive releases it at the end of
        // every path it takes.
        SetMask(true);

        //タイトル画面で、読み込まれてしまったゲストマップを削除
        if (bsSingleton<gdUserData>.Instance.Dungeon.ResumeMapId != -1) {
            bsSingleton<gdUserData>.Instance.Common.RemoveDungeonMap(bsSingleton<gdUserData>.Instance.Dungeon.ResumeMapId);
        }

        // リザルトからの遷移であり、かつ手荷物が存在する
        if ((bsSingleton<bsSceneManager>.Instance.Prev == bsSCENEID.RESULT) && bsSingleton<gdUserData>.Instance.Common.ItemInfo.IsMoveStorageDialog)
        {
            // リザルト画面を跨ぐのは、当ダイアログを１度だけにするため。
            bsSingleton<gdUserData>.Instance.Common.ItemInfo.IsMoveStorageDialog = false;

            // ダイアログが追いつくまで待機
            while (null == cmnUIDialogCtrl.GetInstance().GetDialog()) {
                // Waits frame by frame until the dialog controller has a dialog object, because
                // the prompt below needs it.
                yield return null;
            }


            // Continues only when there is baggage and it all fits in storage.
            if (CheckItemMove())
            {
                // ウィンドウが閉じるまで待つ
                while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
                {
                    // Any dialog already open must close before the storage prompt is opened.
                    Debug.Log("ウィンドウが閉じるまで待つ:" + cmnUIDialogCtrl.GetInstance().IsOpenDialog());
                    yield return (0);
                }

            
                // Modal yes/no prompt: LEFT carries the "no" text and RIGHT carries the "yes"
                // text.
                cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.NOYES, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_MoveStorage_caption), false);
                cmnUIDialog.GetInstance().SetButton(cmnUIDialog.eBUTTON.LEFT, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_MoveStorage_no));
                cmnUIDialog.GetInstance().SetButton(cmnUIDialog.eBUTTON.RIGHT, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_MoveStorage_yes));

                // Input is unmasked so the player can answer. This undoes the mask set at the
                // start of StartHome.
                SetMask(false);

                // Result values of 1 or below are treated as not answered yet, so the loop runs
                // until a button result arrives.
                while (1 >= (int)cmnUIDialog.GetInstance().GetResult())
                {
                    yield return (0);
                }

                // Only RIGHT starts the transfer, and StartHome waits for it before going on to
                // the mail requests.
                if(cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.RIGHT)
                {
                    yield return StartCoroutine("RoutineItemMove");
                }
            }
        }

        // メール受信：リザルトからの遷移であり、かつ手荷物が存在する場合を考慮して、ここで移動処理が終わるのを待つ
        StartCoroutine(MailReceive());
    }

    /// <summary>
    /// Example: 5 carried items with 3 free storage slots returns false; 5 items with 5 free slots
    /// returns true. An empty carry list returns false without querying storage.
    /// </summary>
    private bool CheckItemMove()
    {
        int itemBaggageNum = bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.Count;

        // 手荷物を持っていなかったら処理しない
        if (itemBaggageNum == 0)
        {
            return false;
        }

        int itemStorageRemain = MvItemUtil.CityItemUtil.GetItemStorageRemain();

        bool isMoveOk = (itemBaggageNum <= itemStorageRemain);
        if (!isMoveOk)
        {
            Debug.Log("倉庫の空きより多いため、移動できない 空き:" + itemStorageRemain + "手荷物数:" + itemBaggageNum);
            return false;
        }

        Debug.Log("cityUIHomeTop.CheckItemMove -> (The luggage can be moved to a warehouse)");

        return true;
    }

    /// <summary>
    /// Builds one put request covering every item GetUserItemList(true) returns. ITEM entries go in
    /// as ItemData(dbId, 1), WEAPON and SHIELD ids go into the equip list, and every entry, of any
    /// type, is keyed into listGd for the local move.
    /// </summary>
    private IEnumerator RoutineItemMove()
    {
        Debug.Log("手荷物を倉庫に移動させる");
        IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> origItemList = MvItemUtil.CityItemUtil.GetUserItemList(true);
        bsNetReqItemCloakroom.RequestData requestData = new bsNetReqItemCloakroom.RequestData();
        requestData.is_put = true;
        requestData.item_data_array = new List<bsNetReqItemCloakroom.ItemData>();
        requestData.chara_equip_id_array = new List<long>();
        List<MvItemUtil.CityItemUtil.tagUserItemKey> listGd = new List<MvItemUtil.CityItemUtil.tagUserItemKey>();
        foreach (var temp in origItemList)
        {
            if (temp.data.m_type == gdUserDataCommon.Item.TYPE.ITEM)
            {
                // Each list entry is sent with a quantity of 1.
                requestData.item_data_array.Add(new bsNetReqItemCloakroom.ItemData(temp.data.m_dbId, 1));
            }
            else if(
                (temp.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON) ||
                (temp.data.m_type == gdUserDataCommon.Item.TYPE.SHIELD))
            {
                requestData.chara_equip_id_array.Add(temp.data.m_dbId);
            }

            var tempKey = new MvItemUtil.CityItemUtil.tagUserItemKey(
                    temp.data.m_type,
                    temp.data.m_dbId);

            listGd.Add(tempKey);
        }

        Debug.Log("リクエスト発行");
        // Reset before sending, so a value left over from an earlier request cannot count as
        // success.
        this.CallBack_cmnNet_success = false;
        cmnNetItemCloakroom _instNet = new cmnNetItemCloakroom(CallBack_cmnNet, requestData);
        // Polled once per frame until the request reports it has finished.
        while (!_instNet.IsFinished())
        {
            yield return null;
        }

        // On a forced scene change the request goes to the default scene and local item data is
        // left untouched.
        if (_instNet.IsChangeScene())
        {
            _instNet.ChangeDefaultScene();
        }
        else
        {
            // Both the callback header result and the request's RESULT must indicate success
            // before local data changes.
            if (this.CallBack_cmnNet_success)
            {
                switch (_instNet.Result)
                {
                    case cmnNetBase.RESULT.SUCCESS:
                        // 移動
                        bsSingleton<gdUserData>.Instance.Common.ItemInfo.MoveItem(listGd, true);

                        // 移動完了ダイアログ表示
                        string mes = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_MoveStorage_success);
                        cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, mes, false);
                        MvItemUtil.CityItemUtil.PlaySE_OK();
                        // Re-masks input after success, ahead of MailReceive, which unmasks at the
                        // end. This pairs with the unmask done before the prompt.
                        SetMask(true);
                        Debug.Log("cityUIHomeTop.RoutineItemMove -> (Move completed the baggage to the warehouse)");
                        break;
                    default:
                        // On failure input is released and no local move happens.
                        SetMask(false);
                        Debug.Log("cityUIHomeTop.RoutineItemMove -> (Move failed the baggage in the warehouse)");
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Runs the entry sequence in this order: lost characters, tutorial exit, banner, snapshots,
    /// two mail requests, login bonus diff, achievement diff, then an optional re-login. Each
    /// dialog wait unmasks input and re-masks it afterwards.
    /// </summary>
    private IEnumerator MailReceive()
    {
        // ロスト
        gdCharacter gdc = GetLostCharacter();
        // Only when a lost character exists is the lost-dialog prefab created, under the 2D
        // camera, and only once.
        if (null != gdc)
        {
            if (null == cmnUILostDialog.GetInstance())
            {
                // The camera path is built from bs.gui2D and bs.cam2D. If that object is absent,
                // the parenting below throws.
                GameObject camera = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
                GameObject go = cmnUIUtility.CreatePrefab(Table.eResourceTable.lost_menu, false);
                go.transform.parent = camera.transform;
                go.transform.localScale = Vector3.one;
                go.AddComponent<cmnUILostDialog>();
            }

            // The scan is redone after each dialog closes, so characters are shown one at a time
            // until GetLostCharacter returns null.
            while (null != gdc)
            {
                // Unmasked while the lost dialog waits for input, then masked again before the
                // next scan.
                SetMask(false);
                cmnUILostDialog.GetInstance().Open(gdc);
                while (cmnUILostDialog.GetInstance()._is_open)
                {
                    yield return (0);
                }
                SetMask(true);

                gdc = GetLostCharacter();
                // 手持ちのキャラ名を表記を更新
                cityUIHeader.GetInstance().UpdateState();

                // フェイスボタンを更新
                cmnInitFaces.GetInstance().UpdatePartyInfo(null);

            }
        }

        // チュートリアル中であれば終了する
        if (!bsSingleton<gdUserData>.Instance.Common.TutorialInfo.IsEnable(Table.eTutorialTable.QUIT))
        {
            // If the QUIT tutorial entry is not enabled, only the badges are refreshed and input
            // released. No banner, mail, bonus or achievement step runs.
            SetButtonNumLabel();
            SetMask(false);
            yield break;
        }

        #region // バナーリクエスト

        // バナー
        if (!bsSingleton<gdUserData>.Instance.Common.IsDispInfomationWebView)
        {
            // The banner web view is shown only when IsDispInfomationWebView is false. The
            // sequence waits until it is closed.
            cityUIHomeInfo.GetInstance().SetVisible(true, Table.eWebViewTable.HOME_BUNNER_POPUP);

            SetMask(false);

            while (cityUIHomeInfo.IsVisible())
            {
                yield return (0);
            }

            SetMask(true);
        }
        #endregion

        #region // ログインボーナスリクエスト

        // ログインボーナス
        gdUserDataCommon.LoginBonus loginBonusPrev = bsSingleton<gdUserData>.Instance.Common.LoginBonusInfo;
        // Snapshots each login bonus group and its update date before the mail requests, for the
        // diff afterwards. Both arrays are sized to the list count, and iNum ends equal to it.
        int[] iGrp = new int[loginBonusPrev.m_list.Count];
        string[] strDate = new string[loginBonusPrev.m_list.Count];
        int iNum = 0;
        foreach (gdUserDataCommon.LoginBonus.Element Prev in loginBonusPrev.m_list)
        {
            iGrp[iNum] = Prev.m_bonus_group;
            strDate[iNum] = Prev.m_update_date;
            iNum++;
        }
        #endregion

        // 達成記録
        bool[] bTF = new bool[Table.eAchievementTable.MAX];

        // Achievement flags are also snapshotted before the requests. Skipped entries keep false,
        // and the same filters skip them later too.
        Table.MvTable_AchievementTable table = bsSingleton<gdTableHolder>.Instance.Achievement;

        for (int i = Table.eAchievementTable.ARCHIEVEMENTTABLE_000 + 1; i < Table.eAchievementTable.MAX; i++)
        {
            Table.MvTable_AchievementTable.Param param = table.Item(i);

            if (null == param)
            {
                continue;
            }

            if (0 != param.m_invalid)
            {
                continue;
            }

            bTF[i] = bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.GetAchieve(i).isAchieve;
        }

        // Gift count before the requests. Only an increase triggers the notification sound below.
        int num_old = bsSingleton<gdUserData>.Instance.Gift.GiftInfo.m_list.Count;


        #region // メール受信
        //************************************************************
        // メール受信リクエスト
        //************************************************************
        cmnNetMailReceive _instNetMailReceive = new cmnNetMailReceive();
        // Polled per frame. On a forced scene change the pass stops with input released and
        // nothing else applied.
        while (true != _instNetMailReceive.IsFinished())
        {
            yield return null;
        }
        if (_instNetMailReceive.IsChangeScene())
        {
            _instNetMailReceive.ChangeDefaultScene();

			// 回信結果未処理のため、画面に反映しない
            SetMask(false);
            yield break;
        }
        #endregion

        #region // メール一括受信

        //************************************************************
        // メール一括受信リクエスト
        //************************************************************
        cmnNetMailOnlineReceive _instNetMailOnlineReceive = new cmnNetMailOnlineReceive();
        // The bulk receive request starts only after the first one has finished, and it has the
        // same abort rule.
        while (true != _instNetMailOnlineReceive.IsFinished())
        {
            yield return null;
        }
        if (_instNetMailOnlineReceive.IsChangeScene())
        {
            _instNetMailOnlineReceive.ChangeDefaultScene();

			// 回信結果未処理のため、画面に反映しない
            SetMask(false);
            yield break;
        }
        #endregion

        // Only growth counts. Example: if one gift arrived and one was removed, the count is
        // unchanged and no sound plays.
        if (num_old < bsSingleton<gdUserData>.Instance.Gift.GiftInfo.m_list.Count)
        {
            bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_INFOMATION);
        }

        bool bLoginBonus = false;

        // ログインボーナス表示達成実績アイテム追加
        {
            // The login bonus prefab goes under the 2D camera and stays inactive until
            // LoginBonusDialogVisible fills it in and shows it.
            GameObject camera = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
            _go_lb = cmnUIUtility.CreatePrefab(Table.eResourceTable.login_bonus, false);
            _go_lb.transform.parent = camera.transform;
        }
        _go_lb.transform.localScale = Vector3.one;
        UIPanel panel = _go_lb.GetComponent<UIPanel>();
        _go_lb.SetActive(false);

        // 獲得個数
        _login_bonus_num = 0;

        // ログインボーナス状態差分
        gdUserDataCommon.LoginBonus loginBonus = bsSingleton<gdUserData>.Instance.Common.LoginBonusInfo;
        // Diff rule: a group in the current list with no snapshot match is new, a match with a
        // different date has updated, and both show a dialog; a match with the same date shows
        // nothing. Example: before {2:A}, after {2:B, 5:C} shows group 2, then group 5.
        foreach (gdUserDataCommon.LoginBonus.Element Now in loginBonus.m_list)
        {
            bool bMatch = false;
            for (int i = 0; i < iNum; i++)
            {
                if (Now.m_bonus_group == iGrp[i])
                {
                    bMatch = true;
                    if (Now.m_update_date != strDate[i])
                    {
                        bLoginBonus = true;
                        // Each group's dialogs finish before the next group is checked, because
                        // the shared panel and _bClose serve only one dialog at a time.
                        yield return StartCoroutine(LoginBonusDialog(Now.m_bonus_group, Now.m_count));
                    }
                    break;
                }
            }
            if (!bMatch)
            {
                bLoginBonus = true;
                yield return StartCoroutine(LoginBonusDialog(Now.m_bonus_group, Now.m_count));
            }
        }

        // 破棄
        GameObject.Destroy(_go_lb);

        // ログインボーナスダイアログ表示
        if (0 < _login_bonus_num)
        {
            // A summary dialog follows when at least one bonus row was shown.
            string strDlg = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext50);
            cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, strDlg, false);
            cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.CENTER, cmnUIString.GetString(Table.eStringTable.BUTTONok));
            bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.DUN_GET_REWARDS);

            SetMask(false);

            while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
            {
                yield return (0);
            }

            SetMask(true);
        }

        // 達成したアチーブメントに対しアチーブメントダイアログ表示
        for (int i = Table.eAchievementTable.ARCHIEVEMENTTABLE_000 + 1; i < Table.eAchievementTable.MAX; i++)
        {
            // Rows missing or marked invalid here are skipped in the same way as in the snapshot,
            // so the indexes stay aligned.
            Table.MvTable_AchievementTable.Param param = table.Item(i);

            if (null == param)
            {
                continue;
            }

            if (0 != param.m_invalid)
            {
                continue;
            }

            // Only entries whose achieved flag changed between the snapshot and now get a dialog.
            if (bTF[i] == bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.GetAchieve(i).isAchieve)
            {
                continue;
            }

            gdUserDataAchievement.Achieve.GetParam gtr = bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.GetAchieve(i);

            string strAchieve = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeAchievementText0);
            string strItem    = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeAchievementText1);
            string strNameAh  = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeAchievementText2);
            string strMyHist  = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeAchievementText3);
            string strAch     = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeAchievementText4);

            string strTxt = string.Empty;
            // One line is added per positive reward field, in a fixed order. The item-like fields
            // all share m_rewardCount.
            if (0 < param.m_gold)
            {
                strTxt += string.Format(strAchieve, param.m_gold);
                strTxt += "\n";
            }
            if (0 < param.m_item)
            {
                strTxt += string.Format(strItem, cmnUIString.GetStringItem(param.m_item, true), param.m_rewardCount);
                strTxt += "\n";
            }
            if (0 < param.m_figure)
            {
                strTxt += string.Format(strItem, cmnUIString.GetStringFigure(param.m_figure), param.m_rewardCount);
                strTxt += "\n";
            }
            if (0 < param.m_weapon)
            {
                strTxt += string.Format(strItem, cmnUIString.GetStringWeapon(param.m_weapon, false), param.m_rewardCount);
                strTxt += "\n";
            }
            if (0 < param.m_shield)
            {
                strTxt += string.Format(strItem, cmnUIString.GetStringShield(param.m_shield, false), param.m_rewardCount);
                strTxt += "\n";
            }
            if (0 < param.m_dice)
            {
                strTxt += string.Format(strItem, cmnUIString.GetStringDice(param.m_dice), param.m_rewardCount);
                strTxt += "\n";
            }
			if (0 < param.m_goods_effect)
			{
				// Goods effects use a separate quest message format instead of strItem.
				strTxt += string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeQuestMsg01), cmnUIString.GetStringGoodsEffect(param.m_goods_effect), param.m_rewardCount);
                strTxt += "\n";
			}
            if (0 < strTxt.Length) {
                strTxt.TrimEnd('\n');
            }

            // The body is the name line, then the reward lines, then a storage-period line filled
            // from ACHIEVEMENT_REWARD_STORAGE_PERIOD.
            string strWork1 = string.Format(strNameAh, cmnUIString.GetStringGift(param.m_name));
            string strWork2 = string.Format(strMyHist, bsSingleton<gdTableHolder>.Instance.ConstTable.ACHIEVEMENT_REWARD_STORAGE_PERIOD);
            cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CAP_L_OK, strWork1 + strTxt + strWork2, false);
            cmnUIDialogCtrl.GetInstance().SetCaption(strAch);
            cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.CENTER, cmnUIString.GetString(Table.eStringTable.BUTTONok));
            bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.DUN_GET_REWARDS);

            SetMask(false);

            while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
            {
                yield return (0);
            }

            //バフ説明
            if (Table.eAchievementTable.ARCHIEVEMENTTABLE_293 == i)
            {
                // ARCHIEVEMENTTABLE_293 gets an extra buff explanation dialog once its own dialog
                // has closed.
                cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HOME_Buff_Explain), false);

                while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
                {
                    yield return (0);
                }
            }

            // Re-masked after each achievement, so input stays blocked between dialogs.
            SetMask(true);
        }


        // ボタン横のお知らせ数字から最新の値を取得するように呼び出す。
        SetButtonNumLabel();

        // Runs only if a login bonus was shown. The local clock is compared with
        // DateTimeLastLogin. Example: 65 minutes elapsed is 3900 seconds, over 3600, so a re-login
        // runs.
        if (bLoginBonus) {
            /*
             * ログインタイムを取得し、そこから１時間経過していたら、再ログインする
             */
            double loginInterbal = (1 * 60 * 60);

            var datetimeNow = System.DateTime.Now;
            var timespan = (datetimeNow - cmnNetEasyLogin.DateTimeLastLogin);

            if(timespan.TotalSeconds > loginInterbal) {
                Debug.Log("再ログイン（BRIDGE仕様）");
                cmnNetEasyLogin _instNet = new cmnNetEasyLogin(null, false, false);
                // The network guide is shown and input unmasked for the duration of the re-login
                // wait.
                cmnUINetGuide.Open();
                SetMask(false);
                while (!_instNet.IsFinished())
                {
                    yield return null;
                }
                cmnUINetGuide.Close();
                if (_instNet.IsChangeScene())
                {
                    // On a forced scene change the coroutine ends here; input was already released
                    // above.
                    _instNet.ChangeDefaultScene();
                    yield break;
                }
            }
        }

        // Final release for the normal path.
        SetMask(false);
    }

    /// <summary>
    /// Input restriction vector saved by SetMask(true) and restored by SetMask(false).
    /// </summary>
    private Vector3 _mask_rec = Vector3.zero;
    /// <summary>
    /// Calls must alternate. Two true calls in a row would save the already-restricted state, and
    /// the false call would then restore that restricted state.
    /// </summary>
    private void SetMask(bool flag)
    {
        if(flag == true)
        {
            _mask = UICamera.enableInputRestrict;
            _mask_rec = new Vector3(UICamera.mInputRestrict.x, UICamera.mInputRestrict.y, UICamera.mInputRestrict.z);
        
            UICamera.enableInputRestrict = true;
            UICamera.mInputRestrict = Vector3.zero;
        }
        else
        {
            UICamera.enableInputRestrict = _mask;
            UICamera.mInputRestrict = new Vector3(_mask_rec.x, _mask_rec.y, _mask_rec.z);
        }
    }

    /// <summary>
    /// Checks the group, then works out its place in the reward cycle: iCntDiv is iCnt mod
    /// m_divisor, with 0 mapped to m_divisor, and iNext is the following step, wrapping to 1.
    /// Example: divisor 7 and count 14 give 7 and 1; count 9 gives 2 and 3.
    /// </summary>
    private IEnumerator LoginBonusDialog(int iGrp, int iCnt)
    {
        string strGold    = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonusGold);
        string strItem    = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonusItem);
        string strDia     = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonusJewel);
        string strTxt11   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext13) + " ";
        string strTxt12   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext14);
        string strTxt21   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext35);
        string strTxt22   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext36);
        string strTxt31   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext42);
        string strTxt32   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext43);

        // Group ids outside the range from LOGINBONUSGROUPTABLE_000 up to MAX end the routine
        // without a dialog.
        if (iGrp < Table.eLoginBonusGroupTable.LOGINBONUSGROUPTABLE_000)
        {
            yield break;
        }
        if (iGrp >= Table.eLoginBonusGroupTable.MAX)
        {
            yield break;
        }
        Table.MvTable_LoginBonusGroupTable grptbl = bsSingleton<gdTableHolder>.Instance.LoginBonusGroup;
        Table.MvTable_LoginBonusGroupTable.Param para = grptbl.Item(iGrp);

        // 特典チェック
        if (0 != para.m_invalid)
        {
            yield break;
        }

        System.DateTime dtNow = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
        // Encodes each date as year*10000 + month*100 + day, so plain integer comparison orders
        // dates.
        int iToday = dtNow.Year * 10000 + dtNow.Month * 100 + dtNow.Day;

        int iEndday = para.m_endYear * 10000 + para.m_endMonth * 100 + para.m_endDay;
        // m_divisor must be non-zero, since it is used as the modulus.
        int iCntDiv = iCnt % para.m_divisor;
        if (0 == iCntDiv)
        {
            iCntDiv = para.m_divisor;
        }

        int iNext = iCntDiv + 1;
        if (iNext > para.m_divisor)
        {
            iNext = 1;
        }

        // 分類種別
        int iType = para.m_type;
        // The type must lie strictly between NULL and MAX, or no dialog is shown.
        if (iType <= Table.eLoginBonusGroupTable_Type.NULL)
        {
            yield break;
        }
        if (iType >= Table.eLoginBonusGroupTable_Type.MAX)
        {
            yield break;
        }

        int iNextCnt = 0;
        Table.MvTable_LoginBonusTable tbl = bsSingleton<gdTableHolder>.Instance.LoginBonus;
        bool bNext = false;

        // Next-reward text is built only while today is strictly before the end day. On the end
        // day itself bNext stays false.
        if (iToday < iEndday) // イベント中
        {
            // MONTHLY takes the first valid row in the group whose count equals iNext. Its text
            // comes from the first positive field in priority order: gold, jewel, item, figure,
            // weapon, shield, dice, map, goods effect.
            if (iType == Table.eLoginBonusGroupTable_Type.MONTHLY) // 月間異常
            {
                // 翌日の処理
                for (int i = Table.eLoginBonusTable.NULL + 1; i < Table.eLoginBonusTable.MAX; i++)
                {
                    Table.MvTable_LoginBonusTable.Param p = tbl.Item(i);
                    if (null == p)
                    {
                        continue;
                    }
                    if (0 != p.m_invalid)
                    {
                        continue;
                    }

                    if (p.m_group_ == iGrp && p.m_count == iNext)
                    {
                        if (0 < p.m_gold)
                        {
                            _str_next = strTxt11 + string.Format(strGold, p.m_gold) + strTxt12;
                        }
                        else if (0 < p.m_jewel)
                        {
                            _str_next = strTxt11 + string.Format(strDia, p.m_jewel) + strTxt12;
                        }
                        else if (0 < p.m_item)
                        {
                            _str_next = strTxt11 + string.Format(strItem, cmnUIString.GetStringItem(p.m_item, true), p.m_rewardCount) + strTxt12;
                        }
                        else if (0 < p.m_figure)
                        {
                            _str_next = strTxt11 + string.Format(strItem, cmnUIString.GetStringFigure(p.m_figure), p.m_rewardCount) + strTxt12;
                        }
                        else if (0 < p.m_weapon)
                        {
                            _str_next = strTxt11 + string.Format(strItem, cmnUIString.GetStringWeapon(p.m_weapon, false), p.m_rewardCount) + strTxt12;
                        }
                        else if (0 < p.m_shield)
                        {
                            _str_next = strTxt11 + string.Format(strItem, cmnUIString.GetStringShield(p.m_shield, false), p.m_rewardCount) + strTxt12;
                        }
                        else if (0 < p.m_dice)
                        {
                            _str_next = strTxt11 + string.Format(strItem, cmnUIString.GetStringDice(p.m_dice), p.m_rewardCount) + strTxt12;
                        }
                        else if (0 < p.m_dungeonMap)
                        {
                            _str_next = strTxt11 + string.Format(strItem, cmnUIString.GetStringMap(p.m_dungeonMap), p.m_rewardCount) + strTxt12;
                        }
                        else if (0 < p.m_goodsEffect)
                        {
                            _str_next = strTxt11 + string.Format(strItem, cmnUIString.GetStringGoodsEffect(p.m_goodsEffect), p.m_rewardCount) + strTxt12;
                        }
                        // bNext is set as soon as the row matches, even if none of its fields are
                        // positive.
                        bNext = true;
                        break;
                    }
                }
            }
            else if ((iType == Table.eLoginBonusGroupTable_Type.CAMPAIGN) || (iType == Table.eLoginBonusGroupTable_Type.NULL))
            {
                // 例外処理
            }

            else if (iType == Table.eLoginBonusGroupTable_Type.TOTAL) // 累計異常
            {
                // 次の達成記録処理
                int iIdx = 0;
                // TOTAL picks the row with the smallest count above iCntDiv. Example: counts 10,
                // 30, 20 with iCntDiv 15 pick 20.
                for (int i = Table.eLoginBonusTable.NULL + 1; i < Table.eLoginBonusTable.MAX; i++)
                {
                    Table.MvTable_LoginBonusTable.Param p = tbl.Item(i);
                    if (null == p)
                    {
                        continue;
                    }
                    if (0 != p.m_invalid)
                    {
                        continue;
                    }

                    if (p.m_group_ == iGrp && p.m_count > iCntDiv)
                    {
                        // The first qualifying row is always taken because bNext is still false.
                        // Later rows replace it only when their count is smaller.
                        if ((iNextCnt > p.m_count) || (!bNext))
                        {
                            iNextCnt = p.m_count;
                            iIdx = i;
                        }
                        bNext = true;
                    }
                }
                if (bNext)
                {
                    Table.MvTable_LoginBonusTable.Param p = tbl.Item(iIdx);
                    if (0 < p.m_gold)
                    {
                        // The sentence names the target count iNextCnt, followed by the reward.
                        _str_next = string.Format(strTxt21, iNextCnt) + string.Format(strGold, p.m_gold) + strTxt22;
                    }
                    else if (0 < p.m_jewel)
                    {
                        _str_next = string.Format(strTxt21, iNextCnt) + string.Format(strDia, p.m_jewel) + strTxt22;
                    }
                    else if (0 < p.m_item)
                    {
                        _str_next = string.Format(strTxt21, iNextCnt) + string.Format(strItem, cmnUIString.GetStringItem(p.m_item, true), p.m_rewardCount) + strTxt22;
                    }
                    else if (0 < p.m_figure)
                    {
                        _str_next = string.Format(strTxt21, iNextCnt) + string.Format(strItem, cmnUIString.GetStringFigure(p.m_figure), p.m_rewardCount) + strTxt22;
                    }
                    else if (0 < p.m_weapon)
                    {
                        _str_next = string.Format(strTxt21, iNextCnt) + string.Format(strItem, cmnUIString.GetStringWeapon(p.m_weapon, false), p.m_rewardCount) + strTxt22;
                    }
                    else if (0 < p.m_shield)
                    {
                        _str_next = string.Format(strTxt21, iNextCnt) + string.Format(strItem, cmnUIString.GetStringShield(p.m_shield, false), p.m_rewardCount) + strTxt22;
                    }
                    else if (0 < p.m_dice)
                    {
                        _str_next = string.Format(strTxt21, iNextCnt) + string.Format(strItem, cmnUIString.GetStringDice(p.m_dice), p.m_rewardCount) + strTxt22;
                    }
                    else if (0 < p.m_dungeonMap)
                    {
                        _str_next = string.Format(strTxt21, iNextCnt) + string.Format(strItem, cmnUIString.GetStringMap(p.m_dungeonMap), p.m_rewardCount) + strTxt22;
                    }
                    else if (0 < p.m_goodsEffect)
                    {
                        _str_next = string.Format(strTxt21, iNextCnt) + string.Format(strItem, cmnUIString.GetStringGoodsEffect(p.m_goodsEffect), p.m_rewardCount) + strTxt22;
                    }
                }
            }

            else if (iType == Table.eLoginBonusGroupTable_Type.CONTINUATION) // 連続異常
            {
                int iVal = 0;
                // 次の達成記録処理
                int iIdx = 0;

                // CONTINUATION uses the same minimum search but keeps the count in iVal, so
                // iNextCnt stays 0 for this type.
                for (int i = Table.eLoginBonusTable.NULL + 1; i < Table.eLoginBonusTable.MAX; i++)
                {
                    Table.MvTable_LoginBonusTable.Param p = tbl.Item(i);
                    if (null == p)
                    {
                        continue;
                    }
                    if (0 != p.m_invalid)
                    {
                        continue;
                    }

                    if (p.m_group_ == iGrp && p.m_count > iCntDiv)
                    {
                        if ((iVal > p.m_count) || (!bNext))
                        {
                            iVal = p.m_count;
                            iIdx = i;
                        }
                        bNext = true;
                    }
                }
                if (bNext)
                {
                    Table.MvTable_LoginBonusTable.Param p = tbl.Item(iIdx);
                    if (0 < p.m_gold)
                    {
                        // The reward text is nested inside strTxt32, while iVal fills strTxt31.
                        _str_next = string.Format(strTxt31, iVal) + string.Format(strTxt32, (string.Format(strGold, p.m_gold)));
                    }
                    else if (0 < p.m_jewel)
                    {
                        _str_next = string.Format(strTxt31, iVal) + string.Format(strTxt32, (string.Format(strDia, p.m_jewel)));
                    }
                    else if (0 < p.m_item)
                    {
                        _str_next = string.Format(strTxt31, iVal) + string.Format(strTxt32, (string.Format(strItem, cmnUIString.GetStringItem(p.m_item, true), p.m_rewardCount)));
                    }
                    else if (0 < p.m_figure)
                    {
                        _str_next = string.Format(strTxt31, iVal) + string.Format(strTxt32, (string.Format(strItem, cmnUIString.GetStringFigure(p.m_figure), p.m_rewardCount)));
                    }
                    else if (0 < p.m_weapon)
                    {
                        _str_next = string.Format(strTxt31, iVal) + string.Format(strTxt32, (string.Format(strItem, cmnUIString.GetStringWeapon(p.m_weapon, false), p.m_rewardCount)));
                    }
                    else if (0 < p.m_shield)
                    {
                        _str_next = string.Format(strTxt31, iVal) + string.Format(strTxt32, (string.Format(strItem, cmnUIString.GetStringShield(p.m_shield, false), p.m_rewardCount)));
                    }
                    else if (0 < p.m_dice)
                    {
                        _str_next = string.Format(strTxt31, iVal) + string.Format(strTxt32, (string.Format(strItem, cmnUIString.GetStringDice(p.m_dice), p.m_rewardCount)));
                    }
                    else if (0 < p.m_dungeonMap)
                    {
                        _str_next = string.Format(strTxt31, iVal) + string.Format(strTxt32, (string.Format(strItem, cmnUIString.GetStringMap(p.m_dungeonMap), p.m_rewardCount)));
                    }
                    else if (0 < p.m_goodsEffect)
                    {
                        _str_next = string.Format(strTxt31, iVal) + string.Format(strTxt32, (string.Format(strItem, cmnUIString.GetStringGoodsEffect(p.m_goodsEffect), p.m_rewardCount)));
                    }
                }
            }
        }

        bool bMatch = false;
        // Every valid row in the group whose count equals iCntDiv gets its own dialog, and each
        // one adds to _login_bonus_num.
        for (int i = Table.eLoginBonusTable.NULL + 1; i < Table.eLoginBonusTable.MAX; i++)
        {
            Table.MvTable_LoginBonusTable.Param p = tbl.Item(i);
            if (null == p)
            {
                continue;
            }
            if (0 != p.m_invalid)
            {
                continue;
            }

            if (p.m_group_ == iGrp && p.m_count == iCntDiv)
            {
                bMatch = true;
                // Each row's dialog must close before the scan continues, because they all share
                // _go_lb and _bClose.
                yield return StartCoroutine(LoginBonusDialogVisible(i, iGrp, iCntDiv, bNext, iNextCnt));
                _login_bonus_num++;
            }
        }
        yield break;
    }

    /// <summary>
    /// Resets _bClose and binds the OK button so that a click hides the prefab and sets the flag.
    /// It must run before the panel is shown.
    /// </summary>
    private void SetLoginBonusDialogCloseCB()
    {
        _bClose = false;
        GameObject base_win = bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(_go_lb, "login_bonus_base"), "btn_login_bonus_00");
        UIEventTrigger eventTrigger = base_win.GetComponent<UIEventTrigger>();
        EventDelegate.Set(eventTrigger.onClick,
        delegate()
        {
            _go_lb.SetActive(false);
            _bClose = true;
        });

        GameObject _label = bsExtensionGameObject.FindInChildren(base_win, "Label_btn_login_bonus_00");
        _label.GetComponent<UILabel>().text = "OK";
    }

    /// <summary>
    /// Builds the reward text and icon, fills panel b for MONTHLY and panel c for other types,
    /// fetches the banner for panel c, then shows the panel and waits for OK.
    /// </summary>
    private IEnumerator LoginBonusDialogVisible(int iIdx, int iGrp, int iCnt, bool bNext, int iNextCnt)
    {
        string strGold    = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonusGold);
        string strItem    = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonusItem);
        string strDia     = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonusJewel);
        string strTxt11   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext11);
        string strTxt12   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext12);
        string strTxt21   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext21);
        string strTxt31   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext31);
        string strTxt32   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext32);
        string strTxt33   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext33);
        string strTxt34   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext34);
        string strTxt41_0 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext41_0);
        string strTxt41   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext41);

        // 達成に必要な定義値情報
        Table.MvTable_LoginBonusGroupTable grptbl = bsSingleton<gdTableHolder>.Instance.LoginBonusGroup;
        Table.MvTable_LoginBonusGroupTable.Param para = grptbl.Item(iGrp);

        // 分類種別
        int iType = para.m_type;

        string strTmp = string.Empty;
        string strWk2 = string.Empty;
        string strWk1 = string.Empty;
        // Used when the row has no positive reward field.
        string icon_name = "item_ic21_l";

        // With index -1 the text uses the remaining count. Example: iCnt 3 and iNextCnt 7 give 4.
        if (-1 == iIdx)
        {
            strWk1 = string.Format(strTxt31, iCnt) + string.Format(strTxt32, (iNextCnt - iCnt));
        }
        else
        {
            Table.MvTable_LoginBonusTable tbl = bsSingleton<gdTableHolder>.Instance.LoginBonus;
            Table.MvTable_LoginBonusTable.Param p = tbl.Item(iIdx);
            Table.MvTable_ItemTable tableItem = bsSingleton<gdTableHolder>.Instance.Item;
            Table.MvTable_IconTable tableIcon = bsSingleton<gdTableHolder>.Instance.Icon;
            
            if (0 < p.m_gold)
            {
                strTmp = string.Format(strGold, p.m_gold);
                // Gold, jewel and map use fixed icons. Items use their item row's icon, and dice
                // use the icon of their linked item.
                Table.MvTable_IconTable.Param paramIcon = tableIcon.Item(Table.eIconTable.ITEM_COIN_G);
                icon_name = paramIcon.m_LargeName;
            }
            else if (0 < p.m_jewel)
            {
                strTmp = string.Format(strDia, p.m_jewel);
                Table.MvTable_IconTable.Param paramIcon = tableIcon.Item(Table.eIconTable.ITEM_RG);
                icon_name = paramIcon.m_LargeName;
            }
            else if (0 < p.m_item)
            {
                strTmp = string.Format(strItem, cmnUIString.GetStringItem(p.m_item, true), p.m_rewardCount);
                Table.MvTable_ItemTable.Param itemData = tableItem.Item(p.m_item);
                Table.MvTable_IconTable.Param paramIcon = tableIcon.Item(itemData.m_iconId);
                icon_name = paramIcon.m_LargeName;
            }
            else if (0 < p.m_figure)
            {
                strTmp = string.Format(strItem, cmnUIString.GetStringFigure(p.m_figure), p.m_rewardCount);
                Table.MvTable_FigureTable tableFigure = bsSingleton<gdTableHolder>.Instance.Figure;
                Table.MvTable_FigureTable.Param paramFigure = tableFigure.Item(p.m_figure);
                Table.MvTable_RarityTable tableRarity = bsSingleton<gdTableHolder>.Instance.Rarity;
                // A figure's icon comes from its rarity row, not from the figure itself.
                Table.MvTable_RarityTable.Param paramRarity = tableRarity.Item(paramFigure.m_rarity);
                Table.MvTable_IconTable.Param paramIcon = tableIcon.Item(paramRarity.m_iconId);
                icon_name = paramIcon.m_LargeName;
            }
            else if (0 < p.m_weapon)
            {
                strTmp = string.Format(strItem, cmnUIString.GetStringWeapon(p.m_weapon, false), p.m_rewardCount);
                Table.MvTable_WeaponTable.Param itemData = bsSingleton<gdTableHolder>.Instance.Weapon.Item(p.m_weapon);
                Table.MvTable_IconTable.Param paramIcon = tableIcon.Item(itemData.m_iconId);
                icon_name = paramIcon.m_LargeName;
            }
            else if (0 < p.m_shield)
            {
                strTmp = string.Format(strItem, cmnUIString.GetStringShield(p.m_shield, false), p.m_rewardCount);
                Table.MvTable_ShieldTable.Param itemData = bsSingleton<gdTableHolder>.Instance.Shield.Item(p.m_shield);
                Table.MvTable_IconTable.Param paramIcon = tableIcon.Item(itemData.m_iconId);
                icon_name = paramIcon.m_LargeName;
            }
            else if (0 < p.m_dice)
            {
                strTmp = string.Format(strItem, cmnUIString.GetStringDice(p.m_dice), p.m_rewardCount);
                Table.MvTable_DiceTable tableDice = bsSingleton<gdTableHolder>.Instance.Dice;
                Table.MvTable_DiceTable.Param paramDice = tableDice.Item(p.m_dice);
                Table.MvTable_ItemTable.Param itemData = tableItem.Item(paramDice.m_itemId);
                Table.MvTable_IconTable.Param paramIcon = tableIcon.Item(itemData.m_iconId);
                icon_name = paramIcon.m_LargeName;
            }
            else if (0 < p.m_dungeonMap)
            {
                strTmp = string.Format(strItem, cmnUIString.GetStringMap(p.m_dungeonMap), p.m_rewardCount);
                Table.MvTable_IconTable.Param paramIcon = tableIcon.Item(Table.eIconTable.ITEM_MAP);
                icon_name = paramIcon.m_LargeName;
            }
            else if (0 < p.m_goodsEffect)
            {
                strTmp = string.Format(strItem, cmnUIString.GetStringGoodsEffect(p.m_goodsEffect), p.m_rewardCount);
                Table.MvTable_GoodsEffectTable.Param param = bsSingleton<gdTableHolder>.Instance.GoodsEffect.Item(p.m_goodsEffect);
                Table.MvTable_IconTable.Param paramIcon = tableIcon.Item(param.m_iconId);
                icon_name = paramIcon.m_LargeName;
            }
            // Type decides the wording: MONTHLY and CAMPAIGN wrap the reward text, while TOTAL and
            // CONTINUATION also include the count.
            if (iType == Table.eLoginBonusGroupTable_Type.MONTHLY)
            {
                strWk2 = string.Format(strTxt11, strTmp) + " " + strTxt12;
            }
            else if (iType == Table.eLoginBonusGroupTable_Type.CAMPAIGN)
            {
                strWk2 = string.Format(strTxt21, strTmp);
            }
            else if (iType == Table.eLoginBonusGroupTable_Type.TOTAL)
            {
                strWk2 = string.Format(strTxt33, iCnt) + strTmp + strTxt34;
            }
            else if (iType == Table.eLoginBonusGroupTable_Type.CONTINUATION)
            {
                strWk2 = string.Format(strTxt41_0, iCnt) + (string.Format(strTxt41, strTmp));
            }

            // The next-reward sentence from LoginBonusDialog is appended only when bNext is true.
            if (bNext)
            {
                strWk1 = strWk2 + _str_next;
            }
            else
            {
                strWk1 = strWk2;
            }
        }

        GameObject go_a = bsExtensionGameObject.FindInChildren(_go_lb, "login_bonus_a");
        GameObject go_b = bsExtensionGameObject.FindInChildren(_go_lb, "login_bonus_b");
        GameObject go_c = bsExtensionGameObject.FindInChildren(_go_lb, "login_bonus_c");

        // Wired before the panel is shown, so the click that closes it sets a flag that was
        // freshly reset.
        SetLoginBonusDialogCloseCB();

        GameObject go_cap = bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(_go_lb, "login_bonus_base"), "cap_header");

        if (iType == Table.eLoginBonusGroupTable_Type.MONTHLY)
        {
            bsExtensionGameObject.FindInChildren(go_cap, "Label_cap_title").GetComponent<UILabel>().text = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext10);
            bsExtensionGameObject.FindInChildren(go_b, "Label_txt").GetComponent<UILabel>().text = strWk1;
            bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(go_b, "item_win"), "item_ic").GetComponent<UISprite>().spriteName = icon_name;
        }
        else
        {
            if (iType == Table.eLoginBonusGroupTable_Type.CAMPAIGN)
            {
                bsExtensionGameObject.FindInChildren(go_cap, "Label_cap_title").GetComponent<UILabel>().text = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext20);
            }
            else if (iType == Table.eLoginBonusGroupTable_Type.TOTAL)
            {
                bsExtensionGameObject.FindInChildren(go_cap, "Label_cap_title").GetComponent<UILabel>().text = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext30);
            }
            else if (iType == Table.eLoginBonusGroupTable_Type.CONTINUATION)
            {
                bsExtensionGameObject.FindInChildren(go_cap, "Label_cap_title").GetComponent<UILabel>().text = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeLoginBonustext40);
            }
            bsExtensionGameObject.FindInChildren(go_c, "Label_txt").GetComponent<UILabel>().text = strWk1;
            bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(go_c, "item_win"), "item_ic").GetComponent<UISprite>().spriteName = icon_name;

            // Non-MONTHLY panels wait for the banner download before being shown.
            yield return StartCoroutine(RoutineDownload(iGrp));
        }

        // Panel a is always hidden, and b or c is chosen to match the panel that was filled in
        // above.
        _go_lb.SetActive(true);

        if (iType == Table.eLoginBonusGroupTable_Type.MONTHLY)
        {
            go_b.SetActive(true);
            go_c.SetActive(false);
        }
        else
        {
            go_b.SetActive(false);
            go_c.SetActive(true);
        }
        go_a.SetActive(false);
        bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.DUN_GET_REWARDS);

        SetMask(false);

        // Polls the flag set by the OK click, with input unmasked while it waits.
        while (!_bClose)
        {
            yield return (0);
        }

        SetMask(true);

        yield break;
    }

    private IEnumerator RoutineDownload(int iGrp)
    {
        Table.MvTable_LoginBonusGroupTable grptbl = bsSingleton<gdTableHolder>.Instance.LoginBonusGroup;
        Table.MvTable_LoginBonusGroupTable.Param para = grptbl.Item(iGrp);
        if (null == para.m_bannerUrl)
        {
            yield break;
        }
        if (0 >= para.m_bannerUrl.Length)
        {
            yield break;
        }
        string url = string.Empty;
        if (para.m_bannerUrl.IndexOf("http://") == 0)
        {
            url = para.m_bannerUrl;
        }
        else
        {
            url = bsNetDefine.WEB_ROOT + para.m_bannerUrl;
        }


        // The using block disposes the WWW object once the texture has been assigned.
        using (WWW www = new WWW(url))
        {
            // Yielding the WWW suspends the coroutine until the download ends. A non-null error
            // leaves the current texture as it was.
            yield return (www);
            if (null == www.error)
            {
                GameObject go_c = bsExtensionGameObject.FindInChildren(_go_lb, "login_bonus_c");
                UITexture tex = bsExtensionGameObject.FindInChildren(go_c, "cg_banner").GetComponent<UITexture>();
                // The old texture is destroyed only if this routine created it, so the prefab's
                // own asset is never destroyed.
                if (!object.ReferenceEquals(tex.mainTexture, null))
                {
                    if (_is_load_texture)
                    {
                        Destroy(tex.mainTexture);
                        tex.mainTexture = null;
                    }
                }

                tex.mainTexture = (Texture2D)www.texture;
                _is_load_texture = true;
            }
        }
    }
    #endregion
}
