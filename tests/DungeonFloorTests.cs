using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Table;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The dungeon's floors: generation from the run's seed and the floor rows (dunMapManager.GeneratorSetup),
/// moves on the simulator, the monsters' chase plan (dunAStar) and the next floor down the stairs.
/// </summary>
[Collection("engine")]
public class DungeonFloorTests
{
	private const int DungeonId = 1;	// TEST_DUNGEON: floor rows 1 (Rouge) .. 3
	private readonly ITestOutputHelper m_out;

	public DungeonFloorTests(ITestOutputHelper output) { m_out = output; }

	// In the DUNGEON scene (the scene's own map manager; its StartMap stops at the missing floor-info panel),
	// a floor as CreateFloor builds it: the floor row of the run's floor, the seed of that floor from
	// the run's first seed, then dunMapManager.GeneratorSetup (private) and the simulator over the data.
	private static dunMapSimulator Floor(int runSeed, int floorNum, out dunMapData data)
	{
		dunMapManager mgr = bsSingleton<dunManager>.Instance.MapManager;
		gdUserDataDungeon dun = bsSingleton<gdUserData>.Instance.Dungeon;
		dun.SetRandomSeedFirst(runSeed);
		dun.SetSeedFromFloor(floorNum);
		MvTable_DungeonTable.Param dprm = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(DungeonId);
		MvTable_FloorTable.Param fprm = bsSingleton<gdTableHolder>.Instance.Floor.Item(dprm.m_floorStart + floorNum);
		typeof(dunMapManager).GetProperty("FloorParam").SetValue(mgr, fprm, null);
		data = new dunMapData();
		typeof(dunMapManager).GetField("m_data", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(mgr, data);
		typeof(dunMapManager).GetMethod("GeneratorSetup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mgr, null);
		dunMapSimulator sim = new dunMapSimulator(data);
		sim.Setup();
		return sim;
	}

	// '#' wall, '.' room, ',' passage, '<' up, '>' down.
	private static string Text(dunMapData data)
	{
		StringBuilder sb = new StringBuilder();
		for (int y = 0; y < data.Size.H; y++)
		{
			for (int x = 0; x < data.Size.W; x++)
			{
				IGrid g = data.GetGrid(x, y);
				switch (g.GetType())
				{
				case GRID_TYPE.WALL: sb.Append('#'); break;
				case GRID_TYPE.STAIRS_U: sb.Append('<'); break;
				case GRID_TYPE.STAIRS_D: sb.Append('>'); break;
				default: sb.Append(g.GetRoom() != null ? '.' : ','); break;
				}
			}
			sb.Append('\n');
		}
		return sb.ToString();
	}

	private static bsPoint Stair(dunMapSimulator sim, GRID_TYPE type)
	{
		GridSimu g = sim.FindGridFromType(type);
		Assert.NotNull(g);
		return g.Grid.GetPoint();
	}

	[Fact]
	public void FloorFromSeed()
	{
		Boot.Start(bsSCENEID.DUNGEON, 3);
		dunMapData d1, d2, d3;
		Floor(1234, 0, out d1);
		Floor(1234, 0, out d2);
		Floor(987, 0, out d3);
		string a = Text(d1), b = Text(d2), c = Text(d3);
		m_out.WriteLine("run seed 1234, floor 1 (" + d1.Size.W + "x" + d1.Size.H + ", " + d1.GetRooms().Count + " rooms):\n" + a);
		m_out.WriteLine("run seed 987, floor 1 (" + d3.GetRooms().Count + " rooms):\n" + c);
		Assert.Equal(a, b);
		Assert.NotEqual(a, c);
		Assert.Contains("<", a);
		Assert.Contains(">", a);
		Assert.Contains(",", a);
		Assert.True(d1.GetRooms().Count >= 2);
	}

	[Fact]
	public void MovesOnFloor()
	{
		Boot.Start(bsSCENEID.DUNGEON, 3);
		dunMapData data;
		dunMapSimulator sim = Floor(1234, 0, out data);
		bsPoint pos = Stair(sim, GRID_TYPE.STAIRS_U);
		m_out.WriteLine("start " + pos.X + "," + pos.Y);
		// walk: every step to a neighbour the simulator allows, never back
		bsPoint prev = pos;
		for (int step = 0; step < 4; step++)
		{
			bsPoint next = pos;
			foreach (bsPoint d in new[] { new bsPoint(1, 0), new bsPoint(0, 1), new bsPoint(-1, 0), new bsPoint(0, -1) })
			{
				bsPoint p = pos + d;
				if (p != prev && data.GetGrid(p) != null && data.GetGrid(p).GetType() != GRID_TYPE.WALL) { next = p; break; }
			}
			Assert.True(sim.IsMovePath(pos, next));
			m_out.WriteLine("step " + (step + 1) + ": " + pos.X + "," + pos.Y + " -> " + next.X + "," + next.Y);
			prev = pos;
			pos = next;
		}
		Assert.NotEqual(Stair(sim, GRID_TYPE.STAIRS_U), pos);
		// a wall beside the party, a cell two steps off
		bsPoint wall = pos;
		foreach (bsPoint d in new[] { new bsPoint(1, 0), new bsPoint(0, 1), new bsPoint(-1, 0), new bsPoint(0, -1) })
		{
			if (data.GetGrid(pos + d).GetType() == GRID_TYPE.WALL) { wall = pos + d; }
		}
		Assert.NotEqual(pos, wall);
		Assert.False(sim.IsMovePath(pos, wall));
		Assert.False(sim.IsMovePath(pos, pos + new bsPoint(2, 0)));
		m_out.WriteLine("into the wall " + wall.X + "," + wall.Y + ": refused; two cells at once: refused");
	}

	[Fact]
	public void MonsterPlansTowardParty()
	{
		Boot.Start(bsSCENEID.DUNGEON, 3);
		dunMapData data;
		dunMapSimulator sim = Floor(1234, 0, out data);
		dunAStar astar = new dunAStar();
		astar.Setup(data.Size);
		bsPoint player = Stair(sim, GRID_TYPE.STAIRS_U);
		// the monster stands in the room farthest from the party
		Room far = null;
		foreach (Room r in data.GetRooms())
		{
			if (far == null || Dist(Mid(r), player) > Dist(Mid(far), player)) { far = r; }
		}
		bsPoint monster = Mid(far);
		bool found = false;
		// as dunOpePartyMonster.Think outside the player's room: stairs block except the party's own cell
		bsPoint[] plan = astar.GetPlan(monster, player, null, (sp, dp) => sim.IsObstacle(sp, dp, x =>
			player != x.Grid.GetPoint() && (x.Grid.GetType() == GRID_TYPE.STAIRS_D || x.Grid.GetType() == GRID_TYPE.STAIRS_U)), ref found);
		Assert.True(found);
		m_out.WriteLine("monster " + monster.X + "," + monster.Y + " -> party " + player.X + "," + player.Y + ": " + plan.Length + " cells");
		Assert.Equal(monster, plan[0]);
		Assert.Equal(player, plan[plan.Length - 1]);
		for (int i = 1; i < plan.Length; i++)
		{
			Assert.True(sim.IsMovePath(plan[i - 1], plan[i]));
		}
		m_out.WriteLine("first steps: " + plan[1].X + "," + plan[1].Y + " " + plan[2].X + "," + plan[2].Y + " " + plan[3].X + "," + plan[3].Y);
		// a goal in the wall has no plan
		Assert.Null(astar.GetPlan(monster, new bsPoint(0, 0), null, (sp, dp) => sim.IsObstacle(sp, dp, x => false), ref found));
		Assert.False(found);
	}

	[Fact]
	public void StairsLeadToFloorTwo()
	{
		Boot.Start(bsSCENEID.DUNGEON, 3);
		dunMapData f1, f2, again;
		Floor(1234, 0, out f1);
		Floor(1234, 1, out f2);
		Floor(1234, 1, out again);
		m_out.WriteLine("run seed 1234, floor 2 (" + f2.Size.W + "x" + f2.Size.H + ", " + f2.GetRooms().Count + " rooms):\n" + Text(f2));
		Assert.NotEqual(Text(f1), Text(f2));
		Assert.Equal(Text(f2), Text(again));
		Assert.Contains("<", Text(f2));
		// outside the floor there is no grid
		Assert.Null(f2.GetGrid(-1, 0));
		Assert.Null(f2.GetGrid(f2.Size.W, 0));
	}

	private static bsPoint Mid(Room r) { return r.GetList()[r.GetList().Count / 2].GetPoint(); }

	private static int Dist(bsPoint a, bsPoint b) { return Math.Abs(a.X - b.X) + Math.Abs(a.Y - b.Y); }
}
