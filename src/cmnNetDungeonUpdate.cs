/*
 * Builds and sends the dungeon progress update for a given SEND_TYPE, then applies the server's
 * reply to local data. The constructor stores the type first, fills ReqData from gdUserData,
 * dunManager and the achievement counters, and sends it. SessionRetryAfterRequest resends that
 * same ReqData. On success, the handler runs the full user data refresh for ending types or a
 * forced end, clears achievement counts and keeps dungeon_notify in Notify.
 */
using UnityEngine;
using System.Collections.Generic;

public class cmnNetDungeonUpdate : cmnNetBase
{
	public enum SEND_TYPE
	{
		READY = 0,
		QUEST,
		RESCUE,
		RETURN,
		RETURN_J,
		RETURN_L,
		CLEAR,
		FAIL,
		MAX
	}

	public delegate bool ResponseUpdate(DungeonUpdateResultProtocol result);

	private ResponseUpdate m_callback;

	public cmnNetDungeonUpdate(ResponseUpdate callback, SEND_TYPE type)
	{
		// Type must be set before CreateRequestData, which reads it for the turn count, dungeon
		// state and escape flags.
		Type = type;
		ReqData = new bsNetReqDungeonUpdate.RequestData();
		CreateRequestData(ReqData);
		m_callback = callback;
		bsNetReqDungeonUpdate.Request(OnResponseUpdate, ReqData);
	}

	private SEND_TYPE Type { get; set; }
	/// <summary>
	/// Holds dungeon_notify from a successful reply; it is not set if the reply failed or the
	/// callback stopped handling.
	/// </summary>
	public int Notify { get; set; }

	private bsNetReqDungeonUpdate.RequestData ReqData { get; set; }

	public override bool SessionRetryAfterRequest()
	{
		bsNetReqDungeonUpdate.Request(OnResponseUpdate, ReqData);
		return true;
	}

	public void CreateRequestData(bsNetReqDungeonUpdate.RequestData data)
	{
		// Every type but READY and QUEST counts as finishing, so the sent turn is one past
		// TotalTurn: with TotalTurn 12, a CLEAR sends 13 and a QUEST sends 12.
		int totalTurn = bsSingleton<gdUserData>.Instance.Dungeon.TotalTurn;
		if (IsFinish(Type)) {
			totalTurn++;
		}
		data.dungeon_id = bsSingleton<gdUserData>.Instance.Dungeon.RecId;
		data.dungeon_state = ConvertStateFromSendType(Type);
		data.gold = bsSingleton<gdUserData>.Instance.Common.GoldWallet;
		data.jewel = bsSingleton<gdUserData>.Instance.Common.Jewel;
		data.floor_no = GetFloorNum(Type);
		data.turn = totalTurn;

		gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		data.party_chara_id_array = new List<long>();
		foreach (long id in party.CharaId) {
			// Empty slots hold -1 and are sent as -1, so the list keeps one entry per slot in
			// party order.
			data.party_chara_id_array.Add((id == -1) ? -1 : id);
		}
		#region MakeCharacterInfo
		gdUserDataParty.PartyInfo pty = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		data.chara_data_array = new List<bsNetReqDungeonUpdate.CharaData>();
		// i is the slot index, and empty slots are skipped. Each filled slot must have a floor
		// member whose DefPos equals i, since that member's NowHP and Apply are read.
		for (int i = 0; i < pty.CharaId.Count; ++i) {
			long id = pty.CharaId[i];
			if (id == -1) {
				continue;
			}
			gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[id];
			bsNetReqDungeonUpdate.CharaData charaData = new bsNetReqDungeonUpdate.CharaData();
			dunOpePartyMember member = bsSingleton<dunManager>.Instance.Holder.m_player.Members.Find(e => e.DefPos == i);
			charaData.id = ch.id;
			charaData.exp = ch.potential.exp + ch.potential.aexp;
			charaData.hp_cur = member.NowHP;
			charaData.day_old = ch.potential.day_old;
			charaData.state_flag = SendFlag(member.Apply);
			charaData.defeat_count = ch.potential.defeat;
			charaData.death_count = ch.potential.dead;
			charaData.mage_spell_count_array = GetSpellCount(ch.spell.mage);
			charaData.priest_spell_count_array = GetSpellCount(ch.spell.pri);
			charaData.special_skill_count_array = GetSpellCount(ch.spell.spe);
			// Equipment info slots 0 and 1 are sent as right and left hand; GetCharaEquip returns
			// null for an empty slot.
			charaData.right_hand_equip = GetCharaEquip(ch.equip, 0);
			charaData.left_hand_equip = GetCharaEquip(ch.equip, 1);
			data.chara_data_array.Add(charaData);
		}
		#endregion
		#region MakeItemInfo
		gdUserDataCommon.Item item = bsSingleton<gdUserData>.Instance.Common.ItemInfo;
		data.item_data_array = new List<bsNetReqDungeonUpdate.ItemData>();
		// Only carried entries with a positive item id and of TYPE.ITEM go here. Weapons, shields
		// and armour go to chara_equip_array below, with just their id and state.
		foreach (gdUserDataCommon.Item.Element ih in item.m_carry) {
			if (ih.m_itemId <= 0) {
				continue;
			}
			if (ih.m_type != gdUserDataCommon.Item.TYPE.ITEM) {
				continue;
			}
			bsNetReqDungeonUpdate.ItemData itemInfo = new bsNetReqDungeonUpdate.ItemData();
			itemInfo.id = ih.m_dbId;
			itemInfo.master_item_id = ih.m_itemId;
			itemInfo.count = ih.m_num;
			itemInfo.state_flag = ih.m_status;
			itemInfo.variable_id = ih.m_uniqId;
			data.item_data_array.Add(itemInfo);
		}
		#endregion
		#region MakeCharaEquipInfo
		gdUserDataCommon.Item equip = bsSingleton<gdUserData>.Instance.Common.ItemInfo;
		data.chara_equip_array = new List<bsNetReqDungeonUpdate.CharaEquip>();
		foreach (gdUserDataCommon.Item.Element eqh in equip.m_carry) {
			if (eqh.m_itemId <= 0) {
				continue;
			}
			if (eqh.m_type != gdUserDataCommon.Item.TYPE.WEAPON &&
				eqh.m_type != gdUserDataCommon.Item.TYPE.SHIELD &&
				eqh.m_type != gdUserDataCommon.Item.TYPE.ARMOR) {
				continue;
			}
			bsNetReqDungeonUpdate.CharaEquip itemInfo = new bsNetReqDungeonUpdate.CharaEquip();
			itemInfo.id = eqh.m_dbId;
			itemInfo.state_flag = eqh.m_status;
			data.chara_equip_array.Add(itemInfo);
		}
		#endregion
		#region MakeAchieveInfo
		data.achieve_data_array = new List<bsNetReqDungeonUpdate.AchieveData>();
		gdUserDataAchievement.Achieve cnt = bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo;
		// Each counter's add value is sent per achievement type. These counters are cleared by
		// ClearCount after a successful reply.
		foreach (KeyValuePair<int, gdUserDataAchievement.Achieve.Counter> kvp in cnt.counter) {
			bsNetReqDungeonUpdate.AchieveData cdt = new bsNetReqDungeonUpdate.AchieveData();
			cdt.achieve_type = kvp.Key;
			cdt.count = kvp.Value.add;
			data.achieve_data_array.Add(cdt);
		}
		#endregion

		// A jewel escape also sends the price from the goods relief table's DUNGEON_ESCAPE row;
		// RETURN_L only sets is_loktofeito.
		bool isJewelEsc = (Type == SEND_TYPE.RETURN_J);
		data.is_loktofeito = (Type == SEND_TYPE.RETURN_L);
		if (isJewelEsc) {
			Table.MvTable_GoodsReliefTable.Param rel = bsSingleton<gdTableHolder>.Instance.GoodsRelief.Item(Table.eGoodsReliefTable.DUNGEON_ESCAPE);
			data.is_jewel_escape = true;
			data.jewel_escape = rel.m_price;
		}

		// Coop data is added only when CoopRecId is 0 or more; a negative id leaves
		// coop_dungeon_data unset.
		if (bsSingleton<gdUserData>.Instance.Dungeon.CoopRecId >= 0) {
			data.coop_dungeon_data = new bsNetReqDungeonUpdate.CoopDungeonData();
			data.coop_dungeon_data.boss_damage = bsSingleton<gdUserData>.Instance.Dungeon.BossDamage;
			data.coop_dungeon_data.is_unlock = bsSingleton<gdUserData>.Instance.Dungeon.IsKeyUnlock;
			data.coop_dungeon_data.is_boss_defeat = bsSingleton<gdUserData>.Instance.Dungeon.IsBossDefeat;
		}
	}

	public void OnResponseUpdate(DungeonUpdateResultProtocol result)
	{
		cmnUINetGuide.Close();

		// A callback that returns false ends the handler before Result, user data, achievement
		// counts or Notify are touched.
		if (m_callback != null) {
			if (!m_callback(result)) {
				return;
			}
		}

		if (result.header.result == (int)DungeonUpdateResultProtocol.ResultType.SUCCESS) {
			Result = RESULT.SUCCESS;
		} else {
			// Failure also returns early, so achievement counts are kept and Notify is not
			// updated.
			ErrorHandling(result);
			return;
		}
		// The full refresh runs for every ending type. READY, QUEST and RESCUE get it only when
		// the server sets is_force_term.
		switch (Type) {
		case SEND_TYPE.RETURN:
		case SEND_TYPE.RETURN_J:
		case SEND_TYPE.RETURN_L:
		case SEND_TYPE.CLEAR:
		case SEND_TYPE.FAIL:
			UserDataUpdate(result);
			break;
		default:
			if (result.body.is_force_term) {
				UserDataUpdate(result);
			}
			break;
		}
		// Counters are cleared after every successful reply, ending or not, so the next update
		// starts from cleared counters.
		bsSingleton<gdUserData>.Instance.Achieve.ClearCount();
		Notify = result.body.dungeon_notify;
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique\n");
		return false;
	}

	/// <summary>
	/// READY sends the quest state, the same as QUEST. Any other value, such as MAX, logs an error
	/// and sends the failure state.
	/// </summary>
	private int ConvertStateFromSendType(SEND_TYPE type)
	{
		switch (type) {
		case SEND_TYPE.READY:
			return bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_QUEST;
		case SEND_TYPE.QUEST:
			return bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_QUEST;
		case SEND_TYPE.RESCUE:
			return bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_RESCUE;
		case SEND_TYPE.RETURN:
			return bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_END_NORMAL;
		case SEND_TYPE.RETURN_J:
			return bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_END_NORMAL;
		case SEND_TYPE.RETURN_L:
			return bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_END_NORMAL;
		case SEND_TYPE.CLEAR:
			return bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_END_SUCCESS;
		case SEND_TYPE.FAIL:
			return bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_END_FAILURE;
		default:
			Debug.LogError("ないはず");
			return bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_END_FAILURE;
		}
	}

	private void UserDataUpdate(DungeonUpdateResultProtocol result)
	{
		// The result store is cleared first, and rank points are updated for every type but FAIL,
		// before the reply's data is applied.
		bsSingleton<gdUserData>.Instance.Result.Clear();
		if (Type != SEND_TYPE.FAIL) {
			bsSingleton<gdUserData>.Instance.Result.UpdateRankPoint();
		}

		bsSingleton<gdUserData>.Instance.Common.UpdateUserParamData(result.body.user_param);
		bsSingleton<gdUserData>.Instance.Common.UpdateUserDungeonData(result.body.user_dungeon);
		bsSingleton<gdUserData>.Instance.Common.UpdateItemData(result.body.item_array, result.body.chara_equip_array);
		bsSingleton<gdUserData>.Instance.Character.UpdateCharacter(result.body.chara_data_array);
        bsSingleton<gdUserData>.Instance.Character.AddCharacter(result.body.chara_data_array_coffin);
        bsSingleton<gdUserData>.Instance.Party.UpdateParty(result.body.party_member_array);
		bsSingleton<gdUserData>.Instance.Result.UpdateReward(bsSingleton<gdUserData>.Instance.Dungeon.DungeonId);
        bsSingleton<gdUserData>.Instance.Result.UpdateCharacterCoffin(result.body.chara_data_array_coffin);
        bsSingleton<gdUserData>.Instance.Common.UpdateJewelData(result.body.jewel_data);
		bsSingleton<gdUserData>.Instance.Common.UpdateProgress(result.body.dungeon_flag_array);
		bsSingleton<gdUserData>.Instance.Common.UpdateDiceData(result.body.dice_array);
		bsSingleton<gdUserData>.Instance.Result.UpdateRankPointTotal(result.body.rank_event_point_total, result.body.is_rank_event_enable);
		// CLEAR removes the dungeon map outright, FAIL goes through
		// RemoveDungeonMap_CheckDeleteType, and other types keep it.
		if (Type == SEND_TYPE.CLEAR) {
			bsSingleton<gdUserData>.Instance.Common.RemoveDungeonMap();
		} else if (Type == SEND_TYPE.FAIL) {
			bsSingleton<gdUserData>.Instance.Common.RemoveDungeonMap_CheckDeleteType();
		}
	}

	private List<int> GetSpellCount(sbyte[] p)
	{
		List<int> res = new List<int>();
		foreach (sbyte b in p) {
			res.Add(b);
		}
		return res;
	}

	private bsNetReqDungeonUpdate.CharaEquip GetCharaEquip(gdEquip equips, int index)
	{
		gdEquipInfo e = equips.info[index];
		if (e.id == 0) {
			return null;
		}
		return new bsNetReqDungeonUpdate.CharaEquip {
			id = e.dbId,
			state_flag = e.state
		};
	}

	private int GetFloorNum(SEND_TYPE type)
	{
		int nb = bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum;
		return nb;
	}

	/// <summary>
	/// True for RESCUE and every ending type; READY, QUEST and MAX fall through to false.
	/// </summary>
	private bool IsFinish(SEND_TYPE type)
	{
		switch(type) {
		case SEND_TYPE.RESCUE:
		case SEND_TYPE.RETURN:
		case SEND_TYPE.RETURN_J:
		case SEND_TYPE.RETURN_L:
		case SEND_TYPE.CLEAR:
		case SEND_TYPE.FAIL:
			return true;
		}
		return false;
	}

	/// <summary>
	/// Builds a bit mask of the states whose status table term is ETERNITY: status i sets bit i
	/// &amp; 0x3F, so status 3 sets bit 3 (value 8), and indexes 64 and up wrap onto the low bits.
	/// States with any other term are left out.
	/// </summary>
	public static long SendFlag(dunOpePartyApplyContext apply)
	{
		long sts = 0;
		for (int i = 0; i < Table.eStatusTable.MAX; ++i) {
			Table.MvTable_StatusTable.Param sdata = bsSingleton<gdTableHolder>.Instance.Status.Item(i);
			if (apply.IsSts(i) && sdata.m_term == Table.eStatusTable_Term.ETERNITY) {
				sts |= 1L << (i & 0x3F);
			}
		}
		return sts;
	}
}
