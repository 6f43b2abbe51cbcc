/*
 * Result shape for a dungeon insert call: the inherited header plus a BODY carrying the dungeon's
 * ID, random seed, NPC parties, treasures and character equipment.
 */
using System.Collections.Generic;

public class DungeonInsertResultProtocol : BaseResultProtocol
{
    public int dungeon_id;
    public BODY body { set; get; }
    public class BODY
    {
        public long dungeon_id;			// ダンジョンID
		public int seed;				// 乱数シード
		public List<bsNetNpcPartyData> npc_party_data_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure> dungeon_treasure_array;
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array;
    }
}
