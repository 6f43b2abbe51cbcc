/*
 * Keeps asset bundle rows as a serializable list of ParamSeri on a ScriptableObject and hands them
 * out as Param objects. Every read path goes through Copy, which builds a new Param, passes the
 * string fields through ConvProxyChar and reduces the byte array to one sbyte, so edits to a
 * returned Param never reach list.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Table;
using TableFunc;

namespace Table {

	public class MvTable_AssetBundleTable : ScriptableObject {
		[System.Serializable]
		public class ParamSeri {
			public string		m_KeyLabel;
			public string		m_KeyReference;
			public string		m_url;
			public int		m_cache;
			public int		m_isForce;
			public byte[]		m_invalid = new byte[1];
		};

		public class Param {
			public Param() {}

			public Param( Param p) {
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_url = p.m_url;
				m_cache = p.m_cache;
				m_isForce = p.m_isForce;
				m_invalid = p.m_invalid;
			}

			public virtual string m_KeyLabel {get;set;}
			public virtual string m_KeyReference {get;set;}
			public virtual string m_url {get;set;}
			public virtual int m_cache {get;set;}
			public virtual int m_isForce {get;set;}
			public virtual sbyte m_invalid {get;set;}

			/// <summary>
			/// True for any non-null Param, so callers can write if (p) as a null test.
			/// </summary>
			public static implicit operator bool (Param b) {
				return !(null == b);
			}
		}

		public List<ParamSeri>		list = new List<ParamSeri>();
	
		
		static private string		assetName = "AssetBundleTable.asset";

		static public string AssetName {
			get {
				return MvTable_AssetBundleTable.assetName;
			}
		}

		
		private Param Copy( ParamSeri i) {
			return new Param() {
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference), 
				m_url = TableFunc.MvTableFunc.ConvProxyChar( i.m_url), 
				m_cache = i.m_cache, 
				m_isForce = i.m_isForce, 
				m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_invalid), 
						};
		}

		public int Count() {
			return list.Count;
		}

		private ParamSeri ItemSeri( int index) {
			return list[index];
		}

		public Param Item( int index) {
			// The bound is eAssetBundleTable.MAX, not list.Count, and the check only logs, so
			// list[index] still runs and throws for indexes outside the list.
			if(0 > index || (int)eAssetBundleTable.MAX <= index){
				Debug.LogError("インデックスが範囲外:" + index);
			}
			return Copy(list[index]);
		}

		public List<Param> GetList() {
			List<Param> listret = new List<Param>();
			for(int i = 0;i < list.Count;i++){
				listret.Add( Copy(list[i]));
			}
			return listret;
		}

		/// <summary>
		/// Yields one copy per row lazily through Item, so each step also passes the MAX range log.
		/// </summary>
		public IEnumerable<Param> EnumerateNum() {
			for(int i = 0;i < list.Count;i++){
				Param retP = Item(i);
				yield return retP;
			}
		}

	}
}
