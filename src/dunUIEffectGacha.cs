/*
 * Spawns a gacha effect under a holder child. The effect ID comes from a serialized field, and the
 * effect and holder live until this component is destroyed.
 */
using UnityEngine;

//====================================================================================================
/// <summary>
/// ガチャ演出のエフェクト.
/// </summary>
public class dunUIEffectGacha : MonoBehaviour
{
    /// <summary>
    /// The ID is read in Start rather than Awake, so a value assigned after creation but before the
    /// first frame still takes effect.
    /// </summary>
    public int _UseEffectId = Table.eEffUiTable.gacha_r_twinkle;

    private void Awake()
    {
        _effect = new GameObject();
        _effect.name = "effect";

        _effect.transform.parent = gameObject.transform;
        _effect.transform.localScale = Vector3.one;
        _effect.transform.localPosition = Vector3.zero;
    }

    private void Start()
    {
        _handle = bsSingleton<bsEffectUiManager>.Instance.PutGachaEffect(
			_UseEffectId,
			_effect.transform,
			_effect.transform.position,
			bsEffectUiManager.eRenderQueue.Overlay_keyGetEffect);

        // Automatic destruction is turned off, so the handle outlives the end of playback and is
        // removed only in OnDestroy.
        _handle.Stop2Destroy = false;
    }

    private void OnDestroy()
    {
		if( _handle )
		{
			GameObject.Destroy(_handle.gameObject);
		}
		if (null != _effect)
		{
			GameObject.Destroy(_effect);
		}
    }

    private void Update()
    {
    }

    private GameObject _effect = null;
    private bsEffectHandle _handle = null;
}
