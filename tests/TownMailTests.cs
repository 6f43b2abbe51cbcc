/*
 * Drives the town screens as a new user sees them, against a local GameServer that each test
 * instance starts and stops. Screens are built as scene objects from "path:Comp,Comp" specs, run
 * for a number of frames, then read back through their labels, with dialogs awaited by pumping
 * until their opening tween stops. A test either logs in online with LoginOnline and then enters
 * the town with the local ToCity, or uses TownShopTests.ToCity. Game state is shared through the
 * LocalUserData and gdUserData singletons, which the assertions compare before and after each
 * action.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using WizServer;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The town as a new user meets it, offline and online through stubs/Server: typed input, the mail screen, the home
/// top's log-in bonus and quest dialogs, the quest list, the campaign page, the shop's first tab, a refused purchase,
/// a serial code's gift and an online rename. Panels and prefab children are scene data built here.
/// </summary>
[Collection("engine")]
public class TownMailTests : IDisposable
{
	readonly ITestOutputHelper m_out;
	/// <summary>
	/// xUnit builds a fresh instance for each test, so every test gets its own server with its own
	/// users and serial codes.
	/// </summary>
	readonly GameServer m_server = new GameServer();
	/// <summary>
	/// Captured at construction so Dispose can put back whatever value the variable had before a
	/// test set it.
	/// </summary>
	readonly string m_oldServer = Environment.GetEnvironmentVariable("WIZ_SERVER");

	/// <summary>The server runs for every test; the online log-ins (and the campaign page) name it in WIZ_SERVER.</summary>
	public TownMailTests(ITestOutputHelper output) { m_out = output; m_server.Start(); }

	/// <summary>
	/// Setting the variable back to a null original removes it, so a test that set WIZ_SERVER
	/// leaves nothing behind.
	/// </summary>
	public void Dispose() { m_server.Stop(); Environment.SetEnvironmentVariable("WIZ_SERVER", m_oldServer); }

	/// <summary>
	/// Writes each line both to xUnit's per-test output and to the console.
	/// </summary>
	void Log(string s) { m_out.WriteLine(s); Console.WriteLine(s); }

	static LocalUserData Local { get { return bsSingleton<LocalUserData>.Instance; } }

	/// <summary>
	/// An empty path gives the 2D camera object itself; otherwise the path is appended, so
	/// Cam("dialog/dialog/dialog_b") looks up "/" + gui2D + "/" + cam2D +
	/// "/dialog/dialog/dialog_b". GameObject.Find returns null for a missing object, which is why
	/// callers test for null.
	/// </summary>
	internal static GameObject Cam(string path) { return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + (path.Length > 0 ? "/" + path : "")); }

	internal static string Text(GameObject root, string name) { return root.FindInChildren(name).GetComponent<UILabel>().text; }

	static bool Pump(Func<bool> done) { return OnlineTests.Pump(done); }

	/// <summary>An online log-in from the title as the given device (null: a new one).</summary>
	string LoginOnline(string device)
	{
		// Points the title scene at this test's server before logging in.
		LoginTests.StartTitle(0, m_server.BaseUrl);
		// With a device id, PlayerPrefs is set so the log-in reuses that device's account;
		// IsDownloadRefused is set as well, as the rename test also does before its second log-in.
		if (device != null)
		{
			PlayerPrefs.SetString("DeviceID", device);
			Local.IsDownloadRefused = true;
		}
		// Every online log-in here must succeed before the test goes on.
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, LoginTests.Login().Result);
		// The returned device id is the key that m_server.FindUser accepts.
		return cmnNetEasyLogin.GetDeviceID().ToString();
	}

	static void ToCity()
	{
		// Unlike TownShopTests.ToCity, this version does no log-in, so it is only used after
		// LoginOnline.
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.CITY);
		Boot.Frames(20);
		Assert.Equal(bsSCENEID.CITY, bsSingleton<bsSceneManager>.Instance.Current);
	}

	/// <summary>The town's common dialog (cmnUIDialogCtrl): the plain window and the captioned one (dialog_d).</summary>
	static void Dialogs()
	{
		// Copies each dungeon dialog path from DungeonSceneTests.Panels under dialog/dialog, with
		// the prefix cut off: an entry "dungeon_menu/dun_dialog/X" becomes "dialog/dialog/X".
		const string dun = "dungeon_menu/dun_dialog/";
		foreach (string p in DungeonSceneTests.Panels.Where(p => p.StartsWith(dun))) { DungeonSceneTests.Path(Cam(""), "dialog/dialog/" + p.Substring(dun.Length)); }
		// Entries that start with ":" put components on dialog_d itself, so ":TweenScale" becomes
		// "dialog/dialog/dialog_d:TweenScale"; the others add children under it.
		foreach (string p in new[] { ":TweenScale", "/dialog_win/win:UISprite", "/dialog_win/win_bg:UISprite", "/Label_dialog:UILabel", "/cap_header/Label_cap_title:UILabel",
			"/btn_dialog_l/Label:UILabel", "/btn_dialog_r/Label:UILabel", "/btn_dialog_c/Label:UILabel", "/btn_close" })
		{
			DungeonSceneTests.Path(Cam(""), "dialog/dialog/dialog_d" + p);
		}
		// The four buttons get their triggers in a separate pass after their labels exist.
		foreach (string b in new[] { "btn_dialog_l", "btn_dialog_r", "btn_dialog_c", "btn_close" }) { DungeonSceneTests.Path(Cam(""), "dialog/dialog/dialog_d/" + b + ":UIEventTrigger,UIButton"); }
		// The dialog controller is added last, after the windows it works with are in place.
		DungeonSceneTests.Path(Cam(""), "dialog:cmnUIDialogCtrl");
		Boot.Frames(1);
	}

	/// <summary>Waits for the dialog window (dialog_b or the captioned dialog_d) to stand open; its caption and text.</summary>
	static string OpenDialog(string win)
	{
		// A window counts as open only when it exists, is active in the hierarchy and its
		// TweenScale is disabled, meaning the opening tween has finished.
		Func<GameObject> open = () => { GameObject w = Cam("dialog/dialog/" + win); return w != null && w.activeInHierarchy && !w.GetComponent<TweenScale>().enabled ? w : null; };
		Assert.True(Pump(() => open() != null), "no " + win);
		GameObject d = open();
		// Adds a "caption: " prefix only when the window has a caption label. For example, caption
		// "A" and text "x\ny" give "A: x / y".
		string cap = d.FindInChildren("Label_cap_title") != null ? Text(d, "Label_cap_title") + ": " : "";
		return (cap + Text(d, "Label_dialog")).Replace("\n", " / ");
	}

	static void Press(string win, string button)
	{
		// Ten frames after the click let the dialog close and any next dialog or request begin.
		Cam("dialog/dialog/" + win + "/" + button).GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(10);
	}

	/// <summary>The home's mail fetch, then the mail screen (cityUIHomeMail) with its tabs, buttons, list and row
	/// prefab, the town's bars and dialog; the screen's rows.</summary>
	internal static List<GameObject> MailScreen()
	{
		// Every mail fetch in these tests follows a clear of the last-request time.
		cmnNetMailReceive.ClearTimeLastRequest();
		OnlineTests.Run(new cmnNetMailReceive());
		TownListTests.Bars();
		Dialogs();
		// Builds the row prefab's children, all prefixed with mail_list_parts_a. The ":" entry
		// gives the row root its collider and trigger.
		var parts = new[] { ":BoxCollider,UIEventTrigger", "/Label_list00:UILabel", "/Label_list01:UILabel", "/Label_list02:UILabel", "/Label_list03:UILabel",
			"/ic_00:UISprite", "/base_win_b:UISprite", "/new_ic:UISprite" }.Select(p => "mail_list_parts_a" + p);
		var mail = TownListTests.Panel<cityUIHomeMail>("town_home/home_mail", parts.Concat(new[] { "list_scroll", "mail_list/scrollview:UIPanel,UIScrollView", "mail_list/scrollview/uigrid:UIGrid",
			"mail_list/scrollbar:UIScrollBar", "Label_empty:UILabel", "Toggle_00:UIToggle,UIEventTrigger", "Toggle_01:UIToggle,UIEventTrigger", "Toggle_02:UIToggle,UIEventTrigger",
			"Label_toggle_00:UILabel", "Label_toggle_01:UILabel", "Label_toggle_02:UILabel", "list_btn00:UIEventTrigger", "list_btn01:UIEventTrigger", "Label_list_btn00:UILabel", "Label_list_btn01:UILabel" }).ToArray());
		// The row height is set on the prefab reached through list_scroll's UiListController,
		// matching the 600 by 100 rows of the shop list.
		mail.gameObject.FindInChildren("list_scroll").GetComponent<UiListController>().partsPrefab.GetComponent<BoxCollider>().size = new Vector3(600, 100, 1);
		Boot.Frames(2);
		// Frames are run both before and after SetVisible, so the screen has started before it is
		// shown and has filled its grid before the rows are read.
		mail.SetVisible(true);
		Boot.Frames(2);
		// Returns the grid's children in their on-screen order.
		return mail.gameObject.FindInChildren("uigrid").transform.Cast<Transform>().Select(t => t.gameObject).ToList();
	}

	/// <summary>
	/// Formats a row as "[a | b | c | d]" from its four list labels.
	/// </summary>
	internal static string Row(GameObject row) { return "[" + Text(row, "Label_list00") + " | " + Text(row, "Label_list01") + " | " + Text(row, "Label_list02") + " | " + Text(row, "Label_list03") + "]"; }

	/// <summary>Taps a mail row and takes its gift in the dialog it opens; the dialog's text.</summary>
	internal static string Receive(GameObject row)
	{
		row.GetComponent<UIEventTrigger>().OnClick();
		// The dialog text is read before the right button is pressed, because pressing closes it.
		string text = OpenDialog("dialog_d");
		Press("dialog_d", "btn_dialog_r");
		// Waits until dialog_a opens after the gift is received; callers read its text next.
		Assert.True(Pump(() => Cam("dialog/dialog/dialog_a") != null && Cam("dialog/dialog/dialog_a").activeInHierarchy));
		return text;
	}

	[Fact]
	public void FriendSearchFindsACodeTypedWithOnesAndThrees()
	{
		// Three new devices log in, so the server holds three users; the current user after the
		// third log-in is the third, so its friend code is read right away.
		string first = LoginOnline(null);
		LoginOnline(null);
		string thirdDevice = LoginOnline(null);
		int third = bsSingleton<gdUserData>.Instance.FriendCode;
		// Renaming the third user on the server means the dialog can only show this name if the
		// search found that user.
		m_server.FindUser(thirdDevice).user_name = "Corvin";
		// Logging back in as the first device makes the search a look-up of another user.
		LoginOnline(first);
		ToCity();
		TownListTests.Bars();
		var dlg = TownListTests.Panel<cityUIHomeRequestDlg>("town_home/request_dlg", "face_ic00:UITexture", "Label_player_infor_00:UILabel", "Label_player_infor_01:UILabel",
			"Label_player_infor_02:UILabel", "Label_player_infor_03:UILabel", "Label_dialog:UILabel", "btn_l:UIEventTrigger", "btn_l/Label_btn_l:UILabel", "btn_r:UIEventTrigger", "btn_r/Label_btn_r:UILabel");
		var search = TownListTests.Panel<cityUIHomeFellowsSearch>("town_home/fellows_search", "00_input/btn_00:UIEventTrigger", "00_input/Label_btn_00:UILabel", "01_id_users",
			"Label_guide_txt00:UILabel", "base/input_win:BoxCollider,UIInput", "base/input_win/Label_input00:UILabel");
		Boot.Frames(2);
		search.SetVisible(true);

		// the code as the screen shows codes, in groups of three
		string typed = third.ToString("000 000 000");
		search.gameObject.GetComponentInChildren<UIInput>().value = typed;
		search.gameObject.FindInChildren("btn_00").GetComponent<UIEventTrigger>().OnClick();
		Assert.True(Pump(() => cityUIHomeRequestDlg.GetInstance().IsOpen()));
		Log("friend search: typed '" + typed + "' -> request dialog for '"
			+ Text(dlg.gameObject, "Label_player_infor_00") + "' (" + Text(dlg.gameObject, "Label_player_infor_01") + "), friend code " + third);
		// Checks that the typed text really contained both digits named in the test.
		Assert.Contains("1", typed);
		Assert.Contains("3", typed);
		Assert.Equal("Corvin", Text(dlg.gameObject, "Label_player_infor_00"));
	}

	[Fact]
	public void MailScreenListsTwoGiftsAndReceivesOne()
	{
		TownShopTests.ToCity();
		var rows = MailScreen();
		Log("mail screen: " + string.Join(" ", rows.Select(Row)));
		// A new user's mail holds two gifts on the shipped data.
		Assert.Equal(2, rows.Count);

		// The gift is found before it is received so its id, amount and count can be checked
		// afterwards.
		var gift = Local.Gift.List.Find(g => g.gift_type == Table.eGiftTypeTable.ACHIEVEMENT_REWARD);
		int gold = Local.UserParam.Data.gold_wallet;
		// First throws if no row has that title, which fails the test at this point.
		GameObject row = rows.First(r => Text(r, "Label_list00") == "Quest Reward");
		string text = Receive(row);
		Log("mail receive: dialog '" + text + "', then '" + Text(Cam("dialog/dialog/dialog_a"), "Label_dialog") + "'; gold " + gold + " -> " + Local.UserParam.Data.gold_wallet
			+ ", received=" + Local.Gift.GetById(gift.id).is_received + ", row new mark " + row.FindInChildren("new_ic").GetComponent<UISprite>().enabled);
		Assert.Contains("First Log-in", text);
		Assert.Equal(1, Local.Gift.GetById(gift.id).is_received);
		// Gold grows by the gift's amount times its count: for example, an amount of 50 and a
		// count of 2 add 100.
		Assert.Equal(gold + gift.variable_id * gift.count, Local.UserParam.Data.gold_wallet);
	}

	[Fact]
	public void HomeTopOpensTheLogInBonusAndQuestDialogsThenListsTheQuest()
	{
		TownShopTests.ToCity();
		// Ends the tutorial and sends the change, and marks the day's banner as seen, before the
		// home top opens.
		bsSingleton<gdUserData>.Instance.Common.TutorialInfo.UpdateFlag(Table.eTutorialTable.QUIT, true);
		TownShopTests.Wait(new cmnNetTutorial(r => true, bsSingleton<gdUserData>.Instance.Common.TutorialInfo.GetDiff()));
		bsSingleton<gdUserData>.Instance.Common.IsDispInfomationWebView = true;
		TownListTests.Bars();
		Dialogs();
		// the log-in bonus window (prefab login_bonus): a monthly bonus shows on its panel b
		GameObject lb = Resources.Load<GameObject>("Prefab/login_bonus");
		foreach (string p in new[] { ":UIPanel", "login_bonus_a", "login_bonus_b/Label_txt:UILabel", "login_bonus_b/item_win/item_ic:UISprite", "login_bonus_c/Label_txt:UILabel",
			"login_bonus_c/item_win/item_ic:UISprite", "login_bonus_base/cap_header/Label_cap_title:UILabel", "login_bonus_base/btn_login_bonus_00:UIEventTrigger",
			"login_bonus_base/btn_login_bonus_00/Label_btn_login_bonus_00:UILabel" })
		{
			DungeonSceneTests.Path(lb, p);
		}
		cmnNetMailReceive.ClearTimeLastRequest();
		TownListTests.HomeTop();
		// Starting the home top fetches mail, and that fetch opens the bonus window; activeSelf is
		// checked once the window exists.
		Assert.True(Pump(() => Cam("login_bonus") != null && Cam("login_bonus").activeSelf), "no log-in bonus dialog");
		GameObject bonus = Cam("login_bonus");
		Log("log-in bonus dialog: " + Text(bonus, "Label_cap_title") + ": " + Text(bonus.FindInChildren("login_bonus_b"), "Label_txt") + " (icon " + bonus.FindInChildren("item_ic").GetComponent<UISprite>().spriteName + ")");
		// Closing the bonus window opens a summary dialog_b, then the completed-quest dialog_d;
		// each must be closed in turn.
		bonus.FindInChildren("btn_login_bonus_00").GetComponent<UIEventTrigger>().OnClick();
		Log("log-in bonus summary: " + OpenDialog("dialog_b"));
		Press("dialog_b", "btn_dialog_c");
		string quest = OpenDialog("dialog_d");
		Log("quest dialog: " + quest);
		Assert.Contains("Quest \"First Log-in\" complete!", quest);
		Press("dialog_d", "btn_dialog_c");

		// the next day's log-in (the last one dated a day back): the monthly group's day-2 gift and its window
		foreach (var b in Local.LoginBonus.List) { b.update_date = LocalUserData.DateNow(-1); }
		// Both the local store and the game-side list are dated a day back, so the home top treats
		// the next visit as a new day.
		foreach (var e in bsSingleton<gdUserData>.Instance.Common.LoginBonusInfo.m_list) { e.m_update_date = LocalUserData.DateNow(-1); }
		cmnNetMailReceive.ClearTimeLastRequest();
		// ReDraw, after the request time is cleared, runs the home top's fetch again without
		// building a new panel.
		cityUIHomeTop.GetInstance().ReDraw();
		Assert.True(Pump(() => Cam("login_bonus") != null && Cam("login_bonus").activeSelf), "no day-2 log-in bonus dialog");
		bonus = Cam("login_bonus");
		// Single throws unless exactly one bonus entry belongs to that group.
		var day2 = Local.LoginBonus.List.Single(b => b.bonus_group == Table.eLoginBonusGroupTable.LOGINBONUSGROUPTABLE_000);
		// The newest log-in bonus gift is the one this second visit granted.
		var gift2 = Local.Gift.List.Last(g => g.gift_type == Table.eGiftTypeTable.LOGIN_BONUS);
		Log("day " + day2.count + " log-in bonus dialog: " + Text(bonus, "Label_cap_title") + ": " + Text(bonus.FindInChildren("login_bonus_b"), "Label_txt") + "; gift contents " + gift2.contents_type + " amount " + gift2.variable_id);
		Assert.Equal(2, day2.count);
		Assert.Equal(200, gift2.variable_id);
		bonus.FindInChildren("btn_login_bonus_00").GetComponent<UIEventTrigger>().OnClick();
		Log("day 2 log-in bonus summary: " + OpenDialog("dialog_b"));
		Press("dialog_b", "btn_dialog_c");

		var list = TownListTests.QuestPanel();
		var filter = list.gameObject.FindInChildren("pull_down00").GetComponent<UIPopupList>();
		// Switches the filter to ALL so completed quests are listed too.
		filter.value = filter.items[(int)MvDungeonUtil.CityDungeonUtil.FilterQuestIndex.ALL];
		Boot.Frames(1);
		var names = list.gameObject.FindInChildren("uigrid").transform.Cast<Transform>().Select(t => Text(t.gameObject, "Label_list00")).ToList();
		Log("quest list: " + string.Join(", ", names));
		Assert.Equal(new[] { "First Log-in", "A Week of Log-ins" }, names);
	}

	/// <summary>The campaign menu (cityUIEtcCampainMenu) with the town's bars and the web view it opens, shown.</summary>
	static cityUIEtcCampainMenu CampaignMenu()
	{
		TownListTests.Bars();
		// The web controller and the information window must exist before the menu is shown, since
		// a campaign button opens a page in them.
		DungeonSceneTests.Path(Cam(""), "web:cmnUIWebCtrl");
		TownListTests.Panel<cityUIHomeInfo>("infor_win", "webview:BoxCollider", "btn_close:UIEventTrigger", "btn_infor00:UIEventTrigger", "Label_btn_infor00:UILabel", "Label_top_guide:UILabel");
		var menu = TownListTests.Panel<cityUIEtcCampainMenu>("etc/campaign_menu", Enumerable.Range(0, 5).SelectMany(i => new[] {
			"btn_campaign_menu0" + i + ":UIEventTrigger,UISprite", "btn_campaign_menu0" + i + "/Label:UILabel" }).ToArray());
		Boot.Frames(2);
		menu.SetVisible(true);
		return menu;
	}

	[Fact]
	public void CampaignPageLoadsItsAddressOnThisMachinesServer()
	{
		// The campaign address is built from WIZ_SERVER, so it is set before entering the town;
		// Dispose restores it.
		Environment.SetEnvironmentVariable("WIZ_SERVER", m_server.BaseUrl);
		TownShopTests.ToCity();
		var menu = CampaignMenu();
		// Presses the third button, index 02.
		GameObject button = menu.gameObject.FindInChildren("btn_campaign_menu02");
		string name = button.GetComponentInChildren<UILabel>().text;
		button.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(2);
		var view = cmnUIWebCtrl.GetView().GetComponent<WebViewObject>();
		// The loaded address is held in WebViewObject's private mUrl field, so it is read through
		// reflection.
		string url = (string)typeof(WebViewObject).GetField("mUrl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view);
		Log("campaign '" + name + "' opens " + url);
		Assert.Equal(m_server.BaseUrl + "Web/campaign_00.html", url);
		// Fetches the same address to show that the local server serves an HTML page there.
		using (var web = new System.Net.WebClient())
		{
			string page = web.DownloadString(url);
			Log("the address answers " + web.ResponseHeaders["Content-Type"] + ": " + page.Substring(page.IndexOf("<title>")).Split('\n')[0]);
			Assert.StartsWith("text/html", web.ResponseHeaders["Content-Type"]);
			Assert.Contains("<html>", page);
		}
	}

	[Fact]
	public void FirstBuyTabListsTheShopsItems()
	{
		TownShopTests.ToCity();
		GameObject shop = TownListTests.ShopPanel("item_shop_list_parts_a");
		UiSubScene_Item_Buy.ClearParam();
		new GameObject("NextSubScene").AddComponent<UiSubScene_Item_Buy>();
		Boot.Frames(2);
		// Clicks the first tab before reading the rows, so the grid shows that tab's list.
		shop.FindInChildren("tab_list").FindInChildren("Toggle_00").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(1);
		var rows = TownListTests.ShopRows(shop);
		Log("buy tab 0 (" + Text(shop, "Label_toggle_00") + "): " + string.Join(", ", rows));
		Log("names: weapon 1 '" + cmnUIString.GetStringWeapon(1) + "', job 0 '" + cmnUIString.GetStringJob(0) + "', race 0 '" + cmnUIString.GetStringRace(0) + "'");
		Assert.Equal(new[] { "'Healing Potion' 100", "'Antidote' 50" }, rows);
	}

	[Fact]
	public void RefusedPurchaseLeavesTheSavedDataByteForByte()
	{
		TownShopTests.ToCity();
		// limits last changed on an earlier day
		Local.UserMax.Data.update_date = "2000-01-01 00:00:00";
		// The file that SaveLocalUserData writes, read as bytes before and after the purchase.
		string path = Path.Combine(Application.persistentDataPath, "data.sav");
		bs.Instance.SaveLocalUserData();
		byte[] before = File.ReadAllBytes(path);
		int code = 0;
		// Asks for one more unit than the wallet can pay at 100 each: with 950 gold that is 10
		// units, costing 1000. The callback only records the server's result code.
		new cmnNetItemBuy(r => { code = r.header.result; return false; }, TownShopTests.BuyRequest(1, Local.UserParam.Data.gold_wallet / 100 + 1));
		Boot.Frames(10);
		bs.Instance.SaveLocalUserData();
		byte[] after = File.ReadAllBytes(path);
		Log("refused purchase: code " + code + ", saved data " + before.Length + " -> " + after.Length + " bytes, same=" + before.SequenceEqual(after) + ", limits updated " + Local.UserMax.Data.update_date);
		Assert.Equal(Table.eResponseCodeTable.ITEM_BUY_ERROR_GOLD_WALLET_SHORTAGE, code);
		// A refused purchase must not change a single byte of the saved data.
		Assert.Equal(before, after);
	}

	[Fact]
	public void SerialCodesGiftIsReceivedInTheMailScreen()
	{
		LoginOnline(null);
		// Two codes are registered on the server, one for gold and one for jewels, each to be sent
		// once.
		m_server.AddSerialCode("MOON-4411", Table.eGiftTypeTable.SERIAL_PRIVILEGE, Table.eGiftContentsTypeTable.GOLD, 300, 1);
		m_server.AddSerialCode("STAR-9911", Table.eGiftTypeTable.SERIAL_PRIVILEGE, Table.eGiftContentsTypeTable.JEWEL, 9, 1);
		ToCity();
		// The first request's result is kept for the log.
		var net = OnlineTests.Run(new cmnNetSerialInput(r => true, "MOON-4411"));
		OnlineTests.Run(new cmnNetSerialInput(r => true, "STAR-9911"));
		var rows = MailScreen();
		Log("serial MOON-4411: " + net.Result + "; mail screen: " + string.Join(" ", rows.Select(Row)));
		// Both gifts must appear as mail rows, each with its own text.
		Assert.Contains(rows, r => Text(r, "Label_list01") == "You received 9 Jewels.");
		GameObject row = rows.Find(r => Text(r, "Label_list01") == "You received 300 Gold.");
		Assert.NotNull(row);
		int gold = Local.UserParam.Data.gold_wallet;
		string text = Receive(row);
		Log("serial gift receive: '" + text + "', gold " + gold + " -> " + Local.UserParam.Data.gold_wallet);
		// Receiving the gold row adds exactly its 300 gold.
		Assert.Equal(gold + 300, Local.UserParam.Data.gold_wallet);
	}

	[Fact]
	public void SerialPageSendsEachCodeAsTyped()
	{
		string device = LoginOnline(null);
		m_server.AddSerialCode("W1-3388", Table.eGiftTypeTable.SERIAL_PRIVILEGE, Table.eGiftContentsTypeTable.GOLD, 100, 1);
		// Codes mixing letters, digits and dashes check that each is sent exactly as typed.
		m_server.AddSerialCode("Q3-81Z", Table.eGiftTypeTable.SERIAL_PRIVILEGE, Table.eGiftContentsTypeTable.GOLD, 200, 1);
		ToCity();
		// The tutorial is marked as over on the device only, before the page is opened.
		bsSingleton<gdUserData>.Instance.Common.TutorialInfo.UpdateFlag(Table.eTutorialTable.QUIT, true);
		var menu = CampaignMenu();
		Dialogs();
		var page = TownListTests.Panel<cityUIEtcInput>("etc/etc_input", "01_id_users", "input_win:BoxCollider,UIInput", "input_win/Label_input00:UILabel", "Label_guide_txt00:UILabel",
			"btn_00:UIEventTrigger", "Label_btn_00:UILabel");
		// the inspector's link: the field shows its value in Label_input00
		page.GetComponentInChildren<UIInput>().label = page.gameObject.FindInChildren("Label_input00").GetComponent<UILabel>();
		// The first menu button opens the serial input page.
		menu.gameObject.FindInChildren("btn_campaign_menu00").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(2);
		foreach (string code in new[] { "W1-3388", "Q3-81Z" })
		{
			page.GetComponentInChildren<UIInput>().value = code;
			page.gameObject.FindInChildren("btn_00").GetComponent<UIEventTrigger>().OnClick();
			// Each code's dialog is read and closed before the next code is typed.
			string text = OpenDialog("dialog_b");
			Log("serial page: typed " + code + " -> '" + text + "', server gifts [" + string.Join(", ", m_server.FindUser(device).gifts.Select(g => g["variable_id"].ToString())) + "]");
			Press("dialog_b", "btn_dialog_c");
		}
		// The server's gifts for this device must be the two amounts, in the order the codes were
		// sent.
		Assert.Equal(new[] { "100", "200" }, m_server.FindUser(device).gifts.Select(g => g["variable_id"].ToString()));
	}

	[Fact]
	public void NameChangedOnlineIsKeptAfterTheNextOnlineLogIn()
	{
		string device = LoginOnline(null);
		ToCity();
		var net = OnlineTests.Run(new cmnNetUserNameChange(r => true, "Ysolde"));
		Log("rename online: " + net.Result + ", device '" + Local.User.user_name + "', server '" + m_server.FindUser(device).user_name + "'");
		// Sets the same flag a returning device's log-in sets and saves before logging in again.
		Local.IsDownloadRefused = true;
		bs.Instance.SaveLocalUserData();
		Assert.Equal(cmnNetBase.RESULT.SUCCESS, LoginTests.Login().Result);
		Log("next online log-in: device '" + Local.User.user_name + "', game '" + bsSingleton<gdUserData>.Instance.UserName + "', server '" + m_server.FindUser(device).user_name + "'");
		// The new name must be kept both on the device and on the server after the second log-in.
		Assert.Equal("Ysolde", Local.User.user_name);
		Assert.Equal("Ysolde", m_server.FindUser(device).user_name);
	}
}
