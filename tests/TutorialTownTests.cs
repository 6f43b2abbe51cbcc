using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The town's tutorials after the first: each screen's own (TIMELY_*) on a new user's first visit, and the dungeon
/// branch on from TOWN1: the next tutorial dungeon listed and entered as a tutorial, then TOWN2 and TOWN3 until the
/// tutorial is over.
/// </summary>
[Collection("engine")]
public class TutorialTownTests
{
	readonly ITestOutputHelper m_out;
	public TutorialTownTests(ITestOutputHelper output) { m_out = output; }

	void Log(string s) { m_out.WriteLine(s); Console.WriteLine(s); }

	static gdUserDataCommon.Tutorial Info { get { return bsSingleton<gdUserData>.Instance.Common.TutorialInfo; } }

	// The tutorial read to its end, each button its finger points at tapped once its guide reads (in targets' order): what it showed.
	internal static string ReadToEnd(params Func<GameObject>[] targets)
	{
		var shown = new List<string>();
		string said = "";
		foreach (Func<GameObject> target in targets)
		{
			said += TutorialTests.Guides(shown, () => TutorialTests.Pointed(shown));
			said += "[tap " + target().name + "] ";
			TutorialTests.Click(target());
		}
		return said + TutorialTests.Guides(shown, () => !tutorialSequence.GetInstance().IsEnable());
	}

	const string NONE = "(no tutorial)";

	// The tutorial now running read to its end, or none.
	static string Read(params Func<GameObject>[] targets) { return tutorialSequence.GetInstance().IsEnable() ? ReadToEnd(targets) : NONE; }

	// A screen opened through the town's state switch; its tutorial read to its end: what it showed.
	static string Open(cityMain.eSubType screen, params Func<GameObject>[] targets)
	{
		cityMain.GetInstance().SetState(screen);
		Boot.Frames(30);
		return Read(targets);
	}

	// A screen's first visit runs its tutorial to its end and frees the input; the next (after the home screen) starts none.
	void Twice(string name, Func<string> visit)
	{
		string first = visit();
		Log(name + " first visit: " + first + "input restricted " + UICamera.enableInputRestrict);
		Assert.NotEqual(NONE, first);
		Assert.False(tutorialSequence.GetInstance().IsEnable());
		Assert.False(UICamera.enableInputRestrict);
		Open(cityMain.eSubType.HOME);
		string second = visit();
		Log(name + " second visit: " + second);
		Assert.Equal(NONE, second);
		Open(cityMain.eSubType.HOME);
	}

	internal static readonly string[][] Screens = {
		new[] { "Prefab/training", "training_top", "training_list", "bk" },
		new[] { "Prefab/town_party", "party_select", "cure" },
	};

	// The scout screen's prefabs and its dice show's (DungeonKindTests.ScoutPrefabs), and beyond them: the rank panel and
	// its total, a die's face turner, the cup's and the dice's shadows with their material; in the town (cam), the dialog
	// OK's collider (a finger's area).
	static void ScoutScene(GameObject cam)
	{
		foreach (string[] p in DungeonKindTests.ScoutPrefabs) { foreach (string c in p.Skip(1)) { DungeonSceneTests.Path(Resources.Load<GameObject>(p[0]), c); } }
		foreach (string p in new[] { "scout_rank:UIPanel", "Label_total_num:UILabel" }) { DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/scout_dice_total"), p); }
		DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/scout_dice_12"), ":diceController");
		foreach (string s in new[] { "c", "d" }) { DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/scout_shadow_" + s), ":MeshRenderer").renderer.sharedMaterial = new Material(Shader.Find("Diffuse")); }
		DungeonSceneTests.Path(cam, "dialog/dialog/dialog_b/btn_dialog_r:BoxCollider");
	}

	static GameObject Good() { return cityUIScoutTop.GetInstance().GetButtonGood(); }
	static GameObject Exec() { return cmnUIDialog.GetInstance().GetButton(cmnUIDialog.eBUTTON.RIGHT); }

	// The scout's tutorial draw (its OK tapped) to the end of its dice show: the dice the draw dealt, the total the show put
	// up (in the tutorial's range, ConstTable TUTORIAL_GACHA_DICE_RANGE_MIN/MAX), the character drawn.
	static string Drawn()
	{
		for (int i = 0; i < 3000 && (!Info.IsEnable(Table.eTutorialTable.DESC_SCOUT) || cityUIScoutGachaEffectController.GetInstance().IsEffect()); i++) { Boot.Frames(1); }
		Boot.Frames(5);
		string total = GameObject.Find("/" + bs.gui2D + "/_cam2Ddia").GetComponentsInChildren<UILabel>(true).Single(l => l.name == "Label_total_num").text;
		Assert.InRange(int.Parse(total), bsSingleton<gdTableHolder>.Instance.ConstTable.TUTORIAL_GACHA_DICE_RANGE_MIN, bsSingleton<gdTableHolder>.Instance.ConstTable.TUTORIAL_GACHA_DICE_RANGE_MAX);
		Assert.False(cityUIScoutGachaEffectController.GetInstance().IsEffect());
		return "[draw: dice " + string.Join(",", cmnNetCharaGacha._dice_result_array) + ", shown total " + total + ", chara " + cmnNetCharaGacha._chara_id.Single() + "] ";
	}

	[Fact]
	public void ScreensRunTheirTutorialOnce()
	{
		// a new user who took the town at the tutorial's choice
		var tutorial = new TutorialTests(m_out);
		tutorial.StartToNameEntry();
		// the lists and dialogs the town's faces make (cmnInitFaces.InitParty), as the RESULT scene has them
		foreach (string p in TutorialTests.TutorialWin) { DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/tutorial_win"), p); }
		foreach (string[] p in DungeonSceneEndTests.ResultPrefabs.Take(2)) { foreach (string c in p.Skip(1)) { DungeonSceneTests.Path(Resources.Load<GameObject>(p[0]), c); } }
		TutorialTests.WithTown();
		Assert.Equal(bsSCENEID.CITY, tutorial.NameThenChoose("Aria", "btn_dialog_l"));
		Boot.Frames(30);
		// the screens' prefabs with the children their states look up (cityStateTraining/Party/Scout.Begin), the dialog camera
		foreach (string[] p in Screens) { foreach (string c in p.Skip(1)) { DungeonSceneTests.Path(Resources.Load<GameObject>(p[0]), c); } }
		DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D), "_cam2Ddia");
		Log("flags " + TutorialTests.Flags());
		foreach (var screen in new[] { cityMain.eSubType.ITEM, cityMain.eSubType.TRAINING })
		{
			Twice(screen.ToString(), () => Open(screen));
		}
		// the scout screen's: a finger on the good draw's button, then on its dialog's OK; the tutorial draw that follows
		// plays its dice show to its end and marks DESC_SCOUT
		ScoutScene(GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D));
		Twice("SCOUT", () =>
		{
			string said = Open(cityMain.eSubType.SCOUT, Good, Exec);
			return said == NONE ? said : said + Drawn();
		});
		Twice("PARTY", () => Open(cityMain.eSubType.PARTY));
		// the party screen's recovery button (cityUIPartySelect.CallbackRecovery) with no one to treat: its tutorial, then its dialog
		Twice("TREATMENT", () =>
		{
			Open(cityMain.eSubType.PARTY);
			cityUIPartySelect.GetInstance().StartCoroutine("Routine_Treatment");
			Boot.Frames(30);
			string said = Read();
			TutorialTests.Click(TutorialTests.Cam("dialog/dialog/dialog_b/btn_dialog_c"));
			return said;
		});
		Log("flags " + TutorialTests.Flags());
		foreach (int f in new[] { Table.eTutorialTable.DESC_ITEM, Table.eTutorialTable.DESC_TRAINING, Table.eTutorialTable.DESC_SCOUT, Table.eTutorialTable.DESC_PARTY, Table.eTutorialTable.DESC_TREATMENT })
		{
			Assert.True(Info.IsEnable(f));
		}
		Assert.Empty(Info.GetDiff());
	}

	[Fact]
	public void TownThreeWithoutADrawGuidesThroughTheScout()
	{
		new TutorialTests(m_out).NameEntryThenTutorialDungeon();
		foreach (string[] p in Screens) { foreach (string c in p.Skip(1)) { DungeonSceneTests.Path(Resources.Load<GameObject>(p[0]), c); } }
		// in the town: the footer's scout button, the dialog camera the dice total sits on, the scout's scene data
		Action<string> host = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			host(level);
			if (level != bsSCENEID.CITY.ToLabel()) { return; }
			GameObject gui = GameObject.Find("/" + bs.gui2D);
			DungeonSceneTests.Path(gui, bs.cam2D + "/ui_cmn_base/footer/btn_footer03:BoxCollider,UIEventTrigger");
			DungeonSceneTests.Path(gui, "_cam2Ddia");
			ScoutScene(gui.transform.Find(bs.cam2D).gameObject);
		};
		// back from the third tutorial dungeon (its result's OPTION flags, saved) with no draw made: TOWN3_B, the reward, then
		// fingers on the footer's scout button, the good draw's button and its dialog's OK (the tutorial draw), the footer's
		// party button
		Info.UpdateFlag(Table.eTutorialTable.OPTION_02, true);
		Info.UpdateFlag(Table.eTutorialTable.OPTION_03, true);
		TownShopTests.Wait(new cmnNetTutorial(null, Info.GetDiff()));
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.CITY);
		for (int i = 0; i < 600 && (tutorialSequence.GetInstance() == null || !tutorialSequence.GetInstance().IsEnable()); i++) { Boot.Frames(1); }
		string said = ReadToEnd(() => cityUIFooter.GetInstance().GetButton(cityMain.eSubType.SCOUT), Good, Exec, () => cityUIFooter.GetInstance().GetButton(cityMain.eSubType.PARTY));
		Boot.Frames(30);
		Log("TOWN3_B: " + said + "characters " + bsSingleton<gdUserData>.Instance.Character.Character.Count + ", flags " + TutorialTests.Flags() + ", screen " + cityMain.GetSubType() + ", input restricted " + UICamera.enableInputRestrict
			+ ", guide window closed " + cmnUITutorialObjectiveWindow.GetInstance().IsClose());
		Assert.True(cmnUITutorialObjectiveWindow.GetInstance().IsClose());
		Assert.True(Info.IsEnable(Table.eTutorialTable.DESC_REWORD_GET) && Info.IsEnable(Table.eTutorialTable.DESC_SCOUT) && Info.IsEnable(Table.eTutorialTable.DESC_PARTY) && Info.IsEnable(Table.eTutorialTable.QUIT));
		Assert.Equal(cityMain.eSubType.PARTY, cityMain.GetSubType());
		Assert.False(UICamera.enableInputRestrict);
		Assert.Empty(Info.GetDiff());
	}

	// The dungeon screen's list rows (UiListController: the first list under the screen).
	internal static List<GameObject> Rows() { return cityUiDungeonTop.GetInstance().GetComponentsInChildren<UiListController>()[0].PartsList; }

	// The R00 category's dungeons as the dungeon screen lists them (cityUiDungeonTop.CreateStCateList), tutorials marked.
	internal static string R00()
	{
		MvCityUiDunData.DunCateObj cate;
		Assert.True(MvCityUiDunData.cityUiDunData.GetDunCateData(Table.eDungeonCategoryTable.CAT_NML_R00, bsSingleton<gdUserData>.Instance.Common.Level, out cate));
		MvCityUiDunData.cityUiDunData.ExceptionTutorial(ref cate);
		MvCityUiDunData.cityUiDunData.SelectLevel(ref cate);
		return string.Join(", ", cate.listDunInfo.Select(d => d.dungeonId + (d.netDungeonParam.type == Table.eDungeonCategoryTable_Type.TUTORIAL ? " (tutorial)" : "")));
	}

	// A tutorial dungeon's end as its result's tutorial leaves it (resultUITutorial.RoutineEnd: the OPTION flag, saved),
	// then back in the town: the tutorial the town's start runs (cityMain.StartCity), read to its end.
	internal string BackInTown(int option, params Func<GameObject>[] targets)
	{
		Info.UpdateFlag(option, true);
		TownShopTests.Wait(new cmnNetTutorial(null, Info.GetDiff()));
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.CITY);
		for (int i = 0; i < 600 && (tutorialSequence.GetInstance() == null || !tutorialSequence.GetInstance().IsEnable()); i++) { Boot.Frames(1); }
		return ReadToEnd(targets) + "flags " + TutorialTests.Flags();
	}

	// The dungeon screen's categories (cityUiDungeonTop's list, as the footer's dungeon button opens it).
	internal static string Categories()
	{
		TutorialTests.Click(TutorialTests.Cam("ui_cmn_base/footer/btn_footer01"));
		Boot.Frames(30);
		return string.Join(", ", Rows().Select(r => r.transform.Find("Label_list00").GetComponent<UILabel>().text));
	}
}
