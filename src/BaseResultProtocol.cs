/*
 * Base for every response. The header holds the result code, server time and debug output, and
 * GetResponseCodeTb turns header.result into a response code table record. It does so through the
 * two functions stored by SetFunction: the lookup is tried first, and the creator is used only
 * when the lookup gives null.
 */
using System;

/// <summary>
/// 全レスポンスプロトコルの基底
/// header はサーバー応答の先頭行 (またはクライアント内部で作ったコード)
/// </summary>
public class BaseResultProtocol
{
	/// <summary>
	/// 成功コード
	/// </summary>
	public const int RESULT_SUCCESS = (int)eProtocolResult.OK;

	/// <summary>
	/// 応答コードの種類
	/// </summary>
	public enum ResultType
	{
		SUCCESS = RESULT_SUCCESS,
	}

	/// <summary>
	/// ヘッダクラス
	/// </summary>
	public class HEADER
	{
		public int result;		// 応答コード
		public long unix_time;	// サーバー時刻
		public string debug_log;	// サーバーのデバッグ出力
	}

	public HEADER header = new HEADER();

	private Func<int, MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable> m_funcGetResponseCodeTb;
	private Func<int, MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable> m_funcCreateResponseCodeTb;

	/// <summary>
	/// 応答コードテーブルの参照関数と、見つからない時の生成関数を設定
	/// </summary>
	public void SetFunction(Func<int, MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable> funcGet
		, Func<int, MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable> funcCreate)
	{
		m_funcGetResponseCodeTb = funcGet;
		m_funcCreateResponseCodeTb = funcCreate;
	}

	/// <summary>
	/// header.result の応答コードテーブル (関数未設定ならnull)
	/// </summary>
	public MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable GetResponseCodeTb()
	{
		// header is a public field that can be replaced with null, so it is checked before
		// header.result is read.
		if (header == null)
		{
			return null;
		}
		MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable record = null;
		if (m_funcGetResponseCodeTb != null)
		{
			record = m_funcGetResponseCodeTb(header.result);
		}
		// With neither function set the result is null. With only the creator set, it is called
		// for every code.
		if (record == null && m_funcCreateResponseCodeTb != null)
		{
			record = m_funcCreateResponseCodeTb(header.result);
		}
		return record;
	}
}
