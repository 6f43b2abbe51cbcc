/*
 * Sends an item cloakroom request and, on a good response, only marks Result as success; no local
 * user data is changed here. The callback receives the response first, and returning false stops
 * before Result is set or error handling runs.
 */
using UnityEngine;

public class cmnNetItemCloakroom : cmnNetBase
{
	public delegate bool ResponseItemCloakroom(ItemCloakroomResultProtocol _result);

	ResponseItemCloakroom m_callback;

	public cmnNetItemCloakroom(ResponseItemCloakroom callback, bsNetReqItemCloakroom.RequestData request_id)
	{
		m_callback = callback;
		bsNetReqItemCloakroom.Request(new System.Action<ItemCloakroomResultProtocol>(OnResponseItemCloakroom), request_id);
	}

	public void OnResponseItemCloakroom(ItemCloakroomResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (m_callback!=null)
		{
			if (m_callback(result)==false) return;
		}

		if (result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
		}
		else { ErrorHandling(result); }
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log ("ErrorHandlingUnique\n");

		return false;
	}
}
