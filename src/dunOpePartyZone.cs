/*
 * Tracks where party blocks sit on a grid of two rows and three columns, with cells numbered 0 to
 * 5 row by row. Each block is held twice: by key in key2block, and as the same reference in every
 * cell it covers in blocks, so Append, Remove and Shift must keep both in step. Append sizes a
 * block from the pedestal table and places it only when it fits and its cells are empty. Shift
 * moves back-row blocks ahead of front-row blocks that have a larger priority value, then rebuilds
 * the cell grid from key2block.
 */
using System;
using System.Collections.Generic;

public sealed class dunOpePartyZone
{
  public enum MUTUAL
  {
    F,
    B,
    L,
    R,
    MAX,
  }

  [Flags] public enum MUTUAL_FLAG
  {
    F = 1, B = 2, L = 4, R = 8,
  }

  public enum PRIO
  {
    ALIVE,
    DEAD,
    LOST,
  }

  public const int X_NUMS = 3;
  public const int Y_NUMS = 2;
  public const int NUMS = 6;
  public const int INVALID = -1;
  
  //----

  private sealed class Block
  {
    public bsSize Size { get; private set; }
    public int Key { get; private set; }
    /// <summary>
    /// Index is the block's top-left cell (row times 3 plus column) and is the only part Shift
    /// changes; Size and Key stay fixed.
    /// </summary>
    public int Index { get; set; }
    public PRIO Prio { get; set; }

    public Block(int index, ref bsSize size, int key, PRIO prio )
    {
      Index = index;
      Size = size;
      Key = key;
      Prio = prio;
    }
  }

  //----

  private Dictionary<int, Block> key2block = new Dictionary<int, Block>();
  /// <summary>
  /// Indexed [row, column]; a block covering several cells is referenced from each of them, and
  /// empty cells are null.
  /// </summary>
  private Block[,] blocks = new Block[ 2, 3 ];

  //----

  public bool IsUpdate { get; private set; }

  //----

  public dunOpePartyZone()
  {
    Reset();
  }

  public void Reset()
  {
    key2block.Clear();
    for ( int y = 0 ; y < 2; y++ )
      for ( int x = 0; x < 3; x++ )
        blocks[ y, x ] = null;
    IsUpdate = false;
  }

  public void Shift()
  {
    int x = 0;
    while ( x < 3 )
    {
      Block after = blocks[ 1, x ];
      if ( after == null )
      {
        x++;
        continue;
      }

      bool is_front = true;
      // A front-row block under the back block's width whose priority value is no larger than the
      // back block's (ALIVE 0, DEAD 1, LOST 2) keeps the back block where it is. A block two rows
      // tall sits in both rows, meets itself here with equal priority, and so never moves.
      for ( int i = 0; i < after.Size.W; i++ )
      {
	Block front = blocks[ 0, x + i ];
	if ( front == null ) continue;

	if ( front.Prio <= after.Prio )
	{
	  i += front.Size.W;
	  is_front = false;
	  break;
	}
      }
      if ( is_front )
      {
	int i = 0;
	while ( i < after.Size.W )
	{
	  Block front = blocks[ 0, x + i ];
	  if ( front == null )
	  {
	    i++;
	    continue;
	  }
	  // Front blocks move back one row (index plus 3). For example, a DEAD block at 0 and an ALIVE
	  // block behind it at 3 swap to 3 and 0.
	  if ( front.Index < X_NUMS )
	    front.Index += 3;
	  i += front.Size.W;
	}
	after.Index -= 3;
      }
      x += after.Size.W;
    }

    // Indices changed above, so the whole grid is cleared and every block is drawn again at its
    // new index.
    Fill( Index2Point( 0 ), new bsSize( 3, 2 ), null );
    foreach ( var kv in key2block )
      Fill( Index2Point( kv.Value.Index ), kv.Value.Size, kv.Value );
  }

  public bool Append( int index, int pedestal, int key, PRIO prio )
  {
    var point = Index2Point( index ); 

    var ped = bsSingleton<gdTableHolder>.Instance.Pedestal.Item( pedestal );
    var size = new bsSize( ped.m_w, ped.m_h );
    // The bounds check has to come first, because IsPlaceable indexes blocks without checking the
    // range.
    if ( !IsInside( ref point, ref size ) )
      return false;

    if ( !IsPlaceable( ref point, ref size ) )
      return false;

    // A key already present makes Dictionary.Add throw, after the bounds and occupancy checks have
    // passed.
    key2block.Add( key, new Block( index, ref size, key, prio ) );
    Fill( point, size, key2block[ key ] );

    return true;
  }

  public bool Remove( int key )
  {
    Block b = null;
    if ( !key2block.TryGetValue( key, out b ) )
      return false;

    Fill( Index2Point( b.Index ), b.Size, null );

    key2block.Remove( key );

    return true;
  }

  public int Key( int index ) // KeyはIndex値 他のIndexがKeyになる可能性もあり, -1時存在しない
  {
    var point = Index2Point( index );
    if ( !IsInside( ref point ) )
      return INVALID;
    Block b = blocks[ point.Y, point.X ];
    return ( b != null ) ? b.Key : INVALID;
  }

  public int Index( int key ) // 対象Index無い場合はINVALIDを返す
  {
    Block b = null;
    if ( !key2block.TryGetValue( key, out b ) )
      return INVALID;
    return b.Index;
  }

  public void SetPrio( int key, PRIO prio ) // MEMO : 差分が無くても呼び出されるように
  {
    Block b = null;
    if ( !key2block.TryGetValue( key, out b ) )
      return;
    b.Prio = prio;
    IsUpdate = true;
  }

  public List<int> GetMutualFromPos( int index, MUTUAL_FLAG m )
  {
    List<int> l = new List<int>();
    var point = Index2Point( index );
    if ( !IsInside( ref point ) )
      return l;
    
    return l;
  }

  //----

  private bool IsPlaceable( ref bsPoint point, ref bsSize size )
  {
    for ( int y = point.Y; y < point.Y + size.H; y++ )
      for ( int x = point.X; x < point.X + size.W; x++ )
	if ( blocks[ y, x ] != null )
	  return false;
    return true;
  }

  private void Fill( bsPoint point, bsSize size, Block block )
  {
    for ( int y = point.Y; y < point.Y + size.H; y++ )
      for ( int x = point.X; x < point.X + size.W; x++ )
	blocks[ y, x ] = block;
  }

  private static bool IsInside( ref bsPoint point )
  {
    if ( point.X < 0 )
      return false;
    if ( point.Y < 0 )
      return false;
    if ( point.Y + 1 > Y_NUMS )
      return false;
    if ( point.X + 1 > X_NUMS )
      return false;
    return true;
  }

  private static bool IsInside( ref bsPoint point, ref bsSize size )
  {
    if ( point.X < 0 )
      return false;
    if ( point.Y < 0 )
      return false;
    if ( point.Y + size.H > Y_NUMS )
      return false;
    if ( point.X + size.W > X_NUMS )
      return false;
    return true;
  }

  private static bsPoint Index2Point( int index )
  {
    // Index 4 gives column 1, row 1; index -1 gives column -1, row 0, which IsInside rejects.
    return new bsPoint( index % 3, index / 3 );
  }
}
