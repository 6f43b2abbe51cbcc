/*
 * Holds the NPC event rows in a ScriptableObject asset. Each row has a key, a tutorial start and
 * end value, five numbered groups (00 to 04) each made of a party id with X and Y values, and an
 * invalid flag. Copy turns a stored row into a detached Param. Item bounds-checks against
 * eNpcEventTable.MAX and only logs on failure, while GetList and EnumerateNum walk every row.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
namespace Table {
public class MvTable_NpcEventTable : ScriptableObject {
	#region アセット名
	private static string assetName = "NpcEventTable.asset";
	public static string AssetName { get { return assetName;  } }
	#endregion
	/// <summary>
	/// Copies all fifteen group fields and both tutorial values unchanged into a new Param; only
	/// the key passes through ConvProxyChar, and only the flag through ConvByteArrayToSbyte.
	/// </summary>
	private Param Copy(ParamSeri i)
	{
		return new Param()
		{
			m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_tutorialStart = i.m_tutorialStart,
			m_tutorialEnd = i.m_tutorialEnd,
			m_npcPartyId00 = i.m_npcPartyId00,
			m_npcPosX00 = i.m_npcPosX00,
			m_npcPosY00 = i.m_npcPosY00,
			m_npcPartyId01 = i.m_npcPartyId01,
			m_npcPosX01 = i.m_npcPosX01,
			m_npcPosY01 = i.m_npcPosY01,
			m_npcPartyId02 = i.m_npcPartyId02,
			m_npcPosX02 = i.m_npcPosX02,
			m_npcPosY02 = i.m_npcPosY02,
			m_npcPartyId03 = i.m_npcPartyId03,
			m_npcPosX03 = i.m_npcPosX03,
			m_npcPosY03 = i.m_npcPosY03,
			m_npcPartyId04 = i.m_npcPartyId04,
			m_npcPosX04 = i.m_npcPosX04,
			m_npcPosY04 = i.m_npcPosY04,
			m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
		};
	}
	/// <summary>
	/// Each group index has three matching properties (for example m_npcPartyId02, m_npcPosX02 and
	/// m_npcPosY02), so adding a group means adding three properties here, three fields in
	/// ParamSeri and three lines in Copy.
	/// </summary>
	public class Param {
		public Param() {}
		public Param(Param p) {
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_tutorialStart = p.m_tutorialStart;
			m_tutorialEnd = p.m_tutorialEnd;
			m_npcPartyId00 = p.m_npcPartyId00;
			m_npcPosX00 = p.m_npcPosX00;
			m_npcPosY00 = p.m_npcPosY00;
			m_npcPartyId01 = p.m_npcPartyId01;
			m_npcPosX01 = p.m_npcPosX01;
			m_npcPosY01 = p.m_npcPosY01;
			m_npcPartyId02 = p.m_npcPartyId02;
			m_npcPosX02 = p.m_npcPosX02;
			m_npcPosY02 = p.m_npcPosY02;
			m_npcPartyId03 = p.m_npcPartyId03;
			m_npcPosX03 = p.m_npcPosX03;
			m_npcPosY03 = p.m_npcPosY03;
			m_npcPartyId04 = p.m_npcPartyId04;
			m_npcPosX04 = p.m_npcPosX04;
			m_npcPosY04 = p.m_npcPosY04;
			m_invalid = p.m_invalid;
		}
		public virtual string m_KeyLabel { get; set; }
		public virtual string m_KeyReference { get; set; }
		public virtual int m_tutorialStart { get; set; }
		public virtual int m_tutorialEnd { get; set; }
		public virtual int m_npcPartyId00 { get; set; }
		public virtual int m_npcPosX00 { get; set; }
		public virtual int m_npcPosY00 { get; set; }
		public virtual int m_npcPartyId01 { get; set; }
		public virtual int m_npcPosX01 { get; set; }
		public virtual int m_npcPosY01 { get; set; }
		public virtual int m_npcPartyId02 { get; set; }
		public virtual int m_npcPosX02 { get; set; }
		public virtual int m_npcPosY02 { get; set; }
		public virtual int m_npcPartyId03 { get; set; }
		public virtual int m_npcPosX03 { get; set; }
		public virtual int m_npcPosY03 { get; set; }
		public virtual int m_npcPartyId04 { get; set; }
		public virtual int m_npcPosX04 { get; set; }
		public virtual int m_npcPosY04 { get; set; }
		public virtual sbyte m_invalid { get; set; }
		public static implicit operator bool(Param b) {
			return (null!=b);
		}
	}
	[System.Serializable]
	public class ParamSeri {
		public string m_KeyLabel;
		public string m_KeyReference;
		public int m_tutorialStart;
		public int m_tutorialEnd;
		public int m_npcPartyId00;
		public int m_npcPosX00;
		public int m_npcPosY00;
		public int m_npcPartyId01;
		public int m_npcPosX01;
		public int m_npcPosY01;
		public int m_npcPartyId02;
		public int m_npcPosX02;
		public int m_npcPosY02;
		public int m_npcPartyId03;
		public int m_npcPosX03;
		public int m_npcPosY03;
		public int m_npcPartyId04;
		public int m_npcPosX04;
		public int m_npcPosY04;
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
		// With the default constants MAX is 54, so indices 0 through 53 pass the check; the check
		// only logs, and the list access below still runs.
		if (0 > index || eNpcEventTable.MAX <= index)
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
	/// <summary>
	/// Yields copies lazily and repeats the MAX check for each index through Item.
	/// </summary>
	public IEnumerable<Param> EnumerateNum()
	{
		for (int i = 0; i < list.Count;i++) {
			Param retP = Item(i);
			yield return retP;
		}
	}

}
}
