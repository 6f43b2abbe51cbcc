/*
 * Holds the sale item rows of a Unity asset and hands them out as converted copies, next to a
 * static holder of two limits for that table. The static class keeps one shared constants object,
 * set either from a loaded master table or with fixed values by Create(), and its NULL and MAX
 * read through that object. Item, GetList and EnumerateNum all turn serialized rows into Param
 * objects through Copy. Item also checks the index against eBoltacItemListTable.MAX, so the
 * constants must be set before any row is read.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	/// <summary>
	/// 定数の取得用（MASTER_ConstTbResultProtocol.csから定数を取得する）
	/// </summary>
	public static class eBoltacItemListTable {
		/// <summary>
		/// Shared by every caller and null until one of the Create overloads runs; the NULL and MAX
		/// getters dereference it, so reading them earlier throws NullReferenceException.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstBoltacItemListTable_a table=null;

		/// <summary>
		/// インスタンスのセット
		/// </summary>
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstBoltacItemListTable_a _table) { table=_table; }
		
		/// <summary>
		/// データセットが必要な場合のnull判定用
		/// </summary>
		public static bool IsNull{get{ return (null==table)?true:false;}}	
		
		/// <summary>
		/// 初期化時、強制的に値をセットする用
		/// </summary>
		public static void Create()
		{
			// Replaces any table set before; with MAX at 299, Item accepts indexes 0 through 298
			// without logging.
			table = new MasterConstTbResultProtocol.MASTER_ConstBoltacItemListTable_a();
			table.NULL = 0;
			table.MAX = 299;
		}
		
		public static int NULL { get { return table.NULL; } }
		public static int MAX { get { return table.MAX; } }
	}

	///
	/// ボルタック商品テーブル
	///
	public class MvTable_BoltacItemListTable : ScriptableObject
	{
		/// Asset名
		private static string assetName="BoltacItemListTable.asset";
		public static string AssetName{get{ return assetName;}}
	
		/// <summary>
		/// Serializable so Unity can store these rows in the asset's list, where they stay in raw
		/// form until Copy converts one.
		/// </summary>
		[System.SerializableAttribute]
		public class ParamSeri {
			public string m_KeyLabel; ///<Key(文字列)
			public string m_KeyReference; ///<Key(文字列参照)【識別用】
			public  int	 m_itemID; ///<商品アイテムID
			public  int	 m_weaponID; ///<商品が武器の場合のステータス参照ID（0の場合は、m_itemIDで参考情報を参照する）
			public  int	 m_shieldID; ///<商品が盾の場合のステータス参照ID（0の場合は、m_itemIDで参考情報を参照する）
			public  int	 m_currency; ///<通過種類
			public  int	 m_level; ///<表示レベル
			public  int	 m_weekBit; ///<表示対象曜日
			public  int	 m_sellPrice; ///<売却価格
			public  int	 m_price; ///<購入価格
			public  int	 m_salePrice; ///<特価の価格
			/// <summary>
			/// These byte arrays are held raw: Copy turns the two-byte year fields into short and
			/// the one-byte fields into sbyte.
			/// </summary>
			public  byte[]	 m_invalid = new byte [ 1]; ///<無効表示なし
			public  byte[]	 m_saleStartY = new byte [ 2]; ///<特価開始年
			public  byte[]	 m_saleStartM = new byte [ 1]; ///<特価開始月
			public  byte[]	 m_saleStartD = new byte [ 1]; ///<特価開始日
			public  byte[]	 m_saleStartH = new byte [ 1]; ///<特価開始時
			public  byte[]	 m_saleEndY = new byte [ 2]; ///<特価終了年
			public  byte[]	 m_saleEndM = new byte [ 1]; ///<特価終了月
			public  byte[]	 m_saleEndD = new byte [ 1]; ///<特価終了日
			public  byte[]	 m_saleEndH = new byte [ 1]; ///<特価終了時
		}

	
		///パラメーターのclass
		public class Param
		{
			public Param(){}
			/// <summary>
			/// Copies every property, m_KeyLabel included, which Copy does not fill; all properties
			/// are value types or strings, so nothing changeable is shared with the source.
			/// </summary>
			public Param(Param p){
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_invalid = p.m_invalid;
				m_itemID = p.m_itemID;
				m_weaponID = p.m_weaponID;
				m_shieldID = p.m_shieldID;
				m_currency = p.m_currency;
				m_level = p.m_level;
				m_weekBit = p.m_weekBit;
				m_sellPrice = p.m_sellPrice;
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
			}
			///<Key(文字列)
			public virtual string m_KeyLabel { get; set; }
			///<Key(文字列参照)【識別用】
			public virtual string m_KeyReference { get; set; }
			///<無効表示なし
			public virtual sbyte m_invalid { get; set; }
			///<商品アイテムID
			public virtual int m_itemID { get; set; }
			///<商品が武器の場合のステータス参照ID（0の場合は、m_itemIDで参考情報を参照する）
			public virtual int m_weaponID { get; set; }
			///<商品が盾の場合のステータス参照ID（0の場合は、m_itemIDで参考情報を参照する）
			public virtual int m_shieldID { get; set; }
			///<通過種類
			public virtual int m_currency { get; set; }
			///<表示レベル
			public virtual int m_level { get; set; }
			///<表示対象曜日
			public virtual int m_weekBit { get; set; }
			///<売却価格
			public virtual int m_sellPrice { get; set; }
			///<購入価格
			public virtual int m_price { get; set; }
			///<特価の価格
			public virtual int m_salePrice { get; set; }
			///<特価開始年
			public virtual short m_saleStartY { get; set; }
			///<特価開始月
			public virtual sbyte m_saleStartM { get; set; }
			///<特価開始日
			public virtual sbyte m_saleStartD { get; set; }
			///<特価開始時
			public virtual sbyte m_saleStartH { get; set; }
			///<特価終了年
			public virtual short m_saleEndY { get; set; }
			///<特価終了月
			public virtual sbyte m_saleEndM { get; set; }
			///<特価終了日
			public virtual sbyte m_saleEndD { get; set; }
			///<特価終了時
			public virtual sbyte m_saleEndH { get; set; }
			// boolへの暗黙変換を実装する
			public static implicit operator bool( Param b ) { return ( null == b ) ? false : true ;} 
		}
			

		/// CSV構造体リスト
		public List<ParamSeri> list = new List<ParamSeri>();
	
		
		
		/// <summary>
		/// バイトのデータを変換して返す関数
		/// </summary>
		Param Copy(ParamSeri i)
		{
			// Builds a fresh Param on each call, so changes to the result never reach the stored
			// row; m_KeyLabel is not assigned here and stays null on the result.
			return new Param(){							
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference), 
				m_invalid =  TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid), 
				m_itemID = i.m_itemID, 
				m_weaponID = i.m_weaponID, 
				m_shieldID = i.m_shieldID, 
				m_currency = i.m_currency, 
				m_level = i.m_level, 
				m_weekBit = i.m_weekBit, 
				m_sellPrice = i.m_sellPrice, 
				m_price = i.m_price, 
				m_salePrice = i.m_salePrice, 
				m_saleStartY =  TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_saleStartY), 
				m_saleStartM =  TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleStartM), 
				m_saleStartD =  TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleStartD), 
				m_saleStartH =  TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleStartH), 
				m_saleEndY =  TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_saleEndY), 
				m_saleEndM =  TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleEndM), 
				m_saleEndD =  TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleEndD), 
				m_saleEndH =  TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleEndH), 
			
			};
		}
		
		/// <summary>
		///  ※外部依存 値を返す ずっとバイト変換をしていない
		/// </summary>
		public int Count()
		{
			return list.Count;
		}
		
		ParamSeri ItemSeri(int index)
		{
			return list[index];
		}
		
		/// <summary>
		/// インデックスにある値を返す
		/// <para>(注意) int 以外を指定して使うと Index out of range が発生する</para>
		/// <para>      .itemID等を追加</para>
		/// </summary>
		public Param Item(int index , string type = null)
		{
			// Only logs when the index is negative or at least MAX; execution goes on, and the
			// position lookup below still throws if the index lies outside the list.
			if ( 0 > index || eBoltacItemListTable.MAX <= index) {
				Debug.LogError( "インデックスが範囲外:"+index);
			}
			
			// With type "itemID", index is read as an item ID: Item(5, "itemID") scans the list in
			// order and returns the first row whose m_itemID is 5; any other non-null type is
			// ignored.
			if ( null != type)
			{
				if ( "itemID" == type)
				{
					foreach( var item in list)
					{
						if ( item.m_itemID == index)
						{
							return Copy(item);
						}
					}
				}
				
			}
			// Reached when type is null, is not "itemID", or no row has the given ID; in that last
			// case the ID is used as a list position.
			return Copy(list[index]);
		}
			
		
		/// <summary>
		/// listのコピーを返す
		/// </summary>
		public List<Param> GetList()
		{
			// Gives one new Param per row in list order, so editing the returned list or its items
			// leaves the asset's rows untouched.
			List<Param> ret = new List<Param>();
			for(int i=0;i<list.Count;i++)
			{
				ret.Add(Copy(list[i]));
			}
			
			return ret;
		}
		
	   	/// for文と併用して使う関数
		/// <para> swtich が false = 全部  true = nullじゃない物</para>
		/// <para> (注意!!)foreach内で代入してしても結果は入らない、計算はできます</para>
		public IEnumerable<Param> EnumerateNum() {
			
			bool bSwitch = false; // この値で切り替える
			
			
			if(bSwitch == false)
			{
				// Each step of the caller's loop calls Item(i), so rows are converted lazily,
				// range-checked against MAX and copied; assigning to a yielded Param changes only
				// that copy.
				for ( int i = 0; i < list.Count ; i++)
				{
					Param retP=Item(i);
					yield return retP;
				}
			}
			
			if(bSwitch == true)
			{
				for ( int i = 0; i < list.Count ; i++)
				{
					Param retP=Item(i);
					if ( null==retP) { continue;}
					yield return retP;
				}
			}
			
			yield break;
		}	
	}
}
