/*
 * Keeps a master-data table of rows inside a Unity ScriptableObject asset and returns them as
 * runtime Param copies. Rows live in list as serializable ParamSeri entries. Copy builds a Param
 * from one row, converting the key reference with MvTableFunc.ConvProxyChar and the byte-array
 * flag with ConvByteArrayToSbyte. Item checks the index against ePedestalTable.MAX, so
 * ePedestalTable.Create has to run before Item or EnumerateNum is used.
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
public class MvTable_PedestalTable : ScriptableObject
{
	[System.Serializable]
	public class ParamSeri
	{
		public string                       m_KeyLabel              ;
		public string                       m_KeyReference          ;
		public int32                        m_assetId               = 00;               
		public int32                        m_w                     = 00;               
		public int32                        m_h                     = 00;               
		/// <summary>
		/// Kept as a one-element byte array and reduced to one sbyte by Copy.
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
			m_assetId            = p.m_assetId            ;
			m_w                  = p.m_w                  ;
			m_h                  = p.m_h                  ;
			m_invalid            = p.m_invalid            ;
		}
		public virtual string m_KeyLabel         { get; set; }		//キー(ラベル)
		public virtual string m_KeyReference     { get; set; }		//キー(リファレンス)
		public virtual int32 m_assetId           { get; set; }		//モデルハッシュ
		public virtual int32 m_w                 { get; set; }		//モデル横幅
		public virtual int32 m_h                 { get; set; }		//モデル縦幅
		public virtual sbyte m_invalid           { get; set; }		//1:無効レコード,0:有効レコード
	
		/// <summary>
		/// Lets a Param stand directly in a condition: true for any non-null instance.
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
	public MvTable_PedestalTable() {
	}

	private static string assetName = "PedestalTable.asset";
	public static string AssetName { get {return assetName;} }

	/// <summary>
	/// ラベルを参照に変換
	/// </summary>
	private Param Copy( ParamSeri i )
	{
		// m_KeyLabel is not assigned here, so rows read through Item, GetList or EnumerateNum
		// carry a null label.
		return new Param( )
		{
			m_KeyReference       = MvTableFunc.ConvProxyChar     ( i.m_KeyReference       ),
			m_assetId            = i.m_assetId            ,
			m_w                  = i.m_w                  ,
			m_h                  = i.m_h                  ,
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
		// The bound is ePedestalTable.MAX, not list.Count, and a failed check only logs. A
		// negative index, or one past the list's end, still throws in ItemSeri.
		if( 0 > index ||
			ePedestalTable.MAX <= index )// 範囲外
		{
			Debug.LogError("インデックスが範囲外:"+index);
		}
		return Copy(ItemSeri(index));
	}

	// リストで返す
	public List<Param> GetList()
	{
		var retD = new List<Param>();
		// Reads list directly rather than through Item, so no MAX check runs. An empty list gives
		// an empty result.
		for (int i=0; i<list.Count; ++i){
		retD.Add ( Copy( ItemSeri(i) ) );
		}
		return retD;
	}
	
	// 列挙
	public IEnumerable<Param> EnumerateNum()
	{
		// Lazy: Item, with its MAX check, runs for each row only as the caller iterates.
		for( int i=0; i<list.Count; ++i ){
			Param retP = Item(i);
			yield return retP;
		}
	}
}
}
