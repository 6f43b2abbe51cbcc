/*
 * Defines a static constant set for tutorial pages and a ScriptableObject whose rows pair a
 * screenshot ID with a message ID, under the asset name TutorialPageTable.asset. Readers get new
 * Param objects built by Copy, and Item and EnumerateNum check indexes against
 * eTutorialPageTable.MAX, so a Create overload must run first.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table
{

	/// <summary>
	/// MasterConstTbResult.MASTER_ConstTutorialPageTable_aのデータをもつ
	/// </summary>
	public static class eTutorialPageTable
	{
		/// <summary>
		/// Both NULL and MAX read through it, so an Item lookup while IsNull is true throws
		/// NullReferenceException.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstTutorialPageTable_a table = null;
		public static void Create (MasterConstTbResultProtocol.MASTER_ConstTutorialPageTable_a _table) { table = _table; }


		public static bool IsNull { get { return ( null == table ); } }
		public static void Create()
		{
			table= new MasterConstTbResultProtocol.MASTER_ConstTutorialPageTable_a();

			table.NULL=(int)0;
			// Defaults to 40: Item accepts indexes 0 to 39 silently; Item(40) logs the index and
			// then throws from the List indexer if list holds 40 rows or fewer.
			table.MAX=(int)40;

		}

		public static int NULL	{	get{ return ( table.NULL ); }	}
		public static int MAX				 { get{ return ( table.MAX );	}	}
	}



	public class MvTable_TutorialPageTable : ScriptableObject
	{
		/// <summary>
		/// AssetBundle名
		/// </summary>
		static string assetName = "TutorialPageTable.asset";
		public static string AssetName { get { return( assetName ); } }

		

		[System.Serializable]
		public class ParamSeri
		{
			public string	m_KeyLabel;                  //キーラベル
			public string	m_KeyReference;              //キー汎用文字列
			public int		m_screenShotId;	//チュートリアルスクリーンショットID
			public int		m_mesId;	//メッセージID
			/// <summary>
			/// Single-element byte array by default; Copy narrows it through ConvByteArrayToSbyte
			/// to the sbyte in Param.
			/// </summary>
			public byte[]	m_invalid = new byte[1];	//無効化
		};

		public class Param
		{
			public Param(){}
			public Param(  Param p ){
				m_KeyLabel = p.m_KeyLabel;                      //キーラベル
				m_KeyReference = p.m_KeyReference;                  //キー汎用文字列
				m_screenShotId=  p.m_screenShotId;
				m_mesId=  p.m_mesId;
				m_invalid=  p.m_invalid;
			}
			public virtual string m_KeyLabel { get; set;}               //キーラベル
			public virtual string m_KeyReference { get; set;}           //キー汎用文字列
			public virtual int m_screenShotId { get; set;}	//チュートリアルスクリーンショットID
			public virtual int m_mesId { get; set;}	//メッセージID
			public virtual sbyte m_invalid { get; set;}	//無効化

			public static implicit operator bool(Param b ) { return( null != b ); }
		};
		
		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// Fresh Param per call, so callers may change the returned values without altering list.
		/// </summary>
		Param Copy( ParamSeri i ){
			return new Param{
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),			//キー汎用文字列
				m_screenShotId = i.m_screenShotId,	//チュートリアルスクリーンショットID
				m_mesId = i.m_mesId,	//メッセージID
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
			if( 0 > index || eTutorialPageTable.MAX <= index ) { Debug.LogError( "インデックスが範囲外:" + index ); }
			return( Copy( list[index] ) );
		}

		/// <summary>
		/// Listでアイテムリストを取得する
		/// </summary>
		public List<Param> GetList ()
		{
			// Copies every row regardless of MAX and logs nothing.
			List<Param> ret = new List<Param>();
			for( int i = 0; i < list.Count; i++ )
			{
				ret.Add( Copy( list[ i ] ) );
			}
			return( ret );
		}


		/// <summary>
		/// [要注意]全数アイテムを回してローカル処理 
		/// for( MvTable_TutorialPageTable.Param retP in expTable ){}
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			// Lazy: rows are copied one at a time through Item as the caller advances.
			for(int i=0;i<list.Count;i++)
			{
				Param retP = Item(i);
				yield return( retP );
			}
		}
	}
}
