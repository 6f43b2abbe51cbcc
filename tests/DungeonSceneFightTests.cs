using System;
using System.Collections.Generic;
using UnityEngine;
using Table;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The fight through the running DUNGEON scene: the player's input (as dunInputAdapter builds it),
/// the turn updater's think/action/reaction, and the HP and spell slots after.
/// </summary>
[Collection("engine")]
public class DungeonSceneFightTests
{
	readonly ITestOutputHelper _out;
	public DungeonSceneFightTests(ITestOutputHelper output) { _out = output; }

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }

	static string Hp(dunOpeParty party)
	{
		var s = new List<string>();
		foreach (dunOpePartyMember m in party.Members) { s.Add(m.NowHP + "/" + m.MaxHP); }
		return string.Join(" ", s.ToArray());
	}

	// The spell list (dunUIMain's item_magic_list prefab: cmnUIListBaseMagicAndItem, cmnUIListMage) and its row
	// prefab, with the children the code finds in them ("path:Comp,Comp").
	internal static readonly string[][] ListPrefabs = {
		new[] { "Prefab/item_magic_list", ":UIPanel", "tab_list_00", "item_num", "pull_down/pull_down00:UIPopupList", "pull_down/pull_down01:UIPopupList",
			"btn_00:UIEventTrigger", "bk:UIEventTrigger", "Label_btn00:UILabel", "Label_toggle_00:UILabel", "Label_empty:UILabel",
			"list_scroll/uigrid:UIGrid", "list_scroll/scrollview:UIPanel,UIScrollView", "list_scroll/scrollbar:UIScrollBar" },
		new[] { "Prefab/magic_dun_list_parts", ":UIEventTrigger", "Label_list00:UILabel", "Label_list01:UILabel", "btn_infor:UIEventTrigger" },
	};

	static readonly List<GameObject> s_lists = new List<GameObject>();

	// From now on a DUNGEON scene gets the fight's panels and the spell list prefabs' children (built after the
	// scene's own panels, before its roots wake).
	internal static void WithFightData()
	{
		Action<string> inner = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level == bsSCENEID.DUNGEON.ToLabel())
			{
				s_lists.Clear();
				foreach (string[] p in ListPrefabs)
				{
					GameObject go = Resources.Load<GameObject>(p[0]);
					for (int i = 1; i < p.Length; i++) { DungeonSceneTests.Path(go, p[i]); }
					s_lists.Add(go);
				}
				// the level tabs (Toggle_00..06 = levels 1..7) with their slot counts
				for (int i = 0; i < 7; i++)
				{
					DungeonSceneTests.Path(s_lists[0], "tab_list_01/Toggle_0" + i + ":UIEventTrigger,UIToggle");
					DungeonSceneTests.Path(s_lists[0], "tab_list_01/Toggle_0" + i + "/Label_toggle_00_num:UILabel");
				}
				GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
			}
			inner(level);
		};
	}

	static T Find<T>(GameObject root, string path) where T : Component
	{
		return root.transform.Find(path).GetComponent<T>();
	}

	// The nearest monster party (Chebyshev distance), or null.
	static dunOpePartyMonster Nearest(out int dist)
	{
		dunOpePartyMonster best = null;
		dist = int.MaxValue;
		foreach (dunOpeParty p in Dun.Holder.m_party)
		{
			dunOpePartyMonster m = p as dunOpePartyMonster;
			if (m == null || m.Members.Count == 0) { continue; }
			int d = Math.Max(Math.Abs(m.Point.X - Player.Point.X), Math.Abs(m.Point.Y - Player.Point.Y));
			if (d < dist) { dist = d; best = m; }
		}
		return best;
	}

	// The scene entered, then the party steps back and forth until a monster party stands next to it
	// and can be struck (dunMapSimulator.IsPhysicAttack).
	dunOpePartyMonster MonsterAdjacent()
	{
		DungeonSceneTests.EnterDungeonScene(WithFightData);
		DungeonSceneTests.WaitFloor();
		bsPoint home = Player.Point, next = home;
		foreach (bsPoint d in new[] { new bsPoint(0, -1), new bsPoint(1, 0), new bsPoint(0, 1), new bsPoint(-1, 0) })
		{
			bsPoint n = new bsPoint(home.X + d.X, home.Y + d.Y);
			if (DungeonSceneTests.TypeAt(n) != GRID_TYPE.WALL) { next = n; break; }
		}
		int dist;
		dunOpePartyMonster m = Nearest(out dist);
		for (int i = 0; i < 30 && !(m != null && dist == 1 && Dun.MapManager.Simulator.IsPhysicAttack(Player, m)); i++)
		{
			DungeonSceneTests.Move(i % 2 == 0 ? next : home);
			m = Nearest(out dist);
		}
		Assert.True(m != null && dist == 1, "no monster came next to the party");
		_out.WriteLine("monster party " + m.name + " at (" + m.Point.X + "," + m.Point.Y + ") next to the party at (" + Player.Point.X + "," + Player.Point.Y + ")");
		return m;
	}

	// The lines the fight log shows now (dunUILog's Label_log).
	static string Log()
	{
		return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_win/log/Label_log").GetComponent<UILabel>().text.Replace("\n", " | ");
	}

	static bool Alive(dunOpeParty party) { return party != null && party.Members.Exists(m => m.NowHP > 0); }

	[Fact]
	public void MeleeRoundsDefeatTheMonsters()
	{
		dunOpePartyMonster mon = MonsterAdjacent();
		string first = Hp(mon), pfirst = Hp(Player);
		// a tap on the monster party (dunInputModeMove → dunInputAdapter.PhysicParty builds INP_PHYSIC), round after round
		for (int round = 1; round <= 10 && Alive(mon) && Alive(Player); round++)
		{
			string before = Hp(mon);
			Dun.InputAdapter.PhysicParty(mon.gameObject);
			var inp = (dunEventInpPhysic)Player.InputEvent;
			DungeonSceneTests.Settle();
			_out.WriteLine("round " + round + ": " + inp.EventId + " at (" + inp.Point.X + "," + inp.Point.Y + "), monster hp " + before + " -> " + (mon != null ? Hp(mon) : "gone") + ", player hp " + Hp(Player));
			_out.WriteLine("  log: " + Log());
			if (round == 1) { Assert.NotEqual(first, Hp(mon)); Assert.Contains("Giant Rat", Log()); }
		}
		_out.WriteLine("melee: monster hp " + first + " -> " + (mon != null ? Hp(mon) : "gone") + ", party " + (Dun.Holder.m_party.Contains(mon) ? "still there" : "defeated")
			+ "; player hp " + pfirst + " -> " + Hp(Player));
		Assert.False(Alive(mon), "monsters still standing");
	}

	[Fact]
	public void SamuraisBlowsHitTheMonsters()
	{
		dunOpePartyMonster mon = MonsterAdjacent();
		// samurai (JobTable: no hit divisor, m_hitSub 0: dunCalcPhysics.CalcHit) in every slot
		foreach (dunOpePartyMember m in Player.Members) { Chara(m).figure.job = eJobTable.SAMURAI; }
		string first = Hp(mon);
		for (int round = 1; round <= 5 && mon != null && Hp(mon) == first; round++)
		{
			Dun.InputAdapter.PhysicParty(mon.gameObject);
			DungeonSceneTests.Settle();
		}
		_out.WriteLine("samurai melee: monster hp " + first + " -> " + (mon != null ? Hp(mon) : "gone") + "; log: " + Log());
		Assert.True(mon == null || Hp(mon) != first, "no blow landed");
	}

	static gdCharacter Chara(dunOpePartyMember m)
	{
		return bsSingleton<gdUserData>.Instance.Character.Character[bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId[m.DefPos]];
	}

	// The front member knows mage spell 1 (its learnt bit) with the given slots of its level; the member menu's
	// mage button opens the dungeon's spell list (dunUIMenu: dunUIListMage.Open), then a tap on the spell's row.
	gdCharacter TapSpellRow(int slots, out GameObject list)
	{
		gdCharacter caster = Chara(Player.GetZoneMember(0));
		caster.spell.mage_fa = new List<ulong> { 1ul };
		caster.spell.mage[1] = (sbyte)slots;
		caster.spell.mage_max[1] = 2;
		dunUIListMage.GetInstance().Open(cmnUIListMage.eType.MAGE, cmnUIUtility.PositionToChara(0));
		Boot.Frames(2);
		list = cmnUIListMage.GetInstance().gameObject;
		string tab = Find<UILabel>(list, "tab_list_01/Toggle_00/Label_toggle_00_num").text;
		GameObject row = cmnUIListMage.GetInstance().GetButton();
		_out.WriteLine("spell list open: level 1 slots " + tab + ", rows " + row.transform.parent.childCount);
		row.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(5);
		return caster;
	}

	[Fact]
	public void SpellAtTheMonstersSpendsASlot()
	{
		dunOpePartyMonster mon = MonsterAdjacent();
		GameObject list;
		gdCharacter caster = TapSpellRow(2, out list);
		string guide = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/top_bar_guide/Label_top_guide_01").GetComponent<UILabel>().text;
		_out.WriteLine("row tapped: list shown " + list.activeSelf + ", top bar \"" + guide + "\", touch mode " + Dun.InputTouch.RequestMode + ", pick " + Dun.InputAdapter.ElementType);
		string before = Hp(mon);
		// the range tap on the monsters (dunInputRange.OnTouchEnd → dunInputAdapter.SelectPoint)
		Dun.InputAdapter.SelectPoint(mon.Point);
		var inp = (dunEventInpSpell)Player.InputEvent;
		_out.WriteLine("input " + inp.EventId + " spell " + inp.SpellId + " by " + inp.OperatorIndex + " at (" + inp.Point.X + "," + inp.Point.Y + ") target " + inp.TargetIndex);
		DungeonSceneTests.Settle();
		_out.WriteLine("spell 1: monster hp " + before + " -> " + Hp(mon) + ", caster slots (level 1) 2 -> " + caster.spell.mage[1]);
		_out.WriteLine("  log: " + Log());
		dunOpePartyMember dead = mon.Members[0];
		Assert.Contains((dead.Detected ? dead.Name : dead.UnknownName) + "[-] is defeated!", Log());
		Assert.Contains(" makes a normal attack on ", Log());
		Assert.Equal(1, caster.spell.mage[1]);
		Assert.NotEqual(before, Hp(mon));
	}

	[Fact]
	public void HealingItemRestoresAMember()
	{
		MonsterAdjacent();
		// a back-row member (zone 3: out of the monsters' reach) is hurt
		dunOpePartyMember hurt = Player.GetZoneMember(3);
		hurt.NowHP = 2;
		var carry = bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry;
		int carried = carry.Count;
		// item 1, the Healing Potion the shop sells
		carry.Insert(0, new gdUserDataCommon.Item.Element { m_itemId = 1, m_num = 1, m_type = gdUserDataCommon.Item.TYPE.ITEM });
		// the item list's pick on a member (dunUIListItem → dunInputAdapter.SetItemUse); an item for one of the party queues at once
		bool auto = Dun.InputAdapter.SetItemUse(1, 0, 3, 0);
		var inp = (dunEventInpItem)Player.InputEvent;
		_out.WriteLine("input " + inp.EventId + " item " + inp.ItemId + " by " + inp.OperatorIndex + " on " + inp.TargetIndex + " slot " + inp.Slot + " (auto " + auto + ")");
		DungeonSceneTests.Settle();
		_out.WriteLine("item 1: back-row member hp 2 -> " + hurt.NowHP + "/" + hurt.MaxHP + ", items carried " + (carried + 1) + " -> " + carry.Count);
		_out.WriteLine("  log: " + Log());
		Assert.True(hurt.NowHP > 2);
	}

	[Fact]
	public void SpellWithNoSlotLeftIsRefused()
	{
		dunOpePartyMonster mon = MonsterAdjacent();
		string before = Hp(mon);
		GameObject list;
		gdCharacter caster = TapSpellRow(0, out list);
		// cmnUIListMage.CallbackUse's slot check: its message dialog, the list put away, no input
		string msg = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/dialog_a/Label_dialog").GetComponent<UILabel>().text;
		_out.WriteLine("row tapped: dialog \"" + msg + "\", list shown " + list.activeSelf + ", input " + (Player.InputEvent == null ? "none" : Player.InputEvent.EventId.ToString()));
		Assert.Equal(cmnUIString.GetStringDL(eStringDownloadTable.DUN_DialogMessageMagicNoUse), msg);
		Assert.False(list.activeSelf);
		Assert.Null(Player.InputEvent);
		DungeonSceneTests.Settle();
		_out.WriteLine("after: slots " + caster.spell.mage[1] + "/" + caster.spell.mage_max[1] + ", monster hp " + before + " -> " + Hp(mon));
		Assert.Equal(0, caster.spell.mage[1]);
	}

	[Fact]
	public void BlowAtAFarMonsterGivesNoInput()
	{
		DungeonSceneTests.EnterDungeonScene(WithFightData);
		DungeonSceneTests.WaitFloor();
		int dist;
		dunOpePartyMonster mon = Nearest(out dist);
		Assert.True(mon != null && dist > 1, "no monster party out of reach");
		// a tap on a monster party more than a square away (dunInputAdapter.PhysicParty's range rule): with no bow or staff it shoots nothing
		Dun.InputAdapter.PhysicParty(mon.gameObject);
		_out.WriteLine("tap on " + mon.name + " " + dist + " squares away: long range " + Player.IsFireLongRange() + ", input " + (Player.InputEvent == null ? "none" : Player.InputEvent.EventId.ToString())
			+ ", touch mode " + Dun.InputTouch.RequestMode);
		Assert.Null(Player.InputEvent);
		Assert.NotEqual(dunInputTouch.MODE.RANGE, Dun.InputTouch.RequestMode);
	}
}
