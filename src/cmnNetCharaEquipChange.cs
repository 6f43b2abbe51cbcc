/*
 * Packs the attach and detach lists into one request sent from the constructor. The reply handler
 * closes the communicating guide and gives the callback first say. It then sets SUCCESS, or passes
 * the failure to the base ErrorHandling.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Attaches and detaches character equipment. The reply has an empty body; the screen moves its
/// own slots once the request succeeds.
/// </summary>
public class cmnNetCharaEquipChange : cmnNetBase
{
	private ResponseCharaEquipChange m_callback = null;

	public cmnNetCharaEquipChange(ResponseCharaEquipChange callback
		, List<bsNetReqCharaEquipChange.CharaEquipAttach> attach_array
		, List<bsNetReqCharaEquipChange.CharaEquipDetach> detach_array)
	{
		this.m_callback = callback;

		bsNetReqCharaEquipChange.RequestData req = new bsNetReqCharaEquipChange.RequestData ();
		req.chara_equip_attach_array = attach_array;
		req.chara_equip_detach_array = detach_array;
		bsNetReqCharaEquipChange.Request (OnResponseCharaEquipChange, req);
	}

	public void OnResponseCharaEquipChange(CharaEquipChangeResultProtocol result)
	{
		cmnUINetGuide.Close();
		if (this.m_callback != null)
		{
			// Any answer other than true from the callback ends handling here, leaving Result at
			// NONE.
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
		// Returning false makes an INDIVIDUAL behavior code end as FAIL in the base ErrorHandling.
		return(false);
	}


	#region Callback

	public delegate bool ResponseCharaEquipChange(CharaEquipChangeResultProtocol _result);

	#endregion //Callback
}
