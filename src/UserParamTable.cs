/*
 * Edits the player's single parameter record: level, jewel wallet and gold wallet, stamping the
 * update date on each change. Adds cap wallets at the constant GOLD_WALLET_MAX, and removals clamp
 * them between 0 and that cap.
 */
using System.Collections.Generic;
using UnityEngine;
using UserDataTbResultProtocol;

[System.Serializable]
public class UserParamTable : DataTable<USER_DATA_RECORD_user_param>
{
    public UserParamTable()
        : base()
    {
        this.dataList = new List<USER_DATA_RECORD_user_param>();
    }

    public UserParamTable(List<USER_DATA_RECORD_user_param> data)
        : base(data)
    {
    }

    public UserParamTable(USER_DATA_RECORD_user_param data)
        : base(data)
    {
    }

    /// <summary>
    /// The level only moves upward; a lower or equal level leaves the record and its date
    /// untouched.
    /// </summary>
    public void SetUserLevel(int level)
    {
        if(Data.level < level)
        {
            Data.level = level;
            Data.update_date = DateNow();
        }
    }


    /// <summary>
    /// Sets the wallet outright, with no cap.
    /// </summary>
    public void UpdateJewel(int count)
    {
        if (this.dataList.Count > 0)
        {
            this.dataList[0].jewel_wallet = count;
            this.dataList[0].update_date = DateNow();
        }
    }

    public void AddJewel(int count)
    {
        if (this.dataList.Count > 0)
        {
            int max = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().GOLD_WALLET_MAX;
            this.dataList[0].jewel_wallet += count;
            this.dataList[0].jewel_wallet = Mathf.Min(this.dataList[0].jewel_wallet, max);
            this.dataList[0].update_date = DateNow();
        }
    }

    /// <summary>
    /// An over-large removal is clamped to 0 rather than refused.
    /// </summary>
    public void RemoveJewel(int count)
    {
        if (this.dataList.Count > 0)
        {
            int max = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().GOLD_WALLET_MAX;
            this.dataList[0].jewel_wallet -= count;
            this.dataList[0].jewel_wallet = Mathf.Clamp(this.dataList[0].jewel_wallet, 0, max);
            this.dataList[0].update_date = DateNow();
        }
    }

    /// <summary>
    /// Gold is added only while the current wallet is not negative.
    /// </summary>
    public void AddGold(int gold)
    {
        if (this.dataList[0].gold_wallet >= 0)
        {
            int max = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().GOLD_WALLET_MAX;
            this.dataList[0].gold_wallet += gold;
            this.dataList[0].gold_wallet = Mathf.Min(this.dataList[0].gold_wallet, max);
            this.dataList[0].update_date = DateNow();
        }
    }

    /// <summary>
    /// Unlike RemoveJewel, a removal larger than the wallet is refused entirely; with 30 gold,
    /// removing 50 changes nothing.
    /// </summary>
    public void RemoveGold(int gold)
    {
        if (this.dataList[0].gold_wallet >= gold)
        {
            int max = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().GOLD_WALLET_MAX;
            this.dataList[0].gold_wallet -= gold;
            this.dataList[0].gold_wallet = Mathf.Clamp(this.dataList[0].gold_wallet, 0, max);
            this.dataList[0].update_date = DateNow();
        }
    }
    
    public void UpdateDate()
    {
        this.dataList[0].update_date = DateNow();
    }
}
