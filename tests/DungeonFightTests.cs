using System;
using System.Collections.Generic;
using System.Reflection;
using Table;
using UserDataTbResultProtocol;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The fight's refusals: a downed caster's spell and a blow at an empty cell, between a player party and a
/// monster party standing on the entered run's floor (the fight itself: DungeonSceneFightTests).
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
