/*
 * Shows and hides camera groups under this object: a normal group holding a chara camera and a
 * party camera, a performance group and a render_tex group. While the normal group is shown, it
 * also swaps the scene's ambient light. Awake finds the children by name and publishes the single
 * instance, and Start hides every group. Turning the normal group on saves the current ambient
 * light and sets a fixed grey; turning it off restores the colour saved by the method making the
 * call.
 */
using UnityEngine;

public class cmnUICamera : MonoBehaviour {
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so GetInstance returns null before Awake runs or
    /// after this object is destroyed.
    /// </summary>
    private static cmnUICamera	_instance	= null;

    //	================================================================
    public static cmnUICamera	GetInstance() {
        return	( _instance );
    }

    //	================================================================
    private	GameObject	_normal				= null;
    private	GameObject	_normal_chara		= null;
    private	GameObject	_normal_party		= null;
    private	GameObject	_performance		= null;
    private	GameObject	_render_tex			= null;

    /// <summary>
    /// Ambient light saved when the chara or party view is turned on, and put back when that view
    /// is turned off.
    /// </summary>
    private	Color		_color_chara		= Color.white;
    private	Color		_color_party		= Color.white;

    //	================================================================
    private	void	Awake() {
        _instance			= gameObject.GetComponent<cmnUICamera>();

        _normal				= bsExtensionGameObject.FindInChildren( gameObject,	"normal" );
        _normal_chara		= bsExtensionGameObject.FindInChildren( _normal,	"CameraChara" );
        _normal_party		= bsExtensionGameObject.FindInChildren( _normal,	"CameraParty" );
        _performance		= bsExtensionGameObject.FindInChildren( gameObject,	"performance" );
        _render_tex			= bsExtensionGameObject.FindInChildren( gameObject,	"render_tex" );
    }

    private	void	Start() {
        // Seeding both saved colours with the current light means the hide calls below restore an
        // unchanged value if the normal group starts active.
        _color_chara		= RenderSettings.ambientLight;
        _color_party		= RenderSettings.ambientLight;

        SetVisibleNormalChara( false, null, null );
        SetVisiblePerformance( false );
        SetVisibleRenderTex( false );
    }

    private	void	OnDestroy() {
        _instance	= null;
    }

    //	================================================================
    public	void	SetVisibleNormalChara( bool flag, Transform topLeft, Transform bottomRight ) {
        if ( null == _normal ) {
            return;
        }

        // Does nothing when the group is already in the requested state, so a repeated show keeps
        // the first saved light and viewport.
        if ( flag != _normal.activeSelf ) {
            _normal.SetActive( flag );
            if ( flag ) {
                _normal_chara.SetActive( true );
                _normal_party.SetActive( false );
                SetView( _normal_chara, topLeft, bottomRight );
                _color_chara	= RenderSettings.ambientLight;
                RenderSettings.ambientLight		= new Color( 0.78f, 0.78f, 0.78f );
            } else {
                // Puts back the light saved when the chara view was shown.
                RenderSettings.ambientLight		= _color_chara;
            }
        }
    }

    public	void	SetVisibleNormalParty( bool flag, Transform topLeft, Transform bottomRight ) {
        if ( null == _normal ) {
            return;
        }

        if ( flag != _normal.activeSelf ) {
            _normal.SetActive( flag );
            if ( flag ) {
                _normal_chara.SetActive( false );
                _normal_party.SetActive( true );
                SetView( _normal_party, topLeft, bottomRight );
                _color_party	= RenderSettings.ambientLight;
                RenderSettings.ambientLight		= new Color( 0.78f, 0.78f, 0.78f );
            } else {
                RenderSettings.ambientLight		= _color_party;
            }
        } else if ( flag && !_normal_party.activeSelf ) {
            // The normal group is already on with the chara camera, so switch to the party camera
            // in place. The grey light stays, and the chara's saved colour is carried over, so
            // hiding through this method still restores the light from before the chara view.
            _normal_chara.SetActive( false );
            _normal_party.SetActive( true );
            SetView( _normal_party, topLeft, bottomRight );
            _color_party	= _color_chara;
        }
    }

    private	void	SetView( GameObject go, Transform topLeft, Transform bottomRight ) {
        UIViewport	viewport	= go.GetComponent<UIViewport>();
        if ( null != viewport ) {
            // Each show points the viewport at the camera object named by bs.cam2D and at the
            // given corner transforms.
            viewport.sourceCamera	= GameObject.Find( bs.cam2D ).GetComponent<Camera>();
            viewport.topLeft		= topLeft;
            viewport.bottomRight	= bottomRight;
        }
    }

    public	void	SetVisiblePerformance( bool flag ) {
        if ( null == _performance ) {
            return;
        }

        // Calls SetActive only when the state actually changes.
        if ( flag != _performance.activeSelf ) {
            _performance.SetActive( flag );
        }
    }

    public	void	SetVisibleRenderTex( bool flag ) {
        if ( null == _render_tex ) {
            return;
        }

        if ( flag != _render_tex.activeSelf ) {
            _render_tex.SetActive( flag );
        }
    }
}
