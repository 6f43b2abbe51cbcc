/*
 * Tests the DUNGEON scene's map state and the suspend and resume of a run. Seen counts the
 * simulator's squares flagged DETECT, and Explored draws them as text, so tests can compare what
 * the party has seen before and after a move. EnterWithMenu logs in offline with a party,
 * registers the run from the insert result, and wraps PlayerLoop.SceneBuilder so built scenes get
 * the system menu and the title's error dialog; the wrap has to be installed before the DUNGEON
 * request. The suspend tests then drive the menu's suspend button, reboot to the title, log in
 * offline, and check the run's saved state and the resumed floor and party.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The DUNGEON scene's map state: squares seen as the party walks (dunViewUpdater), and a suspended run resumed.
/// </summary>
[Collection("engine")]
public class DungeonSceneMapTests
{
	readonly ITestOutputHelper _out;
	public DungeonSceneMapTests(ITestOutputHelper output) { _out = output; }

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }

	// The squares of the floor the party has seen (GRID_ATTR.DETECT, set by dunViewUpdater.UpdateGrid).
	static int Seen()
	{
		List<GridSimu> seen = new List<GridSimu>();
		// GetGridAll fills the list through ref with every grid whose predicate holds; the mask
		// test only needs the DETECT bit and ignores any other attribute bits.
		Dun.MapManager.Simulator.GetGridAll(ref seen, (g, p) => (g.Attr & GRID_ATTR.DETECT) == GRID_ATTR.DETECT);
		return seen.Count;
	}

	// The explored part of the floor as text: '@' the party, '#' seen wall, '.' seen floor, '<' '>' stairs, ' ' unseen.
	static string Explored()
	{
		dunMapData data = Dun.MapManager.GetData();
		StringBuilder sb = new StringBuilder();
		// Rows are walked with y outer, so each text line is one map row; a row whose only seen
		// square is the party at x=1 becomes " @".
		for (int y = 0; y < data.Size.H; y++)
		{
			StringBuilder line = new StringBuilder();
			for (int x = 0; x < data.Size.W; x++)
			{
				GridSimu g = Dun.MapManager.Simulator.GetGrid(x, y);
				char c = ' ';
				// The party's mark comes first, so its square shows '@' even when that square is
				// stairs.
				if (Player.Point.X == x && Player.Point.Y == y) { c = '@'; }
				else if ((g.Attr & GRID_ATTR.DETECT) == GRID_ATTR.DETECT)
				{
					GRID_TYPE t = g.Grid.GetType();
					// Every seen type other than the two stairs and PASS prints '#', not just
					// walls.
					c = t == GRID_TYPE.STAIRS_D ? '>' : t == GRID_TYPE.STAIRS_U ? '<' : t == GRID_TYPE.PASS ? '.' : '#';
				}
				line.Append(c);
			}
			// TrimEnd drops trailing unseen squares and wholly unseen rows are skipped; leading
			// blanks stay, so the columns stay aligned.
			string s = line.ToString().TrimEnd();
			if (s.Length > 0) { sb.AppendLine(s); }
		}
		return sb.ToString();
	}

	[Fact]
	public void WalkingRevealsTheFloor()
	{
		DungeonSceneTests.EnterDungeonScene();
		DungeonSceneTests.WaitFloor();
		int before = Seen();
		_out.WriteLine("at " + Player.Point.X + "," + Player.Point.Y + ": seen " + before);
		_out.WriteLine(Explored());
		// toward the stairs, out of the first room into the corridor
		List<bsPoint> path = DungeonSceneTests.PathTo(Dun.MapManager.DungeonParam.m_stairType == Table.eDungeonTable_StairType.DOWN ? GRID_TYPE.STAIRS_D : GRID_TYPE.STAIRS_U);
		// At most 8 steps are walked; a 5-square path is walked whole.
		DungeonSceneTests.Walk(path.GetRange(0, Math.Min(path.Count, 8)));
		int after = Seen();
		_out.WriteLine("at " + Player.Point.X + "," + Player.Point.Y + ": seen " + after);
		_out.WriteLine(Explored());
		Assert.True(after > before, "no new squares seen");
	}

	[Fact]
	public void AStepInsideTheRoomRevealsNothingNew()
	{
		DungeonSceneTests.EnterDungeonScene();
		DungeonSceneTests.WaitFloor();
		// The room's index is kept so the step below stays inside this same room.
		IRoom room = Dun.MapManager.GetData().GetGrid(Player.Point.X, Player.Point.Y).GetRoom();
		Assert.True(room != null, "party not in a room");
		// Neighbours are tried up, right, down, left, and the first PASS square of the same room
		// wins; First throws when none qualifies.
		bsPoint p = Player.Point, step = new[] { new bsPoint(p.X, p.Y - 1), new bsPoint(p.X + 1, p.Y), new bsPoint(p.X, p.Y + 1), new bsPoint(p.X - 1, p.Y) }
			.First(n => { IGrid g = Dun.MapManager.GetData().GetGrid(n.X, n.Y); return g != null && g.GetType() == GRID_TYPE.PASS && g.GetRoom() != null && g.GetRoom().GetIndex() == room.GetIndex(); });
		int before = Seen();
		DungeonSceneTests.Move(step);
		_out.WriteLine("in room " + room.GetIndex() + ": " + p.X + "," + p.Y + " -> " + Player.Point.X + "," + Player.Point.Y + ", seen " + before + " -> " + Seen());
		Assert.Equal(step, Player.Point);
		Assert.Equal(before, Seen());
	}

	// The system menu (dunUISysMenu under dungeon_menu/sys_menu, opened by the menu button) and the title's
	// error dialog that asks whether to resume (cmnUIErrorDialog under error_dialog): engine-scene data.
	static readonly string[] SysMenu = {
		"dungeon/menu_btn:UIEventTrigger",
		"dungeon_menu/sys_menu/menu_dialog:TweenScale", "dungeon_menu/sys_menu/menu_dialog/btn_dialog_05:UIEventTrigger",
		"dungeon_menu/sys_menu/menu_dialog/btn_dialog_05/Label_btn_dialog_05:UILabel",
	};
	static readonly string[] ErrorDialog = {
		"error_dialog/bk:UIEventTrigger", "error_dialog/btn_close", "error_dialog/dialog_b:TweenScale", "error_dialog/dialog_b/Label_dialog:UILabel",
		"error_dialog/dialog_b/btn_dialog_l:UIEventTrigger", "error_dialog/dialog_b/btn_dialog_r:UIEventTrigger", "error_dialog/dialog_b/btn_dialog_c:UIEventTrigger",
		"error_dialog/dialog_b/btn_dialog_l/Label:UILabel", "error_dialog/dialog_b/btn_dialog_r/Label:UILabel",
	};

	/// <summary>
	/// Wraps the current builder: the TITLE dialog is added before the scene's own build, while the
	/// DUNGEON menu is added after it, because it is looked up under dungeon_menu, which that build
	/// creates.
	/// </summary>
	static void WithMenuAndTitleDialog()
	{
		Action<string> inner = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level == bsSCENEID.TITLE.ToLabel())
			{
				GameObject title = DungeonSceneTests.Path(new GameObject(bs.gui2D), bs.cam2D);
				foreach (string p in ErrorDialog) { DungeonSceneTests.Path(title, p); }
			}
			inner(level);
			if (level == bsSCENEID.DUNGEON.ToLabel())
			{
				// The camera object holding dungeon_menu is the root, so the SysMenu paths, which
				// begin at dungeon/ and dungeon_menu/, resolve from it.
				GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu").transform.parent.gameObject;
				foreach (string p in SysMenu) { DungeonSceneTests.Path(cam, p); }
			}
		};
	}

	// DungeonSceneTests.EnterDungeonScene with the system menu and the title's dialog added to the scenes it builds.
	static void EnterWithMenu()
	{
		// Order matters: the party exists and is armoured before the run is inserted, then the
		// run's id, seed and active party are set before StartSetting.
		long party = DungeonCombatTests.LoginOfflineWithParty();
		Armour();
		DungeonInsertResultProtocol ins = DungeonCombatTests.Enter(party);
		gdUserDataDungeon dun = bsSingleton<gdUserData>.Instance.Dungeon;
		dun.RecId = ins.body.dungeon_id;
		dun.SetRandomSeedFirst(ins.body.seed);
		bsSingleton<gdUserData>.Instance.Party.SetActivePartyId(party);
		dun.StartSetting(2);
		// The hooks go in before Request so the DUNGEON build they wrap is this one.
		WithMenuAndTitleDialog();
		DungeonSceneTests.WithDungeonPanels();
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.DUNGEON);
		Boot.Frames(30);
	}

	// The fighters wear armour (as DungeonSceneTests.EnterDungeonScene gives them).
	static void Armour()
	{
		foreach (gdCharacter ch in bsSingleton<gdUserData>.Instance.Character.CharacterList)
		{
			ch.equip.info[(int)gdEquip.TYPE.ARMOR] = new gdEquipInfo(bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_ARMOR, 1, 0, 0);
		}
	}

	static void Click(string path)
	{
		GameObject go = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/" + path);
		Assert.True(go != null && go.activeInHierarchy, path + " not open");
		go.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(10);
	}

	// The system menu's suspend (dunUIMenuButton -> dunUISysMenu.CallbackEnd), its dialog answered with the given button.
	static void Suspend(string answer)
	{
		Click("dungeon/menu_btn");
		Click("dungeon_menu/sys_menu/menu_dialog/btn_dialog_05");
		// the menu closes and the dialog opens (their tweens end), then the player answers
		TweenScale open = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/dialog_b").GetComponent<TweenScale>();
		// Up to 300 frames, until the menu is inactive and the dialog's opening tween has stopped,
		// since the dialog takes taps only after that tween.
		for (int i = 0; i < 300 && (dunUISysMenu.GetInstance().gameObject.activeSelf || open.enabled); i++) { Boot.Frames(1); }
		DungeonSceneTests.Press(answer);
	}

	/// <summary>
	/// Reads the local saved record of the current run by its RecId; its state is compared with the
	/// const table's DUNGEON_STATE values.
	/// </summary>
	static int RunState() { return bsSingleton<LocalUserData>.Instance.Dungeon.GetById(bsSingleton<gdUserData>.Instance.Dungeon.RecId).state; }

	static string Party()
	{
		List<string> hp = new List<string>();
		foreach (dunOpePartyMember m in Player.Members) { hp.Add(m.NowHP + "/" + m.MaxHP); }
		return "floor " + bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum + ", party at " + Player.Point.X + "," + Player.Point.Y + ", hp " + string.Join(" ", hp);
	}

	// Each member's equipment ids (right hand, left hand, armour) as the fight reads them.
	static string Equipment()
	{
		// Each member's DefPos indexes the active party's CharaId; a member prints as id and
		// equipment ids, e.g. "12:3/0/7", members separated by spaces.
		return string.Join(" ", Player.Members.Select(m => bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId[m.DefPos]).Select(id =>
			id + ":" + string.Join("/", bsSingleton<gdUserData>.Instance.Character.Character[id].equip.info.Select(e => e.id))));
	}

	[Fact]
	public void SuspendAndResumeRestoreTheFloorAndParty()
	{
		EnterWithMenu();
		DungeonSceneTests.WaitFloor();
		// down the stairs to the next floor first (the floor change records the floor and the members' HP on the run)
		int floor = bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum;
		DungeonSceneTests.Walk(DungeonSceneTests.PathTo(Dun.MapManager.DungeonParam.m_stairType == Table.eDungeonTable_StairType.DOWN ? GRID_TYPE.STAIRS_D : GRID_TYPE.STAIRS_U));
		// The right button confirms the stairs; the loop then waits up to 600 frames for the next
		// floor number, an enabled map and a party.
		DungeonSceneTests.Press("btn_dialog_r");
		for (int i = 0; i < 600 && !(bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum == floor + 1 && Dun.MapManager.IsEnable && Player != null); i++) { Boot.Frames(1); }
		Boot.Frames(30);
		// This snapshot, taken on arrival, is what the resumed state must equal; the step taken
		// below is not expected to survive the resume.
		string entry = Party();
		// one step on the floor before suspending
		bsPoint p = Player.Point, step = new[] { new bsPoint(p.X, p.Y - 1), new bsPoint(p.X + 1, p.Y), new bsPoint(p.X, p.Y + 1), new bsPoint(p.X - 1, p.Y) }
			.First(n => DungeonSceneTests.TypeAt(n) == GRID_TYPE.PASS);
		// Moves to the first PASS neighbour found up, right, down, left.
		DungeonSceneTests.Move(step);
		string equipment = Equipment();
		_out.WriteLine("floor entry: " + entry + "; at suspend: " + Party() + ", seen " + Seen() + ", equipment " + equipment);
		Suspend("btn_dialog_r");
		// Up to 600 frames for the scene to reach TITLE after the yes answer.
		for (int i = 0; i < 600 && bsSingleton<bsSceneManager>.Instance.Current != bsSCENEID.TITLE; i++) { Boot.Frames(1); }
		long id = bsSingleton<gdUserData>.Instance.Dungeon.RecId;
		_out.WriteLine("after suspend: scene " + bsSingleton<bsSceneManager>.Instance.Current + ", run " + id + " state " + RunState());
		Assert.Equal(bsSCENEID.TITLE, bsSingleton<bsSceneManager>.Instance.Current);
		Assert.Equal(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_SUSPEND, RunState());

		// the app started again (a fresh boot from the saved data) and logs in from the title (as LoginTests does: titleMain.RoutineLogin
		// up to cmnNetEasyLogin), then its switcher asks to resume: yes
		Boot.Start(bsSCENEID.TITLE, 10, Boot.DataPath);
		foreach (string d in ErrorDialog) { DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D), d); }
		DungeonSceneTests.WithDungeonPanels();
		bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = true;
		bs.Instance.LoadLocalUserData();
		cmnNetEasyLogin login = new cmnNetEasyLogin(null, true, false);
		// The login is stepped by hand, one Update per frame, for at most 600 frames.
		for (int i = 0; i < 600 && !login.IsFinished(); i++) { login.Update(); Boot.Frames(1); }
		_out.WriteLine("login: " + login.Result + ", resume " + bsSingleton<gdUserData>.Instance.Dungeon.Resume + " run " + bsSingleton<gdUserData>.Instance.Dungeon.ResumeId);
		Assert.Equal(gdUserDataDungeon.RESUME.SUSPEND, bsSingleton<gdUserData>.Instance.Dungeon.Resume);
		titleMain title = Boot.Find<titleMain>("/_exe");
		// The switcher's coroutine runs on the title's component, which is what opens the resume
		// question.
		title.StartCoroutine(title.GetComponent<cmnUILoginSwitcher>().Switch());
		GameObject yes = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/error_dialog/dialog_b/btn_dialog_r");
		// Waits until the error dialog instance exists and its opening tween has stopped, so the
		// yes button takes the tap.
		for (int i = 0; i < 600 && !(cmnUIErrorDialog.GetInstance() != null && !yes.transform.parent.GetComponent<TweenScale>().enabled); i++) { Boot.Frames(1); }
		// The message and both button labels are joined with " | " to compare them in one
		// assertion.
		string question = string.Join(" | ", new[] { "Label_dialog", "btn_dialog_l/Label", "btn_dialog_r/Label" }.Select(l => yes.transform.parent.Find(l).GetComponent<UILabel>().text));
		_out.WriteLine("resume question: " + question);
		Assert.Equal("You have a suspended dungeon run. Resume it, or give it up and go to town? | Go to Town | Resume", question);
		yes.GetComponent<UIEventTrigger>().OnClick();
		for (int i = 0; i < 600 && bsSingleton<bsSceneManager>.Instance.Current != bsSCENEID.DUNGEON; i++) { Boot.Frames(1); }
		Boot.Frames(30);
		DungeonSceneTests.WaitFloor();
		string after = Party();
		_out.WriteLine("after resume: " + after + ", seen " + Seen() + ", run " + bsSingleton<gdUserData>.Instance.Dungeon.RecId + " state " + RunState() + ", equipment " + Equipment());
		// Floor, position and HP must match the floor-entry snapshot, not the position at suspend.
		Assert.Equal(entry, after);
		Assert.Equal(equipment, Equipment());

		// the resumed party strikes the nearest monster party (a tap on it, as in DungeonRunTests) with no exception logged
		StringWriter log = new StringWriter();
		// Console output is captured into log and restored in finally, even when a call below
		// throws.
		TextWriter console = Console.Out;
		Console.SetOut(log);
		// The monster party fewest steps from the party; First throws if the floor has none.
		dunOpePartyMonster mon = Dun.Holder.m_party.OfType<dunOpePartyMonster>().OrderBy(m => DungeonRunTests.Steps(m.Point, Player.Point)).First();
		string hp = DungeonRunTests.Hp(mon);
		try
		{
			// Walks to a free square one step from the monster, so a tap on it strikes.
			DungeonRunTests.GoTo(n => DungeonRunTests.Free(n) && DungeonRunTests.Steps(n, mon.Point) == 1);
			hp = DungeonRunTests.Hp(mon);
			// Taps again until its HP text changes, at most 10 times.
			for (int i = 0; i < 10 && DungeonRunTests.Hp(mon) == hp; i++)
			{
				Dun.InputAdapter.PhysicParty(mon.gameObject);
				DungeonSceneTests.Settle();
			}
		}
		finally { Console.SetOut(console); }
		// Only captured lines beginning "Exception: " or "Error: " count as failures.
		string[] thrown = log.ToString().Split('\n').Where(l => l.StartsWith("Exception: ") || l.StartsWith("Error: ")).ToArray();
		_out.WriteLine("fight after resume: monster party " + mon.name + " hp " + hp + " -> " + DungeonRunTests.Hp(mon) + ", exceptions and errors logged " + thrown.Length
			+ (thrown.Length > 0 ? ": " + thrown[0] : ""));
		Assert.Empty(thrown);
		Assert.NotEqual(hp, DungeonRunTests.Hp(mon));
	}

	[Fact]
	public void ARunLeftInQuestIsTakenUpFromItsTemporarySave()
	{
		EnterWithMenu();
		DungeonSceneTests.WaitFloor();
		bsPoint p = Player.Point, step = new[] { new bsPoint(p.X, p.Y - 1), new bsPoint(p.X + 1, p.Y), new bsPoint(p.X, p.Y + 1), new bsPoint(p.X - 1, p.Y) }
			.First(n => DungeonSceneTests.TypeAt(n) == GRID_TYPE.PASS);
		DungeonSceneTests.Move(step);
		long id = bsSingleton<gdUserData>.Instance.Dungeon.RecId;
		Assert.Equal(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_QUEST, RunState());
		// the app is closed in the run (its quit saves the user data) and started again, then logs in from the title
		bs.Instance.SaveLocalUserData();
		Boot.Start(bsSCENEID.TITLE, 10, Boot.DataPath);
		bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = true;
		bs.Instance.LoadLocalUserData();
		cmnNetEasyLogin login = new cmnNetEasyLogin(null, true, false);
		for (int i = 0; i < 600 && !login.IsFinished(); i++) { login.Update(); Boot.Frames(1); }
		_out.WriteLine("login: " + login.Result + ", run " + id + " resume " + bsSingleton<gdUserData>.Instance.Dungeon.Resume + ", rec " + bsSingleton<gdUserData>.Instance.Dungeon.RecId);
		// A run left in QUEST resumes as TEMPORARY, and the login keeps the same record id.
		Assert.Equal(gdUserDataDungeon.RESUME.TEMPORARY, bsSingleton<gdUserData>.Instance.Dungeon.Resume);
		Assert.Equal(id, bsSingleton<gdUserData>.Instance.Dungeon.RecId);
	}

	[Fact]
	public void NoToTheSuspendQuestionKeepsTheRunGoing()
	{
		EnterWithMenu();
		DungeonSceneTests.WaitFloor();
		// The left button answers no to the suspend question.
		Suspend("btn_dialog_l");
		Boot.Frames(30);
		_out.WriteLine("answered no: scene " + bsSingleton<bsSceneManager>.Instance.Current + ", menu open " + dunUISysMenu.GetInstance().gameObject.activeSelf + ", run state " + RunState());
		Assert.Equal(bsSCENEID.DUNGEON, bsSingleton<bsSceneManager>.Instance.Current);
		// After a no, the system menu must be shown again and the run must still be in QUEST
		// state.
		Assert.True(dunUISysMenu.GetInstance().gameObject.activeSelf, "the menu did not reopen");
		Assert.Equal(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_QUEST, RunState());
	}
}
