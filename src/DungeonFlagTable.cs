/*
 * Tracks per-dungeon flags as bits of a long inside records, each record covering bit_count
 * consecutive dungeon ids starting at bit_offset. IsContainId decides whether a record covers an
 * id; IsDungeonFlag reads that id's bit and SetDungeonFlag sets it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[System.Serializable]
public class DungeonFlagTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag>
{
    private DungeonFlagTable dungeonFlag;
    // ダンジョンフラグのデータ
    public static readonly int BIT_COUNT = 50;//変更の際はdungeon_flagテーブルのbit_flagのサイズも編集する！

    public DungeonFlagTable( List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag> data) : base(data) {}
    
    public DungeonFlagTable() : base()
    {
        this.dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag>();
    }

    public override long FindLastId()
    {
        long LastId = 0;
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag dungeonFlag in this.dataList)
        {
            if (dungeonFlag.id > LastId)
            {
                LastId = dungeonFlag.id;
            }
        }
        return (this.LastId > LastId) ? this.LastId : LastId;
    }


    //レコードが指定IDを保有するかチェックする
    public static bool IsContainId(UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag dungeon_flag, long dungeon_id)
    {
        // Covered ids form the half-open range from bit_offset to bit_offset + bit_count: with
        // offset 50 and count 50, ids 50 through 99 pass and 100 fails.
        if (dungeon_flag.bit_offset > dungeon_id) {
            return false;
        }
        //上限超えチェック
        if ((dungeon_flag.bit_offset + dungeon_flag.bit_count) <= dungeon_id) {
            return false;
        }
        return true;
    }
    
    //ダンジョンフラグのIDを参照フラグを取得する
    public static bool IsDungeonFlag(UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag dungeon_flag, long dungeon_id)
    {
        if (IsContainId(dungeon_flag, dungeon_id) == false) {
            Debug.LogWarning("ERROR: IsContainId(dungeon_flag, dungeon_id) == false");
            return false;
        }

		// The bit index is the id minus the offset, so id 53 with offset 50 gives bit 3 and mask
		// 8. The long mask holds 64 bits, so the index must stay below 64.
		long stage_bit = 1L << ((int)dungeon_id - dungeon_flag.bit_offset);
		return ((dungeon_flag.bit_flag & stage_bit) != 0);
    }
    
    //ダンジョンフラグのIDにbit_flagを立てる
    public static bool SetDungeonFlag(UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag dungeon_flag, long dungeon_id)
    {
		// An uncovered id returns false without touching the record.
		if (IsContainId(dungeon_flag, dungeon_id) == false) {
			return false;
		}
		
		int dungeon_bit = ((int)dungeon_id - dungeon_flag.bit_offset);
		long dungeon_bit_base = 1L << dungeon_bit;

		// The bit is OR-ed in, so setting it a second time changes only update_date.
		dungeon_flag.bit_flag |= dungeon_bit_base;
		dungeon_flag.update_date = LocalUserData.DateNow();

		return true;
    }
}
