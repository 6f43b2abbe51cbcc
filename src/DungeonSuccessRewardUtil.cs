/*
 * Gives a dungeon's success rewards. Execute reads the dungeon's reward id range from the master
 * table and walks the reward rows from start to end inclusive. Each non-null item, figure, weapon
 * and shield, and any positive gold, becomes a gift record appended to the caller's list. Dice are
 * added straight to the dice table. Gift records take ids from the local gift table's counter but
 * are only appended to the passed list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/**
 * ダンジョン成功報酬.
 */
public class DungeonSuccessRewardUtil
{
	/**
	 * 報酬付与.
	 * ダンジョンマスターの報酬キー Start から End までの報酬レコードを配る. ダイスはダイステーブルに直接、
	 * それ以外はプレゼントとして gift_table_array_insert に追加する.
	 */
	public int Execute( string datetime_now, int master_dungeon_id, ref List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_table_array_insert, DiceTable dice_table )
	{
		Table.MvTable_DungeonTable.Param master_dungeon_record = bsSingleton<gdTableHolder>.Instance.Dungeon.Item( master_dungeon_id );
		if( master_dungeon_record == null || master_dungeon_record.m_invalid != 0 )
		{
			Debug.LogWarning( "ERROR: master_dungeon_record == null || master_dungeon_record.m_invalid != 0" );
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_REWARD;
		}

		int reward_id_start = master_dungeon_record.m_rewardIdStart;
		int reward_id_end = master_dungeon_record.m_rewardIdEnd;
		int reward_null = Table.eDungeonRewardTable.NULL;
		// 報酬なし.
		if( reward_id_start == reward_null )
		{
			// A start of NULL means no rewards, whatever the end holds.
			return Table.eResponseCodeTable.OK;
		}

		// Master constants are read once here, before the loop over the rows.
		int null_item = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstItemTable_a().NULL;
		int null_figure = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureTable_a().NULL;
		int null_weapon = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstWeaponTable_a().NULL;
		int null_shield = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstShieldTable_a().NULL;
		int null_dice = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDiceTable_a().NULL;
		int contents_type_item = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().ITEM;
		int contents_type_figure = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().FIGURE;
		int contents_type_weapon = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().WEAPON;
		int contents_type_shield = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().SHIELD;
		int contents_type_gold = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().GOLD;

		// Inclusive range: start 10 and end 12 visit rows 10, 11 and 12. An end below the start
		// gives nothing.
		for( int reward_id = reward_id_start; reward_id <= reward_id_end; reward_id++ )
		{
			// An id outside the reward table stops the run with an error. Gifts and dice already
			// given for earlier rows stay in the list and the dice table.
			if( reward_id < 0 || bsSingleton<gdTableHolder>.Instance.DungeonReward.Count() <= reward_id )
			{
				Debug.LogWarning( "ERROR: reward_id out of range" );
				return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_REWARD;
			}
			Table.MvTable_DungeonRewardTable.Param master_reward_record = bsSingleton<gdTableHolder>.Instance.DungeonReward.Item( reward_id );
			// Missing or invalid rows are skipped quietly, unlike ids out of range.
			if( master_reward_record == null || master_reward_record.m_invalid != 0 )
			{
				continue;
			}
			int count = master_reward_record.m_count;
			int gift_msg = master_reward_record.m_giftMsg;
			// The count applies to every kind in the row, so a count of 0 gives nothing, not even
			// gold.
			if( count <= 0 )
			{
				continue;
			}

			// One row can give several kinds at once, each as its own gift with the same count and
			// message.
			if( null_item != master_reward_record.m_item )
			{
				gift_table_array_insert.Add( AddGiftTable( datetime_now, contents_type_item, master_reward_record.m_item, count, gift_msg ) );
			}
			if( null_figure != master_reward_record.m_figure )
			{
				gift_table_array_insert.Add( AddGiftTable( datetime_now, contents_type_figure, master_reward_record.m_figure, count, gift_msg ) );
			}
			if( null_weapon != master_reward_record.m_weapon )
			{
				gift_table_array_insert.Add( AddGiftTable( datetime_now, contents_type_weapon, master_reward_record.m_weapon, count, gift_msg ) );
			}
			if( null_shield != master_reward_record.m_shield )
			{
				gift_table_array_insert.Add( AddGiftTable( datetime_now, contents_type_shield, master_reward_record.m_shield, count, gift_msg ) );
			}
			// ゴールドは金額を variable_id に入れる.
			if( 0 < master_reward_record.m_gold )
			{
				// Gold puts its amount in variable_id. m_gold 500 with count 1 gives a gift with
				// variable_id 500 and count 1.
				gift_table_array_insert.Add( AddGiftTable( datetime_now, contents_type_gold, master_reward_record.m_gold, count, gift_msg ) );
			}
			// ダイスはその場で所持に加える.
			if( null_dice != master_reward_record.m_dice )
			{
				// Dice go into the table at once, even if a later row ends the run with an error.
				dice_table.AddDice( master_reward_record.m_dice, count );
			}
		}
		return Table.eResponseCodeTable.OK;
	}

	/**
	 * プレゼント作成 (保存期間はダンジョン成功報酬のもの).
	 */
	private UserDataTbResultProtocol.USER_DATA_RECORD_gift AddGiftTable( string datetime_now, int contents_type, int variable_id, int count, int gift_msg )
	{
		UserDataTbResultProtocol.USER_DATA_RECORD_gift gift_table = new UserDataTbResultProtocol.USER_DATA_RECORD_gift();
		int storage_period = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_SUCCESS_REWARD_STORAGE_PERIOD;

		// Incrementing before reading LastId gives each gift a fresh id. The gift itself is not
		// added to the gift table here.
		bsSingleton<LocalUserData>.Instance.Gift.IncrementId();
		gift_table.id = bsSingleton<LocalUserData>.Instance.Gift.LastId;
		gift_table.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
		gift_table.gift_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftTypeTable_a().DUNGEON_SUCCESS_REWARD;
		gift_table.contents_type = contents_type;
		gift_table.variable_id = variable_id;
		gift_table.count = count;
		gift_table.string_gift_id = gift_msg;
		gift_table.is_received = 0;
		// The end date comes from DateNow with the storage period, while the insert and update
		// dates use the passed datetime_now.
		gift_table.end_date = LocalUserData.DateNow( storage_period );
		gift_table.insert_date = datetime_now;
		gift_table.update_date = datetime_now;
		return gift_table;
	}
}
