/*
 * Holds saved spell and skill counts for characters of suspended dungeon runs, appended in bulk
 * and removed per dungeon. AddArray appends the given records as they are, duplicates included,
 * and unlike the base AddRange it leaves LastId unchanged. RemoveByDungeonId gathers a dungeon's
 * records first and removes them afterwards, because the list cannot change while a foreach walks
 * it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[System.Serializable]
public class DungeonSuspendCharaSpellSkillCountTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count>
{
    public DungeonSuspendCharaSpellSkillCountTable() : base() {
        dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count>();
    }

    public DungeonSuspendCharaSpellSkillCountTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count> data) : base( data )
    {
    }
    
    //ゲームマスターデータTableArrayから自分のTableに追加する
    public void AddArray(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count> dungeonSusCharaSpellSkillCountArray)
    {
        // No FindLastId call follows, so LastId does not reflect these records.
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count dungeonSusCharaSpellSkillCountElem in dungeonSusCharaSpellSkillCountArray)
        {
            dataList.Add(dungeonSusCharaSpellSkillCountElem);
        }
    }
   
    //指定されたダンジョンのレコードを削除
    public void RemoveByDungeonId(long dungeon_Id)
    {
        List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count> remove_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count>();
        
        // Every record with this dungeon_id is gathered, and all of them are removed in the second
        // loop.
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count data in dataList)
        {
            if (data.dungeon_id == dungeon_Id)
            {
                remove_array.Add(data);
            }
        }

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count remove_data in remove_array)
        {
            if (dataList.Contains(remove_data))
            {
                dataList.Remove(remove_data);
            }
        }
    }
}
