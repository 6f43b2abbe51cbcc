/*
 * Drives the dungeon camera through three state objects that share it as Parent. Setting Type ends
 * the old state and starts the new one. LateUpdate updates only the current state each frame,
 * after the objects it follows have moved. The shake is split in two: setJiggle stores strength
 * and duration, LateUpdate counts the time down, and the states read the offset through
 * onUpdateJiggle. GetRayHitGround and GetPosGroundCameraCenter intersect screen rays with the
 * plane y = 0.
 */
using UnityEngine;

/// <summary>
/// Dungeon camera: runs one of three states (normal follow, zoom on one or two targets, free move
/// by two-finger drag and pinch) every LateUpdate, adds a short shake on hits, and holds the
/// render control that hides far objects.
/// </summary>
public class dunCamCtrl : MonoBehaviour {
	public enum TYPE {
		NORMAL,		// 主観 (追従)
		ZOOM,		// 注目
		MOVE,		// 自由移動
	}
	public enum INTERPORATE {
		NONE,
		NORMAL,
		SLOW,
	}
	public enum ROTATION {
		NONE,
		NORMAL,
		SLOW,
		FAST,
		/// <summary>
		/// OFF is another name for NONE.
		/// </summary>
		OFF = NONE,
	}
	public enum ANGLE {
		NORMAL,
		LOW,
		VERYLOW,
	}
	public enum ZOOM {
		NORMAL,
		LEVEL1,
	}

	[SerializeField]	dunCamStNormal	m_stNormal = new dunCamStNormal();
	[SerializeField]	dunCamStZoom	m_stZoom = new dunCamStZoom();
	[SerializeField]	dunCamStMove	m_stMove = new dunCamStMove();

	public bool		IsNewCamera = true;
	public bool		IsBattleCamera = true;
	public float	InterporateRate = 0.2f;
	public float	InterporateFastMoveRate = 0.5f;
	public float	InterporateZoomRate = 0.1f;
	public float	InterporateZoomInRate = 0.1f;
	public float	InterporateZoomOutRate = 0.1f;

	public Vector3	m_targetNow;
	public bool		m_is_zoom_in;
	public bool		m_is_zoom_out;
	public float	m_auto_rot_angle;
	public float	m_auto_rot_speed = 0.2f;
	public float	m_is_zoom_factor_l1 = 0.7f;
	public float	m_target2_length_max = 5.0f;

	private TYPE	m_type = TYPE.NORMAL;
	private float	m_jigglePower;		// 揺れ幅
	private float	m_jiggleTime;		// 残り時間
	private float	m_jiggleTimeMax;

	public GameObject	Target { get; set; }
	public GameObject	Target2 { get; set; }
	public INTERPORATE	Interporate { get; set; }
	public ROTATION		Rotation { get; set; }
	public ANGLE		Angle { get; set; }
	public ZOOM			Zoom { get; set; }
	public bool			IsInterporate { get; set; }
	public dunRenderCtrl RenderCtrl { get; private set; }

	public TYPE Type {
		get { return m_type; }
		set {
			// Setting the current value again does nothing, so OnEnd and OnStart never run for an
			// unchanged state.
			if (m_type == value) {
				return;
			}
			OnEnd(m_type);
			m_type = value;
			OnStart(m_type);
		}
	}

	void Awake() {
		RenderCtrl = GetComponent<dunRenderCtrl>();
		if (RenderCtrl == null) {
			// The render control is reused when already on the object and otherwise added, so
			// RenderCtrl is set after Awake.
			RenderCtrl = gameObject.AddComponent<dunRenderCtrl>();
		}
		m_stNormal.Parent = this;
		m_stZoom.Parent = this;
		m_stMove.Parent = this;
		// The move state's Create is paired with its Destroy in OnDestroy.
		m_stMove.Create();
		Interporate = INTERPORATE.NORMAL;
		Rotation = ROTATION.NONE;
		Angle = ANGLE.NORMAL;
		Zoom = ZOOM.NORMAL;
	}

	void OnDestroy() {
		m_stMove.Destroy();
	}

	void LateUpdate() {
		switch (m_type) {
		case TYPE.NORMAL:	m_stNormal.OnUpdate();	break;
		case TYPE.ZOOM:		m_stZoom.OnUpdate();	break;
		case TYPE.MOVE:		m_stMove.OnUpdate();	break;
		}
		if (m_jiggleTime > 0.0f) {
			m_jiggleTime -= Time.deltaTime;
		}
	}

	void OnStart(TYPE type) {
		switch (type) {
		case TYPE.NORMAL:	m_stNormal.OnStart();	break;
		case TYPE.ZOOM:		m_stZoom.OnStart();		break;
		case TYPE.MOVE:		m_stMove.OnStart();		break;
		}
	}
	void OnEnd(TYPE type) {
		switch (type) {
		case TYPE.NORMAL:	m_stNormal.OnEnd();	break;
		case TYPE.ZOOM:		m_stZoom.OnEnd();	break;
		case TYPE.MOVE:		m_stMove.OnEnd();	break;
		}
	}

	// @brief : 旧カメラの注目.
	public void SetZoomTarget(GameObject target) {
		Target = target;
		Target2 = null;
		// Going through the Type setter ends the previous state before the zoom state starts.
		Type = TYPE.ZOOM;
	}

	// @brief : 揺れ開始 (power: 揺れ幅の1/10単位, time: 秒).
	public void setJiggle(float power, float time) {
		// Power is scaled by 0.01, so 50 gives an offset of up to 0.5 units.
		m_jigglePower = power * 0.01f;
		m_jiggleTime = time;
		// The full duration is kept so the shake can fade by the fraction of time remaining.
		m_jiggleTimeMax = time;
	}

	// @brief : 揺れを加えたカメラ位置と注視点. 残り時間に比例して弱まる.
	public void onUpdateJiggle(out Vector3 posCamera, out Vector3 posTarget, Vector3 camera_in, Vector3 target_in) {
		posCamera = camera_in;
		posTarget = target_in;
		if (m_jiggleTime <= 0.0f || m_jiggleTimeMax <= 0.0f) {
			return;
		}
		// Strength falls linearly: 0.5 with 0.25 of 0.5 seconds left gives 0.25.
		float power = m_jigglePower * (m_jiggleTime / m_jiggleTimeMax);
		Vector3 ofs = new Vector3(Random.Range(-power, power), Random.Range(-power, power), 0.0f);
		posCamera += ofs;
		// The same offset moves both camera and target, so the view direction does not change; z
		// is never shaken.
		posTarget += ofs;
	}

	// @brief : 画面中央が地面(y=0)と交わる点.
	public bool GetPosGroundCameraCenter(out Vector3 pos) {
		return GetRayHitGround(out pos, new Vector2(Screen.width * 0.5f, Screen.height * 0.5f));
	}

	// @brief : 画面上の点からのレイが地面(y=0)と交わる点.
	public bool GetRayHitGround(out Vector3 pos, Vector2 screen) {
		pos = Vector3.zero;
		Camera cam = camera;
		if (cam == null) {
			return false;
		}
		Ray ray = cam.ScreenPointToRay(new Vector3(screen.x, screen.y, 0.0f));
		// A nearly horizontal ray never meets the ground, and the division below would be by
		// almost zero.
		if (Mathf.Abs(ray.direction.y) < 0.0001f) {
			return false;
		}
		// Solves origin.y + t * direction.y = 0. Origin height 10 and direction y of -0.5 give t =
		// 20.
		float t = -ray.origin.y / ray.direction.y;
		// A negative t means the ground lies behind the camera.
		if (t < 0.0f) {
			return false;
		}
		pos = ray.origin + ray.direction * t;
		return true;
	}
}
