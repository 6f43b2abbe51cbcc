using System;

/// <summary>
/// A change of the maximum stamina of the player side.
/// </summary>
public sealed class dunCalcCommand_STAMINAMAX : dunCalcCommand
{
	public dunCalcCommand_STAMINAMAX(int zone, int value)
		: base(CATEGORY.STAMINAMAX)
	{
		Zone = zone;
		Value = value;
	}

	public int Zone { get; private set; }
	public int Value { get; private set; }
}
