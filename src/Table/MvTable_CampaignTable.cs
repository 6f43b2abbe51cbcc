/*
 * Defines the campaign constants and the reader for the campaign table asset. eCampaignTable holds
 * one shared constants object, either installed by Create(table) or built by Create() with values
 * 0 to 6 and MAX as 7. MvTable_CampaignTable keeps rows as serializable ParamSeri records whose
 * start and end parts (Y, M, D, H) are stored as small byte arrays, and Copy decodes them into
 * numeric fields on a detached Param. Item, GetList and EnumerateNum all return such copies, and
 * the range check in Item needs eCampaignTable to be created first.
 */
using System.Collections.Generic;
using UnityEngine;
using static MasterConstTbResultProtocol;
namespace Table
{
	public static class eCampaignTable{
		public static MASTER_ConstCampaignTable_a table = null;
		public static void Create(MASTER_ConstCampaignTable_a _table){
			table = _table;
		}
		public static bool IsNull{get{return null == table;}}
		public static void Create()
		{
			table = new MASTER_ConstCampaignTable_a();
			table.NULL = 0;
			table.BUTTON_PARENT = 1;
			table.BUTTON_INPUT_00 = 2;
			table.BUTTON_INPUT_01 = 3;
			table.CAMPAIGN_00 = 4;
			table.CAMPAIGN_01 = 5;
			table.CAMPAIGN_02 = 6;
			// MAX counts the seven entries 0 to 6 and serves as the exclusive upper bound in Item.
			table.MAX = 7;
		}
		public static int NULL{get{return table.NULL;}}
		public static int BUTTON_PARENT{get{return table.BUTTON_PARENT;}}
		public static int BUTTON_INPUT_00{get{return table.BUTTON_INPUT_00;}}
		public static int BUTTON_INPUT_01{get{return table.BUTTON_INPUT_01;}}
		public static int CAMPAIGN_00{get{return table.CAMPAIGN_00;}}
		public static int CAMPAIGN_01{get{return table.CAMPAIGN_01;}}
		public static int CAMPAIGN_02{get{return table.CAMPAIGN_02;}}
		public static int MAX{get{return table.MAX;}}
	}
}

namespace Table
{
	public class MvTable_CampaignTable : ScriptableObject
	{
		public List<ParamSeri> list = new List<ParamSeri>();

		static string assetName = "CampaignTable.asset";
		public static string AssetName{ get { return assetName; } }

		/// <summary>
		/// The Y fields go from two bytes to short through ConvByteArrayToShort. The M, D, H and
		/// invalid fields go from one byte to sbyte, and the two strings pass through
		/// ConvProxyChar. m_KeyLabel is not copied.
		/// </summary>
		private Param Copy(ParamSeri i){
			Param p = new Param{
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
				m_nameId = i.m_nameId,
				m_url = TableFunc.MvTableFunc.ConvProxyChar(i.m_url),
				m_category = i.m_category,
				m_startY = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_startY),
				m_startM = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_startM),
				m_startD = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_startD),
				m_startH = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_startH),
				m_endY = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_endY),
				m_endM = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_endM),
				m_endD = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_endD),
				m_endH = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_endH),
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
			// Logs for indexes outside 0 to MAX-1, such as 7 with the defaults, but still reads
			// list[index] afterwards.
			if(0 > index || eCampaignTable.MAX <= index){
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
				// Yields lazily, so rows are copied one at a time as the caller advances.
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
			public int m_nameId;
			public string m_url;
			public int m_category;
			/// <summary>
			/// These array lengths match the decoders in Copy: two bytes for each short Y field and
			/// one byte for each sbyte field.
			/// </summary>
			public byte[] m_startY = new byte[2];
			public byte[] m_startM = new byte[1];
			public byte[] m_startD = new byte[1];
			public byte[] m_startH = new byte[1];
			public byte[] m_endY = new byte[2];
			public byte[] m_endM = new byte[1];
			public byte[] m_endD = new byte[1];
			public byte[] m_endH = new byte[1];
			public byte[] m_invalid = new byte[1];
		}
		
		public class Param{
			public Param(){}
			public Param(Param p){
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_nameId = p.m_nameId;
				m_url = p.m_url;
				m_category = p.m_category;
				// Every field here is a string or a value type, so this copy shares no mutable
				// state with p.
				m_startY = p.m_startY;
				m_startM = p.m_startM;
				m_startD = p.m_startD;
				m_startH = p.m_startH;
				m_endY = p.m_endY;
				m_endM = p.m_endM;
				m_endD = p.m_endD;
				m_endH = p.m_endH;
				m_invalid = p.m_invalid;
			}
			public virtual string m_KeyLabel { get; set; }
			public virtual string m_KeyReference { get; set; }
			public virtual int m_nameId { get; set; }
			public virtual string m_url { get; set; }
			public virtual int m_category { get; set; }
			public virtual short m_startY { get; set; }
			public virtual sbyte m_startM { get; set; }
			public virtual sbyte m_startD { get; set; }
			public virtual sbyte m_startH { get; set; }
			public virtual short m_endY { get; set; }
			public virtual sbyte m_endM { get; set; }
			public virtual sbyte m_endD { get; set; }
			public virtual sbyte m_endH { get; set; }
			public virtual sbyte m_invalid { get; set; }
			
			/// <summary>
			/// Makes if (param) work as a null check.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
		}
	}
}
