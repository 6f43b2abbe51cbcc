/*
 * Sends a serial code to the server and shows the network guide until the response arrives. The
 * handler closes the guide and passes the result to the caller's callback first; a false return
 * stops handling. Otherwise success sets Result to SUCCESS and other results go to ErrorHandling.
 */
using UnityEngine;

public class cmnNetSerialInput : cmnNetBase
{
	private ResponseSerialInput m_callback = null;

	public cmnNetSerialInput(ResponseSerialInput callback, string serial_code)
	{
		this.m_callback = callback;
		bsNetReqSerialInput.Request(OnResponseSerialInput,serial_code);
		cmnUINetGuide.Open();
	}


	public void OnResponseSerialInput(SerialInputResultProtocol result)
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

	public delegate bool ResponseSerialInput(SerialInputResultProtocol _result);

	#endregion //Callback
}
