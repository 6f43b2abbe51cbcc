using System;
using UnityEngine;

/// <summary>
/// Base of the project's tweens (bsTweenMove, bsTweenRotate): Startup starts a run of finishTime
/// seconds, each Update advances Percentage from 0 to 1 and calls OnUpdate, and the last step calls
/// OnFinish. EasingFunction maps (start, end, percentage) to a value for the chosen EaseType.
/// </summary>
public abstract class bsTween : MonoBehaviour
{
    public enum EaseType
    {
        linear,
        easeInQuad,
    }

    /// <summary>
    /// 進み具合 (0～1)
    /// </summary>
    protected float Percentage { get; private set; }

    /// <summary>
    /// 補間関数 (開始値, 終了値, 進み具合)
    /// </summary>
    protected Func<float, float, float, float> EasingFunction { get; private set; }

    private float FinishTime { get; set; }
    private float Elapsed { get; set; }
    private bool IsRunning { get; set; }

    /// <summary>
    /// 開始. A time of 0 or less finishes on the next update.
    /// </summary>
    protected void Startup( float finishTime, EaseType easeType )
    {
        FinishTime = finishTime;
        Elapsed = 0f;
        Percentage = 0f;
        EasingFunction = GetEasingFunction( easeType );
        IsRunning = true;
    }

    void Update()
    {
        if( !IsRunning )
        {
            return;
        }
        Elapsed += Time.deltaTime;
        Percentage = ( FinishTime > 0f ) ? Mathf.Clamp01( Elapsed / FinishTime ) : 1f;
        OnUpdate();
        if( Percentage >= 1f )
        {
            IsRunning = false;
            OnFinish();
        }
    }

    protected abstract void OnUpdate();
    protected abstract void OnFinish();

    private static Func<float, float, float, float> GetEasingFunction( EaseType easeType )
    {
        switch( easeType )
        {
        case EaseType.easeInQuad:
            return ( start, end, value ) => ( end - start ) * value * value + start;
        default:
            return ( start, end, value ) => start + ( end - start ) * value;
        }
    }
}
