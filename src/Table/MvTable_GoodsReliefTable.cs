/*
 * Pairs a static holder of named row indices with a Unity asset of sale rows. eGoodsReliefTable
 * keeps one constants object, filled either from a MASTER_ConstGoodsReliefTable_a passed in or by
 * the parameterless Create with the defaults 0 through 5. Its properties read straight from that
 * object, so one Create overload must run before any of them and before
 * MvTable_GoodsReliefTable.Item, which checks indices against MAX. The table class keeps rows as
 * ParamSeri with sale dates split into byte arrays, and Copy turns each row into a Param with
 * short and sbyte fields.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
namespace Table
{
	public static class eGoodsReliefTable
	{
		/// <summary>
		/// Shared by all callers, and either Create replaces it as a whole rather than merging
		/// values into it.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstGoodsReliefTable_a table = null;
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstGoodsReliefTable_a _table)
		{
			eGoodsReliefTable.table = _table;
		}
		/// <summary>
		/// Lets callers test for setup before reading the properties below, which throw
		/// NullReferenceException while table is null.
		/// </summary>
		public static bool IsNull {
			get {
				return null == table;
			}
		}
		public static void Create()
		{
			eGoodsReliefTable.table = new MasterConstTbResultProtocol.MASTER_ConstGoodsReliefTable_a();
			eGoodsReliefTable.table.NULL = 0;
			eGoodsReliefTable.table.DUNGEON_POINT_RECOVER = 1;
			eGoodsReliefTable.table.DUNGEON_REVIVAL_ALL = 2;
			eGoodsReliefTable.table.DUNGEON_ESCAPE = 3;
			eGoodsReliefTable.table.LOST_REVIVAL = 4;
			// MAX is one past the last named value. With these defaults, Item accepts indices 0 to
			// 4 quietly and logs for 5.
			eGoodsReliefTable.table.MAX = 5;
		}
		public static int NULL {
			get {
				return table.NULL;
			}
		}
		public static int DUNGEON_POINT_RECOVER {
			get {
				return table.DUNGEON_POINT_RECOVER;
			}
		}
		public static int DUNGEON_REVIVAL_ALL {
			get {
				return table.DUNGEON_REVIVAL_ALL;
			}
		}
		public static int DUNGEON_ESCAPE {
			get {
				return table.DUNGEON_ESCAPE;
			}
		}
		public static int LOST_REVIVAL {
			get {
				return table.LOST_REVIVAL;
			}
		}
		public static int MAX {
			get {
				return table.MAX;
			}
		}
	}

	public class MvTable_GoodsReliefTable : ScriptableObject
	{
		public List<ParamSeri> list = new List<ParamSeri>();
		[System.Serializable]
		public class ParamSeri
		{
			public string m_KeyLabel;
			public string m_KeyReference;
			public int m_price;
			public int m_salePrice;
			/// <summary>
			/// Year parts take two bytes and become shorts in Copy, while month, day and hour take
			/// one byte each and become sbytes.
			/// </summary>
			public byte[] m_saleStartY = new byte[2];
			public byte[] m_saleStartM = new byte[1];
			public byte[] m_saleStartD = new byte[1];
			public byte[] m_saleStartH = new byte[1];
			public byte[] m_saleEndY = new byte[2];
			public byte[] m_saleEndM = new byte[1];
			public byte[] m_saleEndD = new byte[1];
			public byte[] m_saleEndH = new byte[1];
			public byte[] m_invalid = new byte[1];
			public ParamSeri(){}
		}

		public class Param
		{
			public Param(){}
			/// <summary>
			/// Copies all thirteen values from p, including the four start parts and the four end
			/// parts of the sale period.
			/// </summary>
			public Param(Param p)
			{
		      		this.m_KeyLabel = p.m_KeyLabel;
		      		this.m_KeyReference = p.m_KeyReference;
		      		this.m_price = p.m_price;
		      		this.m_salePrice = p.m_salePrice;
		      		this.m_saleStartY = p.m_saleStartY;
		      		this.m_saleStartM = p.m_saleStartM;
		      		this.m_saleStartD = p.m_saleStartD;
		      		this.m_saleStartH = p.m_saleStartH;
		      		this.m_saleEndY = p.m_saleEndY;
		      		this.m_saleEndM = p.m_saleEndM;
		      		this.m_saleEndD = p.m_saleEndD;
		      		this.m_saleEndH = p.m_saleEndH;
		      		this.m_invalid = p.m_invalid;
			}
			public virtual string m_KeyLabel { get; set; }
			public virtual string m_KeyReference { get; set; }
			public virtual int m_price { get; set; }
			public virtual int m_salePrice { get; set; }
			public virtual short m_saleStartY { get; set; }
			public virtual sbyte m_saleStartM { get; set; }
			public virtual sbyte m_saleStartD { get; set; }
			public virtual sbyte m_saleStartH { get; set; }
			public virtual short m_saleEndY { get; set; }
			public virtual sbyte m_saleEndM { get; set; }
			public virtual sbyte m_saleEndD { get; set; }
			public virtual sbyte m_saleEndH { get; set; }
			public virtual sbyte m_invalid { get; set; }
			public static implicit operator bool(Param b) {
		    return !(null == b);
				}
		}
		private static string assetName = "GoodsReliefTable.asset";

		public static string AssetName
		{
			get { return assetName;}
		}

		Param Copy(ParamSeri i)
		{
			// m_KeyLabel is taken as stored, while m_KeyReference goes through ConvProxyChar. Each
			// byte array is decoded by the converter that matches its Param type.
			return new Param(){
		      		  m_KeyLabel = i.m_KeyLabel ,
		      		  m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference) ,
		      		  m_price = i.m_price ,
		      		  m_salePrice = i.m_salePrice ,
		      		  m_saleStartY = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_saleStartY) ,
		      		  m_saleStartM = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleStartM) ,
		      		  m_saleStartD = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleStartD) ,
		      		  m_saleStartH = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleStartH) ,
		      		  m_saleEndY = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_saleEndY) ,
		      		  m_saleEndM = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleEndM) ,
		      		  m_saleEndD = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleEndD) ,
		      		  m_saleEndH = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleEndH) ,
		      		  m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid) ,
			};

		}

		// 総数を返す.
		public int Count()
		{
			return (this.list.Count);
		}

		// 個別インスタンスを返す.
		ParamSeri ItemSeri(int index)
		{
			return (this.list[index]);
		}

		// 個別インスタンスを返す.
		public Param Item(int index)
		{
			// Only logs when index is negative or at least eGoodsReliefTable.MAX, and the lookup
			// below still runs. An index inside the list but at or past MAX returns a row, while
			// one past the list end throws ArgumentOutOfRangeException.
			if ((0 > index) ||
				(eGoodsReliefTable.MAX <= index)) {
				Debug.LogError("インデックスが範囲外:" + index);
			}
			return (Copy(this.list[index]));
		}

		// リストを返す.
		public List<Param> GetList()
		{
			// Built fresh on every call, so callers may change it and its items without affecting
			// list.
			List<Param> ret = new List<Param>();
			for (int i = 0; i < this.list.Count; i++) {
				ret.Add(Copy(this.list[i]));
			}
			return (ret);
		}
			 
		public IEnumerable<Param> EnumerateNum()
		{
			// Runs lazily, and each step calls Item, so the MAX check and its log apply.
			// eGoodsReliefTable must already be created when enumeration starts.
			for(int i = 0; i < this.list.Count;i++){
				Param retP = Item(i);
				yield return retP;
			}
		}

	}
}
