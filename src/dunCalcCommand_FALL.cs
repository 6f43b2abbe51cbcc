using System;

/// <summary>
/// Drops the party to the next floor.
/// </summary>
public sealed class dunCalcCommand_FALL : dunCalcCommand
{
	public dunCalcCommand_FALL()
		: base(CATEGORY.FALL)
	{
	}

}
