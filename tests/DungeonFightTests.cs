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

	// Offline login with four fighters, a run entered, the DUNGEON scene; then the two parties as
	// dunOpePartyFactory makes them (the parties' prefab is engine-scene data: a bare object here),
	// the player on a floor cell and monster party 1 on the next one.
	static dunOpePartyPlayer Fight(out dunOpePartyMonster mon)
	{
		long party = DungeonCombatTests.LoginOfflineWithParty();
		// Each fighter holds sword 1 and wears armour 1; then the login's user-data get again.
		LocalUserData data = bsSingleton<LocalUserData>.Instance;
		var k = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
		var equips = new List<USER_DATA_RECORD_chara_equip>();
		string now = LocalUserData.DateNow();
		for (int i = 1; i <= 4; i++)
		{
			equips.Add(new USER_DATA_RECORD_chara_equip { id = i * 2 - 1, user_id = data.User.user_id, chara_id = i, equip_type = k.EQUIP_TYPE_WEAPON, part_type = k.EQUIP_PART_TYPE_RIGHT_HAND, master_tb_id = 1, insert_date = now, update_date = now });
			equips.Add(new USER_DATA_RECORD_chara_equip { id = i * 2, user_id = data.User.user_id, chara_id = i, equip_type = k.EQUIP_TYPE_ARMOR, part_type = k.EQUIP_PART_TYPE_BODY, master_tb_id = 1, insert_date = now, update_date = now });
		}
		data.CharaEquip.Sync(equips);
		UserDataGetResultProtocol got = DungeonCombatTests.Run<UserDataGetResultProtocol>(cb => bsNetReqUserDataGet.Request(cb));
		bsSingleton<gdUserData>.Instance.SetRecvUserData(got, bsNetCharaData.GetCharaDataArrayByCharaID(new List<long> { 1, 2, 3, 4 }));
		bsSingleton<gdUserData>.Instance.Dungeon.RecId = DungeonCombatTests.Enter(party).body.dungeon_id;
		Application.LoadLevel(bsSCENEID.DUNGEON.ToLabel());
		Boot.Frames(30);
		dunMapSimulator sim = Floor();
		// the dungeon component's inspector data (the engine fills a serialized class field)
		if (Mgr.Param.LogColorParam == null) Mgr.Param.LogColorParam = new dunParamLogColor();

		gdUserDataParty.PartyInfo p = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		dunOpePartyPlayer pl = Prefab("pl").AddComponent<dunOpePartyPlayer>();
		var mems = new List<dunOpePartyMember>();
		for (int i = 0; i < 6; i++)
		{
			if (gdUserDataParty.IsInvalid(p.CharaId[i])) continue;
			gdCharacter c = bsSingleton<gdUserData>.Instance.Character.Character[p.CharaId[i]];
			mems.Add(new dunOpePartyMember(mems.Count, i, c.potential.hp, c.potential.hp_max, c.potential.skill, c.name, c.name,
				Call<int>(typeof(dunOpePartyPlayerBase), null, "GetWeaponId", c), Call<int>(typeof(dunOpePartyPlayerBase), null, "GetArmorId", c), -1, null,
				Cb<Action<bool, int, dunOpePartyApplySts, bool>>(pl, "CallbackMemberStatus"), pl.ApplySkill, pl.RemoveAppendSkill));
		}
		Place(pl, Mgr.SerialGen(), Table.eMonsterPartyTable.NULL, mems);
		pl.SetupUserDataStatus();

		mon = Prefab("mn").AddComponent<dunOpePartyMonster>();
		MvTable_MonsterPartyTable.Param mp = bsSingleton<gdTableHolder>.Instance.MonsterParty.Item(1);
		var ids = new[] { mp.m_memberId0, mp.m_memberId1, mp.m_memberId2, mp.m_memberId3, mp.m_memberId4, mp.m_memberId5 };
		mems = new List<dunOpePartyMember>();
		for (int i = 0; i < 6; i++)
		{
			if (ids[i] == eMonsterTable.NULL) continue;
			MvTable_MonsterTable.Param m = bsSingleton<gdTableHolder>.Instance.Monster.Item(ids[i]);
			int hp = dunUtil.Dice(m.m_hpDiceNum, m.m_hpDiceCnt, m.m_hpDiceAdd);
			mems.Add(new dunOpePartyMember(mems.Count, i, hp, hp, 0, "M" + i, "M" + i, m.m_weaponId, m.m_armorId, ids[i],
				Cb<Action<int, bool>>(mon, "CallbackDetected"), Cb<Action<bool, int, dunOpePartyApplySts, bool>>(mon, "CallbackMemberStatus"), mon.ApplySkill, mon.RemoveAppendSkill));
		}
		typeof(dunOpePartyMonster).GetProperty("Behaviors").SetValue(mon, new List<dunOpePartyMonster.Behavior>(), null);
		Place(mon, Mgr.SerialGen(), 1, mems);
		Type pattern = typeof(dunOpePartyMonster).GetNestedType("PATTERN", BindingFlags.Public | BindingFlags.NonPublic);
		Call<object>(typeof(dunOpePartyMonster), mon, "SetPattern", Enum.Parse(pattern, "NORMAL"));	// not a boss, awake

		bsPoint at = FloorPair(sim);
		pl.Point = at;
		mon.Point = new bsPoint(at.X + 1, at.Y);
		sim.GetGrid(pl.Point).SetParty(pl);
		sim.GetGrid(mon.Point).SetParty(mon);
		Mgr.Holder.Add(pl);
		Mgr.Holder.Add(mon);
		return pl;
	}

	// The members as SetMembers makes them, then the formation and SetupParty.
	static void Place(dunOpeParty party, int serial, int partyId, List<dunOpePartyMember> members)
	{
		typeof(dunOpeBase).GetProperty("Serial").SetValue(party, serial, null);
		typeof(dunOpeParty).GetProperty("PartyId").SetValue(party, partyId, null);
		typeof(dunOpeParty).GetProperty("Members").SetValue(party, members, null);
		// one 1x1 pedestal with its figure per member (art: bare objects)
		var models = new Dictionary<int, dunOpeParty.Model>();
		foreach (dunOpePartyMember m in members)
		{
			GameObject pg = new GameObject("ped");
			new GameObject("model").transform.parent = pg.transform;
			new GameObject("feet").transform.parent = pg.transform;
			dunUnitPedestal ped = pg.AddComponent<dunUnitPedestal>();
			ped.SetShape(ePedestalTable.s1x1);
			models.Add(m.Index, new dunOpeParty.Model(new GameObject("fig").AddComponent<dunUnitFigure>(), ped));
		}
		typeof(dunOpeParty).GetProperty("Models").SetValue(party, models, null);
		Call<object>(typeof(dunOpeParty), party, "SetFormation");
		party.SetupParty();
	}

	// The party prefab (mpdx) as far as dunOpeParty reads it: a "pos" child and the 1x1 position markers.
	static GameObject Prefab(string name)
	{
		GameObject go = new GameObject(name);
		new GameObject("pos").transform.parent = go.transform;
		for (int i = 0; i < 6; i++) new GameObject("1" + i + "a").transform.parent = go.transform;
		return go;
	}

	static T Call<T>(Type t, object self, string name, params object[] args)
	{
		return (T)t.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(self, args);
	}

	static D Cb<D>(object self, string name) where D : class
	{
		return Delegate.CreateDelegate(typeof(D), self, name) as D;
	}

	// The run's first floor as CreateFloor builds it (CreateFloor itself waits on the floor-info panel).
	static dunMapSimulator Floor()
	{
		dunMapManager mgr = Mgr.MapManager;
		gdUserDataDungeon dun = bsSingleton<gdUserData>.Instance.Dungeon;
		dun.SetRandomSeedFirst(1234);
		dun.SetSeedFromFloor(0);
		MvTable_DungeonTable.Param dprm = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(2);
		typeof(dunMapManager).GetProperty("FloorParam").SetValue(mgr, bsSingleton<gdTableHolder>.Instance.Floor.Item(dprm.m_floorStart), null);
		var data = new dunMapData();
		typeof(dunMapManager).GetField("m_data", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(mgr, data);
		Call<object>(typeof(dunMapManager), mgr, "GeneratorSetup");
		var sim = new dunMapSimulator(data);
		sim.Setup();
		typeof(dunMapManager).GetProperty("Simulator").SetValue(mgr, sim, null);
		return sim;
	}

	// Two floor cells side by side.
	static bsPoint FloorPair(dunMapSimulator sim)
	{
		for (int z = 1; z < 60; z++)
			for (int x = 1; x < 60; x++)
			{
				GridSimu a = sim.GetGrid(x, z), b = sim.GetGrid(x + 1, z);
				if (a != null && b != null && a.Party == null && b.Party == null && a.Grid.GetType() == GRID_TYPE.PASS && b.Grid.GetType() == GRID_TYPE.PASS) return new bsPoint(x, z);
			}
		throw new Exception("no floor");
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
}
