using System;

/// <summary>
/// Judges every carried item with this item id.
/// </summary>
public sealed class dunCalcCommand_ITEMJUDGE : dunCalcCommand
{
	public dunCalcCommand_ITEMJUDGE(int itemId)
		: base(CATEGORY.ITEMJUDGE)
	{
		ItemId = itemId;
	}

	public int ItemId { get; private set; }
}
