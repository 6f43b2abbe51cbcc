/*
 * Holds item records tied to dungeons and offers filtering by item id or dungeon id, in-place
 * updates from a given list, and removal of a dungeon's items. Lookups return the stored records,
 * not copies, and return an empty list when nothing matches. Removal gathers matches first and
 * removes them after the loop, since the list cannot change during a foreach.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
 
[System.Serializable]
public class DungeonItemTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item>
{
    /// <summary>
    /// The base constructor supplies the empty list.
    /// </summary>
    public DungeonItemTable() : base(){ }

    public DungeonItemTable( List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> data) : base( data )	{}

    /// <summary>
    /// The result is the larger of the highest record id and the current LastId, so the counter
    /// never falls.
    /// </summary>
    public override long FindLastId()
    {
        long LastId = 0;
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item item in this.dataList)
        {
            if (item.id > LastId)
            {
                LastId = item.id;
            }
        }
        return (this.LastId > LastId) ? this.LastId : LastId;
    }

    /// <summary>
    /// Matches on item_id, not on the record id, and the result keeps the table's order.
    /// </summary>
    public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> GetDungeonItemTableArrayByItemId( long item_id ) 
    {
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> dungeon_item_table_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item>();
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item dungeon_item in dataList) 
        {
            if ( dungeon_item.item_id == item_id ) 
            {
                dungeon_item_table_array.Add( dungeon_item );
            }
        }
        return dungeon_item_table_array;
    }

	public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> GetDungeonItemTableArrayByDungeonId( long dungeon_id ) 
    {
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> dungeon_item_table_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item>();
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item dungeon_item in dataList) 
        {
			if ( dungeon_item.dungeon_id == dungeon_id ) 
            {
				dungeon_item_table_array.Add( dungeon_item );
			}
		}
        return dungeon_item_table_array;
    }

    //アイテムのデータ更新
    public void UpdateDungeonItemForDungeonUpdate(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> dungeon_item_table_array)
    {
        // Records are paired by record id, and input records with unknown ids are ignored.
        // item_id, master_item_id, count, state_flag, variable_id and update_date are copied;
        // other fields keep their values.
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item dungeon_item_in in dungeon_item_table_array)
        {
            foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item dungeon_item_out in dataList)
            {
                if (dungeon_item_in.id != dungeon_item_out.id)
                {
                    continue;
                }

                //更新
                dungeon_item_out.item_id = dungeon_item_in.item_id;
                dungeon_item_out.master_item_id = dungeon_item_in.master_item_id;
                dungeon_item_out.count = dungeon_item_in.count;
                dungeon_item_out.state_flag = dungeon_item_in.state_flag;
                dungeon_item_out.variable_id = dungeon_item_in.variable_id;

                //日時
                dungeon_item_out.update_date = dungeon_item_in.update_date;
            }
        }
    }

    public void RemoveByDungeonId(long dungeon_Id)
    {
        // Every record with this dungeon_id is removed.
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> remove_dungeon_item_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item>();
        
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item dungeon_item in dataList)
        {
            if (dungeon_item.dungeon_id == dungeon_Id)
            {
                remove_dungeon_item_array.Add(dungeon_item);
            }
        }
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item remove_dungeon_item in remove_dungeon_item_array)
        {
            if (dataList.Contains(remove_dungeon_item))
            {
                dataList.Remove(remove_dungeon_item);
            }
        }
    }
}
