/*
 * Builds response-code records on demand. FuncCreateResponseCodeTb picks a behavior type from the
 * code through a fixed order of checks and caches the record by code. FuncGetResponseCodeTb
 * returns the cached record or null. Nothing is cached before the code tables exist.
 */
using System.Collections.Generic;

/// <summary>
/// 応答コードテーブルの参照と生成 (BaseResultProtocol.SetFunction に渡す)
/// サーバーから個別の応答コードテーブルが届かないので、コードの種類から振る舞いを決めて生成し、
/// 生成したものはコード毎に使い回す
/// </summary>
public static class bsProtocolExtensions
{
	/// <summary>
	/// A static cache shared by all callers; creating a record again for the same code replaces the
	/// cached entry.
	/// </summary>
	static Dictionary<int, MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable> s_responseCodeTb
		= new Dictionary<int, MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable>();

	/// <summary>
	/// 生成済みの応答コードテーブル (無ければnull)
	/// </summary>
	public static MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable FuncGetResponseCodeTb(int code)
	{
		MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable record;
		if (s_responseCodeTb.TryGetValue(code, out record))
		{
			return record;
		}
		return null;
	}

	/// <summary>
	/// 応答コードから振る舞いを決めてテーブルを生成 (定数テーブル未作成ならnull)
	/// </summary>
	public static MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable FuncCreateResponseCodeTb(int code)
	{
		// If either code table is missing, null is returned and nothing is cached, so a later call
		// can still build the record.
		if (Table.eResponseCodeTable.IsNull || Table.eResponseCodeTable_BehaviorType.IsNull)
		{
			return null;
		}
		MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable record = new MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable();
		record.behaviorType = GetBehaviorType(code);
		s_responseCodeTb[code] = record;
		return record;
	}

	static int GetBehaviorType(int code)
	{
		// Earlier checks win. A name error code inside the LOGIN..MAX range therefore still gets
		// DISP_ERROR_MSG, not INDIVIDUAL.
		if (code == Table.eResponseCodeTable.OK)
		{
			return Table.eResponseCodeTable_BehaviorType.CONTINUE;
		}
		if (code == Table.eResponseCodeTable.MAINTENANCE)
		{
			return Table.eResponseCodeTable_BehaviorType.MAINTENANCE;
		}
		if (code == Table.eResponseCodeTable.SESSION_DISABLE || code == Table.eResponseCodeTable.MULTI_LOGIN_ERROR)
		{
			return Table.eResponseCodeTable_BehaviorType.SESSION;
		}
		if (code == Table.eResponseCodeTable.WWW_ERROR || code == Table.eResponseCodeTable.TIME_OUT_ERROR)
		{
			return Table.eResponseCodeTable_BehaviorType.RETRY;
		}
		// 名前の入力ミス等はメッセージを出して続ける
		if (code == Table.eResponseCodeTable.USER_NAME_CHANGE_ERROR_USER_NAME_NONE
			|| code == Table.eResponseCodeTable.USER_NAME_CHANGE_ERROR_NG_WORD
			|| code == Table.eResponseCodeTable.USER_NAME_CHANGE_ERROR_USER_NAME_OVER
			|| code == Table.eResponseCodeTable.BRIDGE_USER_CREATE_ERROR_USER_NAME_NG_WORD
			|| code == Table.eResponseCodeTable.BRIDGE_USER_CREATE_ERROR_USER_NAME_OVER)
		{
			return Table.eResponseCodeTable_BehaviorType.DISP_ERROR_MSG;
		}
		// 各リクエストの応答コード(共通コードの後ろ)は受け取った側が個別に処理する:
		// 画面は自分のメッセージを出して続け、ログインとマスター取得はタイトルへ (ErrorHandlingUnique)
		if (code >= Table.eResponseCodeTable.LOGIN_ERROR_TERMINAL_ID_DUPLICATE && code < Table.eResponseCodeTable.MAX)
		{
			return Table.eResponseCodeTable_BehaviorType.INDIVIDUAL;
		}
		// それ以外(バージョン違い・例外・クライアント内部エラー等)はタイトルへ
		return Table.eResponseCodeTable_BehaviorType.TITLE;
	}
}
