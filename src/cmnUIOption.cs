/*
 * Keeps one static instance for GetInstance. Awake finds the BGM and SE sliders by child name and
 * pushes every slider change straight into gdUserData.Option. SetVisible(true) first copies the
 * stored volumes back into the sliders, then activates the object.
 */
using UnityEngine;

/// <summary>
/// 環境設定 (オプションのプレハブに付ける). BGM と SE の音量スライダーを gdUserData.Option に結ぶ.
/// 保存は呼ぶ側が閉じる時に行う.
/// </summary>
public class cmnUIOption : MonoBehaviour
{
	private static cmnUIOption _instance = null;

	private UISlider _bgm = null;
	private UISlider _se = null;

	public static cmnUIOption GetInstance()
	{
		return _instance;
	}

	void Awake()
	{
		_instance = this;

		_bgm = FindSlider("slider_bgm");
		_se = FindSlider("slider_se");
		if (null != _bgm)
		{
			EventDelegate.Add(_bgm.onChange, () => { bsSingleton<gdUserData>.Instance.Option.VolumeBGM = _bgm.value; });
		}
		if (null != _se)
		{
			EventDelegate.Add(_se.onChange, () => { bsSingleton<gdUserData>.Instance.Option.VolumeSE = _se.value; });
		}
	}

	void OnDestroy()
	{
		// Only clears the static when it still points to this object, so a newer instance set in
		// its own Awake is kept.
		if (_instance == this)
		{
			_instance = null;
		}
	}

	public void SetVisible(bool flag)
	{
		if (flag)
		{
			//今の設定を表示
			if (null != _bgm)
			{
				_bgm.value = bsSingleton<gdUserData>.Instance.Option.VolumeBGM;
			}
			if (null != _se)
			{
				_se.value = bsSingleton<gdUserData>.Instance.Option.VolumeSE;
			}
			cmnUIVisibleCtrl.SetObjectActive(gameObject);
		}
		else
		{
			cmnUIVisibleCtrl.SetObjectDeactive(gameObject);
		}
	}

	private UISlider FindSlider(string name)
	{
		GameObject go = bsExtensionGameObject.FindInChildren(gameObject, name);
		return (null != go) ? go.GetComponent<UISlider>() : null;
	}
}
