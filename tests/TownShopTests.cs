/*
 * Drives the town's shop, storage, gift, name, tutorial and dungeon requests on an offline login
 * and checks what each leaves in LocalUserData, the singleton that holds the saved tables. Every
 * test begins with ToCity, which logs in through LoginOffline and then requests the CITY scene; an
 * optional action runs between the two, so scene data and user data are in place before the town
 * starts. A request that should succeed is driven by Wait, which pumps engine frames until it
 * finishes. A request that should be refused gets a fixed ten frames, and only the response code
 * its callback captured is checked. Screen tests build their UI with TownListTests.ShopPanel and
 * TidyScreen, tap buttons by calling UIEventTrigger.OnClick directly, and read dialogs through
 * Answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The shared "engine" collection makes xUnit run these tests one after another with the other
/// engine tests, never in parallel, because all of them drive the same scene manager and user-data
/// singletons.
/// </summary>
[Collection("engine")]
public class TownShopTests
{
	/// <summary>
	/// Per-test xUnit output, written through Log.
	/// </summary>
	readonly ITestOutputHelper m_out;

	public TownShopTests(ITestOutputHelper output)
	{
		m_out = output;
	}

	/// <summary>
	/// Writes each line both to the xUnit output and to the console, so the trace shows in either
	/// runner's output.
	/// </summary>
	void Log(string s)
	{
		m_out.WriteLine(s);
		Console.WriteLine(s);
	}

	/// <summary>Boots to the title, logs in offline (server 2) as the title's login routine does.</summary>
	internal static void LoginOffline()
	{
		Boot.Start(bsSCENEID.TITLE, 10);
		// The server id preference and the offline flag are set before the local user data is
		// loaded and before the login request is built, so both of those steps see offline server
		// 2.
		PlayerPrefs.SetInt("ServerId_Key", 2);
		bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = true;
		// Loads the saved tables into LocalUserData; the login and every later request read and
		// write this data.
		bs.Instance.LoadLocalUserData();
		// The login has no callback; its outcome is read from Result once Wait returns.
		cmnNetEasyLogin login = new cmnNetEasyLogin(null, true, false);
		Wait(login);
		Console.WriteLine("login: " + login.Result);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, login.Result);
	}

	internal static void Wait(cmnNetBase net)
	{
		// Pumps one frame at a time until the request reports finished, giving up after 300
		// frames. It does not fail on a timeout, so callers check Result or the data afterwards to
		// catch a request that never finished.
		for (int i = 0; i < 300 && !net.IsFinished(); i++)
		{
			Boot.Frames(1);
		}
	}

	/// <summary>Logs in offline and moves to the town, where the shop screens run (with the given scene data, if any).</summary>
	internal static void ToCity(Action sceneData = null)
	{
		LoginOffline();
		// Runs after login but before the CITY request, so prefabs or user data it sets up already
		// exist when the town's start-up code reads them.
		if (sceneData != null) { sceneData(); }
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.CITY);
		// Twenty frames let the scene change complete; callers that need CITY assert it
		// themselves.
		Boot.Frames(20);
		Console.WriteLine("scene: " + bsSingleton<bsSceneManager>.Instance.Current);
	}

	static LocalUserData Local { get { return bsSingleton<LocalUserData>.Instance; } }

	/// <summary>
	/// The wallet as the local tables hold it, read afresh on each access so before and after
	/// values can be compared.
	/// </summary>
	static int Gold { get { return Local.UserParam.Data.gold_wallet; } }

	static int ItemCount(int itemId)
	{
		// Sums the counts of every bag or storage record with this master item id, so stacked and
		// split records both count. The result is zero when no record exists.
		int n = 0;
		foreach (var r in Local.Item.List)
		{
			if (r.master_item_id == itemId) { n += r.count; }
		}
		return n;
	}

	/// <summary>The purchase as the shop's buy runner builds it: one shop row, a count, the bag.</summary>
	internal static bsNetReqItemBuy.RequestData BuyRequest(int shopRow, int count)
	{
		// Looks up the shop row as it is offered at the current time, the same way the buy runner
		// does.
		var row = MvItemUtil.CityItemUtil.GetBuyItem(shopRow, DateTime.Now);
		var req = new bsNetReqItemBuy.RequestData();
		req.item_data_array = new List<bsNetReqItemBuy.ItemData> { new bsNetReqItemBuy.ItemData(row.index, count, true) };
		// The total the request claims, price × count. If shop row 1 costs 100, two of it claim
		// 200, which is the drop ShopBuyPutsItemInBagAndTakesGold expects.
		req.gold_total = row.price * count;
		return req;
	}

	[Fact]
	public void ShopBuyPutsItemInBagAndTakesGold()
	{
		ToCity();
		int gold = Gold;
		int items = ItemCount(1);
		Log("buy before: gold=" + gold + " item1=" + items);
		int code = 0;
		var net = new cmnNetItemBuy(r => { code = r.header.result; return true; }, BuyRequest(1, 2));
		Wait(net);
		Log("buy after: result=" + net.Result + " code=" + code + " gold=" + Gold + " item1=" + ItemCount(1));
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, net.Result);
		// The test expects exactly the claimed total to leave the wallet and both items to land on
		// item 1's records.
		Assert.Equal(gold - 200, Gold);
		Assert.Equal(items + 2, ItemCount(1));
	}

	[Fact]
	public void ShopBuyRefusedForTooLittleGoldOrAFullBag()
	{
		ToCity();
		int gold = Gold;
		int code = 0;
		// One item more than the wallet affords at 100 each: 1000 gold gives 1000 / 100 + 1 = 11
		// items, which would cost 1100. The callback only records the code.
		var net = new cmnNetItemBuy(r => { code = r.header.result; return false; }, BuyRequest(1, gold / 100 + 1));
		// A fixed ten frames instead of Wait, because only the captured code and the unchanged
		// data are checked.
		Boot.Frames(10);
		Log("buy too dear: code=" + code + " gold " + gold + " -> " + Gold + " item1=" + ItemCount(1));
		Assert.Equal(Table.eResponseCodeTable.ITEM_BUY_ERROR_GOLD_WALLET_SHORTAGE, code);
		Assert.Equal(gold, Gold);
		// The bag held no item 1 before this refusal, so zero proves nothing was added.
		Assert.Equal(0, ItemCount(1));

		// More than the bag holds is refused before the wallet is looked at.
		int bag = Local.UserMax.Data.item_baggage_max;
		// Uses shop row 2 so its count is checked separately from the item 1 records of the first
		// refusal. bag + 1 is one over the limit, for example 31 into a bag of 30.
		new cmnNetItemBuy(r => { code = r.header.result; return false; }, BuyRequest(2, bag + 1));
		Boot.Frames(10);
		Log("buy " + (bag + 1) + " into a bag of " + bag + ": code=" + code + " gold=" + Gold + " item2=" + ItemCount(2));
		Assert.Equal(Table.eResponseCodeTable.ITEM_BUY_ERROR_BAGGAGE_OVER, code);
		Assert.Equal(0, ItemCount(2));
	}

	/// <summary>Buys count of shop row 1 (item 1) into the bag and returns its record.</summary>
	UserDataTbResultProtocol.USER_DATA_RECORD_item BuyItem1(int count)
	{
		// Buys the given count and asserts success, so callers can rely on the returned record
		// existing; Find returns the first item 1 record.
		var net = new cmnNetItemBuy(r => true, BuyRequest(1, count));
		Wait(net);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, net.Result);
		return Local.Item.List.Find(r => r.master_item_id == 1);
	}

	[Fact]
	public void SellGivesTheShopsSellPrice()
	{
		ToCity();
		var item = BuyItem1(1);
		int gold = Gold;
		// The sale screen's sum: the row's sell price for each entry.
		int price = MvItemUtil.CityItemUtil.GetSellPriceForItem(bsSingleton<gdTableHolder>.Instance.BoltacItemList.Item(1, "itemID"), 1, gdUserDataCommon.Item.TYPE.ITEM);
		var req = new bsNetReqItemSell.RequestData();
		req.item_data_array = new List<bsNetReqItemSell.ItemData> { new bsNetReqItemSell.ItemData(item.id, 1) };
		// An empty equipment list, because only a bag item is sold.
		req.chara_equip_id_array = new List<long>();
		// The claimed total has to equal the shop's own sum; the second half of this test shows
		// that a total one higher is refused.
		req.gold_total = price;
		var net = new cmnNetItemSell(r => true, req);
		Wait(net);
		Log("sell: gold " + gold + " -> " + Gold + " item1 " + 1 + " -> " + ItemCount(1) + " result=" + net.Result);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, net.Result);
		Assert.Equal(gold + price, Gold);
		Assert.Equal(0, ItemCount(1));

		// A total that differs from the shop's own sum is refused.
		item = BuyItem1(1);
		gold = Gold;
		int code = 0;
		// A fresh entry list for the newly bought record, since the earlier record was sold and
		// removed.
		req.item_data_array = new List<bsNetReqItemSell.ItemData> { new bsNetReqItemSell.ItemData(item.id, 1) };
		req.gold_total = price + 1;
		new cmnNetItemSell(r => { code = r.header.result; return false; }, req);
		Boot.Frames(10);
		Log("sell wrong total: code=" + code + " gold " + gold + " -> " + Gold);
		Assert.Equal(Table.eResponseCodeTable.ITEM_SELL_ERROR_GOLD_TOTAL_INVALID, code);
		// The wallet stays where it was after the refusal.
		Assert.Equal(gold, Gold);
	}

	[Fact]
	public void SellAllLeavesWhatTheShopDoesNotBuy()
	{
		// WithTown sets up the running town and its result-scene prefabs before CITY starts,
		// because the sale screen below is entered through the town's own states.
		ToCity(WithTown);
		var item = BuyItem1(1);
		// and an item the shop does not buy (ItemTable ITEMTABLE_003, m_AvailableSale 0) in the bag, as a dungeon leaves one
		Wait(new cmnNetItemBuy(r => true, BuyRequest(2, 1)));
		var kept = Local.Item.List.Find(r => r.master_item_id == 2);
		// Changes the bought record into item 4 in both the saved record and the carried-item
		// list, so the sale screen and the saved data agree on what the item is.
		kept.master_item_id = 4;
		bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.Find(e => e.m_dbId == kept.id).m_itemId = 4;
		int gold = Gold;
		int price = MvItemUtil.CityItemUtil.GetSellPriceForItem(bsSingleton<gdTableHolder>.Instance.BoltacItemList.Item(1, "itemID"), 1, gdUserDataCommon.Item.TYPE.ITEM);
		// the shop's sale screen (UiSubScene_Item_Sale): select all, sell, yes
		GameObject shop = TidyScreen("btn_item_menu_02");
		GameObject list = shop.FindInChildren("item_list");
		// Counts only rows active in the hierarchy, which are the ones the screen shows.
		int rows = list.GetComponentsInChildren<InfiniteItemBehavior_Item_sale>().Count(r => r.gameObject.activeInHierarchy);
		list.FindInChildren("list_btn00").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(2);
		list.FindInChildren("list_btn01").GetComponent<UIEventTrigger>().OnClick();
		string asked = Answer("btn_dialog_r");
		Boot.Frames(10);
		Log("sale screen rows " + rows + ": '" + asked + "'; gold " + gold + " -> " + Gold + ", item1 " + ItemCount(1) + ", item4 " + ItemCount(4));
		// Both items are listed on the sale screen, but select-all and sell take only item 1. The
		// wallet rises by exactly one unit's price, and the item 4 record stays.
		Assert.Equal(2, rows);
		Assert.Equal(gold + price, Gold);
		Assert.Equal(0, ItemCount(1));
		Assert.Equal(1, ItemCount(4));
	}

	[Fact]
	public void StoragePutsItemInCloakroom()
	{
		ToCity();
		var item = BuyItem1(1);
		// The location codes come from the master constants, not from fixed numbers, so the
		// assertion follows whatever values the table holds.
		int bag = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
		int cloak = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;
		Log("storage before: item " + item.id + " location=" + item.location_type + " (bag=" + bag + ", cloakroom=" + cloak + ")");
		var req = new bsNetReqItemCloakroom.RequestData();
		req.is_put = true;
		req.item_data_array = new List<bsNetReqItemCloakroom.ItemData> { new bsNetReqItemCloakroom.ItemData(item.id, 1) };
		req.chara_equip_id_array = new List<long>();
		var net = new cmnNetItemCloakroom(r => true, req);
		Wait(net);
		var after = Local.Item.List.Find(r => r.master_item_id == 1);
		Log("storage after: location=" + after.location_type + " result=" + net.Result);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, net.Result);
		// After a successful put, the record's location_type has to be the cloakroom code.
		Assert.Equal(cloak, after.location_type);
	}

	[Fact]
	public void BuffEffectBuyAddsItsChara()
	{
		ToCity();
		// Goods row 1 supplies the price and the figure id the bought chara has to carry.
		var goods = bsSingleton<gdTableHolder>.Instance.GoodsEffect.Item(1);
		// the buy screen, its buy window (item_dialog/item_buy_info) and the town's dialog as scene data
		GameObject shop = TownListTests.ShopPanel("item_shop_list_parts_a");
		GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
		// Builds the buy window's children under item_dialog/item_buy_info; the entry starting
		// with ":" puts a TweenScale on the window node itself.
		foreach (string p in new[] { ":TweenScale", "/btn_close:UIEventTrigger", "/btn_select_num00:UIEventTrigger", "/btn_select_num01:UIEventTrigger,UIButton", "/item_ic:UISprite",
			"/Label_guide:UILabel", "/Label_total00:UILabel", "/Label_total01:UILabel", "/Label_total02:UILabel", "/Label_item_name00:UILabel", "/Label_item_name01:UILabel" })
		{
			DungeonSceneTests.Path(shop, "item_dialog/item_buy_info" + p);
		}
		const string dun = "dungeon_menu/dun_dialog/";
		// Re-roots each dungeon dialog panel under the town dialog: "dungeon_menu/dun_dialog/A/B"
		// becomes "dialog/dialog/A/B" once the prefix is cut.
		foreach (string p in DungeonSceneTests.Panels.Where(p => p.StartsWith(dun))) { DungeonSceneTests.Path(cam, "dialog/dialog/" + p.Substring(dun.Length)); }
		// The dialog controller goes on last, after the children it manages exist.
		DungeonSceneTests.Path(cam, "dialog:cmnUIDialogCtrl");
		UiSubScene_Item_Buy.ClearParam();
		UiSubScene_Item_Buy.beginBuyTab = UiSubScene_Item_Buy.ManageButton.Tab_tsuika;	// the effect tab, as the header's buff button opens the shop (cityStateItemDummy, BuyBuff)
		new GameObject("NextSubScene").AddComponent<UiSubScene_Item_Buy>();
		Boot.Frames(2);

		// the tab lit on opening is the one whose tap shows the effect rows (Toggle_04), not the extension tab (Toggle_03)
		GameObject tabs = shop.FindInChildren("tab_list");
		// startsActive shows which tab the screen lit when it opened with beginBuyTab set.
		bool lit3 = tabs.FindInChildren("Toggle_03").GetComponent<UIToggle>().startsActive, lit4 = tabs.FindInChildren("Toggle_04").GetComponent<UIToggle>().startsActive;
		Log("effect tab: Toggle_03 lit " + lit3 + ", Toggle_04 lit " + lit4 + ", rows shown " + string.Join(", ", TownListTests.ShopRows(shop)));
		Assert.False(lit3);
		Assert.True(lit4);

		// tab 4's row tapped, then its window's buy button
		shop.FindInChildren("tab_list").FindInChildren("Toggle_04").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(1);
		shop.FindInChildren("uigrid").transform.GetChild(0).GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(3);
		GameObject win = shop.FindInChildren("item_dialog").FindInChildren("item_buy_info");
		int gold = Gold;
		int charas = Local.Chara.List.Count;
		Log("buff window: '" + TownMailTests.Text(win, "Label_guide") + "' " + TownMailTests.Text(win, "Label_total01") + " " + TownMailTests.Text(win, "Label_total02") + ", gold=" + gold + " charas=" + charas);
		win.FindInChildren("btn_select_num01").GetComponent<UIEventTrigger>().OnClick();
		// Waits up to 300 frames for the purchase's result dialog to open.
		for (int i = 0; i < 300 && !cmnUIDialogCtrl.GetInstance().IsOpenDialog(); i++) { Boot.Frames(1); }
		// Takes the first active Label_dialog, because the copied dialog panels can hold more than
		// one label with that name.
		UILabel said = cam.FindInChildren("dialog").GetComponentsInChildren<UILabel>().First(l => l.gameObject.activeInHierarchy && l.name == "Label_dialog");
		Log("buff bought: dialog '" + said.text + "' gold=" + Gold + " charas=" + Local.Chara.List.Count + (Local.Chara.List.Count > charas ? " figure=" + Local.Chara.List[charas].master_figure_id : ""));
		Assert.Equal("You bought Hired Fighter.", said.text);
		Assert.Equal(gold - goods.m_price, Gold);
		Assert.Equal(charas + 1, Local.Chara.List.Count);
		// The new chara is expected at the end of the chara list, with the goods row's
		// m_sortnameId as its figure id.
		Assert.Equal(goods.m_sortnameId, Local.Chara.List[charas].master_figure_id);
	}

	[Fact]
	public void BagExtensionRaisesTheBagLimit()
	{
		ToCity();
		int bag = Local.UserMax.Data.item_baggage_max;
		var goods = bsSingleton<gdTableHolder>.Instance.GoodsExtension.Item(1);
		Log("extension before: bag max=" + bag + " jewels=" + Local.UserParam.Data.jewel_wallet);
		// Buys with the goods row's own price, which the server checks against its table.
		var net = new cmnNetExtensionBuy(r => true, 1, goods.m_price);
		Wait(net);
		Log("extension after: bag max=" + Local.UserMax.Data.item_baggage_max + " jewels=" + Local.UserParam.Data.jewel_wallet + " result=" + net.Result);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, net.Result);
		Assert.Equal(bag + goods.m_count, Local.UserMax.Data.item_baggage_max);

		// A price other than the goods row's is refused.
		int code = 0;
		// The same goods at one jewel more is refused with EXTENSION_BUY_ERROR_JEWEL_INVALID.
		new cmnNetExtensionBuy(r => { code = r.header.result; return false; }, 1, goods.m_price + 1);
		Boot.Frames(10);
		Log("extension wrong price: code=" + code + " bag max=" + Local.UserMax.Data.item_baggage_max);
		Assert.Equal(Table.eResponseCodeTable.EXTENSION_BUY_ERROR_JEWEL_INVALID, code);
		// The limit stays at its value after the first purchase, so the refused request added
		// nothing.
		Assert.Equal(bag + goods.m_count, Local.UserMax.Data.item_baggage_max);
	}

	[Fact]
	public void DungeonPointRecoverRefusedWhenFullThenRestores()
	{
		ToCity();
		var dun = Local.UserDungeon.Data;
		Log("dp before: " + dun.dun_point_cur + "/" + dun.dun_point_max);
		// The recovery goods row is found by its key label, not by index.
		int price = bsSingleton<gdTableHolder>.Instance.GoodsRelief.GetList().Find(g => g.m_KeyLabel == "DUNGEON_POINT_RECOVER").m_price;
		int code = 0;
		// A new user starts with full dungeon points, so this first request is refused with
		// DP_MAX.
		new cmnNetDungeonPointRecover(r => { code = r.header.result; return false; }, price);
		Boot.Frames(10);
		Log("dp recover at full: code=" + code + " dp=" + Local.UserDungeon.Data.dun_point_cur);
		Assert.Equal(Table.eResponseCodeTable.DP_RECOVER_ERROR_DP_MAX, code);

		// Spent points and the jewels the recovery costs (a new user has none; the store answers unpaid).
		Local.UserDungeon.Data.dun_point_cur = 0;
		// The wallet holds exactly the price, so a successful recovery has to leave it at zero.
		Local.UserParam.Data.jewel_wallet = price;
		new cmnNetDungeonPointRecover(r => { code = r.header.result; return true; }, price);
		Boot.Frames(10);
		Log("dp recover from 0 for " + price + " jewels: code=" + code + " dp=" + Local.UserDungeon.Data.dun_point_cur + "/" + Local.UserDungeon.Data.dun_point_max + " jewels=" + Local.UserParam.Data.jewel_wallet);
		Assert.Equal(Table.eResponseCodeTable.Success, code);
		// Recovery fills the points to dun_point_max; it does not add a fixed amount.
		Assert.Equal(Local.UserDungeon.Data.dun_point_max, Local.UserDungeon.Data.dun_point_cur);
		Assert.Equal(0, Local.UserParam.Data.jewel_wallet);
	}

	[Fact]
	public void NameChangeAndItsErrors()
	{
		ToCity();
		string before = Local.User.user_name;
		int code = 0;
		// The new name is expected in Local.User.user_name once the request succeeds.
		var net = new cmnNetUserNameChange(r => { code = r.header.result; return true; }, "Bob");
		Wait(net);
		Log("name: '" + before + "' -> '" + Local.User.user_name + "' result=" + net.Result);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, net.Result);
		Assert.Equal("Bob", Local.User.user_name);

		// An empty name is refused with USER_NAME_NONE.
		new cmnNetUserNameChange(r => { code = r.header.result; return false; }, "");
		Boot.Frames(10);
		Log("empty name: code=" + code + " name='" + Local.User.user_name + "'");
		Assert.Equal(Table.eResponseCodeTable.USER_NAME_CHANGE_ERROR_USER_NAME_NONE, code);
		// Forty characters are refused with USER_NAME_OVER.
		new cmnNetUserNameChange(r => { code = r.header.result; return false; }, new string('x', 40));
		Boot.Frames(10);
		Log("long name: code=" + code + " name='" + Local.User.user_name + "'");
		Assert.Equal(Table.eResponseCodeTable.USER_NAME_CHANGE_ERROR_USER_NAME_OVER, code);
		// Neither refusal changes the name from "Bob".
		Assert.Equal("Bob", Local.User.user_name);
	}

	static string Flags()
	{
		string s = "";
		foreach (var r in Local.TutorialFlag.List)
		{
			// Shows each flag row as its bit offset and its flag word in binary, for example a
			// word of 5 as "101".
			s += "[off=" + r.bit_offset + " bits=" + Convert.ToString(r.bit_flag, 2) + "]";
		}
		return s;
	}

	[Fact]
	public void TutorialFlagsAreSet()
	{
		ToCity();
		string before = Flags();
		// Asks for tutorial ids 1, 2 and 3 to be set.
		var net = new cmnNetTutorial(r => true, new List<int> { 1, 2, 3 });
		Wait(net);
		Log("tutorial flags: " + before + " -> " + Flags() + " result=" + net.Result);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, net.Result);
		// Asserts only that the rendered flags changed, not which bits were set.
		Assert.NotEqual(before, Flags());
	}

	static string Gifts()
	{
		string s = "";
		foreach (var g in Local.Gift.List)
		{
			// One bracket per gift, marking those already received.
			s += "[id=" + g.id + " type=" + g.gift_type + " contents=" + g.contents_type + " var=" + g.variable_id + " x" + g.count + (g.is_received != 0 ? " received" : "") + "]";
		}
		return s;
	}

	[Fact]
	public void HomeMailThenGiftReceiveAndDelete()
	{
		ToCity();
		Log("home before: gifts=" + Gifts() + " login bonus rows=" + Local.LoginBonus.List.Count + " achievement flags=" + Local.AchievementFlag.List.Count + " counters=" + Local.AchieveTypeCounter.List.Count);
		// Called before each mail fetch in these tests, ahead of the new cmnNetMailReceive.
		cmnNetMailReceive.ClearTimeLastRequest();
		var mail = new cmnNetMailReceive();
		Wait(mail);
		Log("home after: result=" + mail.Result + " gifts=" + Gifts() + " login bonus rows=" + Local.LoginBonus.List.Count + " achievement flags=" + Local.AchievementFlag.List.Count + " counters=" + Local.AchieveTypeCounter.List.Count);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, mail.Result);
		// The home fetch has to leave at least one gift for a new user, because the steps below
		// take the first one.
		Assert.NotEmpty(Local.Gift.List);

		// Gift 0 is kept so it can be found again by id after receive and delete.
		var gift = Local.Gift.List[0];
		int gold = Gold;
		int jewel = Local.UserParam.Data.jewel_wallet;
		var recv = new cmnNetGiftReceive(r => true, new bsNetReqGiftReceive.RequestData { gift_id = gift.id });
		Wait(recv);
		Log("gift receive: result=" + recv.Result + " gold " + gold + " -> " + Gold + " jewels " + jewel + " -> " + Local.UserParam.Data.jewel_wallet + " gifts=" + Gifts());
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, recv.Result);
		Assert.NotEqual(0, Local.Gift.List.Find(g => g.id == gift.id).is_received);

		// Built with no gift ids. The test expects it to remove the gift just received, which it
		// checks by id.
		var del = new cmnNetGiftDelete(r => true);
		Wait(del);
		Log("gift delete: result=" + del.Result + " gifts=" + Gifts());
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, del.Result);
		Assert.Null(Local.Gift.List.Find(g => g.id == gift.id));
	}

	[Fact]
	public void GiftReceiveAllRefusedForAFullCloakroomKeepsTheGifts()
	{
		ToCity();
		var contents = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a();
		// Two gifts go in: 100 gold and one shield. The shield needs cloakroom space, and the gold
		// does not.
		var goldGift = LoginBonusUtil.AddGiftTable(LocalUserData.DateNow(), contents.GOLD, 100, 1, 0);
		Local.Gift.Add(goldGift);
		var shieldGift = LoginBonusUtil.AddGiftTable(LocalUserData.DateNow(), contents.SHIELD, 1, 1, 0);
		Local.Gift.Add(shieldGift);
		int gold = Gold, cloakroomMax = Local.UserMax.Data.item_cloakroom_max;
		// The original limit is kept so it can be restored for the second attempt.
		Local.UserMax.Data.item_cloakroom_max = 0;	// no room for the shield
		GiftReceiveResultProtocol got = null;
		// is_all receives every pending gift in one request; the callback keeps the whole response
		// so its code and body can be read.
		var recv = new cmnNetGiftReceive(r => { got = r; return true; }, new bsNetReqGiftReceive.RequestData { is_all = true });
		Wait(recv);
		Log("receive all, cloakroom full: code=" + got.header.result + " gold " + gold + " -> " + Gold + " gifts=" + Gifts());
		Assert.Equal(Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID, got.header.result);
		Assert.Equal(gold, Gold);
		// The refusal covers the whole batch: the gold gift is neither received nor paid out, even
		// though it needed no room.
		Assert.Equal(0, goldGift.is_received);

		// With the limit restored, the same batch request has to succeed.
		Local.UserMax.Data.item_cloakroom_max = cloakroomMax;
		recv = new cmnNetGiftReceive(r => { got = r; return true; }, new bsNetReqGiftReceive.RequestData { is_all = true });
		Wait(recv);
		Log("receive all: code=" + got.header.result + " gold " + gold + " -> " + Gold + " gifts=" + Gifts() + " new equips " + got.body.chara_equip_array.Count);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, recv.Result);
		Assert.Equal(gold + 100, Gold);
		Assert.NotEqual(0, goldGift.is_received);
		// The shield is expected among the equipment the response created, as a shield-type entry
		// with master id 1.
		Assert.Contains(got.body.chara_equip_array, e => e.equip_type == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD && e.master_tb_id == 1);
	}

	/// <summary>The town running its screens' states (TutorialTests.WithTown), with the lists and dialogs its faces make
	/// (cmnInitFaces.InitParty), as the RESULT scene has them.</summary>
	internal static void WithTown()
	{
		// Takes the first two ResultPrefabs entries. Each is a resource path followed by child
		// specs, and every spec after the first element is built into the loaded prefab.
		foreach (string[] p in DungeonSceneEndTests.ResultPrefabs.Take(2)) { foreach (string c in p.Skip(1)) { DungeonSceneTests.Path(Resources.Load<GameObject>(p[0]), c); } }
		TutorialTests.WithTown();
	}

	/// <summary>The shop's tidy screen (UiSubScene_Item_tidy) in the running town (WithTown), its scene data built: the shop's
	/// top page (town_item_top) with its menu buttons and counts; the tidy screen's list, pull-downs, info window and
	/// appraisal menu in the town_item panel (TownListTests.ShopPanel), its list before the shop list as the screen loads
	/// them; the row prefab's toggle and buttons. The shop entered through the town's state switch, the top page's tidy
	/// button tapped; the panel.</summary>
	internal static GameObject TidyScreen(string menu = "btn_item_menu_03")
	{
		GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
		bsSingleton<gdUserData>.Instance.Common.TutorialInfo.UpdateFlag(Table.eTutorialTable.DESC_ITEM, true);	// the shop's tutorial seen
		GameObject top = Resources.Load<GameObject>("Prefab/town_item_top");
		// The shop's top page gets two data titles, two counts and four menu buttons,
		// btn_item_menu_00 to _03, each with a label.
		foreach (string p in new[] { "Label_data_list_title00:UILabel", "Label_data_list_title01:UILabel", "data_list_00/Label_num00:UILabel", "data_list_01/Label_num00:UILabel" }
			.Concat(Enumerable.Range(0, 4).SelectMany(i => new[] { "btn_item_menu_0" + i + ":UIEventTrigger", "btn_item_menu_0" + i + "/Label_btn00:UILabel" })))
		{
			DungeonSceneTests.Path(top, p);
		}
		foreach (string p in new[] { "Toggle_00:UIToggle,UIEventTrigger", "Toggle_00/Label_toggle_00:UILabel", "Toggle_01:UIToggle,UIEventTrigger", "Toggle_01/Label_toggle_01:UILabel",
			"list_btn00:UIEventTrigger", "list_btn00/Label_list_btn00:UILabel", "list_btn01:UIEventTrigger", "list_btn01/Label_list_btn01:UILabel", "Label_check_num00:UILabel",
			"Label_check_num01:UILabel", "Label_item_num00:UILabel", "Label_item_num01:UILabel", "scrollbar:UIScrollBar", "scrollview:UIPanel,UIScrollView", "scrollview/uigrid:UIGrid",
			"pull_down00:UIPopupList", "pull_down01:UIPopupList", "item_sell", "item_sort", "Label_sell00:UILabel", "Label_sell01:UILabel" })
		{
			// The tidy list nodes go under town_item/item_list in the live camera tree, not into a
			// prefab.
			DungeonSceneTests.Path(cam, "town_item/item_list/" + p);
		}
		cam.FindInChildren("item_list").FindInChildren("Toggle_00").GetComponent<UIToggle>().startsActive = true;	// the bag tab
		// The row prefab and town_item panel are built without the header and footer bars.
		GameObject shop = TownListTests.ShopPanel("item_list_parts_a", false);
		foreach (string p in new[] { ":UIToggle", "Background:UISprite", "base_win_a/list_frame01_a:UISprite", "btn_judge:UIEventTrigger", "btn_judge/Label:UILabel", "checkbox" })
		{
			// Adds the tidy row's own parts to the row prefab: its toggle, background, appraise
			// button and checkbox.
			DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/item_list_parts_a"), p);
		}
		foreach (string p in new[] { "item_infor/btn_infor00:UIEventTrigger", "item_infor/btn_infor00/Label_btn_infor00:UILabel", "item_infor/btn_close:UIEventTrigger",
			"judge_menu/Label_cap_title:UILabel", "judge_menu/btn_close:UIEventTrigger" }.Concat(Enumerable.Range(0, 3).SelectMany(i => new[] {
			"judge_menu/btn_judge_menu_0" + i + ":UIEventTrigger", "judge_menu/btn_judge_menu_0" + i + "/Label_btn00:UILabel" })))
		{
			DungeonSceneTests.Path(shop, p);
		}
		// Switches the town into its item state, which shows the shop's top page.
		cityMain.GetInstance().SetState(cityMain.eSubType.ITEM);
		Boot.Frames(5);
		// The default button opens the tidy screen; SellAllLeavesWhatTheShopDoesNotBuy passes
		// btn_item_menu_02 to open the sale screen instead.
		cam.FindInChildren("town_item_top").FindInChildren(menu).GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(5);
		return shop;
	}

	/// <summary>The tidy screen's rows shown.</summary>
	internal static List<GameObject> TidyRows(GameObject shop)
	{
		// Only active rows count, because the list keeps inactive rows as well.
		return shop.FindInChildren("item_list").GetComponentsInChildren<InfiniteItemBehavior_Item_tidy>().Where(r => r.gameObject.activeInHierarchy).Select(r => r.gameObject).ToList();
	}

	static string Name(GameObject row) { return row.FindInChildren("Label_list00").GetComponent<UILabel>().text; }

	/// <summary>The text of the town's dialog once it stands open, then its button (btn_dialog_r: yes, or its one OK).</summary>
	static string Answer(string button)
	{
		// dialog_b is the window the controller's dialog uses for these questions and messages.
		GameObject win = cmnUIDialogCtrl.GetInstance().GetDialog().FindInChildren("dialog_b");
		// Waits until the window is active and its scale tween has stopped, for at most 100
		// frames, so the label holds its final text.
		for (int i = 0; i < 100 && (!win.activeInHierarchy || win.GetComponent<TweenScale>().enabled); i++) { Boot.Frames(1); }
		string text = win.FindInChildren("Label_dialog").GetComponent<UILabel>().text;
		// Presses the button by name under dialog/dialog, then waits for the dialog to close
		// before the caller goes on.
		DungeonSceneTests.Press(button, "dialog/dialog");
		for (int i = 0; i < 100 && cmnUIDialogCtrl.GetInstance().IsOpenDialog(); i++) { Boot.Frames(1); }
		// Newlines become " / " so the text fits on one log line and one assertion string.
		return text.Replace("\n", " / ");
	}

	[Fact]
	public void IdentifyAnUnknownItem()
	{
		ToCity(WithTown);
		// an Antidote bought (shop row 2)
		Wait(new cmnNetItemBuy(r => true, BuyRequest(2, 1)));
		var item = Local.Item.List.Find(r => r.master_item_id == 2);
		int fee = MvItemUtil.CityItemUtil.GetAppraisalFeePriceForItem(null, 2, gdUserDataCommon.Item.TYPE.ITEM);

		// An item already known is refused.
		int code = 0;
		// The fresh Antidote is not yet marked unknown, so appraising it is refused with
		// ITEM_JUDGMENT_ERROR_ITEM_INVALID.
		new cmnNetItemJudgment(r => { code = r.header.result; return false; }, new bsNetReqItemJudgment.ItemData { item_id = item.id, gold = fee }, gdUserDataCommon.Item.TYPE.ITEM);
		Boot.Frames(10);
		Log("identify known item: code=" + code);
		Assert.Equal(Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_ITEM_INVALID, code);

		// Marks the item unknown only after that refusal, so the appraisal below has something to
		// identify.
		int unknown = Unknown(item);
		int gold = Gold;
		GameObject shop = TidyScreen();
		// the menu's appraisal for gold
		string[] said = Appraise(shop, "btn_judge_menu_00");
		var after = Local.Item.List.Find(r => r.id == item.id);
		// No UiSubScene_ItemJudgment_dialog left under the camera means the appraisal screen
		// closed itself.
		bool closed = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D).GetComponentInChildren<UiSubScene_ItemJudgment_dialog>() == null;
		Log("tidy row before: '" + said[0] + "' gold=" + gold + " fee=" + fee);
		Log("appraisal: '" + said[1] + "' -> '" + said[2] + "'; gold " + gold + " -> " + Gold + ", state " + after.state_flag + ", tidy row '" + Name(TidyRows(shop).Single())
			+ "', appraisal closed " + closed);
		Assert.Equal("Green Flask", said[0]);
		Assert.Equal("Appraise Green Flask for 20 Gold?", said[1]);
		Assert.Equal("Green Flask is Antidote!", said[2]);
		// The unknown bit is cleared in the saved record, the fee left the wallet, and the tidy
		// row now shows the real name.
		Assert.Equal(0, after.state_flag & unknown);
		Assert.Equal(gold - fee, Gold);
		Assert.Equal("Antidote", Name(TidyRows(shop).Single()));
		Assert.True(closed);	// the appraisal's routine ran to its end
	}

	/// <summary>Leaves the bag's item not yet identified, as the dungeon leaves a found item; the flag.</summary>
	static int Unknown(UserDataTbResultProtocol.USER_DATA_RECORD_item item)
	{
		// UNKNOWN is a bit index, turned here into a mask; an index of 3, for example, gives 8.
		int unknown = 1 << bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstItemStatusTable_a().UNKNOWN;
		item.state_flag |= unknown;
		// The same bit is set on the carried-item entry, so the screens, which read the carried
		// list, and the saved record agree.
		bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.Find(e => e.m_dbId == item.id).m_status |= unknown;
		return unknown;
	}

	/// <summary>The tidy screen's one row: its appraise button, the appraisal menu's button, yes, then OK; the row's name
	/// before, the question, the answer.</summary>
	static string[] Appraise(GameObject shop, string menuButton)
	{
		// Single fails the test unless exactly one row is shown.
		GameObject row = TidyRows(shop).Single();
		string before = Name(row);
		row.FindInChildren("btn_judge").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(2);
		shop.FindInChildren(menuButton).GetComponent<UIEventTrigger>().OnClick();
		// Yes answers the appraisal question, then btn_dialog_c closes the result message; each
		// answer's text is kept.
		string asked = Answer("btn_dialog_r");
		string told = Answer("btn_dialog_c");
		Boot.Frames(2);
		return new[] { before, asked, told };
	}

	[Fact]
	public void BishopAppraisesAnUnknownItem()
	{
		long bishop = -1;
		// The bishop is made inside ToCity's action, after login and before CITY starts, so the
		// town opens with it already in the party.
		ToCity(() => { WithTown(); bishop = Bishop(); });
		Wait(new cmnNetItemBuy(r => true, BuyRequest(2, 1)));
		var item = Local.Item.List.Find(r => r.master_item_id == 2);
		int unknown = Unknown(item);
		int gold = Gold;
		GameObject shop = TidyScreen();
		UnityEngine.Random.seed = 14;	// the level-1 bishop's roll: 5, under its 15 (ConstTable ITEM_JUGDMENT_BASE + POWER x level)
		string[] said = Appraise(shop, "btn_judge_menu_01");
		var after = Local.Item.List.Find(r => r.id == item.id);
		bool closed = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D).GetComponentInChildren<UiSubScene_ItemJudgment_bishop_dialog>() == null;
		string name = Local.Chara.GetById(bishop).name;
		Log("bishop " + bishop + " '" + name + "': '" + said[0] + "' appraised: '" + said[1] + "' -> '" + said[2] + "'; gold " + gold + " -> " + Gold
			+ ", state " + after.state_flag + ", tidy row '" + Name(TidyRows(shop).Single()) + "', appraisal closed " + closed);
		// The class change has to have turned the priest into a BISHOP for the free appraisal path
		// to be the one tested.
		Assert.Equal(Table.eJobTable.BISHOP, Local.Chara.GetById(bishop).job);
		Assert.Equal("Have " + name + " appraise Green Flask?", said[1]);
		Assert.Equal(name + " appraised Green Flask: it is Antidote!", said[2]);
		Assert.Equal(0, after.state_flag & unknown);
		Assert.Equal(gold, Gold);	// a bishop's appraisal is free
		Assert.Equal("Antidote", Name(TidyRows(shop).Single()));
		Assert.True(closed);
	}

	/// <summary>A drawn priest changed into a bishop (the class change request) and put in the active party, as the party
	/// edit does; its id.</summary>
	static long Bishop()
	{
		// Tops the wallet up by exactly the class change price, then changes the chara's class.
		long id = TownPartyTests.Priest();
		int price = TownPartyTests.ClassChangePrice(id, Table.eJobTable.BISHOP);
		Local.UserParam.AddGold(price);
		Wait(new cmnNetClassChange(r => true, new bsNetReqClassChange.RequestData { chara_id = id, job_id = Table.eJobTable.BISHOP, gold = price }));
		// Slot 0 of the active party; the formation request then saves the party.
		bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId[0] = id;
		Wait(new cmnNetPartyFormation((r, n) => true));
		return id;
	}

	[Fact]
	public void DungeonListOfACategory()
	{
		ToCity();
		int level = bsSingleton<gdUserData>.Instance.Common.Level;
		MvCityUiDunData.DunCateObj cate;
		// Category 14 at the user's current level.
		bool ok = MvCityUiDunData.cityUiDunData.GetDunCateData(14, level, out cate);
		Log("dungeon list: category 14 '" + (cate == null ? "" : cate.cateTitle) + "' at level " + level + " ok=" + ok + " dungeons=" + (cate == null ? 0 : cate.listDunInfo.Count));
		Assert.True(ok);
		Assert.NotEmpty(cate.listDunInfo);
		foreach (var d in cate.listDunInfo)
		{
			Log("  dungeon " + d.dungeonId + " '" + d.dunName + "' dp=" + d.costDp + " type=" + d.netDungeonParam.dungeonType + ", info: " + d.status.Replace("\n", " / "));
		}
		// the category's title, the dungeon's name and its info's last line, its note (DungeonTable m_noteId)
		Assert.Equal("Beginner dungeons", cate.cateTitle);
		Assert.Equal("Old Cellar", cate.listDunInfo[0].dunName);
		Assert.EndsWith("\nA short first dungeon for new parties.", cate.listDunInfo[0].status);
		// A category past the table is not shown.
		Assert.False(MvCityUiDunData.cityUiDunData.GetDunCateData(bsSingleton<gdTableHolder>.Instance.DungeonCate.Count(), level, out cate));
		// A refused category leaves the out value null.
		Assert.Null(cate);
	}

	/// <summary>Scouts one chara (dice bought with jewels given first) and forms it into the first party, as the
	/// scout and formation screens do; returns the party id.</summary>
	long FormParty()
	{
		// The 50 jewels added match the dice purchase's jewel_total, so the buy is paid in full.
		Local.UserParam.AddJewel(50);
		var buy = new bsNetReqDiceBuy.RequestData { dice_data_array = new List<bsNetReqDiceBuy.DiceData> { new bsNetReqDiceBuy.DiceData { master_dice_id = 2, count = 1 } }, jewel_total = 50 };
		Wait(new cmnNetDiceBuy(r => true, buy));
		// The scout spends the die just bought.
		Wait(new cmnNetCharaGacha(r => true, new bsNetReqCharaGacha.RequestData { master_gacha_id = 1, master_dice_id = 2 }));
		var party = bsSingleton<gdUserData>.Instance.Party.Info[0];
		// The first chara in the list goes into slot 0 of party 0, and the formation request saves
		// it.
		party.CharaId[0] = Local.Chara.List[0].id;
		Wait(new cmnNetPartyFormation((r, n) => true));
		return party.party_id;
	}

	[Fact]
	public void EnterDungeonMovesToDungeonScene()
	{
		ToCity();
		long partyId = FormParty();
		MvCityUiDunData.DunCateObj cate;
		MvCityUiDunData.cityUiDunData.GetDunCateData(14, bsSingleton<gdUserData>.Instance.Common.Level, out cate);
		var dun = cate.listDunInfo[0].netDungeonParam;
		Log("dungeon before: scene=" + bsSingleton<bsSceneManager>.Instance.Current + " dp=" + Local.UserDungeon.Data.dun_point_cur + " party " + partyId + " charas=" + Local.Chara.List.Count);
		int code = 0;
		// Enters category 14's first dungeon with the formed party; only success is asserted, not
		// the point cost.
		var net = new cmnNetDungeon(r => { code = r.header.result; return true; }, dun.dungeonType, dun.dungeonId, partyId);
		Wait(net);
		Log("dungeon insert: result=" + net.Result + " code=" + code + " recId=" + bsSingleton<gdUserData>.Instance.Dungeon.RecId + " dp=" + Local.UserDungeon.Data.dun_point_cur);
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, net.Result);
		// The scene change runs as a coroutine on cityMain, so 60 frames are pumped before
		// checking that the current scene is DUNGEON.
		cityMain.GetInstance().StartCoroutine(cityMain.GetInstance().ChangeScene(bsSCENEID.DUNGEON));
		Boot.Frames(60);
		Log("scene after: " + bsSingleton<bsSceneManager>.Instance.Current + " level=" + Application.loadedLevelName);
		Assert.Equal(bsSCENEID.DUNGEON, bsSingleton<bsSceneManager>.Instance.Current);
	}
}
