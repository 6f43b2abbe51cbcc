/*
 * Keeps point-reward rows in a serialized ScriptableObject list and returns them as Param copies.
 * Each row pairs an m_point value with reward columns and a message ID, plus an invalid flag. Copy
 * converts the key reference with MvTableFunc.ConvProxyChar and the flag with
 * ConvByteArrayToSbyte, and passes the seven ints through. Item checks its index against
 * eRankEventPointRewardTable.MAX before reading list.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Table;
using TableFunc;

#region TABLE_DEFINE
using int32 = System.Int32;
using real = System.Double;
#endregion

namespace Table
{
public class MvTable_RankEventPointRewardTable : ScriptableObject
{
	[System.Serializable]
	public class ParamSeri
	{
		public string                       m_KeyLabel              ;
		public string                       m_KeyReference          ;
		/// <summary>
		/// All seven int columns are copied unchanged by both Copy and the copy constructor.
		/// </summary>
		public int32                        m_point                 = 0;                
		public int32                        m_item                  = 0;                
		public int32                        m_figure                = 0;                
		public int32                        m_dice                  = 0;                
		public int32                        m_gold                  = 0;                
		public int32                        m_count                 = 0;                
		public int32                        m_giftMsg               = 0;                
		/// <summary>
		/// A one-element array, reduced to the sbyte m_invalid of Param by Copy.
		/// </summary>
		public byte[]                       m_invalid               = new byte[1];
	}
	public class Param
	{
		public Param()
		{
		}
		/// <summary>
		/// m_invalid is copied before the ints here, while ParamSeri stores it last. Order does not
		/// matter since each assignment names its target.
		/// </summary>
		public Param(Param p)
		{
			m_KeyLabel           = p.m_KeyLabel           ;
			m_KeyReference       = p.m_KeyReference       ;
			m_invalid            = p.m_invalid            ;
			m_point              = p.m_point              ;
			m_item               = p.m_item               ;
			m_figure             = p.m_figure             ;
			m_dice               = p.m_dice               ;
			m_gold               = p.m_gold               ;
			m_count              = p.m_count              ;
			m_giftMsg            = p.m_giftMsg            ;
		}
		public virtual string m_KeyLabel         { get; set; }		//キー(ラベル)
		public virtual string m_KeyReference     { get; set; }		//キー(リファレンス)
		public virtual sbyte m_invalid           { get; set; }		//1:無効レコード,0:有効レコード
		public virtual int32 m_point             { get; set; }
		public virtual int32 m_item              { get; set; }
		public virtual int32 m_figure            { get; set; }
		public virtual int32 m_dice              { get; set; }
		public virtual int32 m_gold              { get; set; }
		public virtual int32 m_count             { get; set; }
		public virtual int32 m_giftMsg           { get; set; }
	
		/// <summary>
		/// A non-null Param converts to true, so a lookup result can be tested with if.
		/// </summary>
		public static implicit operator bool ( Param b )
		{
			return !(null == b);
		}
	}

	// リスト
	public List<ParamSeri>             list = new List<ParamSeri>();

	/// <summary>
	/// VARIABLE_ARRAY
	/// </summary>
	public MvTable_RankEventPointRewardTable() {
	}

	/// <summary>
	/// The asset's file name, readable through AssetName.
	/// </summary>
	private static string assetName = "RankEventPointRewardTable.asset";
	public static string AssetName { get {return assetName;} }

	/// <summary>
	/// ラベルを参照に変換
	/// </summary>
	private Param Copy( ParamSeri i )
	{
		// m_KeyLabel is not set, so it stays null in every Param returned by Item, GetList or
		// EnumerateNum.
		return new Param( )
		{
			m_KeyReference       = MvTableFunc.ConvProxyChar     ( i.m_KeyReference       ),
			m_invalid            = MvTableFunc.ConvByteArrayToSbyte( i.m_invalid            ),
			m_point              = i.m_point              ,
			m_item               = i.m_item               ,
			m_figure             = i.m_figure             ,
			m_dice               = i.m_dice               ,
			m_gold               = i.m_gold               ,
			m_count              = i.m_count              ,
			m_giftMsg            = i.m_giftMsg            ,
		};
	}
	// 件数
	public int Count()
	{
		return list.Count;
	}
	// 項目(シリアライズ化されているもの)
	private ParamSeri ItemSeri( int index ){
		return list [index];
	}
	// 項目
	public Param Item( int index )
	{
		// With the parameterless eRankEventPointRewardTable.Create, MAX is 31. Index 31 logs an
		// error, yet list[31] is still returned if the list holds thirty-two or more rows.
		if( 0 > index ||
			eRankEventPointRewardTable.MAX <= index )// 範囲外
		{
			Debug.LogError("インデックスが範囲外:"+index);
		}
		return Copy(ItemSeri(index));
	}

	// リストで返す
	public List<Param> GetList()
	{
		var retD = new List<Param>();
		// Reads list directly, so rows past MAX are included without a log.
		for (int i=0; i<list.Count; ++i){
		retD.Add ( Copy( ItemSeri(i) ) );
		}
		return retD;
	}
	
	// 列挙
	public IEnumerable<Param> EnumerateNum()
	{
		// Each step calls Item, so the bound check and the copy run only as the caller advances.
		for( int i=0; i<list.Count; ++i ){
			Param retP = Item(i);
			yield return retP;
		}
	}
}
}
