/*
 * Holds race rows in a serialized ScriptableObject list and converts each one into a Param on
 * request. A row carries a name ID, six stat corrections, an icon name, five fortune flags and an
 * invalid flag. Copy applies three kinds of handling: ints pass through, strings go through
 * MvTableFunc.ConvProxyChar, and byte arrays go through ConvByteArrayToSbyte. Item bounds-checks
 * against eRaceTable.MAX, so eRaceTable must be created before Item or EnumerateNum runs.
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
public class MvTable_RaceTable : ScriptableObject
{
	[System.Serializable]
	public class ParamSeri
	{
		public string                       m_KeyLabel              ;                    //キー(ラベル)
		public string                       m_KeyReference          ;                    //キー(リファレンス)
		public int32                        m_nameId                = 0;                 //文字列ID（エンジン側も管理）
		/// <summary>
		/// The six corrections reach Param unchanged, sign included.
		/// </summary>
		public int32                        m_str                   = 0;                 //*STR補正
		public int32                        m_itl                   = 0;                 //*ITL補正
		public int32                        m_pie                   = 0;                 //*PIE補正
		public int32                        m_vit                   = 0;                 //*VIT補正
		public int32                        m_agi                   = 0;                 //*AGI補正
		public int32                        m_luc                   = 0;                 //*LUC補正
		/// <summary>
		/// Copy runs it through ConvProxyChar, the same conversion applied to m_KeyReference.
		/// </summary>
		public string                       m_iconName              ;
		/// <summary>
		/// Each fortune column is a one-element byte array that Copy reduces to an sbyte, the same
		/// way it reduces m_invalid.
		/// </summary>
		public byte[]                       m_fortune1              = new byte[1];       //【使用禁止】
		public byte[]                       m_fortune2              = new byte[1];       //【使用禁止】
		public byte[]                       m_fortune3              = new byte[1];       //【使用禁止】
		public byte[]                       m_fortune4              = new byte[1];       //【使用禁止】
		public byte[]                       m_fortune5              = new byte[1];       //【使用禁止】
		public byte[]                       m_invalid               = new byte[1];
	}
	public class Param
	{
		public Param()
		{
		}
		/// <summary>
		/// Copies each property, m_KeyLabel included. The assignment order differs from ParamSeri,
		/// which has no effect because each line names its target.
		/// </summary>
		public Param(Param p)
		{
			m_KeyLabel           = p.m_KeyLabel           ;
			m_KeyReference       = p.m_KeyReference       ;
			m_nameId             = p.m_nameId             ;
			m_str                = p.m_str                ;
			m_itl                = p.m_itl                ;
			m_pie                = p.m_pie                ;
			m_vit                = p.m_vit                ;
			m_agi                = p.m_agi                ;
			m_luc                = p.m_luc                ;
			m_fortune1           = p.m_fortune1           ;
			m_fortune2           = p.m_fortune2           ;
			m_fortune3           = p.m_fortune3           ;
			m_fortune4           = p.m_fortune4           ;
			m_fortune5           = p.m_fortune5           ;
			m_iconName           = p.m_iconName           ;
			m_invalid            = p.m_invalid            ;
		}
		public virtual string m_KeyLabel         { get; set; }		//キー(ラベル)
		public virtual string m_KeyReference     { get; set; }		//キー(リファレンス)
		public virtual int32 m_nameId            { get; set; }		//文字列ID（エンジン側も管理）
		public virtual int32 m_str               { get; set; }		//*STR補正
		public virtual int32 m_itl               { get; set; }		//*ITL補正
		public virtual int32 m_pie               { get; set; }		//*PIE補正
		public virtual int32 m_vit               { get; set; }		//*VIT補正
		public virtual int32 m_agi               { get; set; }		//*AGI補正
		public virtual int32 m_luc               { get; set; }		//*LUC補正
		public virtual sbyte m_fortune1          { get; set; }		//【使用禁止】
		public virtual sbyte m_fortune2          { get; set; }		//【使用禁止】
		public virtual sbyte m_fortune3          { get; set; }		//【使用禁止】
		public virtual sbyte m_fortune4          { get; set; }		//【使用禁止】
		public virtual sbyte m_fortune5          { get; set; }		//【使用禁止】
		public virtual string m_iconName         { get; set; }
		public virtual sbyte m_invalid           { get; set; }		//1:無効レコード,0:有効レコード
	
		/// <summary>
		/// Gives true for any non-null Param, letting callers test a result directly.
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
	public MvTable_RaceTable() {
	}

	private static string assetName = "RaceTable.asset";
	public static string AssetName { get {return assetName;} }

	/// <summary>
	/// ラベルを参照に変換
	/// </summary>
	private Param Copy( ParamSeri i )
	{
		// Two strings are converted with ConvProxyChar, six byte arrays with ConvByteArrayToSbyte,
		// and the seven ints are copied as is. m_KeyLabel is left null.
		return new Param( )
		{
			m_KeyReference       = MvTableFunc.ConvProxyChar     ( i.m_KeyReference       ),
			m_nameId             = i.m_nameId             ,
			m_str                = i.m_str                ,
			m_itl                = i.m_itl                ,
			m_pie                = i.m_pie                ,
			m_vit                = i.m_vit                ,
			m_agi                = i.m_agi                ,
			m_luc                = i.m_luc                ,
			m_fortune1           = MvTableFunc.ConvByteArrayToSbyte( i.m_fortune1           ),
			m_fortune2           = MvTableFunc.ConvByteArrayToSbyte( i.m_fortune2           ),
			m_fortune3           = MvTableFunc.ConvByteArrayToSbyte( i.m_fortune3           ),
			m_fortune4           = MvTableFunc.ConvByteArrayToSbyte( i.m_fortune4           ),
			m_fortune5           = MvTableFunc.ConvByteArrayToSbyte( i.m_fortune5           ),
			m_iconName           = MvTableFunc.ConvProxyChar     ( i.m_iconName           ),
			m_invalid            = MvTableFunc.ConvByteArrayToSbyte( i.m_invalid            ),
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
		// With the parameterless eRaceTable.Create, MAX is 10. Index 10 only logs an error and
		// then reads list[10] anyway.
		if( 0 > index ||
			eRaceTable.MAX <= index )// 範囲外
		{
			Debug.LogError("インデックスが範囲外:"+index);
		}
		return Copy(ItemSeri(index));
	}

	// リストで返す
	public List<Param> GetList()
	{
		var retD = new List<Param>();
		// No MAX check: every stored row is converted.
		for (int i=0; i<list.Count; ++i){
		retD.Add ( Copy( ItemSeri(i) ) );
		}
		return retD;
	}
	
	// 列挙
	public IEnumerable<Param> EnumerateNum()
	{
		// Yields a new Param per row, lazily, through Item.
		for( int i=0; i<list.Count; ++i ){
			Param retP = Item(i);
			yield return retP;
		}
	}
}
}
