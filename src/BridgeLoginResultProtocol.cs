/*
 * Carries a BaseResultProtocol header and a body with an is_session_enable flag and a bsNetUser;
 * body stays null until assigned.
 */
using UnityEngine;

/// <summary>
/// ダウンロード後のログインレスポンスプロトコル
/// </summary>
public class BridgeLoginResultProtocol : BaseResultProtocol
{
	public BridgeLoginResultProtocol()
	{
	}

	public BridgeLoginResultProtocol.BODY body { get; set; }

	/// <summary>
	/// ボディクラス
	/// </summary>
	public class BODY
	{
		public bool is_session_enable;
		public bsNetUser user;
	}
}
