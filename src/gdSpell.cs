/*
 * A value struct that holds spell state for three schools. Each school has one 64-bit learned flag
 * word, a list of extra flag words, and sbyte arrays for the maximum and current values.
 */
using System.Collections.Generic;


public struct gdSpell
{
	const int		LEVEL_MAX = 8;

#pragma warning disable
	public	ulong	mage_f;			// 攻撃魔法の習得スペル超フラグ
	public	ulong	pri_f;			// 回復魔法の習得スペル超フラグ
	public	ulong	spe_f;			// 特殊魔法の習得スペル超フラグ
	public	List<ulong>	mage_fa;	// 攻撃魔法の習得スペル拡張フラグ
	public	List<ulong>	pri_fa;		// 回復魔法の習得スペル拡張フラグ
	public	List<ulong>	spe_fa;		// 特殊魔法の習得スペル拡張フラグ
	/// <summary>
	/// Each sbyte entry holds a value from -128 to 127.
	/// </summary>
	public	sbyte[]	mage_max;		// 攻撃魔法の習得スペル数
	public	sbyte[]	pri_max;		// 回復魔法の習得スペル数
	public	sbyte[]	spe_max;		// 特殊魔法の習得スペル数
	public	sbyte[]	mage;			// 攻撃魔法のスペル現在値
	public	sbyte[]	pri;			// 回復魔法のスペル現在値
	public	sbyte[]	spe;			// 特殊魔法のスペル現在値

#pragma warning restore
	/// <summary>
	/// Lists and arrays are stored by reference, so the caller and every copy of this struct share
	/// and see the same contents.
	/// </summary>
	public gdSpell(ulong mage_f, ulong pri_f, ulong spe_f, List<ulong> mage_fa, List<ulong> pri_fa, List<ulong> spe_fa, sbyte[] mage_max, sbyte[] pri_max, sbyte[] spe_max, sbyte[] mage, sbyte[] pri, sbyte[] spe)
	{
		this.mage_f = mage_f;
		this.pri_f = pri_f;
		this.spe_f = spe_f;
		this.mage_fa = mage_fa;
		this.pri_fa = pri_fa;
		this.spe_fa = spe_fa;
		this.mage_max = mage_max;
		this.pri_max = pri_max;
		this.spe_max = spe_max;
		this.mage = mage;
		this.pri = pri;
		this.spe = spe;
	}
};
