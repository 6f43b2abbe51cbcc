/*
 * Sells owned items and character equipment locally. RecvLocal builds working tables from the
 * LocalUserData tables. SellItem and SellCharaEquip remove the requested records from those tables
 * and add each sale price to gold_total_server. That sum must equal the client's gold_total. The
 * wallet gain is capped at the master maximum, the GOLD_TOTAL achievement counter grows by the
 * full sum, and only then are the working tables installed into LocalUserData. Each error writes a
 * response code to the header and returns early.
 */
using UnityEngine;
using System.Collections.Generic;

public class ItemSellResultProtocol : BaseResultProtocol
{
    public class BODY
    {
        // ユーザーパラメータテーブルの全データ
        public UserDataTbResultProtocol.USER_DATA_RECORD_user_param user_param;
    };

    public BODY body { get; set; }
};

public class bsNetReqItemSell : bsNetReqBase
{
    private System.Action<ItemSellResultProtocol> m_callback;
    private ItemSellResultProtocol m_result;

    /// <summary>
    /// Client payload: items whose counts must each be 1, equipment IDs, and the gold_total the
    /// client expects. The Count of both lists is read, so neither list may be null.
    /// </summary>
    private RequestData m_requestData = null;

    /// <summary>
    /// Server-side sum over both sell passes. It starts at 0 per instance and RecvLocal does not
    /// reset it.
    /// </summary>
    int gold_total_server = 0;

    /// <summary>
    /// Working tables built from the List of each LocalUserData table. Sales remove records from
    /// them, and they are installed into LocalUserData only at the end of RecvLocal.
    /// </summary>
    private UserParamTable tempUserParamTable;
    private ItemTable tempItemTable;
    private CharaEquipTable tempCharaEquipTable;

    [System.Serializable]
    public class ItemData
    {
        public ItemData(long itemId, int count_)
        {
            item_id = itemId;
            count = count_;
        }

        public long item_id;
        public int count;
    }

    [System.Serializable]
    public class RequestData
    {
        public List<ItemData> item_data_array;
        public List<long> chara_equip_id_array;
        public int gold_total;
    }

    // コンストラクタ.
    public bsNetReqItemSell( System.Action<ItemSellResultProtocol> callback, RequestData requestData )
    {
        m_callback = callback;
        m_result = bsNetUtil.CreateResultProtocol<ItemSellResultProtocol>();

        m_requestData = requestData;
    }

    public static void Request( System.Action<ItemSellResultProtocol> callback, RequestData requestData )
    {
        // インスタンス生成してリストに追加するだけ.
        bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqItemSell( callback, requestData ) );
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
        return "item_sell.php";
    }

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
    /// 受信処理.レスポンスのパースなど.
    /// </summary>
    public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
    {
        m_result.header = header;
        // Parsed from the jsonHeader string; www, version and bodyTop are not read.
        m_result.body = bsJsonMapper.ToObject<ItemSellResultProtocol.BODY>(jsonHeader);
        Debug.Log("アイテム売却成功");
    }

    /// <summary>
    /// 受信エラー処理.
    /// </summary>
	public void Err(BaseResultProtocol.HEADER header)
    {
        // Only the header changes; the body keeps its earlier value.
        m_result.header = header;

        Debug.Log("アイテム売却失敗");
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
        // A fresh result, header and body are made on every call.
        m_result = bsNetUtil.CreateResultProtocol<ItemSellResultProtocol>();
        m_result.header = new BaseResultProtocol.HEADER();
        m_result.body = new ItemSellResultProtocol.BODY();





        tempUserParamTable = new UserParamTable(bsSingleton<LocalUserData>.Instance.UserParam.List);
        tempItemTable = new ItemTable(bsSingleton<LocalUserData>.Instance.Item.List);
        tempCharaEquipTable = new CharaEquipTable(bsSingleton<LocalUserData>.Instance.CharaEquip.List);

        // 売却
        var result_sell_item = SellItem();
        // On failure the sell method has already written its error code into the header, so
        // returning is enough. Equipment is sold only when the item sale passes.
        if (result_sell_item != eProtocolResult.PROTOCOL_OK)
        {
            return;
        }
        var result_sell_chara_equip = SellCharaEquip();
        if (result_sell_chara_equip != eProtocolResult.PROTOCOL_OK)
        {
            return;
        }

        // チェック(合計金額一致)
        if (m_requestData.gold_total != gold_total_server)
        {
            // The totals must match exactly; a client total of 500 against a server total of 450
            // is rejected.
            m_result.header.result = Table.eResponseCodeTable.ITEM_SELL_ERROR_GOLD_TOTAL_INVALID;
            return;
        }

        // 受け取る金額を計算し、所持金最大を超える場合は最大を超えた分要求を無視した金額とする
        int MAX_GWALLET = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().GOLD_WALLET_MAX;
        // The gain is clamped. With a wallet of 900, a sale of 300 and a maximum of 1000, the
        // wallet becomes 1000 and the other 200 is dropped.
        tempUserParamTable.Data.gold_wallet = System.Math.Min(tempUserParamTable.Data.gold_wallet + gold_total_server, MAX_GWALLET);
        tempUserParamTable.UpdateDate();

        // Credited with the full sale total, not the clamped gain. This runs on LocalUserData
        // directly, before the tables are written back.
        bool is_success_achieve_update = bsSingleton<LocalUserData>.Instance.AchieveTypeCounter.AddCountName(
            bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().GOLD_TOTAL,
            gold_total_server);
        if (!is_success_achieve_update)
        {
            m_result.header.result = Table.eResponseCodeTable.ITEM_SELL_ERROR_ACHIEVEMENT;
            return;
        }

        // The working tables reach LocalUserData only here, after every check has passed.
        bsSingleton<LocalUserData>.Instance.UserParam = new UserParamTable(tempUserParamTable.List);

        bsSingleton<LocalUserData>.Instance.Item = new ItemTable(tempItemTable.List);
        bsSingleton<LocalUserData>.Instance.CharaEquip = new CharaEquipTable(tempCharaEquipTable.List);

        

        m_result.header.result = (int)eProtocolResult.PROTOCOL_OK;
        // Read from the table installed just above, so the client sees the clamped wallet.
        m_result.body.user_param = bsSingleton<LocalUserData>.Instance.UserParam.Data;
    }



    private eProtocolResult SellItem()
    {
        // An empty item list is accepted and adds nothing.
        if (m_requestData.item_data_array.Count <= 0)
        {
            return eProtocolResult.PROTOCOL_OK;
        }

        // Only these two currency types can be sold; an item priced in any other currency is
        // refused.
        int gold_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBoltacItemListTable_Currency().G;
        int rg_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBoltacItemListTable_Currency().RG;

        int location_type_baggage = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
        int location_type_cloakroom = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;

        // アイテムがあるか
        List<long> item_id_array = new List<long>();
        // Every requested count must be exactly 1. The first other value stops the sale before any
        // record is looked up.
        foreach (var item_data in m_requestData.item_data_array)
        {
            long item_id = item_data.item_id;
            int count = item_data.count;

            // チェック(数)
            if (count != 1)
            {
                m_result.header.result = Table.eResponseCodeTable.ITEM_SELL_ERROR_ITEM_COUNT_INVALID;
                return eProtocolResult.PROTOCOL_ERROR;
            }

            item_id_array.Add(item_id);

        }
        var item_table_array = tempItemTable.GetItemTableArrayByIdArray(item_id_array);
        List<long> remove_item_id_array = new List<long>();
        foreach (var item_value in item_table_array)
        {
            remove_item_id_array.Add(item_value.id);
        }
        // Removal happens before the existence check below, so a mismatch still returns after the
        // working table has changed.
        tempItemTable.RemoveItemArray(remove_item_id_array);

        // チェック(存在数)
        if (item_id_array.Count != item_table_array.Count)
        {
            // Fewer owned records were found than IDs were requested, for example 3 IDs but only 2
            // owned records.
            m_result.header.result = Table.eResponseCodeTable.ITEM_SELL_ERROR_ITEM_ID_INVALID;
            return eProtocolResult.PROTOCOL_ERROR;
        }

        // 持ち物
        foreach (var item_value in item_table_array)
        {
            // チェック(持ち物)
            if (item_value.count != 1)
            {
                // The owned record must also hold a single unit.
                m_result.header.result = Table.eResponseCodeTable.ITEM_SELL_ERROR_ITEM_COUNT_INVALID;
                return eProtocolResult.PROTOCOL_ERROR;
            }

            // 移動元種別チェック
            if (item_value.location_type != location_type_baggage && item_value.location_type != location_type_cloakroom)
            {
                // Only records in town baggage or the cloakroom can be sold.
                m_result.header.result = Table.eResponseCodeTable.ITEM_SELL_ERROR_LOCATION_TYPE_INVALID;
                return eProtocolResult.PROTOCOL_ERROR;
            }

            // マスタ情報取得
            var master_item_record = bsSingleton<gdTableHolder>.Instance.Item.Item(item_value.master_item_id);
            if (master_item_record == null)
            {
                m_result.header.result = Table.eResponseCodeTable.ITEM_SELL_ERROR_NOT_SALE;
                return eProtocolResult.PROTOCOL_ERROR;
            }

            // チェック(売却できるか)
            sbyte availableSale = master_item_record.m_AvailableSale;
            // An m_AvailableSale of 0 marks the item as unsellable. A missing master record or
            // shop record gives the same NOT_SALE code.
            if (availableSale == 0)
            {
                // エラー告知ステップ
                m_result.header.result = Table.eResponseCodeTable.ITEM_SELL_ERROR_NOT_SALE;
                return eProtocolResult.PROTOCOL_ERROR;
            }

            // 売却時の通貨の一致値を求める
            var boltac_item_list_record = bsSingleton<gdTableHolder>.Instance.BoltacItemList.Item(item_value.master_item_id, "itemID");

            if (boltac_item_list_record == null)
            {
                m_result.header.result = Table.eResponseCodeTable.ITEM_SELL_ERROR_NOT_SALE;
                return eProtocolResult.PROTOCOL_ERROR;
            }

            // The price comes from the shop-list record found by the item's master ID in its
            // itemID column.
            int sellPrice = boltac_item_list_record.m_sellPrice;
            int currencyId = boltac_item_list_record.m_currency;

            // サーバ側で一時保持
            int price = sellPrice;
            if (currencyId == gold_type || currencyId == rg_type)
            {
                gold_total_server += (int)price;
            }
            else
            {
                m_result.header.result = Table.eResponseCodeTable.ITEM_SELL_ERROR_NOT_SALE;
                return eProtocolResult.PROTOCOL_ERROR;
            }
        }

        return eProtocolResult.PROTOCOL_OK;
    }

    private eProtocolResult SellCharaEquip()
    {
        // An empty equipment list is accepted and adds nothing.
        if (m_requestData.chara_equip_id_array.Count <= 0)
        {
            return eProtocolResult.PROTOCOL_OK;
        }

        int location_type_baggage = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
        int location_type_cloakroom = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;

        // 持ち物取得
        var chara_equip_table_array = tempCharaEquipTable.GetCharaEquipTableArrayByIdArray(m_requestData.chara_equip_id_array);

        // チェック(存在数)
        tempCharaEquipTable.RemoveCharaEquip(chara_equip_table_array);
        // RemoveCharaEquip runs before this comparison. Any difference between the requested and
        // found counts gives CHARA_EQUIP_INVALID.
        if (m_requestData.chara_equip_id_array.Count != chara_equip_table_array.Count)
        {
            m_result.header.result = Table.eResponseCodeTable.ITEM_SELL_ERROR_CHARA_EQUIP_INVALID;
            return eProtocolResult.PROTOCOL_ERROR;
        }

        foreach (var chara_equip_table_record in chara_equip_table_array)
        {
            // 移動元種別チェック
            if (chara_equip_table_record.location_type != location_type_baggage && chara_equip_table_record.location_type != location_type_cloakroom)
            {
                m_result.header.result = Table.eResponseCodeTable.ITEM_SELL_ERROR_LOCATION_TYPE_INVALID;
                return eProtocolResult.PROTOCOL_ERROR;
            }

            int out_sell_price = 0;
            // The price is looked up by equip_type and master_tb_id; a false return means no
            // price, and the sale is refused.
            if (!tempCharaEquipTable.GetSellPrice(out out_sell_price, chara_equip_table_record.equip_type, chara_equip_table_record.master_tb_id))
            {
                m_result.header.result = Table.eResponseCodeTable.ITEM_SELL_ERROR_CHARA_EQUIP_INVALID;
                return eProtocolResult.PROTOCOL_ERROR;
            }

            // サーバ側で一時保持
            int price = out_sell_price;
            
            // Equipment prices are added with no currency check, unlike item prices.
            gold_total_server += (int)price;
        }

        return eProtocolResult.PROTOCOL_OK;
    }

}
