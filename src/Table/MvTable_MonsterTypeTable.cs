/*
 * Holds the monster type rows in a ScriptableObject asset, where each row has a key, an int m_name
 * and an invalid flag. Copy detaches each row into a Param, Item bounds-checks against
 * eMonsterTypeTable.MAX and only logs on failure, and GetList and EnumerateNum walk the whole
 * list.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
namespace Table {
public class MvTable_MonsterTypeTable : ScriptableObject {
	#region アセット名
	private static string assetName = "MonsterTypeTable.asset";
	public static string AssetName { get { return assetName;  } }
	#endregion
	private Param Copy(ParamSeri i)
	{
		return new Param()
		{
			m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_name = i.m_name,
			m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
		};
	}
	public class Param {
		public Param() {}
		public Param(Param p) {
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_name = p.m_name;
			m_invalid = p.m_invalid;
		}
		public virtual string m_KeyLabel { get; set; }
		public virtual string m_KeyReference { get; set; }
		public virtual int m_name { get; set; }
		public virtual sbyte m_invalid { get; set; }
		public static implicit operator bool(Param b) {
			return (null!=b);
		}
	}
	[System.Serializable]
	public class ParamSeri {
		public string m_KeyLabel;
		public string m_KeyReference;
		public int m_name;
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
		// With the default constants MAX is 14, so this accepts indices 0 through 13 even when the
		// list holds fewer rows; the list access decides whether the call succeeds.
		if (0 > index || eMonsterTypeTable.MAX <= index)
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
