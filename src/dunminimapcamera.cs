/*
 * Keeps the minimap camera's viewport fitted to a GUI frame and blends its pose between two
 * parameter sets. Start finds the 2D GUI camera and the minimap frame's TopLeft and BottomRight
 * anchors. Each LateUpdate applies Visible to the camera's enabled flag. Only when either anchor
 * has moved does it turn the anchors into a square viewport rect and interpolate position,
 * rotation, scale and field of view from m_camParamFrom to m_camParamTo by the TopLeft anchor's
 * TweenPosition factor. Because this runs in LateUpdate, anchor movement made during the frame's
 * Update calls is seen in the same frame.
 */
using System;
using UnityEngine;

[Serializable]
public class dunMinimapCameraParam
{
	[SerializeField]
	public Vector3 m_pos = new Vector3( -0.2f, 7.0f, -0.02f );
	[SerializeField]
	public Vector3 m_rot = new Vector3( 50.19445f, 323.1301f, 0.99999f );
	[SerializeField]
	public Vector3 m_scale = new Vector3( 1.0f, 1.0f, 1.0f );
	[SerializeField]
	public float m_fov = 40.0f;
}


public class dunMinimapCamera : MonoBehaviour
{
	[SerializeField]
	private dunMinimapCameraParam m_camParamFrom = new dunMinimapCameraParam();
	[SerializeField]
	private dunMinimapCameraParam m_camParamTo = new dunMinimapCameraParam();
	
    public bool Visible
	{
		set{ 
			_visible = value;
		}

		get {
			return _visible;
		}
	}
	private GameObject m_goLT;
	private GameObject m_goRB;
	private TweenPosition m_tweenPosLT;

	void Awake()
	{
		// Visible is set in Awake, so the camera is enabled unless something clears it before the
		// first LateUpdate.
		Visible = true;
	}

	// Use this for initialization
	void Start ()
	{
		// The leading "/" makes GameObject.Find match the GUI object as a scene root.
		string strGModelPath = "/" + bs.gui2D + "/" + bs.cam2D;
		m_camMinimap = camera;
		
		GameObject goGuiModel = GameObject.Find( strGModelPath );
		if( null != goGuiModel ) {
			m_cam2D = goGuiModel.GetComponent< Camera >();
		}
		
		GameObject goGuiMinimap = bsExtensionGameObject.FindInChildren( goGuiModel, "minimap" );
		if( null != goGuiMinimap ) {
			m_goLT = bsExtensionGameObject.FindInChildren( goGuiMinimap, "TopLeft" );
			m_goRB = bsExtensionGameObject.FindInChildren( goGuiMinimap, "BottomRight" );
			
			m_tweenPosLT = m_goLT.GetComponent< TweenPosition >();
			
			UpdateViewport();
		} else {
			Debug.LogWarning( "goGuiMinimap not found:" + strGModelPath + "/*/minimap" );
		}
	}
	
	// Update is called once per frame
	void LateUpdate ()
	{
		UpdateViewport();
	}
	private void UpdateViewport()
	{
		if( null == m_cam2D || null == camera ) {
			return;
		}
		
		if( null == m_goLT || null == m_goRB ) {
			return;
		}
		
		if( null == m_tweenPosLT ) {
			return;
		}
		
		// Set before the change check, so hiding or showing takes effect even when the anchors are
		// still.
		m_camMinimap.enabled = _visible;
		
		// LT, RBの位置の変化を見る.
		bool changed = false;
		// The pose below also depends on the tween factor, but it is recomputed only when an
		// anchor moves, which is what the tween does.
		if( m_posLT != m_goLT.transform.position ) {
			changed = true;
		} else if( m_posRB != m_goRB.transform.position ) {
			changed = true;
		}
		
		if( !changed ) {
			return;
		}
		
		// Viewport Rect更新.
		m_posLT = m_goLT.transform.position;
		m_posRB = m_goRB.transform.position;
		
		Rect viewportRect;
		viewportRect = new Rect();
		
		Vector3 posScreenLT = m_cam2D.WorldToScreenPoint( m_posLT );
		Vector3 posScreenRB = m_cam2D.WorldToScreenPoint( m_posRB );
		
		// x comes from the left anchor and y from the bottom anchor, because Unity screen y grows
		// upward.
		viewportRect.x = posScreenLT.x / Screen.width;
		viewportRect.y = posScreenRB.y / Screen.height;
		
		float wid = Mathf.Abs( posScreenRB.x - posScreenLT.x ) / Screen.width;
		float hei = Mathf.Abs( posScreenRB.y - posScreenLT.y ) / Screen.height;
		
		// For example, wid 0.3 and hei 0.2 give a 0.2 square whose x is pushed right by 0.1, so
		// the square sits against the frame's right edge.
		float size = Mathf.Min( wid, hei );
		
		viewportRect.width = viewportRect.height = size;
		
		if( wid > size ) {
			viewportRect.x += wid - size;
		}
		
		if( hei > size ) {
			hei -= size;
		}
		
		m_camMinimap.rect = viewportRect;
		
		// Camera移動、回転、scale反映
		float t = m_tweenPosLT.tweenFactor;
		Vector3 pos = Vector3.Lerp( m_camParamFrom.m_pos, m_camParamTo.m_pos, t );
		Vector3 rot = new Vector3( Mathf.LerpAngle( m_camParamFrom.m_rot.x, m_camParamTo.m_rot.x, t ),
								   Mathf.LerpAngle( m_camParamFrom.m_rot.y, m_camParamTo.m_rot.y, t ),
								   Mathf.LerpAngle( m_camParamFrom.m_rot.z, m_camParamTo.m_rot.z, t ) );
		Vector3 scale = Vector3.Lerp( m_camParamFrom.m_scale, m_camParamTo.m_scale, t );
		float fov = Mathf.Lerp( m_camParamFrom.m_fov, m_camParamTo.m_fov, t );
		m_camMinimap.transform.position = pos;
		m_camMinimap.transform.localRotation = Quaternion.Euler( rot );
		m_camMinimap.transform.localScale = scale;
		m_camMinimap.fieldOfView = fov;
	}

  private Camera m_camMinimap;
  private Camera m_cam2D;
  /// <summary>
  /// Anchor positions last applied; both start at zero, so the first check sees a change once the
  /// anchors are anywhere else.
  /// </summary>
  private Vector3 m_posLT;
  private Vector3 m_posRB;
  private bool _visible;
}
