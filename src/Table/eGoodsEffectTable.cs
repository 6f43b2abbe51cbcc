/*
 * Holds the enumerated ids and row data of a goods table. The static eGoodsEffectTable keeps one
 * shared table object. That object is either the one passed to Create(_table) or a default built
 * by Create(), with NULL at 0, entries 1 to 52 and MAX at 53, and each int property reads through
 * it. MvTable_GoodsEffectTable is a Unity ScriptableObject whose serialized list of ParamSeri rows
 * stores narrow numbers as byte arrays. Item, GetList and EnumerateNum turn those rows into typed
 * Param objects through Copy. Item reads eGoodsEffectTable.MAX for its range check, so a Create
 * overload must run before any row is fetched by index.
 */
using UnityEngine;
using System.Collections.Generic;

//EnumNames,EnumReferences項目対応
namespace Table {
/// <summary>
/// Static holder shared by all callers, so whichever Create ran last decides every value read
/// below.
/// </summary>
public static class eGoodsEffectTable{
	/// <summary>
	/// Stays null until a Create overload runs; each int property below dereferences it, so reading
	/// one first throws a NullReferenceException.
	/// </summary>
	public static MasterConstTbResultProtocol.MASTER_ConstGoodsEffectTable_a table = null;
	/// <summary>
	/// Stores the given object by reference, with no copy or check; passing null puts the class
	/// back in its not-created state.
	/// </summary>
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstGoodsEffectTable_a _table)
	{
		table = _table;
	}
	/// <summary>
	/// The cast to System.Object makes == a reference comparison, so any equality operator the
	/// table type might define is bypassed.
	/// </summary>
	public static bool IsNull { get { return (null == (System.Object)table); } }
	/// <summary>
	/// Builds a default table with consecutive values: NULL is 0, GOODSEFFECTTABLE_000 through
	/// GOODSEFFECTTABLE_051 are 1 through 52, and MAX is 53, one past the last entry, which equals
	/// the count of values including NULL.
	/// </summary>
	public static void Create(){
		// A new object on each call, so values set on an earlier table are dropped rather than
		// merged.
		table = new MasterConstTbResultProtocol.MASTER_ConstGoodsEffectTable_a();
		table.NULL = 0;
		table.GOODSEFFECTTABLE_000 = 1;
		table.GOODSEFFECTTABLE_001 = 2;
		table.GOODSEFFECTTABLE_002 = 3;
		table.GOODSEFFECTTABLE_003 = 4;
		table.GOODSEFFECTTABLE_004 = 5;
		table.GOODSEFFECTTABLE_005 = 6;
		table.GOODSEFFECTTABLE_006 = 7;
		table.GOODSEFFECTTABLE_007 = 8;
		table.GOODSEFFECTTABLE_008 = 9;
		table.GOODSEFFECTTABLE_009 = 10;
		table.GOODSEFFECTTABLE_010 = 11;
		table.GOODSEFFECTTABLE_011 = 12;
		table.GOODSEFFECTTABLE_012 = 13;
		table.GOODSEFFECTTABLE_013 = 14;
		table.GOODSEFFECTTABLE_014 = 15;
		table.GOODSEFFECTTABLE_015 = 16;
		table.GOODSEFFECTTABLE_016 = 17;
		table.GOODSEFFECTTABLE_017 = 18;
		table.GOODSEFFECTTABLE_018 = 19;
		table.GOODSEFFECTTABLE_019 = 20;
		table.GOODSEFFECTTABLE_020 = 21;
		table.GOODSEFFECTTABLE_021 = 22;
		table.GOODSEFFECTTABLE_022 = 23;
		table.GOODSEFFECTTABLE_023 = 24;
		table.GOODSEFFECTTABLE_024 = 25;
		table.GOODSEFFECTTABLE_025 = 26;
		table.GOODSEFFECTTABLE_026 = 27;
		table.GOODSEFFECTTABLE_027 = 28;
		table.GOODSEFFECTTABLE_028 = 29;
		table.GOODSEFFECTTABLE_029 = 30;
		table.GOODSEFFECTTABLE_030 = 31;
		table.GOODSEFFECTTABLE_031 = 32;
		table.GOODSEFFECTTABLE_032 = 33;
		table.GOODSEFFECTTABLE_033 = 34;
		table.GOODSEFFECTTABLE_034 = 35;
		table.GOODSEFFECTTABLE_035 = 36;
		table.GOODSEFFECTTABLE_036 = 37;
		table.GOODSEFFECTTABLE_037 = 38;
		table.GOODSEFFECTTABLE_038 = 39;
		table.GOODSEFFECTTABLE_039 = 40;
		table.GOODSEFFECTTABLE_040 = 41;
		table.GOODSEFFECTTABLE_041 = 42;
		table.GOODSEFFECTTABLE_042 = 43;
		table.GOODSEFFECTTABLE_043 = 44;
		table.GOODSEFFECTTABLE_044 = 45;
		table.GOODSEFFECTTABLE_045 = 46;
		table.GOODSEFFECTTABLE_046 = 47;
		table.GOODSEFFECTTABLE_047 = 48;
		table.GOODSEFFECTTABLE_048 = 49;
		table.GOODSEFFECTTABLE_049 = 50;
		table.GOODSEFFECTTABLE_050 = 51;
		table.GOODSEFFECTTABLE_051 = 52;
		// Item uses this as an exclusive bound: with this default, indexes 0 to 52 pass and 53 is
		// logged as out of range.
		table.MAX = 53;
	}
	/// <summary>
	/// Each accessor returns the shared table's field at call time, so a later Create changes what
	/// callers see.
	/// </summary>
	public static int NULL { get { return table.NULL; } }
	public static int GOODSEFFECTTABLE_000 { get { return table.GOODSEFFECTTABLE_000; } }
	public static int GOODSEFFECTTABLE_001 { get { return table.GOODSEFFECTTABLE_001; } }
	public static int GOODSEFFECTTABLE_002 { get { return table.GOODSEFFECTTABLE_002; } }
	public static int GOODSEFFECTTABLE_003 { get { return table.GOODSEFFECTTABLE_003; } }
	public static int GOODSEFFECTTABLE_004 { get { return table.GOODSEFFECTTABLE_004; } }
	public static int GOODSEFFECTTABLE_005 { get { return table.GOODSEFFECTTABLE_005; } }
	public static int GOODSEFFECTTABLE_006 { get { return table.GOODSEFFECTTABLE_006; } }
	public static int GOODSEFFECTTABLE_007 { get { return table.GOODSEFFECTTABLE_007; } }
	public static int GOODSEFFECTTABLE_008 { get { return table.GOODSEFFECTTABLE_008; } }
	public static int GOODSEFFECTTABLE_009 { get { return table.GOODSEFFECTTABLE_009; } }
	public static int GOODSEFFECTTABLE_010 { get { return table.GOODSEFFECTTABLE_010; } }
	public static int GOODSEFFECTTABLE_011 { get { return table.GOODSEFFECTTABLE_011; } }
	public static int GOODSEFFECTTABLE_012 { get { return table.GOODSEFFECTTABLE_012; } }
	public static int GOODSEFFECTTABLE_013 { get { return table.GOODSEFFECTTABLE_013; } }
	public static int GOODSEFFECTTABLE_014 { get { return table.GOODSEFFECTTABLE_014; } }
	public static int GOODSEFFECTTABLE_015 { get { return table.GOODSEFFECTTABLE_015; } }
	public static int GOODSEFFECTTABLE_016 { get { return table.GOODSEFFECTTABLE_016; } }
	public static int GOODSEFFECTTABLE_017 { get { return table.GOODSEFFECTTABLE_017; } }
	public static int GOODSEFFECTTABLE_018 { get { return table.GOODSEFFECTTABLE_018; } }
	public static int GOODSEFFECTTABLE_019 { get { return table.GOODSEFFECTTABLE_019; } }
	public static int GOODSEFFECTTABLE_020 { get { return table.GOODSEFFECTTABLE_020; } }
	public static int GOODSEFFECTTABLE_021 { get { return table.GOODSEFFECTTABLE_021; } }
	public static int GOODSEFFECTTABLE_022 { get { return table.GOODSEFFECTTABLE_022; } }
	public static int GOODSEFFECTTABLE_023 { get { return table.GOODSEFFECTTABLE_023; } }
	public static int GOODSEFFECTTABLE_024 { get { return table.GOODSEFFECTTABLE_024; } }
	public static int GOODSEFFECTTABLE_025 { get { return table.GOODSEFFECTTABLE_025; } }
	public static int GOODSEFFECTTABLE_026 { get { return table.GOODSEFFECTTABLE_026; } }
	public static int GOODSEFFECTTABLE_027 { get { return table.GOODSEFFECTTABLE_027; } }
	public static int GOODSEFFECTTABLE_028 { get { return table.GOODSEFFECTTABLE_028; } }
	public static int GOODSEFFECTTABLE_029 { get { return table.GOODSEFFECTTABLE_029; } }
	public static int GOODSEFFECTTABLE_030 { get { return table.GOODSEFFECTTABLE_030; } }
	public static int GOODSEFFECTTABLE_031 { get { return table.GOODSEFFECTTABLE_031; } }
	public static int GOODSEFFECTTABLE_032 { get { return table.GOODSEFFECTTABLE_032; } }
	public static int GOODSEFFECTTABLE_033 { get { return table.GOODSEFFECTTABLE_033; } }
	public static int GOODSEFFECTTABLE_034 { get { return table.GOODSEFFECTTABLE_034; } }
	public static int GOODSEFFECTTABLE_035 { get { return table.GOODSEFFECTTABLE_035; } }
	public static int GOODSEFFECTTABLE_036 { get { return table.GOODSEFFECTTABLE_036; } }
	public static int GOODSEFFECTTABLE_037 { get { return table.GOODSEFFECTTABLE_037; } }
	public static int GOODSEFFECTTABLE_038 { get { return table.GOODSEFFECTTABLE_038; } }
	public static int GOODSEFFECTTABLE_039 { get { return table.GOODSEFFECTTABLE_039; } }
	public static int GOODSEFFECTTABLE_040 { get { return table.GOODSEFFECTTABLE_040; } }
	public static int GOODSEFFECTTABLE_041 { get { return table.GOODSEFFECTTABLE_041; } }
	public static int GOODSEFFECTTABLE_042 { get { return table.GOODSEFFECTTABLE_042; } }
	public static int GOODSEFFECTTABLE_043 { get { return table.GOODSEFFECTTABLE_043; } }
	public static int GOODSEFFECTTABLE_044 { get { return table.GOODSEFFECTTABLE_044; } }
	public static int GOODSEFFECTTABLE_045 { get { return table.GOODSEFFECTTABLE_045; } }
	public static int GOODSEFFECTTABLE_046 { get { return table.GOODSEFFECTTABLE_046; } }
	public static int GOODSEFFECTTABLE_047 { get { return table.GOODSEFFECTTABLE_047; } }
	public static int GOODSEFFECTTABLE_048 { get { return table.GOODSEFFECTTABLE_048; } }
	public static int GOODSEFFECTTABLE_049 { get { return table.GOODSEFFECTTABLE_049; } }
	public static int GOODSEFFECTTABLE_050 { get { return table.GOODSEFFECTTABLE_050; } }
	public static int GOODSEFFECTTABLE_051 { get { return table.GOODSEFFECTTABLE_051; } }
	/// <summary>
	/// Item compares row indexes against this; nothing here compares it with list.Count.
	/// </summary>
	public static int MAX { get { return table.MAX; } }
}

/// <summary>
/// Unity asset holding the table rows; the data lives in the serialized list field, and the class
/// methods only read and convert it.
/// </summary>
public class MvTable_GoodsEffectTable : ScriptableObject
{
	/// <summary>
	/// Serializable so Unity can store these rows inside the list. Columns that become short or
	/// sbyte in Param are kept here as byte arrays sized to that type: two bytes for short, one for
	/// sbyte.
	/// </summary>
	[System.Serializable]
	public class ParamSeri
	{
		//キー備考項目
		public string	m_KeyLabel;
		/// <summary>
		/// Copy passes this text through ConvProxyChar before it reaches Param.
		/// </summary>
		public string	m_KeyReference;			//ReferenceツールTips表示用
	//[項目]アイテム種別値
	public int	m_iconId	;
	//[項目]アイテム名ID
	public int	m_nameId	;
	//[項目]ソート用名前ID
	public int	m_sortnameId	;
	//[項目]アイテム説明ID
	public int	m_destId	;
	//[項目]販売フラグ
	public byte[]	m_salable	 = new byte[1];	//sbyte
	//[項目]確定支払いﾌﾘｰｼﾞｪﾑを含んだ購入価格。販売ﾌﾗｸﾞ>0の場合はフラグが0ならないとプロダクトが販売しない。
	public int	m_price	;
	//[項目]確定支払いﾌﾘｰｼﾞｪﾑを含んだ特別購入価格。販売ﾌﾗｸﾞ>0で表示可能の場合に、開始日時以降終了日時前の間だけ適用される。
	public int	m_salePrice	;
	//[項目]販売開始年
	public byte[]	m_saleStartY	 = new byte[2];	//short
	//[項目]販売開始月
	public byte[]	m_saleStartM	 = new byte[1];	//sbyte
	//[項目]販売開始日
	public byte[]	m_saleStartD	 = new byte[1];	//sbyte
	//[項目]販売開始時
	public byte[]	m_saleStartH	 = new byte[1];	//sbyte
	//[項目]販売終了年
	public byte[]	m_saleEndY	 = new byte[2];	//short
	//[項目]販売終了月
	public byte[]	m_saleEndM	 = new byte[1];	//sbyte
	//[項目]販売終了日
	public byte[]	m_saleEndD	 = new byte[1];	//sbyte
	//[項目]販売終了時
	public byte[]	m_saleEndH	 = new byte[1];	//sbyte
	//[項目]エフェクトのフラグ
	public int	m_effectFlag	;
	//[項目]効果期間
	public int	m_period	;
	//[項目]レコメンドフラグ
	public int	m_featured	;
	//[項目]サイコロ出目の追加数値インデックス
	public int	m_diceId	;
	//[項目]追加出目数
	public byte[]	m_diceCount	 = new byte[2];	//short
	//[項目]無効フラグ
	public byte[]	m_invalid	 = new byte[1];	//sbyte
	}
	/// <summary>
	/// Typed view of one row handed to callers; Copy fills it from a ParamSeri, turning each byte
	/// array into the short or sbyte it holds.
	/// </summary>
	public class Param
	{
		/// <summary>
		/// Parameterless constructor used by Copy's object initializer.
		/// </summary>
		public Param(){}
		/// <summary>
		/// Copies every property from p; all are value types or strings, so the new Param can be
		/// changed without affecting p.
		/// </summary>
		public Param(Param p)
		{
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_iconId = p.m_iconId;
			m_nameId = p.m_nameId;
			m_sortnameId = p.m_sortnameId;
			m_destId = p.m_destId;
			m_salable = p.m_salable;
			m_price = p.m_price;
			m_salePrice = p.m_salePrice;
			m_saleStartY = p.m_saleStartY;
			m_saleStartM = p.m_saleStartM;
			m_saleStartD = p.m_saleStartD;
			m_saleStartH = p.m_saleStartH;
			m_saleEndY = p.m_saleEndY;
			m_saleEndM = p.m_saleEndM;
			m_saleEndD = p.m_saleEndD;
			m_saleEndH = p.m_saleEndH;
			m_effectFlag = p.m_effectFlag;
			m_period = p.m_period;
			m_featured = p.m_featured;
			m_diceId = p.m_diceId;
			m_diceCount = p.m_diceCount;
			m_invalid = p.m_invalid;

		}
		public virtual string	m_KeyLabel { get; set; }
		public virtual string	m_KeyReference { get; set; }	//ReferenceツールTips表示用
	//[項目]アイテム種別値
	public virtual int	m_iconId	{ get; set; }
	//[項目]アイテム名ID
	public virtual int	m_nameId	{ get; set; }
	//[項目]ソート用名前ID
	public virtual int	m_sortnameId	{ get; set; }
	//[項目]アイテム説明ID
	public virtual int	m_destId	{ get; set; }
	//[項目]販売フラグ
	public virtual sbyte	m_salable	{ get; set; }	//sbyte
	//[項目]確定支払いﾌﾘｰｼﾞｪﾑを含んだ購入価格。販売ﾌﾗｸﾞ>0の場合はフラグが0ならないとプロダクトが販売しない。
	public virtual int	m_price	{ get; set; }
	//[項目]確定支払いﾌﾘｰｼﾞｪﾑを含んだ特別購入価格。販売ﾌﾗｸﾞ>0で表示可能の場合に、開始日時以降終了日時前の間だけ適用される。
	public virtual int	m_salePrice	{ get; set; }
	//[項目]販売開始年
	public virtual short	m_saleStartY	{ get; set; }	//short
	//[項目]販売開始月
	public virtual sbyte	m_saleStartM	{ get; set; }	//sbyte
	//[項目]販売開始日
	public virtual sbyte	m_saleStartD	{ get; set; }	//sbyte
	//[項目]販売開始時
	public virtual sbyte	m_saleStartH	{ get; set; }	//sbyte
	//[項目]販売終了年
	public virtual short	m_saleEndY	{ get; set; }	//short
	//[項目]販売終了月
	public virtual sbyte	m_saleEndM	{ get; set; }	//sbyte
	//[項目]販売終了日
	public virtual sbyte	m_saleEndD	{ get; set; }	//sbyte
	//[項目]販売終了時
	public virtual sbyte	m_saleEndH	{ get; set; }	//sbyte
	//[項目]エフェクトのフラグ
	public virtual int	m_effectFlag	{ get; set; }
	//[項目]効果期間
	public virtual int	m_period	{ get; set; }
	//[項目]レコメンドフラグ
	public virtual int	m_featured	{ get; set; }
	//[項目]サイコロ出目の追加数値インデックス
	public virtual int	m_diceId	{ get; set; }
	//[項目]追加出目数
	public virtual short	m_diceCount	{ get; set; }	//short
	//[項目]無効フラグ
	public virtual sbyte	m_invalid	{ get; set; }	//sbyte
		/// <summary>
		/// Lets callers write if (param) as a null test; any non-null Param is true, whatever its
		/// contents.
		/// </summary>
		public static implicit operator bool( Param b ){ return ( null != b ); }
	}

	/// <summary>
	/// The serialized rows in asset order; a row's position here is the index that Item and
	/// EnumerateNum use.
	/// </summary>
	public List<ParamSeri> list = new List<ParamSeri> ();

	//ファイル名.拡張子
	private static string assetName = "GoodsEffectTable.asset";
	/// <summary>
	/// Read-only access to the asset file name with extension.
	/// </summary>
	public static string AssetName {get{return assetName;}}
	//データコピー
	private Param Copy( ParamSeri i )
	{
		// Builds a new Param on each call, so callers never hold a reference into list. Byte-array
		// columns go through ConvByteArrayToShort or ConvByteArrayToSbyte, m_KeyReference through
		// ConvProxyChar, and int columns are copied directly.
		return new Param () {
			m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
				//アイテム種別値
				m_iconId = i.m_iconId,
				//アイテム名ID
				m_nameId = i.m_nameId,
				//ソート用名前ID
				m_sortnameId = i.m_sortnameId,
				//アイテム説明ID
				m_destId = i.m_destId,
				//販売フラグ
				m_salable = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_salable),
				//確定支払いﾌﾘｰｼﾞｪﾑを含んだ購入価格。販売ﾌﾗｸﾞ>0の場合はフラグが0ならないとプロダクトが販売しない。
				m_price = i.m_price,
				//確定支払いﾌﾘｰｼﾞｪﾑを含んだ特別購入価格。販売ﾌﾗｸﾞ>0で表示可能の場合に、開始日時以降終了日時前の間だけ適用される。
				m_salePrice = i.m_salePrice,
				//販売開始年
				m_saleStartY = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_saleStartY),
				//販売開始月
				m_saleStartM = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleStartM),
				//販売開始日
				m_saleStartD = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleStartD),
				//販売開始時
				m_saleStartH = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleStartH),
				//販売終了年
				m_saleEndY = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_saleEndY),
				//販売終了月
				m_saleEndM = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleEndM),
				//販売終了日
				m_saleEndD = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleEndD),
				//販売終了時
				m_saleEndH = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleEndH),
				//エフェクトのフラグ
				m_effectFlag = i.m_effectFlag,
				//効果期間
				m_period = i.m_period,
				//レコメンドフラグ
				m_featured = i.m_featured,
				//サイコロ出目の追加数値インデックス
				m_diceId = i.m_diceId,
				//追加出目数
				m_diceCount = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_diceCount),
				//無効フラグ
				m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
		};
	}

	//リスト数の取得
	public int Count()
	{
		// Number of stored rows; this can differ from eGoodsEffectTable.MAX, which Item uses as
		// its bound.
		return (list.Count);
	}

	/// <summary>
	/// Returns the stored row itself, with no conversion or range check; an index outside the list
	/// throws ArgumentOutOfRangeException.
	/// </summary>
	private ParamSeri ItemSeri( int index )
	{
		return list[index];
	}
	//インデックスで指定したデータの取得
	public Param Item( int index )
	{
		// Reading MAX here requires the static table to be created first; with the default table,
		// -1 and 53 are both logged.
		if( (0 > index) || (eGoodsEffectTable.MAX <= index) )
		{
			// Logging does not stop the call, and list[index] still runs. A negative index, or one
			// past list.Count, throws ArgumentOutOfRangeException. An index at or above MAX that
			// still falls inside list is returned after the log.
			Debug.LogError("インデックスが範囲外:"+index);
		}
		// Each call converts afresh, so two calls with the same index return distinct Param
		// objects.
		return Copy(list[index]);
	}

	//listのすべてのデータの取得
	public List<Param> GetList()
	{
		// Converts every row in list order without going through Item, so no MAX check or log
		// happens here; the result has exactly list.Count entries, and an empty list gives an
		// empty result.
		List<Param> retP = new List<Param>();
		for( int i=0; i<list.Count; i++ )
		{
			retP.Add(Copy(list[i]));
		}
		return retP;
	}
	
	//列挙型番号でのループ用
	public IEnumerable<Param> EnumerateNum()
	{
		//trueならnullをスキップ（continue）してループ
		bool bSwitch = false;
		// bSwitch is set to false just above, so this branch runs, and rows are produced lazily,
		// one Item call per step the caller takes.
		if( !bSwitch )
		{
			int i = 0;
			// list.Count is read on every pass, and rows are fetched by index, so rows added
			// between steps are included without an enumeration error.
			while( i < list.Count )
			{
				// Going through Item means the MAX check and its log apply to each row, unlike
				// GetList.
				Param retP = Item(i);
				yield return retP;
				i++;
			}
		}
		else
		{
			//すべてをループ
			for( int i = 0; i < list.Count; i++ )
			{
				Param retP = Item(i);
				if(null == retP) continue;	//nullはスキップ
				yield return retP;
			}
		}
	}
}
}	//namespace Table
