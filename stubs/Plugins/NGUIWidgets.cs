// Stands in for the NGUI 3.x plug-in's widgets: UIRect, UIWidget, UISprite, UITexture, UILabel, UIPanel, UIAtlas, UIRoot and UIViewport.
// Headless: nothing is drawn; sizes, colours, depths, texts and clip regions are kept as values and the geometry that callers read is worked out from them.
using System;
using UnityEngine;

/// <summary>Base of widgets and panels: an alpha and anchor settings.</summary>
public abstract class UIRect : MonoBehaviour
{
	/// <summary>One side's anchor: the target it follows and the offsets from it.</summary>
	[Serializable]
	public class AnchorPoint
	{
		public Transform target;
		public float relative = 0f;
		public int absolute = 0;

		public AnchorPoint() { }
		public AnchorPoint(float relative) { this.relative = relative; }
	}

	public AnchorPoint topAnchor = new AnchorPoint(1f);
	public AnchorPoint bottomAnchor = new AnchorPoint(0f);

	public abstract float alpha { get; set; }
}

/// <summary>Something drawn by a panel: a rectangle of width x height around its pivot, with a colour and a depth.</summary>
public class UIWidget : UIRect
{
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight,
	}

	[SerializeField] protected Color mColor = Color.white;
	[SerializeField] protected Pivot mPivot = Pivot.Center;
	[SerializeField] protected int mWidth = 100;
	[SerializeField] protected int mHeight = 100;
	[SerializeField] protected int mDepth = 0;
	[SerializeField] protected Texture mTexture;

	/// <summary>Set when a value that changes the drawn look was changed; the panel would rebuild it.</summary>
	protected bool mChanged = true;

	public Color color
	{
		get { return mColor; }
		set { if (mColor != value) { mColor = value; mChanged = true; } }
	}

	public override float alpha
	{
		get { return mColor.a; }
		set { if (mColor.a != value) { mColor.a = value; mChanged = true; } }
	}

	public Pivot pivot
	{
		get { return mPivot; }
		set { if (mPivot != value) { mPivot = value; mChanged = true; } }
	}

	public int width
	{
		get { return mWidth; }
		set { if (value < 2) value = 2; if (mWidth != value) { mWidth = value; mChanged = true; } }
	}

	public int height
	{
		get { return mHeight; }
		set { if (value < 2) value = 2; if (mHeight != value) { mHeight = value; mChanged = true; } }
	}

	public int depth
	{
		get { return mDepth; }
		set { if (mDepth != value) { mDepth = value; mChanged = true; } }
	}

	public virtual Texture mainTexture
	{
		get { return mTexture; }
		set { if (mTexture != value) { mTexture = value; mChanged = true; } }
	}

	/// <summary>Where the pivot sits inside the rectangle, 0..1 from the bottom-left corner.</summary>
	internal Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

	/// <summary>The drawn rectangle in local space: x = left, y = bottom, z = right, w = top.</summary>
	public virtual Vector4 drawingDimensions
	{
		get
		{
			Vector2 offset = pivotOffset;
			float x0 = -offset.x * mWidth;
			float y0 = -offset.y * mHeight;
			return new Vector4(x0, y0, x0 + mWidth, y0 + mHeight);
		}
	}

	/// <summary>The four corners of the drawn rectangle in world space (bottom-left, top-left, top-right, bottom-right).</summary>
	internal Vector3[] worldCorners
	{
		get
		{
			Vector4 d = drawingDimensions;
			Transform t = transform;
			return new Vector3[]
			{
				t.TransformPoint(new Vector3(d.x, d.y, 0f)),
				t.TransformPoint(new Vector3(d.x, d.w, 0f)),
				t.TransformPoint(new Vector3(d.z, d.w, 0f)),
				t.TransformPoint(new Vector3(d.z, d.y, 0f)),
			};
		}
	}

	/// <summary>Tells the panel that the widget must be drawn again.</summary>
	public void MarkAsChanged() { mChanged = true; }
}

/// <summary>A sprite out of an atlas, chosen by name.</summary>
public class UISprite : UIWidget
{
	[SerializeField] UIAtlas mAtlas;
	[SerializeField] string mSpriteName;

	public UIAtlas atlas
	{
		get { return mAtlas; }
		set { if (mAtlas != value) { mAtlas = value; mChanged = true; } }
	}

	public string spriteName
	{
		get { return mSpriteName; }
		set { if (mSpriteName != value) { mSpriteName = value; mChanged = true; } }
	}
}

/// <summary>A widget that draws one texture.</summary>
public class UITexture : UIWidget
{
}

/// <summary>A text widget.</summary>
public class UILabel : UIWidget
{
	[SerializeField] string mText = "";
	[SerializeField] Font mTrueTypeFont;
	[SerializeField] int mFontSize = 16;
	[SerializeField] int mSpacingY = 0;
	[SerializeField] Color mGradientTop = Color.white;
	[SerializeField] Color mGradientBottom = new Color(0.7f, 0.7f, 0.7f);

	/// <summary>Name of the dynamic font; the game loads the font by this name when trueTypeFont is empty.</summary>
	public string trueTypeFontName;

	public string text
	{
		get { return mText; }
		set
		{
			if (value == null) value = "";
			if (mText != value) { mText = value; mChanged = true; }
		}
	}

	public Font trueTypeFont
	{
		get { return mTrueTypeFont; }
		set { if (mTrueTypeFont != value) { mTrueTypeFont = value; mChanged = true; } }
	}

	public Color gradientTop
	{
		get { return mGradientTop; }
		set { if (mGradientTop != value) { mGradientTop = value; mChanged = true; } }
	}

	public Color gradientBottom
	{
		get { return mGradientBottom; }
		set { if (mGradientBottom != value) { mGradientBottom = value; mChanged = true; } }
	}

	/// <summary>
	/// Size of the printed text in local units. No glyph metrics headless: every line is fontSize high
	/// (plus the line spacing between lines) and every character fontSize wide at most, half for ASCII.
	/// </summary>
	public Vector2 printedSize
	{
		get
		{
			if (string.IsNullOrEmpty(mText)) return Vector2.zero;
			string[] lines = mText.Split('\n');
			float w = 0f;
			foreach (string line in lines)
			{
				float lw = 0f;
				foreach (char c in line) lw += c < 128 ? mFontSize * 0.5f : mFontSize;
				if (lw > w) w = lw;
			}
			float h = lines.Length * mFontSize + (lines.Length - 1) * mSpacingY;
			return new Vector2(w, h);
		}
	}

	/// <summary>Shows the item just chosen in the popup list that is running its onChange.</summary>
	public void SetCurrentSelection()
	{
		if (UIPopupList.current != null) text = UIPopupList.current.value;
	}
}

/// <summary>Draws the widgets under it, clipped to its clip region when it has one.</summary>
public class UIPanel : UIRect
{
	[SerializeField] float mAlpha = 1f;
	[SerializeField] int mDepth = 0;
	[SerializeField] Vector4 mClipRange = Vector4.zero;
	[SerializeField] Vector2 mClipOffset = Vector2.zero;

	public override float alpha
	{
		get { return mAlpha; }
		set { mAlpha = Mathf.Clamp01(value); }
	}

	public int depth
	{
		get { return mDepth; }
		set { mDepth = value; }
	}

	/// <summary>Clip region: centre x, y and size z, w (all zero: not clipped).</summary>
	public Vector4 baseClipRegion
	{
		get { return mClipRange; }
		set { mClipRange = value; }
	}

	/// <summary>Offset of the clip region, moved by scroll views.</summary>
	internal Vector2 clipOffset
	{
		get { return mClipOffset; }
		set { mClipOffset = value; }
	}

	internal bool hasClipping { get { return mClipRange.z > 0f && mClipRange.w > 0f; } }

	public float width { get { return GetViewSize().x; } }
	public float height { get { return GetViewSize().y; } }

	/// <summary>Size of the clip region, or of the screen when the panel does not clip.</summary>
	public Vector2 GetViewSize()
	{
		if (hasClipping) return new Vector2(mClipRange.z, mClipRange.w);
		return new Vector2(Screen.width, Screen.height);
	}

	/// <summary>True when some of the widget's rectangle lies inside the clip region (always, without clipping).</summary>
	public bool IsVisible(UIWidget w)
	{
		if (w == null) return false;
		if (!hasClipping) return true;
		Vector3[] corners = w.worldCorners;
		Transform t = transform;
		float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
		for (int i = 0; i < 4; ++i)
		{
			Vector3 p = t.InverseTransformPoint(corners[i]);
			minX = Mathf.Min(minX, p.x); maxX = Mathf.Max(maxX, p.x);
			minY = Mathf.Min(minY, p.y); maxY = Mathf.Max(maxY, p.y);
		}
		float cx = mClipRange.x + mClipOffset.x;
		float cy = mClipRange.y + mClipOffset.y;
		float hx = mClipRange.z * 0.5f;
		float hy = mClipRange.w * 0.5f;
		return maxX >= cx - hx && minX <= cx + hx && maxY >= cy - hy && minY <= cy + hy;
	}
}

/// <summary>A sprite atlas: the material that holds the sprites' texture.</summary>
public class UIAtlas : MonoBehaviour
{
	[SerializeField] Material material;

	public Material spriteMaterial
	{
		get { return material; }
		set { material = value; }
	}
}

/// <summary>Top of a UI hierarchy.</summary>
public class UIRoot : MonoBehaviour
{
}

/// <summary>Fits a 3D camera's view to the screen rectangle between two UI points.</summary>
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
}

/// <summary>Layout arithmetic shared by the widgets.</summary>
internal static class NGUIMath
{
	public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
	{
		Vector2 v = Vector2.zero;
		if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
		else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
		if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
		else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
		return v;
	}

	/// <summary>
	/// Corners (min, max) of the box around the widgets under content, in relativeTo's local space.
	/// Returns false (and zero corners) when there is no widget.
	/// </summary>
	public static bool CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool includeInactive, out Vector3 min, out Vector3 max)
	{
		bool any = false;
		min = Vector3.zero;
		max = Vector3.zero;
		foreach (UIWidget w in content.GetComponentsInChildren<UIWidget>(includeInactive))
		{
			if (!includeInactive && !w.enabled) continue;
			foreach (Vector3 wc in w.worldCorners)
			{
				Vector3 p = relativeTo.InverseTransformPoint(wc);
				if (!any) { min = p; max = p; any = true; continue; }
				min = new Vector3(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y), Mathf.Min(min.z, p.z));
				max = new Vector3(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y), Mathf.Max(max.z, p.z));
			}
		}
		return any;
	}
}
