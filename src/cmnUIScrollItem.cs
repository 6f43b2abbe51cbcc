using UnityEngine;

/// <summary>
/// A row of a scrolled list: dragging the row scrolls the list it sits in (the lists scroll
/// vertically).
/// </summary>
public class cmnUIScrollItem : MonoBehaviour
{
	private UIScrollView _scroll_view = null;

	void Start()
	{
		_scroll_view = NGUITools.FindInParents<UIScrollView>(gameObject);
	}

	void OnDrag(Vector2 delta)
	{
		if (_scroll_view == null)
		{
			return;
		}
		_scroll_view.MoveRelative(new Vector3(0.0f, delta.y, 0.0f));
	}
}
