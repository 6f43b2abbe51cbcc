using System;

/// <summary>
/// An HP change of one member: negative is damage. Attr and Critical describe the hit, SrcChrId the character who dealt it (-1 for none).
/// </summary>
public sealed class dunCalcCommand_HP : dunCalcCommand
{
	public dunCalcCommand_HP(int zone, int value, bool effect, int attr, bool critical, long srcChrId)
		: base(CATEGORY.HP)
	{
		Zone = zone;
		Value = value;
		Effect = effect;
		Attr = attr;
		Critical = critical;
		SrcChrId = srcChrId;
	}

	public dunCalcCommand_HP(int zone, int value, bool effect, long srcChrId)
		: base(CATEGORY.HP)
	{
		Zone = zone;
		Value = value;
		Effect = effect;
		Attr = -1;
		Critical = false;
		SrcChrId = srcChrId;
	}

	public int Zone { get; private set; }
	public int Value { get; private set; }
	public bool Effect { get; private set; }	// 表示あり
	public int Attr { get; private set; }
	public bool Critical { get; private set; }
	public long SrcChrId { get; private set; }
}
