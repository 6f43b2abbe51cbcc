/*
 * A plain value struct that carries a character's appearance and classification numbers. Its
 * constructor copies each argument into the field of the same name, with no checks or conversion.
 */
using UnityEngine;

public struct	gdFigure
{
#pragma warning disable

	public int	race;
	public int	sex;
	public int	job;
	public int	face;
	public int	pose;
	public int	rarity;
	public int	monster_id;
	public int	rarity_up_id;
	public int	condition_flag;

#pragma warning restore

	public gdFigure(int race, int sex, int job, int face, int pose, int rarity, int monster_id, int rarity_up_id, int condition_flag)
	{
		this.race = race;
		this.sex = sex;
		this.job = job;
		this.face = face;
		this.pose = pose;
		this.rarity = rarity;
		this.monster_id = monster_id;
		this.rarity_up_id = rarity_up_id;
		this.condition_flag = condition_flag;
	}
}
