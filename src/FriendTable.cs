/*
 * Holds friend records plus a separate list of request ids, and converts between friend records
 * and friend info objects in both directions; only the friend user id and insert date survive the
 * round trip.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class FriendTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_friend>
{
    public List<int> friendRequestedList;	// 今回取得分のフレンド申請履歴

    public FriendTable() : base()
    {
        dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_friend>();
        friendRequestedList = new List<int>();
    }

    public void CreateFriendList(List<bsFrinedInfo> friend_list)  //一時的に使用中
    {
        // The existing records are discarded, and each built record gets id 0 and the local user's
        // id as owner, so ids do not tell them apart.
        this.dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_friend>();
        foreach (bsFrinedInfo info in friend_list)
        {
            UserDataTbResultProtocol.USER_DATA_RECORD_friend data = new UserDataTbResultProtocol.USER_DATA_RECORD_friend();

            data.friend_id = info.user_id;
            data.insert_date = info.insert_date;
            data.id = 0;
            data.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;

            this.dataList.Add(data);
        }
    }

    public List<int> GetFriendRequestedList()
    {
        return this.friendRequestedList;
    }

    public void SetFriendRequestedList(List<int> data)
    {
        // Stores a copy so later changes to the caller's list do not reach the table; the getter
        // returns the stored list itself.
        this.friendRequestedList = new List<int>(data);
    }

    public List<bsFrinedInfo> GetFriendList()
    {
        List<bsFrinedInfo> friend_table = new List<bsFrinedInfo>();

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_friend itd in this.List)
        {
            bsFrinedInfo info = new bsFrinedInfo();

            info.user_id = itd.friend_id;
            info.insert_date = itd.insert_date;

            friend_table.Add(info);
        }

        return friend_table;
    }
}
