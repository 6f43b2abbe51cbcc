using System.Collections.Generic;

/// <summary>
/// One screen of the town. cityMain calls Begin once the previous screen has ended, Execute every
/// frame, and Stop then End (once CanEnd allows it) when another screen is chosen. The objects a
/// screen registers in _go are destroyed by End.
/// </summary>
public class cityStateBase
{
	protected List<UnityEngine.GameObject> _go = new List<UnityEngine.GameObject>();

	private bool _is_stop = false;

	public cityStateBase ()
	{
	}

	public virtual void Begin()
	{
		_is_stop = false;
	}

	public virtual void End()
	{
		// Destroyed in reverse order, so objects registered later (often parented under earlier
		// ones) go first.
		for (int i = _go.Count - 1; i >= 0; --i)
		{
			if (_go[i] != null)
			{
				UnityEngine.Object.Destroy(_go[i]);
			}
		}
		_go.Clear();
	}

	public virtual void Execute()
	{
	}

	// 画面が選択済みのキャラなどを持つか
	public virtual bool IsOption()
	{
		return false;
	}
	public virtual void SetOption(long id)
	{
	}

	public virtual bool IsStop()
	{
		return _is_stop;
	}
	public virtual void Stop()
	{
		_is_stop = true;
	}
	// 停止後に終了できる
	public virtual bool CanEnd()
	{
		return _is_stop;
	}
}
