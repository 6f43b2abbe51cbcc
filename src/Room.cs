using System.Collections.Generic;

/// <summary>
/// One room as the generators build it; CollectPeripheralRoom fills AroundPass, AroundWall and
/// Entrance from List.
/// </summary>
public class Room : IRoom
{
	public int Index = 0;
	public List<Grid> List = null;
	public List<Grid> AroundPass = null;
	public List<Grid> AroundWall = null;
	public List<Grid> Entrance = null;

	public Room() {}

	public int GetIndex()
	{
		return Index;
	}
	public List<Grid> GetList()
	{
		return List;
	}
	public List<Grid> GetAroundPass()
	{
		return AroundPass;
	}
	public List<Grid> GetAroundWall()
	{
		return AroundWall;
	}
	public List<Grid> GetEntrance()
	{
		return Entrance;
	}
}
