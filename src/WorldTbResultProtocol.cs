/*
 * Rows of the tables shared by all users, one serializable class per table, with fields named
 * after the columns for the JSON mapper. Four of them point to a coop_dungeon row through
 * coop_dungeon_id. Dates stay strings, as in the user tables.
 */
using System;

/// <summary>
/// 全ユーザー共通(ワールド)テーブルのレコード。フィールド名はカラム名
/// </summary>
public class WorldTbResultProtocol
{
	[Serializable]
	public class WORLD_RECORD_coop_dungeon
	{
		public long id;
		public int master_dungeon_coop_id;
		public int owner_user_id;
		public int seed;
		public int state;
		public string end_date;
	}

	[Serializable]
	public class WORLD_RECORD_coop_dungeon_boss_damage
	{
		public long coop_dungeon_id;
		public int user_id;
		public int boss_damage;
		public string insert_date;
	}

	[Serializable]
	public class WORLD_RECORD_coop_dungeon_invite
	{
		public long id;
		public long coop_dungeon_id;
		public string insert_date;
	}

	[Serializable]
	public class WORLD_RECORD_coop_dungeon_rank
	{
		public long coop_dungeon_id;
		public int category;
		public int rank;
	}

	[Serializable]
	public class WORLD_RECORD_coop_dungeon_unlock
	{
		public long coop_dungeon_id;
		public int user_id;
		public int floor_no;
	}

	/// <summary>
	/// Has neither an id nor a coop_dungeon_id, only the user and a state.
	/// </summary>
	[Serializable]
	public class WORLD_RECORD_coop_dungeon_user
	{
		public int user_id;
		public int state;
	}

	/// <summary>
	/// Carries only a point total and its dates, with no key field.
	/// </summary>
	[Serializable]
	public class WORLD_RECORD_rank_event_point_total
	{
		public int point;
		public string insert_date;
		public string update_date;
	}
}
