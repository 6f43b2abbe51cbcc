/*
 * Tracks which spells or skills a character has learned as bits in per-character records. Each
 * record covers ids from bit_offset up to, but not including, bit_offset plus bit_count.
 * IsContainId decides whether an id falls in a record's window. IsFlag and SetFlag call it first,
 * then read or set the bit at id minus bit_offset. These static methods act only on the record
 * passed in, apart from the list-level lookup and removal by character id.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// キャラ魔法スキル習得フラグテーブル
/// </summary>
[System.Serializable]
public class CharaSpellSkillLerningFlagTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag>
{
	public CharaSpellSkillLerningFlagTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag> data) : base(data)
	{

	}
	public CharaSpellSkillLerningFlagTable()
	{
		dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag>();
	}

	/// <summary>
	/// A window of 50 ids needs bit indexes 0 to 49, which fit within the 64 bits of a long mask.
	/// </summary>
	public static readonly int BIT_COUNT = 50;

	public override long FindLastId()
	{
		long lastId = 0;
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag record in dataList)
		{
			if (record.id > lastId)
			{
				lastId = record.id;
			}
		}
		return (LastId > lastId ? LastId : lastId);
	}


	/// <summary>
	/// キャラIDが指定と一致したレコードのリストを削除する.
	/// </summary>
	/// <returns>void</returns>
	public void RemoveByCharaId(long charaId)
	{
		// Collected first so that dataList is not modified while the foreach walks it.
		List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag> removeTables = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag>();

		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag record in dataList)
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

	public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag> GetByCharaId(long chara_id)
	{
		List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag> array = 
			new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag>();
		
		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag table in dataList)
		{
			if(table.chara_id == chara_id)
			{
				array.Add(table);
			}
		}
		
		return array;
	}


	public static bool IsContainId(UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag skill_lerning_flag, int id)
	{
		// Example: bit_offset 0 with bit_count 50 accepts ids 0 to 49 and rejects 50.
		if(skill_lerning_flag.bit_offset > id) {
			return false;
		}
		if(skill_lerning_flag.bit_offset + skill_lerning_flag.bit_count <= id) {
			return false;
		}
		return true;
	}
	public static bool IsFlag (UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag skill_lerning_flag, int id)
	{
		if(IsContainId(skill_lerning_flag, id) == false) {
			return false;
		}

		// Id 5 with bit_offset 0 gives mask 32, and the result is true only when that bit of
		// bit_flag is set. An id outside the window reads as not set.
		int bit_index = id - skill_lerning_flag.bit_offset;
		long mask = ((long)0x01) << bit_index;
		if((skill_lerning_flag.bit_flag & mask) == 0) {
			return false;
		}

		return true;
	}
	public static bool SetFlag(UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag skill_lerning_flag, int id)
	{
		if(IsContainId(skill_lerning_flag, id) == false) {
			return false;
		}
		
		int bit_index = id - skill_lerning_flag.bit_offset;
		long mask = ((long)0x01) << bit_index;
		// Only the passed record changes. Its update_date is refreshed through
		// LocalUserData.DateNow even when the bit was already set.
		skill_lerning_flag.bit_flag = skill_lerning_flag.bit_flag | mask;
		skill_lerning_flag.update_date = LocalUserData.DateNow();

		return true;
	}
}
