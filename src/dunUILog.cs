/*
 * Shows battle log messages one at a time in a small dungeon window with a scrolling label, and
 * keeps a capped history that a button shows in a second window. SetString feeds both a pending
 * queue and the history. Update moves through the NULL, WAIT and SCROLL states, calling ResetLog
 * to trim the label and pass the next queued message to StartLog. Opening the history switches to
 * HIDE, which holds the queue until the window closes and the previous state is restored. The
 * instance is a scene singleton, set in Awake and cleared in OnDestroy.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Table;

public class dunUILog : MonoBehaviour
{
	/// <summary>
	/// Seconds of real time, measured with Time.realtimeSinceStartup and so unaffected by
	/// timeScale, that the log stays up after its last message.
	/// </summary>
	const float _WAITTIME = 5.00f;
	/// <summary>
	/// Number of visible lines. Together with _LINE_HEIGHT, the label scrolls once its printed
	/// height reaches 5 × 16 = 80.
	/// </summary>
	const int _LINE = 5;
	const int _LINE_HEIGHT = 16;
	/// <summary>
	/// Limit on the total lines kept in _logSave, as AddLogSave counts them.
	/// </summary>
	const int _SAVE_MAX = 32;

	private enum eUILOG_STATE
	{
		eUILOG_STATE_NULL = 0,
		eUILOG_STATE_SCROLL,
		eUILOG_STATE_WAIT,
		eUILOG_STATE_HIDE,
	};
	
	public class CCommandElement
	{
		public int char_id;
		public int action_type;		
		public int target_id;
		public int value;
	}

	//*********************************************************************
	private GameObject _target;
	private GameObject _label;
	private GameObject _wnd;
	private GameObject _log_win2;
	private GameObject _label_log2;
	private bool _disp = true;
	
	/// <summary>
	/// _logNow is the queue of messages not yet shown; _logSave is the history shown in log_win2.
	/// </summary>
	private List<string> _logNow = new List<string>();
	private List<string> _logSave = new List<string>();
	private Table.MvTable_StringTable _datatable;

	//*********************************************************************
	private eUILOG_STATE _state;
	/// <summary>
	/// The state to return to when the history window closes; it is NULL while the window is
	/// closed.
	/// </summary>
	private eUILOG_STATE _stateBackup;
	private float _waittime;
	private TweenPosition tp;
	private bool _toggle;

	private int _count;

	//*********************************************************************
	private static dunUILog _instance = null;
	public static dunUILog GetInstance()
	{
		return _instance;
	}

	/// <summary>
	/// With no extra arguments, params passes an empty array rather than null. The string therefore
	/// still goes through String.Format, and any literal brace in it must be doubled.
	/// </summary>
	public void SetString(string str, params object[] args)
	{
		String inStr = args == null ? str : String.Format(str, args);
		AddLog(inStr);
	}

	//ユーザーが強制的にダンジョンを抜ける際には対策が必要
	public static void Invisible()
	{
		// Closes the history window if it is open by reusing the button handler, so it also plays
		// the tap sound.
		if (null != GetInstance() &&GetInstance()._toggle == true)
		{
			GetInstance().CallbackBtn();
		}
	}

	//*********************************************************************
	void AddLog(string text)
	{
		this._logNow.Add(text);
		this.AddLogSave(text);
	}

	/// <summary>
	/// Appends text to the history. When the saved lines plus one for the new text exceed
	/// _SAVE_MAX, it first drops the oldest entries. The new text counts as one line whatever it
	/// contains.
	/// </summary>
	void AddLogSave(string text)
	{
		int lineCount = 1;
		foreach (string i in this._logSave)
		{
			int idx = 0;
			// Counts lines per entry: each pass finds the next newline after idx, one pass per
			// line. "a" counts 1, "a\nb" counts 2 and an empty string counts 0. The search starts
			// at idx + 1, so a newline at index 0 is not counted.
			while (0 <= idx && i.Length > idx)
			{
				idx = i.IndexOf("\n", idx + 1);
				lineCount++;
			}
		}

		if (dunUILog._SAVE_MAX < lineCount)
		{
            // Each removal lowers num by the entry's line count plus one, because count starts at
            // 1 before the loop adds its lines. With 32 one-line entries, lineCount is 33 and num
            // is 1. Removing the oldest entry takes 2 off num, and the new text brings the total
            // back to 32 entries.
            int num = lineCount - dunUILog._SAVE_MAX;
			while (0 < num)
			{
				string i = this._logSave[0];

				int count = 1;
				int idx = 0;
				while (0 <= idx && i.Length > idx)
				{
					idx = i.IndexOf("\n", idx + 1);
					count++;
				}

				this._logSave.RemoveAt(0);
				num -= count;
			}
		}
		this._logSave.Add(text);
	}
	
	/// <summary>
	/// Shows text on the live label, on a new line if the label already holds text. When the
	/// printed height reaches 80, it switches to SCROLL and tweens the label up over 0.2 s to
	/// height − 80 + 5; a height of 96 gives a target y of 21. Below 80, the state the caller set
	/// stays.
	/// </summary>
	void StartLog(string text)
	{
		this.SetVisibleLog(true);
		
		// dunUIMain attaches this component to Label_log, so this is the same label as _label.
		UILabel label = GetComponent<UILabel>();
		
		if (0 >= label.text.Length)
		{
			label.text = text;
			float getYSize = label.printedSize.y;
			
			if (dunUILog._LINE * dunUILog._LINE_HEIGHT <= getYSize)
			{
				_state = eUILOG_STATE.eUILOG_STATE_SCROLL;
				tp = TweenPosition.Begin(_label, 0.2f, 
				                         new Vector3(_label.transform.localPosition.x, 
				            getYSize - (dunUILog._LINE * dunUILog._LINE_HEIGHT) + 5.0f, 0.0f));
			}
		}
		else
		{
			label.text += "\n";
			label.text += text;

			float getYSize = label.printedSize.y;
            if (dunUILog._LINE * dunUILog._LINE_HEIGHT <= getYSize)
			{
				_state = eUILOG_STATE.eUILOG_STATE_SCROLL;
				tp = TweenPosition.Begin(_label, 0.2f, 
				                         new Vector3(_label.transform.localPosition.x, 
				            getYSize - (dunUILog._LINE * dunUILog._LINE_HEIGHT) + 5.0f, 0.0f));
			}
		}
	}
	
	/// <summary>
	/// Called when a scroll tween ends and when a message is waiting in NULL or WAIT. In SCROLL it
	/// trims the label to its last _LINE lines and repositions it. It then starts a fresh 5-second
	/// WAIT and passes the next queued message, if any, to StartLog, which may switch straight back
	/// to SCROLL.
	/// </summary>
	void ResetLog()
	{
		if(_state == eUILOG_STATE.eUILOG_STATE_SCROLL)
		{
			UILabel label = GetComponent<UILabel>();
			
			int count = 0;
            int idx = 0;
            while (0 <= idx && label.text.Length > idx)
            {
                idx = label.text.IndexOf("\n", idx + 1);
                count++;
            }

			if ( dunUILog._LINE < count )
            {
                // Drops one leading line per pass; 7 lines with a _LINE of 5 removes the first 2.
                for (int i = count - dunUILog._LINE; 0 < i; i--)
				{
					label.text = label.text.Remove(0, label.text.IndexOf("\n")+1);
				}
			}
			
			float getYSize = label.printedSize.y;
			// After trimming, the label sits at height − 80 − 9. When it is shorter than 80 it
			// goes to y 1, the same y that SetVisibleLog uses when hiding.
			if (dunUILog._LINE * dunUILog._LINE_HEIGHT <= getYSize)
			{
				_label.transform.localPosition = new Vector3(_label.transform.localPosition.x, getYSize - (dunUILog._LINE * dunUILog._LINE_HEIGHT) - 9.0f, 0.0f);
			}
			else
			{
				_label.transform.localPosition = new Vector3(_label.transform.localPosition.x, 1.0f, 0.0f);
			}
		}
		tp = null;
		
		_state = eUILOG_STATE.eUILOG_STATE_WAIT;
		_waittime = Time.realtimeSinceStartup + dunUILog._WAITTIME;
		if (0 < this._logNow.Count)
		{
			string text = this._logNow[0];
			this._logNow.RemoveAt(0);
			this.StartLog(text);
		}
	}
	
	/// <summary>
	/// Acts only when the value changes, so _disp must match what is on screen. It starts true,
	/// which lets the call in Start hide the window. Hiding also empties the live label and resets
	/// its position.
	/// </summary>
	void SetVisibleLog(bool disp )
	{
		if (_disp == disp)
		{
			return;
		}
		_disp = disp;
		
		if (disp == true)
		{
			((UISprite)_wnd.GetComponent<UISprite>()).alpha = 0.5f;
			((UILabel)_label.GetComponent<UILabel>()).alpha = 1.0f;
		}
		else
		{
			((UISprite)_wnd.GetComponent<UISprite>()).alpha = 0.0f;
			((UILabel)_label.GetComponent<UILabel>()).alpha = 0.0f;
			
			UILabel label = GetComponent<UILabel>();
			label.text = String.Empty;
			_label.transform.localPosition = new Vector3(_label.transform.localPosition.x, 1.0f, 0.0f);
		}
	}

	/// <summary>
	/// Toggle-driven variant of CallbackBtn: it opens or closes the history from the value of the
	/// log_btn UIToggle, without the thinking check or the tweens.
	/// </summary>
	void CallbackToggleBtn()
	{
    	GameObject obj_toggle = GameObject.Find("/" 
    		+ bs.gui2D + "/" + bs.cam2D + "/dungeon/log_btn");
	
		if (obj_toggle.GetComponent<UIToggle>().value == true)
		{
			//ログを開く
			this._stateBackup = this._state;
			this._state = eUILOG_STATE.eUILOG_STATE_HIDE;
			
			// ログ非表示
			if (this._disp == true)
			{
				SetVisibleLog(false);
			}

			string text = String.Empty;
			foreach (string buf in this._logSave)
			{
				if (0 < text.Length)
				{
					text += "\n";
				}
				text += buf;
			}
			
			cmnUIVisibleCtrl.SetLabel(this._label_log2, text);
			this._log_win2.GetComponent<BoxCollider>().enabled = true;
		}
		else
		{
			//元に戻す
			this._state = this._stateBackup;
			this._stateBackup = eUILOG_STATE.eUILOG_STATE_NULL;
			
			// ログ表示
			if (this._state != eUILOG_STATE.eUILOG_STATE_NULL)
			{
				SetVisibleLog(true);
			}
			this._log_win2.GetComponent<BoxCollider>().enabled = false;
		}
	}
	
	/// <summary>
	/// Handler for log_btn, wired in Awake. Opening is allowed only while the turn updater is
	/// thinking. It saves the state, switches to HIDE so Update leaves the queue alone, hides the
	/// live log and fills log_win2 with the history joined by newlines. Closing restores the saved
	/// state and shows the live log again unless that state was NULL.
	/// </summary>
	void CallbackBtn()
	{
		bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.SYS_TAP_SMALL);
		if (this._toggle == false)
		{
			//思考中でない間は押せないようにする
			if (bsSingleton<dunManager>.Instance.TurnUpdater.IsThinking == false)
			{
				return;
			}

			//ログを開く
			this._toggle = true;
			this._stateBackup = this._state;
			this._state = eUILOG_STATE.eUILOG_STATE_HIDE;
			
			// ログ非表示
			if (this._disp == true)
			{
				SetVisibleLog(false);
			}
			
			string text = String.Empty;
			foreach (string buf in this._logSave)
			{
				if (0 < text.Length)
				{
					text += "\n";
				}
				text += buf;
			}
			
			cmnUIVisibleCtrl.SetLabel(this._label_log2, text);
			this._log_win2.GetComponent<BoxCollider>().enabled = true;
			
			cmnUIVisibleCtrl.StartTweenInChildren(this._log_win2 , null, false);
			
		}
		else
		{
			this._toggle = false;
			//元に戻す
			this._state = this._stateBackup;
			this._stateBackup = eUILOG_STATE.eUILOG_STATE_NULL;
			
			// ログ表示
			if (this._state != eUILOG_STATE.eUILOG_STATE_NULL)
			{
				SetVisibleLog(true);
			}
			
			// The collider is disabled only when the closing tween ends, so log_win2 keeps its
			// collider active while it animates out.
			cmnUIVisibleCtrl.StartTweenInChildren(this._log_win2 , delegate()
			{
				this._log_win2.GetComponent<BoxCollider>().enabled = false;
			}, true);
		}
	}

	/// <summary>
	/// Finds the windows by absolute path under bs.gui2D and bs.cam2D. GameObject.Find does not
	/// return inactive objects, so the dungeon UI hierarchy must be active when this runs.
	/// </summary>
	void Awake()
	{
		_instance = gameObject.GetComponent<dunUILog>();
		
		this._target = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_win");
    
		this._label = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_win/log/Label_log");
    
		this._wnd = GameObject.Find(
                "/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_win/log_win");

		this._log_win2 = GameObject.Find(
				"/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_win2");
    
		this._label_log2 = GameObject.Find(
				"/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_win2/log2/Label_log2");
		cmnUIVisibleCtrl.SetLabel(this._label_log2, string.Empty );
		
		UIEventTrigger uiEvent;
		
		GameObject obj_btn = GameObject.Find(
			"/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_btn");

		uiEvent = obj_btn.GetComponent<UIEventTrigger>();
		
		EventDelegate.Set( uiEvent.onClick , new EventDelegate.Callback(this.CallbackBtn));
		
		GameObject obj_scroll = GameObject.Find(
			"/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_win2/scrollbar_log");
		
		obj_scroll.SetActive(false);
		
		this._state = eUILOG_STATE.eUILOG_STATE_NULL;
		this._waittime = 0.0f;
		this.tp = null;
    
		this._datatable = null;
	}
	
	/// <summary>
	/// Because the state is NULL, ResetLog here only sets WAIT with a 5-second timer.
	/// SetVisibleLog(false) then hides the window, which starts out marked as shown because _disp
	/// is true.
	/// </summary>
	void Start () 
	{
		this._datatable = bsSingleton<gdTableHolder>.Instance.String;
		this._count = 0;
		this._label.GetComponent<UILabel>().text = String.Empty;
		this.ResetLog();
		this.SetVisibleLog(false);
	}
	
	/// <summary>
	/// Drives the display. In SCROLL it waits for the tween to finish, and in WAIT it hides the log
	/// once the timer expires. In NULL or WAIT a pending message is taken at once. HIDE does
	/// nothing, so messages only queue up while the history is open.
	/// </summary>
	void Update () 
	{
		switch (_state)
		{
		case eUILOG_STATE.eUILOG_STATE_SCROLL:
			if ( null != tp && this.tp.enabled )
			{
				return;
			}
			
			this.ResetLog();
			break;
			
		case eUILOG_STATE.eUILOG_STATE_WAIT:
			if (_waittime < Time.realtimeSinceStartup)
			{
				_state = eUILOG_STATE.eUILOG_STATE_NULL;
				this.SetVisibleLog(false);
			}
			// Falls into the NULL check even before the timer expires, so a new message appears
			// without waiting out the 5 seconds.
			goto case eUILOG_STATE.eUILOG_STATE_NULL;
			
		case eUILOG_STATE.eUILOG_STATE_NULL:
			if (0 < this._logNow.Count)
			{
				this.ResetLog();
			}
			break;
			
		case eUILOG_STATE.eUILOG_STATE_HIDE:
			break;
		}
	}
	
	void OnDestroy()
	{
		_instance = null;
	}
}
