using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
using MvItemUtil;

/// <summary>
/// The town screens' lists on the shipped rows, after an offline login in CITY: each screen's own
/// list code, its panel built as scene data where the screen reads one.
/// </summary>
[Collection("engine")]
public class TownListTests
{
	readonly ITestOutputHelper m_out;
	public TownListTests(ITestOutputHelper output) { m_out = output; }

	static LocalUserData Local { get { return bsSingleton<LocalUserData>.Instance; } }

	static void ToCity()
	{
		TownPartyTests.Login();
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.CITY);
		Boot.Frames(20);
		Assert.Equal(bsSCENEID.CITY, bsSingleton<bsSceneManager>.Instance.Current);
	}

	/// <summary>A panel under /_gui2D/_cam2D with its children ("path:Comp,Comp"), then the screen's component on it.</summary>
	internal static T Panel<T>(string path, params string[] children) where T : Component
	{
		GameObject go = DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D), path);
		foreach (string c in children) { DungeonSceneTests.Path(go, c); }
		return go.AddComponent<T>();
	}

	static string Label(GameObject root, string name) { return root.FindInChildren(name).GetComponent<UILabel>().text; }

	/// <summary>The town's header and footer (cityMain puts them on ui_cmn_base), under the UI root the screens measure.</summary>
	internal static void Bars()
	{
		DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D), ":UIRoot,bsNGUIAdjustScreen,UIPanel");
		DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D), "ui_cmn_base:UIPanel");
		Panel<cityUIHeader>("ui_cmn_base/header", "header_btn_lt:UIEventTrigger", "header_btn_lt/Label_btn_lt:UILabel", "Label_head:UILabel", "rank_exp_bar_base:UISlider");
		Panel<cityUIFooter>("ui_cmn_base/footer", "Label_guide:UILabel");
		Boot.Frames(1);
	}

	/// <summary>The shop's town_item panel and its list row prefab (scene data) under the UI root the screens measure (and the town's bars).</summary>
	internal static GameObject ShopPanel(string row, bool bars = true)
	{
		if (bars) { Bars(); }
		GameObject parts = Resources.Load<GameObject>("Prefab/" + row);
		foreach (string p in new[] { ":BoxCollider,UIEventTrigger", "ic_frame:UISprite", "ic_00:UISprite", "Label_list00:UILabel", "Label_list01:UILabel", "Label_list02:UILabel",
			"Label_list02b:UILabel", "btn_infor:UIEventTrigger", "base_win_a", "base_win_b", "sale_ic/Label_sale_off:UILabel", "new_ic" }) { DungeonSceneTests.Path(parts, p); }
		parts.GetComponent<BoxCollider>().size = new Vector3(600, 100, 1);	// a row's height
		GameObject shop = DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D), "town_item");
		// the five tabs first: the screens take the first Toggle_0n they find, the jewel tab's Toggle_00 comes after them
		for (int i = 0; i < 5; i++) { DungeonSceneTests.Path(shop, "item_shop_list/tab_list/Toggle_0" + i + ":UIToggle,UIEventTrigger"); DungeonSceneTests.Path(shop, "item_shop_list/tab_list/Toggle_0" + i + "/Label_toggle_0" + i + ":UILabel"); }
		foreach (string p in new[] { "item_infor", "judge_menu", "item_dialog/item_select_num:TweenScale", "item_buy_info", "item_dialog/bk", "dialog_b", "item_list", "item_shop_list/tab_list_00/Toggle_00:UIEventTrigger",
			"item_shop_list/tab_list_00/Toggle_00/Label_toggle_00:UILabel", "item_shop_list/button_root/btn_10:UIEventTrigger", "item_shop_list/button_root/btn_10/Label_btn00:UILabel",
			"item_shop_list/scrollbar:UIScrollBar", "item_shop_list/scrollview:UIPanel,UIScrollView", "item_shop_list/scrollview/uigrid:UIGrid", "item_shop_list/Label_empty:UILabel" })
		{
			DungeonSceneTests.Path(shop, p);
		}
		return shop;
	}

	internal static List<string> ShopRows(GameObject shop) { return shop.FindInChildren("uigrid").transform.Cast<Transform>().Select(t => "'" + Label(t.gameObject, "Label_list00") + "' " + Label(t.gameObject, "Label_list01")).ToList(); }

	[Fact]
	public void ShopBuyListExtensionTabAndBagLists()
	{
		ToCity();
		var buy = CityItemUtil.GetBuyItemList2().ToList();
		m_out.WriteLine("buy list: " + string.Join(", ", buy.Select(b => "row " + b.index + " '" + b.name + "' " + b.price + "G")));
		Assert.Equal(new[] { 1, 2 }, buy.Select(b => b.index));

		// the shop's buy screen (UiSubScene_Item_Buy), its extension tab's toggle tapped
		GameObject shop = ShopPanel("item_shop_list_parts_a");
		UiSubScene_Item_Buy.ClearParam();
		new GameObject("NextSubScene").AddComponent<UiSubScene_Item_Buy>();
		Boot.Frames(2);
		shop.FindInChildren("tab_list").FindInChildren("Toggle_03").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(1);
		var tab = ShopRows(shop);
		m_out.WriteLine("extension tab (" + Label(shop, "Label_toggle_03") + "): " + string.Join(", ", tab));
		Assert.Equal(new[] { "'Bag +10' 20" }, tab);	// GoodsExtensionTable's one valid row, its name (StringDownloadTable row 3101), the NULL row left out
		// the buff tab (Toggle_04): GoodsEffectTable's row, its name (StringDownloadTable row 3100)
		shop.FindInChildren("tab_list").FindInChildren("Toggle_04").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(1);
		var buff = ShopRows(shop);
		m_out.WriteLine("buff tab (" + Label(shop, "Label_toggle_04") + "): " + string.Join(", ", buff));
		Assert.Equal(new[] { "'Hired Fighter' 30" }, buff);

		// two items bought into the bag, one of them put in storage as the tidy screen does
		TownShopTests.Wait(new cmnNetItemBuy(r => true, TownShopTests.BuyRequest(1, 1)));
		TownShopTests.Wait(new cmnNetItemBuy(r => true, TownShopTests.BuyRequest(2, 1)));
		long id = Local.Item.List.Find(r => r.master_item_id == 2).id;
		var put = new bsNetReqItemCloakroom.RequestData { is_put = true, item_data_array = new List<bsNetReqItemCloakroom.ItemData> { new bsNetReqItemCloakroom.ItemData(id, 1) }, chara_equip_id_array = new List<long>() };
		TownShopTests.Wait(new cmnNetItemCloakroom(r => true, put));
		bsSingleton<gdUserData>.Instance.Common.ItemInfo.MoveItem(new List<CityItemUtil.tagUserItemKey> { new CityItemUtil.tagUserItemKey(gdUserDataCommon.Item.TYPE.ITEM, id) }, true);
		var bag = CityItemUtil.GetUserItemList(true).ToList();
		var storage = CityItemUtil.GetUserItemList(false).ToList();
		Func<List<CityItemUtil.tagUserItem>, string> show = l => string.Join(", ", l.Select(u => "item " + u.data.m_itemId + " '" + u.name + "' x" + u.data.m_num + " sells " + u.sellingPrice + "G"));
		m_out.WriteLine("bag list: " + show(bag));
		m_out.WriteLine("storage list: " + show(storage));
		Assert.Equal(new[] { 1 }, bag.Select(u => u.data.m_itemId));
		Assert.Equal(new[] { 2 }, storage.Select(u => u.data.m_itemId));

		// the count window (UiSubScene_Item_Buy_dialog on item_dialog) that the first tab's first row opens
		GameObject num = shop.FindInChildren("item_select_num");
		foreach (string p in new[] { "btn_close", "btn_minus", "btn_pluse", "btn_select_num00", "btn_select_num01", "btn_select_num02" }) { DungeonSceneTests.Path(num, p + ":UIEventTrigger"); }
		foreach (string p in new[] { "Label_guide", "Label_total00", "Label_total01", "Label_total02", "Label_num00", "Label_item_name00", "Label_item_name01" }) { DungeonSceneTests.Path(num, p + ":UILabel"); }
		shop.FindInChildren("tab_list").FindInChildren("Toggle_00").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(1);
		shop.FindInChildren("uigrid").transform.GetChild(0).GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(3);
		string guide = Label(num, "Label_guide");
		m_out.WriteLine("count window: '" + guide.Replace("\n", " / ") + "', count " + Label(num, "Label_num00") + ", total " + Label(num, "Label_total01"));
		Assert.Equal("Healing Potion\nBag: 1  Storage: 0", guide);
	}

	[Fact]
	public void JewelShopListsThePacks()
	{
		ToCity();
		GameObject shop = ShopPanel("item_shop_list_parts_b");
		DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D), "infor_win/webview");	// the web view, which the screen lifts above itself
		new GameObject("NextSubScene").AddComponent<UiSubScene_Jewel_Buy>();	// as the header's jewel shortcut opens it (cityStateItemDummy)
		Boot.Frames(2);
		List<string> packs = ShopRows(shop);
		m_out.WriteLine("jewel shop: " + string.Join(", ", packs));
		Assert.Equal(new[] { "'Jewels' 120" }, packs);
	}

	[Fact]
	public void DungeonListWaitsForTheDungeonToClearFirst()
	{
		ToCity();
		Func<string> list = () =>
		{
			MvCityUiDunData.DunCateObj cate;
			Assert.True(MvCityUiDunData.cityUiDunData.GetDunCateData(14, bsSingleton<gdUserData>.Instance.Common.Level, out cate));
			return string.Join(", ", cate.listDunInfo.Select(d => d.dungeonId + " " + d.dunName + (d.bClear ? " (cleared)" : "")));
		};
		string before = list();
		m_out.WriteLine("dungeon list: " + before);
		Assert.Equal("2 Old Cellar", before);

		// dungeon 2 cleared, as a clear leaves the user data; the home's mail fetch hands the flags on
		var flags = new DungeonFlagManagerUtil();
		flags.Create(Local.DungeonFlag);
		flags.SetFlag(2, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_FLAG_TYPE_CLEAR1);
		cmnNetMailReceive.ClearTimeLastRequest();
		TownShopTests.Wait(new cmnNetMailReceive());
		string after = list();
		m_out.WriteLine("dungeon list after dungeon 2's clear: " + after);
		Assert.Equal("2 Old Cellar (cleared), 3 Deep Cellar", after);
	}

	[Fact]
	public void CreditRollShowsTheCreditText()
	{
		ToCity();
		var credit = Panel<cityUIEtcCreditPanel>("etc/credit", ":UIPanel", "roll:TweenPosition", "roll/logo_title:UITexture", "roll/Label_txt_a:UILabel",
			"roll/logo_WR:UITexture", "roll/logo_DRAMEVIO:UITexture", "roll/Label_txt_b:UILabel");
		string text = Label(credit.gameObject, "Label_txt_a");
		m_out.WriteLine("credit roll: " + text.Replace("\n", " / "));
		Assert.Equal(bsSingleton<gdTableHolder>.Instance.StringCredit.Item(Table.eStringCreditTable.CreditText).m_strA0, text);
		Assert.Equal(5, text.Count(c => c == '\n'));
	}

	[Fact]
	public void HomeTopFetchesMailAndQuestListLists()
	{
		ToCity();
		// the tutorial is over, as its end marks and saves it
		bsSingleton<gdUserData>.Instance.Common.TutorialInfo.UpdateFlag(Table.eTutorialTable.QUIT, true);
		TownShopTests.Wait(new cmnNetTutorial(r => true, bsSingleton<gdUserData>.Instance.Common.TutorialInfo.GetDiff()));
		bsSingleton<gdUserData>.Instance.Common.IsDispInfomationWebView = true;	// the day's banner was seen
		Bars();
		cmnNetMailReceive.ClearTimeLastRequest();
		Func<string> gifts = () => string.Join(", ", bsSingleton<gdUserData>.Instance.Gift.GiftInfo.m_list.Select(g => "gift " + g.m_id + " type " + g.m_type + " contents " + g.m_contents + " x" + g.m_count));
		m_out.WriteLine("home before: " + gifts());
		HomeTop();
		Boot.Frames(20);
		m_out.WriteLine("home after its mail fetch: " + gifts());
		Assert.NotEmpty(bsSingleton<gdUserData>.Instance.Gift.GiftInfo.m_list);

		var quest = QuestPanel();
		// the list's rows: a cleared quest shows its mark, an open one its progress
		Func<List<string>> rows = () => quest.gameObject.FindInChildren("uigrid").transform.Cast<Transform>()
			.Select(t => t.gameObject.FindInChildren("comp_ic").GetComponent<UISprite>().enabled ? "cleared" : "open " + Label(t.gameObject, "Label_list01")).ToList();
		m_out.WriteLine("quest list (not achieved): " + string.Join(", ", rows()));
		Assert.Equal(new[] { "open 1/7" }, rows());
		var filter = quest.gameObject.FindInChildren("pull_down00").GetComponent<UIPopupList>();
		filter.value = filter.items[(int)MvDungeonUtil.CityDungeonUtil.FilterQuestIndex.ALL];
		Boot.Frames(1);
		m_out.WriteLine("quest list (all): " + string.Join(", ", rows()));
		Assert.Equal(new[] { "cleared", "open 1/7" }, rows());
	}

	/// <summary>The home top (cityUIHomeTop) and its buttons; its start fetches the mail.</summary>
	internal static cityUIHomeTop HomeTop()
	{
		return Panel<cityUIHomeTop>("town_home/home_top", Enumerable.Range(0, 7).SelectMany(i => new[] {
			"btn_home_0" + i + ":UIEventTrigger", "btn_home_0" + i + "/Label_btn00:UILabel", "btn_home_0" + i + "/btn_num_win/Label_btn_num_00:UILabel" }).ToArray());
	}

	/// <summary>The quest list (cityUIHomeQuest) and its row prefab as scene data, shown.</summary>
	internal static cityUIHomeQuest QuestPanel()
	{
		GameObject prefab = Resources.Load<GameObject>("Prefab/quest_list");
		foreach (string p in new[] { "quest_list_parts:BoxCollider,UIEventTrigger", "quest_list_parts/Label_list00:UILabel", "quest_list_parts/Label_list01:UILabel",
			"quest_list_parts/comp_ic:UISprite", "quest_list_parts/new_ic:UISprite", "list_scroll", "scrollview:UIPanel,UIScrollView", "scrollview/uigrid:UIGrid", "scrollbar:UIScrollBar",
			"pull_down00:UIPopupList", "pull_down00/Label_pull_down00:UILabel", "pull_down01:UIPopupList", "pull_down01/Label_pull_down00:UILabel", "Label_toggle_00:UILabel", "Label_empty:UILabel" })
		{
			DungeonSceneTests.Path(prefab, p);
		}
		prefab.FindInChildren("quest_list_parts").GetComponent<BoxCollider>().size = new Vector3(600, 100, 1);	// a row's height
		var quest = Panel<cityUIHomeQuest>("town_home/home_quest");
		quest.SetVisible(true);
		Boot.Frames(5);
		return quest;
	}

	[Fact]
	public void CampaignMenuListsTheCampaignsRunningNow()
	{
		ToCity();
		Bars();
		var menu = Panel<cityUIEtcCampainMenu>("etc/campaign_menu", Enumerable.Range(0, 5).SelectMany(i => new[] {
			"btn_campaign_menu0" + i + ":UIEventTrigger,UISprite", "btn_campaign_menu0" + i + "/Label:UILabel" }).ToArray());
		menu.SetVisible(true);
		var shown = Enumerable.Range(0, 5).Select(i => menu.gameObject.FindInChildren("btn_campaign_menu0" + i).GetComponentInChildren<UILabel>()).Where(l => l.enabled).Select(l => l.text).ToList();
		m_out.WriteLine("campaign menu: " + string.Join(", ", shown));
		Assert.Equal(new[] { "CITY_EtcMenuInputSirial", "CITY_EtcMenuInputInvitation", "CITY_EtcMenuCampaignInfo00" }, shown);
	}
}
