using UnityEngine;

/// <summary>
/// One map cell as the generators fill it in: type, position, room, attributes and the chip
/// object placed on it.
/// </summary>
public class Grid : IGrid
{
	public GRID_TYPE Type = GRID_TYPE.WALL;
	public bsPoint Point;
	public Room Room = null;
	public GRID_ATTR Attr = 0;
	public GameObject Chip = null;

	public Grid() {}

	public new GRID_TYPE GetType()
	{
		return Type;
	}
	public bsPoint GetPoint()
	{
		return Point;
	}
	public IRoom GetRoom()
	{
		return Room;
	}
	public GRID_ATTR GetAttr()
	{
		return Attr;
	}
	public GameObject GetObjct()
	{
		return Chip;
	}
}
