/*
 * Holds login bonus records keyed by bonus group: a lookup returns the first record of a group or
 * null, a count lookup turns that into the record's count or 0, and adding creates a group record
 * with count 1. New ids come from the counter of the LocalUserData login bonus table rather than
 * from scanning this list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ログインテーブルクラス
/// </summary>
[Serializable]
public class LoginBonusTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus>
{
    public LoginBonusTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus> data) : base(data)
    {
    }
    public LoginBonusTable() : base()
    {
        dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus>();
    }

    public override long FindLastId()
    {
        long lastId = 0;
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus item in dataList)
        {
            if (item.id > lastId)
            {
                lastId = item.id;
            }
        }
        // Ids 1 and 6 with LastId 8 return 8, so the base counter wins when it is ahead.
        return (LastId > lastId) ? LastId : lastId;
    }

    //設定データを追加する
    public UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus AddLoginBonusTable(int master_login_bonus_group_id)
    {

        UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus tb_login_bonus = new UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus();

        // The counter is advanced first and then read, so each new record takes the incremented
        // value; this reads the singleton's table even when the method runs on another instance.
        bsSingleton<LocalUserData>.Instance.LoginBonus.IncrementId();
        tb_login_bonus.id = bsSingleton<LocalUserData>.Instance.LoginBonus.LastId;
        tb_login_bonus.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;         //PHPにて設定
        tb_login_bonus.bonus_group = master_login_bonus_group_id;
        tb_login_bonus.count = 1;

        //【ts:login_bonus:user】
        tb_login_bonus.insert_date = DateNow();
        tb_login_bonus.update_date = DateNow();

        Add(tb_login_bonus);

        return tb_login_bonus;
    }

    //ログインボーナスリストに対象データがないか検索する
    public UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus GetLoginBonusTableExist(int master_login_bonus_group_id)
    {

        if (dataList.Count <= 0)
        {
            // Null means no record for this group, whether the table is empty or the group is
            // simply absent.
            return null;
        }

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus tmp_table in dataList)
        {
            if (tmp_table.bonus_group == master_login_bonus_group_id)
            {
                return tmp_table;
            }
        }

        return null;
    }

    //ログインボーナスリストから対象データのカウンタ値を取得
    public int GetLoginBonusTableCount(int master_login_bonus_group_id)
    {

        UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus tmp_table = GetLoginBonusTableExist(master_login_bonus_group_id);

        if (tmp_table != null)
        {
            return tmp_table.count;
        }

        return 0;
    }
}
