/*
 * Holds static helpers shared by the networking code. They cover the data folder under
 * Application.persistentDataPath, the bridge URLs filled in from bsNetDefine templates, the device
 * type, a debug-only assert, and result objects with their response-code functions already wired.
 */
using UnityEngine;
using System;
using System.IO;

/// <summary>
/// 通信用関数群
/// </summary>
public static  class bsNetUtil
{
    /// <summary>
    /// 外部ストレージのデータ格納ディレクトリパス
    /// </summary>
    public static string GetDataDirectory()
    {
        return Application.persistentDataPath + "/data";
    }
    public static void CreateDataDirectory()
    {
        string dir = bsNetUtil.GetDataDirectory();

        // Creates the folder only when it is missing; DirectoryInfo.Create also creates any
        // missing parent folders.
        if (Directory.Exists(dir) == false)
        {
            Debug.Log("データフォルダを作成します。" + dir);
            DirectoryInfo di = new DirectoryInfo(dir);
            di.Create();
        }
    }    
	/// <summary>
	/// Bridge本登録URL取得関数
	/// </summary>
	/// <returns>本登録URL</returns>
	public static string GetBridgeRegisterUrl()
	{
        if (String.IsNullOrEmpty(bsNetDefine.BRIDGE_REGISTER_URL))
        {
			Debug.LogError("BRIDGE本登録URL取得失敗 URL未設定");

            return String.Empty;
        }

        // {0} becomes 0 and {1} becomes 2, so a template "a{0}b{1}" yields "a0b2";
        // GetBridgeContinueUrl fills its template the same way.
        return String.Format(bsNetDefine.BRIDGE_REGISTER_URL, 0, 2);
	}
	
	/// <summary>
	/// BRIDGE引き継ぎURL取得関数
	/// </summary>
	/// <returns>引き継ぎURL</returns>
	public static string GetBridgeContinueUrl()
	{
        if (String.IsNullOrEmpty(bsNetDefine.BRIDGE_CONTINUE_URL))
        {
            Debug.LogError("BRIDGE引き継ぎのログインURL取得失敗 URL未設定");

            return String.Empty;
        }
        
		return String.Format(bsNetDefine.BRIDGE_CONTINUE_URL, 0, 2);
	}
	//ビルドターゲット情報からOSの種類を取得
	public static bsNetDefine.DEVICE_TYPE GetDeviceType()
	{
		//デフォルトWindows
		bsNetDefine.DEVICE_TYPE deviceType = bsNetDefine.DEVICE_TYPE.WINDOWS;
		//Android
		deviceType = bsNetDefine.DEVICE_TYPE.ANDROID;

		// Returns ANDROID, because the second assignment replaces the WINDOWS default.
		return deviceType;
	}
	
	/// <summary>
	/// アサート処理
	/// </summary>
	/// <param name="cond">失敗判定</param>
	/// <param name="text">イベントメッセージ</param>
	[System.Diagnostics.Conditional("DEBUG")]
	public static void Assert(bool cond, string text)
	{
		// Because of the Conditional attribute, calls to Assert and the evaluation of their
		// arguments are removed when DEBUG is not defined.
		if (!cond)
		{
			throw new System.Exception(text);
		}
	}
	
	/// <summary>
	/// リザルトプロトクルオブジェクト生成
	/// </summary>
	public static T CreateResultProtocol<T>() where T : BaseResultProtocol, new()
	{
		var result = new T();
		
		// Every result made here has the two response-code table functions set before it is
		// returned.
		result.SetFunction
			(
				bsProtocolExtensions.FuncGetResponseCodeTb,
				bsProtocolExtensions.FuncCreateResponseCodeTb
				);
		
		return result;
	}
}
