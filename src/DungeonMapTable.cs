/*
 * Holds dungeon map records and supports lookup and bulk removal by record id. LastId follows the
 * same never-falling rule as the other tables.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[System.Serializable]
public class DungeonMapTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map>
{
    public DungeonMapTable( List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map> data) : base(data)	
    {
    }

	public DungeonMapTable() {
        this.dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map>();
    }
    
    public override long FindLastId()
    {
        long LastId = 0;
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map dungeonMap in this.dataList)
        {
            if (dungeonMap.id > LastId)
            {
                LastId = dungeonMap.id;
            }
        }
        return (this.LastId > LastId) ? this.LastId : LastId;
    }

    /// <summary>
    /// The value is compared with each record's id, whatever the parameter's name; the first match
    /// is returned, or null.
    /// </summary>
    public UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map GetById(long dungeon_id)
    {
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map dungeon_map in this.dataList)
        {
            if (dungeon_map.id == dungeon_id)
            {
                return dungeon_map;
            }
        }
        return null;
    }

    //配列で指定されたものをマップテーブルから消す
    public void DeleteDBDungeonMapIDArray(List<long> map_id_array)
    {
        //本当に削除していいものを抜き出す
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map> remove_ary = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map>();
        // Records whose id appears in map_id_array are gathered; ids with no record are ignored.
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map dungeon_map in dataList)
        {
            if (map_id_array.Contains(dungeon_map.id))
            {
                remove_ary.Add(dungeon_map);
            }
        }
        //foreachの中でdataListを変更してはいけないので削除は別リストでやる
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map dungeon_map in remove_ary)
        {
            if (dataList.Contains(dungeon_map))
            {
                dataList.Remove(dungeon_map);
            }

        }
    }
}
