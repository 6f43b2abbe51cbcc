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
	const int Flask = 3;	// ItemTable row ITEMTABLE_002: its throw sequence is the mage's attack

	// The fight log and the guide bar a pick of the target shows (dunUILog, dunUITopBar), relative to /_gui2D/_cam2D.
	static readonly string[] RangePanels = {
		"dungeon/log_win/log_win:UISprite", "dungeon/log_btn:UIEventTrigger", "dungeon/log_win2:BoxCollider",
		"dungeon/log_win2/log2/Label_log2:UILabel", "dungeon/log_win2/scrollbar_log",
		"dungeon_menu/top_bar_guide/btn_guide_back:UIEventTrigger", "dungeon_menu/top_bar_guide/Label_btn_lt:UILabel",
		"dungeon_menu/top_bar_guide/Label_top_guide:UILabel", "dungeon_menu/top_bar_guide/Label_top_guide_01:UILabel",
	};

	// The front member's character holds the bow in its right hand and the run keeps `arrows` arrows
	// (gdUserDataDungeon's cap and stock); the scene gets the log and guide panels.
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
				GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
				foreach (string p in RangePanels) { DungeonSceneTests.Path(cam, p); }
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
}
