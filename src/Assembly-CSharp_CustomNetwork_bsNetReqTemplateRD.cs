using System;
using UnityEngine;

/// <summary>
/// TemplateRDのレスポンスプロトコル
/// </summary>
public class TemplateRDResultProtocol : BaseResultProtocol
{
	public TemplateRDResultProtocol()
	{
	}

	/// <summary>
	/// ボディ
	/// </summary>
	public TemplateRDResultProtocol.BODY body { get; set; }

	/// <summary>
	/// ボディクラス
	/// </summary>
	public class BODY
	{
		public BODY()
		{
		}

		/// <summary>
		/// 値
		/// </summary>
		public int val { get; set; }
	}
}


/// <summary>
/// Templateのリクエストクラス
/// </summary>
public class bsNetReqTemplateRD : bsNetReqBase
{
	/// <summary>
	/// リクエストデータ
	/// </summary>
	public class RequestData
	{
		/// <summary>
		/// Sent to the server as the "request_data" field by AddParam.
		/// </summary>
		public int val;
	}

	private Action<TemplateRDResultProtocol> m_callback;
	private TemplateRDResultProtocol m_result;
	private bsNetReqTemplateRD.RequestData m_requestData;


	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="callback"></param>
	public bsNetReqTemplateRD(Action<TemplateRDResultProtocol> callback, bsNetReqTemplateRD.RequestData requestData)
	{
		this.m_callback = callback;
		this.m_result = bsNetUtil.CreateResultProtocol<TemplateRDResultProtocol>();
		// Kept as given; it is checked for null only when the parameters are built.
		this.m_requestData = requestData;
	}

	/// <summary>
	/// リクエスト
	/// </summary>
	/// <param name="callback"></param>
	public static void Request(Action<TemplateRDResultProtocol> callback, bsNetReqTemplateRD.RequestData requestData)
	{
		// Sends at once through the network manager; a null requestData is caught in AddParam.
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqTemplateRD(callback, requestData));
	}

	/// <summary>
	/// 内部リザルト取得
	/// </summary>
	/// <returns></returns>
	public BaseResultProtocol GetResultBase()
	{
		return this.m_result;
	}

	/// <summary>
	/// リクエストSSキー必須設定
	/// </summary>
	/// <returns></returns>
	public bool IsSSKeyRequest()
	{
		return true;
	}

	/// <summary>
	/// レスポンスSSキー必須設定
	/// </summary>
	/// <returns></returns>
	public bool IsSSKeyResponse()
	{
		return true;
	}

	/// <summary>
	/// ローカル専用か
	/// </summary>
	/// <returns></returns>
	public bool IsOnlyLocal()
	{
		return false;
	}

	/// <summary>
	/// 終了許可設定
	/// </summary>
	/// <returns></returns>
	public bool IsFinished()
	{
		return true;
	}

	/// <summary>
	/// PHP名取得
	/// </summary>
	/// <returns></returns>
	public string GetPhpName()
	{
		return "TemplateRD.php";
	}

	/// <summary>
	/// パラメータセット
	/// </summary>
	/// <param name="form"></param>
	/// <returns></returns>
	public bool AddParam(bsJsonForm form)
	{
		// Returning false stops the parameters from being built for this request.
		if (this.m_requestData == null) {
			Debug.LogWarning("m_requestData null");
			return false;
		}

		// The whole RequestData object is added as one field.
		form.AddField<bsNetReqTemplateRD.RequestData>("request_data", this.m_requestData);

		return true;
	}

	/// <summary>
	/// 受信
	/// </summary>
	/// <param name="www"></param>
	/// <param name="jsonHeader"></param>
	/// <param name="bodyTop"></param>
	/// <param name="header"></param>
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		this.m_result.header = header;
		// Same as Template: body from the JSON text, www and bodyTop unused.
		this.m_result.body = bsJsonMapper.ToObject<TemplateRDResultProtocol.BODY>(jsonHeader);
		Debug.Log("TemplateRD成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	/// <param name="header"></param>
	public void Err(BaseResultProtocol.HEADER header)
	{
		// On error body stays null.
		this.m_result.header = header;
		Debug.Log("TemplateRD失敗");
	}

	/// <summary>
	/// コールバック
	/// </summary>
	public void RunCallback()
	{
		if (this.m_callback != null) {
			this.m_callback(this.m_result);
		}
	}

	/// <summary>
	/// ローカルサーバからのリザルトを代行処理
	/// </summary>
	public void RecvLocal()
	{
		BaseResultProtocol.HEADER header = this.m_result.header;
		// Local answers always report success.
		header.result = 1;		// 成功
		this.m_result.header = header;
	}
}
