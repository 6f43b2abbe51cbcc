/*
 * Stores monster behavior rows, holding trigger, unlock and movement settings, in a Unity asset
 * and returns converted copies as Param. Copy is the single conversion point: integers pass
 * through unchanged, the key goes through ConvProxyChar, and both one-byte arrays, m_limitCount
 * and m_invalid, become sbyte values through ConvByteArrayToSbyte. Item range-checks against
 * eMonsterBehaviorTable.MAX, while GetList and EnumerateNum walk the whole list. All three produce
 * fresh copies, so callers cannot modify the stored rows through a returned Param.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using Table;
namespace Table{

public class MvTable_MonsterBehaviorTable : ScriptableObject
{
    /// <summary>
    /// Serialized by Unity, and a row's position here is its index for Item.
    /// </summary>
    public List<ParamSeri>   list = new List<ParamSeri>();

	private static string assetName = "MonsterBehaviorTable.asset";
	public static string AssetName { get{ return assetName; }}

	[System.SerializableAttribute]
	public class ParamSeri
	{
		public string m_KeyLabel;	// リファレンス参照用文字
		public string m_KeyReference;	// キー
        public int m_passiveStatus;	// 効果となるパッシブステータス
        public int m_baseRate;	// 基礎発動率
        public int m_triggerOccasion;	// 発動タイミング
        public int m_triggerType;	// どの効果が対象か
        public int m_triggerArgument;	// どの効果が対象か
        public int m_unlockType;	// 解放タイプ
        public int m_unlockArgument;	// 解放パラメータ
        public int m_triggerStatus;	// 発動条件のステータス
        public int m_triggerSpellRange;	// 発動条件の呪文範囲
        public int m_triggerSpellPattern;	// 発動条件の呪文効果タイプ
        public int m_moveType;	// 移動タイプ
        /// <summary>
        /// Stored as a one-byte array like m_invalid. Copy converts both to sbyte, so any new
        /// byte-array field also needs a line in Copy and in the Param copy constructor.
        /// </summary>
        public byte[] m_limitCount = new byte[1] { 0x00 };	// 使用上限
        public byte[] m_invalid = new byte[1] { 0x00 };	// 無効
	}
	
	public class Param
	{
        public Param() { }
        /// <summary>
        /// Copies each property one by one, so a new property must be added here as well, or copies
        /// will hold its default value.
        /// </summary>
        public Param(Param p) {
            this.m_KeyLabel = p.m_KeyLabel;
            this.m_KeyReference = p.m_KeyReference;
            this.m_passiveStatus = p.m_passiveStatus;
            this.m_baseRate = p.m_baseRate;
            this.m_triggerOccasion = p.m_triggerOccasion;
            this.m_triggerType = p.m_triggerType;
            this.m_triggerArgument = p.m_triggerArgument;
            this.m_unlockType = p.m_unlockType;
            this.m_unlockArgument = p.m_unlockArgument;
            this.m_triggerStatus = p.m_triggerStatus;
            this.m_triggerSpellRange = p.m_triggerSpellRange;
            this.m_triggerSpellPattern = p.m_triggerSpellPattern;
            this.m_moveType = p.m_moveType;
            this.m_limitCount = p.m_limitCount;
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
		public virtual int  m_passiveStatus
		{
			get; set; 
			// 効果となるパッシブステータス
		}
		public virtual int  m_baseRate
		{
			get; set; 
			// 基礎発動率
		}
		public virtual int  m_triggerOccasion
		{
			get; set; 
			// 発動タイミング
		}
		public virtual int  m_triggerType
		{
			get; set; 
			// どの効果が対象か
		}
		public virtual int  m_triggerArgument
		{
			get; set; 
			// 効果が対象か引数
		}
		public virtual int  m_unlockType
		{
			get; set; 
			// 解放タイプ
		}
		public virtual int  m_unlockArgument
		{
			get; set; 
			// 解放引数
		}
		public virtual int  m_triggerStatus
		{
			get; set; 
			// 発動条件のステータス
		}
		public virtual int  m_triggerSpellRange
		{
			get; set; 
			// 発動条件の呪文範囲
		}
		public virtual int  m_triggerSpellPattern
		{
			get; set; 
			// 発動条件の呪文効果タイプ
		}
		public virtual int  m_moveType
		{
			get; set; 
			// 移動タイプ
		}
		public virtual sbyte  m_limitCount
		{
			get; set; 
			// 使用上限
		}
		public virtual sbyte  m_invalid
		{
			get; set; 
			// 無効
		}
		/// <summary>
		/// Makes if (p) true only for a non-null Param.
		/// </summary>
		public static implicit operator bool(Param b) 
		{
			return ( null != b );
		}
	}
	public MvTable_MonsterBehaviorTable()
	{
	}

	Param Copy( ParamSeri i)
	{
		return new Param() { 
			m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_passiveStatus = i.m_passiveStatus,
			m_baseRate = i.m_baseRate,
			m_triggerOccasion = i.m_triggerOccasion,
			m_triggerType = i.m_triggerType,
			m_triggerArgument = i.m_triggerArgument,
			m_unlockType = i.m_unlockType,
			m_unlockArgument = i.m_unlockArgument,
			m_triggerStatus = i.m_triggerStatus,
			m_triggerSpellRange = i.m_triggerSpellRange,
			m_triggerSpellPattern = i.m_triggerSpellPattern,
			m_moveType = i.m_moveType,
			m_limitCount = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_limitCount),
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
		// With the defaults from eMonsterBehaviorTable.Create(), MAX is 286, so indexes 0 to 285
		// pass. Index 286 logs an error, but the lookup still runs and throws if the list has no
		// such row. Reading MAX throws NullReferenceException before either Create has run.
		if( 0 > index || eMonsterBehaviorTable.MAX <= index)
		{
			Debug.LogError("インデックスが範囲外:" + index );
		}
		
		return Copy( list[ index]);
	}
	/// <summary>
	/// Unlike Item, this does no check against MAX and copies every stored row.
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
	/// Yields Item(i) lazily in list order, so each row gets the same range check.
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
