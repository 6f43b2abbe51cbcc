/*
 * Applies one in-dungeon update to working copies of the dungeon tables and then saves them.
 * Execute stores the four passed tables in the temp fields and checks that every party member is
 * in the dungeon. It then runs the dungeon, character, item and achievement steps in that order
 * and stops at the first error code. Only when all steps succeed does Transaction replace the
 * LocalUserData tables with new tables built from the temp lists. The dungeon record is changed in
 * place and stays changed even when a later step fails.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/**
 * ダンジョン更新 - 探索中.
 * ターンごとの結果 (階層、ターン、財布、キャラ、持ち物、実績カウンタ) をダンジョンのデータに反映する.
 */
public class DungeonUpdateUtilQuest
{
	//----------
	// temp.
	private DungeonCharaTable				tempDungeonCharaTable;
	/// <summary>
	/// The private steps read these fields, so they work only after Execute has set them for the
	/// current call.
	/// </summary>
	private AchievementFlagTable			tempAchievementFlagTable;
	private AchieveTypeCounterTable			tempAchieveTypeCounterTable;
	private DungeonItemTable				tempDungeonItemTable;

	/**
	 * ダンジョン.
	 * 準備中のダンジョンはここで探索中になる.
	 */
	private int ExecuteDungeon( string datetime_now, int turn, int floor_no, int gold, int jewel, int rank_event_point_basic, UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table )
	{
		// Only READY becomes QUEST; a dungeon in any other state keeps it.
		if( dungeon_table.state == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_READY )
		{
			dungeon_table.state = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_QUEST;
		}
		// Turn, floor and wallets take the reported values as they are, while the rank points are
		// added: 40 stored plus 15 reported gives 55.
		dungeon_table.turn				= turn;
		dungeon_table.floor_no			= floor_no;
		dungeon_table.gold_wallet_cur	= gold;
		dungeon_table.jewel_wallet_cur	= jewel;
		// 前回の更新から得た分を加算.
		dungeon_table.rank_event_point	+= rank_event_point_basic;
		dungeon_table.update_date		= datetime_now;
		return Table.eResponseCodeTable.OK;
	}

	/**
	 * キャラ.
	 * 無効IDと空き枠 (-1) は飛ばす. ダンジョンに入っていないキャラは不正.
	 */
	private int ExecuteChara( string datetime_now, List<bsNetReqDungeonUpdate.CharaData> chara_data_array, UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table )
	{
		int chara_id_invalid = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;
		foreach( bsNetReqDungeonUpdate.CharaData value_req in chara_data_array )
		{
			// Both the invalid id constant and negative ids (empty slots) are skipped.
			if( value_req.id == chara_id_invalid || value_req.id < 0 )
				continue;

			// The lookup needs the dungeon id as well, so a character entered in another dungeon
			// fails.
			UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara dungeon_chara = this.tempDungeonCharaTable.GetDungeonCharaTableByDungeonIDCharaID( dungeon_table.id, value_req.id );
			if( dungeon_chara == null )
			{
				Debug.LogWarning( "ERROR: dungeon_chara == null" );
				return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_CHARA_INVALID;
			}
			// Fields are replaced outright. If a later character fails, earlier ones keep their
			// new values in the passed table.
			dungeon_chara.exp			= value_req.exp;
			dungeon_chara.hp_cur		= value_req.hp_cur;
			dungeon_chara.day_old		= value_req.day_old;
			dungeon_chara.state_flag	= value_req.state_flag;
			dungeon_chara.defeat_count	= value_req.defeat_count;
			dungeon_chara.death_count	= value_req.death_count;
			dungeon_chara.update_date	= datetime_now;
		}
		return Table.eResponseCodeTable.OK;
	}

	/**
	 * アイテム.
	 * ダンジョンの持ち物は送られてきた内容で置き換える. item_id は街から持ち込んだアイテムのID (拾ったものは0以下).
	 */
	private int ExecuteItem( string datetime_now, List<bsNetReqDungeonUpdate.ItemData> item_data_array, UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table )
	{
		// All of the dungeon's items are removed and rebuilt from the request, so an empty list
		// leaves the dungeon with no items.
		this.tempDungeonItemTable.RemoveByDungeonId( dungeon_table.id );
		foreach( bsNetReqDungeonUpdate.ItemData value_req in item_data_array )
		{
			// An entry with a count of 0 or less is dropped, which removes that item from the
			// dungeon.
			if( value_req.count <= 0 )
				continue;

			// Ids come from the counter of LocalUserData's DungeonItem table, while the rows go
			// into the temp table.
			bsSingleton<LocalUserData>.Instance.DungeonItem.IncrementId();
			UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item dungeon_item = new UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item();
			dungeon_item.id				= bsSingleton<LocalUserData>.Instance.DungeonItem.LastId;
			dungeon_item.dungeon_id		= dungeon_table.id;
			dungeon_item.item_id		= value_req.id;
			dungeon_item.master_item_id	= value_req.master_item_id;
			dungeon_item.count			= value_req.count;
			dungeon_item.state_flag		= value_req.state_flag;
			dungeon_item.variable_id	= value_req.variable_id;
			dungeon_item.update_date	= datetime_now;
			this.tempDungeonItemTable.Add( dungeon_item );
		}
		return Table.eResponseCodeTable.OK;
	}

	/**
	 * アチーブメント (前回の更新からの加算分).
	 */
	private int ExecuteAchievement( List<bsNetReqDungeonUpdate.AchieveData> achieve_data_array )
	{
		// A null list means no achievement counts to add.
		if( achieve_data_array == null )
			return Table.eResponseCodeTable.OK;

		foreach( bsNetReqDungeonUpdate.AchieveData value_req in achieve_data_array )
		{
			if( value_req.count <= 0 )
				continue;

			// Counts are the amounts gained since the last update and are added by achievement
			// type name. A false return ends the update with an error.
			if( this.tempAchieveTypeCounterTable.AddCountName( value_req.achieve_type, value_req.count ) == false )
			{
				Debug.LogWarning( "ERROR: AddCountName() == false" );
				return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_ACHIEVEMENT;
			}
		}
		return Table.eResponseCodeTable.OK;
	}

	/**
	 * 更新 - 探索中.
	 */
	public int Execute( string datetime_now, int turn, int floor_no, int gold, int jewel,
		List<bsNetReqDungeonUpdate.CharaData> chara_data_array,
		List<long> party_chara_id_array,
		List<bsNetReqDungeonUpdate.ItemData> item_data_array,
		List<bsNetReqDungeonUpdate.AchieveData> achieve_data_array,
		int rank_event_point_basic,
		UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table,
		DungeonCharaTable dungeonCharaTable,
		AchievementFlagTable achievementFlagTable,
		AchieveTypeCounterTable achieveTypeCounterTable,
		DungeonItemTable dungeonItemTable )
	{
		this.tempDungeonCharaTable			= dungeonCharaTable;
		this.tempAchievementFlagTable		= achievementFlagTable;
		this.tempAchieveTypeCounterTable	= achieveTypeCounterTable;
		this.tempDungeonItemTable			= dungeonItemTable;

		// パーティーのキャラがすべてダンジョンに入っているか.
		foreach( long chara_id in party_chara_id_array )
		{
			// Negative entries are empty party slots.
			if( chara_id < 0 )
				continue;
			if( this.tempDungeonCharaTable.GetDungeonCharaTableByDungeonIDCharaID( dungeon_table.id, chara_id ) == null )
			{
				Debug.LogWarning( "ERROR: party chara not in dungeon" );
				return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_CHARA_INVALID;
			}
		}

		// The steps run in this order, and the first error code ends the update before
		// Transaction.
		int result = ExecuteDungeon( datetime_now, turn, floor_no, gold, jewel, rank_event_point_basic, dungeon_table );
		if( Table.eResponseCodeTable.OK != result )
			return result;

		result = ExecuteChara( datetime_now, chara_data_array, dungeon_table );
		if( Table.eResponseCodeTable.OK != result )
			return result;

		result = ExecuteItem( datetime_now, item_data_array, dungeon_table );
		if( Table.eResponseCodeTable.OK != result )
			return result;

		result = ExecuteAchievement( achieve_data_array );
		if( Table.eResponseCodeTable.OK != result )
			return result;

		// Reached only when every step returned OK.
		Transaction();
		return Table.eResponseCodeTable.OK;
	}

	/**
	 * トランザクション.
	 * 探索中の更新はここで保存する. 終了処理はこの後さらに同じ temp を差し替える.
	 */
	private void Transaction()
	{
		// New tables are built from the temp lists rather than handing over the temp tables
		// themselves.
		bsSingleton<LocalUserData>.Instance.DungeonChara		= new DungeonCharaTable( this.tempDungeonCharaTable.List );
		bsSingleton<LocalUserData>.Instance.DungeonItem			= new DungeonItemTable( this.tempDungeonItemTable.List );
		bsSingleton<LocalUserData>.Instance.AchievementFlag		= new AchievementFlagTable( this.tempAchievementFlagTable.List );
		bsSingleton<LocalUserData>.Instance.AchieveTypeCounter	= new AchieveTypeCounterTable( this.tempAchieveTypeCounterTable.List );
	}
}
