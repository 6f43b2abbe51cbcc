using UnityEngine;

/// <summary>
/// スクロールリストの1行. 行の上でのドラッグを親の UIScrollView に伝えて、行ごとスクロールさせる.
/// </summary>
public class cmnUIScrollItem : MonoBehaviour
{
	private UIScrollView _scrollView = null;

	void Start()
	{
		_scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
	}

	void OnDrag(Vector2 delta)
	{
		if (null != _scrollView)
		{
			_scrollView.MoveRelative(new Vector3(0f, delta.y, 0f));
		}
	}
}
