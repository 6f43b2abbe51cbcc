using UnityEngine;

/// <summary>
/// The scout dice's animations (drop, shake, put down, show the result), played by name on the
/// Animation of the object it sits on.
/// </summary>
public class diceAnim : MonoBehaviour
{
	public enum eAnimId
	{
		Drop,
		Shake,
		Put,
		Show,
	}

	// アニメーション名（eAnimId の順）
	private static readonly string[] s_anim_name = { "dice_drop", "dice_shake", "dice_put", "dice_show" };

	public void begin_anim(eAnimId id)
	{
		Animation anim = GetComponent<Animation>();
		if (anim != null)
		{
			anim.Play(s_anim_name[(int)id]);
		}
	}

	// 再生中か（アニメーションが無ければ終わっている）
	public bool IsPlaying(eAnimId id)
	{
		Animation anim = GetComponent<Animation>();
		return anim != null && anim.IsPlaying(s_anim_name[(int)id]);
	}
}
