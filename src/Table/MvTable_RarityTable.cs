/*
 * Holds rarity rows in a Unity asset and hands them out as typed copies. The public list of
 * ParamSeri is what gets serialized. Item, GetList and EnumerateNum each build a fresh Param
 * through Copy, which turns the one-byte m_invalid buffer into an sbyte and passes the key
 * reference and the frame, background, large-frame and 3D icon names through
 * MvTableFunc.ConvProxyChar, while copying numbers unchanged. Item bounds its index by
 * eRarityTable.MAX, so that static table must be created before Item is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

namespace Table{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	
	
	public class MvTable_RarityTable : ScriptableObject
	{
		[Serializable]
		public class ParamSeri
		{
			public string m_KeyLabel;
			public string m_KeyReference;
			public int m_nameId;
			public int m_levelCap;
			public int m_characteristicMin;
			public int m_characteristicMax;
			public int m_gachaBonusDiceFace;
			public int m_strengthenExp;
			public int m_promotionCost;
			public float m_classCngCostRate;
			public int m_pedestalMatId0;
			public int m_pedestalMatId1;
			public int m_pedestalMatId2;
			public int m_pedestalMatId3;
			public int m_pedestalMatId4;
			public int m_pedestalMatId5;
			public int m_sellPrice;
			public byte[] m_invalid;
			public string m_frameName;
			public string m_bgName;
			public string m_frameLsizeName;
			public string m_icon3DName;
			public int m_resIdM;
			public int m_iconId;
			
			/// <summary>
			/// Only m_invalid needs allocating here; it is a one-byte buffer that Copy reads as a
			/// single sbyte.
			/// </summary>
			public ParamSeri()
			{
				m_invalid = new byte[1];
			}
		}

		public class Param
		{
			public virtual string m_KeyLabel {set; get;}
			public virtual string m_KeyReference {set; get;}
			public virtual int m_nameId {set; get;}
			public virtual int m_levelCap {set; get;}
			public virtual int m_characteristicMin {set; get;}
			public virtual int m_characteristicMax {set; get;}
			public virtual int m_gachaBonusDiceFace {set; get;}
			public virtual int m_strengthenExp {set; get;}
			public virtual int m_promotionCost {set; get;}
			public virtual float m_classCngCostRate {set; get;}
			public virtual int m_pedestalMatId0 {set; get;}
			public virtual int m_pedestalMatId1 {set; get;}
			public virtual int m_pedestalMatId2 {set; get;}
			public virtual int m_pedestalMatId3 {set; get;}
			public virtual int m_pedestalMatId4 {set; get;}
			public virtual int m_pedestalMatId5 {set; get;}
			public virtual int m_sellPrice {set; get;}
			public virtual sbyte m_invalid {set; get;}
			public virtual string m_frameName {set; get;}
			public virtual string m_bgName {set; get;}
			public virtual string m_frameLsizeName {set; get;}
			public virtual string m_icon3DName {set; get;}
			public virtual int m_resIdM {set; get;}
			public virtual int m_iconId {set; get;}
 
			public Param(){
			}
			/// <summary>
			/// Duplicates each property value of p, so the new Param can be edited without touching
			/// p. p must not be null, or the first read throws.
			/// </summary>
			public Param (Param p)
			{
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_nameId = p.m_nameId;
				m_levelCap = p.m_levelCap;
				m_characteristicMin = p.m_characteristicMin;
				m_characteristicMax = p.m_characteristicMax;
				m_gachaBonusDiceFace = p.m_gachaBonusDiceFace;
				m_strengthenExp = p.m_strengthenExp;
				m_promotionCost = p.m_promotionCost;
				m_classCngCostRate = p.m_classCngCostRate;
				m_pedestalMatId0 = p.m_pedestalMatId0;
				m_pedestalMatId1 = p.m_pedestalMatId1;
				m_pedestalMatId2 = p.m_pedestalMatId2;
				m_pedestalMatId3 = p.m_pedestalMatId3;
				m_pedestalMatId4 = p.m_pedestalMatId4;
				m_pedestalMatId5 = p.m_pedestalMatId5;
				m_sellPrice = p.m_sellPrice;
				m_invalid = p.m_invalid;
				m_frameName = p.m_frameName;
				m_bgName = p.m_bgName;
				m_frameLsizeName = p.m_frameLsizeName;
				m_icon3DName = p.m_icon3DName;
				m_resIdM = p.m_resIdM;
				m_iconId = p.m_iconId;
			}
 
	
			/// <summary>
			/// Returns true for any non-null Param, so callers can write if (param) instead of
			/// comparing with null.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
		}

		
		/// <summary>
		/// Maps one stored row to a new Param. m_classCngCostRate keeps its float value, and
		/// pedestal material ids 0 to 5 are copied one to one.
		/// </summary>
		private Param Copy( ParamSeri i)
		{
			return new Param{

				 m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference ) 
				, m_nameId = i.m_nameId
				, m_levelCap = i.m_levelCap
				, m_characteristicMin = i.m_characteristicMin
				, m_characteristicMax = i.m_characteristicMax
				, m_gachaBonusDiceFace = i.m_gachaBonusDiceFace
				, m_strengthenExp = i.m_strengthenExp
				, m_promotionCost = i.m_promotionCost
				, m_classCngCostRate = i.m_classCngCostRate
				, m_pedestalMatId0 = i.m_pedestalMatId0
				, m_pedestalMatId1 = i.m_pedestalMatId1
				, m_pedestalMatId2 = i.m_pedestalMatId2
				, m_pedestalMatId3 = i.m_pedestalMatId3
				, m_pedestalMatId4 = i.m_pedestalMatId4
				, m_pedestalMatId5 = i.m_pedestalMatId5
				, m_sellPrice = i.m_sellPrice
				, m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_invalid ) 
				, m_frameName = TableFunc.MvTableFunc.ConvProxyChar( i.m_frameName ) 
				, m_bgName = TableFunc.MvTableFunc.ConvProxyChar( i.m_bgName ) 
				, m_frameLsizeName = TableFunc.MvTableFunc.ConvProxyChar( i.m_frameLsizeName ) 
				, m_icon3DName = TableFunc.MvTableFunc.ConvProxyChar( i.m_icon3DName ) 
				, m_resIdM = i.m_resIdM
				, m_iconId = i.m_iconId
			};
		}
		
		
		/// <summary>
		/// Fixed asset file name returned by AssetName; nothing in this class changes it.
		/// </summary>
		private static string assetName = "RarityTable.asset";
		public static string AssetName{ get { return assetName; } } 
		
		

		/// <summary>
		/// Serialized rows. A row's position here is the index that Item and GetList use.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();

		
		public int Count(){ return list.Count; }

		/// <summary>
		/// Returns the raw serialized row without the range log that Item performs.
		/// </summary>
		private ParamSeri ItemSeri(int index){
			return  list [index];
		}

		public Param Item(int index)  { 
			// When eRarityTable is set up by its parameterless Create, MAX is 4, so indices 0 to 3
			// pass silently. Index 4 logs the out-of-range message and is still looked up in list,
			// which throws if the list holds only four rows.
			if (0 > index || eRarityTable.MAX <= index) {
				UnityEngine.Debug.LogError("インデックスが範囲外:" + index);
			}
			return Copy(list[index]);  
		}

		public List<Param> GetList()  { 
			List<Param> retList = new List<Param>();
			for(int i=0; i<list.Count; i++){
				retList.Add(Copy(list[i]));
			}
			return retList;
		}

		public IEnumerable<Param> EnumerateNum()
		{
			const bool bNG = false;
			
			if( bNG ) {
				for (int i = 0; i < list.Count; i++) {
					Param retP = Item(i);
					if( retP == null ) {
						continue;
					}
					
					yield return retP;
				}
			} else {
				// Walks the rows by index through Item and yields each copy only when it is
				// requested, so stopping the enumeration early skips building the remaining
				// copies.
				int i = 0;
				while( i < list.Count ) {
					Param retP = Item(i);
					yield return retP;
					i++;
				}
			}
		}

 
	}
}
