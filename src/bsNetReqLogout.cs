using UnityEngine;


/// <summary>
/// ログアウトリクエスト
/// </summary>
public class bsNetReqLogout : bsNetReqBase {
	
	/// <summary>
	/// 結果コールバック
	/// </summary>
	private System.Action<BaseResultProtocol> m_callback;
	
	/// <summary>
	/// 結果電文格納変数
	/// </summary>
	private BaseResultProtocol m_result;
	
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public bsNetReqLogout(System.Action<BaseResultProtocol> callback) {
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<BaseResultProtocol>();
	}
	
	/// <summary>
	/// リクエストセット
	/// </summary>
	public static void Request(System.Action<BaseResultProtocol> callback) {
		bsNetReqLogout req = new bsNetReqLogout(callback);
		bsSingleton<bsNetworkManager>.Instance.Request(req);
	}
	
	/// <summary>
	/// 詳細な結果電文の取得
	/// </summary>
	public BaseResultProtocol GetResultBase() {
		return m_result;
	}
	
	/// <summary>
	/// 要求に対してセッションキーが必要か
	/// </summary>
	public bool IsSSKeyRequest() {
		return true;
	}
	
	/// <summary>
	/// 結果に対してセッションキーが必要か
	/// </summary>
	public bool IsSSKeyResponse() {
		// The logout reply is not checked against the session key, since the session is being
		// closed by this very request.
		return false;
	}
	
	/// <summary>
	/// ローカルアクセスか
	/// </summary>
	public bool IsOnlyLocal() {
		return false;
	}
	
	/// <summary>
	/// 一連の処理が終了しているか
	/// </summary>
	public bool IsFinished() {
		return true;
	}
	
	/// <summary>
	/// リクエストPHP名の取得
	/// </summary>
	public string GetPhpName() {
		return "logout.php";
	}
	
	/// <summary>
	/// jsonデータのヘッダ部にパラメータを追加する
	/// </summary>
	public bool AddParam(bsJsonForm form) {
		// Logout sends no parameters beyond what the network manager adds itself.
		return true;
	}
	
	/// <summary>
	/// 受信時処理
	/// </summary>
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header) {
		m_result.header = header;
		
		// The session is switched off as soon as the logout reply arrives, before the callback
		// runs.
		bsSingleton<bsNetworkManager>.Instance.SetSessionEnable(false);
	}
	
	/// <summary>
	/// エラー時処理
	/// </summary>
	public void Err(BaseResultProtocol.HEADER header) {
		m_result.header = header;

		// The session is also switched off when logout fails, so the client never carries on with
		// a session it tried to end.
		bsSingleton<bsNetworkManager>.Instance.SetSessionEnable(false);
	}
	
	/// <summary>
	/// レスポンスコールバックの通知
	/// </summary>
	public void RunCallback() {
		if (m_callback != null) {
			m_callback(m_result);
		}
	}
	
	/// <summary>
	/// ローカル時処理
	/// </summary>
	public void RecvLocal() {
		// Only the result code is set on the local path, and the session flag is left as it was.
		m_result.header.result = 1;
	}
}
