/*
 * Holds the player's single capacity record, and raises its character, party, baggage and
 * cloakroom limits. Each Add method changes only the first record, caps the new value at the
 * ceiling passed in, and stamps the update date. On an empty table the Add methods do nothing.
 */
using System.Collections.Generic;
using UnityEngine;
using UserDataTbResultProtocol;

[System.Serializable]
public class UserMaxTable : DataTable<USER_DATA_RECORD_user_max>
{
    public UserMaxTable()
        : base()
    {
        this.dataList = new List<USER_DATA_RECORD_user_max>();
    }

    public UserMaxTable(List<USER_DATA_RECORD_user_max> data)
        : base(data)
    {
    }

    public UserMaxTable(USER_DATA_RECORD_user_max data)
        : base(data)
    {
    }


    public void AddCharaMax(int add_total, int chara_max)
    {
        if (this.dataList.Count > 0)
        {
            // Only the upper ceiling is applied. With 50, an add of 10 and a ceiling of 55 the
            // result is 55. A negative add is not bounded below.
            this.dataList[0].chara_max += add_total;
            this.dataList[0].chara_max = Mathf.Min(this.dataList[0].chara_max, chara_max);
            this.dataList[0].update_date = DateNow();
        }
    }
    public void AddPartyMax(int add_total, int party_max)
    {
        if (this.dataList.Count > 0)
        {
            this.dataList[0].party_max += add_total;
            this.dataList[0].party_max = Mathf.Min(this.dataList[0].party_max, party_max);
            this.dataList[0].update_date = DateNow();
        }
    }
    public void AddItemBaggageMax(int add_total, int item_baggage_max)
    {
        if (this.dataList.Count > 0)
        {
            this.dataList[0].item_baggage_max += add_total;
            this.dataList[0].item_baggage_max = Mathf.Min(this.dataList[0].item_baggage_max, item_baggage_max);
            this.dataList[0].update_date = DateNow();
        }
    }
    public void AddItemCloakroomMax(int add_total, int item_cloakroom_max)
    {
        if (this.dataList.Count > 0)
        {
            this.dataList[0].item_cloakroom_max += add_total;
            this.dataList[0].item_cloakroom_max = Mathf.Min(this.dataList[0].item_cloakroom_max, item_cloakroom_max);
            this.dataList[0].update_date = DateNow();
        }
    }
}
