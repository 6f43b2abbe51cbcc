using System;
using System.Collections.Generic;
using System.Reflection;
using Table;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The rules under the dungeon's objects: no trap event, and a chest's trap roll when opened without a try
/// (the jobs themselves run through the scene: DungeonSceneObjectTests).
/// </summary>
[Collection("engine")]
public class DungeonObjectTests
{
	readonly ITestOutputHelper _out;
	public DungeonObjectTests(ITestOutputHelper output) { _out = output; }

	static dunOpePartyPlayer Player()
	{
		DungeonSceneTests.EnterDungeonScene();
		dunOpePartyPlayer pl = bsSingleton<dunManager>.Instance.Holder.m_player;
		Assert.True(pl != null);
		return pl;
	}

	[Fact]
	public void NoTrapEventAddsNothing()
	{
		dunOpePartyPlayer pl = Player();
		// No trap reaction received: the gimmick calculator adds nothing (a trap stepped on: DungeonSceneObjectTests).
		var none = new List<dunCalcCommand>();
		dunCalcGimmick.Calc(ref none, pl);
		_out.WriteLine("no trap event: commands " + none.Count);
		Assert.Empty(none);
	}

	[Fact]
	public void TrappedChestOpenedFiresItsTrapOnTheOpener()
	{
		dunOpePartyPlayer pl = Player();
		// An arrow-trapped chest (gimmick tb_trap_arrow) holding item 2, placed by the spawner next to the party.
		dunMapSimulator sim = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		bsPoint at = pl.Point;
		GridSimu g = null;
		foreach (bsPoint d in new[] { new bsPoint(1, 0), new bsPoint(-1, 0), new bsPoint(0, 1), new bsPoint(0, -1) })
		{
			g = sim.GetGrid(at.X + d.X, at.Y + d.Y);
			if (g != null && g.Party == null && g.Object == null && g.Grid.GetType() != GRID_TYPE.WALL) break;
		}
		int gimmick = eGimmickTable.tb_trap_arrow;
		var box = bsSingleton<dunManager>.Instance.Spawn.CreateGimmick(gimmick, 2, 0, -1, g.Grid.GetPoint()).GetComponent<dunOpeObject>();
		Assert.True(box is dunOpeObjectTbox);
		Assert.Same(box, sim.GetGrid(g.Grid.GetPoint()).Object);

		// Opened without trying a release: the trap fires when the roll of 1..99 is above 25.
		// Seed 1 rolls 25 (a misfire: the chest just opens), seed 2 rolls 77 (it fires on the opener).
		var open = new dunEventActOpenTB { EventId = EventId.ACT_OPENTB, Serial = pl.Serial, Point = g.Grid.GetPoint(), SelectTrap = 0, Index = 0 };
		foreach (int seed in new[] { 1, 2 })
		{
			UnityEngine.Random.seed = seed;
			pl.RecvEvent = null;
			var reached = new List<dunOpeBase>();
			Assert.True(open.Reaction(ref reached));
			var reac = (dunEventReacOpenTB)box.RecvEvent;
			var trap = pl.RecvEvent as dunEventReacTrap;
			_out.WriteLine("chest opened (seed " + seed + "): box reaction " + reac.Release + ", opener gets trap " + (trap == null ? "none" : "gimmick " + trap.GimmickId + " item " + trap.ItemId) + ", parties/objects reached " + reached.Count);
			Assert.Equal(seed == 1 ? dunEventReacOpenTB.TYPE.NONE : dunEventReacOpenTB.TYPE.TRAP_FIRE_OPEN, reac.Release);
			Assert.Equal(seed == 1, trap == null);
		}
	}
}
