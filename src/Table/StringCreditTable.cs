/*
 * Provides a string table that holds one credit text entry. eStringCreditTable keeps the shared
 * ids: NULL 0, CreditText 1 and MAX 2. MvTable_StringCreditTable is a ScriptableObject whose
 * serialized rows become Param objects when read. A Create overload must run on eStringCreditTable
 * before its properties are read or Item is called, because Item checks its range against
 * eStringCreditTable.MAX. Item, GetList and EnumerateNum return newly built Param objects, so
 * edits to them do not reach list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TableFunc;

using static MasterConstTbResultProtocol;

namespace Table {
	public static class eStringCreditTable {
		static public MASTER_ConstStringCreditTable_a table = null;

		static public void Create( MASTER_ConstStringCreditTable_a _table )
		{
			table = _table;
		}
		static public bool IsNull {
			get { return null == table; }
		}

		static public void Create()
		{
			table = new MASTER_ConstStringCreditTable_a();
			table.NULL          = 0;	// ---.===-- 
			table.CreditText    = 1;	// Credit Text

			// MAX is one past CreditText, so the valid ids are 0 and 1.
			table.MAX           = 2;
		}

		static public int NULL {
			get{ return table.NULL; }
		}

		static public int CreditText {
			get{ return table.CreditText; }
		}
		static public int MAX {
			get{ return table.MAX; }
		}
	}

	// 文字列表.
	public class MvTable_StringCreditTable : ScriptableObject 
	{
		// リスト.
		public List<ParamSeri> list=new List<ParamSeri>( );

		// アセット名.
		private static string assetName="StringCreditTable.asset";
		public static string AssetName {
			get{ return assetName; }
		}
		
		// シリアライズされた構造体リスト.
		[Serializable]
		public class ParamSeri
		{
			public string               m_KeyLabel;
			public string               m_KeyReference;
			public string               m_strA0;
			public byte[]               m_invalid=new byte[1];
		};

		// シリアライズされたデータから表示用のデータを作る.
		private Param Copy(ParamSeri i)
		{
			// The text column m_strA0 passes through ConvProxyChar like m_KeyReference, and the
			// byte[] m_invalid becomes a single sbyte.
			Param ret=new Param( ){m_KeyReference=TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),m_strA0=TableFunc.MvTableFunc.ConvProxyChar(i.m_strA0),m_invalid=TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)};
			return ret;
		}

		// リストのカウント
		public int Count() {
			return list.Count;
		}

		// シリアライズされたデータを返す
		private ParamSeri ItemSeri(int index)
		{
			return list[index];
		}

		// 表示用のデータを返す
		public Param Item(int index){
			// With MAX at 2, index 2 logs an error and then reaches list[2], which throws if list
			// holds two rows or fewer.
			if(0>index||eStringCreditTable.MAX<=index)
			{
				Debug.LogError("インデックスが範囲外:"+index);
			}
			return Copy(list[index]);
		}

		// 表示用のデータのリストを返す
		public List<Param> GetList(){
			List<Param> getList=new List<Param>();
			for(int i=0;i<list.Count;i++)
			{
				getList.Add(Copy(list[i]));
			}
			return getList;
		}

		// 列挙を返す.
		public IEnumerable<Param> EnumerateNum()
		{
			bool bSwitch=false;
			if(false==bSwitch)
			{
				for(int i=0;i<list.Count;i++)
				{
					Param retP=this.Item(i);
					yield return retP;
				}
			}
			else
			{
				for(int i=0;i<list.Count;i++)
				{
					var retP=this.Item(i);
					if(null==retP)continue;
					yield return retP;
				}
			}
		}

		public class Param
		{
			public Param(){
			}

			public Param(Param p)
			{
				this.m_KeyLabel=p.m_KeyLabel;
				this.m_KeyReference=p.m_KeyReference;
				this.m_strA0=p.m_strA0;
				this.m_invalid=p.m_invalid;
			}

			public virtual string                   m_KeyLabel{ get; set; }
			public virtual string                   m_KeyReference{ get; set; }
			public virtual string                       m_strA0{ get; set; }
			public virtual sbyte                    m_invalid{ get; set; }

			public static implicit operator bool( Param b )
			{
				return !(null == b);
			}
		}
	};
}
