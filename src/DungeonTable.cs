/*
 * Keeps the local dungeon records and looks them up by record id, by a list of dungeon ids or by a
 * list of party ids, with list results in stored order. Callers can also copy a new state and
 * update time onto a stored record, test whether a record is in one of the end states from the
 * master constant table, and delete a record by id. FindLastId reports the larger of the highest
 * stored id and the base table's LastId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[Serializable]
public class DungeonTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon>
{
    public DungeonTable() : base()
    {
        dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon>();
    }
    public DungeonTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon> data) : base(data)
    {
    }

    public override long FindLastId()
    {
        long lastId = 0;
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon item in dataList)
        {
            if (item.id > lastId)
            {
                lastId = item.id;
            }
        }
        // Taking the larger value keeps the result from falling behind the base LastId: stored ids
        // 3 and 7 with LastId 9 return 9, while an empty table with LastId 0 returns 0.
        return (LastId > lastId) ? LastId : lastId;
    }

    public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon> GetDungeonTableArrayByPartyId(List<long> party_id_array)
    {
        var dungeon_table_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon>();
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table in dataList)
        {
            // Each record costs a linear Contains over the id list; an empty list yields an empty
            // result, and repeated party ids do not repeat records.
            if (party_id_array.Contains(dungeon_table.party_id))
            {
                dungeon_table_array.Add(dungeon_table);
            }
        }

        return dungeon_table_array;
    }

    /// <summary>
    /// Dungeonのデータを参照
    /// </summary>
    /// <param name="dungeon_id_array"></param>
    /// <returns></returns>
    public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon> GetDungeonTableArrayByDungeonId(List<long> dungeon_id_array)
    {
        var dungeon_table_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon>();
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table in dataList)
        {
            if (dungeon_id_array.Contains(dungeon_table.id))
            {
                dungeon_table_array.Add(dungeon_table);
            }
        }

        return dungeon_table_array;
    }

    public UserDataTbResultProtocol.USER_DATA_RECORD_dungeon GetById(long id)
    {
        // First throws InvalidOperationException when no record has this id, so only ids known to
        // be present should be passed.
        return dataList.First(item => item.id == id);
    }

    #region DungeonEndFlagが立っているか調べる

    public static bool IsDungeonEnd(UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon)
    {
        // The three end-state values are read from the master constant table on every call; any
        // other state value counts as not ended.
        var const_table = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
        int DUNGEON_STATE_END_NORMAL = const_table.DUNGEON_STATE_END_NORMAL;
        int DUNGEON_STATE_END_SUCCESS = const_table.DUNGEON_STATE_END_SUCCESS;
        int DUNGEON_STATE_END_FAILURE = const_table.DUNGEON_STATE_END_FAILURE;
        return dungeon.state == DUNGEON_STATE_END_NORMAL ||
            dungeon.state == DUNGEON_STATE_END_SUCCESS ||
            dungeon.state == DUNGEON_STATE_END_FAILURE;
    }

    #endregion

    public void UpdateState(UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeonTable)
    {
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon item in dataList)
        {
            // Every record with a matching id gets only state and update_date copied; other fields
            // stay as they are, and an unknown id changes nothing.
            if (item.id == dungeonTable.id)
            {
                item.state = dungeonTable.state;
                item.update_date = dungeonTable.update_date;
            }
        }
    }

    public void RemoveByDungeonId(long dungeon_Id)
    {
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon> data_remove = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon>();
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon item in dataList)
        {
            // Matches on the record's own id, not on a dungeon_id field, and removes all matches
            // in two passes to keep the enumeration valid.
            if (item.id == dungeon_Id)
            {
                data_remove.Add(item);
            }
        }

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon item in data_remove)
        {
            if (dataList.Contains(item))
            {
                dataList.Remove(item);
            }
        }
    }
}
