/*
 * Holds the enumerated ids and row data of a goods table, laid out like the file above.
 * eGoodsExtensionTable keeps one shared table object, set by Create(_table) or built by Create()
 * with NULL at 0, four entries at 1 to 4 and MAX at 5. MvTable_GoodsExtensionTable stores rows as
 * serializable ParamSeri records, with short and sbyte columns kept as byte arrays. Its methods
 * hand out fresh typed Param objects through Copy. Item checks its index against
 * eGoodsExtensionTable.MAX, so the static table has to be created first.
 */
using UnityEngine;
using System.Collections.Generic;

//EnumNames,EnumReferences項目対応
namespace Table {
public static class eGoodsExtensionTable{
	/// <summary>
	/// Null until a Create overload runs; the int accessors below throw a NullReferenceException
	/// before then.
	/// </summary>
	public static MasterConstTbResultProtocol.MASTER_ConstGoodsExtensionTable_a table = null;
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstGoodsExtensionTable_a _table)
	{
		table = _table;
	}
	/// <summary>
	/// Casting to System.Object forces a reference comparison rather than any overloaded equality.
	/// </summary>
	public static bool IsNull { get { return (null == (System.Object)table); } }
	/// <summary>
	/// A new object replaces any earlier table; MAX is 5, one past GOODSEXTENSIONTABLE_003, so
	/// indexes 0 to 4 pass Item's check.
	/// </summary>
	public static void Create(){
		table = new MasterConstTbResultProtocol.MASTER_ConstGoodsExtensionTable_a();
		table.NULL = 0;
		table.GOODSEXTENSIONTABLE_000 = 1;
		table.GOODSEXTENSIONTABLE_001 = 2;
		table.GOODSEXTENSIONTABLE_002 = 3;
		table.GOODSEXTENSIONTABLE_003 = 4;
		table.MAX = 5;
	}
	public static int NULL { get { return table.NULL; } }
	public static int GOODSEXTENSIONTABLE_000 { get { return table.GOODSEXTENSIONTABLE_000; } }
	public static int GOODSEXTENSIONTABLE_001 { get { return table.GOODSEXTENSIONTABLE_001; } }
	public static int GOODSEXTENSIONTABLE_002 { get { return table.GOODSEXTENSIONTABLE_002; } }
	public static int GOODSEXTENSIONTABLE_003 { get { return table.GOODSEXTENSIONTABLE_003; } }
	public static int MAX { get { return table.MAX; } }
}

public class MvTable_GoodsExtensionTable : ScriptableObject
{
	/// <summary>
	/// Unity serializes these rows; the two-byte arrays hold short columns and the one-byte arrays
	/// hold sbyte columns.
	/// </summary>
	[System.Serializable]
	public class ParamSeri
	{
		//キー備考項目
		public string	m_KeyLabel;
		public string	m_KeyReference;			//ReferenceツールTips表示用
	//[項目]アイテム種別値
	public int	m_iconId	;
	//[項目]アイテム名ID
	public int	m_nameId	;
	//[項目]ソート用名前ID
	public int	m_sortnameId	;
	//[項目]アイテム説明ID
	public int	m_destId	;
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
	//[項目]所持上限拡張テーブルID
	public int	m_extensionId	;
	//[項目]所持上限を拡張する日数
	public int	m_count	;
	//[項目]無効フラグ
	public byte[]	m_invalid	 = new byte[1];	//sbyte
	}
	/// <summary>
	/// Typed row returned to callers, filled by Copy with each byte array converted to its short or
	/// sbyte value.
	/// </summary>
	public class Param
	{
		public Param(){}
		/// <summary>
		/// Copies each property; all are value types or strings, so the copy is independent of p.
		/// </summary>
		public Param(Param p)
		{
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_iconId = p.m_iconId;
			m_nameId = p.m_nameId;
			m_sortnameId = p.m_sortnameId;
			m_destId = p.m_destId;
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
			m_extensionId = p.m_extensionId;
			m_count = p.m_count;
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
	//[項目]所持上限拡張テーブルID
	public virtual int	m_extensionId	{ get; set; }
	//[項目]所持上限を拡張する日数
	public virtual int	m_count	{ get; set; }
	//[項目]無効フラグ
	public virtual sbyte	m_invalid	{ get; set; }	//sbyte
		/// <summary>
		/// Allows if (param) as a null test.
		/// </summary>
		public static implicit operator bool( Param b ){ return ( null != b ); }
	}

	/// <summary>
	/// A row's position in this list is the index passed to Item and used by EnumerateNum.
	/// </summary>
	public List<ParamSeri> list = new List<ParamSeri> ();

	//ファイル名.拡張子
	private static string assetName = "GoodsExtensionTable.asset";
	/// <summary>
	/// Read-only access to the asset file name with extension.
	/// </summary>
	public static string AssetName {get{return assetName;}}
	//データコピー
	private Param Copy( ParamSeri i )
	{
		// A new Param on each call. Byte arrays go through the MvTableFunc conversion helpers,
		// m_KeyReference through ConvProxyChar, and int columns such as m_extensionId and m_count
		// are copied as they are.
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
				//所持上限拡張テーブルID
				m_extensionId = i.m_extensionId,
				//所持上限を拡張する日数
				m_count = i.m_count,
				//無効フラグ
				m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
		};
	}

	//リスト数の取得
	public int Count()
	{
		return (list.Count);
	}

	/// <summary>
	/// Returns the raw stored row with no conversion or range check.
	/// </summary>
	private ParamSeri ItemSeri( int index )
	{
		return list[index];
	}
	//インデックスで指定したデータの取得
	public Param Item( int index )
	{
		// Needs the static table; with the default MAX of 5, index 5 is logged.
		if( (0 > index) || (eGoodsExtensionTable.MAX <= index) )
		{
			// The log does not end the call: list[index] still runs, and throws
			// ArgumentOutOfRangeException when index is negative or not below list.Count.
			Debug.LogError("インデックスが範囲外:"+index);
		}
		return Copy(list[index]);
	}

	//listのすべてのデータの取得
	public List<Param> GetList()
	{
		List<Param> retP = new List<Param>();
		// Copies rows directly, so no MAX check or log happens; the result has list.Count entries.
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
		// bSwitch is false, so this lazy branch runs, calling Item for each row as the caller
		// advances, with Item's log applying per row.
		if( !bSwitch )
		{
			int i = 0;
			while( i < list.Count )
			{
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
