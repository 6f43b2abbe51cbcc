/*
 * Holds extension-kind constants in eExtensionTable. Its static table is either installed by
 * Create(_table) or filled with defaults by Create(), and the getters read it with no null check,
 * so callers can test IsNull first. MvTable_ExtensionTable keeps serialized rows and hands out
 * fresh Param copies, checking each index against eExtensionTable.MAX, so table must be set before
 * Item runs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


namespace Table
{
	/// <summary>
	/// ConstExtensionTable
	/// 枠拡張テーブル
	/// </summary>
	public static class eExtensionTable
	{
		public static MasterConstTbResultProtocol.MASTER_ConstExtensionTable_a table = null;

		 public static void Create(MasterConstTbResultProtocol.MASTER_ConstExtensionTable_a _table){ table = _table; }
		
		 public static bool IsNull{get{ return null==table;}}
		
		 public static void Create()
		 {
		 	// The defaults number the kinds 0 to 4 with NULL first. MAX is therefore 5, which
		 	// equals the count of values and is one past WAREHOUSE.
		 	table = new MasterConstTbResultProtocol.MASTER_ConstExtensionTable_a();
		 	table.NULL = 0;
		 	table.FIGURE = 1;
		 	table.PARTY = 2;
		 	table.BAGGAGE = 3;
		 	table.WAREHOUSE = 4;
		 	table.MAX = 5;
		 }
	
		public static int NULL
		{
			get { return table.NULL; }
		}

		//フィギュア拡張
		public static int FIGURE
		{
			get { return table.FIGURE; }
		}

		//パーティ編成Image拡張
		public static int PARTY
		{
			get { return table.PARTY; }
		}
		
		//持ち物拡張
		public static int BAGGAGE
		{
			get { return table.BAGGAGE; }
		}
		
		//倉庫拡張
		public static int WAREHOUSE
		{
			get { return table.WAREHOUSE; }
		}

		//終端(要素数)
		public static int MAX
		{
			get { return table.MAX; }
		}
	}
	
	public class MvTable_ExtensionTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
            public string m_KeyLabel;

            public string m_KeyReference;

			public int m_max_ext;
            public byte[] m_invalid = new byte[1];
		};

		public class Param
		{
			public Param(){}
			public Param(Param p){ m_KeyLabel = p.m_KeyLabel; m_KeyReference = p.m_KeyReference; m_max_ext = p.m_max_ext; m_invalid = p.m_invalid; }

			public virtual string m_KeyLabel { get; set; }

            public virtual string m_KeyReference { get; set; }

			public virtual int m_max_ext { get; set; }
			public virtual sbyte m_invalid { get; set; }
            public static implicit operator bool(Param b) { return (null != b); }
		};

		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// Builds a new Param on every call. m_KeyLabel is not copied, so it stays null on the
		/// copy.
		/// </summary>
		Param Copy(ParamSeri i)
		{
			return new Param
			{
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference)
				,m_max_ext = i.m_max_ext
				,m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)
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
			// This only logs when index falls outside 0 to MAX-1 and then carries on. list[index]
			// still throws if index is outside the list, while with the default MAX of 5 and at
			// least six rows, index 5 is logged yet still returned.
			if( 0 > index || eExtensionTable.MAX <= index ){Debug.LogError("インデックスが範囲外:" + index);}
			return Copy(list[index]);
		}
		public List<Param> GetList()
		{
			List<Param> retList  = new List<Param>();
			for(int i=0; i< list.Count;i++)
				retList.Add( Copy( list[i] ) );
			return retList;
		}
		/// <summary>
		/// Yields rows lazily through Item, so each pass creates new Param objects and repeats the
		/// range log for any row past MAX.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			bool bSwitch = false;
			if (bSwitch == false)
			{
				for (int i = 0;i < list.Count;i++)
				{
					Param retP = Item(i);
					// null でもかえす
					yield return retP;
				}
			} else {
				for (int i = 0;i < list.Count;i++)
				{
					Param retP = Item(i);
					if (retP == null) continue;
					yield return retP;
				}
			}
		}
		static string assetName = "ExtensionTable.asset";
		static public string AssetName{get{return assetName;}}
	};
}
