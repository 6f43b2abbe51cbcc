/*
 * Carries a requested name through the request queue. AddParam sends the name and refuses only
 * null. Recv stores the requested name on LocalUserData.User only when the server's result is
 * Success. RecvLocal rejects empty names and names over the master limit with their own codes,
 * then stores the name.
 */
using System;
using UnityEngine;

/// <summary>
/// Changes the player's name. Online the server checks and keeps it, and the accepted name is stored
/// in the saved user record; offline RecvLocal checks the name against the length limit and stores it.
/// </summary>
public class bsNetReqUserNameChange : bsNetReqBase
{
	Action<UserNameChangeResultProtocol> m_callback;
	UserNameChangeResultProtocol m_result;
	/// <summary>
	/// The name as the caller gave it. It is saved locally only after a check passes, never when
	/// the request is built.
	/// </summary>
	string m_userName;

	public bsNetReqUserNameChange(Action<UserNameChangeResultProtocol> callback, string name)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<UserNameChangeResultProtocol>();

		m_userName = name;
	}

	public static void Request(Action<UserNameChangeResultProtocol> callback, string name)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqUserNameChange(callback, name) );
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
		return "user_name_change.php";
	}
	#endregion

	public bool AddParam(bsJsonForm form)
	{
		// Only null is refused here; an empty string is still sent for the server to judge.
		if(m_userName == null)
		{
			UnityEngine.Debug.LogWarning("m_userName null");
			return false;
		}

		form.AddField("user_name", m_userName);

		return true;
	}

	public void Recv(UnityEngine.WWW www,int version,string jsonHeader,int bodyTop,BaseResultProtocol.HEADER header)
	{
		m_result.header = header;

		m_result.body = bsJsonMapper.ToObject<UserNameChangeResultProtocol.BODY>(jsonHeader);
		// The stored value is the requested name kept on this object, not a name read from the
		// reply body.
		if(header.result == Table.eResponseCodeTable.Success)
		{
			bsSingleton<LocalUserData>.Instance.User.user_name = m_userName;
		}

		UnityEngine.Debug.Log("ユーザー名変更成功");
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		UnityEngine.Debug.Log("ユーザー名変更失敗");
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
		m_result = bsNetUtil.CreateResultProtocol<UserNameChangeResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body   = new UserNameChangeResultProtocol.BODY();

		// Both null and "" give USER_NAME_NONE, and this check runs before the length check.
		if(string.IsNullOrEmpty(m_userName))
		{
			m_result.header.result = Table.eResponseCodeTable.USER_NAME_CHANGE_ERROR_USER_NAME_NONE;
			return;
		}

		// The limit compares UTF-16 code units, as the character name change does.
		int userNameMax = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().USER_NAME_MAX;
		// The comparison is strictly greater than: with a limit of 8, an 8-character name is
		// stored and a 9-character name gets USER_NAME_OVER.
		if(m_userName.Length > userNameMax)
		{
			m_result.header.result = Table.eResponseCodeTable.USER_NAME_CHANGE_ERROR_USER_NAME_OVER;
			return;
		}

		bsSingleton<LocalUserData>.Instance.User.user_name = m_userName;

		m_result.header.result = Table.eResponseCodeTable.Success;
	}
}
