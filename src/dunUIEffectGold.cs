/*
 * Plays the money-get effect once under an empty holder child, then destroys the holder and this
 * component when the particles stop.
 */
using UnityEngine;

//====================================================================================================
/// <summary>
/// 手に入れたお金の描画枠のエフェクト.
/// </summary>
public class dunUIEffectGold : MonoBehaviour
{
	private void Awake()
	{
		_effect = new GameObject();

		_effect.transform.parent = gameObject.transform;
		_effect.transform.localScale = Vector3.one;
		_effect.transform.localPosition = Vector3.zero;

		_handle = bsSingleton<bsEffectUiManager>.Instance.PutDungeonEffect(
			Table.eEffUiTable.get_money,
			_effect.transform,
            _effect.transform.position,
			bsEffectUiManager.eRenderQueue.Overlay_keyGetEffect);
	}

	private void Update()
	{
		// パーティクルの動きが止まったら死ぬ
		if( null != _effect && !_handle.isPlaying() )
		{
			_effect.SetActive(false);
			UnityEngine.GameObject.Destroy( _effect );
			UnityEngine.GameObject.Destroy( this );
		}
	}

	private GameObject _effect = null;
	private bsEffectHandle _handle = null;
}
