/*
 * SendRequest is a coroutine that encrypts the form with the shared key when it is asked for and
 * present, posts it, and polls once a frame until the reply is done or the timeout passes. It then
 * splits the reply bytes at the first two newlines into a header line, a body line and the offset
 * of the rest. Each run ends in one of three ways: err alone, with a client error code or the
 * server's non-OK result; recv alone; or recv followed by err when recv throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// サーバーとの送受信 (bsNetClient の基底)
/// 送信: url へ POST、本文は bsJsonForm.PopForm の暗号文。共通鍵で暗号化した時は
///       ヘッダ "X-SSKey: 1" を付ける
/// 受信: 1行目 ヘッダJSON {"version","result","unix_time","debug_log"}
///       2行目 ボディJSON (Recv の jsonHeader)
///       3行目以降 追加データ (Recv の bodyTop がその先頭バイト位置)
/// </summary>
public class bsSession : MonoBehaviour
{
	/// <summary>
	/// 受信時のヘッダ (version はフレーム形式の番号)
	/// </summary>
	class RECV_HEADER : BaseResultProtocol.HEADER
	{
		/// <summary>
		/// Parsed from the header line and passed to recv, but not copied into the header given to
		/// recv or err.
		/// </summary>
		public int version;
	}

	public delegate void RecvFunc(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header);
	public delegate void ErrFunc(BaseResultProtocol.HEADER header);

	/// <summary>
	/// 応答待ちの上限(秒)
	/// </summary>
	public float TimeOutSec = 30.0f;

	/// <summary>
	/// 最後の応答がメンテナンスだった
	/// </summary>
	public bool IsMaintenance { get; private set; }

	/// <summary>
	/// ログイン済みでセッションが有効
	/// </summary>
	public bool IsSessionEnable { get; set; }

	/// <summary>
	/// 共通鍵 (IsSSKeyRequest の送信に使う)
	/// </summary>
	public string SharedSecurityKey { get; set; }

	//------------------------------------------------------------//
	/** @brief  送信して応答を待ち、recv か err を呼ぶ
	 */
	protected IEnumerator SendRequest(bsJsonForm form, string url, RecvFunc recv, ErrFunc err, bool isIgnoreSession, bool isSSKeyRequest, bool isSSKeyResponse)
	{
		BaseResultProtocol.HEADER errHeader = new BaseResultProtocol.HEADER();

		// When a key is requested but none is set, the form is sent in plain text and X-SSKey is
		// not added.
		bool useSSKey = isSSKeyRequest && !string.IsNullOrEmpty(SharedSecurityKey);
		form.DebugLog();
		string body = form.PopForm(useSSKey ? SharedSecurityKey : null);

		Dictionary<string, string> headers = new Dictionary<string, string>();
		headers.Add("Content-Type", "text/plain; charset=utf-8");
		if (useSSKey)
		{
			headers.Add("X-SSKey", "1");
		}
		WWW www = new WWW(url, Encoding.UTF8.GetBytes(body), headers);

		//------------------------//
		//        応答待ち        //
		//------------------------//
		DateTime start = DateTime.Now;
		while (!www.isDone)
		{
			// Elapsed time comes from DateTime.Now, so with TimeOutSec at 30 the request fails
			// with FOR_CLIENT_TIMEOUT on the first frame past 30 seconds.
			if (TimeOutSec < (DateTime.Now - start).TotalSeconds)
			{
				Debug.LogWarning("bsSession.SendRequest timeout: " + url);
				errHeader.result = (int)eProtocolResult.FOR_CLIENT_TIMEOUT;
				err(errHeader);
				yield break;
			}
			// Yielding null resumes the coroutine on the next frame.
			yield return null;
		}
		if (!string.IsNullOrEmpty(www.error))
		{
			Debug.LogWarning("bsSession.SendRequest error: " + url + " " + www.error);
			errHeader.result = (int)eProtocolResult.FOR_CLIENT_NETWORK_ERROR;
			err(errHeader);
			yield break;
		}

		//------------------------//
		//        応答解析        //
		//------------------------//
		byte[] bytes = www.bytes;
		RECV_HEADER header = null;
		string jsonBody = null;
		int bodyTop = 0;
		try
		{
			// Example: bytes "H\nB\nX" give headerEnd 1 and bodyEnd 3, so the body is byte 2 ("B")
			// and bodyTop is 4. With no newline at all, the whole reply is the header, the body is
			// empty and bodyTop is the length.
			int headerEnd = Array.IndexOf(bytes, (byte)'\n');
			int bodyEnd = (headerEnd < 0) ? -1 : Array.IndexOf(bytes, (byte)'\n', headerEnd + 1);
			if (headerEnd < 0)
			{
				headerEnd = bytes.Length;
			}
			if (bodyEnd < 0)
			{
				bodyEnd = bytes.Length;
			}
			header = bsJsonMapper.ToObject<RECV_HEADER>(Encoding.UTF8.GetString(bytes, 0, headerEnd));
			int bodyStart = Math.Min(headerEnd + 1, bytes.Length);
			// The body loses a trailing '\r', so a CRLF line end also works; the header line is
			// not trimmed.
			jsonBody = Encoding.UTF8.GetString(bytes, bodyStart, bodyEnd - bodyStart).TrimEnd('\r');
			bodyTop = Math.Min(bodyEnd + 1, bytes.Length);
		}
		catch (Exception e)
		{
			Debug.LogWarning("bsSession.SendRequest bad reply: " + url + " " + e.Message);
			// Decoding or parsing failures become FOR_CLIENT_RECV_DATA_ERROR below, the same code
			// as a null parse result.
			header = null;
		}
		if (header == null)
		{
			errHeader.result = (int)eProtocolResult.FOR_CLIENT_RECV_DATA_ERROR;
			err(errHeader);
			yield break;
		}
		if (!string.IsNullOrEmpty(header.debug_log))
		{
			Debug.Log("server: " + header.debug_log);
		}

		// Set only for replies that parse, and false while the code table is not loaded.
		IsMaintenance = !Table.eResponseCodeTable.IsNull && header.result == Table.eResponseCodeTable.MAINTENANCE;

		BaseResultProtocol.HEADER resultHeader = new BaseResultProtocol.HEADER();
		resultHeader.result = header.result;
		resultHeader.unix_time = header.unix_time;
		resultHeader.debug_log = header.debug_log;

		// Any result other than OK goes to err with the server's header, and recv is not called.
		if (resultHeader.result != (int)eProtocolResult.OK)
		{
			err(resultHeader);
			yield break;
		}
		if (string.IsNullOrEmpty(jsonBody))
		{
			// An empty body line becomes "{}", so recv always gets a JSON object to parse.
			jsonBody = "{}";
		}
		try
		{
			// If recv throws, the exception is logged and err is called with
			// FOR_CLIENT_RECV_DATA_ERROR, even though recv may already have changed the result or
			// the saved data.
			recv(www, header.version, jsonBody, bodyTop, resultHeader);
		}
		catch (Exception e)
		{
			Debug.LogException(e);
			errHeader.result = (int)eProtocolResult.FOR_CLIENT_RECV_DATA_ERROR;
			err(errHeader);
		}
	}
}
