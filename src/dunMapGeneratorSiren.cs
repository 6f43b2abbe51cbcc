/*
 * Lays the map out as a table of blocks, each holding either a room or a one-cell corridor
 * crossing placed inside its margin. Links between neighbouring blocks are recorded in m_link:
 * first a random spanning tree, so every block is in it, then extra links by rate and by count.
 * CreatePass turns each link into a bent corridor. The stairs and final grid come from
 * dunMapGeneratorRouge's shared helpers, which are given the room blocks only. The work arrays are
 * rebuilt in each OnCreate and dropped in OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Block layout in the style of the daily dungeons: the map is a table of m_blockW x m_blockH
/// blocks of m_blockCW x m_blockCH cells each. Some blocks hold a room, the others only a corridor
/// crossing. Neighbouring blocks are first linked into one tree, then more links are joined until
/// m_joinRate percent of all neighbour pairs are linked. Works on a character map of the SIG_*
/// signs first.
/// </summary>
[System.Serializable]
public class dunMapGeneratorSiren : dunMapGeneratorObj
{
	public int m_blockW = 0;	// 横のブロック数
	public int m_blockH = 0;	// 縦のブロック数
	public int m_blockCW = 0;	// ブロックの幅 (マス)
	public int m_blockCH = 0;	// ブロックの高さ (マス)
	public int m_rndLink = 0;	// 条件なしで追加する道の数
	public int m_linkTest = 0;	// 道生成の試行回数
	public int m_minRoomC = 0;	// 部屋の数の最小
	public int m_maxRoomC = 0;	// 部屋の数の最大
	public int m_mrgRoom = 0;	// 部屋のマージン
	public int m_minRoomS = 0;	// 部屋の辺の最小長さ
	public int m_joinRate = 0;	// 隣り合うブロックのうち道でつなぐ割合 (%)
	public int m_joinDepth = 0;	// 1ブロックから出せる道の数 (0で無制限)
	public int m_joinTest = 0;	// 道の追加の試行回数

	// ブロック
	private class Block
	{
		public int bx, by;
		public bool isRoom;		// false なら通路の交差点のみ
		public dunMapGeneratorRouge.Box room;		// 部屋 (交差点なら1マス)
		public bool joined;		// 木に入ったか
		public int linkCount;
	}

	/// <summary>
	/// Direction index: 0 right, 1 down (y grows), 2 left, 3 up.
	/// </summary>
	private static readonly int[] DX = new int[4] { 1, 0, -1, 0 };
	private static readonly int[] DY = new int[4] { 0, 1, 0, -1 };

	private char[,] m_map;
	private Block[,] m_block;
	/// <summary>
	/// Each link is stored once, on its left or upper block.
	/// </summary>
	private bool[,,] m_link;	// [by, bx, dir] 右(0)と下(1)のみ使う

	// デストラクタ.
	~dunMapGeneratorSiren() {
	}

	// @brief : 生成前処理.
	protected override void OnCreate(ref List<Room> room, ref Grid[,] grid, ref bsSize size) {
		int bw = Mathf.Max(m_blockW, 1);
		int bh = Mathf.Max(m_blockH, 1);
		// A block below CellMin is raised to it, so a room of minimum size with its margins and
		// walls always fits.
		int cw = Mathf.Max(m_blockCW, CellMin);
		int ch = Mathf.Max(m_blockCH, CellMin);
		// 外周1マスは壁
		size.W = bw * cw + 2;
		size.H = bh * ch + 2;
		m_map = new char[size.H, size.W];
		for (int y = 0; y < size.H; ++y) {
			for (int x = 0; x < size.W; ++x) {
				m_map[y, x] = dunMapGenerator.SIG_WALL;
			}
		}
		m_block = new Block[bh, bw];
		m_link = new bool[bh, bw, 2];

		CreateRoom(bw, bh, cw, ch);
		CreateLink(bw, bh);
		JoinLink(bw, bh);
		CreatePass(bw, bh);
		dunMapGeneratorRouge.CreateStair(m_map, GetRoomBlocks().ConvertAll(b => b.room));
		OutputLog(m_map);
		dunMapGeneratorRouge.CreateGrid(m_map, GetRoomBlocks().ConvertAll(b => b.room), ref room, ref grid, size);
	}

	// @brief : 破棄直前処理.
	protected override void OnDestroy() {
		m_map = null;
		m_block = null;
		m_link = null;
	}

	// ブロック1辺に要る長さ (部屋 + 両側マージン + 壁)
	private int CellMin {
		get { return Mathf.Max(m_minRoomS, 1) + Mathf.Max(m_mrgRoom, 0) * 2 + 2; }
	}

	// @brief : 部屋を置くブロックを選び、部屋か交差点を作る.
	private void CreateRoom(int bw, int bh, int cw, int ch)
	{
		List<Block> all = new List<Block>();
		for (int by = 0; by < bh; ++by) {
			for (int bx = 0; bx < bw; ++bx) {
				Block b = new Block();
				b.bx = bx;
				b.by = by;
				m_block[by, bx] = b;
				all.Add(b);
			}
		}
		// The room count is kept between 1 and the number of blocks.
		int minC = Mathf.Clamp(m_minRoomC, 1, all.Count);
		int maxC = Mathf.Clamp(m_maxRoomC, minC, all.Count);
		int count = Random.Range(minC, maxC + 1);
		// 部屋にするブロックを抽選
		List<Block> pool = new List<Block>(all);
		// Draws without replacement, so exactly count blocks get a room.
		for (int i = 0; i < count; ++i) {
			int n = Random.Range(0, pool.Count);
			pool[n].isRoom = true;
			pool.RemoveAt(n);
		}

		int mrg = Mathf.Max(m_mrgRoom, 0);
		int min = Mathf.Max(m_minRoomS, 1);
		foreach (Block b in all) {
			// Outer wall, earlier blocks, the block's own wall, then margin. Example: cw 9, mrg 1,
			// bx 1 gives left 12 and maxW 5, so the room stays in columns 12 to 16 of the block's
			// columns 10 to 18.
			int left = 1 + b.bx * cw + 1 + mrg;
			int top = 1 + b.by * ch + 1 + mrg;
			int maxW = cw - 2 - mrg * 2;
			int maxH = ch - 2 - mrg * 2;
			if (b.isRoom) {
				int w = Random.Range(min, maxW + 1);
				int h = Random.Range(min, maxH + 1);
				b.room = new dunMapGeneratorRouge.Box(left + Random.Range(0, maxW - w + 1), top + Random.Range(0, maxH - h + 1), w, h);
				for (int y = b.room.y; y < b.room.yMax; ++y) {
					for (int x = b.room.x; x < b.room.xMax; ++x) {
						m_map[y, x] = dunMapGenerator.SIG_ROOM;
					}
				}
			} else {
				// A crossing is a single cell anywhere in the same inner span a room could use.
				b.room = new dunMapGeneratorRouge.Box(left + Random.Range(0, maxW), top + Random.Range(0, maxH), 1, 1);
				m_map[b.room.y, b.room.x] = dunMapGenerator.SIG_PASS;
			}
		}
	}

	// @brief : 全ブロックを1本の木でつなぐ.
	private void CreateLink(int bw, int bh)
	{
		List<Block> joined = new List<Block>();
		Block first = m_block[Random.Range(0, bh), Random.Range(0, bw)];
		first.joined = true;
		joined.Add(first);
		int total = bw * bh;
		int miss = 0;
		// Each success adds one link, so the tree ends with one link fewer than there are blocks.
		while (joined.Count < total) {
			Block b = joined[Random.Range(0, joined.Count)];
			int dir = Random.Range(0, 4);
			Block n = GetBlock(b.bx + DX[dir], b.by + DY[dir], bw, bh);
			if (n != null && !n.joined) {
				SetLink(b, dir, bw, bh);
				n.joined = true;
				joined.Add(n);
				miss = 0;
				continue;
			}
			// 試行回数を超えたら、つなげる組を順に探す
			if (++miss < Mathf.Max(m_linkTest, 1)) {
				continue;
			}
			miss = 0;
			bool done = false;
			// The fallback always finds a pair while blocks are left out, because the block table
			// is connected, so the loop ends.
			foreach (Block j in joined) {
				for (int d = 0; d < 4 && !done; ++d) {
					Block k = GetBlock(j.bx + DX[d], j.by + DY[d], bw, bh);
					if (k != null && !k.joined) {
						SetLink(j, d, bw, bh);
						k.joined = true;
						joined.Add(k);
						done = true;
					}
				}
				if (done) { break; }
			}
		}
	}

	// @brief : 割合に達するまで道を足す. 続けて条件なしの道を足す.
	private void JoinLink(int bw, int bh)
	{
		// Example: a 3x2 table has 2*2 + 3*1 = 7 neighbour pairs; 50 percent gives 7*50/100 = 3
		// with integer division.
		int pairs = (bw - 1) * bh + bw * (bh - 1);
		int target = pairs * Mathf.Clamp(m_joinRate, 0, 100) / 100;
		// Links from the tree count too, so with a low rate nothing may be added. The loop also
		// stops after m_joinTest tries.
		for (int i = 0; i < m_joinTest && CountLink(bw, bh) < target; ++i) {
			Block b = m_block[Random.Range(0, bh), Random.Range(0, bw)];
			int dir = Random.Range(0, 4);
			Block n = GetBlock(b.bx + DX[dir], b.by + DY[dir], bw, bh);
			if (n == null || IsLink(b, dir)) {
				continue;
			}
			// With m_joinDepth set, neither end may already have that many links.
			if (m_joinDepth > 0 && (b.linkCount >= m_joinDepth || n.linkCount >= m_joinDepth)) {
				continue;
			}
			SetLink(b, dir, bw, bh);
		}
		// These ignore the rate and the depth limit; a try that hits the table edge or an existing
		// link is used up.
		for (int i = 0; i < m_rndLink; ++i) {
			Block b = m_block[Random.Range(0, bh), Random.Range(0, bw)];
			int dir = Random.Range(0, 4);
			if (GetBlock(b.bx + DX[dir], b.by + DY[dir], bw, bh) != null && !IsLink(b, dir)) {
				SetLink(b, dir, bw, bh);
			}
		}
	}

	private Block GetBlock(int bx, int by, int bw, int bh)
	{
		if (bx < 0 || bx >= bw || by < 0 || by >= bh) {
			return null;
		}
		return m_block[by, bx];
	}
	// 左と上は相手側の右と下で持つ
	private bool IsLink(Block b, int dir)
	{
		// Directions 2 and 3 read the left or upper neighbour's entry; callers check that the
		// neighbour exists first.
		switch (dir) {
		case 0:	return m_link[b.by, b.bx, 0];
		case 1:	return m_link[b.by, b.bx, 1];
		case 2:	return m_link[b.by, b.bx - 1, 0];
		default:	return m_link[b.by - 1, b.bx, 1];
		}
	}
	private void SetLink(Block b, int dir, int bw, int bh)
	{
		switch (dir) {
		case 0:	m_link[b.by, b.bx, 0] = true;		break;
		case 1:	m_link[b.by, b.bx, 1] = true;		break;
		case 2:	m_link[b.by, b.bx - 1, 0] = true;	break;
		default:	m_link[b.by - 1, b.bx, 1] = true;	break;
		}
		b.linkCount++;
		// Both ends count the link, which is what the m_joinDepth check reads.
		GetBlock(b.bx + DX[dir], b.by + DY[dir], bw, bh).linkCount++;
	}
	private int CountLink(int bw, int bh)
	{
		int count = 0;
		foreach (bool l in m_link) {
			if (l) { count++; }
		}
		return count;
	}

	// @brief : つながったブロックの間に通路を引く. 境目で折れるL字.
	private void CreatePass(int bw, int bh)
	{
		for (int by = 0; by < bh; ++by) {
			for (int bx = 0; bx < bw; ++bx) {
				Block a = m_block[by, bx];
				if (m_link[by, bx, 0]) {
					Block b = m_block[by, bx + 1];
					int y0 = Random.Range(a.room.y, a.room.yMax);
					int y1 = Random.Range(b.room.y, b.room.yMax);
					// A room's corridor starts just outside it, a crossing's on the crossing cell
					// itself.
					int x0 = a.isRoom ? a.room.xMax : a.room.x;
					int x1 = b.isRoom ? b.room.x - 1 : b.room.x;
					// The bend column lies anywhere from just right of block a's room to just left
					// of block b's.
					int c = Random.Range(a.room.xMax, b.room.x);
					// Draws across at a's row to the bend, down the bend column to b's row, then
					// across to b.
					dunMapGeneratorRouge.DrawPass(m_map, x0, y0, c, y0);
					dunMapGeneratorRouge.DrawPass(m_map, c, y0, c, y1);
					dunMapGeneratorRouge.DrawPass(m_map, c, y1, x1, y1);
				}
				if (m_link[by, bx, 1]) {
					Block b = m_block[by + 1, bx];
					int x0 = Random.Range(a.room.x, a.room.xMax);
					int x1 = Random.Range(b.room.x, b.room.xMax);
					int y0 = a.isRoom ? a.room.yMax : a.room.y;
					int y1 = b.isRoom ? b.room.y - 1 : b.room.y;
					int c = Random.Range(a.room.yMax, b.room.y);
					dunMapGeneratorRouge.DrawPass(m_map, x0, y0, x0, c);
					dunMapGeneratorRouge.DrawPass(m_map, x0, c, x1, c);
					dunMapGeneratorRouge.DrawPass(m_map, x1, c, x1, y1);
				}
			}
		}
	}

	/// <summary>
	/// Row-major order, so both calls in OnCreate get the same list.
	/// </summary>
	private List<Block> GetRoomBlocks()
	{
		List<Block> list = new List<Block>();
		foreach (Block b in m_block) {
			if (b.isRoom) { list.Add(b); }
		}
		return list;
	}
}
