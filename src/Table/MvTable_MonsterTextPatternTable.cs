/*
 * Holds the monster text pattern rows in a ScriptableObject asset, where each row has a key plus
 * six int ids (u through z) and an invalid flag. The access pattern matches the other MvTable
 * assets: Copy builds a detached Param, Item bounds-checks against eMonsterTextPatternTable.MAX
 * and only logs on failure, GetList copies every row, and EnumerateNum yields copies lazily
 * through Item.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
namespace Table {
public class MvTable_MonsterTextPatternTable : ScriptableObject {
	#region アセット名
	private static string assetName = "MonsterTextPatternTable.asset";
	public static string AssetName { get { return assetName;  } }
	#endregion
	/// <summary>
	/// Returns a new Param each time; the six ids are copied across unchanged, and only the key and
	/// the flag are converted.
	/// </summary>
	private Param Copy(ParamSeri i)
	{
		return new Param()
		{
			m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_id_u = i.m_id_u,
			m_id_v = i.m_id_v,
			m_id_w = i.m_id_w,
			m_id_x = i.m_id_x,
			m_id_y = i.m_id_y,
			m_id_z = i.m_id_z,
			m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
		};
	}
	public class Param {
		public Param() {}
		public Param(Param p) {
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_id_u = p.m_id_u;
			m_id_v = p.m_id_v;
			m_id_w = p.m_id_w;
			m_id_x = p.m_id_x;
			m_id_y = p.m_id_y;
			m_id_z = p.m_id_z;
			m_invalid = p.m_invalid;
		}
		public virtual string m_KeyLabel { get; set; }
		public virtual string m_KeyReference { get; set; }
		public virtual int m_id_u { get; set; }
		public virtual int m_id_v { get; set; }
		public virtual int m_id_w { get; set; }
		public virtual int m_id_x { get; set; }
		public virtual int m_id_y { get; set; }
		public virtual int m_id_z { get; set; }
		public virtual sbyte m_invalid { get; set; }
		public static implicit operator bool(Param b) {
			return (null!=b);
		}
	}
	[System.Serializable]
	public class ParamSeri {
		public string m_KeyLabel;
		public string m_KeyReference;
		public int m_id_u;
		public int m_id_v;
		public int m_id_w;
		public int m_id_x;
		public int m_id_y;
		public int m_id_z;
		public byte[] m_invalid = new byte[1];
	}
	public List<ParamSeri> list = new List<ParamSeri>();
	public int Count()
	{
		return list.Count;
	}

	private ParamSeri ItemSeri(int index)
	{
		return list[index];
	}

	/// <summary>
	/// 任意のIDの要素を取得する
	/// </summary>
	/// <param name="index">インデックス</param>
	public Param Item(int index)
	{
		// With the default constants MAX is 4, so indices 0 through 3 pass; a larger index logs
		// and then still reaches the list access.
		if (0 > index || eMonsterTextPatternTable.MAX <= index)
		{
			Debug.LogError("インデックスが範囲外:" + index);
		}
		return Copy(list[index]);
	}

	public List<Param> GetList()
	{
		List<Param> retlist = new List<Param>();
		for (int i = 0; i < list.Count; ++i)
		{
			retlist.Add(Copy(list[i]));
		}
		return retlist;
	}
	public IEnumerable<Param> EnumerateNum()
	{
		for (int i = 0; i < list.Count;i++) {
			Param retP = Item(i);
			yield return retP;
		}
	}

}
}
