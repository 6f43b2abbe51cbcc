/*
 * Receives gifts locally by changing the in-memory user data, without a server round trip.
 * RecvLocal picks the requested gifts, drops those already received, expired or with unparseable
 * end dates, and sorts the rest by contents type. Each Receive* helper then stages its additions
 * in temporary copies of the user tables and queues accepted gifts through ReceiveCommon. Only if
 * every helper returns true and the final status checks pass are the staged tables written back,
 * the queued gifts marked received, and the result body filled. RunCallback then hands m_result to
 * the caller's callback.
 */
using System.Collections.Generic;

using Table;
using UnityEngine;

// 贈り物受け取りリクエスト
public class bsNetReqGiftReceive : bsNetReqBase
{
    /// <summary>
    /// Invoked by RunCallback with m_result. A null callback is allowed and simply skipped.
    /// </summary>
    private System.Action<GiftReceiveResultProtocol> m_callback = null;
    /// <summary>
    /// Created in the constructor, then replaced at the start of RecvLocal, so a local run always
    /// reports through a fresh header and body.
    /// </summary>
    private GiftReceiveResultProtocol m_result = null;
    private RequestData m_requestData = null;
    /// <summary>
    /// Set by ReceiveCommon as soon as any gift is accepted. Together with the failure flags below,
    /// it decides the final result code in RecvLocal.
    /// </summary>
    private bool is_receive_success = false;
    /// <summary>
    /// These failure flags are raised when a single gift is skipped because its master row is
    /// missing or invalid, or because its data could not be built. They do not stop processing on
    /// their own and only matter when no gift at all was accepted.
    /// </summary>
    private bool is_master_item_invalid = false;
    private bool is_add_dice_failed = false;
    private bool is_create_chara_data_failed = false;
    private bool is_master_dungeon_map_invalid = false;
    private bool is_master_chara_equip_invalid = false;
    private bool is_master_goods_effect_invalid = false;
    /// <summary>
    /// Set by ReceiveGoodsEffect when the DP_MAX_ADD bit index is among a received effect's flag
    /// bits.
    /// </summary>
    private bool is_recover_dungeon_point = false;
    /// <summary>
    /// Sum of the counts of all item gifts in this request. ReceiveCharaEquip adds it to the weapon
    /// and shield counts so that items and equipment share one cloakroom capacity check. It stays 0
    /// on a fresh instance when there are no item gifts.
    /// </summary>
    private int item_receive_count = 0;
    /// <summary>
    /// New item records created during this run. They are returned as body.item_array, unlike dice
    /// and buffs, which are returned as full lists.
    /// </summary>
    private List<UserDataTbResultProtocol.USER_DATA_RECORD_item> item_table_array_insert = null;
    /// <summary>
    /// The temp tables are rebuilt from CopyRecords at the start of RecvLocal. Every helper writes
    /// into them, and they replace the live tables only after all checks pass.
    /// </summary>
    private ItemTable tempItemTable = new ItemTable();
    /// <summary>
    /// Character data built for figure gifts. It is applied directly to the live tables after the
    /// commit and is returned as body.chara_data_array.
    /// </summary>
    private List<bsNetCharaData> chara_data_array_insert = new List<bsNetCharaData>();
    private List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array_insert = null;
    private List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map> dungeon_map_table_array_insert = null;
    private DiceTable tempDiceTable = new DiceTable();
    private UserParamTable tempUserParamTable = new UserParamTable();
    private AchieveTypeCounterTable tempAchieveTypeCounterTable = new AchieveTypeCounterTable();
    private DungeonMapTable tempDungeonMapTable = new DungeonMapTable();
    private CharaEquipTable tempCharaEquipTable = new CharaEquipTable();
    private BuffEffectTable tempBuffEffectTable = new BuffEffectTable();
    /// <summary>
    /// Gifts accepted so far, in the order their helpers ran. Only after the final checks are these
    /// records marked received and date-stamped.
    /// </summary>
    private List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> received_gift_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();

    /// <summary>
    /// When is_all is true, every gift in the local gift list is considered. Otherwise only the
    /// gift whose id is gift_id is looked up. AddParam also sends this object as the "request_data"
    /// field.
    /// </summary>
    public class RequestData
    {
        public bool   is_all  = false;
        public long   gift_id = -1;
    }

    /// <summary>
    /// Stores the callback and request and creates an empty result. Nothing is validated here: a
    /// null requestData is only detected in AddParam, or when RecvLocal dereferences it.
    /// </summary>
    public bsNetReqGiftReceive(System.Action<GiftReceiveResultProtocol> callback, RequestData requestData)
    {
        m_callback = callback;
        m_result = bsNetUtil.CreateResultProtocol<GiftReceiveResultProtocol>();
        m_requestData = requestData;
    }
    // ローカルのみ処理
    public static void Request(System.Action<GiftReceiveResultProtocol> callback, RequestData requestData)
    {
        // Wraps the arguments in a new request and hands it to the network manager singleton,
        // which drives the IsOnlyLocal, Recv/RecvLocal, Err and RunCallback calls.
        bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqGiftReceive(callback, requestData));
    }
    public BaseResultProtocol GetResultBase() // 結果へのアクセス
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
    public bool IsOnlyLocal()
    {
        return true;
    }
    public bool IsFinished()
    {
        return true;
    }
    public string GetPhpName()
    {
        return "gift_receive.php";
    }
    // リクエストパラメータ
    public bool AddParam(bsJsonForm form)
    {
        // Returning false on a missing request lets the caller refuse to build the form instead of
        // sending an empty parameter.
        if (m_requestData == null){
            Debug.LogWarning("m_requestData null");
            return false;
        }
        form.AddField("request_data", m_requestData);
        return true;
    }
    /// <summary>
    /// Only the header passed in and the body parsed from jsonHeader are used. The www, version and
    /// bodyTop arguments are not read here.
    /// </summary>
    public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
    {
        m_result.header = header;
        m_result.body   = bsJsonMapper.ToObject<GiftReceiveResultProtocol.BODY>(jsonHeader);
        Debug.Log("bsNetReqGiftReceive.Recv -> Success!");
    }

    /// <summary>
    /// Only the error header is stored. The body keeps whatever it held before, so callers should
    /// check header.result first.
    /// </summary>
    public void Err(BaseResultProtocol.HEADER header)
    {
        m_result.header = header;
        Debug.Log("bsNetReqGiftReceive.Err (Gift receipt failure)");
    }

    /// <summary>
    /// Runs the callback once with the current m_result, whichever of Recv, Err or RecvLocal filled
    /// it.
    /// </summary>
    public void RunCallback()
    {
        if (m_callback != null) {
            m_callback(m_result);
        }
    }

    /* 
   *    ローカルのみ処理
   */
    public void RecvLocal()
    {
        // A fresh result is built so nothing from the constructor or an earlier run leaks into
        // this one. header.result keeps its default until an error path or the success path sets
        // it.
        m_result = bsNetUtil.CreateResultProtocol<GiftReceiveResultProtocol>();
        m_result.header = new BaseResultProtocol.HEADER();
        m_result.body = new GiftReceiveResultProtocol.BODY();

        // 任意のプレゼント or すべてのプレゼント
        List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> requestGiftArray = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
        // With is_all, the whole gift list is taken as-is, including gifts already received; those
        // are filtered out in the loop below.
        if(m_requestData.is_all){
            requestGiftArray = bsSingleton<LocalUserData>.Instance.Gift.List;
            // A null or empty list fails the request at once with GIFT_INVALID, before any table
            // is copied.
            if(requestGiftArray == null || requestGiftArray.Count <= 0){
                Debug.LogWarning("ERROR! Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID");
                m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID;
                return;
            }
        }
        else {
            UserDataTbResultProtocol.USER_DATA_RECORD_gift requestGift = new UserDataTbResultProtocol.USER_DATA_RECORD_gift();
            // The empty record created on the line above is discarded. GetById returns null for an
            // unknown id, which is handled next.
            requestGift = bsSingleton<LocalUserData>.Instance.Gift.GetById(m_requestData.gift_id);
            if(requestGift == null){
                Debug.LogWarning("ERROR! Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID");
                m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID;
                return;
            }
            // A single requested gift that is already received is rejected with GIFT_INVALID,
            // whereas in the is_all path received gifts are just skipped.
            if(requestGift.is_received != 0){
                Debug.LogWarning("ERROR! Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID");
                m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID;
                return;
            }
            requestGiftArray.Add(requestGift);
        }

        // The contents-type codes come from the master constant table at run time. A gift whose
        // contents_type matches none of these ten codes falls into no list and is silently
        // ignored.
        int CONTENTS_TYPE_NONE      = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().NONE;
        int CONTENTS_TYPE_ITEM      = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().ITEM;
        int CONTENTS_TYPE_FIGURE    = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().FIGURE;
        int CONTENTS_TYPE_DICE      = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().DICE;
        int CONTENTS_TYPE_GOLD      = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().GOLD;
        int CONTENTS_TYPE_JEWEL     = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().JEWEL;
        int CONTENTS_TYPE_DUNGEON_MAP    = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().DUNGEON_MAP;
        int CONTENTS_TYPE_WEAPON    = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().WEAPON;
        int CONTENTS_TYPE_SHIELD    = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().SHIELD;
        int CONTENTS_TYPE_GOODS_EFFECT    = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().GOODS_EFFECT;

        // One bucket per contents type. Buckets are processed in a fixed order below, and each
        // stays empty when no gift of that type is present.
        List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array_none     = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
        List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array_item     = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
        List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array_figure   = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
        List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array_dice     = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
        List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array_gold     = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
        List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array_jewel    = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
        List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array_dungeon_map   = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
        List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array_weapon   = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
        List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array_shield   = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
        List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array_goods_effect   = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();

        // Each temp table is built from CopyRecords of its live counterpart. Helpers add to or
        // edit these copies so that an early return leaves the live tables untouched by staged
        // records.
        this.tempItemTable             = new ItemTable(bsSingleton<LocalUserData>.Instance.Item.CopyRecords());
        this.tempDiceTable             = new DiceTable(bsSingleton<LocalUserData>.Instance.Dice.CopyRecords());
        this.tempUserParamTable        = new UserParamTable(bsSingleton<LocalUserData>.Instance.UserParam.CopyRecords());
        this.tempAchieveTypeCounterTable    = new AchieveTypeCounterTable(bsSingleton<LocalUserData>.Instance.AchieveTypeCounter.CopyRecords());
        this.tempDungeonMapTable       = new DungeonMapTable(bsSingleton<LocalUserData>.Instance.DungeonMap.CopyRecords());
        this.tempCharaEquipTable       = new CharaEquipTable(bsSingleton<LocalUserData>.Instance.CharaEquip.CopyRecords());
        this.tempBuffEffectTable       = new BuffEffectTable(bsSingleton<LocalUserData>.Instance.BuffEffect.CopyRecords());
        // The insert lists and the accepted-gift list are reset here, so results from a previous
        // RecvLocal on the same instance are not reused.
        this.item_table_array_insert   = new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();
        this.chara_equip_array_insert  = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();
        this.dungeon_map_table_array_insert  = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map>();
        this.received_gift_array       = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();

        bool is_expiration = false;
        // Each gift is checked in three steps: received, end date, then contents type. Gifts that
        // fail the first two checks are skipped without raising any failure flag.
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_gift key_gift in requestGiftArray){
            if (key_gift.is_received != 0){
                continue;
            }

            // "Now" is taken as one hour ahead of UTC and is compared with the parsed end date;
            // the buff code below uses the same offset. For example, an end_date 30 minutes ahead
            // of UTC already counts as expired.
            System.DateTime dtNowServerTime = System.DateTime.UtcNow.AddHours(1.0);
            System.DateTime dtEndTime = new System.DateTime();
            // An end_date that does not parse makes the gift skip silently. It is neither received
            // nor counted as expired.
            bool isParseEndDate = System.DateTime.TryParse(key_gift.end_date, out dtEndTime);
            if(!isParseEndDate) {continue;}
            // An expired gift is skipped, but is_expiration is remembered. It only changes the
            // result when no other gift was received.
            if(dtEndTime < dtNowServerTime){
                is_expiration = true;
                continue;
            }

            // Each gift goes into exactly one bucket, chosen by the first matching constant in
            // this chain.
            if(key_gift.contents_type == CONTENTS_TYPE_NONE){
                key_array_none.Add(key_gift);
            }else if(key_gift.contents_type == CONTENTS_TYPE_ITEM){
                key_array_item.Add(key_gift);
            }else if(key_gift.contents_type == CONTENTS_TYPE_FIGURE){
                key_array_figure.Add(key_gift);
            }else if(key_gift.contents_type == CONTENTS_TYPE_DICE){
                key_array_dice.Add(key_gift);
            }else if(key_gift.contents_type == CONTENTS_TYPE_GOLD){
                key_array_gold.Add(key_gift);
            }else if(key_gift.contents_type == CONTENTS_TYPE_JEWEL){
                key_array_jewel.Add(key_gift);
            }else if(key_gift.contents_type == CONTENTS_TYPE_DUNGEON_MAP){
                key_array_dungeon_map.Add(key_gift);
            }else if(key_gift.contents_type == CONTENTS_TYPE_WEAPON){
                key_array_weapon.Add(key_gift);
            }else if(key_gift.contents_type == CONTENTS_TYPE_SHIELD){
                key_array_shield.Add(key_gift);
            }else if(key_gift.contents_type == CONTENTS_TYPE_GOODS_EFFECT){
                key_array_goods_effect.Add(key_gift);
            }
        }//foreach

        // A helper returns false only for a hard failure, such as a capacity limit, missing user
        // tables or a bad effect definition. Any false aborts the whole request before the commit,
        // so gifts queued by earlier helpers are not marked received.
        if (!this.ReceiveNone(key_array_none)){
            Debug.LogWarning("ERROR! ReceiveNone(key_array_none) == false");
            m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID;
            return;
        }
        if (!this.ReceiveItem(key_array_item)){
            Debug.LogWarning("ERROR! ReceiveItem(key_array_item) == false");
            m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID;
            return;
        }
        if (!this.ReceiveFigure(key_array_figure)){
            Debug.LogWarning("ERROR! ReceiveFigure(key_array_figure) == false");
            m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID;
            return;
        }
        if (!this.ReceiveDice(key_array_dice)){
            Debug.LogWarning("ERROR! ReceiveDice(key_array_dice) == false");
            m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID;
            return;
        }
        if (!this.ReceiveGold(key_array_gold)){
            Debug.LogWarning("ERROR! ReceiveGold(key_array_gold) == false");
            m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID;
            return;
        }
        if (!this.ReceiveJewel(key_array_jewel)){
            Debug.LogWarning("ERROR! ReceiveJewel(key_array_jewel) == false");
            m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID;
            return;
        }
        if (!this.ReceiveDungeonMap(key_array_dungeon_map)){
            Debug.LogWarning("ERROR! ReceiveDungeonMap(key_array_dungeon_map) == false");
            m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID;
            return;
        }
        // Weapons and shields are handled together because they share one capacity check, which
        // also includes the item count from ReceiveItem. ReceiveItem must therefore run first.
        if (!this.ReceiveCharaEquip(key_array_weapon, key_array_shield)){
            Debug.LogWarning("ERROR! ReceiveCharaEquip(key_array_weapon, key_array_shield) == false");
            m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID;
            return;
        }
        if (!this.ReceiveGoodsEffect(key_array_goods_effect)){
            Debug.LogWarning("ERROR! ReceiveGoodsEffect(key_array_goods_effect) == false");
            m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID;
            return;
        }        

        // Invalid gifts and expiry only matter when nothing at all was accepted. If even one gift
        // was received, the run commits and reports success despite skipped gifts.
        if (!is_receive_success)
        {
            // Invalid-data flags take priority over expiry. For example, if one expired gift and
            // one gift with an invalid item master are requested and nothing is received, the
            // result is GIFT_INVALID, not EXPIRATION.
            if( (this.is_master_item_invalid == true)
                || (this.is_create_chara_data_failed == true)
                || (this.is_add_dice_failed == true)
                || (this.is_master_dungeon_map_invalid == true)
                || (this.is_master_chara_equip_invalid == true)
                || (this.is_master_goods_effect_invalid == true)
            ){
                Debug.LogWarning("ERROR! is_receive_success == false");
                m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_GIFT_INVALID;
                return;
            }
            // If nothing was received, no flags were raised and nothing expired (for example, all
            // gifts had unparseable dates or unknown types), execution falls through and still
            // reports success.
            if(is_expiration == true){
                Debug.LogWarning("ERROR! is_expiration == true");
                m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_EXPIRATION;
                return;
            }
        }

        // The received mark and update date are applied only here, after every check has passed.
        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift received_gift in received_gift_array){
            received_gift.is_received = 1;
            received_gift.update_date = LocalUserData.DateNow();
        }
        // Each live table is replaced by a new table built from its staged temp list or data.
        bsSingleton<LocalUserData>.Instance.Item            = new ItemTable(tempItemTable.List);
        bsSingleton<LocalUserData>.Instance.Dice            = new DiceTable(tempDiceTable.List);
        bsSingleton<LocalUserData>.Instance.UserParam       = new UserParamTable(tempUserParamTable.Data);
        bsSingleton<LocalUserData>.Instance.AchieveTypeCounter   = new AchieveTypeCounterTable(tempAchieveTypeCounterTable.List);
        bsSingleton<LocalUserData>.Instance.DungeonMap      = new DungeonMapTable(tempDungeonMapTable.List);
        // CharaEquip is replaced before the character loop below, so equipment added from
        // chara_data lands in the new live table instead of being overwritten by this replacement.
        bsSingleton<LocalUserData>.Instance.CharaEquip      = new CharaEquipTable(tempCharaEquipTable.List);
        bsSingleton<LocalUserData>.Instance.BuffEffect      = new BuffEffectTable(tempBuffEffectTable.List);

        // Figure characters were only built in ReceiveFigure. Here their character row, equipment,
        // spell-skill counts and learning flags are added to the live tables; each part is skipped
        // when null.
        foreach(bsNetCharaData chara_data in chara_data_array_insert){
            if(chara_data.chara != null){
                bsSingleton<LocalUserData>.Instance.Chara.Add(chara_data.chara);
            }
            if(chara_data.equip_array != null){
                bsSingleton<LocalUserData>.Instance.CharaEquip.AddRange(chara_data.equip_array);
            }
            List<int> die_array_type = new List<int>();
            // For each count record, cur and max are overwritten from the nested dictionary keyed
            // by type, then level, when both keys exist. For example, type 2 and level 3 take
            // their values from ss_cnt_ary_key_genre_level[2][3].
            if(chara_data.ss_cnt_ary_key_genre_level != null){
                foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count spell_skill_count in chara_data.spell_skill_count_array){
                    if(chara_data.ss_cnt_ary_key_genre_level.ContainsKey(spell_skill_count.type) && chara_data.ss_cnt_ary_key_genre_level[spell_skill_count.type].ContainsKey(spell_skill_count.level)) {
                        spell_skill_count.count_cur = chara_data.ss_cnt_ary_key_genre_level[spell_skill_count.type][spell_skill_count.level].count_cur;
                        spell_skill_count.count_max = chara_data.ss_cnt_ary_key_genre_level[spell_skill_count.type][spell_skill_count.level].count_max;
                        if (spell_skill_count.count_max > 0 && !die_array_type.Contains(spell_skill_count.type))
                        {
                            die_array_type.Add(spell_skill_count.type);
                        }
                    }
                }
            }
            // The count records are added after the overwrite above, so the live table receives
            // the updated cur and max values.
            if(chara_data.spell_skill_count_array != null){
                foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count spell_skill_count in chara_data.spell_skill_count_array){
                    bsSingleton<LocalUserData>.Instance.CharaSpellSkillCount.Add(spell_skill_count);
                }
            }
            if(chara_data.spell_skill_lerning_flag_array != null){
                foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag spell_skill_lerning_flag in chara_data.spell_skill_lerning_flag_array){
                    bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.Add(spell_skill_lerning_flag);
                }
            }
        }

        // A result of 1 is written only on this path; every early return leaves a GIFT_RECEIVE_*
        // error code instead.
        m_result.header.result              = 1;
        // Gift, dice, buff, user param and user dungeon data are returned as the full live state,
        // while items, characters, equipment and maps are returned only as records created in this
        // run.
        m_result.body.gift_array            = bsSingleton<LocalUserData>.Instance.Gift.List;
        m_result.body.item_array            = item_table_array_insert;
        m_result.body.chara_data_array      = chara_data_array_insert;
        m_result.body.chara_equip_array      = chara_equip_array_insert;
        m_result.body.dungeon_map_array     = dungeon_map_table_array_insert;
        m_result.body.dice_array            = bsSingleton<LocalUserData>.Instance.Dice.List;
        m_result.body.buff_effect_array      = bsSingleton<LocalUserData>.Instance.BuffEffect.List;
        m_result.body.user_param            = bsSingleton<LocalUserData>.Instance.UserParam.Data;
        m_result.body.user_dungeon          = bsSingleton<LocalUserData>.Instance.UserDungeon.Data;
        // Jewel data is always marked enabled and carries the wallet value from the just-committed
        // user params.
        bsNetJewelData jewel_data           = new bsNetJewelData();
        jewel_data.is_enable = true;
        jewel_data.jewel = bsSingleton<LocalUserData>.Instance.UserParam.Data.jewel_wallet;
        m_result.body.jewel_data = jewel_data;
    }

    // ギフト共通の受取処理
    void ReceiveCommon(UserDataTbResultProtocol.USER_DATA_RECORD_gift gift_table)
    {
        // The gift is queued here and marked on the shared gift object when the tables are committed.
        this.received_gift_array.Add(gift_table);
        this.is_receive_success = true;
    }

    // キャラ装備アイテム数
    int GetItemCharaEqhipCountCloakroom()
    {
        // Reads the count that ItemUtil reports for the cloakroom location type. Both capacity
        // checks treat this as the current cloakroom occupancy.
        int LocationType = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;
        return ItemUtil.GetItemCharaEquipCountByLocationType(LocationType);
    }

    // 受取(なし)
    bool ReceiveNone(List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array)
    {
        // Gifts with no contents need no staging; every one of them is accepted as-is.
        if(key_array.Count <= 0) {return true;}
        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift key_gift_none in key_array){
            this.ReceiveCommon(key_gift_none);
        }
        return true;
    }

    // 受取(アイテム)
    bool ReceiveItem(List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array)
    {
        // An empty bucket counts as success, so absent item gifts never block the request.
        if(key_array.Count <= 0) {return true;}
                
        UserDataTbResultProtocol.USER_DATA_RECORD_user_max tbUserMax = bsSingleton<LocalUserData>.Instance.UserMax.Data;

        // Missing user limits make this a hard failure that aborts the whole request.
        if(tbUserMax == null) {return false;}

        int ItemLocationTypeCloakroom = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;
        // Occupancy is read from the live data before any item is staged, so it does not include
        // items added in this run.
        int item_chara_eqhip_count_cloakroom = this.GetItemCharaEqhipCountCloakroom();
        // The total uses the count of every item gift, including gifts later skipped for an
        // invalid master, and ReceiveCharaEquip reuses it.
        this.item_receive_count = 0;
        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift key_gift in key_array){
            this.item_receive_count += key_gift.count;
        }

        List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> update_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();

        // Items are received all or nothing against the cloakroom limit. For example, with a
        // maximum of 100, current occupancy 95 and item gifts of counts 3 and 4, 95 + 7 = 102 >
        // 100 returns false.
        if((int)(tbUserMax.item_cloakroom_max) < (item_chara_eqhip_count_cloakroom + this.item_receive_count)){
            return false;
        }else {
            update_array = key_array;
        }

        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift update_key_gift in update_array){

            // 追加処理
            int item_master_id = (int)(update_key_gift.variable_id);
            // variable_id holds the item master id for item gifts and is narrowed to int here.
            Table.MvTable_ItemTable.Param DynamicParam = bsSingleton<gdTableHolder>.Instance.Item.Item(item_master_id);
            // A missing or invalidated master row skips only this gift and raises the flag; the
            // loop continues with the next gift.
            if(DynamicParam == null || DynamicParam.m_invalid != 0){ 
                this.is_master_item_invalid = true;
            }else {
                // One record with count 1 is created per unit, so a gift with count 3 yields three
                // separate item rows with consecutive ids.
                for(int j = 0; j < update_key_gift.count; j++){
                    UserDataTbResultProtocol.USER_DATA_RECORD_item item_table_insert = new UserDataTbResultProtocol.USER_DATA_RECORD_item();
                    // The id is taken by advancing LastId on the live item table, not on the temp
                    // copy, so ids advance as records are built even if the request later aborts.
                    bsSingleton<LocalUserData>.Instance.Item.IncrementId();
                    item_table_insert.id                = bsSingleton<LocalUserData>.Instance.Item.LastId;
                    item_table_insert.user_id           = bsSingleton<LocalUserData>.Instance.User.user_id;
                    item_table_insert.location_type     = ItemLocationTypeCloakroom;
                    item_table_insert.master_item_id    = item_master_id;
                    item_table_insert.count             = 1;
                    item_table_insert.state_flag        = 0;
                    item_table_insert.variable_id       = 0;
                    item_table_insert.dungeon_id        = 0;
                    item_table_insert.insert_date       = LocalUserData.DateNow();
                    item_table_insert.update_date       = LocalUserData.DateNow();
                    this.item_table_array_insert.Add(item_table_insert);
                    this.tempItemTable.Add(item_table_insert);
                }
                // The gift is queued only after all of its records are staged.
                this.ReceiveCommon(update_key_gift);
            }
        }

        return true;
    }//bool ReceiveItem

    // 受取(フィギュア)
    bool ReceiveFigure(List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array)
    {
        // An empty bucket counts as success.
        if(key_array.Count <= 0){ return true;}

        UserDataTbResultProtocol.USER_DATA_RECORD_user_max tbUserMax = bsSingleton<LocalUserData>.Instance.UserMax.Data;
        if(tbUserMax == null) {return false;}
        UserDataTbResultProtocol.USER_DATA_RECORD_user_param tbUserParam = bsSingleton<LocalUserData>.Instance.UserParam.Data;
        if(tbUserParam == null) {return false;}

        int currentFigNum = bsSingleton<LocalUserData>.Instance.Chara.GetCharaCount();
        // The figure limit is checked twice. First, a roster that is already full fails the
        // request, even before gift counts are considered.
        if((int)(tbUserMax.chara_max) <= currentFigNum) {
            return false;
        }

        // Second, the combined count is checked. For example, with chara_max 50, 48 owned and
        // gifts of counts 1 and 2, 48 + 3 = 51 > 50 returns false.
        int count_sum = 0;
        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift key_gift in key_array){
            count_sum += key_gift.count;
        }
        if((int)(tbUserMax.chara_max) < (currentFigNum + count_sum)){
            return false;
        }

        // The character list is replaced here, so only characters built by this call reach the
        // commit loop in RecvLocal.
        this.chara_data_array_insert = new List<bsNetCharaData>();
        bool is_failed = false;
        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift key_gift in key_array){
            is_failed = false;
            for(int j = 0; j < key_gift.count; j++){
                // variable_id is used as the figure id. A null result raises
                // is_create_chara_data_failed and stops building further copies for this gift.
                bsNetCharaData chara_data = CharaFigureUtil.CreateCharaDataByFigureId((int)key_gift.variable_id);
                if(chara_data == null){ 
                    this.is_create_chara_data_failed = true;
                    is_failed = true;
                    break;
                }
                this.chara_data_array_insert.Add(chara_data);
            }//for(int j = 0; j < key_gift.count; j++)
            // A gift for which any copy failed is not queued as received, and the loop moves on to
            // the next gift.
            if(is_failed){ // 直近の受取でfalseあり
                continue;
            }
            this.ReceiveCommon(key_gift);

        }

        return true;
    }//bool ReceiveFigure

    // 受取(ダイス)
    bool ReceiveDice(List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array)
    {
        if(key_array.Count <= 0) {return true;}

        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift key_gift in key_array){
            // variable_id is used as the dice id and count as the amount. No master check is done
            // here, so every dice gift is accepted.
            tempDiceTable.AddDice((int)key_gift.variable_id, key_gift.count);
            this.ReceiveCommon(key_gift);
        }

        return true;
    }

    // 受取(ゴールド)
    bool ReceiveGold(List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array)
    {
        if(key_array.Count <= 0) {return true;}
        // variable_id carries the gold amount per unit. For example, a gift of 500 with count 2
        // and another of 100 with count 1 give 1100.
        int gold = 0;
        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift key_gift in key_array){
            gold += (int)key_gift.variable_id * key_gift.count;
        }
        // The total is first added to the GOLD_TOTAL achievement counter on the temp copy.
        bool is_valid_counter = tempAchieveTypeCounterTable.AddCountName(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().GOLD_TOTAL, gold);
        // If the counter rejects the addition, no gold gift is queued and no gold is added. The
        // method still returns true, so the rest of the request goes on.
        if(!is_valid_counter) { return true; }
        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift key_gift in key_array){
            this.ReceiveCommon(key_gift);
        }
        // Gold is credited once, as the total, after all gold gifts are queued.
        tempUserParamTable.AddGold(gold);

        return true;
    }

    // 受取(ジュエル)
    bool ReceiveJewel(List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array)
    {
        if(key_array.Count <= 0) {return true;}

        // As with gold, variable_id is the amount per unit. For example, 100 with count 3 adds 300
        // jewels. No counter check is done here.
        int jewel = 0;
        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift key_gift in key_array){
            jewel += (int)key_gift.variable_id * key_gift.count;
        }

        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift key_gift in key_array){
            this.ReceiveCommon(key_gift);
        }
        // The summed amount is added to the staged user params and reaches the wallet only at
        // commit.
        tempUserParamTable.AddJewel(jewel);
        return true;
    }

     // 受取(ダンジョンマップ)
    bool ReceiveDungeonMap(List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array)
    {
        // Dungeon-map gifts have no capacity limit; only the master row is checked.
        if(key_array.Count <= 0) {return true;}
              
        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift key_gift in key_array){

            int DungeonMapMasterId = (int)(key_gift.variable_id);
            Table.MvTable_DungeonMapTable.Param DynamicParam = bsSingleton<gdTableHolder>.Instance.DungeonMap.Item(DungeonMapMasterId);
            // An invalid or missing map master skips only this gift and raises
            // is_master_dungeon_map_invalid.
            if(DynamicParam == null || DynamicParam.m_invalid != 0){ 
                this.is_master_dungeon_map_invalid = true;
            }else {
                // One map record is created per unit of count, each starting with play_flag 0.
                for(int j = 0; j < key_gift.count; j++){
                    UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map dungeon_map_table_insert = new UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map();
                    // As with items, ids come from advancing LastId on the live map table.
                    bsSingleton<LocalUserData>.Instance.DungeonMap.IncrementId();
                    dungeon_map_table_insert.id                = bsSingleton<LocalUserData>.Instance.DungeonMap.LastId;
                    dungeon_map_table_insert.user_id           = bsSingleton<LocalUserData>.Instance.User.user_id;
                    dungeon_map_table_insert.master_dungeon_map_id  = DungeonMapMasterId;
                    dungeon_map_table_insert.play_flag            = 0;
                    dungeon_map_table_insert.insert_date       = LocalUserData.DateNow();
                    dungeon_map_table_insert.update_date       = LocalUserData.DateNow();
                    this.dungeon_map_table_array_insert.Add(dungeon_map_table_insert);
                    this.tempDungeonMapTable.Add(dungeon_map_table_insert);
                }//for(int j = 0; j < key_gift.count; j++)
                this.ReceiveCommon(key_gift);
            }
        }

        return true;
    }//bool ReceiveDungeonMap



    // 受取(フィギュア装備武器) 
    bool ReceiveCharaEquip(List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array_weapon, List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array_shield)
    {
        // Success is returned only when both buckets are empty; one non-empty bucket is enough to
        // run the capacity check.
        if(key_array_weapon.Count <= 0 && key_array_shield.Count <= 0){ return true;}
        
        UserDataTbResultProtocol.USER_DATA_RECORD_user_max tbUserMax = bsSingleton<LocalUserData>.Instance.UserMax.Data;
        if(tbUserMax == null) {return false;}

        int LocationTypeCloakroom = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;

        // New equipment is created unassigned, with this constant as its character id, and is
        // placed in the cloakroom.
        int ChARA_ID_INVALID = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;

        int item_chara_equip_count_cloakroom = this.GetItemCharaEqhipCountCloakroom();

        int count_sum = 0;
        // A combined list is built only to total the counts. The additions below still walk the
        // two original lists separately.
        List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array_weapon_shield = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>(key_array_weapon);
        key_array_weapon_shield.AddRange(key_array_shield);
        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift key_gift in key_array_weapon_shield){
            count_sum += key_gift.count;
        }

        // Item gifts counted in ReceiveItem are added so that items and equipment together must
        // fit.
        count_sum += this.item_receive_count;

        // For example, with a maximum of 100, occupancy 90, 4 item units, 3 weapons and 2 shields,
        // 90 + 9 = 99 fits, while one more shield would fail the whole request.
        if((int)(tbUserMax.item_cloakroom_max) < (item_chara_equip_count_cloakroom + count_sum)){
            Debug.LogWarning("ERROR: user_max_table.item_cloakroom_max < item_chara_equip_count_cloakroom + count_sum");
            return false;
        }

        // 追加処理
        // 装備武器
        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift key_array_weapon_gift in key_array_weapon){
            // Weapons get the right-hand part type and the weapon equip type, and variable_id is
            // used as the weapon master id.
            int PartTypeRightHand = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_RIGHT_HAND;
            int EquipTypeWeapon   = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON;
            int weapon_master_id  = (int)(key_array_weapon_gift.variable_id);

            Table.MvTable_WeaponTable.Param DynamicParam = bsSingleton<gdTableHolder>.Instance.Weapon.Item(weapon_master_id);
            // An invalid weapon or shield master skips only that gift. Both kinds share the
            // is_master_chara_equip_invalid flag.
            if(DynamicParam == null || DynamicParam.m_invalid != 0){ 
                this.is_master_chara_equip_invalid = true;
            }else {
                for(int j = 0; j < key_array_weapon_gift.count; j++){
                    UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip chara_equip_table_insert = new UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip();
                    bsSingleton<LocalUserData>.Instance.CharaEquip.IncrementId();
                    chara_equip_table_insert.id                 = bsSingleton<LocalUserData>.Instance.CharaEquip.LastId;
                    chara_equip_table_insert.user_id           = bsSingleton<LocalUserData>.Instance.User.user_id;
                    // Ids come from advancing LastId on the live equipment table, and one record
                    // is made per unit of count.
                    chara_equip_table_insert.chara_id           = ChARA_ID_INVALID;
                    chara_equip_table_insert.part_type          = PartTypeRightHand;
                    chara_equip_table_insert.equip_type         = EquipTypeWeapon;
                    chara_equip_table_insert.master_tb_id       = weapon_master_id;
                    chara_equip_table_insert.state_flag         = 0;
                    chara_equip_table_insert.location_type      = LocationTypeCloakroom;
                    chara_equip_table_insert.dungeon_id         = 0;
                    chara_equip_table_insert.insert_date        = LocalUserData.DateNow();
                    chara_equip_table_insert.update_date        = LocalUserData.DateNow();

                    this.chara_equip_array_insert.Add(chara_equip_table_insert);
                    this.tempCharaEquipTable.Add(chara_equip_table_insert);
                }
                this.ReceiveCommon(key_array_weapon_gift);
            }
        }

        // 装備盾
        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift key_array_shield_gift in key_array_shield){
            // Shields mirror the weapon branch, using the left-hand part type, the shield equip
            // type and the shield master table.
            int PartTypeLeftHand = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_LEFT_HAND;
            int EquipTypeShield = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD;
            int shield_master_id = (int)(key_array_shield_gift.variable_id);

            Table.MvTable_ShieldTable.Param DynamicParam = bsSingleton<gdTableHolder>.Instance.Shield.Item(shield_master_id);
            if(DynamicParam == null || DynamicParam.m_invalid != 0){ 
                this.is_master_chara_equip_invalid = true;
            }else {
                for(int j = 0; j < key_array_shield_gift.count; j++){
                    UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip chara_equip_table_insert = new UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip();
                    bsSingleton<LocalUserData>.Instance.CharaEquip.IncrementId();
                    chara_equip_table_insert.id                 = bsSingleton<LocalUserData>.Instance.CharaEquip.LastId;
                    chara_equip_table_insert.user_id            = bsSingleton<LocalUserData>.Instance.User.user_id;
                    chara_equip_table_insert.chara_id           = ChARA_ID_INVALID;
                    chara_equip_table_insert.part_type          = PartTypeLeftHand;
                    chara_equip_table_insert.equip_type         = EquipTypeShield;
                    chara_equip_table_insert.master_tb_id       = shield_master_id;
                    chara_equip_table_insert.state_flag         = 0;
                    chara_equip_table_insert.location_type      = LocationTypeCloakroom;
                    chara_equip_table_insert.dungeon_id         = 0;
                    chara_equip_table_insert.insert_date        = LocalUserData.DateNow();
                    chara_equip_table_insert.update_date        = LocalUserData.DateNow();

                    this.chara_equip_array_insert.Add(chara_equip_table_insert);
                    this.tempCharaEquipTable.Add(chara_equip_table_insert);
                }

                this.ReceiveCommon(key_array_shield_gift);
            }
        }

        return true;
    }//bool ReceiveCharaEquip


    // 受取(アイテムエフェクト)
    bool ReceiveGoodsEffect(List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> key_array)
    {
        // An empty bucket counts as success.
        if(key_array.Count <= 0) {return true;}

        // MAX bounds the flag bits that are scanned. The NULL index is skipped, and the DP_MAX_ADD
        // index also raises is_recover_dungeon_point.
        int ConstBuffEffectTableMAX = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBuffEffectTable_a().MAX;
        int ConstBuffEffectTypeNull = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBuffEffectTable_a().NULL;
        int ConstBuffEffectTypeDpMaxAdd = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBuffEffectTable_a().DP_MAX_ADD;

        this.is_recover_dungeon_point = false;
        int diceConstNull = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDiceTable_a().NULL;
        // キー：効果バフ定数、バリュー：持続秒数
        Dictionary<int, int> apply_period_array = new Dictionary<int, int>();
        // First pass: each valid effect gift adds its total duration to every buff index whose bit
        // is set in the effect flag. The staged buff records are updated afterwards, once per
        // index.
        foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gift key_gift in key_array){

            int goods_effect_table_id = (int)(key_gift.variable_id);

            Table.MvTable_GoodsEffectTable.Param DynamicParam = bsSingleton<gdTableHolder>.Instance.GoodsEffect.Item(goods_effect_table_id);
            if(DynamicParam == null || DynamicParam.m_invalid != 0){ 
                this.is_master_goods_effect_invalid = true;
            }else {
                int buff_effect_flag        = DynamicParam.m_effectFlag;
                int apply_period            = DynamicParam.m_period; // 効果時間
                int dice_id                 = DynamicParam.m_diceId;
                int dice_num                = DynamicParam.m_diceCount;
                // The master period is multiplied by the gift count. For example, a period of 30
                // with count 2 gives 60.
                int apply_period_sum        = apply_period * key_gift.count; // 効果時間 * ギフト贈り物数
                // A zero or negative total fails the whole request. Any gifts already queued in
                // this call are then discarded, because RecvLocal returns before committing.
                if(apply_period_sum <= 0){return false;}

                // An effect that has no valid dice id but a positive dice count fails the whole
                // request.
                if(dice_id <= diceConstNull && dice_num > 0){ // ダイス数のみアイテムは効果時間が以下同様なので失敗させる
                    return false;
                }

                // The scan tests bit i of m_effectFlag for each index below MAX. For example, a
                // flag of 10 (binary 1010) adds the duration to buff indices 1 and 3.
                for(int i = 0; i < ConstBuffEffectTableMAX; i++){
                    if(ConstBuffEffectTypeNull == i) {continue;}
                    // Shifting a long rather than an int allows bit indices up to 63.
                    long target = (long)1 << i;
                    if((target & buff_effect_flag) == 0) {continue;}
                    if(!apply_period_array.ContainsKey(i)){
                        apply_period_array.Add(i, 0);
                    }
                    apply_period_array[i] += apply_period_sum;
                    // is_recover_dungeon_point is raised regardless of how many other bits are
                    // set.
                    if(ConstBuffEffectTypeDpMaxAdd == i){
                        this.is_recover_dungeon_point = true;
                    }
                }//for(int i = 0; i < ConstBuffEffectTableMAX; i++)
                this.ReceiveCommon(key_gift);
            }
        }

        // When every effect gift was invalid, there is nothing to apply and the call succeeds with
        // no buff changes.
        if(apply_period_array.Count <= 0) { return true;}

        List<UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect> buff_effect_add_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect>();
        // The same one-hour-ahead-of-UTC "now" as in the expiry check is used as the start for
        // expired or new buffs.
        System.DateTime dtNowServerTime = System.DateTime.UtcNow.AddHours(1.0);
        bool found_existing_buff_effect = false;

        foreach(KeyValuePair<int, int> pair in apply_period_array){
            found_existing_buff_effect = false;

            // The accumulated value is multiplied by 60 to get seconds. For example, 60 becomes
            // 3600 seconds.
            int apply_period_sec = pair.Value * 60;
            if(tempBuffEffectTable.Count > 0){
                // Every staged buff record with this master id is extended in place. If more than
                // one matches, each is extended by the full amount.
                foreach(UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect buff_effect in tempBuffEffectTable.List){
                    if(pair.Key != buff_effect.master_buff_effect_id) 
                    { continue; }

                    found_existing_buff_effect = true;
                    System.DateTime dtBuffEffectTime = new System.DateTime();
                    // An unparseable end date on an existing buff fails the whole request.
                    bool isParseEndDate = System.DateTime.TryParse(buff_effect.end_date, out dtBuffEffectTime);
                    if(!isParseEndDate) 
                    { return false; }
                    // A buff that already ran out restarts from now instead of stacking on its old
                    // end date. For example, with now at 10:30 and an old end of 10:00, the new
                    // end is 11:30 for 3600 s; with an old end of 12:00, it becomes 13:00.
                    if(dtNowServerTime > dtBuffEffectTime){
                        dtBuffEffectTime = dtNowServerTime;
                    }
                    dtBuffEffectTime = dtBuffEffectTime.AddSeconds(apply_period_sec);
                    buff_effect.end_date = dtBuffEffectTime.ToString("yyyy-MM-dd HH:mm:ss");
                    buff_effect.update_date = LocalUserData.DateNow();
                }
            }

            // With no existing record, a new buff is created that starts now and ends after the
            // accumulated seconds.
            if(!found_existing_buff_effect){
                dtNowServerTime = System.DateTime.UtcNow.AddHours(1.0);
                System.DateTime dtBuffEffectTime = dtNowServerTime;
                dtBuffEffectTime = dtBuffEffectTime.AddSeconds(apply_period_sec);
                UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect buff_effect_add = new UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect();
                // New buff ids come from advancing LastId on the live buff table, as with items
                // and maps.
                bsSingleton<LocalUserData>.Instance.BuffEffect.IncrementId();
                buff_effect_add.id               = bsSingleton<LocalUserData>.Instance.BuffEffect.LastId;
                buff_effect_add.user_id          = bsSingleton<LocalUserData>.Instance.User.user_id;
                buff_effect_add.master_buff_effect_id  = pair.Key;
                buff_effect_add.end_date         = dtBuffEffectTime.ToString("yyyy-MM-dd HH:mm:ss");
                buff_effect_add.insert_date      = LocalUserData.DateNow();
                buff_effect_add.update_date      = LocalUserData.DateNow();

                buff_effect_add_array.Add(buff_effect_add);
            }
        }//foreach(KeyValuePair<int, int> pair in apply_period_array)

        // New records are added only after the loop, so they are not themselves extended by later
        // indices in this call.
        tempBuffEffectTable.AddRange(buff_effect_add_array);

        return true;
    }
}
