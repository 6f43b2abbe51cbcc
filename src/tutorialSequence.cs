/*
 * Runs a tutorial script that is stored as rows of a sequence table, one command per row, with
 * _now_id pointing at the current row. StartSequence turns the runner on and limits UI input.
 * After that, every Update in the IDLE state calls ExecCommand. ExecCommand skips invalid rows,
 * sets RUNNING, and then either finishes the command inline or hands it to a coroutine or a UI
 * callback. Whatever finishes a step sets _state back to IDLE and usually advances _now_id, so the
 * next frame runs the next row. Input restriction on UICamera is global: it is lifted while the
 * player is expected to act and restored with a zero rect afterwards. End-type commands stop the
 * runner and send changed tutorial flags to the server through cmnNetTutorial.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class tutorialSequence : MonoBehaviour
{
	/// <summary>
	/// Gates Update. End commands clear it, which stops dispatching while _state still reads END.
	/// </summary>
	bool				_enable;
	/// <summary>
	/// IDLE means the row at _now_id is ready to run, RUNNING means a command is still in progress,
	/// and END is terminal until StartSequence is called again.
	/// </summary>
	eState				_state;
	/// <summary>
	/// Index of the current row in the tutorial sequence table, compared against
	/// eTutorialSequenceTable.MAX.
	/// </summary>
	int					_now_id;

	enum eState
	{
		IDLE,
		RUNNING,
		END,
		MAX
	};

	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so GetInstance returns null before Awake and after
	/// destruction.
	/// </summary>
	static tutorialSequence _instance = null;

	public static tutorialSequence GetInstance()
    {
        return _instance;
    }

	public bool IsEnd()
	{
		return _state == eState.END ? true : false;
	}

	public bool IsEnable()
	{
		return _enable;
	}

	void Awake()
	{
		// Stores this component. If several instances exist, the last one to run Awake is the one
		// GetInstance returns.
		_instance = gameObject.GetComponent<tutorialSequence>();
	}

	void Update()
	{
		// Nothing runs until StartSequence sets _enable.
		if(_enable == false)
		{
			return;
		}

		switch(_state)
		{
		// Only IDLE dispatches, so at most one command starts per frame and never while another is
		// RUNNING.
		case eState.IDLE:
			ExecCommand();
			break;
		default:
			break;
		}
	}

	void OnDestroy()
	{
		// Clears the static reference unconditionally, even if another instance had registered
		// later.
		_instance = null;
	}

	/// <summary>
	/// id is the first row to run. Setting IDLE makes the next Update dispatch it, and the method
	/// can be called again after END to restart the script.
	/// </summary>
	public void StartSequence(int id)
	{
		_enable = true;
		_state = eState.IDLE;
		_now_id = id;

		// シーケンスモードではどこをタッチしても次へが基本なので、全面タッチのみ許可する
		UICamera.enableInputRestrict = true;
		UICamera.mInputRestrict = Vector4.zero;
	}

	void ExecCommand()
	{
		// If _now_id is at or past MAX, nothing happens and _state stays IDLE, so this check
		// repeats every frame.
		if(Table.eTutorialSequenceTable.MAX > _now_id)
		{
			// Set before dispatch so inline handlers below can put the state back to IDLE within
			// the same call.
			_state = eState.RUNNING;

			// Overwritten by the loop. Because _now_id < MAX, the loop runs at least once, and p
			// ends as the row at the last index tried.
			Table.MvTable_TutorialSequenceTable.Param p = gdTableHolder.Instance.TutorialSequence.Item(_now_id);

			// 無効な設定があるかもしれないから、フラグがたっていない進行を探して、再生させる
			for(int i=_now_id; i<Table.eTutorialSequenceTable.MAX; ++i)
			{
				_now_id = i;
				p = gdTableHolder.Instance.TutorialSequence.Item(_now_id);
				// A missing row is treated like one flagged invalid. Example: start at 5 with rows
				// 5 and 6 invalid and row 7 valid; the log shows SKIP 5, SKIP 6, SET 7, and
				// _now_id ends at 7.
				if((p != null) && (p.m_invalid == 0))
				{
					Debug.LogWarning("tutorialSequence.ExecCommand: SET Tutorial: " + i);
					break;
				}
				Debug.LogWarning("tutorialSequence.ExecCommand: SKIP Tutorial: " + i);
			}

			// Most commands are started by coroutine name. The finger guide needs an argument, so
			// it is started from its IEnumerator instead.
			if(Table.eTutorialSequenceTable_CommandType.COMMAND_TEXT == p.m_type)
			{
				StartCoroutine("RoutineMsg");
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_EXPLAIN == p.m_type)
			{
				StartCoroutine("RoutineExplain");
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_INPUT_NAME == p.m_type)
			{
				StartCoroutine("RoutineName");
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_SELECT_MODE == p.m_type)
			{
				StartCoroutine("RoutineSelect");
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_TOWN == p.m_type)
			{
				++_now_id;
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_DUNGEON == p.m_type)
			{
				++_now_id;
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_DIALOG == p.m_type)
			{
				StartCoroutine("RoutineDialog");
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_SS_DIALOG == p.m_type)
			{
				StartCoroutine("RoutineSSDialog");
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_GUIDE_DIALOG == p.m_type)
			{
				StartCoroutine("RoutineGuideDialog");
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_GUIDE_END == p.m_type)
			{
				StartCoroutine("RoutineGuideEnd");
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_FINGER_GUIDE == p.m_type)
			{
				StartCoroutine(RoutineFingerAndGuide(false));
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_FINGER_GUIDE_HIGH == p.m_type)
			{
				StartCoroutine(RoutineFingerAndGuide(true));
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_ARROW == p.m_type)
			{
				StartCoroutine("RoutineArrow");
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_ARROW_END == p.m_type)
			{
				StartCoroutine("RoutineArrowEnd");
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_WAIT == p.m_type)
			{
				StartCoroutine("RoutineWait");
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_FLAG == p.m_type)
			{
				// Sets the row's flag locally only, with no network send, and finishes
				// synchronously so the next row runs next frame.
				if(Table.eTutorialTable.NULL != p.m_flagId)
				{
					gdUserData.Instance.Common.TutorialInfo.UpdateFlag(p.m_flagId, true);
				}
				++_now_id;
				_state = eState.IDLE;
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_FLAGSAVE == p.m_type)
			{
				// RoutineUpdateFlag sets this row's flag, sends pending changes, and advances
				// because the type is FLAGSAVE.
				StartCoroutine("RoutineUpdateFlag");
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_FLAGCHECK == p.m_type)
			{
				// If the row names a flag that is not set yet, the script continues with the next
				// row. If the flag is already set, or the row names none, the sequence ends here.
				if((Table.eTutorialTable.NULL != p.m_flagId) && (false == gdUserData.Instance.Common.TutorialInfo.IsEnable(p.m_flagId)))
				{
					++_now_id;
					_state = eState.IDLE;
				}
				else
				{
					cmnUIMessageWindow.GetInstance().Close();
					_enable = false;
					_state = eState.END;
					// 全面タッチもとめる
					UICamera.enableInputRestrict = false;
					// Only sends already pending flag changes. It does not set this row's flag.
					StartCoroutine("RoutineEndFlag");
				}
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_FLAGEND == p.m_type)
			{
				// Same test as FLAGCHECK. When it ends the sequence, it also sets QUIT if all
				// three DESC flags are set.
				if((Table.eTutorialTable.NULL != p.m_flagId) && (false == gdUserData.Instance.Common.TutorialInfo.IsEnable(p.m_flagId)))
				{
					++_now_id;
					_state = eState.IDLE;
				}
				else
				{
					cmnUIMessageWindow.GetInstance().Close();
					_enable = false;
					_state = eState.END;
					// 全面タッチもとめる
					UICamera.enableInputRestrict = false;
					if(	gdUserData.Instance.Common.TutorialInfo.IsEnable(Table.eTutorialTable.DESC_REWORD_GET) &&
						gdUserData.Instance.Common.TutorialInfo.IsEnable(Table.eTutorialTable.DESC_SCOUT) &&
						gdUserData.Instance.Common.TutorialInfo.IsEnable(Table.eTutorialTable.DESC_PARTY))
					{
						gdUserData.Instance.Common.TutorialInfo.UpdateFlag(Table.eTutorialTable.QUIT, true);
					}
					// Runs after QUIT may have been set, so that change is part of the diff being
					// sent.
					StartCoroutine("RoutineEndFlag");
				}
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_START == p.m_type)
			{
				// A marker row that only advances.
				++_now_id;
				_state = eState.IDLE;
			}
			else if(Table.eTutorialSequenceTable_CommandType.COMMAND_END == p.m_type)
			{
				// Ends the sequence. RoutineUpdateFlag then sets and sends this row's flag but
				// does not advance _now_id, because the type is not FLAGSAVE.
				cmnUIMessageWindow.GetInstance().Close();
				_enable = false;
				_state = eState.END;
				// 全面タッチもとめる
				UICamera.enableInputRestrict = false;
				StartCoroutine("RoutineUpdateFlag");
			}
		}
	}

	void CallbackTown()
	{
		// Chosen from the select dialog's left button.
		StartCoroutine("RoutineStartTown");
	}

	void CallbackTutorial()
	{
		// Chosen from the select dialog's right button.
		StartCoroutine("RoutineStartTutorial");
	}

	/// <summary>
	/// Shows the row's text in the message window in tutorial mode, waits for a tap, then restores
	/// the restriction and advances.
	/// </summary>
	IEnumerator RoutineMsg()
	{
		cmnUIMessageWindow.GetInstance().SetMode(cmnUIMessageWindow.eMode.TUTOREAL);

		Table.MvTable_TutorialSequenceTable.Param p = gdTableHolder.Instance.TutorialSequence.Item(_now_id);
		cmnUIMessageWindow.GetInstance().SetCaption(cmnUIString.GetStringDL(p.m_textId));
		cmnUIMessageWindow.GetInstance().SetTapIcon(true);

		// 話し手の設定
		if(Table.eStringDownloadTable.NULL < p.m_nameId)
		{
			cmnUIMessageWindow.GetInstance().SetCharName(cmnUIString.GetStringDL(p.m_nameId));
			cmnUIMessageWindow.GetInstance().SetFace(Table.eMessageWindowFaceTable.arahawi);
		}

		bool tap = false;
		// If the window is not idle it is opened with the tap callback and awaited. Otherwise the
		// already open window is reused and only its callback is replaced.
		if(false == cmnUIMessageWindow.GetInstance().IsIdle())
		{
			cmnUIMessageWindow.GetInstance().Open((() =>
			{
				tap = true;
			}));
			while(false == cmnUIMessageWindow.GetInstance().IsIdle())
			{
				yield return null;
			}
		}
		else
		{
		cmnUIMessageWindow.GetInstance().SetCallback((() =>
			{
				tap = true;
			}));
		}

		Debug.Log("wait start");
		// Input is freed only after the window is ready, so the tap that ends this step cannot
		// land earlier.
		UICamera.enableInputRestrict = false;
		while(tap == false)
		{
			yield return null;
		}
		Debug.Log("wait end");

		UICamera.enableInputRestrict = true;
		// 全面タッチさせるけど、ここにはつながないように制限する
		UICamera.mInputRestrict = Vector4.zero;
		
		_state = eState.IDLE;
		++_now_id;
	}

	/// <summary>
	/// Works like RoutineMsg, but uses EVENT mode and shows a heading instead of a speaker.
	/// </summary>
	IEnumerator RoutineExplain()
	{
		cmnUIMessageWindow.GetInstance().SetMode(cmnUIMessageWindow.eMode.EVENT);
		
		Table.MvTable_TutorialSequenceTable.Param p = gdTableHolder.Instance.TutorialSequence.Item(_now_id);
		cmnUIMessageWindow.GetInstance().SetCaption(cmnUIString.GetStringDL(p.m_textId));
		cmnUIMessageWindow.GetInstance().SetTapIcon(true);
		
		// 見出しの設定
		if(Table.eStringDownloadTable.NULL < p.m_nameId)
		{
			cmnUIMessageWindow.GetInstance().SetHeding(cmnUIString.GetStringDL(p.m_nameId));
			cmnUIMessageWindow.GetInstance().Heading(true);
		}
		else
		{
			// Hides the heading explicitly so one left from an earlier row does not stay visible.
			cmnUIMessageWindow.GetInstance().Heading(false);
		}

		bool tap = false;
		if(false == cmnUIMessageWindow.GetInstance().IsIdle())
		{
			cmnUIMessageWindow.GetInstance().Open((() =>
			{
				tap = true;
			}));
			while(false == cmnUIMessageWindow.GetInstance().IsIdle())
			{
				yield return null;
			}
		}
		else
		{
			cmnUIMessageWindow.GetInstance().SetCallback((() =>
			{
				tap = true;
			}));
		}
		
		Debug.Log("tutorialSequence.RoutineExplain -> Wait START");
		UICamera.enableInputRestrict = false;
		while(tap == false)
		{
			yield return null;
		}
		Debug.Log("tutorialSequence.RoutineExplain -> Wait END");

		UICamera.enableInputRestrict = true;
		// 全面タッチさせるけど、ここにはつながないように制限する
		UICamera.mInputRestrict = Vector4.zero;
		
		_state = eState.IDLE;
		++_now_id;
	}

	/// <summary>
	/// Closes the message window, then fades out the BGM over 1.5 seconds and the screen. It waits
	/// for both, so the later of the two gates the scene request.
	/// </summary>
	IEnumerator RoutineStartTown()
	{
		if(null != cmnUIMessageWindow.GetInstance())
		{
			cmnUIMessageWindow.GetInstance().Close();
			while(false == cmnUIMessageWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}

		bsSingleton<bsSoundManager>.Instance.BGM.Stop(1.5f);

		bsSingleton<bsFadeManager>.Instance.Play(false);
		while(bsSingleton<bsFadeManager>.Instance.IsFinish() == false)
		{
			yield return null;
		}

		while(bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying())
		{
			yield return null;
		}

		// Only on the first pass, while QUIT is unset, marks QUIT and the three OPTION flags and
		// sends them.
		if(false == gdUserData.Instance.Common.TutorialInfo.IsEnable(Table.eTutorialTable.QUIT))
		{
			gdUserData.Instance.Common.TutorialInfo.UpdateFlag(Table.eTutorialTable.QUIT, true);
			gdUserData.Instance.Common.TutorialInfo.UpdateFlag(Table.eTutorialTable.OPTION_01, true);
			gdUserData.Instance.Common.TutorialInfo.UpdateFlag(Table.eTutorialTable.OPTION_02, true);
			gdUserData.Instance.Common.TutorialInfo.UpdateFlag(Table.eTutorialTable.OPTION_03, true);
			// 一応通信する
			List<int> save_list = gdUserData.Instance.Common.TutorialInfo.GetDiff();
			if(0 < save_list.Count)
			{
				cmnNetTutorial cnt = new cmnNetTutorial(null, save_list);
				while(cnt.IsFinished() == false)
				{
					yield return null;
				}
				// If the server response asks for a scene change, that takes over and the CITY
				// request below is skipped.
				if(true == cnt.IsChangeScene())
				{
					cnt.ChangeDefaultScene();
					yield break;
				}
			}
		}

		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.CITY);
	}

	/// <summary>
	/// Same teardown as RoutineStartTown. It then prepares the tutorial dungeon and requests the
	/// DUNGEON scene, and _state is left RUNNING.
	/// </summary>
	IEnumerator RoutineStartTutorial()
	{
		if(null != cmnUIMessageWindow.GetInstance())
		{
			cmnUIMessageWindow.GetInstance().Close();
			while(false == cmnUIMessageWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}

		bsSingleton<bsSoundManager>.Instance.BGM.Stop(1.5f);

		bsSingleton<bsFadeManager>.Instance.Play(false);
		while(bsSingleton<bsFadeManager>.Instance.IsFinish() == false)
		{
			yield return null;
		}

		while(bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying())
		{
			yield return null;
		}

		//一旦ここでダンジョン情報を作る
		bsSingleton<gdUserData>.Instance.Dungeon.StartTutorialSetting(Table.eDungeonTable.NMLD_R00_01);
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.DUNGEON);
	}

	/// <summary>
	/// The coroutine ends right after it registers the callback. The step completes only when the
	/// name input calls back.
	/// </summary>
	IEnumerator RoutineName()
	{
		if(null != cmnUIMessageWindow.GetInstance())
		{
			cmnUIMessageWindow.GetInstance().Close();
			while(false == cmnUIMessageWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}

		UICamera.enableInputRestrict = false;
		tutorialUIInput.GetInstance().Visible();
		tutorialUIInput.GetInstance().SetCallback(() =>
		{
			UICamera.enableInputRestrict = true;
			// 全面タッチさせるけど、ここにはつながないように制限する
			UICamera.mInputRestrict = Vector4.zero;
			
			_state = eState.IDLE;
			++_now_id;
		});
	}

	/// <summary>
	/// Shows a two-button dialog with the row's text. Left leads to town and right to the tutorial
	/// dungeon.
	/// </summary>
	IEnumerator RoutineSelect()
	{
		if(null != cmnUIMessageWindow.GetInstance())
		{
			cmnUIMessageWindow.GetInstance().Close();
			while(false == cmnUIMessageWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}

		UICamera.enableInputRestrict = false;

		Table.MvTable_TutorialSequenceTable.Param p = gdTableHolder.Instance.TutorialSequence.Item(_now_id);
		cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.NOYES, cmnUIString.GetStringDL(p.m_textId), false);

		// コールバック設定
        cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.LEFT, ((cmnUIDialog.eRESULT result) =>
        {
			CallbackTown();
		}));
        cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.RIGHT, ((cmnUIDialog.eRESULT result) =>
		{
			CallbackTutorial();
		}));

		// Back sets IDLE without advancing, so the same select row is dispatched again next frame
		// and the dialog reopens.
		cmnUIDialog.GetInstance().SetCallbackBack((cmnUIDialog.eRESULT result) =>
		{
			UICamera.enableInputRestrict = true;
			// 全面タッチさせるけど、ここにはつながないように制限する
			UICamera.mInputRestrict = Vector4.zero;
			
			_state = eState.IDLE;
		});
	}

	/// <summary>
	/// Closes both tutorial windows and shows an OK dialog. Either OK or back completes the step
	/// and advances.
	/// </summary>
	IEnumerator RoutineDialog()
	{
		if(null != cmnUIMessageWindow.GetInstance())
		{
			cmnUIMessageWindow.GetInstance().Close();
			while(false == cmnUIMessageWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}

		if(null != cmnUITutorialWindow.GetInstance())
		{
			cmnUITutorialWindow.GetInstance().CloseExplanation();
			while(false == cmnUITutorialWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}

		UICamera.enableInputRestrict = false;

		Table.MvTable_TutorialSequenceTable.Param p = gdTableHolder.Instance.TutorialSequence.Item(_now_id);
		cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(p.m_textId), false);
		
		// コールバック設定
		cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.CENTER, ((cmnUIDialog.eRESULT result) =>
		{
			UICamera.enableInputRestrict = true;
			// 全面タッチさせるけど、ここにはつながないように制限する
			UICamera.mInputRestrict = Vector4.zero;
			
			_state = eState.IDLE;
			++_now_id;
		}));

		cmnUIDialog.GetInstance().SetCallbackBack((cmnUIDialog.eRESULT result) =>
		{
			UICamera.enableInputRestrict = true;
			// 全面タッチさせるけど、ここにはつながないように制限する
			UICamera.mInputRestrict = Vector4.zero;
			
			_state = eState.IDLE;
			++_now_id;
		});
	}

	/// <summary>
	/// Opens the explanation window with the row's m_ssId and waits until it is idle, meaning
	/// shown.
	/// </summary>
	IEnumerator RoutineSSDialog()
	{
		if(null != cmnUIMessageWindow.GetInstance())
		{
			cmnUIMessageWindow.GetInstance().Close();
			while(false == cmnUIMessageWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}

		Table.MvTable_TutorialSequenceTable.Param p = gdTableHolder.Instance.TutorialSequence.Item(_now_id);
		cmnUITutorialWindow.GetInstance().OpenExplanation(p.m_ssId);
		while(cmnUITutorialWindow.GetInstance().IsIdle() == false)
		{
			yield return null;
		}
		
		Debug.Log("tutorialSequence.RoutineSSDialog -> Wait START");
		UICamera.enableInputRestrict = false;
		// The window leaving idle marks the player's dismissal. Input is free only during this
		// wait.
		while(cmnUITutorialWindow.GetInstance().IsIdle())
		{
			yield return null;
		}
		Debug.Log("tutorialSequence.RoutineSSDialog -> Wait END");

		UICamera.enableInputRestrict = true;
		// 全面タッチさせるけど、ここにはつながないように制限する
		UICamera.mInputRestrict = Vector4.zero;

		// Waits for the close animation so the next row does not overlap it.
		while(false == cmnUITutorialWindow.GetInstance().IsClose())
		{
			yield return null;
		}
		
		_state = eState.IDLE;
		++_now_id;
	}

	/// <summary>
	/// Shows the row's name and text in the objective window at the lower position, then waits for
	/// its tap callback before advancing.
	/// </summary>
	IEnumerator RoutineGuideDialog()
	{
		if(null != cmnUIMessageWindow.GetInstance())
		{
			cmnUIMessageWindow.GetInstance().Close();
			while(false == cmnUIMessageWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}
		
		if(null != cmnUITutorialWindow.GetInstance())
		{
			cmnUITutorialWindow.GetInstance().CloseExplanation();
			while(false == cmnUITutorialWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}

		Table.MvTable_TutorialSequenceTable.Param p = gdTableHolder.Instance.TutorialSequence.Item(_now_id);
		bool bModaldialog = false; // モーダルでOK
		cmnUITutorialObjectiveWindow.GetInstance().OpenObjective(cmnUIString.GetStringDL(p.m_nameId), cmnUIString.GetStringDL(p.m_textId), false,
			cmnUITutorialObjectiveWindow.AlignedY.Lower, bModaldialog);
		while(false == cmnUITutorialObjectiveWindow.GetInstance().IsIdle())
		{
			yield return null;
		}
		
		UICamera.enableInputRestrict = false;
		
		bool tap = false;
		// コールバック指定
		cmnUITutorialObjectiveWindow.GetInstance().SetCallback(() =>
		{
			tap = true;
		});

		while(false == tap)
		{
			yield return null;
		}

		UICamera.enableInputRestrict = true;
		// 全面タッチさせるけど、ここにはつながないように制限する
		UICamera.mInputRestrict = Vector4.zero;
		
		_state = eState.IDLE;
		++_now_id;
	}

	/// <summary>
	/// Closes the objective window if one exists and advances. It does not touch the input
	/// restriction.
	/// </summary>
	IEnumerator RoutineGuideEnd()
	{
		if(null != cmnUITutorialObjectiveWindow.GetInstance())
		{
			cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
			while(false == cmnUITutorialObjectiveWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}
		
		_state = eState.IDLE;
		++_now_id;
	}

	/// <summary>
	/// Clears both windows and any finger indicator, then points a finger at the row's target.
	/// is_high uses the overload without AlignedY.Lower. The step completes only when CallbackGuide
	/// runs.
	/// </summary>
	IEnumerator RoutineFingerAndGuide(bool is_high)
	{
		if(null != cmnUIMessageWindow.GetInstance())
		{
			cmnUIMessageWindow.GetInstance().Close();
			while(false == cmnUIMessageWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}
		
		if(null != cmnUITutorialWindow.GetInstance())
		{
			cmnUITutorialWindow.GetInstance().CloseExplanation();
			while(false == cmnUITutorialWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}
		
		// An idle indicator is hidden first. One that is still animating is just waited on until
		// it closes.
		if(cmnUITutorialFinger.GetInstance().IsClose() == false)
		{
			if(cmnUITutorialFinger.GetInstance().IsIdle())
			{
				cmnUITutorialFinger.GetInstance().Visible(false);
			}
			while(cmnUITutorialFinger.GetInstance().IsClose() == false)
			{
				yield return null;
			}
		}

		Table.MvTable_TutorialSequenceTable.Param p = gdTableHolder.Instance.TutorialSequence.Item(_now_id);
		// Polls each frame until GetArea returns a target. An area type with no mapping would keep
		// this waiting indefinitely.
		while(null == GetArea(p.m_area))
		{
			yield return null;
		}
		GameObject go = GetArea(p.m_area);

		// When SetEnableFinger returns false, nothing is shown and there is no wait.
		if(true == cmnUIAction.SetEnableFinger(go, cmnUITutorialFinger.eSHAPE.FINGER, 0))
		{
			while(false == cmnUITutorialFinger.GetInstance().IsIdle())
			{
				yield return null;
			}
		}

		bool bModaldialog = false; // モーダルでOK
		if(is_high)
		{
			cmnUITutorialObjectiveWindow.GetInstance().OpenObjective(cmnUIString.GetStringDL(p.m_nameId),
				cmnUIString.GetStringDL(p.m_textId), false, bModaldialog);
		}
		else
		{
			cmnUITutorialObjectiveWindow.GetInstance().OpenObjective(cmnUIString.GetStringDL(p.m_nameId),
				cmnUIString.GetStringDL(p.m_textId), false, cmnUITutorialObjectiveWindow.AlignedY.Lower, bModaldialog);
		}
		while(false == cmnUITutorialObjectiveWindow.GetInstance().IsIdle())
		{
			yield return null;
		}
		
		yield return StartCoroutine(cmnUIAction.GetInstance().StartEnableArea(go, false));
		
		// The target needs a UIEventTrigger. The final true registers the delegate as one-shot, so
		// it is removed after the first click.
		EventDelegate.Add(go.GetComponent<UIEventTrigger>().onClick, new EventDelegate.Callback(CallbackGuide), true);
		// CallbackGuide sets IDLE, and until then this coroutine stays alive.
		while(eState.IDLE != _state)
		{
			yield return null;
		}
	}

	/// <summary>
	/// Shows an arrow rotated by p.m_rotation at the target and advances as soon as it is idle. The
	/// arrow stays up for later rows until something hides it.
	/// </summary>
	IEnumerator RoutineArrow()
	{
		if(null != cmnUITutorialWindow.GetInstance())
		{
			cmnUITutorialWindow.GetInstance().CloseExplanation();
			while(false == cmnUITutorialWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}
		
		if(cmnUITutorialFinger.GetInstance().IsClose() == false)
		{
			if(cmnUITutorialFinger.GetInstance().IsIdle())
			{
				cmnUITutorialFinger.GetInstance().Visible(false);
			}
			while(cmnUITutorialFinger.GetInstance().IsClose() == false)
			{
				yield return null;
			}
		}

		Table.MvTable_TutorialSequenceTable.Param p = gdTableHolder.Instance.TutorialSequence.Item(_now_id);
		GameObject go = GetArea(p.m_area);

		if(true == cmnUIAction.SetEnableFinger(go, cmnUITutorialFinger.eSHAPE.ARROW, p.m_rotation))
		{
			while(false == cmnUITutorialFinger.GetInstance().IsIdle())
			{
				yield return null;
			}
		}
		
		// 有効になったので次進める
		_state = eState.IDLE;
		++_now_id;
		yield break;
	}

	/// <summary>
	/// Hides the finger or arrow indicator if one is showing, then advances.
	/// </summary>
	IEnumerator RoutineArrowEnd()
	{
		if(cmnUITutorialFinger.GetInstance().IsClose() == false)
		{
			if(cmnUITutorialFinger.GetInstance().IsIdle())
			{
				cmnUITutorialFinger.GetInstance().Visible(false);
			}
			while(cmnUITutorialFinger.GetInstance().IsClose() == false)
			{
				yield return null;
			}
		}
		
		// 有効になったので次進める
		_state = eState.IDLE;
		++_now_id;
		yield break;
	}

	/// <summary>
	/// Fired by the target's click. It restores the restriction, hides the finger, and advances.
	/// </summary>
	void CallbackGuide()
	{
		UICamera.enableInputRestrict = true;
		// 全面タッチさせるけど、ここにはつながないように制限する
		UICamera.mInputRestrict = Vector4.zero;
		
		cmnUITutorialFinger.GetInstance().Visible(false);
		
		_state = eState.IDLE;
		++_now_id;
	}

	/// <summary>
	/// Clears both windows. Without an area it waits for a tap through cityUIAction. With an area
	/// it runs a guide action and waits for the finger to appear and then close.
	/// </summary>
	IEnumerator RoutineWait()
	{
		if(null != cmnUIMessageWindow.GetInstance())
		{
			cmnUIMessageWindow.GetInstance().Close();
			while(false == cmnUIMessageWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}
		
		if(null != cmnUITutorialWindow.GetInstance())
		{
			cmnUITutorialWindow.GetInstance().CloseExplanation();
			while(false == cmnUITutorialWindow.GetInstance().IsClose())
			{
				yield return null;
			}
		}

		Table.MvTable_TutorialSequenceTable.Param p = gdTableHolder.Instance.TutorialSequence.Item(_now_id);
		// Only this branch lifts the input restriction. The area branch keeps input blocked
		// throughout.
		if(p.m_area == Table.eTutorialSequenceTable_AreaType.NULL)
		{
			//適用対象なしの場合はタップ待ち
			cityUIAction.GetInstance().SetWait();
			UICamera.enableInputRestrict = false;

			while(cityUIAction.GetInstance().IsWait())
			{
				yield return null;
			}

			UICamera.enableInputRestrict = true;
		}
		else
		{
			//指定があった場合は、入力を受け付けない！
			if(SetAction(p.m_area))
			{
				while(false == cmnUITutorialFinger.GetInstance().IsIdle())
				{
					yield return null;
				}
				while(false == cmnUITutorialFinger.GetInstance().IsClose())
				{
					yield return null;
				}
			}
		}
		
		_state = eState.IDLE;
		++_now_id;
	}

	/// <summary>
	/// Always returns true, so the finger waits in RoutineWait always run.
	/// </summary>
	bool SetAction(int id)
	{
		cityUIAction.GetInstance().SetGuideAction(GetArea(id));

		return true;
	}

	/// <summary>
	/// Maps an area type to the UI object of another screen. Any type not listed, NULL included,
	/// returns null.
	/// </summary>
	GameObject GetArea(int id)
	{
		GameObject btn = null;

		if(Table.eTutorialSequenceTable_AreaType.AREA_MAIN_DUNGEON == id)
		{
			btn = cityUIFooter.GetInstance().GetButton(cityMain.eSubType.DUNGEON);
		}
		else if(Table.eTutorialSequenceTable_AreaType.AREA_DUNGEON_INTRO == id)
		{
			//ボタンにタッチ反応がないため、エリアを指定する
			btn = MvItemUtil.CityItemUtil.TutorialButtonGo;
		}
		else if(Table.eTutorialSequenceTable_AreaType.AREA_HOME_INFO == id)
		{
			btn = cityUIHomeTop.GetInstance().GetInfoButton();
		}
		else if(Table.eTutorialSequenceTable_AreaType.AREA_MAIN_ITEM == id)
		{
			btn = cityUIFooter.GetInstance().GetButton(cityMain.eSubType.ITEM);
		}
		else if(Table.eTutorialSequenceTable_AreaType.AREA_MAIN_PARTY == id)
		{
			btn = cityUIFooter.GetInstance().GetButton(cityMain.eSubType.PARTY);
		}
		else if(Table.eTutorialSequenceTable_AreaType.AREA_MAIN_SCOUT == id)
		{
			btn = cityUIFooter.GetInstance().GetButton(cityMain.eSubType.SCOUT);
		}
		else if(Table.eTutorialSequenceTable_AreaType.AREA_STATUS_CLOSE == id)
		{
			btn = cityUIScoutFigureStatus.GetInstance().GetButtonClose();
		}
		else if(Table.eTutorialSequenceTable_AreaType.AREA_SCOUT_GOOD == id)
		{
			btn = cityUIScoutTop.GetInstance().GetButtonGood();
		}
		else if(Table.eTutorialSequenceTable_AreaType.AREA_SCOUT_EXEC == id)
		{
			btn = cmnUIDialog.GetInstance().GetButton(cmnUIDialog.eBUTTON.RIGHT);
		}
		else if(Table.eTutorialSequenceTable_AreaType.AREA_PARTY == id)
		{
			btn = cityUIPartySelect.GetButtonEdit();
		}
		else if(Table.eTutorialSequenceTable_AreaType.AREA_LC_ICON == id)
		{
			btn = cityUIHeader.GetIconLC();
		}
		return btn;
	}

	/// <summary>
	/// Sends only flags changed since the last sync, as reported by GetDiff, and does nothing when
	/// that list is empty. _state stays END.
	/// </summary>
	IEnumerator RoutineEndFlag()
	{
		List<int> save_list = gdUserData.Instance.Common.TutorialInfo.GetDiff();
		if(0 < save_list.Count)
		{
			cmnNetTutorial cnt = new cmnNetTutorial(null, save_list);
			while(cnt.IsFinished() == false)
			{
				yield return null;
			}
			if(true == cnt.IsChangeScene())
			{
				cnt.ChangeDefaultScene();
				yield break;
			}
		}
	}

	/// <summary>
	/// Used by FLAGSAVE and END. It sets the row's flag if one is named, sends pending changes, and
	/// advances only for FLAGSAVE.
	/// </summary>
	IEnumerator RoutineUpdateFlag()
	{
		Table.MvTable_TutorialSequenceTable.Param p = gdTableHolder.Instance.TutorialSequence.Item(_now_id);
		if(Table.eTutorialTable.NULL != p.m_flagId)
		{
			gdUserData.Instance.Common.TutorialInfo.UpdateFlag(p.m_flagId, true);
			
			List<int> list = gdUserData.Instance.Common.TutorialInfo.GetDiff();
			if(0 < list.Count)
			{
				// 保存しに行く
				cmnNetTutorial cnt = new cmnNetTutorial(null, list);
				
				// 送信終了待ち
				while(cnt.IsFinished() == false)
				{
					yield return null;
				}
				// シーン遷移の意図を持つ選択肢を選択した場合シーンを遷移します
				if(cnt.IsChangeScene() == true)
				{
					// The restriction is a static setting, so it is cleared before leaving.
					// Otherwise it would carry into the next scene.
					UICamera.enableInputRestrict = false;
					cnt.ChangeDefaultScene();
					yield break;
				}
			}
		}
		
		if(Table.eTutorialSequenceTable_CommandType.COMMAND_FLAGSAVE == p.m_type)
		{
			++_now_id;
			_state = eState.IDLE;
		}

		yield break;
	}
}
