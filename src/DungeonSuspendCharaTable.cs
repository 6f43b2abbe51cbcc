/*
 * Holds saved character records for suspended dungeon runs, appended in bulk and removed per
 * dungeon. AddArray appends the given records as they are, duplicates included, and leaves LastId
 * unchanged, unlike the base AddRange. RemoveByDungeonId gathers a dungeon's records first and
 * removes them afterwards, because the list cannot change while a foreach walks it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[System.Serializable]
public class DungeonSuspendCharaTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara>
{
    public DungeonSuspendCharaTable() : base() {
        dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara>();
    }

    public DungeonSuspendCharaTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara> data) : base( data )
    {
    }
    
    //ゲームマスターデータTableArrayから自分のTableに追加する
    public void AddArray(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara> dungeonSusCharaArray)
    {
        // No FindLastId call follows, so LastId does not reflect these records.
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara dungeonSusCharaElem in dungeonSusCharaArray)
        {
            dataList.Add(dungeonSusCharaElem);
        }
    }


    //指定されたダンジョンのレコードを削除
    public void RemoveByDungeonId(long dungeon_Id)
    {
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara> remove_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara>();
        
        // Every record with this dungeon_id is gathered, and all of them are removed in the second
        // loop.
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara data in dataList)
        {
            if (data.dungeon_id == dungeon_Id)
            {
                remove_array.Add(data);
            }
        }

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara remove_data in remove_array)
        {
            if (dataList.Contains(remove_data))
            {
                dataList.Remove(remove_data);
            }
        }
    }
}
