/*
 * Sends the server's decision for a character lost in a dungeon: revive it or give it up. The
 * request is kept in ReqData and the item spent on revival in ItemId, so SessionRetryAfterRequest
 * can resend the same request and the response handler knows what was spent. On success, a revived
 * character is refreshed from the returned data and the spent item is removed from local
 * inventory; a character that is not revived is removed from gdUserData.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class cmnNetLostCharaProcedure : cmnNetBase
{
	public delegate bool ResponseLostCharaProcedure(LostCharaProcedureResultProtocol _result);

	ResponseLostCharaProcedure m_callback;

	public cmnNetLostCharaProcedure(ResponseLostCharaProcedure callback, long chara_id, long dungeon_id, int turn , bool is_revival, int jewel)
	{
		m_callback = callback;

        ReqData = new bsNetReqLostCharaProcedure.RequestData();
        
        ReqData.chara_id        = chara_id;
        ReqData.dungeon_id      = dungeon_id;
        ReqData.dungeon_turn    = turn;
        ReqData.is_revival      = is_revival;
        ReqData.jewel           = jewel;
        
        // A revival paid with no jewels uses a TalisSoul item, looked up first among carried items
        // and then in storage; its database id goes into the request and is remembered.
        if(is_revival && jewel == 0)
        {
            //----------------------------------------------------------
            // テレポがあったら使う
            gdUserDataCommon.Item.Element item = gdUserData.Instance.Common.ItemInfo.m_carry.Find(x=>x.m_itemId == Table.eItemTable.TalisSoul && x.m_type == gdUserDataCommon.Item.TYPE.ITEM);
            if(item == null)
            {
                //なかったらストレージから探す
                item = gdUserData.Instance.Common.ItemInfo.m_storage.Find(x=>x.m_itemId == Table.eItemTable.TalisSoul && x.m_type == gdUserDataCommon.Item.TYPE.ITEM);
            }
            //----------------------------------------------------------
            ReqData.item_id         = item.m_dbId;
            ItemId = item.m_dbId;
        }else
        {
            // -1 marks that no item was spent, so the response handler removes nothing.
            ItemId = -1;
        }
        
		bsNetReqLostCharaProcedure.Request(new System.Action<LostCharaProcedureResultProtocol>(OnResponseLostCharaProcedure), ReqData);
	}

    //------------------------------------------------
    // リトライのために使う
    //------------------------------------------------
    private long ItemId
    {
        get;
        set;
    }
    private bsNetReqLostCharaProcedure.RequestData ReqData
    {
        get;
        set;
    }
    //------------------------------------------------
    public override bool SessionRetryAfterRequest()
    {
        // Resends the stored ReqData unchanged and returns true once the resend is issued.
        bsNetReqLostCharaProcedure.Request(new System.Action<LostCharaProcedureResultProtocol>(OnResponseLostCharaProcedure), ReqData);
        return true;
    }

	public void OnResponseLostCharaProcedure(LostCharaProcedureResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (m_callback!=null)
		{
			if (m_callback(result)==false) return;
		}

		if (result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
			
			gdUserData.Instance.Common.UpdateJewelData(result.body.jewel_data);
			if(ReqData.is_revival)
			{
			    //------------------------------------------------
			    // テレポを使っていたら減らす
			    //------------------------------------------------
			    if(ItemId != -1)
			    {
    			    // The item is looked up by its database id among carried items first, then in
    			    // storage, and removed from whichever list holds it; if neither holds it,
    			    // nothing changes.
    			    gdUserDataCommon.Item.Element item = gdUserData.Instance.Common.ItemInfo.m_carry.Find(x=>x.m_dbId == ItemId);
    			    if(item != null)
    			    {
                        gdUserData.Instance.Common.ItemInfo.m_carry.Remove(item);
    			    }else
    			    {
        			    item = gdUserData.Instance.Common.ItemInfo.m_storage.Find(x=>x.m_dbId == ItemId);
                        if(item != null)
                        {
                            gdUserData.Instance.Common.ItemInfo.m_storage.Remove(item);
    			        }
			        }
			    }
				if( result.body.chara_data != null )
				{
           			// UpdateCharacter takes a list, so the single returned character is wrapped in
           			// one.
           			List<bsNetCharaData> charadata_array_rep = new List<bsNetCharaData>();
        			charadata_array_rep.Add(result.body.chara_data);
				    gdUserData.Instance.Character.UpdateCharacter(charadata_array_rep,false);
				}
				else
				{
				}
			}else
			{
			    gdUserData.Instance.Character.RemoveCharacter(new List<long>(){ReqData.chara_id});
			}
		}
		else { ErrorHandling(result); }
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log ("ErrorHandlingUnique\n");

		return false;
	}
}
