using System;

/// <summary>
/// Swaps places with the party of this serial.
/// </summary>
public sealed class dunCalcCommand_CASTLING : dunCalcCommand
{
	public dunCalcCommand_CASTLING(int serial)
		: base(CATEGORY.CASTLING)
	{
		Serial = serial;
	}

	public int Serial { get; private set; }
}
