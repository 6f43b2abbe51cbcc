/*
 * Drives one reusable popup text label. Create caches the child label and tweeners and hides the
 * object. StartDisp sets the text, stores a world position moved up or down by the holder's
 * offsets, and restarts every tweener. Update keeps the label projected to screen space until
 * every tweener's factor reaches 1, then hides the object again.
 */
using UnityEngine;

public class dunUIPopupText : MonoBehaviour
{
	private dunUIPopupHolder		m_parent				= null;
	private UILabel					m_uiLabel				= null;
	private UITweener[]				m_arrayUITweener		= null;
	private Vector3					m_pos3D;

	//-----------------------------------------------
	// Public.
	//-----------------------------------------------
	public void Create(dunUIPopupHolder parent)
	{
		m_parent = parent;
		m_uiLabel = gameObject.GetComponentInChildren<UILabel>();
		m_arrayUITweener = gameObject.GetComponentsInChildren<UITweener>();

		gameObject.SetActive(false);
	}

	//-----------------------------------------------
	// MonoBehaviour region.
	//-----------------------------------------------
	/// <summary>
	/// 毎フレーム更新
	/// </summary>
	void Update()
	{
		if (null == m_arrayUITweener) return;

		// すべて終わっているなら非表示
		bool finish = true;
		foreach (UITweener tweener in m_arrayUITweener) {
			// One unfinished tweener is enough to keep the popup visible and moving.
			if (1 > tweener.tweenFactor) {
				finish = false;
				break;
			}
		}
		if (finish) {
			gameObject.SetActive(false);
		}
		else {
			UpdatePos();
		}
	}

	//-----------------------------------------------
	// Private.
	//-----------------------------------------------
	void UpdatePos()
	{
		gameObject.transform.position = m_parent.WorldPos3DTo2D(m_pos3D);
	}

	//-----------------------------------------------
	// Public.
	//-----------------------------------------------
	/// <summary>
	/// ポップアップ開始
	/// </summary>
	public void StartDisp(string text, Vector3 pos3D, bool is_down)
	{
		if ((null == m_uiLabel) || (null == m_arrayUITweener)) return;

		// ポップアップ中なら警告
		if (gameObject.activeSelf)
		{
			// An active object means the previous popup is still playing. It is overwritten and
			// restarted, and the warning shows that more popup instances were needed.
			Debug.LogWarning(string.Format("UIPopupText Shortage : {0}", text));
		}

		gameObject.SetActive(true);
		m_uiLabel.text = text;
		m_pos3D = pos3D;
		m_pos3D.y += is_down ? m_parent.m_popupTextDownOffsetY : m_parent.m_popupTextUpOffsetY;
		UpdatePos();

		// 再生開始
		foreach (UITweener tweener in m_arrayUITweener) {
			tweener.ResetToBeginning();
			tweener.Play(true);
		}
	}
}
