/*
 * Plays the looping rare-box effect under an empty holder child. Each frame it checks the effect
 * handle, and once the handle is gone or has stopped playing, EndEffect tears down the handle, the
 * holder and this component.
 */
using UnityEngine;

//====================================================================================================
/// <summary>
/// お宝枠のエフェクト.
/// </summary>
public class dunUIEffectCoffin : MonoBehaviour
{
	private void Awake()
	{
		_Coffin = new GameObject();

		_Coffin.transform.parent = gameObject.transform;
		_Coffin.transform.localScale = Vector3.one;
		_Coffin.transform.localPosition = Vector3.zero;

		// The effect is attached to the holder, so destroying the holder in EndEffect also removes
		// the spawned effect.
		_CoffinHandle = bsSingleton<bsEffectUiManager>.Instance.PutDungeonEffect(
			Table.eEffUiTable.rare_coffin,
			_Coffin.transform,
			_Coffin.transform.position,
			bsEffectUiManager.eRenderQueue.AlphaTest);
	}

	private void Update()
	{
		// 明示的に終了させる事態が発生しているか、もう無効（別の部分で破棄されている）
		if((null != _Coffin)&&(false == _CoffinHandle))
		{
			EndEffect();
		}
		// パーティクルの動きが止まったら死ぬ
		else if(( null != _Coffin)&&( !_CoffinHandle.isPlaying() ))
		{
			EndEffect();
		}
	}

	public  void EndEffect()
	{
		if( null != _CoffinHandle )
		{
			_CoffinHandle.Stop();
			// Stop2Destroy is set after Stop, so the handle's own object is cleaned up once it
			// finishes stopping.
			_CoffinHandle.Stop2Destroy = true;
			_CoffinHandle = null;
		}

		if (null != _Coffin)
		{
			_Coffin.SetActive(false);
			UnityEngine.GameObject.Destroy(_Coffin);
			_Coffin = null;
		}

		// Only this component is destroyed; the GameObject it sits on stays.
		UnityEngine.GameObject.Destroy(this);
	}

	private GameObject _Coffin	= null;
	private bsEffectHandle _CoffinHandle = null;
}
