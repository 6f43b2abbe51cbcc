/*
 * Tints a face panel with a TweenColor to show its worst current condition, with danger ranked
 * above abnormal and abnormal above normal. A new condition replaces the tint only when it ranks
 * higher, and only a stop for the condition currently shown resets the color.
 */
using UnityEngine;

//====================================================================================================
/// <summary>
/// [フェイスのUIエフェクト] 状態描画.
/// </summary>
public class dunUIFaceState : MonoBehaviour
{
	/// <summary>
	/// The order of the members is the priority order used by StartEffect's less-than comparison.
	/// </summary>
	public enum eType
	{
		NORMAL,		// 通常状態.
		ABNORMAL,	// 異常状態.
		DANGER,		// 危険状態.

		MAX,
	}
	
	private eType _type;
	
	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// エフェクトの指定ときの色再生.
	/// </summary>
	/// <param name="effect"> エフェクト指定.</param>
	public void StartEffect( eType effect )
	{
		// For example, with ABNORMAL showing, StartEffect(DANGER) switches to red over 0.5
		// seconds, while StartEffect(ABNORMAL) during DANGER is ignored.
		if ( _type < effect ) {	// より重要度が高いものに上書きされる.
			_type = effect;
			
			// Every type above NORMAL except ABNORMAL gets the red tint with the 0.5-second
			// duration.
			Color to_color = new Color( 255f/255f, 72f/255f, 72f/255f );
			float to_time = 0.5f;
			
			if ( _type == eType.ABNORMAL ) {
				to_color = new Color( 171f/255f, 95f/255f, 213f/255f );
				to_time = 1.0f;
			}
			
			// This requires a TweenColor on the same object. The tween restarts from white each
			// time.
			TweenColor tween = gameObject.GetComponent<TweenColor>();
			tween.from = new Color( 1.0f, 1.0f, 1.0f );
			tween.to = to_color;
			tween.duration = to_time;
			
			tween.ResetToBeginning();
			tween.PlayForward();
		}
	}
	
	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// エフェクトの指定解除.
	/// </summary>
	/// <param name="effect"> エフェクト指定.</param>
	public void StopEffect( eType effect )
	{
		// Stopping a condition that is not the one shown does nothing. After DANGER is stopped,
		// the panel goes back to white and NORMAL even if an abnormal condition still applies.
		if ( _type == effect ) {	// 描画が重複していない場合のみ.
			foreach ( TweenColor component in gameObject.GetComponents< TweenColor >() ) {
				component.enabled = false;	// 再生を強制停止する.
			}
			foreach ( UITexture w_texture in gameObject.GetComponents< UITexture >() ) {
				w_texture.color = new Color( 1.0f, 1.0f, 1.0f );	// 基本色に戻す.
			}
			foreach ( UISprite w_sprite in gameObject.GetComponents< UISprite >() ) {
				w_sprite.color = new Color( 1.0f, 1.0f, 1.0f );	// 基本色に戻す.
			}
			_type = eType.NORMAL;
		}
	}
}
