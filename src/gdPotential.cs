/*
 * A plain value struct that bundles one character's level, stats, experience and counters. Its
 * constructor assigns each of its eighteen arguments to the matching field without any validation
 * or clamping.
 */
using UnityEngine;

public struct	gdPotential
{
#pragma warning disable
	public			int				personality;

	public int	level;
	public int	hp;
	/// <summary>
	/// Nothing here keeps hp at or below hp_max, so callers must keep that bound themselves.
	/// </summary>
	public int	hp_max;
	public int	str;
	public int	itl;
	public int	pie;
	public int	vit;
	public int	agi;
	public int	luc;
	public int	exp;
	public int	aexp;
	public int	skill;
	public int	attr;
	/// <summary>
	/// status is the only long field, so it can hold 64-bit values that the int fields cannot.
	/// </summary>
	public long	status;
	public int	defeat;
	public int	dead;
	public int	day_old;

#pragma warning restore

	public gdPotential(
		int personality, int level, int hp, int hp_max, int str, int itl, int pie, int vit, int agi, int luc,
		int exp, int aexp, int skill, int attr, long status, int defeat, int dead, int day_old
	)
	{
		this.personality = personality;
		this.level = level;
		this.hp = hp;
		this.hp_max = hp_max;
		this.str = str;
		this.itl = itl;
		this.pie = pie;
		this.vit = vit;
		this.agi = agi;
		this.luc = luc;
		this.exp = exp;
		this.aexp = aexp;
		this.skill = skill;
		this.attr = attr;
		this.status = status;
		this.defeat = defeat;
		this.dead = dead;
		this.day_old = day_old;
	}
}
