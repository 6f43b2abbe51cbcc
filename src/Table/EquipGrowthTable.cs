/*
 * Defines the equipment growth codes and a growth table asset whose rows carry only a key label, a
 * reference key and a placeholder byte. eEquipGrowthTable holds a static table from master data,
 * or the defaults FAST 0, LINER 1, SLOW 2, MOST_SLOW 3 and MAX 4. MvTable_EquipGrowthTable
 * converts each stored ParamSeri to a new Param on every read.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using TableFunc;

namespace Table {
	//--------------------------------------------------------------------------------
	//ENUMっぽいクラス.
	//内部定数を物理的に表示するため定義
	public static class eEquipGrowthTable {
		//テーブルインスタンス
		public static MasterConstTbResultProtocol.MASTER_ConstEquipGrowthTable_a table = null;
		//設定
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstEquipGrowthTable_a _table ) {
			table = _table;
		}
		//NULLテーブルチェック
		public static bool IsNull{ get{ return null == table; } }
	
		//ダミーテーブル生成
		public static void Create() {
			// With these defaults Item accepts indices 0 to 3 without logging, since MAX is 4.
			table = new MasterConstTbResultProtocol.MASTER_ConstEquipGrowthTable_a();
			table.FAST = 0;//FAST
			table.LINER = 1;//LINER
			table.SLOW = 2;//SLOW
			table.MOST_SLOW = 3;//MOST_SLOW
			table.MAX = 4;
		}public static int FAST{ get{ return table.FAST; } }//FAST
		public static int LINER{ get{ return table.LINER; } }//LINER
		public static int SLOW{ get{ return table.SLOW; } }//SLOW
		public static int MOST_SLOW{ get{ return table.MOST_SLOW; } }//MOST_SLOW
		public static int MAX{ get{ return table.MAX; } }
	}
	//--------------------------------------------------------------------------------
	//テーブル構造定義.
	public class MvTable_EquipGrowthTable : ScriptableObject{
		[System.Serializable]
		public class ParamSeri{
			public string	m_KeyLabel;
			public string	m_KeyReference;//参照キー名
			/// <summary>
			/// One-byte array in serialized form, narrowed to an sbyte in Param by Copy.
			/// </summary>
			public byte[]	m_invalid = new byte[1];//ゴミデータ回避用(特に意味はない)
		}
		//パラメータクラス
		public class Param{
			public Param(){}
			public Param( Param p )
			{
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_invalid = p.m_invalid;
			}
			public virtual string m_KeyLabel { get; set; }
			public virtual string m_KeyReference { get; set; }//参照キー名
			public virtual sbyte m_invalid { get; set; }//ゴミデータ回避用(特に意味はない)
			public static implicit operator bool( Param b ){ return !( null == b ); }
		}
		//--------------------------------------------------------------------------------
		//変数.
		//シリアライズデータ(基本的にこれ以外使用しない).
		//外部エディタなどではこれを使用する
		public List<ParamSeri> list = new List<ParamSeri>();

		private static string	assetName = "EquipGrowthTable.asset";public static string	AssetName{ get{ return assetName; } }

		//パラメータ作成とサニタイズ
		private Param Copy( ParamSeri i )
		{
			// Fields not set here keep their defaults; m_KeyLabel is one of them, so rows read
			// through Copy carry a null label.
			Param t = new Param();
			//サニタイズ
			t.m_KeyReference = MvTableFunc.ConvProxyChar( i.m_KeyReference );
			t.m_invalid = MvTableFunc.ConvByteArrayToSbyte( i.m_invalid );
			return t;
		}
	
		//--------------------------------------------------------------------------------
		//アイテム数取得
		public int Count() { return list.Count; }
	
		//シリアライズデータ取得
		private ParamSeri ItemSeri(int index)
		{
			return list[index];
		}
		//1項目取得(１件のみ).
		public Param Item(int index)
		{
			// Index 4 logs an error under the default MAX, but the List indexer still decides
			// success: it throws for any index outside 0 to list.Count - 1.
			if (0 > index || eEquipGrowthTable.MAX <= index) { Debug.LogError("インデックスが範囲外:"+index); }
			return Copy( list[index ] );
		}
		//全部のデータをList化して返す
		public System.Collections.Generic.List<Param> GetList()
		{
			System.Collections.Generic.List<Param> retList = new System.Collections.Generic.List<Param>();
			for( int i=0;i < list.Count; i++)
			{
				// Each row becomes a separate Param, so callers may edit the result freely.
				retList.Add( Copy( list[i] ) );
			}
			return retList;
		}
		//YIELD相当のイテレータ.
		public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
		{
			//有効チェックも必要な場合はswitchを書き換えてください
			bool bSwitch = false;
			if( !bSwitch )
			{
				// Rows are copied only as the caller advances, and stopping early skips the rest.
				for( int i = 0; i < list.Count; i++ ){ Param retP = Item( i ); yield return retP ; }
			}else{
				for( int i = 0; i < list.Count; i++ ){
					Param retP = Item( i );
					//このif文が上記のコードと違うので注意
					if( retP == null ) continue ;
					yield return retP ;
				}
			}
		}
	}
}
