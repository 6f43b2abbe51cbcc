/*
 * Holds battle effect rows as a Unity ScriptableObject asset, with the serialized list of
 * ParamSeri rows as the stored form, and gives callers fresh Param objects built from those rows
 * by Copy. Item, GetList and EnumerateNum all read through Copy, so edits to a returned Param
 * never reach the asset. The two static classes expose the generation and extension type codes by
 * reading a shared static table. Create must fill that table, from master data or with built-in
 * defaults, before any code property is read.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using TableFunc;

namespace Table {
	public class MvTable_EffBattleTable : ScriptableObject{
		[System.Serializable]
		public class ParamSeri{
			public string	m_KeyLabel;
			public string	m_KeyReference;//Key

			public int	m_resID = 0;//リソースID
			public int	m_genType = 0;//生成タイプ
			public float	m_scale = 0.0f;//スケール倍率
			public int	m_extType = 0;//拡張タイプ
			public float	m_extArg0 = 0.0f;//拡張引数0
			public float	m_extArg1 = 0.0f;//拡張引数1
			public float	m_extArg2 = 0.0f;//拡張引数2
			public float	m_extArg3 = 0.0f;//拡張引数3
			public int	m_seID = 0;//効果音ID
			public int	m_follow = 0;
			public float	m_waitSec = 0.0f;
			/// <summary>
			/// Serialized as a one-element byte array; Copy turns it into the single sbyte held by
			/// Param.m_invalid through MvTableFunc.ConvByteArrayToSbyte.
			/// </summary>
			public byte[]	m_invalid = new byte[1];//ゴミデータ回避用(特に意味はない)
		}
		//パラメータクラス
		public class Param{
			public Param(){}
			/// <summary>
			/// Copies every property value from p; all members are value types or strings, so the
			/// new Param shares no mutable state with p, and p must not be null.
			/// </summary>
			public Param( Param p )
			{
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_resID = p.m_resID;
				m_genType = p.m_genType;
				m_scale = p.m_scale;
				m_extType = p.m_extType;
				m_extArg0 = p.m_extArg0;
				m_extArg1 = p.m_extArg1;
				m_extArg2 = p.m_extArg2;
				m_extArg3 = p.m_extArg3;
				m_seID = p.m_seID;
				m_follow = p.m_follow;
				m_waitSec = p.m_waitSec;
				m_invalid = p.m_invalid;
			}
			public virtual string m_KeyLabel { get; set; }
			public virtual string m_KeyReference { get; set; }//参照キー名
			public virtual int	m_resID { get; set; }//リソースID
			public virtual int	m_genType { get; set; }//生成タイプ
			public virtual float	m_scale { get; set; }//スケール倍率
			public virtual int	m_extType { get; set; }//拡張タイプ
			public virtual float	m_extArg0 { get; set; }//拡張引数0
			public virtual float	m_extArg1 { get; set; }//拡張引数1
			public virtual float	m_extArg2 { get; set; }//拡張引数2
			public virtual float	m_extArg3 { get; set; }//拡張引数3
			public virtual int	m_seID { get; set; }//効果音ID
			public virtual int	m_follow { get; set; }
			public virtual float	m_waitSec { get; set; }
			public virtual sbyte m_invalid { get; set; }//ゴミデータ回避用(特に意味はない)
			/// <summary>
			/// Lets callers write if (param) as a null test: a null Param converts to false, any
			/// instance to true.
			/// </summary>
			public static implicit operator bool( Param b ){ return !( null == b ); }
		}
		//--------------------------------------------------------------------------------
		//変数.
		//シリアライズデータ(基本的にこれ以外使用しない).
		//外部エディタなどではこれを使用する
		public List<ParamSeri> list = new List<ParamSeri>();

		private static string	assetName = "EffBattleTable.asset";public static string	AssetName{ get{ return assetName; } }

		//パラメータ作成とサニタイズ
		private Param Copy( ParamSeri i )
		{
			// m_KeyReference passes through MvTableFunc.ConvProxyChar and m_invalid through
			// ConvByteArrayToSbyte; the numeric fields are copied as is, and m_KeyLabel is left at
			// its default.
			Param t = new Param();
			//サニタイズ
			t.m_KeyReference = MvTableFunc.ConvProxyChar( i.m_KeyReference );
			t.m_resID = i.m_resID;
			t.m_genType = i.m_genType;
			t.m_scale = i.m_scale;
			t.m_extType = i.m_extType;
			t.m_extArg0 = i.m_extArg0;
			t.m_extArg1 = i.m_extArg1;
			t.m_extArg2 = i.m_extArg2;
			t.m_extArg3 = i.m_extArg3;
			t.m_seID = i.m_seID;
			t.m_follow = i.m_follow;
			t.m_waitSec = i.m_waitSec;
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
			// The range check compares against eEffBattleTable.MAX, not list.Count, and only logs;
			// list[index] still runs, so an index at or past list.Count throws from the List
			// indexer even when it passes the check.
			if (0 > index || eEffBattleTable.MAX <= index) { Debug.LogError("インデックスが範囲外:"+index); }
			return Copy( list[index ] );
		}
		//全部のデータをList化して返す
		public System.Collections.Generic.List<Param> GetList()
		{
			System.Collections.Generic.List<Param> retList = new System.Collections.Generic.List<Param>();
			for( int i=0;i < list.Count; i++)
			{
				// Each row gets a new Param, so the returned list can be changed freely without
				// touching the asset.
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
				// With bSwitch false this loop runs; each step calls Item, so the MAX check and
				// Copy run once per yielded row, lazily as the caller iterates, and list.Count is
				// reread on each pass.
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
	//--------------------------------------------------------------------------------
	//ENUMっぽいクラス.
	//内部定数を物理的に表示するため定義
	public static class eEffBattleTable_GenType {
		//テーブルインスタンス
		public static MasterConstTbResultProtocol.MASTER_ConstEffBattleTable_GenType table = null;
		//設定
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstEffBattleTable_GenType _table ) {
			// Replaces any table set earlier; every property below reads through this reference,
			// so reading one while table is null throws NullReferenceException.
			table = _table;
		}
		//NULLテーブルチェック
		public static bool IsNull{ get{ return null == table; } }
	
		//ダミーテーブル生成
		public static void Create() {
			// Fills the table with fixed codes when no master data is supplied; for example, after
			// this call GRID reads 1 and MAX reads 6.
			table = new MasterConstTbResultProtocol.MASTER_ConstEffBattleTable_GenType();
			table.NULL = 0;//ダミーエフェクト
			table.GRID = 1;//グリッドエフェクト
			table.FIGURE = 2;//モデルエフェクト
			table.FIGURE_FX = 3;//モデルFXエフェクト
			table.PEDESTAL = 4;//踏み台専用
			table.FIGURE_DMG = 5;//バトルモデルダメ―ジ
			table.MAX = 6;//生成タイプMAX
		}public static int NULL{ get{ return table.NULL; } }//ダミーエフェクト
		public static int GRID{ get{ return table.GRID; } }//グリッドエフェクト
		public static int FIGURE{ get{ return table.FIGURE; } }//モデルエフェクト
		public static int FIGURE_FX{ get{ return table.FIGURE_FX; } }//モデルFXエフェクト
		public static int PEDESTAL{ get{ return table.PEDESTAL; } }//踏み台専用
		public static int FIGURE_DMG{ get{ return table.FIGURE_DMG; } }//バトルモデルダメ―ジ
		public static int MAX{ get{ return table.MAX; } }//生成タイプMAX
	}
	//--------------------------------------------------------------------------------
	//ENUMっぽいクラス.
	//内部定数を物理的に表示するため定義
	public static class eEffBattleTable_ExtType {
		//テーブルインスタンス
		public static MasterConstTbResultProtocol.MASTER_ConstEffBattleTable_ExtType table = null;
		//設定
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstEffBattleTable_ExtType _table ) {
			table = _table;
		}
		//NULLテーブルチェック
		public static bool IsNull{ get{ return null == table; } }
	
		//ダミーテーブル生成
		public static void Create() {
			// Default extension codes; after this call SPRITE_FRAME_LOOP reads 2 and MAX reads 3.
			table = new MasterConstTbResultProtocol.MASTER_ConstEffBattleTable_ExtType();
			table.NULL = 0;//ダミー扱い
			table.SPRITE_FRAME = 1;//スプライトアニメ
			table.SPRITE_FRAME_LOOP = 2;//ループスプライトアニメ
			table.MAX = 3;//拡張タイプ
		}public static int NULL{ get{ return table.NULL; } }//ダミー扱い
		public static int SPRITE_FRAME{ get{ return table.SPRITE_FRAME; } }//スプライトアニメ
		public static int SPRITE_FRAME_LOOP{ get{ return table.SPRITE_FRAME_LOOP; } }//ループスプライトアニメ
		public static int MAX{ get{ return table.MAX; } }//拡張タイプ
	}
}
