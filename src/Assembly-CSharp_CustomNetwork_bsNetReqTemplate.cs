using System;
using UnityEngine;

/// <summary>
/// Template 取得レスポンスプロトコル
/// </summary>
public class TemplateResultProtocol : BaseResultProtocol
{
	/// <summary>
	/// Response of Template.php; body stays null until Recv runs.
	/// </summary>
	public TemplateResultProtocol()
	{
	}

	/// <summary>
	/// ボディ
	/// </summary>
	public TemplateResultProtocol.BODY body { get; set; }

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
public class bsNetReqTemplate : bsNetReqBase
{
	private Action<TemplateResultProtocol> m_callback;
	private TemplateResultProtocol m_result;


	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="callback"></param>
	public bsNetReqTemplate(Action<TemplateResultProtocol> callback)
	{
		this.m_callback = callback;
		// The result exists from construction, so Err, RecvLocal and RunCallback can set its
		// header before any answer arrives.
		this.m_result = bsNetUtil.CreateResultProtocol<TemplateResultProtocol>();
	}

	/// <summary>
	/// リクエスト
	/// </summary>
	/// <param name="callback"></param>
	public static void Request(Action<TemplateResultProtocol> callback)
	{
		// The request object is handed to the network manager, which sends it and later calls Recv
		// or Err and then RunCallback.
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqTemplate(callback));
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
		// Both the request and the response require the SS key.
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
		// Server script name that this request is sent to.
		return "Template.php";
	}

	/// <summary>
	/// パラメータセット
	/// </summary>
	/// <param name="form"></param>
	/// <returns></returns>
	public bool AddParam(bsJsonForm form)
	{
		// Sends no parameters; returning true lets the request go ahead.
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
		// The body is read from the JSON text passed as jsonHeader; www and bodyTop are not used.
		this.m_result.body = bsJsonMapper.ToObject<TemplateResultProtocol.BODY>(jsonHeader);
		Debug.Log("Template成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	/// <param name="header"></param>
	public void Err(BaseResultProtocol.HEADER header)
	{
		// On error only the header is set, so body stays null and callbacks must check the header
		// first.
		this.m_result.header = header;
		Debug.Log("Template失敗");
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
		// The header is read, changed and written back as a whole, which also holds if HEADER is a
		// value type.
		BaseResultProtocol.HEADER header = this.m_result.header;
		// A local answer is always reported as a success.
		header.result = 1;		// 成功
		this.m_result.header = header;
	}
}
