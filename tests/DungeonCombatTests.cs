using System;
using System.Collections.Generic;
using UnityEngine;
using UserDataTbResultProtocol;
using Xunit;
using Xunit.Abstractions;

[Collection("engine")]
public class DungeonCombatTests
{
	readonly ITestOutputHelper _out;
	public DungeonCombatTests(ITestOutputHelper output) { _out = output; }

	static LocalUserData Data { get { return bsSingleton<LocalUserData>.Instance; } }
	static bsDBMasterConst Const { get { return bsSingleton<bsNetworkManager>.Instance.DBMasterConst; } }

	// Boot, pick the offline server, create the user and put four fighters in party 1.
	static long LoginOfflineWithParty()
	{
		PlayerPrefs.SetInt("ServerId_Key", 2);
		Boot.Start(bsSCENEID.COPYRIGHT, 10);
		bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = true;
		UserDataInsertResultProtocol ins = null;
		bsNetReqUserDataInsert.Request(r => ins = r);
		Boot.Frames(5);
		Assert.NotNull(ins);
		string now = LocalUserData.DateNow();
		var charas = new List<USER_DATA_RECORD_chara>();
		var members = new List<USER_DATA_RECORD_party_member>();
		for (int i = 0; i < 4; i++)
		{
			charas.Add(new USER_DATA_RECORD_chara { id = i + 1, user_id = Data.User.user_id, name = "F" + i, level = 1, job = 0, race = 0,
				hp_cur = 10, hp_max = 10, strength = 15, vitality = 14, agility = 12, iq = 10, piety = 10, luck = 10, ac = 10, day_old = 20 * 365,
				insert_date = now, update_date = now });
			members.Add(new USER_DATA_RECORD_party_member { id = i + 1, user_id = Data.User.user_id, party_id = 1, chara_id = i + 1, member_no = i,
				insert_date = now, update_date = now });
		}
		Data.Chara.Sync(charas);
		Data.PartyMember.Sync(members);
		return 1;
	}

	static T Run<T>(Action<Action<T>> request) where T : class
	{
		T got = null;
		request(r => got = r);
		Boot.Frames(5);
		Assert.NotNull(got);
		return got;
	}

	static DungeonInsertResultProtocol Enter(long party_id)
	{
		return Run<DungeonInsertResultProtocol>(cb => bsNetReqDungeonInsert.Request(cb, new bsNetReqDungeonInsert.RequestData {
			dungeon_type = Const.Get_ConstDungeonCategoryTable_Type().STANDARD, dungeon_id = 2, party_id = party_id }));
	}

	[Fact]
	public void ClearedDungeonIsSettledAndInnStayRaisesLevel()
	{
		long party = LoginOfflineWithParty();
		DungeonInsertResultProtocol ins = Enter(party);
		_out.WriteLine("insert: result=" + ins.header.result + " dungeon_id=" + (ins.body != null ? ins.body.dungeon_id : -1));
		Assert.Equal(1, ins.header.result);

		// Clear: every fighter comes back with 1000 exp, the party with 300 gold.
		int goldBefore = Data.UserParam.Data.gold_wallet;
		int expBefore = Data.Chara.GetById(1).exp;
		var req = new bsNetReqDungeonUpdate.RequestData { dungeon_id = ins.body.dungeon_id, dungeon_state = Const.Get_ConstTable().DUNGEON_STATE_END_SUCCESS,
			turn = 50, floor_no = 1, gold = 300, party_chara_id_array = new List<long> { 1, 2, 3, 4 }, chara_data_array = new List<bsNetReqDungeonUpdate.CharaData>() };
		foreach (long id in req.party_chara_id_array)
		{
			USER_DATA_RECORD_chara c = Data.Chara.GetById(id);
			req.chara_data_array.Add(new bsNetReqDungeonUpdate.CharaData { id = id, exp = 1000, hp_cur = 4, day_old = c.day_old, state_flag = c.state_flag,
				mage_spell_count_array = new List<int>(), priest_spell_count_array = new List<int>(), special_skill_count_array = new List<int>() });
		}
		DungeonUpdateResultProtocol upd = Run<DungeonUpdateResultProtocol>(cb => bsNetReqDungeonUpdate.Request(cb, req));
		_out.WriteLine("clear: result=" + upd.header.result + " gold " + goldBefore + " -> " + Data.UserParam.Data.gold_wallet
			+ ", chara 1 exp " + expBefore + " -> " + Data.Chara.GetById(1).exp + ", dungeons left " + Data.Dungeon.List.Count);
		Assert.Equal(1, upd.header.result);
		Assert.Equal(goldBefore + 300, Data.UserParam.Data.gold_wallet);
		Assert.Equal(1000, Data.Chara.GetById(1).exp);

		// The inn: a stay raises the level the exp allows and refills HP.
		int levelBefore = Data.Chara.GetById(1).level;
		int hpBefore = Data.Chara.GetById(1).hp_cur;
		StayAtInnResultProtocol stay = Run<StayAtInnResultProtocol>(cb => bsNetReqStayAtInn.Request(cb, new bsNetReqStayAtInn.RequestData { chara_id_array = new List<long> { 1 } }));
		USER_DATA_RECORD_chara after = Data.Chara.GetById(1);
		_out.WriteLine("inn: result=" + stay.header.result + " level " + levelBefore + " -> " + after.level + ", hp " + hpBefore + " -> " + after.hp_cur + "/" + after.hp_max);
		Assert.Equal(1, stay.header.result);
		Assert.True(after.level > levelBefore);
	}
}
