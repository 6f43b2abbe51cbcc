/*
 * Drives the city scene. Awake attaches UI components to the scene's existing objects and creates
 * the BGM manager, and Start initializes the UI and requests the HOME state. Update then runs a
 * state machine over cityStateBase objects. A switch takes two steps: SetState only stores the
 * next state, and Update ends the current state before beginning the next on a later frame. The
 * state fields and sub type are static, are reset in Awake and OnDestroy, and are read through
 * GetSubType and IsOption. ChangeScene and ExitGame are coroutines that fade out both picture and
 * music.
 */
using UnityEngine;
using System.Collections;

public class cityMain : MonoBehaviour
{


	public enum eSubType : int
	{
		NULL = 0,
		HOME,
		DUNGEON,
		PARTY,
		SCOUT,
		TRAINING,
		ITEM,
		// ここから下はダミー
		ITEMDUMMY,
		DUNGEONDUMMY,
		MAX
	}

	private const int	BG_WIDTH		= 1365;
	private const int	BG_HEIGHT		= 768;

	private GameObject	_web			= null;
	private static cityMain		_instance		= null;

	private GameObject	_pt_win			= null;

	private GameObject	_info			= null;
	private GameObject	_etc			= null;

	public  cityBgmManager	SoundManager{get; set;}

	private static cityStateBase	_state		= null;
	private static cityStateBase	_next_state	= null;
	private	static eSubType			_sub_type = eSubType.NULL;

	public static cityMain GetInstance()			{	return _instance; }
	public static eSubType GetSubType() { return _sub_type;	}

	public bool IsOption()
	{
		if( _state != null )
			return _state.IsOption();
		return false;
	}

	void Awake()
	{
		// The instance comes from the _exe object rather than from this. Every Find below is used
		// without a null check, so each named object must exist in the scene.
		GameObject	exe = GameObject.Find("_exe");
		_instance = exe.GetComponent<cityMain>();
		exe.AddComponent<cmnUICamera>();
		
		_state			= null;
		_next_state		= null;
		_sub_type		= eSubType.NULL;
		
		GameObject	back = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/ui_cmn_base");

		//	背景
		UITexture	bg = back.AddComponent<UITexture>();
		bg.mainTexture = bsResourceManager.LoadSyncDownload<Texture>(Table.eResourceTable.town_bg, gdAssetBundleHolder.SCOPE.SCENE);

		bg.depth		= 0;
		bg.width = cityMain.BG_WIDTH;
		bg.height = cityMain.BG_HEIGHT;

		///	Header
		GameObject ui_header = bsExtensionGameObject.FindInChildren(back, "header");
		ui_header.AddComponent<cityUIHeader>() ;
		
		///	Footer
		GameObject ui_footer = bsExtensionGameObject.FindInChildren( back, "footer");
		ui_footer.AddComponent<cityUIFooter>();

		//ParticipationWindow
		_pt_win = bsExtensionGameObject.FindInChildren( back, "pt_win");
		_pt_win.AddComponent<cmnInitFaces>();

		//WebView
		_web = new GameObject( "web_view" );
		_web.transform.parent = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D ).transform;
		_web.transform.localScale = Vector3.one;
		_web.AddComponent<cmnUIWebCtrl>();

		//	Info
		_info	= GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/infor_win");
		_info.AddComponent<cityUIHomeInfo>();

		//	Dummy
		_etc	= GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/etc");
		_etc.AddComponent<cityUIEtcTop>();

		back	= GameObject.Find("/_exe/render_tex");
		back.AddComponent<gilgameshUITexture>();

		// 音システム初期化
		SoundManager = new cityBgmManager();
		SoundManager.Create();
	}

	void Start()
	{
		_pt_win.GetComponent<cmnInitFaces>().InitParty( _pt_win, false, false );

		cityUIHeader.GetInstance().UpdateState();

		cityUIFooter.GetInstance().InitToggle();
		SetState( eSubType.HOME, -1, true);

		// シーンの切り替え時はフェードイン
		bsSingleton<bsFadeManager>.Instance.Play( true );

		// UIレイヤー初期化
		cmnUIUtility.SceneInitialize();

		StartCoroutine( StartCity());
	}

	void Update()
	{
		// A switch spans several frames. The first calls Stop on the current state and returns
		// while CanEnd is false. Once the state can end, it is ended and cleared, and that frame
		// returns. The next frame begins the new state and executes it straight away.
		// SoundManager.Update and Execute are skipped on frames that return early.
		if( _next_state != null )
		{
			if( _state != null )
			{
				if( !_state.IsStop() )
				{
					_state.Stop();
				}

				if( _state.CanEnd() == false )
					return;
				_state.End();

				// カットインを強制的にFF(表示中に死ぬ場合がある)
				cityUIEtcTop.GetInstance().Invisible();

				_state = null;
				return;
			}
			else
			{
				_state = _next_state;
				_next_state = null;
				if( _state != null )
				{
					_state.Begin();
				}
			}
		}
		
		SoundManager.Update();

		if( _state != null)
			_state.Execute();
	}
	
	void OnDestroy()
	{
		_instance	    = null;
		_state			= null;
		_next_state		= null;
		_sub_type		= eSubType.NULL;
	}

	public void SetState( eSubType state_type, long id=(-1), bool start = false )
	{
		// Selecting the current sub type again only redraws the home screen, unless start forces a
		// fresh state as Start does. NULL or MAX create no state but still overwrite _sub_type.
		if( _sub_type == state_type && start == false)
		{
			if( state_type == eSubType.HOME )
			{
				cityUIHomeTop.GetInstance().ReDraw();
			}
			return;
		}
	
		_sub_type = state_type;
		switch( state_type )
		{
		case eSubType.HOME:
			_next_state = new cityStateHome();
			break;
		case eSubType.DUNGEON:
			_next_state = new cityStateDungeon();
			break;
		case eSubType.PARTY:
			_next_state = new cityStateParty();
			// Only PARTY and TRAINING hand id to SetOption.
			_next_state.SetOption(id);
			break;
		case eSubType.SCOUT:
			_next_state = new cityStateScout();
			break;
		case eSubType.TRAINING:
			_next_state = new cityStateTraining();
			_next_state.SetOption(id);
			break;
		case eSubType.ITEM:
			_next_state = new cityStateItem();
			break;
		case eSubType.ITEMDUMMY:
			_next_state = new cityStateItemDummy();
			break;
		case eSubType.DUNGEONDUMMY:
			_next_state = new cityStateDungeonDummy();
			break;
		}
	}

	public IEnumerator ChangeScene( bsSCENEID id )
	{
		// Music fades over 1.5 seconds alongside the picture. The scene request waits until both
		// finish, so this must run as a coroutine.
		bsSingleton<bsSoundManager>.Instance.BGM.Stop(1.5f);

		// シーンの切り替え時はフェードアウト
		bsSingleton<bsFadeManager>.Instance.Play( false );

		// フェードが終了するまで待つ
		while( !bsSingleton<bsFadeManager>.Instance.IsFinish() )
		{
			yield return null;
		}

		// BGMが終了するまで待つ
		while( bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying() )
		{
			yield return null;
		}

		bsSingleton<bsSceneManager>.Instance.Request( id );
	}

	/// <summary>
	/// Same fade sequence as ChangeScene, but it requests no scene.
	/// </summary>
	public IEnumerator ExitGame()
	{
		bsSingleton<bsSoundManager>.Instance.BGM.Stop(1.5f);

		// シーンの切り替え時はフェードアウト
		bsSingleton<bsFadeManager>.Instance.Play( false );

		// フェードが終了するまで待つ
		while( !bsSingleton<bsFadeManager>.Instance.IsFinish() )
		{
			yield return null;
		}

		while( bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying() )
		{
			yield return null;
		}
	}


	private IEnumerator StartCity()
	{
		// Runs once from Start. The tutorial component is added before the static CheckAndStart
		// call for DUN_AFTER.
		cityUITutorial tutorial = gameObject.AddComponent<cityUITutorial>();
		cityUITutorial.CheckAndStart(cityUITutorial.eType.DUN_AFTER);
		yield break;
	}
}
