/*
 * Integer width and height pair with the same equality pattern as the point type: the operators
 * and object Equals all route to the typed Equals.
 */
using System;

/** サイズ */
public struct bsSize : IEquatable<bsSize>
{
	public int W;
	public int H;
	
	public bsSize(int w, int h) {
		W = w;
		H = h;
	}
	
	/** ハッシュコード */
	public override int GetHashCode()
	{
		// XOR hash: (4,4) and (0,0) both give 0.
		return W ^ H;
	}
	/** 比較 */
	public override bool Equals(object obj)
	{
		if (!(obj is bsSize)) {
			return false;
		}
		return this.Equals((bsSize)obj);
	}
	/** 比較 */
	public bool Equals(bsSize other)
	{
		if (this.W != other.W) {
			return false;
		}
		return this.H == other.H;
	}
	

	/** 比較 */
	public static bool operator ==(bsSize size1, bsSize size2)
	{
		return size1.Equals(size2);
	}
	
	/** 比較 */
	public static bool operator !=(bsSize size1, bsSize size2)
	{
		return (size1.Equals(size2) == false);
	}
}
