/*
 * Moves the transform from where it stands when Play is called to a target position. Play records
 * the start point, the target and the callback, then hands the duration and easing to the base
 * Startup. The OnUpdate override sets each axis through EasingFunction at Percentage, and the
 * OnFinish override runs the callback if one was given.
 */
using System;
using UnityEngine;

/// <summary>
/// tween move.
/// </summary>
public sealed class bsTweenMove : bsTween
{
    /// <summary>
    /// 移動開始時の座標を取得する
    /// </summary>
    private Vector3 SrcPos { get; set; }

    /// <summary>
    /// 移動先の座標を取得する
    /// </summary>
    private Vector3 DstPos { get; set; }

    /// <summary>
    /// 終了コールバック
    /// </summary>
    private Action CbFinish { get; set; }

    public void Play( Vector3 dstPos, float finishTime, EaseType easeType, Action cbFinish )
    {
        SrcPos = transform.position;
        DstPos = dstPos;
        CbFinish = cbFinish;

        Startup( finishTime, easeType );
    }

    /// <summary>
    /// 更新
    /// </summary>
    protected override void OnUpdate()
    {
        transform.position = new Vector3(
            EasingFunction.Invoke( SrcPos.x, DstPos.x, Percentage ),
            EasingFunction.Invoke( SrcPos.y, DstPos.y, Percentage ),
            EasingFunction.Invoke( SrcPos.z, DstPos.z, Percentage )
            );
    }

    /// <summary>
    /// 終了
    /// </summary>
    protected override void OnFinish()
    {
        // cbFinish may be null. The position is not snapped to DstPos here, so the final position
        // is whatever the last OnUpdate set.
        if( null != CbFinish )
        {
            CbFinish();
        }
    }
}
