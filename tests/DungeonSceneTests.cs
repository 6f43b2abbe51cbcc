using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The DUNGEON scene itself: an entered run, the scene's panels (engine-scene data, built here),
/// the party placed at the start, moves and turns through the player's input events, monsters and stairs.
/// </summary>
[Collection("engine")]
public class DungeonSceneTests
{
	readonly ITestOutputHelper _out;
	public DungeonSceneTests(ITestOutputHelper output) { _out = output; }

	// The panel objects the dungeon scene's UI finds (dunUIMain.Awake and the components it adds),
	// relative to /_gui2D/_cam2D, with the NGUI components the code reads there ("path:Comp,Comp").
	static readonly string[] Panels = {
		"dungeon/log_win/log/Label_log:UILabel",
		"dungeon/status_dun",
		"dungeon/infor_panel",
		"dungeon/pt_eff_ic",
		"dungeon/menu_btn",
		"dungeon_menu/pt_win",
		"dungeon_menu/chr_menu",
		"dungeon_menu/bk",
		"dungeon_menu/sys_menu",
		"dungeon_menu/top_bar_guide",
		"dungeon_menu/dun_dialog",
		"dungeon_menu/friend_skill_dialog",
		"dungeon_menu/map_btn",
		// the floor banner CreateFloor opens and waits on (dunUIFloorInfo)
		"dungeon_name/txt_set:UIWidget,TweenAlpha",
		"dungeon_name/txt_set/Label_dun_name:UILabel",
		"dungeon_name/txt_set/Label_dun_tips:UILabel",
		"dungeon_name/txt_set/Label_dun_goal:UILabel",
		"dungeon_name/now_loading",
		"infor_win",
	};

	static GameObject Path(GameObject root, string spec)
	{
		string[] parts = spec.Split(':');
		Transform t = root.transform;
		foreach (string name in parts[0].Split('/'))
		{
			Transform next = t.Find(name);
			if (next == null)
			{
				GameObject go = new GameObject(name);
				go.transform.parent = t;
				next = go.transform;
			}
			t = next;
		}
		if (parts.Length > 1)
		{
			foreach (string comp in parts[1].Split(','))
			{
				Type type = typeof(UIWidget).Assembly.GetType(comp) ?? typeof(bs).Assembly.GetType(comp) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + comp);
				if (t.gameObject.GetComponent(type) == null) { t.gameObject.AddComponent(type); }
			}
		}
		return t.gameObject;
	}

	// The prefabs the scene instantiates (engine assets: blank here), with the child objects the code finds in them,
	// by Resources path ("child/path:Comp,Comp").
	static readonly string[][] Prefabs = {
		// the party root: its turning part and the member markers ("<pedestal size><slot><a|b>", dunOpeParty.GetPositionMarker)
		new[] { "Prefab/mpdx", "pos", "pos/10a", "pos/11a", "pos/12a", "pos/13a", "pos/14a", "pos/15a",
			"pos/20a", "pos/21a", "pos/22a", "pos/20b", "pos/21b", "pos/22b", "pos/30a", "pos/31a", "pos/40a", "pos/41a", "pos/60a" },
		new[] { "Prefab/mpdx000000", "model:Animation", "feet:Animation", "locator_pos" },
	};

	static readonly List<GameObject> s_prefabs = new List<GameObject>();

	static void BuildPrefabs()
	{
		s_prefabs.Clear();
		foreach (string[] p in Prefabs)
		{
			GameObject go = Resources.Load<GameObject>(p[0]);
			for (int i = 1; i < p.Length; i++) { Path(go, p[i]); }
			s_prefabs.Add(go);
		}
	}

	/// <summary>From now on, every DUNGEON scene the host builds gets its panels: a second /_gui2D/_cam2D
	/// root built before the scene's own roots wake (GameObject.Find looks through every root of that name).</summary>
	internal static void WithDungeonPanels()
	{
		Action<string> host = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level != bsSCENEID.DUNGEON.ToLabel()) { host(level); return; }
			BuildPrefabs();
			GameObject cam = Path(new GameObject(bs.gui2D), bs.cam2D);
			foreach (string p in Panels) { Path(cam, p); }
			host(level);
			// the scene's inspector values of the dungeon component (the engine never leaves a serialized class null)
			Boot.Find<dungeon>("/" + bs.exe).Param.LogColorParam = new dunParamLogColor {
				m_colorPlayer = Color.white, m_colorEnemy = new Color(1f, 0.3f, 0.3f), m_colorNpc = Color.green, m_colorSpell = new Color(0.3f, 1f, 1f),
				m_colorTrap = new Color(1f, 0.3f, 1f), m_colorStatus = Color.yellow, m_colorItem = new Color(0.3f, 0.3f, 1f), m_colorGold = Color.yellow };
		};
	}

	/// <summary>Offline login with four fighters in party 1, a run entered, then the DUNGEON scene.</summary>
	internal static void EnterDungeonScene()
	{
		long party = DungeonCombatTests.LoginOfflineWithParty();
		// as the city's entry keeps the run (cmnNetDungeon.OnResponseDungeon, then StartSetting)
		DungeonInsertResultProtocol ins = DungeonCombatTests.Enter(party);
		Assert.Equal(1, ins.header.result);
		gdUserDataDungeon dun = bsSingleton<gdUserData>.Instance.Dungeon;
		dun.RecId = ins.body.dungeon_id;
		dun.SetRandomSeedFirst(ins.body.seed);
		bsSingleton<gdUserData>.Instance.Party.SetActivePartyId(party);
		dun.StartSetting(2);
		WithDungeonPanels();
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.DUNGEON);
		Boot.Frames(30);
	}

	[Fact]
	public void PartyPlacedAtTheStart()
	{
		EnterDungeonScene();
		dunOpePartyPlayer pl = bsSingleton<dunManager>.Instance.Holder.m_player;
		var ped = bsSingleton<gdTableHolder>.Instance.Pedestal.Item(1);
		_out.WriteLine("load " + (Resources.Load("Dungeon/blank", typeof(GameObject)) == null) + " " + ((object)Resources.Load("Dungeon/blank", typeof(GameObject)) == null)); _out.WriteLine("ped asset " + ped.m_assetId + " path " + bsSingleton<gdTableHolder>.Instance.Resource.Item(ped.m_assetId).m_path + " -> " + bsResourceManager.LoadSyncDownload<GameObject>(ped.m_assetId));
		Assert.True(pl != null);
		_out.WriteLine("start: " + pl.Point.X + "," + pl.Point.Y);
	}
}
