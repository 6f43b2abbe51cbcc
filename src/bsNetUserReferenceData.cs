/*
 * Serializable user summary with level, face and attack/defense totals, plus a class wrapping a
 * raw string.
 */
using System;

[Serializable]
public class bsNetUserReferenceData
{
    public long user_id;
    public string name;
    public int level;
    public int face;
    public int total_attack;
    public int total_defense;

};

public class bsNetUserReferenceDataString
{
	public string data;
};
