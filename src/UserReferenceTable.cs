/*
 * Keeps the single record used for other players' view of this user: its user id, current party,
 * face and total attack and defense. Both writers add a blank record when none exists, then set
 * their fields and a date.
 */
using System.Collections.Generic;
using UserDataTbResultProtocol;

[System.Serializable]
public class UserReferenceTable : DataTable<USER_DATA_RECORD_user_reference>
{
    public UserReferenceTable()
        : base()
    {
        this.dataList = new List<USER_DATA_RECORD_user_reference>();
    }

	public UserReferenceTable(USER_DATA_RECORD_user_reference data)
        : base(data)
    {
    }

    public UserReferenceTable(List<USER_DATA_RECORD_user_reference> data)
        : base(data)
    {
    }


    public void Insert(int user_id)
    {
        if (Data == null)
        {
            this.dataList.Add(new USER_DATA_RECORD_user_reference());
        }

        Data.user_id = user_id;
        Data.insert_date = DateNow();
    }

    /// <summary>
    /// Adds a blank record if needed before writing. Face falls back to 0 when no character data is
    /// given. Only update_date is stamped here; insert_date is set by Insert.
    /// </summary>
    public void UpdatePartyParam(long party_id, bsNetCharaData chara_data, int total_attack, int total_defense)
    {
        if (Data == null)
        {
            this.dataList.Add(new USER_DATA_RECORD_user_reference());
        }

        Data.party_id = party_id;
        Data.face = chara_data != null ? chara_data.chara.face : 0;
        Data.total_attack = total_attack;
        Data.total_defense = total_defense;
        Data.update_date = DateNow();
    }

}
