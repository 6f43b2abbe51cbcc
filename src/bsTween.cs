using System;
using UnityEngine;

/// <summary>
/// tween base. Startup で開始し、Update で進めて、終了時に OnFinish を呼ぶ.
/// </summary>
public abstract class bsTween : MonoBehaviour
{
    /// <summary>
    /// 補間の種類
    /// </summary>
    public enum EaseType
    {
        linear,
        easeInQuad,
    }

    /// <summary>
    /// 補間関数 (開始値, 終了値, 進行率)
    /// </summary>
    protected Func<float, float, float, float> EasingFunction { get; private set; }

    /// <summary>
    /// 進行率 (0.0f - 1.0f)
    /// </summary>
    protected float Percentage { get; private set; }

    /// <summary>
    /// 終了までの時間
    /// </summary>
    private float FinishTime { get; set; }

    /// <summary>
    /// 経過時間
    /// </summary>
    private float ElapsedTime { get; set; }

    /// <summary>
    /// 再生中
    /// </summary>
    private bool IsPlaying { get; set; }

    /// <summary>
    /// 開始
    /// </summary>
    protected void Startup( float finishTime, EaseType easeType )
    {
        FinishTime = finishTime;
        ElapsedTime = 0.0f;
        Percentage = 0.0f;
        EasingFunction = GetEasingFunction( easeType );
        IsPlaying = true;
    }

    /// <summary>
    /// 更新
    /// </summary>
    private void Update()
    {
        if( !IsPlaying )
        {
            return;
        }

        ElapsedTime += Time.deltaTime;
        // 時間 0 以下は即終了
        Percentage = ( FinishTime > 0.0f ) ? Mathf.Clamp01( ElapsedTime / FinishTime ) : 1.0f;

        OnUpdate();

        if( Percentage >= 1.0f )
        {
            IsPlaying = false;
            OnFinish();
        }
    }

    /// <summary>
    /// 補間関数の取得
    /// </summary>
    private static Func<float, float, float, float> GetEasingFunction( EaseType easeType )
    {
        switch( easeType )
        {
            case EaseType.easeInQuad:
                return ( start, end, value ) => ( end - start ) * value * value + start;
            case EaseType.linear:
            default:
                return ( start, end, value ) => Mathf.Lerp( start, end, value );
        }
    }

    /// <summary>
    /// 更新 (派生先)
    /// </summary>
    protected abstract void OnUpdate();

    /// <summary>
    /// 終了 (派生先)
    /// </summary>
    protected abstract void OnFinish();
}
