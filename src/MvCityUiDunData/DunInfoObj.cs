/*
 * Holds the display text, progress flags, icons and entry request data of one dungeon in the list.
 * The constructor assigns all nineteen parameters unchanged to the fields of the same names. Every
 * string and icon must therefore be built before the call.
 */
using System;

namespace MvCityUiDunData
{
	//! 一覧に並ぶ迷宮ひとつ分の表示と入場の情報
	public class DunInfoObj
	{
		public InNetDungeonObj netDungeonParam;	// 通信用
		public string cateName;
		public string dunName;
		public string levelStar;
		public DateTime endTime;
		public string scenario;
		public string status;
		public string statusFirstClearReward;
		public bool bCoop;
		public gdUserDataCoop.Dungeon dungeonData;	// 協力の迷宮だけ（それ以外は null）
		public int costDp;
		public string playerName;
		public bool bPlay;
		public bool bClear;
		public MvDungeonUtil.CityDungeonUtil.eStateIcon stateIcon;
		public MvDungeonUtil.CityDungeonUtil.eRightStateIcon rightStateIcon;
		public int dispCondition;
		public int level;
		/// <summary>
		/// cityUiDunData.DunInfo fills this with the dungeon table's m_id, the same value it uses
		/// to index the progress list.
		/// </summary>
		public int dungeonId;

		public DunInfoObj(InNetDungeonObj netDungeonParam, string cateName, string dunName, string levelStar, DateTime endTime,
		                  string scenario, string status, string statusFirstClearReward, bool bCoop, gdUserDataCoop.Dungeon dungeonData,
		                  int costDp, string playerName, bool bPlay, bool bClear,
		                  MvDungeonUtil.CityDungeonUtil.eStateIcon stateIcon, MvDungeonUtil.CityDungeonUtil.eRightStateIcon rightStateIcon,
		                  int dispCondition, int level, int dungeonId)
		{
			this.netDungeonParam = netDungeonParam;
			this.cateName = cateName;
			this.dunName = dunName;
			this.levelStar = levelStar;
			this.endTime = endTime;
			this.scenario = scenario;
			this.status = status;
			this.statusFirstClearReward = statusFirstClearReward;
			this.bCoop = bCoop;
			this.dungeonData = dungeonData;
			this.costDp = costDp;
			this.playerName = playerName;
			this.bPlay = bPlay;
			this.bClear = bClear;
			this.stateIcon = stateIcon;
			this.rightStateIcon = rightStateIcon;
			this.dispCondition = dispCondition;
			this.level = level;
			this.dungeonId = dungeonId;
		}

		// 招待された協力の迷宮か
		public bool IsInvite()
		{
			// A type test. It is false when dungeonData is null, as for entries that are not coop,
			// and false for any coop dungeon that is not an Invite.
			return dungeonData is gdUserDataCoop.Invite;
		}
	}
}
