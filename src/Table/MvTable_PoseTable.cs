/*
 * Stores pose rows as a serialized list inside a ScriptableObject and exposes them as Param
 * objects built on demand. Each row holds a job flag plus thirty int IDs arranged as five numbered
 * slots per group. Copy is the single point where a stored ParamSeri becomes a Param: the key
 * reference goes through MvTableFunc.ConvProxyChar, the invalid flag through ConvByteArrayToSbyte,
 * and every ID passes through unchanged. Item guards its index with ePoseTable.MAX, so ePoseTable
 * must be created first. GetList copies all rows at once, while EnumerateNum yields them lazily
 * through Item.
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
public class MvTable_PoseTable : ScriptableObject
{
	[System.Serializable]
	public class ParamSeri
	{
		/// <summary>
		/// Both keys are stored in each row, but only m_KeyReference reaches the Param produced by
		/// Copy.
		/// </summary>
		public string                       m_KeyLabel              ;
		public string                       m_KeyReference          ;
		/// <summary>
		/// Passed through unchanged; nothing in this class reads its value.
		/// </summary>
		public int32                        m_jobFlag               = 00;               
		/// <summary>
		/// Each of the locate, matrix and bone groups has slots 0 to 4, once with M and once with
		/// F, giving thirty ID columns besides m_jobFlag.
		/// </summary>
		public int32                        m_locateMId0            = 00;               
		public int32                        m_locateMId1            = 00;               
		public int32                        m_locateMId2            = 00;               
		public int32                        m_locateMId3            = 00;               
		public int32                        m_locateMId4            = 00;               
		public int32                        m_matrixMId0            = 00;               
		public int32                        m_matrixMId1            = 00;               
		public int32                        m_matrixMId2            = 00;               
		public int32                        m_matrixMId3            = 00;               
		public int32                        m_matrixMId4            = 00;               
		public int32                        m_boneMId0              = 00;               
		public int32                        m_boneMId1              = 00;               
		public int32                        m_boneMId2              = 00;               
		public int32                        m_boneMId3              = 00;               
		public int32                        m_boneMId4              = 00;               
		/// <summary>
		/// The F groups mirror the M groups slot for slot. A new column must be added to ParamSeri,
		/// Param, the copy constructor and Copy alike, or it is silently dropped.
		/// </summary>
		public int32                        m_locateFId0            = 00;               
		public int32                        m_locateFId1            = 00;               
		public int32                        m_locateFId2            = 00;               
		public int32                        m_locateFId3            = 00;               
		public int32                        m_locateFId4            = 00;               
		public int32                        m_matrixFId0            = 00;               
		public int32                        m_matrixFId1            = 00;               
		public int32                        m_matrixFId2            = 00;               
		public int32                        m_matrixFId3            = 00;               
		public int32                        m_matrixFId4            = 00;               
		public int32                        m_boneFId0              = 00;               
		public int32                        m_boneFId1              = 00;               
		public int32                        m_boneFId2              = 00;               
		public int32                        m_boneFId3              = 00;               
		public int32                        m_boneFId4              = 00;               
		/// <summary>
		/// Unity serializes it as a one-element byte array; Copy reduces it to the sbyte exposed by
		/// Param.
		/// </summary>
		public byte[]                       m_invalid               = new byte[1];
	}
	/// <summary>
	/// Param exposes properties rather than fields, so Unity does not serialize it. It exists only
	/// as a runtime view built from ParamSeri.
	/// </summary>
	public class Param
	{
		public Param()
		{
		}
		/// <summary>
		/// Copies every property one-to-one. Unlike Copy, it also carries m_KeyLabel across.
		/// </summary>
		public Param(Param p)
		{
			m_KeyLabel           = p.m_KeyLabel           ;
			m_KeyReference       = p.m_KeyReference       ;
			m_jobFlag            = p.m_jobFlag            ;
			m_locateMId0         = p.m_locateMId0         ;
			m_locateMId1         = p.m_locateMId1         ;
			m_locateMId2         = p.m_locateMId2         ;
			m_locateMId3         = p.m_locateMId3         ;
			m_locateMId4         = p.m_locateMId4         ;
			m_matrixMId0         = p.m_matrixMId0         ;
			m_matrixMId1         = p.m_matrixMId1         ;
			m_matrixMId2         = p.m_matrixMId2         ;
			m_matrixMId3         = p.m_matrixMId3         ;
			m_matrixMId4         = p.m_matrixMId4         ;
			m_boneMId0           = p.m_boneMId0           ;
			m_boneMId1           = p.m_boneMId1           ;
			m_boneMId2           = p.m_boneMId2           ;
			m_boneMId3           = p.m_boneMId3           ;
			m_boneMId4           = p.m_boneMId4           ;
			m_locateFId0         = p.m_locateFId0         ;
			m_locateFId1         = p.m_locateFId1         ;
			m_locateFId2         = p.m_locateFId2         ;
			m_locateFId3         = p.m_locateFId3         ;
			m_locateFId4         = p.m_locateFId4         ;
			m_matrixFId0         = p.m_matrixFId0         ;
			m_matrixFId1         = p.m_matrixFId1         ;
			m_matrixFId2         = p.m_matrixFId2         ;
			m_matrixFId3         = p.m_matrixFId3         ;
			m_matrixFId4         = p.m_matrixFId4         ;
			m_boneFId0           = p.m_boneFId0           ;
			m_boneFId1           = p.m_boneFId1           ;
			m_boneFId2           = p.m_boneFId2           ;
			m_boneFId3           = p.m_boneFId3           ;
			m_boneFId4           = p.m_boneFId4           ;
			m_invalid            = p.m_invalid            ;
		}
		public virtual string m_KeyLabel         { get; set; }		//キー(ラベル)
		public virtual string m_KeyReference     { get; set; }		//キー(リファレンス)
		public virtual int32 m_jobFlag           { get; set; }
		public virtual int32 m_locateMId0        { get; set; }
		public virtual int32 m_locateMId1        { get; set; }
		public virtual int32 m_locateMId2        { get; set; }
		public virtual int32 m_locateMId3        { get; set; }
		public virtual int32 m_locateMId4        { get; set; }
		public virtual int32 m_matrixMId0        { get; set; }
		public virtual int32 m_matrixMId1        { get; set; }
		public virtual int32 m_matrixMId2        { get; set; }
		public virtual int32 m_matrixMId3        { get; set; }
		public virtual int32 m_matrixMId4        { get; set; }
		public virtual int32 m_boneMId0          { get; set; }
		public virtual int32 m_boneMId1          { get; set; }
		public virtual int32 m_boneMId2          { get; set; }
		public virtual int32 m_boneMId3          { get; set; }
		public virtual int32 m_boneMId4          { get; set; }
		public virtual int32 m_locateFId0        { get; set; }
		public virtual int32 m_locateFId1        { get; set; }
		public virtual int32 m_locateFId2        { get; set; }
		public virtual int32 m_locateFId3        { get; set; }
		public virtual int32 m_locateFId4        { get; set; }
		public virtual int32 m_matrixFId0        { get; set; }
		public virtual int32 m_matrixFId1        { get; set; }
		public virtual int32 m_matrixFId2        { get; set; }
		public virtual int32 m_matrixFId3        { get; set; }
		public virtual int32 m_matrixFId4        { get; set; }
		public virtual int32 m_boneFId0          { get; set; }
		public virtual int32 m_boneFId1          { get; set; }
		public virtual int32 m_boneFId2          { get; set; }
		public virtual int32 m_boneFId3          { get; set; }
		public virtual int32 m_boneFId4          { get; set; }
		public virtual sbyte m_invalid           { get; set; }		//1:無効レコード,0:有効レコード
	
		/// <summary>
		/// Lets a Param be used as a condition, returning true when the reference is non-null.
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
	public MvTable_PoseTable() {
	}

	/// <summary>
	/// The asset's file name, exposed read-only through AssetName.
	/// </summary>
	private static string assetName = "PoseTable.asset";
	public static string AssetName { get {return assetName;} }

	/// <summary>
	/// ラベルを参照に変換
	/// </summary>
	private Param Copy( ParamSeri i )
	{
		// A new Param is built on each call, so changing the result never alters the stored row.
		// m_KeyLabel is not set and stays null.
		return new Param( )
		{
			m_KeyReference       = MvTableFunc.ConvProxyChar     ( i.m_KeyReference       ),
			m_jobFlag            = i.m_jobFlag            ,
			m_locateMId0         = i.m_locateMId0         ,
			m_locateMId1         = i.m_locateMId1         ,
			m_locateMId2         = i.m_locateMId2         ,
			m_locateMId3         = i.m_locateMId3         ,
			m_locateMId4         = i.m_locateMId4         ,
			m_matrixMId0         = i.m_matrixMId0         ,
			m_matrixMId1         = i.m_matrixMId1         ,
			m_matrixMId2         = i.m_matrixMId2         ,
			m_matrixMId3         = i.m_matrixMId3         ,
			m_matrixMId4         = i.m_matrixMId4         ,
			m_boneMId0           = i.m_boneMId0           ,
			m_boneMId1           = i.m_boneMId1           ,
			m_boneMId2           = i.m_boneMId2           ,
			m_boneMId3           = i.m_boneMId3           ,
			m_boneMId4           = i.m_boneMId4           ,
			m_locateFId0         = i.m_locateFId0         ,
			m_locateFId1         = i.m_locateFId1         ,
			m_locateFId2         = i.m_locateFId2         ,
			m_locateFId3         = i.m_locateFId3         ,
			m_locateFId4         = i.m_locateFId4         ,
			m_matrixFId0         = i.m_matrixFId0         ,
			m_matrixFId1         = i.m_matrixFId1         ,
			m_matrixFId2         = i.m_matrixFId2         ,
			m_matrixFId3         = i.m_matrixFId3         ,
			m_matrixFId4         = i.m_matrixFId4         ,
			m_boneFId0           = i.m_boneFId0           ,
			m_boneFId1           = i.m_boneFId1           ,
			m_boneFId2           = i.m_boneFId2           ,
			m_boneFId3           = i.m_boneFId3           ,
			m_boneFId4           = i.m_boneFId4           ,
			m_invalid            = MvTableFunc.ConvByteArrayToSbyte( i.m_invalid            ),
		};
	}
	// 件数
	public int Count()
	{
		// Counts stored rows, independent of ePoseTable.MAX.
		return list.Count;
	}
	// 項目(シリアライズ化されているもの)
	private ParamSeri ItemSeri( int index ){
		// No check here: List throws ArgumentOutOfRangeException for any index outside 0 to
		// Count-1.
		return list [index];
	}
	// 項目
	public Param Item( int index )
	{
		// With the parameterless ePoseTable.Create, MAX is 16. Index 16 logs an error, then still
		// returns list[16] if the list has seventeen or more rows. Index -1 logs and then throws
		// in ItemSeri. If ePoseTable.table is still null, reading MAX throws
		// NullReferenceException.
		if( 0 > index ||
			ePoseTable.MAX <= index )// 範囲外
		{
			Debug.LogError("インデックスが範囲外:"+index);
		}
		return Copy(ItemSeri(index));
	}

	// リストで返す
	public List<Param> GetList()
	{
		var retD = new List<Param>();
		// Bypasses Item, so rows beyond MAX are copied without any log, and an empty list yields
		// an empty result.
		for (int i=0; i<list.Count; ++i){
		retD.Add ( Copy( ItemSeri(i) ) );
		}
		return retD;
	}
	
	// 列挙
	public IEnumerable<Param> EnumerateNum()
	{
		// Deferred: the MAX check and the copy happen per element as the caller iterates, not when
		// EnumerateNum is called.
		for( int i=0; i<list.Count; ++i ){
			Param retP = Item(i);
			yield return retP;
		}
	}
}
}
