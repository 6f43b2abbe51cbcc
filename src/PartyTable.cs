/*
 * Holds the local party records, finds a party by id or by party_no with null on a miss, and
 * creates new parties. Creating a party advances the shared party id counter, stores the party
 * here, then builds six member records from the shared party member counter and hands them to the
 * caller's list rather than to any table.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ローカル側で管理しているパーティデータのまとめクラス
/// </summary>
[Serializable]
public class PartyTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_party>
{
    public PartyTable() : base()
    {
        dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_party>();
    }

    public PartyTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_party> data) : base(data)
    {
    }

    public override long FindLastId()
    {
        long lastId = 0;
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_party item in dataList)
        {
            if (item.id > lastId)
            {
                lastId = item.id;
            }
        }
        // Ids 2 and 3 with LastId 5 return 5; an empty table with LastId 0 returns 0.
        return (LastId > lastId) ? LastId : lastId;
    }

    public UserDataTbResultProtocol.USER_DATA_RECORD_party GetById(long party_id)
    {
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_party party in dataList)
        {
            if (party.id == party_id)
            {
                return party;
            }
        }
        return null;
    }

    public UserDataTbResultProtocol.USER_DATA_RECORD_party GetByPartyNo(long party_no)
    {
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_party party in dataList)
        {
            // If several parties share a party_no, the first in stored order wins.
            if (party.party_no == party_no)
            {
                return party;
            }
        }
        return null;
    }

    /// <summary>
    /// ローカルデータに新しいパーティを追加する
    /// </summary>
    /// <param name="party_no"></param>
    public void AddNewParty(int party_no, List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> partyMembers)
    {
        //データ置き場
        UserDataTbResultProtocol.USER_DATA_RECORD_party tb_party = new UserDataTbResultProtocol.USER_DATA_RECORD_party();

        //ローカルデータのインクリメント後、取得したIDを入れ直す
        bsSingleton<LocalUserData>.Instance.Party.IncrementId();
        // The counter is read after IncrementId, so the party takes the incremented value, and its
        // members reuse this id as their party_id.
        long new_party_id = bsSingleton<LocalUserData>.Instance.Party.LastId;

        tb_party.id = new_party_id; 	//PHPで保障されているため0でないことを保証
        tb_party.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
        tb_party.party_no = party_no;

        //【ts:party】
        tb_party.insert_date = DateNow();
        tb_party.update_date = DateNow();

        Add(tb_party);		//ローカルデータに追加

        //新規パーティと紐づくパーティメンバーテーブルも追加する
        for (int i = 0; i < 6; i++)
        {
            // Six slots are built with member_no 0 through 5, each taking its own id from the
            // party member counter, which is advanced once per slot.
            UserDataTbResultProtocol.USER_DATA_RECORD_party_member tb_member = new UserDataTbResultProtocol.USER_DATA_RECORD_party_member();

            //ローカルデータのインクリメント後、IDを入れ直す
            bsSingleton<LocalUserData>.Instance.PartyMember.IncrementId();
            tb_member.id = bsSingleton<LocalUserData>.Instance.PartyMember.LastId;

            //上で作ったPartyデータの情報を使う
            tb_member.user_id = tb_party.user_id;
            tb_member.party_id = new_party_id;
            tb_member.member_no = i;
            tb_member.chara_id = -1;	//無効データ（ミュウ作成でデータ入れる）

            //【ts:party_member】
            tb_member.insert_date = DateNow();
            tb_member.update_date = DateNow();

            // The members only go into partyMembers; nothing here adds them to a party member
            // table.
            partyMembers.Add(tb_member);
        }
    }
}
