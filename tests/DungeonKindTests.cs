using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The dungeon kinds and draws the shipped rows offer beside the standard ones, each from a town party of a new user:
/// the event dungeon, the daily dungeon, the map dungeon, the ranking dungeon, the draw's bonus and the eleven-draw die.
/// </summary>
[Collection("engine")]
public class DungeonKindTests
{
	readonly ITestOutputHelper _out;
	public DungeonKindTests(ITestOutputHelper output) { _out = output; }

	static LocalUserData Local { get { return bsSingleton<LocalUserData>.Instance; } }
	static bsDBMasterConst Const { get { return bsSingleton<bsNetworkManager>.Instance.DBMasterConst; } }

	// DungeonTable rows: the event, daily, map and ranking dungeons (one monster-free floor each, the event's own floor after it)
	const int EventDungeon = 16, DailyDungeon = 17, MapDungeon = 18;
	const int GoodDraw = 2;		// GachaTable NORMAL_GOOD: the good die's draw, bonus group 1 (a map at its third draw)

	/// <summary>A new user's town party: an offline log-in, two characters drawn at the scout and formed in party 1.</summary>
	static gdUserDataParty.PartyInfo TownParty()
	{
		TownPartyTests.Login();
		List<long> ids = TownPartyTests.Draw(2);
		gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.Info[0];
		for (int i = 0; i < ids.Count; i++) { party.CharaId[i] = ids[i]; }
		DungeonCombatTests.Run<PartyFormationResultProtocol>(cb => new cmnNetPartyFormation((r, n) => { cb(r); return true; }));
		return party;
	}

	/// <summary>Good dice bought with jewels, then drawn on the good draw, as the scout's good button does.</summary>
	static void DrawGood(int draws)
	{
		int price = bsSingleton<gdTableHolder>.Instance.Dice.Item(Table.eDiceTable.RECRUITING_GOOD).m_price;
		Local.UserParam.AddJewel(price * draws);
		var buy = new bsNetReqDiceBuy.RequestData { dice_data_array = new List<bsNetReqDiceBuy.DiceData> { new bsNetReqDiceBuy.DiceData { master_dice_id = Table.eDiceTable.RECRUITING_GOOD, count = draws } }, jewel_total = price * draws };
		Assert.Equal(Table.eResponseCodeTable.Success, DungeonCombatTests.Run<DiceBuyResultProtocol>(cb => new cmnNetDiceBuy(r => { cb(r); return true; }, buy)).header.result);
		for (int i = 0; i < draws; i++)
		{
			var req = new bsNetReqCharaGacha.RequestData { master_gacha_id = GoodDraw, master_dice_id = Table.eDiceTable.RECRUITING_GOOD };
			Assert.Equal(Table.eResponseCodeTable.Success, DungeonCombatTests.Run<CharaGachaResultProtocol>(cb => new cmnNetCharaGacha(r => { cb(r); return true; }, req)).header.result);
		}
	}

	static string Gifts() { return string.Join(", ", Local.Gift.List.Select(g => "gift " + g.id + " type " + g.gift_type + " contents " + g.contents_type + " id " + g.variable_id + " x" + g.count + (g.is_received != 0 ? " (received)" : ""))); }

	[Fact]
	public void DrawsUpToTheBonusCountGiveTheBonusGift()
	{
		TownParty();
		int map = Const.Get_ConstGiftContentsTypeTable_a().DUNGEON_MAP;
		DrawGood(2);
		_out.WriteLine("after 2 good draws: bonus count " + Local.GachaBonus.List.First().count + ", gifts [" + Gifts() + "]");
		Assert.DoesNotContain(Local.Gift.List, g => g.contents_type == map);
		TownPartyTests.Draw(1);
		_out.WriteLine("after a plain draw: bonus count " + Local.GachaBonus.List.First().count);
		DrawGood(1);
		_out.WriteLine("after 3 good draws: bonus count " + Local.GachaBonus.List.First().count + ", gifts [" + Gifts() + "]");
		var gift = Local.Gift.List.Single(g => g.contents_type == map);
		Assert.Equal(Const.Get_ConstGiftTypeTable_a().GACHA_BONUS, gift.gift_type);
		Assert.Equal(1, gift.variable_id);
	}

	// The dungeon screen's entry dialog (cityUiDungeonConfirmDialog: its buttons, the coin slots, the texts) in its prefab.
	static readonly string[] EntryDialog = {
		"btn_dialog_l:UIEventTrigger,BoxCollider", "btn_dialog_r:UIEventTrigger,BoxCollider", "btn_close:UIEventTrigger", "Label_cap_title00:UILabel",
		"Label_dialog_00:UILabel", "Label_dialog_01:UILabel", "Label_dialog_02:UILabel",
		"lc_slot_00", "lc_slot_01", "lc_slot_02", "lc_slot_03", "lc_slot_04", "Label_lc_unused_00", "Label_lc_unused_01", "Label_lc_unused_02", "Label_lc_unused_03", "Label_lc_unused_04",
	};

	/// <summary>The town party's user in the town (its scene data: TutorialTests.WithTown, with the footer's scout button and
	/// the dialog), the dungeon and result scenes' data, the dungeon's message window and touch effect; the tutorial over, as
	/// its end marks it; then the footer's dungeon button.</summary>
	static void ToDungeonScreen()
	{
		bsSingleton<gdUserData>.Instance.Common.TutorialInfo.UpdateFlag(Table.eTutorialTable.QUIT, true);
		TownShopTests.Wait(new cmnNetTutorial(r => true, bsSingleton<gdUserData>.Instance.Common.TutorialInfo.GetDiff()));
		foreach (string p in TutorialTests.MessageWin) { DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/message_win"), p); }
		foreach (string p in EntryDialog) { DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/town_dungeon"), "dialog_dun_entrance/" + p); }
		Action<string> host = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level == bsSCENEID.CITY.ToLabel())
			{
				// the footer's scout button, the common dialog's component (cmnUIUtility.SceneInitialize's prefab), the dialog
				// camera the scout's dice total sits on
				DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D), bs.cam2D + "/ui_cmn_base/footer/btn_footer03:BoxCollider,UIEventTrigger");
				DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D), bs.cam2D + "/dialog:cmnUIDialogCtrl");
				// the dialog's captioned kind (dialog_c), laid out as its plain one
				foreach (string p in DungeonSceneEndTests.ResultPanels.Where(p => p.StartsWith("dialog/dialog/dialog_b")).Concat(new[] { "dialog/dialog/dialog_b/cap_header:UILabel" }))
				{
					DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D), bs.cam2D + "/" + p.Replace("dialog_b", "dialog_c"));
				}
				DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D), "_cam2Ddia");
			}
			if (level == bsSCENEID.DUNGEON.ToLabel())
			{
				// the touch effect (EffUi touch: the blank prefab, a particle with its renderer), the 2D root a camera it places itself through
				DungeonSceneTests.Path(Resources.Load<GameObject>("Dungeon/blank"), ":ParticleSystem,ParticleSystemRenderer").renderer.sharedMaterial = new Material(Shader.Find("Diffuse"));
				DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D), bs.cam2D + ":Camera");
			}
			host(level);
		};
		DungeonSceneEndTests.WithEndData();
		DungeonSceneTests.WithDungeonPanels();
		TutorialTests.WithTown();
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.CITY);
		Boot.Frames(30);
		Assert.Equal(bsSCENEID.CITY, bsSingleton<bsSceneManager>.Instance.Current);
		Cam("ui_cmn_base/footer/btn_footer01").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(30);
		Assert.NotNull(cityUiDungeonTop.GetInstance());
	}

	static GameObject Cam(string path) { return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/" + path); }

	/// <summary>The rows of the screen's shown list (its first list controller), by their first label.</summary>
	static List<GameObject> Rows()
	{
		UiListController list = cityUiDungeonTop.GetInstance().GetComponentsInChildren<UiListController>()[0];
		return list.PartsList.Where(p => p.activeSelf).ToList();
	}

	static string Text(GameObject row) { return row.FindInChildren("Label_list00").GetComponent<UILabel>().text; }

	/// <summary>The event tab tapped; its category rows.</summary>
	static List<string> EventTab()
	{
		Cam("town_dungeon/tab_list_00/Toggle_01").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(5);
		return Rows().Select(Text).ToList();
	}

	/// <summary>The row that starts with name tapped (a category or a dungeon), then frames.</summary>
	static void Tap(string name)
	{
		GameObject row = Rows().First(r => Text(r).StartsWith(name));
		row.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(10);
	}

	/// <summary>The event tab's category named name tapped, then its dungeon (named dungeon, else as the category), then the
	/// entry dialog's OK: the run entered, the DUNGEON scene up and its floor ready. The event tab's rows; the entry dialog's
	/// title and info in entrance.</summary>
	List<string> EnterFromTheEventTab(string name, string dungeon = null)
	{
		List<string> tab = EventTab();
		_out.WriteLine("event tab: " + string.Join(", ", tab));
		Tap(name);
		_out.WriteLine(name + ": " + string.Join(", ", Rows().Select(Text)));
		Tap(dungeon ?? name);
		GameObject dialog = Cam("town_dungeon/dialog_dun_entrance");
		entrance = dialog.FindInChildren("Label_cap_title00").GetComponent<UILabel>().text + " | " + dialog.FindInChildren("Label_dialog_01").GetComponent<UILabel>().text.Replace("\n", " / ");
		_out.WriteLine("entry dialog: " + entrance);
		Cam("town_dungeon/dialog_dun_entrance/btn_dialog_r").GetComponent<UIEventTrigger>().OnClick();
		for (int i = 0; i < 600 && bsSingleton<bsSceneManager>.Instance.Current != bsSCENEID.DUNGEON; i++) { Boot.Frames(1); }
		Assert.Equal(bsSCENEID.DUNGEON, bsSingleton<bsSceneManager>.Instance.Current);
		DungeonSceneTests.WaitFloor();
		return tab;
	}

	/// <summary>The party walks its floor (no monsters) to the down stairs, around the up stairs (whose question the OK would
	/// answer), and takes them (the stair dialog's OK).</summary>
	static void TakeTheStairs()
	{
		for (int k = 0; k < 300 && DungeonSceneTests.TypeAt(DungeonSceneTests.Player.Point) != GRID_TYPE.STAIRS_D; k++)
		{
			DungeonSceneTests.Move(DungeonSceneTests.PathTo(n => DungeonSceneTests.TypeAt(n) == GRID_TYPE.STAIRS_D, n => DungeonSceneTests.TypeAt(n) == GRID_TYPE.STAIRS_U)[0]);
		}
		DungeonSceneTests.Press("btn_dialog_r");
	}

	string entrance;

	/// <summary>Frames until the RESULT scene; each message the dungeon shows on the way is tapped away and kept.</summary>
	static List<string> ToResult()
	{
		var said = new List<string>();
		for (int i = 0; i < 1200 && Application.loadedLevelName != bsSCENEID.RESULT.ToLabel(); i++)
		{
			cmnUIMessageWindow mw = cmnUIMessageWindow.GetInstance();
			if (mw != null && mw.IsIdle())
			{
				GameObject win = Cam("message_win/mes_win");
				string text = win == null ? "" : win.FindInChildren("Label_name").GetComponent<UILabel>().text + ": " + win.FindInChildren("Label_event_mes").GetComponent<UILabel>().text;
				dunOpePartyNpc npc = DungeonSceneTests.Dun.Holder.m_party.OfType<dunOpePartyNpc>().FirstOrDefault();
				bsPoint at = npc == null ? new bsPoint() : npc.Point, party = DungeonSceneTests.Player.Point;
				text += " (npc parties on the floor: " + DungeonSceneTests.Dun.Holder.m_party.OfType<dunOpePartyNpc>().Count()
					+ (npc == null ? "" : ", the first at (" + at.X + "," + at.Y + ") " + DungeonSceneTests.TypeAt(at) + ", the party at (" + party.X + "," + party.Y + ")") + ")";
				if (!said.Contains(text)) { said.Add(text); }
				Input.RaiseTouch(new Touch { fingerId = 0, phase = TouchPhase.Began });
			}
			Boot.Frames(1);
		}
		return said;
	}

	[Fact]
	public void EventDungeonFromTheEventTabReachesResultThroughItsEvent()
	{
		TownParty();
		ToDungeonScreen();
		List<string> tab = EnterFromTheEventTab("Event dungeons");
		gdUserDataDungeon run = bsSingleton<gdUserData>.Instance.Dungeon;
		_out.WriteLine("dungeon " + run.DungeonId + " (event " + DungeonSceneTests.Dun.MapManager.DungeonParam.m_npcEventId + "), floor " + run.Floor.m_floorNum);
		TakeTheStairs();
		List<string> said = ToResult();
		_out.WriteLine("event on floor " + run.Floor.m_floorNum + ": messages [" + string.Join(" / ", said) + "]");
		_out.WriteLine("scene " + Application.loadedLevelName + ", result " + bsSingleton<gdUserData>.Instance.Result.Type);
		Assert.Contains("Event dungeons (1)", tab);
		Assert.EndsWith("/ A limited-time dungeon with a special event.", entrance);
		Assert.Equal(EventDungeon, run.DungeonId);
		Assert.Equal(bsSCENEID.RESULT.ToLabel(), Application.loadedLevelName);
		Assert.Equal(gdUserDataResult.TYPE.SUCCESS, bsSingleton<gdUserData>.Instance.Result.Type);
		// the event floor's map (ev_exd000): the party starts at its up stair (4,2), the NPC party one square behind it
		Assert.Equal(new[] { cmnUIString.GetStringDL(2421) + ": " + cmnUIString.GetStringDL(2380) + " (npc parties on the floor: 1, the first at (4,1) PASS, the party at (4,2))" }, said);
	}
	static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	[Fact]
	public void DailyDungeonIsListedOnItsWeekdaysOnly()
	{
		gdUserDataParty.PartyInfo party = TownParty();
		ToDungeonScreen();
		// the screen takes the weekday from the server's clock (ServerTime, set as a server answer sets it): a Monday, one of
		// the daily category's days, then a Tuesday, not one of them (2026-01-05 was a Monday)
		var tabs = new List<List<string>>();
		foreach (int day in new[] { 5, 6 })
		{
			bsSingleton<bsNetworkManager>.Instance.ServerTime.SetServerUnixTime((long)(new DateTime(2026, 1, day, 11, 0, 0, DateTimeKind.Utc) - Epoch).TotalSeconds);
			tabs.Add(EventTab());
			_out.WriteLine(bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow().DayOfWeek + ": event tab " + string.Join(", ", tabs.Last()));
		}
		Assert.Contains("Daily dungeons (1)", tabs[0]);
		Assert.DoesNotContain(tabs[1], t => t.StartsWith("Daily dungeons"));

		// entered as a daily run: the local server takes the weekday from its own clock (the device's), so today decides
		int week = bsSingleton<gdTableHolder>.Instance.DungeonCate.Item(bsSingleton<gdTableHolder>.Instance.Dungeon.Item(DailyDungeon).m_category).m_weekBit;
		bool open = (LocalUserData.GetWeekBit(DateTime.UtcNow.AddHours(1)) & week) != 0;
		DungeonInsertResultProtocol ins = DungeonCombatTests.Run<DungeonInsertResultProtocol>(cb => new cmnNetDungeon(r => { cb(r); return true; },
			Const.Get_ConstDungeonCategoryTable_Type().DAILY, DailyDungeon, party.party_id));
		_out.WriteLine("daily entry on a " + DateTime.UtcNow.AddHours(1).DayOfWeek + ": result " + ins.header.result);
		Assert.Equal(open ? 1 : Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_DAY_OF_THE_WEEK, ins.header.result);

		// a new day's first mail fetch lowers the daily dungeon's flags (DungeonFlagResetUtil), not a standard one's
		int clear = Const.Get_ConstTable().DUNGEON_FLAG_TYPE_CLEAR1;
		var flags = new DungeonFlagManagerUtil();
		flags.Create(Local.DungeonFlag);
		flags.SetFlag(DailyDungeon, clear);
		flags.SetFlag(2, clear);
		flags.InsertUpdateDB();
		Local.UserDungeon.Data.update_date = LocalUserData.DateNow(-1);
		cmnNetMailReceive.ClearTimeLastRequest();
		TownShopTests.Wait(new cmnNetMailReceive());
		flags = new DungeonFlagManagerUtil();
		flags.Create(Local.DungeonFlag);
		_out.WriteLine("after a new day's mail fetch: daily cleared " + flags.IsDungeonFlag(DailyDungeon, clear) + ", dungeon 2 cleared " + flags.IsDungeonFlag(2, clear));
		Assert.False(flags.IsDungeonFlag(DailyDungeon, clear));
		Assert.True(flags.IsDungeonFlag(2, clear));
	}

	[Fact]
	public void MapFromItsGiftEntersTheMapDungeonAndIsUsedUp()
	{
		TownParty();
		DrawGood(3);	// the bonus's map
		var gift = Local.Gift.List.Single(g => g.contents_type == Const.Get_ConstGiftContentsTypeTable_a().DUNGEON_MAP);
		// the gift taken in the town's mail screen: its row, then the receipt's message, name the map's dungeon
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.CITY);
		Boot.Frames(20);
		string name = cmnUIString.GetStringDL(bsSingleton<gdTableHolder>.Instance.Dungeon.Item(MapDungeon).m_name);
		GameObject row = TownMailTests.MailScreen().Single(r => TownMailTests.Text(r, "Label_list01").Contains("Map of " + name));
		_out.WriteLine("mail row: " + TownMailTests.Row(row));
		string text = TownMailTests.Receive(row);
		string got = TownMailTests.Text(TownMailTests.Cam("dialog/dialog/dialog_a"), "Label_dialog");
		Func<string> maps = () => string.Join(", ", Local.DungeonMap.List.Select(m => "map " + m.id + " (row " + m.master_dungeon_map_id + ") played " + m.play_flag))
			+ "; the town's list " + bsSingleton<gdUserData>.Instance.Common.DungeonMapInfo.m_list.Count;
		_out.WriteLine("gift " + gift.id + " received: dialog '" + text + "', then '" + got + "'; maps " + maps());
		Assert.Equal("You got a map of " + name + ".", got);
		ToDungeonScreen();
		List<string> tab = EnterFromTheEventTab("Dungeon maps", "Sunken Vault");
		gdUserDataDungeon run = bsSingleton<gdUserData>.Instance.Dungeon;
		_out.WriteLine("in dungeon " + run.DungeonId + " on map " + run.MapRecId + ": maps " + maps());
		Assert.Contains("Dungeon maps (1)", tab);
		Assert.StartsWith("Dungeon maps Sunken Vault | ", entrance);
		Assert.EndsWith("/ Entered with a dungeon map, which is then used up.", entrance);
		Assert.Equal(MapDungeon, run.DungeonId);
		Assert.Equal(1, Local.DungeonMap.List.Single().play_flag);
		Assert.Empty(bsSingleton<gdUserData>.Instance.Common.DungeonMapInfo.m_list);
	}

	// The result's ranking window (resultUIRankingList on result_point_list): its list and the points' labels, in the result prefab.
	static readonly string[] RankingWindow = {
		"result_point_list/list_scroll/scrollview:UIPanel,UIScrollView", "result_point_list/list_scroll/scrollbar:UIScrollBar", "result_point_list/list_scroll/uigrid:UIGrid",
		"result_point_list/list_scroll/uigrid/result_list_parts/Label_list00:UILabel", "result_point_list/list_scroll/uigrid/result_list_parts/Label_list02:UILabel",
		"result_point_list/list_scroll/uigrid/result_list_parts/Label_list03:UILabel", "result_point_list/Label_set/Label_list02:UILabel",
		"result_point_list/Label_set/Label_list05:UILabel", "result_point_list/btn_next:UIEventTrigger", "result_point_list/btn_next/label_btn_dialog_c:UILabel",
	};

	[Fact]
	public void ClearedRankingDungeonShowsItsPointsInTheResult()
	{
		TownParty();
		foreach (string p in RankingWindow) { DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/result"), p); }
		// an item of the event's (ItemTable row 1: 10 event points) bought at the shop, in the bag taken into the dungeon
		TownShopTests.Wait(new cmnNetItemBuy(r => true, TownShopTests.BuyRequest(1, 1)));
		ToDungeonScreen();
		List<string> tab = EnterFromTheEventTab("Ranking dungeons");
		int points = Local.RankPoints;
		_out.WriteLine("dungeon " + bsSingleton<gdUserData>.Instance.Dungeon.DungeonId + ", rank points " + points);
		TakeTheStairs();
		ToResult();
		// an armor row (ArmorTable row 2, no event points) beside the bag's item: listed with 0 points
		bsSingleton<gdUserData>.Instance.Result.RankPointList.Add(new gdUserDataResult.RankPoint { id = 2, type = gdUserDataCommon.Item.TYPE.ARMOR, num = 1 });
		// the result's steps up to the ranking window (resultMain: Ranking_Start), which shows the points
		UILabel total = null;
		for (int i = 0; i < 3000 && (total == null || string.IsNullOrEmpty(total.text)); i++)
		{
			GameObject set = Cam("result/result_point_list/Label_set");
			total = set != null ? set.FindInChildren("Label_list05").GetComponent<UILabel>() : null;
			Boot.Frames(1);
		}
		Assert.True(total != null && total.text != "", "ranking window not shown");
		GameObject window = Cam("result/result_point_list");
		Func<GameObject, string, string> label = (go, name) => go.FindInChildren(name).GetComponent<UILabel>().text;
		var rows = window.FindInChildren("uigrid").transform.Cast<Transform>().Select(t => "'" + label(t.gameObject, "Label_list00") + "' x" + label(t.gameObject, "Label_list02") + " = " + label(t.gameObject, "Label_list03")).ToList();
		string items = label(window.FindInChildren("Label_set"), "Label_list02");
		_out.WriteLine("scene " + Application.loadedLevelName + " (" + bsSingleton<gdUserData>.Instance.Result.Type + "), ranking window: " + string.Join(", ", rows)
			+ "; items' points " + items + ", event total " + total.text + " (rank points " + points + " -> " + Local.RankPoints + ")");
		Assert.Contains("Ranking dungeons (1)", tab);
		Assert.EndsWith("/ Earn points to climb the ranking.", entrance);
		Assert.Equal(new[] { "'" + cmnUIString.GetStringAllItem(1, gdUserDataCommon.Item.TYPE.ITEM, true) + "' x1 = 10", "'" + cmnUIString.GetStringAllItem(2, gdUserDataCommon.Item.TYPE.ARMOR, true) + "' x1 = 0" }, rows);
		Assert.Equal("10", items);
		Assert.Equal(gdUserDataResult.TYPE.SUCCESS, bsSingleton<gdUserData>.Instance.Result.Type);
		Assert.True(bsSingleton<gdUserData>.Instance.Result.RankPointEnable);
		Assert.Equal(Local.RankPoints.ToString(), total.text);
	}
	// The scout screen's prefab (cityUIScoutTop: its tabs, the three draw buttons and their labels, the dice counts) and the
	// prefabs of its dice show (cityUIScoutGachaEffectController.Init: the table with its camera and cup, the dice animation,
	// the dice total on the dialog camera).
	internal static readonly string[][] ScoutPrefabs = {
		new[] { "Prefab/scout", "scout_top_menu/Toggle_00:BoxCollider,UIToggle,UIButton,UIEventTrigger", "scout_top_menu/Toggle_01:BoxCollider,UIToggle,UIButton,UIEventTrigger",
			"scout_top_menu/Toggle_02:BoxCollider,UIToggle,UIButton,UIEventTrigger", "scout_top_menu/btn_00:BoxCollider,UIButton,UIEventTrigger,TweenColor",
			"scout_top_menu/btn_01:BoxCollider,UIButton,UIEventTrigger,TweenColor", "scout_top_menu/btn_02:BoxCollider,UIButton,UIEventTrigger,TweenColor",
			"scout_top_menu/Label_btn_guide00:UILabel", "scout_top_menu/Label_btn_guide01:UILabel", "scout_top_menu/Label_btn_guide02:UILabel",
			"scout_top_menu/Label_btn_00:UILabel", "scout_top_menu/Label_btn_01:UILabel", "scout_top_menu/Label_btn_02:UILabel",
			"scout_top_menu/Label_ticket_num00a:UILabel", "scout_top_menu/Label_ticket_num00b:UILabel", "scout_top_menu/Label_ticket_num01a:UILabel",
			"scout_top_menu/Label_ticket_num01b:UILabel", "scout_top_menu/Label_ticket_num02a:UILabel", "scout_top_menu/Label_ticket_num02b:UILabel" },
		new[] { "Prefab/scout_gacha_table", "TheaterCamera:Camera", "scout_CUP", "scout_gacha_table" },
		new[] { "Prefab/scout_dice_total", "scout_rank/scout_text_00_c", "scout_rank/scout_text_00_uc", "scout_rank/scout_text_00_r", "scout_rank/scout_text_00_sr" },
	};

	[Fact]
	public void ElevenDrawWithDieFourFromTheScoutsButton()
	{
		TownParty();
		// a die 4 bought with jewels (the shop's dice)
		int price = bsSingleton<gdTableHolder>.Instance.Dice.Item(Table.eDiceTable.RECRUITING_GOOD11).m_price;
		Local.UserParam.AddJewel(price);
		var buy = new bsNetReqDiceBuy.RequestData { dice_data_array = new List<bsNetReqDiceBuy.DiceData> { new bsNetReqDiceBuy.DiceData { master_dice_id = Table.eDiceTable.RECRUITING_GOOD11, count = 1 } }, jewel_total = price };
		Assert.Equal(Table.eResponseCodeTable.Success, DungeonCombatTests.Run<DiceBuyResultProtocol>(cb => new cmnNetDiceBuy(r => { cb(r); return true; }, buy)).header.result);
		bsSingleton<gdUserData>.Instance.Common.TutorialInfo.UpdateFlag(Table.eTutorialTable.DESC_SCOUT, true);
		foreach (string[] p in ScoutPrefabs) { foreach (string c in p.Skip(1)) { DungeonSceneTests.Path(Resources.Load<GameObject>(p[0]), c); } }
		ToDungeonScreen();
		Cam("ui_cmn_base/footer/btn_footer03").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(30);
		GameObject button = Cam("scout/scout_top_menu/btn_02");
		int charas = Local.Chara.List.Count;
		_out.WriteLine("scout: eleven-draw button on " + button.GetComponent<BoxCollider>().enabled + ", dice 4: " + bsSingleton<gdUserData>.Instance.Common.DiceInfo.GetNum(Table.eDiceTable.RECRUITING_GOOD11) + ", charas " + charas);
		Assert.True(button.GetComponent<BoxCollider>().enabled);
		button.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(30);
		for (int i = 0; i < 100 && cmnUIDialog.GetInstance().GetResult() != cmnUIDialog.eRESULT.NULL; i++) { Boot.Frames(1); }
		string asked = Cam("dialog/dialog/dialog_c/Label_dialog").GetComponent<UILabel>().text;
		Cam("dialog/dialog/dialog_c/btn_dialog_r").GetComponent<UIEventTrigger>().OnClick();
		for (int i = 0; i < 600 && Local.Chara.List.Count == charas; i++) { Boot.Frames(1); }
		_out.WriteLine("asked \"" + asked + "\", OK: charas " + charas + " -> " + Local.Chara.List.Count
			+ ", dice 4 left " + Local.Dice.List.Where(d => d.master_dice_id == Table.eDiceTable.RECRUITING_GOOD11).Sum(d => d.count));
		Assert.Contains(bsSingleton<gdTableHolder>.Instance.ExtensionTable.Item(Table.eExtensionTable.FIGURE).m_max_ext.ToString(), asked);
		Assert.Equal(charas + 11, Local.Chara.List.Count);
		Assert.Equal(0, Local.Dice.List.Where(d => d.master_dice_id == Table.eDiceTable.RECRUITING_GOOD11).Sum(d => d.count));
	}
}
