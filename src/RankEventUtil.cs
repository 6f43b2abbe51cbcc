/*
 * Decides whether a ranking event from the master RankEvent table is running now. The id-based
 * check looks up the record and defers to the record-based check, which rebuilds start and end
 * times from the record's year, month, day and hour fields and compares them with UTC plus one
 * hour. A missing record or a nonzero m_invalid counts as outside the period.
 */
using System;
using Table;

public class RankEventUtil
{
	// attribute
	public RankEventUtil()
	{
	}

	// operation
	// ランキングイベントの期間内か
	public static bool IsWithinPeriodByRankEventID(int master_rank_event_id)
	{
		// 指定したマスターテーブル情報を取得
		MvTable_RankEventTable.Param master_rank_event_record;
		master_rank_event_record = bsSingleton<gdTableHolder>.Instance.RankEvent.Item(master_rank_event_id);

		// 情報がないか、無効フラグならfalse;
		if (null == master_rank_event_record
		|| 0 != master_rank_event_record.m_invalid)
		{
			return false;
		}

		// 日時の取得
		return IsWithinPeriodByRankEventRecord(master_rank_event_record);
	}

	// ランキングイベントの期間内か
	public static bool IsWithinPeriodByRankEventRecord(MvTable_RankEventTable.Param master_rank_event_record)
	{
		// 情報がないか、無効フラグならfalse;
		if (null == master_rank_event_record
			|| 0 != master_rank_event_record.m_invalid)
		{
			return false;
		}

		// Minutes and seconds are always zero; a field out of the calendar range makes the
		// DateTime constructor throw ArgumentOutOfRangeException.
		System.DateTime datetime_start = new System.DateTime(
			(int)master_rank_event_record.m_startY,
			(int)master_rank_event_record.m_startM,
			(int)master_rank_event_record.m_startD,
			(int)master_rank_event_record.m_startH,
			0,
			0);
		System.DateTime datetime_end = new System.DateTime(
			(int)master_rank_event_record.m_endY,
			(int)master_rank_event_record.m_endM,
			(int)master_rank_event_record.m_endD,
			(int)master_rank_event_record.m_endH,
			0,
			0);

		// サーバー時間を求める
		System.DateTime server_time = DateTime.UtcNow.AddHours(1);

		// 日時が範囲内か、本人のOSに関係なくサーバー時間準拠
		if (datetime_start > server_time
			|| datetime_end <= server_time)
		{
			// Start is inclusive and end exclusive: with start 10:00 and end 12:00 on the same
			// day, server time 10:00 is inside and 12:00 is outside.
			return false;
		}

		return true;
	}
};
