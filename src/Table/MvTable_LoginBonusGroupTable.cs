/*
 * Holds login bonus group rows in a Unity ScriptableObject asset and hands them out as Param
 * objects. The serialized ParamSeri rows in list keep the flags and date parts as byte arrays.
 * Copy turns one row into a Param: it runs the strings through MvTableFunc.ConvProxyChar, turns
 * the byte arrays into sbyte or short, and stamps the row's list position as m_id. Item, GetList
 * and EnumerateNum all build fresh Param objects through Copy, so edits to a returned Param never
 * reach list. Item checks its index against eLoginBonusGroupTable.MAX, so that constant table must
 * be created before Item or EnumerateNum is used.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using TableFunc;	

namespace Table
{
	public class MvTable_LoginBonusGroupTable : ScriptableObject
	{

		/// <summary>
		/// データの元となるクラスのフォーマット
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
		
			public string m_KeyLabel;
			/// <summary>キー文字列 </summary>
			public string m_KeyReference;
			public int m_type;
			/// <summary>イメージのURL</summary>
			public string m_bannerUrl;
			/// <summary>継続ボーナス:ボーナス切り替えを行う除数</summary>
			public int m_divisor;
			/// <summary>継続フラグ</summary>
			public byte[] m_isContinuous = new byte[1];

			/// <summary>申請時間 start 年</summary>
			public byte[] m_startYear = new byte[2];
			/// <summary>申請時間 start 月</summary>
			public byte[] m_startMonth = new byte[1];
		
			/// <summary>申請時間 start 日</summary>
			public byte[] m_startDay = new byte[1];
		
			/// <summary>申請時間 end 年</summary>
			public byte[] m_endYear = new byte[2];
		
			/// <summary>申請時間 end 月</summary>
			public byte[] m_endMonth = new byte[1];
		
			/// <summary>申請時間 end 日</summary>
			public byte[] m_endDay = new byte[1];
		
			/// <summary>
			/// This single byte comes back as an sbyte, like the other one-byte fields.
			/// </summary>
			public byte[] m_invalid = new byte[1];
		
		}
		/// <summary>
		/// Serialized rows in asset order. A row's position here becomes its m_id, so reordering
		/// the list renumbers every group.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		public MvTable_LoginBonusGroupTable(){}	
	
		/// <summary>AssetBundle ファイル名</summary>
		private static string assetName = "LoginBonusGroupTable.asset";
		/// <summary>AssetBundle ファイル名</summary>
		public static string AssetName
		{ 
			// The property is static, so the asset name can be read before any instance exists.
			get { return assetName ; }
		}

		/// <summary>
		/// パラメータクラスへコピーする。
		/// </summary>
		private Param Copy(ParamSeri i,int id)
		{ 
			// Builds a new Param from row i. The id is passed in rather than stored in the row:
			// Item and GetList both pass the list index, so list[3] becomes a Param with m_id 3.
			// m_type and m_divisor are copied unchanged.
			return new Param() {
				m_KeyReference = MvTableFunc.ConvProxyChar(i.m_KeyReference),
				m_id = id,
				m_type = i.m_type,
				m_bannerUrl = MvTableFunc.ConvProxyChar(i.m_bannerUrl),
				m_isContinuous = MvTableFunc.ConvByteArrayToSbyte(i.m_isContinuous),
				m_divisor = i.m_divisor,
				m_startYear = MvTableFunc.ConvByteArrayToShort(i.m_startYear),
				m_startMonth = MvTableFunc.ConvByteArrayToSbyte(i.m_startMonth),
				m_startDay = MvTableFunc.ConvByteArrayToSbyte(i.m_startDay),
				m_endYear = MvTableFunc.ConvByteArrayToShort(i.m_endYear),
				m_endMonth = MvTableFunc.ConvByteArrayToSbyte(i.m_endMonth),
				m_endDay = MvTableFunc.ConvByteArrayToSbyte(i.m_endDay),
				m_invalid = MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)
			};	
	
		}

		/// <summary>
		/// 個数を返す。
		/// </summary>
		public int Count()
		{
			// Counts the serialized rows, which can differ from eLoginBonusGroupTable.MAX. GetList
			// and EnumerateNum loop up to this count.
			return list.Count;
		}

		private ParamSeri ItemSeri(int index)
		{ 
			return list[index];
		}

		/// <summary>
		/// intで指定する。
		/// </summary>
		public Param Item(int index)
		{ 
			// This check only logs, and the lookup below still runs. An index past list.Count
			// throws from the List indexer. An index inside list but at or above MAX (22 under the
			// default constants) logs and still returns a row. For a non-negative index, MAX is
			// read, which needs eLoginBonusGroupTable to hold a table.
			if((0 > index)||(eLoginBonusGroupTable.MAX <= index)){
				Debug.LogError("インデックスが範囲外:" + index);
			}
			return Copy(list[index],index);
		}

		/// <summary>
		/// リストを取得する。
		/// </summary>
		public List<Param> GetList()
		{
			// Copies every row through Copy without the MAX check, so this never logs. An empty
			// list gives an empty result.
			List<Param> _list = new List<Param>();
			for (int i = 0;i < list.Count;i++) {
				_list.Add(Copy(list[i],i));
			}
			return _list;
		}

		public IEnumerable<Param> EnumerateNum()
		{
			// The loop is deferred and rereads list.Count on each pass. Each step goes through
			// Item, so rows at or past MAX are logged but still yielded.
			for (int i = 0; i < list.Count; i++) {
				Param retP =Item(i);
				yield return retP;
			}
		}

	
		/// <summary>
		/// パラメータのクラス。
		/// フォーマットは場合に応じて可変。
		/// </summary>
		public class Param
		{ 
			public Param(){}
			/// <summary>
			/// Copies each property, including m_id and m_KeyLabel. Every property is a value type
			/// or a string, so the new Param shares no mutable state with p.
			/// </summary>
			public Param(Param p)
			{ 
				this.m_id = p.m_id;
				this.m_KeyLabel = p.m_KeyLabel;
				this.m_KeyReference = p.m_KeyReference;
				this.m_type = p.m_type;
				this.m_bannerUrl = p.m_bannerUrl;
				this.m_isContinuous = p.m_isContinuous;
				this.m_divisor = p.m_divisor;
				this.m_startYear = p.m_startYear;
				this.m_startMonth = p.m_startMonth;
				this.m_startDay = p.m_startDay;
				this.m_endYear = p.m_endYear;
				this.m_endMonth = p.m_endMonth;
				this.m_endDay = p.m_endDay;
				this.m_invalid = p.m_invalid;
			}
		
			/// <summary>
			/// Copy fills this from the list position, not from the serialized row.
			/// </summary>
			public virtual int m_id { get; set; }
			public virtual string m_KeyLabel { get; set; }
			public virtual string m_KeyReference { get; set; }
			public virtual int m_type { get; set; }
			/// <summary>イメージのURL</summary>
			public virtual string m_bannerUrl { get; set; }
			/// <summary>継続フラグ</summary>
			public virtual sbyte m_isContinuous { get; set; }
			/// <summary>継続ボーナス:ボーナス切り替えを行う除数</summary>
			public virtual int m_divisor { get; set; }
			/// <summary>申請時間 start 年</summary>
			public virtual short m_startYear { get; set; }
			/// <summary>申請時間 start 月</summary>
			public virtual sbyte m_startMonth { get; set; }
			/// <summary>申請時間 start 日</summary>
			public virtual sbyte m_startDay { get; set; }
			/// <summary>申請時間 end 年</summary>
			public virtual short m_endYear { get; set; }
			/// <summary>申請時間 end 月</summary>
			public virtual sbyte m_endMonth { get; set; }
			/// <summary>申請時間 end 日</summary>
			public virtual sbyte m_endDay { get; set; }
			public virtual sbyte m_invalid { get; set; }
		
			/// <summary>
			/// ブール型の値を返す。
			/// </summary>
			public static implicit operator bool(Param b)
			{
				// Lets a Param be tested directly in a condition: a null reference is false, and
				// any instance is true whatever its field values.
				return (null != b);
			}
		}
	}

}
