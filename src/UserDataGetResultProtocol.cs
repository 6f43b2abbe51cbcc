/*
 * Describes the body of the login user data response: one list per kind of user data record, plus
 * three records that come once per user. Every element type is nested in UserDataTbResultProtocol,
 * and the record kind a field carries is given by its type, not always by its name.
 */
using System.Collections.Generic;

/// <summary>
/// ユーザーデータ取得レスポンスプロトコル (ログイン時)
/// </summary>
public class UserDataGetResultProtocol : BaseResultProtocol
{
	/// <summary>
	/// Nothing in BODY is initialized here, so each list and record stays null until something
	/// assigns it.
	/// </summary>
	public UserDataGetResultProtocol.BODY body { get; set; }

	/// <summary>
	/// ボディクラス
	/// </summary>
	public class BODY
	{
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter> achieve_type_counter_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag> achievement_flag_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect> buff_effect_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dice> dice_array;
		/// <summary>
		/// The six dun_sus fields carry dungeon_suspend records; each is its own flat list beside
		/// the others, not nested inside a suspend record.
		/// </summary>
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend> dun_sus_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara> dun_sus_chara_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip> dun_sus_chara_equip_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count> dun_sus_chara_ss_cnt_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_state> dun_sus_chara_state_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_party_state> dun_sus_party_state_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon> dungeon_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> dungeon_chara_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag> dungeon_flag_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> dungeon_item_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map> dungeon_map_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure> dungeon_treasure_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus> gacha_bonus_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_item> item_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus> login_bonus_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_party> party_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> party_member_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_tutorial_flag> tutorial_flag_array;
		/// <summary>
		/// The last three fields hold a single record each, not a list.
		/// </summary>
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_dungeon user_dungeon;
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_max user_max;
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_param user_param;
	}
}
