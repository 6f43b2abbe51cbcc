/*
 * Holds map chip rows in a Unity ScriptableObject asset and hands them out as Param objects. Each
 * serialized ParamSeri row is a wide record of int columns from m_g_00 through m_material4, plus
 * key strings and a one-byte m_invalid. Copy builds a new Param from a row: every int passes
 * unchanged, m_KeyReference goes through MvTableFunc.ConvProxyChar, and m_invalid becomes an
 * sbyte. Item, GetList and EnumerateNum all read list through Copy, so returned Params are
 * detached from the asset. Item's range check reads eMapChipTable.MAX, so that constant table must
 * be created first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using TableFunc;	

namespace Table
{
	public class MvTable_MapChipTable : ScriptableObject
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
			/// <summary>
			/// Every column from here to m_material4 is a plain int, and Param has a property of
			/// the same name and type. Copy and the Param copy constructor each list these columns
			/// one by one. A column added or renamed here must be changed in ParamSeri, Param, Copy
			/// and the copy constructor together, or the Param value stays 0.
			/// </summary>
			public int m_g_00;
			public int m_s_00;
			public int m_s_01;
			public int m_w_a;
			public int m_w_b;
			public int m_w_bh00;
			public int m_w_bh01;
			public int m_w_c;
			public int m_w_ch;
			public int m_w_s;
			public int m_w_sh;
			public int m_w_th00;
			public int m_w_th01;
			public int m_w_xh00;
			public int m_w_xh01;
			public int m_w_xh02;
			public int m_g_l1;
			public int m_g_l2;
			public int m_w_lr;
			public int m_w_lc;
			public int m_w_ll;
			public int m_g_a00;
			public int m_g_a01;
			public int m_g_a02;
			public int m_g_a03;
			/// <summary>
			/// m_trap000 to m_trap013 are a numbered run of fourteen columns. Nothing here indexes
			/// them by number, so the n-th one can only be reached by naming its property.
			/// </summary>
			public int m_trap000;
			public int m_trap001;
			public int m_trap002;
			public int m_trap003;
			public int m_trap004;
			public int m_trap005;
			public int m_trap006;
			public int m_trap007;
			public int m_trap008;
			public int m_trap009;
			public int m_trap010;
			public int m_trap011;
			public int m_trap012;
			public int m_trap013;
			/// <summary>
			/// The gate, door and switch columns are likewise separate named ints, with no array or
			/// lookup over them.
			/// </summary>
			public int m_gate000;
			public int m_gate001;
			public int m_doorc00;
			public int m_doorc01;
			public int m_doorc02;
			public int m_doore00;
			public int m_doorm00;
			public int m_doorn00;
			public int m_switchc00;
			public int m_switchc01;
			public int m_switchc02;
			public int m_switchm00;
			public int m_switchn00;
			public int m_switchn01;
			public int m_switchn02;
			public int m_switchn03;
			public int m_switchn04;
			public int m_switchl00;
			/// <summary>
			/// These four columns are numbered from 1, unlike the zero-based runs above. Copy maps
			/// each one by name, so the numbering has no effect on lookup.
			/// </summary>
			public int m_material1;
			public int m_material2;
			public int m_material3;
			public int m_material4;
			/// <summary>
			/// The only column besides the key strings that is not an int. Copy reads this single
			/// byte back as an sbyte.
			/// </summary>
			public byte[] m_invalid = new byte[1];
		
		}
		/// <summary>
		/// Serialized rows in asset order, and the index is the only key. Under the default
		/// eMapChipTable constants, Item accepts 0 to 2 without logging.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		public MvTable_MapChipTable(){}	
	
		/// <summary>AssetBundle ファイル名</summary>
		private static string assetName = "MapChipTable.asset";
		/// <summary>AssetBundle ファイル名</summary>
		public static string AssetName
		{ 
			// The property is static, so the asset name is available before any instance is
			// loaded.
			get { return assetName ; }
		}

		/// <summary>
		/// パラメータクラスへコピーする。
		/// </summary>
		private Param Copy(ParamSeri i)
		{ 
			// The sixty-one int columns copy by plain assignment. Only m_KeyReference and
			// m_invalid pass through MvTableFunc. No assignment depends on another, so the order
			// of the initializer entries does not matter.
			return new Param() {
				m_KeyReference = MvTableFunc.ConvProxyChar(i.m_KeyReference),
				m_g_00 = i.m_g_00,
				m_s_00 = i.m_s_00,
				m_s_01 = i.m_s_01,
				m_w_a = i.m_w_a,
				m_w_b = i.m_w_b,
				m_w_bh00 = i.m_w_bh00,
				m_w_bh01 = i.m_w_bh01,
				m_w_c = i.m_w_c,
				m_w_ch = i.m_w_ch,
				m_w_s = i.m_w_s,
				m_w_sh = i.m_w_sh,
				m_w_th00 = i.m_w_th00,
				m_w_th01 = i.m_w_th01,
				m_w_xh00 = i.m_w_xh00,
				m_w_xh01 = i.m_w_xh01,
				m_w_xh02 = i.m_w_xh02,
				m_g_l1 = i.m_g_l1,
				m_g_l2 = i.m_g_l2,
				m_w_lr = i.m_w_lr,
				m_w_lc = i.m_w_lc,
				m_w_ll = i.m_w_ll,
				m_g_a00 = i.m_g_a00,
				m_g_a01 = i.m_g_a01,
				m_g_a02 = i.m_g_a02,
				m_g_a03 = i.m_g_a03,
				m_trap000 = i.m_trap000,
				m_trap001 = i.m_trap001,
				m_trap002 = i.m_trap002,
				m_trap003 = i.m_trap003,
				m_trap004 = i.m_trap004,
				m_trap005 = i.m_trap005,
				m_trap006 = i.m_trap006,
				m_trap007 = i.m_trap007,
				m_trap008 = i.m_trap008,
				m_trap009 = i.m_trap009,
				m_trap010 = i.m_trap010,
				m_trap011 = i.m_trap011,
				m_trap012 = i.m_trap012,
				m_trap013 = i.m_trap013,
				m_gate000 = i.m_gate000,
				m_gate001 = i.m_gate001,
				m_doorc00 = i.m_doorc00,
				m_doorc01 = i.m_doorc01,
				m_doorc02 = i.m_doorc02,
				m_doore00 = i.m_doore00,
				m_doorm00 = i.m_doorm00,
				m_doorn00 = i.m_doorn00,
				m_switchc00 = i.m_switchc00,
				m_switchc01 = i.m_switchc01,
				m_switchc02 = i.m_switchc02,
				m_switchm00 = i.m_switchm00,
				m_switchn00 = i.m_switchn00,
				m_switchn01 = i.m_switchn01,
				m_switchn02 = i.m_switchn02,
				m_switchn03 = i.m_switchn03,
				m_switchn04 = i.m_switchn04,
				m_switchl00 = i.m_switchl00,
				m_material1 = i.m_material1,
				m_material2 = i.m_material2,
				m_material3 = i.m_material3,
				m_material4 = i.m_material4,
				m_invalid = MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)};	
	
		}

		/// <summary>
		/// 個数を返す。
		/// </summary>
		public int Count()
		{
			// Counts the serialized rows, which is the loop bound for GetList and EnumerateNum.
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
			// The || skips reading MAX only when index is negative. For any other index with no
			// eMapChipTable table, reading MAX throws NullReferenceException before list is
			// touched. With MAX 3, index 3 logs, and the List indexer below throws only if index
			// falls outside 0 to list.Count minus one.
			if((0 > index)||(eMapChipTable.MAX <= index)){
				Debug.LogError("インデックスが範囲外:" + index);
			}
			return Copy(list[index]);
		}

		/// <summary>
		/// リストを取得する。
		/// </summary>
		public List<Param> GetList()
		{
			// Copies every row up front, one Copy per row, and skips the MAX check. Two calls
			// return different Param objects with equal values.
			List<Param> _list = new List<Param>();
			for (int i = 0;i < list.Count;i++) {
				_list.Add(Copy(list[i]));
			}
			return _list;
		}

		public IEnumerable<Param> EnumerateNum()
		{
			// Yields through Item, so every index at or past eMapChipTable.MAX is logged. With MAX
			// 3 and five rows, indices 3 and 4 are logged yet still yielded.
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
			/// Copies every property, including m_KeyLabel, m_invalid and all the int columns. The
			/// values are ints, an sbyte and strings, so the copy shares nothing mutable with p.
			/// </summary>
			public Param(Param p)
			{ 
				this.m_KeyLabel = p.m_KeyLabel;
				this.m_KeyReference = p.m_KeyReference;
				this.m_g_00 = p.m_g_00;
				this.m_s_00 = p.m_s_00;
				this.m_s_01 = p.m_s_01;
				this.m_w_a = p.m_w_a;
				this.m_w_b = p.m_w_b;
				this.m_w_bh00 = p.m_w_bh00;
				this.m_w_bh01 = p.m_w_bh01;
				this.m_w_c = p.m_w_c;
				this.m_w_ch = p.m_w_ch;
				this.m_w_s = p.m_w_s;
				this.m_w_sh = p.m_w_sh;
				this.m_w_th00 = p.m_w_th00;
				this.m_w_th01 = p.m_w_th01;
				this.m_w_xh00 = p.m_w_xh00;
				this.m_w_xh01 = p.m_w_xh01;
				this.m_w_xh02 = p.m_w_xh02;
				this.m_g_l1 = p.m_g_l1;
				this.m_g_l2 = p.m_g_l2;
				this.m_w_lr = p.m_w_lr;
				this.m_w_lc = p.m_w_lc;
				this.m_w_ll = p.m_w_ll;
				this.m_g_a00 = p.m_g_a00;
				this.m_g_a01 = p.m_g_a01;
				this.m_g_a02 = p.m_g_a02;
				this.m_g_a03 = p.m_g_a03;
				this.m_trap000 = p.m_trap000;
				this.m_trap001 = p.m_trap001;
				this.m_trap002 = p.m_trap002;
				this.m_trap003 = p.m_trap003;
				this.m_trap004 = p.m_trap004;
				this.m_trap005 = p.m_trap005;
				this.m_trap006 = p.m_trap006;
				this.m_trap007 = p.m_trap007;
				this.m_trap008 = p.m_trap008;
				this.m_trap009 = p.m_trap009;
				this.m_trap010 = p.m_trap010;
				this.m_trap011 = p.m_trap011;
				this.m_trap012 = p.m_trap012;
				this.m_trap013 = p.m_trap013;
				this.m_gate000 = p.m_gate000;
				this.m_gate001 = p.m_gate001;
				this.m_doorc00 = p.m_doorc00;
				this.m_doorc01 = p.m_doorc01;
				this.m_doorc02 = p.m_doorc02;
				this.m_doore00 = p.m_doore00;
				this.m_doorm00 = p.m_doorm00;
				this.m_doorn00 = p.m_doorn00;
				this.m_switchc00 = p.m_switchc00;
				this.m_switchc01 = p.m_switchc01;
				this.m_switchc02 = p.m_switchc02;
				this.m_switchm00 = p.m_switchm00;
				this.m_switchn00 = p.m_switchn00;
				this.m_switchn01 = p.m_switchn01;
				this.m_switchn02 = p.m_switchn02;
				this.m_switchn03 = p.m_switchn03;
				this.m_switchn04 = p.m_switchn04;
				this.m_switchl00 = p.m_switchl00;
				this.m_material1 = p.m_material1;
				this.m_material2 = p.m_material2;
				this.m_material3 = p.m_material3;
				this.m_material4 = p.m_material4;
				this.m_invalid = p.m_invalid;
			}
		
			/// <summary>
			/// The properties are virtual. A subclass that calls this copy constructor has its
			/// overridden setters run during the copy, because virtual dispatch applies inside base
			/// constructors.
			/// </summary>
			public virtual string m_KeyLabel { get; set; }
			public virtual string m_KeyReference { get; set; }
			public virtual int m_g_00 { get; set; }
			public virtual int m_s_00 { get; set; }
			public virtual int m_s_01 { get; set; }
			public virtual int m_w_a { get; set; }
			public virtual int m_w_b { get; set; }
			public virtual int m_w_bh00 { get; set; }
			public virtual int m_w_bh01 { get; set; }
			public virtual int m_w_c { get; set; }
			public virtual int m_w_ch { get; set; }
			public virtual int m_w_s { get; set; }
			public virtual int m_w_sh { get; set; }
			public virtual int m_w_th00 { get; set; }
			public virtual int m_w_th01 { get; set; }
			public virtual int m_w_xh00 { get; set; }
			public virtual int m_w_xh01 { get; set; }
			public virtual int m_w_xh02 { get; set; }
			public virtual int m_g_l1 { get; set; }
			public virtual int m_g_l2 { get; set; }
			public virtual int m_w_lr { get; set; }
			public virtual int m_w_lc { get; set; }
			public virtual int m_w_ll { get; set; }
			public virtual int m_g_a00 { get; set; }
			public virtual int m_g_a01 { get; set; }
			public virtual int m_g_a02 { get; set; }
			public virtual int m_g_a03 { get; set; }
			public virtual int m_trap000 { get; set; }
			public virtual int m_trap001 { get; set; }
			public virtual int m_trap002 { get; set; }
			public virtual int m_trap003 { get; set; }
			public virtual int m_trap004 { get; set; }
			public virtual int m_trap005 { get; set; }
			public virtual int m_trap006 { get; set; }
			public virtual int m_trap007 { get; set; }
			public virtual int m_trap008 { get; set; }
			public virtual int m_trap009 { get; set; }
			public virtual int m_trap010 { get; set; }
			public virtual int m_trap011 { get; set; }
			public virtual int m_trap012 { get; set; }
			public virtual int m_trap013 { get; set; }
			public virtual int m_gate000 { get; set; }
			public virtual int m_gate001 { get; set; }
			public virtual int m_doorc00 { get; set; }
			public virtual int m_doorc01 { get; set; }
			public virtual int m_doorc02 { get; set; }
			public virtual int m_doore00 { get; set; }
			public virtual int m_doorm00 { get; set; }
			public virtual int m_doorn00 { get; set; }
			public virtual int m_switchc00 { get; set; }
			public virtual int m_switchc01 { get; set; }
			public virtual int m_switchc02 { get; set; }
			public virtual int m_switchm00 { get; set; }
			public virtual int m_switchn00 { get; set; }
			public virtual int m_switchn01 { get; set; }
			public virtual int m_switchn02 { get; set; }
			public virtual int m_switchn03 { get; set; }
			public virtual int m_switchn04 { get; set; }
			public virtual int m_switchl00 { get; set; }
			public virtual int m_material1 { get; set; }
			public virtual int m_material2 { get; set; }
			public virtual int m_material3 { get; set; }
			public virtual int m_material4 { get; set; }
			/// <summary>
			/// Set by Copy from the single serialized byte.
			/// </summary>
			public virtual sbyte m_invalid { get; set; }
		
			/// <summary>
			/// ブール型の値を返す。
			/// </summary>
			public static implicit operator bool(Param b)
			{
				// A null reference is false and any instance is true, whatever its column values.
				return (null != b);
			}
		}
	}

}
