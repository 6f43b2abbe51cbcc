using System;
using System.Collections.Generic;

/**
     * @brief ダンジョン挿入レスポンス
     * @class DungeonInsertResultProtocol
     */
    public class DungeonInsertResultProtocol : BaseResultProtocol {
        /// <summary>
        /// Result of starting a run: the new run id, its seed, and the treasure and equip rows
        /// created with it.
        /// </summary>
        public class BODY {
            public System.Int64 dungeon_id;
            public int seed;
            public List<UserDataTbResultProtocol.USER_DATA_RECORD_npc_party_data> npc_party_data_array;
            public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure> dungeon_treasure_array;
            public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array;
        }

        public DungeonInsertResultProtocol()
        {
        }

        public BODY body{
            get;set;
        }
    };

    /**
     * @brief ダンジョンポイント回復プロトコル
     * @class DungeonPointRecoverResultProtocol
     */
    public class DungeonPointRecoverResultProtocol : BaseResultProtocol 
    {
        /// <summary>
        /// Updated user dungeon row together with the jewel balance after a recovery.
        /// </summary>
        public class BODY {
            public UserDataTbResultProtocol.USER_DATA_RECORD_user_dungeon user_dungeon;
            public bsNetJewelData jewel_data;
        }
        public DungeonPointRecoverResultProtocol()
        {
        }
        public BODY body{
            get;set;
        }
    }
