/*
 * Sends a treatment request for one character, with gold and jewel totals and the two correction
 * ids, and applies the server's result. The response closes the network guide and goes to the
 * caller's callback first; a false return stops handling. On success the user parameters and the
 * treated character are updated. Jewel data is applied only when the response includes it.
 */
using System.Collections.Generic;
using UnityEngine;

public class cmnNetTreatment : cmnNetBase
{
	private ResponseTreatment m_callback = null;

	public cmnNetTreatment (ResponseTreatment callback , long chara_id , int gold , int jewel , int correct_id , int correct_id_jewel)
	{

		bsNetReqTreatment.RequestData req = new bsNetReqTreatment.RequestData ();
		req.target_chara_id = chara_id;
		req.gold_total      = gold;
		req.jewel_total     = jewel;
		req.treatment_correct_id_gold = correct_id;
		req.treatment_correct_id_jewel = correct_id_jewel;
		bsNetReqTreatment.Request (OnResponseTreatment, req);
		m_callback = callback;
	}

	private void OnResponseTreatment(TreatmentResultProtocol result){
		cmnUINetGuide.Close();
		if (this.m_callback != null)
		{
			if (this.m_callback(result) != true) return; 
		}

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Debug.Log("ResponseError:cmnNetTreatment: SUCCESS!");
			bsSingleton<gdUserData>.Instance.Common.UpdateUserParamData(result.body.user_param);
			List<bsNetCharaData> charas = new List<bsNetCharaData> ();
			charas.Add (result.body.target_chara_data);
			// The character is passed as a one-element list, with the extra true argument given to
			// UpdateCharacter.
			bsSingleton<gdUserData>.Instance.Character.UpdateCharacter (charas, true);
			if (result.body.jewel_data != null) {
				bsSingleton<gdUserData>.Instance.Common.UpdateJewelData (result.body.jewel_data);
			}
			Result = RESULT.SUCCESS;
		}
		else
		{
			Debug.Log("ResponseError:cmnNetTreatment:" + result.header.result);
			ErrorHandling(result);
		}
	}


	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique\n");
		return(false);
	}


	#region Callback

	public delegate bool ResponseTreatment (TreatmentResultProtocol result);

	#endregion //Callback

}
