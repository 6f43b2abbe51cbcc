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

	// the art built here stays loaded while the scene runs (Resources.UnloadUnusedAssets keeps what is referred to)
	static readonly List<GameObject> s_art = new List<GameObject>();

	/// <summary>From now on a DUNGEON scene gets what the touch layer needs (engine-scene data): the hit shapes of the
	/// map chips and parties, the touch effect, the touch object's prefabs, the 2D camera, and the inspector values
	/// of the dungeon and its camera.</summary>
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
			// the party root (players and monsters alike): a low pedestal filling its square, which the rays hit first (dunInputUtil.IsPlayer / IsMonster)
			GameObject body = bsResourceManager.LoadSyncDownload<GameObject>(Table.eResourceTable.mpdx);
			s_art.Add(body);
			body.layer = LayerMask.NameToLayer("DunCol");
			if (body.GetComponent<BoxCollider>() == null) { BoxCollider b = body.AddComponent<BoxCollider>(); b.center = new Vector3(0f, 0.15f, 0f); b.size = new Vector3(1f, 0.3f, 1f); }
			// the UI effects' blank prefab is drawn and its particle has played (the touch effect, bsEffectTouchEffect)
			GameObject effect = Resources.Load<GameObject>("Dungeon/blank");
			s_art.Add(effect);
			if (effect.GetComponent<ParticleSystem>() == null)
			{
				effect.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Diffuse"));
				effect.AddComponent<ParticleSystem>();
			}
			inner(level);
			TouchPrefabs();
			// the 2D GUI's camera (the touch effect and the GUI ray start from it)
			GameObject cam2D = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
			if (cam2D.GetComponent<Camera>() == null) { cam2D.AddComponent<Camera>(); }
			// the dungeon's inspector values: how a tap is read, and a held tap running straight after 0.1 s
			dunParam param = Boot.Find<dungeon>("/" + bs.exe).Param;
			param.Operation = operation;
			param.IsTapStraight = true;
			param.StraightTime = 0.1f;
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

	// dunInputTouch's prefabs (inspector values): the flick ring, the range tiles, the path line (dunInputModeMove/Range.Create)
	internal static void TouchPrefabs()
	{
		dunInputTouch touch = Boot.Find<dunInputTouch>("/dungeon/input");
		touch.input_flick_player = Resources.Load<GameObject>("Scene/input_flick_player");
		GameObject range = Resources.Load<GameObject>("Scene/input_range");
		dunInputRange tiles = range.GetComponent<dunInputRange>() ?? range.AddComponent<dunInputRange>();
		tiles.MatNormal = tiles.MatSelect = new Material(Shader.Find("Diffuse"));
		touch.input_range = range;
		touch.path_line_renderer = DungeonSceneTests.Path(Resources.Load<GameObject>("Scene/path_line_renderer"), ":dunPathLineRenderer");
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

	static bool InRoom(bsPoint p) { GridSimu g = Dun.MapManager.Simulator.GetGrid(p); return g != null && g.Grid.GetRoom() != null; }

	// A square of the party's room at the mouth of a straight corridor of at least three squares (walls on both sides),
	// the nearest to the party, and the corridor's direction; or null.
	static bsPoint? CorridorMouth(out bsPoint dir)
	{
		var seen = new HashSet<bsPoint> { Player.Point };
		var q = new Queue<bsPoint>();
		q.Enqueue(Player.Point);
		while (q.Count > 0)
		{
			bsPoint p = q.Dequeue();
			foreach (bsPoint d in Dirs)
			{
				int k = 0;
				bsPoint side = new bsPoint(d.Y, d.X);
				while (TypeAt(Add(p, d, k + 1)) == GRID_TYPE.PASS && !InRoom(Add(p, d, k + 1))
					&& TypeAt(Add(Add(p, d, k + 1), side)) == GRID_TYPE.WALL && TypeAt(Add(Add(p, d, k + 1), side, -1)) == GRID_TYPE.WALL) { k++; }
				if (k >= 3) { dir = d; return p; }
			}
			foreach (bsPoint d in Dirs)
			{
				bsPoint n = Add(p, d);
				if (InRoom(n) && seen.Add(n)) { q.Enqueue(n); }
			}
		}
		dir = Player.Point;
		return null;
	}

	// Where a straight run from p toward dir stops by the map's rules (dunMapSimulator.IsMoveFastStop) or the wall.
	static bsPoint RuleStop(bsPoint p, bsPoint dir)
	{
		while (TypeAt(Add(p, dir)) != GRID_TYPE.WALL)
		{
			p = Add(p, dir);
			if (Dun.MapManager.Simulator.IsMoveFastStop(Add(p, dir, -1), p)) { break; }
		}
		return p;
	}

	// A finger resting on the square ahead of the party toward dir until the party stands still (the camera follows the
	// party, so the finger stays ahead): a step there, then, held past StraightTime in the same direction, a straight run
	// (dunInputAdapter.SetStraight, TYPE.FAST). The squares walked, "[fast]" where the run was queued; its target in fast.
	static string Hold(bsPoint dir, out string fast)
	{
		Vector2 finger = OnScreen(Add(Player.Point, dir));
		Finger(finger, TouchPhase.Began);
		var squares = new List<string> { At(Player.Point) };
		fast = null;
		for (int i = 0, still = 0; i < 600 && still < 30; i++)
		{
			Finger(finger, TouchPhase.Stationary);
			dunEventInpMove input = Player.InputEvent as dunEventInpMove;
			if (fast == null && input != null && input.Type == dunEventInpMove.TYPE.FAST) { fast = At(input.Point); squares.Add("[fast]"); }
			if (At(Player.Point) != squares[squares.Count - 1]) { squares.Add(At(Player.Point)); }
			still = (Player.InputEvent == null && Player.ActionEvent == null) ? still + 1 : 0;
		}
		Finger(finger, TouchPhase.Ended);
		return string.Join(" ", squares.ToArray());
	}

	[Fact]
	public void HeldTapRunsDownACorridor()
	{
		Enter(DUN_OPERATION.TAP);
		bsPoint dir;
		bsPoint? mouth = CorridorMouth(out dir);
		Assert.True(mouth != null, "no corridor from the room");
		Tap(mouth.Value);
		DungeonSceneTests.Settle();
		Boot.Frames(30);
		bsPoint from = Player.Point;
		Assert.Equal(mouth.Value, from);
		bsPoint stop = RuleStop(Add(from, dir), dir);
		_out.WriteLine("party at " + At(from) + " at a corridor's mouth, toward " + At(dir) + ": the wall after " + At(Add(from, dir, Run(from, dir)))
			+ ", the map's stop rule at " + At(stop));
		string fast;
		string run = Hold(dir, out fast);
		_out.WriteLine("fast move toward " + fast + "; squares run: " + run + "; stopped at " + At(Player.Point) + (InRoom(Player.Point) ? " in a room" : " in the corridor"));
		Assert.NotNull(fast);
		Assert.Equal(stop, Player.Point);
	}

	// The stairs next to square p (8 directions), or null.
	static bsPoint? StairsBeside(bsPoint p)
	{
		for (int dy = -1; dy <= 1; dy++)
		{
			for (int dx = -1; dx <= 1; dx++)
			{
				GRID_TYPE t = TypeAt(new bsPoint(p.X + dx, p.Y + dy));
				if (t == GRID_TYPE.STAIRS_U || t == GRID_TYPE.STAIRS_D) { return new bsPoint(p.X + dx, p.Y + dy); }
			}
		}
		return null;
	}

	[Fact]
	public void FastMoveStopsBesideTheStairs()
	{
		Enter(DUN_OPERATION.TAP);
		bsPoint from = Player.Point;
		// a straight line of at least two squares whose first square lies beside the stairs the party came down
		bsPoint dir = from;
		foreach (bsPoint d in Dirs) { if (Run(from, d) >= 2 && StairsBeside(Add(from, d)) != null) { dir = d; break; } }
		Assert.NotEqual(from, dir);
		bsPoint first = Add(from, dir);
		// the straight run as a held tap or the flick ring asks it (SetStraight on the square ahead); it is asked before
		// the frames run, as the stop comes within the frame the run starts in
		Dun.InputAdapter.SetStraight(Dun.MapManager.Simulator.GetGrid(first).Grid.GetObjct());
		dunEventInpMove input = Player.InputEvent as dunEventInpMove;
		Assert.True(input != null && input.Type == dunEventInpMove.TYPE.FAST, "no fast move");
		_out.WriteLine("party at " + At(from) + "; fast move toward " + At(input.Point) + "; stairs " + At(StairsBeside(first).Value) + " beside " + At(first));
		DungeonSceneTests.Settle();
		_out.WriteLine("stopped at " + At(Player.Point) + " (the map's stop rule there: " + Dun.MapManager.Simulator.IsMoveFastStop(from, first)
			+ "), fast move still on: " + Dun.TurnUpdater.IsMoveFast);
		Assert.Equal(first, Player.Point);
		Assert.False(Dun.TurnUpdater.IsMoveFast);
	}

	[Fact]
	public void TapOnAnUnseenSquareIsIgnored()
	{
		Enter(DUN_OPERATION.TAP);
		bsPoint from = Player.Point;
		// the nearest floor square the party has not seen yet (dunInputUtil.IsGridDetect)
		bsPoint? unseen = null;
		for (int r = 1; r < 6 && unseen == null; r++)
		{
			for (int dy = -r; dy <= r && unseen == null; dy++)
			{
				for (int dx = -r; dx <= r && unseen == null; dx++)
				{
					bsPoint p = new bsPoint(from.X + dx, from.Y + dy);
					GridSimu g = Dun.MapManager.Simulator.GetGrid(p);
					if (g != null && g.Grid.GetType() == GRID_TYPE.PASS && (g.Attr & GRID_ATTR.DETECT) == 0) { unseen = p; }
				}
			}
		}
		Assert.True(unseen != null, "every square near the party is seen");
		Tap(unseen.Value);
		DungeonSceneTests.Settle();
		_out.WriteLine("tap on unseen " + At(unseen.Value) + ": party " + At(from) + " -> " + At(Player.Point));
		Assert.Equal(from, Player.Point);
	}
}
