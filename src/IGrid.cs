using UnityEngine;

/// <summary>
/// Read-only view of one map cell, as the simulator, view and input code see it.
/// </summary>
public interface IGrid
{
	// 種別
	new GRID_TYPE GetType();
	// 座標 (X = 列, Y = 行)
	bsPoint GetPoint();
	// 所属する部屋 (通路・壁は null)
	IRoom GetRoom();
	// 属性
	GRID_ATTR GetAttr();
	// 配置されたチップのオブジェクト
	GameObject GetObjct();
}
