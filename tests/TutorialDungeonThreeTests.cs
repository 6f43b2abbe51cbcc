using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
using G = Table.eTutorialGuideTable;

/// <summary>
/// The third tutorial dungeon (its events: dunTutoEvent02) as a new user plays it from the town after TOWN2: the R00
/// list's tutorial entry, its floors' items, trap and chest, the guide's farewell, RESULT and its tutorial, then the
/// town's last tutorial (TOWN3) until the tutorial is over and the town lists every category.
/// </summary>
[Collection("engine")]
public class TutorialDungeonThreeTests
{
	readonly ITestOutputHelper m_out;
	public TutorialDungeonThreeTests(ITestOutputHelper output) { m_out = output; }

	static gdUserDataCommon.Tutorial Info { get { return bsSingleton<gdUserData>.Instance.Common.TutorialInfo; } }
	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }
	static dunTutoEventBase Tuto { get { return Dun.MapManager.Tutorial; } }
	static List<gdUserDataCommon.Item.Element> Carry { get { return bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry; } }
	static string Hp() { return string.Join(" ", Player.Members.Select(m => m.NowHP + "/" + m.MaxHP + (m.Apply.IsSts(Table.eStatusTable.POISON) ? " poisoned" : ""))); }
	static string Items() { return "[" + string.Join(",", Carry.Select(e => e.m_itemId)) + "]"; }

	// The party walks to the square, square by square around objects and stairs (a tap on each); what the tutorial then shows.
	static string Go(List<string> shown, bsPoint to)
	{
		GRID_TYPE[] stairs = { GRID_TYPE.STAIRS_D, GRID_TYPE.STAIRS_U };
		List<bsPoint> path = DungeonSceneTests.PathTo(p => p.Equals(to), n => !n.Equals(to) && (Dun.MapManager.Simulator.GetGrid(n).Object != null || stairs.Contains(DungeonSceneTests.TypeAt(n))));
		Assert.True(path != null, "no way to (" + to.X + "," + to.Y + ")");
		DungeonSceneTests.Walk(path);
		Assert.Equal(to, Player.Point);
		return "(" + Player.Point.X + "," + Player.Point.Y + "): " + Next(shown);
	}

	// A tap on the square the finger points at (the party walks there its own way); where it stands, what the tutorial then shows.
	static string Tap(List<string> shown, bsPoint to)
	{
		DungeonSceneTests.Move(to);
		return "tap (" + to.X + "," + to.Y + ") -> (" + Player.Point.X + "," + Player.Point.Y + "), hp " + Hp() + ": " + Next(shown);
	}

	// The texts the guides show (dunTutoEventBase.Guide: a message's lines or an objective's text).
	static IEnumerable<string> Texts(params int[] guides)
	{
		var t = bsSingleton<gdTableHolder>.Instance.TutorialGuide;
		return guides.SelectMany(id => Enumerable.Range(t.Item(id).m_msgStartId, t.Item(id).m_msgEndId - t.Item(id).m_msgStartId + 1).Select(m => cmnUIString.GetStringDL(m)));
	}

	// Frames until the floor is built and takes input; the party's figures get their motions.
	static void NextFloor(int floor)
	{
		for (int i = 0; i < 600 && !(bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum == floor && Dun.MapManager.IsEnable && Player != null); i++) { Boot.Frames(1); }
		Assert.Equal(floor, bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum);
		Motions();
	}

	// The tutorial's windows up to its next finger (a new objective read) or the step's end: what they showed.
	static string Next(List<string> shown)
	{
		int n = shown.Count;
		return TutorialTests.Guides(shown, () => shown.Count > n && (TutorialTests.Pointed(shown) || !Tuto.Busy));
	}

	// From now on a DUNGEON scene's face icons take touches (a collider each: the finger points at its edge).
	static void WithFaceColliders()
	{
		Action<string> inner = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level == bsSCENEID.DUNGEON.ToLabel())
			{
				GameObject pt = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/pt_win");
				for (int n = 0; n < 6; n++) { DungeonSceneTests.Path(pt, "pt_ic0" + n + "/face_ic0" + n + ":BoxCollider").GetComponent<BoxCollider>().size = new Vector3(100, 100, 1); }
			}
			inner(level);
		};
	}

	// The party's figures play their item motion (art: a clip of a fifth of a second on each figure's model).
	static void Motions()
	{
		foreach (dunOpeParty.Model m in Player.Models.Values)
		{
			if (m.Figure.gameObject.animation == null) { DungeonSceneTests.Clip(m.Figure.gameObject.AddComponent<Animation>(), "item", 0.2f); }
		}
	}

	// The party steps onto an item (a tap there) and picks it up (the face menu's search: PickupObject); its window
	// closed, then what the tutorial shows up to its next finger.
	static string Take(List<string> shown, bsPoint at)
	{
		if (!Player.Point.Equals(at)) { DungeonSceneTests.Move(at); }
		Dun.InputAdapter.PickupObject();
		return "(" + Player.Point.X + "," + Player.Point.Y + "): found \"" + DungeonRunTests.CloseItemWindow() + "\", carried " + Items() + "; "
			+ Next(shown);
	}

	// The carried item the finger points at used by the first member on the poisoned or most hurt one (the item list's pick: dunUIListItem -> SetItemUse); what the tutorial then shows.
	static string Use(List<string> shown, int item)
	{
		int slot = Carry.FindIndex(e => e.m_itemId == item);
		Assert.True(slot >= 0, "item " + item + " not carried");
		dunOpePartyMember hurt = Player.Members.OrderBy(m => m.Apply.IsSts(Table.eStatusTable.POISON) ? -1f : (float)m.NowHP / m.MaxHP).First();
		Boot.Frames(5);
		Assert.True(Dun.InputAdapter.SetItemUse(item, 0, hurt.NowPos, slot));
		DungeonSceneTests.Settle();
		return "used item " + item + " on member " + hurt.NowPos + ", carried " + Items() + ", hp " + Hp() + ": " + Next(shown);
	}

	internal static void TutorialDungeonThreeToQuit(ITestOutputHelper output)
	{
		Action<string> log = s => { output.WriteLine(s); Console.WriteLine(s); };
		string list = TutorialTownTests.R00();
		log("R00 after TOWN2: " + list);
		Assert.Equal(Table.eDungeonTable.NMLD_R00_03 + " (tutorial)", list);
		// the floors' objects: the chest and item prefabs, the item window and the chest menu (DungeonSceneObjectTests), the
		// face icons' colliders, added to a panel root built before them (the panels registered once more, outermost)
		DungeonSceneObjectTests.WithObjectData();
		WithFaceColliders();
		// the message window's open and close take a fifth of a second (its prefab's tweens)
		foreach (UITweener tw in Resources.Load<GameObject>("Prefab/message_win").GetComponentsInChildren<UITweener>(true)) { tw.duration = 0.2f; }
		DungeonSceneTests.WithDungeonPanels();
		// the party screen's prefab, which TOWN3 ends on (TutorialTownTests.Screens)
		foreach (string[] p in TutorialTownTests.Screens) { foreach (string c in p.Skip(1)) { DungeonSceneTests.Path(Resources.Load<GameObject>(p[0]), c); } }

		// from the home screen the footer's dungeon button, the R00 category (the list's first), its row, then the entrance
		// dialog's OK (its buttons: scene data)
		cityMain.GetInstance().SetState(cityMain.eSubType.HOME);
		Boot.Frames(30);
		string categories = TutorialTownTests.Categories();
		log("categories after TOWN2: " + categories);
		Assert.Equal("Beginner dungeons (1)", categories);
		TutorialTests.Click(TutorialTownTests.Rows()[0]);
		string dungeons = string.Join(", ", TutorialTownTests.Rows().Select(r => r.transform.Find("Label_list00").GetComponent<UILabel>().text));
		log("its dungeons: " + dungeons);
		Assert.Equal("Training: Items", dungeons);
		TutorialDungeonTwoTests.Enter();
		Motions();
		var shown = new List<string>();
		log("dungeon " + bsSingleton<gdUserData>.Instance.Dungeon.DungeonId + " (" + Tuto.GetType().Name + "), tutorial " + bsSingleton<dunManager>.Instance.IsTutorial
			+ ", start (" + Player.Point.X + "," + Player.Point.Y + "): " + TutorialTests.Guides(shown, () => !Tuto.Busy));
		Assert.IsType<dunTutoEvent02>(Tuto);
		log(Go(shown, new bsPoint(6, 9)));
		// the holy water where the finger points: its item window, then the guide to the fighter's item
		log(Take(shown, new bsPoint(7, 10)));
		log(Use(shown, Table.eItemTable.HolyWater_small));
		// on to the second item: one square before the trap the guide stops the party and sends it on to the item
		log(Go(shown, new bsPoint(11, 11)));
		// the tap on the item: the way there crosses the trap, which stops the party; the guide sends it on
		log(Tap(shown, new bsPoint(12, 12)));
		log(Take(shown, new bsPoint(12, 12)));
		log(Use(shown, Table.eItemTable.Mad_Dios));
		// down the stairs (the stair dialog's OK) to the next floor
		DungeonSceneTests.Walk(DungeonSceneTests.PathTo(GRID_TYPE.STAIRS_D));
		DungeonSceneTests.Press("btn_dialog_r");
		NextFloor(1);
		log("floor 1, start (" + Player.Point.X + "," + Player.Point.Y + "): " + Next(shown));
		log(Go(shown, new bsPoint(12, 7)));
		// the square before the chest, then a tap on the chest (dunInputModeMove -> SelectObject): its menu's open button
		DungeonSceneTests.Move(new bsPoint(12, 6));
		Boot.Frames(60);
		dunOpeObjectTbox box = Dun.Holder.m_object.OfType<dunOpeObjectTbox>().Single();
		Dun.InputAdapter.SelectObject(box.gameObject);
		for (int i = 0; i < 300 && !cmnUIDialog.GetInstance().IsOpenChest(); i++) { Boot.Frames(1); }
		Boot.Frames(30);
		DungeonSceneObjectTests.Press("dialog_chest_menu", "btn_dialog_r");
		// the tutorial's chest always goes off (dunEventActOpenTB): its poison, then what it held
		log("chest at (" + box.Point.X + "," + box.Point.Y + ") holding item " + box.Param + ": found \"" + DungeonRunTests.CloseItemWindow() + "\", carried " + Items()
			+ ", hp " + Hp() + ": " + Next(shown));
		log(Use(shown, Table.eItemTable.Mad_Latumofis));
		// down the stairs to the last floor: the guide's farewell ends the run
		DungeonSceneTests.Walk(DungeonSceneTests.PathTo(GRID_TYPE.STAIRS_D));
		DungeonSceneTests.Press("btn_dialog_r");
		NextFloor(2);
		log("floor 2: " + TutorialTests.Guides(shown, () => Application.loadedLevelName != bsSCENEID.DUNGEON.ToLabel()));
		// every guide of the events, in their order (dunTutoEvent02)
		Assert.Equal(Texts(G.INGAME02_INTRO, G.INGAME02_ITEMGET00, G.INGAME02_TARGET00, G.INGAME02_TEMP01, G.INGAME02_TEMP02, G.INGAME02_TARGET01, G.INGAME02_ITEM,
			G.INGAME02_TARGET02, G.INGAME02_ITEMGET02, G.INGAME02_TARGET03, G.INGAME02_GROUNDTRAP00, G.INGAME02_TARGET04, G.INGAME02_TARGET05, G.INGAME02_GROUNDTRAP04,
			G.INGAME02_TARGET06, G.INGAME02_HIERARCHY, G.INGAME02_EQUIP, G.INGAME02_TARGET07, G.INGAME02_TBOX00, G.INGAME02_TARGET08, G.INGAME02_TBOX03, G.INGAME02_THIEF,
			G.INGAME02_STATUS00, G.INGAME02_TARGET09, G.INGAME02_STATUS02, G.INGAME02_TARGET10, G.INGAME02_EXIT), shown);
		Assert.Equal(bsSCENEID.RESULT.ToLabel(), Application.loadedLevelName);
		Assert.Equal(gdUserDataResult.TYPE.SUCCESS, bsSingleton<gdUserData>.Instance.Result.Type);

		// the result's tutorial (resultUITutorial: DUNGEON3_TUTORIAL) sets OPTION_03, then the next button leads to the town
		log("result " + bsSingleton<gdUserData>.Instance.Result.Type + ": " + TutorialTests.Guides(shown, () => TutorialTests.Cam("result/result_01_reward/btn_next") != null) + "flags " + TutorialTests.Flags());
		Assert.True(Info.IsEnable(Table.eTutorialTable.OPTION_03));
		// (a user who has drawn at the scout, whose tutorial draw marks DESC_SCOUT, gets TOWN3)
		Info.UpdateFlag(Table.eTutorialTable.DESC_SCOUT, true);
		TutorialTests.Click(TutorialTests.Cam("result/result_01_reward/btn_next"));
		for (int i = 0; i < 1800 && bsSingleton<bsSceneManager>.Instance.Current == bsSCENEID.RESULT; i++) { Boot.Frames(1); }
		Assert.Equal(bsSCENEID.CITY, bsSingleton<bsSceneManager>.Instance.Current);

		// TOWN3: the reward, then a finger on the footer's party button; the party screen opens and the tutorial ends (QUIT)
		for (int i = 0; i < 600 && (tutorialSequence.GetInstance() == null || !tutorialSequence.GetInstance().IsEnable()); i++) { Boot.Frames(1); }
		string said = TutorialTownTests.ReadToEnd(() => cityUIFooter.GetInstance().GetButton(cityMain.eSubType.PARTY));
		// the guide's close plays before the flags' rows: the end's save (QUIT, tutorialSequence.RoutineEndFlag) answers
		// some frames after the sequence ends, as in TOWN3_B
		Boot.Frames(30);
		log("town: " + said + "flags " + TutorialTests.Flags()
			+ ", guide window closed " + cmnUITutorialObjectiveWindow.GetInstance().IsClose());
		Assert.True(cmnUITutorialObjectiveWindow.GetInstance().IsClose());
		Assert.True(Info.IsEnable(Table.eTutorialTable.DESC_REWORD_GET) && Info.IsEnable(Table.eTutorialTable.DESC_PARTY) && Info.IsEnable(Table.eTutorialTable.QUIT));
		Assert.Equal(cityMain.eSubType.PARTY, cityMain.GetSubType());
		Assert.False(UICamera.enableInputRestrict);
		Assert.Empty(Info.GetDiff());
		// every valid category listed (cityUiDungeonTop: OPTION_01-03 all set); R00 holds the first beginner dungeon
		log("categories after TOWN3: " + TutorialTownTests.Categories() + " [R00: " + TutorialTownTests.R00() + "]");
		Assert.Equal("2", TutorialTownTests.R00());
	}

	[Fact]
	public void DungeonBranchRunsTheTutorialToItsEnd()
	{
		// tutorial dungeon 1, RESULT, TOWN1 (TutorialTests); then tutorial dungeon 2 and TOWN2; then dungeon 3 and TOWN3
		new TutorialTests(m_out).NameEntryThenTutorialDungeon();
		string list = TutorialTownTests.R00();
		m_out.WriteLine("R00 after TOWN1: " + list);
		Assert.Equal(Table.eDungeonTable.NMLD_R00_02 + " (tutorial)", list);
		TutorialDungeonTwoTests.TutorialDungeonTwoToTownTwo(m_out);
		TutorialDungeonThreeToQuit(m_out);
	}
}
