using System;
using System.Collections.Generic;
using Table;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// A wiped party in the running DUNGEON scene: the wipe dialogs (dunTurnUpdaterDialog.PlayerDowned), the revival
/// for jewels or the run given up, and retiring from the system menu.
/// </summary>
[Collection("engine")]
public class DungeonSceneWipeTests
{
	readonly ITestOutputHelper _out;
	public DungeonSceneWipeTests(ITestOutputHelper output) { _out = output; }

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }
	static LocalUserData Data { get { return bsSingleton<LocalUserData>.Instance; } }

	// The system menu (dunUISysMenu under sys_menu, opened by the menu button: as DungeonSceneMapTests builds it) with its
	// retire entry, and the three-button dialog its retire question opens (cmnUIDialog's dialog_retry_menu).
	static readonly string[] SysMenu = {
		"dungeon/menu_btn:UIEventTrigger",
		"dungeon_menu/sys_menu/menu_dialog:TweenScale", "dungeon_menu/sys_menu/menu_dialog/btn_dialog_04:UIEventTrigger",
		"dungeon_menu/sys_menu/menu_dialog/btn_dialog_04/Label_btn_dialog_04:UILabel",
		"dungeon_menu/dun_dialog/dialog_retry_menu:TweenScale", "dungeon_menu/dun_dialog/dialog_retry_menu/dialog_win/win:UISprite",
		"dungeon_menu/dun_dialog/dialog_retry_menu/dialog_win/win_bg:UISprite", "dungeon_menu/dun_dialog/dialog_retry_menu/Label_dialog:UILabel",
		"dungeon_menu/dun_dialog/dialog_retry_menu/btn_dialog_00:UIEventTrigger,UIButton", "dungeon_menu/dun_dialog/dialog_retry_menu/btn_dialog_00/Label:UILabel",
		"dungeon_menu/dun_dialog/dialog_retry_menu/btn_dialog_01:UIEventTrigger,UIButton", "dungeon_menu/dun_dialog/dialog_retry_menu/btn_dialog_01/Label:UILabel",
		"dungeon_menu/dun_dialog/dialog_retry_menu/btn_dialog_02:UIEventTrigger,UIButton", "dungeon_menu/dun_dialog/dialog_retry_menu/btn_dialog_02/Label:UILabel",
	};
	static void WithWipeData()
	{
		Action<string> inner = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level == bsSCENEID.DUNGEON.ToLabel())
			{
				GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog").transform.parent.parent.gameObject;
				foreach (string p in SysMenu) { DungeonSceneTests.Path(cam, p); }
			}
			inner(level);
		};
	}

	static bsPoint FreeNeighbour()
	{
		foreach (bsPoint d in new[] { new bsPoint(1, 0), new bsPoint(-1, 0), new bsPoint(0, 1), new bsPoint(0, -1) })
		{
			GridSimu g = Dun.MapManager.Simulator.GetGrid(Player.Point.X + d.X, Player.Point.Y + d.Y);
			if (g != null && g.Party == null && g.Object == null && g.Grid.GetType() == GRID_TYPE.PASS) { return g.Grid.GetPoint(); }
		}
		throw new Exception("no free square next to the party");
	}

	static string Hp()
	{
		var s = new List<string>();
		foreach (dunOpePartyMember m in Player.Members) { s.Add(m.NowHP + "/" + m.MaxHP); }
		return string.Join(" ", s.ToArray());
	}

	static GameObject Ui(string path) { return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/" + path); }

	static string Open()
	{
		GameObject a = Ui("dialog_a"), b = Ui("dialog_b");
		if (b != null && b.activeInHierarchy) return "b:" + b.transform.Find("Label_dialog").GetComponent<UILabel>().text;
		if (a != null && a.activeInHierarchy) return "a:" + a.transform.Find("Label_dialog").GetComponent<UILabel>().text;
		return null;
	}

	// The party stands at 1 HP each and steps back and forth on the spot until the monsters' blows (the fight as it
	// applies them) bring every member to 0; then frames until the wipe dialog (dialog_b) opens.
	void Wipe()
	{
		foreach (dunOpePartyMember m in Player.Members) { m.NowHP = 1; }
		bsPoint home = Player.Point, next = FreeNeighbour();
		for (int k = 0; k < 40 && !Player.IsDowned; k++)
		{
			Player.InputEvent = new dunEventInpMove { EventId = EventId.INP_MOVE, Serial = Player.Serial, Point = k % 2 == 0 ? next : home, Type = dunEventInpMove.TYPE.NORMAL };
			for (int i = 0; i < 100 && Open() == null; i++) { Boot.Frames(1); }
		}
		for (int i = 0; i < 300 && Open() == null; i++) { Boot.Frames(1); }
		_out.WriteLine("wiped: hp " + Hp() + ", downed " + Player.IsDowned + ", dialog " + Open());
		Assert.True(Player.IsDowned, "the party did not fall");
	}

	// Presses a button of the open dialog_b once its opening tween has ended (cmnUIDialog ignores taps while it plays).
	string Press(string button)
	{
		GameObject b = Ui("dialog_b");
		TweenScale tw = b.GetComponent<TweenScale>();
		for (int i = 0; i < 300 && (tw.enabled || !b.activeInHierarchy); i++) { Boot.Frames(1); }
		string text = Open();
		_out.WriteLine("dialog \"" + text + "\": " + button);
		DungeonSceneTests.Press(button);
		return text;
	}

	static string Scene() { return Application.loadedLevelName; }
	static int Price() { return MvItemUtil.CityItemUtil.GetPriceGoodsRelief(eGoodsReliefTable.DUNGEON_REVIVAL_ALL); }

	// Frames until done (or n frames).
	static void Until(Func<bool> done, int n = 600) { for (int i = 0; i < n && !done(); i++) { Boot.Frames(1); } }

	[Fact]
	public void WipedPartyRevivedForJewels()
	{
		DungeonSceneTests.EnterDungeonScene(WithWipeData);
		DungeonSceneTests.WaitFloor();
		// the jewels the revival costs, as the user data holds them
		Data.UserParam.Data.jewel_wallet = Price() + 5;
		Wipe();
		int jewels = Data.UserParam.Data.jewel_wallet;
		string hp = Hp(), at = Player.Point.X + "," + Player.Point.Y;
		// the wipe dialog's right button: revive for jewels; then its confirmation: yes
		Press("btn_dialog_r");
		Assert.Contains(" " + Price() + " ", Press("btn_dialog_r"));
		Until(() => !Player.IsDowned && Open() != null && Open().StartsWith("a:"));
		_out.WriteLine("revived (dunCalcRevivalAll): party at " + at + " -> " + Player.Point.X + "," + Player.Point.Y + ", hp " + hp + " -> " + Hp() + ", downed " + Player.IsDowned + ", jewels " + jewels + " -> " + Data.UserParam.Data.jewel_wallet
			+ " (price " + Price() + "), message \"" + Open() + "\"");
		Assert.False(Player.IsDowned);
		Assert.True(Player.Members.TrueForAll(m => m.NowHP > 0));
		Assert.Equal(jewels - Price(), Data.UserParam.Data.jewel_wallet);
		// the message closes and the run goes on: the party takes its next step
		Until(() => Open() == null);
		bsPoint step = FreeNeighbour();
		DungeonSceneTests.Move(step);
		_out.WriteLine("next step to " + step.X + "," + step.Y + ": party at " + Player.Point.X + "," + Player.Point.Y + ", scene " + Scene());
		Assert.Equal(step, Player.Point);
	}

	static int RunState(long id)
	{
		// (an ended run's record is gone: -1)
		UserDataTbResultProtocol.USER_DATA_RECORD_dungeon run = Data.Dungeon.List.Find(d => d.id == id);
		return run == null ? -1 : run.state;
	}

	// Frames until the scene leaves the DUNGEON; prints the scene, the result type, the run and chara 1 after.
	void UntilSceneChanges(long id, int runs, string before)
	{
		Until(() => Scene() != bsSCENEID.DUNGEON.ToLabel(), 1800);
		Boot.Frames(5);
		_out.WriteLine(before + " -> scene " + Scene() + ", result " + bsSingleton<gdUserData>.Instance.Result.Type + ", run " + id + " state " + RunState(id)
			+ ", runs " + runs + " -> " + Data.Dungeon.List.Count + ", chara 1 hp " + Data.Chara.GetById(1).hp_cur);
	}

	[Fact]
	public void WipedPartyGivesUpAndTheRunFails()
	{
		DungeonSceneTests.EnterDungeonScene(WithWipeData);
		DungeonSceneTests.WaitFloor();
		long id = bsSingleton<gdUserData>.Instance.Dungeon.RecId;
		int runs = Data.Dungeon.List.Count;
		Wipe();
		string before = "scene " + Scene() + ", run " + id + " state " + RunState(id);
		// the wipe dialog's left button (no revival), then the retire question's right button (back to town)
		Press("btn_dialog_l");
		Press("btn_dialog_r");
		Until(() => Open() != null && Open().StartsWith("a:"));
		_out.WriteLine("message \"" + Open() + "\"");
		Until(() => Dun.MapManager.ClearType != dunMapManager.CLEAR_TYPE.NULL);
		_out.WriteLine("clear type " + Dun.MapManager.ClearType);
		Assert.Equal(dunMapManager.CLEAR_TYPE.ESCAPE, Dun.MapManager.ClearType);
		UntilSceneChanges(id, runs, before);
		Assert.Equal(bsSCENEID.RESULT.ToLabel(), Scene());
		Assert.Equal(gdUserDataResult.TYPE.FAIL, bsSingleton<gdUserData>.Instance.Result.Type);
		Assert.Equal(runs - 1, Data.Dungeon.List.Count);
	}

	// Too few jewels for the revival: the code's own answer is a message (OK), then the wipe dialog again; nothing is spent.
	[Fact]
	public void TooFewJewelsBringsBackTheWipeDialog()
	{
		DungeonSceneTests.EnterDungeonScene(WithWipeData);
		DungeonSceneTests.WaitFloor();
		Data.UserParam.Data.jewel_wallet = Price() - 1;
		Wipe();
		Press("btn_dialog_r");
		string msg = Press("btn_dialog_c");
		Until(() => Open() != null);
		Boot.Frames(30);
		_out.WriteLine("jewels " + Data.UserParam.Data.jewel_wallet + " (price " + Price() + "): message \"" + msg + "\", then \"" + Open() + "\", hp " + Hp() + ", downed " + Player.IsDowned);
		Assert.Equal("b:CITY_ScountErrorMsg00", msg);
		Assert.Equal("b:DUNDialog_Annihilation", Open());
		Assert.True(Player.IsDowned);
		Assert.Equal(Price() - 1, Data.UserParam.Data.jewel_wallet);
	}

	static void Click(string path)
	{
		GameObject go = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/" + path);
		Assert.True(go != null && go.activeInHierarchy, path + " not open");
		go.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(10);
	}

	[Fact]
	public void RetireFromTheSystemMenuFailsTheRun()
	{
		DungeonSceneTests.EnterDungeonScene(WithWipeData);
		DungeonSceneTests.WaitFloor();
		long id = bsSingleton<gdUserData>.Instance.Dungeon.RecId;
		int runs = Data.Dungeon.List.Count;
		string before = "scene " + Scene() + ", run " + id + " state " + RunState(id) + ", hp " + Hp();
		// the menu button, the menu's retire entry, then the retire question's first button (give up: back to town)
		Click("dungeon/menu_btn");
		Click("dungeon_menu/sys_menu/menu_dialog/btn_dialog_04");
		GameObject dlg = Ui("dialog_retry_menu");
		Until(() => !dunUISysMenu.GetInstance().gameObject.activeSelf && dlg.activeInHierarchy && !dlg.GetComponent<TweenScale>().enabled, 300);
		string question = dlg.transform.Find("Label_dialog").GetComponent<UILabel>().text;
		_out.WriteLine("retire question \"" + question + "\": btn_dialog_00");
		Assert.Contains(" " + MvItemUtil.CityItemUtil.GetPriceGoodsRelief(eGoodsReliefTable.DUNGEON_ESCAPE) + " ", question);
		Click("dungeon_menu/dun_dialog/dialog_retry_menu/btn_dialog_00");
		UntilSceneChanges(id, runs, before);
		Assert.Equal(bsSCENEID.RESULT.ToLabel(), Scene());
		Assert.Equal(gdUserDataResult.TYPE.FAIL, bsSingleton<gdUserData>.Instance.Result.Type);
		Assert.Equal(runs - 1, Data.Dungeon.List.Count);
	}
}
