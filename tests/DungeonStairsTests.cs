using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The stairs: the party walks onto the forward stairs of floor 1, answers OK in the stair dialog
/// and stands on floor 2 (dunTurnUpdater.PlayerStair -> CheckStair -> FloorClear -> DestroyFloor -> CreateFloor).
/// </summary>
[Collection("engine")]
public class DungeonStairsTests
{
	readonly ITestOutputHelper _out;
	public DungeonStairsTests(ITestOutputHelper output) { _out = output; }

	// The OK/Cancel dialog (cmnUIDialog's dialog_b) under the dungeon's dialog panel, as engine-scene data:
	// "path:Comp,Comp" relative to dungeon_menu/dun_dialog.
	static readonly string[] Dialog = {
		"dialog_a/menu_win00:UISprite", "bk",
		"dialog_b:TweenScale", "dialog_b/dialog_win/win:UISprite", "dialog_b/dialog_win/win_bg:UISprite", "dialog_b/Label_dialog:UILabel",
		"dialog_b/btn_dialog_l:UIEventTrigger,UIButton", "dialog_b/btn_dialog_l/Label:UILabel",
		"dialog_b/btn_dialog_r:UIEventTrigger,UIButton", "dialog_b/btn_dialog_r/Label:UILabel",
		"dialog_b/btn_dialog_c:UIEventTrigger,UIButton", "dialog_b/btn_dialog_c/Label:UILabel",
		"dialog_b/btn_close:UIEventTrigger,UIButton",
	};

	static GameObject Path(GameObject root, string spec)
	{
		string[] parts = spec.Split(':');
		Transform t = root.transform;
		foreach (string name in parts[0].Split('/'))
		{
			Transform next = t.Find(name);
			if (next == null) { GameObject go = new GameObject(name); go.transform.parent = t; next = go.transform; }
			t = next;
		}
		if (parts.Length > 1)
		{
			foreach (string comp in parts[1].Split(','))
			{
				Type type = typeof(UIWidget).Assembly.GetType(comp);
				if (t.gameObject.GetComponent(type) == null) { t.gameObject.AddComponent(type); }
			}
		}
		return t.gameObject;
	}

	static dunManager Dun { get { return bsSingleton<dunManager>.Instance; } }
	static dunOpePartyPlayer Player { get { return Dun.Holder.m_player; } }
	static int FloorNum { get { return bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum; } }
	static GRID_TYPE TypeAt(bsPoint p) { GridSimu g = Dun.MapManager.Simulator.GetGrid(p); return g == null ? GRID_TYPE.WALL : g.Grid.GetType(); }

	static void WaitFloor()
	{
		for (int i = 0; i < 600 && !(Dun.MapManager.IsEnable && Player != null); i++) { Boot.Frames(1); }
		Assert.True(Dun.MapManager.IsEnable, "floor not ready");
	}

	// Shortest walk (4 directions, no walls) from the party to the first square of the given kind.
	static List<bsPoint> PathTo(GRID_TYPE kind)
	{
		var prev = new Dictionary<bsPoint, bsPoint>();
		var q = new Queue<bsPoint>();
		q.Enqueue(Player.Point);
		prev[Player.Point] = Player.Point;
		while (q.Count > 0)
		{
			bsPoint p = q.Dequeue();
			if (TypeAt(p) == kind)
			{
				var path = new List<bsPoint>();
				for (bsPoint c = p; !c.Equals(Player.Point); c = prev[c]) { path.Insert(0, c); }
				return path;
			}
			foreach (bsPoint d in new[] { new bsPoint(0, -1), new bsPoint(1, 0), new bsPoint(0, 1), new bsPoint(-1, 0) })
			{
				bsPoint n = new bsPoint(p.X + d.X, p.Y + d.Y);
				if (prev.ContainsKey(n) || TypeAt(n) == GRID_TYPE.WALL) { continue; }
				prev[n] = p;
				q.Enqueue(n);
			}
		}
		return null;
	}

	[Fact]
	public void DownTheStairsToFloorTwo()
	{
		// the run entered as DungeonSceneTests.EnterDungeonScene, with the dialog tree added to the scene's panels
		long party = DungeonCombatTests.LoginOfflineWithParty();
		// the fighters wear armour (the fight code expects it on every fighter: dunCalcMember.GetArmorParam)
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
		Action<string> host = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level == bsSCENEID.DUNGEON.ToLabel())
			{
				GameObject box = null;
				foreach (GameObject root in new[] { GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog") }) { box = root; }
				foreach (string p in Dialog) { Path(box, p); }
			}
			host(level);
		};
		DungeonSceneTests.WithDungeonPanels();
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.DUNGEON);
		Boot.Frames(30);
		WaitFloor();

		bool down = Dun.MapManager.DungeonParam.m_stairType == Table.eDungeonTable_StairType.DOWN;
		GRID_TYPE forward = down ? GRID_TYPE.STAIRS_D : GRID_TYPE.STAIRS_U;
		bsPoint start = Player.Point;
		_out.WriteLine("floor " + FloorNum + ": party at (" + start.X + "," + start.Y + ") on " + TypeAt(start) + ", stair check " + Dun.MapManager.CheckStair());
		List<bsPoint> path = PathTo(forward);
		Assert.True(path != null, "no forward stairs");
		// a step a monster stops (a fight) is asked again on the next turn
		for (int k = 0, tries = 0; k < path.Count && tries < 40; tries++)
		{
			bsPoint to = path[k];
			Player.InputEvent = new dunEventInpMove { EventId = EventId.INP_MOVE, Serial = Player.Serial, Point = to, Type = dunEventInpMove.TYPE.NORMAL };
			Boot.Frames(2);
			for (int i = 0; i < 300 && (Player.InputEvent != null || Player.ActionEvent != null); i++) { Boot.Frames(1); }
			Boot.Frames(5);
			if (Player.Point.Equals(to)) { k++; }
		}
		bsPoint stair = Player.Point;
		_out.WriteLine("walked " + path.Count + " squares to (" + stair.X + "," + stair.Y + ") on " + TypeAt(stair) + ", stair check " + Dun.MapManager.CheckStair());
		Assert.Equal(forward, TypeAt(stair));

		// the stair dialog is open: press its OK (right) button as NGUI does on a click
		for (int i = 0; i < 100 && cmnUIDialog.GetInstance().GetResult() != cmnUIDialog.eRESULT.NULL; i++) { Boot.Frames(1); }
		GameObject ok = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/dialog_b/btn_dialog_r");
		Assert.True(ok.activeInHierarchy, "stair dialog not open");
		ok.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(10);
		for (int i = 0; i < 600 && !(FloorNum == 1 && Dun.MapManager.IsEnable && Player != null); i++) { Boot.Frames(1); }
		_out.WriteLine("after OK: floor " + FloorNum + ", party at (" + Player.Point.X + "," + Player.Point.Y + ") on " + TypeAt(Player.Point));
		Assert.Equal(1, FloorNum);
		Assert.True(Dun.MapManager.IsEnable, "floor 2 not ready");
	}
}
