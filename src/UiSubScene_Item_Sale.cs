/*
 * Drives the item sale screen. Start loads and trims the town_item NGUI layout, registers its
 * buttons in dicManageBtnGo, and builds a recycled scroll list plus a filter pull-down and a sort
 * pull-down, whose saved values are restored from local user data. Each rebuild runs makeList,
 * then Filter, then SortChange, then ListSet, and SetParts fills one row and binds its toggle to
 * funcCheckMark. The selection lives in dicC; UpdateBaikyakuButton totals its selling prices and
 * enables the sell button only for a positive total. Selling runs RoutineSellDialog: one or two
 * yes/no confirmations, a cmnNetItemSell request, then local removal and a full reset of list and
 * selection.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using Table;
using static MvItemUtil.CityItemUtil;
using MvItemUtil;

// 所持品/道具 売却
public sealed class UiSubScene_Item_Sale : UiSubScene_Base
{
    private int debugCounter = 0;

    /// <summary>
    /// Filter and sort option tables built in Start. The same instances go by ref to AddFillterItem
    /// and AddSortItem when the pull-downs are filled, and to CityItemUtil.Filter and SortChange
    /// when they are applied, so the entries shown and the rules applied come from one source.
    /// </summary>
    private List<tagFilterInfo> listFilterInfo = null;
    private List<tagSortInfo> listSortInfo = null;

    private List<GameObject> buttonGoList = null;

    /// <summary>
    /// Controller of the recycled scroll list. Start creates it under m_rootGo with
    /// UiInfiniteListController.Setup and finds it by the name item_sale_list_controller. ListSet
    /// does nothing until it reports isStandby.
    /// </summary>
    private UiInfiniteListController listCon;

	/// <summary>
	/// Keys of dicManageBtnGo: Tab_nimotsu and Tab_souko hold Toggle_00 and Toggle_01, Sentaku
	/// list_btn00, Baikyaku list_btn01, and ItemDia_btn and ItemDia_close the back and close
	/// buttons of item_infor.
	/// </summary>
	public enum ManageButton
	{
		Tab_nimotsu,
		Tab_souko,
		Baikyaku,
		Sentaku,
		ItemDia_close,
		ItemDia_btn,

		MAX
	}

    public enum dataType
    {
        Boltac,
        Effect,
        Extension,
        MAX
    }

    /// <summary>
    /// Filled once in Start with six entries (MAX is not stored); later code indexes it directly.
    /// </summary>
    private Dictionary<ManageButton, GameObject> dicManageBtnGo = null;

    /// <summary>
    /// pullDown00 is the filter pull-down found by PullDownFilteGoName, and pullDown01 the sort
    /// pull-down found by PullDownSortGoName. Both call FuncTabButtonChange on change, and that
    /// callback is removed again in OnDestroy.
    /// </summary>
    private cmnUIPopuplist pullDown00 = null;
    private cmnUIPopuplist pullDown01 = null;

    /// <summary>
    /// シーンngui
    /// </summary>
    private GameObject m_rootGo = null;

    /// <summary>
    /// Current selection of items to sell, keyed by tagUserItemKey so each item can be in it once.
    /// Each row's tagData gets a reference to it. funcCheckMark, setCheckMark, FuncTabButtonChange
    /// and ResetDisplay change it; CalcBaikyakuSum, IsContainImportantItem and RoutineSellDialog
    /// read it.
    /// </summary>
    public Dictionary<tagUserItemKey, tagUserItem> dicC;

    /// <summary>
    /// Built fresh for every sale in RoutineSellDialog and handed to cmnNetItemSell.
    /// </summary>
    private bsNetReqItemSell.RequestData requestData;

    /// <summary>
    /// Index 0 holds GetUserItemList(false) and index 1 holds GetUserItemList(true). Both are
    /// filled in Start and refilled after a successful sale.
    /// </summary>
    private IEnumerable<tagUserItem>[] origItemList = new IEnumerable<tagUserItem>[2];

	/// <summary>
	/// Tab recorded by makeList(ManageButton). Because the field is static, ClearParam can put it
	/// back to Tab_nimotsu without an instance.
	/// </summary>
	static public ManageButton s_beginButton = ManageButton.Tab_nimotsu;
    static public void ClearParam()
    {
		Debug.Log("サブ画面内で使用していたパラメータのリセット");
		s_beginButton = ManageButton.Tab_nimotsu;
    }
    /// <summary>
    /// Awake runs before Start, so dicC already exists when Start calls UpdateBaikyakuButton and
    /// ResetDisplay.
    /// </summary>
    void Awake()
    {
        dicC = new Dictionary<tagUserItemKey, tagUserItem>();
    }
    /// <summary>
    /// Saves the filter and sort choice through AutoSaveItemListFilter and detaches
    /// FuncTabButtonChange from both pull-downs. It relies on Start having assigned pullDown00 and
    /// pullDown01.
    /// </summary>
    void OnDestroy()
    {
        bsSingleton<gdUserData>.Instance.Local.AutoSaveItemListFilter();

        pullDown00.RemoveCallBackFunc(FuncTabButtonChange);
        pullDown01.RemoveCallBackFunc(FuncTabButtonChange);
    }
    // Use this for initialization
	void Start()
	{
        // Both item lists are snapshotted before any UI is built.
        origItemList[0] = CityItemUtil.GetUserItemList(false);
        origItemList[1] = CityItemUtil.GetUserItemList(true);

        int NguiResId = eResourceTable.town_item;
        // The town_item layout is loaded only when it is not already present, and Load_Item_infor
        // runs only in that branch.
        if (CheckNguiResource(NguiResId) == false)
        {
            LoadNguiResourceWithDeleteBk(NguiResId);

            Load_Item_infor(NguiResId);


        }


        GameObject go = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
        GameObject ngui_Top = bsExtensionGameObject.FindInChildren(go, "town_item");


        // If uigrid has no UITable, it gets a one-column table. hideInactive false keeps inactive
        // children in the layout.
        GameObject uigridGo = bsExtensionGameObject.FindInChildren(ngui_Top, "uigrid");
        UITable table = uigridGo.GetComponent<UITable>();
        if (null == table)
        {
            table = uigridGo.AddComponent<UITable>();
            table.columns = 1;
            table.hideInactive = false;
            table.keepWithinPanel = true;
        }
        GameObject scrollView = bsExtensionGameObject.FindInChildren(ngui_Top, "scrollview");
        UIScrollView scrollViewCmp = scrollView.GetComponent<UIScrollView>();
        if (null != scrollViewCmp)
        {
            // The scroll view is detached from its vertical scrollbar. The list controller set up
            // below is given the scrollbar name, and ListSet moves the scrollbar through
            // UpdateScrollBar.
            scrollViewCmp.verticalScrollBar = null;
        }

        
        // Root of the loaded layout; every later FindInChildren for panels, labels and buttons
        // searches below it.
        m_rootGo = GetNguiRootGo( NguiResId );

        //不要なものをすべて非表示にする

        bsExtensionGameObject.FindInChildren(m_rootGo, "item_shop_list").SetActive(false);
        bsExtensionGameObject.FindInChildren(m_rootGo, "item_infor").SetActive(false);

        bsExtensionGameObject.FindInChildren(m_rootGo, "judge_menu").SetActive(false);
		bsExtensionGameObject.FindInChildren(m_rootGo, "item_select_num").SetActive(false);
		bsExtensionGameObject.FindInChildren(m_rootGo, "item_buy_info").SetActive(false);
		bsExtensionGameObject.FindInChildren(m_rootGo, "bk").SetActive(false);

        bsExtensionGameObject.FindInChildren(m_rootGo, "dialog_b").SetActive(false);
        // Only item_list stays active. DispItemInfoDialog later shows item_infor and bk together.
        bsExtensionGameObject.FindInChildren(m_rootGo, "item_list").SetActive( true );


        
        buttonGoList = new List<GameObject>();



        // 定型文
        m_strLabelEmpty = cmnUIString.GetStringDL(eStringDownloadTable.CityKey07);
        // Fixed texts are loaded once here. The three RoutineSellDialog strings make up the sale
        // confirmation message.
        m_strLabel_Modoru = cmnUIString.GetStringDL(eStringDownloadTable.CityKey25);
        m_strLabel_BaikyakuKakaku = cmnUIString.GetStringDL(eStringDownloadTable.CityKey29);
        m_strLabel_SubeteWoSentaku = cmnUIString.GetStringDL(eStringDownloadTable.CityKey13);
        m_strLabel_SentakuKaijyo = cmnUIString.GetStringDL(eStringDownloadTable.CityKey18);
        m_strLabel_RoutineSellDialog1 = cmnUIString.GetStringDL(eStringDownloadTable.CityKey01);
        m_strLabel_RoutineSellDialog2 = cmnUIString.GetStringDL(eStringDownloadTable.CityKey02);
        m_strLabel_RoutineSellDialog3 = cmnUIString.GetStringDL(eStringDownloadTable.CityKey03);


        GameObject list = bsExtensionGameObject.FindInChildren(m_rootGo, "item_list");


        // 各ボタンのパラメータを辞書登録
        dicManageBtnGo = new Dictionary<ManageButton, GameObject>();

		GameObject go01 = null;

        // 所持品
		go01 = SetButtonText_NguiLabel(list, "Toggle_00", "Label_toggle_00", cmnUIString.GetStringDL(eStringDownloadTable.CityKey14), eSoundSETable.SYS_TAP_SMALL);
        dicManageBtnGo.Add(ManageButton.Tab_nimotsu, go01);

        // 倉庫
		go01 = SetButtonText_NguiLabel(list, "Toggle_01", "Label_toggle_01", cmnUIString.GetStringDL(eStringDownloadTable.CityKey20), eSoundSETable.SYS_TAP_SMALL);
        dicManageBtnGo.Add(ManageButton.Tab_souko, go01);

        // 選択
		go01 = SetButtonText_NguiLabel(list, "list_btn00", "Label_list_btn00", cmnUIString.GetStringDL(eStringDownloadTable.CityKey06), eSoundSETable.SYS_TAP_SMALL);
        dicManageBtnGo.Add(ManageButton.Sentaku, go01);

        // 売却確認
		go01 = SetButtonText_NguiLabel(list, "list_btn01", "Label_list_btn01", cmnUIString.GetStringDL(eStringDownloadTable.CityKey23), eSoundSETable.SYS_TAP_SMALL);
        dicManageBtnGo.Add(ManageButton.Baikyaku, go01);

        GameObject item_infor = bsExtensionGameObject.FindInChildren(m_rootGo, "item_infor");

        // もどる
		GameObject go02 = SetButtonText_NguiLabel(item_infor, "btn_infor00", "Label_btn_infor00", cmnUIString.GetStringDL(eStringDownloadTable.CityKey25), eSoundSETable.SYS_CANCEL);
        dicManageBtnGo.Add(ManageButton.ItemDia_btn, go02);

        // ×
		dicManageBtnGo.Add(ManageButton.ItemDia_close, bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(m_rootGo, "item_infor"), "btn_close"));

		// 選択ボタンの表示非表示
		bsExtensionGameObject.FindInChildren(m_rootGo, "item_sell").SetActive(true);
        bsExtensionGameObject.FindInChildren(m_rootGo, "item_sort").SetActive( false );

        // 買却
        SetText_NguiLabel(m_rootGo, "Label_sell00", cmnUIString.GetStringDL(eStringDownloadTable.CityKey24) );
        // dicC is still empty at this point, so the total shows 0 and the sell button starts
        // disabled.
        UpdateBaikyakuButton();

        // アイテム一覧生成
        GameObject listGo = bsExtensionGameObject.FindInChildren(m_rootGo, "item_list");
        // Creates the controller object named item_sale_list_controller inside item_list, using
        // item_list_parts_a rows and the sale component type. The next lines fetch it back by that
        // name.
        UiInfiniteListController.Setup("item_sale_list_controller", listGo, "item_list", "scrollbar", "scrollview", "uigrid", eResourceTable.item_list_parts_a, UiInfiniteListController.componentType.sale);

        GameObject listCtrGo = bsExtensionGameObject.FindInChildren(m_rootGo, "item_sale_list_controller");
        listCon = listCtrGo.GetComponent<UiInfiniteListController>();

        listCon.Init();

        //絞込み促
        listFilterInfo = MvItemUtil.CityItemUtil.CreateFilterItemInfo();


        listSortInfo = MvItemUtil.CityItemUtil.CreateSortItemInfo();

        GameObject PullDown00 = bsExtensionGameObject.FindInChildren(m_rootGo, PullDownFilteGoName);
        UIPopupList UiPopupList00 = PullDown00.GetComponent<UIPopupList>();

        pullDown00 = PullDown00.GetComponent<cmnUIPopuplist>();
        if (null == pullDown00)
        {
            pullDown00 = PullDown00.AddComponent<cmnUIPopuplist>();
        }
        pullDown00.Init(ref UiPopupList00);
        MvItemUtil.CityItemUtil.AddFillterItem(ref pullDown00, ref listFilterInfo);




        // The saved SaleFilter value is applied before FuncTabButtonChange is registered as the
        // callback. The first list build comes later, from ResetDisplay.
        pullDown00.SetForceValue(bsSingleton<gdUserData>.Instance.Local.GetItemListInfo(gdUserDataLocal.eItemListFilter.SaleFilter));
        pullDown00.SetCallBackFunc(FuncTabButtonChange);


        GameObject PullDown01 = bsExtensionGameObject.FindInChildren(m_rootGo, PullDownSortGoName);
        UIPopupList UiPopupList01 = PullDown01.GetComponent<UIPopupList>();
        pullDown01 = PullDown01.GetComponent<cmnUIPopuplist>();
        if (null == pullDown01)
        {
            pullDown01 = PullDown01.AddComponent<cmnUIPopuplist>();
        }
        pullDown01.Init(ref UiPopupList01);
        MvItemUtil.CityItemUtil.AddSortItem(ref pullDown01, ref listSortInfo);

        // The sort pull-down follows the same order: the saved SaleSort value is applied first,
        // then the callback is registered.
        pullDown01.SetForceValue(bsSingleton<gdUserData>.Instance.Local.GetItemListInfo(gdUserDataLocal.eItemListFilter.SaleSort));
        pullDown01.SetCallBackFunc(FuncTabButtonChange);




        // First build: clears dicC, builds the list for whichever tab toggle is on, and resets the
        // Sentaku label and the sell total.
        ResetDisplay();

        // Both tabs rebuild through ResetDisplay, which drops the current selection. makeList
        // reads the Tab_nimotsu toggle's value to pick the list, so Tab_souko needs no separate
        // handling.
        EventDelegate.Set(dicManageBtnGo[ManageButton.Tab_nimotsu].GetComponent<UIEventTrigger>().onClick, () =>
        {
            ResetDisplay();

        });

        EventDelegate.Set(dicManageBtnGo[ManageButton.Tab_souko].GetComponent<UIEventTrigger>().onClick, () =>
        {
            ResetDisplay();

        });

        // ヘッダー
        cityUIHeader.GetInstance().EnableHeaderButton(m_strLabel_Modoru, (int result) =>
        {
            // Back from the header: change sounds on both pull-downs are turned off, item_list is
            // hidden and destroyed, and a sibling GameObject carrying UiSubScene_Item_Top is
            // created and stored in m_nextSubScene.
            pullDown00.EnableOnChangeSE = false;
            pullDown01.EnableOnChangeSE = false;

            // 一応消しておく
            bsExtensionGameObject.FindInChildren(GetNguiRootGo(NguiResId), "item_list").SetActive(false);
            this.DestroyGameObject_support6739( bsExtensionGameObject.FindInChildren(GetNguiRootGo(NguiResId), "item_list") );

            GameObject go1 = new GameObject("NextSubScene");
            go1.transform.parent = transform.parent;
            go1.AddComponent<UiSubScene_Item_Top>();
            m_nextSubScene = go1.GetComponent<UiSubScene_Base>();
        });
        cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.ITEM);

        // フッター
        cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.ITEM_SALE);

        // 売却確認
        EventDelegate.Set(dicManageBtnGo[ManageButton.Baikyaku].GetComponent<UIEventTrigger>().onClick, () =>
        {
            // The argument is 0, and funcSellDialog does not forward it; the dialog works from
            // dicC.
            funcSellDialog(0L);
        });

        // 選択
        EventDelegate.Set(dicManageBtnGo[ManageButton.Sentaku].GetComponent<UIEventTrigger>().onClick, () =>
        {
            funcSentakuOnClick();
        });

    }

    /// <summary>
    /// Same pipeline as the parameterless makeList. Here the list source comes from tabID instead
    /// of the toggle (true only for Tab_nimotsu), and tabID is also recorded in s_beginButton.
    /// </summary>
    private IEnumerable<tagUserItem> makeList(ManageButton tabID)
    {
        IEnumerable<tagUserItem> listItem = null;

        s_beginButton = tabID;
        bool bOwn = (ManageButton.Tab_nimotsu == tabID);
        listItem = CityItemUtil.GetUserItemList(bOwn);
        IEnumerable<tagUserItem> retListItem = Filter(ref listItem);
        IEnumerable<tagUserItem> retListItem1 = SortChange(ref retListItem);
        return retListItem1;
    }
	/// <summary>
	/// update.
	/// </summary>
    void Update()
    {
        base.Update();

	}
    protected override void Update_open()
    {
        debugCounter++;

        if (30 < debugCounter)
        {
        }

        // Each call re-enables pull-down change sounds, which the header back action turned off,
        // and sets m_state to NORMAL.
        pullDown00.EnableOnChangeSE = true;
        pullDown01.EnableOnChangeSE = true;

        m_state = eSTATE.NORMAL;
    }
    protected override void Update_normal()
    {
        debugCounter++;

        if (60 < debugCounter)
        {
        }
    }
    protected override void Update_close()
    {
        debugCounter++;

        if (90 < debugCounter)
        {
        }
    }

    // 通貨/単位
    void SetCurrency(GameObject go, int c)
    {

        // Only G and RG change the row. G shows base_win_a with its list_frame01_a sprite enabled
        // and hides base_win_b; RG does the reverse. Each sets Label_list02 to the matching
        // downloaded unit string. Any other currency leaves the row as it is.
        if (c == eBoltacItemListTable_Currency.G)
        {
            bool toggleBool = true;
            GameObject baseA = bsExtensionGameObject.FindInChildren(go, "base_win_a");
            GameObject baseB = bsExtensionGameObject.FindInChildren(go, "base_win_b");
            baseA.SetActive(toggleBool);
            bsExtensionGameObject.FindInChildren(baseA, "list_frame01_a").GetComponent<UISprite>().enabled = true;
            baseB.SetActive(!toggleBool);

			GameObject labelGo = bsExtensionGameObject.FindInChildren(go, "Label_list02");
			UILabel label = labelGo.GetComponent<UILabel>();
			label.text = cmnUIString.GetStringDL(eStringDownloadTable.CMN_Gold);
        }
        else if (c == eBoltacItemListTable_Currency.RG)
        {
            // Label_list02
            bool toggleBool = false;
            GameObject baseA = bsExtensionGameObject.FindInChildren(go, "base_win_a");
            GameObject baseB = bsExtensionGameObject.FindInChildren(go, "base_win_b");
            baseA.SetActive(toggleBool);
            baseB.SetActive(!toggleBool);

			GameObject labelGo = bsExtensionGameObject.FindInChildren(go, "Label_list02");
			UILabel label = labelGo.GetComponent<UILabel>();
			label.text = cmnUIString.GetStringDL(eStringDownloadTable.CMN_Jewel);

        }
    }

    /// <summary>
    /// Pairs an item with its row toggle. SetParts captures it in the onChange and info-button
    /// closures, so each handler refers to the item the row held when it was bound.
    /// </summary>
    public struct tagInputChekMark
    {
        public tagUserItem userItem;
        public UIToggle toggle;
    };

    /// <summary>
    /// An item counts as sellable when availableSale is non-zero. Only such items get a working
    /// checkbox, and only they are added by setCheckMark.
    /// </summary>
    private bool CheckEnableCheckMark(tagUserItem src)
    { 
        // 売却可能ならトグルを表示する
        bool bSale = (0 != src.availableSale);
        return bSale;
    }
    private bool IsJudgmentEnding(tagUserItem src)
    {
        // True only when the item's judge state equals Judgment.Already.
        bool bRes = (MvItemUtil.Judgment.Already == src.judge);
        return bRes;
    }

    private void funcCheckMark( tagInputChekMark ItemData )
    {
        // The coroutine is started by name, with the struct as its single object argument. It
        // reaches yield break without yielding earlier, so its work completes inside this
        // StartCoroutine call.
        StartCoroutine("Routine_ItemSelectNumWindow", ItemData);
    }
    private IEnumerator Routine_ItemSelectNumWindow( tagInputChekMark ItemData )
    {
        // The key is built from the item's data, the same way as in SetParts and setCheckMark, so
        // add and remove hit the same entry.
        tagUserItemKey key = new tagUserItemKey(ItemData.userItem.data);

        InfiniteItemBehaviorBase infinite = ItemData.toggle.gameObject.GetComponent<InfiniteItemBehaviorBase>();
        // A row without InfiniteItemBehaviorBase, or one whose isVisible is false, leaves dicC
        // untouched. The sell total is still refreshed below in either case.
        bool isVisible = false;
        if (null != infinite)
        {
            isVisible = infinite.isVisible;
        }
        if (isVisible)
        {
            // Toggle on adds the item unless it is already present, and toggle off removes it only
            // if present, so repeated events for the same state change nothing.
            if ( true == ItemData.toggle.value )
            {
                if (dicC.ContainsKey(key) == false)
                {
                    dicC.Add(key, ItemData.userItem);
                }
            }
            else
            {
                if ( dicC.ContainsKey( key ) == true )
                {
                    dicC.Remove( key );
                }
            }
        }
		

        UpdateBaikyakuButton();

        yield break;

    }
    private void ListSet(ref IEnumerable<tagUserItem> inlist)
    {

        // While the controller is not on standby nothing is updated, not even the empty label or
        // the Sentaku button state.
        if (!listCon.isStandby())
        {
            return;
        }

        MvTable_IconTable tableIcon = bsSingleton<gdTableHolder>.Instance.Icon;

        // inlist is enumerated twice: once by Count() and again by the foreach below.
        int count = inlist.Count();

        // The pool is resized to the item count and the scrollbar is set to 0 before the new data
        // is handed over.
        listCon.PartsReset(count);
        listCon.UpdateScrollBar(0.0f);

        // An empty list shows m_strLabelEmpty and disables Sentaku; any item clears the label and
        // enables the button.
        SetListEmpty(0 == count);
        cmnUIVisibleCtrl.SetButtonEnable(dicManageBtnGo[ManageButton.Sentaku], (0 == count) ? false : true);

        int loop = 0;

        ArrayList modelDataList = null;
        modelDataList = new ArrayList();

        GameObject go = listCon.gameObject;
        InfiniteListPopulator list = go.GetComponent<InfiniteListPopulator>();

        foreach (tagUserItem d in inlist)
        {
            // Each row's data carries the item, this scene and the shared dicC. The whole set is
            // passed to InitTableView starting at index 0.
            InfiniteItemBehavior_Item_sale.tagData tag = new InfiniteItemBehavior_Item_sale.tagData(d, this, dicC );

            modelDataList.Add(tag);
            loop++;
        }
        list.InitTableView(modelDataList, 0);


    }
    public void SetParts(tagUserItem d, GameObject go)
    {
        tagInputChekMark ItemData;
        ItemData.userItem = d;

        UIToggle toggle = go.GetComponent<UIToggle>();
        ItemData.toggle = toggle;

        MvTable_IconTable tableIcon = bsSingleton<gdTableHolder>.Instance.Icon;

        MvTable_IconTable.Param paramIcon = tableIcon.Item(ItemData.userItem.iconId);

        string text = string.Format("itemId=" + ItemData.userItem.data.m_itemId
            + " dbId:" + ItemData.userItem.data.m_dbId
            + " uniqId=" + ItemData.userItem.data.m_uniqId);

        SetText_NguiLabel(go, "Label_list00", d.name);
        tagUserItemKey key = new tagUserItemKey(d.data);

        // EventDelegate.Set replaces earlier onChange handlers, here with an empty one. Assigning
        // toggle.value from dicC on the next line therefore restores the checkmark without
        // reaching funcCheckMark. For a reused row it also drops the handler of the item shown
        // before. The real handler is bound afterwards, and only for sellable items.
        EventDelegate.Set(ItemData.toggle.onChange, () =>
        {
        });
        ItemData.toggle.value = dicC.ContainsKey(key);

        // The currency layout follows the item's currency, but for sellable rows the unit label is
        // then overwritten below with the G unit string.
        CityItemUtil.SetCurrency(go, ItemData.userItem.currency);

        SetGraphic_NguiSprite(go, "ic_00", paramIcon.m_SmallName);

        // Only items with availableSale other than 0 get a checkbox and price; others hide them
        // and cannot be selected.
        if (CheckEnableCheckMark(ItemData.userItem))
        {
            EventDelegate.Set(go.GetComponent<UIToggle>().onChange, () =>
            {
                funcCheckMark(ItemData);
            });

            // The price shown is sellingPrice, the same value CalcBaikyakuSum adds up.
            SetText_NguiLabel(go, "Label_list01", ItemData.userItem.sellingPrice.ToString());
			string currencyUnit = GetCurrencyUnitString(eBoltacItemListTable_Currency.G);
			SetText_NguiLabel(go, "Label_list02", currencyUnit);

        }
        else
        {
            // 表示しない
            bsExtensionGameObject.FindInChildren(go, "checkbox").SetActive(false);
            bsExtensionGameObject.FindInChildren(go, "Label_list01").SetActive(false);
            bsExtensionGameObject.FindInChildren(go, "Label_list02").SetActive(false);
        }

        // アイテム情報ボタン
        string goName;
        goName = "btn_judge";

        // btn_infor plays the tap sound and opens the info dialog for the item captured in
        // ItemData.
        GameObject go03 = bsExtensionGameObject.FindInChildren(go, "btn_infor");
        EventDelegate.Set(go03.GetComponent<UIEventTrigger>().onClick, () =>
        {
            CityItemUtil.PlaySE_TAP();
            funcItemInfoWindow(ItemData.userItem);
        }
        );

        // btn_judge is hidden on every row of this screen.
        bsExtensionGameObject.FindInChildren(go, goName).SetActive(false);
    }


    private void funcCloseItemInfoDialog()
    {
        DispItemInfoDialog(false);
    }
    /// <summary>
    /// item_infor and its backdrop bk are always shown and hidden together.
    /// </summary>
    private void DispItemInfoDialog(bool disp)
    {
        bsExtensionGameObject.FindInChildren(m_rootGo, "item_infor").SetActive(disp);
        bsExtensionGameObject.FindInChildren(m_rootGo, "bk").SetActive(disp);

    }
    private void funcItemInfoWindow(tagUserItem ItemData)
    {
        // Started by name with the item as its argument. It finishes within this call because it
        // never yields before yield break.
        StartCoroutine("_Routine_ItemInfoWindow", ItemData);
    }
    private IEnumerator _Routine_ItemInfoWindow(tagUserItem ItemData)
    {
        DispItemInfoDialog(true);

        GameObject diaRtGo = bsExtensionGameObject.FindInChildren(m_rootGo, "item_infor");
        SetText_NguiLabel(diaRtGo, "Label_item_name00", ItemData.name);


        string dest = ItemData.dest;

        //destが3行になるように。
        int count = cmnUIUtility.GetNumChar(dest, '\n');
        int countMax = 3;
        
        // Pads dest to three lines. Text with count newlines already has count+1 lines, so
        // newlines are added until there are three. For example, one line (count 0) gets two, two
        // lines get one, and text with two or more newlines is left unchanged.
        for (int i = count + 1; i < countMax; i++)
        {
            dest += "\n";
        }
        SetText_NguiLabel(diaRtGo, "Label_item_name01", dest);

        Transform[] trans = diaRtGo.GetComponentsInChildren<Transform>();


        // Only the first child named item_ic that has a UISprite gets the large icon; the loop
        // stops there.
        foreach (Transform t in trans)
        {
            if (t.gameObject.name != "item_ic")
            {
                continue;
            }

            UISprite sp = t.gameObject.GetComponent<UISprite>();
            if (null == sp)
            {
                continue;
            }

            MvTable_IconTable tableIcon = bsSingleton<gdTableHolder>.Instance.Icon;

            MvTable_IconTable.Param paramIcon = tableIcon.Item(ItemData.iconId);


            GameObject iconGo = t.gameObject;

            SetGraphic_NguiSprite(iconGo, "item_ic", paramIcon.m_LargeName);

            break;
        }
        // Both close controls are rebound every time the dialog opens. EventDelegate.Set replaces
        // the previous handler, so handlers do not accumulate.
        EventDelegate.Set(dicManageBtnGo[ManageButton.ItemDia_btn].GetComponent<UIEventTrigger>().onClick, () =>
        {
            funcCloseItemInfoDialog();
        }
        );
        EventDelegate.Set(dicManageBtnGo[ManageButton.ItemDia_close].GetComponent<UIEventTrigger>().onClick, () =>
        {
            funcCloseItemInfoDialog();
        }
        );
        yield break;

    }

    /// <summary>
    /// Callback of both pull-downs and the core of ResetDisplay. It rebuilds the shown list for the
    /// current tab, filter and sort, then drops from dicC every selected item no longer in that
    /// list, so the total only counts listed items.
    /// </summary>
    private void FuncTabButtonChange()
    {
        IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> screenList = makeList();

        
        ListSet(ref screenList);

        System.Collections.Generic.Dictionary<MvItemUtil.CityItemUtil.tagUserItemKey, MvItemUtil.CityItemUtil.tagUserItem> dicScreen = new System.Collections.Generic.Dictionary<MvItemUtil.CityItemUtil.tagUserItemKey, MvItemUtil.CityItemUtil.tagUserItem>();
        int loop = 0;
        foreach (MvItemUtil.CityItemUtil.tagUserItem tag in screenList)
        {
            // Dictionary.Add throws if two listed items produce the same tagUserItemKey, so keys
            // in one list must be unique.
            dicScreen.Add(new MvItemUtil.CityItemUtil.tagUserItemKey(tag.data), tag );
            loop++;
        }

        // Keys are gathered first and removed in a second loop because dicC cannot be modified
        // while its Keys are being enumerated.
        System.Collections.Generic.List<MvItemUtil.CityItemUtil.tagUserItemKey> listKey = new System.Collections.Generic.List<MvItemUtil.CityItemUtil.tagUserItemKey>();


        foreach( MvItemUtil.CityItemUtil.tagUserItemKey key in dicC.Keys )
        {
            if (true == dicScreen.ContainsKey(key)) continue;
            listKey.Add(key);
        }
        foreach (MvItemUtil.CityItemUtil.tagUserItemKey key in listKey)
        {
            dicC.Remove(key);
        }

		UpdateBaikyakuButton();

    }

    // 現在のタブの一覧を絞込み・ソートして返す
    private IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> makeList()
    {
        // The Tab_nimotsu toggle's value goes straight to GetUserItemList, matching
        // makeList(ManageButton), where true means the Tab_nimotsu tab.
        UIToggle toggle = dicManageBtnGo[ManageButton.Tab_nimotsu].GetComponent<UIToggle>();
        
        bool value = toggle.value;
		IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> listItem = MvItemUtil.CityItemUtil.GetUserItemList(value);
        IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> retListItem = Filter(ref listItem);

        IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> retListItem1 = SortChange(ref retListItem);
		
        return retListItem1;
    }

    private IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> Filter(ref IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> inlist)
    {
		// Each filter pass also stores the pull-down's current value under SaleFilter in local
		// user data; OnDestroy then calls AutoSaveItemListFilter.
		bsSingleton<gdUserData>.Instance.Local.SetItemListInfo(gdUserDataLocal.eItemListFilter.SaleFilter, pullDown00.GetValue());

        return MvItemUtil.CityItemUtil.Filter(ref pullDown00, ref listFilterInfo, ref inlist);
    }
    private IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> SortChange(ref IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> inlist)
    {
		// Each sort pass likewise stores the sort pull-down's value under SaleSort before sorting.
		bsSingleton<gdUserData>.Instance.Local.SetItemListInfo(gdUserDataLocal.eItemListFilter.SaleSort, pullDown01.GetValue());
        return MvItemUtil.CityItemUtil.SortChange(ref pullDown01, ref listSortInfo, ref inlist);
    }

    // 売却ボタンの表示更新
    private void UpdateBaikyakuButton()
    {
        // 値段
        long sum = CalcBaikyakuSum();

        // Label_sell01 shows the total. The sell button is enabled only for a positive total, so a
        // selection whose prices are all 0 cannot be sold.
        SetText_NguiLabel(m_rootGo, "Label_sell01", sum.ToString());

		// ボタン有効化
		cmnUIVisibleCtrl.SetButtonEnable(dicManageBtnGo[ManageButton.Baikyaku], (0 < sum));
    }

    // 売却価格計算
    private long CalcBaikyakuSum()
    {
        // Prices are ints, but they are summed into a long. For example, items priced 1200, 300
        // and 0 give 1500.
        long sum = 0;
        foreach (tagUserItem cTag in dicC.Values)
        {
            int price = cTag.sellingPrice;
            sum += price;
        }
        return sum;
    }

    // 選択中に重要なアイテムが含まれているか？
    private bool IsContainImportantItem()
    {
        // Any single match returns true: RG or MONEY_YEN currency, or a WEAPON or SHIELD whose
        // icon is the R or SR variant of its type. Other item types are judged by currency only.
        foreach (tagUserItem cTag in dicC.Values)
        {
            if (eBoltacItemListTable_Currency.RG == cTag.currency) { return true; }
            if (eBoltacItemListTable_Currency.MONEY_YEN == cTag.currency) { return true; }

            if (cTag.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON)
            {
                if (cTag.iconId == eIconTable.ITEM_WEAPON_R) { return true; }
                if (cTag.iconId == eIconTable.ITEM_WEAPON_SR) { return true; }
            }
            else if (cTag.data.m_type == gdUserDataCommon.Item.TYPE.SHIELD)
            {
                if (cTag.iconId == eIconTable.ITEM_SHIELD_R) { return true; }
                if (cTag.iconId == eIconTable.ITEM_SHIELD_SR) { return true; }
            }
        }

        return false;
    }

    // 手持ち金額 + sum　がカンストしているか？
    private bool CheckBaikyakuSum(long sum)
    {
        // Wallet plus sale is compared against 9999999. For example, a wallet of 9,999,000 and a
        // sum of 1,500 give 10,000,500, so the result is true; a sum of 999 gives exactly
        // 9,999,999, which is false.
        long nowGold = bsSingleton<gdUserData>.Instance.Common.GoldWallet;
        long retMax = 9999999L;

        bool bRet = ((sum + nowGold) > retMax);
        return bRet;
    }

    private void funcSentakuOnClick()
    {
        // The button's own label text holds the mode. If it reads m_strLabel_SubeteWoSentaku, all
        // sellable items are selected and the label switches to m_strLabel_SentakuKaijyo.
        // Otherwise the selection is cleared and the label switches back.
        UILabel ObjLabel = bsExtensionGameObject.FindInChildren(dicManageBtnGo[ManageButton.Sentaku], "Label_list_btn00").GetComponent<UILabel>();
        string text = ObjLabel.text;

        bool bSelect = (m_strLabel_SubeteWoSentaku == text);

        string nextLabel = (bSelect) ? m_strLabel_SentakuKaijyo : m_strLabel_SubeteWoSentaku;
        cmnUIVisibleCtrl.SetLabel(dicManageBtnGo[ManageButton.Sentaku], nextLabel);

        // The full filtered and sorted list is rebuilt here so that setCheckMark selects every
        // listed item, not only the pooled rows.
        IEnumerable<tagUserItem> origList = makeList();
        setCheckMark(bSelect, ref origList );
    }

    /// <summary>
    /// dicC is rebuilt from the full filtered list, not from the visible rows, so select-all also
    /// covers sellable rows scrolled out of view.
    /// </summary>
    private void setCheckMark(bool bChecked, ref IEnumerable<tagUserItem> origList)
    {
        // dicC is rebuilt from the full list, not from the visible rows, so select-all also covers
        // sellable items scrolled out of view.
        dicC.Clear();

        if (bChecked)
        {
            foreach (tagUserItem cTag in origList)
            {
                if (!CheckEnableCheckMark(cTag)) continue;
                tagUserItemKey itemKey = new tagUserItemKey(cTag.data);
                dicC.Add(itemKey, cTag);
            }
        }

        // After dicC is set, the pooled row toggles are brought in line. Changing a toggle's value
        // raises its onChange, which for sellable rows runs funcCheckMark; that refreshes the sell
        // total and leaves dicC unchanged. If the populator is missing, dicC has already changed
        // but no row is touched.
        InfiniteListPopulator list = listCon.GetInfiniteListPopulator();
        if (null == list)
        {
            return;
        }

        int count = list.GetItemsPoolCount();
        for (int i = 0; i < count; i++)
        {
            InfiniteItemBehaviorBase infinite = list.GetInfiniteItemBehavior(i);
            GameObject go = infinite.gameObject;
            UIToggle toggle = go.GetComponent<UIToggle>();
            if (bChecked != toggle.value)
            {
                toggle.value = bChecked;
            }
        }

    }

    private void funcSellDialog(long dbId)
    {
        StartCoroutine("RoutineSellDialog");
    }


    /// <summary>
    /// Message parts for RoutineSellDialog, loaded in Start. The first is formatted with the total,
    /// and one of the other two is appended after a line break.
    /// </summary>
    string m_strLabel_RoutineSellDialog1 = string.Empty;
    string m_strLabel_RoutineSellDialog2 = string.Empty;
    string m_strLabel_RoutineSellDialog3 = string.Empty;


    private IEnumerator RoutineSellDialog()
    {
        Debug.Log("TODO: devuser 売却が押された 確認ダイアログ 共通 を出す");

		long sum = CalcBaikyakuSum();
		// Which follow-up line is appended depends on CheckBaikyakuSum, that is, on whether wallet
		// plus total would exceed 9999999.
		string msg = string.Format(m_strLabel_RoutineSellDialog1, sum);

		// カンストか?
		bool bCounterOver = CheckBaikyakuSum(sum);
		if (bCounterOver)
		{
			msg += "\n";
			msg += m_strLabel_RoutineSellDialog2;
		}
		else
		{
			msg += "\n";
			msg += m_strLabel_RoutineSellDialog3;
		}

        // The loop below waits while the dialog result, cast to int, is 1 or less. Only RIGHT
        // continues; any other result ends the routine with nothing sent.
        cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NOYES, msg);

        while (1 >= (int)cmnUIDialog.GetInstance().GetResult()) yield return null;

        cmnUIDialog.eRESULT retId = cmnUIDialog.GetInstance().GetResult();

        if (cmnUIDialog.eRESULT.RIGHT != retId)
        {
            Debug.Log("TODO: devuser キャンセル");
            yield break;
        }

        // A second yes/no confirmation appears only when IsContainImportantItem matches an item;
        // declining it also ends the routine.
        if (IsContainImportantItem())
        {
            // 共通テキストでほしいやつはmvに入れておく
            cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NOYES, cmnUIString.GetStringDL(eStringDownloadTable.CITY_Item_sell_RareItem_Caution_Mes)	);

            while (1 >= (int)cmnUIDialog.GetInstance().GetResult()) yield return null;

            if (cmnUIDialog.eRESULT.RIGHT != cmnUIDialog.GetInstance().GetResult())
            {
                yield break;
            }
        }

        {
            Debug.Log("devuser リクエスト発行");
            // gold_total is an int sum of the same prices that CalcBaikyakuSum totals.
            int gold_total = 0;

            int tmpcount = 0;
            List<bsNetReqItemSell.ItemData> listItemData = new List<bsNetReqItemSell.ItemData>();
            List<long> listCharaEquipId = new List<long>();


            List<tagUserItemKey> listGd = new List<tagUserItemKey>();
            foreach (tagUserItem cTag in dicC.Values)
            {
                int price = cTag.sellingPrice;
                long dbId = 0;
                // TYPE.ITEM entries go into item_data_array as (dbId, 1) pairs, and every other
                // type is sent by dbId alone in chara_equip_id_array. listGd collects (type, dbId)
                // keys for all of them, for the local removal after success.
                if (cTag.data.m_type == gdUserDataCommon.Item.TYPE.ITEM)
                {
                    dbId = cTag.data.m_dbId;
                    int kosu = 1;
                    listItemData.Add(new bsNetReqItemSell.ItemData(dbId, kosu ));
                }
                else
                {
                    dbId = cTag.data.m_dbId;
                    listCharaEquipId.Add(dbId);
                }
                Debug.Log("売却 " + tmpcount + "番目 id=" + dbId + " 売却価格=" + price);

                gold_total += price;
                tmpcount++;

				tagUserItemKey key = new tagUserItemKey(cTag.data.m_type, cTag.data.m_dbId);
				listGd.Add(key);
                

            }
            requestData = new bsNetReqItemSell.RequestData();
            requestData.item_data_array = listItemData;
            requestData.chara_equip_id_array = listCharaEquipId;
            requestData.gold_total = gold_total;

            Debug.Log("開始");

            // The request object is polled every frame until IsFinished. A scene-change result
            // switches to the default scene; a failed callback ends the routine without touching
            // local data or dicC.
            cmnNetItemSell obj = new cmnNetItemSell(null, this.requestData);

            while (!obj.IsFinished())
            {
                yield return null;
            }
            if (obj.IsChangeScene())
            {
                obj.ChangeDefaultScene();
                yield break;
            }
            if (!obj.CallBack_cmnNet_success)
            {
                Debug.Log("Error処理に失敗した");
                yield break;
            }

			cmnNetBase.RESULT result = obj.Result;
            // リザルト処理 あるならココの下に持ってくる
            switch (result)
            {
                case cmnNetBase.RESULT.SUCCESS:
                {
					// アイテム除去して、ボタンの表示を更新
                    bsSingleton<gdUserData>.Instance.Common.ItemInfo.RemoveItem( listGd, IsActiveTenimotsuTabButton() );

                    Debug.Log("devuser test 2 **********************************");
					string mes = "Item(s) sold.";
					cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, mes);
					CityItemUtil.PlaySE_MONEY();

					cityUIHeader.GetInstance().UpdateState();
					// UpdateDisp goes to this GameObject's components; with DontRequireReceiver,
					// nothing fails if none of them has that method.
					this.gameObject.SendMessage("UpdateDisp", SendMessageOptions.DontRequireReceiver);

					origItemList[0] = CityItemUtil.GetUserItemList(false);
					origItemList[1] = CityItemUtil.GetUserItemList(true);

					ResetDisplay();

					dicC.Clear();

                    Debug.Log("devuser アイテム売却 完了。");

                }
                break;
            }
        }

    }

    // タブヘッダのボタンのうちTRUE（表示している）のやつは
    // 所持タブのボタンであるか？
    private bool IsActiveTenimotsuTabButton()
    {
		// This is the same source makeList uses: the Tab_nimotsu toggle's value.
		UIToggle toggle = dicManageBtnGo[ManageButton.Tab_nimotsu].GetComponent<UIToggle>();
        bool value = toggle.value;
        return value;
    }

    /// <summary>
    /// Public entry used by Start, both tabs and a finished sale. Clearing dicC first leaves
    /// FuncTabButtonChange nothing to prune. The Sentaku label goes back to
    /// m_strLabel_SubeteWoSentaku, so the next press selects all.
    /// </summary>
    public void ResetDisplay()
    {
        //素の一覧を取得
        // 絞込み・ソートを適応して一覧再生成

		dicC.Clear();

		FuncTabButtonChange();
		cmnUIVisibleCtrl.SetLabel(dicManageBtnGo[ManageButton.Sentaku], m_strLabel_SubeteWoSentaku);

		UpdateBaikyakuButton();

    }
    public void SetListEmpty( bool bActive )
    {
		// True shows m_strLabelEmpty in Label_empty; false writes an empty string.
		string label = (bActive) ? m_strLabelEmpty : string.Empty;

		SetText_NguiLabel(m_rootGo, "Label_empty", label);

    }
    /// <summary>
    /// Filled in Start from downloaded strings. m_strLabel_SubeteWoSentaku and
    /// m_strLabel_SentakuKaijyo also serve as the mode marker that funcSentakuOnClick reads from
    /// the Sentaku label.
    /// </summary>
    private string m_strLabelEmpty = string.Empty;
    private string m_strLabel_Modoru = string.Empty;
    private string m_strLabel_BaikyakuKakaku = string.Empty;
    private string m_strLabel_SubeteWoSentaku = string.Empty;
    private string m_strLabel_SentakuKaijyo = string.Empty;


    /// <summary>
    /// Names of the pull-down GameObjects that Start searches for under m_rootGo. As public fields,
    /// Unity serializes them, so a value set in the scene overrides these defaults.
    /// </summary>
    public string PullDownFilteGoName = "pull_down00";
    public string PullDownSortGoName = "pull_down01";
}
