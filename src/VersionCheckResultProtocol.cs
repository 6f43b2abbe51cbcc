/// <summary>
/// バージョン確認レスポンスプロトコル
/// </summary>
public class VersionCheckResultProtocol : BaseResultProtocol
{
	public VersionCheckResultProtocol.BODY body { get; set; }

	/// <summary>
	/// ボディクラス
	/// </summary>
	public class BODY
	{
		/// <summary>
		/// 空でなければ以後の送信先 (末尾は "/")
		/// </summary>
		public string redirect_wiz_server;
	}
}
