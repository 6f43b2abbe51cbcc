/*
 * Pairs a DateTime with an enable flag; the constructor sets both fields.
 */
using System;

/// <summary>
/// 日付時間情報
/// </summary>
public struct DTWrap
{
    public bool enable;
    public DateTime dt;

    public DTWrap( bool _enable ,DateTime _dt )
    {
        enable = _enable;
        dt = _dt;
    }
}
