using UnityEngine;

/// <summary>
/// 共通定義
/// </summary>
public class cmnDefine
{
	/// <summary>
	/// プレイヤーのスキル枠のうち、本人のスキルが入る既定の枠
	/// </summary>
	public const int PLAYER_SKILL_DEFAULT_INDEX = (int)dunOpePartyMember.SKILL.SELF;
}
