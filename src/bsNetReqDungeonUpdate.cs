/*
 * Handles a dungeon progress update on the device from local user data: IsOnlyLocal returns true,
 * and RecvLocal builds the result by running CreateData, UpdateDungeon and CreateResponseData in
 * that order. CreateData copies the request into fields and builds working tables over
 * LocalUserData, then validates the request. UpdateDungeon applies quest progress and, depending
 * on the requested dungeon state, runs the normal/success or the failure ending.
 * CreateResponseData then reads LocalUserData into the response body. The fields carry request
 * values and ending results between these steps, and any non-OK code stops the chain and is stored
 * in header.result.
 */
using System.Collections.Generic;


public class bsNetReqDungeonUpdate : bsNetReqBase
{
    /// <summary>
    /// One equipment entry: its record id and a state flag. It is used both for chara_equip_array
    /// and for each character's right-hand and left-hand slots.
    /// </summary>
    public class CharaEquip
    {
        public long id;

        public int state_flag;
    }

    /// <summary>
    /// Character snapshot reported with the update: experience, current HP, counters, state flags
    /// and per-slot spell and skill use counts. The whole list goes to the quest helper and to the
    /// normal/success ending helper.
    /// </summary>
    public class CharaData
    {
        public long id;

        public int exp;

        public int hp_cur;

        public int day_old;

        public long state_flag;

        public int defeat_count;

        public int death_count;

        public List<int> mage_spell_count_array;

        public List<int> priest_spell_count_array;

        public List<int> special_skill_count_array;

        public CharaEquip right_hand_equip;

        public CharaEquip left_hand_equip;
    }

    /// <summary>
    /// Item entry reported with the update, holding its own id and a master item id.
    /// item_data_array is passed to the quest helper together with the dungeon item table.
    /// </summary>
    public class ItemData
    {
        public long id;

        public int master_item_id;

        public int count;

        public int state_flag;

        public long variable_id;
    }

    public class CoopDungeonData
    {
        public bool is_unlock;

        public int boss_damage;

        public bool is_boss_defeat;
    }

    /// <summary>
    /// Rank event figures. CreateData copies them only when this object is present; otherwise both
    /// point values stay 0 and boss HP stays -1.
    /// </summary>
    public class RankEventData
    {
        public int point_basic;

        public int point_challenge;

        public int boss_hp;
    }

    public class AchieveData
    {
        public int achieve_type;

        public int count;
    }

    /// <summary>
    /// The whole request payload. AddParam sends it under the request_data field, and CreateData
    /// copies its members into the fields of this class. dungeon_state selects which ending, if
    /// any, UpdateDungeon runs.
    /// </summary>
    public class RequestData
    {
        public long dungeon_id;

        public int dungeon_state;

        public int turn;

        public int floor_no;

        public int gold;

        public int jewel;

        public bool is_loktofeito;

        public bool is_jewel_escape;

        public int jewel_escape;

        public CoopDungeonData coop_dungeon_data;

        public RankEventData rank_event_data;

        public List<long> party_chara_id_array;

        public List<CharaData> chara_data_array;

        public List<CharaEquip> chara_equip_array;

        public List<ItemData> item_data_array;

        public List<AchieveData> achieve_data_array;
    }

    private System.Action<DungeonUpdateResultProtocol> m_callback;

    private DungeonUpdateResultProtocol m_result;

    /// <summary>
    /// AddParam returns false when this is null, but CreateData reads it directly, so RecvLocal
    /// needs a non-null payload.
    /// </summary>
    private RequestData m_requestData;

    /// <summary>
    /// Holds -1 until CreateData copies the requested dungeon id.
    /// </summary>
    private long dungeon_id = -1;

    private int req_dungeon_state;

    /// <summary>
    /// Starts as the requested state; UpdateDungeon branches on this value.
    /// </summary>
    private int dungeon_state;

    private int turn;

    private int floor_no;

    private int gold;

    private int jewel;

    private bool is_loktofeito;

    private bool is_jewel_escape;

    private int jewel_escape;

    private List<CharaData> chara_data_array = new List<CharaData>();

    private List<CharaEquip> chara_equip_array = new List<CharaEquip>();

    private List<long> party_chara_id_array = new List<long>();

    private List<ItemData> item_data_array = new List<ItemData>();

    private List<AchieveData> achieve_data_array = new List<AchieveData>();

    private bool is_unlock;

    private int boss_damage;

    private bool is_boss_defeat;

    /// <summary>
    /// UpdateDungeon sets this to false after a successful quest step, and it is returned as
    /// is_force_term.
    /// </summary>
    private bool is_force_term;

    /// <summary>
    /// Set to DUNGEON_NOTIFY_NONE by UpdateDungeon and returned as dungeon_notify.
    /// </summary>
    private int notify;

    private int rank_event_point_basic;

    private int rank_event_point_challenge;

    /// <summary>
    /// Stays -1 when the request has no rank event data, and is passed in that form to both ending
    /// helpers.
    /// </summary>
    private int rank_event_boss_hp = -1;

    private List<long> reference_user_id_array = new List<long>();

    /// <summary>
    /// The player's dungeon record found by dungeon_id. Its party_id and master_dungeon_id drive
    /// what CreateResponseData returns.
    /// </summary>
    private UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table;

    /// <summary>
    /// Set only by the normal/success ending; it stays false for a plain quest update or a failure.
    /// </summary>
    private bool is_rank_event_enable;

    /// <summary>
    /// Character ids returned by the normal/success ending. CreateResponseData fetches their data
    /// along with the party and places them in chara_data_array_coffin.
    /// </summary>
    private List<long> chara_id_array_coffin = new List<long>();

    /// <summary>
    /// True only after either ending succeeds, and it gates the full data refresh in
    /// CreateResponseData.
    /// </summary>
    private bool is_dungeon_end;

    /// <summary>
    /// Taken from whichever ending ran; it stays false when the dungeon is still in progress.
    /// </summary>
    private bool is_move_item;

    // local
    private DungeonTable tempDungeonTable;

    /// <summary>
    /// Like the other temp tables, this is built in CreateData over the matching LocalUserData list
    /// or record and handed to the helpers in UpdateDungeon.
    /// </summary>
    private DungeonCharaTable tempDungeonCharaTable;

    private DungeonItemTable tempDungeonItemTable;

    private DungeonTreasureTable tempDungeonTreasureTable;

    private DungeonMapTable tempDungeonMapTable;

    private DungeonFlagTable tempDungeonFlagTable;

    private UserDungeonTable tempUserDungeonTable;

    private UserParamTable tempUserParamTable;

    private CharaTable tempCharaTable;

    private CharaEquipTable tempCharaEquipTable;

    private CharaSpellSkillCountTable tempCharaSpellSkillCountTable;

    private CharaSpellSkillLerningFlagTable tempCharaSpellSkillLerningFlagTable;

    private AchievementFlagTable tempAchievementFlagTable;

    private AchieveTypeCounterTable tempAchieveTypeCounterTable;

    private PartyMemberTable tempPartyMemberTable;

    private ItemTable tempItemTable;

    private DiceTable tempDiceTable;

    /// <summary>
    /// Created over the same achievement flag and counter tables that the helpers receive.
    /// </summary>
    private AchievementManagerUtil achievement_manager_util;

    /// <summary>
    /// Creates an empty result right away, so GetResultBase and Err have an object to work with
    /// before any response exists.
    /// </summary>
    public bsNetReqDungeonUpdate(System.Action<DungeonUpdateResultProtocol> callback, RequestData requestData)
    {
        m_callback = callback;
        m_result = bsNetUtil.CreateResultProtocol<DungeonUpdateResultProtocol>();
        m_requestData = requestData;
    }

    /// <summary>
    /// Wraps the callback and payload in a new request and hands it to the shared network manager.
    /// </summary>
    public static void Request(System.Action<DungeonUpdateResultProtocol> callback, RequestData requestData)
    {
        bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqDungeonUpdate(callback, requestData));
    }

    public BaseResultProtocol GetResultBase()
    {
        return m_result;
    }

    public bool IsSSKeyRequest()
    {
        return true;
    }

    public bool IsSSKeyResponse()
    {
        return true;
    }

    /// <summary>
    /// Returns true, so the result is computed by RecvLocal from local data.
    /// </summary>
    public bool IsOnlyLocal()
    {
        return true;
    }

    public bool IsFinished()
    {
        return true;
    }

    // リクエストURLを返す
    public string GetPhpName()
    {
        return "dungeon_update.php";
    }

    // このプロトコルがサーバに保存する場合はtrueを返しデータをフォームに登録すること
    public bool AddParam(bsJsonForm form)
    {
        if (m_requestData == null)
        {
            UnityEngine.Debug.LogWarning("m_requestData null");
            return false;
        }

        form.AddField("request_data", m_requestData);

        return true;
    }

    // responceの解析
    public void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
    {
        m_result.header = header;
        // Only the JSON header string is mapped into the body; the bytes after bodyTop are not
        // read here.
        m_result.body = bsJsonMapper.ToObject<DungeonUpdateResultProtocol.BODY>(jsonHeader);
        UnityEngine.Debug.Log("bsNetReqDungeonUpdate.Recv -> Success!");
    }

    // エラー
    public void Err(BaseResultProtocol.HEADER header)
    {
        // Only the header is stored, so the callback receives the error code with the body as it
        // was.
        m_result.header = header;
        UnityEngine.Debug.Log("ダンジョン更新失敗");
    }

    // レスポンス時に実行したいコールバックがあれば記載
    public void RunCallback()
    {
        if (null != m_callback)
        {
            m_callback(m_result);
        }
    }

    /// <summary>
    /// Replaces the result with a fresh header and body before running the steps. If CreateData or
    /// UpdateDungeon fails, its code goes into header.result and the body keeps its default values;
    /// a full success sets the result to 1.
    /// </summary>
    public void RecvLocal()
    {
        m_result = bsNetUtil.CreateResultProtocol<DungeonUpdateResultProtocol>();
        m_result.header = new BaseResultProtocol.HEADER();
        m_result.body = new DungeonUpdateResultProtocol.BODY();

        // route
        int result = this.CreateData();

        if (result != global::Table.eResponseCodeTable.OK)
        {
            UnityEngine.Debug.LogWarning("ERROR! CreateData FAIL");
            m_result.header.result = result;
            return;
        }

        result = this.UpdateDungeon();

        if (result != global::Table.eResponseCodeTable.OK)
        {
            UnityEngine.Debug.LogWarning("ERROR! UpdateDungeon FAIL");
            m_result.header.result = result;
            return;
        }

        this.CreateResponseData();

        m_result.header.result = 1;
    }

    /// <summary>
    /// Snapshots local data into working tables, copies the request, then validates it. An empty
    /// party or character list gives ERROR. An unknown dungeon, or a dungeon in a state other than
    /// READY or QUEST, gives DUNGEON_UPDATE_ERROR_DUNGEON_INVALID.
    /// </summary>
    private int CreateData()
    {
        // local
        tempDungeonTable = new DungeonTable(bsSingleton<LocalUserData>.Instance.Dungeon.List);
        tempDungeonCharaTable = new DungeonCharaTable(bsSingleton<LocalUserData>.Instance.DungeonChara.List);
        tempDungeonItemTable = new DungeonItemTable(bsSingleton<LocalUserData>.Instance.DungeonItem.List);
        tempDungeonTreasureTable = new DungeonTreasureTable(bsSingleton<LocalUserData>.Instance.DungeonTreasure.List);
        tempDungeonMapTable = new DungeonMapTable(bsSingleton<LocalUserData>.Instance.DungeonMap.List);
        tempDungeonFlagTable = new DungeonFlagTable(bsSingleton<LocalUserData>.Instance.DungeonFlag.List);
        tempUserDungeonTable = new UserDungeonTable(bsSingleton<LocalUserData>.Instance.UserDungeon.Data);
        tempUserParamTable = new UserParamTable(bsSingleton<LocalUserData>.Instance.UserParam.Data);
        tempAchievementFlagTable = new AchievementFlagTable(bsSingleton<LocalUserData>.Instance.AchievementFlag.List);
        tempAchieveTypeCounterTable = new AchieveTypeCounterTable(bsSingleton<LocalUserData>.Instance.AchieveTypeCounter.List);
        tempCharaTable = new CharaTable(bsSingleton<LocalUserData>.Instance.Chara.List);
        tempCharaEquipTable = new CharaEquipTable(bsSingleton<LocalUserData>.Instance.CharaEquip.List);
        tempCharaSpellSkillCountTable = new CharaSpellSkillCountTable(bsSingleton<LocalUserData>.Instance.CharaSpellSkillCount.List);
        tempCharaSpellSkillLerningFlagTable = new CharaSpellSkillLerningFlagTable(bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.List);
        tempPartyMemberTable = new PartyMemberTable(bsSingleton<LocalUserData>.Instance.PartyMember.List);
        tempItemTable = new ItemTable(bsSingleton<LocalUserData>.Instance.Item.List);
        tempDiceTable = new DiceTable(bsSingleton<LocalUserData>.Instance.Dice.List);
        achievement_manager_util = new AchievementManagerUtil();
        // This must run after the two achievement tables exist, because it is built over them.
        achievement_manager_util.Create(tempAchievementFlagTable, tempAchieveTypeCounterTable);

        // Request Data
        dungeon_id = m_requestData.dungeon_id;
        req_dungeon_state = m_requestData.dungeon_state;
        // The working state starts as the requested state; the stored dungeon record's state is
        // checked separately below.
        dungeon_state = req_dungeon_state;
        turn = m_requestData.turn;
        floor_no = m_requestData.floor_no;
        gold = m_requestData.gold;
        jewel = m_requestData.jewel;
        is_loktofeito = m_requestData.is_loktofeito;
        is_jewel_escape = m_requestData.is_jewel_escape;
        jewel_escape = m_requestData.jewel_escape;
        party_chara_id_array = m_requestData.party_chara_id_array;

        // A party with no character ids is rejected before any table is touched.
        if (party_chara_id_array.Count <= 0)
        {
            UnityEngine.Debug.LogWarning("ERROR: party_chara_id_array.Count <= 0");
            return global::Table.eResponseCodeTable.ERROR;
        }

        chara_data_array = m_requestData.chara_data_array;

        if (chara_data_array.Count <= 0)
        {
            UnityEngine.Debug.LogWarning("ERROR: chara_data_array.Count <= 0");
            return global::Table.eResponseCodeTable.ERROR;
        }

        chara_equip_array = m_requestData.chara_equip_array;

        // A missing equipment list or item list is replaced by an empty list, so the helpers
        // receive a list object for both.
        if (chara_equip_array == null)
        {
            chara_equip_array = new List<CharaEquip>();
        }

        item_data_array = m_requestData.item_data_array;

        if (item_data_array == null)
        {
            item_data_array = new List<ItemData>();
        }

        achieve_data_array = m_requestData.achieve_data_array;

        RankEventData rank_event_data = m_requestData.rank_event_data;

        if (rank_event_data != null)
        {
            rank_event_point_basic = rank_event_data.point_basic;
            rank_event_point_challenge = rank_event_data.point_challenge;
            rank_event_boss_hp = rank_event_data.boss_hp;
        }


        // The dungeon must already exist in the local dungeon table; the request cannot create
        // one.
        dungeon_table = tempDungeonTable.GetById(dungeon_id);

        if (dungeon_table == null)
        {
            UnityEngine.Debug.LogWarning("ERROR: dungeon_table == null");
            return global::Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_DUNGEON_INVALID;
        }

        // The stored state must be READY or QUEST. For example, a dungeon whose record already
        // holds an END state is rejected, even if the request asks for QUEST.
        if (dungeon_table.state != bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_READY
        && dungeon_table.state != bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_QUEST)
        {
            UnityEngine.Debug.LogWarning("ERROR: dungeon_table.state fail");
            return global::Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_DUNGEON_INVALID;
        }

        return global::Table.eResponseCodeTable.OK;
    }

    /// <summary>
    /// Runs the quest update first, whatever the requested state. Only when it returns OK are the
    /// response flags reset and an ending chosen: QUEST adds nothing more, END_NORMAL or
    /// END_SUCCESS runs the normal/success ending, END_FAILURE runs the failure ending, and any
    /// other state returns ERROR.
    /// </summary>
    private int UpdateDungeon()
    {
        DungeonUpdateUtilQuest dungeon_update_util_quest = new DungeonUpdateUtilQuest();

        int result = dungeon_update_util_quest.Execute(
                LocalUserData.DateNow(),
                turn,
                floor_no,
                gold,
                jewel,
                chara_data_array,
                party_chara_id_array,
                item_data_array,
                achieve_data_array,
                rank_event_point_basic,
                dungeon_table,
                tempDungeonCharaTable,
                tempAchievementFlagTable,
                tempAchieveTypeCounterTable,
                tempDungeonItemTable
                );

        if (result != global::Table.eResponseCodeTable.OK)
        {
            return result;
        }

        // The flags are reset only after the quest step succeeds; on failure they keep their field
        // defaults.
        is_force_term = false;
        notify = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_NOTIFY_NONE;
        is_dungeon_end = false;

        // An ongoing quest needs no ending, so is_dungeon_end stays false and only the jewel and
        // flag data are returned.
        if (dungeon_state == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_QUEST)
        {
        }
        else if (dungeon_state == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_END_NORMAL
        || dungeon_state == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_END_SUCCESS)
        {
            DungeonEndUtilNormalSuccess dungeon_end_util_normal_success = new DungeonEndUtilNormalSuccess();

            bool dungeon_state_ending_success = (dungeon_state == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_END_SUCCESS);

            result = dungeon_end_util_normal_success.Execute(
                LocalUserData.DateNow(),
                floor_no,
                gold,
                jewel,
                is_loktofeito,
                is_jewel_escape,
                jewel_escape,
                chara_data_array,
                chara_equip_array,
                party_chara_id_array,

                rank_event_point_challenge,
                rank_event_boss_hp,
                dungeon_state,
                dungeon_table,
                tempAchieveTypeCounterTable,
                tempUserParamTable,
                tempUserDungeonTable,
                tempCharaEquipTable,
                tempPartyMemberTable,
                tempDungeonItemTable,
                tempItemTable,
                tempDungeonTreasureTable,
                tempDiceTable,
                tempDungeonMapTable,
                tempDungeonFlagTable,
                tempCharaTable,
                tempCharaSpellSkillCountTable,
                tempCharaSpellSkillLerningFlagTable);


            if (result != global::Table.eResponseCodeTable.OK)
            {
                return result;
            }

            // These values are read only after the helper returns OK; the coffin ids are used
            // later in CreateResponseData.
            chara_id_array_coffin = dungeon_end_util_normal_success.GetInsertCharaIdArray();
            is_move_item = dungeon_end_util_normal_success.IsMoveItem();
            is_rank_event_enable = dungeon_end_util_normal_success.IsRankEventEnable();

            is_dungeon_end = true;
        }
        else if (dungeon_state == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_END_FAILURE)
        {
            // This helper takes no gold, jewel or character snapshot data, and only is_move_item
            // is read back from it, so chara_id_array_coffin stays empty on failure.
            DungeonEndUtilFailure dungeon_end_util_failure = new DungeonEndUtilFailure();

            result = dungeon_end_util_failure.Execute(
                LocalUserData.DateNow(),
                dungeon_table,
                rank_event_point_challenge,
                rank_event_boss_hp,
                tempDungeonCharaTable,
                tempDungeonItemTable,
                tempDungeonMapTable,
                tempCharaEquipTable,
                tempItemTable,
                tempAchieveTypeCounterTable,
                tempCharaTable,
                tempCharaSpellSkillCountTable,
                tempCharaSpellSkillLerningFlagTable);

            if (result != global::Table.eResponseCodeTable.OK)
            {
                return result;
            }

            is_move_item = dungeon_end_util_failure.IsMoveItem();

            is_dungeon_end = true;
        }
        else
        {
            // States outside QUEST and the three END states are rejected even though the quest
            // update above has already run.
            UnityEngine.Debug.LogWarning("ERROR: dungeon_state invalid");
            return global::Table.eResponseCodeTable.ERROR;
        }

        return global::Table.eResponseCodeTable.OK;
    }

    /// <summary>
    /// When a dungeon has ended, returns the current LocalUserData records: user params, the party
    /// and its characters, equipment in town baggage and the cloakroom, items, dice, dungeon flags
    /// and, for ranking dungeons, the rank point total. The jewel balance and the result flags are
    /// added in every case.
    /// </summary>
    private void CreateResponseData()
    {
        if (is_dungeon_end == true)
        {
            // 最新データ送り返し.
            m_result.body.user_param = bsSingleton<LocalUserData>.Instance.UserParam.Data;
            m_result.body.user_dungeon = bsSingleton<LocalUserData>.Instance.UserDungeon.Data;
            m_result.body.party_member_array = bsSingleton<LocalUserData>.Instance.PartyMember.GetPartyMemberTableArrayByPartyId(dungeon_table.party_id);

            // Party ids plus coffin ids. For example, party {1,2,3} with coffin {4} fetches data
            // for ids 1 to 4; character 4 goes to chara_data_array_coffin and 1 to 3 go to
            // chara_data_array.
            List<long> charaIdArray = bsNetCharaData.GetCharaIdArrayByPartyId(dungeon_table.party_id);

            if (chara_id_array_coffin.Count > 0)
            {
                charaIdArray.AddRange(chara_id_array_coffin);
            }

            m_result.body.chara_data_array_coffin = new List<bsNetCharaData>();
            m_result.body.chara_data_array = new List<bsNetCharaData>();

            List<bsNetCharaData> list = bsNetCharaData.GetCharaDataArrayByCharaID(charaIdArray, false);

            foreach(bsNetCharaData chara_data in list)
            {
                // The count check skips the Contains scan when no coffin ids were returned.
                if (chara_id_array_coffin.Count > 0 && chara_id_array_coffin.Contains(chara_data.chara.id))
                {
                    m_result.body.chara_data_array_coffin.Add(chara_data);
                }
                else
                {
                    m_result.body.chara_data_array.Add(chara_data);
                }
            }

            int item_location_town = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
            int item_location_cloakroom = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;

            // Equipment in town baggage and in the cloakroom is merged, town first, into the
            // single chara_equip_array of the response.
            List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> local_chara_equip_array = bsSingleton<LocalUserData>.Instance.CharaEquip.GetCharaEquipTableArrayByLocationType(item_location_town);
            List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> local_chara_equip_array_coffin = bsSingleton<LocalUserData>.Instance.CharaEquip.GetCharaEquipTableArrayByLocationType(item_location_cloakroom);
            List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> current_chara_equip_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();
            if (local_chara_equip_array.Count > 0)
            {
                current_chara_equip_array.AddRange(local_chara_equip_array);
            }
            if (local_chara_equip_array_coffin.Count > 0)
            {
                current_chara_equip_array.AddRange(local_chara_equip_array_coffin);
            }

            m_result.body.chara_equip_array = current_chara_equip_array;

            m_result.body.item_array = bsSingleton<LocalUserData>.Instance.Item.List;
            m_result.body.dice_array = bsSingleton<LocalUserData>.Instance.Dice.List;
            m_result.body.dungeon_flag_array = bsSingleton<LocalUserData>.Instance.DungeonFlag.List;

            // ranking ダンジョンだったら追加
            bool is_ranking = false;

            global::Table.MvTable_DungeonTable.Param dungeon = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(dungeon_table.master_dungeon_id);
            if (dungeon != null)
            {
                if (dungeon.m_invalid == 0)
                {
                    int dungeon_category_id = dungeon.m_category;
                    global::Table.MvTable_DungeonCategoryTable.Param dungeon_category = bsSingleton<gdTableHolder>.Instance.DungeonCategory.Item(dungeon_category_id);

                    if (dungeon_category != null)
                    {
                        if (dungeon_category.m_invalid == 0)
                        {
                            int type = dungeon_category.m_type;

                            if (type == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().RANKING)
                            {
                                is_ranking = true;
                            }
                        }
                    }
                }
            }

            if (is_ranking)
            {
                // The total comes from LocalUserData.RankPoints, and both of its dates are set to
                // the current local time.
                WorldTbResultProtocol.WORLD_RECORD_rank_event_point_total rank_event_point_total = new WorldTbResultProtocol.WORLD_RECORD_rank_event_point_total();
                rank_event_point_total.point = bsSingleton<LocalUserData>.Instance.RankPoints;
                rank_event_point_total.insert_date = LocalUserData.DateNow();
                rank_event_point_total.update_date = LocalUserData.DateNow();

                m_result.body.rank_event_point_total = rank_event_point_total;
            }
        }

        // Jewel data is marked enabled and filled from the wallet value, whether or not the
        // dungeon ended.
        bsNetJewelData jewel_data = new bsNetJewelData();
        jewel_data.is_enable = true;
        jewel_data.jewel = bsSingleton<LocalUserData>.Instance.UserParam.Data.jewel_wallet;

        m_result.body.jewel_data = jewel_data;

        // The reference data and the four flags are returned even for a plain quest update, using
        // the values UpdateDungeon left in the fields.
        m_result.body.user_reference_data_array = bsSingleton<LocalUserData>.Instance.NetUserReference.NetUserReferenceData;
        m_result.body.is_force_term = is_force_term;
        m_result.body.dungeon_notify = notify;
        m_result.body.is_move_item = is_move_item;
        m_result.body.is_rank_event_enable = is_rank_event_enable;
    }
}
