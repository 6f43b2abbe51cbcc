/*
 * Sends a reply to a co-op dungeon invite. Request builds this object and hands it to the network
 * manager singleton, and GetPhpName names coop_invite_reply.php as the target. AddParam posts the
 * invite ID and the join flag. Recv or Err stores the header in m_result, and RunCallback then
 * passes that same m_result to the callback, if one was given. IsOnlyLocal returns false, and
 * RecvLocal only marks the header result as 1, with no body.
 */
using System;

public class bsNetReqCoopInviteReply : bsNetReqBase
{
	Action<CoopInviteReplyResultProtocol> m_callback;
	CoopInviteReplyResultProtocol m_result;

	long m_coopDungeonInviteId;
	bool m_isJoin;

	public bsNetReqCoopInviteReply(Action<CoopInviteReplyResultProtocol> callback,long coopDungeonInviteId, bool isJoin)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<CoopInviteReplyResultProtocol>();

		m_coopDungeonInviteId = coopDungeonInviteId;
		m_isJoin = isJoin;
	}

	public static void Request(Action<CoopInviteReplyResultProtocol> callback,long coopDungeonInviteId, bool isJoin)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqCoopInviteReply(callback, coopDungeonInviteId, isJoin) );
	}

	#region アクセサ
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
		return false;
	}
	
	public bool IsFinished()
	{
		return true;
	}
	
	public string GetPhpName()
	{
		return "coop_invite_reply.php";
	}
	#endregion
	
	public bool AddParam(bsJsonForm form)
	{
		form.AddField("coop_dungeon_invite_id",m_coopDungeonInviteId);
		form.AddField("is_join",m_isJoin);
		
		return true;
	}
	
	public void Recv(UnityEngine.WWW www,int version,string jsonHeader,int bodyTop,BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		
		// The body is mapped from the jsonHeader text; www, version and bodyTop are not read.
		m_result.body = bsJsonMapper.ToObject<CoopInviteReplyResultProtocol.BODY>(jsonHeader);
		
		UnityEngine.Debug.Log("協力の迷宮 招待返信成功");
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		UnityEngine.Debug.Log("協力の迷宮 招待返信失敗");
	}

	public void RunCallback()
	{
		if(m_callback != null)
		{
			m_callback(m_result);
		}
	}

	public void RecvLocal()
	{
		// The header is copied out, changed and assigned back, so the stored header holds result
		// 1.
		BaseResultProtocol.HEADER work = m_result.header;
		work.result = 1;
		m_result.header = work;
	}
}
