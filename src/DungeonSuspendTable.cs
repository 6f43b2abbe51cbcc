/*
 * Holds the local suspended-dungeon records, created empty or from a given list, and deletes every
 * record that belongs to one dungeon id, matched on the dungeon_id field.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public class DungeonSuspendTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend>
{
    public DungeonSuspendTable() : base()
    {
        dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend>();
    }
    public DungeonSuspendTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend> data) : base(data)
    {
    }

    public void RemoveByDungeonId(long dungeon_Id)
    {
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend> data_remove = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend>();
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend item in dataList)
        {
            if (item.dungeon_id == dungeon_Id)
            {
                data_remove.Add(item);
            }
        }

        // Deletion runs as a second pass over the collected matches because removing from dataList
        // inside the first foreach would make its enumerator throw.
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend item in data_remove)
        {
            if (dataList.Contains(item))
            {
                dataList.Remove(item);
            }
        }
    }

}
