/*
 * Models a dungeon gate gimmick whose Rock property moves it between closed, with child colliders
 * on, and open, with them off, and plays the matching sound, log text, message and animation.
 * Setup reads clip names from the attached Animation, turns the gate when a wall lies to its west,
 * and opens the mgistairs00 stair gimmick at once when a grid object sits on its cell. For that
 * stair gimmick, Select queues an open-stair input event and Reaction later runs
 * Routine_OpenStair. That routine sends a dungeon update, reacts to the server's notify value with
 * dialogs, and either ends the dungeon or clears the key flags and leaves. Routine wraps
 * coroutines so that Busy stays true while they run.
 */
using System.Collections;
using System.Collections.Generic;
 using System;

using Table;
using UnityEngine;


//=============================================================================
/**
 *	ゲート
 */
//=============================================================================
public	class		dunOpeObjectGate		: dunOpeObject
{
	public	enum	eSTATE
	{
		NULL	= 0,

		CLOSE,
		OPEN,

		MAX,
	};

	static readonly Dictionary<eSTATE, string>	dicAnim = new Dictionary<eSTATE, string>()
	{
		 {eSTATE.CLOSE, "A_gate_00_open_close"}
		,{eSTATE.OPEN, "A_gate_00_close_open"}
	};

	static readonly Dictionary<eSTATE, string>	dicAnimStair = new Dictionary<eSTATE, string>()
	{
		 {eSTATE.CLOSE, "A_stairway_01_open_close"}
		,{eSTATE.OPEN, "A_stairway_01_close_open"}
	};


	//----------------------------------------- メンバ変数
	Dictionary<eSTATE, string>	AnimationState		= new Dictionary<eSTATE, string>();

	/// <summary>
	/// Starts true, so the gate begins closed; because the setter returns early on an unchanged
	/// value, assigning Rock = true to a fresh gate plays nothing.
	/// </summary>
	bool rock = true;

	//----------------------------------------- プロパティ
	//-------------------------------------------------------------------------
	/**
	*  プロパティ
	*/
	//-------------------------------------------------------------------------
	public GameObject ParentChip { get; set; }

	//-------------------------------------------------------------------------
	/**
	*  更新
	*/
	//-------------------------------------------------------------------------
	void Update()
	{
	}
	
	//-------------------------------------------------------------------------
	/**
	 *  削除時に呼ばれる
	 */
	//-------------------------------------------------------------------------
	void OnDestroy()
	{
	}
	
	//-------------------------------------------------------------------------
	/**
	*  プロパティ：ダンジョン固有チェック
	*/
	//-------------------------------------------------------------------------
	public	bool		Rock
	{
		get
		{
			return rock;
		}
		set
		{
			// Repeated assignments of the same value return here, so sounds, collider toggles and
			// animations fire only on a real change.
			if (rock == value)
				return;

			rock = value;
			
			eSTATE state;
			if (rock)
			{
				state = eSTATE.CLOSE;

				if( bsSingleton<dunManager>.Instance.MapManager.IsEnable )
				{
					bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.GIMMICK_STONE_DOOR);
				}

				// Closing re-enables every child collider so the gate blocks passage again; the
				// open branch below disables them all.
				Collider[] collider = GetComponentsInChildren<Collider>();
				if( collider != null )
				{
					foreach( Collider c in collider )
					{
						c.enabled = true;
					}
				}
			}
			else
			{
				state = eSTATE.OPEN;

				Collider[] collider = GetComponentsInChildren<Collider>();
				if( collider != null )
				{
					foreach( Collider c in collider )
					{
						c.enabled = false;
					}
				}

				// Feedback is given only while the map manager is enabled: the stone door sound,
				// an extra sound for the stair gimmick, a UI log line when the gimmick's m_logId
				// is set, and a modal message when m_msgId is set.
				if( bsSingleton<dunManager>.Instance.MapManager.IsEnable )
				{
					bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.GIMMICK_STONE_DOOR);

					if( GimmickID == eGimmickTable.mgistairs00 )
					{
						bsSingleton<bsSoundManager>.Instance.SE.Play( eSoundSETable.GIMMICK_TBOX_REMOVE_SUCCESS );
					}

					MvTable_GimmickTable.Param p = GetGimmickParam();
					
					if(p.m_logId != eStringDownloadTable.NULL)
					{
						bsSingleton<dunManager>.Instance.UILog.SetString(dunUtil.GetDlString(p.m_logId));
					}

					if(p.m_msgId != eStringDownloadTable.NULL)
					{
						// The message runs inside Routine, so Busy stays true until the player
						// dismisses the dialog.
						StartCoroutine(Routine(new List<IEnumerator>(){Routine_Msg()}));
					}
				}
			}

			if(ParentChip)
			{
				// AnimationState must already hold an entry for state, filled by Setup from the
				// clip names; a missing entry throws KeyNotFoundException.
				animation.Play(AnimationState[state]);
			}

			if(animation)
			{
				gameObject.animation.Play(AnimationState[state]);
			}
		}
	}

	public	bool		Busy			{ get; private set; }
	public	bool		CanUnlock		{ get; set; }
	
	//-------------------------------------------------------------------------
	/**
	 *  アクションの動作中かチェック
	 */
	//-------------------------------------------------------------------------
	public	override bool	IsPlayingAction()
	{
		// Reports the Animation component's playing state, and false when the object has no
		// Animation.
		if(gameObject.animation == null)
			return false;

		return	gameObject.animation.isPlaying;
	}
	
	public	override bool	IsOverlapParty()
	{
		// A party may share the gate's cell only while the gate is open.
		return	!rock;
	}
	
	public	override void		Setup()
	{
		// Maps clips by substring: a name containing "open_close", such as "A_gate_00_open_close",
		// becomes the CLOSE clip, and one containing "close_open" becomes OPEN. A later clip with
		// the same substring overwrites the earlier one.
		foreach(AnimationState state in animation)
		{
			if(state.name.IndexOf("open_close") != -1)
			{
				AnimationState[eSTATE.CLOSE] = state.name;
			}
			
			if(state.name.IndexOf("close_open") != -1)
			{
				AnimationState[eSTATE.OPEN] = state.name;
			}
		}
		dunMapSimulator simulator = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		// A wall to the west means the gate lies along the other axis, so it is turned
		// 90 degrees.
		if(simulator.GetGrid(Point.X-1, Point.Y).Grid.GetType() == GRID_TYPE.WALL)
		{
			Degree = 90.0f;
		}
		// A stair gimmick with an object on its own grid cell keeps that object as ParentChip and
		// starts open.
		GameObject parent = simulator.GetGrid(Point).Grid.GetObjct();
		if(parent != null && GimmickID == eGimmickTable.mgistairs00)
		{
			ParentChip = parent;
			Rock = false;
		}
	}
	
	public	override void		Select(dunOpeParty party, int trap_id, int zone)
	{
		Debug.Log("dunOpeObjectGate.Select");
		// Only the stair gimmick reacts, and only when the key has been obtained. Select does not
		// open anything; it queues an INP_OPENST event for a player party that has no input event
		// pending.
		if(GimmickID != eGimmickTable.mgistairs00)
			return;

		if(!bsSingleton<gdUserData>.Instance.Dungeon.IsKeyGet)
			return;

		dunOpePartyPlayer player = party as dunOpePartyPlayer;
		if(player)
		{
			if(player.InputEvent != null)
				return;
			
			dunEventInpOpenST	ev = new dunEventInpOpenST();
			ev.EventId	= EventId.INP_OPENST;
			ev.Serial	= player.Serial;
			ev.Point	= Point;
			
			player.InputEvent = ev;
		}
	}

	/// <summary>
	/// Reads and writes only the Y Euler angle, so X and Z rotation are kept.
	/// </summary>
	public float Degree
	{
		get
		{
			return transform.eulerAngles.y;
		}
		set
		{
			Vector3 ea = transform.eulerAngles;
			ea.y = value;
			transform.eulerAngles = ea;
		}
	}

	public	override void		Reaction()
	{
		if(GimmickID == eGimmickTable.mgistairs00)
		{
			// The cast throws InvalidCastException if RecvEvent is not a dunEventReacOpenST.
			dunEventReacOpenST event_ = (dunEventReacOpenST)RecvEvent;
			Debug.Log(event_.GetType().ToString());
			StartCoroutine(Routine(new List<IEnumerator>(){Routine_OpenStair()}));
		}
	}

	//-----------------------------------------
	/**
	 * ルーチン
	 */
	//-----------------------------------------
	protected IEnumerator	Routine(IEnumerable<IEnumerator> routines)
	{
		Busy	= true;
		foreach(IEnumerator e in routines)
		{
			// Yielding each StartCoroutine runs the routines one after another, each waiting for
			// the previous one to finish.
			yield return	StartCoroutine(e);
		}
		Busy	= false;
	}
	
	
	private IEnumerator	Routine_OpenStair()
	{
		Rock	= false;

		//ダンジョンから脱出可能状態にしておく
		bsSingleton<gdUserData>.Instance.Dungeon.IsKeyUnlock = true;
		// The update request is polled once per frame until it finishes; a scene-change request
		// ends the routine here.
		cmnNetDungeonUpdate cndu = new cmnNetDungeonUpdate(null, cmnNetDungeonUpdate.SEND_TYPE.QUEST);
		while(!cndu.IsFinished())
		{
			yield return null;
		}

		// インデックス切り替えシーン要求
		if (cndu.IsChangeScene())
		{
			// インデックス切り替え
			cndu.ChangeDefaultScene();

			yield break;
		}
		//サーバーから鍵をアンロックするときQUEST_UNLOCKを通信をおこなってcmnNetDungeonUpdate.Notifyで以下のカスタム値を返してくる。

		/**
		 * ダンジョン破壊
		 */
		MasterConstTbResultProtocol.MASTER_ConstTable CONSTANT = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
		
		// Each of the three forced-termination notifications shows an OK dialog, waits for it,
		// marks IsForceTerm and sets a clear type (RETURN, TIMEOUT or UNLOCK). It then exits
		// without clearing the key flags or setting SceneLeave.
		if(cndu.Notify == CONSTANT.DUNGEON_NOTIFY_FORCE_TERM_CLOSED_SUCCESS)
		{
			// ダンジョンの部屋が閉じられた
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, dunUtil.GetDlString(eStringDownloadTable.DUNDialog_CoopNotifyOpenButSucceeded));
			// Spins each frame while the dialog result is NONE or lower, that is, until the user
			// answers.
			while(cmnUIDialog.eRESULT.NONE >= cmnUIDialog.GetInstance().GetResult())
			{
				yield return null;
			}
			
			bsSingleton<dunManager>.Instance.MapManager.IsForceTerm = true;
			bsSingleton<dunManager>.Instance.MapManager.SetClearType(dunMapManager.CLEAR_TYPE.RETURN);
			yield break;
		}
		else if(cndu.Notify == CONSTANT.DUNGEON_NOTIFY_FORCE_TERM_TIME_OUT)
		{
			// ダンジョンの部屋が閉じられた
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, dunUtil.GetDlString(eStringDownloadTable.DUNDialog_CoopNotifyOpenButFaild));
			while(cmnUIDialog.eRESULT.NONE >= cmnUIDialog.GetInstance().GetResult())
			{
				yield return null;
			}
			
			bsSingleton<dunManager>.Instance.MapManager.IsForceTerm = true;
			bsSingleton<dunManager>.Instance.MapManager.SetClearType(dunMapManager.CLEAR_TYPE.TIMEOUT);
			yield break;
		}
		else if(cndu.Notify == CONSTANT.DUNGEON_NOTIFY_FORCE_TERM_LOCK_EXIST)
		{
			// ダンジョンの他ユーザーの鍵を開けている
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, dunUtil.GetDlString(eStringDownloadTable.DUNDialog_CoopNotifyOpen));
			while(cmnUIDialog.eRESULT.NONE >= cmnUIDialog.GetInstance().GetResult())
			{
				yield return null;
			}
			
			bsSingleton<dunManager>.Instance.MapManager.IsForceTerm = true;
			bsSingleton<dunManager>.Instance.MapManager.SetClearType(dunMapManager.CLEAR_TYPE.UNLOCK);
			yield break;
		}
		else if(cndu.Notify == CONSTANT.DUNGEON_NOTIFY_UNLOCK_FAILED_UNLOCK_ALREADY)
		{
			// 他のユーザーが先に扉を開けた
		}
		else if(cndu.Notify == CONSTANT.DUNGEON_NOTIFY_UNLOCK_ALL)
		{
			// ダンジョンの最後の鍵を開けた
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, dunUtil.GetDlString(eStringDownloadTable.DUNDialog_LastKey));
			while(cmnUIDialog.eRESULT.NONE >= cmnUIDialog.GetInstance().GetResult())
			{
				yield return null;
			}
		}
		// Reached after UNLOCK_ALREADY, UNLOCK_ALL or any other notify value: the key flags are
		// reset and the object is marked to leave the scene.
		bsSingleton<gdUserData>.Instance.Dungeon.IsKeyGet = false;
		bsSingleton<gdUserData>.Instance.Dungeon.IsKeyUnlock = false;

		SceneLeave			= true;
	}
	
	private IEnumerator	Routine_Msg()
	{
		MvTable_GimmickTable.Param p = GetGimmickParam();
		
		// Uses dialog type NONE, and the coroutine resumes once the dialog returns a result above
		// NONE.
		cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.NONE, dunUtil.GetDlString(p.m_msgId));
		while(cmnUIDialog.eRESULT.NONE >= cmnUIDialog.GetInstance().GetResult())
		{
			yield return null;
		}
	}

	public	override bool		isGate()
	{
		return true;
	}

	public	override bool		canSelect()
	{
		// Only the stair gimmick is selectable, and only while it is still closed.
		if(GimmickID == eGimmickTable.mgistairs00)
		{
			return Rock;
		}
		return false;
	}
	string GetString(int id)
	{
		// Returns the m_strA0 text of the given string-table entry.
		return	bsSingleton<gdTableHolder>.Instance.String.Item(id).m_strA0;
	}
}
