/*
 * Holds monster party rows as a Unity ScriptableObject asset and hands them out as Param copies.
 * The serialized rows live in list as ParamSeri. Copy turns one row into a Param, converting the
 * key reference and reducing the byte array m_invalid to a single sbyte. Item, GetList and
 * EnumerateNum all read through Copy, so callers never receive the stored rows themselves. Item
 * checks its index against eMonsterPartyTable.MAX, so that table must be set up before Item runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Table{
	public class MvTable_MonsterPartyTable : ScriptableObject {
		[Serializable]
		public class ParamSeri{
			public	string	m_KeyLabel;
			public	string	m_KeyReference;
			public	int	m_boss;
			public	int	m_memberId0;
			public	int	m_memberId1;
			public	int	m_memberId2;
			public	int	m_memberId3;
			public	int	m_memberId4;
			public	int	m_memberId5;
			public	int	m_boxDropId;
			public	int	m_boxDropRate;
			public	int	m_boxTrapId;
			public	int	m_transTrapId;
			public	int	m_sleepRate;	// 睡眠異常確率
			public	int	m_snoozeRate;	// 居眠り行動確率
			/// <summary>
			/// Starts as a one-element array, which Copy collapses into the sbyte Param.m_invalid
			/// through ConvByteArrayToSbyte.
			/// </summary>
			public byte[] m_invalid = new byte[1];
		}
		
		public List<ParamSeri> list = new List<ParamSeri>();
		
		Param Copy(ParamSeri i)
		{
			return new Param(){
	m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference ) ,
	m_boss = i.m_boss ,
	m_memberId0 = i.m_memberId0 ,
	m_memberId1 = i.m_memberId1 ,
	m_memberId2 = i.m_memberId2 ,
	m_memberId3 = i.m_memberId3 ,
	m_memberId4 = i.m_memberId4 ,
	m_memberId5 = i.m_memberId5 ,
	m_boxDropId = i.m_boxDropId ,
	m_boxDropRate = i.m_boxDropRate ,
	m_boxTrapId = i.m_boxTrapId ,
	m_transTrapId = i.m_transTrapId ,
	m_sleepRate = i.m_sleepRate ,
	m_snoozeRate = i.m_snoozeRate ,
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
			// An out-of-range index is only logged and execution continues, so list[index] below
			// still throws if the index is negative or not below list.Count.
			if(0 > index || eMonsterPartyTable.MAX <= index)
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
				// Each element is a new Param, so editing the returned list or its items leaves
				// list untouched.
				retList.Add( Copy(list[i]) );
			}
			return retList;
		}
		
		public IEnumerable< Param > EnumerateNum(){
			// バランス調整のために実行途中でレコード数が増えたり減ったりすることを実質許容する記法
			for(int i=0; i<list.Count; i++)
			{
				// Going through Item means each step also gets the MAX range logging.
				Param retP= Item(i);
				
				yield return retP;
			}
		}
		
		public static string AssetName{
			get{
				return	assetName;
			}
		}
		static string assetName = "MonsterPartyTable.asset";

		public class Param
		{
			public Param(){}
			public Param( Param p )
			{
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_boss = p.m_boss;
				m_memberId0 = p.m_memberId0;
				m_memberId1 = p.m_memberId1;
				m_memberId2 = p.m_memberId2;
				m_memberId3 = p.m_memberId3;
				m_memberId4 = p.m_memberId4;
				m_memberId5 = p.m_memberId5;
				m_boxDropId = p.m_boxDropId;
				m_boxDropRate = p.m_boxDropRate;
				m_boxTrapId = p.m_boxTrapId;
				m_transTrapId = p.m_transTrapId;
				m_sleepRate = p.m_sleepRate;
				m_snoozeRate = p.m_snoozeRate;
				m_invalid = p.m_invalid;
			}
			public virtual string	m_KeyLabel{ get;set; }
			public virtual string	m_KeyReference{ get;set; }
			public virtual int	m_boss{ get;set; }
			public virtual int	m_memberId0{ get;set; }
			public virtual int	m_memberId1{ get;set; }
			public virtual int	m_memberId2{ get;set; }
			public virtual int	m_memberId3{ get;set; }
			public virtual int	m_memberId4{ get;set; }
			public virtual int	m_memberId5{ get;set; }
			public virtual int	m_boxDropId{ get;set; }
			public virtual int	m_boxDropRate{ get;set; }
			public virtual int	m_boxTrapId{ get;set; }
			public virtual int	m_transTrapId{ get;set; }
			public virtual int	m_sleepRate{ get;set; }	// 睡眠異常確率
			public virtual int	m_snoozeRate{ get;set; }	// 居眠り行動確率
			public virtual sbyte	m_invalid{ get;set; }

			/// <summary>
			/// Lets a Param be tested directly in a condition: a null reference yields false, and
			/// any instance yields true.
			/// </summary>
			public static implicit operator bool (Param b)
			{
				return !( null == b );
			}
		}
	}
}
