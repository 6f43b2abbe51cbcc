/*
 * Declares the reply shape for a dungeon update. The header comes from BaseResultProtocol, and the
 * nested BODY holds user and dungeon records, lists of party, character, equipment, item, dice and
 * flag rows, rank event and jewel data, and four scalar flags. Nothing in this file fills or reads
 * them.
 */
using System.Collections.Generic;
using UnityEngine;

public class DungeonUpdateResultProtocol : BaseResultProtocol
{
	public DungeonUpdateResultProtocol() { }

	//
	// ResultProtcolテンプレートここから追加.
	//

	// ボディ詳細
	public class BODY
	{
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_param 			user_param;
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_dungeon 			user_dungeon;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> 	party_member_array;
		/// <summary>
		/// chara_data_array and chara_data_array_coffin share one element type, so the two lists
		/// are told apart only by their field name.
		/// </summary>
		public List<bsNetCharaData> 											chara_data_array;
		public List<bsNetCharaData> 											chara_data_array_coffin;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> 		chara_equip_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_item> 			item_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dice> 			dice_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag> 	dungeon_flag_array;
		public WorldTbResultProtocol.WORLD_RECORD_rank_event_point_total 		rank_event_point_total;
		public bsNetJewelData													jewel_data;
		public List<bsNetUserReferenceData> 									user_reference_data_array;

		public bool		is_force_term;
		public int		dungeon_notify;
		public bool		is_move_item;
		public bool		is_rank_event_enable;
	}

	public BODY body { get; set; }

	////////////////////////////////////////////////////////////////////////
	//
	// ResultProtcolテンプレートここまで
	//
	////////////////////////////////////////////////////////////////////////
}
