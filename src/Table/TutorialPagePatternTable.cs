/*
 * Defines a static constant set for tutorial page patterns and a ScriptableObject holding pattern
 * rows, each with a title ID and five page IDs, under the asset name
 * TutorialPagePatternTable.asset. eTutorialPagePatternTable must be filled by a Create overload
 * before Item or EnumerateNum runs, since Item reads its MAX as the index bound; GetList does not
 * read it.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table
{

	/// <summary>
	/// MasterConstTbResult.MASTER_ConstTutorialPagePatternTable_aのデータをもつ
	/// </summary>
	public static class eTutorialPagePatternTable
	{
		/// <summary>
		/// Null until a Create overload runs; NULL and MAX dereference it, so Item throws
		/// NullReferenceException while IsNull is true.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstTutorialPagePatternTable_a table = null;
		public static void Create (MasterConstTbResultProtocol.MASTER_ConstTutorialPagePatternTable_a _table) { table = _table; }


		public static bool IsNull { get { return ( null == table ); } }
		public static void Create()
		{
			table= new MasterConstTbResultProtocol.MASTER_ConstTutorialPagePatternTable_a();

			table.NULL=(int)0;
			// MAX 20 bounds Item's index check: indexes 0 to 19 pass silently, 20 or above is
			// logged.
			table.MAX=(int)20;

		}

		public static int NULL	{	get{ return ( table.NULL ); }	}
		public static int MAX				 { get{ return ( table.MAX );	}	}
	}



	public class MvTable_TutorialPagePatternTable : ScriptableObject
	{
		/// <summary>
		/// AssetBundle名
		/// </summary>
		static string assetName = "TutorialPagePatternTable.asset";
		public static string AssetName { get { return( assetName ); } }

		

		[System.Serializable]
		public class ParamSeri
		{
			public string	m_KeyLabel;                  //キーラベル
			public string	m_KeyReference;              //キー汎用文字列
			public int		m_titleId;	//タイトルID
			/// <summary>
			/// Five fixed page slots, m_id00 to m_id04, are carried over one by one by Copy and the
			/// copy constructor rather than as an array.
			/// </summary>
			public int		m_id00;	//ページID
			public int		m_id01;	//ページID
			public int		m_id02;	//ページID
			public int		m_id03;	//ページID
			public int		m_id04;	//ページID
			public byte[]	m_invalid = new byte[1];	//無効化
		};

		public class Param
		{
			public Param(){}
			public Param(  Param p ){
				m_KeyLabel = p.m_KeyLabel;                      //キーラベル
				m_KeyReference = p.m_KeyReference;                  //キー汎用文字列
				m_titleId=  p.m_titleId;
				m_id00=  p.m_id00;
				m_id01=  p.m_id01;
				m_id02=  p.m_id02;
				m_id03=  p.m_id03;
				m_id04=  p.m_id04;
				m_invalid=  p.m_invalid;
			}
			public virtual string m_KeyLabel { get; set;}               //キーラベル
			public virtual string m_KeyReference { get; set;}           //キー汎用文字列
			public virtual int m_titleId { get; set;}	//タイトルID
			public virtual int m_id00 { get; set;}	//ページID
			public virtual int m_id01 { get; set;}	//ページID
			public virtual int m_id02 { get; set;}	//ページID
			public virtual int m_id03 { get; set;}	//ページID
			public virtual int m_id04 { get; set;}	//ページID
			public virtual sbyte m_invalid { get; set;}	//無効化

			public static implicit operator bool(Param b ) { return( null != b ); }
		};
		
		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// Each call yields a new Param; m_KeyReference passes through ConvProxyChar and m_invalid
		/// is narrowed from a byte array to an sbyte.
		/// </summary>
		Param Copy( ParamSeri i ){
			return new Param{
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),			//キー汎用文字列
				m_titleId = i.m_titleId,	//タイトルID
				m_id00 = i.m_id00,	//ページID
				m_id01 = i.m_id01,	//ページID
				m_id02 = i.m_id02,	//ページID
				m_id03 = i.m_id03,	//ページID
				m_id04 = i.m_id04,	//ページID
				m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),	//無効化
			};
		}
		
		/// <summary>
		/// コンテナの数を取得する
		/// </summary>
		public int Count () { return( list.Count ); }
		
		/// <summary>
		/// アイテムを取得する
		/// </summary>
		ParamSeri ItemSeri ( int index )            {                   return( list[index]                      );}
		public Param Item  ( int index ) {
			// Worked case with the default MAX 20 and 20 stored rows: Item(20) logs the index,
			// then list[20] throws ArgumentOutOfRangeException; with 25 rows the same call logs
			// and still returns row 20.
			if( 0 > index || eTutorialPagePatternTable.MAX <= index ) { Debug.LogError( "インデックスが範囲外:" + index ); }
			return( Copy( list[index] ) );
		}

		/// <summary>
		/// Listでアイテムリストを取得する
		/// </summary>
		public List<Param> GetList ()
		{
			// No MAX check here: every stored row is copied, even rows at or past MAX.
			List<Param> ret = new List<Param>();
			for( int i = 0; i < list.Count; i++ )
			{
				ret.Add( Copy( list[ i ] ) );
			}
			return( ret );
		}


		/// <summary>
		/// [要注意]全数アイテムを回してローカル処理 
		/// for( MvTable_TutorialPagePatternTable.Param retP in expTable ){}
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			// Each step calls Item, so rows at or past MAX are logged as they are reached.
			for(int i=0;i<list.Count;i++)
			{
				Param retP = Item(i);
				yield return( retP );
			}
		}
	}
}
