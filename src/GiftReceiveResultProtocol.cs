/*
 * Response body of a gift receipt. It holds the gift list and lists of items, characters,
 * equipment, dungeon maps, dice and buff effects, plus single user parameter, user dungeon and
 * jewel records.
 */
using System.Collections.Generic;

/// <summary>
/// ギフト受け取りレスポンスプロトコル
/// </summary>
public class GiftReceiveResultProtocol : BaseResultProtocol
{
	public GiftReceiveResultProtocol.BODY body { get; set; }

	/// <summary>
	/// ボディクラス: 受け取りで変わったデータ
	/// </summary>
	public class BODY
	{
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_item> item_array;
		public List<bsNetCharaData> chara_data_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map> dungeon_map_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dice> dice_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect> buff_effect_array;
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_param user_param;
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_dungeon user_dungeon;
		public bsNetJewelData jewel_data;
	}
}
