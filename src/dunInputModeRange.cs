/*
 * The RANGE input mode for dunInputTouch: it owns one dunInputRange built from the parent's
 * input_range prefab and passes mode start, end and touch events on to it. Create must run first,
 * because every later call is skipped while that component is missing. OnStart reads the target
 * point, length and type from the manager's InputAdapter.Range and hands them on in world
 * coordinates. Touch begin, tap and per-frame update do nothing in this mode.
 */
using UnityEngine;
using System;

/// <summary>
/// お題の範囲選択モード.
/// </summary>
public class dunInputModeRange : dunInputModeBase
{
    dunInputTouch m_parent;
    dunInputRange m_inputRange;

    int m_TestType;

    public dunInputModeRange()
    {
    }

    public void Create(dunInputTouch parent)
    {
        m_parent = parent;

        GameObject goUse = UnityEngine.Object.Instantiate(m_parent.input_range) as GameObject;
        if (null != goUse)
        {
            m_inputRange = goUse.GetComponent<dunInputRange>();
            // The back-reference lets the range component read the touch flags and request a
            // switch back to move mode.
            m_inputRange.DunInputTouch = m_parent;
            goUse.transform.parent = m_parent.transform;
        }
    }

    public void Destroy()
    {
    }

    public void OnStart()
    {
        if (null != m_inputRange)
        {
            dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
            if (null != player)
            {
                bsPoint chipPos = bsSingleton<dunManager>.Instance.InputAdapter.Range.point;
                // Range.point is in chip (grid) coordinates, while the range tiles are placed in
                // world space.
                Vector3 worldPos = dunOpeBase.ChipToWorld(chipPos.X, chipPos.Y);

                // テスト.
                ++m_TestType;
                if (0 > m_TestType || 5 <= m_TestType)
                {
                    m_TestType = 0;
                }
                // The stored type is cast straight to dunInputRange.TYPE, so a value that is not
                // one of its layouts reaches the warning branch in FadeIn.
                dunInputRange.TYPE type = (dunInputRange.TYPE)bsSingleton<dunManager>.Instance.InputAdapter.Range.type;
                m_inputRange.OnStart(worldPos, bsSingleton<dunManager>.Instance.InputAdapter.Range.length, type);
            }
        }
    }

    public void OnEnd()
    {
        if (null != m_inputRange)
        {
            m_inputRange.OnEnd();
        }
    }

    public void OnUpdate()
    {
    }

    public void OnTouchBegin(bsTouchData touchData)
    {
    }

    public void OnTouchMove(bsTouchData touchData)
    {
        if (null != m_inputRange)
        {
            m_inputRange.OnTouchMove(touchData);
        }
    }

    public void OnTouchStay(bsTouchData touchData)
    {
        if (null != m_inputRange)
        {
            m_inputRange.OnTouchStay(touchData);
        }
    }

    public void OnTouchEnd(bsTouchData touchData)
    {
        if (null != m_inputRange)
        {
            m_inputRange.OnTouchEnd(touchData);
        }
    }

    public void OnTouchCancel(bsTouchData touchData)
    {
        if (null != m_inputRange)
        {
            m_inputRange.OnTouchCancel(touchData);
        }
    }

    public void OnTap(bsTouchData touchData)
    {
    }
}
