/*
 * Holds a table that pairs text resource IDs with monster-text pattern IDs, stored as a Unity
 * asset and read back as new Param objects built by Copy. Item and EnumerateNum check indexes
 * against eFloorTextTable.MAX, so that class must have a table set first.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public class MvTable_FloorTextTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public	string	m_KeyLabel;	/* ラベル */
			public	string	m_KeyReference;	/* 参照キー */
			public	int	m_resId	= 0;	/* テキストIDを指定します。 */
			public	int	m_monTextPtnId	= 0;	/* モンスターテキストパターンID（_monsterTextPtnIdTbを参照） */
			/// <summary>
			/// One-element byte array for serialization; Copy turns it into Param's sbyte.
			/// </summary>
			public byte[] m_invalid = new byte[ 1 ];	/* 無効フラグ */
		}

		public List< ParamSeri > list = new List< ParamSeri >();

		static string	assetName = "FloorTextTable.asset";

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
				m_resId = p.m_resId;
				m_monTextPtnId = p.m_monTextPtnId;
				m_invalid = p.m_invalid;
			}

			public virtual string m_KeyLabel { get; set; }		/* ラベル */
			public virtual string m_KeyReference { get; set; }		/* 参照キー */
			public virtual int m_resId { get; set; }		/* テキストIDを指定します。 */
			public virtual int m_monTextPtnId { get; set; }		/* モンスターテキストパターンID（_monsterTextPtnIdTbを参照） */
			public virtual sbyte m_invalid { get; set; }		/* 無効フラグ */
			public static implicit operator bool( Param b ) {
				return !( null == b );
			}
		}

		Param Copy( ParamSeri i )
		{
			return new Param
			{
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference ),
				m_resId = i.m_resId,
				m_monTextPtnId = i.m_monTextPtnId,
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
			// Under the defaults from eFloorTextTable.Create(), MAX is 161, so index 161 only logs
			// here. The list indexer decides whether the call then throws.
			if( 0 > index || eFloorTextTable.MAX <= index ) {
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

		/// <summary>
		/// Lazily yields Item( i ) for each stored row, so each step repeats the MAX check.
		/// </summary>
		public System.Collections.Generic.IEnumerable< Param > EnumerateNum()
		{
			for( int i = 0; i < list.Count; i++ ) {
				var retP = Item( i );
				yield return retP;
			}
		}

	}
}
