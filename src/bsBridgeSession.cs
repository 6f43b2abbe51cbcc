/*
 * Opens a session with the bridge server by POSTing a JSON body, then reports the parsed reply
 * through a callback. bsBridgeSession.Request builds the request body, creates a new GameObject
 * carrying a BridgeGatwayConnection, and hands the bytes to it. That component runs a coroutine
 * that waits up to TOKEN_TIMEOUT seconds for the reply. On success it parses the reply into
 * BridgeSessionResult.BODY and passes the shared security key to bsNetworkManager before calling
 * back. The callback gets isSuccess false on a timeout or an HTTP error, and true only after a
 * reply was parsed.
 */
using System;
using System.Collections;
using System.Text;
using UnityEngine;

/// <summary>
/// BRIDGEセッションのリザルトクラス
/// </summary>
public class BridgeSessionResult
{
	/// <summary>
	/// Stays false unless the whole success path in PostRequest completes.
	/// </summary>
	public bool isSuccess;//通信が成功したか

	public BridgeSessionResult(){}

    public BODY body{ get; set; }//responseのJSON解釈用
	public class BODY
	{
		public string nativeSessionId;
		public string sharedSecurityKey;
	}
}

/// <summary>
/// BRIDGEセッションクラス
/// </summary>
internal class bsBridgeSession {
    /// <summary>
    /// Seconds PostRequest waits for the reply before it treats the call as timed out.
    /// </summary>
    const float TOKEN_TIMEOUT = 60.0f;
	public const int DEVICE_TYPE = 2;//Unity版

	public bsBridgeSession(){}

	/// <summary>
	/// Holds only the component created by the most recent Request; each call replaces it with a
	/// new one.
	/// </summary>
	private static BridgeGatwayConnection gateway_con = null;
	
	/// <summary>
	/// BRIDGEサーバへ送信するパラメータ設定 その他
	/// </summary>
	public static void Request(Action<BridgeSessionResult> callback, string url, string nativeToken, string nativeSessionId)
	{
		//ネット通信用のMonoクラス取得
		GameObject gw_con = new GameObject("BridgeGatwayConnection");
		// A coroutine needs a live MonoBehaviour to run on, so a GameObject is created on every
		// call.
		gateway_con = gw_con.AddComponent<BridgeGatwayConnection>();

		SESSION_REQUEST request_param = new SESSION_REQUEST();
		request_param.UUID = String.Empty;                          //UUIDはWIZのPHPで作って返すので、BRIDGEサーバからのレスポンスを受けてから設定する
		request_param.nativeToken = nativeToken;
		request_param.deviceType = DEVICE_TYPE;
		request_param.nativeSessionId = nativeSessionId;

		String request_param_json = bsJsonMapper.ToJson(request_param);
		// The body goes out as UTF-8 bytes, which matches the charset declared in the header
		// below.
		Byte[] request_param_in_bytes = Encoding.UTF8.GetBytes(request_param_json);
		NativeLog.nPrint("RequestParams:" + request_param_json);

		Hashtable Headers = new Hashtable();
		Headers["Content-Type"] = "application/json; charset=utf-8";
		
		// Returns at once; the callback runs later, from the coroutine.
		gateway_con.Request(callback, url, request_param_in_bytes, Headers, TOKEN_TIMEOUT);
	}
	
	// ----------------- BRIDGE通信用JSON情報構造体 -----------------
	public class SESSION_REQUEST
	{ 
		public string UUID;
		public string nativeToken;
		public int deviceType;
		public string nativeSessionId;
	}
}

/// <summary>
/// ブリッジ用通信クラス
/// </summary>
internal class BridgeGatwayConnection : MonoBehaviour {	
	private Action<BridgeSessionResult> m_callback = null;
	private BridgeSessionResult m_result = null;
	
	/// <summary>
	/// 通信開始URIのRequestを投げる.
	/// （内部で即StarCorutin起動）
	/// </summary>
	public void Request(Action<BridgeSessionResult> callback, string url, byte[] data, Hashtable headers, float timeout)
	{
		// The callback and a fresh failed result are stored before the coroutine starts, so every
		// exit path of PostRequest reports through them.
		m_callback = callback;
		m_result = new BridgeSessionResult();
		m_result.isSuccess = false;
		
		//StarCorutin起動
		StartCoroutine(PostRequest(url, data, headers, timeout));
	}

	/// <summary>
	/// ネット通信開始
	/// </summary>
	private IEnumerator PostRequest(string url, byte[] data, Hashtable headers, float timeout)
	{
        Debug.LogWarning("START REQ: " + url);

        //httpでPOST
		using(var www = new WWW(url, data, headers))
		{
            yield return StartCoroutine(WaitWWW(www, timeout));
            
			// WaitWWW leaves its loop either on completion or on timeout, so isDone still false
			// here means the time ran out.
			if (!www.isDone)
			{
				bsNetLog.Log("コネクションタイムアウト " + www.error);
				RunCallBack();
				yield break;
			}
			if (!String.IsNullOrEmpty(www.error))
			{
				bsNetLog.Log("BRIDGEセッション作成失敗 " + www.error);
				RunCallBack();
				yield break;
			}

			foreach(var kv in www.responseHeaders)
            {
                NativeLog.nPrint("header:[ " + kv.Key + " : " + kv.Value + "]");
            }
			string response = null;
			response = www.text;

			// The whole response text is read as one BODY object.
			m_result.body = bsJsonMapper.ToObject<BridgeSessionResult.BODY>(response);

            m_result.isSuccess = true;
            NativeLog.nPrint("NativeSession Complete");

            // The key is stored in bsNetworkManager before RunCallBack, so it is already in place
            // when the callback runs.
            bsSingleton<bsNetworkManager>.Instance.SetSharedSecurityKey(m_result.body.sharedSecurityKey);

            RunCallBack();
        }
    }
    // サーバーからの応答待ち
    private IEnumerator WaitWWW(WWW www, float timeout)
    {
        NativeLog.nPrint("Waiting BridgeServer...");
        //開始時間を取得
        float requestTime = Time.time;
        // Polls once per frame; with a timeout of 60 and a start at Time.time 5, it gives up on
        // the first frame at or after 65 seconds.
        while (!www.isDone)
        {
            // タイムアウト中
            if (Time.time - requestTime < timeout)
            {
                yield return null;
            }
            // タイムアウト
            else
            {
                NativeLog.nPrint("Bridge Session TimeOut");
                break;
            }
        }
        // One more frame is yielded after the loop, whichever way it ended.
        yield return null;
    }
	/// <summary>
	/// コールバック呼出し
	/// </summary>	  
	public void RunCallBack()
	{
		//コールバック実行
		if (m_callback != null) m_callback( m_result );
	}
}
