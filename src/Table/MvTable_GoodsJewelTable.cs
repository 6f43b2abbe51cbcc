/*
 * Stores a Unity asset of serialized rows and hands out converted copies of them. Rows live in
 * list as ParamSeri, which keeps its narrow number as a byte array. Copy builds a fresh Param from
 * a row: the byte array becomes an sbyte and the strings pass through ConvProxyChar, so callers
 * never touch the stored rows. Item and EnumerateNum check indices against eGoodsJewelTable.MAX,
 * while Count and GetList go only by the list length.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
namespace Table
{
	public class MvTable_GoodsJewelTable : ScriptableObject
	{
		/// <summary>
		/// Filled when the asset is loaded, and its order is the index order that Item, GetList and
		/// EnumerateNum use.
		/// </summary>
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
			public int m_totalJewel;
			public int m_paidJewel;
			public int m_freeJewel;
			public int m_price;
			public string m_productId;
			public string m_actionKey;
			/// <summary>
			/// Stored as one byte, which Copy turns into the sbyte Param.m_invalid.
			/// </summary>
			public byte[] m_invalid = new byte[1];
			public ParamSeri(){}
		}

		public class Param
		{
			public Param(){}
			/// <summary>
			/// Copies all thirteen property values from p into the new instance.
			/// </summary>
			public Param(Param p)
			{
		      		this.m_KeyLabel = p.m_KeyLabel;
		      		this.m_KeyReference = p.m_KeyReference;
		      		this.m_iconId = p.m_iconId;
		      		this.m_nameId = p.m_nameId;
		      		this.m_sortnameId = p.m_sortnameId;
		      		this.m_destId = p.m_destId;
		      		this.m_totalJewel = p.m_totalJewel;
		      		this.m_paidJewel = p.m_paidJewel;
		      		this.m_freeJewel = p.m_freeJewel;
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
			public virtual int m_totalJewel { get; set; }
			public virtual int m_paidJewel { get; set; }
			public virtual int m_freeJewel { get; set; }
			public virtual int m_price { get; set; }
			public virtual string m_productId { get; set; }
			public virtual string m_actionKey { get; set; }
			public virtual sbyte m_invalid { get; set; }
			/// <summary>
			/// Lets a Param be tested directly in a condition, so if (item) is true for any
			/// non-null instance.
			/// </summary>
			public static implicit operator bool(Param b) {
		    return !(null == b);
				}
		}
		private static string assetName = "GoodsJewelTable.asset";

		public static string AssetName
		{
			get { return assetName;}
		}

		Param Copy(ParamSeri i)
		{
			return new Param(){
		      		  m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference) ,
		      		  m_iconId = i.m_iconId ,
		      		  m_nameId = i.m_nameId ,
		      		  m_sortnameId = i.m_sortnameId ,
		      		  m_destId = i.m_destId ,
		      		  m_totalJewel = i.m_totalJewel ,
		      		  m_paidJewel = i.m_paidJewel ,
		      		  m_freeJewel = i.m_freeJewel ,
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
			// The range check only logs. The list lookup below still runs, and an index past the
			// list end throws ArgumentOutOfRangeException from List<T>.
			if ((0 > index) ||
				(eGoodsJewelTable.MAX <= index)) {
				Debug.LogError("インデックスが範囲外:" + index);
			}
			return (Copy(this.list[index]));
		}

		// リストを返す.
		public List<Param> GetList()
		{
			// Each entry is a new Param from Copy, so changing the returned items leaves the asset
			// rows unchanged.
			List<Param> ret = new List<Param>();
			for (int i = 0; i < this.list.Count; i++) {
				ret.Add(Copy(this.list[i]));
			}
			return (ret);
		}
			 
		/// <summary>
		/// Runs lazily, so nothing happens until the result is enumerated. Each step goes through
		/// Item, so every index is also checked against MAX.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			for(int i = 0; i < this.list.Count;i++){
				Param retP = Item(i);
				yield return retP;
			}
		}

	}
}
