/*
 * Holds the box trap pattern rows as a Unity ScriptableObject asset and hands them out as detached
 * Param objects. Rows are stored in list as serializable ParamSeri records. Copy turns one record
 * into a Param, and Item, GetList and EnumerateNum all go through Copy, so callers never receive
 * or alter the stored records. Each row carries eight id/rate pairs plus an invalid flag, which
 * the asset keeps as a byte array and Copy reads back as an sbyte.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public class MvTable_BoxTrapPatternTable : ScriptableObject
	{
		/// <summary>
		/// Unity's serialization fills this from the asset, and its order is the index order used
		/// by Item and EnumerateNum.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();

		static string assetName = "BoxTrapPatternTable.asset";
		public static string AssetName{ get { return assetName; } }

		/// <summary>
		/// Builds a new Param on every call. m_KeyLabel is not carried over, so it stays null on
		/// the result, and m_KeyReference passes through ConvProxyChar.
		/// </summary>
		private Param Copy(ParamSeri i){
			Param p = new Param{
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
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
				m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
			};
			return p;
		}

		public int Count()
		{
			return list.Count;
		}

		private ParamSeri ItemSeri(int index)
		{
			return list[index];
		}
		public Param Item(int index){
			// The bound is eBoxTrapPatternTable.MAX, not list.Count. The check only logs, and
			// execution still goes on to the list indexer below.
			if(0 > index || eBoxTrapPatternTable.MAX <= index){
				Debug.LogError("インデックスが範囲外:" + index);
			}
					
			return this.Copy(list[index]);
		}
		public List<Param> GetList(){
			List<Param> listParam = new List<Param>();

			for(int i = 0; i < list.Count; i++){
				listParam.Add(this.Copy(list[i]));
			}

			return listParam;
		}
	
		// 各属性のIEnumerate ... param直接で使われることは想定していない
		public IEnumerable<Param> EnumerateNum()
		{
			bool bSwitch = false;
			if(!bSwitch){
				// Yields Item(i) lazily for each stored row, so each element is a fresh copy and
				// goes through the same MAX range check.
				for(int i = 0; i < list.Count; i++)
				{
					Param retP = this.Item(i);
					yield return retP;
				}
			}
			else{
				for(int i = 0; i < list.Count; i++)
				{
					Param retP = this.Item(i);
					if(retP == null){
						continue;
					}
					yield return retP;
				}
			}
		}
		
		[System.Serializable]
		public class ParamSeri{
			public string m_KeyLabel;
			public string m_KeyReference;
			public int m_id00;
			public int m_rate00;
			public int m_id01;
			public int m_rate01;
			public int m_id02;
			public int m_rate02;
			public int m_id03;
			public int m_rate03;
			public int m_id04;
			public int m_rate04;
			public int m_id05;
			public int m_rate05;
			public int m_id06;
			public int m_rate06;
			public int m_id07;
			public int m_rate07;
			/// <summary>
			/// Stored as a one-byte array and decoded to sbyte by ConvByteArrayToSbyte in Copy.
			/// </summary>
			public byte[] m_invalid = new byte[1];
		}
		
		public class Param{
			public Param(){}
			public Param(Param p){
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
			public virtual string m_KeyLabel { get; set; }
			public virtual string m_KeyReference { get; set; }
			public virtual int m_id00 { get; set; }
			public virtual int m_rate00 { get; set; }
			public virtual int m_id01 { get; set; }
			public virtual int m_rate01 { get; set; }
			public virtual int m_id02 { get; set; }
			public virtual int m_rate02 { get; set; }
			public virtual int m_id03 { get; set; }
			public virtual int m_rate03 { get; set; }
			public virtual int m_id04 { get; set; }
			public virtual int m_rate04 { get; set; }
			public virtual int m_id05 { get; set; }
			public virtual int m_rate05 { get; set; }
			public virtual int m_id06 { get; set; }
			public virtual int m_rate06 { get; set; }
			public virtual int m_id07 { get; set; }
			public virtual int m_rate07 { get; set; }
			public virtual sbyte m_invalid { get; set; }
			
			/// <summary>
			/// Lets a Param be tested directly as a condition: a null reference converts to false
			/// and any instance converts to true.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
		}
	}
}
