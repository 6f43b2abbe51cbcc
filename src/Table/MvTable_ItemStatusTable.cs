/*
	TableViewer生成データ

				for Unity3D
*/
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{

/// <summary>
/// Stores item status rows, which hold only key strings and a byte array, in a Unity
/// ScriptableObject asset, and returns them as Param copies built by Copy. Item bounds its index by
/// eItemStatusTable.MAX, which is 3 after that class's default Create, so eItemStatusTable must be
/// created before Item or EnumerateNum runs.
/// </summary>
public class MvTable_ItemStatusTable : ScriptableObject
{
	[System.Serializable]
	public class ParamSeri
	{
		public                            string		m_KeyLabel = null;
		public                            string		m_KeyReference = null;
		public byte[]				m_invalid = new byte[1];
	}

	public List<ParamSeri> list = new List<ParamSeri>();

		///	ファイル名
	private const string assetName = "ItemStatusTable.asset";
		///	ファイル名
	public static string AssetName { get{ return assetName; } }

	Param Copy(ParamSeri i)
	{
		// Only m_KeyReference and m_invalid are converted across, so the returned Param's
		// m_KeyLabel is null.
		return new Param
		{
			m_KeyReference  = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)
		};
	}

		///	配列の個数を取得
	public int Count()
	{
		return list.Count;
	}
		///	配列の i番目 の要素を取得
	ParamSeri ItemSeri(int index)
	{
		return list[index];
	}
		///	配列の i番目 の要素を取得
	public Param Item(int index)
	{
		// Index 3 logs under the default MAX but still reaches list[3], which throws if the list
		// holds three rows or fewer.
		if( 0 > index || eItemStatusTable.MAX <= index )
		{
			Debug.LogError("インデックスが範囲外:" + index);
		}
		return Copy(list[index]);
	}

		///	配列のコピーを取得
	public List<Param> GetList()
	{
		List<Param>		ret = new List<Param>();
		for(int i=0;i<list.Count;i++)
		{
			ret.Add( Copy(list[i])  );
		}
		return ret;
	}

		///	列挙アクセス(数字)
	public IEnumerable<Param> EnumerateNum()
	{
		for(int i=0;i<list.Count;i++)
		{
			Param retP = Item(i);
			yield return retP;
		}
	}

	public
	class Param
	{
		public Param()
		{
		}
		public Param(Param p)
		{
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_invalid = p.m_invalid;
		}
		public virtual string m_KeyLabel { get; set; }
		public virtual string m_KeyReference { get; set; }
		public virtual sbyte m_invalid { get; set; }
		public static implicit operator bool( Param b )
		{
			return null != b;
		}
	}

}

}
