/*
 * Keeps rows of download page pattern data as a Unity ScriptableObject asset and hands them out as
 * separate Param objects. The serialized list of ParamSeri rows is the only instance state. Item,
 * GetList and EnumerateNum each build a new Param per row through Copy, so setting a property on a
 * returned Param does not change the stored row. AssetName gives the file name the asset is stored
 * under.
 */
using UnityEngine;

namespace Table
{
	public class MvTable_DownloadPagePatternTable : ScriptableObject
	{
		/// <summary>
		/// Public, so Unity serializes it with the asset. Its order is the index order used by
		/// Item, GetList and EnumerateNum.
		/// </summary>
		public System.Collections.Generic.List<ParamSeri> list = new System.Collections.Generic.List<ParamSeri>();
		public MvTable_DownloadPagePatternTable()
		{
		}

		/// <summary>
		/// Only read through AssetName; nothing in the class assigns it.
		/// </summary>
		private static string assetName = "DownloadPagePatternTable.asset";
		public static string AssetName
		{
			get
			{
				return assetName;
			}
		}

		/// <summary>
		/// 内部用：PARAM構造体を作る 
		/// </summary>
		private Param Copy( ParamSeri i ) 
		{ 
			// Runs the reference key through ConvProxyChar and turns the byte-array flag into a
			// single sbyte with ConvByteArrayToSbyte. All other numbers copy over as they are.
			// m_KeyLabel is not assigned here, so every Param built by Copy has a null label.
			return new Param() { 
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference ), 
				m_useResource = i.m_useResource, 
				m_wait = i.m_wait, 
				m_cgId00 = i.m_cgId00, 
				m_mesDlId00 = i.m_mesDlId00, 
				m_mesId00 = i.m_mesId00, 
				m_cgId01 = i.m_cgId01, 
				m_mesDlId01 = i.m_mesDlId01, 
				m_mesId01 = i.m_mesId01, 
				m_cgId02 = i.m_cgId02, 
				m_mesDlId02 = i.m_mesDlId02, 
				m_mesId02 = i.m_mesId02, 
				m_cgId03 = i.m_cgId03, 
				m_mesDlId03 = i.m_mesDlId03, 
				m_mesId03 = i.m_mesId03, 
				m_cgId04 = i.m_cgId04, 
				m_mesDlId04 = i.m_mesDlId04, 
				m_mesId04 = i.m_mesId04, 
				m_cgId05 = i.m_cgId05, 
				m_mesDlId05 = i.m_mesDlId05, 
				m_mesId05 = i.m_mesId05, 
				m_cgId06 = i.m_cgId06, 
				m_mesDlId06 = i.m_mesDlId06, 
				m_mesId06 = i.m_mesId06, 
				m_cgId07 = i.m_cgId07, 
				m_mesDlId07 = i.m_mesDlId07, 
				m_mesId07 = i.m_mesId07, 
				m_cgId08 = i.m_cgId08, 
				m_mesDlId08 = i.m_mesDlId08, 
				m_mesId08 = i.m_mesId08, 
				m_cgId09 = i.m_cgId09, 
				m_mesDlId09 = i.m_mesDlId09, 
				m_mesId09 = i.m_mesId09, 
				m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_invalid )
			}; 
		}

		/// <summary>
		/// Counts the stored rows, which may differ from eDownloadPagePatternTable.MAX.
		/// </summary>
		public int Count()
		{
			return list.Count;
		}

		private ParamSeri ItemSeri( int index )
		{
			return list[ index ];
		}
		/// <summary>
		/// indexで直接アクセスする用
		/// </summary>
		public Param Item( int index )
		{
			// The range check is against eDownloadPagePatternTable.MAX, not the list length, and
			// it only logs. For example, with MAX 5 and index 7 it logs an error, then list[7]
			// still runs and throws when the list is shorter. With index 3 and only 2 rows there
			// is no log, only the exception.
			if( 0 > index || eDownloadPagePatternTable.MAX <= index )
			{
				Debug.LogError( "インデックスが範囲外:" + index );
			}
			return Copy( list[ index ] );
		}

		public System.Collections.Generic.List< Param > GetList()
		{ 
			// A fresh list on every call, filled in row order. It is empty, never null, when the
			// asset has no rows.
			System.Collections.Generic.List< Param > ret = new System.Collections.Generic.List< Param >(); 
			for( int i = 0 ; i < list.Count ; i++ )
			{ 
				ret.Add( Copy(list[i]) ); 
			} 
			return ret; 
		}
		/// <summary>
		///データ数だけ返す
		/// </summary>
		public System.Collections.Generic.IEnumerable< Param > EnumerateNum()
		{
			//データ数分回してデータ構造PARAMとして返す
			for( int i = 0 ; i < list.Count ; i++ )
			{
				// Going through Item means each step also gets the MAX range check. The loop is
				// lazy and rereads list.Count each step, so the rows are read only as the caller
				// iterates.
				var	retP	= Item( i );

				yield return retP;
			}
		}

		//-----------------------------------------------------
		[System.Serializable]
		public class ParamSeri
		{
			/// <summary>
			/// The serialized form of one row. The numbered fields come in ten groups, 00 to 09,
			/// each holding one cg id, one mesDl id and one mes id.
			/// </summary>
			public string	m_KeyLabel;
			public string	m_KeyReference;
			public int	m_useResource;
			public int	m_wait;
			public int	m_cgId00;
			public int	m_mesDlId00;
			public int	m_mesId00;
			public int	m_cgId01;
			public int	m_mesDlId01;
			public int	m_mesId01;
			public int	m_cgId02;
			public int	m_mesDlId02;
			public int	m_mesId02;
			public int	m_cgId03;
			public int	m_mesDlId03;
			public int	m_mesId03;
			public int	m_cgId04;
			public int	m_mesDlId04;
			public int	m_mesId04;
			public int	m_cgId05;
			public int	m_mesDlId05;
			public int	m_mesId05;
			public int	m_cgId06;
			public int	m_mesDlId06;
			public int	m_mesId06;
			public int	m_cgId07;
			public int	m_mesDlId07;
			public int	m_mesId07;
			public int	m_cgId08;
			public int	m_mesDlId08;
			public int	m_mesId08;
			public int	m_cgId09;
			public int	m_mesDlId09;
			public int	m_mesId09;
			/// <summary>
			/// Starts as a one-byte array, so a new row has a non-null flag for Copy to convert.
			/// </summary>
			public byte[]	m_invalid = new byte[ 1 ];
		}

		/// <summary>
		/// 正式な出力用データ構造
		/// </summary>
		public class Param
		{
			public Param() {}
			public Param( Param p ) { 
				// Unlike Copy, this copies m_KeyLabel too, so a copy of a copy keeps whatever
				// label was set.
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_useResource = p.m_useResource;
				m_wait = p.m_wait;
				m_cgId00 = p.m_cgId00;
				m_mesDlId00 = p.m_mesDlId00;
				m_mesId00 = p.m_mesId00;
				m_cgId01 = p.m_cgId01;
				m_mesDlId01 = p.m_mesDlId01;
				m_mesId01 = p.m_mesId01;
				m_cgId02 = p.m_cgId02;
				m_mesDlId02 = p.m_mesDlId02;
				m_mesId02 = p.m_mesId02;
				m_cgId03 = p.m_cgId03;
				m_mesDlId03 = p.m_mesDlId03;
				m_mesId03 = p.m_mesId03;
				m_cgId04 = p.m_cgId04;
				m_mesDlId04 = p.m_mesDlId04;
				m_mesId04 = p.m_mesId04;
				m_cgId05 = p.m_cgId05;
				m_mesDlId05 = p.m_mesDlId05;
				m_mesId05 = p.m_mesId05;
				m_cgId06 = p.m_cgId06;
				m_mesDlId06 = p.m_mesDlId06;
				m_mesId06 = p.m_mesId06;
				m_cgId07 = p.m_cgId07;
				m_mesDlId07 = p.m_mesDlId07;
				m_mesId07 = p.m_mesId07;
				m_cgId08 = p.m_cgId08;
				m_mesDlId08 = p.m_mesDlId08;
				m_mesId08 = p.m_mesId08;
				m_cgId09 = p.m_cgId09;
				m_mesDlId09 = p.m_mesDlId09;
				m_mesId09 = p.m_mesId09;
				// Both sides are sbyte here, so the flag copies directly with no conversion.
				m_invalid = p.m_invalid;
			}
			/// <summary>
			/// The properties are virtual, so a subclass can override how each value is read or
			/// stored.
			/// </summary>
			public virtual string	m_KeyLabel { get; set; }
			public virtual string	m_KeyReference { get; set; }
			public virtual int	m_useResource { get; set; }
			public virtual int	m_wait { get; set; }
			public virtual int	m_cgId00 { get; set; }
			public virtual int	m_mesDlId00 { get; set; }
			public virtual int	m_mesId00 { get; set; }
			public virtual int	m_cgId01 { get; set; }
			public virtual int	m_mesDlId01 { get; set; }
			public virtual int	m_mesId01 { get; set; }
			public virtual int	m_cgId02 { get; set; }
			public virtual int	m_mesDlId02 { get; set; }
			public virtual int	m_mesId02 { get; set; }
			public virtual int	m_cgId03 { get; set; }
			public virtual int	m_mesDlId03 { get; set; }
			public virtual int	m_mesId03 { get; set; }
			public virtual int	m_cgId04 { get; set; }
			public virtual int	m_mesDlId04 { get; set; }
			public virtual int	m_mesId04 { get; set; }
			public virtual int	m_cgId05 { get; set; }
			public virtual int	m_mesDlId05 { get; set; }
			public virtual int	m_mesId05 { get; set; }
			public virtual int	m_cgId06 { get; set; }
			public virtual int	m_mesDlId06 { get; set; }
			public virtual int	m_mesId06 { get; set; }
			public virtual int	m_cgId07 { get; set; }
			public virtual int	m_mesDlId07 { get; set; }
			public virtual int	m_mesId07 { get; set; }
			public virtual int	m_cgId08 { get; set; }
			public virtual int	m_mesDlId08 { get; set; }
			public virtual int	m_mesId08 { get; set; }
			public virtual int	m_cgId09 { get; set; }
			public virtual int	m_mesDlId09 { get; set; }
			public virtual int	m_mesId09 { get; set; }
			public virtual sbyte	m_invalid { get; set; }

			public static implicit operator bool(Param b) 
			{//ブール演算子追加 if(param) で書けるように(NGUIなどの感覚で)
				// Param does not overload ==, so this is a plain reference check. if(param) is
				// true for any non-null Param, whatever its values.
				return !(null == b);
			}
		}
	}
}
