/*
 * Follows the same pattern for rows carrying m_rg and a price. eGoodsRgTable holds the constants
 * object that supplies NULL and MAX, set either from server data or by the parameterless Create
 * defaults. MvTable_GoodsRgTable turns its serialized rows into Param copies on every access. Item
 * and EnumerateNum read MAX, so eGoodsRgTable must be created before they run, while Count and
 * GetList do not depend on it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
namespace Table
{
	public static class eGoodsRgTable
	{
		/// <summary>
		/// Stays null until one of the Create overloads runs, and until then NULL and MAX throw
		/// NullReferenceException.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstGoodsRgTable_a table = null;
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstGoodsRgTable_a _table)
		{
			eGoodsRgTable.table = _table;
		}
		public static bool IsNull {
			get {
				return null == table;
			}
		}
		/// <summary>
		/// Only NULL and MAX are set here. With MAX at 9, Item accepts indices 0 to 8 without
		/// logging.
		/// </summary>
		public static void Create()
		{
			eGoodsRgTable.table = new MasterConstTbResultProtocol.MASTER_ConstGoodsRgTable_a();
			eGoodsRgTable.table.NULL = 0;
			eGoodsRgTable.table.MAX = 9;
		}
		public static int NULL {
			get {
				return table.NULL;
			}
		}
		public static int MAX {
			get {
				return table.MAX;
			}
		}
	}

	public class MvTable_GoodsRgTable : ScriptableObject
	{
		public List<ParamSeri> list = new List<ParamSeri>();
		[System.Serializable]
		public class ParamSeri
		{
			public string m_KeyLabel;
			public string m_KeyReference;
			public int m_iconId;
			public int m_nameId;
			public int m_sortnameId;
			public int m_destId;
			public int m_rg;
			public int m_price;
			public string m_productId;
			public string m_actionKey;
			/// <summary>
			/// Stored as one byte, which ConvByteArrayToSbyte reads back as the sbyte m_invalid.
			/// </summary>
			public byte[] m_invalid = new byte[1];
			public ParamSeri(){}
		}

		public class Param
		{
			public Param(){}
			/// <summary>
			/// Copies all eleven property values from p.
			/// </summary>
			public Param(Param p)
			{
		      		this.m_KeyLabel = p.m_KeyLabel;
		      		this.m_KeyReference = p.m_KeyReference;
		      		this.m_iconId = p.m_iconId;
		      		this.m_nameId = p.m_nameId;
		      		this.m_sortnameId = p.m_sortnameId;
		      		this.m_destId = p.m_destId;
		      		this.m_rg = p.m_rg;
		      		this.m_price = p.m_price;
		      		this.m_productId = p.m_productId;
		      		this.m_actionKey = p.m_actionKey;
		      		this.m_invalid = p.m_invalid;
			}
			public virtual string m_KeyLabel { get; set; }
			public virtual string m_KeyReference { get; set; }
			public virtual int m_iconId { get; set; }
			public virtual int m_nameId { get; set; }
			public virtual int m_sortnameId { get; set; }
			public virtual int m_destId { get; set; }
			public virtual int m_rg { get; set; }
			public virtual int m_price { get; set; }
			public virtual string m_productId { get; set; }
			public virtual string m_actionKey { get; set; }
			public virtual sbyte m_invalid { get; set; }
			/// <summary>
			/// Lets a Param stand in a condition as a null test.
			/// </summary>
			public static implicit operator bool(Param b) {
		    return !(null == b);
				}
		}
		private static string assetName = "GoodsRgTable.asset";

		public static string AssetName
		{
			get { return assetName;}
		}

		Param Copy(ParamSeri i)
		{
			// Builds a new Param on each call. m_KeyReference, m_productId and m_actionKey pass
			// through ConvProxyChar, and the int fields copy directly.
			return new Param(){
		      		  m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference) ,
		      		  m_iconId = i.m_iconId ,
		      		  m_nameId = i.m_nameId ,
		      		  m_sortnameId = i.m_sortnameId ,
		      		  m_destId = i.m_destId ,
		      		  m_rg = i.m_rg ,
		      		  m_price = i.m_price ,
		      		  m_productId = TableFunc.MvTableFunc.ConvProxyChar(i.m_productId) ,
		      		  m_actionKey = TableFunc.MvTableFunc.ConvProxyChar(i.m_actionKey) ,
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
			// Logs for a negative index or one at or past eGoodsRgTable.MAX, but the lookup still
			// runs, and List<T> throws if index is outside list.
			if ((0 > index) ||
				(eGoodsRgTable.MAX <= index)) {
				Debug.LogError("インデックスが範囲外:" + index);
			}
			return (Copy(this.list[index]));
		}

		// リストを返す.
		public List<Param> GetList()
		{
			// One Copy per row, in list order, with no MAX check, so rows past MAX are included.
			List<Param> ret = new List<Param>();
			for (int i = 0; i < this.list.Count; i++) {
				ret.Add(Copy(this.list[i]));
			}
			return (ret);
		}
			 
		public IEnumerable<Param> EnumerateNum()
		{
			// Deferred. Each item comes from Item, so enumeration logs for rows at or past MAX and
			// needs eGoodsRgTable created.
			for(int i = 0; i < this.list.Count;i++){
				Param retP = Item(i);
				yield return retP;
			}
		}

	}
}
