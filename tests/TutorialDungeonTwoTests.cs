using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The second tutorial dungeon (dunTutoEvent01) as a new user meets it after TOWN1: listed in R00 and entered as a
/// tutorial, each of its events' steps done as the guide asks (a tap on the party, the attack, the mage's spell, the
/// priest's, the thief's arrow, the moves), down its stairs to the guide's farewell, the result's tutorial, then TOWN2.
/// TutorialDungeonThreeTests runs it between the first tutorial dungeon and the third.
/// </summary>
static class TutorialDungeonTwoTests
{
	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }
	static dunTutoEventBase Tuto { get { return Dun.MapManager.Tutorial; } }
	static string At(bsPoint p) { return "(" + p.X + "," + p.Y + ")"; }
	static string Hp(dunOpeParty party) { return party == null || party.Members.Count == 0 ? "gone" : string.Join(" ", party.Members.Select(m => m.NowHP + "/" + m.MaxHP)); }

	static string Objective() { return TutorialTests.Label(TutorialTests.Cam("tutorial_win/tutorial_objective_win/objective_win").transform, "Label_tutorial_txt"); }

	// The tutorial's windows read until a new objective waits beside its finger (or done()).
	static string Next(List<string> shown, Func<bool> done = null)
	{
		int n = shown.Count;
		return TutorialTests.Guides(shown, done ?? (() => shown.Count > n && TutorialTests.Pointed(shown) && Objective() == shown.Last()));
	}

	// The member (its place in the party) who knows the spell, or of the job.
	static int Member(Func<gdCharacter, bool> which)
	{
		gdUserData ud = bsSingleton<gdUserData>.Instance;
		return Player.Members.First(m => which(ud.Character.Character[ud.Party.ActiveParty.CharaId[m.DefPos]])).NowPos;
	}

	// The party walks to the square, a step at a time (a monster in the way is fought on the next turn).
	static void WalkTo(bsPoint to)
	{
		for (int i = 0; i < 60 && Player.Point != to; i++)
		{
			List<bsPoint> path = DungeonSceneTests.PathTo(p => p == to, p => Dun.MapManager.Simulator.GetGrid(p).Party is dunOpePartyMonster);
			if (path == null) { break; }
			DungeonSceneTests.Move(path[0]);
		}
	}

	// A tap on a square in the range pick (dunInputAdapter.SelectPoint), again each frame until the party takes it.
	static void Tap(bsPoint p)
	{
		for (int i = 0; i < 30 && Player.InputEvent == null && Player.ActionEvent == null; i++)
		{
			Dun.InputAdapter.SelectPoint(p);
			Boot.Frames(1);
		}
	}

	// Frames until the range pick takes a tap (the step opens the touch once its finger points).
	static void Aim()
	{
		for (int i = 0; i < 600 && !(Dun.InputTouch.Mode == dunInputTouch.MODE.RANGE && Dun.InputTouch.IsEnable); i++) { Boot.Frames(1); }
	}

	// The dungeon screen's first row, then the entrance dialog's OK (its buttons: scene data): the DUNGEON scene, its floor up.
	internal static void Enter()
	{
		GameObject entrance = cityUiDungeonTop.GetInstance().gameObject.FindInChildren("dialog_dun_entrance");
		foreach (string b in new[] { "btn_dialog_r", "btn_dialog_l", "btn_close" }) { DungeonSceneTests.Path(entrance, b + ":UIEventTrigger,BoxCollider"); }
		TutorialTests.Click(TutorialTownTests.Rows()[0]);
		TutorialTests.Click(entrance.FindInChildren("btn_dialog_r"));
		for (int i = 0; i < 600 && bsSingleton<bsSceneManager>.Instance.Current != bsSCENEID.DUNGEON; i++) { Boot.Frames(1); }
		Assert.Equal(bsSCENEID.DUNGEON, bsSingleton<bsSceneManager>.Instance.Current);
		DungeonSceneTests.WaitFloor();
	}

	internal static void TutorialDungeonTwoToTownTwo(ITestOutputHelper output)
	{
		Action<string> log = s => { output.WriteLine(s); Console.WriteLine(s); };
		// the dungeon's touch object gets its prefabs (inspector values)
		Action<string> host = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			host(level);
			if (level == bsSCENEID.DUNGEON.ToLabel()) { DungeonSceneMoveTests.TouchPrefabs(); }
		};
		Enter();
		// scene data the steps look up: the arrow count's label (the arrow step's finger)
		DungeonSceneTests.Path(TutorialTests.Cam("dungeon/status_dun/status_arrow"), "Label_multiply:UILabel");
		// the face icons' touch areas (the finger's place beside a member's face)
		for (int i = 0; i < 6; i++) { DungeonSceneTests.Path(TutorialTests.Cam("dungeon_menu/pt_win/pt_ic0" + i), "face_ic0" + i + ":BoxCollider").GetComponent<BoxCollider>().size = new Vector3(100, 100, 1); }
		// the members' figures play a cast of a second (art: the model's clip)
		foreach (dunOpeParty.Model m in Player.Models.Values)
		{
			Animation an = m.Figure.gameObject.animation ?? m.Figure.gameObject.AddComponent<Animation>();
			DungeonSceneTests.Clip(an, "spell", 1f);
		}
		// the tutorial windows' open and close tweens (inspector values: a quarter second)
		foreach (UITweener t in TutorialTests.Cam("tutorial_win").GetComponentsInChildren<UITweener>(true)) { t.duration = 0.25f; }
		var shown = new List<string>();
		Assert.IsType<dunTutoEvent01>(Tuto);
		log("dungeon " + bsSingleton<gdUserData>.Instance.Dungeon.DungeonId + " (" + Tuto.GetType().Name + "), tutorial " + Dun.IsTutorial + ", start " + At(Player.Point) + ": " + Next(shown));

		// a tap on the party's own square, then on the monster the finger points at (the squares the step limits the touch to)
		Tap(Player.Point);
		log("tap on the party: " + Next(shown));
		var monster = (dunOpePartyMonster)Dun.MapManager.Simulator.GetGrid(new bsPoint(19, 9)).Party;
		string before = Hp(monster);
		Tap(monster.Point);
		string said = Next(shown);
		log("attack at (19,9), monster hp " + before + " -> " + Hp(monster) + ": " + said);
		Assert.NotEqual("gone", Hp(monster));
		// the mage's spell from its list (cmnUIListMage: InputAdapter.SetSpell), aimed where the finger points
		Dun.InputAdapter.SetSpell(Table.eSpellTable.MAGE_000, Member(c => cmnUIUtility.IsSpellExist(c, Table.eSpellTable.MAGE_000)), -1);
		Aim();
		log("mage's spell picked, touch mode " + Dun.InputTouch.Mode);
		before = Hp(monster);
		Tap(new bsPoint(19, 9));
		said = Next(shown);
		log("spell at (19,9), monster hp " + before + " -> " + Hp(monster) + ": " + said);
		Assert.Equal("gone", Hp(monster));
		// the priest's healing on a member (its list and the member's face: SetSpell with the target)
		before = Hp(Player);
		int priest = Member(c => cmnUIUtility.IsSpellExist(c, Table.eSpellTable.PRIEST_000));
		Dun.InputAdapter.SetSpell(Table.eSpellTable.PRIEST_000, priest, priest);
		said = Next(shown);
		log("priest's spell, party hp " + before + " -> " + Hp(Player) + ": " + said);
		WalkTo(new bsPoint(13, 15));
		log("escape to " + At(Player.Point) + ": " + Next(shown));
		// the thief's arrow: a tap on its face (the member menu opens: dunUIAction's next step points at the menu's arrow
		// button), then on that button (dunUIMenu: InputAdapter.SetArrow, the last step); the finger moves to where it goes
		int arrows = bsSingleton<gdUserData>.Instance.Dungeon.Player.Arrow;
		DungeonSceneTests.Path(dunUIMenu.GetInstance().gameObject, "btn_menu04:BoxCollider");
		dunUIAction.ExecAction();
		Boot.Frames(30);
		Dun.InputAdapter.SetArrow(Member(c => c.figure.job == Table.eJobTable.THIEF), 0);
		dunUIAction.ExecAction();
		for (int i = 0; i < 600 && !cmnUITutorialFinger.GetInstance().IsClose(); i++) { Boot.Frames(1); }
		for (int i = 0; i < 600 && !cmnUITutorialFinger.GetInstance().IsIdle(); i++) { Boot.Frames(1); }
		Tap(new bsPoint(13, 14));
		said = Next(shown);
		log("arrow at (13,14), arrows " + arrows + " -> " + bsSingleton<gdUserData>.Instance.Dungeon.Player.Arrow + ": " + said);
		Assert.Equal(arrows - 1, bsSingleton<gdUserData>.Instance.Dungeon.Player.Arrow);
		Tap(new bsPoint(14, 15));
		said = Next(shown, () => !Tuto.Busy);
		log("move to " + At(Player.Point) + ": " + said);
		WalkTo(new bsPoint(4, 9));
		log("walk to " + At(Player.Point) + ": " + Next(shown));
		// toward (6,7) the monster's spell stops the party; the guide sends it on
		Tap(new bsPoint(6, 7));
		int n = shown.Count;
		said = Next(shown, () => shown.Count > n && TutorialTests.Pointed(shown));
		log("hit at " + At(Player.Point) + ": " + said);
		Tap(new bsPoint(6, 7));
		said = Next(shown, () => !Tuto.Busy);
		log("move to " + At(Player.Point) + ", free to go" + said);
		Assert.Equal(new bsPoint(6, 7), Player.Point);
		// down the stairs (the stair dialog's OK); on the next floor the guide's farewell ends the run
		WalkTo(new bsPoint(8, 3));
		Assert.Equal(GRID_TYPE.STAIRS_D, DungeonSceneTests.TypeAt(Player.Point));
		DungeonSceneTests.Press("btn_dialog_r");
		log("stairs, floor 2: " + Next(shown, () => Application.loadedLevelName != bsSCENEID.DUNGEON.ToLabel()));
		var guide = bsSingleton<gdTableHolder>.Instance.TutorialGuide;
		Assert.Equal(Enumerable.Range(Table.eTutorialGuideTable.INGAME01_INTRO, Table.eTutorialGuideTable.INGAME01_EXIT - Table.eTutorialGuideTable.INGAME01_INTRO + 1)
			.Where(g => g != Table.eTutorialGuideTable.INGAME01_TARGET10).Select(g => cmnUIString.GetStringDL(guide.Item(g).m_msgStartId)), shown);
		Assert.Equal(bsSCENEID.RESULT.ToLabel(), Application.loadedLevelName);
		Assert.Equal(gdUserDataResult.TYPE.SUCCESS, bsSingleton<gdUserData>.Instance.Result.Type);

		// the result's tutorial (resultUITutorial: DUNGEON2_TUTORIAL) marks OPTION_02; its next button leads to the town
		gdUserDataCommon.Tutorial flags = bsSingleton<gdUserData>.Instance.Common.TutorialInfo;
		for (int i = 0; i < 600 && TutorialTests.Cam("result/result_01_reward/btn_next") == null; i++) { Boot.Frames(1); }
		log("result " + bsSingleton<gdUserData>.Instance.Result.Type + ", flags " + TutorialTests.Flags());
		Assert.True(flags.IsEnable(Table.eTutorialTable.OPTION_02));
		TutorialTests.Click(TutorialTests.Cam("result/result_01_reward/btn_next"));
		for (int i = 0; i < 1800 && bsSingleton<bsSceneManager>.Instance.Current == bsSCENEID.RESULT; i++) { Boot.Frames(1); }
		Assert.Equal(bsSCENEID.CITY, bsSingleton<bsSceneManager>.Instance.Current);
		// TOWN2 (the town's start: cityUITutorial.CheckAndStart(DUN_AFTER)), read to its end
		for (int i = 0; i < 600 && (tutorialSequence.GetInstance() == null || !tutorialSequence.GetInstance().IsEnable()); i++) { Boot.Frames(1); }
		shown.Clear();
		log("town: " + Next(shown, () => tutorialSequence.GetInstance().IsEnd()) + "flags " + TutorialTests.Flags());
		Assert.NotEmpty(shown);
		Assert.True(flags.IsEnable(Table.eTutorialTable.DESC_DUN2END) && !flags.IsEnable(Table.eTutorialTable.QUIT));
		Assert.Empty(flags.GetDiff());
	}
}
