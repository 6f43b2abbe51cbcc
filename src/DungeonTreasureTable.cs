/*
 * Stores treasure records that each point at a dungeon through dungeon_id, lists those of one
 * dungeon in stored order, and deletes all of a dungeon's records with a collect-then-remove pass
 * so the list is not changed while it is being enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// ダンジョンに紐づく、入手アイテム一覧
/// </summary>
[Serializable]
public class DungeonTreasureTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure>
{
    public DungeonTreasureTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure> data) : base(data)
    {
    }
    public DungeonTreasureTable() : base()
    {
        dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure>();
    }

    public override long FindLastId()
    {
        long lastId = 0;
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure item in dataList)
        {
            if (item.id > lastId)
            {
                lastId = item.id;
            }
        }
        // Returns whichever is higher, the largest stored id or the base LastId; ids 2 and 5 with
        // LastId 4 give 5.
        return (LastId > lastId) ? LastId : lastId;
    }

    public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure> GetDungeonTreasureTableArrayByDungeonId(long dungeon_id)
    {
        var dungeon_treasure_table_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure>();
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure dungeon_treasure_table in dataList)
        {
            // The result is a new list, so callers can change it without touching the table,
            // though the records in it are the same objects.
            if (dungeon_treasure_table.dungeon_id == dungeon_id)
            {
                dungeon_treasure_table_array.Add(dungeon_treasure_table);
            }
        }

        return dungeon_treasure_table_array;
    }

    public void RemoveByDungeonId(long dungeon_Id)
    {
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure> data_remove = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure>();
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure item in dataList)
        {
            if (item.dungeon_id == dungeon_Id)
            {
                data_remove.Add(item);
            }
        }

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure item in data_remove)
        {
            // The Contains check skips records already gone; Remove deletes the first equal entry
            // each time.
            if (dataList.Contains(item))
            {
                dataList.Remove(item);
            }
        }
    }
}
