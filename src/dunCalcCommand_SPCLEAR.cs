using System;

/// <summary>
/// Interrupts the applied effects of one member (Zone) or of the whole party, by the sequence target.
/// </summary>
public sealed class dunCalcCommand_SPCLEAR : dunCalcCommand
{
	public dunCalcCommand_SPCLEAR(int zone, int target)
		: base(CATEGORY.SPCLEAR)
	{
		Zone = zone;
		Target = target;
	}

	public int Zone { get; private set; }
	public int Target { get; private set; }	// eSequenceTable_Target
}
