/*
 * Holds saved equipment records for suspended dungeon runs, appended in bulk and removed per
 * dungeon. AddArray appends the given records as they are, duplicates included, and unlike the
 * base AddRange it does not recompute LastId. RemoveByDungeonId gathers a dungeon's records first
 * and removes them afterwards, because the list cannot change while a foreach walks it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[System.Serializable]
public class DungeonSuspendCharaEquipTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip>
{
    public DungeonSuspendCharaEquipTable() : base() {
        dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip>();
    }

    public DungeonSuspendCharaEquipTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip> data) : base( data )
    {
    }
    
    //ゲームマスターデータTableArrayから自分のTableに追加する
    public void AddArray(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip> dungeonSusCharaequipArray)
    {
        // LastId is left as it was, so ids in these records never raise the counter.
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip dungeonSusCharaequipElem in dungeonSusCharaequipArray)
        {
            dataList.Add(dungeonSusCharaequipElem);
        }
    }

   
    //指定されたダンジョンのレコードを削除
    public void RemoveByDungeonId(long dungeon_Id)
    {
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip> remove_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip>();
        
        // Every record with this dungeon_id is gathered, and all of them are removed in the second
        // loop.
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip data in dataList)
        {
            if (data.dungeon_id == dungeon_Id)
            {
                remove_array.Add(data);
            }
        }

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip remove_data in remove_array)
        {
            if (dataList.Contains(remove_data))
            {
                dataList.Remove(remove_data);
            }
        }
    }
}
