/*
 * Holds rarity-up rows in a Unity asset and returns them as typed copies. Unlike the stored rows,
 * each Param carries an m_id, which Copy fills with the row's position in list, so ids follow list
 * order rather than any stored value. Item checks its index against eRarityUpTable.MAX, so that
 * static table must be created first.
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
	
	
	public class MvTable_RarityUpTable : ScriptableObject
	{
		[Serializable]
		public class ParamSeri
		{
			public string m_KeyLabel;
			public string m_KeyReference;
			public int m_rarity_dst;
			public int m_count;
			public int m_nameId;
			public byte[] m_invalid;
			
			public ParamSeri()
			{
				m_invalid = new byte[1];
			}
		}

		public class Param
		{
			public virtual int m_id {set; get;}
			public virtual string m_KeyLabel {set; get;}
			public virtual string m_KeyReference {set; get;}
			public virtual int m_rarity_dst {set; get;}
			public virtual int m_count {set; get;}
			public virtual int m_nameId {set; get;}
			public virtual sbyte m_invalid {set; get;}
 
			public Param(){
			}
			public Param (Param p)
			{
				m_id = p.m_id;
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_rarity_dst = p.m_rarity_dst;
				m_count = p.m_count;
				m_nameId = p.m_nameId;
				m_invalid = p.m_invalid;
			}
 
	
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
		}

		
		/// <summary>
		/// id is the caller's list index: GetList passes i and Item passes index. For example, the
		/// third row always comes back with m_id 2.
		/// </summary>
		private Param Copy( ParamSeri i, int id)
		{
			return new Param{

				  m_id = id
				, m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference ) 
				, m_rarity_dst = i.m_rarity_dst
				, m_count = i.m_count
				, m_nameId = i.m_nameId
				, m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_invalid ) 
			};
		}
		
		
		private static string assetName = "RarityUpTable.asset";
		public static string AssetName{ get { return assetName; } } 
		
		

		public List<ParamSeri> list = new List<ParamSeri>();

		
		public int Count(){ return list.Count; }

		private ParamSeri ItemSeri(int index){
			return  list [index];
		}

		public Param Item(int index)  { 
			// With the default eRarityUpTable values, MAX is 10, so indices 0 to 9 pass without a
			// log. The check only logs and never stops the lookup.
			if (0 > index || eRarityUpTable.MAX <= index) {
				UnityEngine.Debug.LogError("インデックスが範囲外:" + index);
			}
			return Copy(list[index], index);  
		}

		public List<Param> GetList()  { 
			List<Param> retList = new List<Param>();
			for(int i=0; i<list.Count; i++){
				retList.Add(Copy(list[i], i));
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
				// Each yielded Param gets m_id equal to i, the same id GetList would give it.
				while( i < list.Count ) {
					Param retP = Item(i);
					yield return retP;
					i++;
				}
			}
		}

 
	}
}
