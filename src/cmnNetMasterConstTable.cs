/*
 * Fetches the master constant table and reports back through OnResultChange rather than directly
 * in the response handler. The response is stored in m_result before Result is assigned, so the
 * callback, which fires once IsFinished is true, receives it. A failure handled by
 * ErrorHandlingUnique sets Result to TITLE.
 */
using UnityEngine;

public class cmnNetMasterConstTable : cmnNetBase 
{
	System.Action<MasterConstTbResultProtocol> m_callback;
	private MasterConstTbResultProtocol m_result;

	public cmnNetMasterConstTable(System.Action<MasterConstTbResultProtocol> callback,bool isFirst,System.Collections.Generic.List<string> update_table_list)
	{

		m_callback = callback;
		bsNetReqMasterConstTable.Request(new System.Action<MasterConstTbResultProtocol>(OnResponse),isFirst,update_table_list);
	}
	
	public void OnResponse(MasterConstTbResultProtocol result)
	{
		m_result = result;

		if (result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
         Result = RESULT.SUCCESS;
			
        }
        else { ErrorHandling(result); }
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log ("ErrorHandlingUnique\n");


		Result = RESULT.TITLE;

		return false;
	}

	protected override void OnResultChange()
	{
		if (IsFinished() && m_callback!=null)
		{
			m_callback(m_result);
		}
	}
}
