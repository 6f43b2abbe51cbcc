/*
 * Base for map generators that lay out rooms on a grid. Create runs the subclass's OnCreate, then
 * scans the 8 cells around every room cell. Non-room neighbours are split into AroundPass and
 * AroundWall and flagged AROUND, and room cells orthogonally next to a surrounding pass cell are
 * recorded in Entrance. OutputLog prints a char map and is compiled in only under DEBUG.
 */
using System.Collections.Generic;


/**
 * マップジェネレーターオブジェクト
 */
public abstract class dunMapGeneratorObj
{
	/* メソッド定義 *********************************************************/

	/**
	 * コンストラクタ
	 */
	public dunMapGeneratorObj()
	{
		
	}
	
	/**
	 * デストラクタ
	 */
	~dunMapGeneratorObj()
	{
		
	}
	
	/**
	 * 作成
	 */

	public void Create( ref List<Room> room, ref Grid[,] grid, ref bsSize size )
	{
		// The subclass fills rooms and grid first, because the neighbour scan below reads what it
		// produced.
		this.OnCreate( ref room, ref grid, ref size );
	
		this.CollectPeripheralRoom( ref room, ref grid, size );
	}

	protected abstract void OnCreate( ref List<Room> room, ref Grid[,] grid, ref bsSize size );

	/**
	 * 破棄
	 */
	public void Destroy()
	{
		this.OnDestroy();
		
	}
	
	protected abstract void OnDestroy();

	/*/* 情報収集 */
	private void CollectPeripheralRoom( ref List<Room> room, ref Grid[,] grid, bsSize size )
	{
		foreach( Room r in room )
		{
			foreach( Grid g in r.List )
			{
				// Covers rows y-1 to y+1; for a cell at Y=0 the row -1 is skipped by the bounds
				// check.
				for( int y = g.Point.Y - 1; y < g.Point.Y + 2; y++ )
				{
					// grid is indexed [y, x], so dimension 0 is rows and dimension 1 is columns.
					if ( ( 0 > y ) || ( y >= grid.GetLength( 0 ) ) )
					{
						continue;
					}

					for( int x = g.Point.X - 1; x < g.Point.X + 2; x++ )
					{
						if ( ( 0 > x ) || ( x >= grid.GetLength( 1 ) ) )
						{
							continue;
						}

						if ( ( g.Point.Y == y ) && ( g.Point.X == x ) ) //自分自身
						{
							continue;
						}

						Grid cur = grid[y, x]; //対象取得

						if ( null == cur )
						{
							continue;
						}
						
						// Cells belonging to any room are not counted as surroundings.
						if ( null != cur.GetRoom() )
						{
							continue;
						}

						if ( GRID_TYPE.PASS == cur.GetType() )
						{
							// The Contains checks keep a cell shared by two room cells from being
							// listed twice.
							if ( r.AroundPass.Contains( cur ) ){
								continue;
							}
							else
							{
								r.AroundPass.Add( cur );
								cur.Attr |= GRID_ATTR.AROUND;
							}
						}
						else
						{
							if ( r.AroundWall.Contains( cur ) )
							{
								continue;
							}
							else
							{
								r.AroundWall.Add( cur );
								cur.Attr |= GRID_ATTR.AROUND;
							}
						}
					}
				}
			}

			foreach( Grid g in r.List )
			{
				Grid gridOne = g;

				// Manhattan distance 1 keeps only up, down, left or right neighbours; diagonal
				// pass cells are not used, and only the first match is taken.
				Grid find = r.AroundPass.Find( ( Grid e ) => { return ( UnityEngine.Mathf.Abs( e.Point.X - gridOne.Point.X) + UnityEngine.Mathf.Abs( e.Point.Y - gridOne.Point.Y ) == 1 ); } );

				if ( null == find )
				{
					continue;
				}
				else
				{
					if ( r.Entrance.Contains( find ) )
					{
						continue;
					}
					else
					{
						// The room cell itself is stored as the entrance, not the adjacent pass
						// cell.
						r.Entrance.Add( gridOne );
					}
				}
			}
		}
	}

	private void CreateChipId()
	{

	}

	/*/* ログ出力 */
	[System.Diagnostics.Conditional("DEBUG")]
	public void OutputLog( char[,] c )
	{
		string log = string.Empty;
		for ( int y = 0; y < c.GetLength(0); y++ )
		{
			for ( int x = 0; x < c.GetLength(1); x++ )
			{
				switch ( c[y, x] )
				{
				// '0' prints as a filled square, '1' as an empty square, '2' as a diamond, and any
				// other char as a full-width space.
				case '0': log += '■'; break;
				case '1': log += '□'; break;
				case '2': log += '◇'; break;
				default: log += '　'; break;
				}
			}
			log += '\n';
		}
		
		UnityEngine.Debug.Log( log );
	}
	
	/* プロパティ ***********************************************************/
	public dunMapGenerator Parent
	{
		get;
		set;
	}

	/* 内部メンバー *********************************************************/
	private int[,] m_chipId = null;

}
