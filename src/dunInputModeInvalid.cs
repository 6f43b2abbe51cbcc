/*
 * Implements each dunInputModeBase member shown with an empty body, so while this mode is
 * selected, touches, taps and per-frame updates have no effect and no state is kept.
 */
using UnityEngine;

/// <summary>
/// 無効モード
/// </summary>
public class dunInputModeInvalid : dunInputModeBase
{
	// -----------------------------------
	// メソッド：デリゲート系

	public void Create( dunInputTouch parent )
	{
	}

	public void Destroy( )
	{
	}

	public void OnStart( )
	{
	}

	public void OnEnd( )
	{
	}

	public void OnUpdate( )
	{
	}

	public void OnTouchBegin( bsTouchData touchData )
	{
	}

	public void OnTouchMove( bsTouchData touchData )
	{
	}

	public void OnTouchStay( bsTouchData touchData )
	{
	}

	public void OnTouchEnd( bsTouchData touchData )
	{
	}

	public void OnTouchCancel( bsTouchData touchData )
	{
	}

	public void OnTap( bsTouchData touchData )
	{
	}

}
