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
}
