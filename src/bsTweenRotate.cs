using System;
using UnityEngine;

/// <summary>
/// tween rotation.
/// </summary>
public sealed class bsTweenRotate : bsTween
{
    /// <summary>
    /// 回転開始時の角度を取得する
    /// </summary>
    private Vector3 SrcRot { get; set; }


    /// <summary>
    /// 回転先の角度を取得する
    /// </summary>
    private Vector3 DstRot { get; set; }

    /// <summary>
    /// 終了コールバック
    /// </summary>
    private Action CbFinish { get; set; }

    /// <summary>
    /// Play
    /// </summary>
    /// <param name="dstRot">Dst rot.</param>
    /// <param name="finishTime">Finish time.</param>
    /// <param name="easeType">Ease type.</param>
    /// <param name="cbFinish">Cb finish.</param>
    public void Play( Vector3 dstRot, float finishTime, EaseType easeType, Action cbFinish )
    {
        // プレイを開始した瞬間の角度を取る
        SrcRot = transform.eulerAngles;
        
        // Euler angles read back from Unity lie in 0 to 360, while dstRot is used as given.
        DstRot = dstRot;
        
        // 開始角度と終了角度の差が 180 度を超えるなら、開始角度を 360 度ずらして最短距離で演出.
        if( DstRot.y - SrcRot.y > 180f )
        {
            // For example, going from 10 to 350 differs by 340, so the start becomes 370 and the
            // tween turns 20 degrees down to 350. Going from 350 to 10 makes the start -10. Only y
            // is adjusted; x and z interpolate directly.
            SrcRot = new Vector3( SrcRot.x, SrcRot.y + 360f, SrcRot.z );
        }
        if( DstRot.y - SrcRot.y < -180f )
        {
            SrcRot = new Vector3( SrcRot.x, SrcRot.y - 360f, SrcRot.z );
        }

        
        CbFinish = cbFinish;
        
        Startup( finishTime, easeType );
    }

    /// <summary>
    /// 更新
    /// </summary>
    protected override void OnUpdate()
    {
        transform.eulerAngles = new Vector3(
            EasingFunction.Invoke( SrcRot.x, DstRot.x, Percentage ),
            EasingFunction.Invoke( SrcRot.y, DstRot.y, Percentage ),
            EasingFunction.Invoke( SrcRot.z, DstRot.z, Percentage )
            );
    }

    /// <summary>
    /// 終了
    /// </summary>
    protected override void OnFinish()
    {
        if( null != CbFinish )
        {
            // 終了時に角度を合わせる
            transform.eulerAngles = DstRot;
            
            CbFinish();
        }
    }
}
