/*
 * Stores message window face rows, each a key and a resource ID, in a Unity asset and returns
 * converted Param copies. Copy builds each Param from a serialized ParamSeri, passing the key
 * through ConvProxyChar and the one-byte m_invalid array through ConvByteArrayToSbyte. Item,
 * GetList and EnumerateNum all go through Copy. Item checks indexes against
 * eMessageWindowFaceTable.MAX, so that class's table must be set by one of its Create methods
 * first.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using Table;
namespace Table{

public class MvTable_MessageWindowFaceTable : ScriptableObject
{
    public List<ParamSeri>   list = new List<ParamSeri>();

	private static string assetName = "MessageWindowFaceTable.asset";
	public static string AssetName { get{ return assetName; }}

	[System.SerializableAttribute]
	public class ParamSeri
	{
		public string m_KeyLabel;	// リファレンス参照用文字
		public string m_KeyReference;	// キー
        public int m_resId;	// リソースID
        public byte[] m_invalid = new byte[1] { 0x00 };	// 死亡判断用
	}
	
	public class Param
	{
        public Param() { }
        public Param(Param p) {
            this.m_KeyLabel = p.m_KeyLabel;
            this.m_KeyReference = p.m_KeyReference;
            this.m_resId = p.m_resId;
            this.m_invalid = p.m_invalid;
        }
		public virtual string  m_KeyLabel
		{
			get; set; 
			// リファレンス参照用文字
		}
		public virtual string  m_KeyReference
		{
			get; set; 
			// キー
		}
		public virtual int  m_resId
		{
			get; set; 
			// リソースID
		}
		public virtual sbyte  m_invalid
		{
			get; set; 
			// 死亡判断用
		}
		/// <summary>
		/// True only for a non-null Param, so if (p) works as a null check.
		/// </summary>
		public static implicit operator bool(Param b) 
		{
			return ( null != b );
		}
	}
	public MvTable_MessageWindowFaceTable()
	{
	}

	Param Copy( ParamSeri i)
	{
		return new Param() { 
			m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_resId = i.m_resId,
			m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)
		};
	}
	/// <summary>
	/// 登録してある総数
	/// </summary>
	public int Count()
	{
		return list.Count;
	}
	ParamSeri ItemSeri( int index)
	{
		return list[ index];
	}
	public Param Item( int index)
	{
		// Reading MAX throws NullReferenceException while eMessageWindowFaceTable.table is null.
		// With the built-in constants MAX is 12, so indexes 0 to 11 pass.
		if( 0 > index || eMessageWindowFaceTable.MAX <= index)
		{
			Debug.LogError("インデックスが範囲外:" + index );
		}
		
		return Copy( list[ index]);
	}
	public List<Param> GetList()
	{
		List<Param> retList = new List<Param>();
		
		for( int i = 0; i < list.Count; i++)
		{
			retList.Add( Copy( list[i]));
		}
		
		return retList;
	}

	/// <summary>
	/// Yields a new copy of each row in list order, built lazily as the caller advances.
	/// </summary>
	public IEnumerable<Param> EnumerateNum()
	{
		bool bSwitch = false;
		
		if( false == bSwitch)
		{
			for( int i = 0; i < list.Count; ++i) {
				Param retP = Item( i);
				yield return retP;
			}
		}
		else {
			for( int i = 0; i < list.Count; ++i) {
				Param retP = Item( i);
				
				if( retP == null)
					continue;
				yield return retP;
			}
		}
	}
}

}//namespace Table{
