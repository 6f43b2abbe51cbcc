using System;

/// <summary>
/// Ends the run as a return to town: the NORMAL return or the SHAQ return (read as SPELL).
/// </summary>
public sealed class dunCalcCommand_RETURN : dunCalcCommand
{
	public enum TYPE
	{
		NORMAL,
		SHAQ,
		SPELL = SHAQ,
	}

	public dunCalcCommand_RETURN(TYPE type)
		: base(CATEGORY.RETURN)
	{
		Type = type;
	}

	public TYPE Type { get; private set; }
}
