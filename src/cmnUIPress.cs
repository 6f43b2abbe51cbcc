using System;
using UnityEngine;

/// <summary>
/// 長押し. 付けてから PRESS_TIME 秒たつとコールバックを呼び、自分を外す (離した時に残っていればタップ扱い).
/// </summary>
public class cmnUIPress : MonoBehaviour
{
	private const float PRESS_TIME = 0.5f;

	private Action	_callback = null;
	private float	_time = 0.0f;

	public void SetCallback(Action cb)
	{
		_callback = cb;
	}

	void Update()
	{
		_time += Time.deltaTime;
		if (PRESS_TIME > _time)
		{
			return;
		}
		Destroy(this);
		if (null != _callback)
		{
			_callback();
		}
	}
}
