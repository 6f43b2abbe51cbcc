/*
 * Shows a message window. Awake finds the event and tutorial panels and hides both. It takes the
 * first label under the event panel, gathers the tweeners, binds btn_close to Close and
 * deactivates the window. Open sets the text, activates the window, restarts each tweener and
 * raises the open flag; Close deactivates the window and clears the flag. Both return early when
 * the label or tweener array is missing.
 */
using UnityEngine;

public class dunUIMesWindow : MonoBehaviour
{
	private UILabel m_uiLabel;
	private UITweener[] m_arrayUITweener;
	private GameObject _event_mode;
	private GameObject _tutorial_mode;
	private bool m_OpenFlg;

	private static dunUIMesWindow _instance = null;

	//ストラクタ
	public static dunUIMesWindow GetInstance()
	{
		return _instance;
	}

	void Awake()
	{
		_instance = gameObject.GetComponent<dunUIMesWindow>();

		_event_mode = bsExtensionGameObject.FindInChildren(gameObject, "event_mode");
		_event_mode.SetActive(false);

		_tutorial_mode = bsExtensionGameObject.FindInChildren(gameObject, "tutorial_mode");
		_tutorial_mode.SetActive(false);

		// true includes inactive children, which is needed because event_mode was just
		// deactivated.
		UILabel[] arrayUILabel = _event_mode.GetComponentsInChildren<UILabel>(true);
		m_uiLabel = (arrayUILabel.Length > 0) ? arrayUILabel[0] : null;
		// Without includeInactive, tweeners under the now-inactive panels are skipped.
		m_arrayUITweener = gameObject.GetComponentsInChildren<UITweener>();

		UIEventTrigger[] arrayUIEventTrigger = _event_mode.GetComponentsInChildren<UIEventTrigger>(true);
		foreach (UIEventTrigger arrayUIEventTriggerItem in arrayUIEventTrigger)
		{
			switch (arrayUIEventTriggerItem.gameObject.name)
			{
			case "btn_close":
				EventDelegate.Set(arrayUIEventTriggerItem.onClick, Callback_PushCloseBtn);
				break;
			}
		}

		m_OpenFlg = false;

		gameObject.SetActive(false);
	}

	void Start()
	{
	}

	public bool Open(string text)
	{
		if (GetInstance() == null)
		{
			return false;
		}

		if (m_uiLabel == null)
		{
			return false;
		}

		if (m_arrayUITweener == null)
		{
			return false;
		}

		//Open処理
		gameObject.SetActive(true);

		//windowを開く
		m_uiLabel.text = text;

		//見栄えをかっこよくする為の演出
		foreach (UITweener uiTweenerItem in m_arrayUITweener)
		{
			// Each tween is reset before playing forward, so reopening restarts the animation from
			// its start.
			uiTweenerItem.ResetToBeginning();
			uiTweenerItem.Play(true);
		}

		m_OpenFlg = true;

		return true;
	}

	public bool IsOpen()
	{
		return m_OpenFlg;
	}

	public void Close()
	{
		if (GetInstance() == null)
		{
			return;
		}

		if (m_uiLabel == null)
		{
			return;
		}

		if (m_arrayUITweener == null)
		{
			return;
		}

		//Close処理
		gameObject.SetActive(false);

		m_OpenFlg = false;
	}

	public void Callback_PushCloseBtn()
	{
		Close();
	}
}
