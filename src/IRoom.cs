using System.Collections.Generic;

/// <summary>
/// Read-only view of one room: its floor cells, the corridor and wall cells around it and the
/// floor cells that touch a corridor.
/// </summary>
public interface IRoom
{
	// 部屋番号
	int GetIndex();
	// 部屋の床
	List<Grid> GetList();
	// 部屋に接する通路
	List<Grid> GetAroundPass();
	// 部屋を囲む壁
	List<Grid> GetAroundWall();
	// 通路に接する部屋の床 (入口)
	List<Grid> GetEntrance();
}
