using UnityEngine;

/// <summary>
/// A row of a scrolled list: dragging the row scrolls the list it sits in, along the list's own
/// direction.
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
		if (_scroll_view.movement == UIScrollView.Movement.Horizontal)
		{
			_scroll_view.MoveRelative(new Vector3(delta.x, 0.0f, 0.0f));
		}
		else
		{
			_scroll_view.MoveRelative(new Vector3(0.0f, delta.y, 0.0f));
		}
	}
}
