/*
 * Holds the reply to a dungeon point recovery: the base result header plus a body carrying the
 * user's updated dungeon record and jewel data.
 */
using System;
using System.Collections.Generic;

    /**
     * @brief ダンジョンポイント回復プロトコル
     * @class DungeonPointRecoverResultProtocol
     */
    public class DungeonPointRecoverResultProtocol : BaseResultProtocol 
    {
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
