/*
 * Removes already-received gifts. Request queues an instance with bsNetworkManager, RecvLocal runs
 * the deletion against LocalUserData.Instance.Gift, and RunCallback hands the result to the
 * callback, while Recv and Err fill it from a server answer instead.
 */
using System;
using UnityEngine;

/// <summary>
/// Deletes every gift that has already been received. When IsOnlyLocal is true, RecvLocal
/// removes them from the saved gift table.
/// </summary>
public class bsNetReqGiftDelete : bsNetReqBase
{
	Action<GiftDeleteResultProtocol> m_callback;
	GiftDeleteResultProtocol m_result;

	public bsNetReqGiftDelete(Action<GiftDeleteResultProtocol> callback)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<GiftDeleteResultProtocol>();
	}

	public static void Request(Action<GiftDeleteResultProtocol> callback)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqGiftDelete(callback) );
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
		return true;
	}

	public bool IsFinished()
	{
		return true;
	}

	public string GetPhpName()
	{
		return "gift_delete.php";
	}
	#endregion

	public bool AddParam(bsJsonForm form)
	{
		// The request carries no data: the server deletes the received gifts itself.
		return true;
	}

	public void Recv(UnityEngine.WWW www,int version,string jsonHeader,int bodyTop,BaseResultProtocol.HEADER header)
	{
		m_result.header = header;

		m_result.body = bsJsonMapper.ToObject<GiftDeleteResultProtocol.BODY>(jsonHeader);

		UnityEngine.Debug.Log("贈り物削除成功");
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		UnityEngine.Debug.Log("贈り物削除失敗");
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
		// レスポンス初期化
		m_result = bsNetUtil.CreateResultProtocol<GiftDeleteResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body   = new GiftDeleteResultProtocol.BODY();

		// 受け取り済みを削除
		GiftTable giftTable = new GiftTable(LocalUserData.Instance.Gift.List);
		giftTable.DeleteReceived();
		LocalUserData.Instance.Gift.Sync(giftTable.List);

		m_result.header.result = Table.eResponseCodeTable.Success;
		// Returns the list as it stands after Sync, so only gifts not yet received remain in it.
		m_result.body.gift_array = LocalUserData.Instance.Gift.List;
	}
}
