/*
 * Plain value types for a character's equipment: gdEquipInfo is one item's record, and gdEquip
 * wraps an array of them.
 */
using UnityEngine;

public struct	gdEquipInfo
{
	public long		dbId;	// MyItem_Info の ID
	public int		type;	// 装備種別
	public int		id;		// テーブルID
	public int		state;	// 装備状態

	public gdEquipInfo(int type, int id, long dbid, int state)
	{
		this.type	= type;
		this.id	= id;
		this.dbId	= dbid;
		this.state	= state;
	}
}

public struct	gdEquip
{
#pragma warning disable
	public enum		TYPE
	{
		RIGHT_HAND,
		LEFT_HAND,
		ARMOR,
		MAX
	};

	public	gdEquipInfo[]	info;


#pragma warning restore
	/// <summary>
	/// Arrays are reference types, so this struct and the caller share the same array.
	/// </summary>
	public gdEquip(gdEquipInfo[] info)
	{
		this.info = info;
	}

}
