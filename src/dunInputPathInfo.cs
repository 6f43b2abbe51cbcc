/*
 * Holds the current planned route from a start chip to a goal chip and shows it in two places: the
 * minimap path line and the move mode's path line renderer. CreatePlan runs the map's A* search
 * and sends the result to both, or calls Clear when no usable route comes back. Enable tells
 * callers whether a route is currently shown. Create should be called first so that the move
 * mode's renderer can be reached.
 */
using UnityEngine;

/// <summary>
/// 入力経路情報.
/// </summary>
public class dunInputPathInfo
{
    bsPoint m_start; // スタート位置.
    bsPoint m_goal;  // ゴール位置.
    bsPoint[] m_path; // 経路.
    dunInputModeMove m_parent;

    public dunInputPathInfo()
    {
    }

    public bool Enable { get; private set; }

    public void Create(dunInputModeMove parent)
    {
        m_parent = parent;
    }

    public void Clear()
    {
        Enable = false;

        m_path = null;
        m_start = m_goal = new bsPoint(0, 0);

        // Without a minimap manager nothing is cleared, not even the move mode's renderer below.
        if (null == dunManager.Instance.MapManager || null == dunManager.Instance.MapManager.MinimapManager)
        {
            return;
        }

        dunMinimapPathLine minimapPathLine = dunManager.Instance.MapManager.MinimapManager.PathLine;
        if (null != minimapPathLine)
        {
            minimapPathLine.ClearPathData();
        }

        dunPathLineRenderer pathLineRenderer = (null != m_parent) ? m_parent.PathLineRenderer : null;
        if (null != pathLineRenderer)
        {
            pathLineRenderer.ClearPathData();
        }
    }

    /// <summary>
    /// 始点から終点までの経路を計算する.
    /// </summary>
    public void CreatePlan(bsPoint start, bsPoint goal)
    {
        // 設定で非表示になっている場合は抜ける.
        if (false == dunManager.Instance.Param.PathVisible)
        {
            // Returning here leaves any earlier route and Enable as they were.
            return;
        }

        // An unchanged start and goal with a route already shown reuses that route, but a failed
        // earlier search (Enable false) is tried again.
        if (true == Enable && m_start == start && m_goal == goal)
        {
            // 変化なし.
            return;
        }

        m_start = start;
        m_goal = goal;

        dunAStar astar = dunManager.Instance.MapManager.AStar;
        bool isNext = false;
        m_path = astar.GetPlan(start, goal, null, dunOpeParty.IsObstacle, ref isNext);

        // A route needs at least two points, the start and one more; a null or single-point result
        // clears both displays.
        if (null != m_path && 1 < m_path.Length)
        {
            Enable = true;

            dunMinimapPathLine minimapPathLine = dunManager.Instance.MapManager.MinimapManager.PathLine;
            if (null != minimapPathLine)
            {
                minimapPathLine.SetPathData(m_path);
            }

            dunPathLineRenderer pathLineRenderer = (null != m_parent) ? m_parent.PathLineRenderer : null;
            if (null != pathLineRenderer)
            {
                pathLineRenderer.SetPathData(m_path);
            }
        }
        else
        {
            Clear();
        }
    }

    public void CreatePlanFromPlayer(GameObject goGoal)
    {
        dunOpePartyPlayer player = dunManager.Instance.Holder.m_player;
        if (null == player)
        {
            return;
        }

        bsPoint goal = dunOpeBase.WorldToChip(goGoal.transform.position);
        // The route starts at the player's NextPoint, and the goal object's world position is
        // snapped to a chip.
        this.CreatePlan(player.NextPoint, goal);
    }
}
