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
/// Stores the rows of an icon table in a Unity ScriptableObject asset and hands out converted
/// copies of them. The rows live in list as serializable ParamSeri objects. Copy builds a new Param
/// from one row, passing strings through ConvProxyChar and turning the byte array into an sbyte;
/// Item, GetList and EnumerateNum all read through it. Item bounds its index by eIconTable.MAX, so
/// eIconTable needs a Create call first, or reading MAX dereferences a null table.
/// </summary>
public class MvTable_IconTable : ScriptableObject
{
	[System.Serializable]
	public class ParamSeri
	{
		public                            string		m_KeyLabel = null;
		public                            string		m_KeyReference = null;
		public                               int		m_nameId;
		public                            string		m_SmallName = null;
		public                            string		m_LargeName = null;
		/// <summary>
		/// Starts as a one-byte array, so a freshly created row gives ConvByteArrayToSbyte a
		/// non-null array.
		/// </summary>
		public byte[]				m_invalid = new byte[1];
	}

	public List<ParamSeri> list = new List<ParamSeri>();

		///	ファイル名
	private const string assetName = "IconTable.asset";
		///	ファイル名
	public static string AssetName { get{ return assetName; } }

	Param Copy(ParamSeri i)
	{
		// m_KeyLabel is not set here, so it stays null on every Param this class returns.
		return new Param
		{
			m_KeyReference  = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_nameId  = i.m_nameId,
			m_SmallName  = TableFunc.MvTableFunc.ConvProxyChar(i.m_SmallName),
			m_LargeName  = TableFunc.MvTableFunc.ConvProxyChar(i.m_LargeName),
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
		// The bound is eIconTable.MAX, not list.Count, and the log does not stop the call. With 10
		// rows and MAX at 73, index 10 logs nothing and then list[10] throws.
		if( 0 > index || eIconTable.MAX <= index )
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
			m_nameId = p.m_nameId;
			m_SmallName = p.m_SmallName;
			m_LargeName = p.m_LargeName;
			m_invalid = p.m_invalid;
		}
		public virtual string m_KeyLabel { get; set; }
		public virtual string m_KeyReference { get; set; }
		public virtual int m_nameId { get; set; }
		public virtual string m_SmallName { get; set; }
		public virtual string m_LargeName { get; set; }
		public virtual sbyte m_invalid { get; set; }
		public static implicit operator bool( Param b )
		{
			return null != b;
		}
	}

}

}
