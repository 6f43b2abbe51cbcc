using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The town's tutorials after the first: each screen's own (TIMELY_*) on a new user's first visit, and the dungeon
/// branch on from TOWN1: the second and third tutorial dungeons, TOWN2 and TOWN3 until the tutorial is over.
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

	static readonly string[][] Screens = {
		new[] { "Prefab/training", "training_top", "training_list", "bk" },
		new[] { "Prefab/town_party", "party_select", "cure" },
		new[] { "Prefab/scout", "scout_top_menu/btn_00:UIEventTrigger", "scout_top_menu/btn_01:UIEventTrigger,BoxCollider", "scout_top_menu/btn_02:UIEventTrigger" },
	};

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
		foreach (var screen in new[] { cityMain.eSubType.ITEM, cityMain.eSubType.TRAINING, cityMain.eSubType.PARTY })
		{
			Twice(screen.ToString(), () => Open(screen));
		}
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
		foreach (int f in new[] { Table.eTutorialTable.DESC_ITEM, Table.eTutorialTable.DESC_TRAINING, Table.eTutorialTable.DESC_PARTY, Table.eTutorialTable.DESC_TREATMENT })
		{
			Assert.True(Info.IsEnable(f));
		}
		Assert.Empty(Info.GetDiff());
	}
}
