/*
 * Defines a static set of tutorial reference ID constants and a ScriptableObject whose rows each
 * link an enemy pattern ID and a figure list table ID, under the asset name
 * TutorialRefIdTable.asset. The constants live in one shared table that a Create overload fills;
 * Item reads MAX from it as the bound for its logged index check, and Copy turns each stored row
 * into a new Param for every reader.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table
{

	/// <summary>
	/// MasterConstTbResult.MASTER_ConstTutorialRefIdTable_aのデータをもつ
	/// </summary>
	public static class eTutorialRefIdTable
	{
		/// <summary>
		/// Shared by every getter; until Create runs, reading any constant, and so calling Item,
		/// throws NullReferenceException.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstTutorialRefIdTable_a table = null;
		public static void Create (MasterConstTbResultProtocol.MASTER_ConstTutorialRefIdTable_a _table) { table = _table; }


		public static bool IsNull { get { return ( null == table ); } }
		public static void Create()
		{
			// Defaults: NULL 0, then twelve event entries from EV00_ENEMY_00 at 1 to EV_PC_05 at
			// 12, and MAX 13, one past the last.
			table= new MasterConstTbResultProtocol.MASTER_ConstTutorialRefIdTable_a();

			table.NULL=(int)0;
			table.EV00_ENEMY_00=(int)1;
			table.EV01_ENEMY_00=(int)2;
			table.EV01_ENEMY_01=(int)3;
			table.EV01_ENEMY_02=(int)4;
			table.EV01_ENEMY_03=(int)5;
			table.EV_NPC=(int)6;
			table.EV_PC_00=(int)7;
			table.EV_PC_01=(int)8;
			table.EV_PC_02=(int)9;
			table.EV_PC_03=(int)10;
			table.EV_PC_04=(int)11;
			table.EV_PC_05=(int)12;

			table.MAX=(int)13;

		}

		public static int NULL	{	get{ return ( table.NULL ); }	}
		public static int EV00_ENEMY_00	{	get{ return ( table.EV00_ENEMY_00 ); }	}
		public static int EV01_ENEMY_00	{	get{ return ( table.EV01_ENEMY_00 ); }	}
		public static int EV01_ENEMY_01	{	get{ return ( table.EV01_ENEMY_01 ); }	}
		public static int EV01_ENEMY_02	{	get{ return ( table.EV01_ENEMY_02 ); }	}
		public static int EV01_ENEMY_03	{	get{ return ( table.EV01_ENEMY_03 ); }	}
		public static int EV_NPC	{	get{ return ( table.EV_NPC ); }	}
		public static int EV_PC_00	{	get{ return ( table.EV_PC_00 ); }	}
		public static int EV_PC_01	{	get{ return ( table.EV_PC_01 ); }	}
		public static int EV_PC_02	{	get{ return ( table.EV_PC_02 ); }	}
		public static int EV_PC_03	{	get{ return ( table.EV_PC_03 ); }	}
		public static int EV_PC_04	{	get{ return ( table.EV_PC_04 ); }	}
		public static int EV_PC_05	{	get{ return ( table.EV_PC_05 ); }	}
		public static int MAX				 { get{ return ( table.MAX );	}	}
	}



	public class MvTable_TutorialRefIdTable : ScriptableObject
	{
		/// <summary>
		/// AssetBundle名
		/// </summary>
		static string assetName = "TutorialRefIdTable.asset";
		public static string AssetName { get { return( assetName ); } }

		

		[System.Serializable]
		public class ParamSeri
		{
			public string	m_KeyLabel;                  //キーラベル
			public string	m_KeyReference;              //キー汎用文字列
			/// <summary>
			/// Plain ints copied unchanged into Param; only the key reference and m_invalid are
			/// converted by Copy.
			/// </summary>
			public int		m_enemyPtId;	//敵パターンテーブルID
			public int		m_figureId;	//フィグリストテーブルID
			public byte[]	m_invalid = new byte[1];	//無効化
		};

		public class Param
		{
			public Param(){}
			public Param(  Param p ){
				m_KeyLabel = p.m_KeyLabel;                      //キーラベル
				m_KeyReference = p.m_KeyReference;                  //キー汎用文字列
				m_enemyPtId=  p.m_enemyPtId;
				m_figureId=  p.m_figureId;
				m_invalid=  p.m_invalid;
			}
			public virtual string m_KeyLabel { get; set;}               //キーラベル
			public virtual string m_KeyReference { get; set;}           //キー汎用文字列
			public virtual int m_enemyPtId { get; set;}	//敵パターンテーブルID
			public virtual int m_figureId { get; set;}	//フィグリストテーブルID
			public virtual sbyte m_invalid { get; set;}	//無効化

			public static implicit operator bool(Param b ) { return( null != b ); }
		};
		
		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// New Param on every call, so one stored row read twice gives two independent objects.
		/// </summary>
		Param Copy( ParamSeri i ){
			return new Param{
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),			//キー汎用文字列
				m_enemyPtId = i.m_enemyPtId,	//敵パターンテーブルID
				m_figureId = i.m_figureId,	//フィグリストテーブルID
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
			// Worked case with default MAX 13: Item(-1) logs -1 and then list[-1] throws
			// ArgumentOutOfRangeException; Item(12) passes silently if list has at least 13 rows.
			if( 0 > index || eTutorialRefIdTable.MAX <= index ) { Debug.LogError( "インデックスが範囲外:" + index ); }
			return( Copy( list[index] ) );
		}

		/// <summary>
		/// Listでアイテムリストを取得する
		/// </summary>
		public List<Param> GetList ()
		{
			// Builds the whole list eagerly, with no MAX check, so its length always equals
			// list.Count.
			List<Param> ret = new List<Param>();
			for( int i = 0; i < list.Count; i++ )
			{
				ret.Add( Copy( list[ i ] ) );
			}
			return( ret );
		}


		/// <summary>
		/// [要注意]全数アイテムを回してローカル処理 
		/// for( MvTable_TutorialRefIdTable.Param retP in expTable ){}
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			// Each step goes through Item, so a row index at or past MAX is logged but still
			// yielded while it is inside list.
			for(int i=0;i<list.Count;i++)
			{
				Param retP = Item(i);
				yield return( retP );
			}
		}
	}
}
