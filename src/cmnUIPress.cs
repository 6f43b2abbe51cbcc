using UnityEngine;

/// <summary>
/// Long press: added when a press starts; if it is still there after LONG_PRESS_SEC it runs the
/// callback and removes itself, so the release that follows is not taken for a tap.
/// </summary>
public class cmnUIPress : MonoBehaviour
{
	public delegate void Callback();

	// 長押しと見なす秒数
	private const float LONG_PRESS_SEC = 0.5f;

	private Callback	_callback	= null;
	private float		_time		= 0.0f;

	public void SetCallback(Callback cb)
	{
		_callback = cb;
	}

	void Update()
	{
		_time += Time.deltaTime;
		if (LONG_PRESS_SEC <= _time)
		{
			Destroy(this);
			if (_callback != null)
			{
				_callback();
			}
		}
	}
}
