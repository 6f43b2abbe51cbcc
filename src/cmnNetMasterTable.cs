/*
 * Fetches a master table, passing cmn_net_master_index through to the request, and hands the
 * response to the caller from OnResultChange once IsFinished is true. m_result is assigned before
 * Result, so the callback sees the response. A failure handled by ErrorHandlingUnique sets Result
 * to TITLE.
 */
using UnityEngine;
		
public class cmnNetMasterTable : cmnNetBase 
{
	System.Action<MasterTbResultProtocol> m_callback;
	private MasterTbResultProtocol m_result;

	public cmnNetMasterTable(System.Action<MasterTbResultProtocol> callback, int cmn_net_master_index, bool isFirst, System.Collections.Generic.List<string> update_table_list)
	{
		m_callback = callback;
		bsNetReqMasterTable.Request(new System.Action<MasterTbResultProtocol>(OnResponse), cmn_net_master_index, isFirst, update_table_list);
		
	}
	
	public void OnResponse(MasterTbResultProtocol result)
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
		if (IsFinished()&& m_callback!=null)
		{
			m_callback(m_result);
		}
	}
}
