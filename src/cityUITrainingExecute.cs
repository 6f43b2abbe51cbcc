/*
 * Plays the full-screen result sequence for three training kinds (power-up, rank-up and class
 * change) as a tick-driven state machine run from FixedUpdate. Each public Visible… entry point
 * builds the room and main character model, sets _peffect_type to 0, 1 or 2, and queues states
 * through COMMON_WAIT, which counts _wait_time down and then jumps to _state_next. The sequence
 * runs circle and aura effects, waits for the face or figure animations, plays a fade effect and
 * then a white fade-in that ends in IDLE. A separate call to the matching …After method then
 * starts a coroutine that waits for the white image to become opaque, shows the result panels and
 * fades the white out, after which the OK button appears and its click hides everything. Timings
 * and effect offsets are read from cityUITrainingTop.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//======================================================================
// ★実行UI制御
//======================================================================
public class cityUITrainingExecute : MonoBehaviour
{
	public delegate void Callback();

	/// <summary>
	/// States dispatched by FixedUpdate. FADE has no case there, so the machine rests in it until
	/// the white-fade callback sets IDLE. MAX has no case in the switch either.
	/// </summary>
	private enum eState
	{
		IDLE = 0,
		CLASSCHANGE_WAIT,
		POWERUP_WAIT,
		RANKUP_WAIT,
		COMMON_WAIT,
		EFFECTFADE_START,
		WHITEFADE_START,
		CIRCLE_START,
		AURA_START,
		AURA_WAIT,
		FADE,
		MAX,
	}
	/// <summary>
	/// COMMON_WAIT moves to _state_next once _wait_time runs out. The coroutines also store the
	/// current state here so they can borrow COMMON_WAIT as a timer.
	/// </summary>
	eState _state;
	eState _state_next;
	int _wait_time;
	long _chara_id = -1;
	/// <summary>
	/// 0 = power-up, 1 = rank-up, 2 = class change. It is set by the Visible… entry points and read
	/// by StartCircle, StartAura and UpdateAuraWait.
	/// </summary>
	int _peffect_type;
	bool _wh_playback;

	private static cityUITrainingExecute				_instance		= null;			// 自身のインスタンス

	GameObject _training_00;
	GameObject _training_00b;
	GameObject _training_01;
	GameObject _training_01b;
	GameObject _training_01c;
	GameObject _training_02;

	/// <summary>
	/// Rarity-specific labels under training_01b and training_01c. Visible hides all of them, and
	/// RoutineFadeRankup turns on one of each.
	/// </summary>
	GameObject _training_01b_c;
	GameObject _training_01b_uc;
	GameObject _training_01b_r;
	GameObject _training_01c_uc;
	GameObject _training_01c_r;
	GameObject _training_01c_sr;

	GameObject	_wh;
	GameObject	_btn_00;
	GameObject	_map;
	GameObject	_model_00;
	GameObject	_model_01;

	GameObject _face_list;

	bsEffectHandle _peffect_pup;
	bsEffectHandle _peffect_aura;
	bsEffectHandle _peffect_fade;
	bsEffectHandle _peffect_circle;

	/// <summary>
	/// Runs when the white fade-in tween finishes. Each Fade… method sets it to return the machine
	/// to IDLE.
	/// </summary>
	Callback _fadeend;
	private GameObject					_bk;				// 表示パネル
	/// <summary>
	/// Set in StartAura for power-up and rank-up. cityUITrainingExecuteFace polls it through
	/// IsPowerupExec and does not animate until it is true.
	/// </summary>
	private bool _bEffectExec;						// 演出実行中か
	/// <summary>
	/// Starts at the number of rank-up characters and is counted down by ChkRankupeffectend.
	/// </summary>
	private int _iRankUpEffNum;						// ランクアップ演出数

	//=====================================================================
	// アクセス関数
	//=====================================================================

	// 自身のインスタンスを取得
	public bool IsIdle() { return (eState.IDLE == _state); }
	public static cityUITrainingExecute GetInstance() { return _instance; }

	public void SetBg(GameObject bk)
	{
		_bk = bk;
	}
	void Awake()
	{
		_instance = this.gameObject.GetComponent<cityUITrainingExecute>();
		// Each of these children must exist under the given name, because later code calls
		// SetActive on them without a null check.
		_training_00			= bsExtensionGameObject.FindInChildren(this.gameObject, "training_00");
		_training_00b			= bsExtensionGameObject.FindInChildren(this.gameObject, "training_00b");
		_training_01			= bsExtensionGameObject.FindInChildren(this.gameObject, "training_01");
		_training_01b			= bsExtensionGameObject.FindInChildren(this.gameObject, "training_01b");
		_training_01c			= bsExtensionGameObject.FindInChildren(this.gameObject, "training_01c");
		_training_01b_c			= bsExtensionGameObject.FindInChildren(_training_01b, "training_text_02_c");
		_training_01b_uc		= bsExtensionGameObject.FindInChildren(_training_01b, "training_text_02_uc");
		_training_01b_r			= bsExtensionGameObject.FindInChildren(_training_01b, "training_text_02_r");
		_training_01c_uc		= bsExtensionGameObject.FindInChildren(_training_01c, "training_text_02_uc");
		_training_01c_r			= bsExtensionGameObject.FindInChildren(_training_01c, "training_text_02_r");
		_training_01c_sr		= bsExtensionGameObject.FindInChildren(_training_01c, "training_text_02_sr");
		_training_02			= bsExtensionGameObject.FindInChildren(this.gameObject, "training_02");
		_wh						= bsExtensionGameObject.FindInChildren(this.gameObject, "wh");
		_btn_00					= bsExtensionGameObject.FindInChildren(this.gameObject, "btn_00");

		cmnUIVisibleCtrl.SetLabel(_btn_00, cmnUIString.GetString( Table.eStringTable.BUTTONok ));
		_btn_00.SetActive(false);

		_wh.transform.localPosition = new Vector3(0.0f, 0.0f , -300.0f);

		// Training effect resources are created here and released in OnDestroy, so the two calls
		// stay paired.
		bsSingleton<bsEffectUiManager>.Instance.CreateTrainingEffect();
	}

	void OnDestroy()
	{
		Debug.Log("cityUITrainingExecute OnDestroy");
		bsSingleton<bsEffectUiManager>.Instance.DestroyTrainingEffect();
		_instance		= null;
	}
	void Start()
	{
		// Starts hidden. Invisible touches _bk, so SetBg must have been called before Start runs.
		Invisible();
	}
	void FixedUpdate()
	{
		switch( _state )
		{
		case eState.IDLE:
			UpdateIdle();
			break;
		case eState.COMMON_WAIT:
			UpdateCommonWait();
			break;
		case eState.CIRCLE_START:
			StartCircle();
			break;
		case eState.AURA_START:
			StartAura();
			break;
		case eState.AURA_WAIT:
			UpdateAuraWait();
			break;
		case eState.EFFECTFADE_START:
			StartEffectFade();
			break;
		case eState.WHITEFADE_START:
			StartWhiteFade();
			break;
		case eState.POWERUP_WAIT:
			UpdatePowerup();
			break;
		case eState.RANKUP_WAIT:
			UpdateRankup();
			break;
		case eState.CLASSCHANGE_WAIT:
			UpdateClasschange();
			break;
		default:
			break;
		}
	}

	void LateUpdate()
	{
		// Debug keys that work only while idle. F1 re-simulates every effect handle in the scene,
		// and F4 spawns a twinkle on the current main model.
		if(_state==eState.IDLE)
		{
			if(Input.GetKeyDown(KeyCode.F1))
			{
				//エフェクトのRESIMULATEです！
				bsEffectHandle[] ActiveList = GameObject.FindObjectsOfType<bsEffectHandle>();
				for (int i = 0; i < ActiveList.Length; i++)
				{
					ActiveList[i].ReSimulate();
				}
				NativeLog.nPrint("================================================ RESIMULATE! " + ActiveList.Length);
			}
			if(Input.GetKeyDown(KeyCode.F4))
			{
				// The handle goes into a local that shadows _peffect_pup, so the field keeps its
				// earlier value.
				bsEffectHandle _peffect_pup = SetTrainingEffect(Table.eEffUiTable.training_twinkle, _model_00 , cityUITrainingTop.GetInstance().ofs_euix0010 , true);

				//エフェクトのINSTANTIATEです！
				NativeLog.nPrint("================================================ INSTANTIATE!");
			}
		}
	}

	void UpdateIdle()
	{
	}
	void UpdateCommonWait()
	{
		// Post-decrement means the check uses the value before subtracting, so a wait of N leaves
		// after N+1 ticks. For example, 2 checks 2, then 1, then 0, and switches on the third
		// tick; 0 switches on the first tick.
		if( 0 >= _wait_time -- )
		{
			_state	= _state_next;
		}
	}
	void StartCircle()
	{
		// Stop2Destroy is cleared here, and the circle is destroyed explicitly by the rank-up and
		// class-change coroutines.
		_peffect_circle = SetTrainingEffect(Table.eEffUiTable.magiccircle_levelup, _model_00 , cityUITrainingTop.GetInstance().ofs_euix0006 , true);
		_peffect_circle.Stop2Destroy = false;

		// Only types 1 and 2 reach this state, because the power-up path goes straight from
		// COMMON_WAIT to AURA_START.
		if( 1 == _peffect_type )
		{
			_wait_time		= cityUITrainingTop.GetInstance().rankup_start_wait;
			_state			= eState.COMMON_WAIT;
			_state_next		= eState.AURA_START;
		}
		else if( 2 == _peffect_type )
		{
			_wait_time		= cityUITrainingTop.GetInstance().classchg_start_wait;
			_state			= eState.COMMON_WAIT;
			_state_next		= eState.AURA_START;
		}
	}
	void StartAura()
	{
		// Types 0 and 1 only flag the effect as running so the faces or figures can start. Type 2
		// instead creates the aura effect on the main model and leaves _bEffectExec false.
		if( _peffect_type == 0 )
		{
			_bEffectExec = true;
			_state		= eState.AURA_WAIT; }
		else if( 1 == _peffect_type )
		{
			_bEffectExec = true;
			_state		= eState.AURA_WAIT; }
		else if( 2 == _peffect_type )
		{
			_peffect_aura = SetTrainingEffect(Table.eEffUiTable.aura_levelup, _model_00 , cityUITrainingTop.GetInstance().ofs_euix0007 , false);
			_peffect_aura.Stop2Destroy = false;
			_state		= eState.AURA_WAIT;
		}
	}
	void UpdateAuraWait()
	{
		// Each Fade… call moves the state away from AURA_WAIT, so this dispatch runs once per
		// sequence.
		if( _peffect_type == 0 ){
			FadePowerup();
		}
		else if( 1 == _peffect_type )
		{
			FadeRankup();
		}
		else if( 2 == _peffect_type )
		{
			FadeClasschange();
		}
	}
	void UpdatePowerup()
	{
		// Returns every tick until all faces report IsEnd. With no face list, it falls through at
		// once.
		if( null != _face_list )
		{
			cityUITrainingExecuteFace[] faces	= _face_list.GetComponentsInChildren<cityUITrainingExecuteFace>();
			if( faces != null)
			{
				foreach( var i in faces )
				{
					if(!i.IsEnd())
					{
						return;
					}
				}
			}
		}

		_wait_time		= cityUITrainingTop.GetInstance().powerup_fade_wait;
		_state			= eState.COMMON_WAIT;
		_state_next		= eState.EFFECTFADE_START;
	}

	/// <summary>
	/// Decrements on every call and reports true once the count reaches zero. With three rank-up
	/// characters, the third call returns true, and any later call also returns true.
	/// </summary>
	public bool ChkRankupeffectend()
	{
		_iRankUpEffNum--;
		if( _iRankUpEffNum <= 0 )
		{
			return true;
		}
		return false;
	}

	void UpdateRankup()
	{
		// Includes inactive children. The sequence waits as long as any figure component is still
		// enabled.
		cityUITrainingExecuteFigure[]  models = _model_01.GetComponentsInChildren<cityUITrainingExecuteFigure>(true);
		if( models != null ){
			foreach( var i in models )
			{
				if(i.enabled){
					return;
				}
			}
		}

		_wait_time		= cityUITrainingTop.GetInstance().rankup_fade_wait;
		_state			= eState.COMMON_WAIT;
		_state_next		= eState.EFFECTFADE_START;

		return;
	}
	/// <summary>
	/// Class change has no wait condition, so it goes to the fade wait on the first tick.
	/// </summary>
	void UpdateClasschange()
	{
		_wait_time		= cityUITrainingTop.GetInstance().classchg_fade_wait;
		_state			= eState.COMMON_WAIT;
		_state_next		= eState.EFFECTFADE_START;
	}
	void StartEffectFade()
	{
		// The fade effect is destroyed by whichever …After coroutine runs next.
		_peffect_fade = SetTrainingEffect(Table.eEffUiTable.training_fade, _model_00 , cityUITrainingTop.GetInstance().ofs_euix0014 , false);
		_peffect_fade.Stop2Destroy = false;

		_wait_time		= cityUITrainingTop.GetInstance().white_fade_wait;
		_state			= eState.COMMON_WAIT;
		_state_next		= eState.WHITEFADE_START;
	}
	void StartWhiteFade()
	{
		// FADE has no handler, so the machine stays here until the tween ends and _fadeend sets
		// IDLE.
		_state		= eState.FADE;
		_wh.SetActive(true);
		cmnUIVisibleCtrl.StartTweenInChildren(_wh, delegate(){
				this._fadeend();
			}
			, false );
	}

	public bool VisiblePowerup( long chara_id , List<long> chara_list )
	{
		if( Visible(chara_id) == false )
		{
			return false;
		}

		// By the time this returns false, Visible has already shown the screen and built the main
		// model.
		if( null == chara_list 
			|| 0 == chara_list.Count )
		{
			return false;
		}

		// 告知パネルの終了側イベントを生成
		UIEventTrigger trig	= _btn_00.GetComponent<UIEventTrigger>();
		// EventDelegate.Set replaces any handler left from an earlier run, so the button always
		// ends the current kind of training.
		EventDelegate.Set( trig.onClick, delegate(){
				cityUITrainingSimpleDialog.GetInstance().Invisible();
				cityUITrainingList.GetInstance().funcPowerupEnd();				
				Invisible();
			}
		);

		CreateFaces( chara_list );

		// Cleared so the faces stay still until StartAura sets the flag.
		_bEffectExec	= false;

		_peffect_type	= 0;
		_wait_time		= cityUITrainingTop.GetInstance().powerup_start_wait;
		_state			= eState.COMMON_WAIT;
		_state_next		= eState.AURA_START;

		return true;
	}

	public bool IsPowerupExec()
	{
		return _bEffectExec;
	}
	public void FadePowerup()
	{
		_fadeend	= delegate()
			{
				_state			= eState.IDLE;
			};

		// A wait of 0 makes COMMON_WAIT pass on its first tick into POWERUP_WAIT.
		_wait_time		= 0;
		_state			= eState.COMMON_WAIT;
		_state_next		= eState.POWERUP_WAIT;
	}
	public void VisiblePowerupAfter( long chara_id )
	{
		_chara_id	= chara_id;

		// The coroutine is started by name, so renaming the method breaks this call without a
		// compile error.
		StartCoroutine( "RoutineFadePowerup" );
	}

	public bool VisibleRankup( long chara_id , List<long> chara_list )
	{
		if( Visible(chara_id) == false )
		{
			return false;
		}
		// Builds one figure per character and returns false if any model cannot be created.
		if( CreateModels( chara_list ) == false )
		{
			return false;
		}

		// 終了側イベントを生成
		UIEventTrigger trig	= _btn_00.GetComponent<UIEventTrigger>();
		EventDelegate.Set( trig.onClick, delegate(){
				cityUITrainingList.GetInstance().funcRankupEnd();
				Invisible();
			}
		);

		_bEffectExec	= false;

		//ランクアップ実行数
		_iRankUpEffNum	= chara_list.Count;

		_peffect_type	= 1;
		_wait_time		= cityUITrainingTop.GetInstance().start_circle;
		_state			= eState.COMMON_WAIT;
		_state_next		= eState.CIRCLE_START;

		return true;
	}
	public void FadeRankup()
	{
		_fadeend	= delegate()
			{
				_state = eState.IDLE;
			};

		_wait_time		= 0;
		_state			= eState.COMMON_WAIT;
		_state_next		= eState.RANKUP_WAIT;
	}

	public void VisibleRankupAfter( long chara_id )
	{
		_chara_id	= chara_id;

		StartCoroutine( "RoutineFadeRankup" );
	}
	public bool VisibleClasschange( long chara_id )
	{
		if( Visible(chara_id) == false )
		{
			return false;
		}

		// 終了側イベントを生成
		UIEventTrigger trig	= _btn_00.GetComponent<UIEventTrigger>();
		EventDelegate.Set( trig.onClick, delegate(){
				cityUITrainingList.GetInstance().funcClassChangeEnd();				
				Invisible();
			}
		);

		_bEffectExec	= false;

		_peffect_type	= 2;
		_wait_time		= cityUITrainingTop.GetInstance().start_circle;
		_state			= eState.COMMON_WAIT;
		_state_next		= eState.CIRCLE_START;
		
		return true;
	}
	public void FadeClasschange()
	{
		_fadeend	= delegate()
			{
				_state	= eState.IDLE;
			};

		_wait_time		= 0;
		_state			= eState.COMMON_WAIT;
		_state_next		= eState.CLASSCHANGE_WAIT;
	}
	public void VisibleClasschangeAfter( long chara_id )
	{
		_chara_id	= chara_id;

		StartCoroutine( "RoutineFadeClasschange" );
	}

	IEnumerator RoutineFadePowerup()
	{
		//visible
		UISprite	sp	= _wh.GetComponent<UISprite>();
		// Waits until the white image has faded fully in, so the swap below happens behind it.
		if( null != sp )
		{
			while( sp.alpha < 1.0f )
			{
				yield return null;
			}
		}

		// 後処理
		if( _peffect_fade ){
			GameObject.Destroy( _peffect_fade.gameObject );
		}

		// パワーアップへ
		_state_next		= _state;
		_state			= eState.COMMON_WAIT;
		_wait_time		= cityUITrainingTop.GetInstance().white_wait;
		while( _state_next != _state ){ yield return null; }

		_training_00.SetActive( true );
		cmnUIVisibleCtrl.StartTweenInChildren( _training_00 , null, false );

		_training_00b.SetActive( true );
		cmnUIVisibleCtrl.StartTweenInChildren( _training_00b , null, false );

		_peffect_pup = SetTrainingEffect(Table.eEffUiTable.training_twinkle, _model_00 , cityUITrainingTop.GetInstance().ofs_euix0010 , true);

		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.JINGLE_COMBINE);

		// ホワイトイメージをディジゾルで消す
		if( _wh.activeSelf == false )
		{
			_wh.SetActive(true);
		}
		// Passing true here runs the tween that erases the white image. CallbackEndFade then sets
		// IDLE and shows the OK button.
		cmnUIVisibleCtrl.StartTweenInChildren(_wh, delegate(){
			this.CallbackEndFade();
		}
		, true );

		_state_next		= _state;
		_state			= eState.COMMON_WAIT;
		// Fixed 100-tick pause before the result dialog opens.
		_wait_time		= 100;
		while( _state_next != _state ){ yield return null; }

		//ダイアログを表示
		cityUITrainingSimpleDialog.GetInstance().Visible( bsSingleton<gdUserData>.Instance.Character.Character[_chara_id] , cityUITrainingList.GetInstance().GetExpBefore() );
	}

	IEnumerator RoutineFadeRankup()
	{
		//visible
		UISprite	sp	= _wh.GetComponent<UISprite>();
		if( null != sp )
		{
			while( sp.alpha < 1.0f )
			{
				yield return null;
			}
		}

		// 後処理
		if( _peffect_fade ){
			GameObject.Destroy( _peffect_fade.gameObject );
		}
		if( _peffect_circle ){
			GameObject.Destroy( _peffect_circle.gameObject );
		}
		if( _peffect_aura ){
			GameObject.Destroy( _peffect_aura.gameObject );
		}

		// ランクアップへ
		_state_next		= _state;
		_state			= eState.COMMON_WAIT;
		_wait_time		= cityUITrainingTop.GetInstance().white_wait;
		while( _state_next != _state ){ yield return null; }

		// The main model is rebuilt from the character's data while the white image is opaque.
		DeleteModel();
		CreateModel(_chara_id);

		_training_01.SetActive( true );
		cmnUIVisibleCtrl.StartTweenInChildren( _training_01 , null, false );

		_training_01b.SetActive( true );
		//キャラレアリティ別演出設定
		gdCharacter charaData = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id];
		// UC shows the c and uc labels, R shows uc and r, and SR shows r and sr. Any other rarity
		// falls back to the UC pair.
		if(charaData.figure.rarity == Table.eRarityTable.UC)
		{
			_training_01b_c.SetActive( true );
			_training_01c_uc.SetActive( true );
		}
		else if(charaData.figure.rarity == Table.eRarityTable.R)
		{
			_training_01b_uc.SetActive( true );
			_training_01c_r.SetActive( true );
		}
		else if(charaData.figure.rarity == Table.eRarityTable.SR)
		{
			_training_01b_r.SetActive( true );
			_training_01c_sr.SetActive( true );
		}
		else
		{
			_training_01b_c.SetActive( true );
			_training_01c_uc.SetActive( true );
		}
		cmnUIVisibleCtrl.StartTweenInChildren( _training_01b , null, false );

		_training_01c.SetActive( true );
		cmnUIVisibleCtrl.StartTweenInChildren( _training_01c , null, false );

		_peffect_pup = SetTrainingEffect(Table.eEffUiTable.training_twinkle, _model_00 , cityUITrainingTop.GetInstance().ofs_euix0010 , true);

		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.JINGLE_COMBINE);

		// ホワイトイメージをディジゾルで消す
		if( _wh.activeSelf == false )
		{
			_wh.SetActive(true);
		}
		cmnUIVisibleCtrl.StartTweenInChildren(_wh, delegate(){
				this.CallbackEndFade();
			}
			, true );
	}

	IEnumerator RoutineFadeClasschange()
	{
		//visible
		UISprite	sp	= _wh.GetComponent<UISprite>();
		if( null != sp )
		{
			while( sp.alpha < 1.0f )
			{
				yield return null;
			}
		}

		// 後処理
		if( _peffect_fade ){
			GameObject.Destroy( _peffect_fade.gameObject );
		}
		if( _peffect_circle ){
			GameObject.Destroy( _peffect_circle.gameObject );
		}
		if( _peffect_aura ){
			GameObject.Destroy( _peffect_aura.gameObject );
		}

		// クラスチェンジへ
		_state_next		= _state;
		_state			= eState.COMMON_WAIT;
		_wait_time		= cityUITrainingTop.GetInstance().white_wait;
		while( _state_next != _state ){ yield return null; }

		
		DeleteModel();
		CreateModel(_chara_id);

		_training_02.SetActive( true );
		cmnUIVisibleCtrl.StartTweenInChildren( _training_02 , null, false );

		_peffect_pup = SetTrainingEffect(Table.eEffUiTable.training_twinkle, _model_00 , cityUITrainingTop.GetInstance().ofs_euix0010 , true);


		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.JINGLE_COMBINE);

		// ホワイトイメージをディジゾルで消す
		if( _wh.activeSelf == false )
		{
			_wh.SetActive(true);
		}
		cmnUIVisibleCtrl.StartTweenInChildren(_wh, delegate(){
				this.CallbackEndFade();
			}
			, true );
	}

	/// <summary>
	/// Resets the screen for a new run. It stops the town sound, shows the background and this
	/// object, hides every result panel, the white image and the OK button, then builds the room
	/// and main model. The result of CreateModel is passed through.
	/// </summary>
	bool Visible( long chara_id )
	{
		// SE制御
		cityMain.GetInstance().SoundManager.Stop();

		_chara_id	= chara_id;

		cmnUICamera.GetInstance().SetVisiblePerformance( true );
		_bk.SetActive( true );
		this.gameObject.SetActive( true );
		_training_00.SetActive( false );
		_training_00b.SetActive( false );
		_training_01.SetActive( false );
		_training_01b.SetActive( false );
		_training_01c.SetActive( false );

		_training_01b_c.SetActive( false );
		_training_01b_uc.SetActive( false );
		_training_01b_r.SetActive( false );
		_training_01c_uc.SetActive( false );
		_training_01c_r.SetActive( false );
		_training_01c_sr.SetActive( false );

		_training_02.SetActive( false );
		_wh.SetActive( false );
		_btn_00.SetActive( false );

		return CreateModel(chara_id);
	}

	/// <summary>
	/// Ends any run: it forces IDLE, destroys the main, figure and face models, hides everything
	/// and queues the training BGM. It is called from Start and from each OK-button handler.
	/// </summary>
	public void Invisible()
	{
		_state = eState.IDLE;

		DeleteModel();

		DeleteModels();

		DeleteFaces();

		// 背景消去
		this.gameObject.SetActive( false );
		_bk.SetActive( false );
		cmnUICamera.GetInstance().SetVisiblePerformance( false );
		cityMain.GetInstance().SoundManager.PlayReserve( global::Table.eSoundBGMTable.BGM_TOWN_TRAINING );
	}

	bool CreateModel( long chara_id )
	{
		// The room prefab is loaded synchronously on each call. The room goes on layer DunRenMap
		// and the character on DunRenChara, both at local position zero under this object.
		GameObject prefab		= bsResourceManager.LoadSyncDownload<GameObject>( Table.eResourceTable.room_A , gdAssetBundleHolder.SCOPE.SCENE );
		_map					= GameObject.Instantiate( prefab ) as GameObject;
		if( null == _map ){ return false; }
			
		_map.transform.parent	= this.transform;
		cmnUIVisibleCtrl.SetLayer( _map , LayerMask.NameToLayer("DunRenMap") );
		
		_map.transform.localPosition	= Vector3.zero;

		_model_00	= cmnUIFigureStatus.CreateModel( bsSingleton<gdUserData>.Instance.Character.Character[chara_id] );
		if( _model_00 == null ){ return false; }

		_model_00.transform.parent	= this.transform;
		cmnUIVisibleCtrl.SetLayer( _model_00 , LayerMask.NameToLayer("DunRenChara") );

		_model_00.transform.localPosition	= Vector3.zero;

		return	true;
	}

	void DeleteModel()
	{
		// Detached and deactivated before Destroy, because Destroy only takes effect at the end of
		// the frame. This way the object vanishes and leaves the hierarchy at once.
		if( null != _map )
		{
			_map.transform.parent = null;
			_map.SetActive( false );
			GameObject.Destroy( _map );
			_map = null;
		}
		if( null != _model_00 )
		{
			_model_00.transform.parent = null;
			_model_00.SetActive( false );
			GameObject.Destroy( _model_00 );
			_model_00 = null;
		}
	}
	bool CreateModels( List<long> chara_id )
	{
		_model_01				= new GameObject( "models" );
		_model_01.transform.parent	= this.gameObject.transform;
		_model_01.transform.localPosition	= Vector3.zero;
		_model_01.transform.localScale		= Vector3.one;

		// Places figures on a radius-200 circle in the x-z plane, alternating left and right of
		// 80°. The term w*360/Count uses integer division. With 4 characters, i=0 gives 80°, i=1
		// gives 80−90 = −10°, i=2 gives 80+90 = 170°, and i=3 gives 80−180 = −100°.
		float r		= 200.0f;
		int c		= 80;
		List<Vector3> p	= new List<Vector3>();
		int d			= 1;
		for( int i = 0; chara_id.Count > i; i++ )
		{
			int w	= ( i + 1 ) / 2;
			p.Add( new Vector3( r * Mathf.Cos(( c + w * 360 / chara_id.Count * d ) * Mathf.Deg2Rad)
							    , 0.0f
							    , r * Mathf.Sin(( c + w * 360 / chara_id.Count * d ) * Mathf.Deg2Rad ) ) );
			d = d * -1;
		}

		int n		= 0;
		foreach( var id in chara_id )
		{
			//parentは自分にしたくないと思っている僕です。parentと座標設定は安全に使用してください
			GameObject	model = cmnUIFigureStatus.CreateModel( bsSingleton<gdUserData>.Instance.Character.Character[id] );
			Debug.Log( model );
			if( model == null ){ return false; }
			model.transform.localScale		= cityUITrainingTop.GetInstance().figure_scale;

			GameObject	go = new GameObject();
			go.transform.parent	= _model_01.transform;

			// Each holder gets its index and the matching point p[n], and the model is handed to
			// the figure component.
			go.AddComponent<cityUITrainingExecuteFigure>().Initialize( n , p[n] , model );

			n++;

		}

		// The layer is set after every figure is added, so it reaches all children.
		cmnUIVisibleCtrl.SetLayer( _model_01, LayerMask.NameToLayer("DunRenChara"));

		return true;
	}

	void DeleteModels()
	{
		if( null != _model_01 )
		{
			_model_01.transform.parent = null;
			_model_01.SetActive( false );
			GameObject.Destroy( _model_01 );
			_model_01 = null;
		}
	}

	void CreateFaces( List<long> chara_id )
	{
		_face_list					= new GameObject( "faces" );
		_face_list.transform.parent	= this.gameObject.transform;
		_face_list.transform.localPosition	= Vector3.zero;
		_face_list.transform.localScale		= Vector3.one;

		// n counts only the faces actually added, so skipped ids leave no gaps in the indexes
		// passed to Initialize.
		int n		= 0;
		foreach( var id in chara_id )
		{
			int layer	= LayerMask.NameToLayer("Gui2DDai");

			if( cmnUIFigureStatus.GetInstance() == null )
			{
				NativeLog.nPrintM("cmnUIFigureStatus.GetInstance() is null!");
				continue;
			}

			GameObject go = cmnUIFigureStatus.GetInstance().GetFace( id );

			if (go == null)
			{
				NativeLog.nPrintM("CreateFaces go is null!");
				continue;
			}

            cmnInitFaces.ResetFaceStatus(go);

			GameObject icon = bsExtensionGameObject.FindInChildren(go, "state_ic00");

			// The status icon is hidden on this screen.
			if (icon != null) { icon.SetActive(false); }
			else { NativeLog.nPrintM("CreateFaces state_ic00 is null!"); }

			go.transform.parent	= _face_list.transform;
			go.transform.localScale		= Vector3.one;

			go.AddComponent<cityUITrainingExecuteFace>().Initialize(n);
			cmnUIVisibleCtrl.SetLayer( go, layer );

			n++;
		}
	}
	void DeleteFaces()
	{
		if( null != _face_list )
		{
			_face_list.transform.parent = null;
			_face_list.SetActive( false );
			GameObject.Destroy( _face_list );
			_face_list = null;
		}
	}

	/// <summary>
	/// Called when the white-out tween finishes. It marks the sequence idle and reveals the OK
	/// button.
	/// </summary>
	void CallbackEndFade()
	{
		_state			= eState.IDLE;
		_btn_00.SetActive( true );
		Debug.Log( "StartTweenFadeout end" );
	}

	//引数最小
	public bsEffectHandle SetTrainingEffect( int effectId , GameObject go , bool bLoop = false )
	{
		Vector3 ofspos	= new Vector3( 0.0f , 0.0f , 0.0f );
		return SetTrainingEffect( effectId , go , ofspos , bLoop );
	}

	/// <summary>
	/// Returns null when go is null. Otherwise it places the effect at go's world position plus
	/// ofspos, parents it to go so it follows the model, and moves it to DunRenChara.
	/// </summary>
	public bsEffectHandle SetTrainingEffect( int effectId , GameObject go , Vector3 ofspos , bool bLoop = false )
	{
		if( null == go )
		{ return null; }

		Vector3 putpos	= go.transform.position + ofspos;

		bsEffectHandle handle	= bsSingleton<bsEffectUiManager>.Instance.PutTrainingEffect( effectId , putpos );

		handle.Loop	= bLoop;
		handle.transform.parent	= go.transform;

		cmnUIVisibleCtrl.SetLayer( handle.transform.gameObject , LayerMask.NameToLayer("DunRenChara") );

		return handle;
	}

	public GameObject GetModelGameObject()
	{
		return _model_00;
	}

	public void SetAuraHandle(bsEffectHandle handle)
	{
		_peffect_aura = handle;
	}
}
