/*
 * Static dungeon helpers. They make a random seed, check a category row's open window against UTC
 * plus one hour, decide whether a finished map dungeon's map record should be deleted, and remove
 * a dungeon's rows from the local user tables.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/**
 * ダンジョン共通処理.
 */
public class DungeonUtil
{
	/**
	 * ダンジョンシード生成.
	 */
	public static int RandDungeonSeed()
	{
		// Range with int bounds excludes the maximum, so the seed lies in 1 to int.MaxValue - 1
		// and is never 0.
		return UnityEngine.Random.Range( 1, int.MaxValue );
	}

	/**
	 * ダンジョンカテゴリの期間内か (サーバー時間準拠).
	 */
	public static bool IsWithinPeriodByDungeonCategoryRecord( Table.MvTable_DungeonCategoryTable.Param master_dungeon_category_record )
	{
		// 情報がないか、無効フラグならfalse.
		if( null == master_dungeon_category_record || 0 != master_dungeon_category_record.m_invalid )
		{
			return false;
		}

		// Row fields go straight into DateTime at whole hours, so an out-of-range month, day or
		// hour throws ArgumentOutOfRangeException.
		DateTime datetime_start = new DateTime( master_dungeon_category_record.m_startY, master_dungeon_category_record.m_startM,
												master_dungeon_category_record.m_startD, master_dungeon_category_record.m_startH, 0, 0 );
		DateTime datetime_end = new DateTime( master_dungeon_category_record.m_endY, master_dungeon_category_record.m_endM,
											  master_dungeon_category_record.m_endD, master_dungeon_category_record.m_endH, 0, 0 );

		// サーバー時間を求める.
		DateTime server_time = DateTime.UtcNow.AddHours( 1 );
		// The window includes its start and excludes its end. With end hour 12, the check fails
		// from 12:00 on.
		if( datetime_start > server_time || datetime_end <= server_time )
		{
			return false;
		}
		return true;
	}

	/**
	 * 終了時に削除するダンジョンマップ.
	 * マップダンジョン以外はnull. 削除タイプ END_ALL は常に、END_SUCCESS は成功時のみ削除.
	 */
	public static UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map GetDungeonMapTableForDelete( UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table, DungeonMapTable dungeon_map_table, bool is_success, out bool out_is_error )
	{
		// Set before any branch so every return leaves it defined. Only a missing map record, or a
		// missing or invalid master row, sets it true.
		out_is_error = false;
		// dungeon_table must not be null. Dungeons of a type other than MAP have no map record to
		// delete, and that is not an error.
		if( dungeon_table.dungeon_type != bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().MAP )
		{
			return null;
		}

		UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map dungeon_map = dungeon_map_table.GetById( dungeon_table.dungeon_map_id );
		if( dungeon_map == null )
		{
			Debug.LogWarning( "ERROR: dungeon_map == null" );
			out_is_error = true;
			return null;
		}

		Table.MvTable_DungeonMapTable.Param master_dungeon_map_record = bsSingleton<gdTableHolder>.Instance.DungeonMap.Item( dungeon_map.master_dungeon_map_id );
		if( master_dungeon_map_record == null || master_dungeon_map_record.m_invalid != 0 )
		{
			Debug.LogWarning( "ERROR: master_dungeon_map_record == null || master_dungeon_map_record.m_invalid != 0" );
			out_is_error = true;
			return null;
		}

		int delete_type = master_dungeon_map_record.m_deleteType;
		if( delete_type == Table.eDungeonMapTable_DeleteType.END_ALL )
		{
			return dungeon_map;
		}
		// END_SUCCESS deletes only on success. Any other delete type, or END_SUCCESS on failure,
		// keeps the record and returns null with no error.
		if( delete_type == Table.eDungeonMapTable_DeleteType.END_SUCCESS && is_success )
		{
			return dungeon_map;
		}
		return null;
	}

	/**
	 * ダンジョン削除 (ダンジョンに紐づくローカルデータも消す).
	 */
	public static void DeleteDBDungeon( long dungeon_id )
	{
		// Removes the dungeon's rows from ten local tables. The map, flag and NPC party tables are
		// left as they are.
		LocalUserData local = bsSingleton<LocalUserData>.Instance;
		local.Dungeon.RemoveByDungeonId( dungeon_id );
		local.DungeonChara.RemoveByDungeonId( dungeon_id );
		local.DungeonItem.RemoveByDungeonId( dungeon_id );
		local.DungeonTreasure.RemoveByDungeonId( dungeon_id );
		local.DungeonSuspend.RemoveByDungeonId( dungeon_id );
		local.DungeonSuspendChara.RemoveByDungeonId( dungeon_id );
		local.DungeonSuspendCharaEquip.RemoveByDungeonId( dungeon_id );
		local.DungeonSuspendCharaSpellSkillCount.RemoveByDungeonId( dungeon_id );
		local.DungeonSuspendCharaState.RemoveByDungeonId( dungeon_id );
		local.DungeonSuspendPartyState.RemoveByDungeonId( dungeon_id );
	}
}
