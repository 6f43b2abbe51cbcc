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
	static void WithTouchData(DUN_OPERATION operation)
	{
		Action<string> inner = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level != bsSCENEID.DUNGEON.ToLabel()) { inner(level); return; }
			// the blank prefab (the tables' map chip and UI effects): a flat tile on the layer the touch rays look at
			// (dunInputUtil.IsHitDunCol), drawn, and a particle that has played (the touch effect, bsEffectTouchEffect)
			GameObject chip = Resources.Load<GameObject>("Dungeon/blank");
			chip.layer = LayerMask.NameToLayer("DunCol");
			if (chip.GetComponent<BoxCollider>() == null)
			{
				chip.AddComponent<BoxCollider>().size = new Vector3(1f, 0.01f, 1f);
				chip.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Diffuse"));
				chip.AddComponent<ParticleSystem>();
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
			// the camera's inspector offsets (above and behind the party), so the screen looks down on the floor
			dunCamCtrl cam = Boot.Find<dunCamCtrl>("/dungeon/camera");
			object st = typeof(dunCamCtrl).GetField("m_stNormal", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cam);
			foreach (string f in new[] { "m_ofsCameraRoom", "m_ofsCameraPass" })
			{
				typeof(dunCamStNormal).GetField(f, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(st, new Vector3(0f, 5f, -4f));
			}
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
}
