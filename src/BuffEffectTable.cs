/*
 * Holds buff effect records, removes them by id, and checks whether a buff's end date still lies
 * ahead of a given time.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// バフエフェクトテーブル
/// </summary>
[System.Serializable]
public class BuffEffectTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect>
{
	public BuffEffectTable()
	{
		dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect>();
	}
	public BuffEffectTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect> data) : base(data)
	{
		
	}
	public override long FindLastId()
	{
		long lastId = 0;
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect record in dataList)
		{
			if (record.id > lastId)
			{
				lastId = record.id;
			}
		}
		return (LastId > lastId ? LastId : lastId);
	}

	/// <summary>
	/// 渡されたIDリストをDBから削除
	/// </summary>
	public void DeleteDBBuffEffectIDArray(List<long> id_array)
	{
		// Each requested id removes at most the first record with that id. The break stops the
		// inner scan right after RemoveAt, which shifts later elements down. Ids with no match are
		// ignored.
		for(int i = 0; i < id_array.Count; ++i) {
			for(int j = 0; j < Count; ++j) {
				if(dataList[j].id == id_array[i]) {
					dataList.RemoveAt(j);
					break;
				}
			}
		}
	}

	public static bool IsEnablePeriod(UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect value, System.DateTime timestamp_now)
	{
		System.DateTime timestamp;
		timestamp = new System.DateTime();		
		// An end_date that DateTime.TryParse cannot read counts as not active.
		if(System.DateTime.TryParse(value.end_date, out timestamp) == false)
		{
			return false;
		}

		// An end equal to the given time still counts as active; only an end strictly before it
		// returns false.
		if(timestamp < timestamp_now)
		{
			return false;
		}
		return true;
	}

}
