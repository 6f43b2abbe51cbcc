using System;
using System.Collections.Generic;
using System.Reflection;
using Table;
using UserDataTbResultProtocol;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The fight: a melee round, a spell, an item used and a refused spell, between a player party and a
/// monster party standing on the entered run's floor.
/// </summary>
[Collection("engine")]
public class DungeonFightTests
{
	readonly ITestOutputHelper _out;
	public DungeonFightTests(ITestOutputHelper output) { _out = output; }

	static dunManager Mgr { get { return bsSingleton<dunManager>.Instance; } }

	// The DUNGEON scene with the party placed (DungeonSceneTests); every fighter holds sword 1 and wears
	// armour 1 (the calculators expect armour on every fighter); monster party 1 made by the spawner
	// on a free cell next to the party.
	static dunOpePartyPlayer Fight(out dunOpePartyMonster mon)
	{
		DungeonSceneTests.EnterDungeonScene();
		dunOpePartyPlayer pl = Mgr.Holder.m_player;
		Assert.True(pl != null);
		int weapon = Const.EQUIP_TYPE_WEAPON, armor = Const.EQUIP_TYPE_ARMOR;
		foreach (dunOpePartyMember m in pl.Members)
		{
			gdCharacter c = Chara(pl, m);
			c.equip.info[(int)gdEquip.TYPE.RIGHT_HAND] = new gdEquipInfo { type = weapon, id = 1 };
			c.equip.info[(int)gdEquip.TYPE.ARMOR] = new gdEquipInfo { type = armor, id = 1 };
		}
		dunMapSimulator sim = Mgr.MapManager.Simulator;
		bsPoint at = pl.Point;
		foreach (bsPoint d in new[] { new bsPoint(1, 0), new bsPoint(-1, 0), new bsPoint(0, 1), new bsPoint(0, -1) })
		{
			GridSimu g = sim.GetGrid(at.X + d.X, at.Y + d.Y);
			if (g == null || g.Party != null || g.Grid.GetType() == GRID_TYPE.WALL) continue;
			mon = Mgr.Spawn.CreateEnemy(1, g.Grid.GetPoint()).GetComponent<dunOpePartyMonster>();
			Boot.Frames(2);	// the party registers itself with the holder
			return pl;
		}
		throw new Exception("no free cell next to the party");
	}

	static MasterConstTbResultProtocol.MASTER_ConstTable Const { get { return bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable(); } }

	static gdCharacter Chara(dunOpeParty pl, dunOpePartyMember m)
	{
		return bsSingleton<gdUserData>.Instance.Character.Character[bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId[m.DefPos]];
	}

	static T Call<T>(Type t, object self, string name, params object[] args)
	{
		return (T)t.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(self, args);
	}

	string Hp(dunOpeParty party)
	{
		var s = new List<string>();
		foreach (dunOpePartyMember m in party.Members) s.Add(m.NowHP + "/" + m.MaxHP);
		return string.Join(" ", s.ToArray());
	}

	static List<KeyValuePair<int, KeyValuePair<int, bool>>> Execute(dunOpeParty party, List<dunCalcCommand> commands)
	{
		var recvs = new List<KeyValuePair<int, KeyValuePair<int, bool>>>();
		typeof(dunOpeParty).GetMethod("ExecuteCommand", BindingFlags.Instance | BindingFlags.NonPublic, null,
			new[] { typeof(List<dunCalcCommand>), typeof(List<KeyValuePair<int, KeyValuePair<int, bool>>>) }, null).Invoke(party, new object[] { commands, recvs });
		return recvs;
	}

	void Print(List<dunCalcCommand> commands)
	{
		foreach (dunCalcCommand c in commands)
		{
			var log = c as dunCalcCommand_LOG;
			var hp = c as dunCalcCommand_HP;
			_out.WriteLine("command: " + c.Category + (log != null ? " \"" + log.String + "\"" : "") + (hp != null ? " zone " + hp.Zone + " value " + hp.Value : ""));
		}
	}

	[Fact]
	public void MeleeRoundHurtsTheMonsters()
	{
		dunOpePartyMonster mon;
		dunOpePartyPlayer pl = Fight(out mon);
		string before = Hp(mon);
		pl.InputEvent = new dunEventInpPhysic { EventId = EventId.INP_PHYSIC, Point = mon.Point };
		Call<object>(typeof(dunOpePartyPlayer), pl, "Think_INP_PHYSIC");	// Think's dispatch, past its target-marker art
		var reached = new List<dunOpeBase>();
		((dunEventAct)pl.ActionEvent).Reaction(ref reached);
		var commands = new List<dunCalcCommand>();
		dunCalcPhysics.Calc(ref commands, mon);
		_out.WriteLine("player hp " + Hp(pl));
		Print(commands);
		// The reaction's ExecuteCommand (its turn/hit animations are art, not run here).
		Execute(mon, commands);
		_out.WriteLine("melee: monster hp " + before + " -> " + Hp(mon));
		Assert.NotEqual(before, Hp(mon));
	}

	[Fact]
	public void FireSpellBurnsAMonsterAndSpendsASlot()
	{
		dunOpePartyMonster mon;
		dunOpePartyPlayer pl = Fight(out mon);
		gdCharacter caster = Chara(pl, pl.Members[0]);
		MvTable_SpellTable.Param spell = bsSingleton<gdTableHolder>.Instance.Spell.Item(1);
		caster.spell.mage[spell.m_level] = caster.spell.mage_max[spell.m_level] = 2;
		string before = Hp(mon);
		pl.InputEvent = new dunEventInpSpell { EventId = EventId.INP_SPELL, OperatorIndex = 0, TargetIndex = 0, SpellId = 1, Point = mon.Point };
		Call<object>(typeof(dunOpePartyPlayer), pl, "Think_INP_SPELL");
		var act = (dunEventActSpell)pl.ActionEvent;
		var reached = new List<dunOpeBase>();
		Assert.True(act.Reaction(ref reached));
		pl.Action();	// the caster's side: the slot is spent
		mon.Reaction();	// REAC_SPELL: dunCalcSpell, then ExecuteCommand
		_out.WriteLine("spell " + spell.m_KeyReference + ": monster hp " + before + " -> " + Hp(mon) + ", caster slots (level " + spell.m_level + ") 2 -> " + caster.spell.mage[spell.m_level]);
		Assert.NotEqual(before, Hp(mon));
		Assert.Equal(1, caster.spell.mage[spell.m_level]);
	}

	[Fact]
	public void HealingItemRestoresHp()
	{
		dunOpePartyMonster mon;
		dunOpePartyPlayer pl = Fight(out mon);
		dunOpePartyMember hurt = pl.Members[1];
		hurt.NowHP = 2;
		var carry = bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry;
		carry.Insert(0, new gdUserDataCommon.Item.Element { m_itemId = 2, m_num = 1, m_type = gdUserDataCommon.Item.TYPE.ITEM });
		pl.InputEvent = new dunEventInpItem { EventId = EventId.INP_ITEM, OperatorIndex = 0, TargetIndex = hurt.Index, ItemId = 2, Point = pl.Point, Slot = 0 };
		Call<object>(typeof(dunOpePartyPlayer), pl, "Think_INP_ITEM");
		var act = (dunEventActItem)pl.ActionEvent;
		var reached = new List<dunOpeBase>();
		Assert.True(act.Reaction(ref reached));
		pl.Reaction();	// REAC_ITEM on the own party: dunCalcItem, then ExecuteCommand
		_out.WriteLine("item 2 (use sequence " + bsSingleton<gdTableHolder>.Instance.Item.Item(2).m_useSeqId + "): member 1 hp 2 -> " + hurt.NowHP + "/" + hurt.MaxHP);
		Assert.True(hurt.NowHP > 2);
	}

	[Fact]
	public void DownedCastersSpellAndBlowAtAnEmptyCellAreRefused()
	{
		dunOpePartyMonster mon;
		dunOpePartyPlayer pl = Fight(out mon);
		gdCharacter caster = Chara(pl, pl.Members[0]);
		caster.spell.mage[1] = caster.spell.mage_max[1] = 2;
		// A downed caster's spell is dropped at think time (CanAction/CanSpell): no action, no slot spent.
		pl.Members[0].NowHP = 0;
		pl.InputEvent = new dunEventInpSpell { EventId = EventId.INP_SPELL, OperatorIndex = 0, TargetIndex = 0, SpellId = 1, Point = mon.Point };
		Call<object>(typeof(dunOpePartyPlayer), pl, "Think_INP_SPELL");
		_out.WriteLine("downed caster's spell: can spell " + pl.CanSpell(pl.Members[0]) + ", action " + (pl.ActionEvent == null ? "none" : pl.ActionEvent.EventId.ToString()) + ", slots " + caster.spell.mage[1]);
		Assert.Null(pl.ActionEvent);
		Assert.Equal(2, caster.spell.mage[1]);

		// A blow at a cell where no party stands reaches nobody.
		var blow = new dunEventActPhysic { EventId = EventId.ACT_PHYSIC, Serial = pl.Serial, Point = new bsPoint(pl.Point.X * 2 - mon.Point.X, pl.Point.Y * 2 - mon.Point.Y) };
		var reached = new List<dunOpeBase>();
		bool hit = blow.Reaction(ref reached);
		_out.WriteLine("blow at the empty side: reaction " + hit + ", parties reached " + reached.Count);
		Assert.False(hit);
		Assert.Empty(reached);
	}
}
