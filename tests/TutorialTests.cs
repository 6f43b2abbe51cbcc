using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The TUTORIAL scene a new user's offline log-in leads to: its own sequence (tutorialMain, tutorialSequence) through
/// the messages to the name entry (tutorialUIInput), then the choice between the town and the tutorial dungeon, whose own
/// events (dunTutoEvent00) lead through RESULT and its tutorial into the town and its first tutorial (TOWN1_TUTORIAL).
/// </summary>
[Collection("engine")]
public class TutorialTests
{
	readonly ITestOutputHelper m_out;
	public TutorialTests(ITestOutputHelper output) { m_out = output; }

	// The tutorial scene's panels under /_gui2D/_cam2D (tutorialMain.Start): the background, the name entry and the
	// message window's holder; the message window's prefab (cmnUIMessageWindow.Awake).
	static readonly string[] Panels = {
		"bg", "wnd_msg", "input_win/01_id_users", "input_win/btn_00:UIEventTrigger,UIButton", "input_win/btn_00/Label_btn_00:UILabel",
		"input_win/Label_guide_txt00:UILabel", "input_win/input:UIInput", "input_win/input/Label_input00:UILabel",
	};
	internal static readonly string[] MessageWin = {
		":TweenAlpha", "mes_win:TweenScale", "mes_win/mes_face_ic:UITexture", "mes_win/Label_tutorial_mes:UILabel", "mes_win/Label_name:UILabel",
		"mes_win/name_bar", "mes_win/Label_event_mes:UILabel", "mes_win/tap_ic",
	};

	/// <summary>From now on, the TUTORIAL scene gets its panels and the common dialog (DungeonSceneEndTests.ResultPanels):
	/// a second /_gui2D root with the 2D camera, built before the scene's own roots wake.</summary>
	static void WithTutorialPanels()
	{
		Action<string> host = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level != bsSCENEID.TUTORIAL.ToLabel()) { host(level); return; }
			// the touch effect (EffUi touch: the blank prefab), a particle with its renderer
			DungeonSceneTests.Path(Resources.Load<GameObject>("Dungeon/blank"), ":ParticleSystem,ParticleSystemRenderer").renderer.sharedMaterial = new Material(Shader.Find("Diffuse"));
			GameObject win = Resources.Load<GameObject>("Prefab/message_win");
			foreach (string p in MessageWin) { DungeonSceneTests.Path(win, p); }
			GameObject gui = new GameObject(bs.gui2D);
			DungeonSceneTests.Path(gui, bs.fade + ":UITexture,TweenAlpha");
			GameObject cam = DungeonSceneTests.Path(gui, bs.cam2D + ":Camera");
			foreach (string p in Panels) { DungeonSceneTests.Path(cam, p); }
			foreach (string p in DungeonSceneEndTests.ResultPanels) { DungeonSceneTests.Path(cam, p); }
			host(level);
		};
	}

	internal static GameObject Cam(string path) { return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/" + path); }

	// The dialog's window once it stands open (cmnUIDialog takes no tap while its tween plays), or null.
	static GameObject Open()
	{
		GameObject b = Cam("dialog/dialog/dialog_b");
		return b != null && !b.GetComponent<TweenScale>().enabled ? b : null;
	}

	// Frames until the dialog stands open; its text.
	static string Dialog()
	{
		for (int i = 0; i < 300 && Open() == null; i++) { Boot.Frames(1); }
		Assert.True(Open() != null, "no dialog");
		return Open().transform.Find("Label_dialog").GetComponent<UILabel>().text;
	}

	internal static void Click(GameObject button)
	{
		button.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(20);
	}

	// The tutorial's messages, each tapped away (the window takes a touch anywhere), until done() holds; what they said.
	static string TapUntil(Func<bool> done)
	{
		string said = "", last = null;
		for (int i = 0; i < 600 && !done(); i++)
		{
			if (cmnUIMessageWindow.GetInstance().IsIdle())
			{
				string text = Cam("message_win/mes_win/Label_name").GetComponent<UILabel>().text + ": " + Cam("message_win/mes_win/Label_tutorial_mes").GetComponent<UILabel>().text;
				if (text != last) { said += "\"" + text + "\" "; last = text; }
				Input.RaiseTouch(new Touch { fingerId = 0, phase = TouchPhase.Began });
			}
			Boot.Frames(1);
		}
		return said;
	}

	// A new user's offline log-in, the title's switch into TUTORIAL, then its sequence up to the name entry, whose prompt is closed.
	internal void StartToNameEntry()
	{
		LoginTests.StartTitle(2, null);
		LoginTests.Login();
		WithTutorialPanels();
		LoginTests.Switch();
		Assert.Equal(bsSCENEID.TUTORIAL, bsSingleton<bsSceneManager>.Instance.Current);
		Boot.Frames(30);
		m_out.WriteLine("messages: " + TapUntil(() => Cam("input_win") != null));
		m_out.WriteLine("name entry prompt: " + Dialog());
		Click(Cam("dialog/dialog/dialog_b/btn_dialog_c"));
	}

	// Types the name into the field and presses decide; the dialog it gets.
	static string EnterName(string name)
	{
		Cam("input_win/input").GetComponent<UIInput>().value = name;
		Cam("input_win/input/Label_input00").GetComponent<UILabel>().text = name;	// the field shows what is typed
		Click(Cam("input_win/btn_00"));
		return Dialog();
	}

	// Confirms the name, closes the success dialog, taps through to the choice and takes one side of it; the scene it leads to.
	internal bsSCENEID NameThenChoose(string name, string side)
	{
		string asked = EnterName(name);
		m_out.WriteLine("name '" + name + "': " + asked);
		Assert.Contains(name, asked);
		Click(Cam("dialog/dialog/dialog_b/btn_dialog_r"));
		m_out.WriteLine("sent: " + Dialog() + ", saved name " + bsSingleton<LocalUserData>.Instance.User.user_name);
		Click(Cam("dialog/dialog/dialog_b/btn_dialog_c"));
		m_out.WriteLine("messages: " + TapUntil(() => cmnUIMessageWindow.GetInstance().IsClose() && Open() != null));
		m_out.WriteLine("choice: " + Dialog() + " -> " + side);
		Click(Cam("dialog/dialog/dialog_b/" + side));
		for (int i = 0; i < 600 && bsSingleton<bsSceneManager>.Instance.Current == bsSCENEID.TUTORIAL; i++) { Boot.Frames(1); }
		m_out.WriteLine("scene " + bsSingleton<bsSceneManager>.Instance.Current);
		return bsSingleton<bsSceneManager>.Instance.Current;
	}

	[Fact]
	public void NameEntryThenTown()
	{
		StartToNameEntry();
		string before = bsSingleton<LocalUserData>.Instance.User.user_name;
		string empty = EnterName("");
		m_out.WriteLine("empty name: " + empty + ", saved name " + bsSingleton<LocalUserData>.Instance.User.user_name);
		Assert.Equal(cmnUIString.GetStringDL(Table.eStringDownloadTable.User_Type_Msg_Error), empty);
		Assert.Equal(before, bsSingleton<LocalUserData>.Instance.User.user_name);
		Click(Cam("dialog/dialog/dialog_b/btn_dialog_c"));

		Assert.Equal(bsSCENEID.CITY, NameThenChoose("Aria", "btn_dialog_l"));
		Assert.Equal("Aria", bsSingleton<LocalUserData>.Instance.User.user_name);
		gdUserDataCommon.Tutorial flags = bsSingleton<gdUserData>.Instance.Common.TutorialInfo;
		Assert.True(flags.IsEnable(Table.eTutorialTable.NAME_ENTRY) && flags.IsEnable(Table.eTutorialTable.QUIT));
	}

	// The tutorial windows' prefab (cmnUITutorialWindowBase.LoadPrefab and the finger, objective and page windows' Awake).
	internal static readonly string[] TutorialWin = {
		"tutorial_explain_win:TweenAlpha", "tutorial_explain_win/explain_win:TweenScale", "tutorial_explain_win/explain_win/Label_tutorial_title:UILabel",
		"tutorial_explain_win/explain_win/Label_tutorial_txt:UILabel", "tutorial_explain_win/explain_win/Label_page_num:UILabel",
		"tutorial_explain_win/explain_win/btn_cur_l:UIEventTrigger", "tutorial_explain_win/explain_win/btn_cur_r:UIEventTrigger",
		"tutorial_explain_win/explain_win/btn_00:UIEventTrigger", "tutorial_explain_win/explain_win/btn_close/Label_btn00:UILabel",
		"tutorial_explain_win/explain_win/tutorial_sc_cg:UITexture",
		"tutorial_finger_cur/tutorial_finger_cur_ef00:TweenAlpha,TweenScale", "tutorial_finger_cur/tutorial_finger_cur_ef01:TweenAlpha,TweenScale",
		"tutorial_finger_cur/tutorial_finger_cur00", "tutorial_finger_cur/tutorial_finger_cur01",
		"tutorial_objective_win:TweenAlpha", "tutorial_objective_win/objective_win:TweenScale", "tutorial_objective_win/objective_win/Label_tutorial_title:UILabel",
		"tutorial_objective_win/objective_win/Label_tutorial_txt:UILabel", "tutorial_objective_win/bk", "tutorial_bk",
	};

	/// <summary>From now on, a DUNGEON scene gets the tutorial windows' prefab and a camera on the 2D root the dungeon tests
	/// build (the touch effect and the finger place themselves through it), a RESULT scene the message window's holder
	/// (resultUITutorial.Awake); wrapped by DungeonSceneEndTests.WithEndData and DungeonSceneTests.WithDungeonPanels.</summary>
	internal static void WithTutorialDungeon()
	{
		Action<string> host = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level == bsSCENEID.DUNGEON.ToLabel())
			{
				GameObject win = Resources.Load<GameObject>("Prefab/tutorial_win");
				foreach (string p in TutorialWin) { DungeonSceneTests.Path(win, p); }
				DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D), bs.cam2D + ":Camera");
			}
			if (level == bsSCENEID.RESULT.ToLabel()) { DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D), bs.cam2D + "/wnd_msg"); }
			host(level);
		};
	}

	static dunTutoEventBase Tuto { get { return DungeonSceneTests.Dun.MapManager.Tutorial; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }

	internal static string Label(Transform t, string path) { Transform l = t.Find(path); return l.gameObject.activeSelf ? l.GetComponent<UILabel>().text : ""; }

	// The tutorial's windows until done() holds and the message window is closed: a message is tapped away, a page window
	// paged through and closed, an objective read. What they showed; each new text is added to shown.
	internal static string Guides(List<string> shown, Func<bool> done)
	{
		string said = "";
		Action<string, string> show = (kind, text) => { if (!shown.Contains(text)) { shown.Add(text); said += kind + " " + text + "; "; } };
		for (int i = 0; i < 3000; i++)
		{
			cmnUIMessageWindow mw = cmnUIMessageWindow.GetInstance();
			cmnUITutorialWindow pw = cmnUITutorialWindow.GetInstance();
			cmnUITutorialObjectiveWindow ow = cmnUITutorialObjectiveWindow.GetInstance();
			// (the first frames give a step the turn it starts on)
			if (i > 10 && done() && (mw == null || mw.IsClose())) { break; }
			if (mw != null && mw.IsIdle())
			{
				Transform win = Cam("message_win/mes_win").transform;
				show("message " + Label(win, "Label_name"), Label(win, "Label_tutorial_mes") + Label(win, "Label_event_mes"));
				Input.RaiseTouch(new Touch { fingerId = 0, phase = TouchPhase.Began });
			}
			else if (pw != null && pw.IsIdle())
			{
				Transform win = Cam("tutorial_win/tutorial_explain_win/explain_win").transform;
				for (GameObject next = win.Find("btn_cur_r").gameObject; ; Click(next))
				{
					show("page " + Label(win, "Label_page_num"), Label(win, "Label_tutorial_txt"));
					if (!next.activeSelf) { break; }
				}
				Click(win.Find("btn_00").gameObject);
			}
			else if (ow != null && ow.IsIdle())
			{
				show("objective", Label(Cam("tutorial_win/tutorial_objective_win/objective_win").transform, "Label_tutorial_txt"));
			}
			Boot.Frames(1);
		}
		return said;
	}

	// The tutorial's finger waits on its target: the objective beside it stands open, its text read.
	internal static bool Pointed(List<string> shown)
	{
		return cmnUITutorialObjectiveWindow.GetInstance().IsIdle() && shown.Contains(Label(Cam("tutorial_win/tutorial_objective_win/objective_win").transform, "Label_tutorial_txt"));
	}

	// The party goes where the guide sends it (a tap there: the path is walked, fast if asked); what the tutorial then shows.
	string Go(List<string> shown, bsPoint to, bool fast = false)
	{
		Player.InputEvent = new dunEventInpMove { EventId = EventId.INP_MOVE, Serial = Player.Serial, Point = to, Type = fast ? dunEventInpMove.TYPE.FAST : dunEventInpMove.TYPE.NORMAL };
		DungeonSceneTests.Settle();
		Assert.Equal(to, Player.Point);
		return "(" + to.X + "," + to.Y + (fast ? ") fast: " : "): ") + Guides(shown, () => !Tuto.Busy);
	}

	// What the guides of the tutorial dungeon show, in the order its events play them (dunTutoEventBase.Guide: a message's
	// lines, an objective's text, a page pattern's pages), with the fast move taken.
	static List<string> Expected(out string labels)
	{
		gdTableHolder t = bsSingleton<gdTableHolder>.Instance;
		var texts = new List<string>();
		labels = "";
		foreach (int id in new[] { Table.eTutorialGuideTable.INGAME00_INTRO, Table.eTutorialGuideTable.INGAME00_MOVE00, Table.eTutorialGuideTable.INGAME00_TARGET00,
			Table.eTutorialGuideTable.INGAME00_ROT, Table.eTutorialGuideTable.INGAME00_TARGET01, Table.eTutorialGuideTable.INGAME00_ATTACK00,
			Table.eTutorialGuideTable.INGAME00_TARGET02, Table.eTutorialGuideTable.INGAME00_FIGHTER, Table.eTutorialGuideTable.INGAME00_FASTMOVE,
			Table.eTutorialGuideTable.INGAME00_TARGET03, Table.eTutorialGuideTable.INGAME00_FASTMOVE_TRUE, Table.eTutorialGuideTable.INGAME00_STAIRS00,
			Table.eTutorialGuideTable.INGAME00_TARGET04, Table.eTutorialGuideTable.INGAME00_EXIT })
		{
			Table.MvTable_TutorialGuideTable.Param g = t.TutorialGuide.Item(id);
			labels += id + " " + g.m_KeyReference + ", ";
			if (g.m_type == Table.eTutorialGuideTable_Type.PAGE) { texts.AddRange(Pages(g.m_pagePtId)); continue; }
			for (int m = g.m_msgStartId; m <= g.m_msgEndId; m++) { texts.Add(cmnUIString.GetStringDL(m)); }
		}
		return texts;
	}

	// A page pattern's pages (cmnUITutorialWindow.OpenExplanation).
	static IEnumerable<string> Pages(int pattern)
	{
		gdTableHolder t = bsSingleton<gdTableHolder>.Instance;
		Table.MvTable_TutorialPagePatternTable.Param pp = t.TutorialPagePattern.Item(pattern);
		return new[] { pp.m_id00, pp.m_id01, pp.m_id02, pp.m_id03, pp.m_id04 }.Where(page => page > 0).Select(page => cmnUIString.GetStringDL(t.TutorialPage.Item(page).m_mesId));
	}

	// The town's panels under /_gui2D/_cam2D that cityMain.Awake/Start (header, footer with its home and dungeon buttons, faces,
	// info and other-menu windows), cityUITutorial.Awake and the dialog look up.
	static readonly string[] TownPanels = {
		"ui_cmn_base:UIPanel", "ui_cmn_base/header/header_btn_lt:UIEventTrigger", "ui_cmn_base/header/rank_exp_bar_base:UISlider",
		"ui_cmn_base/footer/Label_guide:UILabel", "ui_cmn_base/footer/btn_footer00:UIToggle,UIEventTrigger", "ui_cmn_base/footer/btn_footer01:BoxCollider,UIEventTrigger", "ui_cmn_base/footer/btn_footer02:BoxCollider,UIEventTrigger",
		"infor_win", "etc/etc_menu", "etc/etc_input", "etc/etc_option/btn_close:UIEventTrigger", "etc/etc_credit", "etc/etc_campain", "wnd_msg",
	};
	// A character's status window (cmnUIFigureStatus.Awake): the town's faces make one, the dungeon screen holds one.
	static readonly string[] FigureStatus = { "win01", "btn00", "btn01", "btn02", "btn03", "btn04", "data_chr", "figure_status_a" };
	// The town's prefabs by Resources path, with the children the code finds: the home screen (cityStateHome), the dungeon
	// screen (cityUiDungeonTop.Start: its lists, tabs, quest slots and the windows it hides) and its list row.
	static readonly string[][] TownPrefabs = {
		new[] { "Prefab/town_home", "home_top", "home_mail", "home_quest", "home_ranking", "home_fellows" },
		new[] { "Prefab/town_dungeon", "dun_list_b/btn_dun_list:UIEventTrigger", "dun_list_b/Label_btn_lt:UILabel", "dun_list_b/Label_list01:UILabel",
			"tab_list_00/Toggle_00:UIEventTrigger", "tab_list_00/Toggle_01:UIEventTrigger", "ac_list/list_btn00:UIEventTrigger", "Label_empty:UILabel", "list_win", "bk",
			"dialog_dun_entrance", "dialog_dun_recruit", "multi_result", "multi_result_win", "btn_ok", "multi_result_success", "multi_result_lose", "item_dialog",
			"ranking", "ranking_entrance" },
		new[] { "Prefab/dun_list_parts", "Label_list00:UILabel", "Label_list01:UILabel", "new_ic:UISprite", "free_ic:UISprite" },
	};

	/// <summary>From now on, a CITY scene gets the town's panels, the common dialog and the prefabs its screens make: a second
	/// /_gui2D root with the 2D camera, built before the scene's own roots wake.</summary>
	internal static void WithTown()
	{
		Action<string> host = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level != bsSCENEID.CITY.ToLabel()) { host(level); return; }
			foreach (string[] p in TownPrefabs) { foreach (string c in p.Skip(1)) { DungeonSceneTests.Path(Resources.Load<GameObject>(p[0]), c); } }
			GameObject dun = Resources.Load<GameObject>("Prefab/town_dungeon");
			foreach (string p in FigureStatus) { DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/figure_status"), p); DungeonSceneTests.Path(dun, "figure_status/" + p); }
			for (int i = 0; i < 5; i++) { DungeonSceneTests.Path(dun, "ac_list/slot_0" + i + "/Label_ac_00:UILabel"); DungeonSceneTests.Path(dun, "ac_list/slot_0" + i + "/Label_ac_01:UILabel"); }
			// the screen's lists (UiListController) and their rows, a row's height each
			foreach (string list in new[] { "dun_list_b", "dun_list_c", "multi_challenger_list", "multi_entrance" })
			{
				foreach (string p in new[] { "/scrollbar:UIScrollBar", "/scrollview:UIPanel,UIScrollView", "/scrollview/uigrid:UIGrid" }) { DungeonSceneTests.Path(dun, list + p); }
			}
			foreach (string row in new[] { "dun_list_parts", "dun_multi_player_infor_win", "multi_item_set" })
			{
				DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/" + row), ":BoxCollider,UIEventTrigger").GetComponent<BoxCollider>().size = new Vector3(600, 100, 1);
			}
			GameObject gui = new GameObject(bs.gui2D);
			DungeonSceneTests.Path(gui, ":UIRoot,bsNGUIAdjustScreen,UIPanel");
			DungeonSceneTests.Path(gui, bs.fade + ":UITexture,TweenAlpha");
			GameObject cam = DungeonSceneTests.Path(gui, bs.cam2D + ":Camera");
			foreach (string p in TownPanels.Concat(DungeonSceneEndTests.ResultPanels)) { DungeonSceneTests.Path(cam, p); }
			DungeonSceneTests.FaceSlots(cam, "ui_cmn_base/pt_win");
			host(level);
		};
	}

	// The tutorial flags set now.
	internal static string Flags()
	{
		gdUserDataCommon.Tutorial info = bsSingleton<gdUserData>.Instance.Common.TutorialInfo;
		return string.Join(",", typeof(Table.eTutorialTable).GetProperties().Where(f => f.PropertyType == typeof(int) && f.Name != "MAX" && info.IsEnable((int)f.GetValue(null))).Select(f => f.Name));
	}

	// What the town's first tutorial shows, row by row (tutorialSequence: a message's or a guide's text, a page dialog's pages).
	static List<string> TownTexts()
	{
		var texts = new List<string>();
		for (int id = Table.eTutorialSequenceTable.TOWN1_TUTORIAL; id < Table.eTutorialSequenceTable.TOWN2_TUTORIAL; id++)
		{
			Table.MvTable_TutorialSequenceTable.Param p = bsSingleton<gdTableHolder>.Instance.TutorialSequence.Item(id);
			if (p.m_type == Table.eTutorialSequenceTable_CommandType.COMMAND_SS_DIALOG) { texts.AddRange(Pages(p.m_ssId)); }
			else if (p.m_textId > 0) { texts.Add(cmnUIString.GetStringDL(p.m_textId)); }
		}
		return texts;
	}

	[Fact]
	public void NameEntryThenTutorialDungeon()
	{
		StartToNameEntry();
		WithTutorialDungeon();
		DungeonSceneEndTests.WithEndData();
		DungeonSceneTests.WithDungeonPanels();
		WithTown();
		Assert.Equal(bsSCENEID.DUNGEON, NameThenChoose("Bran", "btn_dialog_r"));
		gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.TmpParty;
		m_out.WriteLine("dungeon " + bsSingleton<gdUserData>.Instance.Dungeon.DungeonId + ", tutorial party " + string.Join(",", party.CharaId));
		Assert.Equal(Table.eDungeonTable.NMLD_R00_01, bsSingleton<gdUserData>.Instance.Dungeon.DungeonId);
		Assert.Equal(6, party.CharaId.Count);
		Assert.Equal("Bran", bsSingleton<LocalUserData>.Instance.User.user_name);

		// the tutorial's own events (dunTutoEvent00): at each place it names, the next guides
		DungeonSceneTests.WaitFloor();
		var shown = new List<string>();
		m_out.WriteLine("start (" + Player.Point.X + "," + Player.Point.Y + "): " + Guides(shown, () => !Tuto.Busy));
		m_out.WriteLine(Go(shown, new bsPoint(5, 11)));
		m_out.WriteLine(Go(shown, new bsPoint(10, 5)));
		// the sleeping monster the guide points at is attacked (a tap on it: INP_PHYSIC as dunInputAdapter builds it) until it is gone
		int d, hits = 0;
		for (; hits < 20 && DungeonSceneTests.Nearest(out d) != null; hits++)
		{
			Player.InputEvent = new dunEventInpPhysic { EventId = EventId.INP_PHYSIC, Serial = Player.Serial, Point = DungeonSceneTests.Nearest(out d).Point };
			DungeonSceneTests.Settle();
		}
		m_out.WriteLine("monster gone after " + hits + " attacks: " + Guides(shown, () => !Tuto.Busy));
		m_out.WriteLine(Go(shown, new bsPoint(13, 5)));
		m_out.WriteLine(Go(shown, new bsPoint(13, 19), true));
		m_out.WriteLine(Go(shown, new bsPoint(10, 19)));
		m_out.WriteLine(Go(shown, new bsPoint(7, 19)));
		// the stairs' dialog: OK; on the next floor the guide's farewell ends the run
		DungeonSceneTests.Press("btn_dialog_r");
		m_out.WriteLine("floor 2: " + Guides(shown, () => Application.loadedLevelName != bsSCENEID.DUNGEON.ToLabel()));
		string labels;
		List<string> expected = Expected(out labels);
		m_out.WriteLine("guides " + labels);
		Assert.Equal(expected, shown);
		Assert.Equal(bsSCENEID.RESULT.ToLabel(), Application.loadedLevelName);
		Assert.Equal(gdUserDataResult.TYPE.SUCCESS, bsSingleton<gdUserData>.Instance.Result.Type);

		// the result's tutorial (resultUITutorial: DUNGEON1_TUTORIAL) shows its page, then the next button leads to the town
		shown.Clear();
		m_out.WriteLine("result " + bsSingleton<gdUserData>.Instance.Result.Type + ": " + Guides(shown, () => Cam("result/result_01_reward/btn_next") != null));
		gdUserDataCommon.Tutorial flags = bsSingleton<gdUserData>.Instance.Common.TutorialInfo;
		Assert.True(flags.IsEnable(Table.eTutorialTable.DESC_RESULT) && flags.IsEnable(Table.eTutorialTable.OPTION_01));
		Click(Cam("result/result_01_reward/btn_next"));
		for (int i = 0; i < 1800 && bsSingleton<bsSceneManager>.Instance.Current == bsSCENEID.RESULT; i++) { Boot.Frames(1); }
		m_out.WriteLine("scene " + bsSingleton<bsSceneManager>.Instance.Current);
		Assert.Equal(bsSCENEID.CITY, bsSingleton<bsSceneManager>.Instance.Current);

		// the town's first tutorial (cityUITutorial.CheckAndStart(DUN_AFTER): TOWN1_TUTORIAL): its messages and pages, then a
		// finger on the footer's dungeon button and, on the dungeon screen, on the tutorial's category, each tapped once its guide reads
		shown.Clear();
		m_out.WriteLine("town, flags " + Flags() + ": " + Guides(shown, () => Pointed(shown)));
		Click(Cam("ui_cmn_base/footer/btn_footer01"));
		m_out.WriteLine("dungeon screen: " + Guides(shown, () => Pointed(shown)));
		Click(MvItemUtil.CityItemUtil.TutorialButtonGo);
		m_out.WriteLine("category list: " + Guides(shown, () => tutorialSequence.GetInstance().IsEnd()));
		m_out.WriteLine("tutorial ended on screen " + cityMain.GetSubType() + ", flags " + Flags());
		Assert.Equal(TownTexts(), shown);
		Assert.True(flags.IsEnable(Table.eTutorialTable.DESC_CITY_DUNGEON) && !flags.IsEnable(Table.eTutorialTable.QUIT));
		Assert.Empty(flags.GetDiff());
	}
}
