/*
 * Asks the server to change the user name and, after the caller's callback allows it, stores the
 * new name locally only on success. A failed request leaves the local name as it was and goes to
 * ErrorHandling. The name is kept from construction because the response is not read for it.
 */
using UnityEngine;

public class cmnNetUserNameChange : cmnNetBase
{
	private ResponseUserNameChange 	m_callback	= null;
	/// <summary>
	/// Kept from construction and copied into gdUserData only on success.
	/// </summary>
	private string					m_userName	= null;
	public cmnNetUserNameChange(ResponseUserNameChange callback , string name)
	{
		this.m_callback = callback;
		m_userName  = name;
		bsNetReqUserNameChange.Request (OnResponseUserNameChange,name);
	}

	public void OnResponseUserNameChange(UserNameChangeResultProtocol result)
	{
		cmnUINetGuide.Close();
		if (this.m_callback != null)
		{
			if (this.m_callback(result) != true) return; 
		}

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
			bsSingleton<gdUserData>.Instance.UserName = m_userName;
		}
		else
		{
			ErrorHandling(result);
		}
	}


	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique\n");
		return(false);
	}


	#region Callback

	public delegate bool ResponseUserNameChange(UserNameChangeResultProtocol _result);

	#endregion //Callback
}
