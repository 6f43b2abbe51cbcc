/*
 * Keeps per-character spell and skill count records, with lookup and bulk removal by character id.
 * FindLastId reports at least the base LastId.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// キャラ魔法スキルカウントテーブル
/// </summary>
[System.Serializable]
public class CharaSpellSkillCountTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count>
{
	public CharaSpellSkillCountTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count> data) : base(data)
	{

	}
	public CharaSpellSkillCountTable()
	{
		dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count>();
	}

	/// <summary>
	/// キャラIDが指定と一致したレコードのリストを削除する.
	/// </summary>
	/// <returns>void</returns>
	public void RemoveByCharaId(long charaId)
	{
		// Matches are collected first, because removing from dataList during the foreach would
		// throw. An unknown charaId removes nothing.
		List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count> removeTables = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count>();

		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count record in dataList)
		{
			if(record.chara_id == charaId)
			{
				removeTables.Add(record);
			}
		}

		if(removeTables.Count > 0)
		{
			for(int i=0; i<removeTables.Count; i++)
			{
				dataList.Remove(removeTables[i]);
			}
		}
	}

	public override long FindLastId()
	{
		// The result is the larger of LastId and the highest record id: LastId 10 with ids 4 and 8
		// gives 10.
		long lastId = 0;
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count record in dataList)
		{
			if (record.id > lastId)
			{
				lastId = record.id;
			}
		}
		return (LastId > lastId ? LastId : lastId);
	}

	public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count> GetByCharaId(long chara_id)
	{
		// Returns a new list, empty when nothing matches. The records in it are the table's own
		// objects, so edits to them change the table.
		List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count> array = 
			new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count>();

		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count table in dataList)
		{
			if(table.chara_id == chara_id)
			{
				array.Add(table);
			}
		}

		return array;
	}
}
