/*
 * Runs the confirmation dialog for buying a buff effect in the town item shop, then carries out
 * the purchase over the network. Start loads the town_item interface and caches the shop list, the
 * dialog, its buttons and the scale tween. A caller must pass the item through
 * funcItemSelectNumWindow before the open state runs. Update_open shows the dialog, fills it and
 * wires the buttons. The buy button starts a coroutine that checks gold and each buff's maximum
 * period, sends the request, waits for it and reports the outcome, ending by setting m_state to
 * CLOSE.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public sealed class UiSubScene_Item_BuyEffect_dialog : UiSubScene_Base
{
    /// <summary>
    /// Keys of dicNumWinBtnGo; StartKosuuSentaku adds Close, Cancel and BuyBaggage only, so MAX
    /// never has an entry.
    /// </summary>
    public enum NumWindowButton
    {
        Close,
        Cancel,
        BuyBaggage,
        MAX,
    }

    /// <summary>
    /// Set by CallBack_cmnNet from the reply header; the purchase coroutine clears it before each
    /// request so an earlier purchase's result cannot carry into the next one.
    /// </summary>
    private bool CallBack_cmnNet_success = false;
    /// <summary>
    /// The item_dialog object found by absolute path in StartKosuuSentaku; every later lookup of
    /// item_buy_info and bk goes through it.
    /// </summary>
    private GameObject m_dialogGo;
    private Dictionary<NumWindowButton, GameObject> dicNumWinBtnGo;

    /// <summary>
    /// The item_shop_list object; OpenDialog_ hides it while the dialog is shown with its
    /// background, and CloseDialog_ shows it again.
    /// </summary>
    private GameObject m_Go = null;
    /// <summary>
    /// Quantity used for the total; OpenDialog_ resets it to 1 before the labels are filled.
    /// </summary>
    private int m_ItemBuyCount;
    private cmnUIRequestItemBuy _ReqItemBuy = null;
    /// <summary>
    /// Item chosen by the caller through funcItemSelectNumWindow; OpenDialog_ and
    /// Routine_ItemSelectNumWindow read it, so it must be set before Update_open runs.
    /// </summary>
    private UiSubScene_Item_Buy.MixedItem m_ItemData;
    /// <summary>
    /// Scale tween on item_buy_info; Start reads it through m_dialogGo, so StartKosuuSentaku has to
    /// run first.
    /// </summary>
    private TweenScale tweenScale;

    /// <summary>
    /// Network callback: success only when the reply header result equals 1; it returns true in
    /// every case.
    /// </summary>
    private bool CallBack_cmnNet(BuffEffectBuyResultProtocol result)
    {
        this.CallBack_cmnNet_success = (1 == result.header.result);
        return true;
    }

    void Awake()
    {
        base.m_bFinish = false;
    }

    void Start()
    {
        int eRes = Table.eResourceTable.town_item;

        // The shared town UI is loaded only when the resource is not already present.
        if (CheckNguiResource(eRes) == false)
        {
            //townUI共通のロード
            LoadNguiResourceWithDeleteBk(eRes);
            Load_Item_infor(eRes);
        }

        GameObject rootGo = GetNguiRootGo(eRes);

        // Must run before the hiding below, because it activates the parts so its GameObject.Find
        // lookups (which skip inactive objects) can see them. It also sets m_dialogGo, which the
        // tween lookup at the end of Start needs.
        StartKosuuSentaku(rootGo);

        //ダイアログ部分を非表示にしておく
        bsExtensionGameObject.FindInChildren(rootGo, "item_shop_list").SetActive(true);
        bsExtensionGameObject.FindInChildren(rootGo, "item_infor").SetActive(false);
        bsExtensionGameObject.FindInChildren(rootGo, "judge_menu").SetActive(false);
        bsExtensionGameObject.FindInChildren(rootGo, "item_buy_info").SetActive(false);
        bsExtensionGameObject.FindInChildren(rootGo, "item_buy_info").SetActive(false);
        bsExtensionGameObject.FindInChildren(rootGo, "bk").SetActive(false);
        bsExtensionGameObject.FindInChildren(rootGo, "dialog_b").SetActive(false);

        this.tweenScale = bsExtensionGameObject.FindInChildren(m_dialogGo, "item_buy_info").GetComponent<TweenScale>();
    }

    /// <summary>
    /// Only stores the item; nothing is shown until the open state calls OpenDialog_ and
    /// Routine_ItemSelectNumWindow.
    /// </summary>
    public void funcItemSelectNumWindow(UiSubScene_Item_Buy.MixedItem ItemData)
    {
        this.m_ItemData = ItemData;
    }

    /// <summary>
    /// Fills item_buy_info from m_ItemData and binds the three buttons. EventDelegate.Set replaces
    /// the onClick list, so opening the dialog again does not stack handlers.
    /// </summary>
    private void Routine_ItemSelectNumWindow()
    {
        UiSubScene_Item_Buy.MixedItem ItemData = this.m_ItemData;

        Debug.Log("dev RoutineListbox Name:" + ItemData.name);

        GameObject w_ListChildGo = bsExtensionGameObject.FindInChildren(m_dialogGo, "item_buy_info");

        Table.MvTable_GoodsEffectTable.Param param = GetGoodsEffectParam(ItemData.id);
        Debug.Log("取得データ m_effectFlag" + param.m_effectFlag);        

        string strMes1 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_SelectNumWindow_Mes1);
        string guideText = string.Format(strMes1, ItemData.name);

        MvItemUtil.CityItemUtil.SetText_NguiLabel(w_ListChildGo, "Label_guide", guideText);
        MvItemUtil.CityItemUtil.SetText_NguiLabel(w_ListChildGo, "Label_total00", cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_numSelect_LabelTotal));
        // Total is price times m_ItemBuyCount, which OpenDialog_ has just set to 1, so price 300
        // shows 300.
        MvItemUtil.CityItemUtil.SetText_NguiLabel(w_ListChildGo, "Label_total01", MvItemUtil.CityItemUtil.NumberToString(ItemData.price * m_ItemBuyCount));
        MvItemUtil.CityItemUtil.SetText_NguiLabel(w_ListChildGo, "Label_total02", MvItemUtil.CityItemUtil.GetCurrencyUnitString(ItemData.currency));

        MvItemUtil.CityItemUtil.SetText_NguiLabel(w_ListChildGo, "Label_item_name00", ItemData.name);
        string w_ItemInfo = ItemData.dest;
        //４　説明文を3行で表示します。足りない場合は上に

        int count_Enter = cmnUIUtility.GetNumChar(w_ItemInfo, '\n');
        // Pads the description to three lines. With no line break the count is 0, the loop runs
        // for 1 and 2 and appends two "\n"; with two or more breaks nothing is added.
        for (int retsu = (count_Enter + 1); retsu < 3; retsu++) {
            w_ItemInfo = w_ItemInfo + "\n";
        }
        MvItemUtil.CityItemUtil.SetText_NguiLabel(w_ListChildGo, "Label_item_name01", w_ItemInfo);

        // GetComponentsInChildren skips inactive objects by default, and OpenDialog_ has activated
        // item_buy_info before this runs. Only the first item_ic that carries a UISprite gets the
        // large icon; the loop then stops.
        Transform[] childTransforms = w_ListChildGo.GetComponentsInChildren<Transform>();
        foreach (Transform t in childTransforms)
        {
            string n = t.gameObject.name;
            if ("item_ic" != n)
            {
                continue;
            }

            UISprite sprite = t.gameObject.GetComponent<UISprite>();
            if (null == sprite)
            {
                continue;
            }

            Table.MvTable_IconTable cIconTbl = gdTableHolder.Instance.Icon;
            Table.MvTable_IconTable.Param lIconParam = cIconTbl.Item(ItemData.iconId);
            GameObject n_go_item_ic = t.gameObject;
            MvItemUtil.CityItemUtil.SetGraphic_NguiSprite(n_go_item_ic, "item_ic", lIconParam.m_LargeName);

            Debug.Log("dev 使用アイコン Name:" + lIconParam.m_LargeName);

            break;
        }

        // The buy button is enabled only when price is at most GoldWallet; price 500 with 499 gold
        // disables it.
        bool bShortageG = (ItemData.price > bsSingleton<gdUserData>.Instance.Common.GoldWallet);
        dicNumWinBtnGo[NumWindowButton.BuyBaggage].GetComponent<UIButton>().isEnabled = (!bShortageG);
        EventDelegate.Set(dicNumWinBtnGo[NumWindowButton.BuyBaggage].GetComponent<UIEventTrigger>().onClick, delegate()
            {
                MvItemUtil.CityItemUtil.PlaySE_TAP();
                // Started by name with the item as its single argument; the coroutine repeats the
                // checks itself, because funcItemSelectNumWindow_Effect can also start it.
                base.StartCoroutine("Routine_ItemSelectNumWindow_Effect", ItemData);
            });

        // Close and Cancel behave the same: close with m_bFinish set, move to CLOSE, play the
        // cancel sound.
        EventDelegate.Set(dicNumWinBtnGo[NumWindowButton.Close].GetComponent<UIEventTrigger>().onClick, delegate() {
                CloseDialog_();
                this.m_state = UiSubScene_Base.eSTATE.CLOSE;
                MvItemUtil.CityItemUtil.PlaySE_CANCEL();
            });

        EventDelegate.Set(dicNumWinBtnGo[NumWindowButton.Cancel].GetComponent<UIEventTrigger>().onClick, delegate() {
            CloseDialog_();
            this.m_state = UiSubScene_Base.eSTATE.CLOSE;
            MvItemUtil.CityItemUtil.PlaySE_CANCEL();
        });

    }

    /// <summary>
    /// Starts the purchase directly, without going through the dialog's button state.
    /// </summary>
    public void funcItemSelectNumWindow_Effect(UiSubScene_Item_Buy.MixedItem ItemData)
    {
        base.StartCoroutine("Routine_ItemSelectNumWindow_Effect", ItemData);
    }

    /// <summary>
    /// Validates, shows an OK dialog and stops on failure; otherwise locks the buy button, closes
    /// the dialog, sends cmnNetBuffEffectBuy and reports. Every exit except the scene change sets
    /// m_state to CLOSE.
    /// </summary>
    private IEnumerator Routine_ItemSelectNumWindow_Effect( UiSubScene_Item_Buy.MixedItem ItemData ) {

        //-----------------------------------------------------------
        //データ
        //-----------------------------------------------------------
        string strErrorMes1 = "Not enough Gold";
        string strErrorMes2 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_BuyEffect_ErrorMes2);
        string strMes1 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_SelectNumWindow_Mes1);
        string strMes2 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_SelectNumWindow_Mes2);

        // Gold is read again at purchase time rather than taken from the button state.
        bool bShortageRG = (ItemData.price > bsSingleton<gdUserData>.Instance.Common.GoldWallet);

        Table.MvTable_GoodsEffectTable.Param param = GetGoodsEffectParam(ItemData.id);
        Debug.Log("取得データ m_effectFlag" + param.m_effectFlag);
        List<int> containList = new List<int>();
        // Collects each buff id whose bit is set in the goods' m_effectFlag; a flag of 5 gives ids
        // 0 and 2.
        for (int i = 0; i < Table.eBuffEffectTable.MAX; i++)
        {
            bool w_bTest = GetEffectFlagBit(param.m_effectFlag, i);
            if (w_bTest)
            {
                containList.Add(i);
            }
        }

        // Stays false when no bit is set, so such goods take the error branch below. Otherwise it
        // is true only if CheckDate passes for every id; the loop stops at the first failure.
        bool bAllOk = false;
        foreach(int id in containList)
        {
            bAllOk = CheckDate(id, param.m_period);

            Debug.Log("購入できるか? id:" + id + " " + bAllOk);

            if (!bAllOk)
            {
                break;
            }
        }

        //Gold不足はErrorダイアログ
        bool bOpenDialog = false;
        // Gold shortage is checked first, so only one error dialog opens.
        if (bShortageRG)
        {
            //Gold不足はErrorダイアログ
            string msg = strErrorMes1;
            bOpenDialog = true;
            cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, msg, false);
        }
        else if (!bAllOk)
        {
            bOpenDialog = true;
            string msg = strErrorMes2;
            cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, msg, false);
        }

        if( bOpenDialog )
        {
            // Polls each frame until the dialog result rises above CLOCK, then ends with CLOSE
            // without touching the network.
            while( cmnUIDialog.GetInstance().GetResult() <= cmnUIDialog.eRESULT.CLOCK ){ yield return null; }
        
            cmnUIDialog.eRESULT retId = cmnUIDialog.GetInstance().GetResult();
            

            this.m_state = UiSubScene_Base.eSTATE.CLOSE;
            yield break;
        }

        // 購入ボタン無効
        EventDelegate.Set(dicNumWinBtnGo[NumWindowButton.BuyBaggage].GetComponent<UIEventTrigger>().onClick, delegate()
        {
            //何もしない
        });

        // ▼当ダイアログを閉じる
        CloseDialog_(false);

        Debug.Log("追加効果 購入:" + ItemData.name + " goodsEffectId=" + ItemData.id + ", jewel=" + ItemData.price);
        // Cleared right before the request so only this reply's callback can make it true.
        this.CallBack_cmnNet_success = false;
        cmnNetBuffEffectBuy cmnNetMethod = new cmnNetBuffEffectBuy(this.CallBack_cmnNet, ItemData.id, ItemData.price);

        // The request runs on its own; this polls once per frame until it reports finished.
        while (cmnNetMethod.IsFinished() == false) { yield return null; }

        //　チュートリアル遷移
        if (cmnNetMethod.IsChangeScene())
        {
            // A scene change ends the coroutine here without setting CLOSE.
            cmnNetMethod.ChangeDefaultScene();
            yield break;
        }
        // A false flag means the reply header result was not 1; the state goes to CLOSE with no
        // message shown.
        if (this.CallBack_cmnNet_success == false)
        {
            Debug.Log("Error処理に失敗した");
            this.m_state = UiSubScene_Base.eSTATE.CLOSE;
            yield break;
        }

        cmnNetBase.RESULT ret = cmnNetMethod.Result;

        Debug.Log("dev アイテム購入の処理が完了。result= " + ret.ToString());
        // Only SUCCESS opens a message (a NONE-type dialog naming the item) and starts the buff
        // header; other results go straight to the wait below.
        switch (ret)
        {
            case cmnNetBase.RESULT.SUCCESS:
                {
                    string msg = string.Format(strMes2, ItemData.name);
                    cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, msg, false);
                    MvItemUtil.CityItemUtil.PlaySE_OK();

                    // 追加効果施設へ戻るボタン表示
                    cityUIHeader.GetInstance().StartBuff();
                }
                break;
        }

        // Waits for any open dialog to close before refreshing the header and ending with CLOSE.
        while (cmnUIDialogCtrl.GetInstance().IsOpenDialog() == true) { yield return null; }
        cityUIHeader.GetInstance().UpdateState();
        this.m_state = UiSubScene_Base.eSTATE.CLOSE;
    }

    /// <summary>
    /// Tests bit BuffEffectId of effectFlag: flag 6 (binary 110) gives false for 0 and true for 1
    /// and 2. C# masks an int shift count to its low five bits, so only ids 0 to 31 map to distinct
    /// bits.
    /// </summary>
    public static bool GetEffectFlagBit(int effectFlag, int BuffEffectId) {
        int flag = 1 << (int)BuffEffectId;
        int ret = ( effectFlag & flag );
        bool bRet = ( 0 != ret );
        return bRet;
    }

    /// <summary>
    /// Plays the tween on item_buy_info. Its callback hides item_buy_info and bk and shows the shop
    /// list again. Passing false leaves m_bFinish unchanged; the purchase coroutine does this and
    /// ends through m_state alone.
    /// </summary>
    private void CloseDialog_(bool bFinishFlagSet = true)
    {
        cmnUIVisibleCtrl.StartTween(tweenScale.gameObject, delegate()
        {
            GameObject w_ListChildGo = bsExtensionGameObject.FindInChildren(m_dialogGo, "item_buy_info");
            w_ListChildGo.SetActive(false);

            GameObject bk_Go = bsExtensionGameObject.FindInChildren(m_dialogGo, "bk");
            bk_Go.SetActive(false);

            this.m_Go.SetActive(true);
            if ( bFinishFlagSet ) {
                this.m_bFinish = true;
            }
        }, true);

    }

    /// <summary>
    /// Shows item_buy_info and starts its tween. With disp true, bk is shown and the shop list
    /// hidden; with false, the reverse. Then resets the quantity to 1 and writes the total.
    /// </summary>
    private void OpenDialog_(bool disp)
    {
        GameObject w_ListChildGo = bsExtensionGameObject.FindInChildren(m_dialogGo, "item_buy_info");
        w_ListChildGo.SetActive(true);

        //「item_buy_info」画面のひようならしを開始します
        cmnUIVisibleCtrl.StartTween(tweenScale.gameObject);

        GameObject bk_Go = bsExtensionGameObject.FindInChildren(m_dialogGo, "bk");
        bk_Go.SetActive(disp);

        this.m_Go.SetActive(!disp);

        this.m_ItemBuyCount = 1;
        UpdateNumWin(this.m_ItemBuyCount, this.m_ItemData.price, this.m_ItemData.currency);
    }

    /// <summary>
    /// Writes price times kosu into Label_total01, so 2 at 150 gives 300. The balance for the
    /// currency (gold for G, jewels otherwise) is only logged.
    /// </summary>
    private void UpdateNumWin(int kosu, int price, int currency)
    {
        int iTotalPrice = price * kosu;
        GameObject w_ListChildGo = bsExtensionGameObject.FindInChildren(m_dialogGo, "item_buy_info");
        GameObject priceTtlLabel = bsExtensionGameObject.FindInChildren(w_ListChildGo, "Label_total01");
        cmnUIVisibleCtrl.SetLabel(priceTtlLabel,MvItemUtil.CityItemUtil.NumberToString(iTotalPrice));

        int shojiK = (Table.eBoltacItemListTable_Currency.G == currency) ? bsSingleton<gdUserData>.Instance.Common.GoldWallet : bsSingleton<gdUserData>.Instance.Common.Jewel;
        Debug.Log("所持G もしくはJ ……" + shojiK);
    }

    /// <summary>
    /// Activates every dialog part so the lookups can find them, caches the shop list and dialog,
    /// and makes sure a cmnUIRequestItemBuy exists. It also builds the button map and sets its
    /// labels; Start hides most parts again afterwards.
    /// </summary>
    private void StartKosuuSentaku(GameObject rootGo)
    {
        //ダイアログ部分を表示する
        bsExtensionGameObject.FindInChildren(rootGo, "item_shop_list").SetActive(true);
        bsExtensionGameObject.FindInChildren(rootGo, "item_infor").SetActive(true);
        bsExtensionGameObject.FindInChildren(rootGo, "judge_menu").SetActive(true);
        bsExtensionGameObject.FindInChildren(rootGo, "item_buy_info").SetActive(true);
        bsExtensionGameObject.FindInChildren(rootGo, "bk").SetActive(true);
        bsExtensionGameObject.FindInChildren(rootGo, "dialog_b").SetActive(true);

        //ダイアログ用変数準備
        Transform itemListTrs = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/town_item/item_shop_list").transform;
        Debug.Assert(null != itemListTrs);
        m_Go = itemListTrs.gameObject;

        Transform dialogTrs = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/town_item/item_dialog").transform;
        Debug.Assert(null != dialogTrs);
        m_dialogGo = dialogTrs.gameObject;

        GameObject go = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/town_item");
        // Looks on the parent of item_shop_list first; the component is added to town_item only
        // when none is found there.
        _ReqItemBuy = itemListTrs.parent.GetComponent<cmnUIRequestItemBuy>();
        if (null == _ReqItemBuy) {
            _ReqItemBuy = go.AddComponent<cmnUIRequestItemBuy>();
        }

        GameObject w_ListChildGo = bsExtensionGameObject.FindInChildren(m_dialogGo, "item_buy_info");
        {
            // 個数選択画面-アイテムの個数選択ウィンドゥ-ボタンの格納
            this.dicNumWinBtnGo = new Dictionary<NumWindowButton, GameObject>();
            this.dicNumWinBtnGo.Add(NumWindowButton.Close, bsExtensionGameObject.FindInChildren(w_ListChildGo, "btn_close"));
            this.dicNumWinBtnGo.Add(NumWindowButton.Cancel, bsExtensionGameObject.FindInChildren(w_ListChildGo, "btn_select_num00"));
            this.dicNumWinBtnGo.Add(NumWindowButton.BuyBaggage, bsExtensionGameObject.FindInChildren(w_ListChildGo, "btn_select_num01"));

            cmnUIVisibleCtrl.SetLabel(this.dicNumWinBtnGo[NumWindowButton.Cancel], cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_FigureRevivalB00));
            cmnUIVisibleCtrl.SetLabel(this.dicNumWinBtnGo[NumWindowButton.BuyBaggage], cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_FigureRevivalB10));
        }
    }

    /// <summary>
    /// Shows the dialog with its background, fills it, then moves to NORMAL. Update_normal does
    /// nothing, so from then on the dialog runs on its button handlers.
    /// </summary>
    protected override void Update_open()
    {
        // ダイアログ表示
        this.OpenDialog_(true);
        // Update_openと同時にダイアログ表示
        this.Routine_ItemSelectNumWindow();

        this.m_state = eSTATE.NORMAL;
    }

    protected override void Update_normal()
    {
    }

    protected override void Update_close()
    {
        Debug.Log("dev UiSubScene_Item_Buy_dialog Update_close");
    }

    /**
     *  対象bufEffID全体の
     *  　　　　　最も早い終了日時。：dtEnd
     *  　　　　　最も遅い登録日時。：dtIns
     *  　　　　　最も遅い更新日時。：dtUdt
     *  @return 全て取得できればtrue
     */
    public static bool GetBuffEffectInfoLPNODECREMENT(out DateTime dtEnd,out DateTime dtIns, out DateTime dtUdt)
    {
        //変更不可能なbufEffID
        int[] Lpnodecrementid = new int[] 
        {
            Table.eBuffEffectTable.EXP,
            Table.eBuffEffectTable.GOLD,
            Table.eBuffEffectTable.STAMINA,
            Table.eBuffEffectTable.HP_RECOVER,
            Table.eBuffEffectTable.TBOX,
            Table.eBuffEffectTable.TRAINING_EXP,
            Table.eBuffEffectTable.DP_MAX_ADD,
        };

        // Across the seven ids above, the result is the earliest end date and the latest insert
        // and update dates. If any id has no record, the method returns false with default dates.
        // Ends on the 3rd and the 5th give the 3rd.
        List<DateTime> itemEndList = new List<DateTime>();    //endDateの一覧Listを作成
        List<DateTime> itemInsList = new List<DateTime>();    //insertDateの一覧Listを作成
        List<DateTime> itemUdtList = new List<DateTime>();    //UpdateDateの一覧Listを作成

        {
            // リスト構築
            foreach (int iBuffEffectID in Lpnodecrementid)
            {
                DateTime tmpdtE;
                DateTime tmpdtI;
                DateTime tmpdtU;
                if (false == GetBuffEffectInfo(iBuffEffectID, out tmpdtE, out tmpdtI,out tmpdtU)) {
                    dtEnd = new DateTime();
                    dtIns = new DateTime();
                    dtUdt = new DateTime();
                    return false;
                }
                itemEndList.Add(tmpdtE);
                itemInsList.Add(tmpdtI);
                itemUdtList.Add(tmpdtU);
            }

            //リストを昇順にソートする(一番前にある値が最小値になる)
            itemEndList.Sort();//昇順にソート

            // The list holds exactly seven entries here, because every lookup had to succeed to
            // reach this point.
            dtEnd = itemEndList[0]; //最小値を返す

            //リストを昇順にソートする(一番後ろにある値が最大値になる)
            itemInsList.Sort();//昇順にソート

            dtIns = itemInsList[ itemInsList.Count-1]; //最大値を返す

            //リストを昇順にソートする(一番後ろにある値が最大値になる)
            itemUdtList.Sort();//昇順にソート

            dtUdt = itemUdtList[itemUdtList.Count - 1]; //最大値を返す

            return true;
        }
    }

    /// <summary>
    /// Returns the dates of the first record in the user's buff list whose master id matches. With
    /// no list or no match, it returns false and default DateTime values.
    /// </summary>
    public static bool GetBuffEffectInfo(int BuffEffectId, out DateTime dtEnd, out DateTime dtIns, out DateTime dtUdt)
    {
        gdUserDataCommon.BuffEffect buffEffectInfo = bsSingleton<gdUserData>.Instance.Common.BuffEffectInfo;
        if (null != buffEffectInfo)
        {
            foreach (var element in buffEffectInfo.m_list)
            {
                if ( BuffEffectId != element.m_master_buff_effect_id) {
                    continue;
                }
                dtEnd = element.m_end_date.dt;
                dtIns = element.m_insert_date.dt;
                dtUdt = element.m_update_date.dt;
                return true;
            }
        }

        dtEnd = new DateTime();
        dtIns = new DateTime();
        dtUdt = new DateTime();
        return false;
    }
    
    /// <summary>
    /// Returns true when buying is allowed, and an id with no record passes. Otherwise the
    /// remaining time (end minus server now) plus period minutes must not exceed m_max_period days.
    /// Example: max 7 days and 6 days left, with period 1440, gives exactly 7 days and passes;
    /// period 1500 fails.
    /// </summary>
    private static bool CheckDate(int BuffEffectId, int period)
    {
        DateTime end;
        DateTime ins;
        DateTime udt;
        if ( false == GetBuffEffectInfo(BuffEffectId, out end, out ins, out udt)) {
            return true;
        }
        

        Table.MvTable_BuffEffectTable.Param param = gdTableHolder.Instance.BuffEffect.Item(BuffEffectId);
        int max_period = param.m_max_period;
        Debug.Log("max period:" + max_period);
        // The four-argument TimeSpan starts with days, so this is m_max_period whole days.
        TimeSpan maxt = new TimeSpan(max_period, 0, 0, 0);

        DateTime now = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
        // An end date already past makes this negative, which lowers the total.
        TimeSpan tnow = end - now;
        // The same constructor with period in the minutes slot, so period counts minutes.
        TimeSpan tper = new TimeSpan(0, 0, period, 0);
        TimeSpan tresult = tnow + tper;

        if (TimeSpan.Compare(maxt, tresult) < 0) {
            //maxt が小さければ、
            Debug.Log("追加効果 購入不可。BuffEffect Id:" + BuffEffectId + " 最大期間:" + maxt.ToString() + " 買った場合の期間:" + tresult.ToString());
            return false;
        }
        return true;
    }


    //GoodsEffectテーブルのinfoを取得する
    //============================================================

    private static Table.MvTable_GoodsEffectTable.Param GetGoodsEffectParam(int goodsEffectId)
    {
        // Looks up the goods effect row by id; both the dialog and the coroutine read m_effectFlag
        // from it.
        Table.MvTable_GoodsEffectTable.Param param = gdTableHolder.Instance.GoodsEffect.Item(goodsEffectId);
        return param;
    }
}
