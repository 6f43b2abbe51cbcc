using System;

/// <summary>
/// Something was stolen; Value is the sequence type (ITEM or GOLD).
/// </summary>
public sealed class dunCalcCommand_STOLE : dunCalcCommand
{
	public dunCalcCommand_STOLE(int value)
		: base(CATEGORY.STOLE)
	{
		Value = value;
	}

	public int Value { get; private set; }
}
