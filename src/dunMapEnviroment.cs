using UnityEngine;

/// <summary>
/// Lighting setting of one map colour set (an asset named by the colour table). LoadSetting
/// applies it; ChangeAmbient picks the full ambient light for the high graphic levels and the
/// plainer one for the low level.
/// </summary>
public sealed class dunMapEnviroment : ScriptableObject
{
	public Color m_ambientLight = new Color( 0.5f, 0.5f, 0.5f );		// 通常の環境光
	public Color m_ambientLightLow = new Color( 0.7f, 0.7f, 0.7f );		// 低画質の環境光

	// @brief : 設定を反映する.
	public void LoadSetting()
	{
		RenderSettings.ambientLight = m_ambientLight;
	}

	// @brief : 環境光の切り替え.
	public void ChangeAmbient( bool high )
	{
		RenderSettings.ambientLight = high ? m_ambientLight : m_ambientLightLow;
	}
}
