/*
 * Plays the box-get effect once under an empty holder child, then destroys the holder and this
 * component when the effect stops playing.
 */
using UnityEngine;

//====================================================================================================
/// <summary>
/// お宝枠のアクションエフェクト.
/// </summary>
public class dunUIEffectCoffinAction : MonoBehaviour
{
	private void Awake()
	{
		_Coffin = new GameObject();
		_Coffin.transform.parent = gameObject.transform;
		_Coffin.transform.localScale = Vector3.one;
		_Coffin.transform.localPosition = Vector3.zero;
		_handle = bsSingleton<bsEffectUiManager>.Instance.PutDungeonEffect(
			Table.eEffUiTable.get_coffin,
            _Coffin.transform,
            _Coffin.transform.position,
			bsEffectUiManager.eRenderQueue.Overlay_keyGetEffect);
	}

	private void Update()
	{
		// After the holder is destroyed it compares equal to null, so this teardown runs only once
		// even if the component outlives the frame.
		if (null != _Coffin && !_handle.isPlaying())
		{
			_Coffin.SetActive(false);
			UnityEngine.GameObject.Destroy(_Coffin);
			UnityEngine.GameObject.Destroy(this);
		}
	}

	private GameObject _Coffin = null;
	private bsEffectHandle _handle = null;
}
