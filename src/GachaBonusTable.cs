/*
 * Holds gacha bonus records and reports the highest id in use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ガチャボーナステーブルの情報をまとめたものです
/// </summary>
[Serializable]
public class GachaBonusTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus>
{
	public GachaBonusTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus> data) : base(data)
	{
	}
	public GachaBonusTable() : base()
	{
		dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus>();
	}

	public override long FindLastId()
	{
		long lastId = 0;
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus item in dataList)
		{
			if (item.id > lastId)
			{
				lastId = item.id;
			}
		}
		// Yields the larger of the stored maximum and the base LastId; with no records and LastId
		// 0 the result is 0.
		return (LastId > lastId) ? LastId : lastId;
	}
}
