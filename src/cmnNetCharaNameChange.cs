/*
 * Sends the rename from the constructor. The reply handler closes the communicating guide and lets
 * the callback stop handling. It then sets SUCCESS or hands the failure to ErrorHandling, and
 * changes no local data itself.
 */
using UnityEngine;

/// <summary>
/// Renames a character. The screen applies the new name locally once the request succeeds.
/// </summary>
public class cmnNetCharaNameChange : cmnNetBase
{
	private ResponseCharaNameChange m_callback = null;

	public cmnNetCharaNameChange(ResponseCharaNameChange callback, long chara_id, string name)
	{
		this.m_callback = callback;
		bsNetReqCharaNameChange.Request (OnResponseCharaNameChange, chara_id, name);
	}

	public void OnResponseCharaNameChange(CharaNameChangeResultProtocol result)
	{
		cmnUINetGuide.Close();
		if (this.m_callback != null)
		{
			if (this.m_callback(result) != true) return;
		}

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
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

	/// <summary>
	/// The callback gets the reply as its base protocol type, so only the header is reachable
	/// without a cast.
	/// </summary>
	public delegate bool ResponseCharaNameChange(BaseResultProtocol _result);

	#endregion //Callback
}
