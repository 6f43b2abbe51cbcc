/*
 * A Unity ScriptableObject asset that stores string-table rows in serializable form and hands them
 * out as converted Param objects. Item, GetList and EnumerateNum all pass each stored ParamSeri
 * through Copy. Copy converts the key reference and text with MvTableFunc and turns the byte array
 * into an sbyte.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using TableFunc;

namespace Table
{
	public class MvTable_DungeonScenarioStringTable : ScriptableObject
	{

	public List<ParamSeri> list = new List<ParamSeri>();
	
	// AssetName
	private static string assetName = "DungeonScenarioStringTable.asset";
	public static string AssetName
	{
		get
		{
			return MvTable_DungeonScenarioStringTable.assetName;
		}
	}
	
	//コピー
	private Param Copy(ParamSeri i)
	{
		// m_KeyLabel is not copied here, so every Param returned by this class has a null
		// m_KeyLabel.
		return new Param()
		{
			m_KeyReference = MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_strA0 = MvTableFunc.ConvProxyChar(i.m_strA0),
			m_invalid = MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
		};
	}

	//------------------------------------------------------------
	// アクセス系
	//------------------------------------------------------------

	/** リストのカウント */
	public int Count()
	{
		return list.Count;
	}

	//一旦シリアライズ用のものを抜き取る
	private ParamSeri ItemSeri(int index)
	{

		return list[index];
	}

	/** インデックスから */
	public Param Item(int index)
	{
		// The range check uses the enum's MAX rather than list.Count and only logs, so list[index]
		// still runs and throws if the index is past the list.
		if (0 > index || eDungeonScenarioStringTable.MAX <= index)
		{
			Debug.LogError("インデックスが範囲外:" + index);
		}

		return this.Copy(list[index]);
	}

	// リストで取得
	public List<Param> GetList()
	{
		List<Param> retList = new List<Param>();

		for (int i = 0; i < list.Count; i++)
		{
			retList.Add(this.Copy(list[i]));
		}

		return retList;
	}



	/** 列挙 */
	public IEnumerable<Param> EnumerateNum()
	{
		// switch (false) always takes the default branch, so every row is yielded through Item.
		switch (false)
		{
		default:
			for (int i = 0; i < list.Count; ++i)
			{
				var retP = Item(i);
				yield return retP;
			}
			break;
		case true:
			for (int i = 0; i < list.Count; ++i)
			{
				var retP = Item(i);
				if (retP == null)
					continue;

				yield return retP;
			}
			break;
		}
	}


	//シリアライズ用
	[System.Serializable]
	public class ParamSeri
	{
		public string m_KeyLabel;
		public string m_KeyReference;
		public string m_strA0;
		/// <summary>
		/// Copy converts this one-element default to the sbyte in Param.m_invalid.
		/// </summary>
		public byte[] m_invalid = new byte[1] ;

	}

	//色々変換をかけた上で取得できるクラス
	public class Param
	{
		public Param()
		{
		}

		public Param(Param p)
		{
			this.m_KeyLabel = p.m_KeyLabel;
			this.m_KeyReference = p.m_KeyReference;
			this.m_strA0 = p.m_strA0;
			this.m_invalid = p.m_invalid;

		}
			public virtual string m_KeyLabel { get; set; }
			public virtual string m_KeyReference { get; set; }
			public virtual string m_strA0 { get; set; }
			public virtual sbyte m_invalid { get; set; }


		//初期化を判別する用
		public static implicit operator bool (Param b)
		{
			return !(null == b);
		}

	}
	
}

}
