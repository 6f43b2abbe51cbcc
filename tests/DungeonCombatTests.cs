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
	internal static long LoginOfflineWithParty()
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
		// The login's user-data get fills the game's caches (cmnNetEasyLogin.OnResponseUserDataGet).
		UserDataGetResultProtocol got = Run<UserDataGetResultProtocol>(cb => bsNetReqUserDataGet.Request(cb));
		bsSingleton<gdUserData>.Instance.SetRecvUserData(got, bsNetCharaData.GetCharaDataArrayByCharaID(new List<long> { 1, 2, 3, 4 }));
		return 1;
	}

	internal static T Run<T>(Action<Action<T>> request) where T : class
	{
		T got = null;
		request(r => got = r);
		Boot.Frames(5);
		Assert.NotNull(got);
		return got;
	}

	internal static DungeonInsertResultProtocol Enter(long party_id)
	{
		return Run<DungeonInsertResultProtocol>(cb => bsNetReqDungeonInsert.Request(cb, new bsNetReqDungeonInsert.RequestData {
			dungeon_type = Const.Get_ConstDungeonCategoryTable_Type().STANDARD, dungeon_id = 2, party_id = party_id }));
	}

	[Fact]
	public void ClearedDungeonIsSettled()
	{
		long party = LoginOfflineWithParty();
		DungeonInsertResultProtocol ins = Enter(party);
		_out.WriteLine("insert: result=" + ins.header.result + " dungeon_id=" + (ins.body != null ? ins.body.dungeon_id : -1));
		Assert.Equal(Table.eResponseCodeTable.Success, ins.header.result);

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
		Assert.Equal(Table.eResponseCodeTable.Success, upd.header.result);
		Assert.Equal(goldBefore + 300, Data.UserParam.Data.gold_wallet);
		Assert.Equal(1000, Data.Chara.GetById(1).exp);
	}

	[Fact]
	public void ResumingARunNotSuspendedIsRefused()
	{
		long party = LoginOfflineWithParty();
		long id = Enter(party).body.dungeon_id;
		// the suspend and the resume themselves run through the scene (DungeonSceneMapTests); a run in quest is refused by the code's own check
		DungeonResumeResultProtocol again = Run<DungeonResumeResultProtocol>(cb => bsNetReqDungeonResume.Request(cb, id));
		_out.WriteLine("resume a run in quest: result=" + again.header.result);
		Assert.Equal(Table.eResponseCodeTable.DUNGEON_RESUME_ERROR_DUNGEON_INVALID, again.header.result);
	}

	[Fact]
	public void WrongRevivalPriceIsRefused()
	{
		long party = LoginOfflineWithParty();
		long id = Enter(party).body.dungeon_id;
		long extinct = 1L << Const.Get_ConstStatusTable_a().EXTINCT;
		foreach (USER_DATA_RECORD_dungeon_chara c in Data.DungeonChara.GetDungeonCharaTableArrayByDungeonId(id)) c.state_flag |= extinct;
		int price = MvItemUtil.CityItemUtil.GetPriceGoodsRelief(Table.eGoodsReliefTable.DUNGEON_REVIVAL_ALL);
		Data.UserParam.Data.jewel_wallet = price + 5;
		// the revival itself runs through the scene's wipe dialog (DungeonSceneWipeTests); a price other than the table's is refused
		DungeonRevivalAllResultProtocol wrong = Run<DungeonRevivalAllResultProtocol>(cb => bsNetReqDungeonRevivalAll.Request(cb, id, price + 1, 7));
		_out.WriteLine("revival: wrong price result=" + wrong.header.result + ", jewels " + (price + 5) + " -> " + Data.UserParam.Data.jewel_wallet);
		Assert.Equal(Table.eResponseCodeTable.DUNGEON_REVIVAL_ALL_ERROR_JEWEL_INVALID, wrong.header.result);
		Assert.Equal(price + 5, Data.UserParam.Data.jewel_wallet);
		// the right price with a wallet one jewel short is refused, and the run's wiped charas and its revival turn stay as they were
		Data.UserParam.Data.jewel_wallet = price - 1;
		USER_DATA_RECORD_dungeon run = Data.Dungeon.List.Find(d => d.id == id);
		int turn = run.turn_revival_all;
		DungeonRevivalAllResultProtocol shortage = Run<DungeonRevivalAllResultProtocol>(cb => bsNetReqDungeonRevivalAll.Request(cb, id, price, 7));
		List<USER_DATA_RECORD_dungeon_chara> wiped = Data.DungeonChara.GetDungeonCharaTableArrayByDungeonId(id);
		_out.WriteLine("revival: one jewel short result=" + shortage.header.result + ", jewels " + (price - 1) + " -> " + Data.UserParam.Data.jewel_wallet
			+ ", state_flag " + string.Join(",", wiped.ConvertAll(c => c.state_flag.ToString())) + ", turn_revival_all " + turn + " -> " + run.turn_revival_all);
		Assert.Equal(Table.eResponseCodeTable.JEWEL_PAYMENT_ERROR_JEWEL_SHORTAGE, shortage.header.result);
		Assert.Equal(price - 1, Data.UserParam.Data.jewel_wallet);
		Assert.True(wiped.TrueForAll(c => (c.state_flag & extinct) != 0));
		Assert.Equal(turn, run.turn_revival_all);
	}

	[Fact]
	public void ACharaLostInARunIsBuried()
	{
		long party = LoginOfflineWithParty();
		Run<DungeonEmergencyEscapeResultProtocol>(cb => bsNetReqDungeonEmergencyEscape.Request(cb, Enter(party).body.dungeon_id));
		// the second run: its member rows' ids (5 to 8) are not the charas' ids (1 to 4)
		long id = Enter(party).body.dungeon_id;
		Data.DungeonChara.GetDungeonCharaTableByDungeonIDCharaID(id, 2).state_flag |= 1L << Const.Get_ConstStatusTable_a().EXTINCT;
		LostCharaProcedureResultProtocol bury = null;
		new cmnNetLostCharaProcedure(r => { bury = r; return true; }, 2, id, 0, false, 0);
		Boot.Frames(5);
		List<long> left = Data.DungeonChara.GetDungeonCharaTableArrayByDungeonId(id).ConvertAll(c => c.chara_id);
		_out.WriteLine("burial of chara 2 in run " + id + ": result=" + bury.header.result + ", the run's charas " + string.Join(",", left));
		Assert.Equal(Table.eResponseCodeTable.Success, bury.header.result);
		Assert.Null(Data.Chara.GetById(2));
		Assert.Equal(new List<long> { 1, 3, 4 }, left);
	}

	[Fact]
	public void RevivalResultZeroesTheHpOfTheDeadOnly()
	{
		long party = LoginOfflineWithParty();
		long id = Enter(party).body.dungeon_id;
		long paralysed = 1L << Const.Get_ConstStatusTable_a().PARALYSIS, dead = 1L << Const.Get_ConstStatusTable_a().DEAD;
		var req = new bsNetReqDungeonRevivalResult.RequestData { dungeon_id = id, chara_data_array = new List<bsNetReqDungeonRevivalResult.CharaData> {
			new bsNetReqDungeonRevivalResult.CharaData { chara_id = 1, state_flag = paralysed, day_old = Data.Chara.GetById(1).day_old },
			new bsNetReqDungeonRevivalResult.CharaData { chara_id = 2, state_flag = dead, day_old = Data.Chara.GetById(2).day_old } } };
		DungeonRevivalResultResultProtocol res = Run<DungeonRevivalResultResultProtocol>(cb => bsNetReqDungeonRevivalResult.Request(cb, req));
		USER_DATA_RECORD_dungeon_chara c1 = Data.DungeonChara.GetDungeonCharaTableByDungeonIDCharaID(id, 1), c2 = Data.DungeonChara.GetDungeonCharaTableByDungeonIDCharaID(id, 2);
		_out.WriteLine("revival result: " + res.header.result + ", paralysed chara 1 hp " + c1.hp_cur + ", dead chara 2 hp " + c2.hp_cur);
		Assert.Equal(Table.eResponseCodeTable.Success, res.header.result);
		Assert.Equal(10, c1.hp_cur);
		Assert.Equal(0, c2.hp_cur);
	}

	[Fact]
	public void EscapeAndFailureEndTheRun()
	{
		long party = LoginOfflineWithParty();
		long id = Enter(party).body.dungeon_id;
		DungeonEmergencyEscapeResultProtocol esc = Run<DungeonEmergencyEscapeResultProtocol>(cb => bsNetReqDungeonEmergencyEscape.Request(cb, id));
		_out.WriteLine("escape: result=" + esc.header.result + ", runs left " + Data.Dungeon.List.Count + ", party chara 1 hp " + Data.Chara.GetById(1).hp_cur);
		Assert.Equal(Table.eResponseCodeTable.Success, esc.header.result);

		// A failed run (the party fell).
		long id2 = Enter(party).body.dungeon_id;
		var req = new bsNetReqDungeonUpdate.RequestData { dungeon_id = id2, dungeon_state = Const.Get_ConstTable().DUNGEON_STATE_END_FAILURE, turn = 9, floor_no = 1, gold = 300,
			party_chara_id_array = new List<long> { 1, 2, 3, 4 }, chara_data_array = new List<bsNetReqDungeonUpdate.CharaData>() };
		foreach (long cid in req.party_chara_id_array)
			req.chara_data_array.Add(new bsNetReqDungeonUpdate.CharaData { id = cid, exp = 500, hp_cur = 0, day_old = Data.Chara.GetById(cid).day_old,
				mage_spell_count_array = new List<int>(), priest_spell_count_array = new List<int>(), special_skill_count_array = new List<int>() });
		int gold = Data.UserParam.Data.gold_wallet;
		DungeonUpdateResultProtocol fail = Run<DungeonUpdateResultProtocol>(cb => bsNetReqDungeonUpdate.Request(cb, req));
		_out.WriteLine("failure: result=" + fail.header.result + ", gold " + gold + " -> " + Data.UserParam.Data.gold_wallet + ", chara 1 exp " + Data.Chara.GetById(1).exp);
		Assert.Equal(Table.eResponseCodeTable.Success, fail.header.result);
	}
}
