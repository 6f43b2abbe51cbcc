using UnityEngine;

/// <summary>
/// TweenPosition の相対版. from/to/value は置いた時の位置 (Awake 時の localPosition) からのずれ.
/// </summary>
public class TweenPositionRelative : UITweener
{
	public Vector3 from;
	public Vector3 to;

	private Transform mTrans;
	private Vector3 mBase;
	private bool mBaseSet = false;

	public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }

	// 基準位置
	private Vector3 basePosition
	{
		get
		{
			if (!mBaseSet)
			{
				mBase = cachedTransform.localPosition;
				mBaseSet = true;
			}
			return mBase;
		}
	}

	public Vector3 value
	{
		get { return cachedTransform.localPosition - basePosition; }
		set { cachedTransform.localPosition = basePosition + value; }
	}

	void Awake() { mBase = cachedTransform.localPosition; mBaseSet = true; }

	protected override void OnUpdate(float factor, bool isFinished) { value = from * (1f - factor) + to * factor; }

	/// <summary>
	/// 現在のずれから pos へ動かす
	/// </summary>
	static public TweenPositionRelative Begin(GameObject go, float duration, Vector3 pos)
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
