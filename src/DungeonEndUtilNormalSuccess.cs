/*
 * Settles the end of a successful or failed dungeon run against a set of working tables handed to
 * Execute, then rebuilds the local user data singleton from them. Execute runs the steps in a
 * fixed order: gold and jewels, characters, equipment, party, items and treasure, dungeon map,
 * then either rewards, clear flags and level-up on success or the escape-jewel check on failure,
 * then rank points and achievements. Every step returns a response code, and the first one that is
 * not OK ends the run before Transaction, so LocalUserData is only replaced when every step
 * passed. The steps share state through fields: characters loaded by ExecuteChara are reused by
 * the equipment and party steps, and the insert, update and delete lists collected along the way
 * are applied in Transaction. Most lists are filled by Add and never cleared, so one instance
 * serves one Execute call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DungeonEndUtilNormalSuccess
{
	/// <summary>
	/// Dungeon row being closed; its id, party_id, master_dungeon_id and dungeon_type drive every
	/// table lookup below.
	/// </summary>
	private UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table;

	/// <summary>
	/// Set by Execute; the private steps receive the same value as a parameter and stamp it on each
	/// record they change.
	/// </summary>
	private string datetime_now;

	/// <summary>
	/// Running sum, over all requested characters, of requested exp minus stored exp, taken before
	/// the level cap is applied.
	/// </summary>
	private int dungeon_exp;

	/// <summary>
	/// Set by TryUserLevelUp and read by ExecuteAchievement, which must therefore run after it.
	/// </summary>
	private bool is_user_level_up;

	private bool is_move_item;

	/// <summary>
	/// Created only for RANKING dungeons; Execute uses a non-null value as the sign that rank
	/// points must be settled.
	/// </summary>
	private DungeonRankEndUtil dungeon_rank_end_util;

	/// <summary>
	/// Characters loaded by ExecuteChara for the requested ids and changed in place;
	/// ExecuteCharaEquip and ExecuteParty only accept characters found here.
	/// </summary>
	private List<bsNetCharaData> chara_data_array_update;

	/// <summary>
	/// Equipment that stays with the user, either sent to town baggage or placed in a character's
	/// hand.
	/// </summary>
	private List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array_update = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();

	/// <summary>
	/// Candidate equipment that the request neither sent to baggage nor put in a hand; Transaction
	/// removes these by id.
	/// </summary>
	private List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array_delete = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();

	/// <summary>
	/// Kept equipment whose location was dungeon placement; its master ids feed the rank event
	/// weapon and shield lists.
	/// </summary>
	private List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array_log_treasure_success = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();

	private List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> party_member_table_array;

	/// <summary>
	/// ExecuteItem replaces all three item lists with new ones before filling them, so
	/// ExecuteItemTreasure adds to the fresh insert list.
	/// </summary>
	private List<UserDataTbResultProtocol.USER_DATA_RECORD_item> item_table_array_insert = new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();

	private List<UserDataTbResultProtocol.USER_DATA_RECORD_item> item_table_array_update = new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();

	private List<UserDataTbResultProtocol.USER_DATA_RECORD_item> item_table_array_delete = new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();

	/// <summary>
	/// Filled by DungeonSuccessRewardUtil through a ref parameter and added to LocalUserData gifts
	/// in Transaction.
	/// </summary>
	private List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_table_array_insert = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();

	/// <summary>
	/// Characters created from treasure; their count drives the figure achievements and Transaction
	/// adds them with their equipment and spell data.
	/// </summary>
	private List<bsNetCharaData> chara_data_array_insert = new List<bsNetCharaData>();

	/// <summary>
	/// Master ids gathered for the ranking helper; one entry per unit, so an item stack of 3 adds
	/// its id 3 times.
	/// </summary>
	private List<int> master_item_id_array_rank_event = new List<int>();

	private List<int> master_weapon_id_array_rank_event = new List<int>();

	private List<int> master_shield_id_array_rank_event = new List<int>();

	/// <summary>
	/// Working tables passed to Execute; the steps read and change them, and Transaction builds the
	/// new LocalUserData tables from their contents.
	/// </summary>
	private UserDungeonTable tempUserDungeonTable;

	private DungeonItemTable tempDungeonItemTable;

	private DungeonTreasureTable tempDungeonTreasureTable;

	private DungeonMapTable tempDungeonMapTable;

	private DungeonFlagTable tempDungeonFlagTable;

	private UserParamTable tempUserParamTable;

	private CharaEquipTable tempCharaEquipTable;

	private CharaTable tempCharaTable;

	private CharaSpellSkillCountTable tempCharaSpellSkillCountTable;

	private CharaSpellSkillLerningFlagTable tempCharaSpellSkillLerningFlagTable;

	private PartyMemberTable tempPartyMemberTable;

	private ItemTable tempItemTable;

	private DiceTable tempDiceTable;

	private AchieveTypeCounterTable tempAchieveTypeCounterTable;

	/// <summary>
	/// Built lazily by CreateDungeonFlagManager and shared by DistributeReward and
	/// ExecuteDungeonFlag, so both see the same flag state.
	/// </summary>
	private DungeonFlagManagerUtil dungeon_flag_manager_util;

	/// <summary>
	/// Map row picked for deletion by DungeonUtil; null when none applies or when the lookup
	/// reported an error.
	/// </summary>
	private UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map dungeon_map_table_delete;

	/// <summary>
	/// Adds the run's gold and jewels, and when the loktofeito flag is set records its use time. A
	/// stored use date more than one hour after the current UTC time only logs a warning and does
	/// not stop the run. For example, with now at 10:00 UTC the limit is 11:00, so a stored 11:30
	/// warns. An unparseable stored date skips the check. Always returns OK.
	/// </summary>
	private int ExecuteUserParamDungeon(string datetime_now, int gold, int jewel, bool is_loktofeito)
	{
		tempUserParamTable.AddGold(gold);
		tempUserParamTable.AddJewel(jewel);
		if (is_loktofeito)
		{
			DateTime last_use_date = default(DateTime);
			if (DateTime.TryParse(tempUserDungeonTable.Data.loktofeito_last_use_date, out last_use_date))
			{
				DateTime limit_date = DateTime.UtcNow.AddHours(1.0);
				if (limit_date < last_use_date)
				{
					Debug.LogWarning("CHEAT!");
				}
			}
			tempUserDungeonTable.Data.loktofeito_last_use_date = datetime_now;
			tempUserDungeonTable.Data.update_date = datetime_now;
		}
		return Table.eResponseCodeTable.OK;
	}

	/// <summary>
	/// Merges each requested character state into the stored one. A first pass collects the valid
	/// ids and loads them with their equipment and spell data into chara_data_array_update; a null
	/// result fails the run. The second pass matches each request by id; a requested id that did
	/// not load is skipped silently. Exp may not go down and is clamped to the level cap for the
	/// user's level; for example stored 100, requested 250, cap 200 adds 150 to dungeon_exp and
	/// stores 200. HP is capped at hp_max, and day_old, defeat and death counts keep the larger
	/// value.
	/// </summary>
	private int ExecuteChara(string datetime_now, List<bsNetReqDungeonUpdate.CharaData> chara_data_array)
	{
		int chara_id_invalid = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;
		List<long> chara_id_array = new List<long>();
		foreach (bsNetReqDungeonUpdate.CharaData value_req in chara_data_array)
		{
			if (chara_id_invalid == value_req.id)
			{
				continue;
			}
			chara_id_array.Add(value_req.id);
		}
		chara_data_array_update = bsNetCharaData.GetCharaDataArrayByCharaID(chara_id_array, tempCharaTable, tempCharaEquipTable, tempCharaSpellSkillCountTable, tempCharaSpellSkillLerningFlagTable, false);
		if (chara_data_array_update == null)
		{
			Debug.LogWarning("ERROR: chara_data_array_update == null");
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_CHARA_INVALID;
		}
		int mage = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().Mage;
		int priest = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().Priest;
		int specialSkill = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().SpecialSkill;
		foreach (bsNetReqDungeonUpdate.CharaData value_req in chara_data_array)
		{
			long chara_id = value_req.id;
			if (chara_id_invalid == chara_id)
			{
				continue;
			}
			foreach (bsNetCharaData value_update in chara_data_array_update)
			{
				if (chara_id != value_update.chara.id)
				{
					continue;
				}
				if (value_update.chara.exp > value_req.exp)
				{
					Debug.LogWarning("ERROR: value_update.chara.exp > value_req.exp");
					return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_CHARA_INVALID;
				}
				// The cap comes from job, rarity and the user's current level; failure to find it
				// rejects the whole request.
				if (!CharaUtil.GetLevelCapLevelExp(value_update.chara.job, value_update.chara.rarity, tempUserParamTable.Data.level, out var _, out var out_level_cap_chara_exp))
				{
					Debug.LogWarning("ERROR: CharaUtil.GetLevelCapLevelEx() == false");
					return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_CHARA_INVALID;
				}
				dungeon_exp += value_req.exp - value_update.chara.exp;
				int exp = Mathf.Min(value_req.exp, out_level_cap_chara_exp);
				value_update.chara.exp = Mathf.Max(value_update.chara.exp, exp);
				value_update.chara.hp_cur = Mathf.Min(value_req.hp_cur, value_update.chara.hp_max);
				value_update.chara.day_old = Mathf.Max(value_update.chara.day_old, value_req.day_old);
				value_update.chara.state_flag = value_req.state_flag;
				value_update.chara.defeat_count = Mathf.Max(value_update.chara.defeat_count, value_req.defeat_count);
				value_update.chara.death_count = Mathf.Max(value_update.chara.death_count, value_req.death_count);
				value_update.chara.update_date = datetime_now;
				// Maps each spell genre to the count list the client sent for it, so all three
				// genres share the loop below.
				Dictionary<int, List<int>> spell_count_array_key_genre = new Dictionary<int, List<int>>();
				spell_count_array_key_genre.Add(mage, value_req.mage_spell_count_array);
				spell_count_array_key_genre.Add(priest, value_req.priest_spell_count_array);
				spell_count_array_key_genre.Add(specialSkill, value_req.special_skill_count_array);
				foreach (KeyValuePair<int, List<int>> pair in spell_count_array_key_genre)
				{
					for (int i = 0; i < pair.Value.Count; i++)
					{
						// Index 0 is skipped and only levels already present for the character are
						// updated; the count is capped at that level's count_max.
						if (0 < i && value_update.ss_cnt_ary_key_genre_level.ContainsKey(pair.Key) && value_update.ss_cnt_ary_key_genre_level[pair.Key].ContainsKey(i))
						{
							int count_cur = Mathf.Min(pair.Value[i], value_update.ss_cnt_ary_key_genre_level[pair.Key][i].count_max);
							value_update.ss_cnt_ary_key_genre_level[pair.Key][i].count_cur = count_cur;
							value_update.ss_cnt_ary_key_genre_level[pair.Key][i].update_date = datetime_now;
						}
					}
				}
				// Runs after exp, HP and spell counts are merged so the recovery works on the
				// merged values.
				value_update.RecoverHpMp(datetime_now);
				break;
			}
		}
		return Table.eResponseCodeTable.OK;
	}

	/// <summary>
	/// Checks that characters whose equipment is locked keep the same right and left hand items in
	/// the request. For each locked character that appears in the request, every stored right or
	/// left hand record must match the requested item of that slot by id, and a missing requested
	/// slot fails. Locked characters absent from the request are not checked, and either list being
	/// empty passes.
	/// </summary>
	private bool IsValidEquipChangeDisable(List<bsNetCharaData> chara_data_array_equip_change_disable, List<bsNetReqDungeonUpdate.CharaData> req_chara_data_array)
	{
		int part_type_right_hand = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_RIGHT_HAND;
		int part_type_left_hand = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_LEFT_HAND;
		if (chara_data_array_equip_change_disable.Count <= 0 || req_chara_data_array.Count <= 0)
		{
			return true;
		}
		foreach (bsNetCharaData value_disable in chara_data_array_equip_change_disable)
		{
			foreach (bsNetReqDungeonUpdate.CharaData value_req in req_chara_data_array)
			{
				long id = value_req.id;
				if (value_disable.chara.id != id || value_disable.equip_array.Count <= 0)
				{
					continue;
				}
				foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip value_equip in value_disable.equip_array)
				{
					if (value_equip.part_type == part_type_right_hand)
					{
						if (value_req.right_hand_equip == null || value_equip.id != value_req.right_hand_equip.id)
						{
							return false;
						}
					}
					else if (value_equip.part_type == part_type_left_hand && (value_req.left_hand_equip == null || value_equip.id != value_req.left_hand_equip.id))
					{
						return false;
					}
				}
			}
		}
		return true;
	}

	/// <summary>
	/// Linear search by id; returns the first match or null.
	/// </summary>
	private UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip GetCharaEquipTable(long chara_equip_id, List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array)
	{
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip chara_equip in chara_equip_array)
		{
			if (chara_equip.id == chara_equip_id)
			{
				return chara_equip;
			}
		}
		return null;
	}

	/// <summary>
	/// Accepts a requested equipment id only once per run: the shared ref list records each id, so
	/// the same id appearing in two hands or in a hand and baggage fails. An id is accepted if it
	/// is among the dungeon candidates, or else if it exists in the equipment table with the
	/// cloakroom location; an unknown id fails.
	/// </summary>
	private bool IsRequestCharaEquipIdEnable(long chara_equip_id, long chara_id, List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array_dungeon_insert, ref List<long> chara_equip_id_array_request)
	{
		if (chara_equip_id_array_request.Contains(chara_equip_id))
		{
			return false;
		}
		chara_equip_id_array_request.Add(chara_equip_id);
		UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip chara_equip = GetCharaEquipTable(chara_equip_id, chara_equip_array_dungeon_insert);
		if (chara_equip == null)
		{
			UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip chara_equip_table = tempCharaEquipTable.GetById(chara_equip_id);
			if (chara_equip_table == null)
			{
				return false;
			}
			int location_type_cloakroom = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;
			if (chara_equip_table.location_type == location_type_cloakroom)
			{
				return true;
			}
			return false;
		}
		return true;
	}

	/// <summary>
	/// Finds the stored character for the request; if several match, the last one is used, and none
	/// fails. Hand items are looked up only in the candidate list, so an id not there reaches
	/// IsCharaEquipValid as null.
	/// </summary>
	private bool IsCharaEquipEnable(bsNetReqDungeonUpdate.CharaData request_chara_data, List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array_dungeon_insert, List<bsNetCharaData> chara_data_array)
	{
		UserDataTbResultProtocol.USER_DATA_RECORD_chara chara = null;
		UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip right_hand_equip = null;
		UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip left_hand_equip = null;
		long id = request_chara_data.id;
		foreach (bsNetCharaData value in chara_data_array)
		{
			if (id != value.chara.id)
			{
				continue;
			}
			chara = value.chara;
		}
		if (chara == null)
		{
			return false;
		}
		if (request_chara_data.right_hand_equip != null)
		{
			long right_hand_equip_id = request_chara_data.right_hand_equip.id;
			right_hand_equip = GetCharaEquipTable(right_hand_equip_id, chara_equip_array_dungeon_insert);
		}
		if (request_chara_data.left_hand_equip != null)
		{
			long left_hand_equip_id = request_chara_data.left_hand_equip.id;
			left_hand_equip = GetCharaEquipTable(left_hand_equip_id, chara_equip_array_dungeon_insert);
		}
		return CharaUtil.IsCharaEquipValid(chara, right_hand_equip, left_hand_equip);
	}

	/// <summary>
	/// Decides where each equipment record ends up after the run. Candidates are the equipment
	/// recorded in this dungeon plus every hand item currently held by a loaded character. The
	/// request is validated in four passes: locked characters keep their hands, each hand id is
	/// unique and available, each baggage id is unique and available, and each character's hand
	/// combination is valid. Then each candidate goes to baggage if listed there, otherwise to the
	/// hand that names it, otherwise to the delete list. For example, with candidates 5, 6 and 7, a
	/// request putting 5 in baggage and 6 in a right hand leaves 7 deleted.
	/// </summary>
	private int ExecuteCharaEquip(string datetime_now, List<bsNetReqDungeonUpdate.CharaData> chara_data_array, List<bsNetReqDungeonUpdate.CharaEquip> chara_equip_array)
	{
		int part_type_right_hand = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_RIGHT_HAND;
		int part_type_left_hand = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_LEFT_HAND;
		List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array_dungeon_insert = tempCharaEquipTable.GetCharaEquipTableArrayByDungeonId(dungeon_table.id);
		if (chara_equip_array_dungeon_insert == null)
		{
			chara_equip_array_dungeon_insert = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();
		}
		List<bsNetCharaData> chara_data_array_equip_change_disable = new List<bsNetCharaData>();
		// Hand items the characters already wear join the candidates, so an item they held that
		// the request no longer names ends up deleted.
		if (chara_data_array_update.Count > 0)
		{
			foreach (bsNetCharaData value_update in chara_data_array_update)
			{
				if (!value_update.IsEquipChangeEnable())
				{
					chara_data_array_equip_change_disable.Add(value_update);
				}
				if (value_update.equip_array.Count <= 0)
				{
					continue;
				}
				foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip value_equip in value_update.equip_array)
				{
					if (value_equip.part_type == part_type_right_hand || value_equip.part_type == part_type_left_hand)
					{
						chara_equip_array_dungeon_insert.Add(value_equip);
					}
				}
			}
		}
		if (!IsValidEquipChangeDisable(chara_data_array_equip_change_disable, chara_data_array))
		{
			Debug.LogWarning("ERROR: IsValidEquipChangeDisable(chara_data_array_equip_change_disable, chara_data_array) == false");
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_CHARA_EQUIP_INVALID;
		}
		List<long> chara_equip_id_array_request = new List<long>();
		foreach (bsNetReqDungeonUpdate.CharaData chara_data in chara_data_array)
		{
			long chara_id = chara_data.id;
			List<bsNetReqDungeonUpdate.CharaEquip> request_equip_array = new List<bsNetReqDungeonUpdate.CharaEquip>();
			if (chara_data.right_hand_equip != null)
			{
				request_equip_array.Add(chara_data.right_hand_equip);
			}
			if (chara_data.left_hand_equip != null)
			{
				request_equip_array.Add(chara_data.left_hand_equip);
			}
			if (request_equip_array.Count <= 0)
			{
				continue;
			}
			foreach (bsNetReqDungeonUpdate.CharaEquip value_equip in request_equip_array)
			{
				long chara_equip_id = value_equip.id;
				if (!IsRequestCharaEquipIdEnable(chara_equip_id, chara_id, chara_equip_array_dungeon_insert, ref chara_equip_id_array_request))
				{
					Debug.LogWarning("ERROR: IsRequestCharaEquipIdEnable(chara_equip_id, chara_id, chara_equip_array_dungeon_insert, ref chara_equip_id_array_request) == false");
					return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_CHARA_EQUIP_INVALID;
				}
			}
		}
		// Shares chara_equip_id_array_request with the hand checks above, so baggage ids must also
		// differ from every hand id.
		foreach (bsNetReqDungeonUpdate.CharaEquip value_req_equip in chara_equip_array)
		{
			long chara_equip_id = value_req_equip.id;
			long chara_id = -1L;
			if (!IsRequestCharaEquipIdEnable(chara_equip_id, chara_id, chara_equip_array_dungeon_insert, ref chara_equip_id_array_request))
			{
				Debug.LogWarning("ERROR: IsRequestCharaEquipIdEnable(chara_equip_id, chara_id, chara_equip_array_dungeon_insert, ref chara_equip_id_array_request) == false");
				return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_CHARA_EQUIP_INVALID;
			}
		}
		foreach (bsNetReqDungeonUpdate.CharaData value_req_chara in chara_data_array)
		{
			if (!IsCharaEquipEnable(value_req_chara, chara_equip_array_dungeon_insert, chara_data_array_update))
			{
				Debug.LogWarning("ERROR: IsCharaEquipEnable(value_req_chara, chara_equip_array_dungeon_insert, chara_data_array_update) == false");
				return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_CHARA_EQUIP_INVALID;
			}
		}
		int chara_id_invalid = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;
		int location_type_town_baggage = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
		int location_type_equip = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_EQUIP;
		int location_type_dun_placement = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_DUN_PLACEMENT;
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip value_dungeon_equip in chara_equip_array_dungeon_insert)
		{
			// Read before the record is moved, since the moves below overwrite location_type.
			bool is_dun_placement = value_dungeon_equip.location_type == location_type_dun_placement;
			bool is_baggage = false;
			foreach (bsNetReqDungeonUpdate.CharaEquip value_req_equip in chara_equip_array)
			{
				long req_equip_id = value_req_equip.id;
				int state_flag = value_req_equip.state_flag;
				if (value_dungeon_equip.id != req_equip_id)
				{
					continue;
				}
				// A baggage item belongs to no character and leaves the dungeon.
				value_dungeon_equip.chara_id = chara_id_invalid;
				value_dungeon_equip.state_flag = state_flag;
				value_dungeon_equip.location_type = location_type_town_baggage;
				value_dungeon_equip.dungeon_id = 0L;
				value_dungeon_equip.update_date = datetime_now;
				chara_equip_array_update.Add(value_dungeon_equip);
				if (is_dun_placement)
				{
					chara_equip_array_log_treasure_success.Add(value_dungeon_equip);
				}
				is_baggage = true;
				break;
			}
			if (is_baggage)
			{
				continue;
			}
			bool is_equipped = false;
			foreach (bsNetReqDungeonUpdate.CharaData value_req_chara in chara_data_array)
			{
				long chara_id = value_req_chara.id;
				int part_type = -1;
				int equip_state_flag = 0;
				if (value_req_chara.right_hand_equip != null && value_dungeon_equip.id == value_req_chara.right_hand_equip.id)
				{
					part_type = part_type_right_hand;
					equip_state_flag = value_req_chara.right_hand_equip.state_flag;
				}
				// Checked after the right hand, so a left hand match takes precedence; the
				// uniqueness check above already keeps one id out of both slots.
				if (value_req_chara.left_hand_equip != null && value_dungeon_equip.id == value_req_chara.left_hand_equip.id)
				{
					part_type = part_type_left_hand;
					equip_state_flag = value_req_chara.left_hand_equip.state_flag;
				}
				if (part_type >= 0)
				{
					value_dungeon_equip.chara_id = chara_id;
					value_dungeon_equip.part_type = part_type;
					value_dungeon_equip.state_flag = equip_state_flag;
					value_dungeon_equip.location_type = location_type_equip;
					value_dungeon_equip.dungeon_id = 0L;
					value_dungeon_equip.update_date = datetime_now;
					chara_equip_array_update.Add(value_dungeon_equip);
					if (is_dun_placement)
					{
						chara_equip_array_log_treasure_success.Add(value_dungeon_equip);
					}
					is_equipped = true;
					break;
				}
			}
			if (!is_equipped)
			{
				chara_equip_array_delete.Add(value_dungeon_equip);
			}
		}
		// Only kept items from dungeon placement are reported, sorted into weapon and shield
		// master ids; other equip types are not added.
		if (chara_equip_array_log_treasure_success.Count > 0)
		{
			int equip_type_weapon = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON;
			int equip_type_shield = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD;
			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip value_log in chara_equip_array_log_treasure_success)
			{
				if (value_log.equip_type == equip_type_weapon)
				{
					master_weapon_id_array_rank_event.Add(value_log.master_tb_id);
				}
				else if (value_log.equip_type == equip_type_shield)
				{
					master_shield_id_array_rank_event.Add(value_log.master_tb_id);
				}
			}
		}
		return Table.eResponseCodeTable.OK;
	}

	/// <summary>
	/// Rebuilds the dungeon party's slots from the request. Every slot is first cleared to the
	/// invalid character id, then index i of party_chara_id_array goes to the member row whose
	/// member_no equals i. Only characters loaded by ExecuteChara are placed, so this must run
	/// after it. For example [12, invalid, 30] fills slot 0 with 12, leaves slot 1 empty and fills
	/// slot 2 with 30 if 30 was loaded. No party rows fails the run.
	/// </summary>
	private int ExecuteParty(string datetime_now, List<long> party_chara_id_array)
	{
		party_member_table_array = tempPartyMemberTable.GetPartyMemberTableArrayByPartyId(dungeon_table.party_id);
		if (party_member_table_array == null || party_member_table_array.Count <= 0)
		{
			Debug.LogWarning("ERROR: party_member_table_array == null || party_member_table_array.Count <= 0");
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_CHARA_EQUIP_INVALID;
		}
		int chara_id_invalid = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_party_member value in party_member_table_array)
		{
			value.chara_id = chara_id_invalid;
			value.update_date = datetime_now;
		}
		for (int i = 0; i < party_chara_id_array.Count; i++)
		{
			long chara_id = party_chara_id_array[i];
			if (chara_id_invalid == chara_id)
			{
				continue;
			}
			bool is_exist = false;
			foreach (bsNetCharaData value_chara in chara_data_array_update)
			{
				if (value_chara.chara.id == chara_id)
				{
					is_exist = true;
					break;
				}
			}
			if (!is_exist)
			{
				continue;
			}
			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_party_member value_member in party_member_table_array)
			{
				if (i == value_member.member_no)
				{
					value_member.chara_id = chara_id;
					break;
				}
			}
		}
		return Table.eResponseCodeTable.OK;
	}

	private bool CreateCharaDataByLotBoxFigureID(string datetime_now)
	{
		return false;
	}

	/// <summary>
	/// Adds a character built from a figure id to the insert list; returns false when none could be
	/// built.
	/// </summary>
	private bool CreateCharaDataByFigureId(int figure_id)
	{
		bsNetCharaData chara_data = CharaFigureUtil.CreateCharaDataByFigureId(figure_id);
		if (chara_data != null)
		{
			chara_data_array_insert.Add(chara_data);
		}
		else
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Resolves important dungeon items into treasure rewards. The keys are indexes into
	/// dungeon_item_table_array collected by ExecuteItem. An item counts only when its variable_id
	/// matches a treasure drawing of this dungeon, and each variable_id is resolved once even if
	/// several items share it. The drawing record is then checked in a fixed order: challenge box,
	/// fixed figure, figure lottery, item, dice; the first one set decides the reward. An empty key
	/// list or no treasure rows returns OK with nothing added.
	/// </summary>
	private int ExecuteItemTreasure(string datetime_now, List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> dungeon_item_table_array, List<int> dungeon_item_table_key_array)
	{
		int count = dungeon_item_table_key_array.Count;
		if (count <= 0)
		{
			return Table.eResponseCodeTable.OK;
		}
		List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure> dungeon_treasure_table_array = tempDungeonTreasureTable.GetDungeonTreasureTableArrayByDungeonId(dungeon_table.id);
		if (dungeon_treasure_table_array == null || dungeon_treasure_table_array.Count <= 0)
		{
			return Table.eResponseCodeTable.OK;
		}
		int figure_id_null = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureTable_a().NULL;
		int figure_lot_id_null = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureLotTable_a().NULL;
		int item_id_null = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstItemTable_a().NULL;
		int dice_id_null = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDiceTable_a().NULL;
		int location_type_town_baggage = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
		int orb = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstItemTable_Type().ORB;
		List<long> variable_id_array = new List<long>();
		foreach (int key in dungeon_item_table_key_array)
		{
			UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item value_dun_item = dungeon_item_table_array[key];
			bool is_treasure = false;
			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure value_treasure in dungeon_treasure_table_array)
			{
				if (value_dun_item.variable_id == value_treasure.master_dungeon_drawing_id)
				{
					is_treasure = true;
					break;
				}
			}
			if (!is_treasure)
			{
				continue;
			}
			if (variable_id_array.Contains(value_dun_item.variable_id))
			{
				continue;
			}
			variable_id_array.Add(value_dun_item.variable_id);
			Table.MvTable_DungeonDrawingTable.Param drawing_record = bsSingleton<gdTableHolder>.Instance.DungeonDrawing.Item((int)value_dun_item.variable_id);
			int figure_id = drawing_record.m_figureId;
			int figure_lot_id = drawing_record.m_figureLotId;
			int item_id = drawing_record.m_itemId;
			int dice_id = drawing_record.m_diceId;
			int challenge_box_flag = drawing_record.m_challengeBoxFlag;
			if (challenge_box_flag != 0)
			{
				bool is_created = CreateCharaDataByLotBoxFigureID(datetime_now);
				if (!is_created)
				{
					Debug.LogWarning("ERROR: CreateCharaDataByLotBoxFigureID(datetime_now) == false");
					return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_RANK_EVENT;
				}
			}
			else if (figure_id_null != figure_id)
			{
				CreateCharaDataByFigureId(figure_id);
			}
			else if (figure_lot_id_null != figure_lot_id)
			{
				CharaGachaUtil charaGachaUtil = new CharaGachaUtil();
				bsNetCharaData chara_data = charaGachaUtil.RunCoffinGacha(figure_lot_id, bsSingleton<LocalUserData>.Instance.UserParam.Data.level);
				if (chara_data == null)
				{
					Debug.LogWarning("ERROR: chara_data == null");
					return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_TREASURE;
				}
				chara_data_array_insert.Add(chara_data);
			}
			else if (item_id_null != item_id)
			{
				// Every unit in the stack is reported to the rank event, and this happens before
				// the master item is validated.
				for (int i = 0; i < value_dun_item.count; i++)
				{
					master_item_id_array_rank_event.Add(item_id);
				}
				Table.MvTable_ItemTable.Param master_item_record = bsSingleton<gdTableHolder>.Instance.Item.Item(item_id);
				if (master_item_record == null || master_item_record.m_invalid != 0)
				{
					Debug.LogWarning("ERROR: master_item_record == null || master_item_record.m_invalid != 0");
					return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_TREASURE;
				}
				int item_type = master_item_record.m_type;
				// Orb type items are not stored as item records; other items become one baggage
				// record with count 1 whatever the dungeon count was.
				if (item_type != orb)
				{
					// The id counter is advanced first, and LastId then gives the new record's id.
					bsSingleton<LocalUserData>.Instance.Item.IncrementId();
					UserDataTbResultProtocol.USER_DATA_RECORD_item item_record = new UserDataTbResultProtocol.USER_DATA_RECORD_item();
					item_record.id = bsSingleton<LocalUserData>.Instance.Item.LastId;
					item_record.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
					item_record.location_type = location_type_town_baggage;
					item_record.master_item_id = item_id;
					item_record.count = 1;
					item_record.state_flag = value_dun_item.state_flag;
					item_record.variable_id = 0L;
					item_record.dungeon_id = 0L;
					item_record.insert_date = datetime_now;
					item_record.update_date = datetime_now;
					item_table_array_insert.Add(item_record);
				}
			}
			else if (dice_id_null != dice_id)
			{
				tempDiceTable.AddDice(dice_id, 1);
			}
		}
		return Table.eResponseCodeTable.OK;
	}

	/// <summary>
	/// Sets both clear flags for this master dungeon. Execute calls this after DistributeReward, so
	/// the reward's CLEAR2 check sees the state from before this run.
	/// </summary>
	private int ExecuteDungeonFlag(string datetime_now)
	{
		int result = CreateDungeonFlagManager(datetime_now);
		if (Table.eResponseCodeTable.OK != result)
		{
			return result;
		}
		int[] flag_type_array = new int[2]
		{
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_FLAG_TYPE_CLEAR1,
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_FLAG_TYPE_CLEAR2
		};
		for (int i = 0; i < flag_type_array.Length; i++)
		{
			int value = flag_type_array[i];
			if (!dungeon_flag_manager_util.SetFlag(dungeon_table.master_dungeon_id, value))
			{
				Debug.LogWarning("ERROR: dungeon_flag_manager_util.SetFlag(dungeon_table.master_dungeon_id, value) == false");
				return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_DUNGEON_FLAG;
			}
		}
		return Table.eResponseCodeTable.OK;
	}

	/// <summary>
	/// Bumps achievement counters: one town return per run, gold only when positive, both figure
	/// counters by the number of new characters, and the player rank set to the new level when a
	/// level-up happened. It therefore needs the treasure and level-up steps to have run.
	/// </summary>
	private int ExecuteAchievement(string datetime_now, int gold)
	{
		if (!tempAchieveTypeCounterTable.AddCountName(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().RETURN_TOWN, 1))
		{
			Debug.LogWarning("ERROR: tempAchieveTypeCounterTable.AddCountName() == false");
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_ACHIEVEMENT;
		}
		if (0 < gold && !tempAchieveTypeCounterTable.AddCountName(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().GOLD_TOTAL, gold))
		{
			Debug.LogWarning("ERROR: tempAchieveTypeCounterTable.AddCountName() == false");
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_ACHIEVEMENT;
		}
		int count = chara_data_array_insert.Count;
		if (0 < count)
		{
			if (!tempAchieveTypeCounterTable.AddCountName(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().FIGURE_DUNGEON, count))
			{
				Debug.LogWarning("ERROR: tempAchieveTypeCounterTable.AddCountName() == false");
				return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_ACHIEVEMENT;
			}
			if (!tempAchieveTypeCounterTable.AddCountName(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().FIGURE_ALL, count))
			{
				Debug.LogWarning("ERROR: tempAchieveTypeCounterTable.AddCountName() == false");
				return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_ACHIEVEMENT;
			}
		}
		if (is_user_level_up && !tempAchieveTypeCounterTable.SetCountName(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().PLAYER_RANK, tempUserParamTable.Data.level))
		{
			Debug.LogWarning("ERROR: tempAchieveTypeCounterTable.AddCountName() == false");
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_ACHIEVEMENT;
		}
		return Table.eResponseCodeTable.OK;
	}

	/// <summary>
	/// Returns the items carried in the dungeon to town and collects the changes. Items with a
	/// stored id must exist with the same master id and are moved to baggage with the dungeon
	/// count. Items without one are created as new baggage records, except important ones, whose
	/// indexes go to ExecuteItemTreasure. Entries with the null master id or a count of zero or
	/// less are skipped. For example A (id 40, count 2) updates item 40, B (no id, ordinary)
	/// inserts a new record, C (no id, important) becomes a treasure key, and an item 41 still
	/// located in the dungeon but not referenced is deleted.
	/// </summary>
	private int ExecuteItem(string datetime_now)
	{
		item_table_array_insert = new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();
		item_table_array_update = new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();
		item_table_array_delete = new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();
		int location_type_town_baggage = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
		int item_id_null = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstItemTable_a().NULL;
		List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> dungeon_item_table_array = tempDungeonItemTable.GetDungeonItemTableArrayByDungeonId(dungeon_table.id);
		List<int> important_key_array = new List<int>();
		if (dungeon_item_table_array.Count > 0)
		{
			List<long> item_id_array = new List<long>();
			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item value in dungeon_item_table_array)
			{
				if (0 < value.item_id)
				{
					item_id_array.Add(value.item_id);
				}
			}
			if (item_id_array.Count > 0)
			{
				// Loads the existing records once so the loop below can match them by id.
				item_table_array_update = tempItemTable.GetItemTableArrayByIdArray(item_id_array);
				if (item_table_array_update == null)
				{
					item_table_array_update = new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();
				}
			}
			for (int i = 0; i < dungeon_item_table_array.Count; i++)
			{
				UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item value_dun_item = dungeon_item_table_array[i];
				if (item_id_null == value_dun_item.master_item_id || 0 >= value_dun_item.count)
				{
					continue;
				}
				if (0L < value_dun_item.item_id)
				{
					bool is_exist = false;
					foreach (UserDataTbResultProtocol.USER_DATA_RECORD_item value_item_table in item_table_array_update)
					{
						if (value_dun_item.item_id != value_item_table.id)
						{
							continue;
						}
						if (value_item_table.master_item_id == value_dun_item.master_item_id)
						{
							value_item_table.location_type = location_type_town_baggage;
							value_item_table.count = value_dun_item.count;
							value_item_table.state_flag = value_dun_item.state_flag;
							value_item_table.dungeon_id = 0L;
							value_item_table.update_date = datetime_now;
						}
						else
						{
							Debug.LogWarning("ERROR: value_item_table.master_item_id != value_dun_item.master_item_id");
							return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_CHARA_EQUIP_INVALID;
						}
						is_exist = true;
						break;
					}
					if (!is_exist)
					{
						Debug.LogWarning("ERROR: false === is_exist");
						return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_CHARA_EQUIP_INVALID;
					}
				}
				else
				{
					Table.MvTable_ItemTable.Param master_item_record = bsSingleton<gdTableHolder>.Instance.Item.Item(value_dun_item.master_item_id);
					if (master_item_record == null || master_item_record.m_invalid != 0)
					{
						Debug.LogWarning("ERROR: master_item_record == null || master_item_record.m_invalid != 0");
						return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_ITEM_INVALID;
					}
					int is_important = master_item_record.m_isImportant;
					if (is_important != 0)
					{
						important_key_array.Add(i);
						continue;
					}
					bsSingleton<LocalUserData>.Instance.Item.IncrementId();
					UserDataTbResultProtocol.USER_DATA_RECORD_item item_record = new UserDataTbResultProtocol.USER_DATA_RECORD_item();
					item_record.id = bsSingleton<LocalUserData>.Instance.Item.LastId;
					item_record.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
					item_record.location_type = location_type_town_baggage;
					item_record.master_item_id = value_dun_item.master_item_id;
					item_record.count = value_dun_item.count;
					item_record.state_flag = value_dun_item.state_flag;
					item_record.variable_id = 0L;
					item_record.dungeon_id = 0L;
					item_record.insert_date = datetime_now;
					item_record.update_date = datetime_now;
					item_table_array_insert.Add(item_record);
				}
			}
		}
		int result = ExecuteItemTreasure(datetime_now, dungeon_item_table_array, important_key_array);
		if (result != Table.eResponseCodeTable.OK)
		{
			return result;
		}
		// Anything still recorded in this dungeon that was not moved back to baggage above is
		// deleted.
		List<UserDataTbResultProtocol.USER_DATA_RECORD_item> item_table_array_dungeon = tempItemTable.GetItemTableArrayByDungeonId(dungeon_table.id);
		if (item_table_array_dungeon != null && item_table_array_dungeon.Count > 0)
		{
			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_item value_dungeon in item_table_array_dungeon)
			{
				bool is_updated = false;
				foreach (UserDataTbResultProtocol.USER_DATA_RECORD_item value_update in item_table_array_update)
				{
					if (value_dungeon.id == value_update.id)
					{
						is_updated = true;
						break;
					}
				}
				if (!is_updated)
				{
					item_table_array_delete.Add(value_dungeon);
				}
			}
		}
		return Table.eResponseCodeTable.OK;
	}

	/// <summary>
	/// Lets DungeonUtil choose the map row to delete for this outcome; on error the row is
	/// discarded so Transaction deletes nothing.
	/// </summary>
	private int ExecuteDungeonMap(bool is_success)
	{
		bool out_is_error = false;
		dungeon_map_table_delete = DungeonUtil.GetDungeonMapTableForDelete(dungeon_table, tempDungeonMapTable, is_success, out out_is_error);
		if (out_is_error)
		{
			Debug.LogWarning("ERROR: out_is_error == true");
			dungeon_map_table_delete = null;
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_DUNGEON_MAP;
		}
		return Table.eResponseCodeTable.OK;
	}

	/// <summary>
	/// Builds the flag manager once from the working flag table; later calls reuse it.
	/// </summary>
	private int CreateDungeonFlagManager(string datetime_now)
	{
		if (dungeon_flag_manager_util != null)
		{
			return Table.eResponseCodeTable.OK;
		}
		dungeon_flag_manager_util = new DungeonFlagManagerUtil();
		dungeon_flag_manager_util.Create(tempDungeonFlagTable);
		return Table.eResponseCodeTable.OK;
	}

	/// <summary>
	/// Grants the clear reward. Dungeons other than MAP type get it only while the CLEAR2 flag is
	/// not yet set for their master dungeon, so a repeat clear returns OK with no gifts; MAP
	/// dungeons get it on every success. Gifts go to gift_table_array_insert and the dice table is
	/// passed along.
	/// </summary>
	private int DistributeReward(string datetime_now)
	{
		int map = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().MAP;
		int result = -1;
		if (dungeon_table.dungeon_type != map)
		{
			result = CreateDungeonFlagManager(datetime_now);
			if (Table.eResponseCodeTable.OK != result)
			{
				return result;
			}
			int flag_type_clear2 = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_FLAG_TYPE_CLEAR2;
			if (dungeon_flag_manager_util.IsDungeonFlag(dungeon_table.master_dungeon_id, flag_type_clear2))
			{
				return Table.eResponseCodeTable.OK;
			}
		}
		DungeonSuccessRewardUtil dungeonSuccessRewardUtil = new DungeonSuccessRewardUtil();
		result = dungeonSuccessRewardUtil.Execute(datetime_now, dungeon_table.master_dungeon_id, ref gift_table_array_insert, tempDiceTable);
		if (Table.eResponseCodeTable.OK != result)
		{
			return result;
		}
		return Table.eResponseCodeTable.OK;
	}

	/// <summary>
	/// Raises the user level by exactly one when this dungeon is the key dungeon of the next level.
	/// For example at level 4, list[5].m_keyDungeon must equal master_dungeon_id; then the level
	/// becomes 5 and dun_point_max becomes the larger of its current value and m_dpMax. A next
	/// level past the end of the table or a null entry leaves everything unchanged.
	/// </summary>
	private int TryUserLevelUp(string datetime_now)
	{
		int next_level = tempUserParamTable.Data.level + 1;
		Table.MvTable_UserLevelUpExpTable.ParamSeri level_up_record = null;
		if (next_level < bsSingleton<gdTableHolder>.Instance.UserLevelUp.list.Count)
		{
			level_up_record = bsSingleton<gdTableHolder>.Instance.UserLevelUp.list[next_level];
			if (level_up_record == null)
			{
				return Table.eResponseCodeTable.OK;
			}
		}
		else
		{
			return Table.eResponseCodeTable.OK;
		}
		int key_dungeon = level_up_record.m_keyDungeon;
		int dp_max = level_up_record.m_dpMax;
		if (dungeon_table.master_dungeon_id != key_dungeon)
		{
			return Table.eResponseCodeTable.OK;
		}
		is_user_level_up = true;
		tempUserParamTable.SetUserLevel(next_level);
		tempUserDungeonTable.SetDunPointMax(Mathf.Max(tempUserDungeonTable.Data.dun_point_max, dp_max));
		return Table.eResponseCodeTable.OK;
	}

	/// <summary>
	/// Only checks that the client's escape price equals the DUNGEON_ESCAPE price in the master
	/// table, for example 50 against 50; the jewels are taken later in Execute, after every other
	/// step has passed.
	/// </summary>
	private int EscapeJewel(bool is_jewel_escape, int jewel_escape, string datetime_now)
	{
		if (!is_jewel_escape)
		{
			return Table.eResponseCodeTable.OK;
		}
		Table.MvTable_GoodsReliefTable.Param goods_relief_record = bsSingleton<gdTableHolder>.Instance.GoodsRelief.Item(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGoodsReliefTable_a().DUNGEON_ESCAPE);
		if (goods_relief_record == null || goods_relief_record.m_invalid != 0)
		{
			Debug.LogWarning("ERROR: null == goods_relief_record || goods_relief_record.m_invalid != 0");
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_JEWEL_INVALID;
		}
		if (jewel_escape != goods_relief_record.m_price)
		{
			Debug.LogWarning("ERROR: jewel_escape != goods_relief_record.m_price");
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_JEWEL_INVALID;
		}
		return Table.eResponseCodeTable.OK;
	}

	private void CheckBaggageCount()
	{
	}

	public bool IsMoveItem()
	{
		return is_move_item;
	}

	public bool IsRankEventEnable()
	{
		return true;
	}

	/// <summary>
	/// Ids of the characters created from treasure during Execute; empty when none were created.
	/// </summary>
	public List<long> GetInsertCharaIdArray()
	{
		List<long> chara_id_array = new List<long>();
		if (chara_data_array_insert.Count <= 0)
		{
			return chara_id_array;
		}
		foreach (bsNetCharaData value in chara_data_array_insert)
		{
			chara_id_array.Add(value.chara.id);
		}
		return chara_id_array;
	}

	/// <summary>
	/// Entry point; every working table is stored in a field before any step runs, since the steps
	/// read them only from the fields.
	/// </summary>
	public int Execute(string _datetime_now, int floor_no, int gold, int jewel, bool is_loktofeito, bool is_jewel_escape, int jewel_escape, List<bsNetReqDungeonUpdate.CharaData> chara_data_array, List<bsNetReqDungeonUpdate.CharaEquip> chara_equip_array, List<long> party_chara_id_array, int rank_event_point_challenge, int rank_event_boss_hp, int dungeon_state, UserDataTbResultProtocol.USER_DATA_RECORD_dungeon _dungeon_table, AchieveTypeCounterTable achieveTypeCounterTable, UserParamTable userParamTable, UserDungeonTable userDungeonTable, CharaEquipTable charaEquipTable, PartyMemberTable partyMemberTable, DungeonItemTable dungeonItemTable, ItemTable itemTable, DungeonTreasureTable dungeonTreasureTable, DiceTable diceTable, DungeonMapTable dungeonMapTable, DungeonFlagTable dungeonFlagTable, CharaTable charaTable, CharaSpellSkillCountTable charaSpellSkillCountTable, CharaSpellSkillLerningFlagTable charaSpellSkillLerningFlagTable)
	{
		tempAchieveTypeCounterTable = achieveTypeCounterTable;
		tempUserParamTable = userParamTable;
		tempUserDungeonTable = userDungeonTable;
		tempCharaEquipTable = charaEquipTable;
		tempPartyMemberTable = partyMemberTable;
		tempDungeonItemTable = dungeonItemTable;
		tempItemTable = itemTable;
		tempDungeonTreasureTable = dungeonTreasureTable;
		tempDiceTable = diceTable;
		tempDungeonMapTable = dungeonMapTable;
		tempDungeonFlagTable = dungeonFlagTable;
		tempCharaTable = charaTable;
		tempCharaSpellSkillCountTable = charaSpellSkillCountTable;
		tempCharaSpellSkillLerningFlagTable = charaSpellSkillLerningFlagTable;
		// The state is written into the caller's dungeon record before success is derived from it.
		_dungeon_table.state = dungeon_state;
		dungeon_table = _dungeon_table;
		datetime_now = _datetime_now;
		bool is_success = dungeon_table.state == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_END_SUCCESS;
		int result = -1;
		// The ranking helper is set up first so a bad rank request stops the run before any other
		// table changes; its item lists are filled by later steps.
		if (dungeon_table.dungeon_type == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().RANKING)
		{
			dungeon_rank_end_util = new DungeonRankEndUtil();
			result = dungeon_rank_end_util.Create(datetime_now, rank_event_point_challenge, rank_event_boss_hp, dungeon_table);
			if (Table.eResponseCodeTable.OK != result)
			{
				return result;
			}
		}
		result = ExecuteUserParamDungeon(datetime_now, gold, jewel, is_loktofeito);
		if (Table.eResponseCodeTable.OK != result)
		{
			return result;
		}
		result = ExecuteChara(datetime_now, chara_data_array);
		if (Table.eResponseCodeTable.OK != result)
		{
			return result;
		}
		result = ExecuteCharaEquip(datetime_now, chara_data_array, chara_equip_array);
		if (Table.eResponseCodeTable.OK != result)
		{
			return result;
		}
		result = ExecuteParty(datetime_now, party_chara_id_array);
		if (Table.eResponseCodeTable.OK != result)
		{
			return result;
		}
		result = ExecuteItem(datetime_now);
		if (Table.eResponseCodeTable.OK != result)
		{
			return result;
		}
		result = ExecuteDungeonMap(is_success);
		if (Table.eResponseCodeTable.OK != result)
		{
			return result;
		}
		// Success settles rewards before flags, since the reward depends on the CLEAR2 flag not
		// yet being set by this run.
		if (is_success)
		{
			result = DistributeReward(datetime_now);
			if (Table.eResponseCodeTable.OK != result)
			{
				return result;
			}
			result = ExecuteDungeonFlag(datetime_now);
			if (Table.eResponseCodeTable.OK != result)
			{
				return result;
			}
			result = TryUserLevelUp(datetime_now);
			if (Table.eResponseCodeTable.OK != result)
			{
				return result;
			}
		}
		else
		{
			result = EscapeJewel(is_jewel_escape, jewel_escape, datetime_now);
			if (Table.eResponseCodeTable.OK != result)
			{
				return result;
			}
		}
		// Runs after the item, equipment and treasure steps so the master id lists are complete.
		if (dungeon_rank_end_util != null)
		{
			dungeon_rank_end_util.AddMasterIdArray(master_item_id_array_rank_event, master_weapon_id_array_rank_event, master_shield_id_array_rank_event);
			result = dungeon_rank_end_util.ExecuteAfterPointSettled(datetime_now, dungeon_table);
			if (Table.eResponseCodeTable.OK != result)
			{
				return result;
			}
		}
		result = ExecuteAchievement(datetime_now, gold);
		if (Table.eResponseCodeTable.OK != result)
		{
			return result;
		}
		CheckBaggageCount();
		is_move_item = false;
		// The escape cost is taken only on failure, after EscapeJewel has validated the price and
		// all other steps have passed.
		if (!is_success && is_jewel_escape)
		{
			tempUserParamTable.RemoveJewel(jewel_escape);
		}
		result = Transaction();
		if (Table.eResponseCodeTable.OK != result)
		{
			return result;
		}
		return Table.eResponseCodeTable.OK;
	}

	/// <summary>
	/// Makes the results visible by replacing each LocalUserData table with a new one built from
	/// the working table, then applying the collected lists. Chara and CharaEquip are rebuilt
	/// before new characters are added and equipment is deleted, and Item is rebuilt before inserts
	/// and deletes, so those edits land on the new tables. It also deletes the dungeon record, the
	/// chosen map row, and adds gifts and rank points.
	/// </summary>
	public int Transaction()
	{
		bsSingleton<LocalUserData>.Instance.UserParam = new UserParamTable(tempUserParamTable.Data);
		bsSingleton<LocalUserData>.Instance.UserDungeon = new UserDungeonTable(tempUserDungeonTable.Data);
		bsSingleton<LocalUserData>.Instance.Chara = new CharaTable(tempCharaTable.List);
		bsSingleton<LocalUserData>.Instance.CharaEquip = new CharaEquipTable(tempCharaEquipTable.List);
		bsSingleton<LocalUserData>.Instance.CharaSpellSkillCount = new CharaSpellSkillCountTable(tempCharaSpellSkillCountTable.List);
		bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag = new CharaSpellSkillLerningFlagTable(tempCharaSpellSkillLerningFlagTable.List);
		foreach (bsNetCharaData value in chara_data_array_insert)
		{
			if (value.chara != null)
			{
				bsSingleton<LocalUserData>.Instance.Chara.Add(value.chara);
			}
			if (value.equip_array != null)
			{
				bsSingleton<LocalUserData>.Instance.CharaEquip.AddRange(value.equip_array);
			}
			// Copies the current and max counts from the character's genre and level lookup into
			// its flat spell count records before those records are stored.
			if (value.ss_cnt_ary_key_genre_level != null)
			{
				foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count value_count in value.spell_skill_count_array)
				{
					if (value.ss_cnt_ary_key_genre_level.ContainsKey(value_count.type) && value.ss_cnt_ary_key_genre_level[value_count.type].ContainsKey(value_count.level))
					{
						value_count.count_cur = value.ss_cnt_ary_key_genre_level[value_count.type][value_count.level].count_cur;
						value_count.count_max = value.ss_cnt_ary_key_genre_level[value_count.type][value_count.level].count_max;
					}
				}
			}
			if (value.spell_skill_count_array != null)
			{
				foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count value_count in value.spell_skill_count_array)
				{
					bsSingleton<LocalUserData>.Instance.CharaSpellSkillCount.Add(value_count);
				}
			}
			if (value.spell_skill_lerning_flag_array == null)
			{
				continue;
			}
			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag value_flag in value.spell_skill_lerning_flag_array)
			{
				bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.Add(value_flag);
			}
		}
		if (chara_equip_array_delete.Count > 0)
		{
			List<long> chara_equip_id_array = new List<long>();
			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip value_equip in chara_equip_array_delete)
			{
				chara_equip_id_array.Add(value_equip.id);
			}
			bsSingleton<LocalUserData>.Instance.CharaEquip.RemoveCharaEquip(chara_equip_id_array);
		}
		bsSingleton<LocalUserData>.Instance.PartyMember = new PartyMemberTable(tempPartyMemberTable.List);
		bsSingleton<LocalUserData>.Instance.Item = new ItemTable(tempItemTable.List);
		if (item_table_array_insert != null && item_table_array_insert.Count > 0)
		{
			bsSingleton<LocalUserData>.Instance.Item.AddItems(item_table_array_insert);
		}
		if (item_table_array_delete != null && item_table_array_delete.Count > 0)
		{
			List<long> item_id_array = new List<long>();
			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_item value_item in item_table_array_delete)
			{
				item_id_array.Add(value_item.id);
			}
			bsSingleton<LocalUserData>.Instance.Item.RemoveItemArray(item_id_array);
		}
		bsSingleton<LocalUserData>.Instance.DungeonItem = new DungeonItemTable(tempDungeonItemTable.List);
		bsSingleton<LocalUserData>.Instance.DungeonTreasure = new DungeonTreasureTable(tempDungeonTreasureTable.List);
		bsSingleton<LocalUserData>.Instance.DungeonMap = new DungeonMapTable(tempDungeonMapTable.List);
		bsSingleton<LocalUserData>.Instance.DungeonFlag = new DungeonFlagTable(tempDungeonFlagTable.List);
		// Removes the finished dungeon's record by id, after its items, treasure and map tables
		// have been copied.
		DungeonUtil.DeleteDBDungeon(dungeon_table.id);
		if (dungeon_map_table_delete != null)
		{
			List<long> dungeon_map_id_array = new List<long>();
			dungeon_map_id_array.Add(dungeon_map_table_delete.id);
			bsSingleton<LocalUserData>.Instance.DungeonMap.DeleteDBDungeonMapIDArray(dungeon_map_id_array);
		}
		if (gift_table_array_insert != null && gift_table_array_insert.Count > 0)
		{
			bsSingleton<LocalUserData>.Instance.Gift.AddRange(gift_table_array_insert);
		}
		bsSingleton<LocalUserData>.Instance.Dice = new DiceTable(tempDiceTable.List);
		bsSingleton<LocalUserData>.Instance.DungeonFlag = new DungeonFlagTable(tempDungeonFlagTable.List);
		bsSingleton<LocalUserData>.Instance.AchieveTypeCounter = new AchieveTypeCounterTable(tempAchieveTypeCounterTable.List);
		if (dungeon_rank_end_util != null)
		{
			// Rank points accumulate onto the stored total rather than replacing it.
			bsSingleton<LocalUserData>.Instance.RankPoints += dungeon_rank_end_util.RankPointsTotal;
		}
		return Table.eResponseCodeTable.OK;
	}
}
