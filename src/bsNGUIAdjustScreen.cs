using UnityEngine;

/// <summary>
/// UIRoot に付ける画面調整. 画面の設計サイズ (横 x 縦) を持ち、横長の画面では各画面がこの比で窓を広げる.
/// </summary>
public class bsNGUIAdjustScreen : MonoBehaviour
{
	[SerializeField] private int m_adjustWidth = 1136;
	[SerializeField] private int m_adjustHeight = 640;

	//設計サイズ
	public int AdjustWidth { get { return m_adjustWidth; } }
	public int AdjustHeight { get { return m_adjustHeight; } }
}
