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

	private GameObject _camera = null;

	// 演出を映すカメラ（再生中だけ有効）
	public void SetCamera(GameObject camera)
	{
		_camera = camera;
	}

	/// <summary>
	/// The dice and the cup follow the animated anchors "dice_00".."dice_02" and "cup" of this
	/// object; without an anchor they hang on this object itself.
	/// </summary>
	public void setDiceAndCup(GameObject dice0, GameObject dice1, GameObject dice2, GameObject cup)
	{
		Attach(dice0, "dice_00");
		Attach(dice1, "dice_01");
		Attach(dice2, "dice_02");
		Attach(cup, "cup");
	}

	void Attach(GameObject go, string anchor_name)
	{
		GameObject anchor = bsExtensionGameObject.FindInChildren(gameObject, anchor_name);
		go.transform.parent = (anchor != null) ? anchor.transform : transform;
		go.transform.localPosition = Vector3.zero;
	}

	public void begin_anim(eAnimId id)
	{
		if (_camera != null)
		{
			_camera.SetActive(true);
		}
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
