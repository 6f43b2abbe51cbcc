/*
 * Defines the buff effect constants and the reader for the buff effect table asset.
 * eBuffEffectTable keeps one shared constants object: Create(table) installs a supplied one, while
 * Create() builds defaults numbered 0 to 12 with MAX as 13, and every property reads through that
 * object. MvTable_BuffEffectTable stores rows as serializable ParamSeri records and returns
 * detached Param copies. Its Item range check reads eBuffEffectTable.MAX, so one of the Create
 * overloads must run before Item is called.
 */
using System.Collections.Generic;
using UnityEngine;
using static MasterConstTbResultProtocol;
namespace Table
{
	public static class eBuffEffectTable{
		/// <summary>
		/// Shared by all readers. It stays null until a Create overload runs, and replacing it
		/// changes what every property returns.
		/// </summary>
		public static MASTER_ConstBuffEffectTable_a table = null;
		public static void Create(MASTER_ConstBuffEffectTable_a _table){
			table = _table;
		}
		/// <summary>
		/// Lets callers check for a missing table before reading any property, since each property
		/// dereferences table.
		/// </summary>
		public static bool IsNull{get{return null == table;}}
		public static void Create()
		{
			table = new MASTER_ConstBuffEffectTable_a();
			table.NULL = 0;
			table.EXP = 1;
			table.GOLD = 2;
			table.STAMINA = 3;
			table.HP_RECOVER = 4;
			table.TBOX = 5;
			table.TRAINING_EXP = 6;
			table.DP_MAX_ADD = 7;
			table.NO_AGING = 8;
			table.DP_NO_DECREMENT = 9;
			table.SHORTTIME_EXP = 10;
			table.SHORTTIME_GOLD = 11;
			table.SHORTTIME_TBOX = 12;
			table.MAX = 13;
		}
		public static int NULL{get{return table.NULL;}}
		public static int EXP{get{return table.EXP;}}
		public static int GOLD{get{return table.GOLD;}}
		public static int STAMINA{get{return table.STAMINA;}}
		public static int HP_RECOVER{get{return table.HP_RECOVER;}}
		public static int TBOX{get{return table.TBOX;}}
		public static int TRAINING_EXP{get{return table.TRAINING_EXP;}}
		public static int DP_MAX_ADD{get{return table.DP_MAX_ADD;}}
		public static int NO_AGING{get{return table.NO_AGING;}}
		public static int DP_NO_DECREMENT{get{return table.DP_NO_DECREMENT;}}
		public static int SHORTTIME_EXP{get{return table.SHORTTIME_EXP;}}
		public static int SHORTTIME_GOLD{get{return table.SHORTTIME_GOLD;}}
		public static int SHORTTIME_TBOX{get{return table.SHORTTIME_TBOX;}}
		/// <summary>
		/// One past the last real value, so it equals the number of entries; with the defaults it
		/// is 13.
		/// </summary>
		public static int MAX{get{return table.MAX;}}
	}
}

namespace Table
{
	public class MvTable_BuffEffectTable : ScriptableObject
	{
		public List<ParamSeri> list = new List<ParamSeri>();

		static string assetName = "BuffEffectTable.asset";
		public static string AssetName{ get { return assetName; } }

		/// <summary>
		/// m_KeyReference and m_iconName pass through ConvProxyChar, m_invalid is decoded from its
		/// byte array, and m_KeyLabel is left unset.
		/// </summary>
		private Param Copy(ParamSeri i){
			Param p = new Param{
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
				m_value = i.m_value,
				m_max_period = i.m_max_period,
				m_nameId = i.m_nameId,
				m_iconName = TableFunc.MvTableFunc.ConvProxyChar(i.m_iconName),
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
			// With the default constants, an index of 13 or -1 logs an error. If no Create has
			// run, reading MAX throws NullReferenceException here.
			if(0 > index || eBuffEffectTable.MAX <= index){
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
				// Each yielded element comes from Item, so it is a new copy and is range-checked
				// against MAX.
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
			public float m_value;
			public int m_max_period;
			public int m_nameId;
			public string m_iconName;
			public byte[] m_invalid = new byte[1];
		}
		
		public class Param{
			public Param(){}
			public Param(Param p){
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_value = p.m_value;
				m_max_period = p.m_max_period;
				m_nameId = p.m_nameId;
				m_iconName = p.m_iconName;
				m_invalid = p.m_invalid;
			}
			public virtual string m_KeyLabel { get; set; }
			public virtual string m_KeyReference { get; set; }
			public virtual float m_value { get; set; }
			public virtual int m_max_period { get; set; }
			public virtual int m_nameId { get; set; }
			public virtual string m_iconName { get; set; }
			public virtual sbyte m_invalid { get; set; }
			
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
		}
	}
}
