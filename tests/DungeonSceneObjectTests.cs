using System;
using System.Collections.Generic;
using Table;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The dungeon's objects in the running DUNGEON scene, from the player's input: a chest opened through
/// its menu dialog, an item picked up from the floor (its item window), a spike trap and a chute stepped on.
/// </summary>
[Collection("engine")]
public class DungeonSceneObjectTests
{
	readonly ITestOutputHelper _out;
	public DungeonSceneObjectTests(ITestOutputHelper output) { _out = output; }

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }
	static gdUserDataCommon.Item Items { get { return bsSingleton<gdUserData>.Instance.Common.ItemInfo; } }

	// Under the dungeon's dialog panel: the chest menu (cmnUIDialog's dialog_chest_menu, dunUIDialogTrap.OpenContinue)
	// with the face slot of the member who tries the chest (cmnInitFaces.InitFaceSlot).
	internal static readonly string[] Dialogs = {
		"dialog_chest_menu:TweenScale", "dialog_chest_menu/dialog_win/win:UISprite", "dialog_chest_menu/dialog_win/win_bg:UISprite",
		"dialog_chest_menu/Label_dialog:UILabel", "dialog_chest_menu/btn_close:UIEventTrigger,UIButton",
		"dialog_chest_menu/btn_dialog_l:UIEventTrigger,UIButton,TweenColor", "dialog_chest_menu/btn_dialog_l/Label:UILabel",
		"dialog_chest_menu/btn_dialog_r:UIEventTrigger,UIButton,TweenColor", "dialog_chest_menu/btn_dialog_r/Label:UILabel",
		"dialog_chest_menu/btn_dialog_c:UIEventTrigger,UIButton,TweenColor", "dialog_chest_menu/btn_dialog_c/Label:UILabel",
		"dialog_chest_menu/pt_ic00/Label_hp00:UILabel", "dialog_chest_menu/pt_ic00/hp_gauge_base00:UISlider,UISprite",
		"dialog_chest_menu/pt_ic00/hp_frame00:UISprite", "dialog_chest_menu/pt_ic00/face_ic00:UITexture",
		"dialog_chest_menu/pt_ic00/pt_ic_frame:UISprite", "dialog_chest_menu/pt_ic00/pt_ic_bg:UISprite",
		"dialog_chest_menu/pt_ic00/job_ic00:UISprite", "dialog_chest_menu/pt_ic00/juwel_ic00:UISprite",
		"dialog_chest_menu/pt_ic00/state_ic00:UISprite",
		"dialog_chest_menu/pt_ic00/status_ailment_ash:UILabel", "dialog_chest_menu/pt_ic00/status_ailment_ash/gauge_bg_bk:UISprite", "dialog_chest_menu/pt_ic00/status_ailment_ash/bg_bk:UISprite",
		"dialog_chest_menu/pt_ic00/status_ailment_dead:UILabel", "dialog_chest_menu/pt_ic00/status_ailment_dead/gauge_bg_bk:UISprite", "dialog_chest_menu/pt_ic00/status_ailment_dead/bg_bk:UISprite",
		"dialog_chest_menu/pt_ic00/status_ailment_stoned:UILabel", "dialog_chest_menu/pt_ic00/status_ailment_stoned/gauge_bg_bk:UISprite", "dialog_chest_menu/pt_ic00/status_ailment_stoned/bg_bk:UISprite",
	};

	// The item window: the magic and item panels, the item's name, text and icon, its close button and backdrop.
	static readonly string[] ItemWindow = {
		"magic_infor/btn_close", "item_infor:TweenScale", "item_infor/btn_close", "item_infor/btn_infor00:UIEventTrigger", "item_infor/Label_btn_infor00:UILabel",
		"item_infor/Label_item_name00:UILabel", "item_infor/Label_item_name01:UILabel", "item_infor/item_ic:UISprite", "bk:UIEventTrigger",
	};

	static readonly List<GameObject> s_prefabs = new List<GameObject>();

	/// <summary>The DUNGEON scene entered with this file's scene data, the floor ready.</summary>
	static void Enter()
	{
		s_log = "";
		DungeonSceneTests.EnterDungeonScene(WithObjectData);
		DungeonSceneTests.WaitFloor();
	}

	// This file's scene data: the prefabs, and the dialogs under the dungeon's dialog panel.
	internal static void WithObjectData()
	{
		Action<string> inner = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level == bsSCENEID.DUNGEON.ToLabel())
			{
				// the chest's, the floor item's and the chute's prefabs play their clips (open, drop, wait, lost, the hole opening) on the root's Animation
				s_prefabs.Clear();
				foreach (string prefab in new[] { "Prefab/mgitbox00", "Prefab/mgitem00", "Prefab/m001_mgichute00" }) { s_prefabs.Add(DungeonSceneTests.Path(Resources.Load<GameObject>(prefab), ":Animation")); }
				// the item window prefab (cmnUIDialogMagicAndItem, dunUIListItem._Routine_ItemInfoWindow)
				GameObject info = Resources.Load<GameObject>("Prefab/item_magic_dialog");
				foreach (string p in ItemWindow) { DungeonSceneTests.Path(info, p); }
				s_prefabs.Add(info);
				GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog").transform.parent.parent.gameObject;
				foreach (string p in Dialogs) { DungeonSceneTests.Path(cam, "dungeon_menu/dun_dialog/" + p); }
			}
			inner(level);
		};
	}

	// A free floor square next to the party (no party, no object, not a wall).
	internal static bsPoint FreeNeighbour()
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

	static string Carry()
	{
		var s = new List<string>();
		foreach (gdUserDataCommon.Item.Element e in Items.m_carry) { s.Add(e.m_itemId.ToString()); }
		return "[" + string.Join(",", s.ToArray()) + "]";
	}

	static bool MenuOpen()
	{
		GameObject b = Button("dialog_chest_menu", "btn_dialog_r");
		return b != null && b.activeInHierarchy;
	}

	static GameObject Button(string dialog, string button)
	{
		return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/" + dialog + "/" + button);
	}

	// Presses a button of an open dialog once its opening tween has ended (cmnUIDialog ignores taps while it plays).
	internal static void Press(string dialog, string button)
	{
		GameObject btn = Button(dialog, button);
		Assert.True(btn != null && btn.activeInHierarchy, dialog + " not open");
		TweenScale tw = btn.transform.parent.GetComponent<TweenScale>();
		for (int i = 0; i < 100 && tw.enabled; i++) { Boot.Frames(1); }
		btn.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(10);
	}

	// A step as dunInputAdapter.SetMove builds it (DungeonSceneTests.Move without waiting out the messages).
	internal static void Step(bsPoint to)
	{
		Player.InputEvent = new dunEventInpMove { EventId = EventId.INP_MOVE, Serial = Player.Serial, Point = to, Type = dunEventInpMove.TYPE.NORMAL };
	}

	// Frames until the message dialog (dialog_a) shows, then the player taps it away; its text, or null if none showed.
	internal static string TapMessage(Action each = null)
	{
		GameObject msg = null;
		for (int i = 0; i < 300 && (msg == null || !msg.activeInHierarchy); i++) { Frame(); if (each != null) { each(); } msg = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/dialog_a"); }
		if (msg == null || !msg.activeInHierarchy) { return null; }
		string text = msg.transform.Find("Label_dialog").GetComponent<UILabel>().text;
		for (int i = 0; i < 100 && msg.GetComponent<TweenScale>().enabled; i++) { Boot.Frames(1); }
		msg.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(10);
		return text;
	}

	// One frame; the lines the dungeon log last showed are kept (it clears them after a while).
	static string s_log = "";
	static void Frame()
	{
		Boot.Frames(1);
		string t = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_win/log/Label_log").GetComponent<UILabel>().text;
		if (t.Length > 0) { s_log = t.Replace("\n", " | "); }
	}

	// Frames until the dungeon takes input again (the turn ended, no dialog open).
	internal static void Idle(Func<bool> done)
	{
		for (int i = 0; i < 1200 && !(done() && Dun.TurnUpdater.IsThinking && Player.InputEvent == null && Player.ActionEvent == null
			&& !cmnUIDialogCtrl.GetInstance().IsOpenDialog()); i++) { Frame(); }
		Boot.Frames(5);
	}

	[Fact]
	public void ChestOpenedFromItsMenu()
	{
		Enter();
		bsPoint at = FreeNeighbour();
		// an arrow-trapped chest holding item 2, as the spawner places one
		var box = Dun.Spawn.CreateGimmick(eGimmickTable.tb_trap_arrow, 2, 0, -1, at).GetComponent<dunOpeObjectTbox>();
		Boot.Frames(5);
		string hp = Hp(), carry = Carry();
		int gold = bsSingleton<gdUserData>.Instance.Common.GoldWallet;
		// the player taps the chest (dunInputModeMove → dunInputAdapter.SelectObject): its menu opens
		UnityEngine.Random.seed = 3;
		Dun.InputAdapter.SelectObject(box.gameObject);
		Boot.Frames(5);
		GameObject open = Button("dialog_chest_menu", "btn_dialog_r");
		Assert.True(open != null && open.activeInHierarchy, "chest menu not open");
		_out.WriteLine("chest at (" + at.X + "," + at.Y + "): menu \"" + GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/dialog_chest_menu/Label_dialog").GetComponent<UILabel>().text
			+ "\", right button \"" + open.GetComponentInChildren<UILabel>().text + "\"");
		Press("dialog_chest_menu", "btn_dialog_r");
		string msg = TapMessage();
		_out.WriteLine("message: \"" + msg + "\"");
		dunEventReacOpenTB reac = null;
		Idle(() => { reac = box.RecvEvent as dunEventReacOpenTB ?? reac; return box.SceneLeave; });
		_out.WriteLine("log: " + s_log);
		_out.WriteLine("perceived trap " + dunUIDialogTrap.GetInstance().TrapIdPerception + " (real " + box.GetGimmickParam().m_trapId + "), the chest's answer " + reac.Release);
		_out.WriteLine("opened: box left " + box.SceneLeave + ", gold " + gold + " -> " + bsSingleton<gdUserData>.Instance.Common.GoldWallet
			+ ", carried " + carry + " -> " + Carry() + ", party hp " + hp + " -> " + Hp());
		// seed 3: the member misreads the trap, the try fails and the arrow hits; the item goes to the carried items
		Assert.Equal(dunEventReacOpenTB.TYPE.TRAP_FIRE_TRY, reac.Release);
		Assert.Contains("arrow trap", msg);
		Assert.True(box.SceneLeave);
		Assert.NotEqual(hp, Hp());
		Assert.Equal("[2]", Carry());
	}

	[Fact]
	public void ItemPickedUpFromTheFloor()
	{
		Enter();
		bsPoint at = FreeNeighbour();
		// item 2 dropped on the floor next to the party, as a full chest or a fallen monster leaves it
		var item = Dun.Spawn.CreateDropItem(2, -1, 0, -1, gdUserDataCommon.Item.TYPE.ITEM, at, true).GetComponent<dunOpeObjectItem>();
		string carry = Carry();
		// the party walks onto it (dunTurnUpdater.IsOnItem plays the step at once), then the player picks it up
		DungeonSceneTests.Move(at);
		Assert.Equal(at, Player.Point);
		Dun.InputAdapter.PickupObject();
		// the item window shows what was found; the player taps it closed
		for (int i = 0; i < 300 && !cmnUIDialogMagicAndItem.IsOpenItemDialog(); i++) { Boot.Frames(1); }
		GameObject win = cmnUIDialogMagicAndItem.GetInstance().gameObject.FindInChildren("item_infor");
		bool shown = win.activeInHierarchy;
		string name = win.FindInChildren("Label_item_name00").GetComponent<UILabel>().text;
		for (int i = 0; i < 100 && win.GetComponent<TweenScale>().enabled; i++) { Boot.Frames(1); }
		win.FindInChildren("btn_infor00").GetComponent<UIEventTrigger>().OnClick();
		Idle(() => item.SceneLeave);
		_out.WriteLine("log: " + s_log);
		_out.WriteLine("item window: shown " + shown + ", \"" + name + "\", open after the tap " + cmnUIDialogMagicAndItem.IsOpenItemDialog());
		_out.WriteLine("item 2 at (" + at.X + "," + at.Y + "): party on it " + Player.Point.Equals(at) + ", carried " + carry + " -> " + Carry() + ", item left the floor " + item.SceneLeave);
		Assert.Equal("[]", carry);
		Assert.Equal("[2]", Carry());
	}

	[Fact]
	public void FloorTrapSteppedOn()
	{
		Enter();
		bsPoint at = FreeNeighbour();
		// a hidden spike trap on the square next to the party, as the floor's spawner places one
		var trap = Dun.Spawn.CreateGimmick(eGimmickTable.trap_prickle, 0, 0, -1, at).GetComponent<dunOpeObjectTrap>();
		string hp = Hp();
		Step(at);
		_out.WriteLine("message: \"" + TapMessage() + "\"");
		Idle(() => !trap.Busy);
		_out.WriteLine("spike trap at (" + at.X + "," + at.Y + "): party " + Player.Point.X + "," + Player.Point.Y + ", trap found " + trap.Detect + ", party hp " + hp + " -> " + Hp());
		Assert.True(trap.Detect);
		Assert.NotEqual(hp, Hp());
	}

	[Fact]
	public void ChuteDropsThePartyToTheNextFloor()
	{
		Enter();
		int floor = bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum;
		bsPoint from = Player.Point, at = FreeNeighbour();
		var chute = Dun.Spawn.CreateGimmick(eGimmickTable.trap_chute, 0, 0, -1, at).GetComponent<dunOpeObjectTrap>();
		Step(at);
		string msg = TapMessage();
		dunOpeParty.STATUS_FLAG flag = 0;
		for (int i = 0; i < 900 && !(bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum == floor + 1 && Dun.MapManager.IsEnable && Player != null); i++)
		{
			Boot.Frames(1);
			if (Player != null) { flag |= Player.StatusFlag; }
		}
		_out.WriteLine("message: \"" + msg + "\"");
		_out.WriteLine("chute at (" + at.X + "," + at.Y + ") from (" + from.X + "," + from.Y + "): status seen " + flag + ", floor " + floor + " -> "
			+ bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum + ", party at " + Player.Point.X + "," + Player.Point.Y);
		Assert.True(chute is dunOpeObjectTrapChute);
		Assert.Equal(floor + 1, bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum);
	}

	[Fact]
	public void ChestOutOfReachOrBackedOutStaysShut()
	{
		Enter();
		bsPoint near = FreeNeighbour();
		var box = Dun.Spawn.CreateGimmick(eGimmickTable.tb_trap_arrow, 2, 0, -1, near).GetComponent<dunOpeObjectTbox>();
		bsPoint from = Player.Point;
		// a step away from the chest: a tap on it two squares off opens nothing (dunInputAdapter.SelectObject)
		DungeonSceneTests.Move(new bsPoint(from.X - (near.X - from.X), from.Y - (near.Y - from.Y)));
		bool moved = !Player.Point.Equals(from);
		Dun.InputAdapter.SelectObject(box.gameObject);
		Boot.Frames(5);
		bool farMenu = MenuOpen();
		if (moved) { DungeonSceneTests.Move(from); }
		// next to it, the menu opens; Back (left) closes it and nothing is opened
		Dun.InputAdapter.SelectObject(box.gameObject);
		Boot.Frames(5);
		bool nearMenu = MenuOpen();
		Press("dialog_chest_menu", "btn_dialog_l");
		Idle(() => true);
		_out.WriteLine("chest at (" + near.X + "," + near.Y + "): tapped from 2 squares (" + moved + "): menu " + farMenu + "; from next to it: menu " + nearMenu
			+ ", after Back: input " + (Player.InputEvent == null ? "none" : Player.InputEvent.EventId.ToString()) + ", chest still there " + !box.SceneLeave + ", carried " + Carry());
		Assert.True(moved);
		Assert.False(farMenu);
		Assert.True(nearMenu);
		Assert.False(box.SceneLeave);
		Assert.Equal("[]", Carry());
	}

	[Fact]
	public void ChestMenuOfASleepingPartyNamesNoTrap()
	{
		Enter();
		var first = Dun.Spawn.CreateGimmick(eGimmickTable.tb_trap_arrow, 2, 0, -1, FreeNeighbour()).GetComponent<dunOpeObjectTbox>();
		var second = Dun.Spawn.CreateGimmick(eGimmickTable.tb_item, 2, 0, -1, FreeNeighbour()).GetComponent<dunOpeObjectTbox>();
		Boot.Frames(5);
		// a member tries the first chest and names a trap (seed 3: a misread one); Back closes its menu
		UnityEngine.Random.seed = 3;
		Dun.InputAdapter.SelectObject(first.gameObject);
		Boot.Frames(5);
		int firstTrap = dunUIDialogTrap.GetInstance().TrapIdPerception;
		Press("dialog_chest_menu", "btn_dialog_l");
		Idle(() => true);
		// the whole party falls asleep: nobody can try the second chest, so its menu names no trap (dunUIDialogTrap.Open)
		foreach (dunOpePartyMember m in Player.Members) { m.Apply.Append(false, new dunOpePartyApplySts(dunOpePartyApplyContext.APPLY_APPEND_DEFAULT_KEY, eStatusTable.SLEEP, 3, 0, 0)); }
		Dun.InputAdapter.SelectObject(second.gameObject);
		Boot.Frames(5);
		Assert.True(MenuOpen(), "second chest's menu not open");
		string right = Button("dialog_chest_menu", "btn_dialog_r").GetComponentInChildren<UILabel>().text;
		_out.WriteLine("first chest: perceived trap " + firstTrap + "; second chest, party asleep: member " + dunUIDialogTrap.GetInstance().CharaMemberNowPos
			+ ", perceived trap " + dunUIDialogTrap.GetInstance().TrapIdPerception + ", right button \"" + right + "\"");
		Assert.NotEqual(eTresureBoxTrapTable.NULL, firstTrap);
		Assert.Equal(-1, dunUIDialogTrap.GetInstance().CharaMemberNowPos);
		Assert.Equal(eTresureBoxTrapTable.NULL, dunUIDialogTrap.GetInstance().TrapIdPerception);
		Assert.Equal(cmnUIString.GetStringDL(eStringDownloadTable.DUN_UI_TB_DLG_BUTTON_OPEN), right);
	}

	[Fact]
	public void FoundTrapMisfiresAndNothingToPickUp()
	{
		Enter();
		bsPoint from = Player.Point, at = FreeNeighbour();
		var trap = Dun.Spawn.CreateGimmick(eGimmickTable.trap_prickle, 0, 0, -1, at).GetComponent<dunOpeObjectTrap>();
		// nothing lies under the party: the pickup builds no input
		Dun.InputAdapter.PickupObject();
		bool noInput = Player.InputEvent == null;
		// the first step springs the trap; back off, step on again: the found trap misfires (dunEventActMove)
		Step(at);
		TapMessage();
		Idle(() => !trap.Busy);
		DungeonSceneTests.Move(from);
		Idle(() => true);
		string hp = Hp();
		bool found = trap.Detect;
		dunEventReacTrap toTrap = null, toParty = null;
		Action watch = () => { toTrap = trap.RecvEvent as dunEventReacTrap ?? toTrap; toParty = Player.RecvEvent as dunEventReacTrap ?? toParty; };
		Step(at);
		string msg = TapMessage(watch);
		Idle(() => { watch(); return Player.Point.Equals(at) && !trap.Busy; });
		// (a monster may strike in the same turns: the party's hp is printed, the trap's events are checked)
		_out.WriteLine("message: \"" + msg + "\"");
		_out.WriteLine("pickup on bare floor: no input " + noInput + "; found trap (" + found + ") stepped on again: party " + Player.Point.X + "," + Player.Point.Y
			+ ", trap fired " + (toTrap == null ? "-" : toTrap.IsAwake.ToString()) + ", trap event to the party " + (toParty != null) + ", hp " + hp + " -> " + Hp());
		Assert.True(noInput);
		Assert.True(found);
		Assert.Equal(at, Player.Point);
		Assert.NotNull(toTrap);
		Assert.False(toTrap.IsAwake);
		Assert.Null(toParty);
	}
}
