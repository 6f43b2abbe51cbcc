using System;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The TUTORIAL scene a new user's offline log-in leads to: its own sequence (tutorialMain, tutorialSequence) through
/// the messages to the name entry (tutorialUIInput), then the choice between the town and the tutorial dungeon.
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
	static readonly string[] MessageWin = {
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
			// the input field shows its text in Label_input00 (the inspector's link)
			cam.transform.Find("input_win/input").GetComponent<UIInput>().label = cam.transform.Find("input_win/input/Label_input00").GetComponent<UILabel>();
			host(level);
		};
	}

	static GameObject Cam(string path) { return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/" + path); }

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

	static void Click(GameObject button)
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
	void StartToNameEntry()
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
		Click(Cam("input_win/btn_00"));
		return Dialog();
	}

	// Confirms the name, closes the success dialog, taps through to the choice and takes one side of it; the scene it leads to.
	bsSCENEID NameThenChoose(string name, string side)
	{
		m_out.WriteLine("name '" + name + "': " + EnterName(name));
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

	[Fact]
	public void NameEntryThenTutorialDungeon()
	{
		StartToNameEntry();
		Assert.Equal(bsSCENEID.DUNGEON, NameThenChoose("Bran", "btn_dialog_r"));
		gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.TmpParty;
		m_out.WriteLine("dungeon " + bsSingleton<gdUserData>.Instance.Dungeon.DungeonId + ", tutorial party " + string.Join(",", party.CharaId));
		Assert.Equal(Table.eDungeonTable.NMLD_R00_01, bsSingleton<gdUserData>.Instance.Dungeon.DungeonId);
		Assert.Equal(6, party.CharaId.Count);
		Assert.Equal("Bran", bsSingleton<LocalUserData>.Instance.User.user_name);
	}
}
