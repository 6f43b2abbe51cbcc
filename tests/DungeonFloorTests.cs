using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

[Collection("engine")]
public class DungeonFloorTests
{
	private readonly ITestOutputHelper m_out;

	public DungeonFloorTests(ITestOutputHelper output) { m_out = output; }

	// A floor from the Rouge generator with the ROUGE_S row's sizes, as dunMapManager.GeneratorSetupRouge sets it.
	private static dunMapData Generate(int seed)
	{
		if (GameObject.Find(dunManager.go_name_map) == null)
		{
			GameObject root = GameObject.Find(dunManager.go_name) ?? new GameObject(dunManager.go_name);
			new GameObject("map").transform.parent = root.transform;
		}
		dunMapGenerator gen = new dunMapGenerator();
		gen.m_rouge = new dunMapGeneratorRouge();
		gen.Type = dunMapGenerator.TYPE.ROUGE;
		gen.m_rouge.m_mapW = 40;
		gen.m_rouge.m_mapH = 24;
		gen.m_rouge.m_minRoom = 3;
		gen.m_rouge.m_mrgRoom = 1;
		gen.m_randSeed = seed;
		gen.m_usePluginStair = true;
		gen.m_plStair = new dunMapGenPluginStair();
		gen.m_plStair.AddStairDown = true;
		gen.m_plStair.AddStairUp = true;
		dunMapData data = new dunMapData();
		data.setup(gen);
		return data;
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

	[Fact]
	public void FloorFromSeed()
	{
		Boot.Start(bsSCENEID.COPYRIGHT, 3);
		string a = Text(Generate(1234));
		string b = Text(Generate(1234));
		string c = Text(Generate(987));
		m_out.WriteLine("seed 1234:\n" + a);
		m_out.WriteLine("seed 987:\n" + c);
		Assert.Equal(a, b);
		Assert.NotEqual(a, c);
	}
}
