/*
 * Defines the UI effect codes and the UI effect row asset. eEffUiTable keeps one static table of
 * named codes, set from master data by Create(table) or filled with defaults 0 to 19 and MAX 20 by
 * Create(). MvTable_EffUiTable stores serialized ParamSeri rows in list and returns fresh Param
 * copies from Item, GetList and EnumerateNum. Item depends on eEffUiTable for its range check, so
 * eEffUiTable must be created before rows are read by index.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using TableFunc;

namespace Table {
	//--------------------------------------------------------------------------------
	//ENUMっぽいクラス.
	//内部定数を物理的に表示するため定義
	public static class eEffUiTable {
		//テーブルインスタンス
		public static MasterConstTbResultProtocol.MASTER_ConstEffUiTable_a table = null;
		//設定
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstEffUiTable_a _table ) {
			// Overwrites any earlier table by reference, so later changes made to _table show
			// through every property below.
			table = _table;
		}
		//NULLテーブルチェック
		public static bool IsNull{ get{ return null == table; } }
	
		//ダミーテーブル生成
		public static void Create() {
			// Default codes run 0 to 19 in declaration order, with MAX = 20 as one past the last
			// code.
			table = new MasterConstTbResultProtocol.MASTER_ConstEffUiTable_a();
			table.touch = 0;//通常タッチ.
			table.getkey = 1;//キー入手.
			table.damage = 2;//棺ダメージ.
			table.poison = 3;//毒ダメージ.
			table.getitem_small = 4;//小入手.
			table.getitem_large = 5;//大入手.
			table.rare_coffin = 6;//レア棺.
			table.get_money = 7;//金入手.
			table.get_coffin = 8;//経験値取得.
			table.magiccircle_levelup = 9;//修行アップ.
			table.aura_levelup = 10;//オーラアップ.
			table.training_magiccircle = 11;//修行.
			table.training_twinkle_rise = 12;//キラキラ上昇.
			table.training_twinkle = 13;//キラキラ.
			table.training_model_lost = 14;//修行モデル消滅.
			table.training_fade = 15;//修行FadeOut.
			table.level_max = 16;//レベルカンスト.
			table.open_coffin = 17;//収穫物.
			table.gacha_sr_twinkle = 18;//ガチャSR用キラキラエフェクト.
			table.gacha_r_twinkle = 19;//ガチャR用キラキラエフェクト.
			table.MAX = 20;
		}public static int touch{ get{ return table.touch; } }//通常タッチ.
		public static int getkey{ get{ return table.getkey; } }//キー入手.
		public static int damage{ get{ return table.damage; } }//棺ダメージ.
		public static int poison{ get{ return table.poison; } }//毒ダメージ.
		public static int getitem_small{ get{ return table.getitem_small; } }//小入手.
		public static int getitem_large{ get{ return table.getitem_large; } }//大入手.
		public static int rare_coffin{ get{ return table.rare_coffin; } }//レア棺.
		public static int get_money{ get{ return table.get_money; } }//金入手.
		public static int get_coffin{ get{ return table.get_coffin; } }//経験値取得.
		public static int magiccircle_levelup{ get{ return table.magiccircle_levelup; } }//修行アップ.
		public static int aura_levelup{ get{ return table.aura_levelup; } }//オーラアップ.
		public static int training_magiccircle{ get{ return table.training_magiccircle; } }//修行.
		public static int training_twinkle_rise{ get{ return table.training_twinkle_rise; } }//キラキラ上昇.
		public static int training_twinkle{ get{ return table.training_twinkle; } }//キラキラ.
		public static int training_model_lost{ get{ return table.training_model_lost; } }//修行モデル消滅.
		public static int training_fade{ get{ return table.training_fade; } }//修行FadeOut.
		public static int level_max{ get{ return table.level_max; } }//レベルカンスト.
		public static int open_coffin{ get{ return table.open_coffin; } }//収穫物.
		public static int gacha_sr_twinkle{ get{ return table.gacha_sr_twinkle; } }//ガチャSR用キラキラエフェクト.
		public static int gacha_r_twinkle{ get{ return table.gacha_r_twinkle; } }//ガチャR用キラキラエフェクト.
		public static int MAX{ get{ return table.MAX; } }
	}
	//--------------------------------------------------------------------------------
	//テーブル構造定義.
	public class MvTable_EffUiTable : ScriptableObject{
		[System.Serializable]
		public class ParamSeri{
			public string	m_KeyLabel;
			public string	m_KeyReference;//Key

			public int	m_resID = 0;//リソースID
			public float	m_scale = 0.0f;//スケール倍率
			/// <summary>
			/// Stored as a one-element byte array; Copy reduces it to the sbyte in Param.m_invalid.
			/// </summary>
			public byte[]	m_invalid = new byte[1];//ゴミデータ回避用(特に意味はない)
		}
		//パラメータクラス
		public class Param{
			public Param(){}
			/// <summary>
			/// Copies the five properties from p one to one; p must not be null.
			/// </summary>
			public Param( Param p )
			{
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_resID = p.m_resID;
				m_scale = p.m_scale;
				m_invalid = p.m_invalid;
			}
			public virtual string m_KeyLabel { get; set; }
			public virtual string m_KeyReference { get; set; }//参照キー名
			public virtual int	m_resID { get; set; }//リソースID
			public virtual float	m_scale { get; set; }//スケール倍率
			public virtual sbyte m_invalid { get; set; }//ゴミデータ回避用(特に意味はない)
			/// <summary>
			/// A null Param converts to false and any instance to true, so if (param) works as a
			/// null test.
			/// </summary>
			public static implicit operator bool( Param b ){ return !( null == b ); }
		}
		//--------------------------------------------------------------------------------
		//変数.
		//シリアライズデータ(基本的にこれ以外使用しない).
		//外部エディタなどではこれを使用する
		public List<ParamSeri> list = new List<ParamSeri>();

		private static string	assetName = "EffUiTable.asset";public static string	AssetName{ get{ return assetName; } }

		//パラメータ作成とサニタイズ
		private Param Copy( ParamSeri i )
		{
			// Only m_KeyReference and m_invalid are converted through MvTableFunc; resID and scale
			// are copied directly, and m_KeyLabel stays unset.
			Param t = new Param();
			//サニタイズ
			t.m_KeyReference = MvTableFunc.ConvProxyChar( i.m_KeyReference );
			t.m_resID = i.m_resID;
			t.m_scale = i.m_scale;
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
			// With the default MAX of 20, index 20 or -1 logs an error, yet the call still reaches
			// list[index]; an index such as 15 passes the check but throws if list holds 15 rows
			// or fewer.
			if (0 > index || eEffUiTable.MAX <= index) { Debug.LogError("インデックスが範囲外:"+index); }
			return Copy( list[index ] );
		}
		//全部のデータをList化して返す
		public System.Collections.Generic.List<Param> GetList()
		{
			System.Collections.Generic.List<Param> retList = new System.Collections.Generic.List<Param>();
			for( int i=0;i < list.Count; i++)
			{
				// Builds one fresh Param per row in list order, so an empty list gives an empty
				// result.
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
				// The taken branch yields Item(i) for every index, so each step repeats the MAX
				// check; the else branch differs only by skipping null results.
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
