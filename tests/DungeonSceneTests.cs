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
	internal static readonly string[] Panels = {
		"dungeon/log_win/log/Label_log:UILabel",
		// gold, jewels, stamina, arrows, coffins (dunUIInfoStatus) and the buff slots beside them
		"dungeon/status_dun/Label_g_num:UILabel", "dungeon/status_dun/Label_wj_num:UILabel", "dungeon/status_dun/Label_st_num:UILabel",
		"dungeon/status_dun/Label_st_hw:UILabel", "dungeon/status_dun/status_dun_gauge:UISlider",
		"dungeon/status_dun/status_arrow/Label_coffin_num:UILabel", "dungeon/status_dun/status_coffin/Label_coffin_num:UILabel",
		"dungeon/status_dun/status_coffin/coffin_ic_ef:UISprite,TweenAlpha", "dungeon/status_dun/g_ic:UISprite",
		"dungeon/status_dun/wj_ic:UISprite", "dungeon/status_dun/coffin_ic:UISprite",
		"dungeon/buff/buff_win00/buff_ic:UISprite", "dungeon/buff/buff_win00/Label_buff:UILabel",
		"dungeon/buff/buff_win01/buff_ic:UISprite", "dungeon/buff/buff_win01/Label_buff:UILabel",
		"dungeon/buff/buff_win02/buff_ic:UISprite", "dungeon/buff/buff_win02/Label_buff:UILabel",
		"dungeon/buff/buff_win03/buff_ic:UISprite", "dungeon/buff/buff_win03/Label_buff:UILabel",
		"dungeon/buff/buff_win04/buff_ic:UISprite", "dungeon/buff/buff_win04/Label_buff:UILabel",
		"dungeon/buff/buff_win05/buff_ic:UISprite", "dungeon/buff/buff_win05/Label_buff:UILabel",
		"dungeon/infor_panel",
		"dungeon/pt_eff_ic",
		"dungeon/menu_btn",
		"dungeon_menu/pt_win",
		"dungeon_menu/chr_menu",
		"dungeon_menu/bk",
		"dungeon_menu/sys_menu",
		"dungeon_menu/top_bar_guide",
		// the guide bar a pick of the target shows (dunUITopBar)
		"dungeon_menu/top_bar_guide/btn_guide_back:UIEventTrigger", "dungeon_menu/top_bar_guide/Label_btn_lt:UILabel",
		"dungeon_menu/top_bar_guide/Label_top_guide:UILabel", "dungeon_menu/top_bar_guide/Label_top_guide_01:UILabel",
		// the log's window, its history panel and button (dunUILog), where the fight, the chests and the traps write
		"dungeon/log_win/log_win:UISprite", "dungeon/log_btn:UIEventTrigger", "dungeon/log_win2:BoxCollider",
		"dungeon/log_win2/log2/Label_log2:UILabel", "dungeon/log_win2/scrollbar_log",
		// the message dialog (cmnUIDialog's dialog_a: its window and text, which SetText sizes)
		"dungeon_menu/dun_dialog/dialog_a:TweenScale", "dungeon_menu/dun_dialog/dialog_a/dialog_win/win:UISprite",
		"dungeon_menu/dun_dialog/dialog_a/dialog_win/win_bg:UISprite", "dungeon_menu/dun_dialog/dialog_a/Label_dialog:UILabel",
		// the OK/Cancel dialog under the dungeon's dialog panel (cmnUIDialog's dialog_a/dialog_b; its close tween ends each answer)
		"dungeon_menu/dun_dialog/dialog_a/menu_win00:UISprite", "dungeon_menu/dun_dialog/bk", "dungeon_menu/dun_dialog/dialog_b:TweenScale",
		"dungeon_menu/dun_dialog/dialog_b/dialog_win/win:UISprite", "dungeon_menu/dun_dialog/dialog_b/dialog_win/win_bg:UISprite",
		"dungeon_menu/dun_dialog/dialog_b/Label_dialog:UILabel", "dungeon_menu/dun_dialog/dialog_b/btn_close:UIEventTrigger,UIButton",
		"dungeon_menu/dun_dialog/dialog_b/btn_dialog_l:UIEventTrigger,UIButton", "dungeon_menu/dun_dialog/dialog_b/btn_dialog_l/Label:UILabel",
		"dungeon_menu/dun_dialog/dialog_b/btn_dialog_r:UIEventTrigger,UIButton", "dungeon_menu/dun_dialog/dialog_b/btn_dialog_r/Label:UILabel",
		"dungeon_menu/dun_dialog/dialog_b/btn_dialog_c:UIEventTrigger,UIButton", "dungeon_menu/dun_dialog/dialog_b/btn_dialog_c/Label:UILabel",
		"dialog/dialog",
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

	internal static GameObject Path(GameObject root, string spec)
	{
		string[] parts = spec.Split(':');
		Transform t = root.transform;
		foreach (string name in parts[0].Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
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
		new[] { "Prefab/mpdf", ":MeshRenderer" },
		// the minimap (dunMapManager.MiniMap, set in the scene) and its markers
		new[] { "Scene/minimap", ":dunMinimapManager", "minimap_map:dunMinimapMap,MeshRenderer,MeshFilter", "minimap_pathline:dunMinimapPathLine" },
		new[] { "Scene/minimap_marker", ":MeshRenderer" },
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
			// a renderer draws with a material; a mesh is a quad
			foreach (Renderer r in go.GetComponentsInChildren<Renderer>(true)) { r.sharedMaterial = new Material(Shader.Find("Diffuse")); }
			// the pedestal's clips (move, turn, reaction, attack: dunUnitPedestal.state2anim), a fifth of a second each
			foreach (Animation an in go.GetComponentsInChildren<Animation>(true))
			{
				foreach (string clip in new[] { "apdx0000", "apdx0001", "apdx0005", "apdx0011" }) { Clip(an, clip, 0.2f); }
			}
			foreach (MeshFilter f in go.GetComponentsInChildren<MeshFilter>(true))
			{
				f.sharedMesh = new Mesh { vertices = new Vector3[4], uv = new Vector2[4] };
			}
			s_prefabs.Add(go);
		}
	}

	// An animation clip of a prefab (art: the engine keeps one state per clip).
	internal static void Clip(Animation an, string name, float length)
	{
		AnimationState st = (AnimationState)Activator.CreateInstance(typeof(AnimationState), true);
		typeof(AnimationState).GetProperty("name").SetValue(st, name, null);
		typeof(AnimationState).GetProperty("length").SetValue(st, length, null);
		var states = (List<AnimationState>)typeof(Animation).GetField("m_States", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(an);
		states.Add(st);
	}

	// The six party slots of a face panel (cmnInitFaces.InitParty) at pt_win under the camera (a hurt or ailing member's
	// face and its frame tint: dunUIFaceState's colour tweens on face_ic0N and pt_ic_bg).
	internal static void FaceSlots(GameObject cam, string pt_win)
	{
		for (int i = 0; i < 6; i++)
		{
			string slot = pt_win + "/pt_ic0" + i + "/";
			foreach (string p in new[] { "face_ic0" + i + ":UITexture,UIEventTrigger,TweenColor", "pt_hp_gauge0" + i + ":UISlider",
				"pt_hp_gauge0" + i + "/Label_hp0" + i + ":UILabel", "pt_hp_gauge0" + i + "/hp_frame0" + i + ":UISprite",
				"pt_hp_gauge0" + i + "/hp_gauge_base0" + i + ":UISlider,UISprite", "state_ic0" + i + ":UISprite", "pt_ic_bg:UISprite,TweenColor",
				"job_ic0" + i + ":UISprite", "pt_ic_frame:UISprite", "juwel_ic0" + i + ":UISprite",
				"status_ailment_ash:UILabel", "status_ailment_ash/gauge_bg_bk:UISprite", "status_ailment_ash/bg_bk:UISprite",
				"status_ailment_dead:UILabel", "status_ailment_dead/gauge_bg_bk:UISprite", "status_ailment_dead/bg_bk:UISprite",
				"status_ailment_stoned:UILabel", "status_ailment_stoned/gauge_bg_bk:UISprite", "status_ailment_stoned/bg_bk:UISprite" })
			{
				Path(cam, slot + p);
			}
			Path(cam, pt_win + "/num_0" + (i + 1) + ":UISprite");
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
			// this root is found first by name: it holds the scene's fade too (bsFadeManager.Create)
			GameObject gui = new GameObject(bs.gui2D);
			Path(gui, bs.fade + ":UITexture,TweenAlpha");
			GameObject cam = Path(gui, bs.cam2D);
			foreach (string p in Panels) { Path(cam, p); }
			FaceSlots(cam, "dungeon_menu/pt_win");
			Path(cam, "minimap_camera:Camera,dunMinimapCamera");
			host(level);
			GameObject map = Resources.Load<GameObject>("Scene/minimap");
			dunMinimapManager mm = map.GetComponent<dunMinimapManager>();
			mm.MinimapPlayer = mm.MinimapMonster = mm.MinimapGate = mm.MinimapTreasureBox = Resources.Load<GameObject>("Scene/minimap_marker");
			Boot.Find<dunMapManager>("/dungeon/map").MiniMap = map;
			// the scene's inspector values of the dungeon component (the engine never leaves a serialized class null)
			Boot.Find<dungeon>("/" + bs.exe).Param.LogColorParam = new dunParamLogColor {
				m_colorPlayer = Color.white, m_colorEnemy = new Color(1f, 0.3f, 0.3f), m_colorNpc = Color.green, m_colorSpell = new Color(0.3f, 1f, 1f),
				m_colorTrap = new Color(1f, 0.3f, 1f), m_colorStatus = Color.yellow, m_colorItem = new Color(0.3f, 0.3f, 1f), m_colorGold = Color.yellow };
		};
	}

	/// <summary>Offline login with four fighters in party 1, a run entered, then the DUNGEON scene
	/// (sceneData: a test's own wrap of PlayerLoop.SceneBuilder, run after the panels and prefabs are built, before the scene's roots wake).</summary>
	internal static void EnterDungeonScene(Action sceneData = null)
	{
		long party = DungeonCombatTests.LoginOfflineWithParty();
		// the fighters wear armour (the fight code expects it on every fighter: dunCalcMember.GetArmorParam)
		foreach (gdCharacter ch in bsSingleton<gdUserData>.Instance.Character.CharacterList)
		{
			ch.equip.info[(int)gdEquip.TYPE.ARMOR] = new gdEquipInfo(bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_ARMOR, 1, 0, 0);
		}
		// as the city's entry keeps the run (cmnNetDungeon.OnResponseDungeon, then StartSetting)
		DungeonInsertResultProtocol ins = DungeonCombatTests.Enter(party);
		Assert.Equal(Table.eResponseCodeTable.Success, ins.header.result);
		gdUserDataDungeon dun = bsSingleton<gdUserData>.Instance.Dungeon;
		dun.RecId = ins.body.dungeon_id;
		dun.SetRandomSeedFirst(ins.body.seed);
		bsSingleton<gdUserData>.Instance.Party.SetActivePartyId(party);
		dun.StartSetting(2);
		OpenDungeonScene(sceneData);
	}

	/// <summary>The DUNGEON scene of the run set up in the user data, with its panels (sceneData as in EnterDungeonScene).</summary>
	internal static void OpenDungeonScene(Action sceneData)
	{
		if (sceneData != null) { sceneData(); }
		WithDungeonPanels();
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.DUNGEON);
		Boot.Frames(30);
	}

	internal static dunManager Dun { get { return bsSingleton<dunManager>.Instance; } }
	internal static dunOpePartyPlayer Player { get { return Dun.Holder.m_player; } }

	// Frames until the floor is built and the dungeon takes input (dunMapManager.IsEnable).
	internal static void WaitFloor()
	{
		for (int i = 0; i < 600 && !(Dun.MapManager.IsEnable && Player != null); i++) { Boot.Frames(1); }
		Assert.True(Dun.MapManager.IsEnable, "floor not ready");
	}

	internal static GRID_TYPE TypeAt(bsPoint p) { GridSimu g = Dun.MapManager.Simulator.GetGrid(p); return g == null ? GRID_TYPE.WALL : g.Grid.GetType(); }

	static string At(dunOpeBase o) { return "(" + o.Point.X + "," + o.Point.Y + ")"; }

	// A player input as dunInputAdapter.SetMove builds it, then frames until the party stands still.
	internal static void Move(bsPoint to)
	{
		Player.InputEvent = new dunEventInpMove { EventId = EventId.INP_MOVE, Serial = Player.Serial, Point = to, Type = dunEventInpMove.TYPE.NORMAL };
		Settle();
	}

	internal static void Settle()
	{
		Boot.Frames(2);
		for (int i = 0; i < 300 && (Player.InputEvent != null || Player.ActionEvent != null); i++) { Boot.Frames(1); }
		Boot.Frames(5);
	}

	// The first neighbour (4 directions) of p of the given kind, or p itself.
	static bsPoint Neighbour(bsPoint p, bool wall)
	{
		foreach (bsPoint d in new[] { new bsPoint(0, -1), new bsPoint(1, 0), new bsPoint(0, 1), new bsPoint(-1, 0) })
		{
			bsPoint n = new bsPoint(p.X + d.X, p.Y + d.Y);
			if ((TypeAt(n) == GRID_TYPE.WALL) == wall) { return n; }
		}
		return p;
	}

	[Fact]
	public void PartyPlacedAtTheStart()
	{
		EnterDungeonScene();
		WaitFloor();
		_out.WriteLine("floor " + bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum + ": party " + At(Player) + " on " + TypeAt(Player.Point)
			+ ", " + Player.Members.Count + " members");
		Assert.NotEqual(GRID_TYPE.WALL, TypeAt(Player.Point));
		Assert.Equal(4, Player.Members.Count);
	}

	[Fact]
	public void MoveIntoAWallIsRefused()
	{
		EnterDungeonScene();
		WaitFloor();
		bsPoint from = Player.Point;
		bsPoint wall = Neighbour(from, true);
		Assert.NotEqual(from, wall);
		Move(wall);
		_out.WriteLine("into wall " + wall.X + "," + wall.Y + ": party " + from.X + "," + from.Y + " -> " + At(Player));
		Assert.Equal(from, Player.Point);
	}

	// The nearest monster party (Chebyshev distance in squares), or null.
	internal static dunOpePartyMonster Nearest(out int dist)
	{
		dunOpePartyMonster best = null;
		dist = int.MaxValue;
		foreach (dunOpeParty p in Dun.Holder.m_party)
		{
			dunOpePartyMonster m = p as dunOpePartyMonster;
			if (m == null) { continue; }
			int d = Math.Max(Math.Abs(m.Point.X - Player.Point.X), Math.Abs(m.Point.Y - Player.Point.Y));
			if (d < dist) { dist = d; best = m; }
		}
		return best;
	}

	[Fact]
	public void MonstersSpawnAndCloseIn()
	{
		EnterDungeonScene();
		WaitFloor();
		int before;
		dunOpePartyMonster m = Nearest(out before);
		Assert.True(m != null, "no monster party spawned");
		string from = At(m);
		// the party steps back and forth on the spot; the monsters take their turns (dunOpePartyMonster.Think)
		bsPoint home = Player.Point, next = Neighbour(home, false);
		int after = before;
		for (int i = 0; i < 6 && after > 1; i++)
		{
			Move(i % 2 == 0 ? next : home);
			Nearest(out after);
		}
		_out.WriteLine("monster " + m.name + ": " + from + " -> " + At(m) + ", party at " + At(Player) + ", nearest distance " + before + " -> " + after);
		Assert.True(after < before, "monsters did not close in");
	}
	// Shortest walk (4 directions, no walls; around monster parties if asked) from the party to the first square of the given kind, or null.
	internal static List<bsPoint> PathTo(GRID_TYPE kind, bool aroundMonsters = false)
	{
		return PathTo(p => TypeAt(p) == kind, n => aroundMonsters && Dun.MapManager.Simulator.GetGrid(n).Party is dunOpePartyMonster);
	}

	// Shortest walk (4 directions, no walls, none of the squares `avoid` names) from the party to the first square `goal` takes, or null.
	internal static List<bsPoint> PathTo(Func<bsPoint, bool> goal, Func<bsPoint, bool> avoid)
	{
		var prev = new Dictionary<bsPoint, bsPoint>();
		var q = new Queue<bsPoint>();
		q.Enqueue(Player.Point);
		prev[Player.Point] = Player.Point;
		while (q.Count > 0)
		{
			bsPoint p = q.Dequeue();
			if (goal(p))
			{
				var path = new List<bsPoint>();
				for (bsPoint c = p; !c.Equals(Player.Point); c = prev[c]) { path.Insert(0, c); }
				return path;
			}
			foreach (bsPoint d in new[] { new bsPoint(0, -1), new bsPoint(1, 0), new bsPoint(0, 1), new bsPoint(-1, 0) })
			{
				bsPoint n = new bsPoint(p.X + d.X, p.Y + d.Y);
				if (prev.ContainsKey(n) || TypeAt(n) == GRID_TYPE.WALL || avoid(n)) { continue; }
				prev[n] = p;
				q.Enqueue(n);
			}
		}
		return null;
	}

	// Walks the path square by square; a step a monster stops (a fight) is asked again on the next turn.
	internal static void Walk(List<bsPoint> path)
	{
		for (int k = 0, tries = 0; k < path.Count && tries < 40; tries++)
		{
			Move(path[k]);
			if (Player.Point.Equals(path[k])) { k++; }
		}
	}

	// Presses a button of the open dungeon dialog (btn_dialog_l/r/c) as NGUI does on a click.
	internal static void Press(string button, string dialog = "dungeon_menu/dun_dialog")
	{
		for (int i = 0; i < 100 && cmnUIDialog.GetInstance().GetResult() != cmnUIDialog.eRESULT.NULL; i++) { Boot.Frames(1); }
		GameObject btn = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/" + dialog + "/dialog_b/" + button);
		Assert.True(btn.activeInHierarchy, "dialog not open");
		btn.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(10);
	}

	[Fact]
	public void DownTheStairsToFloorTwo()
	{
		EnterDungeonScene();
		WaitFloor();
		bool down = Dun.MapManager.DungeonParam.m_stairType == Table.eDungeonTable_StairType.DOWN;
		GRID_TYPE forward = down ? GRID_TYPE.STAIRS_D : GRID_TYPE.STAIRS_U;
		int floor = bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum;
		// the floor banner's caption (dunUIFloorInfo: the dungeon's name and the floor)
		Func<string> caption = () => dunUIFloorInfo.GetInstance().gameObject.FindInChildren("Label_dun_name").GetComponent<UILabel>().text;
		_out.WriteLine("floor " + floor + " '" + caption() + "': party at " + At(Player) + " on " + TypeAt(Player.Point) + ", stair check " + Dun.MapManager.CheckStair());
		Assert.Equal("Old Cellar B1F", caption());
		string goal = dunUIFloorInfo.GetInstance().gameObject.FindInChildren("Label_dun_goal").GetComponent<UILabel>().text;
		_out.WriteLine("floor banner goal '" + goal + "'");
		Assert.Equal("Goal: Reach the bottom floor", goal);
		List<bsPoint> path = PathTo(forward);
		Assert.True(path != null, "no forward stairs");
		Walk(path);
		_out.WriteLine("walked " + path.Count + " squares to " + At(Player) + " on " + TypeAt(Player.Point) + ", stair check " + Dun.MapManager.CheckStair());
		Assert.Equal(forward, TypeAt(Player.Point));
		// the stair dialog (dunTurnUpdater.PlayerStair): OK is its right button
		Press("btn_dialog_r");
		for (int i = 0; i < 600 && !(bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum == floor + 1 && Dun.MapManager.IsEnable && Player != null); i++) { Boot.Frames(1); }
		_out.WriteLine("after OK: floor " + bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum + " '" + caption() + "', party at " + At(Player) + " on " + TypeAt(Player.Point));
		Assert.Equal(floor + 1, bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum);
		Assert.Equal("Old Cellar B2F", caption());
	}
}
