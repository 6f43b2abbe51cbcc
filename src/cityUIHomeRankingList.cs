/*
 * Drives the home-screen ranking panel: each time it is shown it requests a ranking from the
 * network, stores the reply by ranking type, sorts it and fills an infinite-scroll list. Awake
 * builds the list controller, and Start hides the panel and binds the buttons. SetVisible(true)
 * starts ListReceiveAndUpdate, whose network object calls CallBack_cmnNet; that callback stores
 * the copied lists in dicRecvRanking and calls UpdateList. UpdateList then runs makeList and
 * ListSet and shows a per-tab empty message. currentRanktype and currentTab are shared state, read
 * both when the data is stored and when the list is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using UnityEngine;
using Table;

public class cityUIHomeRankingList : MonoBehaviour
{
    // データ構造
    public struct tagRankingInfo
    {
        /// <summary>
        /// Rank value taken as sent by the server; makeList orders by score, not by this field.
        /// </summary>
        public int ranking;
        public string name;
        public int score;
        /// <summary>
        /// True for the player's own entry (the server's isLocal); such rows have an empty name and
        /// are placed ahead of other rows with the same score.
        /// </summary>
        public bool bOwnData;

        public tagRankingInfo(int ranking, string name, int score, bool bGoldWindow)
        {
            this.ranking = ranking;
            this.name = name;
            this.score = score;
            this.bOwnData = bGoldWindow;
        }
    }

    /// <summary>
    /// Per-score bucket in makeList; panelG holds own entries and panelW the others, each keyed by
    /// their position in the received list.
    /// </summary>
    private struct tagPointSortingInfo
    {
        public SortedDictionary<int, tagRankingInfo> panelG;
        public SortedDictionary<int, tagRankingInfo> panelW;
    }

    /// <summary>
    /// One received reply for a ranking type; either list may be null when the reply carried none.
    /// </summary>
    private struct tagRecvRankingInfo
    {
        public List<bsRankingListData> topRankerList;
        public List<bsRankingListData> nearestUserList;
        public DateTime updateDate;
    }

    // enum定義
    private enum eTab
    {
        TopRanker,
        NearestUser,
        /// <summary>
        /// Not a real tab; makeList returns an empty list for it.
        /// </summary>
        MAX
    }

    // リストのコンポーネント
    private UiInfiniteListController listCon;
    // 元になる受信データの保持
    List<tagRankingInfo> origData = new List<tagRankingInfo>();
    // 現在選択しているタブ
    private eTab currentTab = eTab.TopRanker;

    // 現在選択しているランキング期間
    public int currentRanktype = bsNetReqRankingList.RANK_TYPE_TOTAL;
    // 受信したランキングをここに貯めておく。
    private Dictionary<int, tagRecvRankingInfo> dicRecvRanking = new Dictionary<int, tagRecvRankingInfo>();

    // シングルトン
    static private cityUIHomeRankingList _instance = null;
    /// <summary>
    /// Returns the instance set in Awake, or null before Awake and after OnDestroy.
    /// </summary>
    static public cityUIHomeRankingList GetInstance()
    {
        return _instance;
    }


    //* ==================================================================================== *//
    // データ作成処理
    //* ==================================================================================== *//
    private IEnumerable<tagRankingInfo> makeList(int type, eTab _tab)
    {
        // Returns an empty list, never null, when no reply has been stored for the type, when the
        // tab is unknown or when the chosen list is null.
        List<tagRankingInfo> list = null;
        list = new List<tagRankingInfo>();

        if (!dicRecvRanking.ContainsKey(type))
        {
            return list;
        }

        List<bsRankingListData> sendList = null;
        switch (_tab)
        {
            case eTab.NearestUser:
                sendList = dicRecvRanking[type].nearestUserList;
                break;
            case eTab.TopRanker:
                sendList = dicRecvRanking[type].topRankerList;
                break;
            default:
                return list;
        }
        if (sendList == null)
        {
            return list;
        }

        // ポイント+ランキングで登録しなおす処理
        SortedDictionary<int, tagPointSortingInfo> sortList = new SortedDictionary<int, tagPointSortingInfo>();
        for (int i = 0; i < sendList.Count; i++)
        {
            string name = string.Empty;
            bool l_goldWindow = false;
            if (sendList[i].isLocal)
            {
                l_goldWindow = true;
            }
            else
            {
                // ユーザー名リスト生成
                name = sendList[i].name;
                l_goldWindow = false;
            }

            int score = sendList[i].point;
            int key = 0;

            // Negated so the ascending SortedDictionary yields the highest score first.
            key = -score;
            // スコアランキングを生成
            tagRankingInfo scoreRank = new tagRankingInfo(sendList[i].rank, name, sendList[i].point, l_goldWindow);
            // ポイント設定が無かったら追加する
            if (!sortList.ContainsKey(key))
            {
                tagPointSortingInfo tempData = new tagPointSortingInfo();
                tempData.panelG = new SortedDictionary<int, tagRankingInfo>();
                tempData.panelW = new SortedDictionary<int, tagRankingInfo>();
                sortList.Add(key, tempData);
            }
            if (l_goldWindow)
            {
                sortList[key].panelG.Add(i, scoreRank);
            }
            else
            {
                sortList[key].panelW.Add(i, scoreRank);
            }
        }

        // ポイント降順でGの方が先に来るようにならべなおし。
        foreach (KeyValuePair<int, tagPointSortingInfo> entry in sortList)
        {
            foreach (KeyValuePair<int, tagRankingInfo> inner in entry.Value.panelG)
            {
                list.Add(inner.Value);
            }
            foreach (KeyValuePair<int, tagRankingInfo> inner in entry.Value.panelW)
            {
                list.Add(inner.Value);
            }
        }

        return list;
    }


    //* ==================================================================================== *//
    // リストセット処理
    //* ==================================================================================== *//
    private void ListSet(IEnumerable<tagRankingInfo> inlist)
    {
        // If the controller is not ready, nothing is drawn, although UpdateList has already
        // replaced origData.
        if (!listCon.isStandby())
        {
            return;
        }
        MvTable_IconTable iconTable = bsSingleton<gdTableHolder>.Instance.Icon;

        // アイテム差し替え
        int num = inlist.Count();
        // Resizes the pool to the new count and moves the scroll bar back to the top before the
        // new rows are handed over.
        listCon.PartsReset(num);
        listCon.UpdateScrollBar(0.0f);

        // 集めた情報
        ArrayList list = null;
        list = new ArrayList();

        GameObject obj = listCon.gameObject;
        InfiniteListPopulator popLogic = obj.GetComponent<InfiniteListPopulator>();
        foreach (tagRankingInfo entry in inlist)
        {
            InfiniteItemBehavior_Ranking.tagData rankData = new InfiniteItemBehavior_Ranking.tagData(entry);
            list.Add(rankData);
        }
        // 同期更新
        popLogic.InitTableView(list, 0, 0.0f);
    }

    //* ==================================================================================== *//
    // Unityコールバック
    //* ==================================================================================== *//
    private void Awake()
    {
        // Stores the instance for GetInstance; OnDestroy clears it.
        _instance = base.gameObject.GetComponent<cityUIHomeRankingList>();
        
        // 描画の設定を他のパネルと揃えておく。
        GameObject system = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);

        // UITableとScrollViewの初期化
        GameObject obj_rlist = bsExtensionGameObject.FindInChildren(base.gameObject, "ranking_list");
        GameObject obj_uigrid = bsExtensionGameObject.FindInChildren(obj_rlist, "uigrid");
        UITable uitab = obj_uigrid.GetComponent<UITable>();
        // The grid gets a one-column UITable only when it has none, so a table set up in the scene
        // is kept as it is.
        if (null == uitab)
        {
            uitab = obj_uigrid.AddComponent<UITable>();

            uitab.columns = 1; 
            uitab.hideInactive = false;
            uitab.keepWithinPanel = true;
        }

        GameObject obj_scv = bsExtensionGameObject.FindInChildren(obj_rlist, "scrollview");
        UIScrollView uisv = obj_scv.GetComponent<UIScrollView>();
        if (null != uisv)
        {
            //スクロールバーの参照をnullにしておく。
            uisv.verticalScrollBar = null;
        }

        //リストはリストコントローラに設定。
        UiInfiniteListController.Setup("ranking_list_controller",
            base.gameObject,
            "ranking_list",
            "scrollbar",
            "scrollview",
            "uigrid",
            eResourceTable.town_ranking_list_parts,
            UiInfiniteListController.componentType.ranking);
        // コントローラの初期化処理
        GameObject listControllerObj = bsExtensionGameObject.FindInChildren(base.gameObject, "ranking_list_controller");
        listCon = listControllerObj.GetComponent<UiInfiniteListController>();
        // listCon must be set here, because ListSet and OnDestroy use it.
        listCon.Init();

        // ラベルセット
        SetLabel();
    }

    /// <summary>
    /// Hidden at startup; SetVisible(true) both shows the panel and fetches data.
    /// </summary>
    private void Start()
    {
        // 最初はオフにしておく
        base.gameObject.SetActive(false);

        // Runs once, so the help buttons keep the targets that match currentRanktype at this
        // moment.
        SetCallback();
    }

    private void OnDestroy()
    {
        if (origData != null)
        {
            origData.Clear();
            origData = null;
        }
        // 受信データは終了時破棄
        if (dicRecvRanking != null)
        {
            dicRecvRanking.Clear();
            dicRecvRanking = null;
        }

        if (null != listCon)
        {
            // Destroys only the controller component, not its GameObject.
            Destroy(listCon);
            listCon = null;
        }

        _instance = null;
    }
    // 見え方制御
    public void SetVisible(bool disp)
    {
        base.gameObject.SetActive(disp);

        // 有効化されたとき更新処理を行う。
        if (disp)
        {
            // Every time the panel is shown, a fresh request is made for currentRanktype, and
            // the response is stored under currentRanktype.
            StartCoroutine(ListReceiveAndUpdate(currentRanktype));
        }
    }
    //ページ内のラベル文言を設定する関数
    private void SetLabel()
    {

    }


    // 最終的な差分表示
    private void UpdateList()
    {
        // Uses whatever is stored for the current type and tab, so switching tabs rebuilds from
        // the same reply.
        IEnumerable<tagRankingInfo> list = makeList(currentRanktype, currentTab);
        if (list.Count() != 0)
        {
            // リストを表示
            GameObject ll = bsExtensionGameObject.FindInChildren(base.gameObject, "ranking_list");
            GameObject GridObj = bsExtensionGameObject.FindInChildren(ll, "uigrid");
            // The true argument includes inactive rows; rows without a panel stay as they are.
            InfiniteItemBehaviorBase[] children = GridObj.GetComponentsInChildren<InfiniteItemBehaviorBase>(true);	// 非アクティブも含む
            foreach (InfiniteItemBehaviorBase child in children)
            {
                if (null == child.panel)
                {
                    continue;
                }
                GameObject obj = child.gameObject;
                obj.SetActive(true);
            }
        }

        origData.Clear();
        // データ差し替え
        foreach(tagRankingInfo entry in list)
        {
            origData.Add(entry);
        }

        ListSet(list);


        int num = list.Count();

        Debug.Log("データ件数:" + num);

        GameObject ll1 = bsExtensionGameObject.FindInChildren(base.gameObject, "ranking_list");
        GameObject obj_label = bsExtensionGameObject.FindInChildren(ll1, "Label_empty");
        // The empty label always gets a default text, but it is shown only when the list has no
        // rows; in that case the text is replaced below.
        cmnUIVisibleCtrl.SetLabel(obj_label, cmnUIString.GetStringDL(eStringDownloadTable.CityKey07));
        bool bListAvailable = (0 < num);
        cmnUIVisibleCtrl.SetLabelEnable(obj_label, !bListAvailable);

        //リストが空の場合
        if (!bListAvailable)
        {
            string text = string.Empty;

            // The top-ranker tab has one empty message; the nearest-user tab picks a total or a
            // daily message based on currentRanktype.
            if (eTab.TopRanker == currentTab)
            {
                text = cmnUIString.GetStringDL(eStringDownloadTable.CITY_HomeRanking_Mes_NoData_TopRanker);
            }
            else
            {
                if (bsNetReqRankingList.RANK_TYPE_TOTAL == currentRanktype)
                {
                    text = cmnUIString.GetStringDL(eStringDownloadTable.CITY_HomeRanking_Mes_NoData_NearestUser_Total);
                }
                else
                {
                    text = cmnUIString.GetStringDL(eStringDownloadTable.CITY_HomeRanking_Mes_NoData_NearestUser_Daily);
                }
            }
            cmnUIVisibleCtrl.SetLabel(obj_label, text);
        }


        // Runs on every rebuild, even when the list is empty.
        cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.RANKING_TOP);
    }

    // 集計期間
    private bool IsTimeRanking()
    {
        // True when server time falls inside any row of the event table that is not marked
        // invalid, with the start inclusive and the end exclusive. The date fields are clamped
        // into DateTime's ranges and the minutes are always zero.
        DateTime dtn = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
        for (int ii = 0; ii < bsSingleton<gdTableHolder>.Instance.RankEvent.Count(); ++ii)
        {
            MvTable_RankEventTable.Param param = bsSingleton<gdTableHolder>.Instance.RankEvent.Item(ii);
            if( param == null ){
                continue;
            }
            if( param.m_invalid != 0 ){
                continue;
            }
            DateTime d0 = new DateTime(Mathf.Clamp(param.m_startY, 1, 9999), Mathf.Clamp(param.m_startM, 1, 12), Mathf.Clamp(param.m_startD, 1, 31), Mathf.Clamp(param.m_startH, 0, 23), 0, 0);
            DateTime d1 = new DateTime(Mathf.Clamp(param.m_endY, 1, 9999), Mathf.Clamp(param.m_endM, 1, 12), Mathf.Clamp(param.m_endD, 1, 31), Mathf.Clamp(param.m_endH, 0, 23), 0, 0);
            if (d0 <= dtn && d1 > dtn)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Finds the latest end among valid events that both started and ended before now, and adds
    /// RANKING_CALCULATION_TIME minutes to it. It returns true while now is still before that time.
    /// Example: end 12:00, 30 minutes, now 12:10 → 12:30 &gt; 12:10 → true. With no event yet
    /// ended, dt stays MinValue and the result is false.
    /// </summary>
    private bool IsTimeCalculatin()
    {
        DateTime dtn = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
        DateTime dt = DateTime.MinValue;
        for (int ii = 0; ii < bsSingleton<gdTableHolder>.Instance.RankEvent.Count(); ++ii)
        {
            MvTable_RankEventTable.Param param = bsSingleton<gdTableHolder>.Instance.RankEvent.Item(ii);
            if (param == null)
            {
                continue;
            }
            if (param.m_invalid != 0)
            {
                continue;
            }
            DateTime d0 = new DateTime(Mathf.Clamp(param.m_startY, 1, 9999), Mathf.Clamp(param.m_startM, 1, 12), Mathf.Clamp(param.m_startD, 1, 31), Mathf.Clamp(param.m_startH, 0, 23), 0, 0);
            DateTime d1 = new DateTime(Mathf.Clamp(param.m_endY, 1, 9999), Mathf.Clamp(param.m_endM, 1, 12), Mathf.Clamp(param.m_endD, 1, 31), Mathf.Clamp(param.m_endH, 0, 23), 0, 0);
            if( d0 < dtn )
            {
                if (d1 < dtn)
                {
                    if (dt < d1)
                    {
                        dt = d1;
                    }
                }
            }
        }
        if (dt != DateTime.MinValue)
        {
            dt = dt.AddMinutes(bsSingleton<gdTableHolder>.Instance.ConstTable.RANKING_CALCULATION_TIME);
        }
        if( dt > dtn )
        {
            return true;
        }
        return false;
    }


    //* ==================================================================================== *//
    // コールバック関数
    //* ==================================================================================== *//
    // 要素が削除される
    private void CallbackDelete(cmnUIVisibleCtrl.Element element)
    {
        // The work runs in a coroutine so the caller does not wait for the dialog to close.
        StartCoroutine(StartRemoveCoroutine(element));
    }


    //* ==================================================================================== *//
    // コルーチン
    //* ==================================================================================== *//
    IEnumerator ListReceiveAndUpdate(int rank_type)
    {
        bool bUpdateOk = true;

        if (bUpdateOk)
        {
            // The reply arrives through CallBack_cmnNet; the loop below only waits, once per
            // frame, for the request to finish.
            cmnNetRankingList nfr = new cmnNetRankingList(CallBack_cmnNet, rank_type);
            while (!nfr.IsFinished())
            {
                yield return null;
            }

            // When the network layer asks for a scene change, the panel is not updated further.
            if (nfr.IsChangeScene())
            {
                nfr.ChangeDefaultScene();
                yield break;
            }
        }
        else
        {
            Debug.Log("リクエストは不要");
            UpdateList();
            yield break;
        }
    }

    // ネットから受け取りレスポンス
    bool CallBack_cmnNet_success = false;
    bool CallBack_cmnNet(RankingListResultProtocol result)
    {
        // A result of 1 means success; the flag keeps the outcome for later reads.
        this.CallBack_cmnNet_success = (1 == result.header.result);

        Debug.Log("CallBack_cmnNet " + CallBack_cmnNet_success);

        // On failure nothing is stored, so the previous reply for this type stays in use.
        if (result.header.result != 1)
        {
            return true;
        }

        Debug.Log("RankingListResultProtocol受信成功");

        tagRecvRankingInfo recvData;
        // Each entry is copied field by field into new objects, so the stored lists do not share
        // entries with the reply.
        recvData.topRankerList = copyRankingList(result.body.ranking_list_top_ranker);
        recvData.nearestUserList = copyRankingList(result.body.ranking_list_nearest_user);

        // 集計日付保存
        recvData.updateDate = gdUserData.ConvertDateFromString( LocalUserData.DateNow() ).dt;

        Debug.Log("更新日付" + recvData.updateDate);

        // The key is the current currentRanktype, not the type the coroutine was started with.
        if (!dicRecvRanking.ContainsKey(currentRanktype))
        {
            dicRecvRanking.Add(currentRanktype, recvData);
        }
        else
        {
            dicRecvRanking[currentRanktype] = recvData;
        }

        // The list is rebuilt as soon as the reply is stored.
        UpdateList();

        return true;
    }

    List<bsRankingListData> copyRankingList(List<bsRankingListData> origList)
    {
        // A null list stays null; makeList treats that as an empty list.
        if (origList == null)
        {
            return null;
        }

        List<bsRankingListData> newRank = new List<bsRankingListData>();

        foreach(bsRankingListData rank in origList){
		    bsRankingListData bsRank = new bsRankingListData();
		    bsRank.name = rank.name;
		    bsRank.isLocal = rank.isLocal;
		    bsRank.rank = rank.rank;
		    bsRank.point = rank.point;
		    newRank.Add(bsRank);
	    }

        return newRank;
    }



    // 要素が削除される
    IEnumerator StartRemoveCoroutine(cmnUIVisibleCtrl.Element element)
    {
        // 削除ダイアログを開く
        cityUIHomeRequestDlg.GetInstance().OpenRemove(element);

        // 終了待ち
        while (cityUIHomeRequestDlg.GetInstance().IsOpen())
        {
            yield return null;
        }
    }

    //* ==================================================================================== *//
    // その他
    //* ==================================================================================== *//
    int GetOwnIndex()
    {
        // 自分の扱いにしているのがある所を返却

        for (int ii = 0; ii < origData.Count; ii++)
        {
            if (this.origData[ii].bOwnData)
            {
                return ii;
            }
        }

        return -1;
    }

    // SE再生
    void PlaySE()
    {
        bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.SYS_TAP_SMALL);
    }

    void OpenView(int id,bool bCallSetVisible)
    {
        cityUIHomeInfo.GetInstance().SetVisible(true, id);
        // With true, closing the info view shows this panel again, which makes a new request; with
        // false, an empty callback replaces any earlier one.
        if (bCallSetVisible)
        {
            // WebView終了時、SetVisibleでinfoTextⅡのコールバックを設定し直す。
            cityUIHomeInfo.GetInstance().SetCallback((result) => {
                SetVisible(true);
            });
        }else{
            cityUIHomeInfo.GetInstance().SetCallback((result) => {
            });
        }
    }

    void SetCallback()
    {
        // 教えてボタンコールバック
        UIEventTrigger uiet;
        // Binds btn_00 and btn_01 to the past-events and reward views for the total or daily
        // ranking. For any other type these two buttons get no handler here.
        if ( currentRanktype == bsNetReqRankingList.RANK_TYPE_TOTAL)
        {
            uiet = bsExtensionGameObject.FindInChildren(base.gameObject, "btn_00").GetComponent<UIEventTrigger>();
            EventDelegate.Set(uiet.onClick, delegate()
            {
                PlaySE();
                OpenView(eWebViewTable.HOME_RANKING_TOTAL_PASTEVENTS,false);
            });
            uiet = bsExtensionGameObject.FindInChildren(base.gameObject, "btn_01").GetComponent<UIEventTrigger>();
            EventDelegate.Set(uiet.onClick, delegate()
            {
                PlaySE();
                OpenView(eWebViewTable.HOME_RANKING_TOTAL_REWARD,false);
            });
        }else if (currentRanktype == bsNetReqRankingList.RANK_TYPE_DAILY)
        {
            uiet = bsExtensionGameObject.FindInChildren(base.gameObject, "btn_00").GetComponent<UIEventTrigger>();
            EventDelegate.Set(uiet.onClick, delegate()
            {
                PlaySE();
                OpenView(eWebViewTable.HOME_RANKING_DAILY_PASTEVENTS, false);
            });
            uiet = bsExtensionGameObject.FindInChildren(base.gameObject, "btn_01").GetComponent<UIEventTrigger>();
            EventDelegate.Set(uiet.onClick, delegate()
            {
                PlaySE();
                OpenView(eWebViewTable.HOME_RANKING_DAILY_REWARD, false);
            });
        }

        // トップランカータブ
        uiet = bsExtensionGameObject.FindInChildren(base.gameObject, "Toggle_00").GetComponent<UIEventTrigger>();
        // Each tab sets currentTab and then calls SetVisible(true), so every tab press requests
        // new data before the list is redrawn.
        EventDelegate.Set(uiet.onClick, delegate()
        {
            currentTab = eTab.TopRanker;
            PlaySE();
            SetVisible(true);
        });
        // 近いユーザータブ
        uiet = bsExtensionGameObject.FindInChildren(base.gameObject, "Toggle_01").GetComponent<UIEventTrigger>();
        EventDelegate.Set(uiet.onClick, delegate()
        {
            currentTab = eTab.NearestUser;
            PlaySE();
            SetVisible(true);
        });
    }
}
