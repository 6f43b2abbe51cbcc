/*
 * Body of the cooperative dungeon info response: the dungeon record and lists of its user, unlock
 * and boss damage records, read beside the result code in the inherited header.
 */
using System.Collections.Generic;

/// <summary>
/// 協力迷宮の情報取得レスポンスプロトコル
/// </summary>
public class CoopInfoReceiveResultProtocol : BaseResultProtocol
{
	public CoopInfoReceiveResultProtocol.BODY body { get; set; }

	/// <summary>
	/// ボディクラス
	/// </summary>
	public class BODY
	{
		public WorldTbResultProtocol.WORLD_RECORD_coop_dungeon coop_dungeon;
		public List<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_user> coop_dungeon_user_array;
		public List<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_unlock> coop_dungeon_unlock_array;
		public List<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_boss_damage> coop_dungeon_boss_damage_array;
	}
}
