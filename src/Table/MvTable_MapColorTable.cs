/*
 * Stores map color rows in a Unity asset and hands out converted copies of them. Rows live in the
 * serialized list as ParamSeri. Copy turns one row into a Param, passing the string fields through
 * MvTableFunc.ConvProxyChar and the one-byte array through ConvByteArrayToSbyte. Item, GetList and
 * EnumerateNum all return new Param objects built this way, so changing a returned Param never
 * alters the stored list.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using Table;
namespace Table{

public class MvTable_MapColorTable : ScriptableObject
{
    /// <summary>
    /// Unity serializes this list into the asset, and its order sets the indexes used by Item and
    /// EnumerateNum.
    /// </summary>
    public List<ParamSeri>   list = new List<ParamSeri>();

	private static string assetName = "MapColorTable.asset";
	public static string AssetName { get{ return assetName; }}

	/// <summary>
	/// Must stay serializable so Unity can save the rows held in list.
	/// </summary>
	[System.SerializableAttribute]
	public class ParamSeri
	{
		public string m_KeyLabel;	// リファレンス参照用文字
		public string m_KeyReference;	// キー
        public int m_normal00;	// 法線00
        public int m_normal01;	// 法線01
        public int m_lightmap00;	// ライトマップ
        public int m_enviroment;	// エンバイロメント
        public int m_charaLight;	// charaLight
        public int m_mapLight;	// mapLight
        public string m_matName1;	// materialName_1
        public string m_matName2;	// materialName_2
        /// <summary>
        /// Kept as a one-byte array in the asset and turned into an sbyte by Copy.
        /// </summary>
        public byte[] m_invalid = new byte[1] { 0x00 };	// 死亡判断用
	}
	
	public class Param
	{
        public Param() { }
        public Param(Param p) {
            this.m_KeyLabel = p.m_KeyLabel;
            this.m_KeyReference = p.m_KeyReference;
            this.m_normal00 = p.m_normal00;
            this.m_normal01 = p.m_normal01;
            this.m_lightmap00 = p.m_lightmap00;
            this.m_enviroment = p.m_enviroment;
            this.m_charaLight = p.m_charaLight;
            this.m_mapLight = p.m_mapLight;
            this.m_matName1 = p.m_matName1;
            this.m_matName2 = p.m_matName2;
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
		public virtual int  m_normal00
		{
			get; set; 
			// 法線00
		}
		public virtual int  m_normal01
		{
			get; set; 
			// 法線01
		}
		public virtual int  m_lightmap00
		{
			get; set; 
			// ライトマップ00
		}
		public virtual int  m_enviroment
		{
			get; set; 
			// エンバイロメント
		}
		public virtual int  m_charaLight
		{
			get; set; 
			// キャラクターライト
		}
		public virtual int  m_mapLight
		{
			get; set; 
			// マップライト
		}
		public virtual string  m_matName1
		{
			get; set; 
			// マテリアル名１ <MapTexture>
		}
		public virtual string  m_matName2
		{
			get; set; 
			// マテリアル名２ <EnvironmentTexture>
		}
		public virtual sbyte  m_invalid
		{
			get; set; 
			// 死亡判断用
		}
		/// <summary>
		/// Lets a Param be tested directly in a condition: if (p) is true only for a non-null
		/// reference.
		/// </summary>
		public static implicit operator bool(Param b) 
		{
			return ( null != b );
		}
	}
	public MvTable_MapColorTable()
	{
	}

	Param Copy( ParamSeri i)
	{
		return new Param() { 
			m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_normal00 = i.m_normal00,
			m_normal01 = i.m_normal01,
			m_lightmap00 = i.m_lightmap00,
			m_enviroment = i.m_enviroment,
			m_charaLight = i.m_charaLight,
			m_mapLight = i.m_mapLight,
			m_matName1 = TableFunc.MvTableFunc.ConvProxyChar(i.m_matName1),
			m_matName2 = TableFunc.MvTableFunc.ConvProxyChar(i.m_matName2),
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
		// An out-of-range index is only logged, and execution goes on to list[index], which throws
		// ArgumentOutOfRangeException when index is negative or not below list.Count.
		if( 0 > index || eMapColorTable.MAX <= index)
		{
			Debug.LogError("インデックスが範囲外:" + index );
		}
		
		return Copy( list[ index]);
	}
	/// <summary>
	/// Copies every row in list order without the MAX check; an empty list gives an empty result.
	/// </summary>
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
	/// Lazily yields Item(i) for each row in order, so each row passes the same range check and is
	/// copied only when the caller advances.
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
