/// <summary>
/// 通信結果コード
/// 1以上はサーバーが返す応答コード (Table.eResponseCodeTable と同じ番号)、
/// FOR_CLIENT_* は送信前や受信時にクライアント内部で付けるコード (サーバーは使わない負の値)
/// </summary>
public enum eProtocolResult
{
	//------------------------------//
	//  サーバー応答                //
	//------------------------------//
	OK				= 1,	// 成功
	SUCCESS			= 1,	// 成功 (OKと同じ)
	PROTOCOL_OK		= 1,	// ローカル処理の成功
	PROTOCOL_ERROR	= 3,	// ローカル処理の失敗 (サーバーのERRORと同じ)
	LOGIN_PW_ERROR	= -7,	// pw不一致 (クライアント内部)

	//------------------------------//
	//  クライアント内部            //
	//------------------------------//
	FOR_CLIENT_MAINTANANCE			= -1,	// メンテナンス中
	FOR_CLIENT_SESSION_ERROR		= -2,	// セッション無効
	FOR_CLIENT_REQUEST_BEFORE_ERROR	= -3,	// 送信前エラー (パラメータ作成失敗)
	FOR_CLIENT_NETWORK_ERROR		= -4,	// 通信エラー
	FOR_CLIENT_RECV_DATA_ERROR		= -5,	// 受信データが異常
	FOR_CLIENT_TIMEOUT				= -6,	// タイムアウト
}
