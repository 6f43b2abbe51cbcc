using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The player's moves through the touch layer of the running DUNGEON scene: a finger raised on the screen
/// (Input) → bsInputTouch → dunInputTouch / dunInputModeMove → dunInputAdapter (SetMove, SetTurn, SetStraight)
/// → the party's think (dunOpePartyPlayer.Think_INP_MOVE / INP_TURN) and its stop rules.
/// </summary>
[Collection("engine")]
public class DungeonSceneMoveTests
{
	readonly ITestOutputHelper _out;
	public DungeonSceneMoveTests(ITestOutputHelper output) { _out = output; }

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }
	static GRID_TYPE TypeAt(bsPoint p) { return DungeonSceneTests.TypeAt(p); }
	static string At(bsPoint p) { return "(" + p.X + "," + p.Y + ")"; }

	/// <summary>From now on a DUNGEON scene gets what the touch layer needs (engine-scene data): the map chip's
	/// hit shape, the touch object's prefabs, and the inspector values of the dungeon and its camera.</summary>
	// the art built here stays loaded while the scene runs (Resources.UnloadUnusedAssets keeps what is referred to)
	static readonly List<GameObject> s_art = new List<GameObject>();

	static void WithTouchData(DUN_OPERATION operation)
	{
		Action<string> inner = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level != bsSCENEID.DUNGEON.ToLabel()) { inner(level); return; }
			s_art.Clear();
			// the map chips (the chip set's rows m001_A_*): a flat tile on the layer the touch rays look at (dunInputUtil.IsHitDunCol)
			Table.MvTable_ResourceTable res = bsSingleton<gdTableHolder>.Instance.Resource;
			for (int i = 0; i < res.Count(); i++)
			{
				if (!res.Item(i).m_KeyLabel.StartsWith("m001_A_")) { continue; }
				GameObject chip = bsResourceManager.LoadSyncDownload<GameObject>(i);
				s_art.Add(chip);
				chip.layer = LayerMask.NameToLayer("DunCol");
				if (chip.GetComponent<BoxCollider>() == null) { chip.AddComponent<BoxCollider>().size = new Vector3(1f, 0.01f, 1f); }
			}
			// the UI effects' blank prefab is drawn and its particle has played (the touch effect, bsEffectTouchEffect)
			GameObject effect = Resources.Load<GameObject>("Dungeon/blank");
			s_art.Add(effect);
			if (effect.GetComponent<ParticleSystem>() == null)
			{
				effect.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Diffuse"));
				effect.AddComponent<ParticleSystem>();
			}
			inner(level);
			// dunInputTouch's prefabs: the flick ring, the range tiles, the path line (dunInputModeMove/Range.Create)
			dunInputTouch touch = Boot.Find<dunInputTouch>("/dungeon/input");
			touch.input_flick_player = Resources.Load<GameObject>("Scene/input_flick_player");
			GameObject range = Resources.Load<GameObject>("Scene/input_range");
			dunInputRange tiles = range.GetComponent<dunInputRange>() ?? range.AddComponent<dunInputRange>();
			tiles.MatNormal = tiles.MatSelect = new Material(Shader.Find("Diffuse"));
			touch.input_range = range;
			touch.path_line_renderer = DungeonSceneTests.Path(Resources.Load<GameObject>("Scene/path_line_renderer"), ":dunPathLineRenderer");
			// the 2D GUI's camera (the touch effect and the GUI ray start from it)
			GameObject cam2D = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
			if (cam2D.GetComponent<Camera>() == null) { cam2D.AddComponent<Camera>(); }
			// the dungeon's inspector values: how a tap is read, and a held tap running straight after 0.3 s
			dunParam param = Boot.Find<dungeon>("/" + bs.exe).Param;
			param.Operation = operation;
			param.IsTapStraight = true;
			param.StraightTime = 0.3f;
			// the camera's inspector offsets (above and behind the party, following it or zoomed on it and a monster),
			// so the screen looks down on the floor
			dunCamCtrl cam = Boot.Find<dunCamCtrl>("/dungeon/camera");
			Vector3 above = new Vector3(0f, 5f, -4f);
			BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
			object normal = typeof(dunCamCtrl).GetField("m_stNormal", own).GetValue(cam);
			typeof(dunCamStNormal).GetField("m_ofsCameraRoom", own).SetValue(normal, above);
			typeof(dunCamStNormal).GetField("m_ofsCameraPass", own).SetValue(normal, above);
			dunCamStZoom zoom = (dunCamStZoom)typeof(dunCamCtrl).GetField("m_stZoom", own).GetValue(cam);
			typeof(dunCamStZoom).GetField("m_ofsCamera", own).SetValue(zoom, above);
			zoom.m_ofsCamera1 = zoom.m_ofsCamera2 = above;
		};
	}

	static void Enter(DUN_OPERATION operation)
	{
		DungeonSceneTests.EnterDungeonScene(() => WithTouchData(operation));
		DungeonSceneTests.WaitFloor();
		Boot.Frames(30);   // the camera settles over the party
	}

	// Where square p is on the screen now.
	static Vector2 OnScreen(bsPoint p)
	{
		Vector3 s = Dun.CamCtrl.camera.WorldToScreenPoint(dunOpeBase.ChipToWorld(p.X, p.Y));
		return new Vector2(s.x, s.y);
	}

	// One finger for one frame.
	static void Finger(Vector2 pos, TouchPhase phase)
	{
		Input.RaiseTouch(new Touch { fingerId = 0, position = pos, phase = phase, tapCount = 1 });
		Boot.Frames(1);
	}

	static void Tap(bsPoint p)
	{
		Vector2 pos = OnScreen(p);
		Finger(pos, TouchPhase.Began);
		Finger(pos, TouchPhase.Ended);
	}

	static readonly bsPoint[] Dirs = { new bsPoint(0, -1), new bsPoint(1, 0), new bsPoint(0, 1), new bsPoint(-1, 0) };

	static bsPoint Add(bsPoint a, bsPoint d, int n = 1) { return new bsPoint(a.X + d.X * n, a.Y + d.Y * n); }

	// Free squares in a straight line from p toward d.
	static int Run(bsPoint p, bsPoint d)
	{
		int n = 0;
		while (TypeAt(Add(p, d, n + 1)) != GRID_TYPE.WALL) { n++; }
		return n;
	}

	[Fact]
	public void TapOnAFloorSquareMovesTheParty()
	{
		Enter(DUN_OPERATION.TAP);
		bsPoint from = Player.Point;
		// a seen floor square two steps off (the tap only takes squares the party has seen)
		bsPoint to = from;
		foreach (bsPoint d in Dirs)
		{
			bsPoint p = Add(from, d, 2);
			if (Run(from, d) >= 2 && (Dun.MapManager.Simulator.GetGrid(p).Attr & GRID_ATTR.DETECT) != 0) { to = p; break; }
		}
		Assert.NotEqual(from, to);
		Vector2 screen = OnScreen(to);
		Tap(to);
		DungeonSceneTests.Settle();
		_out.WriteLine("tap on " + At(to) + " at screen " + screen + ": party " + At(from) + " -> " + At(Player.Point));
		Assert.Equal(to, Player.Point);
	}

	[Fact]
	public void TapBesideThePartyTurnsIt()
	{
		// with flick controls, a tap on a square next to the party turns it that way (dunInputModeMove.OnTap → SetTurn)
		Enter(DUN_OPERATION.FLICK);
		Transform pos = Player.transform.Find("pos");
		float before = pos.eulerAngles.y;
		bsPoint at = Player.Point;
		bsPoint side = new bsPoint(at.X + (Mathf.RoundToInt(before) == 90 ? -1 : 1), at.Y);
		Tap(side);
		DungeonSceneTests.Settle();
		Boot.Frames(30);
		_out.WriteLine("tap on " + At(side) + ": facing " + before + " -> " + pos.eulerAngles.y + ", party " + At(at) + " -> " + At(Player.Point));
		// 90 = toward +X, 270 = toward -X (as dunOpeParty.Routine_Turn)
		Assert.Equal(side.X > at.X ? 90 : 270, Mathf.RoundToInt(pos.eulerAngles.y));
		Assert.Equal(at, Player.Point);
	}

	static string Dbg(Vector2 f)
	{
		Camera c = Dun.CamCtrl.camera;
		Ray r = c.ScreenPointToRay(new Vector3(f.x, f.y, 0));
		float t = -r.origin.y / r.direction.y;
		Vector3 w = r.origin + r.direction * t;
		bsPoint p = dunOpeBase.WorldToChip(w);
		IGrid g = Dun.MapManager.GetData().GetGrid(p.X, p.Y);
		GameObject ch = g == null ? null : g.GetObjct();
		string hn = "";
		float best = 1e9f;
		foreach (Collider col in UnityEngine.Object.FindObjectsOfType<Collider>())
		{
			RaycastHit h;
			if (col.Raycast(r, out h, 1000f) && h.distance < best) { best = h.distance; hn = col.gameObject.name + "@" + col.transform.position + " parent " + (col.transform.parent == null ? "-" : col.transform.parent.name) + " layer " + col.gameObject.layer; }
		}
		return " first " + hn + " cam " + c.transform.position + " " + c.transform.eulerAngles + " plane " + w + " chip " + At(p) + " " + (ch == null ? "null" : ch.name + " " + ch.activeInHierarchy + " " + (ch.GetComponent<BoxCollider>() != null) + " " + ch.transform.position);
	}

	[Fact]
	public void HeldTapRunsStraight()
	{
		Enter(DUN_OPERATION.TAP);
		bsPoint from = Player.Point;
		bsPoint dir = Dirs[0];
		foreach (bsPoint d in Dirs) { if (Run(from, d) > Run(from, dir)) { dir = d; } }
		int free = Run(from, dir);
		for (int y = from.Y - 8; y <= from.Y + 8; y++) { string line = ""; for (int x = from.X - 14; x <= from.X + 14; x++) { GridSimu g = Dun.MapManager.Simulator.GetGrid(x, y); line += (x == from.X && y == from.Y) ? "@" : g == null ? " " : g.Grid.GetType() == GRID_TYPE.WALL ? "#" : g.Party != null ? "M" : g.Grid.GetRoom() != null ? "r" : g.Grid.GetType() == GRID_TYPE.PASS ? "." : "S"; } _out.WriteLine(line); }
		_out.WriteLine("start " + At(from) + ", direction " + At(dir) + ", " + free + " free squares to the wall");
		// the finger rests two squares ahead (the camera follows the party, so it stays ahead): a move there,
		// then, held past StraightTime in the same direction, a straight run (dunInputAdapter.SetStraight, TYPE.FAST)
		Vector2 finger = OnScreen(Add(from, dir, 2));
		Finger(finger, TouchPhase.Began);
		var squares = new List<string> { At(from) };
		bool fast = false;
		int still = 0;
		for (int i = 0; i < 600 && still < 60; i++)
		{
			Finger(finger, TouchPhase.Stationary);
			if (i < 80) { GameObject hit; dunInputUtil.IsHitDunCol(finger, out hit); IGrid g = hit == null ? null : Dun.MapManager.GetData().FindGrid(hit);
				_out.WriteLine("f" + i + " t=" + Time.time + " p" + At(Player.Point) + " hit " + (g == null ? "-" : At(g.GetPoint())) + " in " + (Player.InputEvent == null ? "-" : Player.InputEvent.EventId.ToString()) + " act " + (Player.ActionEvent == null ? "-" : Player.ActionEvent.EventId.ToString()) + Dbg(finger)); }
			dunEventInpMove input = Player.InputEvent as dunEventInpMove;
			if (input != null && input.Type == dunEventInpMove.TYPE.FAST && !fast)
			{
				fast = true;
				_out.WriteLine("fast move queued at " + At(Player.Point) + " to " + At(input.Point));
			}
			if (At(Player.Point) != squares[squares.Count - 1]) { squares.Add(At(Player.Point)); still = 0; }
			else if (Player.InputEvent == null && Player.ActionEvent == null) { still++; }
		}
		Finger(finger, TouchPhase.Ended);
		_out.WriteLine("squares run: " + string.Join(" ", squares.ToArray()) + "; stopped at " + At(Player.Point) + " on " + TypeAt(Player.Point));
		Assert.True(fast, "no fast move");
	}
}
