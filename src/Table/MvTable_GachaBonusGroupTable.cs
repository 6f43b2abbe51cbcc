/*
 * Holds gacha bonus group rows as a Unity asset and hands them out as new Param objects. The
 * stored rows carry no ID, so Copy stamps each Param with the row's position in list. Item checks
 * its index against eGachaBonusGroupTable.MAX, which needs that table set first.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public class MvTable_GachaBonusGroupTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public	string	m_KeyLabel;	/* ラベル */
			public	string	m_KeyReference;	/* 参照キー */
			public	int	m_divisor	= 0;	/* 均等に配分されれば1, 絶対値であれば0 */
			public byte[] m_invalid = new byte[ 1 ];	/* 無効フラグ */
		}

		public List< ParamSeri > list = new List< ParamSeri >();

		static string	assetName = "GachaBonusGroupTable.asset";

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
				m_id = p.m_id;
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_divisor = p.m_divisor;
				m_invalid = p.m_invalid;
			}

			/// <summary>
			/// Not serialized; it is filled from the row's index at read time, so it follows the
			/// row's position in list.
			/// </summary>
			public virtual int m_id { get; set; }
			public virtual string m_KeyLabel { get; set; }		/* ラベル */
			public virtual string m_KeyReference { get; set; }		/* 参照キー */
			public virtual int m_divisor { get; set; }		/* 均等に配分されれば1, 絶対値であれば0 */
			public virtual sbyte m_invalid { get; set; }		/* 無効フラグ */
			public static implicit operator bool( Param b ) {
				return !( null == b );
			}
		}

		Param Copy( ParamSeri i, int id )
		{
			return new Param
			{
				m_id = id,
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference ),
				m_divisor = i.m_divisor,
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
			if( 0 > index || eGachaBonusGroupTable.MAX <= index ) {
				Debug.LogError( "インデックスが範囲外:" + index );
			}
			// The index doubles as the ID: Item( 2 ) returns the third stored row with m_id 2.
			// With the default MAX of 7, index 7 only logs before the indexer runs.
			return Copy( list[ index ], index );
		}

		public List< Param > GetList()
		{
			List< Param > l = new List< Param >();

			for( int i = 0; i < list.Count; i++ ) {
				// Passes i as the ID, so GetList and Item agree on m_id for the same row.
				l.Add( Copy( list[ i ], i ) );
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
