/// <summary>
/// 協力迷宮の招待返答レスポンスプロトコル
/// </summary>
public class CoopInviteReplyResultProtocol : BaseResultProtocol
{
	public CoopInviteReplyResultProtocol.BODY body { get; set; }

	/// <summary>
	/// ボディクラス (応答コードだけで結果が分かるので中身は無い)
	/// </summary>
	public class BODY
	{
	}
}
