/*
 * Submits an invite code to invite_code_input.php through the bsNetworkManager singleton and
 * reports back through a callback. The result object is created once in the constructor. Recv
 * stores the header and the gift lists parsed from the JSON, and Err stores only the header.
 * RunCallback passes that object to the callback if one was given.
 */
using UnityEngine;

public class bsNetReqInviteCodeInput : bsNetReqBase
{
	private System.Action<InviteCodeInputResultProtocol> m_callback;

	private InviteCodeInputResultProtocol m_result;

	private string m_invite_code;

	public bsNetReqInviteCodeInput(System.Action<InviteCodeInputResultProtocol> callback, string invite_code)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<InviteCodeInputResultProtocol>();
		m_invite_code = invite_code;
	}

	public static void Request(System.Action<InviteCodeInputResultProtocol> callback, string invite_code)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqInviteCodeInput(callback, invite_code));
	}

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
		return "invite_code_input.php";
	}

	public bool AddParam(bsJsonForm form)
	{
		// Unlike the gold request, the value is not checked here, so a null or empty code is still
		// added and AddParam always returns true.
		form.AddField("invite_code", m_invite_code);
		return true;
	}

	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<InviteCodeInputResultProtocol.BODY>(jsonHeader);
		Debug.Log("InviteCodeInput succeeded");
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		Debug.Log("InviteCodeInput failed");
	}

	public void RunCallback()
	{
		if (m_callback != null)
		{
			m_callback(m_result);
		}
	}

	public void RecvLocal()
	{
		BaseResultProtocol.HEADER header = m_result.header;
		header.result = 1;
		m_result.header = header;
	}
}
