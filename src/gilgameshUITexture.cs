using UnityEngine;

/// <summary>
/// キャラクター表示用のレンダーテクスチャ (シーンの "render_tex"). DestroyRequest で表示中のテクスチャを捨てる.
/// </summary>
public class gilgameshUITexture : MonoBehaviour
{
	private static gilgameshUITexture _instance = null;

	public static gilgameshUITexture GetInstance()
	{
		return _instance;
	}

	void Awake()
	{
		_instance = this;
	}

	void OnDestroy()
	{
		if (_instance == this)
		{
			_instance = null;
		}
	}

	//テクスチャ破棄
	public void DestroyRequest()
	{
		foreach (UITexture tex in gameObject.GetComponentsInChildren<UITexture>(true))
		{
			if (null != tex.mainTexture)
			{
				Destroy(tex.mainTexture);
				tex.mainTexture = null;
			}
		}
	}
}
