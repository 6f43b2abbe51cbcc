using System;
using System.Collections.Generic;
using Table;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The dungeon's objects in the running DUNGEON scene: a chest opened through its menu dialog,
/// an item picked up from the floor, a floor trap stepped on; all from the player's input.
/// </summary>
[Collection("engine")]
public class DungeonSceneObjectTests
{
	readonly ITestOutputHelper _out;
	public DungeonSceneObjectTests(ITestOutputHelper output) { _out = output; }

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }
	static gdUserDataCommon.Item Items { get { return bsSingleton<gdUserData>.Instance.Common.ItemInfo; } }

	// The chest menu (cmnUIDialog's dialog_chest_menu, dunUIDialogTrap.OpenContinue) under the dungeon's dialog panel,
	// with the face slot of the member who tries the chest (cmnInitFaces.InitFaceSlot).
	// The message dialog (dialog_a) closes through its scale tween as the other dialogs do.
	static readonly string[] ChestMenu = {
		"dialog_a:TweenScale",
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

	static readonly List<GameObject> s_prefabs = new List<GameObject>();

	/// <summary>As DungeonSceneTests.EnterDungeonScene, with this file's scene data added to the dungeon's dialog panel.</summary>
	static void Enter()
	{
		long party = DungeonCombatTests.LoginOfflineWithParty();
		foreach (gdCharacter ch in bsSingleton<gdUserData>.Instance.Character.CharacterList)
		{
			ch.equip.info[(int)gdEquip.TYPE.ARMOR] = new gdEquipInfo(bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_ARMOR, 1, 0, 0);
		}
		DungeonInsertResultProtocol ins = DungeonCombatTests.Enter(party);
		Assert.Equal(1, ins.header.result);
		gdUserDataDungeon dun = bsSingleton<gdUserData>.Instance.Dungeon;
		dun.RecId = ins.body.dungeon_id;
		dun.SetRandomSeedFirst(ins.body.seed);
		bsSingleton<gdUserData>.Instance.Party.SetActivePartyId(party);
		dun.StartSetting(2);
		DungeonSceneTests.WithDungeonPanels();
		Action<string> inner = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			inner(level);
			if (level != bsSCENEID.DUNGEON.ToLabel()) { return; }
			// the chest's and the floor item's prefabs play their clips (open, drop, wait, lost) on the root's Animation
			s_prefabs.Clear();
			foreach (string prefab in new[] { "Prefab/mgitbox00", "Prefab/mgitem00" }) { s_prefabs.Add(DungeonSceneTests.Path(Resources.Load<GameObject>(prefab), ":Animation")); }
			GameObject dlg = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog");
			foreach (string p in ChestMenu) { DungeonSceneTests.Path(dlg, p); }
		};
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.DUNGEON);
		Boot.Frames(30);
		DungeonSceneTests.WaitFloor();
	}

	// A free floor square next to the party (no party, no object, not a wall).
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

	static string Carry()
	{
		var s = new List<string>();
		foreach (gdUserDataCommon.Item.Element e in Items.m_carry) { s.Add(e.m_itemId.ToString()); }
		return "[" + string.Join(",", s.ToArray()) + "]";
	}

	static GameObject Button(string dialog, string button)
	{
		return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/" + dialog + "/" + button);
	}

	// Presses a button of an open dialog once its opening tween has ended (cmnUIDialog ignores taps while it plays).
	static void Press(string dialog, string button)
	{
		GameObject btn = Button(dialog, button);
		Assert.True(btn != null && btn.activeInHierarchy, dialog + " not open");
		TweenScale tw = btn.transform.parent.GetComponent<TweenScale>();
		for (int i = 0; i < 100 && tw.enabled; i++) { Boot.Frames(1); }
		btn.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(10);
	}

	// Frames until the dungeon takes input again (the turn ended, no dialog open).
	static void Idle(Func<bool> done)
	{
		for (int i = 0; i < 1200 && !(done() && Dun.TurnUpdater.IsThinking && Player.InputEvent == null && Player.ActionEvent == null
			&& !cmnUIDialogCtrl.GetInstance().IsOpenDialog()); i++) { Boot.Frames(1); }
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
		_out.WriteLine("DBG anim " + (box.GetComponent<Animation>() != null) + " name " + box.name);
		string hp = Hp(), carry = Carry();
		int gold = bsSingleton<gdUserData>.Instance.Common.GoldWallet;
		// the player taps the chest (dunInputModeMove → dunInputAdapter.SelectObject): its menu opens
		Dun.InputAdapter.SelectObject(box.gameObject);
		Boot.Frames(5);
		GameObject open = Button("dialog_chest_menu", "btn_dialog_r");
		Assert.True(open != null && open.activeInHierarchy, "chest menu not open");
		_out.WriteLine("chest at (" + at.X + "," + at.Y + "): menu \"" + GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/dialog_chest_menu/Label_dialog").GetComponent<UILabel>().text
			+ "\", right button \"" + open.GetComponentInChildren<UILabel>().text + "\"");
		Press("dialog_chest_menu", "btn_dialog_r");
		Idle(() => box.SceneLeave);
		_out.WriteLine("opened: box left " + box.SceneLeave + ", gold " + gold + " -> " + bsSingleton<gdUserData>.Instance.Common.GoldWallet
			+ ", carried " + carry + " -> " + Carry() + ", party hp " + hp + " -> " + Hp());
		Assert.True(box.SceneLeave);
	}
}
