using System;

/// <summary>
/// Moves the party to Point when Fixed, else to a place the party picks.
/// </summary>
public sealed class dunCalcCommand_TELEPORT : dunCalcCommand
{
	public dunCalcCommand_TELEPORT(bsPoint point, bool fixed_)
		: base(CATEGORY.TELEPORT)
	{
		Point = point;
		Fixed = fixed_;
	}

	public bsPoint Point { get; private set; }
	public bool Fixed { get; private set; }
}
