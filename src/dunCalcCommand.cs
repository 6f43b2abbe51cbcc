using System;

/// <summary>
/// One result of a calculation (log line, effect, HP change, status, ...); the receiving party
/// carries it out in ExecuteCommand by Category.
/// </summary>
public abstract class dunCalcCommand
{
	public enum CATEGORY
	{
		LOG,
		EFFECT,
		HP,
		REVISE,
		ANTI,
		STATUS,
		ITEMJUDGE,
		SUMMON,
		RETURN,
		TELEPORT,
		FALL,
		SPCLEAR,
		STAMINA,
		STAMINAMAX,
		STOLE,
		CASTLING,
	}

	protected dunCalcCommand(CATEGORY category)
	{
		Category = category;
	}

	public CATEGORY Category { get; private set; }
}
