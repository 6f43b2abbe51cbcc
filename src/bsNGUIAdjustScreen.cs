using UnityEngine;

/// <summary>
/// Sits on the UI root and holds the design resolution the screens were laid out for; windows
/// compare the screen's aspect with it to widen themselves on wider screens.
/// </summary>
public class bsNGUIAdjustScreen : MonoBehaviour
{
	// 設計解像度
	public int AdjustWidth = 1136;
	public int AdjustHeight = 640;
}
