using System;

/// <summary>
/// Calls monsters next to the party; the number is rolled with the parameter dice of the sequence row.
/// </summary>
public sealed class dunCalcCommand_SUMMON : dunCalcCommand
{
	public dunCalcCommand_SUMMON(Table.MvTable_SequenceTable.Param seq_p)
		: base(CATEGORY.SUMMON)
	{
		SummonCount = dunUtil.Dice(seq_p.m_paramDicePlane, seq_p.m_paramDiceCnt, seq_p.m_paramDiceAdd);
	}

	public int SummonCount { get; private set; }
}
