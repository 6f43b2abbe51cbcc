using System;

/// <summary>
/// An effect played on one member (Zone) or on the whole party (-1), with or without knock-back.
/// </summary>
public sealed class dunCalcCommand_EFFECT : dunCalcCommand
{
	public dunCalcCommand_EFFECT(int zone, int effect, bool nockback)
		: base(CATEGORY.EFFECT)
	{
		Zone = zone;
		Effect = effect;
		Nockback = nockback;
	}

	public int Zone { get; private set; }
	public int Effect { get; private set; }
	public bool Nockback { get; private set; }
}
