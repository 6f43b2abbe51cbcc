using UnityEngine;
using System.Collections;
using MvItemUtil;

/// <summary>
/// Shared purchase runner of the shop screens: the buy dialog hands it one shop row with a count
/// and a destination, and it sends the purchase and reports the outcome.
/// </summary>
public class cmnUIRequestItemBuy : MonoBehaviour
{
	private int		m_result_code	= 0;

	// 購入リクエスト
	public void funcRequestBuy( CityItemUtil.tagRequestItemInfo info )
	{
		StartCoroutine( RoutineBuy( info ) );
	}

	IEnumerator RoutineBuy( CityItemUtil.tagRequestItemInfo info )
	{
		bsNetReqItemBuy.RequestData req	= new bsNetReqItemBuy.RequestData();
		req.item_data_array				= new System.Collections.Generic.List<bsNetReqItemBuy.ItemData>();
		req.item_data_array.Add( new bsNetReqItemBuy.ItemData( info.itemData.index, info.count, info.is_baggage ) );
		// The shown price is charged in the row's own currency.
		int price_total					= info.itemData.price * info.count;
		if( bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBoltacItemListTable_Currency().RG == info.itemData.currency )
		{
			req.jewel_total				= price_total;
		}
		else
		{
			req.gold_total				= price_total;
		}

		m_result_code					= 0;
		cmnUINetGuide.Open();
		cmnNetItemBuy net				= new cmnNetItemBuy( ResponseItemBuy, req );
		while( !net.IsFinished() )
		{
			yield return null;
		}
		if( net.IsChangeScene() )
		{
			net.ChangeDefaultScene();
			yield break;
		}

		if( net.Result == cmnNetBase.RESULT.SUCCESS )
		{
			CityItemUtil.PlaySE_OK();
		}
		else if( Table.eResponseCodeTable.ITEM_BUY_ERROR_BAGGAGE_OVER == m_result_code
			|| Table.eResponseCodeTable.ITEM_BUY_ERROR_CLOAKROOM_OVER == m_result_code )
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_Buy_ErrorMes1 ), false );
		}
		else if( Table.eResponseCodeTable.ITEM_BUY_ERROR_GOLD_WALLET_SHORTAGE == m_result_code )
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_Buy_ErrorMes2 ), false );
		}
		while( cmnUIDialogCtrl.GetInstance().IsOpenDialog() )
		{
			yield return null;
		}
		cityUIHeader.GetInstance().UpdateState();
	}

	bool ResponseItemBuy( ItemBuyResultProtocol result )
	{
		m_result_code					= result.header.result;
		return true;
	}
}
