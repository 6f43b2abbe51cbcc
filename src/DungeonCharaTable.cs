/*
 * Holds per-dungeon character records that link a dungeon_id to a chara_id. It offers lookups by
 * character or dungeon, in-place updates of revival results, and removal by character or dungeon.
 * Lookups return the stored records themselves, so changes to them change the table. The two list
 * lookups differ when nothing matches: the character lookup returns null and the dungeon lookup
 * returns an empty list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
 
[System.Serializable]
public class DungeonCharaTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> 
{
    public DungeonCharaTable() : base() {
        this.dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara>();
    }

    public DungeonCharaTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> data) : base(data)
    {
    }

    /// <summary>
    /// The result is the larger of the highest record id and the current LastId, so the counter
    /// never falls.
    /// </summary>
    public override long FindLastId()
    {
        long LastId = 0;
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara chara in this.dataList)
        {
            if (chara.id > LastId)
            {
                LastId = chara.id;
            }
        }
        return (this.LastId > LastId) ? this.LastId : LastId;
    }

	public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> GetDungeonCharaTableArrayByCharaId( List<long> chara_id_array ) {
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> dungeon_chara_table_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara>();
		// Only the ids returned by CharaUtil.CorrectCharaIdArray are matched, not the ids passed
		// in.
		List<long> correct_chara_id_array = CharaUtil.CorrectCharaIdArray( chara_id_array );

		// An empty corrected id list returns null, not an empty list.
		if (correct_chara_id_array.Count <= 0) {
           return null;
        }
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara dungeon_chara in dataList) {
            if ( correct_chara_id_array.Contains( dungeon_chara.chara_id ) ) {
				dungeon_chara_table_array.Add( dungeon_chara );
			}
        }
		// When no record matches, the result is also null, so callers must check for null.
		if (dungeon_chara_table_array.Count <= 0) {
           return null;
		}
        return dungeon_chara_table_array;
    }
	public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> GetDungeonCharaTableArrayByDungeonId( long dungeon_id ) {
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> dungeon_chara_table_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara>();
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara dungeon_chara in dataList) {
			if ( dungeon_chara.dungeon_id == dungeon_id ) {
				dungeon_chara_table_array.Add( dungeon_chara );
			}
		}
        return dungeon_chara_table_array;
    }
    //配列情報にDungeonIDとCharaIDが合致するものを演出する
    public UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara GetDungeonCharaTableByDungeonIDCharaID( long dungeon_id, long chara_id ) {
        // The first pass keeps the records of the dungeon, and the second returns the first of
        // those with the character id, or null. The result is the same as one scan matching both
        // ids.
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> retdata = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara>();
        //対象となるものを抜き出す
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara dungeon_chara in dataList) {
            if ( dungeon_chara.dungeon_id == dungeon_id ) {
                retdata.Add( dungeon_chara );
            }
        }

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara dungeon_chara in retdata) {
            if ( dungeon_chara.chara_id == chara_id ) {
               return dungeon_chara;
            }
        }
        return null;
    }
    
    /// <summary>
    /// Compares against the chara_id field, not the record id.
    /// </summary>
    public void RemoveByCharaId(long chara_id)
    {
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> remove_dungeon_chara = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara>();
        
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara dungeon_chara in dataList)
        {
            if (dungeon_chara.chara_id == chara_id)
            {
                remove_dungeon_chara.Add(dungeon_chara);
            }
        }

        if (remove_dungeon_chara.Count > 0)
        {
            for (int r = 0; r < remove_dungeon_chara.Count; r++)
            { 
                this.dataList.Remove(remove_dungeon_chara[r]);
            }
        }
    }

    // キャラのデータ更新
    public void UpdateDungeonCharaForDungeonRevivalResult(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> dungeon_chara_table_array) {
        // Records are paired by record id, and input records whose id is not in the table are
        // ignored. Only hp_cur, day_old, state_flag and update_date are copied; other fields keep
        // their values.
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara dungeon_chara_in in dungeon_chara_table_array) {
            foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara dungeon_chara_out in dataList) {
                if (dungeon_chara_in.id != dungeon_chara_out.id) {
                    continue;
                }

                //更新
                dungeon_chara_out.hp_cur = dungeon_chara_in.hp_cur;
                dungeon_chara_out.day_old = dungeon_chara_in.day_old;
                dungeon_chara_out.state_flag = dungeon_chara_in.state_flag;

                //日時
                dungeon_chara_out.update_date = dungeon_chara_in.update_date;
            }
        }
    }

    public void RemoveByDungeonId(long dungeon_Id)
    {
        // Matches are gathered first and removed after the loop, because the list cannot change
        // during a foreach; every record of the dungeon goes, whatever its chara_id.
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> remove_dungeon_chara_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara>();
        
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara dungeon_chara in dataList)
        {
            if (dungeon_chara.dungeon_id == dungeon_Id)//ダンジョンID
            {
                remove_dungeon_chara_array.Add(dungeon_chara);
            }
        }
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara remove_dungeon_chara in remove_dungeon_chara_array)
        {
            if (dataList.Contains(remove_dungeon_chara))//配列情報に合致するものがあれば削除
            {
                dataList.Remove(remove_dungeon_chara);
            }
        }
    }
}
