/// <summary>
/// Shared fixed limits for party size and tutorial flag count.
/// </summary>
public class gdUserDataDefine
{
	public const int PARTY_CHARA_MAX = 6;				// パーティーキャラ最大数
	public const int TUTORIAL_FLAG_MAX = 31;

}
