// Stands in for the NGUI 3.x plug-in's input camera, UICamera, as modified in this project (enableInputRestrict, mInputRestrict).
// Headless there are no touches to turn into events: a widget's events are raised by calling its handler (UIEventTrigger.OnClick ...).
using UnityEngine;

/// <summary>The camera that sends input events to the widgets it sees, and tells listeners when the screen size changes.</summary>
public class UICamera : MonoBehaviour
{
	public delegate void OnScreenResize();

	/// <summary>Runs when the screen's width or height has changed since the last frame.</summary>
	public static OnScreenResize onScreenResize;

	/// <summary>While true, input is taken only inside the mInputRestrict rectangle.</summary>
	public static bool enableInputRestrict = false;

	/// <summary>The rectangle (x, y, width, height on the screen) that input is restricted to.</summary>
	public static Vector4 mInputRestrict = Vector4.zero;

	/// <summary>The object under the pointer (where a drag ends); set by whoever raises the input.</summary>
	public static GameObject hoveredObject;

	static int sWidth = -1;
	static int sHeight = -1;

	void Update()
	{
		int w = Screen.width;
		int h = Screen.height;
		if (sWidth == -1)
		{
			sWidth = w;
			sHeight = h;
			return;
		}
		if (w == sWidth && h == sHeight) return;
		sWidth = w;
		sHeight = h;
		if (onScreenResize != null) onScreenResize();
	}
}
