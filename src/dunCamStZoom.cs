/*
 * Frames the parent's Target for a close view. The aim point is flattened to y = 0 and offset by
 * the set for the current ANGLE. The camera is placed at a matching offset, optionally spun about
 * Y and scaled by the zoom factor. With IsNewCamera, the aim point can blend toward Target2, is
 * smoothed in Parent.m_targetNow, and the zoom-in transition flag is cleared here. The camera's
 * pitch and yaw are computed from the direction to the aim point, as in the normal state.
 */
using UnityEngine;

[System.Serializable]
public class dunCamStZoom : dunCamStBase {
	public dunCamCtrl Parent {
		get;
		set;
	}
	public dunCamStZoom() {
		this.Parent = null;
	}
	public GameObject Target {
		get;
		set;
	}

	public void OnStart() {
		if ((bool)Parent.Target) {
			m_target = Parent.Target.transform.position;
		}
	}
	public void OnEnd() {
	}
	public void OnUpdate() {
		float rateInter = Parent.InterporateRate;
		// Degrees added to the spin each frame. SLOW halves it and FAST doubles it, but only when
		// IsNewCamera is set.
		float rateSpeed = Parent.m_auto_rot_speed;

		if ( Parent.IsNewCamera ) {
			// Sets the flag the normal state reads to pick InterporateZoomOutRate when it takes
			// over.
			Parent.m_is_zoom_out = true;

			rateInter = Parent.InterporateZoomRate;

			if ( Parent.m_is_zoom_in ) {
				rateInter = Parent.InterporateZoomInRate;
			}

			if( Parent.Interporate == dunCamCtrl.INTERPORATE.SLOW ) {
				rateInter *= 0.5f;
			} else if( Parent.Interporate == dunCamCtrl.INTERPORATE.NONE ) {
				rateInter = 1.0f;
			}

			if( Parent.Rotation == dunCamCtrl.ROTATION.SLOW ) {
				rateSpeed *= 0.5f;
			} else if( Parent.Rotation == dunCamCtrl.ROTATION.FAST ) {
				rateSpeed *= 2.0f;
			}
		}

		if( Parent && Parent.Target ) {
			GameObject target = Parent.Target;
			Vector3 posTarget = target.transform.position;

			if ( Parent.IsNewCamera && Parent.Target2 ) {
				Vector3 dirTargetLen = target.transform.position - Parent.Target2.transform.position;
				// If Target2 is within m_target2_length_max, the aim point is 40% of the way from
				// Target to Target2: (0,0,0) and (10,0,0) give (4,0,0). If it is farther, the last
				// smoothed point is held.
				if ( dirTargetLen.magnitude > Parent.m_target2_length_max ) {
					posTarget = Parent.m_targetNow;
				} else {
					posTarget = Vector3.Lerp( target.transform.position , Parent.Target2.transform.position , 0.4f );
				}
			}

// Flattens the aim point to ground level before the angle offset adds height.
posTarget.y = 0;
	
			if ( Parent.Angle == dunCamCtrl.ANGLE.VERYLOW ) {
				posTarget += m_ofsTarget2;
			} else if ( Parent.Angle == dunCamCtrl.ANGLE.LOW ) {
				posTarget += m_ofsTarget1;
			} else {
				posTarget += m_ofsTarget;
			}
			if ( Parent.IsNewCamera ) {
				Parent.m_targetNow = ( Parent.IsInterporate )? 
				Vector3.Lerp( Parent.m_targetNow, posTarget, rateInter ) : posTarget;

				posTarget = Parent.m_targetNow;
			}

			Vector3 ofsCamera = m_ofsCamera;
			if ( Parent.Angle == dunCamCtrl.ANGLE.VERYLOW ) {
				ofsCamera = m_ofsCamera2;
			} else if ( Parent.Angle == dunCamCtrl.ANGLE.LOW ) {
				ofsCamera = m_ofsCamera1;
			}

			if ( Parent.Rotation != dunCamCtrl.ROTATION.OFF ) {
				// The spin angle grows per frame, not per second, and lives on Parent. It
				// continues across frames, and the offset is rotated about the world Y axis.
				Parent.m_auto_rot_angle += rateSpeed;

				Quaternion q = Quaternion.Euler( 0 , Parent.m_auto_rot_angle , 0 );
				ofsCamera = q * ofsCamera;
			}

			if ( Parent.Zoom == dunCamCtrl.ZOOM.LEVEL1 ) {
				// The zoom factor scales the camera offset, not the target offset.
				ofsCamera *= Parent.m_is_zoom_factor_l1;
			}

			//	カメラとターゲットのオフセット
			Vector3 posCamera = posTarget + ofsCamera;
			Parent.onUpdateJiggle( out posCamera, out posTarget, posCamera, posTarget );

			Vector3 dirCamera = posTarget - posCamera;
			dirCamera.Normalize();
			Vector3 rotCamera = Vector3.zero;
			rotCamera.x = -(Mathf.Atan2( dirCamera.y, Mathf.Sqrt( dirCamera.x * dirCamera.x + dirCamera.z * dirCamera.z ) )) * Mathf.Rad2Deg;
			rotCamera.y = (Mathf.Atan2( dirCamera.x, dirCamera.z )) * Mathf.Rad2Deg;
			rotCamera.z = 0;


			Parent.transform.position = ( Parent.IsInterporate )? 
					Vector3.Lerp( Parent.transform.position, posCamera, rateInter ) : posCamera;
			if ( Parent.IsNewCamera ) {
				if ( Parent.m_is_zoom_in ) {
					// The zoom-in ends once the camera is within 0.01 of its goal, or once the
					// target has moved more than 0.1 from where it stood when this state began.
					if ( ( Parent.transform.position - posCamera ).magnitude < 0.01f ) {
						Parent.m_is_zoom_in = false;
					}

					if ( ( Parent.Target.transform.position - m_target ).magnitude > 0.1f ) {
						Parent.m_is_zoom_in = false;
					}
				}

				// Unlike the normal state, the pitch is always recomputed from the interpolated
				// position when IsNewCamera is set.
				posCamera = Parent.transform.position;

				dirCamera = posTarget - posCamera;
				dirCamera.Normalize();
				rotCamera.x = -(Mathf.Atan2( dirCamera.y, Mathf.Sqrt( dirCamera.x * dirCamera.x + dirCamera.z * dirCamera.z ) )) * Mathf.Rad2Deg;
			}
			
			Parent.transform.eulerAngles = rotCamera;
		}
	}

#region グローバル変数
	[SerializeField]	Vector3	m_ofsTarget;			//	野天座標からのオフセット
	[SerializeField]	Vector3	m_ofsCamera;			//	通常のカメラのオフセット
	/// <summary>
	/// The numbered offset pairs are picked by ANGLE: pair 1 for LOW, pair 2 for VERYLOW, and the
	/// unnumbered pair otherwise.
	/// </summary>
	public Vector3	m_ofsTarget1;			//	野天座標からのオフセット
	public Vector3	m_ofsCamera1;			//	通常のカメラのオフセット
	public Vector3	m_ofsTarget2;			//	野天座標からのオフセット
	public Vector3	m_ofsCamera2;			//	通常のカメラのオフセット
	private Vector3 m_target;
#endregion グローバル変数
}
