/*
 * Adds nothing to dunUnitFigure but shared names for a player figure's locator child nodes, for
 * code that finds those attachment points by name.
 */
using UnityEngine;

public class dunUnitPlayer : dunUnitFigure {
	public static readonly string	node_hd	= "locatorHead";
	public static readonly	string		node_ls	= "locatorLS";
	public static readonly	string		node_ls2	= "locatorLS2";
	public static readonly	string		node_lw	= "locatorLW";
	public static readonly	string		node_lw2	= "locatorLW2";
	public static readonly	string		node_rs	= "locatorRS";
	public static readonly	string		node_rs2	= "locatorRS2";
	public static readonly	string		node_rw	= "locatorRW";
	public static readonly	string		node_rw2	= "locatorRW2";
}
