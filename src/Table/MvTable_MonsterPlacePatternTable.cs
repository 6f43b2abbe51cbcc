/*
 * Stores monster placement patterns as a Unity ScriptableObject asset, with each row holding eight
 * pairs of monster ID and appearance rate, numbered 00 to 07. The rows are serialized in list as
 * ParamSeri and returned as Param objects built by Copy. Copy converts the key reference and
 * reduces the byte array m_invalid to one sbyte. Item, GetList and EnumerateNum all go through
 * Copy, so callers work on copies, not the stored rows. Item's bounds check reads
 * eMonsterPlacePatternTable.MAX, so that table must be created first or the property access fails
 * on a null table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Table{
	public class MvTable_MonsterPlacePatternTable : ScriptableObject {
		[Serializable]
		public class ParamSeri{
			public	string	m_KeyLabel;
			public	string	m_KeyReference;
			public	int	m_id00;	// モンスターID0
			public	int	m_rate00;	// 出現率0
			public	int	m_id01;	// モンスターID1
			public	int	m_rate01;	// 出現率1
			public	int	m_id02;	// モンスターID2
			public	int	m_rate02;	// 出現率2
			public	int	m_id03;	// モンスターID3
			public	int	m_rate03;	// 出現率3
			public	int	m_id04;	// モンスターID4
			public	int	m_rate04;	// 出現率4
			public	int	m_id05;	// モンスターID5
			public	int	m_rate05;	// 出現率5
			public	int	m_id06;	// モンスターID6
			public	int	m_rate06;	// 出現率6
			public	int	m_id07;	// モンスターID7
			public	int	m_rate07;	// 出現率7
			/// <summary>
			/// Defaults to a one-byte array, which Copy collapses into the sbyte Param.m_invalid.
			/// </summary>
			public byte[] m_invalid = new byte[1];
		}
		
		public List<ParamSeri> list = new List<ParamSeri>();
		
		Param Copy(ParamSeri i)
		{
			return new Param(){
	m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference ) ,
	m_id00 = i.m_id00 ,
	m_rate00 = i.m_rate00 ,
	m_id01 = i.m_id01 ,
	m_rate01 = i.m_rate01 ,
	m_id02 = i.m_id02 ,
	m_rate02 = i.m_rate02 ,
	m_id03 = i.m_id03 ,
	m_rate03 = i.m_rate03 ,
	m_id04 = i.m_id04 ,
	m_rate04 = i.m_rate04 ,
	m_id05 = i.m_id05 ,
	m_rate05 = i.m_rate05 ,
	m_id06 = i.m_id06 ,
	m_rate06 = i.m_rate06 ,
	m_id07 = i.m_id07 ,
	m_rate07 = i.m_rate07 ,
	m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_invalid ) ,
};
		}
		
		public int Count()
		{
			return list.Count;
		}
		
		ParamSeri ItemSeri(int index)
		{
			return list[index];
		}
		public Param Item(int index)
		{
			// With the MAX of 992 set by the parameterless Create, indices 0 to 991 pass silently.
			// Any other index is logged, yet list[index] still runs and throws if it falls outside
			// list.Count.
			if(0 > index || eMonsterPlacePatternTable.MAX <= index)
			{
				Debug.LogError("インデックスが範囲外:"+index);
			}
			
			return Copy(list[index]);
		}
		
		public List<Param> GetList()
		{
			List<Param>retList = new List<Param>();
			
			for(int i=0; i<list.Count; i++)
			{
				retList.Add( Copy(list[i]) );
			}
			return retList;
		}
		
		public IEnumerable< Param > EnumerateNum(){
			// バランス調整のために実行途中でレコード数が増えたり減ったりすることを実質許容する記法
			for(int i=0; i<list.Count; i++)
			{
				// Each yielded Param is a fresh copy produced by Item, so it also goes through
				// Item's range logging.
				Param retP= Item(i);
				
				yield return retP;
			}
		}
		
		public static string AssetName{
			get{
				return	assetName;
			}
		}
		static string assetName = "MonsterPlacePatternTable.asset";

		public class Param
		{
			public Param(){}
			/// <summary>
			/// Copies every property from p, including m_KeyLabel. Because p is dereferenced
			/// directly, a null p throws.
			/// </summary>
			public Param( Param p )
			{
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_id00 = p.m_id00;
				m_rate00 = p.m_rate00;
				m_id01 = p.m_id01;
				m_rate01 = p.m_rate01;
				m_id02 = p.m_id02;
				m_rate02 = p.m_rate02;
				m_id03 = p.m_id03;
				m_rate03 = p.m_rate03;
				m_id04 = p.m_id04;
				m_rate04 = p.m_rate04;
				m_id05 = p.m_id05;
				m_rate05 = p.m_rate05;
				m_id06 = p.m_id06;
				m_rate06 = p.m_rate06;
				m_id07 = p.m_id07;
				m_rate07 = p.m_rate07;
				m_invalid = p.m_invalid;
			}
			public virtual string	m_KeyLabel{ get;set; }
			public virtual string	m_KeyReference{ get;set; }
			public virtual int	m_id00{ get;set; }	// モンスターID0
			public virtual int	m_rate00{ get;set; }	// 出現率0
			public virtual int	m_id01{ get;set; }	// モンスターID1
			public virtual int	m_rate01{ get;set; }	// 出現率1
			public virtual int	m_id02{ get;set; }	// モンスターID2
			public virtual int	m_rate02{ get;set; }	// 出現率2
			public virtual int	m_id03{ get;set; }	// モンスターID3
			public virtual int	m_rate03{ get;set; }	// 出現率3
			public virtual int	m_id04{ get;set; }	// モンスターID4
			public virtual int	m_rate04{ get;set; }	// 出現率4
			public virtual int	m_id05{ get;set; }	// モンスターID5
			public virtual int	m_rate05{ get;set; }	// 出現率5
			public virtual int	m_id06{ get;set; }	// モンスターID6
			public virtual int	m_rate06{ get;set; }	// 出現率6
			public virtual int	m_id07{ get;set; }	// モンスターID7
			public virtual int	m_rate07{ get;set; }	// 出現率7
			public virtual sbyte	m_invalid{ get;set; }

			/// <summary>
			/// Allows if (param) checks and returns false only for a null reference.
			/// </summary>
			public static implicit operator bool (Param b)
			{
				return !( null == b );
			}
		}
	}
}
