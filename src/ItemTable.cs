/*
 * Manages the local item records: new items are created one record per unit, with ids continuing
 * past the largest stored id, server-created records are appended as given, and items can be
 * counted by location, fetched by id, by id list or by dungeon, moved between locations, or
 * deleted. AddItem writes each new record both into the table and into the caller's insert list,
 * and GetDateTimeNow lets callers take one timestamp to pass into UpdateItemLocationFromTo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// アイテムデータテーブル
/// </summary>
[Serializable]
public class ItemTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_item>
{
    public ItemTable() : base()
    {
        dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();
    }
    public ItemTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_item> data) : base(data)
    {

    }

    public override long FindLastId()
    {
        long lastId = 0;
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_item item in dataList)
        {
            if (item.id > lastId)
            {
                lastId = item.id;
            }
        }
        // The larger of the stored maximum and the base LastId is returned; AddItem does not use
        // this and starts from GetMaxItemId instead.
        return (LastId > lastId) ? LastId : lastId;
    }

    /// <summary>
    /// 指定したアイテムを指定数追加する
    /// </summary>
    /// <param name="masterItemId">アイテムのマスタID</param>
    /// <param name="itemCount">作成数</param>
    /// <param name="locationType">作成場所のタイプ</param>
    /// <param name="item_table_array_insert"></param>
    public void AddItem(int masterItemId, int itemCount, int locationType, List<UserDataTbResultProtocol.USER_DATA_RECORD_item> item_table_array_insert)
    {
        // With stored ids 4 and 9 and itemCount 2, the new items get ids 10 and 11; an empty table
        // starts from 1, so its first item gets 2.
        long item_last_id = GetMaxItemId();
        for (int tmp = 0; tmp < itemCount; tmp++)
        {
            UserDataTbResultProtocol.USER_DATA_RECORD_item itemUnit = new UserDataTbResultProtocol.USER_DATA_RECORD_item();
            item_last_id++;
            itemUnit.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
            itemUnit.id = item_last_id;
            itemUnit.location_type = locationType;
            itemUnit.master_item_id = masterItemId;
            // Each unit is its own record with count 1, so itemCount 3 yields three records; an
            // itemCount of zero or below adds nothing.
            itemUnit.count = 1;
            itemUnit.state_flag = 0;
            itemUnit.variable_id = 0;
            itemUnit.dungeon_id = 0;     // インベントリ

            // 【ts:itemTable】
            itemUnit.insert_date = DateNow();
            itemUnit.update_date = DateNow();

            Add(itemUnit);
            // The caller's list receives the same record objects that went into the table, not
            // copies.
            item_table_array_insert.Add(itemUnit);
        }
    }

    /// <summary>
    /// ローカルのアイテムテーブルの中でアイテムIDが一番大きいものを検索し、そのIDを返す
    /// </summary>
    /// <returns></returns>
    private long GetMaxItemId()
    {
        if (dataList.Count < 1)
        {
            // No records means a base of 1; a non-empty table whose ids are all below 1 also
            // yields 1, because itemId starts there.
            return 1;
        }

        long itemId = 1;
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_item item in dataList)
        {
            if (item.id > itemId)
            {
                itemId = item.id;
            }
        }
        return itemId;
    }

    /// <summary>
    /// アイテムを追加（PHP側で追加した場合のレスポンスを処理するようのもの）
    /// </summary>
    /// <param name="item_table_array_update"></param>
    public void AddItems(List<UserDataTbResultProtocol.USER_DATA_RECORD_item> item_table_array_update)
    {
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_item item_table in item_table_array_update)
        {
            Add(item_table);
        }
    }

    /// <summary>
    /// 指定されたロケーションタイプのアイテムだけカウントする
    /// </summary>
    /// <param name="location_type"></param>
    /// <returns></returns>
    public int GetItemByLocationType(int location_type)
    {
        // Counts records rather than summing their count fields.
        return dataList.Count(item => item.location_type == location_type);
    }

    /// <summary>
    /// ダンジョンIDで所持アイテム配列を参照
    /// </summary>
    /// <param name="dungeon_id"></param>
    /// <returns></returns>
    public List<UserDataTbResultProtocol.USER_DATA_RECORD_item> GetItemTableArrayByDungeonId(long dungeon_id)
    {
        var item_table_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();
        // Both location constants come from the master constant table; records of the dungeon in
        // any other location are left out.
        int ITEM_LOCATION_TYPE_DUN_BAGGAGE = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_DUN_BAGGAGE;
        int ITEM_LOCATION_TYPE_DUN_PLACEMENT = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_DUN_PLACEMENT;

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_item item_table in dataList)
        {
            if (item_table.dungeon_id == dungeon_id)
            {
                if (item_table.location_type == ITEM_LOCATION_TYPE_DUN_BAGGAGE)
                {
                    item_table_array.Add(item_table);
                }
                else if (item_table.location_type == ITEM_LOCATION_TYPE_DUN_PLACEMENT)
                {
                    item_table_array.Add(item_table);
                }
            }
        }

        return item_table_array;
    }

    public UserDataTbResultProtocol.USER_DATA_RECORD_item GetById(long id)
    {
        // First throws InvalidOperationException if no item has this id.
        return dataList.First(item => item.id == id);
    }

    public List<UserDataTbResultProtocol.USER_DATA_RECORD_item> GetItemTableArrayByIdArray(List<long> item_id_array)
    {
        // Keeps dataList order; a repeated id in the request list still returns its record once.
        return new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>(dataList.Where(item => item_id_array.Any(item1 => item1 == item.id)));
    }

    /// <summary>
    /// 指定IDのアイテムを削除
    /// </summary>
    /// <param name="item_id_remove_array"></param>
    public void RemoveItemArray(List<long> item_id_remove_array)
    {
        // Iterating downward keeps the indices not yet visited valid as RemoveAt shifts later
        // entries.
        for (int index = this.dataList.Count - 1; index >= 0; index--)
        {
            if (item_id_remove_array.Contains(this.dataList[index].id))
            {
                this.dataList.RemoveAt(index);
            }
        }
    }

    public void RemoveItem(UserDataTbResultProtocol.USER_DATA_RECORD_item item)
    {
        if (dataList.Contains(item))
        {
            dataList.Remove(item);
        }
    }

    /// <summary>
    /// 【ts:itemTable】
    /// </summary>
    /// <returns></returns>
    public string GetDateTimeNow()
    {
        return DateNow();
    }

    public void UpdateItemLocationFromTo(int location_type_from, int location_type_to, long dungeon_id, string datetime_now)
    {
        // Every item at the source location moves, whatever its previous dungeon_id, and all moved
        // items share the given timestamp.
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_item item in dataList)
        {
            if (item.location_type == location_type_from)
            {
                item.location_type = location_type_to;
                item.dungeon_id = dungeon_id;
                item.update_date = datetime_now;
            }
        }
    }
}
