using System;
using System.Collections.Generic;

/// <summary>
/// A* route search over the floor's cells, eight directions, one step each. Whether a step is
/// allowed is asked of the caller's obstacle function (walls, corners, parties ...).
/// </summary>
public class dunAStar
{
	// 8方向 (上から時計回り)
	private static readonly bsPoint[] DIR = new bsPoint[8] {
		new bsPoint(0, -1), new bsPoint(1, -1), new bsPoint(1, 0), new bsPoint(1, 1),
		new bsPoint(0, 1), new bsPoint(-1, 1), new bsPoint(-1, 0), new bsPoint(-1, -1)
	};

	private class Node
	{
		public bsPoint point;
		public int cost;		// 開始からの歩数
		public int score;		// 歩数 + 推定残り
		public int order;		// 同点時の順序
		public Node parent;
	}

	private bsSize m_size;
	private Node[,] m_node;
	private bool[,] m_close;

	public dunAStar() {}

	// @brief : マップサイズで作業領域を確保.
	public void Setup(bsSize size)
	{
		m_size = size;
		m_node = new Node[size.H, size.W];
		m_close = new bool[size.H, size.W];
	}

	/**
	 * @brief	経路探索.
	 * @param	src			開始 (plan[0])
	 * @param	dst			目的地 (plan の最後)
	 * @param	closed		最初から通らないとするグリッド (null で無し)
	 * @param	obstacle	(移動元, 移動先) の一歩が通れないなら true
	 * @param	found		経路が見つかったか
	 * @return	開始から目的地までの座標列. 見つからなければ null
	 */
	public bsPoint[] GetPlan(bsPoint src, bsPoint dst, List<bsPoint> closed, Func<bsPoint, bsPoint, bool> obstacle, ref bool found)
	{
		found = false;
		if (m_node == null || !IsInside(src) || !IsInside(dst))
		{
			return null;
		}
		Array.Clear(m_node, 0, m_node.Length);
		Array.Clear(m_close, 0, m_close.Length);
		if (closed != null)
		{
			foreach (bsPoint p in closed)
			{
				if (IsInside(p) && p != src)
				{
					m_close[p.Y, p.X] = true;
				}
			}
		}

		int order = 0;
		List<Node> open = new List<Node>();
		Node start = new Node();
		start.point = src;
		start.cost = 0;
		start.score = Heuristic(src, dst);
		start.order = order++;
		m_node[src.Y, src.X] = start;
		open.Add(start);

		while (open.Count > 0)
		{
			// 評価値が最小のノード (同点は推定残りが小さい方, さらに先に開いた方)
			int best = 0;
			for (int i = 1; i < open.Count; i++)
			{
				Node a = open[i];
				Node b = open[best];
				if (a.score < b.score ||
					(a.score == b.score && (a.score - a.cost < b.score - b.cost ||
					(a.score - a.cost == b.score - b.cost && a.order < b.order))))
				{
					best = i;
				}
			}
			Node cur = open[best];
			open.RemoveAt(best);
			if (cur.point == dst)
			{
				found = true;
				return MakePlan(cur);
			}
			m_close[cur.point.Y, cur.point.X] = true;

			foreach (bsPoint d in DIR)
			{
				bsPoint next = cur.point + d;
				if (!IsInside(next) || m_close[next.Y, next.X])
				{
					continue;
				}
				if (obstacle != null && obstacle(cur.point, next))
				{
					continue;
				}
				int cost = cur.cost + 1;
				Node node = m_node[next.Y, next.X];
				if (node == null)
				{
					node = new Node();
					node.point = next;
					node.cost = cost;
					node.score = cost + Heuristic(next, dst);
					node.order = order++;
					node.parent = cur;
					m_node[next.Y, next.X] = node;
					open.Add(node);
				}
				else if (cost < node.cost)
				{
					node.score -= node.cost - cost;
					node.cost = cost;
					node.parent = cur;
				}
			}
		}
		return null;
	}

	// 斜めも一歩なのでチェビシェフ距離
	private static int Heuristic(bsPoint a, bsPoint b)
	{
		return Math.Max(Math.Abs(a.X - b.X), Math.Abs(a.Y - b.Y));
	}

	private bool IsInside(bsPoint p)
	{
		return (0 <= p.X && p.X < m_size.W && 0 <= p.Y && p.Y < m_size.H);
	}

	private static bsPoint[] MakePlan(Node goal)
	{
		List<bsPoint> plan = new List<bsPoint>();
		for (Node n = goal; n != null; n = n.parent)
		{
			plan.Add(n.point);
		}
		plan.Reverse();
		return plan.ToArray();
	}
}
