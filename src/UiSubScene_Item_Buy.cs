/*
 * Runs the item shop screen. Start loads the shop UI resource, labels five tab toggles and merges
 * three sources into one list of MixedItem: the buy item list, the goods effect table and the
 * goods extension table. It then shows the tab chosen through static state. A tab click passes
 * that merged list through makeList, which filters it into a lazy query, and ListSet then fills
 * the scroll rows from the query. A row click adds a dialog component that matches the item's
 * dataType and keeps it in SelectDia until Update_normal sees it finish. RefreshExtensionList
 * prunes extension entries after capacity changes and redraws that tab.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public sealed class UiSubScene_Item_Buy : UiSubScene_Base
{
	int debugCounter = 0;
	/// <summary>
	/// Set in Start, so it refers to the most recently started shop screen.
	/// </summary>
	public static UiSubScene_Item_Buy Instance = null;

	/// <summary>
	/// Holds the dialog component that funcItemSelectNumWindow added to this GameObject;
	/// Update_normal destroys it once its m_bFinish is set.
	/// </summary>
	UiSubScene_Base SelectDia = null;

	public int goId_dun_list_a = 0;
	public int goId_dun_list_b = 1;
	public int goId_dun_list_c = 2;
	public int goId_list_win = 10;
	public int goId_tab_list_00 = 11;
	public int goId_ac_list = 20;
	public int goId_bk = 30;
	public int goId_dialog_dun_entrance = 31;
	public int goId_dialog_dun_recruit = 32;

	public bool debugDispAllDungeon;
	private int m_nowDispDungenCateIndex;
	public cmnDicGo dicGo;

	List<GameObject> buttonGoList = null;
	List<GameObject> TabGoList = null;

	UiListController listCon = null;

	/// <summary>
	/// Read only once in Start, where each entry is wrapped as a Boltac MixedItem.
	/// </summary>
	IEnumerable<MvItemUtil.CityItemUtil.tagBuyItem> origItemList;			//元データ
	List<Table.MvTable_GoodsEffectTable.Param> origEffectList;				//元データ
	List<Table.MvTable_GoodsExtensionTable.Param> origExtensionList;		//元データ

	/// <summary>
	/// Merged rows in build order: buy items first, then effect rows, then extension rows, each in
	/// source order. makeList queries this list lazily, so removals made by RefreshExtensionList
	/// show up on the next redraw.
	/// </summary>
	List<MixedItem> origMixedItemList;

	//---------------------------------

	// 管理ボタン
	public enum ManageButton
	{
		/// <summary>
		/// Values 0 to 4 double as the index in the Toggle_00 to Toggle_04 names that Start walks;
		/// MAX bounds that walk and NULL means no tab was requested.
		/// </summary>
		Tab_makimono,
		Tab_soubi,
		Tab_dougu,
		Tab_kinou,
		Tab_tsuika,

		MAX,

		NULL,
	}

	/// <summary>
	/// Records which MixedItem constructor filled the row; makeList filters on it and
	/// funcItemSelectNumWindow picks the dialog type from it.
	/// </summary>
	public enum dataType
	{
		Boltac,
		Effect,
		Extension,

		MAX,
	}

	//------------------
	public class MixedItem
	{
		public dataType type;
		public MvItemUtil.CityItemUtil.tagBuyItem data_item;
		public Table.MvTable_GoodsEffectTable.Param data_effect;
		public Table.MvTable_GoodsExtensionTable.Param data_Extension;

		public int id;
		public int price;
		public int currency;
		public int iconId;
		public string name;
		public string sortname;
		public string dest;
		public bool bNew;

		public int discountRate;

		/// <summary>
		/// Copies the display fields from a buy list entry; id stays -1 because this row is not
		/// addressed by a table index.
		/// </summary>
		public MixedItem(MvItemUtil.CityItemUtil.tagBuyItem data, bool _bNew)
		{
			id				= -1;

			type			= dataType.Boltac;
			data_item		= data;
			data_effect		= null;
			data_Extension	= null;
			price			= data.price;
			currency		= data.currency;
			iconId			= data.iconId;
			name			= data.name;
			sortname		= data.sortname;
			dest			= data.dest;
			bNew			= _bNew;
			discountRate	= data.discountRate;
		}

		/// <summary>
		/// _id is the entry's index in the GoodsEffect list, so price lookup by id refers back to
		/// the same table row. The three strings are resolved through the download string table by
		/// their ids. Price and discountRate are filled by reference from the id and the given
		/// time.
		/// </summary>
		public MixedItem(int _id, Table.MvTable_GoodsEffectTable.Param data ,bool _bNew , System.DateTime dtNow)
		{
			id				= _id;

			type			= dataType.Effect;
			// An empty tagBuyItem is used instead of null, so code reading data_item does not meet
			// a null reference.
			data_item		= new MvItemUtil.CityItemUtil.tagBuyItem();
			data_effect		= data;
			data_Extension	= null;

			currency		= 0;
			iconId			= data.m_iconId;
			name			= bsSingleton<gdTableHolder>.Instance.StringDl.Item(data.m_nameId).m_strA0;
			sortname		= bsSingleton<gdTableHolder>.Instance.StringDl.Item(data.m_sortnameId).m_strA0;
			dest			= bsSingleton<gdTableHolder>.Instance.StringDl.Item(data.m_destId).m_strA0;
			bNew			= _bNew;

			MvItemUtil.CityItemUtil.GetPriceGoodsEffect(ref price , ref discountRate , id , dtNow);
		}

		/// <summary>
		/// Same scheme as the effect constructor, but for the GoodsExtension list, with currency
		/// fixed to 1 and price taken from GetPriceGoodsExtension.
		/// </summary>
		public MixedItem(int _id, Table.MvTable_GoodsExtensionTable.Param data, bool _bNew, System.DateTime dtNow)
		{
			id = _id;

			type = dataType.Extension;
			data_item = new MvItemUtil.CityItemUtil.tagBuyItem();
			data_effect = null;
			data_Extension = data;

			currency = 1;
			iconId = data.m_iconId;
			name = bsSingleton<gdTableHolder>.Instance.StringDl.Item(data.m_nameId).m_strA0;
			sortname = bsSingleton<gdTableHolder>.Instance.StringDl.Item(data.m_sortnameId).m_strA0;
			dest = bsSingleton<gdTableHolder>.Instance.StringDl.Item(data.m_destId).m_strA0;
			bNew = _bNew;

			MvItemUtil.CityItemUtil.GetPriceGoodsExtension(ref price, ref discountRate, id, dtNow);
		}
	}

	//---------------------------------

	private static UiSubScene_Item_Buy.ManageButton s_beginButton = ManageButton.NULL;
	/// <summary>
	/// A caller sets this before the screen starts; Start copies it into s_beginButton and resets
	/// it to NULL, so the request applies to one opening only.
	/// </summary>
	public static UiSubScene_Item_Buy.ManageButton beginBuyTab = ManageButton.NULL;

	/// <summary>
	/// Makes the next Start open on the first tab, unless beginBuyTab asks for another.
	/// </summary>
	public static void ClearParam()
	{
		//先頭のタブを、指定のものとする
		s_beginButton = ManageButton.Tab_makimono;
	}

	private string m_strLabelEmpty = "なにもありません";

	private Dictionary<ManageButton, GameObject> dicManageBtnGo;

	void Awake()
	{
	}

	void Start()
	{
		Instance = this;

		//リソース指定(第１スクロール=item_shop_list)
		int NguiResId = Table.eResourceTable.town_item;
		// The resource and the item info parts are loaded only when not already present; otherwise
		// the existing objects are reused.
		if (!CheckNguiResource(NguiResId))
		{
			LoadNguiResourceWithDeleteBk(NguiResId);
			Load_Item_infor(NguiResId);
		}

		//アイテムショップリスト表示
		GameObject listPanelGo = GetNguiRootGo(NguiResId);
		// Only the shop list panel is shown; every other panel under the same root is hidden so a
		// reused resource starts clean.
		bsExtensionGameObject.FindInChildren(listPanelGo, "item_shop_list").SetActive(true);
		bsExtensionGameObject.FindInChildren(listPanelGo, "item_infor").SetActive(false);
		bsExtensionGameObject.FindInChildren(listPanelGo, "judge_menu").SetActive(false);
		bsExtensionGameObject.FindInChildren(listPanelGo, "item_select_num").SetActive(false);
		bsExtensionGameObject.FindInChildren(listPanelGo, "item_buy_info").SetActive(false);
		bsExtensionGameObject.FindInChildren(listPanelGo, "bk").SetActive(false);
		bsExtensionGameObject.FindInChildren(listPanelGo, "dialog_b").SetActive(false);
		bsExtensionGameObject.FindInChildren(listPanelGo, "item_list").SetActive(false);

		//メニューボタン取得
		buttonGoList = new List<GameObject>();
		// From here on listPanelGo is the item_shop_list node, and every later child lookup
		// searches under it.
		listPanelGo = bsExtensionGameObject.FindInChildren(listPanelGo, "item_shop_list");

		// テキスト設定準備
		dicManageBtnGo = new Dictionary<ManageButton, GameObject>();

		//宝石購入トグルを移動する
		MvItemUtil.CityItemUtil.SwitchTabJwelel(listPanelGo, false);

		//先頭のタブを、指定のものとする
		if (beginBuyTab != ManageButton.NULL)
		{
			s_beginButton = beginBuyTab;
			beginBuyTab = ManageButton.NULL;
		}

		//タブボタンをスタート位置へ
		ManageButton btnEnum = (ManageButton)s_beginButton;
		// Only the toggle whose index equals the remembered tab starts active; for example
		// Tab_dougu (2) makes only Toggle_02 active.
		int nBtnSelect = (int)btnEnum;
		for (int i = 0; i < (int)ManageButton.MAX; i++)
		{
			string strBtnGo = "Toggle_" + string.Format("{0:D2}", i);
			GameObject go = bsExtensionGameObject.FindInChildren(listPanelGo, strBtnGo);

			UIToggle toggle = go.GetComponent<UIToggle>();
			toggle.startsActive = (i == nBtnSelect) && true;
		}

		//イベント指定
		GameObject toggleGo;

		// The returned toggle GameObject is stored so the click handlers below can be bound to the
		// same objects.
		toggleGo = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(listPanelGo, "Toggle_00", "Label_toggle_00", cmnUIString.GetStringDL(Table.eStringDownloadTable.CityKey16), Table.eSoundSETable.SYS_TAP_SMALL);
		dicManageBtnGo.Add(ManageButton.Tab_makimono , toggleGo);

		toggleGo = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(listPanelGo, "Toggle_01", "Label_toggle_01", cmnUIString.GetStringDL(Table.eStringDownloadTable.CityKey26), Table.eSoundSETable.SYS_TAP_SMALL);
		dicManageBtnGo.Add(ManageButton.Tab_soubi , toggleGo);

		toggleGo = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(listPanelGo, "Toggle_02", "Label_toggle_02", cmnUIString.GetStringDL(Table.eStringDownloadTable.CityKey08), Table.eSoundSETable.SYS_TAP_SMALL);
		dicManageBtnGo.Add(ManageButton.Tab_dougu , toggleGo);

		toggleGo = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(listPanelGo, "Toggle_03", "Label_toggle_03", cmnUIString.GetStringDL(Table.eStringDownloadTable.CityKey17), Table.eSoundSETable.SYS_TAP_SMALL);
		dicManageBtnGo.Add(ManageButton.Tab_kinou , toggleGo);

		//拡張
		toggleGo = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(listPanelGo, "Toggle_04", "Label_toggle_04", "Materials", Table.eSoundSETable.SYS_TAP_SMALL);
		dicManageBtnGo.Add(ManageButton.Tab_tsuika , toggleGo);

		//スクロールパーツ設定
		UiListController.Setup("item_shop_list_controller", listPanelGo, "item_shop_list", "scrollbar", "scrollview", "uigrid" , Table.eResourceTable.item_shop_list_parts_a, 0);

		//-----

		//データ取得
		origItemList = MvItemUtil.CityItemUtil.GetBuyItemList2();
		origMixedItemList = new List<MixedItem>();
		// An item is flagged new only within 24 hours after the user's level-up. For example, a
		// level-up at 10:00 and a current time of 09:00 the next day gives 23 hours, which is new;
		// at exactly 24 hours, or with a negative difference, it is not.
		System.DateTime dtNow = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
		System.DateTime dtLevelUp = bsSingleton<gdUserData>.Instance.Common.LevelUpDate;
		double hour = (dtNow - dtLevelUp).TotalHours;
		bool bNewPeriod = (0.0 <= hour && hour < 24.0);

		int level = MvItemUtil.CityItemUtil.GetLevel();
		foreach (var boltacItem in origItemList)
		{
			// The flag is set only on items whose level equals the current level, and only inside
			// that window.
			bool bNew = (level == boltacItem.level) && bNewPeriod;
			MixedItem mixItem = new MixedItem(boltacItem , bNew);
			origMixedItemList.Add(mixItem);
		}

		//アイテム効果情報
		origEffectList = bsSingleton<gdTableHolder>.Instance.GoodsEffect.GetList();
		// Effect rows are skipped when null, not salable, priced at zero or less, or flagged
		// invalid. i stays the table index even after skipped rows, so ids can have gaps.
		for (int i=0;i<origEffectList.Count;i++)
		{
			if (null == origEffectList[i])
			{
				continue;
			}

			//販売中でなければ除外
			if (0 == origEffectList[i].m_salable)
			{
				continue;
			}

			//値段がゼロ以下 ＝ テスト用なので除外
			if (0 >= origEffectList[i].m_price)
			{
				continue;
			}

			//無効フラグも見る
			if (0 != origEffectList[i].m_invalid)
			{
				continue;
			}

			//必要なデータを抽出し直す
			MixedItem mixItem = new MixedItem(i, origEffectList[i] , false , dtNow);
			origMixedItemList.Add(mixItem);
		}

		//機能拡張情報
		origExtensionList = bsSingleton<gdTableHolder>.Instance.GoodsExtension.GetList();
		for (int i = 0; i < origExtensionList.Count; i++)
		{
			if (null == origExtensionList[i])
			{
				continue;
			}

			//値段がゼロ以下 ＝ テスト用なので除外
			if (0 >= origExtensionList[i].m_price)
			{
				continue;
			}

			//無効フラグも見る
			if (0 != origExtensionList[i].m_invalid)
			{
				continue;
			}

			// Capacity caps hide an extension row when buying it would exceed the limit. For
			// example, CarryMax 18 + 2 = 20 is allowed, but 19 + 2 = 21 is hidden. The same three
			// rules are repeated in RefreshExtensionList and must stay in step. Rows with any
			// other m_count are never capped here.
			if ((2 == origExtensionList[i].m_count) && (bsSingleton<gdUserData>.Instance.Common.ItemInfo.CarryMax + 2 > 20))
			{
				continue;
			}

			if ((10 == origExtensionList[i].m_count) && (bsSingleton<gdUserData>.Instance.Common.ItemInfo.StorageMax + 10 > 100))
			{
				continue;
			}

			if ((3 == origExtensionList[i].m_count) && (bsSingleton<gdUserData>.Instance.Character.CharacterMax + 3 > 300))
			{
				continue;
			}

			//必要なデータを抽出し直す
			MixedItem mixItem = new MixedItem(i, origExtensionList[i], false, dtNow);
			origMixedItemList.Add(mixItem);
		}


		GameObject controlerGo = bsExtensionGameObject.FindInChildren(listPanelGo, "item_shop_list_controller");
		// Init must run before the first ListSet, because ListSet does nothing unless the
		// controller reports standby.
		listCon = controlerGo.GetComponent<UiListController>();
		listCon.Init();

		//開始状態は、指定の  種別
		ListSet(makeList(s_beginButton) , s_beginButton);

		//イベント指定
		EventDelegate.Set(this.dicManageBtnGo[ManageButton.Tab_makimono].GetComponent<UIEventTrigger>().onClick, delegate ()
		{
			ListSet(makeList(ManageButton.Tab_makimono) , ManageButton.Tab_makimono);
		});

		EventDelegate.Set(this.dicManageBtnGo[ManageButton.Tab_soubi].GetComponent<UIEventTrigger>().onClick, delegate ()
		{
			ListSet(makeList(ManageButton.Tab_soubi) , ManageButton.Tab_soubi);
		});

		EventDelegate.Set(this.dicManageBtnGo[ManageButton.Tab_dougu].GetComponent<UIEventTrigger>().onClick, delegate ()
		{
			ListSet(makeList(ManageButton.Tab_dougu) , ManageButton.Tab_dougu);
		});

		EventDelegate.Set(this.dicManageBtnGo[ManageButton.Tab_tsuika].GetComponent<UIEventTrigger>().onClick, delegate ()
		{
			ListSet(makeList(ManageButton.Tab_tsuika) , ManageButton.Tab_tsuika);
		});

		EventDelegate.Set(this.dicManageBtnGo[ManageButton.Tab_kinou].GetComponent<UIEventTrigger>().onClick, delegate ()
		{
			ListSet(makeList(ManageButton.Tab_kinou) , ManageButton.Tab_kinou);
		});

		cityUIHeader.GetInstance().EnableHeaderButton(
			cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HeaderButtonBack),
			(result) =>
			{
				Debug.Log("戻る");

				//タウンリソース削除
				bsExtensionGameObject.FindInChildren(GetNguiRootGo(NguiResId), "item_shop_list").SetActive(false);
				DestroyGameObject_support6739(bsExtensionGameObject.FindInChildren(GetNguiRootGo(NguiResId), "item_shop_list"));
				GameObject newSceneFuncGO = new GameObject("NextSubScene");
				newSceneFuncGO.transform.parent = transform.parent;
				newSceneFuncGO.AddComponent<UiSubScene_Item_Top>();
				m_nextSubScene = newSceneFuncGO.GetComponent<UiSubScene_Base>();
			}
		);

		cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.ITEM);
		cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.ITEM_BUY);

	}

	/// <summary>
	/// 機能拡張リストを更新する。
	/// </summary>
	public void RefreshExtensionList()
	{
		//指定のものを消す
		for (int i = origMixedItemList.Count - 1; i >= 0; i--)
		{
			if (origMixedItemList[i].type == dataType.Extension)
			{
				if ((2 == origMixedItemList[i].data_Extension.m_count) && (bsSingleton<gdUserData>.Instance.Common.ItemInfo.CarryMax + 2 > 20))
				{
					origMixedItemList.RemoveAt(i);
				}
				else if ((10 == origMixedItemList[i].data_Extension.m_count) && (bsSingleton<gdUserData>.Instance.Common.ItemInfo.StorageMax + 10 > 100))
				{
					origMixedItemList.RemoveAt(i);
				}
				else if ((3 == origMixedItemList[i].data_Extension.m_count) && (bsSingleton<gdUserData>.Instance.Character.CharacterMax + 3 > 300))
				{
					origMixedItemList.RemoveAt(i);
				}
			}
		}

		// Always redraws the extension tab, whichever tab was showing before.
		ListSet(makeList(ManageButton.Tab_kinou), ManageButton.Tab_kinou);
	}


	/// <summary>
	/// Reorders rows by recommendation. Rows with a nonzero m_featured come first, grouped in
	/// ascending value and kept in input order within a group; rows with zero follow. Rows without
	/// data_effect are dropped. For example, featured values [3,0,1,3] come out as input indexes
	/// 2,0,3,1.
	/// </summary>
	private void sortFeatured(ref List<MixedItem> itemList)
	{
		//商品おすすめ度
		SortedDictionary<int, List<int>> temp = new SortedDictionary<int, List<int>>();
		List<int> temp2 = new List<int>();

		for (int i = 0; i < itemList.Count; i++)
		{
			if (null == itemList[i].data_effect)
			{
				continue;
			}
			int featured = itemList[i].data_effect.m_featured;

			if (0 != featured)
			{
				//おすすめ度が入っている
				if (!temp.ContainsKey(featured))
				{
					List<int> list = new List<int>();
					list.Add(i);
					temp.Add(featured, list);
				}
				else
				{
					temp[featured].Add(i);
				}
			}
			else
			{
				//おすすめ度が入っていない
				temp2.Add(i);
			}
		}

		List<MixedItem> result = new List<MixedItem>();

		foreach (KeyValuePair<int, List<int>> entry in temp)
		{
			for (int i = 0; i < entry.Value.Count; i++)
			{
				result.Add(itemList[entry.Value[i]]);
			}
		}

		for (int i = 0; i < temp2.Count; i++)
		{
			result.Add(itemList[temp2[i]]);
		}

		// Replaces the caller's list through ref; the input list itself is not reordered.
		itemList = result;
	}

	/// <summary>
	/// Returns a deferred LINQ query, so ListSet enumerates it twice: once for Count and once in
	/// the loop. A tab that matches no case returns null.
	/// </summary>
	IEnumerable<MixedItem> makeList(ManageButton tabID)
	{
		IEnumerable<MixedItem> res = null;

		s_beginButton = tabID;

		switch (tabID)
		{
			case ManageButton.Tab_makimono:
			{
				res = (from p in origMixedItemList where p.type == dataType.Boltac && (p.iconId == Table.eIconTable.ITEM_SCROLL || p.iconId == Table.eIconTable.ITEM_MEDICINE) select p);
			}
			break;
			case ManageButton.Tab_soubi:
			{
				res = (from p in origMixedItemList where p.type == dataType.Boltac && (p.iconId == Table.eIconTable.ITEM_WEAPON_C || p.iconId == Table.eIconTable.ITEM_WEAPON_UC || p.iconId == Table.eIconTable.ITEM_WEAPON_R || p.iconId == Table.eIconTable.ITEM_WEAPON_SR || p.iconId == Table.eIconTable.ITEM_SHIELD_C || p.iconId == Table.eIconTable.ITEM_SHIELD_UC || p.iconId == Table.eIconTable.ITEM_SHIELD_R || p.iconId == Table.eIconTable.ITEM_SHIELD_SR) select p);
			}
			break;
			case ManageButton.Tab_dougu:
			{
				// This tab takes every Boltac row whose icon is not a scroll, medicine, weapon or
				// shield, so it catches every buy item the other two Boltac tabs leave out.
				res = (from p in origMixedItemList where p.type == dataType.Boltac && !(p.iconId == Table.eIconTable.ITEM_SCROLL || p.iconId == Table.eIconTable.ITEM_MEDICINE || p.iconId == Table.eIconTable.ITEM_WEAPON_C || p.iconId == Table.eIconTable.ITEM_WEAPON_UC || p.iconId == Table.eIconTable.ITEM_WEAPON_R || p.iconId == Table.eIconTable.ITEM_WEAPON_SR || p.iconId == Table.eIconTable.ITEM_SHIELD_C || p.iconId == Table.eIconTable.ITEM_SHIELD_UC || p.iconId == Table.eIconTable.ITEM_SHIELD_R || p.iconId == Table.eIconTable.ITEM_SHIELD_SR) select p);
			}
			break;
			case ManageButton.Tab_tsuika:
			{
				// A copy is sorted, so origMixedItemList keeps its build order for the other tabs.
				List<MixedItem> src = new List<MixedItem>();
				foreach (var item in origMixedItemList)
				{
					src.Add(item);
				}
				sortFeatured(ref src);

				res = (from p in src where p.type == dataType.Effect select p);
			}
			break;
			case ManageButton.Tab_kinou:
			{
				res = (from p in origMixedItemList where p.type == dataType.Extension select p);
			}
			break;
		}
		return res;
	}

	void Update()
	{
		// All per-frame work is left to base.Update; the state-specific steps are in the overrides
		// below.
		base.Update();
		//state update を呼び出す
	}

	protected override void Update_open()
	{
        debugCounter++;
        if (30 < debugCounter)
		{
		}
		// The open state lasts a single call before the screen moves to NORMAL.
		m_state = eSTATE.NORMAL;
	}

	protected override void Update_normal()
	{
		if (null != SelectDia && SelectDia.m_bFinish)
		{
			// Only the dialog component is destroyed, not its GameObject, since that GameObject
			// also carries this shop scene.
			GameObject.Destroy(SelectDia);
			SelectDia = null;
		}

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

	private void SetInfoButtonVisible(GameObject go , bool bVisible)
	{
		GameObject inforButton = bsExtensionGameObject.FindInChildren(go, "btn_infor");
		// ListSet calls this with false for every row.
		inforButton.SetActive(bVisible);
	}

	/// <summary>
	/// Currency G shows base_win_a and RG shows base_win_b, and each sets the Label_list02 text to
	/// gold or jewel. Any other value changes nothing, so a reused row keeps what a previous fill
	/// set.
	/// </summary>
	private void SetCurrency(GameObject go , int c)
	{
		//種別
		if (c == Table.eBoltacItemListTable_Currency.G)
		{
			//ゴールド
			bool bActive = true;
			GameObject goldActive = bsExtensionGameObject.FindInChildren(go, "base_win_a");
			GameObject gemActive = bsExtensionGameObject.FindInChildren(go, "base_win_b");
			goldActive.SetActive(bActive);
			gemActive.SetActive(!bActive);

			// 物々交換の”ゴールド　or　茶色”列のラベル操作
			GameObject tradeGold = bsExtensionGameObject.FindInChildren(go, "Label_list02");
			bsExtensionGameObject.FindInChildren(go, "Label_list02").SetActive(true);
			bsExtensionGameObject.FindInChildren(go, "Label_list02b").SetActive(false);

			UILabel l_info_tradeGold = tradeGold.GetComponent<UILabel>();
			l_info_tradeGold.text = cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Gold);

		}
		else if (c == Table.eBoltacItemListTable_Currency.RG)
		{
			//宝石
			bool bActive = false;
			GameObject goldActive = bsExtensionGameObject.FindInChildren(go, "base_win_a");
			GameObject gemActive = bsExtensionGameObject.FindInChildren(go, "base_win_b");
			goldActive.SetActive(bActive);
			gemActive.SetActive(!bActive);
			// 物々交換の”ゴールド　or　茶色”列のラベル操作
			GameObject tradeGold = bsExtensionGameObject.FindInChildren(go, "Label_list02");
			bsExtensionGameObject.FindInChildren(go, "Label_list02").SetActive(true);
			bsExtensionGameObject.FindInChildren(go, "Label_list02b").SetActive(false);

			UILabel l_info_tradeGold = tradeGold.GetComponent<UILabel>();
			l_info_tradeGold.text = cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Jewel);
		}
	}

	private void SetSaleLabel(GameObject go , int c)
	{
		//値 [0%-100%] //5の倍数
		GameObject saleIcon = bsExtensionGameObject.FindInChildren(go, "sale_ic");
		GameObject saleIconParent = bsExtensionGameObject.FindInChildren(saleIcon , "sale_ic");      //兄弟関係になってしまってる
		GameObject saleLabel = bsExtensionGameObject.FindInChildren(saleIcon, "Label_sale_off");

		// The sale badge shows only for 1 to 99; for example 20 becomes "20％Off", while 0 and 100
		// hide it.
		bool bActive = (0 < c) && (100 > c);

		saleIconParent.SetActive(bActive);
		saleLabel.SetActive(bActive);

		if (bActive)
		{
			UILabel w_label = saleLabel.GetComponent<UILabel>();
			w_label.text = c.ToString("D") + "％Off";
		}
	}

	private void SetNewLabel(GameObject go , bool bDisp)
	{
		GameObject newBase = bsExtensionGameObject.FindInChildren(go, "new_ic");
		newBase.SetActive(bDisp);
	}

	/// <summary>
	/// リスト行の入れ替え
	/// </summary>
	/// <param name="inlist">元データのリスト</param>
	/// <param name="tab">表示するタブ</param>
	private void ListSet(IEnumerable<MixedItem> inlist , ManageButton tab)
	{
		// While the controller is busy a tab click is dropped rather than queued, and the old rows
		// stay on screen.
		if (!listCon.isStandby())
		{
			return;
		}

		Table.MvTable_IconTable table = bsSingleton<gdTableHolder>.Instance.Icon;
		int num = inlist.Count();
		// Rows are sized to the item count first, so PartsList[nPlace] below has one row per
		// enumerated item.
		listCon.PartsReset(num);
		listCon.UpdateScrollBar(0.0f);
		SetListEmpty(0 == num);

		//--------------------------
		int nPlace = 0;

		foreach (MixedItem src in inlist)
		{
			//--------------------------
			GameObject tateGO = listCon.PartsList[nPlace];

			//List行にデータを設定する
			if (tab == ManageButton.Tab_tsuika)
			{
				//機能性の場合は、小枠の指定を行う
				bsExtensionGameObject.FindInChildren(tateGO, "ic_frame").GetComponent<UISprite>().spriteName = string.Format("element_{0}", src.data_effect.m_effectFlag);
			}
			else
			{
				//無い場合は、デフォルトとする
				bsExtensionGameObject.FindInChildren(tateGO, "ic_frame").GetComponent<UISprite>().spriteName = "cmn_list_item_ic_frame01";
			}
			
			//細かく設定する
			Table.MvTable_IconTable.Param iconParam = table.Item(src.iconId);

			MvItemUtil.CityItemUtil.SetText_NguiLabel(tateGO, "Label_list00", src.name);
			MvItemUtil.CityItemUtil.SetText_NguiLabel(tateGO, "Label_list01", MvItemUtil.CityItemUtil.NumberToString(src.price));

			SetInfoButtonVisible(tateGO, false);
			SetCurrency(tateGO, src.currency);
			SetSaleLabel(tateGO, src.discountRate);
			SetNewLabel(tateGO, src.bNew);

			MvItemUtil.CityItemUtil.SetGraphic_NguiSprite(tateGO, "ic_00", iconParam.m_SmallName);

			//イベント設定 まんま横に行く
			EventDelegate.Set(tateGO.GetComponent<UIEventTrigger>().onClick, delegate ()
			{
				funcItemSelectNumWindow(src);
			});

			//情報ボタン イベント設定 まんま横に行く
			GameObject btnGO = bsExtensionGameObject.FindInChildren(tateGO, "btn_infor");
			EventDelegate.Set(btnGO.GetComponent<UIEventTrigger>().onClick, delegate ()
			{
				funcItemInfoWindow(src);
			});

			//カウンタプラス
			nPlace++;
		}

	}

	/// <summary>
	/// 購入ウィンドウ表示
	/// </summary>
	/// <param name="ItemData">購入する商品</param>
	private void funcItemSelectNumWindow(MixedItem ItemData)
	{
		// The dialog component is added to this same GameObject and given the item; SelectDia is
		// replaced by the newest dialog.
		switch(ItemData.type)
		{
			case dataType.Boltac:
				{
					UiSubScene_Item_Buy_dialog dialogScript = this.gameObject.AddComponent<UiSubScene_Item_Buy_dialog>();
					dialogScript.funcItemSelectNumWindow(ItemData);
					SelectDia = dialogScript;
				}
				break;
			case dataType.Effect:
				{
					UiSubScene_Item_BuyEffect_dialog dialogScript = this.gameObject.AddComponent<UiSubScene_Item_BuyEffect_dialog>();
					dialogScript.funcItemSelectNumWindow(ItemData);
					SelectDia = dialogScript;
				}
				break;
			case dataType.Extension:
				{
					Debug.Log("dev 機能拡張");
					UiSubScene_Item_BuyExtension_dialog dialogScript = this.gameObject.AddComponent<UiSubScene_Item_BuyExtension_dialog>();
					dialogScript.funcItemSelectNumWindow(ItemData);
					SelectDia = dialogScript;
				}
				break;
		}
	}

	/// <summary>
	/// 商品詳細表示
	/// </summary>
	/// <param name="ItemData">対象の商品</param>
	private void funcItemInfoWindow(MixedItem ItemData)
	{
		Debug.Log("dev未実装");
	}

	/// <summary>
	/// True writes the CityKey07 string into Label_empty; false clears it, so a non-empty list
	/// shows no message.
	/// </summary>
	public void SetListEmpty(bool bActive)
	{
		int NguiResId = Table.eResourceTable.town_item;
		GameObject listPanelGo = GetNguiRootGo(NguiResId);
		GameObject listGO = bsExtensionGameObject.FindInChildren(listPanelGo, "item_shop_list");
		string  str = (bActive) ? cmnUIString.GetStringDL(Table.eStringDownloadTable.CityKey07) : string.Empty ;
		MvItemUtil.CityItemUtil.SetText_NguiLabel(listGO, "Label_empty", str);
	}
}
