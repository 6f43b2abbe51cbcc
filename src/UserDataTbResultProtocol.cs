/*
 * Plain rows for each user data table, one serializable class per table, whose public fields are
 * named after the columns so the JSON mapper can fill them by name. Every row id is a long and
 * every user_id an int, and every date is kept as the string it arrives as and is never parsed
 * here. The classes hold no behaviour. Other code, such as bsNetReqCharaSell, finds, changes and
 * removes rows through LocalUserData and links tables by their chara_id, dungeon_id and party_id
 * columns.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Records of the user data tables, one class a table row, as the server and the local save
/// hold them. Field names are the column names.
/// </summary>
namespace UserDataTbResultProtocol
{
	[Serializable]
	public class USER_DATA_RECORD_achieve_type_counter
	{
		public int count;
		public long id;
		public string insert_date;
		public int master_achieve_type;
		public string update_date;
		public int user_id;
	}

	/// <summary>
	/// The flags sit as bits of one long, so a single row has room for at most 64 of them, and
	/// bit_offset and bit_count are kept beside it. The same three-column layout recurs in the
	/// spell and skill learning flag, dungeon flag and tutorial flag rows.
	/// </summary>
	[Serializable]
	public class USER_DATA_RECORD_achievement_flag
	{
		public int bit_count;
		public long bit_flag;
		public int bit_offset;
		public long id;
		public string insert_date;
		public string update_date;
		public int user_id;
	}

	[Serializable]
	public class USER_DATA_RECORD_buff_effect
	{
		public string end_date;
		public long id;
		public string insert_date;
		public int master_buff_effect_id;
		public string update_date;
		public int user_id;
	}

	/// <summary>
	/// One character. bsNetReqCharaSell finds it by id, prices it with CharaUtil.CalcSellPrice and
	/// removes it, together with the equipment, spell and skill count and learning flag rows that
	/// carry its id as chara_id. state_flag is a long here while condition_flag is an int.
	/// </summary>
	[Serializable]
	public class USER_DATA_RECORD_chara
	{
		public int ac;
		public int agility;
		public int attribute;
		public int condition_flag;
		public int day_old;
		public int death_count;
		public int defeat_count;
		public int exp;
		public int face;
		public int hp_cur;
		public int hp_max;
		public long id;
		public string insert_date;
		public int iq;
		public int job;
		public int level;
		public int luck;
		public int master_figure_id;
		public int monster_id;
		public string name;
		public int personality;
		public int piety;
		public int pose;
		public int race;
		public int rarity;
		public int rarity_up_id;
		public int sex;
		public int skill;
		public long state_flag;
		public int strength;
		public int swimming_level;
		public string update_date;
		public int user_id;
		public int vitality;
	}

	/// <summary>
	/// One piece of equipment, tied to its owner by chara_id and to a dungeon by dungeon_id. The
	/// dungeon suspend equipment row repeats equip_type, master_tb_id, part_type and state_flag and
	/// holds a chara_equip_id.
	/// </summary>
	[Serializable]
	public class USER_DATA_RECORD_chara_equip
	{
		public long chara_id;
		public long dungeon_id;
		public int equip_type;
		public long id;
		public string insert_date;
		public int location_type;
		public int master_tb_id;
		public int part_type;
		public int state_flag;
		public string update_date;
		public int user_id;
	}

	/// <summary>
	/// Spell or skill uses per character, type and level, with count_cur beside count_max. The
	/// dungeon suspend form of this row keeps a single count.
	/// </summary>
	[Serializable]
	public class USER_DATA_RECORD_chara_spell_skill_count
	{
		public long chara_id;
		public int count_cur;
		public int count_max;
		public long id;
		public string insert_date;
		public int level;
		public int type;
		public string update_date;
		public int user_id;
	}

	[Serializable]
	public class USER_DATA_RECORD_chara_spell_skill_lerning_flag
	{
		public int bit_count;
		public long bit_flag;
		public int bit_offset;
		public long chara_id;
		public long id;
		public string insert_date;
		public int type;
		public string update_date;
		public int user_id;
	}

	[Serializable]
	public class USER_DATA_RECORD_dice
	{
		public int count;
		public long id;
		public string insert_date;
		public int master_dice_id;
		public int sale_count;
		public string sale_date;
		public string update_date;
		public int user_id;
	}

	/// <summary>
	/// One dungeon run. The other dungeon rows carry its id as dungeon_id. Its gold and jewel
	/// wallet columns are separate from gold_wallet in user_param.
	/// </summary>
	[Serializable]
	public class USER_DATA_RECORD_dungeon
	{
		public long coop_dungeon_id;
		public long dungeon_map_id;
		public int dungeon_type;
		public int floor_no;
		public int gold_wallet_cur;
		public int gold_wallet_insert;
		public long id;
		public string insert_date;
		public int jewel_wallet_cur;
		public int master_dungeon_id;
		public long party_id;
		public int rank_event_point;
		public int seed;
		public int state;
		public int turn;
		public int turn_revival_all;
		public int turn_revival_lost;
		public string update_date;
		public int user_id;
	}

	/// <summary>
	/// Repeats the changing character columns (exp, hp_cur, day_old, the counts and state_flag) per
	/// run, keyed by both chara_id and dungeon_id; the other columns are only in the chara row.
	/// </summary>
	[Serializable]
	public class USER_DATA_RECORD_dungeon_chara
	{
		public long chara_id;
		public int day_old;
		public int death_count;
		public int defeat_count;
		public long dungeon_id;
		public int exp;
		public int hp_cur;
		public long id;
		public string insert_date;
		public long state_flag;
		public string update_date;
		public int user_id;
	}

	/// <summary>
	/// Unlike most rows, it has no user_id or insert_date.
	/// </summary>
	[Serializable]
	public class USER_DATA_RECORD_dungeon_flag
	{
		public int bit_count;
		public long bit_flag;
		public int bit_offset;
		public long id;
		public int type;
		public string update_date;
	}

	[Serializable]
	public class USER_DATA_RECORD_dungeon_item
	{
		public int count;
		public long dungeon_id;
		public long id;
		public long item_id;
		public int master_item_id;
		public int state_flag;
		public string update_date;
		public long variable_id;
	}

	[Serializable]
	public class USER_DATA_RECORD_dungeon_map
	{
		public long id;
		public string insert_date;
		public int master_dungeon_map_id;
		public int play_flag;
		public string update_date;
		public int user_id;
	}

	/// <summary>
	/// Has no fields, so a serializer fills nothing into it.
	/// </summary>
	[Serializable]
	public class USER_DATA_RECORD_dungeon_npc_party
	{
	}

	/// <summary>
	/// None of the dungeon_suspend rows has an id or a date. They are keyed only by dungeon_id,
	/// plus chara_id where a character is involved.
	/// </summary>
	[Serializable]
	public class USER_DATA_RECORD_dungeon_suspend
	{
		public int arrow;
		public long dungeon_id;
		public int stamina_cur;
		public int stamina_max;
	}

	[Serializable]
	public class USER_DATA_RECORD_dungeon_suspend_chara
	{
		public long chara_id;
		public long dungeon_id;
		public int party_member_no;
	}

	[Serializable]
	public class USER_DATA_RECORD_dungeon_suspend_chara_equip
	{
		public long chara_equip_id;
		public long chara_id;
		public long dungeon_id;
		public int equip_type;
		public int master_tb_id;
		public int part_type;
		public int state_flag;
	}

	[Serializable]
	public class USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count
	{
		public long chara_id;
		public int count;
		public long dungeon_id;
		public int level;
		public int type;
	}

	[Serializable]
	public class USER_DATA_RECORD_dungeon_suspend_chara_state
	{
		public int calc;
		public int category;
		public long chara_id;
		public long dungeon_id;
		public int key_;
		public int mutual;
		public int rest_turn;
		public int type;
		public int value;
		public int voidable;
	}

	/// <summary>
	/// Same columns as the suspended character state row, without chara_id.
	/// </summary>
	[Serializable]
	public class USER_DATA_RECORD_dungeon_suspend_party_state
	{
		public int calc;
		public int category;
		public long dungeon_id;
		public int key_;
		public int mutual;
		public int rest_turn;
		public int type;
		public int value;
		public int voidable;
	}

	[Serializable]
	public class USER_DATA_RECORD_dungeon_treasure
	{
		public long chara_equip_id;
		public long dungeon_id;
		public long id;
		public int master_dungeon_drawing_id;
	}

	[Serializable]
	public class USER_DATA_RECORD_friend
	{
		public int friend_id;
		public long id;
		public string insert_date;
		public int user_id;
	}

	[Serializable]
	public class USER_DATA_RECORD_gacha_bonus
	{
		public int bonus_group;
		public int count;
		public long id;
		public string insert_date;
		public string update_date;
		public int user_id;
	}

	[Serializable]
	public class USER_DATA_RECORD_gift
	{
		public int contents_type;
		public int count;
		public string end_date;
		public int gift_type;
		public long id;
		public string insert_date;
		public int is_received;
		public int string_gift_id;
		public string update_date;
		public int user_id;
		public long variable_id;
	}

	/// <summary>
	/// dungeon_item repeats most of these columns and adds item_id, but lacks user_id, insert_date
	/// and location_type.
	/// </summary>
	[Serializable]
	public class USER_DATA_RECORD_item
	{
		public int count;
		public long dungeon_id;
		public long id;
		public string insert_date;
		public int location_type;
		public int master_item_id;
		public int state_flag;
		public string update_date;
		public int user_id;
		public long variable_id;
	}

	[Serializable]
	public class USER_DATA_RECORD_login_bonus
	{
		public int bonus_group;
		public int count;
		public long id;
		public string insert_date;
		public string update_date;
		public int user_id;
	}

	[Serializable]
	public class USER_DATA_RECORD_party
	{
		public long id;
		public string insert_date;
		public int party_no;
		public string update_date;
		public int user_id;
	}

	/// <summary>
	/// Puts a character into a party slot. Selling a character rebuilds this table through
	/// PartyUtil.UpdatePartyMemberByDeleteChara.
	/// </summary>
	[Serializable]
	public class USER_DATA_RECORD_party_member
	{
		public long chara_id;
		public long id;
		public string insert_date;
		public int member_no;
		public long party_id;
		public string update_date;
		public int user_id;
	}

	[Serializable]
	public class USER_DATA_RECORD_tutorial_flag
	{
		public int bit_count;
		public long bit_flag;
		public int bit_offset;
		public long id;
		public string insert_date;
		public string update_date;
		public int user_id;
	}

	[Serializable]
	public class USER_DATA_RECORD_user_dungeon
	{
		/// <summary>
		/// The only float column in these records; the matching maximum, dun_point_max, is an int.
		/// </summary>
		public float dun_point_cur;
		public string dun_point_last_update_date;
		public int dun_point_max;
		public string loktofeito_last_use_date;
		public string update_date;
	}

	[Serializable]
	public class USER_DATA_RECORD_user_max
	{
		public int chara_max;
		public int friend_max;
		public int item_baggage_max;
		public int item_cloakroom_max;
		public int party_max;
		public string update_date;
	}

	[Serializable]
	public class USER_DATA_RECORD_user_param
	{
		/// <summary>
		/// A sale raises it, capped at GOLD_WALLET_MAX from the const table, and the whole row goes
		/// back in the sale reply.
		/// </summary>
		public int gold_wallet;
		public int jewel_wallet;
		public int level;
		public string level_up_date;
		public string update_date;
	}

	[Serializable]
	public class USER_DATA_RECORD_user_reference
	{
		public int face;
		public string insert_date;
		public long party_id;
		public int total_attack;
		public int total_defense;
		public string update_date;
		public int user_id;
	}
}
