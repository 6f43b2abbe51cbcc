/*
 * Asks the platform purchase service, through bsPurchase, for store product information on the
 * given ids, and on success saves the returned list into gdUserData. The guide opens after the
 * request starts and closes on the response. The caller's callback runs first, and returning false
 * skips logging, Result and saving.
 */
using UnityEngine;

public class cmnNetProductList : cmnNetBase
{
	public delegate bool ResponseProductList(ProductListResult result);

	ResponseProductList m_callback;
	private string m_product_ids;

	public cmnNetProductList(ResponseProductList callback,string product_ids)
	{
		m_product_ids = product_ids;

		m_callback = callback;
        bsSingleton<bsPurchase>.Instance.GetProductInfoList(product_ids, new System.Action<ProductListResult>(OnResponseProductList));
		cmnUINetGuide.Open();
	}

	private void OnResponseProductList(ProductListResult result)
	{
	    cmnUINetGuide.Close();

		if (null != m_callback)
		{
			if (m_callback(result)==false) return;
		}

		// リクエスト結果。１成功－１応答失敗、２応答成功－１決済不安定
		if (1 == result.result)
		{
			NativeLog.nPrintI("課金商品リスト取得:" + result.result + " : " + result.product_list.Count + "件");

			foreach (ProductInfo info in result.product_list)
			{
				NativeLog.nPrintI("ProductId:" + info.product_id + "\n");
				NativeLog.nPrintI("\tPrice:" + info.price + "\n");
				NativeLog.nPrintI("\n");
			}
			
			Result = RESULT.SUCCESS;

			// 取得したリストを保存
			gdUserData.Instance.Common.UpdateProductData(result.product_list);	
		} 
		else 
		{ 
			Debug.Log ("ResponseError:cmnNetProductList:" + result.result);

			Result = RESULT.ERROR;
		}
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		return false;
	}
}
