/*
 * Holds the enumerated ids and rows of a goods table whose default from Create() has only NULL at
 * 0 and MAX at 1. With that default, Item accepts index 0 alone and logs any other.
 * MvTable_GoodsJewelAndroidTable keeps rows with currency amounts, a price and string keys. Copy
 * returns new Param objects, with the string columns passed through ConvProxyChar.
 */
using UnityEngine;
using System.Collections.Generic;

//EnumNames,EnumReferences項目対応
namespace Table {
public static class eGoodsJewelAndroidTable{
	/// <summary>
	/// Null until a Create overload runs; NULL and MAX throw a NullReferenceException before then.
	/// </summary>
	public static MasterConstTbResultProtocol.MASTER_ConstGoodsJewelAndroidTable_a table = null;
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstGoodsJewelAndroidTable_a _table)
	{
		table = _table;
	}
	/// <summary>
	/// Casting to System.Object forces a reference comparison.
	/// </summary>
	public static bool IsNull { get { return (null == (System.Object)table); } }
	/// <summary>
	/// With only NULL and MAX, MAX is 1, so Item logs for every index except 0.
	/// </summary>
	public static void Create(){
		table = new MasterConstTbResultProtocol.MASTER_ConstGoodsJewelAndroidTable_a();
		table.NULL = 0;
		table.MAX = 1;
	}
	public static int NULL { get { return table.NULL; } }
	public static int MAX { get { return table.MAX; } }
}

public class MvTable_GoodsJewelAndroidTable : ScriptableObject
{
	/// <summary>
	/// Only m_invalid is stored as a byte array here; the other columns are ints or strings.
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
	//[項目]獲得する合計ゲーム内通貨
	public int	m_totalJewel	;
	//[項目]獲得するゲーム内通貨：うち課金分
	public int	m_paidJewel	;
	//[項目]獲得するゲーム内通貨：うち配布分
	public int	m_freeJewel	;
	//[項目]税抜金額
	public int	m_price	;
	//[項目]プロダクトID
	public string	m_productId	;
	//[項目]処理対応キー
	public string	m_actionKey	;
	//[項目]無効フラグ
	public byte[]	m_invalid	 = new byte[1];	//sbyte
	}
	public class Param
	{
		public Param(){}
		/// <summary>
		/// Copies every property; all are value types or strings, so the copy is independent of p.
		/// </summary>
		public Param(Param p)
		{
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_iconId = p.m_iconId;
			m_nameId = p.m_nameId;
			m_sortnameId = p.m_sortnameId;
			m_destId = p.m_destId;
			m_totalJewel = p.m_totalJewel;
			m_paidJewel = p.m_paidJewel;
			m_freeJewel = p.m_freeJewel;
			m_price = p.m_price;
			m_productId = p.m_productId;
			m_actionKey = p.m_actionKey;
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
	//[項目]獲得する合計ゲーム内通貨
	public virtual int	m_totalJewel	{ get; set; }
	//[項目]獲得するゲーム内通貨：うち課金分
	public virtual int	m_paidJewel	{ get; set; }
	//[項目]獲得するゲーム内通貨：うち配布分
	public virtual int	m_freeJewel	{ get; set; }
	//[項目]税抜金額
	public virtual int	m_price	{ get; set; }
	//[項目]プロダクトID
	public virtual string	m_productId	{ get; set; }
	//[項目]処理対応キー
	public virtual string	m_actionKey	{ get; set; }
	//[項目]無効フラグ
	public virtual sbyte	m_invalid	{ get; set; }	//sbyte
		/// <summary>
		/// Allows if (param) as a null test.
		/// </summary>
		public static implicit operator bool( Param b ){ return ( null != b ); }
	}

	public List<ParamSeri> list = new List<ParamSeri> ();

	//ファイル名.拡張子
	private static string assetName = "GoodsJewelAndroidTable.asset";
	public static string AssetName {get{return assetName;}}
	//データコピー
	private Param Copy( ParamSeri i )
	{
		// A new Param on each call. m_KeyReference, m_productId and m_actionKey go through
		// ConvProxyChar, m_invalid through ConvByteArrayToSbyte, and int columns are copied
		// directly.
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
				//獲得する合計ゲーム内通貨
				m_totalJewel = i.m_totalJewel,
				//獲得するゲーム内通貨：うち課金分
				m_paidJewel = i.m_paidJewel,
				//獲得するゲーム内通貨：うち配布分
				m_freeJewel = i.m_freeJewel,
				//税抜金額
				m_price = i.m_price,
				//プロダクトID
				m_productId = TableFunc.MvTableFunc.ConvProxyChar(i.m_productId),
				//処理対応キー
				m_actionKey = TableFunc.MvTableFunc.ConvProxyChar(i.m_actionKey),
				//無効フラグ
				m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
		};
	}

	//リスト数の取得
	public int Count()
	{
		return (list.Count);
	}

	private ParamSeri ItemSeri( int index )
	{
		return list[index];
	}
	//インデックスで指定したデータの取得
	public Param Item( int index )
	{
		// Example with the default table and a list of three rows: indexes 1 and 2 are logged but
		// still returned, and index 3 logs and then throws ArgumentOutOfRangeException.
		if( (0 > index) || (eGoodsJewelAndroidTable.MAX <= index) )
		{
			Debug.LogError("インデックスが範囲外:"+index);
		}
		return Copy(list[index]);
	}

	//listのすべてのデータの取得
	public List<Param> GetList()
	{
		List<Param> retP = new List<Param>();
		// No range check here, so every row is returned without a log.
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
		// bSwitch is false, so rows come lazily from Item, log included.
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
