
/// <summary>
/// One touch input mode of the dungeon (invalid, move, range); dunInputTouch creates all of them,
/// runs the current one and hands it the touch events.
/// </summary>
public interface dunInputModeBase
{
	void Create( dunInputTouch parent );
	void Destroy( );
	void OnStart( );
	void OnEnd( );
	void OnUpdate( );
	void OnTouchBegin( bsTouchData touchData );
	void OnTouchMove( bsTouchData touchData );
	void OnTouchStay( bsTouchData touchData );
	void OnTouchEnd( bsTouchData touchData );
	void OnTouchCancel( bsTouchData touchData );
	void OnTap( bsTouchData touchData );
}
