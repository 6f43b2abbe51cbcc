/*
 * Carries one friend request record: request id, user id and request date.
 */
using System;

[Serializable]
public class bsFriendRequestData
{
	public long request_id;
	public int user_id;
	public string request_date;
};
