/*
 * Models each map cell as a small square of four line segments and tests whether a given segment
 * crosses any of its edges. Segment stores a start, an end and the vector between them; GridSeg
 * builds its square from the cell position of the GridSimu it is given.
 */
using UnityEngine;


public class Segment
{
	public Vector2 s;	// 始点
	public Vector2 e;	// 終点
	public Vector2 v;	// ベクトル

	/// <summary>
	/// v is fixed at construction, so changing s or e afterwards leaves v stale.
	/// </summary>
	public Segment(Vector2 s_, Vector2 e_)
	{
		s = s_;
		e = e_;
		v = e - s;
	}
}


// マスを線分化したもの
public class GridSeg
{
	public Segment[]	segments = new Segment[4];

	/// <summary>
	/// Half of 0.99, so the squares of neighbouring cells, one unit apart, leave a 0.01 gap instead
	/// of sharing an edge.
	/// </summary>
	static float		halfSize = 0.5f - 0.005f;

	// 指定の線分とこのマスが接触するか
	public bool IsCollide(Segment s)
	{
		foreach (var seg in this.segments)
		{	// 4辺と接触チェック
			if (this.IsColSegments(seg, s))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Solves s1.s + ta*s1.v = s2.s + tb*s2.v with 2D cross products; ta is the position along s1
	/// and tb along s2, and both must lie in 0..1 (with EPS slack). Example: edge (0,0)-(1,0)
	/// against (0.5,-1)-(0.5,1) gives a cross of 2, ta = 1/2 and tb = 1/2, so they hit.
	/// </summary>
	private bool IsColSegments (Segment s1, Segment s2)
	{
		Vector2 v = s2.s - s1.s;
		float Crs_v1_v2 = this.Vec2Cross(s1.v, s2.v);
		// Parallel and collinear overlapping segments both count as no contact.
		if (Crs_v1_v2 == 0)
		{	// 平行状態
			return false;
		}
		
		float Crs_v_v1 = this.Vec2Cross(v, s1.v);
		float Crs_v_v2 = this.Vec2Cross(v, s2.v);
		
		float ta = Crs_v_v2 / Crs_v1_v2;
		float tb = Crs_v_v1 / Crs_v1_v2;

		float		EPS = 0.00001f;
		if (ta+EPS < 0 || 1 < ta-EPS || tb+EPS < 0 || 1 < tb-EPS)
		{	// 交差していない時は何もおきない。
			return false;
		}
		
		return true;
	}

	private float Vec2Cross(Vector2 v1, Vector2 v2)
	{
		return v1.x * v2.y - v1.y * v2.x;
	}

	public GridSeg(GridSimu grid_)
	{
		this.grid = grid_;

		bsPoint p = grid.Grid.GetPoint();
		Vector2 cp = new Vector2((float)p.X, (float)p.Y);
		// Edges go bottom, right, top, left, each starting at the previous end, so the square
		// closes back on segments[0].s.
		this.segments[0] = new Segment(new Vector2(cp.x-halfSize, cp.y-halfSize), new Vector2(cp.x+halfSize, cp.y-halfSize));
		this.segments[1] = new Segment(this.segments[0].e, new Vector2(cp.x+halfSize, cp.y+halfSize));
		this.segments[2] = new Segment(this.segments[1].e, new Vector2(cp.x-halfSize, cp.y+halfSize));
		this.segments[3] = new Segment(this.segments[2].e, this.segments[0].s);
	}

	public GridSimu grid;		// GridSimuへの参照を保持(p取得用)
}
