/*
 * Stores the layout settings of a dungeon table as a Unity asset and serves each row as a fresh
 * Param. Every reader goes through Copy, which copies the integers, passes m_KeyReference through
 * ConvProxyChar and reduces the one-byte m_invalid array to an sbyte. Item checks its index
 * against eFloorSirenTable.MAX, so that class's table must be set by one of its Create calls
 * before Item or EnumerateNum runs. Otherwise reading MAX fails with a null reference.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public class MvTable_FloorSirenTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public	string	m_KeyLabel;	/* ラベル */
			public	string	m_KeyReference;	/* 参照キー */
			public	int	m_blockW	= 0;	/* ブロック幅ゲーム時 */
			public	int	m_blockH	= 0;	/* ブロック高さゲーム時 */
			public	int	m_blockCW	= 0;	/* ブロック幅デバッグ時 */
			public	int	m_blockCH	= 0;	/* ブロック高さデバッグ時 */
			public	int	m_randLink	= 0;	/* 自由に道つなぎ */
			public	int	m_linkTest	= 0;	/* 道生成の試行回数 */
			public	int	m_roomMinC	= 0;	/* 部屋の成立数の最小 */
			public	int	m_roomMaxC	= 0;	/* 部屋の成立数の最大 */
			public	int	m_roomMargin	= 0;	/* 部屋のマージン */
			public	int	m_roomMinS	= 0;	/* 部屋のサイズの最小長さ */
			public	int	m_joinRate	= 0;	/* フロア全体から見て何パーセント道が接続されているか 整数 */
			public	int	m_joinDepth	= 0;	/* 何回道を走査できるか */
			public	int	m_joinTest	= 0;	/* 道の試行回数 */
			/// <summary>
			/// Kept as a byte array for serialization; readers never see it in this form, only the
			/// sbyte that Copy derives from it.
			/// </summary>
			public byte[] m_invalid = new byte[ 1 ];	/* 無効フラグ */
		}

		public List< ParamSeri > list = new List< ParamSeri >();

		static string	assetName = "FloorSirenTable.asset";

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
				m_blockW = p.m_blockW;
				m_blockH = p.m_blockH;
				m_blockCW = p.m_blockCW;
				m_blockCH = p.m_blockCH;
				m_randLink = p.m_randLink;
				m_linkTest = p.m_linkTest;
				m_roomMinC = p.m_roomMinC;
				m_roomMaxC = p.m_roomMaxC;
				m_roomMargin = p.m_roomMargin;
				m_roomMinS = p.m_roomMinS;
				m_joinRate = p.m_joinRate;
				m_joinDepth = p.m_joinDepth;
				m_joinTest = p.m_joinTest;
				m_invalid = p.m_invalid;
			}

			public virtual string m_KeyLabel { get; set; }		/* ラベル */
			public virtual string m_KeyReference { get; set; }		/* 参照キー */
			public virtual int m_blockW { get; set; }		/* ブロック幅ゲーム時 */
			public virtual int m_blockH { get; set; }		/* ブロック高さゲーム時 */
			public virtual int m_blockCW { get; set; }		/* ブロック幅デバッグ時 */
			public virtual int m_blockCH { get; set; }		/* ブロック高さデバッグ時 */
			public virtual int m_randLink { get; set; }		/* 自由に道つなぎ */
			public virtual int m_linkTest { get; set; }		/* 道生成の試行回数 */
			public virtual int m_roomMinC { get; set; }		/* 部屋の成立数の最小 */
			public virtual int m_roomMaxC { get; set; }		/* 部屋の成立数の最大 */
			public virtual int m_roomMargin { get; set; }		/* 部屋のマージン */
			public virtual int m_roomMinS { get; set; }		/* 部屋のサイズの最小長さ */
			public virtual int m_joinRate { get; set; }		/* フロア全体から見て何パーセント道が接続されているか 整数 */
			public virtual int m_joinDepth { get; set; }		/* 何回道を走査できるか */
			public virtual int m_joinTest { get; set; }		/* 道の試行回数 */
			public virtual sbyte m_invalid { get; set; }		/* 無効フラグ */
			/// <summary>
			/// True for any non-null Param, so callers can write if( p ) in place of a null
			/// comparison.
			/// </summary>
			public static implicit operator bool( Param b ) {
				return !( null == b );
			}
		}

		/// <summary>
		/// Builds a new Param from one stored row on every call, so two reads of the same row give
		/// two separate objects. The integers are copied unchanged; only the string and the flag go
		/// through MvTableFunc conversions.
		/// </summary>
		Param Copy( ParamSeri i )
		{
			return new Param
			{
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference ),
				m_blockW = i.m_blockW,
				m_blockH = i.m_blockH,
				m_blockCW = i.m_blockCW,
				m_blockCH = i.m_blockCH,
				m_randLink = i.m_randLink,
				m_linkTest = i.m_linkTest,
				m_roomMinC = i.m_roomMinC,
				m_roomMaxC = i.m_roomMaxC,
				m_roomMargin = i.m_roomMargin,
				m_roomMinS = i.m_roomMinS,
				m_joinRate = i.m_joinRate,
				m_joinDepth = i.m_joinDepth,
				m_joinTest = i.m_joinTest,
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
			// With the defaults from eFloorSirenTable.Create(), MAX is 180, so index 180 or -1
			// logs an error. The call still goes on, and whether it throws depends only on
			// list.Count.
			if( 0 > index || eFloorSirenTable.MAX <= index ) {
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
		/// Lazy: nothing runs until the caller iterates, and list.Count is read again on each step.
		/// Unlike GetList it goes through Item, so each row also meets the MAX check.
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
