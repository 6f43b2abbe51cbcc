using System;
using System.Collections.Generic;
using UnityEngine;

class bsPurchase : bsSingleton<bsPurchase>
{
	public const int IAP_RESULT_LENGTH	= 4;	//!< 課金処理結果文字列長
	public const int IAP_NUMBER_LENGTH	= 6;	//!< 課金商品リスト数字列長
	public const int PLSIT_START_INDEX	= 2;	//!< ResultCode->ProductLen->List へ移行する文字列数
	public const int PLIST_NEXT_OFFSET	= 4;	//!< PutListの次の要素までの文字列数、Param長+Msg長+Msgana(6)

	public const int PLIST_PARAM_OFFSET	= 2;	//!< 次Paramまでのオフセット値

	public const string	IAP_SUCCESS		= "S000";		//!< 課金処理成功
	public const string	IAP_LIST_SUCCESS	= "S001";	//!< 課金商品リスト取得成功
	public const string	IAP_CANCELED	= "E100";	//!< 課金が(ユーザによって)キャンセルされました
	public const string	IAP_INVALID_PRODUCT	= "E007";	//!< アイテムが見つからない
	public const string	IAP_STORE_ERROR	= "E008";		//!< ストアからデータを取得できませんでした。
	public const string IAP_ASK_TO_BUY_DEFERRED = "E009";	//!< 購入処理が保留状態です。

	public const string MODE_PRODUCT_LIST = "ProductList";
	public const string MODE_PURCHASE = "Purchase";
	public const string MODE_INITIALIZE = "Initialize";

	private System.Action<PurchaseData> m_callback = null;
	private System.Action<PurchaseData> m_restore_callback = null;
	private PurchaseData m_purchase_data = new PurchaseData();
	private string m_product_id;
	private string m_mode = MODE_INITIALIZE;

	// 商品価格情報取得用
	private System.Action<ProductListResult> m_info_callback;
	private List<ProductInfo> m_product_info_list;
	private ProductListResult m_product_list_result;

	public bsPurchase()
	{
		if( bsSingleton<bsPurchase>.Instance != null )
		{
			NativeLog.nPrint( "bsPurchase is Singleton Class. Cannot dupulicate Instance" );
		}
	}

	private static readonly string ROOT_OBJECT_NAME = "purchase_root";
	private static readonly string IAP_INSTANCE_NAME = "inapp_purchase";
	public PurchaseData GetPurchaseData( )
	{
		return m_purchase_data;
	}

	public void Terminate( )
	{
		m_callback = null;
		m_restore_callback = null;
	}

	public void InitPurchase( System.Action<PurchaseData> restore_callback )
	{
		
		NativeLog.nPrint ( "InAppPurchase Initializing" );

		GameObject root = GameObject.Find( "/" + bs.sys + ROOT_OBJECT_NAME );
		if( null == root )
		{
			GameObject sys = GameObject.Find( "/" + bs.sys );
			if( null != sys )
			{
				root = new GameObject( ROOT_OBJECT_NAME );
				root.transform.parent = sys.transform;
			}
		}

		GameObject root2 = GameObject.Find( "/" + bs.sys + IAP_INSTANCE_NAME );
		if( null == root2 )
		{
			GameObject sys = GameObject.Find( "/" + bs.sys );
			if( null != sys )
			{
				root2 = new GameObject( IAP_INSTANCE_NAME );
				root2.transform.parent = root.transform;
			}
		}

		m_restore_callback = restore_callback;
		if( m_restore_callback == null )
		{
			m_restore_callback = restore_callback;
		}

		NativeLog.nPrint ( "InAppPurchase has been Already Initialized." );
	}

	public void StartPurchase( System.Action<PurchaseData> callback, string product_id )
	{
		NativeLog.nPrintI( "購入開始 : [ " + product_id + " ]");
		m_product_id = product_id;
		m_mode = MODE_PURCHASE;
		m_callback = callback;
		InAppPurchase.Purchase( product_id, OnFinishIAP );
	}

	public void GetProductInfoList( string product_ids, System.Action<ProductListResult> callback )
	{
		m_info_callback = callback;
		m_mode = MODE_PRODUCT_LIST;

		NativeLog.nPrint(  "ProductListGet開始" );
	}

	public void FinishTransaction( )
	{
		NativeLog.nPrintD("Call FinishTransaction");
	}

	private void OnPurchaseFinish( PurchaseData result )
	{
		if( m_callback != null )
		{
			NativeLog.nPrintI( "*************************************************** m_callback( result );");
			m_callback( result );
		}
		else if( m_restore_callback != null )
		{
			NativeLog.nPrintI( "*************************************************** m_restore_callback( result );");
			m_restore_callback( result );
		}
		else
		{
			NativeLog.nPrintE( "*************************************************** bsPurchase::Callback is Null");
		}

		m_callback = null;
		return;
	}

	private void OnProductInfoFinish( ProductListResult result )
	{
		if( null != m_info_callback )
		{
			m_info_callback(result);
		}

		return;
	}

	public void OnFinishIAP( string message )
	{
		NativeLog.nPrintD("PurchaseMessage: " + message);
		string[] results = ParsePurchaseMessage(message);
		foreach(string s in results)
		{
			NativeLog.nPrintD(s);
		}

		NativeLog.nPrint("内部課金処理応答:" + results[0]);

		if( results[0] == IAP_SUCCESS )
		{
			m_purchase_data.isSuccess = true;;
			m_purchase_data.result_code = results[0];
			m_purchase_data.product_key = results[2];
			m_purchase_data.purchase_info = results[6];
			m_purchase_data.data_signature = results[4];

		   	if(m_purchase_data.data_signature == null || m_purchase_data.data_signature == string.Empty)
			{
				m_purchase_data.data_signature = "SignatureNotFound";
			}

			m_purchase_data.transaction_id = m_purchase_data.data_signature;

			#if UNITY_ANDROID
			// androidの場合はBase64で文字列を扱うのでencであってても変換はしない。
			#else
			byte[] bytesToEncode = System.Text.Encoding.UTF8.GetBytes( m_purchase_data.purchase_info );
			string encodedText = System.Convert.ToBase64String(bytesToEncode);
			m_purchase_data.purchase_info = encodedText;
			#endif
		}
		else if(results[0] == IAP_LIST_SUCCESS)
		{
			m_product_list_result.result = 1;
			m_product_list_result.product_list = new List<ProductInfo>();
			for(int i=PLSIT_START_INDEX; i<results.Length; i+=PLIST_NEXT_OFFSET)
			{
				ProductInfo product_info;
				product_info = new ProductInfo();
				product_info.product_id = results[i];
				product_info.price = Convert.ToInt32(results[i+PLIST_PARAM_OFFSET]);
				m_product_list_result.product_list.Add(product_info);
			}
			m_product_list_result.product_list.Sort((left, right) =>	left.price - right.price);
			OnProductInfoFinish(m_product_list_result);
			return;	//!< 商品リスト取得なら、すぐリターン
		}
		else
		{	//!< 購入処理失敗
			NativeLog.nPrint("OnFinishiIAP ERROR Block:");
			if( m_mode == MODE_INITIALIZE )
			{
				NativeLog.nPrint("初期化時課金処理失敗");
				return;
			}
			else if( m_mode == MODE_PURCHASE )
			{
				m_purchase_data.isSuccess = false;
				m_purchase_data.result_code = results[0];
				NativeLog.nPrint("内部課金処理失敗");
			}
			else
			{
				m_product_list_result.result = 3;
				m_product_list_result.product_list.Clear();
				NativeLog.nPrint("課金商品リスト取得失敗");
				OnProductInfoFinish(m_product_list_result);
			}
		}
		OnPurchaseFinish(m_purchase_data);
		return;
	}

	private string[] ParsePurchaseMessage(string message)
	{
		List<string> parse_result = new List<string>();
		parse_result.Add(message.Substring(0, IAP_RESULT_LENGTH));
		int offset = IAP_RESULT_LENGTH+1;
		int message_length = message.Length;
		while (offset < message_length)
		{
			string value_length = message.Substring(offset, IAP_NUMBER_LENGTH);
			int length;
			if (!Int32.TryParse(value_length, out length))
				break;
			parse_result.Add(value_length);
			//!< Param文字列長数 + "=" 分 + Paramの際最後に","が入る,無駄だが。
			offset += IAP_NUMBER_LENGTH +1;
			string param = message.Substring(offset, length);
			parse_result.Add(param);
			//!< 次のOffset分加算
			offset+= length+1;
		}
		return parse_result.ToArray();
	}
}
