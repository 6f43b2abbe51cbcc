using UnityEngine;

/// <summary>
/// テクスチャを表示する NGUI ウィジェットの拡張版 (UITexture とは別の部品). 深度は UIWidget のもの.
/// </summary>
public class UITextureExtension : UIWidget
{
}
