using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// Gates, switches and mimics in the running DUNGEON scene: a floor switch that opens its door,
/// the stairs' gate opened with the key, a mimic chest that turns into a monster party.
/// </summary>
[Collection("engine")]
public class DungeonSceneGateTests
{
	readonly ITestOutputHelper _out;
	public DungeonSceneGateTests(ITestOutputHelper output) { _out = output; }

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }

	// The gimmicks' prefabs (engine assets) and the clips they play on their root's Animation.
	static readonly string[][] Prefabs = {
		new[] { "Prefab/m001_mgidoorc00", "A_gate_00_open_close", "A_gate_00_close_open" },
		new[] { "Prefab/m001_mgistairgate00", "A_stairway_01_open_close", "A_stairway_01_close_open" },
		new[] { "Prefab/m001_switchc00", "A_switch_off", "A_switch_push" },
		new[] { "Prefab/mgitbox00" },
	};

	// held while the scene runs (the engine keeps loaded assets that something refers to)
	static readonly List<GameObject> s_prefabs = new List<GameObject>();

	static void Enter()
	{
		DungeonSceneTests.EnterDungeonScene(() =>
		{
			Action<string> inner = PlayerLoop.SceneBuilder;
			PlayerLoop.SceneBuilder = level =>
			{
				if (level == bsSCENEID.DUNGEON.ToLabel())
				{
					s_prefabs.Clear();
					foreach (string[] p in Prefabs)
					{
						Animation an = DungeonSceneTests.Path(Resources.Load<GameObject>(p[0]), ":Animation").GetComponent<Animation>();
						for (int i = 1; i < p.Length; i++) { Clip(an, p[i], 0.2f); }
						s_prefabs.Add(an.gameObject);
					}
					GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog").transform.parent.parent.gameObject;
					foreach (string p in DungeonSceneObjectTests.Dialogs) { DungeonSceneTests.Path(cam, "dungeon_menu/dun_dialog/" + p); }
				}
				inner(level);
			};
		});
		DungeonSceneTests.WaitFloor();
	}

	// An animation clip of a prefab (art: the engine keeps one state per clip), as DungeonSceneTests builds them.
	static void Clip(Animation an, string name, float length)
	{
		foreach (AnimationState s in an) { if (s.name == name) { return; } }
		AnimationState st = (AnimationState)Activator.CreateInstance(typeof(AnimationState), true);
		typeof(AnimationState).GetProperty("name").SetValue(st, name, null);
		typeof(AnimationState).GetProperty("length").SetValue(st, length, null);
		var states = (List<AnimationState>)typeof(Animation).GetField("m_States", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(an);
		states.Add(st);
	}

	// The free floor squares next to the party (no party, no object, not a wall).
	static List<bsPoint> FreeNeighbours() { return FreeNeighbours(Player.Point); }

	static List<bsPoint> FreeNeighbours(bsPoint p)
	{
		var list = new List<bsPoint>();
		foreach (bsPoint d in new[] { new bsPoint(1, 0), new bsPoint(-1, 0), new bsPoint(0, 1), new bsPoint(0, -1) })
		{
			GridSimu g = Dun.MapManager.Simulator.GetGrid(p.X + d.X, p.Y + d.Y);
			if (g != null && g.Party == null && g.Object == null && g.Grid.GetType() == GRID_TYPE.PASS) { list.Add(g.Grid.GetPoint()); }
		}
		return list;
	}

	static string At(bsPoint p) { return "(" + p.X + "," + p.Y + ")"; }

	// Frames until the dungeon takes input again (the turn ended, no dialog open).
	static void Idle(Func<bool> done)
	{
		for (int i = 0; i < 1200 && !(done() && Dun.TurnUpdater.IsThinking && Player.InputEvent == null && Player.ActionEvent == null
			&& !cmnUIDialogCtrl.GetInstance().IsOpenDialog()); i++) { Boot.Frames(1); }
		Boot.Frames(5);
	}

	[Fact]
	public void SwitchSteppedOnOpensItsDoor()
	{
		Enter();
		List<bsPoint> free = FreeNeighbours();
		Assert.True(free.Count >= 2, "no two free squares next to the party");
		bsPoint home = Player.Point, at = free[0], on = free[1];
		// a door and its floor switch, paired as the floor's spawner pairs them (FloorStart)
		GameObject door = Dun.Spawn.CreateGimmick(Table.eGimmickTable.mgidoorc00, 0, 0, -1, at);
		GameObject pad = Dun.Spawn.CreateGimmick(Table.eGimmickTable.gi_switchc00, 0, 0, -1, on);
		Dun.Spawn.RegistDoorSwitchPair(door, Table.eGimmickTable.mgidoorc00);
		Dun.Spawn.RegistDoorSwitchPair(pad, Table.eGimmickTable.gi_switchc00);
		Dun.Spawn.AssociationDoorSwitchPair();
		var gate = door.GetComponent<dunOpeObjectGate>();
		var sw = pad.GetComponent<dunOpeObjectSwitch>();
		Boot.Frames(5);
		// the closed door refuses the step
		DungeonSceneTests.Move(at);
		bsPoint refused = Player.Point;
		_out.WriteLine("door at " + At(at) + " locked " + gate.Rock + ", switch at " + At(on) + " " + sw.State + ": step into the door: party " + At(home) + " -> " + At(refused));
		// the party steps onto the switch (dunTurnUpdater.IsOnSwitch): it goes on and the door opens
		DungeonSceneTests.Move(on);
		Idle(() => !sw.Busy);
		_out.WriteLine("step onto the switch: party " + At(Player.Point) + ", switch " + sw.State + ", door locked " + gate.Rock);
		DungeonSceneTests.Move(home);
		DungeonSceneTests.Move(at);
		_out.WriteLine("back and into the door: party " + At(Player.Point));
		Assert.Equal(home, refused);
		Assert.Equal(dunOpeObjectSwitch.eSTATE.ON, sw.State);
		Assert.False(gate.Rock);
		Assert.Equal(at, Player.Point);
	}

	[Fact]
	public void StairGateOpenedWithTheKey()
	{
		Enter();
		bsPoint home = Player.Point, at = FreeNeighbours()[0];
		// the stairs' gate, locked, as the spawner places it on a key floor
		var gate = Dun.Spawn.CreateGimmick(Table.eGimmickTable.mgistairs00, 0, 0, -1, at).GetComponent<dunOpeObjectGate>();
		gate.Rock = true;
		Boot.Frames(5);
		gdUserDataDungeon run = bsSingleton<gdUserData>.Instance.Dungeon;
		// without the key: a tap on the gate builds no input, and the step into it is refused
		Dun.InputAdapter.SelectObject(gate.gameObject);
		string noKey = Player.InputEvent == null ? "none" : Player.InputEvent.EventId.ToString();
		DungeonSceneTests.Move(at);
		bsPoint refused = Player.Point;
		_out.WriteLine("gate at " + At(at) + " locked " + gate.Rock + ", key " + run.IsKeyGet + ": tap builds " + noKey + ", step into it: party " + At(home) + " -> " + At(refused));
		// with the run's key (the key chest's find: IsKeyGet), the tap builds the open input
		run.IsKeyGet = true;
		Dun.InputAdapter.SelectObject(gate.gameObject);
		string withKey = Player.InputEvent == null ? "none" : Player.InputEvent.EventId.ToString();
		// the gate opens, the run is reported; the last key's message is acknowledged (OK)
		for (int i = 0; i < 600 && !cmnUIDialogCtrl.GetInstance().IsOpenDialog() && !gate.SceneLeave; i++) { Boot.Frames(1); }
		bool unlocked = run.IsKeyUnlock, asked = cmnUIDialogCtrl.GetInstance().IsOpenDialog();
		string msg = asked ? GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/dialog_b/Label_dialog").GetComponent<UILabel>().text : "";
		if (asked)
		{
			// the dialog takes taps once its opening tween has ended
			TweenScale tw = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/dialog_b").GetComponent<TweenScale>();
			for (int i = 0; i < 100 && tw.enabled; i++) { Boot.Frames(1); }
			DungeonSceneTests.Press("btn_dialog_c");
		}
		Idle(() => gate.SceneLeave);
		_out.WriteLine("key " + true + ": tap builds " + withKey + ", gate locked " + gate.Rock + ", unlocked while reporting " + unlocked + ", message \"" + msg + "\", gate left " + gate.SceneLeave + ", key now " + run.IsKeyGet);
		DungeonSceneTests.Move(at);
		_out.WriteLine("step into the gate: party " + At(Player.Point));
		Assert.Equal("none", noKey);
		Assert.Equal(home, refused);
		Assert.Equal(EventId.INP_OPENST.ToString(), withKey);
		Assert.False(gate.Rock);
		Assert.True(gate.SceneLeave);
		Assert.Equal(at, Player.Point);
	}

	static GameObject Dialog(string path) { return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/" + path); }

	// Taps an open dialog's button once its opening tween has ended (cmnUIDialog ignores taps while it plays).
	static void Tap(GameObject btn, TweenScale tw)
	{
		for (int i = 0; i < 100 && tw.enabled; i++) { Boot.Frames(1); }
		btn.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(10);
	}

	static string Hp(dunOpeParty p)
	{
		var s = new List<string>();
		foreach (dunOpePartyMember m in p.Members) { s.Add(m.NowHP + "/" + m.MaxHP); }
		return string.Join(" ", s.ToArray());
	}

	[Fact]
	public void MimicChestOpenedTurnsIntoMonsters()
	{
		Enter();
		bsPoint at = FreeNeighbours()[0];
		// a mimic chest (its trap row: TBTRAP_MIMIC) next to the party, as the spawner places chests
		var box = Dun.Spawn.CreateGimmick(Table.eGimmickTable.tb_trap_mimic00, 2, 0, -1, at).GetComponent<dunOpeObjectTbox>();
		Boot.Frames(5);
		int parties = Dun.Holder.m_party.Count;
		// the player taps the chest: its menu opens; Open (right). Seed 2: its trap does not go off, the mimic wakes all the same
		UnityEngine.Random.seed = 2;
		Dun.InputAdapter.SelectObject(box.gameObject);
		Boot.Frames(5);
		GameObject open = Dialog("dialog_chest_menu/btn_dialog_r");
		Assert.True(open != null && open.activeInHierarchy, "chest menu not open");
		Tap(open, Dialog("dialog_chest_menu").GetComponent<TweenScale>());
		// messages on the way are tapped away; the chest opens and leaves, a monster party stands where it stood
		string msg = "";
		dunEventReacOpenTB reac = null;
		for (int i = 0; i < 900 && !box.SceneLeave; i++)
		{
			Boot.Frames(1);
			reac = box.RecvEvent as dunEventReacOpenTB ?? reac;
			GameObject a = Dialog("dialog_a");
			if (a != null && a.activeInHierarchy)
			{
				msg += "\"" + a.transform.Find("Label_dialog").GetComponent<UILabel>().text + "\" ";
				Tap(a, a.GetComponent<TweenScale>());
			}
		}
		Boot.Frames(10);
		GridSimu g = Dun.MapManager.Simulator.GetGrid(at);
		var mon = g.Party as dunOpePartyMonster;
		_out.WriteLine("mimic at " + At(at) + ": " + box.GetType().Name + ", the chest's answer " + (reac == null ? "-" : reac.Release.ToString()) + ", messages " + msg + "; chest left " + box.SceneLeave
			+ ", parties " + parties + " -> " + Dun.Holder.m_party.Count + ", on its square " + (mon == null ? "nobody" : mon.name + " hp " + Hp(mon)));
		Assert.IsType<dunOpeObjectTboxMimic>(box);
		Assert.True(box.SceneLeave);
		Assert.NotNull(mon);
		// it fights: a tap on it (dunInputAdapter.PhysicParty) strikes it
		Idle(() => true);
		string before = Hp(mon), party = Hp(Player);
		Dun.InputAdapter.PhysicParty(mon.gameObject);
		string input = Player.InputEvent == null ? "none" : Player.InputEvent.EventId.ToString();
		DungeonSceneTests.Settle();
		_out.WriteLine("tap on it: " + input + ", monster hp " + before + " -> " + Hp(mon) + ", party hp " + party + " -> " + Hp(Player));
		Assert.NotEqual(before, Hp(mon));
	}

	[Fact]
	public void DoorWaitsForEverySwitchOfItsGroup()
	{
		Enter();
		bsPoint home = Player.Point, at = FreeNeighbours()[0], on1 = FreeNeighbours()[1];
		bsPoint on2 = FreeNeighbours(on1).Find(p => !p.Equals(home));
		// a door and two floor switches of its group
		GameObject door = Dun.Spawn.CreateGimmick(Table.eGimmickTable.mgidoorc00, 0, 0, -1, at);
		GameObject pad1 = Dun.Spawn.CreateGimmick(Table.eGimmickTable.gi_switchc00, 0, 0, -1, on1);
		GameObject pad2 = Dun.Spawn.CreateGimmick(Table.eGimmickTable.gi_switchc00, 0, 0, -1, on2);
		Dun.Spawn.RegistDoorSwitchPair(door, Table.eGimmickTable.mgidoorc00);
		Dun.Spawn.RegistDoorSwitchPair(pad1, Table.eGimmickTable.gi_switchc00);
		Dun.Spawn.RegistDoorSwitchPair(pad2, Table.eGimmickTable.gi_switchc00);
		Dun.Spawn.AssociationDoorSwitchPair();
		var gate = door.GetComponent<dunOpeObjectGate>();
		var sw1 = pad1.GetComponent<dunOpeObjectSwitch>();
		var sw2 = pad2.GetComponent<dunOpeObjectSwitch>();
		Boot.Frames(5);
		// a door driven by switches is not opened by a tap (dunOpeObjectGate.canSelect)
		Dun.InputAdapter.SelectObject(door);
		string tap = Player.InputEvent == null ? "none" : Player.InputEvent.EventId.ToString();
		// the first switch alone leaves the door shut
		DungeonSceneTests.Move(on1);
		Idle(() => !sw1.Busy);
		string first = "switches " + sw1.State + "/" + sw2.State + ", door locked " + gate.Rock;
		// the second one opens it
		DungeonSceneTests.Move(on2);
		Idle(() => !sw2.Busy);
		_out.WriteLine("door at " + At(at) + ", switches at " + At(on1) + " " + At(on2) + ": tap on the door builds " + tap
			+ "; on the first: " + first + "; on the second: switches " + sw1.State + "/" + sw2.State + ", door locked " + gate.Rock);
		Assert.Equal("none", tap);
		Assert.Equal("switches ON/OFF, door locked True", first);
		Assert.Equal(on2, Player.Point);
		Assert.False(gate.Rock);
	}
}
