/*
 * Appraises items and character equipment entirely on the client. The static Request hands a new
 * instance to bsNetworkManager, and RecvLocal drives the work. CreateData builds working tables
 * from CopyRecords of the LocalUserData tables and requires every named character to be a bishop.
 * JudgmentItemCharaEquip then runs JudgmentItem before JudgmentCharaEquip; they share the
 * state-flag masks, the verified character list and the running gold_total. Each entry is
 * appraised either by paying a fee that must match a computed fee or by a level-based roll. The
 * working tables are installed back into LocalUserData only after every step succeeds.
 */
using UnityEngine;
using System.Collections.Generic;

public class bsNetReqItemJudgment : bsNetReqBase
{
    /// <summary>
    /// Invoked by RunCallback with m_result; when null, RunCallback does nothing.
    /// </summary>
    private System.Action<ItemJudgmentResultProtocol> m_callback;
    /// <summary>
    /// Created in the constructor but replaced wholesale by RecvLocal, so the callback receives
    /// whichever result was built last.
    /// </summary>
    private ItemJudgmentResultProtocol m_result;

    /// <summary>
    /// Payload sent by AddParam and read by CreateData; CreateData reads the Count of both of its
    /// lists, so neither list may be null.
    /// </summary>
    private RequestData m_requestData = null;

    /// <summary>
    /// IDs of records whose unknown bit was cleared in this run, in request order; RecvLocal puts
    /// both lists into the result body.
    /// </summary>
    private List<long> res_item_id_success_array;
    private List<long> res_chara_equip_id_success_array;

    /// <summary>
    /// Working copies: every flag, date and gold change is made here, and RecvLocal builds new
    /// LocalUserData tables from them only after all checks pass.
    /// </summary>
    private ItemTable tempItemTable;
    private CharaTable tempCharaTable;
    private CharaEquipTable tempCharaEquipTable;
    private UserParamTable tempUserParamTable;

    private List<ItemData> item_data_array = null;
    private List<CharaEquipData> chara_equip_data_array = null;

    /// <summary>
    /// Records for the distinct positive chara IDs in the request, all checked as bishops;
    /// GetJudgementChara searches only this list.
    /// </summary>
    private List<UserDataTbResultProtocol.USER_DATA_RECORD_chara> chara_table_array_judgement = null;
    private List<long> chara_id_array = null;

    /// <summary>
    /// Sum of the fees from fee-paid entries in both passes, charged once at the end of
    /// JudgmentItemCharaEquip.
    /// </summary>
    private int gold_total = 0;

    /// <summary>
    /// Single-bit masks made in CreateData by shifting 1 left by the master status values; a status
    /// value of 3 would give mask 8. They hold 0 until CreateData runs.
    /// </summary>
    private int item_state_flag_unknown = 0;
    private int item_state_flag_judgment_failure = 0;

    [System.Serializable]
    public class ItemData
    {
        /// <summary>
        /// Positive gold selects the fee path; otherwise a positive chara_id selects a character
        /// roll. The default of -1 counts as no character.
        /// </summary>
        public ItemData()
        {
            chara_id = -1;
        }

        public long item_id;
        public int gold;
        public long chara_id;
    }

    [System.Serializable]
    public class CharaEquipData
    {
        /// <summary>
        /// Same choice of fee or character as ItemData, but for a character-equipment record.
        /// </summary>
        public CharaEquipData()
        {
            chara_id = -1;
        }

        public long chara_equip_id;
        public int gold;
        public long chara_id;
    }

    [System.Serializable]
    public class RequestData
    {
        public List<ItemData> item_data_array;
        public List<CharaEquipData> chara_equip_data_array;
    }

    // コンストラクタ.
    public bsNetReqItemJudgment( System.Action<ItemJudgmentResultProtocol> callback, RequestData requestData )
    {
        m_callback = callback;
        m_result = bsNetUtil.CreateResultProtocol<ItemJudgmentResultProtocol>();

        m_requestData = requestData;
    }

    public static void Request( System.Action<ItemJudgmentResultProtocol> callback, RequestData requestData )
    {
        // インスタンス生成してリストに追加するだけ.
        bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqItemJudgment( callback, requestData ) );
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
        return "item_judgment.php";
    }

    public bool AddParam(bsJsonForm form)
    {
        // With no payload the form is left untouched and false is returned; otherwise the whole
        // payload goes under request_data.
        if (m_requestData == null)
        {
            Debug.LogWarning("m_requestData null");
            return false;
        }

        form.AddField("request_data", m_requestData);

        return true;
    }

    /// <summary>
    /// 受信処理.レスポンスのパースなど.
    /// </summary>
    public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
    {
        // The body is parsed from the jsonHeader string; www, version and bodyTop are not read.
        m_result.header = header;
        m_result.body = bsJsonMapper.ToObject<ItemJudgmentResultProtocol.BODY>(jsonHeader);

        Debug.Log("アイテム鑑定成功");
    }

    /// <summary>
    /// 受信エラー処理.
    /// </summary>
	public void Err(BaseResultProtocol.HEADER header)
    {
        // Only the header is replaced; the body keeps whatever it held before.
        m_result.header = header;

        Debug.Log("アイテム鑑定失敗");
    }

    /// <summary>
    /// リクエスト完了時のコールバック実行.
    /// </summary>
    public void RunCallback()
    {
        if (m_callback != null)
        {
            m_callback(m_result);
        }
    }

    public void RecvLocal()
    {
        // A fresh result and header are made on every call, so nothing set by Recv or Err
        // survives.
        m_result = bsNetUtil.CreateResultProtocol<ItemJudgmentResultProtocol>();
        m_result.header = new BaseResultProtocol.HEADER ();

        m_result.body = new ItemJudgmentResultProtocol.BODY();

        // CreateData returns false only when a requested character is not a bishop, and that case
        // maps to CHARA_INVALID.
        if (!CreateData())
        {
            Debug.LogWarning("ERROR! Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_CHARA_INVALID");
            m_result.header.result = Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_CHARA_INVALID;
            return;
        }

        // Any non-OK code from the appraisal passes goes straight into the header, and returning
        // here skips the write-back below.
        var result = JudgmentItemCharaEquip();
        if (result != Table.eResponseCodeTable.OK)
        {
            Debug.LogWarning("ERROR! Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_CHARA_EQUIP_INVALID");
            m_result.header.result = result;
            return;
        }

        // New table objects are built from the working tables' records. This is the only point
        // where appraisal results reach LocalUserData.
        bsSingleton<LocalUserData>.Instance.Item = new ItemTable(tempItemTable.List);
        bsSingleton<LocalUserData>.Instance.Chara = new CharaTable(tempCharaTable.List);
        bsSingleton<LocalUserData>.Instance.CharaEquip = new CharaEquipTable(tempCharaEquipTable.List);
        bsSingleton<LocalUserData>.Instance.UserParam = new UserParamTable(tempUserParamTable.Data);

        m_result.header.result = (int)eProtocolResult.PROTOCOL_OK;
        m_result.body.chara_equip_id_success_array = res_chara_equip_id_success_array;
        m_result.body.item_id_success_array = res_item_id_success_array;
        // Read from the table installed just above, so user_param reflects the deducted fees.
        m_result.body.user_param = bsSingleton<LocalUserData>.Instance.UserParam.Data;
    }

    private bool CreateData()
    {
        tempItemTable = new ItemTable(bsSingleton<LocalUserData>.Instance.Item.CopyRecords());
        tempCharaTable = new CharaTable(bsSingleton<LocalUserData>.Instance.Chara.CopyRecords());
        tempCharaEquipTable = new CharaEquipTable(bsSingleton<LocalUserData>.Instance.CharaEquip.CopyRecords());
        tempUserParamTable = new UserParamTable(bsSingleton<LocalUserData>.Instance.UserParam.CopyRecords());

        res_item_id_success_array = new List<long>();
        res_chara_equip_id_success_array = new List<long>();

        // These are the request's own list references, not new lists.
        item_data_array = m_requestData.item_data_array;
        chara_equip_data_array = m_requestData.chara_equip_data_array;

        chara_table_array_judgement = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara>();

        // Collects each distinct positive chara_id, items first and then equipment; IDs of 0 or
        // below are skipped because those entries must pay instead. For example, items naming
        // charas 5, 5 and -1 plus an equipment entry naming 7 give [5, 7].
        chara_id_array = new List<long>();
        if (item_data_array.Count > 0)
        {
            foreach (var item_data in item_data_array)
            {
                // チェック(ID)
                var chara_id = item_data.chara_id;
                if (chara_id <= 0)
                {
                }
                else
                {
                    if (!chara_id_array.Contains(chara_id))
                    {
                        chara_id_array.Add(chara_id);
                    }
                }
            }
        }
        if (chara_equip_data_array.Count > 0)
        {
            foreach (var chara_equip_data in chara_equip_data_array)
            {
                // チェック(ID)
                var chara_id = chara_equip_data.chara_id;
                if (chara_id <= 0)
                {
                }
                else
                {
                    if (!chara_id_array.Contains(chara_id))
                    {
                        chara_id_array.Add(chara_id);
                    }
                }
            }
        }
        if (chara_id_array.Count > 0)
        {
            // A requested character without a record here passes this check but is rejected later,
            // when GetJudgementChara returns null.
            chara_table_array_judgement = tempCharaTable.GetByIdArray(chara_id_array);

            // サーバチェック(職業がビショップキャラのみ)
            var job_bishop = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstJobTable_a().BISHOP;
            // One non-bishop fails the whole request before any working record is changed.
            foreach (var value in chara_table_array_judgement)
            {
                if (value.job != job_bishop)
                {
                    Debug.LogWarning("ERROR: value.job != job_bishop");
                    return false;
                }
            }
        }

        item_state_flag_unknown = 1 << (int)bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstItemStatusTable_a().UNKNOWN;
        item_state_flag_judgment_failure = 1 << (int)bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstItemStatusTable_a().JUDGMENT_FAILURE;

        return true;
    }

    private int JudgmentItemCharaEquip()
    {
        // Reset so the total covers only this request. Items run before equipment, and the first
        // non-OK code stops everything.
        gold_total = 0;
        int result = -1;

        result = JudgmentItem();
        if (result != Table.eResponseCodeTable.OK)
        {
            return result;
        }

        result = JudgmentCharaEquip();
        if (result != Table.eResponseCodeTable.OK)
        {
            return result;
        }

        // 鑑定料がない
        if (0 < gold_total)
        {
            // The wallet is checked only after both passes have changed flags in the working
            // tables. For example, a wallet of 100 with fees of 60 and 50 gives a total of 110 and
            // a SHORTAGE result.
            if (tempUserParamTable.Data.gold_wallet < (int)gold_total)
            {
                Debug.LogWarning("ERROR: tempUserParamTable.Data.gold_wallet < gold_total");
                return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_GOLD_WALLET_SHORTAGE;
            }
            // Gold is removed only when some fee was paid; with character rolls alone the wallet
            // is untouched.
            tempUserParamTable.RemoveGold(gold_total);
        }

        return Table.eResponseCodeTable.OK;
    }

    private UserDataTbResultProtocol.USER_DATA_RECORD_chara GetJudgementChara(long chara_id)
    {
        // Linear search of the verified bishop list; returns null for any ID not in it, including
        // every ID when the request named no characters and the list is empty.
        foreach (var chara_value in chara_table_array_judgement)
        {
            if (chara_value.id != chara_id)
            {
                continue;
            }
            return chara_value;
        }
        return null;
    }

    private bool IsJugdmentSuccess(int level)
    {
        // Succeeds when a roll b from 1 to 100 is at most base + power × level; Random.Range
        // excludes its int upper bound. For example, base 30, power 2 and level 10 give a = 50, so
        // rolls 1 to 50 succeed, a 50% chance. An a of 100 or more always succeeds, and an a below
        // 1 never does.
        int basePoint = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_JUGDMENT_BASE;
        int jugdementPowerPoint = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_JUGDMENT_POWER;
        float a = basePoint + (jugdementPowerPoint * level);
        int b = UnityEngine.Random.Range(1, 101);        

        // 鑑定失敗
        if (a < b)
        {
            return false;
        }
        return true;
    }

    private int JudgmentItem()
    {
        // An empty list is accepted with no changes.
        if (item_data_array.Count <= 0)
        {
            return Table.eResponseCodeTable.OK;
        }

        // IDs are gathered so that all matching records are fetched in one call; each entry is
        // then matched back to its record by ID.
        List<long> item_id_array = new List<long>();
        foreach (var item_data in item_data_array)
        {
            item_id_array.Add(item_data.item_id);
        }

        var item_table_array = tempItemTable.GetItemTableArrayByIdArray(item_id_array);
        // ※サーバではItemTable側のmap変数の関係でremove_itemはしない

        foreach (var item_data in item_data_array)
        {
            // Each entry must pass every check in order. Its update_date is stamped before the
            // outcome is known, so it changes even when the roll fails.
            long item_id = item_data.item_id;
            int gold = item_data.gold;
            long chara_id = item_data.chara_id;

            // チェック(鑑定料orキャラID)
            if (gold <= 0 && chara_id <= 0)
            {
                // Reached when neither a positive fee nor a positive character is given; when both
                // are positive, the fee path wins.
                Debug.LogWarning("ERROR: 0 >= gold && 0 >= chara_id");
                return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_ITEM_INVALID;
            }

            // 持ち物取得
            UserDataTbResultProtocol.USER_DATA_RECORD_item item_table = null;
            // The first record with a matching ID is used.
            foreach (var item_value in item_table_array)
            {
                if (item_value.id != item_id)
                {
                    continue;
                }

                item_table = item_value;
                break;
            }

            // チェック(持ち物存在)
            if (item_table == null)
            {
                Debug.LogWarning("ERROR: item_table == null");
                return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_ITEM_INVALID;
            }

            // チェック(状態)
            if ((item_table.state_flag & item_state_flag_unknown) == 0)
            {
                // The item is already appraised. A repeated ID whose first entry succeeded ends
                // here with ITEM_INVALID.
                Debug.LogWarning("ERROR: 0 == (item_table.state_flag & item_state_flag_unknown");
                return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_ITEM_INVALID;
            }

            // 更新日時設定.
            item_table.update_date = LocalUserData.DateNow();

            // 鑑定料指定時
            if (0 < gold)
            {
                // マスタ情報取得
                var master_item_record = bsSingleton<gdTableHolder>.Instance.Item.Item(item_table.master_item_id);

                // チェック(masterデータ存在確認)
                if (master_item_record == null)
                {
                    // Without a master record there is no fee to compare against.
                    Debug.LogWarning("ERROR: master_item_record == null");
                    return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_ITEM_INVALID;
                }

                // チェック(鑑定料)
                int appraisalFee = master_item_record.m_appraisalFee;
                // The fee sent by the client must equal the master appraisal fee exactly. The fee
                // path never checks the failure bit, so an item whose roll failed earlier can
                // still be appraised by paying.
                if (appraisalFee != gold)
                {
                    Debug.LogWarning("ERROR: gold_server != gold");
                    return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_GOLD_INVALID;
                }

                // 鑑定料追加
                gold_total += gold;

                // 鑑定済み状態
                item_table.state_flag &= ~item_state_flag_unknown;

                // 鑑定済みIDに追加
                res_item_id_success_array.Add(item_table.id);
            }
            // キャラID指定時
            else
            {
                // チェック(既に鑑定失敗したか)
                if ((item_table.state_flag & item_state_flag_judgment_failure) != 0)
                {
                    // A failed roll sets the failure bit but leaves the unknown bit on, so any
                    // later character attempt on the same item is refused here.
                    Debug.LogWarning("ERROR: 0 != (item_table.state_flag & item_state_flag_judgment_failure)");
                    return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_ITEM_ALREADY_FAILURE;
                }

                // キャラ情報取得
                var chara_table = GetJudgementChara(chara_id);

                // チェック(キャラ存在)
                if (chara_table == null)
                {
                    // The character is not among the verified bishops, for example because no
                    // record was found for it.
                    Debug.LogWarning("ERROR: chara_table == null");
                    return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_CHARA_INVALID;
                }

                //--------------
                // 鑑定判定
                //--------------
                if (IsJugdmentSuccess(chara_table.level))
                {
                    // 鑑定済み状態
                    item_table.state_flag &= ~item_state_flag_unknown;
                    // 鑑定済みIDに追加
                    res_item_id_success_array.Add(item_table.id);
                }
                else
                {
                    // 鑑定失敗状態
                    item_table.state_flag |= item_state_flag_judgment_failure;
                }
            }
        }

        // All entries passed; their fees wait in gold_total and are charged by
        // JudgmentItemCharaEquip.
        return Table.eResponseCodeTable.OK;
    }

    private int JudgmentCharaEquip()
    {
        // An empty list is accepted with no changes.
        if (chara_equip_data_array.Count <= 0)
        {
            return Table.eResponseCodeTable.OK;
        }

        // Uses the same lookup as JudgmentItem: gather the IDs, fetch the records once, then match
        // each entry.
        List<long> chara_equip_id_array = new List<long>();
        foreach (var chara_equip_data in chara_equip_data_array)
        {
            chara_equip_id_array.Add(chara_equip_data.chara_equip_id);
        }

        var chara_equip_table_array = tempCharaEquipTable.GetCharaEquipTableArrayByIdArray(chara_equip_id_array);
        // ※tempCharaEquipTable内のmap変数の関係でremove_itemはしない

        foreach (var chara_equip_data in chara_equip_data_array)
        {
            // Follows the same rules as items, except that the fee comes from
            // CharaEquipTable.GetJudgmentFee rather than the item master.
            long chara_equip_id = chara_equip_data.chara_equip_id;
            int gold = chara_equip_data.gold;
            long chara_id = chara_equip_data.chara_id;

            // チェック(鑑定料orキャラID)
            if (gold <= 0 && chara_id <= 0)
            {
                Debug.LogWarning("ERROR: 0 >= gold && 0 >= chara_id");
                return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_CHARA_EQUIP_INVALID;
            }

            // 持ち物取得.
            UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip chara_equip_table = null;
            foreach (var chara_equip_value in chara_equip_table_array)
            {
                if (chara_equip_value.id != chara_equip_id)
                {
                    continue;
                }

                chara_equip_table = chara_equip_value;
                break;
            }

            // チェック(持ち物存在)
            if (chara_equip_table == null)
            {
                // A missing record is reported with the ALREADY_JUDGMENT code, the same code used
                // for a record that is no longer unknown.
                Debug.LogWarning("ERROR: item_table == null");
                return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_CHARA_EQUIP_ALREADY_JUDGMENT;
            }

            // チェック(状態)
            if ((chara_equip_table.state_flag & item_state_flag_unknown) == 0)
            {
                Debug.LogWarning("ERROR: 0 == (item_table.state_flag & item_state_flag_unknown");
                return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_CHARA_EQUIP_ALREADY_JUDGMENT;
            }

            // 更新日時設定.
            chara_equip_table.update_date = LocalUserData.DateNow();

            // 鑑定料指定時
            if (0 < gold)
            {
                int out_judgment_fee = 0;
                // A false return means no fee could be determined for this record, and the entry
                // is rejected.
                if (!CharaEquipTable.GetJudgmentFee(chara_equip_table, out out_judgment_fee))
                {
                    Debug.LogWarning("ERROR: CharaEquipTable.GetJudgmentFee(chara_equip_table, out out_judgment_fee) == false");
                    return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_CHARA_EQUIP_INVALID;
                }

                // チェック(鑑定料)
                if (out_judgment_fee != gold)
                {
                    // The determined fee must equal the client's gold exactly.
                    Debug.LogWarning("ERROR: out_judgment_fee != gold");
                    return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_GOLD_INVALID;
                }

                // 鑑定料追加
                gold_total += gold;

                // 鑑定済み状態
                chara_equip_table.state_flag &= ~item_state_flag_unknown;

                // 鑑定済みIDに追加
                res_chara_equip_id_success_array.Add(chara_equip_table.id);
            }
            // キャラID指定時
            else
            {
                // チェック(既に鑑定失敗したか)
                if ((chara_equip_table.state_flag & item_state_flag_judgment_failure) != 0)
                {
                    // As with items, only the character path refuses entries that have already
                    // failed a roll.
                    Debug.LogWarning("ERROR: 0 != (chara_equip_table.state_flag & item_state_flag_judgment_failure)");
                    return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_CHARA_EQUIP_ALREADY_FAILURE;
                }

                // キャラ情報取得
                var chara_table = GetJudgementChara(chara_id);

                // チェック(キャラ存在)
                if (chara_table == null)
                {
                    Debug.LogWarning("ERROR: chara_table == null");
                    return Table.eResponseCodeTable.ITEM_JUDGMENT_ERROR_CHARA_INVALID;
                }

                //--------------
                // 鑑定判定
                //--------------
                if (IsJugdmentSuccess(chara_table.level))
                {
                    // 鑑定済み状態
                    chara_equip_table.state_flag &= ~item_state_flag_unknown;
                    // 鑑定済みIDに追加
                    res_chara_equip_id_success_array.Add(chara_equip_table.id);
                }
                else
                {
                    // 鑑定失敗状態
                    chara_equip_table.state_flag |= item_state_flag_judgment_failure;
                }
            }
        }

        return Table.eResponseCodeTable.OK;
    }
}
