using System;

/// <summary>
/// Fetches the state of one co-op dungeon (its record, unlocked keys and boss damage) from the
/// server. Co-op dungeons live on the server only, so the local answer is that the id is unknown.
/// </summary>
public class bsNetReqCoopInfoReceive : bsNetReqBase
{
	Action<CoopInfoReceiveResultProtocol> m_callback;
	CoopInfoReceiveResultProtocol m_result;

	long m_coopDungeonId;

	public bsNetReqCoopInfoReceive(Action<CoopInfoReceiveResultProtocol> callback, long coopDungeonId)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<CoopInfoReceiveResultProtocol>();

		m_coopDungeonId = coopDungeonId;
	}

	public static void Request(Action<CoopInfoReceiveResultProtocol> callback, long coopDungeonId)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqCoopInfoReceive(callback, coopDungeonId) );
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
		return "coop_info_receive.php";
	}
	#endregion

	public bool AddParam(bsJsonForm form)
	{
		form.AddField("coop_dungeon_id", m_coopDungeonId);

		return true;
	}

	public void Recv(UnityEngine.WWW www,int version,string jsonHeader,int bodyTop,BaseResultProtocol.HEADER header)
	{
		m_result.header = header;

		m_result.body = bsJsonMapper.ToObject<CoopInfoReceiveResultProtocol.BODY>(jsonHeader);

		UnityEngine.Debug.Log("協力の迷宮 情報取得成功");
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		UnityEngine.Debug.Log("協力の迷宮 情報取得失敗");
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
		// No co-op dungeon is kept on the device.
		m_result = bsNetUtil.CreateResultProtocol<CoopInfoReceiveResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.header.result = Table.eResponseCodeTable.COOP_INFO_RECEIVE_ERROR_COOP_DUNGEON_ID_INVALID;
	}
}
