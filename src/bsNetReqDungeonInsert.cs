/*
 * Starts a dungeon run for a chosen party, building the result on the client from LocalUserData
 * and master tables in RecvLocal. Request hands a new instance to bsNetworkManager. RecvLocal runs
 * CreateData, which copies the request parameters, builds temp tables from the user's data and
 * checks the party and user limits. It then runs CreateDungeon, which resolves the master dungeon
 * by type, checks unlock rules and prepares the dungeon, chara, treasure, flag and achievement
 * changes in fields. Only when both return OK does Transaction write those fields into
 * LocalUserData; the response body is then filled, and RunCallback passes it to the caller.
 */
using System;
using System.Collections.Generic;
using Debug = UnityEngine.Debug;

using LitJson;

/// <summary>
/// Most fields below are scratch state handed from CreateData through CreateDungeon to Transaction,
/// and Request creates a new instance for each call.
/// </summary>
public class bsNetReqDungeonInsert : bsNetReqBase {

    // コールバック
    Action<DungeonInsertResultProtocol> m_callback;

    // レスポンス
    DungeonInsertResultProtocol m_result;

    // リクエスト
    RequestData m_requestData;

    /**
    * @brief リクエストパラメタ
    */
    public class RequestData {
        /// <summary>
        /// dungeon_type is compared with the category type constants loaded in CreateData.
        /// dungeon_id is used as the master dungeon id for the standard, daily and ranking types,
        /// and as a user dungeon map record id for the map type.
        /// </summary>
        public int dungeon_type;
        public long dungeon_id;
        public long party_id;
        /// <summary>
        /// front_attack and front_ac are passed unchanged to UpdatePartyParam, together with the
        /// chara of the party's lowest-numbered member.
        /// </summary>
        public int front_attack;
        public int front_ac;
    }

    /**
        リクエスト
    */
    public static void Request(Action<DungeonInsertResultProtocol> callback, RequestData requestData)
    {
        // The caller gets the result only through callback, which RunCallback invokes.
        bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqDungeonInsert(callback, requestData));
    }

    /**
     * bsNetReqDungeonInsert
     */
    public bsNetReqDungeonInsert(Action<DungeonInsertResultProtocol> callback, RequestData requestData)
    {
        m_callback = callback;
        // A result object exists from construction, so GetResultBase has one to return before any
        // reply is processed; RecvLocal later replaces it with a fresh one.
        m_result = bsNetUtil.CreateResultProtocol<DungeonInsertResultProtocol>();

        m_requestData = requestData;
    }

    /**
     * リクエストのベースを取得
     */
    public BaseResultProtocol GetResultBase() { return m_result; }

    /**
     * SSKEYを付加する
     */
    public bool IsSSKeyRequest()
    {
        // Both SSKEY methods return true, so the key is attached to the request and is expected in
        // the reply.
        return true;
    }

    /**
     * SSKEYがパースできることを期待する
     */
    public bool IsSSKeyResponse() {
        return true;
    }

    /**
     * リクエストしない
     */
    public bool IsOnlyLocal() {
        // Returning true marks this request as handled on the client; the work is done in
        // RecvLocal.
        return true;
    }

    /**
     * リクエストが完了しているかどうか
     */
    public bool IsFinished()
    {
        // Reports finished at once; this class has no pending state to wait on.
        return true;
    }

    /**
     * phpの名前を取得する
     */
    public string GetPhpName()
    {
        return "dungeon_insert.php";
    }
    /// <summary>
    /// dungeon_map_id stays 0 unless the map branch sets it, and it is copied into the new dungeon
    /// record.
    /// </summary>
    private long dungeon_map_id;
    private int res_seed;
    /// <summary>
    /// The temp tables are built in CreateData from the current LocalUserData tables. Checks and
    /// updates go through them, and Transaction installs new tables built from them, so an insert
    /// that fails before Transaction leaves those user tables in place.
    /// </summary>
    private UserReferenceTable tempUserReferenceTable;
    private DungeonFlagTable tempDungeonFlagTable;
    private AchievementFlagTable tempAchievementFlagTable;
    private AchieveTypeCounterTable tempAchieveTypeCounterTable;
    private UserDataTbResultProtocol.USER_DATA_RECORD_party party_table;
    private List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> party_member_table_array;
    private UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map dungeon_map_table;
    private UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table;
    private Table.MvTable_DungeonTable.Param master_dungeon_record;
    private List<bsNetCharaData> chara_data_aray;
    private List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> dungeon_chara_table_array;
    private DungeonFlagManagerUtil dungeon_flag_manager_util;
    private AchievementManagerUtil achievement_manager_util;
    private DungeonTreasureDrawingUtil dungeon_treasure_drawing_util;
    /// <summary>
    /// Dungeon category type constants are read from the master constants at the end of CreateData.
    /// RunDungeonTypeUnique and AddAchievement compare dungeon_type against them, so CreateDungeon
    /// must follow a successful CreateData.
    /// </summary>
    private int dungeon_type_null;
    private int dungeon_type_standard;
    private int dungeon_type_coop;
    private int dungeon_type_map;
    private int dungeon_type_rescue;
    private int dungeon_type_daily;
    private int dungeon_type_ranking;
    private bool is_use_dungeon_point;
    /// <summary>
    /// These are copies of the request fields and resolved ids, where -1 means not yet set.
    /// res_dungeon_id is filled only in Transaction, from the added dungeon record.
    /// </summary>
    private int dungeon_type = -1;
    private long dungeon_id = -1;
    private long party_id = -1;
    private int front_attack = -1;
    private int front_ac = -1;
    private long res_dungeon_id = -1;
    /// <summary>
    /// For the standard, daily and ranking types, master_dungeon_id is the requested id. For the
    /// map type, it comes from the dungeon map master record.
    /// </summary>
    private long master_dungeon_id = -1;

    /**
     * リクエストパラメタの設定
     */
    public bool AddParam(bsJsonForm form)
    {
        // Without request data, nothing is added to the form and false is returned.
        if (m_requestData == null)
        {
            Debug.LogWarning("m_requestData null");
            return false;
        }
        form.AddField<RequestData>("request_data", m_requestData);

        return true;
    }

    /**
     * Successが返ってきた
     */
    public void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
    {
        // Keeps the header and maps the JSON text into the insert body.
        m_result.header = header;
        m_result.body = bsJsonMapper.ToObject<DungeonInsertResultProtocol.BODY>(jsonHeader);
    }

    /**
     * Failが返ってきた
     */
    public void Err(BaseResultProtocol.HEADER header)
    {
        // On failure only the header is stored; the body is left as it was.
        m_result.header = header;
        Debug.Log("ダンジョン登録失敗");
    }

    /**
     * 通信を処理した後ののコールバックを呼ぶ
     */
    public void RunCallback()
    {
        // The callback is optional; with a null callback, no one is notified.
        if ( m_callback != null ) m_callback( m_result );
    }

    /// <summary>
    /// ローカル処理
    /// </summary>
    public void RecvLocal()
    {
        // Starts from a new result with an empty header and body, so nothing from the
        // constructor's result is reused.
        m_result = bsNetUtil.CreateResultProtocol<DungeonInsertResultProtocol>();
        m_result.header = new BaseResultProtocol.HEADER();
        m_result.body = new DungeonInsertResultProtocol.BODY();

        // The first failing step's code becomes header.result and processing stops there, before
        // Transaction runs.
        int result_code = CreateData();
        if (result_code != Table.eResponseCodeTable.OK)
        {
            Debug.LogWarning("ERROR! CreateData FAIL");
            m_result.header.result = result_code;
            return;
        }
        // CreateDungeon relies on fields set by CreateData, such as the type constants, the chara
        // list and the temp tables.
        result_code = CreateDungeon();
        if (result_code != Table.eResponseCodeTable.OK)
        {
            Debug.LogWarning("ERROR! CreateDungeon FAIL");
            m_result.header.result = result_code;
            return;
        }


        // トランザクション
        Transaction();

        // ここにきたら、処理成功
        m_result.header.result = 1;
        // res_dungeon_id exists only after Transaction has added the dungeon record; the treasure
        // list is then looked up by that id.
        m_result.body.dungeon_id = res_dungeon_id;
        m_result.body.seed = res_seed;
        m_result.body.npc_party_data_array = bsSingleton<LocalUserData>.Instance.TempNPCPartyData;
        m_result.body.dungeon_treasure_array = bsSingleton<LocalUserData>.Instance.DungeonTreasure.GetDungeonTreasureTableArrayByDungeonId(res_dungeon_id);

        // Equipment ids come from the treasure drawing. When there are none, an empty list is
        // returned without querying CharaEquip.
        List<long> equip_id_array = dungeon_treasure_drawing_util.GetCharaEquipIdArray();
        List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();
        if (equip_id_array.Count > 0)
        {
            chara_equip_array = bsSingleton<LocalUserData>.Instance.CharaEquip.GetCharaEquipTableArrayByIdArray(equip_id_array);
        }
        m_result.body.chara_equip_array = chara_equip_array;
        // The result's dungeon_id carries the requested id cast to int, while body.dungeon_id
        // carries the newly created dungeon's id.
        m_result.dungeon_id = (int)m_requestData.dungeon_id;
    }

    // データ作成
    private int CreateData()
    {
        // Request values are copied into fields, so the later steps all read one set of inputs.
        dungeon_type   = m_requestData.dungeon_type;
        dungeon_id     = m_requestData.dungeon_id;
        party_id       = m_requestData.party_id;
        front_attack   = m_requestData.front_attack;
        front_ac       = m_requestData.front_ac;

        // New table objects are built from the user's current reference, dungeon flag, achievement
        // flag and counter data. Later steps modify these objects, and Transaction installs them.
        tempUserReferenceTable       = new UserReferenceTable(bsSingleton<LocalUserData>.Instance.UserReference.Data);
        tempDungeonFlagTable         = new DungeonFlagTable(bsSingleton<LocalUserData>.Instance.DungeonFlag.List);
        tempAchievementFlagTable     = new AchievementFlagTable(bsSingleton<LocalUserData>.Instance.AchievementFlag.List);
        tempAchieveTypeCounterTable  = new AchieveTypeCounterTable(bsSingleton<LocalUserData>.Instance.AchieveTypeCounter.List);

		// An unknown party id fails with PARTY_ID_INVALID before any other check runs.
		party_table = bsSingleton<LocalUserData>.Instance.Party.GetById(party_id);
        if (party_table == null)
		{
            Debug.LogWarning("ERROR: party_table == null");
            return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_PARTY_ID_INVALID;
		}

        // パーティメンバーテーブル配列
        party_member_table_array = null;
        // This call also fills party_member_table_array, which UpdateUserReferenceTable needs to
        // map member numbers to charas.
        List<long> chara_id_array = PartyUtil.GetCharaIdArrayByPartyId(party_id, out party_member_table_array);
		chara_data_aray = bsNetCharaData.GetCharaDataArrayByCharaID(chara_id_array, false);
        // A missing or empty chara list fails with the generic ERROR code.
        if (chara_data_aray == null || chara_data_aray.Count <= 0)
        {
            Debug.LogWarning("ERROR: chara_data_aray == null || chara_data_aray.Count <= 0");
            return Table.eResponseCodeTable.ERROR;
        }

        // 有効なキャラがひとりでもいるかチェック
        bool is_exist_valid_chara = false;
        long stateflag_complete_destruction = CharaUtil.GetStateFlagCompleteDestruction();
        // The party needs at least one chara that is not a monster, rarity-up, exp or age chara
        // and whose state_flag lacks the complete destruction bit. The loop stops at the first
        // such chara. Example: for the charas [monster, destroyed, normal], the check passes on
        // the third.
        foreach (var chara_data_record in chara_data_aray)
        {
            if (chara_data_record.IsMonster() || chara_data_record.IsRarityUp() || chara_data_record.IsExp() || chara_data_record.IsAge())
                continue;

            if ((stateflag_complete_destruction & chara_data_record.chara.state_flag) != 0)
                continue;

            is_exist_valid_chara = true;
            break;
        }

        if (is_exist_valid_chara == false)
        {
            Debug.LogWarning("ERROR: is_exist_valid_chara == false");
            return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_PARTY_MEMBER_INVALID;
        }

        // The flag util wraps the temp dungeon flag table. IsAvailableDungeon reads clear flags
        // through it, and CreateDungeon sets the play flag in it.
        dungeon_flag_manager_util = new DungeonFlagManagerUtil();
        dungeon_flag_manager_util.Create(tempDungeonFlagTable);
        
        achievement_manager_util = new AchievementManagerUtil();
        // If the achievement helper fails to set up, the insert stops with ERROR.
        if (achievement_manager_util.Create(tempAchievementFlagTable, tempAchieveTypeCounterTable) == false)
        {
            Debug.LogWarning("ERROR: achievement_manager_util.Create(tempAchievementFlagTable, tempAchieveTypeCounterTable) == false");
            return Table.eResponseCodeTable.ERROR;
        }

        // ダンジョンチェック
        var TableArray = bsSingleton<LocalUserData>.Instance.Dungeon.List;
        // Any existing dungeon in the READY, QUEST or SUSPEND state blocks a new one with
        // ALREADY_QUEST; an empty list skips the scan.
        if (TableArray.Count > 0)
        {
            int enum_dungeon_state_ready = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_READY;
            int enum_dungeon_state_quest = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_QUEST;
            int enum_dungeon_state_suspend = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_SUSPEND;
            foreach (var value in TableArray)
            {
                if (value.state == enum_dungeon_state_ready || value.state == enum_dungeon_state_quest || value.state == enum_dungeon_state_suspend)
                {
                    Debug.LogWarning("ERROR: value.state == dungeon_state_ready || value.state == dungeon_state_quest || value.state == dungeon_state_suspend");
                    return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_ALREADY_QUEST;
                }
            }
        }

        // 所持可能上限チェック
        var user_max_table = bsSingleton<LocalUserData>.Instance.UserMax.Data;
        if (user_max_table == null)
        {
            Debug.LogWarning("ERROR: user_max_table == null");
            return Table.eResponseCodeTable.ERROR;
        }
        // キャラクタ数
        var chara_count = bsSingleton<LocalUserData>.Instance.Chara.GetCharaCount();
        // Equal counts pass: with chara_max 100, 100 charas are accepted and 101 fail with
        // CHARA_MAX_OVER.
        if (user_max_table.chara_max < chara_count)
        {
            Debug.LogWarning("ERROR: user_max_table.chara_max < chara_count");
            return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_CHARA_MAX_OVER;
        }
        // アイテム数
        int ITEM_LOCATION_TYPE_TOWN_BAGGAGE = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
        var baggage_count = ItemUtil.GetItemCharaEquipCountByLocationType(ITEM_LOCATION_TYPE_TOWN_BAGGAGE);
        // Unlike the chara limit, exceeding the baggage limit only logs a warning and does not
        // stop the insert.
        if (user_max_table.item_baggage_max < baggage_count)
        {
            Debug.LogWarning("ERROR: user_max_table.item_baggage_max < baggage_count");
        }

        // The category type constants are loaded last, only after every check above has passed.
        dungeon_type_null = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().NULL;
        dungeon_type_standard = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().STANDARD;
        dungeon_type_coop = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().COOP;
        dungeon_type_map = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().MAP;
        dungeon_type_rescue = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().RESCUE;
        dungeon_type_daily = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().DAILY;
        dungeon_type_ranking = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().RANKING;

        return Table.eResponseCodeTable.OK;
    }

    /// <summary>
    /// Resolves the master dungeon and checks the unlock rules. It then builds the dungeon and
    /// dungeon chara records and prepares the treasure, party, flag and achievement changes in
    /// fields. Any step that returns a code other than OK ends the method with that code.
    /// </summary>
    private int CreateDungeon()
    {
        // ダンジョンポイント(dp)使用フラグ
        is_use_dungeon_point = false;

        // ダンジョンタイプ別固有の処理
        int result_code;
        // This step sets master_dungeon_id, and for maps also dungeon_map_id, before the master
        // record is looked up. Ranking dungeons also look the record up inside this step.
        result_code = RunDungeonTypeUnique();
        if (Table.eResponseCodeTable.OK != result_code) {return result_code;}

        // ダンジョンマスターデータレコード取得
        result_code = GetMasterDungeonRecord();
        if (Table.eResponseCodeTable.OK != result_code) { return result_code; }

        // ダンジョンポイント(dp)パラメータ取得
        int master_dungeon_record_cost_dp = master_dungeon_record.m_costDp;

        // ダンジョン開始場所パラメータ取得
        int master_dungeon_floor_start = master_dungeon_record.m_floorStart;
        // The floor count below is the inclusive span in either direction: start 1 and end 10 give
        // 10, and start 10 and end 1 also give 10.
        int master_dungeon_floor_end = master_dungeon_record.m_floorEnd;

        // ダンジョンカテゴリIDパラメータ取得
        int master_dungeon_category = master_dungeon_record.m_category;

        // ダンジョン解放条件IDパラメータ取得
        int master_dungeon_disp_condition = master_dungeon_record.m_dispCondition;

        // ダンジョンフロア数取得
        int master_dungeon_floor_count = UnityEngine.Mathf.Abs(master_dungeon_floor_end - master_dungeon_floor_start) + 1;

        // 解放条件チェック
        result_code = IsAvailableDungeon(master_dungeon_category, master_dungeon_disp_condition);
        if (Table.eResponseCodeTable.OK != result_code) { return result_code; }

        // 一応
        res_seed = DungeonUtil.RandDungeonSeed();

        // ユーザーダンジョンテーブル作成
		bsSingleton<LocalUserData>.Instance.Dungeon.IncrementId();
        // The id counter was advanced just above, so LastId gives this record a fresh id. The new
        // dungeon starts in the READY state with turn, floor and wallets at zero.
        dungeon_table = new UserDataTbResultProtocol.USER_DATA_RECORD_dungeon();
        dungeon_table.id = bsSingleton<LocalUserData>.Instance.Dungeon.LastId;
        dungeon_table.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
        dungeon_table.party_id = party_id;
        dungeon_table.dungeon_type = dungeon_type;
        dungeon_table.master_dungeon_id = (int)master_dungeon_id;
        dungeon_table.coop_dungeon_id = -1;
        dungeon_table.dungeon_map_id = dungeon_map_id;
        dungeon_table.seed = res_seed;
        dungeon_table.state = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_READY;
        dungeon_table.turn = 0;
        dungeon_table.floor_no = 0;
        dungeon_table.gold_wallet_insert = 0;
        dungeon_table.gold_wallet_cur = 0;
        dungeon_table.jewel_wallet_cur = 0;
        dungeon_table.turn_revival_lost = -1;
        dungeon_table.turn_revival_all = -1;
        dungeon_table.rank_event_point = 0;
        dungeon_table.insert_date = LocalUserData.DateNow();
        dungeon_table.update_date = LocalUserData.DateNow();

        //ユーザーダンジョンキャラテーブル作成
        dungeon_chara_table_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara>();
        // One dungeon chara row is made per party chara, recording its exp, hp, age, state and
        // counts. Each row takes a new id from the DungeonChara counter, which is advanced first.
        foreach (var chara_data in chara_data_aray)
        {
			bsSingleton<LocalUserData>.Instance.DungeonChara.IncrementId();
            UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara dungeon_chara_table = new UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara();
            dungeon_chara_table.id = bsSingleton<LocalUserData>.Instance.DungeonChara.LastId;
            dungeon_chara_table.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
            // The row is linked to the new dungeon's id here, and Transaction assigns it again
            // from res_dungeon_id.
            dungeon_chara_table.dungeon_id = dungeon_table.id;
            dungeon_chara_table.chara_id = chara_data.chara.id;
            dungeon_chara_table.exp = chara_data.chara.exp;
            dungeon_chara_table.hp_cur = chara_data.chara.hp_cur;
            dungeon_chara_table.day_old = chara_data.chara.day_old;
            dungeon_chara_table.state_flag = chara_data.chara.state_flag;
            dungeon_chara_table.defeat_count = chara_data.chara.defeat_count;
            dungeon_chara_table.death_count = chara_data.chara.death_count;
            dungeon_chara_table.insert_date = LocalUserData.DateNow();
            dungeon_chara_table.update_date = LocalUserData.DateNow();
            dungeon_chara_table_array.Add(dungeon_chara_table);
        }

        // ダンジョン宝箱抽選
		dungeon_treasure_drawing_util = new DungeonTreasureDrawingUtil();
        // The treasure drawing is keyed by the current date and the master dungeon id. RecvLocal
        // later reads its chara equipment ids, and Transaction writes its rows.
        result_code = dungeon_treasure_drawing_util.Execute(LocalUserData.DateNow(), (int)master_dungeon_id);
        if (Table.eResponseCodeTable.OK != result_code) 
		{
			return result_code; 
		}

        // NPCパーティ選出
        result_code = SelectNpcParty(master_dungeon_floor_count);
        if (Table.eResponseCodeTable.OK != result_code) { return result_code; }

        // 先攻、後攻情報の更新
        result_code = UpdateUserReferenceTable();
        // Updates the temp reference table with the lowest-numbered member and the first-strike
        // settings.
        if (Table.eResponseCodeTable.OK != result_code) { return result_code; }

        // ダンジョンフラグ追加
        int dungeon_flag_type_play = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_FLAG_TYPE_PLAY;
        // The play flag is held by the flag util here and reaches storage only through
        // InsertUpdateDB in Transaction.
        dungeon_flag_manager_util.SetFlag(master_dungeon_id, dungeon_flag_type_play);

        // 通算実績
        result_code = AddAchievement(master_dungeon_category);
        if (Table.eResponseCodeTable.OK != result_code) { return result_code; }

        return Table.eResponseCodeTable.OK;
    }

    //マップ受付処理
    private int RunDungeonMap()
    {
        //dungeon_map_table取得
        var dungeon_map_table = bsSingleton<LocalUserData>.Instance.DungeonMap.GetById(dungeon_id);
        // A missing user map record and a missing map master record both fail with
        // DUNGEON_MAP_NOT_FOUND.
        if (dungeon_map_table == null)
        {
            Debug.LogWarning("ERROR: dungeon_map_table == null");
            return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_DUNGEON_MAP_NOT_FOUND;
        }

        // ダンジョンマップマスターレコード取得
        var master_dungeom_map_record = bsSingleton<gdTableHolder>.Instance.DungeonMap.Item( dungeon_map_table.master_dungeon_map_id);
        if (master_dungeom_map_record == null)
        {
            Debug.LogWarning("ERROR: master_dungeom_map_record == null");
            return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_DUNGEON_MAP_NOT_FOUND;
        }

        // For maps, the dungeon to play comes from the map master record, not from the request.
        master_dungeon_id = master_dungeom_map_record.m_dungeonId;
        //ダンジョンマップIDの設定
        dungeon_map_id = dungeon_map_table.id;

        //ダンジョンマッププレイフラグをTRUEに変更
        if (dungeon_map_table.play_flag == 0)
        {
            // Only a map not yet played is kept in the dungeon_map_table field and marked played
            // with a new update date; an already played map leaves the field unchanged.
            this.dungeon_map_table = dungeon_map_table;
            dungeon_map_table.play_flag = 1;
            dungeon_map_table.update_date = LocalUserData.DateNow();
        }

        return Table.eResponseCodeTable.OK;
    }

    // ダンジョンタイプ別固有の処理
    private int RunDungeonTypeUnique()
    {
        // Standard and daily dungeons use the requested id directly as the master id.
        if (dungeon_type == dungeon_type_standard || dungeon_type == dungeon_type_daily)
        {
            master_dungeon_id = dungeon_id;
            return Table.eResponseCodeTable.OK;
        }

        if (dungeon_type == dungeon_type_map)
        {
            int result_code = RunDungeonMap();
            return result_code;
        }

        if (dungeon_type == dungeon_type_ranking)
        {
            int result_code = RunDungeonRanking();
            return result_code;
        }

        // Coop and rescue are refused here. Any other type passes with master_dungeon_id left as
        // it was.
        if (dungeon_type == dungeon_type_coop || dungeon_type == dungeon_type_rescue)
        {
            Debug.LogWarning("ERROR: dungeon_type == dungeon_type_coop || dungeon_type == dungeon_type_rescue");
            return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_DUNGEON_TYPE_INVALID;
        }

        return Table.eResponseCodeTable.OK;
    }

    // ダンジョンマスターデータレコード取得
    private int GetMasterDungeonRecord()
    {
        // A missing record, or one marked invalid with a non-zero m_invalid, fails with
        // DUNGEON_INVALID.
        master_dungeon_record = bsSingleton<gdTableHolder>.Instance.Dungeon.Item((int)master_dungeon_id);
        if (master_dungeon_record == null ||master_dungeon_record.m_invalid != 0)
        {
            Debug.LogWarning("ERROR: master_dungeon_record == null || master_dungeon_record.m_invalid != 0");
            return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_DUNGEON_INVALID;
        }

        return Table.eResponseCodeTable.OK;
    }

    // ランキングイベント受付処理
    private int RunDungeonRanking()
    {
        // Ranking fetches the master record early to inspect its rank event type; CreateDungeon
        // fetches it again afterwards.
        master_dungeon_id = dungeon_id;
        int result_code = GetMasterDungeonRecord();
        if (Table.eResponseCodeTable.OK != result_code) { return result_code; }

        int master_dungeon_category = master_dungeon_record.m_category;

        int master_dungeon_rank_event_type = master_dungeon_record.m_rankEventType;
        int dungeon_rank_event_type_base = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonTable_RankEventType().BASE;
        int dungeon_rank_event_type_boss = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonTable_RankEventType().BOSS;
        int dungeon_rank_event_type_box = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonTable_RankEventType().BOX;
        int dungeon_rank_event_type_infinity = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonTable_RankEventType().INFINITY;
        // Only the BASE rank event type is accepted. BOSS, BOX and every other value fail with
        // RANK_EVENT.
        if (master_dungeon_rank_event_type == dungeon_rank_event_type_base)
        {
        }
        else
        {
            if (master_dungeon_rank_event_type == dungeon_rank_event_type_boss)
            {
                Debug.LogWarning("ERROR: master_dungeon_rank_event_type == dungeon_rank_event_type_boss");
                return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_RANK_EVENT;
            }
            else if (master_dungeon_rank_event_type == dungeon_rank_event_type_box)
            {
                Debug.LogWarning("ERROR: master_dungeon_rank_event_type == dungeon_rank_event_type_box");
                return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_RANK_EVENT;
            }
            else
            {
                // ランキングイベント以外の場合
                Debug.LogWarning("ERROR: master_dungeon_record == null");
                return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_RANK_EVENT;
            }
        }

        return Table.eResponseCodeTable.OK;
    }

    // 解放条件チェック
    private int IsAvailableDungeon(int master_dungeon_category, int master_dungeon_disp_condition)
    {
        // ダンジョンカテゴリマスターデータレコード取得
        var master_dungeon_category_record = bsSingleton<gdTableHolder>.Instance.DungeonCategory.Item(master_dungeon_category);
        // The category is looked up by the dungeon record's m_category; a missing or invalid
        // category fails with DUNGEON_INVALID.
        if (master_dungeon_category_record == null || master_dungeon_category_record.m_invalid != 0)
        {
            Debug.LogWarning("ERROR: master_dungeon_category_record == null || master_dungeon_category_record.m_invalid != 0");
            return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_DUNGEON_INVALID;
        }

        int master_dungeon_category_type = master_dungeon_category_record.m_type;
        int master_dungeon_category_rank = master_dungeon_category_record.m_rank;
        // The checks below run in this order, and the first failure decides the code. The category
        // type must equal the requested dungeon_type and the user level must reach the category
        // rank. Then the weekday must be allowed, the date must be within the period, the unlock
        // dungeon must be cleared and the admission limits must pass.
        int master_dungeon_category_week_bit = master_dungeon_category_record.m_weekBit;

        // ダンジョンカテゴリタイプが違う
        if (dungeon_type != master_dungeon_category_type)
        {
            Debug.LogWarning("ERROR: dungeon_type != master_dungeon_category_type");
            return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_DUNGEON_TYPE_INVALID;
        }

        // プレイヤーランクが足りていない
        if (bsSingleton<LocalUserData>.Instance.UserParam.Data.level < master_dungeon_category_rank)
        {
            Debug.LogWarning("ERROR: tempUserParamTable.Data.level < master_dungeon_category_rank");
            return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_DUNGEON_INVALID;
        }

        // 曜日チェック
        int day_week_bit = LocalUserData.GetWeekBit(DateTime.UtcNow.AddHours(1));
        if (0 == (day_week_bit & master_dungeon_category_week_bit))
        {
            Debug.LogWarning("ERROR: 0 == (day_week_bit & master_dungeon_category_week_bit)");
            return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_DAY_OF_THE_WEEK;
        }

        // 日時チェック
        if (DungeonUtil.IsWithinPeriodByDungeonCategoryRecord(master_dungeon_category_record) == false)
        {
            Debug.LogWarning("ERROR: DungeonUtil.IsWithinPeriodByDungeonCategoryRecord(master_dungeon_category_record) == false");
            return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_OUT_OF_PERIOD;
        }

        // 解放条件が必要かチェック
        int dungeon_condition_null = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonTable_a().NULL;
        // When the condition is not the NULL constant, its value is passed to IsDungeonFlag with
        // the CLEAR1 flag type, and that flag must be present.
        if (dungeon_condition_null != master_dungeon_disp_condition)
        {
            // クリアフラグチェック
            int cleared_flag_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_FLAG_TYPE_CLEAR1;
            if (dungeon_flag_manager_util.IsDungeonFlag(master_dungeon_disp_condition, cleared_flag_type) == false)
            {
                Debug.LogWarning("ERROR: dungeon_flag_manager_util.IsDungeonFlag(master_dungeon_disp_condition, dungeon_flag_type_clear1) == false");
                return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_DUNGEON_INVALID;
            }
        }

        // 入場制限
        if (IsAdmissionLimit() == false)
        {
            Debug.LogWarning("ERROR: IsAdmissionLimit() == false");
            return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_ADMISSION_LIMIT;
        }

        return Table.eResponseCodeTable.OK;
    }

    // 入場制限
    private bool IsAdmissionLimit()
    {
        // Returns true when entry is allowed; an m_admissionLimit of 0 means no limits apply.
        int admission_limit = master_dungeon_record.m_admissionLimit;
        if (admission_limit == 0)
            return true;

        long al_personality_flag = master_dungeon_record.m_alPersonalityFlag;
        long al_attribute_flag = master_dungeon_record.m_alAttributeFlag;
        long al_race_flag = master_dungeon_record.m_alRaceFlag;
        long al_job_flag = master_dungeon_record.m_alJobFlag;
        int al_chara_level_min = master_dungeon_record.m_alCharaLevelMin;
        int al_chara_level_max = master_dungeon_record.m_alCharaLevelMax;
        int al_chara_count_max = master_dungeon_record.m_alCharaCountMax;

        int chara_count = chara_data_aray.Count;
        // A party larger than m_alCharaCountMax is refused; an equal size is allowed.
        if (al_chara_count_max < chara_count)
        {
            Debug.LogWarning("ERROR: al_chara_count_max < chara_count");
            return false;
        }

        // 1体でも条件外のキャラがいたら入場制限かかっている
        foreach ( var data_record in chara_data_aray )
        {
            // Each chara's personality, attribute, race and job value selects one bit of the
            // matching 64-bit mask, and that bit must be set. Example: race 3 tests 1L << 3 = 8,
            // so a mask of 10 (bits 1 and 3) passes and a mask of 5 fails.
            var chara_table = data_record.chara;
            if ((al_personality_flag & (1L << (int)chara_table.personality)) == 0)
            {
                Debug.LogWarning("ERROR: 0 == (al_personality_flag & (1L << chara_table.personality))");
                return false;
            }
            if ((al_attribute_flag & (1L << (int)chara_table.attribute)) == 0)
            {
                Debug.LogWarning("ERROR: 0 == (al_attribute_flag & (1L << chara_table.attribute))");
                return false;
            }
            if ((al_race_flag & (1L << (int)chara_table.race)) == 0)
            {
                Debug.LogWarning("ERROR: 0 == (al_race_flag & (1L << chara_table.race))");
                return false;
            }
            if ((al_job_flag & (1L << (int)chara_table.job)) == 0)
            {
                Debug.LogWarning("ERROR: 0 == (al_job_flag & (1L << chara_table.job))");
                return false;
            }
            // Levels must lie in the inclusive range from m_alCharaLevelMin to m_alCharaLevelMax.
            if (al_chara_level_min > chara_table.level || al_chara_level_max < chara_table.level)
            {
                Debug.LogWarning("ERROR: al_chara_level_min > chara_table.level || al_chara_level_max < chara_table.level");
                return false;
            }
        }

        return true;
    }

    // NPCパーティ
    private int SelectNpcParty(int master_dungeon_floor_count)
    {
        return Table.eResponseCodeTable.OK;
    }

    // プロパティ更新
    private int UpdateUserReferenceTable()
    {
        // 並び順がFront Backの条件で挿入されるので成形する
        Dictionary<int, bsNetCharaData> chara_data_array_menber_no_sort = new Dictionary<int, bsNetCharaData>();
        // Builds a map from member_no to chara data for members whose chara is in chara_data_aray.
        // The first chara found for a member_no is kept, and later entries with that number are
        // skipped.
        foreach (var table in party_member_table_array)
        {
            foreach (var table2 in chara_data_aray)
            {
                if (table.chara_id == table2.chara.id && !chara_data_array_menber_no_sort.ContainsKey(table.member_no))
                {
                    chara_data_array_menber_no_sort.Add(table.member_no, table2);
                    break;
                }
            }
        }

        // With no matched member, the method fails with ERROR. This also keeps the minimum search
        // below from using int.MaxValue as a key.
        if (chara_data_array_menber_no_sort.Count <= 0)
        {
            Debug.LogWarning("ERROR: chara_data_array_menber_no_sort.Count <= 0");
            return Table.eResponseCodeTable.ERROR;
        }

        // 最も小さメンバIDのキャラクタをつかって先制攻撃と格差攻撃を決定していく
        int tempID = int.MaxValue;
        // Picks the smallest member number: keys 2, 0 and 1 give 0, and that member's chara is
        // passed to UpdatePartyParam.
        foreach (var key in chara_data_array_menber_no_sort.Keys)
        {
            tempID = UnityEngine.Mathf.Min(tempID, key);
        }

        tempUserReferenceTable.UpdatePartyParam(party_id, chara_data_array_menber_no_sort[tempID], front_attack, front_ac);

        return Table.eResponseCodeTable.OK;
    }

    // 通算実績
    private int AddAchievement(int master_dungeon_category)
    {
        // ダンジョンカテゴリマスターデータレコード取得
        if (dungeon_type == dungeon_type_map)
        {
            // Map runs count as PLAY_MAP whatever their category.
            int achievement_achieve_type_play_map = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().PLAY_MAP;
            tempAchieveTypeCounterTable.AddCountName(achievement_achieve_type_play_map, 1);
        }
        else
        {
            var master_dungeon_category_record = bsSingleton<gdTableHolder>.Instance.DungeonCategory.Item(master_dungeon_category);
            if (master_dungeon_category_record == null || master_dungeon_category_record.m_invalid != 0)
            {
                Debug.LogWarning("ERROR: master_dungeon_category_record == null || master_dungeon_category_record.m_invalid != 0");
                return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_DUNGEON_INVALID;
            }

            // Other types are counted by the category record's m_category: STANDARD adds
            // PLAY_NORMAL, EVENT adds PLAY_EVENT, and any other value adds neither.
            int dungeon_category = master_dungeon_category_record.m_category;
            int dungeon_category_standard = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Category().STANDARD;
            int dungeon_category_event = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Category().EVENT;
            if (dungeon_category == dungeon_category_standard)
            {
                int achievement_achieve_type_play_normal = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().PLAY_NORMAL;
                tempAchieveTypeCounterTable.AddCountName(achievement_achieve_type_play_normal, 1);
            }
            else if (dungeon_category == dungeon_category_event)
            {
                int achievement_achieve_type_play_event = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().PLAY_EVENT;
                tempAchieveTypeCounterTable.AddCountName(achievement_achieve_type_play_event, 1);
            }
        }

        // ダンジョン全プレイ
        int achievement_achieve_type_play_all = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().PLAY_ALL;
        // Every path that reaches here adds one PLAY_ALL, so a standard run raises two counters by
        // 1.
        tempAchieveTypeCounterTable.AddCountName(achievement_achieve_type_play_all, 1);

        return Table.eResponseCodeTable.OK;
    }

    // DB更新ハンドリング
    private void Transaction()
    {
        int ITEM_LOCATION_TYPE_TOWN_BAGGAGE = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
        int ITEM_LOCATION_TYPE_DUN_BAGGAGE  = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_DUN_BAGGAGE;

        // ダンジョンテーブル
        bsSingleton<LocalUserData>.Instance.Dungeon.Add(dungeon_table);
        // The dungeon id is read back after Add, and every later write is tagged with it.
        res_dungeon_id = dungeon_table.id;

        // 装備品の状態を更新
        bsSingleton<LocalUserData>.Instance.Item.UpdateItemLocationFromTo(ITEM_LOCATION_TYPE_TOWN_BAGGAGE, ITEM_LOCATION_TYPE_DUN_BAGGAGE, res_dungeon_id, LocalUserData.DateNow());
        // Items and chara equipment in town baggage move to dungeon baggage, marked with the new
        // dungeon id.
        bsSingleton<LocalUserData>.Instance.CharaEquip.UpdateCharaEquipLocationFromTo(ITEM_LOCATION_TYPE_TOWN_BAGGAGE, ITEM_LOCATION_TYPE_DUN_BAGGAGE, res_dungeon_id, LocalUserData.DateNow());

        // ユーザーダンジョンキャラテーブル
        foreach (var data in dungeon_chara_table_array)
        { 
            data.dungeon_id = res_dungeon_id; 
        }
        // From here on, the temp tables are installed into LocalUserData as new tables built from
        // their data, and the treasure and flag helpers write their own rows.
        bsSingleton<LocalUserData>.Instance.DungeonChara.AddRange(dungeon_chara_table_array);

        // ユーザーダンジョン宝箱テーブル
        dungeon_treasure_drawing_util.InsertDB(res_dungeon_id);

        // プレイヤーリファレンスデータテーブル
		bsSingleton<LocalUserData>.Instance.UserReference = new UserReferenceTable(tempUserReferenceTable.Data);

        // ダンジョンフラグテーブル
        dungeon_flag_manager_util.InsertUpdateDB();

        // 実績フラグテーブル
        bsSingleton<LocalUserData>.Instance.AchievementFlag = new AchievementFlagTable(tempAchievementFlagTable.List);

        // 実績カウンターテーブル
        bsSingleton<LocalUserData>.Instance.AchieveTypeCounter = new AchieveTypeCounterTable(tempAchieveTypeCounterTable.List);
    }
}
