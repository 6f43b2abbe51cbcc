using UnityEngine;

/// <summary>
/// Keeper of the render texture object of a scene: screens that close ask it to release the
/// textures loaded for them, and it does so once at the end of that frame.
/// </summary>
public class gilgameshUITexture : MonoBehaviour
{
	private static gilgameshUITexture _instance = null;
	public static gilgameshUITexture GetInstance() { return _instance; }

	private bool _is_destroy_request = false;

	void Awake()
	{
		_instance = gameObject.GetComponent<gilgameshUITexture>();
	}

	void OnDestroy()
	{
		_instance = null;
	}

	// 解放の要求（同じフレームの要求はまとめて一回）
	public void DestroyRequest()
	{
		_is_destroy_request = true;
	}

	void LateUpdate()
	{
		if (_is_destroy_request)
		{
			_is_destroy_request = false;
			Resources.UnloadUnusedAssets();
		}
	}
}
