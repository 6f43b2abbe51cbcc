using System;
using System.Collections.Generic;
using UnityEngine;
using UserDataTbResultProtocol;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// Ending a run from the running DUNGEON scene (the return spell cast from the player's input) and
/// the RESULT scene that flow starts: its own start, the inn stay, and back to town.
/// </summary>
[Collection("engine")]
public class DungeonSceneEndTests
{
	readonly ITestOutputHelper _out;
	public DungeonSceneEndTests(ITestOutputHelper output) { _out = output; }

	static LocalUserData Data { get { return bsSingleton<LocalUserData>.Instance; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }

	// the return spell: spell 2 (row MAGE_001), its sequence 3 a RETURN to town (SEQUENCETABLE_002)
	const int RETURN_SPELL = 2;

	static string Scene() { return Application.loadedLevelName; }

	// The RESULT scene's own objects under /_exe (cmnUICamera and the render texture resultMain.Awake finds there).
	static readonly string[] ExeChildren = { "normal/CameraChara:Camera", "normal/CameraParty:Camera", "performance", "render_tex:UITexture" };

	// The prefabs the RESULT scene instantiates (engine assets: blank here), by Resources path, with the children the code finds.
	internal static readonly string[][] ResultPrefabs = {
		new[] { "Prefab/item_magic_list", ":UIPanel", "scrollview:UIPanel", "pull_down:UIPanel", "pull_down/pull_down00", "pull_down/pull_down01",
			"tab_list_00", "tab_list_01", "item_num", "btn_00:UIEventTrigger", "bk:UIEventTrigger" },
		new[] { "Prefab/item_magic_dialog", ":UIPanel", "magic_infor/btn_close", "item_infor/btn_close", "bk" },
		// (input_win, the name-entry window built last in resultMain.Awake, has no ResourceTable row: rows past friend_request_dialog
		// would give other scenes a loading icon they do not build; its creation is logged and the scene goes on)
		// a member's plate (resultMain.Start_CharaWindow) and the level-up dialog (cmnUIDialogLvup; its open/close tween on dialog_a)
		new[] { "Prefab/ch_plt_01", "label_exp:UILabel", "label_lv:UILabel", "Label_player_infor_00:UILabel", "label_plus:UILabel", "face_ic00:UITexture",
			"exp_gauge_base00:UISlider", "exp_gauge_base00/exp_gauge00:UISprite", "levelup", "levelmax" },
		new[] { "Prefab/figure_slot_a_result" },
		new[] { "Prefab/result", "result_point_list/list_scroll/uigrid/result_list_parts", "bg/label_title:UILabel", "bg/label_result:UILabel",
			"result_01_reward/ch_plt_01_position/figure_a", "result_01_reward/ch_plt_01_position/figure_b", "result_01_reward/ch_plt_01_position/figure_c",
			"result_01_reward/ch_plt_01_position/figure_d", "result_01_reward/ch_plt_01_position/figure_e", "result_01_reward/ch_plt_01_position/figure_f",
			"result_01_reward/btn_next:UIEventTrigger", "result_01_reward/btn_next/label_btn_dialog_c:UILabel", "result_01_reward/reward_plt",
			"result_01_reward/label_reward_title:UILabel", "result_01_reward/label_reward:UILabel", "result_02_figure/page_select_win" },
		new[] { "Prefab/lv_up_dialog", "dialog_a:TweenScale", "dialog_a/Label_cap_title00:UILabel", "dialog_a/Label_cap_title01:UILabel",
			"dialog_a/Label_dialog_scrol:UILabel", "dialog_a/btn_dialog_c:UIEventTrigger", "dialog_a/btn_dialog_c/Label_btn_dialog_c:UILabel",
			"dialog_a/btn_close:UIEventTrigger" },
	};

	// The scene's panels under /_gui2D/_cam2D: the common OK dialog (cmnUIDialogCtrl, cmnUIDialog).
	internal static readonly string[] ResultPanels = {
		"dialog/dialog/dialog_a/menu_win00:UISprite", "dialog/dialog/bk", "dialog/dialog/dialog_b:TweenScale",
		"dialog/dialog/dialog_b/dialog_win/win:UISprite", "dialog/dialog/dialog_b/dialog_win/win_bg:UISprite",
		"dialog/dialog/dialog_b/Label_dialog:UILabel", "dialog/dialog/dialog_b/btn_close:UIEventTrigger,UIButton",
		"dialog/dialog/dialog_b/btn_dialog_l:UIEventTrigger,UIButton", "dialog/dialog/dialog_b/btn_dialog_l/Label:UILabel",
		"dialog/dialog/dialog_b/btn_dialog_r:UIEventTrigger,UIButton", "dialog/dialog/dialog_b/btn_dialog_r/Label:UILabel",
		"dialog/dialog/dialog_b/btn_dialog_c:UIEventTrigger,UIButton", "dialog/dialog/dialog_b/btn_dialog_c/Label:UILabel",
	};

	/// <summary>From now on, every RESULT scene the host builds gets its objects:
	/// a second /_exe root holding the scene's camera and render texture, built before the scene's own roots wake, and the
	/// prefabs' children.</summary>
	internal static void WithEndData()
	{
		Action<string> host = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level != bsSCENEID.RESULT.ToLabel()) { host(level); return; }
			foreach (string[] p in ResultPrefabs)
			{
				GameObject go = Resources.Load<GameObject>(p[0]);
				for (int i = 1; i < p.Length; i++) { DungeonSceneTests.Path(go, p[i]); }
			}
			// this root is found first by name: it holds the scene's fade too (bsFadeManager.Create)
			GameObject gui = new GameObject(bs.gui2D);
			DungeonSceneTests.Path(gui, bs.fade + ":UITexture,TweenAlpha");
			GameObject cam = DungeonSceneTests.Path(gui, bs.cam2D);
			foreach (string c in ResultPanels) { DungeonSceneTests.Path(cam, c); }
			GameObject exe = new GameObject(bs.exe);
			foreach (string c in ExeChildren) { DungeonSceneTests.Path(exe, c); }
			host(level);
		};
	}

	[Fact]
	public void ReturnSpellEndsTheRun()
	{
		DungeonSceneTests.EnterDungeonScene(WithEndData);
		DungeonSceneTests.WaitFloor();
		int gold = Data.UserParam.Data.gold_wallet, runs = Data.Dungeon.List.Count, hp = Player.Members[0].NowHP;
		_out.WriteLine("scene " + Scene() + ", status " + Player.StatusFlag + ", gold " + gold + ", runs " + runs + ", member 0 hp " + hp);
		// the spell list's choice (cmnUIListMage -> InputAdapter.SetSpell): member 0 casts the return spell on the party
		Assert.True(Dun.InputAdapter.SetSpell(RETURN_SPELL, 0, 0));
		Assert.Equal(EventId.INP_SPELL, Player.InputEvent.EventId);
		for (int i = 0; i < 600 && Dun.MapManager.ClearType == dunMapManager.CLEAR_TYPE.NULL; i++) { Boot.Frames(1); }
		_out.WriteLine("clear type " + Dun.MapManager.ClearType);
		Assert.Equal(dunMapManager.CLEAR_TYPE.RETURN_L, Dun.MapManager.ClearType);
		for (int i = 0; i < 1200 && Scene() == bsSCENEID.DUNGEON.ToLabel(); i++) { Boot.Frames(1); }
		_out.WriteLine("scene " + Scene() + ", result " + bsSingleton<gdUserData>.Instance.Result.Type + ", gold " + gold + " -> " + Data.UserParam.Data.gold_wallet
			+ ", runs " + runs + " -> " + Data.Dungeon.List.Count + ", chara 1 hp " + Data.Chara.GetById(1).hp_cur);
		Assert.Equal(bsSCENEID.RESULT.ToLabel(), Scene());
		Assert.Equal(gdUserDataResult.TYPE.ESCAPE, bsSingleton<gdUserData>.Instance.Result.Type);
		Assert.Equal(runs - 1, Data.Dungeon.List.Count);
	}

	// A fallen member cannot cast (dunOpePartyPlayer.Think_INP_SPELL's own check): the spell is dropped and the run goes on.
	[Fact]
	public void FallenMemberCannotCastTheReturnSpell()
	{
		DungeonSceneTests.EnterDungeonScene(WithEndData);
		DungeonSceneTests.WaitFloor();
		Player.Members[0].NowHP = 0;
		bool asked = Dun.InputAdapter.SetSpell(RETURN_SPELL, 0, 0);
		// as long as the cast of the first test takes to end the run
		for (int i = 0; i < 600 && Dun.MapManager.ClearType == dunMapManager.CLEAR_TYPE.NULL; i++) { Boot.Frames(1); }
		_out.WriteLine("member 0 hp 0: asked " + asked + ", input " + Player.InputEvent + ", action " + Player.ActionEvent
			+ ", clear type " + Dun.MapManager.ClearType + ", scene " + Scene());
		Assert.Null(Player.InputEvent);
		Assert.Equal(dunMapManager.CLEAR_TYPE.NULL, Dun.MapManager.ClearType);
		Assert.Equal(bsSCENEID.DUNGEON.ToLabel(), Scene());
	}

	// Casts the return spell in the running dungeon (the first test's path) and waits for the RESULT scene.
	void EscapeToResult()
	{
		Dun.InputAdapter.SetSpell(RETURN_SPELL, 0, 0);
		for (int i = 0; i < 1800 && Scene() != bsSCENEID.RESULT.ToLabel(); i++) { Boot.Frames(1); }
		Assert.Equal(bsSCENEID.RESULT.ToLabel(), Scene());
	}

	static GameObject ResultObject(string path) { return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/result/" + path); }

	// Presses a RESULT button through its UIEventTrigger (as NGUI does on a click), once it is shown; prints the label beside it.
	string Click(string path, params string[] labels)
	{
		GameObject btn = null;
		for (int i = 0; i < 600 && (btn = ResultObject(path)) == null; i++) { Boot.Frames(1); }
		Assert.True(btn != null, path + " not shown");
		Boot.Frames(30);
		string text = null;
		foreach (string label in labels) { text = ResultObject(label).GetComponent<UILabel>().text; _out.WriteLine(label + ": " + text.Replace("\n", " | ")); }
		btn.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(5);
		return text;
	}

	[Fact]
	public void ResultSceneStaysAtTheInnAndReturnsToTown()
	{
		DungeonSceneTests.EnterDungeonScene(WithEndData);
		DungeonSceneTests.WaitFloor();
		// the fighters come back with the experience of their fights
		foreach (gdCharacter ch in bsSingleton<gdUserData>.Instance.Character.CharacterList) { ch.potential.exp = 1000; }
		USER_DATA_RECORD_chara before = Data.Chara.GetById(1);
		int level = before.level, hp = before.hp_cur, gold = Data.UserParam.Data.gold_wallet;
		EscapeToResult();
		_out.WriteLine("scene " + Scene() + " (" + bsSingleton<gdUserData>.Instance.Result.Type + "): chara 1 exp " + Data.Chara.GetById(1).exp + ", level " + level);
		// the reward window: a plate per member, then the level-up dialog of each member; OK closes it
		// (its lines: what rose, each stat by its short name, e.g. "STR +1")
		string stats = string.Empty;
		for (int k = 0; k < 4; k++)
		{
			stats += Click("result_dialog/dialog_a/btn_dialog_c", "result_dialog/dialog_a/Label_cap_title01", "result_dialog/dialog_a/Label_dialog_scrol") + "\n";
			Boot.Frames(30);
		}
		Assert.Matches(@"\n(STR|INT|PIE|VIT|AGI|LUC) \+\d+\n", stats);
		Assert.DoesNotContain("CMN_VALUE", stats);
		foreach (UILabel l in ResultObject("result_01_reward").GetComponentsInChildren<UILabel>(true))
		{
			if (l.name == "label_lv" || l.name == "label_exp") { _out.WriteLine("plate " + l.transform.parent.parent.name + " " + l.name + ": " + l.text); }
		}
		_out.WriteLine("title: " + ResultObject("bg/label_result").GetComponent<UILabel>().text);
		USER_DATA_RECORD_chara after = Data.Chara.GetById(1);
		_out.WriteLine("inn stay: level " + level + " -> " + after.level + ", hp " + hp + " -> " + after.hp_cur + "/" + after.hp_max + ", gold " + gold + " -> " + Data.UserParam.Data.gold_wallet);
		Assert.True(after.level > level);
		Click("result_01_reward/btn_next");
		for (int i = 0; i < 1800 && Scene() == bsSCENEID.RESULT.ToLabel(); i++) { Boot.Frames(1); }
		_out.WriteLine("next: scene " + Scene());
		Assert.Equal(bsSCENEID.CITY.ToLabel(), Scene());
	}

	// Walks to the forward stairs of the floor around the monsters; a monster party blocking the only way is attacked
	// (a tap on it: INP_PHYSIC as dunInputAdapter builds it). Then the stair dialog's OK.
	void TakeTheStairs()
	{
		int floor = bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum, steps = 0, attacks = 0;
		for (int k = 0; k < 300 && DungeonSceneTests.TypeAt(Player.Point) != GRID_TYPE.STAIRS_D; k++)
		{
			List<bsPoint> around = DungeonSceneTests.PathTo(GRID_TYPE.STAIRS_D, true);
			if (around != null) { DungeonSceneTests.Move(around[0]); steps++; continue; }
			List<bsPoint> path = DungeonSceneTests.PathTo(GRID_TYPE.STAIRS_D);
			Assert.True(path != null, "no stairs on floor " + floor);
			Player.InputEvent = new dunEventInpPhysic { EventId = EventId.INP_PHYSIC, Serial = Player.Serial, Point = path[0] };
			DungeonSceneTests.Settle();
			attacks++;
		}
		Assert.Equal(GRID_TYPE.STAIRS_D, DungeonSceneTests.TypeAt(Player.Point));
		_out.WriteLine("floor " + floor + ": on the stairs after " + steps + " steps, " + attacks + " attacks");
		DungeonSceneTests.Press("btn_dialog_r");
	}

	[Fact]
	public void ClearedRunShowsItsRewards()
	{
		DungeonSceneTests.EnterDungeonScene(WithEndData);
		DungeonSceneTests.WaitFloor();
		int gold = Data.UserParam.Data.gold_wallet, runs = Data.Dungeon.List.Count, gifts = Data.Gift.List.Count;
		// down floor by floor (DungeonTable: floors 1 to 3, no boss floor): the stairs of the last one clear the run
		for (int floor = 0; floor < 3; floor++)
		{
			Assert.Equal(floor, bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum);
			TakeTheStairs();
			for (int i = 0; i < 600 && Dun.MapManager.ClearType == dunMapManager.CLEAR_TYPE.NULL
				&& !(bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum == floor + 1 && Dun.MapManager.IsEnable && Player != null); i++) { Boot.Frames(1); }
		}
		_out.WriteLine("clear type " + Dun.MapManager.ClearType);
		Assert.Equal(dunMapManager.CLEAR_TYPE.CLEAR, Dun.MapManager.ClearType);
		for (int i = 0; i < 1800 && Scene() != bsSCENEID.RESULT.ToLabel(); i++) { Boot.Frames(1); }
		Assert.Equal(bsSCENEID.RESULT.ToLabel(), Scene());
		GameObject next = null;
		for (int i = 0; i < 1200 && (next = ResultObject("result_01_reward/btn_next")) == null; i++) { Boot.Frames(1); }
		_out.WriteLine("scene " + Scene() + " (" + bsSingleton<gdUserData>.Instance.Result.Type + "), rewards " + bsSingleton<gdUserData>.Instance.Result.RewardList.Count
			+ ": title " + ResultObject("bg/label_result").GetComponent<UILabel>().text + ", '" + ResultObject("result_01_reward/label_reward").GetComponent<UILabel>().text.Replace("\n", " / ")
			+ "', gold " + gold + " -> " + Data.UserParam.Data.gold_wallet + ", runs " + runs + " -> " + Data.Dungeon.List.Count
			+ ", gifts " + gifts + " -> " + Data.Gift.List.Count);
		Assert.Equal(gdUserDataResult.TYPE.SUCCESS, bsSingleton<gdUserData>.Instance.Result.Type);
		// the reward row of the dungeon (DungeonRewardTable R00_DUNGEON_1_CLEAR: a Healing Potion and 100 gold) is shown and sent as gifts
		Assert.Equal(2, bsSingleton<gdUserData>.Instance.Result.RewardList.Count);
		Assert.Equal(gifts + 2, Data.Gift.List.Count);
		Assert.Equal("Healing Potion x1 / 100 Gold", ResultObject("result_01_reward/label_reward").GetComponent<UILabel>().text.Replace("\n", " / "));
		Assert.True(next != null, "next button not shown");
	}

	// resultMain.Stay leaves the party's empty slots out of the stay: sent, an empty slot (CHARA_ID_INVALID) is refused by the inn.
	[Fact]
	public void InnStayWithAnEmptySlotIsRefused()
	{
		DungeonCombatTests.LoginOfflineWithParty();
		long empty = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;
		Data.Chara.GetById(1).exp = 1000;
		StayAtInnResultProtocol res = DungeonCombatTests.Run<StayAtInnResultProtocol>(cb => bsNetReqStayAtInn.Request(cb,
			new bsNetReqStayAtInn.RequestData { chara_id_array = new List<long> { 1, empty } }));
		_out.WriteLine("stay of members 1, " + empty + ": result " + res.header.result + ", chara 1 level " + Data.Chara.GetById(1).level);
		Assert.Equal(Table.eResponseCodeTable.STAY_AT_INN_ERROR_CHARA_ID_INVALID, res.header.result);
		Assert.Equal(1, Data.Chara.GetById(1).level);
	}

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
}
