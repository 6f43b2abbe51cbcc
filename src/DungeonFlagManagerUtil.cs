using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reads and sets the per-dungeon flags (played, cleared, cleared twice) of a dungeon flag work
/// table. Each flag type is kept in records of BIT_COUNT dungeons each; a missing record is added
/// when a flag in its range is first set.
/// </summary>
public class DungeonFlagManagerUtil
{
	private DungeonFlagTable dungeon_flag_table;

	public DungeonFlagManagerUtil()
	{
	}

	// 作業テーブルを設定（変更はこのテーブルに入る）
	public void Create(DungeonFlagTable table)
	{
		dungeon_flag_table = table;
	}

	public bool IsDungeonFlag(long dungeon_id, int flag_type)
	{
		UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag record = FindRecord(dungeon_id, flag_type);
		if (record == null)
		{
			return false;
		}
		return DungeonFlagTable.IsDungeonFlag(record, dungeon_id);
	}

	public bool SetFlag(long dungeon_id, int flag_type)
	{
		if (dungeon_id < 0)
		{
			return false;
		}
		UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag record = FindRecord(dungeon_id, flag_type);
		if (record == null)
		{
			// 範囲のレコードを追加
			record = new UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag();
			dungeon_flag_table.IncrementId();
			record.id = dungeon_flag_table.LastId;
			record.type = flag_type;
			record.bit_count = DungeonFlagTable.BIT_COUNT;
			record.bit_offset = (int)(dungeon_id / DungeonFlagTable.BIT_COUNT) * DungeonFlagTable.BIT_COUNT;
			record.bit_flag = 0;
			dungeon_flag_table.Add(record);
		}
		return DungeonFlagTable.SetDungeonFlag(record, dungeon_id);
	}

	// フラグを下ろす（リセット用）
	public bool ResetFlag(long dungeon_id, int flag_type)
	{
		UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag record = FindRecord(dungeon_id, flag_type);
		if (record == null)
		{
			return true;
		}
		record.bit_flag &= ~(1L << ((int)dungeon_id - record.bit_offset));
		record.update_date = LocalUserData.DateNow();
		return true;
	}

	// 作業テーブルを保存
	public void InsertUpdateDB()
	{
		bsSingleton<LocalUserData>.Instance.DungeonFlag = new DungeonFlagTable(dungeon_flag_table.List);
	}

	private UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag FindRecord(long dungeon_id, int flag_type)
	{
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag record in dungeon_flag_table.List)
		{
			if (record.type == flag_type && DungeonFlagTable.IsContainId(record, dungeon_id))
			{
				return record;
			}
		}
		return null;
	}
}
