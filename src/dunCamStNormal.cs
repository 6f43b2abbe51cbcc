/*
 * Keeps the camera on the parent's Target. Each frame it aims at the target plus m_ofsTarget and
 * places the camera at an offset from GetOfsCamera. The camera's position passes through the
 * parent's jiggle, and its pitch and yaw are computed from the direction to the aim point. When
 * IsNewCamera is set, the aim point is smoothed in Parent.m_targetNow and a zoom-out transition is
 * run. Its zoom flags are shared with the zoom state.
 */
using UnityEngine;

[System.Serializable]
public class dunCamStNormal : dunCamStBase {
	public dunCamCtrl Parent {
		get;
		set;
	}
	~dunCamStNormal() {
		Parent = null;
	}

	public void OnStart() {
		// Stores where the target stood when this state began. A later move of more than 0.1
		// cancels the zoom-out.
		if ((bool)Parent.Target) {
			m_target = Parent.Target.transform.position;
		}
	}
	public void OnEnd() {
		LongView = false;
	}
	public void OnUpdate() {
		float rateInter = Parent.InterporateRate;

		// The rate is chosen in this order: base, fast move, then zoom-out. SLOW then halves it,
		// and NONE sets it to 1 so that the lerp jumps straight to the goal.
		if( bsSingleton<dunManager>.Instance.TurnUpdater.IsMoveFast ) {
			rateInter = Parent.InterporateFastMoveRate;
		}

		if ( Parent.IsNewCamera ) {
			// Sets the flag the zoom state reads to pick InterporateZoomInRate the next time it
			// runs.
			Parent.m_is_zoom_in = true;

			if ( Parent.m_is_zoom_out ) {
				rateInter = Parent.InterporateZoomOutRate;
			}

			if( Parent.Interporate == dunCamCtrl.INTERPORATE.SLOW ) {
				rateInter *= 0.5f;
			} else if( Parent.Interporate == dunCamCtrl.INTERPORATE.NONE ) {
				rateInter = 1.0f;
			}
		}

		if( Parent && Parent.Target != null) {
			GameObject target = Parent.Target;
			Vector3 posTarget = target.transform.position;
			posTarget += m_ofsTarget;

			if ( Parent.IsNewCamera ) {
				Parent.m_targetNow = ( Parent.IsInterporate )? 
				Vector3.Lerp( Parent.m_targetNow, posTarget, rateInter ) : posTarget;
				
				// During a fast move the camera uses the raw target, and only m_targetNow is
				// smoothed.
				if( !bsSingleton<dunManager>.Instance.TurnUpdater.IsMoveFast ) {
					posTarget = Parent.m_targetNow;
				}
			}

			Vector3 posCamera = posTarget + this.GetOfsCamera();

			Parent.onUpdateJiggle( out posCamera, out posTarget, posCamera, posTarget );

			Vector3 dirCamera = posTarget - posCamera;
			dirCamera.Normalize();
			Vector3 rotCamera = Vector3.zero;
			// Pitch is the negative elevation of the view direction and yaw is atan2(x, z). For
			// example, the direction (0,-1,1)/√2 gives pitch 45 and yaw 0.
			rotCamera.x = -(Mathf.Atan2( dirCamera.y, Mathf.Sqrt( dirCamera.x * dirCamera.x + dirCamera.z * dirCamera.z ) )) * Mathf.Rad2Deg;
			rotCamera.y = (Mathf.Atan2( dirCamera.x, dirCamera.z )) * Mathf.Rad2Deg;
			rotCamera.z = 0;


			Parent.transform.position = ( Parent.IsInterporate )? 
					Vector3.Lerp( Parent.transform.position, posCamera, rateInter ) : posCamera;
			
			if ( Parent.IsNewCamera ) {
				if ( Parent.m_is_zoom_out ) {
					// The zoom-out ends once the camera is within 0.01 of its goal, or once the
					// target has moved away from its start.
					if ( ( Parent.transform.position - posCamera ).magnitude < 0.01f ) {
						Parent.m_is_zoom_out = false;
					}

					if ( ( Parent.Target.transform.position - m_target ).magnitude > 0.1f ) {
						Parent.m_is_zoom_out = false;
					}
				}

				if ( Parent.m_is_zoom_out ) {
					// While zooming out, the pitch is recomputed from the interpolated position so
					// that the view stays on the target mid-transition; the yaw stays as computed
					// for the goal.
					posCamera = Parent.transform.position;

					dirCamera = posTarget - posCamera;
					dirCamera.Normalize();
					rotCamera.x = -(Mathf.Atan2( dirCamera.y, Mathf.Sqrt( dirCamera.x * dirCamera.x + dirCamera.z * dirCamera.z ) )) * Mathf.Rad2Deg;
				}
			}
			
			Parent.transform.eulerAngles = rotCamera;

			// After a non-interpolated frame, later frames interpolate again.
			Parent.IsInterporate = true;
		}
	}

	/// <summary>
	/// Returns the passage offset only when the player exists, its next grid cell exists, that cell
	/// has no room and the input mode is not RANGE. All other cases use the room offset.
	/// </summary>
	private Vector3 GetOfsCamera() {
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if( null == player ) {
			return m_ofsCameraRoom;
		}

		GridSimu grid = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(player.NextPoint);
		if (grid==null) {
			return m_ofsCameraRoom;
		}
		if( grid.Grid.GetRoom() != null ) {
			return m_ofsCameraRoom;
		}

		if( bsSingleton<dunManager>.Instance.InputTouch.Mode == dunInputTouch.MODE.RANGE ) {
			return m_ofsCameraRoom;
		}

		return m_ofsCameraPass;
	}


#region グローバル変数
	[SerializeField]	Vector3	m_ofsTarget;			//	野天座標からのオフセット
	[SerializeField]	Vector3	m_ofsCameraRoom;		//	部屋にいるときのカメラのオフセット
	[SerializeField]	Vector3	m_ofsCameraPass;		//	通路にいるときのカメラのオフセット
	public bool IsInterpolateRot;

	private Vector3 m_target;
	public bool LongView {
		get;
		set;}
#endregion グローバル変数
}
