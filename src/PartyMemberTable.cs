/*
 * Holds party member records, each linking a party_id and a member_no slot to a chara_id, and
 * selects them by one party id, by a party id list or by a character id list, each time in stored
 * order. When characters are deleted, every slot holding one of them is set to the master table's
 * invalid character id and restamped, so the record itself stays in its party.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// パーティメンバーと、その順序情報テーブル
/// </summary>
[Serializable]
public class PartyMemberTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_party_member>
{

    public PartyMemberTable() : base()
    {
        dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member>();
    }
    public PartyMemberTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> data) : base(data)
    {
    }

    public override long FindLastId()
    {
        long lastId = 0;
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_party_member item in dataList)
        {
            if (item.id > lastId)
            {
                lastId = item.id;
            }
        }
        // Returns the larger of the highest stored id and the base LastId; ids 10 and 12 with
        // LastId 11 give 12.
        return (LastId > lastId) ? LastId : lastId;
    }

    public void UpdatePartyMemberByDeleteChara(List<long> delete_chara_id_array)
    {
        int CHARA_ID_INVALID = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;
        // Each member is tested against every deleted id, so the cost grows with members times
        // ids; an empty id list changes nothing.
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_party_member party_member in dataList)
        {
            foreach (long delete_chara_id in delete_chara_id_array)
            {
                if (party_member.chara_id == delete_chara_id)
                {
                    //無効なIDを挿入しておく
                    party_member.chara_id = CHARA_ID_INVALID;

                    //データが更新されていることをサーバに伝えるために日付データを更新
                    party_member.update_date = this.DateNow();
                }
            }
        }
    }

    /// <summary>
    /// 指定したパーティIDが属するパーティメンバー群を返す
    /// </summary>
    /// <param name="party_id"></param>
    /// <returns></returns>
    public List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> GetPartyMemberTableArrayByPartyId(long party_id)
    {
        List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> partyMembers = new List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member>();
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_party_member partyMember in dataList)
        {
            // Members come back in stored order, not sorted by member_no.
            if (partyMember.party_id == party_id)
            {
                partyMembers.Add(partyMember);
            }
        }

        return partyMembers;
    }

    public List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> GetPartyMemberTableArrayByPartyIdArray(List<long> party_id_array)
    {
        var array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member>();
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_party_member item in dataList)
        {
            // An empty id list yields an empty result; each record appears at most once.
            if (party_id_array.Contains(item.party_id))
            {
                array.Add(item);
            }
        }
        return array;
    }


    public List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> GetPartyMemberTableArrayByCharaIdArray(List<long> chara_id_array)
    {
        var array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member>();
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_party_member item in dataList)
        {
            // Slots holding the invalid character id match only if that value is in the given
            // list.
            if (chara_id_array.Contains(item.chara_id))
            {
                array.Add(item);
            }
        }
        return array;
    }
}
