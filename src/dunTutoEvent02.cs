/*
 * Runs the second dungeon tutorial as a step machine over floors 0, 1 and 2. OnFloorStart places
 * the guide character and the items, trap or treasure box for the floor and sets the first
 * PROGRESS value, which GetProg hands to the base class as an int. OnAwake fills two Command
 * tables, Start and End, with one condition and routine pair per PROGRESS value, each at the index
 * equal to that value. Each condition tests one grid point through ConditionMoveAction. Each
 * routine is a coroutine that locks input, shows guide text and finger hints, waits on UI or
 * player state, and writes the next Prog value as its last step. Floor 0 runs START_DESC00,
 * HW_DESC00, HW_ACTION00, ITEM_DESC00, TRAP_ACTION and ITEM_DESC01 back to NULL; floor 1 runs
 * HIERARCHY_DESC and TBOX_DESC00 back to NULL; floor 2 goes straight to EXIT_DESC.
 */
using UnityEngine;
using System.Collections;

public sealed class dunTutoEvent02 : dunTutoEventBase
{
	/// <summary>
	/// Each value doubles as an index into both Start and End, so adding or reordering values
	/// shifts every table entry. MAX, which is 10, equals the length of each table.
	/// </summary>
	enum PROGRESS
	{
		NULL				,
		START_DESC00		,
		HW_DESC00			,
		HW_ACTION00			,
		ITEM_DESC00			,
		TRAP_ACTION			,
		ITEM_DESC01			,
		HIERARCHY_DESC		,
		TBOX_DESC00			,
		EXIT_DESC			,
		
		MAX					,
	};
	/// <summary>
	/// Grid points for this tutorial. This one and the next five are used on floor 0, the three
	/// TBox points on floor 1, and PosCreateAraHawi1 on floor 2. Condition points are tested to
	/// start a step; Create points are where objects are placed and also serve as touch targets.
	/// </summary>
	private bsPoint PosCreateAraHawi0				= new bsPoint(4,5);
	private bsPoint PosConditionMove				= new bsPoint(6,9);
	private bsPoint PosCreateItem0					= new bsPoint(7,10);
	private bsPoint PosCreateItem1					= new bsPoint(12,12);
	private bsPoint PosCreateTrap					= new bsPoint(12,11);
	private bsPoint PosConditionItemDesc00			= new bsPoint(11,11);
	private bsPoint PosCreateTBox					= new bsPoint(13,5);
	private bsPoint PosConditionTBoxDesc00			= new bsPoint(12,7);
	private bsPoint PosConditionTBoxDesc01			= new bsPoint(12,6);
	private bsPoint PosCreateAraHawi1				= new bsPoint(5,4);
	
	/// <summary>
	/// This is the only step state. OnFloorStart sets it when a floor begins, and each routine sets
	/// it as its final step.
	/// </summary>
	private PROGRESS	Prog
	{
		get;set;
	}
	//============================================================================
	//!	@brief	変数取得.
	//============================================================================
	protected override int GetProg()
	{
		// Example: with Prog at TRAP_ACTION this returns 5. Index 5 of End holds the
		// ConditionTrapAction and RoutineTrapAction pair, while index 5 of Start is empty.
		return (int)Prog;
	}
	//==============================================================================
	//==============================================================================
	public override void OnAwake()
	{
		// Both tables are built right after this reset. In each one, a step's pair sits at its
		// PROGRESS index, and unused steps get a null and null Command. NULL's End slot holds
		// ConditionNull, and EXIT_DESC's Start slot holds RoutineExit.
		Prog = PROGRESS.NULL;
		
		//	本処理：動的なDescription実行時の処理.
		Start = new Command[]
		{
			new Command( null, null ),

			//	【	dunTutorial02_Desc00			:	移動制限時.	】.
			new Command( null,							new Command.RoutineFunc( RoutineStartDesc00 ) ),
			//	【	dunTutorial02_Desc01			:	ホーリーウォーターの説明.	】.
			new Command( new Command.ConditionFunc( ConditionHolyWaterDesc00 ),	new Command.RoutineFunc( RoutineHolyWaterDesc00 ) ),

			new Command( null, null ),
			new Command( null, null ),
			new Command( null, null ),
			
			//	【	dunTutorial02_Desc02			:	アイテム説明の処理OO度目ほかｗ	】.
			new Command( new Command.ConditionFunc( ConditionItemDesc01 ),			new Command.RoutineFunc( RoutineItemDesc01 ) ),
			
			//	【	dunTutorial02_hierarchy			:	ヒエラルキー説明.	】.
			new Command( null, new Command.RoutineFunc( RoutineHierarchyDesc ) ),
			
			new Command( null, null ),
			
			//	【	移動制限.	】.
			new Command( null,							new Command.RoutineFunc( RoutineExit ) ),
		};
		
		//	事前処理み.
		End = new Command[]
		{
			//	java用？移動制限解除.
			new Command( new Command.ConditionFunc( ConditionNull ), null ),

			new Command( null, null ),
			new Command( null, null ),
			
			//	ホーリーウォーターアクション.
			new Command( new Command.ConditionFunc( ConditionHolyWaterAction00 ),	new Command.RoutineFunc( RoutineHolyWaterAction00 ) ),

			new Command( new Command.ConditionFunc( ConditionItemDesc00 ),			new Command.RoutineFunc( RoutineItemDesc00 ) ),
			
			//	トラップアクション.
			new Command( new Command.ConditionFunc( ConditionTrapAction ),			new Command.RoutineFunc( RoutineTrapAction ) ),
			
			new Command( null, null ),
			new Command( null, null ),
			
			//	宝箱説明.
			new Command( new Command.ConditionFunc( ConditionTBoxDesc00 ),			new Command.RoutineFunc( RoutineTBoxDesc00 ) ),
			
			new Command( null, null ),
		};
		
		// Applied once when the event wakes, after both tables exist; nothing else in this class
		// changes it.
		bsSingleton<dunManager>.Instance.InputAdapter.SetRangeElementDir( dunInputAdapter.DIR.LU );
	}
	//==============================================================================
	//==============================================================================
	public override void OnFloorStart( dunOpePartyPlayer player	)
	{
		// Busy is cleared on every floor start, including floor numbers outside 0 to 2, which
		// leave Prog as it was.
		Busy	= false;
		
		switch( bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum )
		{
			//	0F.
			case	0:
				// Floor 0 places the guide at (4,5) facing up and turns the player toward it.
				Prog = PROGRESS.START_DESC00;
				CreateAraHawi( PosCreateAraHawi0, dunTutoEventBase.DIRCHAR.DIR_UP );
				player.LookAt( AraHawi.Point );
				// The holy water goes at (7,10) and Mad_Dios at (12,12); the trap at (12,11) is
				// next to that second item.
				CreateItem( PosCreateItem0, Table.eItemTable.HolyWater_small );
				CreateItem( PosCreateItem1, Table.eItemTable.Mad_Dios );
				CreateTrap( PosCreateTrap, Table.eGimmickTable.trap_prickle );
				// Operation stays locked until RoutineStartDesc00 finishes the intro talk.
				bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;
				TutorialDisableIcon = false;
				break;
			//	1F.
			case	1:
				// The objective window left open from floor 0 is closed here, and
				// RoutineHierarchyDesc waits for it to finish closing.
				cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
				Prog = PROGRESS.HIERARCHY_DESC;
				// The box at (13,5) carries the tb_trap_poison gimmick and the Mad_Latumofis item.
				// RoutineTBoxDesc00 later steers the player to it.
				CreateTresureBox( PosCreateTBox,Table.eGimmickTable.tb_trap_poison,Table.eItemTable.Mad_Latumofis );
				// The UI restriction stays on through the hierarchy guides and is lifted at the
				// end of RoutineHierarchyDesc.
				UICamera.enableInputRestrict	= true;
				TutorialDisableIcon = false;
				break;
			//	2F.
			case	2:
				cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
				Prog = PROGRESS.EXIT_DESC;
				// On floor 2 the guide is placed at (5,4) for the exit scene, and the event music
				// starts.
				InitExitFloor( PosCreateAraHawi1 );
				
				bsSingleton<dunManager>.Instance.Bgm.Play( dunSoundBGM.KIND.EVENT );
				break;
		}
	}
	//==============================================================================
	//==============================================================================
	public override void OnUpdate()
	{
		
	}
	//============================================================================
	//!	@brief	
	//============================================================================
	public  IEnumerator		RoutineStartDesc00()
	{
		//	アラヒー解説.
		yield return StartCoroutine( OpeningAraHawiTalk( Table.eTutorialGuideTable.INGAME02_INTRO ) );
		
		//	操作有効.
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = false;
		// Both locks are lifted, so the player walks freely until the HW_DESC00 condition at (6,9)
		// holds.
		UICamera.enableInputRestrict	= false;
		
		//	次状態.
		Prog = PROGRESS.HW_DESC00;

	}
	//============================================================================
	//!	@brief	状態変化.
	//============================================================================
	public bool		ConditionHolyWaterDesc00()
	{
		// This is the gate between the free walk after the intro and the holy water explanation.
		return ( ConditionMoveAction( PosConditionMove ) );
	}
	//============================================================================
	//!	@brief	
	//============================================================================
	public  IEnumerator	RoutineHolyWaterDesc00()
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		// Input is locked before the guide text so the party cannot act while it plays.
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;
		
		//	分岐なしでいすｔ、の解説を表示.
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_ITEMGET00 ) );
		
		//	入力を制限.
		SetFinger( true,PosCreateItem0,true );
		SetFingerRot(0);
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable	= false;
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;
		// Movement touches are limited to the holy water tile (7,10). The HW_ACTION00 condition
		// tests that same point, so the next step is tied to this target.
		bsSingleton<dunManager>.Instance.InputAdapter.SetTouchPointLimit( PosCreateItem0, dunInputAdapter.UseElement.TYPE.MOVE );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TARGET00 ) );
		yield return StartCoroutine( SetTouchPointLimit( PosCreateItem0, dunInputAdapter.UseElement.TYPE.MOVE, EventId.ACT_MOVE, false ) );
		// The objective window is closed and then polled every frame until IsClose is true, so
		// Prog moves on only after it is gone. The item and treasure routines repeat this
		// close-and-wait pattern.
		cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
		while( !cmnUITutorialObjectiveWindow.GetInstance().IsClose() )
		{
			yield return null;
		}

		//	次状態.
		Prog = PROGRESS.HW_ACTION00;
	}
	//============================================================================
	//!	@brief	状態変化.
	//============================================================================
	public bool		ConditionHolyWaterAction00()
	{
		//	移動時.
		return ( ConditionMoveAction( PosCreateItem0 ) );
	}
	//============================================================================
	//!	@brief	
	//============================================================================
	public  IEnumerator		RoutineHolyWaterAction00()
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

		//	アイテムアクションは常時有効.
		UICamera.enableInputRestrict	= false;
		
		//	アイテム拾った時のアイテム画面が表示されるまで待ち.
		while( cmnUIDialogMagicAndItem.IsOpenItemDialog() )
		{
			yield return null;
		}
		// This is reached once IsOpenItemDialog is false, which is at once if no dialog was open.
		// The UI restriction comes back on before the guided steps.
		UICamera.enableInputRestrict	= true;
		
		//	指カーソルをアイテムボタンに.
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TEMP01 ) );
		
		// Screen position of the HUD gauge, or Vector3.zero if the HUD or the gauge object is not
		// found.
		Vector3	HwPos	= GetHwPos();
		
		//	上サークル.
		SetFinger(true,HwPos.x,HwPos.y,HwPos.z,false);
		SetFingerRot(270.0f);
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TEMP02 ) );
		// The finger is hidden and its close is awaited before the face icon step, so its later
		// use on the item button starts from a closed state.
		SetFinger(false,0f,0f,0f,true);

		//	説明終了待ち.
		while( !IsFingerclose() )
		{
			yield return null;
		}
		
		//	操作有効.
		yield return StartCoroutine( SetFaceIconVisible() );
		// The finger is moved to the item button only after it reports that it can open again.
		// RoutineItemDesc01 and RoutineTBoxDesc00 use the same face icon, wait, ITEM finger and
		// SetTouchIcon sequence.
		while( !cmnUITutorialFinger.GetInstance().IsOpenEnable() )
		{
			yield return null;
		}

		SetFinger( dunUIAction.eType.ITEM );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TARGET01 ) );
		yield return StartCoroutine( SetTouchIcon( dunUIAction.eType.ITEM, EventId.ACT_ITEM,true ) );
		
		yield return new WaitForSeconds(1.5f);
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_ITEM) );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TARGET02 ) );
		
		// Both locks are lifted, so the player walks freely until ConditionItemDesc00 tests
		// (11,11).
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable	= false;
		UICamera.enableInputRestrict	= false;
		
		Prog = PROGRESS.ITEM_DESC00;		
	}
	//============================================================================
	//!	@brief	状態変化.
	//============================================================================
	public bool		ConditionItemDesc00()
	{
		//	移動時.
		return ( ConditionMoveAction( PosConditionItemDesc00 ) );
	}
	//============================================================================
	//!	@brief	
	//============================================================================
	public  IEnumerator		RoutineItemDesc00()
	{
		cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
		while( !cmnUITutorialObjectiveWindow.GetInstance().IsClose() )
		{
			yield return null;
		}

		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_ITEMGET02 ) );
		//	入力を制限.
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable	= false;
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;
		// Movement touches are now limited to the second item at (12,12). The trap at (12,11) lies
		// beside it, and TRAP_ACTION tests the trap tile next.
		bsSingleton<dunManager>.Instance.InputAdapter.SetTouchPointLimit( PosCreateItem1, dunInputAdapter.UseElement.TYPE.MOVE );
		SetFinger( true, PosCreateItem1, true );
		SetFingerRot( 0 );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TARGET03 ) );
		yield return StartCoroutine( SetTouchPointLimit( PosCreateItem1, dunInputAdapter.UseElement.TYPE.MOVE, EventId.ACT_MOVE, true ) );

		//	次状態.
		Prog = PROGRESS.TRAP_ACTION;
	}
	//============================================================================
	//!	@brief	状態変化.
	//============================================================================
	public bool		ConditionTrapAction()
	{
		//	移動時.
		return ( ConditionMoveAction( PosCreateTrap ) );
	}
	//============================================================================
	//!	@brief	
	//============================================================================
	public  IEnumerator		RoutineTrapAction()
	{
		//	解説.
		yield return new WaitForSeconds( 1.0f );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_GROUNDTRAP00 ) );
		
				//	入力を制限.
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable	= false;
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;
		// This repeats the limit and finger from RoutineItemDesc00, so after the trap text the
		// target is again (12,12). ITEM_DESC01 then tests that tile.
		bsSingleton<dunManager>.Instance.InputAdapter.SetTouchPointLimit( PosCreateItem1, dunInputAdapter.UseElement.TYPE.MOVE );
		SetFinger( true,PosCreateItem1,true );
		SetFingerRot(0);
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TARGET04 ) );
		yield return StartCoroutine( SetTouchPointLimit( PosCreateItem1, dunInputAdapter.UseElement.TYPE.MOVE, EventId.ACT_MOVE, true ) );

		//	次状態.
		Prog = PROGRESS.ITEM_DESC01;
		
	}
	//============================================================================
	//!	@brief	状態変化.
	//============================================================================
	public bool		ConditionItemDesc01()
	{
		//	移動時.
		return ( ConditionMoveAction( PosCreateItem1 ) );
	}
	//============================================================================
	//!	@brief	
	//============================================================================
	public  IEnumerator		RoutineItemDesc01()
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		
		//	アイテムアクションは常時有効.
		UICamera.enableInputRestrict	= false;
		
		//	アイテム拾った時のアイテム画面が表示されるまで待ち.
		while( cmnUIDialogMagicAndItem.IsOpenItemDialog() )
		{
			yield return null;
		}
		// The same dialog wait as in RoutineHolyWaterAction00: the loop ends when no item dialog
		// is open, and then the UI restriction returns.
		UICamera.enableInputRestrict	= true;
		yield return StartCoroutine( SetFaceIconVisible() );
		while( !cmnUITutorialFinger.GetInstance().IsOpenEnable() )
		{
			yield return null;
		}
		
		SetFinger( dunUIAction.eType.ITEM );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TARGET05 ) );
		yield return StartCoroutine( SetTouchIcon( dunUIAction.eType.ITEM, EventId.ACT_ITEM,true ) );
		
		yield return new WaitForSeconds(2.0f);
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_GROUNDTRAP04 ) );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TARGET06 ) );
		
		// Prog goes back to NULL here, which ends floor 0's chain. Only OnFloorStart on floor 1
		// sets a new step.
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable	= false;
		UICamera.enableInputRestrict	= false;
		
		//	次状態.
		Prog = PROGRESS.NULL;
	}
	//============================================================================
	//!	@brief	
	//============================================================================
	public bool		ConditionNull()
	{
		// This is the NULL step's condition. Each call clears the UI restriction as a side effect,
		// and it always returns false, so this pair never reports its condition as met.
		UICamera.enableInputRestrict	= false;
		return false;
	}
	//============================================================================
	//!	@brief	
	//============================================================================
	public  IEnumerator		RoutineHierarchyDesc()
	{
		// Waits for the objective window that OnFloorStart closed on floor 1 to finish closing
		// before the first guide.
		while( !cmnUITutorialObjectiveWindow.GetInstance().IsClose() )
		{
			yield return null;
		}
		
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_HIERARCHY ) );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_EQUIP ) );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TARGET07 ) );
		
		//	入力有効.
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable	= true;
		// All three input gates open, and the player walks until ConditionTBoxDesc00 tests (12,7).
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = false;
		UICamera.enableInputRestrict	= false;


		//	次状態.
		Prog = PROGRESS.TBOX_DESC00;
	}
	//============================================================================
	//!	@brief	状態変化.
	//============================================================================
	public bool		ConditionTBoxDesc00()
	{
		//	移動時.
		return ( ConditionMoveAction( PosConditionTBoxDesc00 ) );
	}
	//============================================================================
	//!	@brief	
	//============================================================================
	public  IEnumerator		RoutineTBoxDesc00()
	{
		cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
		while( !cmnUITutorialObjectiveWindow.GetInstance().IsClose() )
		{
			yield return null;
		}
		
		// The finger points at the box at (13,5) while TBOX00 is shown. Input is then locked and
		// the finger closed before the walk target changes.
		SetFinger(true,PosCreateTBox,false);SetFingerRot(315);
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TBOX00 ) );
		
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable = false;
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;
		SetFinger(false,0f,0f,0f,true);

		while( !IsFingerclose() )
		{
			yield return null;
		}
		
		// Movement touches are limited to (12,6), the tile beside the box.
		bsSingleton<dunManager>.Instance.InputAdapter.SetTouchPointLimit( PosConditionTBoxDesc01, dunInputAdapter.UseElement.TYPE.MOVE );
		
		SetFinger( true, PosConditionTBoxDesc01, true );
		SetFingerRot( 0 );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TARGET08 ) );
		yield return StartCoroutine( SetTouchPointLimit( PosConditionTBoxDesc01, dunInputAdapter.UseElement.TYPE.MOVE, EventId.ACT_MOVE, false ) );
		
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		while( true )
		{
			// This polls every frame with no timeout until the player stands on (12,6). Input is
			// then locked, and after half a second PlayerMoveCancel stops any further movement.
			if( player.Point == PosConditionTBoxDesc01 )
			{
				bsSingleton<dunManager>.Instance.InputTouch.IsEnable	= false;
				bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable	= true;
				yield return new WaitForSeconds(0.5f);
				PlayerMoveCancel();
				UICamera.enableInputRestrict = true;
				break;
			}
			yield return null;
		}
		
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable	= false;
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable	= true;
		// The touch limit switches from MOVE to OBJECT on the box tile. One frame passes before
		// the finger and input come back on.
		bsSingleton<dunManager>.Instance.InputAdapter.SetTouchPointLimit( PosCreateTBox, dunInputAdapter.UseElement.TYPE.OBJECT );
		yield return null;
		SetFinger( true, PosCreateTBox, true );
		SetFingerRot( 0 );
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable	= true;
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable	= false;

		// Operation stays enabled until the chest dialog opens, and is then locked while the
		// finger closes.
		while( !cmnUIDialog.GetInstance().IsOpenChest() )
		{
			yield return null;
		}

		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable	= true;
		SetFinger( false, 0f, 0f, 0f, true );
		while( !IsFingerclose() )
		{
			yield return null;
		}
		
		cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
		while( !cmnUITutorialObjectiveWindow.GetInstance().IsClose() )
		{
			yield return null;
		}
		// 宝箱アクション.
		dunUIAction.GetInstance().SetAction( dunUIAction.eType.TREASURE );

		//	宝箱開いた
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable	= false;
		while( true )
		{	
			// This polls until the player's received event is REAC_GIMMICK. Input is then locked
			// and the routine waits for RecvEvent to become null before checking the item dialog.
			if( ( player.RecvEvent != null ) && ( player.RecvEvent.EventId == EventId.REAC_GIMMICK ) )
			{
				break;
			}
			yield return null;
		}
		
		//	宝箱を開けた.
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable	= true;

		while( true )
		{	
			if( player.RecvEvent == null )
			{
				break;
			}
			yield return null;
		}
		
		//	アイテム画面が消えるのを待つ.
		while( cmnUIDialogMagicAndItem.IsOpenItemDialog() )
		{
			yield return null;
		}
		
		// Fixed pauses of 1.5 s and 0.25 s space out the three guide texts that follow the opened
		// box.
		yield return new WaitForSeconds( 1.5f );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TBOX03 ) );
		yield return new WaitForSeconds( 0.25f );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_THIEF ) );
		yield return new WaitForSeconds( 0.25f );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_STATUS00 ) );
		yield return StartCoroutine( SetFaceIconVisible() );
		while( !cmnUITutorialFinger.GetInstance().IsOpenEnable() )
		{
			yield return null;
		}
		SetFinger( dunUIAction.eType.ITEM );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TARGET09 ) );
		yield return StartCoroutine( SetTouchIcon( dunUIAction.eType.ITEM, EventId.ACT_ITEM,true ) );
		
		yield return new WaitForSeconds(1.75f);
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_STATUS02 ) );
		yield return StartCoroutine( Guide( Table.eTutorialGuideTable.INGAME02_TARGET10 ) );
		
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable	= false;
		UICamera.enableInputRestrict	= false;
		
		// Floor 1's chain ends at NULL after both locks are lifted.
		Prog = PROGRESS.NULL;
	

	}
	//============================================================================
	//!	@brief	状態変化.
	//============================================================================
	public  IEnumerator		RoutineExit()
	{
		// Exit handling is passed to ExecExitFloor with this tutorial's exit guide. Prog stays at
		// EXIT_DESC because this routine does not change it.
		yield return StartCoroutine( ExecExitFloor( Table.eTutorialGuideTable.INGAME02_EXIT ) );
	}
	//============================================================================
	//!	@brief	ホーリーウォーターのポイントを獲得する.
	//============================================================================
	private	Vector3		GetHwPos()
	{
		// The HUD root is looked up by a path built from the bs.gui2D and bs.cam2D names. A
		// missing object fails the Unity object test below.
		GameObject hud = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D );
		
		if( hud )
		{
			GameObject	obj		= bsExtensionGameObject.FindInChildren( hud, "status_dun_gauge" );
			
			
			if( obj )
			{
				// The gauge's world position is converted with the HUD object's camera. In the
				// result, x and y are screen pixels and z is the depth from that camera.
				return( hud.camera.WorldToScreenPoint( obj.transform.position ) );
			}
		}
		
		// Fallback when either lookup fails.
		return( Vector3.zero );
	}
}
