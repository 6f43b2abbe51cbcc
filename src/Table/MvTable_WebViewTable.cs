/*
 * Holds the WebView table rows as a serialized list of ParamSeri records inside a ScriptableObject
 * asset, and hands them out only as converted Param copies. Every read goes through the private
 * Copy method, which turns the byte-array date fields into short and sbyte values and passes each
 * string through MvTableFunc.ConvProxyChar. Item checks its index against eWebViewTable.MAX, so
 * that class must have a table before Item or EnumerateNum is called with a non-negative index.
 * GetList and EnumerateNum reuse the same copying, the latter by calling Item for each row.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

using TableFunc;

namespace Table
{
	//====================================================================================================
	/// <summary>WebViewテーブルのデータ</summary>
	//====================================================================================================
	public class MvTable_WebViewTable : ScriptableObject
	{
		/// <summary>
		/// Stored form of one row: the year fields take two bytes, and the month, day, hour and
		/// m_invalid fields take one byte each, matching the array sizes they are created with.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			public string	m_KeyLabel;
			public string	m_KeyReference;
			public string	m_url;
			public string	m_bannerUrl;
			public int		m_category;
			/// <summary>
			/// Copy turns this into a short with MvTableFunc.ConvByteArrayToShort; the one-byte
			/// fields go through ConvByteArrayToSbyte instead.
			/// </summary>
			public byte[]	m_startY = new byte[2];
			public byte[]	m_startM = new byte[1];
			public byte[]	m_startD = new byte[1];
			public byte[]	m_startH = new byte[1];
			public byte[]	m_endY = new byte[2];
			public byte[]	m_endM = new byte[1];
			public byte[]	m_endD = new byte[1];
			public byte[]	m_endH = new byte[1];
			public byte[]	m_invalid = new byte[1];
		}
	
		/// <summary>シリアライズ化させているリストのパラメータクラス</summary>
		public List<ParamSeri>	list = new List<ParamSeri>();

		/// <summary>アセット名</summary>
		private static string assetName = "WebViewTable.asset";
		/// <summary>アセット名プロパティ</summary>
		public static string AssetName{get{ return( assetName );}}

		/// <summary>
		/// Runtime form of a row given to callers. It holds plain values with no reference back to
		/// the ParamSeri arrays, so changing a returned Param leaves the asset list as it was.
		/// </summary>
		public class Param
		{
			public Param(){}
			/// <summary>
			/// Copies each property of p one by one, so p must not be null.
			/// </summary>
			public Param( Param p )
			{
				m_KeyLabel		= p.m_KeyLabel;
				m_KeyReference	= p.m_KeyReference;
				m_url			= p.m_url;
				m_bannerUrl		= p.m_bannerUrl;
				m_category		= p.m_category;
				m_startY		= p.m_startY;
				m_startM		= p.m_startM;
				m_startD		= p.m_startD;
				m_startH		= p.m_startH;
				m_endY			= p.m_endY;
				m_endM			= p.m_endM;
				m_endD			= p.m_endD;
				m_endH			= p.m_endH;
				m_invalid		= p.m_invalid;
			}
			public virtual string	m_KeyLabel{get; set;}
			public virtual string	m_KeyReference{get; set;}
			public virtual string	m_url{get; set;}
			public virtual string	m_bannerUrl{get; set;}
			public virtual int		m_category{get; set;}
			public virtual short	m_startY{get; set;}
			public virtual sbyte	m_startM{get; set;}
			public virtual sbyte	m_startD{get; set;}
			public virtual sbyte	m_startH{get; set;}
			public virtual short	m_endY{get; set;}
			public virtual sbyte	m_endM{get; set;}
			public virtual sbyte	m_endD{get; set;}
			public virtual sbyte	m_endH{get; set;}
			public virtual sbyte	m_invalid{get; set;}
			/// <summary>
			/// Lets a Param be tested directly in a condition: if (param) is true exactly when the
			/// reference is not null.
			/// </summary>
			public static implicit operator bool( Param b )
			{
				return ( null != b );
			}
		}
	
		/// <summary>
		/// データテーブルの１データを別のインスタンスにコピー生成</summary>
		/// <param name='i'>コピー元のデータ</param>
		private Param Copy( ParamSeri i ){ return new Param()
		{
			m_KeyLabel		= MvTableFunc.ConvProxyChar( i.m_KeyLabel ),
			m_KeyReference	= MvTableFunc.ConvProxyChar( i.m_KeyReference ),
			m_url			= MvTableFunc.ConvProxyChar( i.m_url ),
			m_bannerUrl		= MvTableFunc.ConvProxyChar( i.m_bannerUrl ),
			m_category		= i.m_category,
			m_startY		= MvTableFunc.ConvByteArrayToShort( i.m_startY ),
			m_startM		= MvTableFunc.ConvByteArrayToSbyte( i.m_startM ),
			m_startD		= MvTableFunc.ConvByteArrayToSbyte( i.m_startD ),
			m_startH		= MvTableFunc.ConvByteArrayToSbyte( i.m_startH ),
			m_endY			= MvTableFunc.ConvByteArrayToShort( i.m_endY ),
			m_endM			= MvTableFunc.ConvByteArrayToSbyte( i.m_endM ),
			m_endD			= MvTableFunc.ConvByteArrayToSbyte( i.m_endD ),
			m_endH			= MvTableFunc.ConvByteArrayToSbyte( i.m_endH ),
			m_invalid		= MvTableFunc.ConvByteArrayToSbyte( i.m_invalid ),
		};}
	
		//----------------------------------------------------
		/// <summary>アクセッサー</summary>
		//----------------------------------------------------
		public int Count()
		{
			return( list.Count );
		}

		/// <summary>
		/// シリアライズ化させているリストの直接参照はすべきではないので関数で取得</summary>
		/// <returns>リストにあるデータ</returns>
		/// <param name="index">Index.</param>
		private ParamSeri ItemSeri( int index )
		{
			return( list[index] );
		}

		/// <summary>
		/// シリアライズ化させているリストから取得</summary>
		/// <returns>リストにあるデータのコピー</returns>
		/// <param name="index">index.</param>
		public Param Item( int index )
		{
			// The check only logs, and execution goes on to list[index], which throws
			// ArgumentOutOfRangeException whenever index is outside 0..Count-1. For index -1 the
			// short-circuit skips reading MAX. With the default table, index 124 logs, and if the
			// list has 124 rows it then throws.
			if( ( 0 > index )||( eWebViewTable.MAX <= index ))		{ Debug.LogError( "インデックスが範囲外:" + index );}
			// Builds a fresh Param on every call, so two calls for the same index give two
			// separate objects.
			return( Copy( list[index] ));
		}

		/// <summary>
		/// シリアライズ化させているリストを取得</summary>
		/// <returns>リストにあるデータのコピー</returns>
		public List<Param> GetList()
		{
			List<Param> UIPLst = new List<Param>();

			// An empty list gives an empty result list, not null.
			for( int i = 0; i < list.Count; ++i ){	UIPLst.Add( Copy( list[i] ) );}

			return( UIPLst );
		}

		/// <summary>
		/// シリアライズ化させているリストを順に取得</summary>
		/// <returns>リストにあるデータのコピーの列挙</returns>
		public IEnumerable<Param> EnumerateNum()
		{
			// Runs lazily: rows are copied one at a time as the caller iterates, and list.Count is
			// read again before each step.
			for( int i = 0; ( i < list.Count ); ++i )
			{	Param retP = Item( i );
												// Because each row goes through Item, each one is
												// also checked against eWebViewTable.MAX.
												yield return retP ;}
		}

	}
} // namespace Table
