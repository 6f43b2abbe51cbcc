using System;
using UnityEngine;

/// <summary>
/// アセットリスト受取のレスポンスプロトコル
/// </summary>
public class AssetListReceiveResultProtocol : BaseResultProtocol
{
	public AssetListReceiveResultProtocol()
	{
	}

	/// <summary>
	/// Raw bytes of the asset list; null until Recv runs, and it stays null after Err.
	/// </summary>
	public byte[] assetListBin;
}


/// <summary>
/// アセットリスト受取のリクエストクラス
/// </summary>
public class bsNetReqAssetListReceive : bsNetReqBase
{
	private Action<AssetListReceiveResultProtocol> m_callback;
	private AssetListReceiveResultProtocol m_result;


	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="callback"></param>
	public bsNetReqAssetListReceive(Action<AssetListReceiveResultProtocol> callback)
	{
		this.m_callback = callback;
		// Created up front so Err and RecvLocal have a header to set.
		this.m_result = bsNetUtil.CreateResultProtocol<AssetListReceiveResultProtocol>();
	}

	/// <summary>
	/// リクエスト
	/// </summary>
	/// <param name="callback"></param>
	public static void Request(Action<AssetListReceiveResultProtocol> callback)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqAssetListReceive(callback));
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
		// Server script name for this request.
		return "asset_list_receive.php";
	}

	/// <summary>
	/// パラメータセット
	/// </summary>
	/// <param name="form"></param>
	/// <returns></returns>
	public bool AddParam(bsJsonForm form)
	{
		bsNetDefine.DEVICE_TYPE device_type = bsNetUtil.GetDeviceType();
		device_type = bsNetDefine.DEVICE_TYPE.ANDROID;
		form.AddField("device_type", (int)device_type);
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

		// アセットリストバイナリ取得
		int binSize = www.bytes.Length - bodyTop;
		this.m_result.assetListBin = new byte[binSize];
		// Copies the bytes into a separate array, so the result does not depend on the www buffer.
		Array.Copy(www.bytes, bodyTop, this.m_result.assetListBin, 0, binSize);

		Debug.Log("アセットリスト受取成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	/// <param name="header"></param>
	public void Err(BaseResultProtocol.HEADER header)
	{
		// assetListBin stays null on error.
		this.m_result.header = header;
		Debug.Log("アセットリスト受取失敗");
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
