/*
 * Holds rank event rows as serialized records in a Unity asset and hands them out as typed copies.
 * Rows live in the public list of ParamSeri, whose date and flag fields are stored as small byte
 * arrays. Item, GetList and EnumerateNum each turn a row into a fresh Param through Copy, which
 * converts those arrays to sbyte or Int16 values and passes the key reference through
 * MvTableFunc.ConvProxyChar. Each call builds new objects, so editing a returned Param leaves the
 * stored row unchanged.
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
	
	
	public class MvTable_RankEventTable : ScriptableObject
	{
		[Serializable]
		public class ParamSeri
		{
			public string m_KeyLabel;
			public string m_KeyReference;
			public byte[] m_invalid;
			public int m_pointRewardIdStart;
			public int m_pointRewardIdEnd;
			public byte[] m_startY;
			public byte[] m_startM;
			public byte[] m_startD;
			public byte[] m_startH;
			public byte[] m_endY;
			public byte[] m_endM;
			public byte[] m_endD;
			public byte[] m_endH;
			
			/// <summary>
			/// Allocates each byte buffer at the width its Param property needs: two bytes for the
			/// Int16 years and one byte for each sbyte field. A newly created row therefore already
			/// has buffers of the expected length.
			/// </summary>
			public ParamSeri()
			{
				m_invalid = new byte[1];
				m_startY = new byte[2];
				m_startM = new byte[1];
				m_startD = new byte[1];
				m_startH = new byte[1];
				m_endY = new byte[2];
				m_endM = new byte[1];
				m_endD = new byte[1];
				m_endH = new byte[1];
			}
		}

		public class Param
		{
			public virtual string m_KeyLabel {set; get;}
			public virtual string m_KeyReference {set; get;}
			public virtual sbyte m_invalid {set; get;}
			public virtual int m_pointRewardIdStart {set; get;}
			public virtual int m_pointRewardIdEnd {set; get;}
			public virtual Int16 m_startY {set; get;}
			public virtual sbyte m_startM {set; get;}
			public virtual sbyte m_startD {set; get;}
			public virtual sbyte m_startH {set; get;}
			public virtual Int16 m_endY {set; get;}
			public virtual sbyte m_endM {set; get;}
			public virtual sbyte m_endD {set; get;}
			public virtual sbyte m_endH {set; get;}
 
			public Param(){
			}
			public Param (Param p)
			{
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_invalid = p.m_invalid;
				m_pointRewardIdStart = p.m_pointRewardIdStart;
				m_pointRewardIdEnd = p.m_pointRewardIdEnd;
				m_startY = p.m_startY;
				m_startM = p.m_startM;
				m_startD = p.m_startD;
				m_startH = p.m_startH;
				m_endY = p.m_endY;
				m_endM = p.m_endM;
				m_endD = p.m_endD;
				m_endH = p.m_endH;
			}
 
	
			/// <summary>
			/// Lets a Param be tested directly in a condition: it is true for any non-null instance
			/// and false for null.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
		}

		
		/// <summary>
		/// Builds a detached Param from one stored row, decoding each byte buffer through
		/// MvTableFunc into the matching signed value and copying the reward ids as they are.
		/// </summary>
		private Param Copy( ParamSeri i)
		{
			return new Param{

				 m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference ) 
				, m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_invalid ) 
				, m_pointRewardIdStart = i.m_pointRewardIdStart
				, m_pointRewardIdEnd = i.m_pointRewardIdEnd
				, m_startY = TableFunc.MvTableFunc.ConvByteArrayToShort( i.m_startY ) 
				, m_startM = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_startM ) 
				, m_startD = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_startD ) 
				, m_startH = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_startH ) 
				, m_endY = TableFunc.MvTableFunc.ConvByteArrayToShort( i.m_endY ) 
				, m_endM = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_endM ) 
				, m_endD = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_endD ) 
				, m_endH = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_endH ) 
			};
		}
		
		
		private static string assetName = "RankEventTable.asset";
		public static string AssetName{ get { return assetName; } } 
		
		

		public List<ParamSeri> list = new List<ParamSeri>();

		
		public int Count(){ return list.Count; }

		private ParamSeri ItemSeri(int index){
			return  list [index];
		}

		public Param Item(int index)  { 
			// The range check only logs. An index at or past eRankEventTable.MAX but inside the
			// list is still returned, while an index outside the list makes list[index] throw
			// ArgumentOutOfRangeException.
			if (0 > index || eRankEventTable.MAX <= index) {
				UnityEngine.Debug.LogError("インデックスが範囲外:" + index);
			}
			return Copy(list[index]);  
		}

		/// <summary>
		/// Copies every stored row, in list order, into a new list; an empty table gives an empty
		/// list.
		/// </summary>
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
				int i = 0;
				// Yields one fresh Param per row, lazily. list.Count is read again before each
				// step, so rows added during enumeration are included.
				while( i < list.Count ) {
					Param retP = Item(i);
					yield return retP;
					i++;
				}
			}
		}

 
	}
}
