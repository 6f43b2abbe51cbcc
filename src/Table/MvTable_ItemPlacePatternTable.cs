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
/// Stores item place pattern rows in a Unity ScriptableObject asset, each row a key plus eight
/// numbered id and rate integer pairs. The serialized ParamSeri rows in list are never handed out
/// directly. Copy makes a new Param for each read, converting the reference string with
/// ConvProxyChar and the byte array to one sbyte. Item checks indices against
/// eItemPlacePatternTable.MAX, which a Create call on that class must set before Item or
/// EnumerateNum runs.
/// </summary>
public class MvTable_ItemPlacePatternTable : ScriptableObject
{
	[System.Serializable]
	public class ParamSeri
	{
		public                            string		m_KeyLabel = null;
		public                            string		m_KeyReference = null;
		public                               int		m_id00;
		public                               int		m_rate00;
		public                               int		m_id01;
		public                               int		m_rate01;
		public                               int		m_id02;
		public                               int		m_rate02;
		public                               int		m_id03;
		public                               int		m_rate03;
		public                               int		m_id04;
		public                               int		m_rate04;
		public                               int		m_id05;
		public                               int		m_rate05;
		public                               int		m_id06;
		public                               int		m_rate06;
		public                               int		m_id07;
		public                               int		m_rate07;
		/// <summary>
		/// Holds one byte by default, so the sbyte conversion in Copy gets a non-null array for new
		/// rows.
		/// </summary>
		public byte[]				m_invalid = new byte[1];
	}

	public List<ParamSeri> list = new List<ParamSeri>();

		///	ファイル名
	private const string assetName = "ItemPlacePatternTable.asset";
		///	ファイル名
	public static string AssetName { get{ return assetName; } }

	Param Copy(ParamSeri i)
	{
		// Copies the sixteen id and rate values unchanged, field for field. m_KeyLabel is left
		// unset and reads null on the returned Param.
		return new Param
		{
			m_KeyReference  = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_id00  = i.m_id00,
			m_rate00  = i.m_rate00,
			m_id01  = i.m_id01,
			m_rate01  = i.m_rate01,
			m_id02  = i.m_id02,
			m_rate02  = i.m_rate02,
			m_id03  = i.m_id03,
			m_rate03  = i.m_rate03,
			m_id04  = i.m_id04,
			m_rate04  = i.m_rate04,
			m_id05  = i.m_id05,
			m_rate05  = i.m_rate05,
			m_id06  = i.m_id06,
			m_rate06  = i.m_rate06,
			m_id07  = i.m_id07,
			m_rate07  = i.m_rate07,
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
		// With the default MAX of 65, a negative index or one of 65 and above logs an error. The
		// call still carries on to list[index], which throws when the index is outside the list
		// and returns a row otherwise.
		if( 0 > index || eItemPlacePatternTable.MAX <= index )
		{
			Debug.LogError("インデックスが範囲外:" + index);
		}
		return Copy(list[index]);
	}

		///	配列のコピーを取得
	public List<Param> GetList()
	{
		// Returns new Param objects, so changing them leaves the stored rows as they were. No
		// index check against MAX is made here.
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
		// Goes through Item rather than Copy, so each step repeats the MAX check. Rows are
		// produced lazily as the caller iterates.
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
		/// <summary>
		/// Copies every member from another Param, m_KeyLabel included.
		/// </summary>
		public Param(Param p)
		{
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_id00 = p.m_id00;
			m_rate00 = p.m_rate00;
			m_id01 = p.m_id01;
			m_rate01 = p.m_rate01;
			m_id02 = p.m_id02;
			m_rate02 = p.m_rate02;
			m_id03 = p.m_id03;
			m_rate03 = p.m_rate03;
			m_id04 = p.m_id04;
			m_rate04 = p.m_rate04;
			m_id05 = p.m_id05;
			m_rate05 = p.m_rate05;
			m_id06 = p.m_id06;
			m_rate06 = p.m_rate06;
			m_id07 = p.m_id07;
			m_rate07 = p.m_rate07;
			m_invalid = p.m_invalid;
		}
		public virtual string m_KeyLabel { get; set; }
		public virtual string m_KeyReference { get; set; }
		public virtual int m_id00 { get; set; }
		public virtual int m_rate00 { get; set; }
		public virtual int m_id01 { get; set; }
		public virtual int m_rate01 { get; set; }
		public virtual int m_id02 { get; set; }
		public virtual int m_rate02 { get; set; }
		public virtual int m_id03 { get; set; }
		public virtual int m_rate03 { get; set; }
		public virtual int m_id04 { get; set; }
		public virtual int m_rate04 { get; set; }
		public virtual int m_id05 { get; set; }
		public virtual int m_rate05 { get; set; }
		public virtual int m_id06 { get; set; }
		public virtual int m_rate06 { get; set; }
		public virtual int m_id07 { get; set; }
		public virtual int m_rate07 { get; set; }
		public virtual sbyte m_invalid { get; set; }
		/// <summary>
		/// Lets a Param be used as a condition: if (p) is true exactly when p is not null.
		/// </summary>
		public static implicit operator bool( Param b )
		{
			return null != b;
		}
	}

}

}
