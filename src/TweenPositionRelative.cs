using UnityEngine;

/// <summary>
/// Tweens the local position by an offset from where the object stood when the tween was added:
/// from and to are offsets, not positions, so the same tween works wherever the layout put it.
/// </summary>
public class TweenPositionRelative : UITweener
{
	public Vector3 from;
	public Vector3 to;

	private bool	mCached	= false;
	private Vector3	mOrigin;

	// 基準位置（最初に値を使ったときの位置）
	Vector3 origin
	{
		get
		{
			if (!mCached)
			{
				mCached = true;
				mOrigin = transform.localPosition;
			}
			return mOrigin;
		}
	}

	// 基準位置からのずれ
	public Vector3 value
	{
		get { return transform.localPosition - origin; }
		set { transform.localPosition = origin + value; }
	}

	protected override void OnUpdate(float factor, bool isFinished) { value = from * (1f - factor) + to * factor; }

	public static TweenPositionRelative Begin(GameObject go, float duration, Vector3 pos)
	{
		TweenPositionRelative comp = UITweener.Begin<TweenPositionRelative>(go, duration);
		comp.from = comp.value;
		comp.to = pos;
		if (duration <= 0f)
		{
			comp.Sample(1f, true);
			comp.enabled = false;
		}
		return comp;
	}
}
