/*
 * Holds the NPC party rows in a ScriptableObject asset, where each row has a key, six member ints
 * numbered 0 to 5 and an invalid flag. Copy detaches each row into a Param, Item bounds-checks
 * against eNpcPartyTable.MAX and only logs on failure, and GetList and EnumerateNum walk the whole
 * list.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
namespace Table {
public class MvTable_NpcPartyTable : ScriptableObject {
	#region アセット名
	private static string assetName = "NpcPartyTable.asset";
	public static string AssetName { get { return assetName;  } }
	#endregion
	/// <summary>
	/// Copies the six member values into a new Param unchanged; the key goes through ConvProxyChar,
	/// and the one-byte flag array goes through ConvByteArrayToSbyte.
	/// </summary>
	private Param Copy(ParamSeri i)
	{
		return new Param()
		{
			m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_member0 = i.m_member0,
			m_member1 = i.m_member1,
			m_member2 = i.m_member2,
			m_member3 = i.m_member3,
			m_member4 = i.m_member4,
			m_member5 = i.m_member5,
			m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
		};
	}
	public class Param {
		public Param() {}
		public Param(Param p) {
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_member0 = p.m_member0;
			m_member1 = p.m_member1;
			m_member2 = p.m_member2;
			m_member3 = p.m_member3;
			m_member4 = p.m_member4;
			m_member5 = p.m_member5;
			m_invalid = p.m_invalid;
		}
		public virtual string m_KeyLabel { get; set; }
		public virtual string m_KeyReference { get; set; }
		public virtual int m_member0 { get; set; }
		public virtual int m_member1 { get; set; }
		public virtual int m_member2 { get; set; }
		public virtual int m_member3 { get; set; }
		public virtual int m_member4 { get; set; }
		public virtual int m_member5 { get; set; }
		public virtual sbyte m_invalid { get; set; }
		public static implicit operator bool(Param b) {
			return (null!=b);
		}
	}
	[System.Serializable]
	public class ParamSeri {
		public string m_KeyLabel;
		public string m_KeyReference;
		public int m_member0;
		public int m_member1;
		public int m_member2;
		public int m_member3;
		public int m_member4;
		public int m_member5;
		/// <summary>
		/// Starts as a one-element array so that Copy always has a byte to convert for a row built
		/// in code.
		/// </summary>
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
		// With the default constants MAX is 28, so indices 0 through 27 pass the check; the check
		// only logs, and the list access below still runs for any index.
		if (0 > index || eNpcPartyTable.MAX <= index)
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
