/*
 * Holds one cooperative dungeon entry; the constructor sets every field, and IsInvite tells an
 * invited entry by the runtime type of dungeonData.
 */
using System;

namespace MvCityUiDunData
{
	//! 協力の迷宮（自分の発見したもの、または招待されたもの）
	public struct tagCoopDungeon
	{
		public int dungeonId;
		public string UserName;			// 発見者の名前
		public string dunName;
		public long CoopDungeonId;		// 協力の迷宮のレコードID
		public DateTime EndTime;
		public gdUserDataCoop.Dungeon dungeonData;

		public tagCoopDungeon(int dungeonId, string userName, string dunName, long coopDungeonId, DateTime endTime, gdUserDataCoop.Dungeon dungeonData)
		{
			this.dungeonId = dungeonId;
			this.UserName = userName;
			this.dunName = dunName;
			this.CoopDungeonId = coopDungeonId;
			this.EndTime = endTime;
			this.dungeonData = dungeonData;
		}

		// 招待されたものか
		public bool IsInvite()
		{
			// An is-test on a null dungeonData yields false, so such an entry counts as not
			// invited.
			return dungeonData is gdUserDataCoop.Invite;
		}
	}
}
