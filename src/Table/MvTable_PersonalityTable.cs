/*
 * Wraps a serialized master-data table in a ScriptableObject and hands out fresh Param copies of
 * its rows, each carrying a name ID and an invalid flag. Copy runs the stored key reference and
 * byte-array flag through MvTableFunc. Item bounds-checks against ePersonalityTable.MAX, which the
 * parameterless ePersonalityTable.Create sets to 3.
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
public class MvTable_PersonalityTable : ScriptableObject
{
	[System.Serializable]
	public class ParamSeri
	{
		public string                       m_KeyLabel              ;
		public string                       m_KeyReference          ;
		public int32                        m_nameId                = 0;                
		/// <summary>
		/// A one-element array that Copy turns into the sbyte m_invalid of Param.
		/// </summary>
		public byte[]                       m_invalid               = new byte[1];
	}
	public class Param
	{
		public Param()
		{
		}
		public Param(Param p)
		{
			m_KeyLabel           = p.m_KeyLabel           ;
			m_KeyReference       = p.m_KeyReference       ;
			m_nameId             = p.m_nameId             ;
			m_invalid            = p.m_invalid            ;
		}
		public virtual string m_KeyLabel         { get; set; }		//キー(ラベル)
		public virtual string m_KeyReference     { get; set; }		//キー(リファレンス)
		public virtual int32 m_nameId            { get; set; }		//文字列ID（エンジン側も管理）
		public virtual sbyte m_invalid           { get; set; }		//1:無効レコード,0:有効レコード
	
		/// <summary>
		/// True for any non-null Param, so callers can write if (param).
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
	public MvTable_PersonalityTable() {
	}

	private static string assetName = "PersonalityTable.asset";
	public static string AssetName { get {return assetName;} }

	/// <summary>
	/// ラベルを参照に変換
	/// </summary>
	private Param Copy( ParamSeri i )
	{
		// Only m_KeyReference, m_nameId and m_invalid are filled, so m_KeyLabel stays null in the
		// result.
		return new Param( )
		{
			m_KeyReference       = MvTableFunc.ConvProxyChar     ( i.m_KeyReference       ),
			m_nameId             = i.m_nameId             ,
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
		// Example: with MAX 3, index 3 logs an error, then still reads list[3] if the list holds
		// four or more rows.
		if( 0 > index ||
			ePersonalityTable.MAX <= index )// 範囲外
		{
			Debug.LogError("インデックスが範囲外:"+index);
		}
		return Copy(ItemSeri(index));
	}

	// リストで返す
	public List<Param> GetList()
	{
		var retD = new List<Param>();
		// Skips the MAX check in Item and copies every stored row.
		for (int i=0; i<list.Count; ++i){
		retD.Add ( Copy( ItemSeri(i) ) );
		}
		return retD;
	}
	
	// 列挙
	public IEnumerable<Param> EnumerateNum()
	{
		// Each yielded Param is a new copy built when the caller advances.
		for( int i=0; i<list.Count; ++i ){
			Param retP = Item(i);
			yield return retP;
		}
	}
}
}
