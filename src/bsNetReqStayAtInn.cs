/*
 * Resolves an inn stay entirely on the client and returns the updated characters through a
 * callback. Request wraps the callback and RequestData in a new instance and passes it to the
 * network manager, which works with it through the bsNetReqBase members. RecvLocal runs the stay
 * in order: CreateData loads the characters and copies the achievement tables, then StayAll
 * restores HP and MP, tries level-ups and counts them into the copies. Learned spell skill flags
 * are then merged into LocalUserData, the copies replace the live achievement tables, and the data
 * is saved; if an earlier step fails, its error code is set and nothing is committed.
 */
using System;
using System.Collections.Generic;
using Message;
using Table;

public class bsNetReqStayAtInn : bsNetReqBase
{
    /// <summary>
    /// Called by RunCallback with m_result; a null callback is skipped.
    /// </summary>
    private Action< StayAtInnResultProtocol > m_callback; // hp mpを回復した後に呼び出されるデリゲート.

    private StayAtInnResultProtocol m_result;         // 戻ってきた結果.
    private RequestData m_requestData;

    //使すときだけ.
    private List< bsNetCharaData > chara_data_array;
    /// <summary>
    /// Set from the request by CreateData; each id must match one loaded character.
    /// </summary>
    private List< long > chara_id_array;
    private bool is_senility;
    /// <summary>
    /// Characters that gained at least one level during this stay, filled by StayAll.
    /// </summary>
    private List< UserDataTbResultProtocol.USER_DATA_RECORD_chara > chara_table_array_level_up;
    private CharaSenilityUtil chara_senility_util;
    private AchievementManagerUtil achievement_manager_util;
    /// <summary>
    /// Working copies of the achievement tables; they replace the live ones only after CreateData
    /// and StayAll both return OK.
    /// </summary>
    private AchievementFlagTable tempAchievementFlagTable;
    private AchieveTypeCounterTable tempAchieveTypeCounterTable;

    public bsNetReqStayAtInn( Action< StayAtInnResultProtocol > callback, RequestData requestData )
    {
        m_callback = callback;
        // Placeholder result; RecvLocal builds a new one before filling it.
        m_result = bsNetUtil.CreateResultProtocol< StayAtInnResultProtocol >();
        m_requestData = requestData;
    }
    
    // リクエスト開始.
    public static void Request( Action< StayAtInnResultProtocol > callback, RequestData requestData )
    {
        bsSingleton< bsNetworkManager >.Instance.Request( new bsNetReqStayAtInn( callback, requestData ) );
    }                    
                    
    //-----------------------------
    //
    //
    //    bsNetReqBase の実装
    //
    //
    //-----------------------------

    // リクエスト.
    public BaseResultProtocol GetResultBase() {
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
    public bool IsOnlyLocal()
    {
        return true;
    }
    public bool IsFinished()
    {
        return true;
    }
    public string GetPhpName() {
        return "stay_at_inn.php";
    }

    /// <summary>
    /// Returns false with a warning when there is no request data; otherwise sends it under the
    /// "request_data" field.
    /// </summary>
    public bool AddParam( bsJsonForm form )
    {
        if(m_requestData == null)
        {
            UnityEngine.Debug.LogWarning("m_requestData null");
            return false;
        }
        form.AddField<RequestData>("request_data", m_requestData);
        return true;
    }

    public void Recv( UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
        m_result.header = header;
        // The body is mapped from the jsonHeader string.
        m_result.body = bsJsonMapper.ToObject< StayAtInnResultProtocol.BODY >( jsonHeader );
        UnityEngine.Debug.Log( "bsNetReqStayAtInn.Recv -> Success!" );
    }
    public void Err(BaseResultProtocol.HEADER header)
    {
        m_result.header = header;
        UnityEngine.Debug.Log("宿泊失敗");
    }

    // コールバック実行.
    public void RunCallback() {
        if( m_callback != null ) {
            m_callback( m_result );
        }
    }

    /// <summary>
    /// Each early return leaves the body empty and the header carrying the failing step's code, so
    /// LocalUserData is left untouched.
    /// </summary>
    public void RecvLocal()
    {
        m_result = bsNetUtil.CreateResultProtocol< StayAtInnResultProtocol >();
        m_result.header = new BaseResultProtocol.HEADER();
        m_result.body = new StayAtInnResultProtocol.BODY();

        int createDataResult = CreateData();
        if ( createDataResult != eResponseCodeTable.OK )
        {
            UnityEngine.Debug.LogWarning( "ERROR! CreateData FAIL" );
            m_result.header.result = createDataResult;
            return;
        }

        int stayAllResult = StayAll();
        if ( stayAllResult != eResponseCodeTable.OK )
        {
            UnityEngine.Debug.LogWarning( "ERROR! StayAll FAIL" );
            m_result.header.result = stayAllResult;
            return;
        }

        // 魔法技能覚えた検査.
        foreach( bsNetCharaData chara_data in chara_data_array )
        {
            // 魔法技能習得フラグ.
            foreach( UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag chara_spell_skill_lerning_flag in chara_data.spell_skill_lerning_flag_array )
            {
                // The Contains check keeps the local list free of duplicates: a flag already held,
                // or shared by two characters in this stay, is added only once.
                if( bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.Contains( chara_spell_skill_lerning_flag ) == false ) {
                    bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.Add( chara_spell_skill_lerning_flag );
                }
            }
        }

        // New tables are built from the working copies' lists, so the achievement changes made
        // during StayAll take effect only here.
        bsSingleton<LocalUserData>.Instance.AchievementFlag = new AchievementFlagTable( tempAchievementFlagTable.List );
        bsSingleton<LocalUserData>.Instance.AchieveTypeCounter = new AchieveTypeCounterTable( tempAchieveTypeCounterTable.List );

        m_result.header.result = 1;
        m_result.body.chara_data_array = chara_data_array;
        bs.Instance.SaveLocalUserData();
    }

    private int CreateData()
    {
        this.chara_id_array = m_requestData.chara_id_array;
        this.is_senility = m_requestData.is_senility;
        this.chara_table_array_level_up = new List< UserDataTbResultProtocol.USER_DATA_RECORD_chara >();
        
        chara_data_array = new List< bsNetCharaData >();        
        
        //id指定
        chara_data_array = bsNetCharaData.GetCharaDataArrayByCharaID( chara_id_array, false /* limit を無視する */ );

        // Every id must resolve to a character: for ids [1, 2, 3] with only two records found, the
        // counts 2 and 3 differ and the stay fails with STAY_AT_INN_ERROR_CHARA_ID_INVALID.
        if( chara_data_array == null || chara_data_array.Count != chara_id_array.Count )
        {
            UnityEngine.Debug.LogWarning( "ERROR: chara_data_array == null || chara_data_array.Count != chara_id_array.Count" );
            return eResponseCodeTable.STAY_AT_INN_ERROR_CHARA_ID_INVALID;
        }

        // コピーを作る.
        tempAchievementFlagTable = new AchievementFlagTable( bsSingleton<LocalUserData>.Instance.AchievementFlag.List );
        tempAchieveTypeCounterTable = new AchieveTypeCounterTable( bsSingleton<LocalUserData>.Instance.AchieveTypeCounter.List );

        chara_senility_util = new CharaSenilityUtil();
        achievement_manager_util = new AchievementManagerUtil();

        return eResponseCodeTable.OK;
    }

    /// <summary>
    /// Handles the characters one at a time, then updates achievements once for the whole group.
    /// </summary>
    private int StayAll() 
    {
        //宿泊
        int level_up_count_sum = 0;
        foreach( bsNetCharaData chara_data in chara_data_array )
        {
            bool recv_mail = false;

            StayOne( chara_data );

            // Returns how many levels the character gained, checked against the user's level and
            // the current time.
            int level_up_count = CharaLevelUpUtil.TryLevelUp( chara_data, bsSingleton< LocalUserData >.Instance.UserParam.Data.level, LocalUserData.DateNow() );
            level_up_count_sum += level_up_count;
            if (0 < level_up_count) {
                recv_mail = true;
                chara_table_array_level_up.Add( chara_data.chara );//レベルアップリストに追加する
            }

            int senility_idx = 0;
            recv_mail = senility_idx != 0;

            if( senility_idx != 0 )
            {
                chara_senility_util.TrySenility( chara_data, LocalUserData.DateNow() );
            }
        }

        // Achievements are touched only when some character leveled: if A gains 2 levels, B none
        // and C 1, the sum 3 is added to the LEVELUP counter in a single call.
        if ( 0 < level_up_count_sum )
        {
            if ( false == achievement_manager_util.Create( this.tempAchievementFlagTable, this.tempAchieveTypeCounterTable ) )
            {
                UnityEngine.Debug.LogWarning( "ERROR: achievement_manager_util.Create(tempAchievementFlagTable, tempAchieveTypeCounterTable) == false" );
                return eResponseCodeTable.STAY_AT_INN_ERROR_ACHIEVEMENT;
            }

            if ( false == tempAchieveTypeCounterTable.AddCountName( bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().LEVELUP, level_up_count_sum ) )
            {
                UnityEngine.Debug.LogWarning( "ERROR: tempAchieveTypeCounterTable.AddCountName(bsNetworkManager.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().LEVELUP, level_up_count_sum) == false" );
                return eResponseCodeTable.STAY_AT_INN_ERROR_ACHIEVEMENT;
            }
        }

        return eResponseCodeTable.OK;
    }
    
    /// <summary>
    /// Returns the result of RecoverHpMp for the current time.
    /// </summary>
    private bool StayOne(bsNetCharaData chara_data)
    {
        //HPとMPをまず回復する
        if( !chara_data.RecoverHpMp(LocalUserData.DateNow()) )
        {
            return false;
        }

        return true;
    }

    //
    //---------------------------
    //
    //  Inner Class
    //
    //---------------------------

    public class RequestData {
        public List< long > chara_id_array;
        public bool is_senility;
    };
}
