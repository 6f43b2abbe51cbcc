/*
 * Plays the disappearing effect for one figure during a training power-up, while the power-up is
 * running. Each figure waits id * 6 + F_anim fixed steps, so figures leave one after another. It
 * then starts the effect on itself, and optionally the level-up aura on the shared model. It hides
 * the model after figure_delete_wait steps and deactivates itself once the effect stops playing.
 */
using UnityEngine;

/// <summary>
/// キャラ演出.
/// </summary>
public class cityUITrainingExecuteFigure : MonoBehaviour
{
	//----------------------------------
	//　プライベート変数
	//----------------------------------
	const float	R				= 200.0f;
	const int	F_anim			= 20;
	GameObject	_model			= null;
	GameObject	_pos			= null;
	bsEffectHandle _handle;
	int			_count			= 0;
	int			_count2			= 0;

	//------------------------------------
	//　プライベート関数
	//------------------------------------
	#region プライベート関数

	/// <summary>
	/// フレーム更新.
	/// </summary>
	void FixedUpdate() {

		if( cityUITrainingExecute.GetInstance().IsPowerupExec() ) {

			// The countdown runs down to -1 before anything happens, so it takes _count + 1 steps.
			// For id 2, _count is 32 and the figure waits 33 steps.
			if( 0 <= _count ) {
				_count--;
				return;
			}

			if( null == _handle ) {
				// Stop2Destroy is cleared, so this script destroys the effect object itself once
				// playback ends.
				_handle = cityUITrainingExecute.GetInstance().SetTrainingEffect( Table.eEffUiTable.training_model_lost, gameObject, false );
				_handle.Stop2Destroy  = false;
				if( cityUITrainingExecute.GetInstance().ChkRankupeffectend() ) {
					bsEffectHandle hAura = cityUITrainingExecute.GetInstance().SetTrainingEffect( Table.eEffUiTable.aura_levelup, cityUITrainingExecute.GetInstance().GetModelGameObject(), cityUITrainingTop.GetInstance().ofs_euix0007, false );
					cityUITrainingExecute.GetInstance().SetAuraHandle(hAura);
				}
			}else {
				// _count2 counts down while the effect plays and hides the model on the step where
				// it reads 1. If the effect finishes first, the model still disappears, because it
				// is parented under this object and that object is deactivated.
				if( 0 < _count2 ) {
					if( 1 == _count2 ) {
						_model.SetActive( false );
					}
					_count2--;
				}
				// エフェクト再生チェック.
				if( _handle.isPlaying())
					return;
				
				Destroy( _handle.gameObject );
				_handle = null;
				
				// Turning off both the object and the component makes this sequence run only once
				// per Initialize.
				gameObject.SetActive( false );
				this.enabled = false;
			}			
		}
	}

	#endregion

	//------------------------------------
	//　パブリック関数
	//------------------------------------
	
	public void Initialize( int id, Vector3 pos, GameObject model ) {
		_model			= model;

		// For id 0 the delay is 20 steps and each later id adds 6, e.g. id 3 gives 38.
		_count	= id * 6 + F_anim;
		gameObject.transform.localPosition = pos;
		gameObject.transform.localScale = Vector3.one;

		_count2 = cityUITrainingTop.GetInstance().figure_delete_wait;
		// Parenting the model here ties its visibility to this object, which FixedUpdate
		// deactivates at the end.
		_model.transform.parent = gameObject.transform;
		_model.transform.localPosition = Vector3.zero;		
	}
}
