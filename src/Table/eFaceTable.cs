/*
 * Holds face-table constants in eFaceTable, which has only NULL and MAX; its table is set by
 * Create(_table) or given defaults by Create(). MvTable_FaceTable stores serialized face rows and
 * returns them as fresh Param objects whose m_id is the row index. Each index is checked against
 * eFaceTable.MAX.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


namespace Table
{
	/// <summary>
	/// ConstFaceTable
	/// 顔テーブル
	/// </summary>
	public static class eFaceTable
	{
		public static MasterConstTbResultProtocol.MASTER_ConstFaceTable_a table = null;

		 public static void Create(MasterConstTbResultProtocol.MASTER_ConstFaceTable_a _table){ table = _table; }
		
		 public static bool IsNull{get{ return null==table;}}
		
		 public static void Create()
		 {
		 	table = new MasterConstTbResultProtocol.MASTER_ConstFaceTable_a();
		 	table.NULL = 0;
		 	// With these defaults, the indices Item accepts without logging run from 0 to 262.
		 	table.MAX = 263;
		 }
	
		public static int NULL
		{
			get { return table.NULL; }
		}

		//終端(要素数)
		public static int MAX
		{
			get { return table.MAX; }
		}
	}
	
	public class MvTable_FaceTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
            public string m_KeyLabel;

            public string m_KeyReference;

			public int m_resIdM;
			public int m_race;
			public int m_sex;
			public int m_ratio;
			public int m_uniq;
            public byte[] m_invalid = new byte[1];
		};

		public class Param
		{
			public Param(){}
			/// <summary>
			/// Unlike Copy, this constructor also copies m_id and m_KeyLabel, so a copied Param
			/// keeps its label.
			/// </summary>
			public Param(Param p){ m_id = p.m_id; m_KeyLabel = p.m_KeyLabel; m_KeyReference = p.m_KeyReference; m_invalid = p.m_invalid; m_resIdM = p.m_resIdM; m_race = p.m_race; m_sex = p.m_sex; m_ratio = p.m_ratio; m_uniq = p.m_uniq; }

			public virtual int m_id { get; set; }
			public virtual string m_KeyLabel { get; set; }

            public virtual string m_KeyReference { get; set; }
			public virtual sbyte m_invalid { get; set; }
			public virtual int m_resIdM { get; set; }
			public virtual int m_race { get; set; }
			public virtual int m_sex { get; set; }
			public virtual int m_ratio { get; set; }
			public virtual int m_uniq { get; set; }
            /// <summary>
            /// Lets callers write if (param) as a null test. A Param returned by Item or GetList is
            /// never null, because Copy always builds a new one.
            /// </summary>
            public static implicit operator bool(Param b) { return (null != b); }
		};

		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// id is the index the row came from, so Item(7) and GetList()[7] both yield m_id 7.
		/// m_KeyLabel is left null.
		/// </summary>
		Param Copy(ParamSeri i, int id)
		{
			return new Param
			{
				m_id = id
				,m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference)
				,m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)
				,m_resIdM = i.m_resIdM
				,m_race = i.m_race
				,m_sex = i.m_sex
				,m_ratio = i.m_ratio
				,m_uniq = i.m_uniq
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
			// This logs an out-of-range index but does not stop. list[index] then throws when
			// index lies beyond the list.
			if( 0 > index || eFaceTable.MAX <= index ){Debug.LogError("インデックスが範囲外:" + index);}
			return Copy(list[index], index);
		}
		public List<Param> GetList()
		{
			List<Param> retList  = new List<Param>();
			for(int i=0; i< list.Count;i++)
				retList.Add( Copy( list[i], i ) );
			return retList;
		}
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
		static string assetName = "FaceTable.asset";
		static public string AssetName{get{return assetName;}}
	};
}
