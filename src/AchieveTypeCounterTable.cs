/*
 * Keeps one counter record per achievement type and creates it on first use. AddCountName and
 * SetCountName both go through GetAchiveTypeCountTable, which returns the existing record for the
 * type or builds, adds and returns a new one with count 0. Callers therefore never create counter
 * records themselves. New records take their id from LocalUserData.Instance.AchieveTypeCounter
 * after IncrementId.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 実績種別ごとのカウンタテーブル
/// </summary>
[System.Serializable]
public class AchieveTypeCounterTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter>
{
	public AchieveTypeCounterTable()
	{
		dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter>();
	}
	public AchieveTypeCounterTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter> data) : base(data)
	{

	}
	/// <summary>
	/// Returns the larger of the base LastId and the highest record id. For example, ids 3 and 7
	/// with LastId 5 give 7, and an empty list gives LastId or 0, whichever is larger.
	/// </summary>
	public override long FindLastId()
	{
		long lastId = 0;
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter record in dataList)
		{
			if (record.id > lastId)
			{
				lastId = record.id;
			}
		}
		return (LastId > lastId ? LastId : lastId);
	}

	/// <summary>
	/// Linear search by master_achieve_type, where the first match wins; a miss falls through to
	/// creating and adding a new record.
	/// </summary>
	private UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter GetAchiveTypeCountTable(int achieve_type)
	{
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter table in this.List)
		{
			if (table.master_achieve_type == achieve_type)
			{
				return table;
			}
		}

		// 無かったら新規追加
		UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter new_table = new UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter();
		// IncrementId runs before LastId is read, so the id stored is the value after the
		// increment.
		LocalUserData.Instance.AchieveTypeCounter.IncrementId();
		new_table.id = LocalUserData.Instance.AchieveTypeCounter.LastId;
		new_table.user_id = LocalUserData.Instance.User.user_id;
		new_table.master_achieve_type = achieve_type;
		new_table.count = 0;
		new_table.insert_date = DateNow();
		new_table.update_date = DateNow();
		this.Add(new_table);

		return new_table;
	}

	public bool AddCountName(int achieveType, int count)
	{
		// Returns false only when the backing list is null; otherwise it returns true, with the
		// record created first if it was missing.
		if(this.dataList == null)
		{
			return false;
		}

		UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter table = this.GetAchiveTypeCountTable(achieveType);

		if(table != null)
		{
			// Adds to the running total, so a negative count lowers it: 10 plus -3 gives 7.
			table.count += count;
			table.update_date = DateNow();
		}

		return true;
	}

	public bool SetCountName(int achieveType, int count)
	{
		if(this.dataList == null)
		{
			return false;
		}

		UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter table = this.GetAchiveTypeCountTable(achieveType);

		if(table != null)
		{
			table.count = count;
			table.update_date = DateNow();
		}
		return true;
	}
}
