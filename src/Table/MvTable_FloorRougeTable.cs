/*
 * Stores a floor-size table as a Unity asset and hands out its rows as converted copies. Unity
 * serializes the ParamSeri rows in list. Count, Item, GetList and EnumerateNum all read that list,
 * and every row they return passes through Copy, which builds a new Param each time. Changing a
 * returned Param therefore leaves the stored rows as they are.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public class MvTable_FloorRougeTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public	string	m_KeyLabel;	/* ラベル */
			public	string	m_KeyReference;	/* 参照キー */
			public	int	m_width	= 0;	/* 幅 */
			public	int	m_height	= 0;	/* 高さ */
			public	int	m_min	= 0;	/* 最小サイズ */
			public	int	m_margin	= 0;	/* マージン */
			/// <summary>
			/// Stored as a one-element byte array by default; Copy reduces it to the single sbyte
			/// held in Param.m_invalid by way of ConvByteArrayToSbyte.
			/// </summary>
			public byte[] m_invalid = new byte[ 1 ];	/* 無効フラグ */
		}

		public List< ParamSeri > list = new List< ParamSeri >();

		static string	assetName = "FloorRougeTable.asset";

		public static string AssetName{
			get{ return assetName; }
		}

		public class Param
		{
			public Param()
			{
			}

			public Param( Param p )
			{
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_width = p.m_width;
				m_height = p.m_height;
				m_min = p.m_min;
				m_margin = p.m_margin;
				m_invalid = p.m_invalid;
			}

			public virtual string m_KeyLabel { get; set; }		/* ラベル */
			public virtual string m_KeyReference { get; set; }		/* 参照キー */
			public virtual int m_width { get; set; }		/* 幅 */
			public virtual int m_height { get; set; }		/* 高さ */
			public virtual int m_min { get; set; }		/* 最小サイズ */
			public virtual int m_margin { get; set; }		/* マージン */
			public virtual sbyte m_invalid { get; set; }		/* 無効フラグ */
			/// <summary>
			/// Lets a Param stand in a condition: it is true whenever the reference is not null, so
			/// if( p ) is just a null check.
			/// </summary>
			public static implicit operator bool( Param b ) {
				return !( null == b );
			}
		}

		/// <summary>
		/// Copy builds a Param from a serialized row, carrying every field across, m_KeyLabel
		/// included.
		/// </summary>
		Param Copy( ParamSeri i )
		{
			return new Param
			{
				m_KeyLabel = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyLabel ),
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference ),
				m_width = i.m_width,
				m_height = i.m_height,
				m_min = i.m_min,
				m_margin = i.m_margin,
				m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_invalid )
			};
		}

		public int Count()
		{
			return list.Count;
		}

		private ParamSeri ItemSeri( int index )
		{
			return list[ index ];
		}

		public Param Item( int index )
		{
			// The bound is eFloorRougeTable.MAX, not list.Count, and the check only logs.
			// Execution goes on, so an index outside the list still throws from the list indexer
			// below.
			if( 0 > index || eFloorRougeTable.MAX <= index ) {
				Debug.LogError( "インデックスが範囲外:" + index );
			}
			return Copy( list[ index ] );
		}

		public List< Param > GetList()
		{
			List< Param > l = new List< Param >();

			for( int i = 0; i < list.Count; i++ ) {
				l.Add( Copy( list[ i ] ) );
			}

			return l;
		}

		public System.Collections.Generic.IEnumerable< Param > EnumerateNum()
		{
			for( int i = 0; i < list.Count; i++ ) {
				var retP = Item( i );
				yield return retP;
			}
		}

	}
}
