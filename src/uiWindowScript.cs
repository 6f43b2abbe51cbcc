/*
 * Base behaviour for NGUI windows. Start resolves the window root and an optional parent window by
 * name through the UiPrefabController on the same object. InitCallBack binds the handlers in
 * listNguiParts to UIEventTrigger clicks by object name. SetRootUiCallBack wires the return button
 * either to show the parent window or to fade out and request the controller's returnScene.
 * Protected helpers set label text, sprite names and button enabled state under a given root.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//======================================
/// <summary>
/// ウィンドウの共通スクリプト.
/// </summary>
//======================================
public class uiWindowScript : MonoBehaviour
{
	public bool startupWindow = false;
	
	/// <summary>
	/// Pairs a child object name with the click handler InitCallBack binds to it.
	/// </summary>
	public struct tagNguiParts
	{
		public string name;
		public EventDelegate.Callback func;
		
		public tagNguiParts(string _name, EventDelegate.Callback _func)
		{
			name = _name;
			func = _func;
		}
	}

	public string UiGameObjectName = string.Empty;
	public string UiParentGameObjectName = string.Empty;

	protected GameObject UiGameObject;
	/// <summary>
	/// When null, the return button exits the scene instead of showing a parent window.
	/// </summary>
	protected GameObject UiParentGgameObject;

	/// <summary>
	/// Must be filled before InitCallBack runs.
	/// </summary>
	protected List<tagNguiParts> listNguiParts;

	/// <summary>
	/// When true, CallbackExit starts RoutineExitEdgeOfTown instead of RoutineExit.
	/// </summary>
	protected	bool	bEdgeOfTownMode = false;

	//======================================
	/// <summary>
	/// Get UI GameObject
	/// </summary>
	//======================================
	public GameObject GetGo()
	{
		return	UiGameObject;
	}

	//======================================
	/// <summary>
	/// Get UI Parent GameObject
	/// </summary>
	//======================================
	public GameObject GetParentGo()
	{
		return	UiParentGgameObject;
	}

	//======================================
	/// <summary>
	/// Call only once at beginning of game.
	/// </summary>
	//======================================
	void Start( )
	{
		this.Init( );
	}

	//======================================
	/// <summary>
	/// Initialize
	/// </summary>
	//======================================
	protected	void	Init()
	{
		UiPrefabController	uiPrefabController	= GetUiPrefabControllerScript();

		// Objects already assigned are kept, so Init resolves only what is still missing.
		if( null == UiGameObject )
		{
			UiGameObject	= uiPrefabController.FindGo( this.UiGameObjectName );
			if( null == UiGameObject )
			{
				Debug.LogError( "error Not find:" + this.UiGameObjectName );
			}
		}
		
		// An empty parent name means the window has no parent.
		if( 0!=UiParentGameObjectName.Length && null == UiParentGgameObject )
		{
			UiParentGgameObject	= uiPrefabController.FindGo( this.UiParentGameObjectName );
			if( null == UiParentGgameObject )
			{
				Debug.LogError( "error Not found:" + this.UiParentGameObjectName );
			}
		}
	}

	/// <summary>
	/// Searches under UiGameObject, so Init must have run first.
	/// </summary>
	protected	GameObject	FindGo( string name )
	{
		GameObject	go	= bsExtensionGameObject.FindInChildren( UiGameObject, name );
		if( null == go )
		{
			Debug.LogError( "error Not found:" + name );
		}
		return	go;
	}

	//======================================
	/// <summary>
	/// Update is called once per frame.
	/// </summary>
	//======================================
	void Update()
	{
	
	}

	public void SetActive( bool bActive )
	{
		UiGameObject.SetActive( bActive );
	}

	/// <summary>
	/// Triggers on inactive objects are included, and the first entry with a matching name wins.
	/// EventDelegate.Set replaces any handlers already on onClick.
	/// </summary>
	public virtual void   InitCallBack()
	{
		UIEventTrigger[] uies	= UiGameObject.GetComponentsInChildren<UIEventTrigger>( true );
		foreach( var uie in uies )
		{
			foreach( var parts in listNguiParts )
			{
				if( uie.gameObject.name == parts.name )
				{
					EventDelegate.Set(uie.onClick, parts.func);
					break;
				}
			}
		}
	}

	protected	UiPrefabController	GetUiPrefabControllerScript()
	{
		UiPrefabController	uiPrefabController	= this.GetComponent<UiPrefabController>();
		if( null == uiPrefabController )
		{
			Debug.Log( "error UiPrefabControllerスクリプトが発見できなかった" );
		}
		
		return	uiPrefabController;
	}

	/// <summary>
	/// Whether the button goes to the parent is decided at bind time, so the parent object must
	/// already be resolved; Init in Start does this.
	/// </summary>
	public virtual void  SetRootUiCallBack( )
	{
		UiPrefabController	uiPrefabController	= GetUiPrefabControllerScript();
		if( null == uiPrefabController.returnButtonGo )
		{
			return;
		}
		
		
		UIEventTrigger[] uies		= uiPrefabController.returnButtonGo.GetComponentsInChildren<UIEventTrigger>( true );
		string			goName	= uiPrefabController.returnButtonGo.name;
		foreach ( var uie in uies )
		{
			// Name matching keeps only triggers on objects named like the return button itself.
			if( uie.gameObject.name == goName )
			{
				if( null == UiParentGgameObject )
				{
					EventDelegate.Set( uie.onClick, CallbackExit );
				}
				else
				{
					EventDelegate.Set( uie.onClick, CallbackParent );
				}
			}
		}		
	}

	protected	void	CallbackParent()
	{
		// The coroutine is started by name, so renaming RoutineParent breaks this call.
		StartCoroutine( "RoutineParent" );
	}

	/// <summary>
	/// Not an iterator: the body runs as soon as StartCoroutine invokes it, so the parent is shown
	/// immediately.
	/// </summary>
	protected IEnumerator RoutineParent()
	{	
		UiPrefabController	uiPrefabController	= GetUiPrefabControllerScript();
		uiPrefabController.SetActive( UiParentGgameObject );
		return	null;
	}

	protected void	CallbackExit()
	{
		if( bEdgeOfTownMode )
		{
			StartCoroutine( "RoutineExitEdgeOfTown" );
		}
		else
		{
			StartCoroutine( "RoutineExit" );
		}
	}
	/// <summary>
	/// Starts the fade, waits frame by frame until it finishes, then requests the controller's
	/// returnScene.
	/// </summary>
	protected IEnumerator RoutineExit()
	{
		bsSingleton<bsFadeManager>.Instance.Play( false );
		while( !bsSingleton<bsFadeManager>.Instance.IsFinish() )
		{
			yield	return null;
		}

		UiPrefabController	con			= GetUiPrefabControllerScript();
		
		bsSingleton<bsSceneManager>.Instance.Request( con.returnScene );
	}

	protected IEnumerator RoutineExitEdgeOfTown()
	{
		return	null;
	}

	/// <summary>
	/// Looks up GoName under rootGo and sets its UILabel text; a failed lookup is only logged.
	/// </summary>
	public void SetText_NguiLabel( string GoName, string text, GameObject rootGo )
	{
		GameObject	goText		= bsExtensionGameObject.FindInChildren( rootGo, GoName );
		if( null == goText )
		{
			Debug.LogError( "Error Not found GameObject:" + GoName );
		}

		UILabel	nguiLabel		= goText.GetComponent<UILabel>();
		nguiLabel.text			= text;
	}

	/// <summary>
	/// Same name lookup as SetText_NguiLabel, assigning the UISprite's spriteName.
	/// </summary>
	protected	void	SetGraphic_NguiSprite( string GoName, string graphicName,GameObject rootGo )
	{
		GameObject	goGraphic	= bsExtensionGameObject.FindInChildren( rootGo, GoName );
		if( null == goGraphic )
		{
			Debug.LogError( "Error Not found GameObject:" + GoName );
		}
		
		
		UISprite	nguiSprite	= goGraphic.GetComponent<UISprite>();
		nguiSprite.spriteName	= graphicName;
	}

	/// <summary>
	/// Same name lookup, setting UIImageButton.isEnabled to flag.
	/// </summary>
	protected	void	SetEnabled_NguiImageButton( string GoName, bool flag, GameObject rootGo )
	{
		GameObject	imageButton	= bsExtensionGameObject.FindInChildren( rootGo, GoName );
		if( null == imageButton )
		{
			Debug.LogError( "Error Not found GameObject:" + GoName );
		}
		
		
		UIImageButton	nguiImageButton	= imageButton.GetComponent<UIImageButton>();
		nguiImageButton.isEnabled		= flag;
	}
}
