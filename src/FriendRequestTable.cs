/*
 * Wraps one list of friend request entries: Set stores a copy of the given list, and Get returns
 * the held list itself, so edits to that list show in the table.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class FriendRequestTable
{
    public List<bsFriendRequestData> FriendRequestData;

    public FriendRequestTable()
    {
        this.FriendRequestData = new List<bsFriendRequestData>();
    }

    public void Set(List<bsFriendRequestData> data)
    {
        this.FriendRequestData = new List<bsFriendRequestData>(data);
    }

    public List<bsFriendRequestData> Get()
    {
        return this.FriendRequestData;
    }
}
