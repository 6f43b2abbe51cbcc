/*
 * Runs an in-app purchase through a server verify request, the platform store purchase, and a
 * server deposit request, then reports the outcome through the inherited Result and ErrorHandling.
 * A new purchase goes verify, then StartPurchase, then deposit. A restore reuses the purchase data
 * already held by bsPurchase and goes from verify straight to deposit. The bridge transaction id
 * returned by verify is kept between the steps and passed to the deposit request. The caller's
 * callback sees the deposit response first and can stop the default handling by returning false.
 */
using System;
using UnityEngine;

public class cmnNetPurchase : cmnNetBase
{
	private ResponsePurchase m_callback = null;
	private string			 m_product_id;
	/// <summary>
	/// Set only on the restore path; OnResponseTransactionVerify sends it to deposit in place of a
	/// fresh store result.
	/// </summary>
	private PurchaseData	 m_iap_result;
	/// <summary>
	/// Filled by whichever verify response arrives, and cleared to null once the store transaction
	/// is finished after a successful or duplicate deposit.
	/// </summary>
	private string			 m_bridge_trans_id;

	public cmnNetPurchase(ResponsePurchase callback, string product_id, bool is_Restore)
	{
		m_product_id = product_id;
		m_callback = callback;
		NativeLog.nPrintI("******************************* cmnNetPurchase Start");

		if(is_Restore == true)
		{
			NativeLog.nPrintI("*************************** RESTORE");
			// The pending purchase data is read before verify is sent, so it is already in hand
			// when the verify response moves straight on to deposit.
			m_iap_result = bsSingleton<bsPurchase>.Instance.GetPurchaseData();
			bsNetReqPurchaseVerify.Request(OnResponseTransactionVerify, product_id);
		}
		else
		{
			NativeLog.nPrintI("*************************** NEW PURCHASE");
			bsNetReqPurchaseVerify.Request(OnResponsePurchaseVerify, product_id);
		}
	}


	private void OnResponsePurchaseVerify(PurchaseVerifyResultProtocol result)
	{
		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			m_bridge_trans_id = result.body.bridge_trans_id;
			// The store purchase opens only after the server has issued a bridge id, so the later
			// deposit always has one to send.
			bsSingleton<bsPurchase>.Instance.StartPurchase(OnResponseInAppPurchase, m_product_id);
		}
		else
		{
			Debug.Log("ResponseError:cmnNetPurchase:" + result.header.result);
			ErrorHandling(result);
		}
	}



	private void OnResponseInAppPurchase(PurchaseData result)
	{
		NativeLog.nPrintI("PurchaseStart _finished\n"
						+ "ResultCode: "			+ result.result_code		+ "\n"
						+ "ProductKey: "			+ result.product_key		+ "\n"
						+ "TransactionId: "			+ result.transaction_id		+ "\n"
						+ "PurchaseInfo: "			+ result.purchase_info		+ "\n"
						+ "DataSignature: "			+ result.data_signature		+ "\n"
						+ "InAppPurchase:購入処理終了" + "\n\n");

		// The store transaction is not finished here; that waits until the server accepts the
		// deposit, so a failed deposit leaves it pending.
		if(result.isSuccess == true)
		{
			bsNetReqPurchaseDeposit.Request(OnResponsePurchaseDeposit, result, m_bridge_trans_id);
		}
		else
		{
			// IndexOf equal to 0 means the code begins with E009, and the message is shown only if
			// CheckOpenDialog also passes. Either way Result becomes ERROR without going through
			// ErrorHandling.
			if (result.result_code.IndexOf ("E009") == 0
				&& CheckOpenDialog () == true)
			{
				string str = bsSingleton<gdTableHolder>.Instance.String.Item (Table.eStringTable.Error_Msg_Purchase_DEFERRED).m_strA0;
				cmnUIDialogCtrl.GetInstance ().OpenDialog (cmnUIDialog.eTYPE.NONE, str, false);
				MvItemUtil.CityItemUtil.PlaySE_TAP ();
			}


			Debug.Log("ResponseError:cmnNetPurchase:" + result.result_code);
			Result = RESULT.ERROR;
		}
	}

	/// <summary>
	/// Returns true only when the current scene is CITY, a fade manager exists and its fade is
	/// finished, a dialog controller instance exists, and cityUIHomeInfo is not visible. Each check
	/// that fails returns false at once.
	/// </summary>
	static public bool CheckOpenDialog()
	{
		if (bsSCENEID.CITY != bsSingleton<bsSceneManager>.Instance.Current)
		{
			return false;
		}
		if (bsSingleton<bsFadeManager>.Instance != null)
		{
			// フェードの処理が行われて入れば出さない
			if (!bsSingleton<bsFadeManager>.Instance.IsFinish ())
			{
				return false;
			}
		}
		else
		{
			return false;
		}

		if (cmnUIDialogCtrl.GetInstance() != null)
		{
		}
		else
		{
			return false;
		}

		if (cityUIHomeInfo.IsVisible())
		{
			return false;
		}

		return true;
	}

	private void OnResponsePurchaseDeposit(PurchaseDepositResultProtocol result)
	{
		//	レスポンスのハンドリングはコールバックの方で行う（冪等性）
		if (this.m_callback != null)
		{
			// A false return leaves Result unset and the store transaction unfinished.
			if (this.m_callback(result) != true) return;
		}

		if(BaseResultProtocol.RESULT_SUCCESS == result.header.result)
		{
			NativeLog.nPrintI ("total_coin: " + result.body.total_coin + "\npaid_coin: " + result.body.paid_coin + "\nfree_coin: " + result.body.free_coin + "\n");
			m_bridge_trans_id = null;
			bsSingleton<bsPurchase>.Instance.FinishTransaction();
			Result = RESULT.SUCCESS;

			//	購入成功時にユーザーデータ[ D 0 0 1 0 ]を更新するように修正
			bsNetJewelData jewelData = new bsNetJewelData ();
			jewelData.is_enable = true;
			jewelData.jewel = (int)result.body.total_coin;
			bsSingleton<gdUserData>.Instance.Common.UpdateJewelData (jewelData);

			// 広告SDKにIAPのイベントを送る
			string strActionKey = GetActionKeyFromProductId(m_product_id);
			NativeLog.nPrint (strActionKey);
			if (string.IsNullOrEmpty (strActionKey)) {
			} else {
				bs.App.AdStoreActionKey (strActionKey);
			}
		}
		else
		{
			// A duplicate deposit still finishes the store transaction and clears the bridge id,
			// but is then reported through ErrorHandling like any other failure.
			if(Table.eResponseCodeTable.PURCHASE_DEPOSIT_DUPLICATE_PURCHASE == result.header.result)
			{
				m_bridge_trans_id = null;
				bsSingleton<bsPurchase>.Instance.FinishTransaction();
			}

			Debug.Log("ResponseError:cmnNetPurchase:" + result.header.result);
			ErrorHandling(result);
		}
	}


	/// <summary>
	/// Scans the GoodsJewelAndroid table in order and returns the action key of the first row whose
	/// product id matches, or null if no row matches. Rows for which the true comparison fails are
	/// skipped.
	/// </summary>
	public string GetActionKeyFromProductId (string product_id)
	{
		int max = bsSingleton<gdTableHolder>.Instance.GoodsJewelAndroid.Count();
		for ( int i = 0; i < max; i++ )
		{
			Table.MvTable_GoodsJewelAndroidTable.Param param = bsSingleton<gdTableHolder>.Instance.GoodsJewelAndroid.Item(i);
			if (true == param)
			{
				if(param.m_productId == product_id)
				{
					return param.m_actionKey;
				}
			}
		}
		return null;
	}

	private void OnResponseTransactionVerify(PurchaseVerifyResultProtocol result)
	{
		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			m_bridge_trans_id = result.body.bridge_trans_id;
			bsNetReqPurchaseDeposit.Request(OnResponsePurchaseDeposit, m_iap_result, m_bridge_trans_id);
		}
		else
		{
			Debug.Log("ResponseError:cmnNetPurchase:" + result.header.result);
			ErrorHandling(result);
		}
	}


	/// <summary>
	/// Returns false for every result.
	/// </summary>
	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		return(false);
	}

	#region Callback

	public delegate bool ResponsePurchase(PurchaseDepositResultProtocol result);

	#endregion //Callback
}
