/*
 * Combines a static holder of the NULL and MAX constants with a Unity asset of rows. Each row
 * holds five m_faceMId and five m_faceFId ids, m_isCurse, m_acGoo, m_acNue, m_AcEvi and m_addSt.
 * eHelmTable is filled either from a MASTER_ConstHelmTable_a or by the parameterless Create
 * defaults, and its properties read that object directly. MvTable_HelmTable keeps rows as
 * serialized ParamSeri and returns new Param copies built by Copy. Item and EnumerateNum compare
 * indices with eHelmTable.MAX, so eHelmTable must be created before they run.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
namespace Table
{
	public static class eHelmTable
	{
		/// <summary>
		/// One instance shared by every caller, replaced as a whole by either Create.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstHelmTable_a table = null;
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstHelmTable_a _table)
		{
			eHelmTable.table = _table;
		}
		/// <summary>
		/// Lets callers check for setup before reading NULL or MAX, which throw
		/// NullReferenceException while table is null.
		/// </summary>
		public static bool IsNull {
			get {
				return null == table;
			}
		}
		public static void Create()
		{
			eHelmTable.table = new MasterConstTbResultProtocol.MASTER_ConstHelmTable_a();
			eHelmTable.table.NULL = 0;
			// With MAX at 39, Item accepts indices 0 to 38 without logging.
			eHelmTable.table.MAX = 39;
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

	public class MvTable_HelmTable : ScriptableObject
	{
		public List<ParamSeri> list = new List<ParamSeri>();
		[System.Serializable]
		public class ParamSeri
		{
			public string m_KeyLabel;
			public string m_KeyReference;
			/// <summary>
			/// Numbered ids 0 to 4 are separate fields rather than an array, so Copy and the copy
			/// constructor each list them one by one.
			/// </summary>
			public int m_faceMId0;
			public int m_faceMId1;
			public int m_faceMId2;
			public int m_faceMId3;
			public int m_faceMId4;
			public int m_faceFId0;
			public int m_faceFId1;
			public int m_faceFId2;
			public int m_faceFId3;
			public int m_faceFId4;
			public int m_isCurse;
			public int m_acGoo;
			public int m_acNue;
			public int m_AcEvi;
			public int m_addSt;
			/// <summary>
			/// Stored as one byte and converted to the sbyte Param.m_invalid.
			/// </summary>
			public byte[] m_invalid = new byte[1];
			public ParamSeri(){}
		}

		public class Param
		{
			public Param(){}
			/// <summary>
			/// Copies all eighteen property values from p.
			/// </summary>
			public Param(Param p)
			{
		      		this.m_KeyLabel = p.m_KeyLabel;
		      		this.m_KeyReference = p.m_KeyReference;
		      		this.m_faceMId0 = p.m_faceMId0;
		      		this.m_faceMId1 = p.m_faceMId1;
		      		this.m_faceMId2 = p.m_faceMId2;
		      		this.m_faceMId3 = p.m_faceMId3;
		      		this.m_faceMId4 = p.m_faceMId4;
		      		this.m_faceFId0 = p.m_faceFId0;
		      		this.m_faceFId1 = p.m_faceFId1;
		      		this.m_faceFId2 = p.m_faceFId2;
		      		this.m_faceFId3 = p.m_faceFId3;
		      		this.m_faceFId4 = p.m_faceFId4;
		      		this.m_isCurse = p.m_isCurse;
		      		this.m_acGoo = p.m_acGoo;
		      		this.m_acNue = p.m_acNue;
		      		this.m_AcEvi = p.m_AcEvi;
		      		this.m_addSt = p.m_addSt;
		      		this.m_invalid = p.m_invalid;
			}
			public virtual string m_KeyLabel { get; set; }
			public virtual string m_KeyReference { get; set; }
			public virtual int m_faceMId0 { get; set; }
			public virtual int m_faceMId1 { get; set; }
			public virtual int m_faceMId2 { get; set; }
			public virtual int m_faceMId3 { get; set; }
			public virtual int m_faceMId4 { get; set; }
			public virtual int m_faceFId0 { get; set; }
			public virtual int m_faceFId1 { get; set; }
			public virtual int m_faceFId2 { get; set; }
			public virtual int m_faceFId3 { get; set; }
			public virtual int m_faceFId4 { get; set; }
			public virtual int m_isCurse { get; set; }
			public virtual int m_acGoo { get; set; }
			public virtual int m_acNue { get; set; }
			public virtual int m_AcEvi { get; set; }
			public virtual int m_addSt { get; set; }
			public virtual sbyte m_invalid { get; set; }
			/// <summary>
			/// Lets a Param be tested in a condition, where it is true for any non-null instance.
			/// </summary>
			public static implicit operator bool(Param b) {
		    return !(null == b);
				}
		}
		private static string assetName = "HelmTable.asset";

		public static string AssetName
		{
			get { return assetName;}
		}

		Param Copy(ParamSeri i)
		{
			// Only m_KeyReference goes through ConvProxyChar. The int fields copy directly, and
			// m_invalid is decoded from its byte array.
			return new Param(){
		      		  m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference) ,
		      		  m_faceMId0 = i.m_faceMId0 ,
		      		  m_faceMId1 = i.m_faceMId1 ,
		      		  m_faceMId2 = i.m_faceMId2 ,
		      		  m_faceMId3 = i.m_faceMId3 ,
		      		  m_faceMId4 = i.m_faceMId4 ,
		      		  m_faceFId0 = i.m_faceFId0 ,
		      		  m_faceFId1 = i.m_faceFId1 ,
		      		  m_faceFId2 = i.m_faceFId2 ,
		      		  m_faceFId3 = i.m_faceFId3 ,
		      		  m_faceFId4 = i.m_faceFId4 ,
		      		  m_isCurse = i.m_isCurse ,
		      		  m_acGoo = i.m_acGoo ,
		      		  m_acNue = i.m_acNue ,
		      		  m_AcEvi = i.m_AcEvi ,
		      		  m_addSt = i.m_addSt ,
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
			// Only logs when index is negative or at least eHelmTable.MAX, and the lookup still
			// runs, so an index past the list end throws ArgumentOutOfRangeException.
			if ((0 > index) ||
				(eHelmTable.MAX <= index)) {
				Debug.LogError("インデックスが範囲外:" + index);
			}
			return (Copy(this.list[index]));
		}

		// リストを返す.
		public List<Param> GetList()
		{
			// Built fresh per call, one Copy per row, with no MAX check.
			List<Param> ret = new List<Param>();
			for (int i = 0; i < this.list.Count; i++) {
				ret.Add(Copy(this.list[i]));
			}
			return (ret);
		}
			 
		public IEnumerable<Param> EnumerateNum()
		{
			// Runs lazily through Item, so each index is checked against MAX when it is reached.
			for(int i = 0; i < this.list.Count;i++){
				Param retP = Item(i);
				yield return retP;
			}
		}

	}
}
