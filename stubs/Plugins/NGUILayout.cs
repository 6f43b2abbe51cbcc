// Stands in for the NGUI 3.x plug-in's layout parts: UIScrollView (a panel's content moved under its clip region), UIGrid and UITable (children laid out in cells), UIDragDropItem (a widget moved by dragging).
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Moves the content of a clipped panel up and down (the game's scroll views all scroll vertically);
/// its scroll bar shows and sets the position.
/// </summary>
public class UIScrollView : MonoBehaviour
{
	public UIProgressBar verticalScrollBar;

	/// <summary>Speed of a drag still running out; headless there is no drag, so it is what a caller set.</summary>
	public Vector3 currentMomentum = Vector3.zero;

	UIPanel mPanel;
	bool mIgnoreCallbacks = false;

	public UIPanel panel
	{
		get
		{
			if (mPanel == null) mPanel = GetComponent<UIPanel>();
			return mPanel;
		}
	}

	void Start()
	{
		if (verticalScrollBar != null) EventDelegate.Add(verticalScrollBar.onChange, OnScrollBar);
		UpdateScrollbars();
	}

	/// <summary>A moved scroll bar moves the content to match.</summary>
	void OnScrollBar()
	{
		if (mIgnoreCallbacks || verticalScrollBar == null) return;
		mIgnoreCallbacks = true;
		SetDragAmount(0f, verticalScrollBar.value, false);
		mIgnoreCallbacks = false;
	}

	/// <summary>Back to the top of the content.</summary>
	public void ResetPosition()
	{
		SetDragAmount(0f, 0f, false);
		SetDragAmount(0f, 0f, true);
	}

	/// <summary>Moves the content by this much; the clip region moves the other way so the panel stays put.</summary>
	public void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		UIPanel p = panel;
		if (p != null)
		{
			Vector2 co = p.clipOffset;
			co.x -= relative.x;
			co.y -= relative.y;
			p.clipOffset = co;
		}
		UpdateScrollbars();
	}

	/// <summary>
	/// Scrolls to a share of the content: y 0 = top .. 1 = bottom (x, the horizontal share, does not move a vertical view).
	/// updateScrollbars false moves the content; true only moves the clip region and shows the position on the bar.
	/// </summary>
	public void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		UIPanel p = panel;
		if (p == null) return;
		Vector3 bmin, bmax;
		if (!NGUIMath.CalculateRelativeWidgetBounds(transform, transform, false, out bmin, out bmax)) return;
		if (bmin.y == bmax.y) return;

		Vector4 cr = p.baseClipRegion;
		Vector2 co = p.clipOffset;
		float cy = cr.y + co.y;
		float hy = cr.w * 0.5f;

		// Where the clip region's centre goes: from the content's top to its bottom.
		float oy = Mathf.Lerp(bmax.y - hy, bmin.y + hy, y);

		if (!updateScrollbars)
		{
			Vector3 pos = transform.localPosition;
			pos.y += cy - oy;
			transform.localPosition = pos;
		}
		p.clipOffset = new Vector2(co.x, oy - cr.y);

		if (updateScrollbars) UpdateScrollbars();
	}

	/// <summary>Shows on the vertical bar where the clip region sits over the content and how much of it is seen.</summary>
	internal void UpdateScrollbars()
	{
		UIPanel p = panel;
		if (p == null || verticalScrollBar == null) return;
		Vector3 bmin, bmax;
		if (!NGUIMath.CalculateRelativeWidgetBounds(transform, transform, false, out bmin, out bmax)) return;

		Vector4 cr = p.baseClipRegion;
		Vector2 co = p.clipOffset;
		if (bmax.y > bmin.y)
		{
			float cy = cr.y + co.y;
			// Hidden above and below.
			UpdateScrollbar(verticalScrollBar, bmax.y - (cy + cr.w * 0.5f), (cy - cr.w * 0.5f) - bmin.y, bmax.y - bmin.y, cr.w);
		}
	}

	void UpdateScrollbar(UIProgressBar bar, float hiddenBefore, float hiddenAfter, float contentSize, float viewSize)
	{
		mIgnoreCallbacks = true;
		hiddenBefore = Mathf.Max(0f, hiddenBefore);
		hiddenAfter = Mathf.Max(0f, hiddenAfter);
		float hidden = hiddenBefore + hiddenAfter;
		bar.value = hidden > 0.001f ? hiddenBefore / hidden : 0f;
		UIScrollBar sb = bar as UIScrollBar;
		if (sb != null) sb.barSize = contentSize > 0f ? Mathf.Clamp01(viewSize / contentSize) : 1f;
		mIgnoreCallbacks = false;
	}
}

/// <summary>Lays its children out in cells of a fixed size, row by row.</summary>
public class UIGrid : MonoBehaviour
{
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	/// <summary>Cells per row (0: all in one row).</summary>
	public int maxPerLine = 0;
	public bool hideInactive = true;

	void Start() { Reposition(); }

	public void Reposition()
	{
		int x = 0;
		int y = 0;
		foreach (Transform t in transform)
		{
			if (hideInactive && !t.gameObject.activeSelf) continue;
			t.localPosition = new Vector3(cellWidth * x, -cellHeight * y, t.localPosition.z);
			if (++x >= maxPerLine && maxPerLine > 0)
			{
				x = 0;
				++y;
			}
		}
	}
}

/// <summary>Lays its children out in a table: each child's widgets give its size, columns fix the cells per row.</summary>
public class UITable : MonoBehaviour
{
	/// <summary>Cells per row (0: all in one row).</summary>
	public int columns = 0;
	public Vector2 padding = Vector2.zero;
	public bool hideInactive = true;
	/// <summary>After a layout the scroll view around the table shows the new content on its bars.</summary>
	public bool keepWithinPanel = false;

	void Start() { Reposition(); }

	public void Reposition()
	{
		List<Transform> children = new List<Transform>();
		foreach (Transform t in transform)
		{
			if (hideInactive && !t.gameObject.activeSelf) continue;
			children.Add(t);
		}

		int count = children.Count;
		int cols = columns > 0 ? columns : Mathf.Max(count, 1);
		int rows = (count + cols - 1) / cols;
		Vector3[] mins = new Vector3[count];
		Vector3[] maxs = new Vector3[count];
		float[] colWidth = new float[cols];
		float[] rowHeight = new float[Mathf.Max(rows, 1)];

		for (int i = 0; i < count; ++i)
		{
			Transform t = children[i];
			Vector3 min, max;
			NGUIMath.CalculateRelativeWidgetBounds(t, t, !hideInactive, out min, out max);
			Vector3 s = t.localScale;
			mins[i] = new Vector3(min.x * s.x, min.y * s.y, 0f);
			maxs[i] = new Vector3(max.x * s.x, max.y * s.y, 0f);
			colWidth[i % cols] = Mathf.Max(colWidth[i % cols], maxs[i].x - mins[i].x);
			rowHeight[i / cols] = Mathf.Max(rowHeight[i / cols], maxs[i].y - mins[i].y);
		}

		float yOffset = 0f;
		for (int r = 0; r < rows; ++r)
		{
			float xOffset = 0f;
			for (int c = 0; c < cols && r * cols + c < count; ++c)
			{
				int i = r * cols + c;
				Transform t = children[i];
				// The child's top-left corner goes to the cell's top-left corner.
				t.localPosition = new Vector3(xOffset + padding.x - mins[i].x, -(yOffset + padding.y) - maxs[i].y, t.localPosition.z);
				xOffset += colWidth[c] + padding.x * 2f;
			}
			yOffset += rowHeight[r] + padding.y * 2f;
		}

		if (keepWithinPanel)
		{
			UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
			if (sv != null) sv.UpdateScrollbars();
		}
	}
}

/// <summary>A widget that can be dragged and dropped. Drag input arrives as OnDragStart/OnDrag/OnDragEnd calls.</summary>
public class UIDragDropItem : MonoBehaviour
{
	/// <summary>Drag a copy and leave the original in place.</summary>
	public bool cloneOnDrag = false;

	protected Transform mParent;
	bool mDragging = false;

	public void OnDragStart()
	{
		if (!enabled || mDragging) return;
		if (cloneOnDrag)
		{
			GameObject clone = NGUITools.AddChild(transform.parent != null ? transform.parent.gameObject : null, gameObject);
			clone.transform.localPosition = transform.localPosition;
			UIDragDropItem item = clone.GetComponent<UIDragDropItem>();
			item.mDragging = true;
			item.OnDragDropStart();
		}
		else
		{
			mDragging = true;
			OnDragDropStart();
		}
	}

	public void OnDrag(Vector2 delta)
	{
		if (mDragging) OnDragDropMove(new Vector3(delta.x, delta.y, 0f));
	}

	/// <summary>Ends the drag over the object under the pointer (UICamera.hoveredObject).</summary>
	public void OnDragEnd()
	{
		if (!mDragging) return;
		mDragging = false;
		OnDragDropRelease(UICamera.hoveredObject);
	}

	/// <summary>The drag begins: the item stops taking clicks and leaves its grid or table while it moves.</summary>
	protected virtual void OnDragDropStart()
	{
		SetInput(false);
		mParent = transform.parent;
		Vector3 pos = transform.localPosition;
		pos.z = 0f;
		transform.localPosition = pos;
		TweenPosition tp = GetComponent<TweenPosition>();
		if (tp != null) tp.enabled = false;
	}

	protected virtual void OnDragDropMove(Vector3 delta)
	{
		transform.localPosition += delta;
	}

	/// <summary>The drop: the item goes back under its parent, takes clicks again and its grid or table is laid out again; a clone is destroyed.</summary>
	protected virtual void OnDragDropRelease(GameObject surface)
	{
		if (cloneOnDrag)
		{
			Destroy(gameObject);
			return;
		}
		SetInput(true);
		if (mParent != null) transform.parent = mParent;
		mParent = transform.parent;
		if (mParent == null) return;
		UIGrid grid = NGUITools.FindInParents<UIGrid>(mParent.gameObject);
		if (grid != null) grid.Reposition();
		UITable table = NGUITools.FindInParents<UITable>(mParent.gameObject);
		if (table != null) table.Reposition();
	}

	void SetInput(bool on)
	{
		UIButton button = GetComponent<UIButton>();
		if (button != null)
		{
			button.isEnabled = on;
			return;
		}
		Collider col = GetComponent<Collider>();
		if (col != null) col.enabled = on;
	}
}
