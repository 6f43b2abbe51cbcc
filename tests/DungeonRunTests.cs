using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// A run as a new user plays it: an offline log-in, four characters drawn at the scout and formed at the party
/// screen (the town's own requests), the second beginner dungeon entered, then its first floor in the running scene:
/// what the floor's spawner places, a fight, the item list's put and the rune, the system menu's screens.
/// </summary>
[Collection("engine")]
public class DungeonRunTests
{
	readonly ITestOutputHelper _out;
	public DungeonRunTests(ITestOutputHelper output) { _out = output; }

	const int Dungeon = 3;	// DungeonTable R00_DUNGEON_2: floors 4 to 6 (FloorTable R00_D2_*), two chests drawn for its first floor
	const int Seed = 10;	// the draws (four fighters), then the run (its seed and what the floor places)
	const int Rune = 4;		// ItemTable ITEMTABLE_003: its use is sequence SEQUENCETABLE_006, the normal return (RETURN, no dice added)

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }
	internal static List<gdUserDataCommon.Item.Element> Carry { get { return bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry; } }

	// held while the scene runs (the engine keeps loaded assets that something refers to)
	static readonly List<GameObject> s_prefabs = new List<GameObject>();

	internal static void Enter(Action sceneData)
	{
		TownPartyTests.Login();
		UnityEngine.Random.seed = Seed;
		List<long> ids = TownPartyTests.Draw(4);
		gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.Info[0];
		for (int i = 0; i < ids.Count; i++) { party.CharaId[i] = ids[i]; }
		DungeonCombatTests.Run<PartyFormationResultProtocol>(cb => new cmnNetPartyFormation((r, n) => { cb(r); return true; }));
		// the user has cleared the first beginner dungeon (its clear flag, which the second's m_dispCondition may ask for)
		var flags = new DungeonFlagManagerUtil();
		flags.Create(bsSingleton<LocalUserData>.Instance.DungeonFlag);
		flags.SetFlag(2, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_FLAG_TYPE_CLEAR1);
		flags.InsertUpdateDB();
		// the town's entry (cityUiDungeonConfirmDialog.RoutineEnter): the request, then the run's setting
		UnityEngine.Random.seed = Seed;
		DungeonInsertResultProtocol ins = DungeonCombatTests.Run<DungeonInsertResultProtocol>(cb => new cmnNetDungeon(r => { cb(r); return true; },
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().STANDARD, Dungeon, party.party_id));
		Assert.Equal(Table.eResponseCodeTable.Success, ins.header.result);
		bsSingleton<gdUserData>.Instance.Dungeon.StartSetting(Dungeon);
		s_prefabs.Clear();
		DungeonSceneTests.OpenDungeonScene(() => { WithRunData(); if (sceneData != null) { sceneData(); } });
		DungeonSceneTests.WaitFloor();
	}

	// The scene data of a run: the chest, item and chute prefabs and the chest menu (DungeonSceneObjectTests), the marked
	// door and its floor switch with the clips they play on their root's Animation.
	internal static void WithRunData()
	{
		DungeonSceneObjectTests.WithObjectData();
		Action<string> inner = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level == bsSCENEID.DUNGEON.ToLabel())
			{
				foreach (string[] p in new[] { new[] { "Prefab/m001_mgidoorm00", "A_gate_00_open_close", "A_gate_00_close_open" }, new[] { "Prefab/m001_switchm00", "A_switch_off", "A_switch_on" } })
				{
					Animation an = DungeonSceneTests.Path(Resources.Load<GameObject>(p[0]), ":Animation").GetComponent<Animation>();
					for (int i = 1; i < p.Length; i++) { DungeonSceneTests.Clip(an, p[i], 0.2f); }
					s_prefabs.Add(an.gameObject);
				}
			}
			inner(level);
		};
	}

	internal static string At(bsPoint p) { return "(" + p.X + "," + p.Y + ")"; }

	internal static string Hp(dunOpeParty party) { return string.Join(" ", party.Members.Select(m => m.NowHP + "/" + m.MaxHP)); }

	internal static string Items() { return "[" + string.Join(",", Carry.Select(e => e.m_itemId)) + "]"; }

	// What the floor's spawner placed: the kind, the gimmick row, the square and what it holds or opens.
	internal static string Placed(dunOpeObject o)
	{
		string kind = o is dunOpeObjectTbox ? "chest" : o is dunOpeObjectTrap ? "trap" : o is dunOpeObjectItem ? "item" : o is dunOpeObjectGate ? "door" : "switch";
		string group = o is dunOpeObjectGate && o.Group != null ? ", its switches at " + string.Join(" ", o.Group.Children.Select(c => At(c.Point))) : "";
		return kind + " " + bsSingleton<gdTableHolder>.Instance.Gimmick.Item(o.GimmickID).m_KeyReference + " at " + At(o.Point) + (o.Param != 0 ? " holding item " + o.Param : "") + group;
	}

	internal static List<T> Objects<T>() where T : dunOpeObject { return Dun.Holder.m_object.OfType<T>().Where(o => !o.SceneLeave).ToList(); }

	// No object and no monster party on the square.
	internal static bool Free(bsPoint p) { GridSimu g = Dun.MapManager.Simulator.GetGrid(p); return g != null && g.Object == null && !(g.Party is dunOpePartyMonster); }

	internal static int Steps(bsPoint a, bsPoint b) { return Math.Abs(a.X - b.X) + Math.Abs(a.Y - b.Y); }

	// Walks around the objects to the first square `goal` takes, or the square before it (`onto` false); a monster party
	// in the way is struck (a tap on it: INP_PHYSIC as dunInputAdapter builds it) until it falls.
	internal static void GoTo(Func<bsPoint, bool> goal, bool onto = true)
	{
		for (int k = 0; k < 200; k++)
		{
			List<bsPoint> way = DungeonSceneTests.PathTo(goal, n => !goal(n) && Dun.MapManager.Simulator.GetGrid(n).Object != null);
			Assert.True(way != null, "no way there");
			if (way.Count == (onto ? 0 : 1)) { return; }
			if (Dun.MapManager.Simulator.GetGrid(way[0]).Party is dunOpePartyMonster)
			{
				Player.InputEvent = new dunEventInpPhysic { EventId = EventId.INP_PHYSIC, Serial = Player.Serial, Point = way[0] };
				DungeonSceneTests.Settle();
			}
			else { DungeonSceneTests.Move(way[0]); }
		}
		Assert.Fail("not there");
	}

	// The object at the path under the 2D camera, once the scene shows it.
	internal static GameObject Shown(string path)
	{
		GameObject go = null;
		for (int i = 0; i < 600 && (go = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/" + path)) == null; i++) { Boot.Frames(1); }
		Assert.True(go != null, path + " not shown");
		return go;
	}

	static GameObject Click(string path)
	{
		GameObject go = Shown(path);
		go.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(20);
		return go;
	}

	internal static string Label(GameObject root, string name) { return root.FindInChildren(name).GetComponent<UILabel>().text; }

	// The item window a find shows (cmnUIDialogMagicAndItem), tapped closed once open; the item's name.
	internal static string CloseItemWindow()
	{
		for (int i = 0; i < 300 && !cmnUIDialogMagicAndItem.IsOpenItemDialog(); i++) { Boot.Frames(1); }
		GameObject win = cmnUIDialogMagicAndItem.GetInstance().gameObject.FindInChildren("item_infor");
		for (int i = 0; i < 100 && win.GetComponent<TweenScale>().enabled; i++) { Boot.Frames(1); }
		win.FindInChildren("btn_infor00").GetComponent<UIEventTrigger>().OnClick();
		return Label(win, "Label_item_name00");
	}

	[Fact]
	public void FloorPlacesChestsTrapsAndItems()
	{
		Enter(null);
		gdUserDataDungeon run = bsSingleton<gdUserData>.Instance.Dungeon;
		_out.WriteLine("dungeon " + Dungeon + ", floor " + run.Floor.m_floorNum + " (floor row " + (Dun.MapManager.DungeonParam.m_floorStart + run.Floor.m_floorNum) + "), party at " + At(Player.Point) + "; placed:");
		foreach (dunOpeObject o in Dun.Holder.m_object) { _out.WriteLine("  " + Placed(o)); }
		Assert.Equal(2, Objects<dunOpeObjectTbox>().Count);
		Assert.Equal(3, Objects<dunOpeObjectTrap>().Count);
		Assert.Equal(2, Objects<dunOpeObjectItem>().Count);
		dunOpeObject door = Objects<dunOpeObjectGate>().Single();
		Assert.Equal(Objects<dunOpeObjectSwitch>().Single(), door.Group.Children.Single());

		// the party walks next to the nearest chest, taps it and opens it from its menu (the right button: disarm, then open)
		dunOpeObjectTbox box = Objects<dunOpeObjectTbox>().OrderBy(b => Steps(b.Point, Player.Point)).First();
		GoTo(p => Free(p) && Steps(p, box.Point) == 1);
		Dun.InputAdapter.SelectObject(box.gameObject);
		Boot.Frames(5);
		DungeonSceneObjectTests.Press("dialog_chest_menu", "btn_dialog_r");
		string msg = Label(Shown("dungeon_menu/dun_dialog/dialog_b"), "Label_dialog");
		DungeonSceneObjectTests.Press("dialog_b", "btn_dialog_c");
		string found = CloseItemWindow();
		DungeonSceneObjectTests.Idle(() => box.SceneLeave);
		_out.WriteLine("chest at " + At(box.Point) + ": \"" + msg + "\", found \"" + found + "\", opened " + box.SceneLeave + ", carried " + Items());
		Assert.True(box.SceneLeave);
		Assert.Equal(new[] { box.Param }, Carry.Select(e => e.m_itemId).ToArray());

		// then walks to the nearest spike trap and steps on it
		dunOpeObjectTrap trap = Objects<dunOpeObjectTrap>().Where(t => t.GimmickID == Table.eGimmickTable.trap_prickle).OrderBy(t => Steps(t.Point, Player.Point)).First();
		GoTo(p => p.Equals(trap.Point), false);
		string hp = Hp(Player);
		DungeonSceneObjectTests.Step(trap.Point);
		msg = DungeonSceneObjectTests.TapMessage();
		DungeonSceneObjectTests.Idle(() => !trap.Busy);
		_out.WriteLine("spike trap at " + At(trap.Point) + ": \"" + msg + "\", party at " + At(Player.Point) + ", trap found " + trap.Detect + ", hp " + hp + " -> " + Hp(Player));
		Assert.Equal(trap.Point, Player.Point);
		Assert.True(trap.Detect);
	}

	[Fact]
	public void TownPartyFightsAMonsterPartyToItsEnd()
	{
		Enter(null);
		// the fighters wear what their draw gave them (FigureTable: a weapon and armour)
		foreach (gdCharacter ch in bsSingleton<gdUserData>.Instance.Character.CharacterList)
		{
			_out.WriteLine("chara " + ch.id + " '" + ch.name + "' (job " + ch.figure.job + "): " + string.Join(", ", ch.equip.info.Where(e => e.id != 0)
				.Select(e => (e.type == bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_ARMOR ? "armour " : "weapon ") + e.id)));
			Assert.Contains(ch.equip.info, e => e.type == bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_ARMOR && e.id != 0);
		}
		// the nearest monster party of the floor: the party goes next to it and strikes until it falls
		dunOpePartyMonster mon = Dun.Holder.m_party.OfType<dunOpePartyMonster>().OrderBy(m => Steps(m.Point, Player.Point)).First();
		GoTo(p => Free(p) && Steps(p, mon.Point) == 1);
		_out.WriteLine("monster party " + mon.name + " (row " + mon.PartyId + ") at " + At(mon.Point) + ", hp " + Hp(mon) + "; party at " + At(Player.Point) + ", hp " + Hp(Player));
		int chests = Objects<dunOpeObjectTbox>().Count, rounds = 0;
		for (; rounds < 20 && Dun.Holder.m_party.Contains(mon) && Player.Members.Exists(m => m.NowHP > 0); rounds++)
		{
			Dun.InputAdapter.PhysicParty(mon.gameObject);
			DungeonSceneTests.Settle();
		}
		DungeonSceneObjectTests.Idle(() => true);
		_out.WriteLine("after " + rounds + " rounds: monster party " + (Dun.Holder.m_party.Contains(mon) ? "standing" : "gone") + ", party hp " + Hp(Player)
			+ ", chests on the floor " + chests + " -> " + Objects<dunOpeObjectTbox>().Count);
		// the log history (the log button, dunUILog): the fight as the log kept it
		Click("dungeon/log_btn");
		_out.WriteLine("log history:\n" + Label(Shown("dungeon/log_win2"), "Label_log2"));
		Assert.False(Dun.Holder.m_party.Contains(mon), "the monster party still stands");
		// its chest (MonsterPartyTable R00_PARTY_CHEST: drop rate 100, BoxDropPattern and BoxTrapPattern row 1)
		Assert.Equal(chests + 1, Objects<dunOpeObjectTbox>().Count);
	}

	[Fact]
	public void ItemPutDownThenTheRuneEndsTheRun()
	{
		Enter(DungeonSceneEndTests.WithEndData);
		Carry.Insert(0, new gdUserDataCommon.Item.Element { m_itemId = 2, m_num = 1, m_type = gdUserDataCommon.Item.TYPE.ITEM });
		Carry.Insert(1, new gdUserDataCommon.Item.Element { m_itemId = Rune, m_num = 1, m_type = gdUserDataCommon.Item.TYPE.ITEM });
		// the item list's put on item 2 (dunUIListItem.CallbackPut → InputAdapter.ReplaceObject): it lies where the party stands
		Dun.InputAdapter.ReplaceObject(0);
		DungeonSceneObjectTests.Idle(() => true);
		dunOpeObject put = Dun.MapManager.Simulator.GetGrid(Player.Point).Object;
		_out.WriteLine("put down item 2: on the floor " + (put == null ? "nothing" : Placed(put)) + ", carried " + Items());
		Assert.True(put is dunOpeObjectItem && put.Param == 2, "item 2 is not on the floor");
		Assert.Equal(new[] { Rune }, Carry.Select(e => e.m_itemId).ToArray());

		// the rune used by member 0 (dunUIListItem.RoutineUseItem → InputAdapter.SetItemUse)
		int runs = bsSingleton<LocalUserData>.Instance.Dungeon.List.Count;
		Assert.True(Dun.InputAdapter.SetItemUse(Rune, 0, 0, 0));
		for (int i = 0; i < 600 && Dun.MapManager.ClearType == dunMapManager.CLEAR_TYPE.NULL; i++) { Boot.Frames(1); }
		string log = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_win/log/Label_log").GetComponent<UILabel>().text.Replace("\n", " | ");
		_out.WriteLine("rune used: clear type " + Dun.MapManager.ClearType + ", carried " + Items() + ", log: " + log);
		Assert.Equal(dunMapManager.CLEAR_TYPE.RETURN, Dun.MapManager.ClearType);
		Assert.Contains("uses [4C4CFF]Rune of Return[-].", log);
		for (int i = 0; i < 1800 && Application.loadedLevelName == bsSCENEID.DUNGEON.ToLabel(); i++) { Boot.Frames(1); }
		_out.WriteLine("scene " + Application.loadedLevelName + ", result " + bsSingleton<gdUserData>.Instance.Result.Type + ", runs " + runs + " -> " + bsSingleton<LocalUserData>.Instance.Dungeon.List.Count);
		Assert.Equal(bsSCENEID.RESULT.ToLabel(), Application.loadedLevelName);
		Assert.Equal(gdUserDataResult.TYPE.ESCAPE, bsSingleton<gdUserData>.Instance.Result.Type);
		Assert.Equal(runs - 1, bsSingleton<LocalUserData>.Instance.Dungeon.List.Count);
	}

	// The system menu (dunUISysMenu, opened by the menu button) and its screens' panels under the 2D camera (which is a
	// camera): the party status dialog (cmnUIDialog's dialog_party_status), the minimap's corners and the help window.
	static readonly string[] MenuPanels = {
		"dungeon/menu_btn:UIEventTrigger", "dungeon_menu/sys_menu/menu_dialog:TweenScale",
		"dungeon_menu/sys_menu/menu_dialog/btn_dialog_00:UIEventTrigger", "dungeon_menu/sys_menu/menu_dialog/btn_dialog_01:UIEventTrigger",
		"dungeon_menu/sys_menu/menu_dialog/btn_dialog_02:UIEventTrigger", "dungeon_menu/sys_menu/menu_dialog/btn_dialog_03:UIEventTrigger",
		"dungeon_menu/dun_dialog/dialog_party_status:TweenScale", "dungeon_menu/dun_dialog/dialog_party_status/dialog_win/win:UISprite",
		"dungeon_menu/dun_dialog/dialog_party_status/btn_dialog_00:UIEventTrigger,UIButton",
		"dungeon_menu/dun_dialog/dialog_party_status/Label_get_exp_num:UILabel", "dungeon_menu/dun_dialog/dialog_party_status/Label_get_coffin_num/Label_coffin_num:UILabel",
		"dungeon_menu/dun_dialog/dialog_party_status/Label_get_coffin_num/coffin_ic_ef:UISprite,TweenAlpha",
		"dungeon_menu/dun_dialog/dialog_party_status/party_status/Label_maxatk:UILabel", "dungeon_menu/dun_dialog/dialog_party_status/party_status/Label_maxdef:UILabel",
		"dungeon_menu/dun_dialog/dialog_party_status/party_status2/Label_party_eff:UILabel", "dungeon_menu/dun_dialog/dialog_party_status/party_status3/Label_pt_skill:UILabel",
		"dungeon_menu/map_btn:UIEventTrigger", ":Camera", "dungeon/minimap/TopLeft:TweenPosition", "dungeon/minimap/BottomRight",
		"infor_win/webview:BoxCollider", "infor_win/btn_close:UIEventTrigger", "infor_win/btn_infor00:UIEventTrigger",
	};

	// The formation screen's prefab (dunUIReorganization, cmnUIFigureLocate): six slots and their empty marks, the party's name, the close button.
	static GameObject FormationPrefab()
	{
		GameObject locate = Resources.Load<GameObject>("Prefab/figure_locate");
		for (int i = 0; i < 6; i++)
		{
			string slot = "uigrid/figure_slot_a0" + i;
			foreach (string p in new[] { "/Icon 0:UIEventTrigger", "/Icon 0/Label_list_chr00:UILabel", "/Icon 0/hp_gauge_base00:UISlider",
				"/Icon 0/hp_frame00:UISprite", "/pt_num chr00:UISprite", "/state_ic00:UISprite", "/exp_gauge_base00:UISlider", "/exp_gauge_base00/exp_gauge00:UISprite" })
			{
				DungeonSceneTests.Path(locate, slot + p);
			}
			foreach (string sign in new[] { "ash", "dead", "stoned" })
			{
				foreach (string p in new[] { ":UILabel", "/gauge_bg_bk:UISprite", "/bg_bk:UISprite" }) { DungeonSceneTests.Path(locate, slot + "/status_ailment_" + sign + p); }
			}
			DungeonSceneTests.Path(locate, "slot_empty/chr0" + i + "_bg/Label_empty:UILabel");
		}
		DungeonSceneTests.Path(locate, "btn_02:UIEventTrigger");
		DungeonSceneTests.Path(locate, "Label_toggle_00:UILabel");
		return locate;
	}

	static void WithMenuData()
	{
		Action<string> inner = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level == bsSCENEID.DUNGEON.ToLabel())
			{
				s_prefabs.Add(FormationPrefab());
				// the options prefab (dunUIOption, cmnUIOption): its backdrop, close button and the two volume sliders
				GameObject option = Resources.Load<GameObject>("Prefab/option");
				foreach (string p in new[] { "bk:UIEventTrigger", "btn_close:UIEventTrigger", "slider_bgm:UISlider", "slider_se:UISlider" }) { DungeonSceneTests.Path(option, p); }
				s_prefabs.Add(option);
				GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
				foreach (string p in MenuPanels) { DungeonSceneTests.Path(cam, p); }
				// the minimap's corners in front of the 2D camera; the map button's play tween (scene data) moves the top-left one out
				TweenPosition tl = cam.FindInChildren("TopLeft").GetComponent<TweenPosition>();
				tl.from = tl.transform.localPosition = new Vector3(0.3f, 0.3f, 1f);
				tl.to = new Vector3(-0.4f, 0.4f, 1f);
				tl.duration = 0.2f;
				tl.enabled = false;
				cam.FindInChildren("BottomRight").transform.localPosition = new Vector3(0.5f, 0.1f, 1f);
			}
			inner(level);
		};
	}

	[Fact]
	public void SystemMenuScreensOpen()
	{
		Enter(WithMenuData);
		// party status: the menu button, then the menu's first button
		Click("dungeon/menu_btn");
		Click("dungeon_menu/sys_menu/menu_dialog/btn_dialog_00");
		GameObject status = Shown("dungeon_menu/dun_dialog/dialog_party_status");
		_out.WriteLine("party status: attack " + Label(status, "Label_maxatk") + ", AC " + Label(status, "Label_maxdef") + ", exp " + Label(status, "Label_get_exp_num")
			+ ", coffins " + Label(status, "Label_coffin_num") + ", state " + Label(status, "Label_party_eff"));
		Assert.Equal(cmnUICalculation.CalcAcParty(bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId.ToArray()).ToString(), Label(status, "Label_maxdef"));
		Assert.Equal("Normal", Label(status, "Label_party_eff"));
		Click("dungeon_menu/dun_dialog/dialog_party_status/btn_dialog_00");

		// the full map: the map button plays the minimap's corner tween (the scene's play tween), the minimap camera follows it
		Camera mini = Shown("minimap_camera").GetComponent<Camera>();
		Rect small = mini.rect;
		Click("dungeon_menu/map_btn");
		Shown("dungeon/minimap/TopLeft").GetComponent<TweenPosition>().PlayForward();
		Boot.Frames(30);
		_out.WriteLine("map: minimap view " + small + " -> " + mini.rect);
		Assert.True(mini.rect.width > small.width);

		// the formation: the menu's second button shows the members in their slots
		Click("dungeon/menu_btn");
		Click("dungeon_menu/sys_menu/menu_dialog/btn_dialog_01");
		GameObject locate = cmnUIFigureLocate.GetInstance().gameObject;
		string[] names = Enumerable.Range(0, 6).Select(i => locate.transform.Find("uigrid/figure_slot_a0" + i + "/Icon 0/Label_list_chr00").GetComponent<UILabel>().text).ToArray();
		_out.WriteLine("formation: open " + locate.activeInHierarchy + ", slots " + string.Join(", ", names));
		Assert.Equal(bsSingleton<gdUserData>.Instance.Character.CharacterList.Select(c => c.name).OrderBy(n => n), names.Where(n => n != "").OrderBy(n => n));
		locate.FindInChildren("btn_02").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(5);

		// options: the menu's third button shows the volumes; the BGM slider moved, then closed, the option is kept
		Click("dungeon/menu_btn");
		Click("dungeon_menu/sys_menu/menu_dialog/btn_dialog_02");
		GameObject opt = Shown("go_option/option");
		gdUserDataOption set = bsSingleton<gdUserData>.Instance.Option;
		Func<string, UISlider> slider = n => opt.FindInChildren(n).GetComponent<UISlider>();
		_out.WriteLine("options: open " + opt.activeInHierarchy + ", BGM " + slider("slider_bgm").value + ", SE " + slider("slider_se").value);
		Assert.Equal(set.VolumeSE, slider("slider_se").value);
		slider("slider_bgm").value = 0.25f;
		Click("go_option/option/btn_close");
		_out.WriteLine("options: BGM slid to 0.25 and closed: open " + opt.activeInHierarchy + ", BGM volume " + set.VolumeBGM);
		Assert.False(opt.activeInHierarchy);
		Assert.Equal(0.25f, set.VolumeBGM);

		// help: the menu's fourth button opens the help window and its web page
		Click("dungeon/menu_btn");
		Click("dungeon_menu/sys_menu/menu_dialog/btn_dialog_03");
		object web = UnityEngine.Object.FindObjectOfType(typeof(WebViewObject));
		string page = (string)typeof(WebViewObject).GetField("mUrl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(web);
		_out.WriteLine("help: window open " + Shown("infor_win").activeInHierarchy + ", page " + page);
		Assert.Equal("file:///android_asset/.Help/help.html", page);
	}
}
