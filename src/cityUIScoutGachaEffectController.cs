/*
 * Runs a dice-roll scout presentation as a state machine that advances once per frame. Init builds
 * the scene and GUI objects once under a static root. SetDice places up to three dice. SetValue
 * stores their stop numbers and picks a rarity from their sum. BeginAnim starts the run. Update
 * then steps through the drop, shake and put animations by polling diceAnim, and coroutines wait
 * for the values, show the dice, total and rarity, and wait for a touch or a timeout. The END
 * state then tidies up and calls the callback. LateUpdate keeps the shadow objects under the cup
 * and dice, while the coroutines and skip handlers share m_state with Update.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class cityUIScoutGachaEffectController : MonoBehaviour
{
	//---
	//--- Enums/Delegates/Struct ---
	//-------------------------------
	public delegate void OnEffectEnd ();

	/// <summary>
	/// The member order is meaningful: IsEffect and ActionSkip compare states with &lt; and &gt;=,
	/// so reordering members changes which states count as running and which can still be skipped.
	/// </summary>
	public enum eSTATE
	{
		NULL = 0,
		STANBY,             //  起動待機中
		BEGIN_ANIM,         //  最初のアニメかかり
		PLAY_ANIM_Drop,     //  ドロップ中
		PLAY_ANIM_Shake,    //  持ち上げて降ろす
        PLAY_ANIM_Put,      //  カップを戻す
        SKIP0,              //  スキップ押したときの処理
        WAIT0,              //  一回まつよ
		PLAY_ANIM_Show,     //  数表示
		WAIT,               //  数の表示後
		WAIT2,              //  数の表示後（動かない）
		CLOSE_ANIM,         //  終了のアニメ
		END,                //  終了
		MAX,
	};

	/// <summary>
	/// Indexes the shadows array and the resources map. CUP is slot 0, and DICE_01..03 match dice
	/// keys 0..2 in LateUpdate's target table.
	/// </summary>
	private enum CASTER
	{
		CUP = 0,
		DICE_01 = 1,
		DICE_02 = 2,
		DICE_03 = 3,
        MAX,
	};
	//---
	private static cityUIScoutGachaEffectController	_instance = null;
	/// <summary>
	/// Caps the dice ids accepted by SetDice and RemoveDice to 0..2.
	/// </summary>
	private static int								diceMax = 3;

	//---
	private static GameObject						s_scoutGachaGo	= null;

    //  ステート
	protected eSTATE m_state = eSTATE.NULL;

	private Camera m_cam2D;
	/// <summary>
	/// The theater camera that turns the scaled screen point from SetDice into a world position at
	/// depth 15.
	/// </summary>
	private Camera m_camDice;
	private GameObject m_TheaterCameraGo = null;
	/// <summary>
	/// The shadow target at slot 0, also handed to dice_anim; BEGIN_ANIM re-enables all of its mesh
	/// renderers, inactive children included.
	/// </summary>
	private GameObject m_CupGo = null;
	/// <summary>
	/// Hidden by Init and END and shown in BEGIN_ANIM; SetupDiceDirect reparents the dice under it.
	/// </summary>
	private GameObject m_PrefabRootGo = null;
	/// <summary>
	/// Lives under the _cam2Ddia object rather than the static root, so Destroy has to remove it
	/// separately.
	/// </summary>
	private GameObject m_GuiGo = null;

    //  ダイスの保持
	private Dictionary<int, tagDiceInfo> diceDic = null;

    //  処理の終了時に呼ばれるコールバック
	private OnEffectEnd	m_Callback = null;

    //  ダイスのアニメーション
	private diceAnim dice_anim = null;

	/// <summary>
	/// Two sequencers on the same object, so the shake sounds and the rarity sounds are cleared and
	/// started independently; END stops both.
	/// </summary>
	private cmnSeSequencer				SeSeq_dice = null;
	private cmnSeSequencer				SeSeq_GUI = null;

	//
	private int								rarityId = Table.eRarityTable.C;
	/// <summary>
	/// Parallel to aryActive and indexed C=0, UC=1, R=2, SR=3; begin2DEffect fills both and
	/// CoroutineWait reads them.
	/// </summary>
	private GameObject[]					rerityGo = new GameObject[4];
	private bool[]							aryActive = new bool[4];
	/// <summary>
	/// Set by ActionSkip2 or by the 6-second timeout in CoroutineWait to end the result display.
	/// </summary>
	private bool							bTouch;
	/// <summary>
	/// Handle of the finish jingle, kept so CoroutineWait can fade it out.
	/// </summary>
	private uint							handleSE;

	/// <summary>
	/// A value type: an entry taken from diceDic is a copy, so changes must be written back, as
	/// SetValue does. stopNumber is -1 until SetValue runs, and IsSetValue treats any value of 0 or
	/// less as unset.
	/// </summary>
	struct tagDiceInfo
	{
		public tagDiceInfo( int _type, GameObject _dicGo, int _stopNumber )
		{
			this.type			= _type;
			this.diceGo			= _dicGo;
			this.stopNumber	= _stopNumber;
		}

		public int type;
		public GameObject diceGo;
		public int stopNumber;

	};

	//影用
	Dictionary<int, int> resources = new Dictionary<int, int>()
	{
		{(int)CASTER.CUP,		Table.eResourceTable.scout_shadow_c},
		{(int)CASTER.DICE_01,	Table.eResourceTable.scout_shadow_d},
		{(int)CASTER.DICE_02,	Table.eResourceTable.scout_shadow_d},
		{(int)CASTER.DICE_03,	Table.eResourceTable.scout_shadow_d},
	};
	/// <summary>
	/// Filled in Init from the resources map; LateUpdate touches every slot, so each slot must hold
	/// an object by then.
	/// </summary>
	GameObject[]	shadows = new GameObject[(int)CASTER.MAX];

	//---
	//--- func ---
	//------------
	public static		cityUIScoutGachaEffectController	GetInstance()
	{
		return _instance;
	}

	/// <summary>
	/// True only for states strictly between STANBY and END, from BEGIN_ANIM through CLOSE_ANIM;
	/// NULL, STANBY, END and MAX give false.
	/// </summary>
	public bool IsEffect()
    {
		if ( eSTATE.STANBY < m_state && eSTATE.END > m_state ) {
			return true;
		}
		return false;
	}

	//---------------
	public void Init()
	{
		//---
		if ( m_state != eSTATE.NULL ) {
			// Init only works from NULL; once it succeeds, further calls do nothing until Destroy
			// sets the state back to NULL.
			return;
		}

		//---
		if ( null == s_scoutGachaGo ) {
			//---
			//ガチャ画面を出す
			s_scoutGachaGo = cmnUIUtility.CreatePrefab( Table.eResourceTable.scout_gacha_table, false );
			// Parented under this controller, so the scene goes away with it.
			s_scoutGachaGo.transform.parent = this.gameObject.transform;

			//
			{
				GameObject rootItemGo = null;

				//自分の子に付ける
				rootItemGo = cmnUIUtility.CreatePrefab( Table.eResourceTable.scout_dice_anim, false );
				rootItemGo.transform.parent = s_scoutGachaGo.transform;
			}

			//---
			{
				//gui
				GameObject guiGo = GameObject.Find( "_gui2D" );
				// Needs a scene object named _gui2D with _cam2D and _cam2Ddia children; a missing
				// one fails here.
				GameObject gui2DGo = guiGo.FindInChildren( "_cam2D" );
				m_cam2D = gui2DGo.camera;

				//gui2Ddia
				GameObject gui2DDiaGo = guiGo.FindInChildren( "_cam2Ddia" );

				//ガチャ2D画面を出す
				m_GuiGo = cmnUIUtility.CreatePrefab( Table.eResourceTable.scout_dice_total, false );
				m_GuiGo.transform.parent = gui2DDiaGo.transform;
				// Reparenting through transform.parent keeps the world scale, so the local scale
				// is reset to one under the GUI camera hierarchy.
				m_GuiGo.transform.localScale = Vector3.one;
			}
			//---
			//
			m_TheaterCameraGo = s_scoutGachaGo.FindInChildren( "TheaterCamera" );
			m_camDice = m_TheaterCameraGo.camera;

			m_CupGo		= s_scoutGachaGo.FindInChildren( "scout_CUP" );
			m_PrefabRootGo = s_scoutGachaGo.FindInChildren( "scout_gacha_table" );
			//
			m_PrefabRootGo.SetActive( false );
			m_GuiGo.SetActive( false );

			//ダイスの初期化
			dice_anim = s_scoutGachaGo.FindInChildren( "scout_dice_anim" ).AddComponent<diceAnim>();

			// Both sequencers sit on the static root and are destroyed with it.
			SeSeq_dice = s_scoutGachaGo.AddComponent<cmnSeSequencer>();
            SeSeq_GUI = s_scoutGachaGo.AddComponent<cmnSeSequencer>();

            dice_anim.SetCamera( m_TheaterCameraGo );

			//影
			foreach( var item in resources )
			{
				// Loads one shadow prefab synchronously per CASTER key through the resource table
				// path; the cup uses its own shadow and the three dice share one.
				Table.MvTable_ResourceTable.Param resParam = bsSingleton<gdTableHolder>.Instance.Resource.Item( item.Value );
				shadows[item.Key] = Instantiate( bsResourceManager.LoadSyncResource<GameObject>( resParam.m_path ) ) as GameObject;
				shadows[item.Key].transform.parent = this.gameObject.transform;
			}

		}

		//---
		//
		diceDic = new Dictionary<int, tagDiceInfo>();

		//演出エフェクト
		bsSingleton<bsEffectUiManager>.Instance.CreateGachaEffect();

		//---
		m_state = eSTATE.STANBY;
	}

	//---
	public void Destroy()
	{
		// Runs before the NULL check, so the gacha effect is destroyed even when Init never ran.
		bsSingleton<bsEffectUiManager>.Instance.DestroyGachaEffect();

		if ( eSTATE.NULL == m_state ) {
			return;
		}

		if ( null != s_scoutGachaGo ) {
			Object.Destroy( s_scoutGachaGo );
			s_scoutGachaGo = null;
		}

		if ( null != m_GuiGo ) {
			Object.Destroy( m_GuiGo );
			m_GuiGo = null;
		}

		// Back to NULL so a later Init rebuilds everything.
		m_state = eSTATE.NULL;
	}

	//---
	private void	Awake()
    {
        // Registers this component for GetInstance.
        _instance = this.gameObject.GetComponent<cityUIScoutGachaEffectController>();
	}

    //---
    private void	Start()
    {
	}

	//---
	private void	OnDestroy()
	{
		// After Destroy, the static root is cleared even if Destroy returned early, so the next
		// controller's Init builds a fresh scene.
		Destroy();

		//---
		Debug.Log( this.name + " OnDestroy" );
		if ( null != _instance ) {
			_instance = null;
			Debug.Log( "cityUIScoutGachaEffectController.OnDestroy -> Clear " + this.name + "._instance" );
		}

		s_scoutGachaGo = null;
	}

    //  呼び出し元
    public void	BeginAnim( OnEffectEnd	Callback )
	{
        // Only starts from STANBY, meaning after Init and not during a run; Update acts on
        // BEGIN_ANIM on the next frame.
        if( m_state != eSTATE.STANBY )
            return;

		m_Callback = Callback;
		m_state	= eSTATE.BEGIN_ANIM;
	}

    //  ダイスの値を指定
    public void SetValue( int Left, int Center, int Right, int GachaTableId )
    {
        // Reads diceDic[0..2], so SetDice must already have placed all three dice or the
        // Dictionary indexer throws KeyNotFoundException.
        if ( GachaTableId == Table.eGachaTable.TUTORIAL )
		{ // チュートリアル召喚の場合は値を適当に調整する
			int tutoRange_Min = bsSingleton<gdTableHolder>.Instance.ConstTable.TUTORIAL_GACHA_DICE_RANGE_MIN;
			int tutoRange_Max = bsSingleton<gdTableHolder>.Instance.ConstTable.TUTORIAL_GACHA_DICE_RANGE_MAX;

			// The int overload of Random.Range excludes its upper bound, so the +1 makes the
			// configured maximum reachable.
			int randSum = Random.Range (tutoRange_Min, tutoRange_Max + 1);
			int[] MaxNum = { bsSingleton<gdTableHolder>.Instance.Dice.Item (diceDic [0].type).m_face
				, bsSingleton<gdTableHolder>.Instance.Dice.Item (diceDic [1].type).m_face
				, bsSingleton<gdTableHolder>.Instance.Dice.Item (diceDic [2].type).m_face
			};
			// Each die starts at 1 and the rest of the sum goes out one pip at a time to random
			// dice still below their face count. Example: a sum of 8 with three 6-faced dice
			// leaves 5 to spread, giving e.g. 3, 2, 3.
			int[] DstDiceNum = { 1, 1, 1 };
			randSum -= DstDiceNum.Length;
			while (randSum > 0)
			{
				int index = Random.Range(0, 3);
				if (MaxNum [index] > DstDiceNum [index]) {
					++DstDiceNum [index];
					--randSum;
				}
			}

			Debug.Log( string.Format( "TutorialScout: Sum = ({0}->{1}), Dice(left = {2}->{3}, center = {4}->{5}, right = {6}->{7})"
				, Left + Center + Right, DstDiceNum[0] + DstDiceNum[1] + DstDiceNum[2]
				, Left, DstDiceNum[0]
				, Center, DstDiceNum[1]
				, Right, DstDiceNum[2]) );

			Left = DstDiceNum [0];
			Center = DstDiceNum [1];
			Right = DstDiceNum [2];
		}

		// Read, modify and store back, because tagDiceInfo is a struct.
		tagDiceInfo left = diceDic[0];
		left.stopNumber = Left;
		diceDic[0] = left;

		tagDiceInfo center = diceDic[1];
		center.stopNumber = Center;
		diceDic[1] = center;

		tagDiceInfo right = diceDic[2];
		right.stopNumber = Right;
		diceDic[2] = right;

		//
		int dicetotal = Left + Center + Right;

		Table.MvTable_GachaTable tableGachaTable = bsSingleton<gdTableHolder>.Instance.Gacha;
		Table.MvTable_GachaTable.Param param = tableGachaTable.Item(GachaTableId);
		if (dicetotal < param.m_uncommon) {
			this.rarityId = Table.eRarityTable.C;
		} else if (dicetotal < param.m_rare) {
			this.rarityId = Table.eRarityTable.UC;
		} else if (dicetotal < param.m_superRare) {
			this.rarityId = Table.eRarityTable.R;
		} else {
			this.rarityId = Table.eRarityTable.SR;
		}
		
	}

    //  強制終了
    public void	ForcedStop()
    {
	    // Stopping the coroutines leaves the net guide from CorotineWaitDicePosSet open, so it is
	    // closed here. Setting END makes the next Update tidy up, and clearing the callback means
	    // none is called.
	    StopAllCoroutines();
	   	//  終了ステートにする
	    m_state	= eSTATE.END;
	    m_Callback = null;

		cmnUINetGuide.Close();	//合成暗転を消しておく
		Debug.Log( "ForcedStop" );
	}

    //  チェック
	private bool IsSetValue()
    {
		// False until SetDice has added dice and SetValue has given each one a positive stop
		// number.
		if( null == this.diceDic )
			return false;

		if( this.diceDic.Count == 0 )
			return false;

		foreach( var item in this.diceDic.Values )
		{
			if( 0 >= item.stopNumber )
				return false;
		}
		return true;
	}

    //  ダイスの値を取得
    private int GetTotalStopNmber()
    {
		// The sum of the stop numbers, shown as the total label in CoroutineWait.
		int total = 0;	//合計
		foreach( var item in this.diceDic.Values )
		{
			total += item.stopNumber;
		}
		return total;
    }


    private void DiceKinematics( bool bUse )
    {
    }

	//---
	private void	LateUpdate()
	{
		// Built in CASTER order; a missing die gives null, which hides its shadow.
		tagDiceInfo diceInfo;
		GameObject[] targetTbl = new GameObject[]{ m_CupGo
			, diceDic.TryGetValue(0, out diceInfo) ? diceInfo.diceGo : null
			, diceDic.TryGetValue(1, out diceInfo) ? diceInfo.diceGo : null
			, diceDic.TryGetValue(2, out diceInfo) ? diceInfo.diceGo : null };
		for (int i = 0; i < shadows.Length; ++i)
		{
			//アクティブの処理
			bool bActive = (targetTbl[i] != null);
			// From drop through WAIT0 only the cup's shadow shows. STANBY hides all of them, and
			// every other state shows a shadow for each target present.
			switch(m_state)
			{
				case eSTATE.PLAY_ANIM_Drop:		//ドロップ中
				case eSTATE.PLAY_ANIM_Shake:	//持ち上げて降ろす
				case eSTATE.PLAY_ANIM_Put:		//カップを戻す
				case eSTATE.SKIP0:
				case eSTATE.WAIT0:				//一回まつよ
					bActive = (i == (int)CASTER.CUP);
					break;
				case eSTATE.STANBY:				//起動待機中
					bActive = false;
					break;
			}
			shadows[i].SetActive(bActive);
			if(bActive == false)
				continue;

			float ScaleAlpha = 0.8f;
			//カップの場合は高さで色を変える
			if (i == (int)CASTER.CUP)
			{
				// Height fades the cup shadow. Example: y=0 gives 1.0, y=5 gives 0.9, and y of 10
				// or more gives 0.8; a negative y clamps to 0.
				ScaleAlpha = 1f-Mathf.Clamp(targetTbl[i].transform.position.y, 0, 10) / 10f;
				ScaleAlpha = Mathf.Lerp(0.8f, 1f, ScaleAlpha);
			}

			// Only alpha changes. The shadow then follows the target's x and z at height 0 for the
			// cup and -0.5 for dice.
			shadows[i].renderer.material.color = new Color(shadows[i].renderer.material.color.r
				, shadows[i].renderer.material.color.g
				, shadows[i].renderer.material.color.b, ScaleAlpha);

			//
			shadows[i].transform.position = new Vector3(targetTbl[i].transform.position.x, i == (int)CASTER.CUP ? 0 : -0.5f, targetTbl[i].transform.position.z);
		}
	}

	//---
	IEnumerator CoroutinePlayDropDiceSE()
	{
		// Delays the drop sound 0.7 s after BEGIN_ANIM so it lines up with the drop animation.
		const float WaitTime = 0.7f;
		float endTime = Time.time + WaitTime;
		while(endTime > Time.time)
		{
			yield return null;
		}

		//
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_DICE_IN );
	}


	//---
	private void	Update()
	{
		switch (m_state)
		{
		//--------------------------
		case eSTATE.STANBY:
			{
			}
			break;
		//--------------------------
		case eSTATE.BEGIN_ANIM:
			{
				//
                MeshRenderer[] Mes = m_CupGo.GetComponentsInChildren<MeshRenderer>( true );
                // Turns the cup's renderers back on for each run.
                foreach( MeshRenderer i in Mes )
                {
                    i.enabled = true;
                }

				//
				StartCoroutine(CorotineWaitDicePosSet());
				StartCoroutine(CoroutinePlayDropDiceSE());

				//透明マスク設置
				cmnUIVisibleCtrl.SetTransparentMask(true);
				// The transparent mask routes screen touches to ActionSkip while the animations
				// play; END removes it.
				cmnUIVisibleCtrl.SetTransparentMaskCallback (ActionSkip);

				//
				m_PrefabRootGo.SetActive(true);
                // Needs dice 0..2 to exist, so SetDice must have run for all three before
                // BeginAnim.
                dice_anim.setDiceAndCup( diceDic[0].diceGo, diceDic[1].diceGo, diceDic[2].diceGo, m_CupGo );
				dice_anim.begin_anim( diceAnim.eAnimId.Drop );
				m_state	= eSTATE.PLAY_ANIM_Drop;

                //
                cityMain.GetInstance().SoundManager.Stop();

				break;
			}

		//--------------------------
		case eSTATE.PLAY_ANIM_Drop:
		//ドロップ終了？
			if(dice_anim.IsPlaying( diceAnim.eAnimId.Drop ) == false)
			{
				//音来るのが結構早いから、アニメの中に入れた
				SeSeq_dice.Clear();
				// Shake sounds are queued at fixed offsets within the shake animation rather than
				// cued from it.
				SeSeq_dice.Add(6, Table.eSoundSETable.SYS_DICE_SHAKE);
				SeSeq_dice.Add(11, Table.eSoundSETable.SYS_DICE_SHAKE);
				SeSeq_dice.Add(16, Table.eSoundSETable.SYS_DICE_SHAKE);
				SeSeq_dice.Add(20, Table.eSoundSETable.SYS_DICE_SHAKE);
				SeSeq_dice.Add(26, Table.eSoundSETable.SYS_DICE_SHAKE);
				SeSeq_dice.SequenceStart();

                dice_anim.begin_anim( diceAnim.eAnimId.Shake );
				m_state = eSTATE.PLAY_ANIM_Shake;
			}
			break;
        //--------------------------
		case eSTATE.PLAY_ANIM_Shake:
		//
			if(dice_anim.IsPlaying( diceAnim.eAnimId.Shake ) == false)
            {
                dice_anim.begin_anim( diceAnim.eAnimId.Put );
				m_state = eSTATE.PLAY_ANIM_Put;
            }
			break;
        //--------------------------
		case eSTATE.PLAY_ANIM_Put:
		//終了
			if(dice_anim.IsPlaying( diceAnim.eAnimId.Put ) == false)
			{
                // The same handling as SKIP0: CoroutineDicePos later switches WAIT0 to
                // PLAY_ANIM_Show.
                bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_DICE_END );
                StartCoroutine("CoroutineDicePos");
				// WAIT0 idles here while the coroutine waits for the values.
				m_state = eSTATE.WAIT0;
			}

			break;
        //--------------------------
		case eSTATE.WAIT0:
            break;
        //--------------------------
		case eSTATE.PLAY_ANIM_Show:
		//終了
			if(dice_anim.IsPlaying( diceAnim.eAnimId.Show ) == false)
			{
				// WAIT lasts one frame, so CoroutineWait starts exactly once before WAIT2 idles.
				m_state = eSTATE.WAIT;
			}
			break;

		//--------------------------
		case eSTATE.SKIP0:
			//
			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_DICE_END );

			//
			StartCoroutine("CoroutineDicePos");
			m_state = eSTATE.WAIT0;
			break;

		case eSTATE.WAIT:
			m_state = eSTATE.WAIT2;
			StartCoroutine("CoroutineWait");
			break;
		case eSTATE.WAIT2:
			break;

		//--------------------------
		case eSTATE.CLOSE_ANIM:
			// There is no close animation; CLOSE_ANIM goes straight to END.
			m_state = eSTATE.END;
			break;

		//--------------------------
		case eSTATE.END:
			// Tidies up, restores the BGM and returns to STANBY before calling the callback, so
			// the callback may start another run with BeginAnim.
			SeSeq_dice.SequenceStop();
			SeSeq_GUI.SequenceStop();
			cmnUIVisibleCtrl.SetTransparentMask(false);
			m_PrefabRootGo.SetActive(false);
			m_GuiGo.SetActive(false);
			cityMain.GetInstance().SoundManager.PlayReserve(Table.eSoundBGMTable.BGM_DUN_RECRUITING);
			m_state = eSTATE.STANBY;
			if (m_Callback != null)
			{
				m_Callback();
			}
			break;

		default:
			break;
		}

	}	//Update

	//ダイスが置かれるまでチェック
	IEnumerator CoroutineDicePos()
	{
		// Waits one second after the cup is put down, then polls every 0.1 s until SetValue has
		// run.
		yield return new WaitForSeconds(1.0f);

		//値がセットされるまでループ
		while(IsSetValue() == false)
		{
			yield return new WaitForSeconds(0.1f);
		}

		//---
		begin2DEffect();

		//---
		const float	CupOpenDelay = 0.1f;	//コップ開くがちょっと遅い
		// A short pause after starting the GUI before the dice are placed and shown.
		yield return new WaitForSeconds(CupOpenDelay);

		//---ダイスをセット
		SetupDiceDirect();

        //  ダイスを表示
        dice_anim.begin_anim( diceAnim.eAnimId.Show );

		//
		handleSE = bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.JINGLE_SCOUT_FINISH );

		//---
		m_state = eSTATE.PLAY_ANIM_Show;
	}

	//---
	IEnumerator	CoroutineDelayActive_GuiGo( int waitFrame )
	{
		// Delays showing the GUI by waitFrame frames.
		int count = 0;
		while( count < waitFrame )
		{
			yield return null;
			count++;
		}

		m_GuiGo.SetActive( true );
	}

	private void	begin2DEffect()
	{
		// Needs a scout_rank panel with the four rarity text children under the GUI prefab.
		GameObject	tmpGo = m_GuiGo.FindInChildren("scout_rank");
		UIPanel tmpPanelCompo = tmpGo.GetComponent<UIPanel>();
		tmpPanelCompo.enabled = true;

		rerityGo[0] = tmpGo.FindInChildren("scout_text_00_c");
		rerityGo[1] = tmpGo.FindInChildren("scout_text_00_uc");
		rerityGo[2] = tmpGo.FindInChildren("scout_text_00_r");
		rerityGo[3] = tmpGo.FindInChildren("scout_text_00_sr");

		SeSeq_GUI.Clear();

		for(int j = 0; j < aryActive.Length; j++)
		{
			aryActive[j] = false;
		}

		// An unknown rarityId falls back to slot 0 with the normal sound; R and SR use the rare
		// sound.
		int tmpIndex = 0;
		int tmpSeId = Table.eSoundSETable.SYS_SCOUT_NORMAL;
		if( Table.eRarityTable.C == rarityId) {
			tmpIndex = 0;
		} else if(Table.eRarityTable.UC == rarityId) {
			tmpIndex = 1;
		} else if(Table.eRarityTable.R == rarityId) {
			tmpIndex = 2;
			tmpSeId = Table.eSoundSETable.SYS_SCOUT_RARE;
		} else if(Table.eRarityTable.SR == rarityId) {
			tmpIndex = 3;
			tmpSeId = Table.eSoundSETable.SYS_SCOUT_RARE;
		}
		aryActive[tmpIndex] = true;

		for(int j = 0; j < rerityGo.Length; j++)
		{
			rerityGo[j].SetActive( aryActive[j] );
		}

		//GuiGOをアクティブする
		m_GuiGo.SetActive(true);
		SeSeq_GUI.Add(2.45f, tmpSeId);
		SeSeq_GUI.Add(3.00f, Table.eSoundSETable.SYS_SCOUT_GET);

		// Each tween is reset and played forward while the GUI is active. The GUI is then hidden
		// and shown again one frame later by CoroutineDelayActive_GuiGo.
		var transforms = m_GuiGo.GetComponentsInChildren<Transform>();
		foreach( var t in transforms )
		{
			var ctrl_Go = t.gameObject;
			var tweens = ctrl_Go.GetComponents<UITweener>();
			for( int index = 0; index < tweens.Length; ++index )
			{
				tweens[index].tweenFactor = 0;
				tweens[index].PlayForward();
			}
		}
		SeSeq_GUI.SequenceStart();
		m_GuiGo.SetActive(false);
		//
		{
			StartCoroutine(CoroutineDelayActive_GuiGo(1));	//1frameおくらせる
		}
	}

	//2Dエフェクトの処理
	private	IEnumerator	CoroutineWait()
	{
		//---メッセージ表示
        int totalStopNumber = GetTotalStopNmber();
        //nguiのタグでラベル書き変え
        MvItemUtil.CityItemUtil.SetText_NguiLabel( m_GuiGo, "Label_total_num", totalStopNumber.ToString() );

		//---
		yield return new WaitForSeconds(2.0f);

		// Only one slot is active. For C and UC the loop breaks with no effect; R and SR get a
		// dunUIEffectGacha with their twinkle id.
		for(int i = 0; i < rerityGo.Length; i++)
		{
			if( aryActive[i] == true )
			{
				int tmpId = -1;

				if(i == 0)
				{
					break;
				}
				else if(i == 1)
				{
					break;
				}
				else if(i == 2)
				{
					tmpId = Table.eEffUiTable.gacha_r_twinkle;
				}
				else if(i == 3)
				{
					tmpId = Table.eEffUiTable.gacha_sr_twinkle;
				}

				rerityGo[i].AddComponent<dunUIEffectGacha>();
				rerityGo[i].GetComponent<dunUIEffectGacha>()._UseEffectId = tmpId;
			}
		}

		// Cleared before ActionSkip2 is registered half a second later, so touches during that gap
		// cannot close the display.
		bTouch = false;
		yield return new WaitForSeconds(0.5f);

		cmnUIVisibleCtrl.SetTransparentMaskCallback (ActionSkip2);

		// Without a touch the display closes after 6 seconds.
		const float WAIT_TIME = 6f;
		float EndTime = Time.time + WAIT_TIME;
		while(bTouch == false)
		{
			yield return null;

			//一定時間器たらおしまい
			if(EndTime < Time.time)
			{
				bTouch = true;
			}
		}
		// Fades out the jingle started in CoroutineDicePos over 0.5 s.
		bsSingleton<bsSoundManager>.Instance.SE.Stop( handleSE, 0.5f );

		// Removes the added effect components so the next run starts without them.
		for(int i = 0; i < rerityGo.Length; i++)
		{
			dunUIEffectGacha tmpCompo = rerityGo[i].GetComponent<dunUIEffectGacha>();
			if(null != tmpCompo)
			{
				Object.Destroy( tmpCompo );
			}
		}

		//
		m_state = eSTATE.CLOSE_ANIM;
	}

	//--------------------------------
	public void SetDice(int id, Vector3 pos, int diceType)
	{
		// Ignores ids outside 0..2 and does nothing before Init has built the scene.
		if( diceMax <= id || 0 > id )
			return;

		if( null == s_scoutGachaGo ) {
			return;
		}

		//  あったら消す
		bool bDiceSerch = diceDic.ContainsKey( id );
		if( bDiceSerch ) {
			RemoveDice( id );	//1個なくす
		}

		tagDiceInfo info;

		const float kZPos = 15.0f;
		// 上部Widgetの大きさに依存しないようスクリーン座標とワールド座標を0~1に正規化し計算する->上部Widgetの高さ分動かす
		pos *= 0.5f;
		pos *= Screen.height;
		pos.x += 0.5f*Screen.width;
		pos.y += 0.5f*Screen.height;
		Vector2 localPos = m_cam2D.WorldToScreenPoint(pos);

		Vector3 endposScr = new Vector3(pos.x, pos.y, kZPos);
		Vector3 endposDia = m_camDice.ScreenToWorldPoint(endposScr);

		Table.MvTable_DiceTable.Param diceParam = bsSingleton<gdTableHolder>.Instance.Dice.Item( diceType );
		int rowNumber = 0;
		// Both normal dice types use the 10 prefab and both good types use the 12 prefab; any
		// other type leaves rowNumber at 0.
		if (Table.eDiceTable.RECRUITING_NORMAL_AUXILIARY == diceType)
		{ //通常召喚の補助ダイス
			rowNumber = Table.eResourceTable.scout_dice_10;
		}
		if (Table.eDiceTable.RECRUITING_NORMAL == diceType)
		{ //通常召喚
			rowNumber = Table.eResourceTable.scout_dice_10;
		}
		if (Table.eDiceTable.RECRUITING_GOOD == diceType)
		{ //高額召喚
			rowNumber = Table.eResourceTable.scout_dice_12;
		}
		if (Table.eDiceTable.RECRUITING_GOOD11 == diceType)
		{ //高額召喚
			rowNumber = Table.eResourceTable.scout_dice_12;
		}

		GameObject diceGo = cmnUIUtility.CreatePrefab( rowNumber, false );
		diceGo.transform.position = endposDia;
		diceGo.transform.parent = s_scoutGachaGo.transform;

		// A stop number of -1 keeps IsSetValue false until SetValue runs.
		info = new tagDiceInfo( diceType, diceGo, -1 );
		diceDic.Add( id, info );
	}

	//--------------------------------
	public void SetRarity(int id) {
		// Replaces the rarity; SetValue also sets it, so whichever runs last wins.
		rarityId = id;
		Debug.Log("レア度:"+id);
	}

	//--------------------------------
	public void RemoveDice( int id )
	{
		if( diceMax <= id || 0 > id )
			return;

		if( null == s_scoutGachaGo ) {
			return;
		}

		bool bCheck = diceDic.ContainsKey( id );
		if( bCheck ) {
			// Destroys the die's object as well as dropping its entry.
			Object.Destroy( diceDic[id].diceGo );
			diceDic.Remove( id );
		}
	}

	//-------指定された位置にダイスを設置
	void GetDiceStaticPos( ref Vector3 p0, ref Vector3 p1, ref Vector3 p2, float r )
	{
		// Rejection sampling: three points at y=0 within a circle of radius 1.3-r, each pair at
		// least 2r apart. With r=0.4 the radius is 0.9 (squared 0.81) and the squared gap is 0.64.
		Vector3[] pos = new Vector3[3] {p0, p1, p2 };

		float maxPos = 1.3f-r;//ダイスの移動範囲
		float squareMaxPos = maxPos * maxPos;	//移動範囲
		//最低限ある程度離れている必要がある初期値
		float diff = r * 2 * (r*2);

		bool bRet = true;
		int retry = 100;
		do
		{
			bRet = true;
			for( int i = 0; i < 3; i++ )
			{
				pos[i].x = Random.Range(-maxPos, maxPos);
				pos[i].y =  Random.Range( 0f, 0f);
				pos[i].z = Random.Range(-maxPos, maxPos);
			}

			//範囲内にはいる場合
			for( int i = 0; i < 3; i++ )
			{
				float distFromOrigin = pos[i].x * pos[i].x + pos[i].z * pos[i].z;
				if( distFromOrigin > squareMaxPos ) 
				{
					bRet = false;
					break;
				}
			}

			//位置関係チェック
			for( int i = 0; i < 3; i++ )
			{
				// Checking (0,1), (1,2) and (2,0) covers all three pairs.
				int prev = (i+1)%3;
				float dx = pos[i].x - pos[prev].x;
				float dy = pos[i].z - pos[prev].z;
				float square = dx*dx + dy*dy;
				if( square < diff ) {
					bRet = false;
					break;
				}
			}

			retry--;
			// After the 100 retries run out, fixed diagonal positions are used.
			if( 0 > retry ) {
				pos[0] = new Vector3( -0.8f, 0.0f, -0.8f );
				pos[1] = new Vector3(  0.0f, 0.0f,  0.0f );
				pos[2] = new Vector3(  0.8f, 0.0f,  0.8f );
				break;
			}
		}
		while( false == bRet );

		p0 = pos[0];
		p1 = pos[1];
		p2 = pos[2];
	}

	//---
	public	System.Collections.IEnumerator	CorotineWaitDicePosSet()
	{
		// Opened while waiting for the dice values; if this coroutine is stopped, ForcedStop
		// closes it.
		cmnUINetGuide.Open();	//コルーチン消されても合成待機画面は消してほしい 復帰時の状態がわからない

		while( false == IsSetValue() )
		{
			yield return null;
		}

		cmnUINetGuide.Close();
	}

	public void	ActionSkip()
	{
		// Only states ordered before SKIP0 can jump to it, so a second touch or a touch after the
		// put animation does nothing.
		if( m_state >= eSTATE.SKIP0 ) {
			return;
		}

		m_state = eSTATE.SKIP0;
	}

	public void	ActionSkip2()
	{
		bTouch = true;
	}

	//
	private void	SetupDiceDirect()
	{
		DiceKinematics( true );

		//
		Vector3[] pos = new Vector3[3];
		// r=0.4 sets the minimum spacing and the radius used in GetDiceStaticPos.
		GetDiceStaticPos( ref pos[0], ref pos[1], ref pos[2], 0.4f );

		//
		for( int dice_cnt = 0; dice_cnt < diceDic.Count; ++dice_cnt )
		{
			// Assumes the keys run 0..Count-1, as SetDice produces for three dice.
			var item = diceDic[dice_cnt];

			//
			var obj = item.diceGo;

			//
			const float  fFrontPosZ = -1.0f;
			// Moves each die 1 toward the front after the spacing check.
			pos[dice_cnt].z += fFrontPosZ;

			//
			obj.transform.parent	= m_PrefabRootGo.transform;
			obj.transform.position	= pos[dice_cnt];

			diceController dice = obj.GetComponent<diceController>();
			// Sets the face each die shows to its stop number.
			dice.SetDeme(this.diceDic[dice_cnt].stopNumber);
		}
	}
}
