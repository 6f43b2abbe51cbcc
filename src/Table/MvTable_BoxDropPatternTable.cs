/*
 * Stores a list of serialized rows in a Unity ScriptableObject asset, each row holding a key
 * reference, eight id and rate pairs and an invalid-flag byte array, and hands them out only as
 * fresh Param copies. Item, GetList and EnumerateNum all build their results through Copy, which
 * runs the key through MvTableFunc.ConvProxyChar and reduces the byte array to one sbyte with
 * MvTableFunc.ConvByteArrayToSbyte. EnumerateNum goes through Item and so also gets Item's range
 * check and log, while GetList calls Copy directly.
 */
using System.Collections;						// IEnumerator使うときに必須
using System.Collections.Generic;				// List<T>を使うときに必須
using System;									// SerializableAttribute属性使うときに必須
using UnityEngine;
using TableFunc;

namespace Table
{
	/********************************************************/
	/// <summary>
	/// テーブル.
	/// かならず[AssetFileName].assetで作成すること
	/// </summary>
	public class MvTable_BoxDropPatternTable : ScriptableObject
	{
		/********************************************************/
		/// <summary>
		/// シリアライズ用
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			/// <summary>
			/// Public fields in a Serializable class are what Unity saves in the asset, so renaming
			/// one loses the value already stored under the old name.
			/// </summary>
			public string m_KeyLabel;								// コメント用
			public string	m_KeyReference;							// 参照キー
			public int	m_id00;										// id00
			public int	m_rate00;									// rate00
			public int	m_id01;										// id01
			public int	m_rate01;									// rate01
			public int	m_id02;										// id02
			public int	m_rate02;									// rate02
			public int	m_id03;										// id03
			public int	m_rate03;									// rate03
			public int	m_id04;										// id04
			public int	m_rate04;									// rate04
			public int	m_id05;										// id05
			public int	m_rate05;									// rate05
			public int	m_id06;										// id06
			public int	m_rate06;									// rate06
			public int	m_id07;										// id07
			public int	m_rate07;									// rate07
			/// <summary>
			/// Starts as a one-element array, so a newly added row holds a single zero byte until
			/// data is written to it.
			/// </summary>
			public byte[]	m_invalid = new byte[1];						// 無効化
		}
		/********************************************************/
		/// <summary>
		/// 取得用
		/// </summary>
		public class Param
		{
			public Param()
			{
			}
			/// <summary>
			/// Copies every property, m_KeyLabel included; all of them are strings or value types,
			/// so later setters on either object leave the other unchanged.
			/// </summary>
			public Param(Param p)
			{
				this.m_KeyLabel = p.m_KeyLabel;
				this.m_KeyReference = p.m_KeyReference;
				this.m_id00 = p.m_id00;
				this.m_rate00 = p.m_rate00;
				this.m_id01 = p.m_id01;
				this.m_rate01 = p.m_rate01;
				this.m_id02 = p.m_id02;
				this.m_rate02 = p.m_rate02;
				this.m_id03 = p.m_id03;
				this.m_rate03 = p.m_rate03;
				this.m_id04 = p.m_id04;
				this.m_rate04 = p.m_rate04;
				this.m_id05 = p.m_id05;
				this.m_rate05 = p.m_rate05;
				this.m_id06 = p.m_id06;
				this.m_rate06 = p.m_rate06;
				this.m_id07 = p.m_id07;
				this.m_rate07 = p.m_rate07;
				this.m_invalid = p.m_invalid;
			}
		
			public virtual string	m_KeyLabel{ get; set; }										// コメント用
			public virtual string	m_KeyReference{ get; set; }									// 参照キー
			public virtual int	m_id00{ get; set; }											// id00
			public virtual int	m_rate00{ get; set; }										// rate00
			public virtual int	m_id01{ get; set; }											// id01
			public virtual int	m_rate01{ get; set; }										// rate01
			public virtual int	m_id02{ get; set; }											// id02
			public virtual int	m_rate02{ get; set; }										// rate02
			public virtual int	m_id03{ get; set; }											// id03
			public virtual int	m_rate03{ get; set; }										// rate03
			public virtual int	m_id04{ get; set; }											// id04
			public virtual int	m_rate04{ get; set; }										// rate04
			public virtual int	m_id05{ get; set; }											// id05
			public virtual int	m_rate05{ get; set; }										// rate05
			public virtual int	m_id06{ get; set; }											// id06
			public virtual int	m_rate06{ get; set; }										// rate06
			public virtual int	m_id07{ get; set; }											// id07
			public virtual int	m_rate07{ get; set; }										// rate07
			public virtual sbyte	m_invalid{ get; set; }										// 無効化
			
			
			/// <summary>
			/// Lets code write if (p); the result is true for any non-null Param, without looking
			/// at m_invalid or any other field.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
					
		}
		/****************************************/
		/// <summary>
		/// リスト
		/// </summary>
		public List<ParamSeri>	list = new List<ParamSeri>();

		/****************************************/
		/// <summary>
		/// データのアセット名
		/// </summary>
		private static string assetName = "BoxDropPatternTable.asset";
		public static string AssetName
		{
			get
			{
				return assetName;
			}
		}
		/****************************************/
		/// <summary>
		/// 複製する(Seriが外部へでないようにする)
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			// The stored row itself never leaves the class; ids and rates are copied unchanged,
			// while the key and the invalid flag pass through the MvTableFunc converters.
			return new Param()
			{
				m_KeyReference = MvTableFunc.ConvProxyChar(i.m_KeyReference),
				m_id00 = i.m_id00,
				m_rate00 = i.m_rate00,
				m_id01 = i.m_id01,
				m_rate01 = i.m_rate01,
				m_id02 = i.m_id02,
				m_rate02 = i.m_rate02,
				m_id03 = i.m_id03,
				m_rate03 = i.m_rate03,
				m_id04 = i.m_id04,
				m_rate04 = i.m_rate04,
				m_id05 = i.m_id05,
				m_rate05 = i.m_rate05,
				m_id06 = i.m_id06,
				m_rate06 = i.m_rate06,
				m_id07 = i.m_id07,
				m_rate07 = i.m_rate07,
				m_invalid = MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
			};
		}

		/********************************************************/
		/// <summary>
		/// サイズ取得
		/// </summary>
		public int Count()
		{
			return this.list.Count;
		}
		
		/********************************************************/
		/// <summary>
		/// 要素取得(Seri)
		/// </summary>
		private ParamSeri ItemSeri(int index)
		{
			return this.list[index];
		}
		/********************************************************/
		/// <summary>
		/// 要素取得(外部用)
		/// </summary>
		public Param Item(int index)
		{
			// The bound here is eBoxDropPatternTable.MAX, not list.Count, and the check only logs;
			// the lookup below still runs, so an index outside the list throws from the List
			// indexer.
			if(0 > index || index >= (int)eBoxDropPatternTable.MAX)
			{
				Debug.LogError("インデックスが範囲外:" + index);
			}
			return this.Copy(this.list[index]);
		}
		/// <summary>
		/// リスト取得
		/// </summary>
		public List<Param> GetList()
		{
			// A new list is built on each call, in stored order; an empty table gives an empty
			// list.
			var l = new List<Param>();
			int max = this.list.Count;
			for(int i = 0 ; i < max ; i++)
			{
				l.Add(this.Copy(this.list[i]));
			}
			return l;
		}
		/********************************************************/
		/****************************************/
		/// <summary>
		/// 列挙
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			// The count is taken once, before the first element is produced; iteration is lazy,
			// and each element is a new copy made by Item.
			int max = list.Count;
			for(int i = 0 ; i < max ; i++)
			{
				var retP =	Item(i);

				yield return retP;
			}
		}
	}
}
