/*
 * Sends every party in gdUserData.Instance.Party.Info, with its character ids, to the server.
 * Unlike the other requests here, Result and error handling are applied before the caller's
 * callback runs. The callback also receives this instance, so it can inspect Result; its return
 * value has no further effect.
 */
using UnityEngine;
using System.Collections.Generic;

public class cmnNetPartyFormation : cmnNetBase
{
	public delegate bool ResponsePartyFormation(PartyFormationResultProtocol _result,cmnNetPartyFormation cn) ;

	ResponsePartyFormation m_callback;

	public cmnNetPartyFormation(ResponsePartyFormation callback)
	{
        m_callback = callback;
        
        bsNetReqPartyFormation.RequestData rData = new bsNetReqPartyFormation.RequestData();
        rData.party_data_array = new List<bsNetReqPartyFormation.PartyData>();
        for(int p=0;p<gdUserData.Instance.Party.Info.Count;p++)
        {
            gdUserDataParty.PartyInfo party = gdUserData.Instance.Party.Info[p];
            // The character ids are copied into a new list, so the request does not share the
            // party's own list.
            List<long> chara_id = new List<long>();
            for(int c=0;c<party.CharaId.Count;c++)
            {
                chara_id.Add(party.CharaId[c]);
            }
            bsNetReqPartyFormation.PartyData partyData = new bsNetReqPartyFormation.PartyData(party.party_id,chara_id);
            rData.party_data_array.Add(partyData);
        }
		bsNetReqPartyFormation.Request(new System.Action<PartyFormationResultProtocol>(OnResponsePartyFormation), rData);
	}
	
	public void OnResponsePartyFormation(PartyFormationResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
		}
		else { ErrorHandling(result); }
		
		if (m_callback!=null)
		{
			if (m_callback(result,this)==false) return;
		}
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log ("ErrorHandlingUnique\n");

		return false;
	}
}
