namespace MvCityUiDunData
{
	/// <summary>
	/// What the dungeon insert request needs: the dungeon type sent, the dungeon (or coop or map
	/// record) id, the party, and the category type the entry came from.
	/// </summary>
	public class InNetDungeonObj
	{
		public int dungeonType;
		public long dungeonId;
		public long partyId;
		public int type;
		public int dungeon_master_id;	// ダンジョンテーブルのID

		public InNetDungeonObj(int dungeonType, long dungeonId, long partyId, int type)
		{
			this.dungeonType = dungeonType;
			this.dungeonId = dungeonId;
			this.partyId = partyId;
			this.type = type;
			this.dungeon_master_id = -1;
		}
	}
}
