/*
 * Holds a shared set of tutorial guide type constants and a ScriptableObject that stores tutorial
 * guide rows under the asset name TutorialGuideTable.asset. eTutorialGuideTable_Type keeps one
 * static table that a Create overload must fill before any property is read. The ScriptableObject
 * keeps rows in serialized form in list, and Item, GetList and EnumerateNum each turn stored rows
 * into new Param objects through Copy.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table
{

	/// <summary>
	/// MasterConstTbResult.MASTER_ConstTutorialGuideTable_Typeのデータをもつ
	/// </summary>
	public static class eTutorialGuideTable_Type
	{
		/// <summary>
		/// Every getter below dereferences this, so reading any value before a Create overload runs
		/// throws NullReferenceException; IsNull reports that state.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstTutorialGuideTable_Type table = null;
		/// <summary>
		/// Adopts an instance built elsewhere instead of the defaults; it is stored by reference,
		/// and null returns the class to the IsNull state.
		/// </summary>
		public static void Create (MasterConstTbResultProtocol.MASTER_ConstTutorialGuideTable_Type _table) { table = _table; }


		public static bool IsNull { get { return ( null == table ); } }
		/// <summary>
		/// Defaults: fifteen values, EVENT 0 through JEANNE 14, and MAX 15, one past the last;
		/// calling this discards a table given to the other overload.
		/// </summary>
		public static void Create()
		{
			table= new MasterConstTbResultProtocol.MASTER_ConstTutorialGuideTable_Type();

			table.EVENT=(int)0;
			table.GUIDE=(int)1;
			table.PAGE=(int)2;
			table.TARGET=(int)3;
			table.ARAHAWI=(int)4;
			table.ELF=(int)5;
			table.LARA=(int)6;
			table.MUUMUU=(int)7;
			table.METZ=(int)8;
			table.BUNNY=(int)9;
			table.RANJI=(int)10;
			table.RICHER=(int)11;
			table.RETIFU=(int)12;
			table.VIVI=(int)13;
			table.JEANNE=(int)14;

			table.MAX=(int)15;

		}

		public static int EVENT	{	get{ return ( table.EVENT ); }	}
		public static int GUIDE	{	get{ return ( table.GUIDE ); }	}
		public static int PAGE	{	get{ return ( table.PAGE ); }	}
		public static int TARGET	{	get{ return ( table.TARGET ); }	}
		public static int ARAHAWI	{	get{ return ( table.ARAHAWI ); }	}
		public static int ELF	{	get{ return ( table.ELF ); }	}
		public static int LARA	{	get{ return ( table.LARA ); }	}
		public static int MUUMUU	{	get{ return ( table.MUUMUU ); }	}
		public static int METZ	{	get{ return ( table.METZ ); }	}
		public static int BUNNY	{	get{ return ( table.BUNNY ); }	}
		public static int RANJI	{	get{ return ( table.RANJI ); }	}
		public static int RICHER	{	get{ return ( table.RICHER ); }	}
		public static int RETIFU	{	get{ return ( table.RETIFU ); }	}
		public static int VIVI	{	get{ return ( table.VIVI ); }	}
		public static int JEANNE	{	get{ return ( table.JEANNE ); }	}
		public static int MAX				 { get{ return ( table.MAX );	}	}
	}



	public class MvTable_TutorialGuideTable : ScriptableObject
	{
		/// <summary>
		/// AssetBundle名
		/// </summary>
		static string assetName = "TutorialGuideTable.asset";
		public static string AssetName { get { return( assetName ); } }

		

		[System.Serializable]
		public class ParamSeri
		{
			public string	m_KeyLabel;                  //キーラベル
			public string	m_KeyReference;              //キー汎用文字列
			public int		m_type;	//ガイドタイプ
			public int		m_pagePtId;	//ページパターンテーブルID
			public int		m_titleId;	//タイトルID
			public int		m_msgStartId;	//メッセージ開始ID
			public int		m_msgEndId;	//メッセージ終了ID
			/// <summary>
			/// Stored as a byte array, one element by default; Copy narrows it to the sbyte that
			/// Param exposes.
			/// </summary>
			public byte[]	m_msgPos = new byte[1];	//メッセージ表示位置
			public byte[]	m_invalid = new byte[1];	//無効化
		};

		public class Param
		{
			public Param(){}
			public Param(  Param p ){
				m_KeyLabel = p.m_KeyLabel;                      //キーラベル
				m_KeyReference = p.m_KeyReference;                  //キー汎用文字列
				m_type=  p.m_type;
				m_pagePtId=  p.m_pagePtId;
				m_titleId=  p.m_titleId;
				m_msgStartId=  p.m_msgStartId;
				m_msgEndId=  p.m_msgEndId;
				m_msgPos=  p.m_msgPos;
				m_invalid=  p.m_invalid;
			}
			public virtual string m_KeyLabel { get; set;}               //キーラベル
			public virtual string m_KeyReference { get; set;}           //キー汎用文字列
			public virtual int m_type { get; set;}	//ガイドタイプ
			public virtual int m_pagePtId { get; set;}	//ページパターンテーブルID
			public virtual int m_titleId { get; set;}	//タイトルID
			public virtual int m_msgStartId { get; set;}	//メッセージ開始ID
			public virtual int m_msgEndId { get; set;}	//メッセージ終了ID
			public virtual sbyte m_msgPos { get; set;}	//メッセージ表示位置
			public virtual sbyte m_invalid { get; set;}	//無効化

			/// <summary>
			/// False only for null, so callers can test a lookup with if (param).
			/// </summary>
			public static implicit operator bool(Param b ) { return( null != b ); }
		};
		
		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// Builds a new Param from one stored row on every call, so edits to a returned Param do
		/// not reach list.
		/// </summary>
		Param Copy( ParamSeri i ){
			return new Param{
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),			//キー汎用文字列
				m_type = i.m_type,	//ガイドタイプ
				m_pagePtId = i.m_pagePtId,	//ページパターンテーブルID
				m_titleId = i.m_titleId,	//タイトルID
				m_msgStartId = i.m_msgStartId,	//メッセージ開始ID
				m_msgEndId = i.m_msgEndId,	//メッセージ終了ID
				m_msgPos = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_msgPos),	//メッセージ表示位置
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
			// An out-of-range index is only logged, against eTutorialGuideTable.MAX; execution
			// goes on, and the List indexer throws ArgumentOutOfRangeException for a negative
			// index or one at or past list.Count.
			if( 0 > index || eTutorialGuideTable.MAX <= index ) { Debug.LogError( "インデックスが範囲外:" + index ); }
			return( Copy( list[index] ) );
		}

		/// <summary>
		/// Listでアイテムリストを取得する
		/// </summary>
		public List<Param> GetList ()
		{
			// Copies all rows in order into a new list without Item's MAX check or log.
			List<Param> ret = new List<Param>();
			for( int i = 0; i < list.Count; i++ )
			{
				ret.Add( Copy( list[ i ] ) );
			}
			return( ret );
		}


		/// <summary>
		/// [要注意]全数アイテムを回してローカル処理 
		/// for( MvTable_TutorialGuideTable.Param retP in expTable ){}
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			// Runs lazily through Item, so each index gets the MAX check, and list.Count is
			// re-read before every step.
			for(int i=0;i<list.Count;i++)
			{
				Param retP = Item(i);
				yield return( retP );
			}
		}
	}
}
