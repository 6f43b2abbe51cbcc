using System;

/// <summary>
/// A stamina change of the player side.
/// </summary>
public sealed class dunCalcCommand_STAMINA : dunCalcCommand
{
	public dunCalcCommand_STAMINA(int zone, int value, bool effect)
		: base(CATEGORY.STAMINA)
	{
		Zone = zone;
		Value = value;
		Effect = effect;
	}

	public int Zone { get; private set; }
	public int Value { get; private set; }
	public bool Effect { get; private set; }	// 表示あり
}
