/*
 * Animates one character face during the power-up sequence. After a delay of 4 ticks per index, it
 * travels from a point on an ellipse toward the centre while shrinking and fading out, then spawns
 * a rising twinkle on the main model. cityUITrainingExecute creates these faces in CreateFaces,
 * gates them on IsPowerupExec and waits for all of them to report IsEnd.
 */
using UnityEngine;

//======================================================================
// ★実行UI制御
//======================================================================
public class cityUITrainingExecuteFace : MonoBehaviour
{
	const float R		= 200.0f;

	/// <summary>
	/// Start angles in radians, chosen by face index, so only indexes 0 to 9 have an entry.
	/// </summary>
	readonly float[] c	=
		new float[]{ 
			 40.0f * Mathf.Deg2Rad
			, 140.0f * Mathf.Deg2Rad
			,  60.0f * Mathf.Deg2Rad
			, 160.0f * Mathf.Deg2Rad
			,  20.0f * Mathf.Deg2Rad
			,	180.0f * Mathf.Deg2Rad
			,	 80.0f * Mathf.Deg2Rad
			,	100.0f * Mathf.Deg2Rad
			,	  0.0f * Mathf.Deg2Rad
			,	120.0f * Mathf.Deg2Rad
		};
	int F_anim;

	UIPanel		_panel;

	int _count;
	float _c;
	

	//=====================================================================
	// アクセス関数
	//=====================================================================

	public bool IsEnd()
	{ return ( _count < 0 ) ? true : false; }

	void FixedUpdate()
	{
		if( _count >= 0 && cityUITrainingExecute.GetInstance().IsPowerupExec() )
		{
			if( F_anim >= _count )
			{
				// rate = sin(π/2 · count/F_anim), which is 1 when count equals F_anim and 0 at
				// count 0. X travels twice as far as y, and the scale drops from 2 to 0.
				float rate	= Mathf.Sin( Mathf.PI * _count / F_anim / 2.0f );


				this.gameObject.transform.localPosition	= new Vector3( R * Mathf.Cos( _c ) * rate * 2.0f , R  * Mathf.Sin( _c ) * rate, -299.0f );

				float s		= _count * 2.0f / F_anim;
				this.gameObject.transform.localScale		= new Vector3( s , s , s );

				_panel.alpha							= rate;
			}

			_count --;

			if( IsEnd() )
			{
				// Integer Random.Range excludes its upper bound, so this gives −99 to 99, scaled
				// to ±0.099 of jitter. This runs only on the tick _count drops below 0.
				float x = (float)Random.Range(1,200) - 100.0f;
				float y = (float)Random.Range(1,200) - 100.0f;

				x *= 0.001f;
				y *= 0.001f;

				Vector3 pos	= new Vector3( cityUITrainingTop.GetInstance().ofs_euix0009.x + x, 
												cityUITrainingTop.GetInstance().ofs_euix0009.y + y , 
												cityUITrainingTop.GetInstance().ofs_euix0009.z );

				cityUITrainingExecute.GetInstance().SetTrainingEffect(Table.eEffUiTable.training_twinkle_rise, cityUITrainingExecute.GetInstance().GetModelGameObject() , pos , false);
			}
		}
	}

	public void Initialize( int id )
	{
		F_anim		= cityUITrainingTop.GetInstance().face_anim_cnt;

		// For example, F_anim 30 with id 2 gives _count 38, so the face waits 8 ticks at alpha 0
		// before animating.
		_count		= id * 4 + F_anim;
		_c			= c[id];

		_panel		= this.gameObject.AddComponent<UIPanel>();
		_panel.alpha	= 0.0f;
		_panel.depth	= 101;
	}
}
