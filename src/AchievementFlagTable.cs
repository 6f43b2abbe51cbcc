/*
 * Stores achievement flags as bits of a long field, with each record covering a window of
 * achievement ids that starts at bit_offset and spans bit_count ids.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 実績フラグテーブル
/// </summary>
[System.Serializable]
public class AchievementFlagTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag>
{	
	public AchievementFlagTable()
	{
		dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag>();
	}
	public AchievementFlagTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag> data) : base(data)
	{
		
	}

	public static readonly int BIT_COUNT = 50;

	/// <summary>
	/// The window is half-open. With bit_offset 50 and bit_count 50, ids 50 to 99 are inside and
	/// 100 is not.
	/// </summary>
	public static bool IsContainId(UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag achievement_flag, int achievement_id)
	{
		if(achievement_flag.bit_offset > achievement_id) {
			return false;
		}
		if(achievement_flag.bit_offset + achievement_flag.bit_count <= achievement_id) {
			return false;
		}
		return true;
	}

	public bool SetAchievementFlag(UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag achievement_flag, int achievement_id)
	{
		if(IsContainId(achievement_flag, achievement_id) == false) {
			return false;
		}

		// In that window, id 73 gives bit_index 23 and mask 1 << 23. The OR sets that bit and
		// leaves the others, and update_date is refreshed even when the bit was already set.
		int bit_index = achievement_id - achievement_flag.bit_offset;
		long mask = ((long)0x01) << bit_index;
		achievement_flag.bit_flag = achievement_flag.bit_flag | mask;
		achievement_flag.update_date = DateNow();

		return true;
	}
}
