using System;
using System.Collections.Generic;
using UnityEngine;
using Table;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// Shots and throws through the running DUNGEON scene: a bow's long-range attack at a monster party
/// two squares away, an arrow, an item thrown at the monsters (the inputs as dunInputAdapter builds them).
/// </summary>
[Collection("engine")]
public class DungeonSceneRangeTests
{
	readonly ITestOutputHelper _out;
	public DungeonSceneRangeTests(ITestOutputHelper output) { _out = output; }

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }
	static gdUserDataDungeon.PlayerInfo Stock { get { return bsSingleton<gdUserData>.Instance.Dungeon.Player; } }

	const int Bow = 2;		// WeaponTable row SHORT_BOW (type BOW)
	const int Flask = 3;	// ItemTable row ITEMTABLE_002: its throw is sequence SEQUENCETABLE_004 (an attack, 2d4)

	static GameObject s_throw;

	// The front member's character holds the bow in its right hand and the run keeps `arrows` arrows
	// (gdUserDataDungeon's cap and stock); the scene gets the log and guide panels and the throw's prefab.
	static void WithBow(int arrows)
	{
		gdUserData ud = bsSingleton<gdUserData>.Instance;
		gdCharacter ch = ud.Character.Character[ud.Party.ActiveParty.CharaId[0]];
		ch.equip.info[(int)gdEquip.TYPE.RIGHT_HAND] = new gdEquipInfo(bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON, Bow, 0, 0);
		Stock.SetArrowMax(arrows);
		Stock.SetArrow(arrows);
		Action<string> inner = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level == bsSCENEID.DUNGEON.ToLabel())
			{
				// the thrown item's prefab plays its flight clip on the root's Animation (dunUnitThrow)
				s_throw = DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/mgitem00"), ":Animation");
				GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
			}
			inner(level);
		};
	}

	static string Hp(dunOpeParty party)
	{
		if (party == null) { return "gone"; }
		var s = new List<string>();
		foreach (dunOpePartyMember m in party.Members) { s.Add(m.NowHP + "/" + m.MaxHP); }
		return string.Join(" ", s.ToArray());
	}

	static string Log()
	{
		return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_win/log/Label_log").GetComponent<UILabel>().text.Replace("\n", " | ");
	}

	// The scene entered with the bow; monster party 1 placed by the spawner two squares from the party
	// along a free straight line.
	dunOpePartyMonster MonsterTwoAway(int arrows)
	{
		DungeonSceneTests.EnterDungeonScene(() => WithBow(arrows));
		DungeonSceneTests.WaitFloor();
		dunMapSimulator sim = Dun.MapManager.Simulator;
		bsPoint at = Player.Point;
		foreach (bsPoint d in new[] { new bsPoint(0, -1), new bsPoint(1, 0), new bsPoint(0, 1), new bsPoint(-1, 0) })
		{
			GridSimu g1 = sim.GetGrid(at.X + d.X, at.Y + d.Y), g2 = sim.GetGrid(at.X + 2 * d.X, at.Y + 2 * d.Y);
			if (g1 == null || g2 == null || g1.Party != null || g2.Party != null) { continue; }
			if (g1.Grid.GetType() == GRID_TYPE.WALL || g2.Grid.GetType() == GRID_TYPE.WALL) { continue; }
			dunOpePartyMonster mon = Dun.Spawn.CreateEnemy(1, g2.Grid.GetPoint()).GetComponent<dunOpePartyMonster>();
			Boot.Frames(2);
			_out.WriteLine("monster party " + mon.name + " at (" + mon.Point.X + "," + mon.Point.Y + "), party at (" + at.X + "," + at.Y + "), arrows " + Stock.Arrow + "/" + Stock.ArrowMax);
			return mon;
		}
		throw new Exception("no free straight line of two squares");
	}

	[Fact]
	public void BowShootsAMonsterTwoSquaresAway()
	{
		dunOpePartyMonster mon = MonsterTwoAway(5);
		string before = Hp(mon);
		// a tap on the far monster party (dunInputAdapter.PhysicParty: out of reach, the bow can fire → LONGRANGE pick → SelectPoint)
		Dun.InputAdapter.PhysicParty(mon.gameObject);
		var inp = Player.InputEvent as dunEventInpArrow;
		Assert.True(inp != null, "no long-range input");
		_out.WriteLine("input " + inp.EventId + " by " + inp.OperatorIndex + " at (" + inp.Point.X + "," + inp.Point.Y + ")");
		DungeonSceneTests.Settle();
		_out.WriteLine("long range: monster hp " + before + " -> " + Hp(mon) + ", arrows 5 -> " + Stock.Arrow);
		_out.WriteLine("  log: " + Log());
		Assert.Equal(EventId.INP_LONGRANGE, inp.EventId);
		Assert.NotEqual(before, Hp(mon));
	}

	[Fact]
	public void ArrowSpendsOneFromTheStock()
	{
		dunOpePartyMonster mon = MonsterTwoAway(5);
		string before = Hp(mon);
		// the member menu's arrow button (dunUIMenu: InputAdapter.SetArrow) opens the direction pick, then the tap on the monsters
		bool queued = Dun.InputAdapter.SetArrow(0, 0);
		_out.WriteLine("arrow button: queued " + queued + ", touch mode " + Dun.InputTouch.RequestMode + ", pick " + Dun.InputAdapter.ElementType);
		Dun.InputAdapter.SelectPoint(mon.Point);
		var inp = (dunEventInpArrow)Player.InputEvent;
		_out.WriteLine("input " + inp.EventId + " by " + inp.OperatorIndex + " at (" + inp.Point.X + "," + inp.Point.Y + ")");
		DungeonSceneTests.Settle();
		_out.WriteLine("arrow: arrows 5 -> " + Stock.Arrow + ", monster hp " + before + " -> " + Hp(mon));
		_out.WriteLine("  log: " + Log());
		Assert.Equal(EventId.INP_ARROW, inp.EventId);
		Assert.Equal(4, Stock.Arrow);
		Assert.NotEqual(before, Hp(mon));
	}

	[Fact]
	public void ArrowPickReopenedAndCancelledAtOnceHidesTheTiles()
	{
		// the touch object gets its range tiles (dunInputModeRange.Create makes them under it)
		DungeonSceneTests.EnterDungeonScene(() =>
		{
			WithBow(5);
			Action<string> inner = PlayerLoop.SceneBuilder;
			PlayerLoop.SceneBuilder = level => { inner(level); if (level == bsSCENEID.DUNGEON.ToLabel()) { DungeonSceneMoveTests.TouchPrefabs(); } };
		});
		DungeonSceneTests.WaitFloor();
		dunInputRange tiles = Dun.InputTouch.GetComponentsInChildren<dunInputRange>(true)[0];
		// the arrow button (dunUIMenu) shows the tiles and the top bar, whose Cancel starts their fade-out (dunInputTouch's mode switch → dunInputModeRange)
		Dun.InputAdapter.SetArrow(0, 0);
		dunUITopBar.GetInstance().Visible("Click on floor tile to shot arrow in that direction");
		Boot.Frames(20);
		bool shown = tiles.gameObject.activeSelf;
		dunUITopBar.GetInstance().gameObject.FindInChildren("btn_guide_back").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(1);
		dunInputTouch.MODE mode = Dun.InputTouch.Mode;
		// then the tiles reopened and cancelled within one frame (dunInputModeRange.OnStart / OnEnd): the fade-out still hides them
		tiles.OnStart(dunOpeBase.ChipToWorld(Player.Point.X, Player.Point.Y), 10, dunInputRange.TYPE.DIRECTION);
		tiles.OnEnd();
		Boot.Frames(40);
		_out.WriteLine("arrow pick: tiles shown " + shown + ", touch mode after Cancel " + mode + "; reopened and cancelled at once, 40 frames later tiles shown " + tiles.gameObject.activeSelf);
		Assert.True(shown);
		Assert.Equal(dunInputTouch.MODE.MOVE, mode);
		Assert.False(tiles.gameObject.activeSelf);
	}

	[Fact]
	public void ThrownItemHitsTheMonstersAndIsUsedUp()
	{
		dunOpePartyMonster mon = MonsterTwoAway(5);
		var carry = bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry;
		carry.Insert(0, new gdUserDataCommon.Item.Element { m_itemId = Flask, m_num = 1, m_type = gdUserDataCommon.Item.TYPE.ITEM });
		int carried = carry.Count;
		string before = Hp(mon);
		// the item list's throw (dunUIListItem.CallbackThrow → InputAdapter.SetItemThrow), then the tap on the monsters
		Dun.InputAdapter.SetItemThrow(Flask, 0, -1, 0);
		_out.WriteLine("throw: touch mode " + Dun.InputTouch.RequestMode + ", pick " + Dun.InputAdapter.ElementType);
		Dun.InputAdapter.SelectPoint(mon.Point);
		var inp = (dunEventInpItem)Player.InputEvent;
		_out.WriteLine("input " + inp.EventId + " item " + inp.ItemId + " throw " + inp.IsThrowMode + " by " + inp.OperatorIndex + " at (" + inp.Point.X + "," + inp.Point.Y + ") slot " + inp.Slot);
		DungeonSceneTests.Settle();
		_out.WriteLine("thrown item " + Flask + ": monster hp " + before + " -> " + Hp(mon) + ", items carried " + carried + " -> " + carry.Count
			+ ", slot 0 now item " + (carry.Count > 0 ? carry[0].m_itemId.ToString() : "none"));
		_out.WriteLine("  log: " + Log());
		Assert.True(inp.IsThrowMode);
		Assert.NotEqual(before, Hp(mon));
		Assert.Equal(carried - 1, carry.Count);
	}

	[Fact]
	public void ArrowWithNoneLeftIsRefused()
	{
		dunOpePartyMonster mon = MonsterTwoAway(0);
		// the arrow button with the stock empty: dunOpePartyPlayer.IsShootArrow refuses, no pick opens, no input
		bool queued = Dun.InputAdapter.SetArrow(0, 0);
		_out.WriteLine("arrow button, arrows " + Stock.Arrow + ": result " + queued + ", touch mode " + Dun.InputTouch.RequestMode
			+ ", input " + (Player.InputEvent == null ? "none" : Player.InputEvent.EventId.ToString()));
		Assert.False(queued);
		Assert.NotEqual(dunInputTouch.MODE.RANGE, Dun.InputTouch.RequestMode);
		Assert.Null(Player.InputEvent);
		// nor does the far tap fire: the bow has nothing to shoot (dunOpeParty.IsFireLongRange)
		Dun.InputAdapter.PhysicParty(mon.gameObject);
		Boot.Frames(2);
		_out.WriteLine("tap on the far monsters: input " + (Player.InputEvent == null ? "none" : Player.InputEvent.EventId.ToString()) + ", log: " + Log());
		Assert.Null(Player.InputEvent);
	}
}
