using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// A party made in the town as a new user makes it (drawn at the scout, class-changed and trained, formed), then the
/// second beginner dungeon on floors its own rows built: the spells of a magician and a priest, the bow with the thief's
/// arrows, down its floors' chutes, the flask and the rune its floors' item rows placed, the key chest and the mimic of its
/// last floor, the flask thrown, the stairs' gate opened with the key, the rune used; nothing placed or given by the test.
/// </summary>
[Collection("engine")]
public class DungeonTownPartyTests
{
	readonly ITestOutputHelper _out;
	public DungeonTownPartyTests(ITestOutputHelper output) { _out = output; }

	const int Dungeon = 3;	// DungeonTable R00_DUNGEON_2
	const int Seed = 10;
	const int Flask = 3, Rune = 4;	// ItemTable: the second floor's items (ItemPlacePattern R00_ITEMS), the last floor's (R00_RUNES)

	static LocalUserData Local { get { return bsSingleton<LocalUserData>.Instance; } }
	static gdUserData User { get { return bsSingleton<gdUserData>.Instance; } }
	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }

	void Say(string s) { _out.WriteLine(s); Console.WriteLine(s); }

	static int Send<T>(Func<Func<T, bool>, object> send) where T : BaseResultProtocol
	{
		int code = -1;
		send(r => { code = r.header.result; return true; });
		Boot.Frames(3);
		return code;
	}

	// The weapons the drawn and changed charas hold (the figures' equipment).
	static string Gear()
	{
		var cst = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
		return "weapons " + string.Join(", ", Local.CharaEquip.List.Where(e => e.equip_type == cst.EQUIP_TYPE_WEAPON && e.chara_id > 0).Select(e => e.chara_id + ":" + e.master_tb_id));
	}

	static string Spells(long id)
	{
		gdCharacter c = User.Character.Character[id];
		var sb = new List<string>();
		foreach (int s in Enumerable.Range(1, bsSingleton<gdTableHolder>.Instance.Spell.Count() - 1).Where(s => cmnUIUtility.IsSpellExist(c, s)))
		{
			sb.Add(s.ToString());
		}
		return "job " + c.figure.job + " lv " + c.potential.level + " mage " + c.spell.mage[1] + "/" + c.spell.mage_max[1] + " priest " + c.spell.pri[1] + "/" + c.spell.pri_max[1]
			+ " knows spells [" + string.Join(",", sb) + "]";
	}

	// The training's class change (cityUITrainingClassChange's request at the screen's price).
	int ClassChange(long id, int job)
	{
		var c = Local.Chara.GetById(id);
		var cst = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
		int price = (int)(cst.CLASS_CHANGE_COST_BASE * bsSingleton<gdTableHolder>.Instance.Rarity.Item(c.rarity).m_classCngCostRate * bsSingleton<gdTableHolder>.Instance.Job.Item(job).m_classCngCostRate);
		Local.UserParam.AddGold(price);
		return Send<BaseResultProtocol>(cb => new cmnNetClassChange(r => cb(r), new bsNetReqClassChange.RequestData { chara_id = id, job_id = job, gold = price }));
	}

	// The training's strengthen with one material chara (drawn for it).
	int Train(long id)
	{
		long material = TownPartyTests.Draw(1)[0];
		int cost = Local.Chara.GetById(id).level * bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().STRENGTHEN_COST_BASE;
		Local.UserParam.AddGold(cost);
		var req = new bsNetReqStrengthenPromotion.RequestData { is_promotion = false, base_chara_id = id, material_chara_id_array = new List<long> { material }, gold_total = cost };
		return Send<Message.StrengthenPromotionResultProtocol>(cb => new cmnNetStrengthenPromotion(r => cb(r), req));
	}

	// The town: draws until two priests and two fighters stand, one priest changed to magician and trained until it
	// knows a level-1 mage spell; the party formed (fighter, priest, magician).
	long[] TownParty()
	{
		TownShopTests.LoginOffline();	// the log-in as the title runs it (cmnNetEasyLogin: the master constants enabled)
		UnityEngine.Random.seed = Seed;
		var drawn = new List<long>();
		Func<int, List<long>> of = job => drawn.Where(id => Local.Chara.GetById(id).job == job).ToList();
		Func<List<long>> common = () => of(Table.eJobTable.FIGHTER).Where(id => Local.Chara.GetById(id).rarity == 0).ToList();
		for (int i = 0; i < 30 && (of(Table.eJobTable.PRIEST).Count < 2 || of(Table.eJobTable.FIGHTER).Count < 3 || common().Count < 1); i++) { drawn.AddRange(TownPartyTests.Draw(1)); }
		long priest = of(Table.eJobTable.PRIEST)[0], mage = of(Table.eJobTable.PRIEST)[1], thief = common()[0];
		long[] fighters = of(Table.eJobTable.FIGHTER).Where(id => id != thief).Take(2).ToArray();
		Say("drawn: fighters " + fighters[0] + " " + fighters[1] + ", fighter " + thief + " (agility " + Local.Chara.GetById(thief).agility + "), priest " + priest + " (" + Spells(priest) + "), priest " + mage
			+ " (iq " + Local.Chara.GetById(mage).iq + "); " + Gear());
		int code = ClassChange(thief, Table.eJobTable.THIEF);
		Say("class change of " + thief + " to thief: result " + code);
		Assert.Equal(Table.eResponseCodeTable.Success, code);
		code = ClassChange(mage, Table.eJobTable.MAGICIAN);
		Say("class change of " + mage + " to magician: result " + code + ", " + Spells(mage));
		Assert.Equal(Table.eResponseCodeTable.Success, code);
		for (int i = 0; i < 10 && !cmnUIUtility.IsSpellExist(User.Character.Character[mage], Table.eSpellTable.MAGE_000); i++)
		{
			code = Train(mage);
			Say("trained " + mage + ": result " + code + ", " + Spells(mage));
		}
		gdUserDataParty.PartyInfo party = User.Party.Info[0];
		// the fighters and the thief in front, the casters in the back row (slots 3 to 5)
		long[] ids = { fighters[0], fighters[1], thief, priest, mage, -1 };
		for (int i = 0; i < party.CharaId.Count; i++) { party.CharaId[i] = ids[i]; }
		Assert.Equal(Table.eResponseCodeTable.Success, Send<PartyFormationResultProtocol>(cb => new cmnNetPartyFormation((r, n) => cb(r))));
		return ids;
	}

	// The spell list's first row of the member's genre (the member menu's spell button: dunUIListMage.Open), tapped, then
	// the tap on the monster party (dunInputRange → InputAdapter.SelectPoint), or for the priest's healing its caster.
	string Cast(cmnUIListMage.eType type, long chara, dunOpePartyMonster mon)
	{
		DungeonSceneObjectTests.Idle(() => true);
		dunUIListMage.GetInstance().Open(type, chara);
		Boot.Frames(2);
		if (type == cmnUIListMage.eType.PRI)
		{
			// the healing row, then the caster's face in the party select (cmnInitFaces.CallbackCharBase: SetSpell with the target)
			gdUserData ud = bsSingleton<gdUserData>.Instance;
			int pos = Player.Members.First(m => ud.Party.ActiveParty.CharaId[m.DefPos] == chara).NowPos;
			Assert.True(Dun.InputAdapter.SetSpell(Table.eSpellTable.PRIEST_000, pos, pos), "no healing");
			dunUIAction.ExecAction();
		}
		else
		{
			cmnUIListMage.GetInstance().GetButton().GetComponent<UIEventTrigger>().OnClick();
			Boot.Frames(5);
			Dun.InputAdapter.SelectPoint(mon.Point);
		}
		var inp = Player.InputEvent as dunEventInpSpell;
		Assert.True(inp != null, "no spell input");
		string hp = DungeonRunTests.Hp(mon);
		DungeonSceneTests.Settle();
		string log = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_win/log/Label_log").GetComponent<UILabel>().text.Replace("\n", " | ");
		return "spell " + inp.SpellId + " by " + chara + " (member " + inp.OperatorIndex + ", target " + inp.TargetIndex + ") log: " + log + ";" + ": monster hp " + hp + " -> " + DungeonRunTests.Hp(mon) + ", " + Spells(chara);
	}

	static readonly List<GameObject> s_prefabs = new List<GameObject>();

	// The stairs' gate prefab plays its clips on its root's Animation (scene data, as DungeonSceneGateTests builds it); the face slots tint.
	static void WithGateData()
	{
		Action<string> inner = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level == bsSCENEID.DUNGEON.ToLabel())
			{
				Animation an = DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/m001_mgistairgate00"), ":Animation").GetComponent<Animation>();
				foreach (string c in new[] { "A_stairway_01_open_close", "A_stairway_01_close_open" })
				{
					if (!an.Cast<AnimationState>().Any(st => st.name == c)) { DungeonSceneTests.Clip(an, c, 0.2f); }
				}
				s_prefabs.Add(an.gameObject);
				// the face slots' tint a fall or a wound plays (dunUIFaceState)
				GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
				for (int i = 0; i < 6; i++)
				{
					DungeonSceneTests.Path(cam, "dungeon_menu/pt_win/pt_ic0" + i + "/pt_ic_bg:TweenColor");
					DungeonSceneTests.Path(cam, "dungeon_menu/pt_win/pt_ic0" + i + "/face_ic0" + i + ":TweenColor");
				}
			}
			inner(level);
		};
	}

	static GameObject Dialog(string path) { return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/" + path); }

	static bool Open(GameObject go) { return go != null && go.activeInHierarchy && !go.GetComponent<TweenScale>().enabled; }

	// Taps away what the scene shows on the way (a message, an OK dialog, the item window) until done.
	static void Answer(Func<bool> done, List<string> said)
	{
		for (int i = 0; i < 1500 && !done(); i++)
		{
			Boot.Frames(1);
			GameObject a = Dialog("dialog_a"), b = Dialog("dialog_b");
			if (Open(a))
			{
				said.Add("\"" + a.transform.Find("Label_dialog").GetComponent<UILabel>().text + "\"");
				a.GetComponent<UIEventTrigger>().OnClick();
				Boot.Frames(10);
			}
			else if (Open(b))
			{
				said.Add("\"" + b.transform.Find("Label_dialog").GetComponent<UILabel>().text + "\"");
				Transform c = b.transform.Find("btn_dialog_c");
				(c.gameObject.activeInHierarchy ? c : b.transform.Find("btn_dialog_r")).GetComponent<UIEventTrigger>().OnClick();
				Boot.Frames(10);
			}
			else if (cmnUIDialogMagicAndItem.IsOpenItemDialog()) { said.Add("found \"" + DungeonRunTests.CloseItemWindow() + "\""); }
		}
		DungeonSceneObjectTests.Idle(() => true);
	}

	// The party goes next to the chest, taps it and opens it from its menu (the right button).
	static string OpenChest(dunOpeObjectTbox box)
	{
		WalkTo(p => DungeonRunTests.Free(p) && DungeonRunTests.Steps(p, box.Point) == 1);
		DungeonSceneObjectTests.Idle(() => true);
		Dun.InputAdapter.SelectObject(box.gameObject);
		Boot.Frames(5);
		DungeonSceneObjectTests.Press("dialog_chest_menu", "btn_dialog_r");
		var said = new List<string>();
		Answer(() => box.SceneLeave, said);
		return string.Join(" ", said) + ", opened " + box.SceneLeave;
	}

	static int Far(bsPoint a, bsPoint b) { return Math.Max(Math.Abs(a.X - b.X), Math.Abs(a.Y - b.Y)); }

	// From p the monsters at m stand two to ten squares off along a line (straight or diagonal) of free squares.
	static bool InLine(bsPoint p, bsPoint m)
	{
		int dx = m.X - p.X, dy = m.Y - p.Y, n = Far(p, m);
		if (n < 2 || n > 10 || !(dx == 0 || dy == 0 || Math.Abs(dx) == Math.Abs(dy))) { return false; }
		for (int i = 1; i < n; i++)
		{
			GridSimu g = Dun.MapManager.Simulator.GetGrid(p.X + dx / n * i, p.Y + dy / n * i);
			if (g == null || g.Grid.GetType() == GRID_TYPE.WALL || g.Object != null || g.Party is dunOpePartyMonster) { return false; }
		}
		return true;
	}

	// The bow: a tap on a monster party out of reach and in line (dunInputAdapter.PhysicParty → LONGRANGE); the party
	// steps to such a square first.
	static string Shoot()
	{
		for (int k = 0; k < 150; k++)
		{
			DungeonSceneObjectTests.Idle(() => true);
			dunOpePartyMonster mon = Dun.Holder.m_party.OfType<dunOpePartyMonster>().Where(m => m.Members.Exists(x => x.NowHP > 0)).OrderBy(m => Far(m.Point, Player.Point)).First();
			if (InLine(Player.Point, mon.Point))
			{
				string hp = DungeonRunTests.Hp(mon), at = DungeonRunTests.At(Player.Point);
				int arrows = User.Dungeon.Player.Arrow;
				Dun.InputAdapter.PhysicParty(mon.gameObject);
				var inp = Player.InputEvent as dunEventInpArrow;
				Assert.True(inp != null && inp.EventId == EventId.INP_LONGRANGE, "no long-range input");
				DungeonSceneTests.Settle();
				return inp.EventId + " from " + at + " at " + mon.name + " " + DungeonRunTests.At(mon.Point) + ": monster hp " + hp + " -> " + DungeonRunTests.Hp(mon) + ", arrows " + arrows + " -> " + User.Dungeon.Player.Arrow;
			}
			// next to it, a step away; else a step toward it
			List<bsPoint> way = DungeonSceneTests.PathTo(p => DungeonRunTests.Free(p) && Far(p, mon.Point) == (Far(Player.Point, mon.Point) <= 1 ? 2 : 1),
				n => Dun.MapManager.Simulator.GetGrid(n).Object != null || Dun.MapManager.Simulator.GetGrid(n).Party is dunOpePartyMonster);
			DungeonSceneTests.Move(way != null && way.Count > 0 ? way[0] : Step(Player.Point));
		}
		Assert.Fail("no monster party came in line");
		return null;
	}

	// A free square next to p.
	static bsPoint Step(bsPoint p)
	{
		foreach (bsPoint d in new[] { new bsPoint(0, -1), new bsPoint(1, 0), new bsPoint(0, 1), new bsPoint(-1, 0) })
		{
			bsPoint n = new bsPoint(p.X + d.X, p.Y + d.Y);
			if (DungeonSceneTests.TypeAt(n) != GRID_TYPE.WALL && DungeonRunTests.Free(n)) { return n; }
		}
		return p;
	}

	// The item list's throw of the flask (dunUIListItem.CallbackThrow → InputAdapter.SetItemThrow), then the tap on the monsters.
	static string Throw(dunOpePartyMonster mon)
	{
		DungeonSceneObjectTests.Idle(() => true);
		int slot = DungeonRunTests.Carry.FindIndex(e => e.m_itemId == Flask);
		string hp = DungeonRunTests.Hp(mon), carried = DungeonRunTests.Items();
		Dun.InputAdapter.SetItemThrow(Flask, Player.Members.First(m => m.NowHP > 0).NowPos, -1, slot);
		Dun.InputAdapter.SelectPoint(mon.Point);
		var inp = Player.InputEvent as dunEventInpItem;
		Assert.True(inp != null && inp.IsThrowMode, "no throw");
		DungeonSceneTests.Settle();
		return "item " + inp.ItemId + " by member " + inp.OperatorIndex + " at " + DungeonRunTests.At(inp.Point) + ": monster hp " + hp + " -> " + DungeonRunTests.Hp(mon) + ", carried " + carried + " -> " + DungeonRunTests.Items();
	}

	// The party walks onto the nearest reachable floor item of the row (its item row) and picks it up.
	static string PickUp(int itemId)
	{
		dunOpeObject item = DungeonRunTests.Objects<dunOpeObjectItem>().Where(o => o.Param == itemId).OrderBy(o => Way(o.Point)).First();
		WalkTo(p => p.Equals(item.Point));
		DungeonSceneObjectTests.Idle(() => true);
		Dun.InputAdapter.PickupObject();
		var found = new List<string>();
		Answer(() => item.SceneLeave, found);
		Assert.Contains(DungeonRunTests.Carry, e => e.m_itemId == itemId);
		return "picked up item " + itemId + " at " + DungeonRunTests.At(item.Point) + ": " + string.Join(" ", found) + ", carried " + DungeonRunTests.Items();
	}

	// The squares of the walk to the object at p (DungeonSceneTests.PathTo around the objects and the stairs).
	static int Way(bsPoint p)
	{
		List<bsPoint> way = DungeonSceneTests.PathTo(n => n.Equals(p), n => !n.Equals(p) && (Blocks(Dun.MapManager.Simulator.GetGrid(n).Object) || Stairs(n)));
		return way == null ? int.MaxValue : way.Count;
	}

	// An object in the way: any but an open door.
	static bool Blocks(dunOpeObject o) { return o != null && !(o is dunOpeObjectGate && !((dunOpeObjectGate)o).Rock); }

	static bool Stairs(bsPoint p) { GRID_TYPE t = DungeonSceneTests.TypeAt(p); return t == GRID_TYPE.STAIRS_D || t == GRID_TYPE.STAIRS_U; }

	// Walks around the objects (and the stairs) to the first square `goal` takes (DungeonRunTests.GoTo): a monster party in the way is
	// struck, a chest in the way (one a fallen monster party left) opened.
	static void WalkTo(Func<bsPoint, bool> goal)
	{
		Func<bsPoint, dunOpeObject> at = n => Dun.MapManager.Simulator.GetGrid(n).Object;
		for (int k = 0; k < 300; k++)
		{
			Assert.True(Player.Members.Exists(m => m.NowHP > 0), "the party fell at " + DungeonRunTests.At(Player.Point));
			if (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
			{
				var said = new List<string>();
				Answer(() => !cmnUIDialogCtrl.GetInstance().IsOpenDialog(), said);
				Console.WriteLine("on the way: " + string.Join(" ", said));
			}
			List<bsPoint> way = DungeonSceneTests.PathTo(goal, n => !goal(n) && (Blocks(at(n)) || Stairs(n)));
			if (way == null)
			{
				way = DungeonSceneTests.PathTo(goal, n => !goal(n) && (Blocks(at(n)) && !(at(n) is dunOpeObjectTbox) || Stairs(n)));
				Assert.True(way != null, "no way there");
				dunOpeObjectTbox box = way.Select(at).OfType<dunOpeObjectTbox>().First();
				Console.WriteLine("a chest in the way at " + DungeonRunTests.At(box.Point) + ": " + OpenChest(box));
				continue;
			}
			if (way.Count == 0) { return; }
			if (Dun.MapManager.Simulator.GetGrid(way[0]).Party is dunOpePartyMonster)
			{
				Player.InputEvent = new dunEventInpPhysic { EventId = EventId.INP_PHYSIC, Serial = Player.Serial, Point = way[0] };
				DungeonSceneTests.Settle();
			}
			else { DungeonSceneTests.Move(way[0]); }
		}
		Assert.Fail("not there");
	}

	// To the next floor: down the floor's chute (its trap row) when it has one, else to its forward stairs (fighting what
	// stands in the way) and OK on the stair dialog; the next floor built.
	static string Downstairs()
	{
		int floor = User.Dungeon.Floor.m_floorNum;
		GRID_TYPE forward = Dun.MapManager.DungeonParam.m_stairType == Table.eDungeonTable_StairType.DOWN ? GRID_TYPE.STAIRS_D : GRID_TYPE.STAIRS_U;
		dunOpeObject chute = DungeonRunTests.Objects<dunOpeObjectTrap>().FirstOrDefault(t => t.GimmickID == Table.eGimmickTable.trap_chute);
		string way = chute != null ? "chute at " + DungeonRunTests.At(chute.Point) : "stairs";
		if (chute != null)
		{
			WalkTo(p => DungeonRunTests.Free(p) && DungeonRunTests.Steps(p, chute.Point) == 1);
			DungeonSceneObjectTests.Idle(() => true);
			DungeonSceneObjectTests.Step(chute.Point);
			way += ": \"" + DungeonSceneObjectTests.TapMessage() + "\"";
		}
		else
		{
			// a marked door in the way: the party steps onto its switches first (dunOpeObjectSwitch opens it)
			if (DungeonSceneTests.PathTo(p => DungeonSceneTests.TypeAt(p) == forward, n => Blocks(Dun.MapManager.Simulator.GetGrid(n).Object)) == null)
			{
				foreach (dunOpeObject door in DungeonRunTests.Objects<dunOpeObjectGate>().Where(g => ((dunOpeObjectGate)g).Rock && g.Group != null))
				{
					foreach (dunOpeObject sw in door.Group.Children) { WalkTo(p => p.Equals(sw.Point)); DungeonSceneObjectTests.Idle(() => !((dunOpeObjectGate)door).Rock); }
				}
			}
			WalkTo(p => DungeonSceneTests.TypeAt(p) == forward);
			DungeonSceneTests.Press("btn_dialog_r");
		}
		for (int i = 0; i < 600 && !(User.Dungeon.Floor.m_floorNum == floor + 1 && Dun.MapManager.IsEnable && Player != null); i++) { Boot.Frames(1); }
		Assert.Equal(floor + 1, User.Dungeon.Floor.m_floorNum);
		return way + ": floor " + floor + " -> " + User.Dungeon.Floor.m_floorNum + ", party at " + DungeonRunTests.At(Player.Point) + ", hp " + DungeonRunTests.Hp(Player);
	}

	[Fact]
	public void TownPartyCastsShootsThrowsOpensTheGateAndUsesTheRune()
	{
		long[] ids = TownParty();
		long priest = ids[3], mage = ids[4];

		// the town: the party screen's status window of the priest, its priest-spell button (cityUIPartyStatus → cityUIPartyMagic)
		TownPartyTests.PartyScreen();
		GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
		DungeonSceneTests.Path(cam, TownPartyTests.Status + "btn_spell_pri:UIEventTrigger");
		DungeonSceneTests.Path(cam, TownPartyTests.Status + "btn_spell_mag:UIEventTrigger");
		// the spell list (cityStateParty's item_magic_list with the list parts cmnInitFaces adds in the town)
		foreach (string[] p in DungeonSceneFightTests.ListPrefabs) { foreach (string c in p.Skip(1)) { DungeonSceneTests.Path(Resources.Load<GameObject>(p[0]), c); } }
		GameObject list = (GameObject)UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefab/item_magic_list"));
		list.transform.parent = cam.transform;
		for (int i = 0; i < 7; i++) { DungeonSceneTests.Path(list, "tab_list_01/Toggle_0" + i + "/Label_toggle_00_num:UILabel"); }
		list.AddComponent<cmnUIListBaseMagicAndItem>();
		list.AddComponent<cmnUIListMage>();
		list.AddComponent<cityUIPartyMagic>();
		Boot.Frames(2);
		cityUIPartyStatus.GetInstance().VisibleView(priest);
		Boot.Frames(2);
		GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/" + TownPartyTests.Status + "btn_spell_pri").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(5);
		GameObject row = cmnUIListMage.GetInstance().GetButton();
		// each row's name and text (cmnUIListMage: the spell's m_nameId and m_descId rows)
		var spells = row.transform.parent.Cast<Transform>().Select(t => "'" + t.gameObject.FindInChildren("Label_list00").GetComponent<UILabel>().text + "' " + t.gameObject.FindInChildren("Label_list01").GetComponent<UILabel>().text).ToList();
		Say("town: priest " + priest + "'s spell list: " + row.transform.parent.childCount + " row(s) " + string.Join(", ", spells) + ", level 1 slots "
			+ list.transform.Find("tab_list_01/Toggle_00/Label_toggle_00_num").GetComponent<UILabel>().text);
		Assert.True(row.transform.parent.childCount > 0);
		Assert.Contains("'Mend' Heals one member", spells);
		Assert.DoesNotContain(spells, s => s.StartsWith("'' "));

		// a potion bought at the shop (cmnNetItemBuy: BoltacItemList row 1) goes with the party
		TownShopTests.Wait(new cmnNetItemBuy(r => true, TownShopTests.BuyRequest(1, 1)));
		// the dungeon: the town's entry (cityUiDungeonConfirmDialog.RoutineEnter) of the formed party
		UnityEngine.Object.Destroy(list);
		var flags = new DungeonFlagManagerUtil();
		flags.Create(Local.DungeonFlag);
		flags.SetFlag(2, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_FLAG_TYPE_CLEAR1);
		flags.InsertUpdateDB();
		UnityEngine.Random.seed = Seed;
		long party = User.Party.Info[0].party_id;
		DungeonInsertResultProtocol ins = DungeonCombatTests.Run<DungeonInsertResultProtocol>(cb => new cmnNetDungeon(r => { cb(r); return true; },
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().STANDARD, Dungeon, party));
		Assert.Equal(Table.eResponseCodeTable.Success, ins.header.result);
		User.Dungeon.StartSetting(Dungeon);
		DungeonSceneTests.OpenDungeonScene(() => { DungeonRunTests.WithRunData(); DungeonSceneFightTests.WithFightData(); WithGateData(); });
		DungeonSceneTests.WaitFloor();
		Say("dungeon " + Dungeon + " floor " + User.Dungeon.Floor.m_floorNum + ": carried " + DungeonRunTests.Items() + " (the shop's), arrows " + User.Dungeon.Player.Arrow + "/" + User.Dungeon.Player.ArrowMax + " (the thief's); placed: "
			+ string.Join("; ", Dun.Holder.m_object.Select(DungeonRunTests.Placed)));
		Assert.Contains(DungeonRunTests.Carry, e => e.m_itemId == 1);

		// the bow (the priest figure's weapon) with the thief's arrows, at a monster party two or more squares off in line
		Say("bow: " + Shoot());

		// the nearest monster party: the party goes next to it; the magician casts at it, the priest heals
		dunOpePartyMonster mon = Dun.Holder.m_party.OfType<dunOpePartyMonster>().OrderBy(m => DungeonRunTests.Steps(m.Point, Player.Point)).First();
		DungeonRunTests.GoTo(p => DungeonRunTests.Free(p) && DungeonRunTests.Steps(p, mon.Point) == 1);
		int mageSlots = User.Character.Character[mage].spell.mage[1], priestSlots = User.Character.Character[priest].spell.pri[1];
		string cast = Cast(cmnUIListMage.eType.MAGE, mage, mon);
		Say("fight: " + cast);
		Assert.Equal(mageSlots - 1, User.Character.Character[mage].spell.mage[1]);
		cast = Cast(cmnUIListMage.eType.PRI, priest, mon);
		Say("fight: " + cast);
		Assert.Equal(priestSlots - 1, User.Character.Character[priest].spell.pri[1]);

		// down to the second floor and its flask (ItemPlacePattern R00_ITEMS), then to the last floor (R00_D2_F3_ROUGE): its
		// rune (ItemPlacePattern R00_RUNES), its key chest and mimic (GimmickPattern R00_KEY_MIMIC), its stairs gated (the
		// dungeon's objective)
		Say(Downstairs());
		Say(PickUp(Flask));
		Say(Downstairs());
		Say("floor " + User.Dungeon.Floor.m_floorNum + " placed: " + string.Join("; ", Dun.Holder.m_object.Select(DungeonRunTests.Placed)));
		Say(PickUp(Rune));
		dunOpeObjectTbox key = DungeonRunTests.Objects<dunOpeObjectTbox>().Where(o => o.GimmickID == Table.eGimmickTable.tb_key).OrderBy(o => Way(o.Point)).First();
		Say("key chest at " + DungeonRunTests.At(key.Point) + ": " + OpenChest(key) + ", key " + User.Dungeon.IsKeyGet);
		Assert.True(User.Dungeon.IsKeyGet);
		dunOpeObjectTbox mimic = DungeonRunTests.Objects<dunOpeObjectTbox>().First(o => o.GimmickID == Table.eGimmickTable.tb_trap_mimic00);
		bsPoint at = mimic.Point;
		Say("mimic at " + DungeonRunTests.At(at) + ": " + OpenChest(mimic) + ", " + mimic.GetType().Name);
		Assert.IsType<dunOpeObjectTboxMimic>(mimic);
		var woken = Dun.MapManager.Simulator.GetGrid(at).Party as dunOpePartyMonster;
		Assert.NotNull(woken);
		Say("throw at the mimic's monsters: " + Throw(woken));
		dunOpeObjectGate gate = DungeonRunTests.Objects<dunOpeObjectGate>().Single(o => o.GimmickID == Table.eGimmickTable.mgistairs00);
		bool locked = gate.Rock;
		WalkTo(p => DungeonRunTests.Free(p) && DungeonRunTests.Steps(p, gate.Point) == 1);
		DungeonSceneObjectTests.Idle(() => true);
		Dun.InputAdapter.SelectObject(gate.gameObject);
		string input = Player.InputEvent == null ? "none" : Player.InputEvent.EventId.ToString();
		var said = new List<string>();
		Answer(() => gate.SceneLeave, said);
		Say("stairs' gate at " + DungeonRunTests.At(gate.Point) + ": locked " + locked + ", tap with the key builds " + input + ", said " + string.Join(" ", said) + "; gate open " + gate.SceneLeave + ", key now " + User.Dungeon.IsKeyGet);
		Assert.True(locked);
		Assert.Equal(EventId.INP_OPENST.ToString(), input);
		Assert.True(gate.SceneLeave);

		// the rune from the floor ends the run
		int slot = DungeonRunTests.Carry.FindIndex(e => e.m_itemId == Rune);
		DungeonSceneObjectTests.Idle(() => true);
		Assert.True(Dun.InputAdapter.SetItemUse(Rune, 0, 0, slot));
		for (int i = 0; i < 600 && Dun.MapManager.ClearType == dunMapManager.CLEAR_TYPE.NULL; i++) { Boot.Frames(1); }
		Say("rune used: clear type " + Dun.MapManager.ClearType + ", carried " + DungeonRunTests.Items());
		Assert.Equal(dunMapManager.CLEAR_TYPE.RETURN, Dun.MapManager.ClearType);
	}
}
