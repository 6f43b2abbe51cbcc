/*
 * Turns Unity touches, or the left mouse button when no touch is present, into per-finger begin,
 * move, stay, end, cancel and tap events, and into two-finger drag events. Update must run once a
 * frame. It reads the fingers through GetTouches and keeps a bsTouchData per finger id in touches
 * from Began until Ended or Canceled. It then counts the fingers and lets UpdateTwoFingerDrag
 * raise drag events from the midpoint of exactly two fingers. Create and Destroy both clear this
 * state, including the lock status that handlers share.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// The midpoint is passed by ref, so a handler may change it, but the changed value is not read
/// back afterwards.
/// </summary>
public delegate void InputTouchOnTwoFingerDragBegin( ref Vector2 posMiddle );
public delegate void InputTouchOnTwoFingerDrag( ref Vector2 posMiddle );
public delegate void InputTouchOnTwoFingerDragEnd();

/// <summary>
/// タッチ管理.
/// Reads the fingers once a frame (the mouse stands in for one finger when there are no touches)
/// and raises an event per finger and phase; a short touch that stays near its start is also a tap.
/// Two fingers held together raise the two-finger drag events with their middle point.
/// </summary>
public sealed class bsInputTouch : bsSingleton<bsInputTouch>
{
	/// <summary>
	/// Which input a handler has taken; set and read by the handlers.
	/// </summary>
	public enum LockStatus
	{
		None,			// ロックなし.
		Touch,			// 接触中.
		Pinch,			// ピンチ中.
		TwoFingerDrag,	// 二本指ドラッグ中.
	}

	/// <summary>
	/// Example: a touch that ends after 0.4 s and 15 px from its start is a tap; one ending 25 px
	/// away, or after 0.6 s, is not.
	/// </summary>
	const float		TAP_TIME		= 0.5f;		// タップと見なす最長時間(秒).
	const float		TAP_DISTANCE	= 20.0f;	// タップと見なす最大移動量(ピクセル).
	/// <summary>
	/// Key of the mouse's entry in touches.
	/// </summary>
	const int		MOUSE_FINGER_ID	= -1;		// マウスで代用する指のID.

	public event Action<bsTouchData>	OnTouchBegin;
	public event Action<bsTouchData>	OnTouchMove;
	public event Action<bsTouchData>	OnTouchStay;
	public event Action<bsTouchData>	OnTouchEnd;
	public event Action<bsTouchData>	OnTouchCancel;
	public event Action<bsTouchData>	OnTap;
	public event InputTouchOnTwoFingerDragBegin	OnTwoFingerDragBegin;
	public event InputTouchOnTwoFingerDrag		OnTwoFingerDrag;
	public event InputTouchOnTwoFingerDragEnd	OnTwoFingerDragEnd;

	public int			TouchCount		{ get; private set; }	// 接触中の指の数.
	/// <summary>
	/// Only Destroy resets it; the handlers set and test it.
	/// </summary>
	public LockStatus	EventLockStatus	{ get; set; }

	/// <summary>
	/// Live fingers keyed by finger id. An entry is made on Began and dropped on Ended or Canceled,
	/// so TouchCount counts only fingers whose begin was seen.
	/// </summary>
	private Dictionary<int, bsTouchData>	touches = new Dictionary<int, bsTouchData>();
	private bool		twoFingerDrag;
	private Vector2		mousePrev;

	public void Create()
	{
		Destroy();
	}

	public void Destroy()
	{
		touches.Clear();
		TouchCount = 0;
		twoFingerDrag = false;
		EventLockStatus = LockStatus.None;
	}

	public void Update()
	{
		List<bsTouchEmulation> list = GetTouches();
		foreach( bsTouchEmulation touch in list )
		{
			bsTouchData data;
			if( touch.phase == TouchPhase.Began )
			{
				// A new Began replaces any entry with the same id, restarting its start point and
				// tap timer.
				data = new bsTouchData();
				data.PositionStart = touch.position;
				data.PositionCur = touch.position;
				data.TimeStart = Time.time;
				touches[touch.fingerId] = data;
				Raise( OnTouchBegin, data );
				continue;
			}
			// A finger whose begin was not seen is ignored.
			if( !touches.TryGetValue( touch.fingerId, out data ) )
			{
				continue;
			}
			data.PositionCur = touch.position;
			switch( touch.phase )
			{
			case TouchPhase.Moved:
				Raise( OnTouchMove, data );
				break;
			case TouchPhase.Stationary:
				Raise( OnTouchStay, data );
				break;
			case TouchPhase.Ended:
				touches.Remove( touch.fingerId );
				Raise( OnTouchEnd, data );
				// Uses the position just stored for this frame, after OnTouchEnd has already run.
				if( Time.time - data.TimeStart <= TAP_TIME && Vector2.Distance( data.PositionStart, data.PositionCur ) <= TAP_DISTANCE )
				{
					Raise( OnTap, data );
				}
				break;
			case TouchPhase.Canceled:
				touches.Remove( touch.fingerId );
				Raise( OnTouchCancel, data );
				break;
			}
		}
		// Counted after the loop, so fingers that began or ended this frame are already reflected.
		TouchCount = touches.Count;
		UpdateTwoFingerDrag();
	}

	// 二本指ドラッグ
	void UpdateTwoFingerDrag()
	{
		// Leaving the two-finger state, whether to one finger or to three, raises
		// OnTwoFingerDragEnd exactly once.
		if( TouchCount != 2 )
		{
			if( twoFingerDrag )
			{
				twoFingerDrag = false;
				if( OnTwoFingerDragEnd != null )
				{
					OnTwoFingerDragEnd();
				}
			}
			return;
		}
		Vector2 posMiddle = Vector2.zero;
		foreach( bsTouchData data in touches.Values )
		{
			// Each of the two positions adds half: (100,200) and (300,400) give (200,300).
			posMiddle += data.PositionCur * 0.5f;
		}
		// The first frame with two fingers raises only Begin; later frames raise OnTwoFingerDrag.
		if( !twoFingerDrag )
		{
			twoFingerDrag = true;
			if( OnTwoFingerDragBegin != null )
			{
				OnTwoFingerDragBegin( ref posMiddle );
			}
		}
		else if( OnTwoFingerDrag != null )
		{
			OnTwoFingerDrag( ref posMiddle );
		}
	}

	// 今フレームの指(タッチが無ければマウスで代用)
	List<bsTouchEmulation> GetTouches()
	{
		List<bsTouchEmulation> list = new List<bsTouchEmulation>();
		for( int i = 0; i < Input.touchCount; i++ )
		{
			Touch touch = Input.GetTouch( i );
			bsTouchEmulation e = new bsTouchEmulation();
			e.fingerId = touch.fingerId;
			e.phase = touch.phase;
			e.position = touch.position;
			e.deltaPosition = touch.deltaPosition;
			e.deltaTime = touch.deltaTime;
			e.tapCount = touch.tapCount;
			list.Add( e );
		}
		// The mouse is read only when no touch exists. It is also read on the frame of release, so
		// an Ended phase reaches Update.
		if( list.Count == 0 && ( Input.GetMouseButton( 0 ) || Input.GetMouseButtonUp( 0 ) ) )
		{
			Vector2 pos = Input.mousePosition;
			bsTouchEmulation e = new bsTouchEmulation();
			e.fingerId = MOUSE_FINGER_ID;
			e.position = pos;
			// mousePrev changes only on frames when the mouse is read, so the first delta of a
			// press is measured from the last position seen.
			e.deltaPosition = pos - mousePrev;
			e.deltaTime = Time.deltaTime;
			e.tapCount = 1;
			if( Input.GetMouseButtonDown( 0 ) )
			{
				e.phase = TouchPhase.Began;
			}
			else if( Input.GetMouseButtonUp( 0 ) )
			{
				e.phase = TouchPhase.Ended;
			}
			else
			{
				// A held button becomes Moved if the pointer changed position since the last read
				// and Stationary otherwise.
				e.phase = ( pos != mousePrev ) ? TouchPhase.Moved : TouchPhase.Stationary;
			}
			mousePrev = pos;
			list.Add( e );
		}
		return list;
	}

	void Raise( Action<bsTouchData> ev, bsTouchData data )
	{
		if( ev != null )
		{
			ev( data );
		}
	}
}
