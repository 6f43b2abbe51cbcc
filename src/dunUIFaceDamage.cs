/*
 * Shakes a face panel for a few frames when damage or a slip effect such as poison hits.
 * StartEffect also spawns a damage particle under a holder child, which Update removes when it
 * stops, along with any damage icon whose time has passed.
 */
using UnityEngine;
using System.Collections.Generic;

//====================================================================================================
/// <summary>
/// [フェイスのUIエフェクト] ダメージ描画.
/// </summary>
public class dunUIFaceDamage : MonoBehaviour
{
    
	private const int
		COUNT_MAX = 8;
		
	private int _count;
	private float _count_icon;
	private int _index;
	private Vector3 _pos_org;
	//エフェクトへの参照
	private GameObject _effect;
	private GameObject _icon;
	//エフェクトの再生状態の確認に使うハンドル
	private bsEffectHandle _handle;

	//----------------------------------------------------------------------------------------------------
	private void Awake()
	{
		// The resting position is captured once, so the shake always returns to where the panel
		// stood at wake-up.
		_pos_org = new Vector3(
			this.gameObject.transform.localPosition.x,
			this.gameObject.transform.localPosition.y,
			this.gameObject.transform.localPosition.z
		);
	}
	
	//----------------------------------------------------------------------------------------------------
	private void Update()
	{  
		// _count is decremented after the test, so COUNT_MAX 8 gives seven shaking frames (values
		// 7 through 1) and a final frame at 0 that restores the position. After that the test
		// stays false.
		if ( 0 < _count-- )
		{
			if(_count==0)
			{
				//エフェクトが終了した際に、位置補正を行っておく。
				this.gameObject.transform.localPosition = new Vector3(
					_pos_org.x,
					_pos_org.y,
					_pos_org.z
				);
			}
			else
			{
				int move = 4;

				List< Vector3 > list = new List<Vector3>();

				list.Add( new Vector3( -1, -1, 0 ));
				list.Add( new Vector3(  1, -1, 0 ));
				list.Add( new Vector3(  1,  1, 0 ));
				list.Add( new Vector3( -1,  1, 0 ));

				// Random.Range with integers excludes the upper bound, so the step is 1 or 2 and
				// the corner always changes. For example, index 0 plus 2 gives 2, the (1,1)
				// offset, which moves the panel by (4,4).
				_index += UnityEngine.Random.Range( 1, 3 );	// 乱数を四方向に向けるようにする.
				_index %= 4;

				this.gameObject.transform.localPosition = _pos_org + (list[ _index ] * (float)move);
			}
		}
		
		// ダメージアイコンを削除
		if(null != _icon && _count_icon < Time.time)
		{
			GameObject.Destroy(_icon);
			_icon=null;
		}
		
		// パーティクルの動きが止まったら死ぬ
		if( null != _effect && !_handle.isPlaying())
		{
			_effect.SetActive(false);
			GameObject.Destroy( _effect );
		}
	}
	
	/// <summary>
	/// A second hit destroys any running damage effect and restarts the shake, so effects never
	/// stack.
	/// </summary>
	public void StartEffect()
	{
		if (null != _effect)
		{
			_effect.SetActive(false);
			GameObject.Destroy(_effect);
		}

		_count = COUNT_MAX;

		_effect = new GameObject();

		_effect.transform.parent = gameObject.transform;
		_effect.transform.localScale = Vector3.one;
		_effect.transform.localPosition = Vector3.zero;

		_handle = bsSingleton<bsEffectUiManager>.Instance.PutDungeonEffect(
			Table.eEffUiTable.damage,
            _effect.transform,
            _effect.transform.position,
			bsEffectUiManager.eRenderQueue.Overlay_keyGetEffect);
	}

	//==============================================================
	// 毒処理といくつかの特殊処理
	public void StartSlipEffect(GameObject go)
	{
		// アイコンは削除する
		if (null != _icon)
		{
			GameObject.Destroy(_icon);
			_icon = null ;
		}

		// The slip path restarts the shake and plays the poison sound, but spawns no particle
		// effect.
		_count = COUNT_MAX;

		// ダメージ演出
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.STATUS_POISON_DMG);
	}
}
