/*
 * Integer 2D coordinate value type with component-wise equality, hashing, addition and
 * subtraction. The ==, != and object Equals all route to the typed Equals, which compares X and
 * then Y.
 */
using System;

/** 座標 */
public struct bsPoint : IEquatable<bsPoint>
{
	public int X;
	public int Y;
	
	public bsPoint(int x, int y) {
		X = x;
		Y = y;
	}
	
	/** ハッシュコード */
	public override int GetHashCode()
	{
		// XOR of the components, so any point with X equal to Y hashes to 0, and (1,2) shares a
		// hash with (2,1).
		return X ^ Y;
	}
	/** 比較 */
	public override bool Equals(object obj)
	{
		if (!(obj is bsPoint)) {
			return false;
		}
		return this.Equals((bsPoint)obj);
	}
	/** 比較 */
	public bool Equals(bsPoint other)
	{
		if (this.X != other.X) {
			return false;
		}
		return this.Y == other.Y;
	}
	

	/** 比較 */
	public static bool operator ==(bsPoint point1, bsPoint point2)
	{
		return point1.Equals(point2);
	}
	
	/** 比較 */
	public static bool operator !=(bsPoint point1, bsPoint point2)
	{
		return (point1.Equals(point2) == false);
	}
	
	/** 足し算 */
	public static bsPoint operator +( bsPoint point1, bsPoint point2 )
	{
		return new bsPoint(point1.X + point2.X, point1.Y + point2.Y);
	}
	
	/** 引き算 */
	public static bsPoint operator -( bsPoint point1, bsPoint point2 )
	{
		return new bsPoint(point1.X - point2.X, point1.Y - point2.Y);
	}
}
