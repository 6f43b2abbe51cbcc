using UnityEngine;

/// <summary>
/// cmnUIVisibleCtrl の表示設定を GameObject から直接呼ぶ拡張
/// </summary>
public static class cmnUIExtensionGameObject
{
	/// <summary>
	/// UISpriteの表示有り無し
	/// </summary>
	public static void SetSpriteEnable(this GameObject go, bool disp)
	{
		cmnUIVisibleCtrl.SetSpriteEnable(go, disp);
	}

	/// <summary>
	/// UILabelのテキスト設定
	/// </summary>
	public static void SetLabel(this GameObject go, string text)
	{
		cmnUIVisibleCtrl.SetLabel(go, text);
	}
}
