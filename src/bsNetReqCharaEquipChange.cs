/*
 * Changes which weapons characters hold. A caller fills a RequestData and calls Request, which
 * hands a new instance to the network manager. IsOnlyLocal returns true, and RecvLocal then
 * validates and applies the change against the local user data. It works on table objects built
 * from LocalUserData lists and reassigns those tables to LocalUserData only after every check has
 * passed. Recv and Err fill m_result from a server reply instead. RunCallback passes m_result to
 * the caller, whose header.result is 1 on success or an error response code.
 */
using System.Collections.Generic;
using Table;
using UnityEngine;

public class bsNetReqCharaEquipChange : bsNetReqBase
{
    /// <summary>
    /// AddParam sends this object whole as the request_data field. Attach entries name the weapons
    /// each character should end up holding. Detach entries give, per equipment id, the location
    /// type that a removed item must go to. RecvLocal rejects any removed item that has no detach
    /// entry.
    /// </summary>
    public class RequestData
    {
        public List<CharaEquipAttach> chara_equip_attach_array;
        public List<CharaEquipDetach> chara_equip_detach_array;
    }

    public class CharaEquipAttach
    {
        public long chara_id;
        /// <summary>
        /// -1 leaves this hand out of the request because it equals CHARA_EQUIP_ID_INVALID.
        /// RecvLocal then skips the duplicate check and attaches nothing to that hand, but the
        /// character's current non-body equipment in that slot is still taken off and must have a
        /// detach entry.
        /// </summary>
        public long right_hand_equip_id = -1;
        public long left_hand_equip_id = -1;
    }

    public class CharaEquipDetach
    {
        public long equip_id;
        public int location_type;
    }


    private System.Action<CharaEquipChangeResultProtocol> m_callback;
    private CharaEquipChangeResultProtocol m_result;
    private RequestData m_requestData;

    /// <summary>
    /// Marker for an unset hand slot, compared with each attach entry's hand ids.
    /// </summary>
    private int CHARA_EQUIP_ID_INVALID = -1;

    public bsNetReqCharaEquipChange(System.Action<CharaEquipChangeResultProtocol> callback, RequestData requestData)
    {
        m_callback = callback;
        // The result exists from construction, so GetResultBase, Err and RunCallback have an
        // object to work on before any reply. RecvLocal replaces it with a fresh one.
        m_result = bsNetUtil.CreateResultProtocol<CharaEquipChangeResultProtocol>();
        m_requestData = requestData;
    }

    /// <summary>
    /// Entry point: wraps the callback and the data in a new request and passes it to the network
    /// manager singleton.
    /// </summary>
    public static void Request(System.Action<CharaEquipChangeResultProtocol> callback, RequestData requestData)
    {
        bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqCharaEquipChange(callback, requestData));
    }

    /// <summary>
    /// 結果プロトコル取得
    /// </summary>
    /// <returns></returns>
    public BaseResultProtocol GetResultBase()
    {
        return m_result;
    }

    /// <summary>
    /// SSKeyリクエスト
    /// </summary>
    /// <returns>true:リクエストの時にSSKeyを含める/false:リクエストの時にSSKeyを含めない</returns>
    public bool IsSSKeyRequest()
    {
        return true;
    }

    /// <summary>
    /// SSKeyリクエストレスポンス
    /// </summary>
    /// <returns>true:レスポンスの時にSSKeyを含める/false:レスポンスの時にSSKeyを含めない</returns>
    public bool IsSSKeyResponse()
    {
        return true;
    }

    /// <summary>
    /// ローカルだけで対応するかどうか
    /// </summary>
    /// <returns>true:ローカルだけで対応する/false:サーバへのリクエストを行う</returns>	
    public bool IsOnlyLocal()
    {
        return true;
    }

    /// <summary>
    /// 処理が終了するのか
    /// </summary>
    /// <returns>true:レスポンスを受け取っても処理を続ける/false:レスポンスを受け取ると処理を終了する</returns>	
    public bool IsFinished()
    {
        return true;
    }

    /// <summary>
    /// サーバのPHP名取得
    /// </summary>
    /// <returns></returns>
    public string GetPhpName()
    {
        return "chara_equip_change.php";
    }

    /// <summary>
    /// Returns false without touching the form when no request data was given. Otherwise the whole
    /// RequestData goes in as the single request_data field.
    /// </summary>
    public bool AddParam(bsJsonForm form)
    {
        if (m_requestData == null)
        {
            Debug.LogWarning("m_requestData null");
            return false;
        }

        form.AddField("request_data", m_requestData);

        return true;
    }

    /// <summary>
    /// レスポンスを受信した時
    /// </summary>
    /// <param name="www">WWW</param>
    /// <param name="version">スキーマバージョン</param>
    /// <param name="jsonHeader">JsonObject文字列</param>
    /// <param name="bodyTop">Bodyの開始位置</param>
    /// <param name="header">ヘッダ情報</param>
    public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
    {
        m_result.header = header;
        // The body is deserialized from the same JSON string that arrives as jsonHeader. www,
        // version and bodyTop are not read here.
        m_result.body = bsJsonMapper.ToObject<CharaEquipChangeResultProtocol.BODY>(jsonHeader);
        Debug.Log("キャラクター装備変更成功");
    }

    /// <summary>
    /// レスポンスエラー受信時
    /// </summary>
    /// <param name="header">ヘッダ情報</param>
    public void Err(BaseResultProtocol.HEADER header)
    {
        // Only the header is replaced on error, so callers must check header.result before
        // trusting body.
        m_result.header = header;
        Debug.Log("キャラクター装備変更失敗");
    }

    /// <summary>
    /// リクエスト側から呼ばれるコールバック実行
    /// </summary>
    public void RunCallback()
    {
        // Does nothing when no callback was supplied. Otherwise it passes whichever result is
        // current, local or received.
        if (m_callback != null)
            m_callback(m_result);
    }

    public void RecvLocal()
    {
        // Starts from a fresh header and body. Every early return below sets an error code in
        // header.result just before leaving, and success is signalled only by the final assignment
        // of 1.
        m_result = bsNetUtil.CreateResultProtocol<CharaEquipChangeResultProtocol>();
        m_result.header = new BaseResultProtocol.HEADER();
        m_result.body = new CharaEquipChangeResultProtocol.BODY();

        // チェック&代入用データ準備
        // DB
        CharaEquipTable charaEquipTable = new CharaEquipTable(bsSingleton<LocalUserData>.Instance.CharaEquip.List);
        UserMaxTable userMaxTable = new UserMaxTable(bsSingleton<LocalUserData>.Instance.UserMax.List);
        ItemTable itemTable = new ItemTable(bsSingleton<LocalUserData>.Instance.Item.List);

        // ロケーションタイプ
        int itemLocationTypeTownBaggage = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
        int itemLocationTypeCloakroom = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;
        int itemLocationTypeEquip = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_EQUIP;

        // 所持可能数と増減数
        int baggageMax = userMaxTable.Data.item_baggage_max;
        int cloakroomMax = userMaxTable.Data.item_cloakroom_max;
        // 手荷物に移動させる装備数
        int addNumBaggage = 0;
        // クロークに移動させる装備数
        int addNumCloakroom = 0;

        // キャラIDリスト
        List<long> charaIds = new List<long>();
        // 装備ID（装備for武器）重複チェック用
        List<long> weaponIds = new List<long>();
        // キャラ、装備チェック
        foreach (var ele in m_requestData.chara_equip_attach_array)
        {
            // キャラID
            charaIds.Add(ele.chara_id);
            // 右手装備チェック、装備ID（装備for武器）重複チェック用
            if (ele.right_hand_equip_id != CHARA_EQUIP_ID_INVALID)
            {
                // Each requested weapon id may appear once across all characters and both hands.
                // For example, the same sword id as one character's right hand and another's left
                // hand stops here with DUPLICATE, before any table is touched.
                if (weaponIds.Contains(ele.right_hand_equip_id))
                {
                    // 重複エラー
                    m_result.header.result = Table.eResponseCodeTable.CHARA_EQUIP_CHANGE_ERROR_DUPLICATE;
                    return;
                }
                weaponIds.Add(ele.right_hand_equip_id);
            }
            // 左手装備チェック、装備ID（装備for武器）重複チェック用
            if (ele.left_hand_equip_id != CHARA_EQUIP_ID_INVALID)
            {
                if (weaponIds.Contains(ele.left_hand_equip_id))
                {
                    // 重複エラー
                    m_result.header.result = Table.eResponseCodeTable.CHARA_EQUIP_CHANGE_ERROR_DUPLICATE;
                    return;
                }
                weaponIds.Add(ele.left_hand_equip_id);
            }
        }

        // 手荷物、クロークに戻す装備
        int baggageOrCloakroomType = -1;
        // 所持上限
        int baseMax = 0;
        // 増減数
        int addNum = -1;
        // 所持上限超過時のレスポンスコード
        int responseCodeOver = -1;
        // 外すのに、手荷物、クローク、装着装備、移動するクローク装備
        List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> removeCharaEquip = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();
        // キャラIDを指定して、そのキャラの装備を取得する
        List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> charaEquipTableArray = charaEquipTable.GetCharaEquipTableArrayByCharaIdArray(charaIds);
        // 装備IDが指定されていて、装着装備は外す
        foreach (var ele in charaEquipTableArray)
        {
            // 装備タイプが、ボディは除く
            if (ele.part_type == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_BODY)
            {
                continue;
            }
            // 装着中の装備指定IDか判定
            // 装着中の装備指定IDだったら除く
            if (weaponIds.Contains(ele.id))
            {
                continue;
            }
            // What remains is every non-body item currently on the listed characters that is not
            // being re-equipped. Each of these must be sent to baggage or the cloakroom. An item
            // that stays with the same character is skipped here and rewritten in the attach loop
            // below.
            removeCharaEquip.Add(ele);
        }

        // 外す用
        List<bsNetReqCharaEquipChange.CharaEquipDetach> detachArray = m_requestData.chara_equip_detach_array;
        // 装備IDを指定して、その装備IDの装備を取得する
        List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> weaponIdArray = charaEquipTable.GetCharaEquipTableArrayByIdArray(weaponIds);
        // 装備IDの装備を削除する
        charaEquipTable.RemoveCharaEquip(weaponIdArray);
        // 装備IDが指定されていて、クローク装備は手荷物にするか、クロークに戻すか設定する
        if (removeCharaEquip.Count > 0)
        {
            int charaIdInvalid = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;
            foreach (var ele in removeCharaEquip)
            {
                // Reset for each item so that a location found for one item does not carry over to
                // the next. -1 means no detach entry matched.
                baggageOrCloakroomType = -1;
                if (detachArray.Count > 0)
                {
                    // ロケーションタイプ確認
                    foreach (var e in detachArray)
                    {
                        if (ele.id != e.equip_id)
                        {
                            continue;
                        }
                        baggageOrCloakroomType = e.location_type;
                        break;
                    }
                }
                // チェックエラー
                if (baggageOrCloakroomType < 0)
                {
                    // A displaced item with no detach entry is refused: the request must say where
                    // every removed item goes.
                    m_result.header.result = Table.eResponseCodeTable.CHARA_EQUIP_CHANGE_ERROR_EQUIP_INVALID;
                    return;
                }

                // 手荷物への移動
                if (baggageOrCloakroomType == itemLocationTypeTownBaggage)
                {
                    // Counted per destination for the capacity check further down.
                    addNumBaggage++;
                }
                // クロークへの移動
                else if (baggageOrCloakroomType == itemLocationTypeCloakroom)
                {
                    addNumCloakroom++;
                }
                // チェックエラー
                else
                {
                    // Any location other than town baggage or the cloakroom is rejected.
                    m_result.header.result = Table.eResponseCodeTable.CHARA_EQUIP_CHANGE_ERROR_EQUIP_INVALID;
                    return;
                }

                // キャラID
                ele.chara_id = charaIdInvalid;
                // 手荷物かクローク
                ele.location_type = baggageOrCloakroomType;
                // 更新日
                ele.update_date = charaEquipTable.GetDateTimeNow();
            }
        }

        // 右手、左手の部位タイプ
        int equipPartTypeRightHand = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_RIGHT_HAND;
        int equipPartTypeLeftHand = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_LEFT_HAND;

        int equipPartType;

        // データ設定
        foreach (var ele in weaponIdArray)
        {
            // Each found weapon record is matched against the attach entries in order. The right
            // hand is tested before the left, and the first matching entry sets the owner, the
            // slot and the equip location.
            bool isMatch = false;

            foreach (var e in m_requestData.chara_equip_attach_array)
            {
                if (ele.id == e.right_hand_equip_id)
                {
                    // 右手装備
                    equipPartType = equipPartTypeRightHand;
                }
                else if (ele.id == e.left_hand_equip_id)
                {
                    // 左手装備
                    equipPartType = equipPartTypeLeftHand;
                }
                else
                {
                    continue;
                }

                // キャラID
                ele.chara_id = e.chara_id;
                // 右手か左手か
                ele.part_type = equipPartType;
                // 装着装備
                ele.location_type = itemLocationTypeEquip;
                // 更新日
                ele.update_date = charaEquipTable.GetDateTimeNow();

                isMatch = true;
                break;
            }

            // チェックエラー
            if (!isMatch)
            {
                m_result.header.result = Table.eResponseCodeTable.CHARA_EQUIP_CHANGE_ERROR_EQUIP_INVALID;
                return;
            }
        }

        // 手荷物とクローク数チェック
        for (int i = 0; i < 2; i++)
        {
            // Pass 0 checks town baggage and pass 1 checks the cloakroom with the same logic. Each
            // pass uses its own limit, incoming count and overflow code.
            switch (i)
            {
                case 0:
                    baggageOrCloakroomType = itemLocationTypeTownBaggage;
                    baseMax = baggageMax;
                    addNum = addNumBaggage;
                    responseCodeOver = Table.eResponseCodeTable.CHARA_EQUIP_CHANGE_ERROR_BAGGAGE_OVER;
                    break;

                default:
                    baggageOrCloakroomType = itemLocationTypeCloakroom;
                    baseMax = cloakroomMax;
                    addNum = addNumCloakroom;
                    responseCodeOver = Table.eResponseCodeTable.CHARA_EQUIP_CHANGE_ERROR_CLOAKROOM_OVER;
                    break;
            }

            // 増減無しなら飛ばす
            if (addNum <= 0)
            {
                // A storage that receives nothing from this request is not checked at all, even if
                // it is already at its limit.
                continue;
            }

            // 手荷物内アイテム数取得
            int baggageCount = itemTable.GetItemByLocationType(baggageOrCloakroomType);
            // 増減数を足して、所持上限を超えたらエラー
            if (baseMax < baggageCount + addNum)
            {
                // Example: with a limit of 50, 48 items stored and 3 incoming, 50 < 51, so the
                // request fails with this storage's overflow code.
                m_result.header.result = responseCodeOver;
                return;
            }

            // 手荷物内装備数取得
            List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> taTbRecords = charaEquipTable.GetCharaEquipTableArrayByLocationType(baggageOrCloakroomType);
            // 手荷物内装備がある場合
            if (taTbRecords.Count > 0)
            {
                // 装備数
                int count = 0;
                // 装備指定IDと装備IDが一致していたら除く
                foreach (var ele in taTbRecords)
                {
                    // Equipment already stored there is counted on top of the items. Records in
                    // weaponIds or removeCharaEquip are left out, because they are either leaving
                    // storage or already counted in addNum. Example: with a limit of 50, 45 items,
                    // 3 incoming and 4 other stored equips, 52 exceeds 50 and the request fails.
                    if (weaponIds.Contains(ele.id) || removeCharaEquip.Exists(r => r.id == ele.id))
                    {
                        continue;
                    }
                    count++;
                }
                // 増減数を足して、所持上限を超えたらエラー
                if (count > 0 && baseMax < baggageCount + addNum + count)
                {
                    m_result.header.result = responseCodeOver;
                    return;
                }
            }
        }

        // DB、データのセット
        // キャラの装備変更
        charaEquipTable.AddCharaEquips(weaponIdArray);
        // データ設定
        bsSingleton<LocalUserData>.Instance.CharaEquip = new CharaEquipTable(charaEquipTable.List);
        bsSingleton<LocalUserData>.Instance.UserMax = new UserMaxTable(userMaxTable.List);
        bsSingleton<LocalUserData>.Instance.Item = new ItemTable(itemTable.List);

        // 1 is the success value the callback sees in header.result.
        m_result.header.result = 1;
    }
}
