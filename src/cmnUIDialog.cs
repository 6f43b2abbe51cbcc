/*
 * Drives one shared dialog whose root object holds many prebuilt panels, and shows one panel per
 * Open according to eTYPE. Open activates the chosen panel, rebuilds the button slots, lays out
 * the text and resets the result and callback state. SetVisible then wires the click handlers and
 * starts the show tween. A button press, a background tap, Close or the timer stores an eRESULT
 * and a callback holder, then starts the hide tween, which is given Invisible as its callback. The
 * next Update hides the root and background and only then runs the stored callback, so a callback
 * may open the next dialog; callers must register callbacks after Open, because Open replaces the
 * holders they attach to.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;
using Table;

public class cmnUIDialog : MonoBehaviour {
	/// <summary>
	/// Each value selects one panel in Open. NONE uses dialog_a; OK, NOYES and CANCELOK use
	/// dialog_b; the CAP_S trio uses dialog_c; the CAP_L trio uses dialog_d; BUY uses dialog_e;
	/// FIVE_BUTTON uses dialog_f; TRAP uses dialog_g. PARTY, THREE_BUTTON, CHR_SELECT and
	/// CHEST_MENU use their named panels. MAX has no case in Open.
	/// </summary>
	public enum eTYPE {
		NONE = 0,
		OK,
		NOYES,
		CANCELOK,
		CAP_S_OK,
		CAP_S_NOYES,
		CAP_S_CANCELOK,
		CAP_L_OK,
		CAP_L_NOYES,
		CAP_L_CANCELOK,
		FIVE_BUTTON,
		PARTY,
		TRAP,
		BUY,
		THREE_BUTTON,
		CHEST_MENU,
		CHR_SELECT,

		MAX
	};

	/// <summary>
	/// Values index the _button array, which Awake sizes to MAX (15 slots). Open addresses the
	/// numbered buttons as BUTTON00 + n, so the BUTTON entries must stay consecutive and in this
	/// order.
	/// </summary>
	public enum eBUTTON {
		CENTER = 0,
		LEFT,
		RIGHT,
		CLOSE,
		BUTTON00,
		BUTTON01,
		BUTTON02,
		BUTTON03,
		BUTTON04,
		BUTTON05,
		BUTTON06,
		BUTTON07,
		BUTTON08,
		BUTTON09,
		BUTTON10,
		
		MAX
	};
	
	/// <summary>
	/// INITIALIZING is only the placeholder that a raw click handler passes in, and the handler
	/// discards it. Only BUTTON00 to BUTTON04 have result values, which matches the mapping in
	/// CallbackButton.
	/// </summary>
	public enum eRESULT {
		INITIALIZING = 0,
		NONE,
		LEFT,
		RIGHT,
		CENTER,
		CANCEL,
		TIMEOUT,
		BUTTON00,
		BUTTON01,
		BUTTON02,
		BUTTON03,
		BUTTON04,
		
		MAX,

		// Other names callers wait with: NONE is what GetResult reads while the dialog is open,
		// YES is the OK (center) button.
		NULL	= NONE,
		REQUEST	= NONE,
		CLOCK	= NONE,
		WAIT	= NONE,
		INIT	= INITIALIZING,
		YES		= CENTER,
	};

	private delegate void Callback();

	/// <summary>
	/// Countdown used by the NONE dialog type. It ends a fixed time after construction, unless
	/// ResetWaitTime moves the deadline.
	/// </summary>
	public class CWatiTimer {
    	private float _start;
    	
    	public CWatiTimer() {
			// The deadline is 5 seconds of Time.time from creation. Time.time is scaled game time,
			// so a reduced time scale also delays the end.
			_start = Time.time + 5.0f;
		}
		
		public bool IsEnd() {
			if (_start <= Time.time) {
				// Once ended, _start becomes 0, which is never above Time.time, so every later
				// IsEnd call also returns true. Update drops the timer after the first true so the
				// timeout fires once.
				_start = 0.0f;
				return true;
			}
			return false;
    	}

		/// <summary>
		/// Counts from now: waitTime 2.5 at Time.time 10 ends at 12.5.
		/// </summary>
		public void ResetWaitTime(float waitTime) {
			_start = Time.time + waitTime;
		}
    }
	/// <summary>
	/// Set only by Open for eTYPE.NONE, and cleared by every other Open and by Update after it
	/// fires. Callers reach it through GetWaitTimer.
	/// </summary>
	CWatiTimer _timer;
	
	/// <summary>
	/// Wraps one panel under the root. It finds the text label, window sprite, optional caption and
	/// price labels once, and remembers the base height and button heights so that SetText can
	/// resize from them on each call.
	/// </summary>
	class CDialogInfo {
    	private GameObject _dialog;
    	private cmnUIDialogCaption _caption;
    	private GameObject _label;
    	private GameObject _labelPrice;
    	private GameObject _labelCurrencyG;
    	private GameObject _labelCurrencyYen;
    	/// <summary>
    	/// Base window height and button heights. These defaults remain when the panel lacks the
    	/// objects they are read from.
    	/// </summary>
    	private Int32 _height = 128;
		private float _y = 32.0f;
		private float _y_close = 32.0f;
		private bool _is_btn;
		private bool _anim_flag;
		/// <summary>
		/// Captured once in the constructor so that SetLabelDefaultPivot can undo SetLabelPivot.
		/// </summary>
		private UIWidget.Pivot _label_default_pivot;
    	
    	public CDialogInfo(GameObject dialog_base, bool is_btn) {
    		_dialog = dialog_base;
    		_is_btn = is_btn;
    		_anim_flag = false;
    		if (null == _dialog) {
    			return;
    		}
    		
    		// Two layouts are handled. A panel with a "dialog_win" child takes its label and
    		// height from that frame; any other panel uses "Label_cap_title" and the "menu_win00"
    		// sprite, which it then requires.
    		GameObject base_dialog = bsExtensionGameObject.FindInChildren(_dialog, "dialog_win");
    		if (null != base_dialog) {
				_label = bsExtensionGameObject.FindInChildren(_dialog, "Label_dialog");
	    		_height = bsExtensionGameObject.FindInChildren(base_dialog, "win").GetComponent<UISprite>().height;

				if (_label && _label.GetComponent<UILabel>() != null) {
					_label_default_pivot = _label.GetComponent<UILabel>().pivot;
				}
	    	}
	    	else {
				_label = bsExtensionGameObject.FindInChildren(_dialog, "Label_cap_title");
	    		_height = bsExtensionGameObject.FindInChildren(_dialog, "menu_win00").GetComponent<UISprite>().height;
	    	}
    		GameObject obj = bsExtensionGameObject.FindInChildren(_dialog, "cap_header");
    		if (null != obj) {
    			// Each construction that finds the header adds one more cmnUIDialogCaption
    			// component, including rebuilds through InitDialogE.
    			_caption = obj.AddComponent<cmnUIDialogCaption>();
    		}

    		obj = bsExtensionGameObject.FindInChildren(_dialog, "total_win");
			if (null != obj) {
				_labelPrice = bsExtensionGameObject.FindInChildren(obj, "Label_total01");
			}
			if (null != obj) {
				_labelCurrencyG = bsExtensionGameObject.FindInChildren(obj, "Label_total02");
				_labelCurrencyYen = bsExtensionGameObject.FindInChildren(obj, "Label_total02b");
			}
    		
    		// Only button panels record the buttons' resting heights. SetText later moves the
    		// buttons relative to these stored values.
    		if (_is_btn) {
    			obj = bsExtensionGameObject.FindInChildren(_dialog, "btn_dialog_l");
				if (null != obj) {
					_y = obj.transform.localPosition.y;
				}
				else {
	    		}
    			obj = bsExtensionGameObject.FindInChildren(_dialog, "btn_close");
				if (null != obj) {
					_y_close = obj.transform.localPosition.y;
				}
    		}
    	}
    	
    	public GameObject GetObject() {
    		return _dialog;
    	}
    	
    	public void SetActive(bool flag) {
    		if (null != _dialog) {
    			_dialog.SetActive(flag);
    		}
    	}
    	
		/// <summary>
		/// On show, cb runs before the show tween starts, so click handlers are in place when the
		/// panel appears. On hide, Invisible is passed as the tween callback, which lets Update
		/// finish the close.
		/// </summary>
		public void SetVisible(bool flag, cmnUIDialog.Callback cb) {
    		if (null == _dialog) {
    			return;
    		}
    		
    		if (flag) {
    			if (null != cb) {
    				cb();
    			}
	    		cmnUIVisibleCtrl.StartTween(_dialog, delegate(){}, false, false);
    		}
    		else {
	    		cmnUIVisibleCtrl.StartTween(_dialog, cmnUIDialog.GetInstance().Invisible, true, false);
    		}
    		
    		if (!_anim_flag) {
    			_anim_flag = true;
    		}
    	}
    	
    	public GameObject FindInChildren(string text) {
    		if (null == _dialog) {
    			return null;
    		}
    		return bsExtensionGameObject.FindInChildren(_dialog, text);
    	}
    	
    	/// <summary>
    	/// Resizes from the stored base values, not the current ones. A short text after a long one
    	/// therefore restores the original layout instead of adding to the earlier change.
    	/// </summary>
    	public void SetText(string text) {
    		if (null == _label) {
    			return;
    		}

    		Int32 height = _height;
			float y = _y;
			float y_close = _y_close;
    		_label.GetComponent<UILabel>().text = text;
	    	// Only texts of three or more lines change the layout; each line beyond two adds 26 to
	    	// the height and moves the buttons by 13. With the defaults and four lines: height 128
	    	// - 26*(2-4) = 180, y 32 + 13*(-2) = 6, y_close 32 - 13*(-2) = 58.
	    	String[] ret = text.Split('\n');
	    	if (null != ret && 2 < ret.Length) {
	    		height = _height - (26 * (2 - ret.Length));
	    		y = _y + (13 * (2 - ret.Length));
	    		y_close = _y_close - (13 * (2 - ret.Length));
	    	}
	    	
    		// In the framed layout both the frame and its background sprite get the new height.
    		// The caption layout has only the "menu_win00" sprite.
    		GameObject base_dialog = bsExtensionGameObject.FindInChildren(_dialog, "dialog_win");
			if (null != base_dialog) {
				bsExtensionGameObject.FindInChildren(base_dialog, "win").GetComponent<UISprite>().height = height;
				bsExtensionGameObject.FindInChildren(base_dialog, "win_bg").GetComponent<UISprite>().height = height;
			}
			else {
				bsExtensionGameObject.FindInChildren(_dialog, "menu_win00").GetComponent<UISprite>().height = height;
			}
    		if (_is_btn) {
    			GameObject obj = bsExtensionGameObject.FindInChildren(_dialog, "btn_dialog_l");
				if (null != obj) {
					Vector3 scale = new Vector3(obj.transform.localPosition.x, y, obj.transform.localPosition.z);
					obj.transform.localPosition = scale;
					// The right button is looked up and moved only inside the branch where a left
					// button exists.
					obj = bsExtensionGameObject.FindInChildren(_dialog, "btn_dialog_r");
					if (null != obj) {
						scale = new Vector3(obj.transform.localPosition.x, y, obj.transform.localPosition.z);
						obj.transform.localPosition = scale;
					}
				}
				obj = bsExtensionGameObject.FindInChildren(_dialog, "btn_dialog_c");
				if (null != obj) {
					Vector3 scale = new Vector3(obj.transform.localPosition.x, y, obj.transform.localPosition.z);
					obj.transform.localPosition = scale;
				}
				obj = bsExtensionGameObject.FindInChildren(_dialog, "btn_close");
				if (null != obj) {
					Vector3 scale = new Vector3(obj.transform.localPosition.x, y_close, obj.transform.localPosition.z);
					obj.transform.localPosition = scale;
				}
    		}
			if (null != _caption) {
				// The caption shifts by the same amount as the close button: 0 for up to two
				// lines, 26 for four.
				_caption.SetOffset(y_close - _y_close);
			}
    	}

		public void SetPriceText(string text) {
			if (null == _labelPrice) {
				return;
			}

			_labelPrice.GetComponent<UILabel>().text = text;
		}

		/// <summary>
		/// Exactly one of the two currency labels shows text. The yen sign goes to the yen label,
		/// and any other value, including empty, goes to the other label. The unused label is
		/// cleared.
		/// </summary>
		public void SetCurrencyText(string text) {
			String yen = "円";

			String _textCurrencyG;
			String _textCurrencyYen;
			if (String.Compare(yen, text) == 0) {
				_textCurrencyG = String.Empty;
				_textCurrencyYen = text;
			}
			else {
				_textCurrencyG = text;
				_textCurrencyYen = String.Empty;
			}

			if (null != _labelCurrencyG) {
				_labelCurrencyG.GetComponent<UILabel>().text = _textCurrencyG;
			}
			if (null != _labelCurrencyYen) {
				_labelCurrencyYen.GetComponent<UILabel>().text = _textCurrencyYen;
			}
		}
		
		public void SetLabelPivot(UIWidget.Pivot pivot) {
			if (_label.GetComponent<UILabel>() != null) { _label.GetComponent<UILabel>().pivot = pivot; }
		}
		
		public void SetLabelDefaultPivot() {
			if (_label.GetComponent<UILabel>() != null) { _label.GetComponent<UILabel>().pivot = _label_default_pivot; }
		}
    	
    	/// <summary>
    	/// Returns false while any UITweener on the panel is enabled, which covers the show and
    	/// hide tweens. CallbackButton relies on this to drop clicks during animation.
    	/// </summary>
    	public bool IsOpen() {
    		if (null == _dialog) {
    			return false;
    		}
    		
    		// 実際に開始してなくても（OnTweenErrorで終了）される可能性がある
    		UITweener[] tweens = _dialog.GetComponents<UITweener>();
    		if (tweens != null) {
	    		foreach(UITweener tween in tweens)
				{
					if (tween.enabled)
					{
						Debug.Log("IsOpen false");
						return false;
					}
				}
    		}
    		
    		return true;
    	}
	};
	
	/// <summary>
	/// Wraps one button slot. When built with null, every method that touches the button does
	/// nothing, so the object only carries a callback and a sound id.
	/// </summary>
	class CButtonInfo {
		private GameObject _button;
		private UILabel _label;
		private Action<eRESULT> _callback;
		/// <summary>
		/// Every new instance starts with the normal tap sound; Open switches some left buttons to
		/// the cancel sound.
		/// </summary>
		private int _se_id = eSoundSETable.SYS_TAP;

		public CButtonInfo(GameObject button_base) {
			Init(button_base);
		}

		public void Init (GameObject button_base) {
			_button = button_base;
			if (null == _button) {
				return;
			}
			_label = _button.GetComponentInChildren<UILabel>();
			// Each wrap marks the button enabled again, so a disabled state set through
			// SetButtonEnable on an earlier dialog does not carry over.
			SetEnable(true);;
		}
		
		public void SetActive(bool flag) {
			if (null != _button) {
				// Toggles only when the state differs, so repeated calls leave the object
				// untouched.
				if (flag != _button.activeSelf) {
					_button.SetActive(flag);
				}
			}
		}
		
		public void SetLabel(string text) {
			if (null != _label) {
				_label.text = text;
			}
		}
		
		public void SetEnable(bool flag) {
			if (null == _button) {
				return;
			}
			cmnUIVisibleCtrl.SetButtonEnable(_button, flag, true);
		}
		
		public void SetSE(int se) {
			_se_id = se;
		}
		
		public void PlaySE() {
			// A negative id silences the button.
			if (0 <= _se_id) {
				bsSingleton<bsSoundManager>.Instance.SE.Play(_se_id);
			}
		}
		
		public GameObject GetButton() {
			return _button;
		}
		
		/// <summary>
		/// EventDelegate.Set replaces the trigger's existing click handlers. The handler always
		/// passes INITIALIZING, and the closure from the outer InitCallback ignores it.
		/// </summary>
		public void InitCallback(System.Action<eRESULT> cb) {
			if (null == _button) {
				return;
			}
			UIEventTrigger eventTrigger = _button.GetComponent<UIEventTrigger>();
			EventDelegate.Set(eventTrigger.onClick, delegate()
				{
					cb(eRESULT.INITIALIZING);
				}
			);
		}
		
		/// <summary>
		/// Stored only. It runs later from Update through ExecCallback, after the dialog has
		/// closed, and receives the final result.
		/// </summary>
		public void SetCallback(System.Action<eRESULT> cb) {
			_callback = cb;
		}
		
		public void ExecCallback(eRESULT result) {
			if (null == _callback) {
				return;
			}
			_callback(result);
		}
	}

	/// <summary>
	/// Callback-only holders for a background tap and the timeout. Every Open recreates them, so
	/// SetCallbackBack and SetCallbackTimeOut must follow Open.
	/// </summary>
	private CButtonInfo _callback_bk;
	private CButtonInfo _callback_to;
	/// <summary>
	/// The holder chosen by whichever action closed the dialog; Update runs it and clears it. Null
	/// means the close runs no callback.
	/// </summary>
	private CButtonInfo _callback_enable;
	/// <summary>
	/// One slot per eBUTTON. Open overwrites only the slots its type uses, so other slots keep the
	/// holders from an earlier Open; slots never assigned since Awake are null.
	/// </summary>
	private CButtonInfo[] _button;
	private GameObject _dialog_p;
	private GameObject _dialog_caption;
	private GameObject _dialog_face;
	/// <summary>
	/// The panel picked by the last Open; null until the first Open.
	/// </summary>
	private CDialogInfo _dialog_enable;
	private CDialogInfo _dialog_a;
	private CDialogInfo _dialog_b;
	private CDialogInfo _dialog_c;
	private CDialogInfo _dialog_d;
	private CDialogInfo _dialog_e;
	private CDialogInfo _dialog_f;
	private CDialogInfo _dialog_f2;
	private CDialogInfo _dialog_g;
	private CDialogInfo _dialog_lost_a;
	private CDialogInfo _dialog_lost_b;
	private CDialogInfo _dialog_party_status;
	private CDialogInfo _dialog_retry_menu;
	private CDialogInfo _dialog_chr_select;
	private CDialogInfo _dialog_chest_menu;
	/// <summary>
	/// _bk is the background currently shown with the dialog, and _bk_org is the one ResetBK falls
	/// back to.
	/// </summary>
	private GameObject _bk;
	private GameObject _bk_org;
	/// <summary>
	/// Written when the dialog closes, and read through GetResult only after the root goes
	/// inactive.
	/// </summary>
	private eRESULT _result;
	/// <summary>
	/// Index of the tapped face in a CHR_SELECT dialog; -1 means no face has been tapped since that
	/// dialog opened.
	/// </summary>
	private Int32 _chr_select_pos = -1;

	void Awake() {
		_dialog_p = gameObject;
		_dialog_a = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_a"), false);
		// dialog_a is the only panel built without buttons, so its SetText never moves buttons.
		_dialog_b = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_b"), true);
		_dialog_c = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_c"), true);
		_dialog_d = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_d"), true);
		_dialog_e = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_e"), true);
		_dialog_f = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_f"), true);
		_dialog_f2 = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_f2"), true);
		_dialog_g = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_g"), true);
		_dialog_lost_a = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_lost_a"), true);
		_dialog_lost_b = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_lost_b"), true);
		_dialog_party_status = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_party_status"), true);
		_dialog_retry_menu = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_retry_menu"), true);
		_dialog_chr_select = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_chr_select"), true);
		_dialog_chest_menu = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_chest_menu"), true);
		
		_bk_org = bsExtensionGameObject.FindInChildren(_dialog_p, "bk");
		_bk	= _bk_org;
		
		// Stores the instance that GetInstance returns; OnDestroy clears it.
		_instance = _dialog_p.GetComponent<cmnUIDialog>();
		
		_button = new CButtonInfo[(int)eBUTTON.MAX];
		
		// Gives dialog_a a trigger so that InitCallback can bind a tap on the panel to the back
		// action.
		_dialog_a.GetObject().AddComponent<UIEventTrigger>();
	}

	// 開いてるかUpdateの前にチェック
	public bool IsOpenChest() {
		// True only when the chest menu is the current panel and its object is active. Returns
		// false for any other panel and before the first Open.
		if (_dialog_enable == _dialog_chest_menu) {
			return _dialog_enable.GetObject().activeSelf;
		}
		return false;
	}

	// battleStateから取るメソッド
	public GameObject GetDialogObject() {
		// Null before the first Open; afterwards the panel of the most recent Open, even after it
		// has closed.
		if (_dialog_enable != null) { return _dialog_enable.GetObject(); }
		return null;
	}
	
	private bool _anim_flag;
	/// <summary>
	/// SetBK installs a different background for the following dialogs. ResetBK switches back to
	/// the one given here, or the one found in Awake, after a close.
	/// </summary>
	public void SetBKOrg(GameObject bk) {
		_bk_org = bk;
	}
	public void SetBK(GameObject bk) {
		_bk = bk;
	}
	public GameObject GetBK() {
		return _bk;
	}
	/// <summary>
	/// Hides the shown background. If that was a substitute, it also restores the original and
	/// hides it.
	/// </summary>
	private void ResetBK() {
		if (null != _bk) {
			_bk.SetActive(false);
		}
		if (_bk != _bk_org) {
			_bk = _bk_org;
			_bk_org.SetActive(false);
		}
	}
	
	// Use this for initialization
	void Start() {
		// The root starts hidden. Awake has already run and registered the instance.
		_dialog_p.SetActive(false);
		_result = eRESULT.NONE;
	}
	
	/// <summary>
	/// Set by Invisible at the end of the hide tween, and consumed once by the next Update.
	/// </summary>
	private bool _end_flag;
	// Update is called once per frame
	void Update() {
		// Close sequence: hide the background, make every button slot active again for the next
		// Open, clear the flag, hide the root, then run the stored callback.
		if (_end_flag) {
			if (null != _bk) {
				ResetBK();
			}

			foreach (var item in _button) {
				if (item != null) item.SetActive(true);
			}

			_end_flag = false;
			if(null != _callback_enable) {
				// The holder is cleared and the root hidden before the callback runs. A callback
				// that opens a new dialog therefore gets an active root and fresh state, and
				// nothing later in this Update undoes them.
				CButtonInfo callback = _callback_enable;
				_callback_enable = null;
				_dialog_p.SetActive(false);
				callback.ExecCallback(_result);
			}
			else {
				_dialog_p.SetActive(false);
			}
		}
		// Fires the NONE-type timeout once, then drops the timer.
		if (null != _timer && _timer.IsEnd()) {
			CallbackTimeOut();
			_timer = null;
		}
	}
	
	void OnDestroy() {
		_instance = null;
	}
	
	static cmnUIDialog _instance = null;
	public cmnUIDialog.CWatiTimer GetWaitTimer() {
		return _timer;
	}
	
	/// <summary>
	/// Reports NONE for the whole time the root is active, including the hide tween. A result such
	/// as LEFT becomes visible only once Update deactivates the root.
	/// </summary>
	public cmnUIDialog.eRESULT GetResult() {
		if (_dialog_p.activeSelf) {
			return eRESULT.NONE;
		}
		else {
			return _result;
		}
	}
	
	public static cmnUIDialog GetInstance() {
		return _instance;
	}
	
	/// <summary>
	/// Also true during the hide tween, until Update deactivates the root.
	/// </summary>
	public bool IsOpen()
	{
		return _dialog_p.activeInHierarchy;
	}
	
	/// <summary>
	/// Same as OpenModeless, but it also starts a coroutine that checks GetResult once per frame
	/// until it leaves NONE.
	/// </summary>
	public void OpenModal(string text, eTYPE t, bool b_set_front) {
		Open(text, t, b_set_front);
		SetVisible(true , true);
		
		//コールバック待ち
		StartCoroutine(RoutineWaitResult(null));
	}

	public void OpenModeless(string text, eTYPE t, bool b_set_front) {
		Open(text, t, b_set_front);
		SetVisible(true , false);
	}
		
	/// <summary>
	/// Order of work: activate the root and background, pick the panel and rebuild its button
	/// slots, hide CLOSE, lay out the text, then reset the holders and the result. Any SetCallback,
	/// SetButton or caption call for this dialog must come after this returns.
	/// </summary>
	private void Open(string text, eTYPE t, bool b_set_front) {
		_dialog_p.SetActive(true);
		if (null != _bk) {
			_bk.SetActive(true);
		}
		
		// Only the NONE case creates a new timer, so a timeout left from an earlier dialog cannot
		// fire on this one.
		_timer = null;
		switch(t) {
		case eTYPE.NONE:
			_dialog_a.SetActive(true);
			_dialog_b.SetActive(false);
			_dialog_c.SetActive(false);
			_dialog_d.SetActive(false);
			_dialog_e.SetActive(false);
			_dialog_f.SetActive(false);
			_dialog_f2.SetActive(false);
			_dialog_g.SetActive(false);
			_dialog_lost_a.SetActive(false);
			_dialog_lost_b.SetActive(false);
			_dialog_party_status.SetActive(false);
			_dialog_retry_menu.SetActive(false);
			_dialog_chr_select.SetActive(false);
			_dialog_chest_menu.SetActive(false);
			// The plain panel has no buttons. It closes on a tap on the panel or background,
			// giving CANCEL, or when the 5-second timer ends, giving TIMEOUT.
			_dialog_enable = _dialog_a;
			_button[(int)eBUTTON.LEFT	] = new CButtonInfo(null);
			_button[(int)eBUTTON.RIGHT	] = new CButtonInfo(null);
			_button[(int)eBUTTON.CENTER] = new CButtonInfo(null);
			_button[(int)eBUTTON.CLOSE	] = new CButtonInfo(null);
			_dialog_caption = null;
			_dialog_face = null;
			_timer = new CWatiTimer();
			break;
		// CANCELのOK追加対応
		case eTYPE.OK:
		case eTYPE.NOYES:
		case eTYPE.CANCELOK:
			_dialog_a.SetActive(false);
			_dialog_b.SetActive(true);
			_dialog_c.SetActive(false);
			_dialog_d.SetActive(false);
			_dialog_e.SetActive(false);
			_dialog_f.SetActive(false);
			_dialog_f2.SetActive(false);
			_dialog_g.SetActive(false);
			_dialog_lost_a.SetActive(false);
			_dialog_lost_b.SetActive(false);
			_dialog_party_status.SetActive(false);
			_dialog_retry_menu.SetActive(false);
			_dialog_chr_select.SetActive(false);
			_dialog_chest_menu.SetActive(false);
			_dialog_enable = _dialog_b;
			// New holders drop any callbacks that were set on the previous dialog's buttons.
			_button[(int)eBUTTON.LEFT	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_l"));
			_button[(int)eBUTTON.RIGHT	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_r"));
			_button[(int)eBUTTON.CENTER] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_c"));
			_button[(int)eBUTTON.CLOSE	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_close"));
			_dialog_caption = null;
			_dialog_face = null;
			if(t == eTYPE.OK) {
				_button[(int)eBUTTON.LEFT	].SetActive(false);
				_button[(int)eBUTTON.RIGHT	].SetActive(false);
				_button[(int)eBUTTON.CENTER	].SetActive(true);
				// Labels come from the string table. OK shows only the center button; the other
				// two subtypes show the left and right buttons.
				_button[(int)eBUTTON.CENTER	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONok).m_strA0);
			}
			else {
				_button[(int)eBUTTON.LEFT	].SetActive(true);
				_button[(int)eBUTTON.RIGHT	].SetActive(true);
				_button[(int)eBUTTON.CENTER	].SetActive(false);
				if(t == eTYPE.NOYES) {
					_button[(int)eBUTTON.LEFT	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONno).m_strA0);
					_button[(int)eBUTTON.RIGHT	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONyes).m_strA0);
				} else if (t == eTYPE.CANCELOK) {
					_button[(int)eBUTTON.LEFT	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONcancel).m_strA0);
					_button[(int)eBUTTON.RIGHT	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONok).m_strA0);
				}
			}
			// The left button gets the cancel sound in all three subtypes, including OK, where
			// that button is hidden.
			_button[(int)eBUTTON.LEFT].SetSE(eSoundSETable.SYS_CANCEL);
			break;
		// キャプションタイプ追加
		case eTYPE.CAP_S_OK:
		case eTYPE.CAP_S_NOYES:
		case eTYPE.CAP_S_CANCELOK:
			_dialog_a.SetActive(false);
			_dialog_b.SetActive(false);
			_dialog_c.SetActive(true);
			_dialog_d.SetActive(false);
			_dialog_e.SetActive(false);
			_dialog_f.SetActive(false);
			_dialog_f2.SetActive(false);
			_dialog_g.SetActive(false);
			_dialog_lost_a.SetActive(false);
			_dialog_lost_b.SetActive(false);
			_dialog_party_status.SetActive(false);
			_dialog_retry_menu.SetActive(false);
			_dialog_chr_select.SetActive(false);
			_dialog_chest_menu.SetActive(false);
			_dialog_enable = _dialog_c;
			_button[(int)eBUTTON.LEFT	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_l"));
			_button[(int)eBUTTON.RIGHT	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_r"));
			_button[(int)eBUTTON.CENTER] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_c"));
			_button[(int)eBUTTON.CLOSE	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_close"));
			// Caption object used by SetCaption. Panels without a header leave it null, so caption
			// calls do nothing for them.
			_dialog_caption = _dialog_enable.FindInChildren("cap_header");
			_dialog_face = null;
			if(t == eTYPE.CAP_S_OK) {
				_button[(int)eBUTTON.LEFT	].SetActive(false);
				_button[(int)eBUTTON.RIGHT	].SetActive(false);
				_button[(int)eBUTTON.CENTER	].SetActive(true);
				_button[(int)eBUTTON.CENTER	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONok).m_strA0);
			}
			else {
				_button[(int)eBUTTON.LEFT	].SetActive(true);
				_button[(int)eBUTTON.RIGHT	].SetActive(true);
				_button[(int)eBUTTON.CENTER	].SetActive(false);
				if(t == eTYPE.CAP_S_NOYES) {
					_button[(int)eBUTTON.LEFT	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONno).m_strA0);
					_button[(int)eBUTTON.RIGHT	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONyes).m_strA0);
				} else if (t == eTYPE.CAP_S_CANCELOK) {
					_button[(int)eBUTTON.LEFT	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONcancel).m_strA0);
					_button[(int)eBUTTON.RIGHT	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONok).m_strA0);
				}
				// Unlike the dialog_b case, the OK subtype here keeps the default sound on the
				// left button.
				_button[(int)eBUTTON.LEFT].SetSE(eSoundSETable.SYS_CANCEL);
			}
			break;
			// 二個目 Cap
		case eTYPE.CAP_L_OK:
		case eTYPE.CAP_L_NOYES:
		case eTYPE.CAP_L_CANCELOK:
			_dialog_a.SetActive(false);
			_dialog_b.SetActive(false);
			_dialog_c.SetActive(false);
			_dialog_d.SetActive(true);
			_dialog_e.SetActive(false);
			_dialog_f.SetActive(false);
			_dialog_f2.SetActive(false);
			_dialog_g.SetActive(false);
			_dialog_lost_a.SetActive(false);
			_dialog_lost_b.SetActive(false);
			_dialog_party_status.SetActive(false);
			_dialog_retry_menu.SetActive(false);
			_dialog_chr_select.SetActive(false);
			_dialog_chest_menu.SetActive(false);
			_dialog_enable = _dialog_d;
			_button[(int)eBUTTON.LEFT	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_l"));
			_button[(int)eBUTTON.RIGHT	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_r"));
			_button[(int)eBUTTON.CENTER] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_c"));
			_button[(int)eBUTTON.CLOSE	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_close"));
			_dialog_caption = _dialog_enable.FindInChildren("cap_header");
			_dialog_face = null;
			if(t == eTYPE.CAP_L_OK) {
				_button[(int)eBUTTON.LEFT	].SetActive(false);
				_button[(int)eBUTTON.RIGHT	].SetActive(false);
				_button[(int)eBUTTON.CENTER	].SetActive(true);
				_button[(int)eBUTTON.CENTER	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONok).m_strA0);
			}
			else {
				_button[(int)eBUTTON.LEFT	].SetActive(true);
				_button[(int)eBUTTON.RIGHT	].SetActive(true);
				_button[(int)eBUTTON.CENTER	].SetActive(false);
				if(t == eTYPE.CAP_L_NOYES) {
					_button[(int)eBUTTON.LEFT	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONno).m_strA0);
					_button[(int)eBUTTON.RIGHT	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONyes).m_strA0);
				} else if (t == eTYPE.CAP_L_CANCELOK) {
					_button[(int)eBUTTON.LEFT	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONcancel).m_strA0);
					_button[(int)eBUTTON.RIGHT	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONok).m_strA0);
				}
				_button[(int)eBUTTON.LEFT].SetSE(eSoundSETable.SYS_CANCEL);
			}
			break;
		// 5ボタン
		case eTYPE.FIVE_BUTTON:
			_dialog_a.SetActive(false);
			_dialog_b.SetActive(false);
			_dialog_c.SetActive(false);
			_dialog_d.SetActive(false);
			_dialog_e.SetActive(false);
			_dialog_f.SetActive(true);
			_dialog_f2.SetActive(false);
			_dialog_g.SetActive(false);
			_dialog_lost_a.SetActive(false);
			_dialog_lost_b.SetActive(false);
			_dialog_party_status.SetActive(false);
			_dialog_retry_menu.SetActive(false);
			_dialog_chr_select.SetActive(false);
			_dialog_chest_menu.SetActive(false);
			_dialog_enable = _dialog_f;
			_button[(int)eBUTTON.LEFT	] = new CButtonInfo(null);
			_button[(int)eBUTTON.RIGHT	] = new CButtonInfo(null);
			_button[(int)eBUTTON.CENTER] = new CButtonInfo(null);
			_button[(int)eBUTTON.CLOSE	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_close"));
			// BUTTON00 to BUTTON04 map by index to the panel's five numbered buttons.
			_button[(int)eBUTTON.BUTTON00+0] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_00"));
			_button[(int)eBUTTON.BUTTON00+1] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_01"));
			_button[(int)eBUTTON.BUTTON00+2] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_02"));
			_button[(int)eBUTTON.BUTTON00+3] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_03"));
			_button[(int)eBUTTON.BUTTON00+4] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_04"));
			_dialog_caption = _dialog_enable.FindInChildren("cap_header");
			_dialog_face = null;
			break;
		// トラップ用12ボタン
		case eTYPE.TRAP:
			_dialog_a.SetActive(false);
			_dialog_b.SetActive(false);
			_dialog_c.SetActive(false);
			_dialog_d.SetActive(false);
			_dialog_e.SetActive(false);
			_dialog_f.SetActive(false);
			_dialog_f2.SetActive(false);
			_dialog_g.SetActive(true);
			_dialog_lost_a.SetActive(false);
			_dialog_lost_b.SetActive(false);
			_dialog_party_status.SetActive(false);
			_dialog_retry_menu.SetActive(false);
			_dialog_chr_select.SetActive(false);
			_dialog_chest_menu.SetActive(false);
			_dialog_enable = _dialog_g;
			_button[(int)eBUTTON.LEFT	] = new CButtonInfo(null);
			_button[(int)eBUTTON.RIGHT	] = new CButtonInfo(null);
			_button[(int)eBUTTON.CENTER] = new CButtonInfo(null);
			_button[(int)eBUTTON.CLOSE	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_close"));
			// All eleven numbered slots are filled from this panel, but CallbackButton gives
			// result values only to BUTTON00 to BUTTON04.
			_button[(int)eBUTTON.BUTTON00+0] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_00"));
			_button[(int)eBUTTON.BUTTON00+1] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_01"));
			_button[(int)eBUTTON.BUTTON00+2] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_02"));
			_button[(int)eBUTTON.BUTTON00+3] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_03"));
			_button[(int)eBUTTON.BUTTON00+4] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_04"));
			_button[(int)eBUTTON.BUTTON00+5] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_05"));
			_button[(int)eBUTTON.BUTTON00+6] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_06"));
			_button[(int)eBUTTON.BUTTON00+7] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_07"));
			_button[(int)eBUTTON.BUTTON00+8] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_08"));
			_button[(int)eBUTTON.BUTTON00+9] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_09"));
			_button[(int)eBUTTON.BUTTON00+10] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_10"));
			_dialog_caption = _dialog_enable.FindInChildren("cap_header");
			_dialog_face = null;
			break;
		// オプション購入
		case eTYPE.BUY:
			_dialog_a.SetActive(false);
			_dialog_b.SetActive(false);
			_dialog_c.SetActive(false);
			_dialog_d.SetActive(false);
			_dialog_e.SetActive(true);
			_dialog_f.SetActive(false);
			_dialog_f2.SetActive(false);
			_dialog_g.SetActive(false);
			_dialog_lost_a.SetActive(false);
			_dialog_lost_b.SetActive(false);
			_dialog_party_status.SetActive(false);
			_dialog_retry_menu.SetActive(false);
			_dialog_chr_select.SetActive(false);
			_dialog_chest_menu.SetActive(false);
			_dialog_enable = _dialog_e;
			_button[(int)eBUTTON.LEFT	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_l"));
			_button[(int)eBUTTON.RIGHT	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_r"));
			_button[(int)eBUTTON.CENTER	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_c"));
			_button[(int)eBUTTON.CLOSE	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_close"));
			_dialog_caption = null;
			_dialog_face = null;
			// NO/YESボタン固定
			_button[(int)eBUTTON.LEFT	].SetActive(true);
			_button[(int)eBUTTON.RIGHT	].SetActive(true);
			_button[(int)eBUTTON.CENTER].SetActive(false);
			_button[(int)eBUTTON.LEFT	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONno).m_strA0);
			_button[(int)eBUTTON.RIGHT	].SetLabel(bsSingleton<gdTableHolder>.Instance.String.Item(eStringTable.BUTTONyes).m_strA0);
			_button[(int)eBUTTON.LEFT].SetSE(eSoundSETable.SYS_CANCEL);
			
			// 購入Text整理
	    	String[] ret = text.Split('\n');
			String price = "";
			String gemYen = "";
			String hosei = "\n";
			if (ret.Length == 2) {
				text  = ret[0];
				price = ret[1];				
			} else if (ret.Length == 3){
				text     = ret[0];
				price    = ret[1];
				gemYen   = ret[2];
			} else  {
				// 補正用
				text     = ret[0];
				price    = ret[1];
				gemYen   = ret[2];
				text += hosei;
				for (Int32 i = 3; i < ret.Length; i++) {
					text += hosei;
					text += ret[i];
				}
				text += hosei;
			}
			
			// Price and currency are set even when empty, which clears the values from an earlier
			// purchase dialog.
			_dialog_enable.SetPriceText(price);
			_dialog_enable.SetCurrencyText(gemYen);
			break;
		// パーティ情報ダイアログ
		case eTYPE.PARTY:
			_dialog_a.SetActive(false);
			_dialog_b.SetActive(false);
			_dialog_c.SetActive(false);
			_dialog_d.SetActive(false);
			_dialog_e.SetActive(false);
			_dialog_f.SetActive(false);
			_dialog_f2.SetActive(false);
			_dialog_g.SetActive(false);
			_dialog_lost_a.SetActive(false);
			_dialog_lost_b.SetActive(false);
			_dialog_party_status.SetActive(true);
			_dialog_retry_menu.SetActive(false);
			_dialog_chr_select.SetActive(false);
			_dialog_chest_menu.SetActive(false);
			_dialog_enable = _dialog_party_status;
			_button[(int)eBUTTON.LEFT	] = new CButtonInfo(null);
			_button[(int)eBUTTON.RIGHT	] = new CButtonInfo(null);
			_button[(int)eBUTTON.CENTER] = new CButtonInfo(null);
			// Only the close button and the first numbered button exist on this panel. The other
			// numbered slots get empty holders, so InitCallback binds nothing for them.
			_button[(int)eBUTTON.CLOSE] = new CButtonInfo(_dialog_enable.FindInChildren("btn_close"));
			_button[(int)eBUTTON.BUTTON00 +  0] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_00"));
			_button[(int)eBUTTON.BUTTON00 + 1] = new CButtonInfo(null);
			_button[(int)eBUTTON.BUTTON00 + 2] = new CButtonInfo(null);
			_button[(int)eBUTTON.BUTTON00 + 3] = new CButtonInfo(null);
			_button[(int)eBUTTON.BUTTON00 + 4] = new CButtonInfo(null);
			_button[(int)eBUTTON.BUTTON00 + 5] = new CButtonInfo(null);
			_button[(int)eBUTTON.BUTTON00 + 6] = new CButtonInfo(null);
			_button[(int)eBUTTON.BUTTON00 + 7] = new CButtonInfo(null);
			_button[(int)eBUTTON.BUTTON00 + 8] = new CButtonInfo(null);
			_button[(int)eBUTTON.BUTTON00 + 9] = new CButtonInfo(null);
			_button[(int)eBUTTON.BUTTON00 + 10] = new CButtonInfo(null);
			_dialog_caption = _dialog_enable.FindInChildren("cap_header");
			_dialog_face = null;
			break;
		// ベース機能
		case eTYPE.THREE_BUTTON:
			_dialog_a.SetActive(false);
			_dialog_b.SetActive(false);
			_dialog_c.SetActive(false);
			_dialog_d.SetActive(false);
			_dialog_e.SetActive(false);
			_dialog_f.SetActive(false);
			_dialog_f2.SetActive(false);
			_dialog_g.SetActive(false);
			_dialog_lost_a.SetActive(false);
			_dialog_lost_b.SetActive(false);
			_dialog_party_status.SetActive(false);
			_dialog_retry_menu.SetActive(true);
			_dialog_chr_select.SetActive(false);
			_dialog_chest_menu.SetActive(false);
			_dialog_enable = _dialog_retry_menu;
			_button[(int)eBUTTON.LEFT	] = new CButtonInfo(null);
			_button[(int)eBUTTON.RIGHT	] = new CButtonInfo(null);
			_button[(int)eBUTTON.CENTER] = new CButtonInfo(null);
			// This panel has no close button. Its three numbered buttons and the background are
			// the only ways to answer.
			_button[(int)eBUTTON.CLOSE] = new CButtonInfo(null);
			_button[(int)eBUTTON.BUTTON00 + 0] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_00"));
			_button[(int)eBUTTON.BUTTON00 + 1] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_01"));
			_button[(int)eBUTTON.BUTTON00 + 2] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_02"));
			_dialog_caption = null;
			_dialog_face = null;
			break;
		// キャラ選択
		case eTYPE.CHR_SELECT:
			_dialog_a.SetActive(false);
			_dialog_b.SetActive(false);
			_dialog_c.SetActive(false);
			_dialog_d.SetActive(false);
			_dialog_e.SetActive(false);
			_dialog_f.SetActive(false);
			_dialog_f2.SetActive(false);
			_dialog_g.SetActive(false);
			_dialog_lost_a.SetActive(false);
			_dialog_lost_b.SetActive(false);
			_dialog_party_status.SetActive(false);
			_dialog_retry_menu.SetActive(false);
			_dialog_chr_select.SetActive(true);
			_dialog_chest_menu.SetActive(false);
			_dialog_enable = _dialog_chr_select;
			_button[(int)eBUTTON.LEFT	] = new CButtonInfo(null);
			_button[(int)eBUTTON.RIGHT	] = new CButtonInfo(null);
			_button[(int)eBUTTON.CENTER	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_c"));
			_button[(int)eBUTTON.CLOSE	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_close"));
			_button[(int)eBUTTON.BUTTON00 + 0] = new CButtonInfo(null);
			_button[(int)eBUTTON.BUTTON00 + 1] = new CButtonInfo(null);
			_button[(int)eBUTTON.BUTTON00 + 2] = new CButtonInfo(null);
			// The center button's label comes from the download string table.
			_button[(int)eBUTTON.CENTER	].SetLabel(cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_ITEM_RETURN));
			_dialog_caption = _dialog_enable.FindInChildren("cap_header");
			
			// Reset so that CallbackChrSelect accepts the first face tap of this dialog.
			_chr_select_pos = -1;
			int size = bsSingleton<gdTableHolder>.Instance.ConstTable.PARTY_CHARA_MAX;
			for(int i = 0; i < size; i++) {
				// One face slot per party member, named by appending the index; i = 2 gives
				// "pt_ic02".
				GameObject pt_ic0n = _dialog_enable.FindInChildren("pt_ic0" + i);
				SetFace(pt_ic0n, i);
				UIPanel panel = pt_ic0n.GetComponent<UIPanel>();
				// SetChrSelect uses 104 for a selected face and 102 for an unselected one, so
				// every face starts at the selected depth.
				panel.depth = 104;
				GameObject face_ic0n = bsExtensionGameObject.FindInChildren(pt_ic0n, "face_ic0" + i);
				UIEventTrigger eventTrigger = face_ic0n.GetComponent<UIEventTrigger>();
				// Copies i because the for-loop variable is shared by all iterations; without the
				// copy every handler would see the final value.
				Int32 pos = i;
				EventDelegate.Set(eventTrigger.onClick, delegate()
					{
						CallbackChrSelect(pos);
					}
				);
			}
			break;
		// チェスト開ける
		case eTYPE.CHEST_MENU:
			_dialog_a.SetActive(false);
			_dialog_b.SetActive(false);
			_dialog_c.SetActive(false);
			_dialog_d.SetActive(false);
			_dialog_e.SetActive(false);
			_dialog_f.SetActive(false);
			_dialog_f2.SetActive(false);
			_dialog_g.SetActive(false);
			_dialog_lost_a.SetActive(false);
			_dialog_lost_b.SetActive(false);
			_dialog_party_status.SetActive(false);
			_dialog_retry_menu.SetActive(false);
			_dialog_chr_select.SetActive(false);
			_dialog_chest_menu.SetActive(true);
			_dialog_enable = _dialog_chest_menu;
			_button[(int)eBUTTON.LEFT	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_l"));
			_button[(int)eBUTTON.RIGHT	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_r"));
			_button[(int)eBUTTON.CENTER] = new CButtonInfo(_dialog_enable.FindInChildren("btn_dialog_c"));
			_button[(int)eBUTTON.CLOSE	] = new CButtonInfo(_dialog_enable.FindInChildren("btn_close"));
			_button[(int)eBUTTON.BUTTON00 + 0] = new CButtonInfo(null);
			_button[(int)eBUTTON.BUTTON00 + 1] = new CButtonInfo(null);
			_button[(int)eBUTTON.BUTTON00 + 2] = new CButtonInfo(null);
			_dialog_caption = null;
			// Only the chest menu sets a face slot, which the public SetFace then fills.
			_dialog_face = _dialog_enable.FindInChildren("pt_ic00");
			break;
		}
		
		// The close button is hidden for every type on open. This must run on each Open because
		// Update makes all slots active again after a close.
		_button[(int)eBUTTON.CLOSE].SetActive(false);
		
		// The text is laid out after the buttons are chosen. For BUY it has already been cut down
		// to the message part.
		_dialog_enable.SetText(text);
		
		// Fresh holders and cleared state, so callbacks, results and a pending close from the
		// previous dialog do not carry over.
		_callback_bk = new CButtonInfo(null);
		_callback_to = new CButtonInfo(null);
		_callback_enable = null;
		_end_flag = false;
		_result = eRESULT.NONE;
	}
	
	/// <summary>
	/// Precondition for these four methods: an Open must have filled the slot, because a slot never
	/// assigned since Awake is null.
	/// </summary>
	public void SetButton(eBUTTON type, String msg) {
		_button[(int)type].SetLabel(msg);
	}
	public void SetButtonEnable(eBUTTON type, bool flag) {
		_button[(int)type].SetEnable(flag);
	}
	public void SetButtonSE(eBUTTON type, int id) {
		_button[(int)type].SetSE(id);
	}
	public GameObject GetButton(eBUTTON type) {
		return _button[(int)type].GetButton();
	}
	
	/// <summary>
	/// Does nothing for types whose panel has no caption header.
	/// </summary>
	public void SetCaption(string msg) {
		if (null != _dialog_caption) {
			cmnUIVisibleCtrl.SetLabel(_dialog_caption, msg);
		}
	}
	
	/// <summary>
	/// Sets the top and bottom gradient colors of the first label under the caption header.
	/// </summary>
	public void SetCaptionColor(Color top, Color bottom) {
		if (null != _dialog_caption) {
			UILabel label = _dialog_caption.GetComponentInChildren<UILabel>();
			if (null != label) {
				label.gradientTop	 = top;
				label.gradientBottom = bottom;
			}
		}
	}
	/// <summary>
	/// Fills the chest menu's face slot. For any other type _dialog_face is null and the method
	/// returns at once.
	/// </summary>
	public void SetFace(Int32 now_pos) {
		Debug.Log("SetFace");
		if (_dialog_face == null) {
			return;
		}

		cmnInitFaces.InitFaceSlot(_dialog_face, now_pos);
	}
	
	/// <summary>
	/// Used for each party slot during CHR_SELECT setup. The result of the face setup is not acted
	/// on here.
	/// </summary>
	private void SetFace(GameObject go, int now_pos) {
		if (go == null) {
			return;
		}

		if (!cmnInitFaces.GetInstance().InitChrSelectFaceSlot(go, now_pos)) {
		}
	}
	/// <summary>
	/// Runs the current panel's layout again, so the height and button positions follow the new
	/// line count.
	/// </summary>
	public void SetLabelText(string text) {
		// ワールドマップの選択肢で落ちてたので改修したけど原因よくわからず
		if (_dialog_enable == null) { return; }
		_dialog_enable.SetText(text);
	}
	/// <summary>
	/// Changes the label pivot only; SetLabelDefaultPivot restores the pivot the panel had when it
	/// was wrapped.
	/// </summary>
	public void SetLabelPivot(UIWidget.Pivot pivot) {
		if (_dialog_enable == null) { return; }
		_dialog_enable.SetLabelPivot(pivot);
	}
	public void SetLabelDefaultPivot() {
		if (_dialog_enable == null) { return; }
		_dialog_enable.SetLabelDefaultPivot();
	}
	/// <summary>
	/// Attaches to the holder that Open created for this slot. It runs from Update after a close
	/// that chose this button, or after Close in the case of eBUTTON.CLOSE.
	/// </summary>
	public void SetCallback(eBUTTON type, System.Action<eRESULT> cb) {
		_button[(int)type].SetCallback(cb);
	}
	
	public void SetCallbackBack(System.Action<eRESULT> cb) {
		_callback_bk.SetCallback(cb);
	}
	
	public void SetCallbackTimeOut(System.Action<eRESULT> cb) {
		_callback_to.SetCallback(cb);
	}
	
	/// <summary>
	/// Showing activates the root and background and lets the panel run InitCallback before its
	/// show tween. Hiding starts the panel's hide tween, whose end reaches Invisible.
	/// </summary>
	private void SetVisible(bool disp, bool modal) {
		if(disp) {
			_dialog_p.SetActive(disp);
			if (null != _bk) {
				_bk.SetActive(disp);
				if (!_anim_flag) {
					_anim_flag = true;
				}
			}
			_dialog_enable.SetVisible(disp, delegate {InitCallback(modal);});
		} else {
			_dialog_enable.SetVisible(disp, null);
			if (null != _bk && !_anim_flag) {
				_anim_flag = true;
			}
		}
	}
	
	/// <summary>
	/// Only sets a flag. Update does the actual close on the next frame, outside the tween's
	/// callback.
	/// </summary>
	public void Invisible() {
		if (!_end_flag) {
			_end_flag = true;
		}
	}
	
	/// <summary>
	/// Binds clicks on every slot that is not null, on the background and, for the plain panel, on
	/// the panel itself. Holders with no button skip the binding.
	/// </summary>
	private void InitCallback(bool modal) {
		for (int i = 0; (int)eBUTTON.MAX > i; ++i) {
			if (null != _button[i]) {
				// Copied per iteration so that each closure reports its own button.
				eBUTTON btn = (eBUTTON)i;
				_button[i].InitCallback( (cmnUIDialog.eRESULT result) => {CallbackButton(btn);} );
			}
		}
		if (null != _bk) {
			UIEventTrigger eventTrigger = _bk.GetComponentInChildren<UIEventTrigger>();
			if (null != eventTrigger) {
				EventDelegate.Set(eventTrigger.onClick, delegate()
					{
						CallbackBack();
					}
				);
			}
		}
		// 2Button用の背景画面クリック
		if (_dialog_enable == _dialog_a) {
			// The plain panel has no buttons, so a tap on the panel itself also counts as the back
			// action.
			UIEventTrigger eventTrigger = _dialog_a.GetObject().GetComponentInChildren<UIEventTrigger>();
			EventDelegate.Set(eventTrigger.onClick, delegate()
				{
					CallbackBack();
				}
			);
		}
	}

	// コールバック忘れ対応のリセット処理
	private void ResetCallback() {
		// Replaces every slot's click handler with one that does nothing, and removes the
		// background and plain-panel handlers. Taps then have no effect until InitCallback runs
		// again.
		for (int i = 0; (int)eBUTTON.MAX > i; ++i) {
			if (null != _button[i]) {
				eBUTTON btn = (eBUTTON)i;
				_button[i].InitCallback( (cmnUIDialog.eRESULT result) => {return;} );
			}
		}
		if (null != _bk) {
			UIEventTrigger eventTrigger = _bk.GetComponentInChildren<UIEventTrigger>();
			if (null != eventTrigger) {
				eventTrigger.onClick.Clear();
			}
		}
		if (_dialog_enable == _dialog_a) {
			UIEventTrigger eventTrigger = _dialog_a.GetObject().GetComponentInChildren<UIEventTrigger>();
				eventTrigger.onClick.Clear();
		}
	}
	
	// 重複対応
	private void CallbackButton(eBUTTON button) {
		// Drops clicks while a tween runs. After the first click starts the hide tween, further
		// clicks are ignored.
		if (!_dialog_enable.IsOpen()) {
			return;
		}
		
		switch(button) {
		case eBUTTON.LEFT	: _result = eRESULT.LEFT	; break;
		case eBUTTON.RIGHT	: _result = eRESULT.RIGHT	; break;
		case eBUTTON.CENTER	: _result = eRESULT.CENTER; break;
		case eBUTTON.CLOSE	: _result = eRESULT.CANCEL; break;
		// BUTTON05 to BUTTON10 have no case here, so a press on one of them leaves _result
		// unchanged.
		case eBUTTON.BUTTON00: _result = eRESULT.BUTTON00; break;
		case eBUTTON.BUTTON01: _result = eRESULT.BUTTON01; break;
		case eBUTTON.BUTTON02: _result = eRESULT.BUTTON02; break;
		case eBUTTON.BUTTON03: _result = eRESULT.BUTTON03; break;
		case eBUTTON.BUTTON04: _result = eRESULT.BUTTON04; break;
		}
		
		// The result is set before the hide starts. The chosen slot's holder is recorded and its
		// sound plays now, but its callback runs only after Update closes the root.
		SetVisible(false , false);
		_callback_enable = _button[(int)button];
		_callback_enable.PlaySE();
	}
	
	/// <summary>
	/// A background or plain-panel tap gives CANCEL and selects the back holder's callback. It
	/// plays a small tap sound directly rather than through a holder.
	/// </summary>
	private void CallbackBack() {
		_result = eRESULT.CANCEL;
		SetVisible(false , false);
		_callback_enable = _callback_bk;
		bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.SYS_TAP_SMALL);
	}
	
	/// <summary>
	/// Same as a back tap but with TIMEOUT, the timeout holder and no sound.
	/// </summary>
	private void CallbackTimeOut() {
		_result = eRESULT.TIMEOUT;
		SetVisible(false , false);
		_callback_enable = _callback_to;
	}
	
	/// <summary>
	/// Checks once per frame; the loop ends in the frame when Update deactivates the root.
	/// </summary>
	private IEnumerator RoutineWaitResult(Action<eRESULT> cb) {
		while(GetResult() == eRESULT.NONE) {
			yield return null;
		}
	}

	/// <summary>
	/// Closes from code with CANCEL. The callback set on eBUTTON.CLOSE runs after the hide, even
	/// though the close button itself is hidden.
	/// </summary>
	public void Close() {
		_result = eRESULT.CANCEL;
		SetVisible(false , false);
		
		_callback_enable = _button[(int)eBUTTON.CLOSE];
	}
	
	// 選択した場所を表示
	public Int32 GetChrSelectPos() {
		return _chr_select_pos;
	}
	/// <summary>
	/// pos follows the same naming as in Open. true raises the face to depth 104; false lowers it
	/// to 102.
	/// </summary>
	public void SetChrSelect(Int32 pos, bool tf) {
		GameObject pt_ic0n = _dialog_enable.FindInChildren("pt_ic0" + pos);
		UIPanel panel = pt_ic0n.GetComponent<UIPanel>();
		if (tf) {
			panel.depth = 104;
		} else {
			panel.depth = 102;
		}
	}
	
	private void CallbackChrSelect(Int32 pos) {
		// Later taps are ignored while a choice is stored, so a double tap cannot queue two
		// actions.
		if (0 <= _chr_select_pos) {
			return;
		}
		// Close先でCloseすると競合するので、一端先にしておく
		_chr_select_pos = pos;
		// Close runs first so that _callback_enable already points at the CLOSE holder. The trap
		// branch below then attaches its follow-up to that same holder, and the follow-up runs
		// after the hide.
		Close();

		StartCoroutine(WaitClose());
		// Applies the chosen member pos to the pending action chosen elsewhere: a spell target, an
		// item target, or a trap check.
		switch (dunUIPartySelect.GetSelectType()) {
		case dunUIPartySelect.eType.MAGIC_M:
		case dunUIPartySelect.eType.MAGIC_P:
			if (!bsSingleton<dunManager>.Instance.InputAdapter.SetSpell((Int32)dunUIPartySelect.GetOptionID(), cmnUIListMage.GetInstance().GetOperatorPos(), pos)){
				Debug.Log("魔法処理ここにはこなくなったはず");
			}
			dunUIAction.ExecAction();
			break;
		case dunUIPartySelect.eType.ITEM:
			Int32 item_id = dunUIListItem.GetItemID(dunUIPartySelect.GetOptionID());
			bsSingleton<dunManager>.Instance.InputAdapter.SetItemUse(item_id, dunUIListItem.GetInstance().GetOperatorPos(), pos, (Int32)dunUIPartySelect.GetOptionID());
			dunUIAction.ExecAction();
			break;
		case dunUIPartySelect.eType.TRAP_KALFO:
			{
				// Spends one casting at the spell's level from the selected member's priest spell
				// counts. This happens only when the level is inside the array and a casting
				// remains, so a count never goes below 0.
				Int32 spell_trap_kalfo = eSpellTable.PRIEST_005;
				Table.MvTable_SpellTable.Param param = bsSingleton<gdTableHolder>.Instance.Spell.Item(spell_trap_kalfo);
				gdUserDataParty.PartyInfo team = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
				dunOpePartyMember memb   = bsSingleton<dunManager>.Instance.Holder.m_player.GetZoneMember(pos);
				gdCharacter       player = bsSingleton<gdUserData>.Instance.Character.Character[team.CharaId[memb.DefPos]];
				
				if (player != null && param != null) {
					if (param.m_level >= 0 && param.m_level < player.spell.pri.Length && player.spell.pri[param.m_level] > 0) {
						player.spell.pri[param.m_level]--;
					}
				}
			}

			// The trap id found is stored on the trap dialog. The NULL id selects the no-trap
			// message below.
			Int32 trap_id = dunUIDialogTrap.GetDunOpeObject().Investigate(bsSingleton<dunManager>.Instance.Holder.m_player, pos, true);
			dunUIDialogTrap.GetInstance().TrapIdPerception = trap_id;
			if (eTresureBoxTrapTable.NULL == trap_id) {
				// The follow-up opens an OK dialog and then registers the same continuation on its
				// center, close and back actions, so every way out of the message returns to the
				// trap dialog.
				GetInstance().SetCallback(eBUTTON.CLOSE, (cmnUIDialog.eRESULT result) => {
					cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_TreasureTrapNone), false);
					GetInstance().SetCallback(eBUTTON.CENTER, (cmnUIDialog.eRESULT result2) => {
						cmnInitFaces.GetInstance().CallbackCloseDialog();
						dunUIDialogTrap.GetInstance().OpenContinue();
					});
					GetInstance().SetCallback(eBUTTON.CLOSE, (cmnUIDialog.eRESULT result2) => {
						cmnInitFaces.GetInstance().CallbackCloseDialog();
						dunUIDialogTrap.GetInstance().OpenContinue();
					});
					GetInstance().SetCallbackBack((cmnUIDialog.eRESULT result2) => {
						cmnInitFaces.GetInstance().CallbackCloseDialog();
						dunUIDialogTrap.GetInstance().OpenContinue();
					});
				});
			} else {
				MvTable_TresureBoxTrapTable.Param trap_param = bsSingleton<gdTableHolder>.Instance.TresureBoxTrap.Item(trap_id);
				GetInstance().SetCallback(eBUTTON.CLOSE, (cmnUIDialog.eRESULT result) => {
					String str = dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_TreasureTrap);
					String trap_name = cmnUIString.GetStringDL(trap_param.m_name).ToLower();
					// The article depends on the first letter of the lowercased trap name: a vowel
					// gives "an", and any other letter or an empty name gives "a". The name is
					// format argument 0 and the article is argument 1.
					String trap_article = (trap_name.Length > 0 && "aeiou".IndexOf(trap_name[0]) >= 0) ? "an" : "a";
					cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, String.Format(str, trap_name, trap_article), false);
					GetInstance().SetCallback(eBUTTON.CENTER, (cmnUIDialog.eRESULT result2) => {
						cmnInitFaces.GetInstance().CallbackCloseDialog();
						dunUIDialogTrap.GetInstance().OpenContinue();
					});
					GetInstance().SetCallback(eBUTTON.CLOSE, (cmnUIDialog.eRESULT result2) => {
						cmnInitFaces.GetInstance().CallbackCloseDialog();
						dunUIDialogTrap.GetInstance().OpenContinue();
					});
					GetInstance().SetCallbackBack((cmnUIDialog.eRESULT result2) => {
						cmnInitFaces.GetInstance().CallbackCloseDialog();
						dunUIDialogTrap.GetInstance().OpenContinue();
					});
				});
			}
			break;
		}
	}
	
	/// <summary>
	/// Yields each frame until cmnUIDialogCtrl reports that no dialog is open.
	/// </summary>
	private IEnumerator WaitClose() {
	    while (cmnUIDialogCtrl.GetInstance().IsOpenDialog()) {
	        yield return null;
	    }
		yield break;
	}
	
	/// <summary>
	/// Rebuilds the purchase panel's wrapper from the scene, reading its label, base height and
	/// button heights again. If BUY is the current panel, _dialog_enable still refers to the old
	/// wrapper.
	/// </summary>
	public void InitDialogE() {
		_dialog_e = new CDialogInfo(bsExtensionGameObject.FindInChildren(_dialog_p, "dialog_e"), true);
	}
}
