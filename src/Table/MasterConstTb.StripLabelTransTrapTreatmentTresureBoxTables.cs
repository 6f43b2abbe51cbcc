/*
 * Holds constants and serialized table rows for several master tables, in two kinds of type. Each
 * static e-prefixed class keeps one shared MASTER_Const…_a instance in a public static field.
 * Create(table) installs an instance given by the caller, Create() builds a default whose named
 * entries are consecutive integers from 0 with MAX equal to the entry count, and every named
 * property reads through that field. Each MvTable_ class is a ScriptableObject holding ParamSeri
 * rows. Where accessors exist, Item, GetList and EnumerateNum turn rows into fresh Param objects
 * through Copy, checking indices against the matching e-class MAX, so that class must be created
 * first.
 */
using System;
using System.Collections.Generic;
using static MasterConstTbResultProtocol;
using TableFunc;
using UnityEngine;

namespace Table
{
	/// <summary>
	/// Static front for the strip label constants; all state lives in the single static table
	/// field, shared by every caller in the process.
	/// </summary>
	public static class eStripLabelTable 
	{
		/// <summary>
		/// Stays null until one of the Create overloads runs; any property below read before that
		/// throws NullReferenceException.
		/// </summary>
		public static MASTER_ConstStripLabelTable_a table=null;
		/// <summary>
		/// Replaces the shared instance with the caller's, dropping any earlier one; passing null
		/// puts the class back into the IsNull state.
		/// </summary>
		public static void Create(MASTER_ConstStripLabelTable_a _table){table=_table;}
		/// <summary>
		/// The cast to object forces a plain reference comparison, so any equality operator defined
		/// on the table type is not used here.
		/// </summary>
		public static bool IsNull{get{return null==(object)table;}}
		/// <summary>
		/// Builds the default instance; calling it again discards whatever an earlier Create
		/// installed.
		/// </summary>
		public static void Create(){
			table=new MASTER_ConstStripLabelTable_a();
			table.STRIPLABELTABLE_000 = 0;
			table.STRIPLABELTABLE_001 = 1;
			table.STRIPLABELTABLE_002 = 2;
			table.STRIPLABELTABLE_003 = 3;
			table.STRIPLABELTABLE_004 = 4;
			table.STRIPLABELTABLE_005 = 5;
			table.STRIPLABELTABLE_006 = 6;
			table.STRIPLABELTABLE_007 = 7;
			table.STRIPLABELTABLE_008 = 8;
			table.STRIPLABELTABLE_009 = 9;
			table.STRIPLABELTABLE_010 = 10;
			table.STRIPLABELTABLE_011 = 11;
			table.STRIPLABELTABLE_012 = 12;
			table.STRIPLABELTABLE_013 = 13;
			table.STRIPLABELTABLE_014 = 14;
			table.STRIPLABELTABLE_015 = 15;
			table.STRIPLABELTABLE_016 = 16;
			table.STRIPLABELTABLE_017 = 17;
			table.STRIPLABELTABLE_018 = 18;
			table.STRIPLABELTABLE_019 = 19;
			table.STRIPLABELTABLE_020 = 20;
			table.STRIPLABELTABLE_021 = 21;
			table.STRIPLABELTABLE_022 = 22;
			table.STRIPLABELTABLE_023 = 23;
			table.STRIPLABELTABLE_024 = 24;
			table.STRIPLABELTABLE_025 = 25;
			table.STRIPLABELTABLE_026 = 26;
			table.STRIPLABELTABLE_027 = 27;
			table.STRIPLABELTABLE_028 = 28;
			table.STRIPLABELTABLE_029 = 29;
			table.STRIPLABELTABLE_030 = 30;
			table.STRIPLABELTABLE_031 = 31;
			table.STRIPLABELTABLE_032 = 32;
			table.STRIPLABELTABLE_033 = 33;
			table.STRIPLABELTABLE_034 = 34;
			table.STRIPLABELTABLE_035 = 35;
			table.STRIPLABELTABLE_036 = 36;
			table.STRIPLABELTABLE_037 = 37;
			table.STRIPLABELTABLE_038 = 38;
			table.STRIPLABELTABLE_039 = 39;
			table.STRIPLABELTABLE_040 = 40;
			table.STRIPLABELTABLE_041 = 41;
			table.STRIPLABELTABLE_042 = 42;
			table.STRIPLABELTABLE_043 = 43;
			table.STRIPLABELTABLE_044 = 44;
			table.STRIPLABELTABLE_045 = 45;
			table.STRIPLABELTABLE_046 = 46;
			table.STRIPLABELTABLE_047 = 47;
			table.STRIPLABELTABLE_048 = 48;
			table.STRIPLABELTABLE_049 = 49;
			table.STRIPLABELTABLE_050 = 50;
			table.STRIPLABELTABLE_051 = 51;
			table.STRIPLABELTABLE_052 = 52;
			table.STRIPLABELTABLE_053 = 53;
			table.STRIPLABELTABLE_054 = 54;
			table.STRIPLABELTABLE_055 = 55;
			// MAX is one past the last entry, so under these defaults valid entries are 0 through
			// 55 and a loop runs while the value is below 56.
			table.MAX = 56;
		}
		/// <summary>
		/// Each getter returns whatever the current instance holds, so values installed with
		/// Create(_table) may differ from the defaults above.
		/// </summary>
		public static int STRIPLABELTABLE_000 {get{return table.STRIPLABELTABLE_000;}}
		public static int STRIPLABELTABLE_001 {get{return table.STRIPLABELTABLE_001;}}
		public static int STRIPLABELTABLE_002 {get{return table.STRIPLABELTABLE_002;}}
		public static int STRIPLABELTABLE_003 {get{return table.STRIPLABELTABLE_003;}}
		public static int STRIPLABELTABLE_004 {get{return table.STRIPLABELTABLE_004;}}
		public static int STRIPLABELTABLE_005 {get{return table.STRIPLABELTABLE_005;}}
		public static int STRIPLABELTABLE_006 {get{return table.STRIPLABELTABLE_006;}}
		public static int STRIPLABELTABLE_007 {get{return table.STRIPLABELTABLE_007;}}
		public static int STRIPLABELTABLE_008 {get{return table.STRIPLABELTABLE_008;}}
		public static int STRIPLABELTABLE_009 {get{return table.STRIPLABELTABLE_009;}}
		public static int STRIPLABELTABLE_010 {get{return table.STRIPLABELTABLE_010;}}
		public static int STRIPLABELTABLE_011 {get{return table.STRIPLABELTABLE_011;}}
		public static int STRIPLABELTABLE_012 {get{return table.STRIPLABELTABLE_012;}}
		public static int STRIPLABELTABLE_013 {get{return table.STRIPLABELTABLE_013;}}
		public static int STRIPLABELTABLE_014 {get{return table.STRIPLABELTABLE_014;}}
		public static int STRIPLABELTABLE_015 {get{return table.STRIPLABELTABLE_015;}}
		public static int STRIPLABELTABLE_016 {get{return table.STRIPLABELTABLE_016;}}
		public static int STRIPLABELTABLE_017 {get{return table.STRIPLABELTABLE_017;}}
		public static int STRIPLABELTABLE_018 {get{return table.STRIPLABELTABLE_018;}}
		public static int STRIPLABELTABLE_019 {get{return table.STRIPLABELTABLE_019;}}
		public static int STRIPLABELTABLE_020 {get{return table.STRIPLABELTABLE_020;}}
		public static int STRIPLABELTABLE_021 {get{return table.STRIPLABELTABLE_021;}}
		public static int STRIPLABELTABLE_022 {get{return table.STRIPLABELTABLE_022;}}
		public static int STRIPLABELTABLE_023 {get{return table.STRIPLABELTABLE_023;}}
		public static int STRIPLABELTABLE_024 {get{return table.STRIPLABELTABLE_024;}}
		public static int STRIPLABELTABLE_025 {get{return table.STRIPLABELTABLE_025;}}
		public static int STRIPLABELTABLE_026 {get{return table.STRIPLABELTABLE_026;}}
		public static int STRIPLABELTABLE_027 {get{return table.STRIPLABELTABLE_027;}}
		public static int STRIPLABELTABLE_028 {get{return table.STRIPLABELTABLE_028;}}
		public static int STRIPLABELTABLE_029 {get{return table.STRIPLABELTABLE_029;}}
		public static int STRIPLABELTABLE_030 {get{return table.STRIPLABELTABLE_030;}}
		public static int STRIPLABELTABLE_031 {get{return table.STRIPLABELTABLE_031;}}
		public static int STRIPLABELTABLE_032 {get{return table.STRIPLABELTABLE_032;}}
		public static int STRIPLABELTABLE_033 {get{return table.STRIPLABELTABLE_033;}}
		public static int STRIPLABELTABLE_034 {get{return table.STRIPLABELTABLE_034;}}
		public static int STRIPLABELTABLE_035 {get{return table.STRIPLABELTABLE_035;}}
		public static int STRIPLABELTABLE_036 {get{return table.STRIPLABELTABLE_036;}}
		public static int STRIPLABELTABLE_037 {get{return table.STRIPLABELTABLE_037;}}
		public static int STRIPLABELTABLE_038 {get{return table.STRIPLABELTABLE_038;}}
		public static int STRIPLABELTABLE_039 {get{return table.STRIPLABELTABLE_039;}}
		public static int STRIPLABELTABLE_040 {get{return table.STRIPLABELTABLE_040;}}
		public static int STRIPLABELTABLE_041 {get{return table.STRIPLABELTABLE_041;}}
		public static int STRIPLABELTABLE_042 {get{return table.STRIPLABELTABLE_042;}}
		public static int STRIPLABELTABLE_043 {get{return table.STRIPLABELTABLE_043;}}
		public static int STRIPLABELTABLE_044 {get{return table.STRIPLABELTABLE_044;}}
		public static int STRIPLABELTABLE_045 {get{return table.STRIPLABELTABLE_045;}}
		public static int STRIPLABELTABLE_046 {get{return table.STRIPLABELTABLE_046;}}
		public static int STRIPLABELTABLE_047 {get{return table.STRIPLABELTABLE_047;}}
		public static int STRIPLABELTABLE_048 {get{return table.STRIPLABELTABLE_048;}}
		public static int STRIPLABELTABLE_049 {get{return table.STRIPLABELTABLE_049;}}
		public static int STRIPLABELTABLE_050 {get{return table.STRIPLABELTABLE_050;}}
		public static int STRIPLABELTABLE_051 {get{return table.STRIPLABELTABLE_051;}}
		public static int STRIPLABELTABLE_052 {get{return table.STRIPLABELTABLE_052;}}
		public static int STRIPLABELTABLE_053 {get{return table.STRIPLABELTABLE_053;}}
		public static int STRIPLABELTABLE_054 {get{return table.STRIPLABELTABLE_054;}}
		public static int STRIPLABELTABLE_055 {get{return table.STRIPLABELTABLE_055;}}
		/// <summary>
		/// Read by callers as the exclusive upper bound of this constant set.
		/// </summary>
		public static int MAX {get{return table.MAX;}}
	}
	/// <summary>
	/// Asset-backed rows for the strip label table; unlike the other MvTable_ classes here it only
	/// stores rows and has no Copy, Item or GetList.
	/// </summary>
	public class MvTable_StripLabelTable 
		: ScriptableObject
	{
		/// <summary>
		/// File name under which the asset is stored, exposed read-only through AssetName.
		/// </summary>
		private static readonly string assetName="StripLabelTable.asset";
		public static string AssetName{get{return assetName;}}
		/// <summary>
		/// One serialized row; Unity serializes public fields of a Serializable class, so these
		/// names and types define the stored data layout.
		/// </summary>
		[Serializable] public class ParamSeri{
			public string m_KeyLabel;
			public string m_KeyReference;
			public int m_rest_master_label=0;
			public int m_center_strip_const_label=0;
			public int m_ignore_tb=0;
			/// <summary>
			/// Starts as a one-byte zeroed array, so a freshly added row has a non-null m_invalid.
			/// </summary>
			public byte[] m_invalid=new byte[1]{0};
		}
		/// <summary>
		/// Rows in stored order; the index into this list is the row index used by callers.
		/// </summary>
		public List<ParamSeri> list=new List<ParamSeri>();
	}
	/// <summary>
	/// Constants for the trap pattern table; under the defaults NULL is 0, the single named pattern
	/// is 1 and MAX is 2.
	/// </summary>
	public static class eTransTrapPatternTable 
	{
		public static MASTER_ConstTransTrapPatternTable_a table=null;
		public static void Create(MASTER_ConstTransTrapPatternTable_a _table){table=_table;}
		public static bool IsNull{get{return null==(object)table;}}
		public static void Create(){
			table=new MASTER_ConstTransTrapPatternTable_a();
			table.NULL = 0;
			table.TRANSTRAPPATTERNTABLE_000 = 1;
			// MAX of 2 is also the bound MvTable_TransTrapPatternTable.Item checks, so only
			// indices 0 and 1 pass without an error log.
			table.MAX = 2;
		}
		public static int NULL {get{return table.NULL;}}
		public static int TRANSTRAPPATTERNTABLE_000 {get{return table.TRANSTRAPPATTERNTABLE_000;}}
		public static int MAX {get{return table.MAX;}}
	}
	/// <summary>
	/// Serialized trap pattern rows, each carrying eight numbered id and rate pairs, plus accessors
	/// that hand out converted copies.
	/// </summary>
	public class MvTable_TransTrapPatternTable 
		: ScriptableObject
	{
		private static readonly string assetName="TransTrapPatternTable.asset";
		public static string AssetName{get{return assetName;}}
		/// <summary>
		/// Stored row; the pairs run from suffix 00 to 07 and all default to 0.
		/// </summary>
		[Serializable] public class ParamSeri{
			public string m_KeyLabel;
			public string m_KeyReference;
			public int m_id00=0;
			public int m_rate00=0;
			public int m_id01=0;
			public int m_rate01=0;
			public int m_id02=0;
			public int m_rate02=0;
			public int m_id03=0;
			public int m_rate03=0;
			public int m_id04=0;
			public int m_rate04=0;
			public int m_id05=0;
			public int m_rate05=0;
			public int m_id06=0;
			public int m_rate06=0;
			public int m_id07=0;
			public int m_rate07=0;
			/// <summary>
			/// Stored as bytes and turned into a single sbyte on the Param side by Copy.
			/// </summary>
			public byte[] m_invalid=new byte[1]{0};
		}
		/// <summary>
		/// Row order here defines the index used by Item, GetList and EnumerateNum.
		/// </summary>
		public List<ParamSeri> list=new List<ParamSeri>();

		/// <summary>
		/// Builds a new Param for one row: the key reference passes through
		/// MvTableFunc.ConvProxyChar, the sixteen id and rate ints are copied as they are, and
		/// m_invalid is converted to sbyte. m_KeyLabel is not set, so it stays null on every Param
		/// made here.
		/// </summary>
		private Param Copy(ParamSeri i){
			return new Param{
				m_KeyReference=MvTableFunc.ConvProxyChar(i.m_KeyReference),
				m_id00=i.m_id00,
				m_rate00=i.m_rate00,
				m_id01=i.m_id01,
				m_rate01=i.m_rate01,
				m_id02=i.m_id02,
				m_rate02=i.m_rate02,
				m_id03=i.m_id03,
				m_rate03=i.m_rate03,
				m_id04=i.m_id04,
				m_rate04=i.m_rate04,
				m_id05=i.m_id05,
				m_rate05=i.m_rate05,
				m_id06=i.m_id06,
				m_rate06=i.m_rate06,
				m_id07=i.m_id07,
				m_rate07=i.m_rate07,
				m_invalid=MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)
			};
		}
		/// <summary>
		/// Number of stored rows, which can differ from eTransTrapPatternTable.MAX.
		/// </summary>
		public int Count(){return list.Count;}
		/// <summary>
		/// Returns the stored row itself rather than a copy, so changes through it reach the asset
		/// data.
		/// </summary>
		private ParamSeri ItemSeri(int index){return list[index];}
		/// <summary>
		/// Returns a fresh Param for the row, so changing the result never alters the stored list.
		/// </summary>
		public Param Item(int index){
			// An index outside 0 to MAX-1 only logs; the next line still indexes the list, which
			// throws ArgumentOutOfRangeException when the index is also outside 0 to Count-1, and
			// returns a row normally when it is within Count.
			if(0>index||eTransTrapPatternTable.MAX<=index) Debug.LogError("インデックスが範囲外:"+index);
			return Copy(list[index]);
		}
		/// <summary>
		/// Converts every stored row, ignoring MAX, so it never logs the range error even when
		/// Count exceeds MAX.
		/// </summary>
		public List<Param> GetList(){
			List<Param> ret=new List<Param>();
			for(int n=0;n<list.Count;n++)ret.Add(Copy(list[n]));
			return ret;
		}
		/// <summary>
		/// Lazy iterator that goes through Item, so each step builds a new Param and logs for
		/// indices at or past MAX; Count is reread on every step, so rows added mid-iteration are
		/// included.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Param> EnumerateNum(){for(int ix=0;ix<list.Count;ix++){Param retP=Item(ix);
			yield return retP;
		}}
		/// <summary>
		/// Runtime view of one row with settable virtual properties, which subclasses may override.
		/// </summary>
		public class Param{
			public Param(){}
			/// <summary>
			/// Copies every property, including m_KeyLabel, which Copy itself never fills.
			/// </summary>
			public Param(Param p){
				m_KeyLabel=p.m_KeyLabel;
				m_KeyReference=p.m_KeyReference;
				m_id00=p.m_id00;
				m_rate00=p.m_rate00;
				m_id01=p.m_id01;
				m_rate01=p.m_rate01;
				m_id02=p.m_id02;
				m_rate02=p.m_rate02;
				m_id03=p.m_id03;
				m_rate03=p.m_rate03;
				m_id04=p.m_id04;
				m_rate04=p.m_rate04;
				m_id05=p.m_id05;
				m_rate05=p.m_rate05;
				m_id06=p.m_id06;
				m_rate06=p.m_rate06;
				m_id07=p.m_id07;
				m_rate07=p.m_rate07;
				m_invalid=p.m_invalid;
			}
			public virtual string m_KeyLabel{get;set;}
			public virtual string m_KeyReference{get;set;}
			public virtual int m_id00{get;set;}
			public virtual int m_rate00{get;set;}
			public virtual int m_id01{get;set;}
			public virtual int m_rate01{get;set;}
			public virtual int m_id02{get;set;}
			public virtual int m_rate02{get;set;}
			public virtual int m_id03{get;set;}
			public virtual int m_rate03{get;set;}
			public virtual int m_id04{get;set;}
			public virtual int m_rate04{get;set;}
			public virtual int m_id05{get;set;}
			public virtual int m_rate05{get;set;}
			public virtual int m_id06{get;set;}
			public virtual int m_rate06{get;set;}
			public virtual int m_id07{get;set;}
			public virtual int m_rate07{get;set;}
			public virtual sbyte m_invalid{get;set;}
			/// <summary>
			/// Lets a Param be tested directly in a condition: true when non-null, false when null.
			/// </summary>
			public static implicit operator bool(Param b){return !(null==b);}
		}
	}
	/// <summary>
	/// Constants for the treatment correction table; defaults map CORRECT02 through CORRECT10 to 0
	/// through 4.
	/// </summary>
	public static class eTreatmentCorrectTable 
	{
		public static MASTER_ConstTreatmentCorrectTable_a table=null;
		public static void Create(MASTER_ConstTreatmentCorrectTable_a _table){table=_table;}
		public static bool IsNull{get{return null==(object)table;}}
		public static void Create(){
			table=new MASTER_ConstTreatmentCorrectTable_a();
			table.CORRECT02 = 0;
			table.CORRECT04 = 1;
			table.CORRECT06 = 2;
			table.CORRECT08 = 3;
			table.CORRECT10 = 4;
			// With MAX at 5, MvTable_TreatmentCorrectTable.Item logs for any index outside 0 to 4.
			table.MAX = 5;
		}
		public static int CORRECT02 {get{return table.CORRECT02;}}
		public static int CORRECT04 {get{return table.CORRECT04;}}
		public static int CORRECT06 {get{return table.CORRECT06;}}
		public static int CORRECT08 {get{return table.CORRECT08;}}
		public static int CORRECT10 {get{return table.CORRECT10;}}
		public static int MAX {get{return table.MAX;}}
	}
	/// <summary>
	/// Serialized treatment correction rows, each holding three two-byte values plus m_invalid,
	/// with accessors that hand out converted copies.
	/// </summary>
	public class MvTable_TreatmentCorrectTable 
		: ScriptableObject
	{
		private static readonly string assetName="TreatmentCorrectTable.asset";
		public static string AssetName{get{return assetName;}}
		/// <summary>
		/// The two-byte arrays start zeroed, so a new row converts to zero values unless edited.
		/// </summary>
		[Serializable] public class ParamSeri{
			public string m_KeyLabel;
			public string m_KeyReference;
			public byte[] m_add_ratio=new byte[2]{0,0};
			public byte[] m_gold_rate=new byte[2]{0,0};
			public byte[] m_jewel=new byte[2]{0,0};
			public byte[] m_invalid=new byte[1]{0};
		}
		public List<ParamSeri> list=new List<ParamSeri>();

		/// <summary>
		/// Converts each two-byte field to a short through MvTableFunc.ConvByteArrayToShort and
		/// m_invalid to sbyte; as in the other Copy methods, m_KeyLabel is left unset.
		/// </summary>
		private Param Copy(ParamSeri i){
			return new Param{
				m_KeyReference=MvTableFunc.ConvProxyChar(i.m_KeyReference),
				m_add_ratio=MvTableFunc.ConvByteArrayToShort(i.m_add_ratio),
				m_gold_rate=MvTableFunc.ConvByteArrayToShort(i.m_gold_rate),
				m_jewel=MvTableFunc.ConvByteArrayToShort(i.m_jewel),
				m_invalid=MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)
			};
		}
		public int Count(){return list.Count;}
		private ParamSeri ItemSeri(int index){return list[index];}
		/// <summary>
		/// Copies the row after the range check against eTreatmentCorrectTable.MAX; the check only
		/// logs, and list indexing still decides whether an exception occurs.
		/// </summary>
		public Param Item(int index){
			if(0>index||eTreatmentCorrectTable.MAX<=index) Debug.LogError("インデックスが範囲外:"+index);
			return Copy(list[index]);
		}
		/// <summary>
		/// Builds one copy per stored row without any range logging.
		/// </summary>
		public List<Param> GetList(){
			List<Param> ret=new List<Param>();
			for(int n=0;n<list.Count;n++)ret.Add(Copy(list[n]));
			return ret;
		}
		/// <summary>
		/// Same lazy pattern as the other tables, calling Item for each index from 0 up to the
		/// current Count.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Param> EnumerateNum(){for(int ix=0;ix<list.Count;ix++){Param retP=Item(ix);
			yield return retP;
		}}
		/// <summary>
		/// Runtime row for the correction table, with the byte fields already widened to short.
		/// </summary>
		public class Param{
			public Param(){}
			/// <summary>
			/// Copies all six properties from another Param into this new one.
			/// </summary>
			public Param(Param p){
				m_KeyLabel=p.m_KeyLabel;
				m_KeyReference=p.m_KeyReference;
				m_add_ratio=p.m_add_ratio;
				m_gold_rate=p.m_gold_rate;
				m_jewel=p.m_jewel;
				m_invalid=p.m_invalid;
			}
			public virtual string m_KeyLabel{get;set;}
			public virtual string m_KeyReference{get;set;}
			public virtual short m_add_ratio{get;set;}
			public virtual short m_gold_rate{get;set;}
			public virtual short m_jewel{get;set;}
			public virtual sbyte m_invalid{get;set;}
			public static implicit operator bool(Param b){return !(null==b);}
		}
	}
	/// <summary>
	/// Constants for the treatment table; defaults are STONE 0, DEAD 1, ASH 2 and MAX 3.
	/// </summary>
	public static class eTreatmentTable 
	{
		public static MASTER_ConstTreatmentTable_a table=null;
		public static void Create(MASTER_ConstTreatmentTable_a _table){table=_table;}
		public static bool IsNull{get{return null==(object)table;}}
		public static void Create(){
			table=new MASTER_ConstTreatmentTable_a();
			table.STONE = 0;
			table.DEAD = 1;
			table.ASH = 2;
			table.MAX = 3;
		}
		public static int STONE {get{return table.STONE;}}
		public static int DEAD {get{return table.DEAD;}}
		public static int ASH {get{return table.ASH;}}
		public static int MAX {get{return table.MAX;}}
	}
	/// <summary>
	/// Serialized treatment rows, with accessors that also stamp each copy with its row index.
	/// </summary>
	public class MvTable_TreatmentTable 
		: ScriptableObject
	{
		private static readonly string assetName="TreatmentTable.asset";
		public static string AssetName{get{return assetName;}}
		/// <summary>
		/// m_status and m_failed_status are stored as ints; the remaining numeric fields are stored
		/// as two-byte arrays that Copy converts to short.
		/// </summary>
		[Serializable] public class ParamSeri{
			public string m_KeyLabel;
			public string m_KeyReference;
			public int m_status=0;
			public int m_failed_status=0;
			public byte[] m_priority=new byte[2]{0,0};
			public byte[] m_gold_base=new byte[2]{0,0};
			public byte[] m_ratio=new byte[2]{0,0};
			public byte[] m_age_gold=new byte[2]{0,0};
			public byte[] m_age_jewel=new byte[2]{0,0};
			public byte[] m_invalid=new byte[1]{0};
		}
		public List<ParamSeri> list=new List<ParamSeri>();

		/// <summary>
		/// Unlike the other Copy methods, this one takes the row index and stores it in m_id, so a
		/// Param knows its own position in the list.
		/// </summary>
		private Param Copy(ParamSeri i,int id){
			return new Param{
				m_KeyReference=MvTableFunc.ConvProxyChar(i.m_KeyReference),
				m_id=id,
				m_status=i.m_status,
				m_failed_status=i.m_failed_status,
				m_priority=MvTableFunc.ConvByteArrayToShort(i.m_priority),
				m_gold_base=MvTableFunc.ConvByteArrayToShort(i.m_gold_base),
				m_ratio=MvTableFunc.ConvByteArrayToShort(i.m_ratio),
				m_age_gold=MvTableFunc.ConvByteArrayToShort(i.m_age_gold),
				m_age_jewel=MvTableFunc.ConvByteArrayToShort(i.m_age_jewel),
				m_invalid=MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)
			};
		}
		public int Count(){return list.Count;}
		private ParamSeri ItemSeri(int index){return list[index];}
		/// <summary>
		/// For index 2 the result carries m_id 2, which matches eTreatmentTable.ASH under the
		/// default constants.
		/// </summary>
		public Param Item(int index){
			if(0>index||eTreatmentTable.MAX<=index) Debug.LogError("インデックスが範囲外:"+index);
			// The index passed in becomes m_id, so the range check above does not change which row
			// or id is returned.
			return Copy(list[index],index);
		}
		/// <summary>
		/// Each copy's m_id is its position n, matching what Item would give for the same index.
		/// </summary>
		public List<Param> GetList(){
			List<Param> ret=new List<Param>();
			for(int n=0;n<list.Count;n++)ret.Add(Copy(list[n],n));
			return ret;
		}
		/// <summary>
		/// Yields the same objects Item would build, including the MAX range log for indices at or
		/// past eTreatmentTable.MAX.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Param> EnumerateNum(){for(int ix=0;ix<list.Count;ix++){Param retP=Item(ix);
			yield return retP;
		}}
		/// <summary>
		/// Runtime treatment row, with m_id added on top of the stored fields.
		/// </summary>
		public class Param{
			public Param(){}
			public Param(Param p){
				m_id=p.m_id;
				m_KeyLabel=p.m_KeyLabel;
				m_KeyReference=p.m_KeyReference;
				m_status=p.m_status;
				m_failed_status=p.m_failed_status;
				m_priority=p.m_priority;
				m_gold_base=p.m_gold_base;
				m_ratio=p.m_ratio;
				m_age_gold=p.m_age_gold;
				m_age_jewel=p.m_age_jewel;
				m_invalid=p.m_invalid;
			}
			/// <summary>
			/// Set only from the row index by Copy, or from another Param by the copy constructor;
			/// it is never read from serialized data.
			/// </summary>
			public virtual int m_id{get;set;}
			public virtual string m_KeyLabel{get;set;}
			public virtual string m_KeyReference{get;set;}
			public virtual int m_status{get;set;}
			public virtual int m_failed_status{get;set;}
			public virtual short m_priority{get;set;}
			public virtual short m_gold_base{get;set;}
			public virtual short m_ratio{get;set;}
			public virtual short m_age_gold{get;set;}
			public virtual short m_age_jewel{get;set;}
			public virtual sbyte m_invalid{get;set;}
			public static implicit operator bool(Param b){return !(null==b);}
		}
	}
	/// <summary>
	/// Constants for treasure box traps: NULL is 0 and the eleven named traps take 1 through 11
	/// under the defaults.
	/// </summary>
	public static class eTresureBoxTrapTable 
	{
		public static MASTER_ConstTresureBoxTrapTable_a table=null;
		public static void Create(MASTER_ConstTresureBoxTrapTable_a _table){table=_table;}
		public static bool IsNull{get{return null==(object)table;}}
		public static void Create(){
			table=new MASTER_ConstTresureBoxTrapTable_a();
			table.NULL = 0;
			table.TBTRAP_POISON = 1;
			table.TBTRAP_POISONBOMB = 2;
			table.TBTRAP_ARROW = 3;
			table.TBTRAP_BOMB = 4;
			table.TBTRAP_STUNNER = 5;
			table.TBTRAP_TELEPORTER = 6;
			table.TBTRAP_ARARM = 7;
			table.TBTRAP_DEVILEYE = 8;
			table.TBTRAP_CURSEOFCOBRA = 9;
			table.TBTRAP_HIGHVOLTAGE = 10;
			table.TBTRAP_MIMIC = 11;
			// MAX is 12, one past TBTRAP_MIMIC, so a loop from 1 while below MAX visits every
			// named trap and skips NULL.
			table.MAX = 12;
		}
		public static int NULL {get{return table.NULL;}}
		public static int TBTRAP_POISON {get{return table.TBTRAP_POISON;}}
		public static int TBTRAP_POISONBOMB {get{return table.TBTRAP_POISONBOMB;}}
		public static int TBTRAP_ARROW {get{return table.TBTRAP_ARROW;}}
		public static int TBTRAP_BOMB {get{return table.TBTRAP_BOMB;}}
		public static int TBTRAP_STUNNER {get{return table.TBTRAP_STUNNER;}}
		public static int TBTRAP_TELEPORTER {get{return table.TBTRAP_TELEPORTER;}}
		public static int TBTRAP_ARARM {get{return table.TBTRAP_ARARM;}}
		public static int TBTRAP_DEVILEYE {get{return table.TBTRAP_DEVILEYE;}}
		public static int TBTRAP_CURSEOFCOBRA {get{return table.TBTRAP_CURSEOFCOBRA;}}
		public static int TBTRAP_HIGHVOLTAGE {get{return table.TBTRAP_HIGHVOLTAGE;}}
		public static int TBTRAP_MIMIC {get{return table.TBTRAP_MIMIC;}}
		/// <summary>
		/// Like the other properties, this throws NullReferenceException if neither Create overload
		/// has run.
		/// </summary>
		public static int MAX {get{return table.MAX;}}
	}
}
