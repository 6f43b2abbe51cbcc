using System;

/// <summary>
/// A line for the dungeon log.
/// </summary>
public sealed class dunCalcCommand_LOG : dunCalcCommand
{
	public dunCalcCommand_LOG(string str, bool clear)
		: base(CATEGORY.LOG)
	{
		String = str;
		Clear = clear;
	}

	public string String { get; private set; }
	public bool Clear { get; private set; }
}
