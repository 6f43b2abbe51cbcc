// Stands in for the NGUI 3.x plug-in's controls: UIButtonColor, UIButton, UIImageButton, UIButtonScale, UIToggle, UIPopupList, UIProgressBar, UISlider, UIScrollBar and UIInput.
// Values are kept as values; a change of value runs the control's onChange list, as the plug-in does.
using System.Collections.Generic;
using UnityEngine;

/// <summary>Colours a target widget by the button's state (enabled or disabled).</summary>
public class UIButtonColor : MonoBehaviour
{
	/// <summary>The object whose widget is coloured (this object when left empty).</summary>
	public GameObject tweenTarget;
	public Color disabledColor = Color.grey;

	protected Color mColor = Color.white;
	protected bool mStarted = false;

	/// <summary>The target's colour in the normal state (taken from its widget when the button starts).</summary>
	public Color defaultColor
	{
		get
		{
			if (!mStarted) Init();
			return mColor;
		}
		set
		{
			if (!mStarted) Init();
			mColor = value;
		}
	}

	public virtual bool isEnabled
	{
		get { return enabled; }
		set { enabled = value; }
	}

	protected virtual void Start()
	{
		if (!mStarted) Init();
	}

	protected void Init()
	{
		mStarted = true;
		if (tweenTarget == null) tweenTarget = gameObject;
		UIWidget widget = tweenTarget.GetComponent<UIWidget>();
		mColor = widget != null ? widget.color : Color.white;
	}

	/// <summary>Moves the target to its enabled or disabled colour, at once or over a short tween.</summary>
	public void UpdateColor(bool shouldBeEnabled, bool immediate)
	{
		if (!mStarted) Init();
		if (tweenTarget == null) return;
		Color c = shouldBeEnabled ? defaultColor : disabledColor;
		TweenColor tc = TweenColor.Begin(tweenTarget, 0.15f, c);
		if (tc != null && immediate)
		{
			tc.value = c;
			tc.enabled = false;
		}
	}
}

/// <summary>A button: runs onClick when clicked while enabled.</summary>
public class UIButton : UIButtonColor
{
	/// <summary>The button whose onClick is running, or null.</summary>
	internal static UIButton current;

	public List<EventDelegate> onClick = new List<EventDelegate>();

	/// <summary>A button takes input while the component and its collider (if it has one) are enabled; disabling shows the disabled colour.</summary>
	public override bool isEnabled
	{
		get
		{
			if (!enabled) return false;
			Collider col = GetComponent<Collider>();
			return col == null || col.enabled;
		}
		set
		{
			if (isEnabled == value) return;
			Collider col = GetComponent<Collider>();
			if (col != null) col.enabled = value;
			else enabled = value;
			UpdateColor(value, false);
		}
	}

	public void OnClick()
	{
		if (current != null || !isEnabled || !gameObject.activeInHierarchy) return;
		current = this;
		try { EventDelegate.Execute(onClick); }
		finally { current = null; }
	}
}

/// <summary>A button drawn with sprites; disabled it stops taking input.</summary>
public class UIImageButton : MonoBehaviour
{
	public bool isEnabled
	{
		get
		{
			Collider col = GetComponent<Collider>();
			return col != null ? col.enabled : enabled;
		}
		set
		{
			Collider col = GetComponent<Collider>();
			if (col != null) col.enabled = value;
			else enabled = value;
		}
	}
}

/// <summary>Scales the target while the button is pressed or hovered.</summary>
public class UIButtonScale : MonoBehaviour
{
}

/// <summary>A check box or radio button: value on/off, onChange when it flips.</summary>
public class UIToggle : MonoBehaviour
{
	static List<UIToggle> list = new List<UIToggle>();

	/// <summary>The toggle whose onChange is running, or null.</summary>
	internal static UIToggle current;

	/// <summary>Toggles of the same group (not 0) are radio buttons: turning one on turns the others off.</summary>
	public int group = 0;
	/// <summary>The sprite shown while the toggle is on.</summary>
	public UIWidget activeSprite;
	public bool startsActive = false;
	/// <summary>In a group, whether the active toggle may be turned off leaving none on.</summary>
	public bool optionCanBeNone = false;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	bool mIsActive = true;
	bool mStarted = false;

	public bool value
	{
		get { return mStarted ? mIsActive : startsActive; }
		set
		{
			if (!mStarted) startsActive = value;
			else if (group == 0 || value || optionCanBeNone) Set(value);
		}
	}

	void OnEnable() { list.Add(this); }

	void OnDisable() { list.Remove(this); }

	void Start()
	{
		if (mStarted) return;
		mIsActive = !startsActive;
		mStarted = true;
		Set(startsActive);
	}

	/// <summary>A click flips the toggle.</summary>
	public void OnClick()
	{
		if (enabled && gameObject.activeInHierarchy) value = !value;
	}

	void Set(bool state)
	{
		if (!mStarted)
		{
			mIsActive = state;
			startsActive = state;
			if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;
			return;
		}
		if (mIsActive == state) return;

		if (group != 0 && state)
		{
			foreach (UIToggle cb in list.ToArray())
			{
				if (cb != this && cb.group == group) cb.Set(false);
			}
		}

		mIsActive = state;
		if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;

		if (current == null)
		{
			current = this;
			try { EventDelegate.Execute(onChange); }
			finally { current = null; }
		}
	}
}

/// <summary>A drop-down list of strings; value is the chosen item, onChange runs when it changes.</summary>
public class UIPopupList : MonoBehaviour
{
	/// <summary>The list whose onChange is running, or null.</summary>
	internal static UIPopupList current;

	public List<string> items = new List<string>();
	public List<EventDelegate> onChange = new List<EventDelegate>();
	/// <summary>Name of the dynamic font; the game loads the font by this name when trueTypeFont is empty.</summary>
	public string trueTypeFontName;

	[SerializeField] Font mTrueTypeFont;
	[SerializeField] string mSelectedItem;

	public Font trueTypeFont
	{
		get { return mTrueTypeFont; }
		set { mTrueTypeFont = value; }
	}

	public string value
	{
		get { return mSelectedItem; }
		set
		{
			if (mSelectedItem == value) return;
			mSelectedItem = value;
			if (mSelectedItem == null) return;
			if (current != this)
			{
				UIPopupList old = current;
				current = this;
				try { EventDelegate.Execute(onChange); }
				finally { current = old; }
			}
		}
	}
}

/// <summary>A bar that shows a value from 0 to 1; onChange runs when the value changes.</summary>
public class UIProgressBar : MonoBehaviour
{
	/// <summary>The bar whose onChange is running, or null.</summary>
	internal static UIProgressBar current;

	/// <summary>The widget that shows the filled part, and the one behind it.</summary>
	public UIWidget foregroundWidget;
	public UIWidget backgroundWidget;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] protected float mValue = 1f;
	float mAlpha = 1f;

	public float value
	{
		get { return mValue; }
		set
		{
			float val = Mathf.Clamp01(value);
			if (mValue == val) return;
			mValue = val;
			ForceUpdate();
			if (current == null)
			{
				current = this;
				try { EventDelegate.Execute(onChange); }
				finally { current = null; }
			}
		}
	}

	/// <summary>The bar's alpha, that of its widgets; kept on the bar when it has none.</summary>
	public float alpha
	{
		get
		{
			if (foregroundWidget != null) return foregroundWidget.alpha;
			if (backgroundWidget != null) return backgroundWidget.alpha;
			return mAlpha;
		}
		set
		{
			mAlpha = value;
			if (foregroundWidget != null) foregroundWidget.alpha = value;
			if (backgroundWidget != null) backgroundWidget.alpha = value;
		}
	}

	/// <summary>Shows the current value: the foreground widget is marked to be drawn again.</summary>
	public virtual void ForceUpdate()
	{
		if (foregroundWidget != null) foregroundWidget.MarkAsChanged();
	}
}

/// <summary>A progress bar the user can drag.</summary>
public class UISlider : UIProgressBar
{
}

/// <summary>A scroll view's bar: value is the scroll position, barSize the visible share of the content.</summary>
public class UIScrollBar : UISlider
{
	[SerializeField] float mSize = 1f;

	public float barSize
	{
		get { return mSize; }
		set
		{
			float val = Mathf.Clamp01(value);
			if (mSize == val) return;
			mSize = val;
			ForceUpdate();
		}
	}
}

/// <summary>A text entry field; its label (set in the scene) shows the value.</summary>
public class UIInput : MonoBehaviour
{
	public UILabel label;
	[SerializeField] string mValue = "";

	public string value
	{
		get { return mValue; }
		set
		{
			mValue = value ?? "";
			if (label != null) label.text = mValue;
		}
	}
}
