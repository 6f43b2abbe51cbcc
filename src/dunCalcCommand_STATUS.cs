using System;

/// <summary>
/// A status set (Set) or removed on one member (Zone) or on the party (-1).
/// </summary>
public sealed class dunCalcCommand_STATUS : dunCalcCommand
{
	public dunCalcCommand_STATUS(int zone, int key, int type, int restTurn, int mutual, bool set, int voidable)
		: base(CATEGORY.STATUS)
	{
		Zone = zone;
		Key = key;
		Type = type;
		RestTurn = restTurn;
		Mutual = mutual;
		Set = set;
		Voidable = voidable;
	}

	public int Zone { get; private set; }
	public int Key { get; private set; }
	public int Type { get; private set; }	// eStatusTable
	public int RestTurn { get; private set; }
	public int Mutual { get; private set; }
	public bool Set { get; private set; }
	public int Voidable { get; private set; }
}
