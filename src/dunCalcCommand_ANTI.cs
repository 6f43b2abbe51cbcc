using System;

/// <summary>
/// A resistance change of one member (Zone) or of the party (-1) for RestTurn turns.
/// </summary>
public sealed class dunCalcCommand_ANTI : dunCalcCommand
{
	public dunCalcCommand_ANTI(int zone, int key, dunOpePartyApplyAnt.TYPE type, int value, int restTurn, int calc, int mutual, int voidable)
		: base(CATEGORY.ANTI)
	{
		Zone = zone;
		Key = key;
		Type = type;
		Value = value;
		RestTurn = restTurn;
		Calc = calc;
		Mutual = mutual;
		Voidable = voidable;
	}

	public int Zone { get; private set; }
	public int Key { get; private set; }
	public dunOpePartyApplyAnt.TYPE Type { get; private set; }
	public int Value { get; private set; }
	public int RestTurn { get; private set; }
	public int Calc { get; private set; }
	public int Mutual { get; private set; }
	public int Voidable { get; private set; }
}
