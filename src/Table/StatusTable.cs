/// <summary>
/// ステータス表
/// </summary>

using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TableFunc;

using static MasterConstTbResultProtocol;

namespace Table {
	/// <summary>
	/// Holds one shared MASTER_ConstStatusTable_a and exposes its status ids as static int
	/// properties. Either Create overload must run before any property is read; until then table is
	/// null and every getter throws NullReferenceException.
	/// </summary>
	public static class eStatusTable {
		/// <summary>
		/// Shared by every caller, so a later Create call changes what all the properties return
		/// from then on.
		/// </summary>
		static public MASTER_ConstStatusTable_a table = null;

		/// <summary>
		/// Installs the given table as it is, with no checks; passing null returns the class to the
		/// state that IsNull reports.
		/// </summary>
		static public void Create( MASTER_ConstStatusTable_a _table )
		{
			table = _table;
		}
		/// <summary>
		/// True until a Create overload has run, or after Create(null); check it when the order of
		/// initialization is uncertain.
		/// </summary>
		static public bool IsNull {
			get { return null == table; }
		}

		/// <summary>
		/// Builds a built-in table of consecutive ids from 0 to 47, one per status, with NULL as 0.
		/// </summary>
		static public void Create()
		{
			table = new MASTER_ConstStatusTable_a();
			table.NULL          = 0;	// ---.===-- 
			table.SLEEP         = 1;	// 睡眠
			table.PARALYSIS     = 2;	// 麻痺
			table.POISON        = 3;	// 毒
			table.STONE         = 4;	// 石化
			table.DEAD          = 5;	// 死亡
			table.ASH           = 6;	// 灰
			table.EXTINCT       = 7;	// 消滅
			table.DECLINE       = 8;	// 衰弱
			table.SILENCE       = 9;	// 沈黙
			table.TELL          = 10;	// 看破
			table.FLOAT         = 11;	// 浮上
			table.LAMP          = 12;	// ランプ
			table.WEAK          = 13;	// 弱体
			table.DRAGON        = 14;	// ドラゴン
			table.QUICK         = 15;	// クイック
			table.SLOW          = 16;	// スロウ
			table.SURVEY        = 17;	// 調査
			table.SEARCH        = 18;	// 探索
			table.HAWK_EYE      = 19;	// 鷹の目
			table.REINFORCE     = 20;	// 補強
			table.ENDURE        = 21;	// 我慢
			table.SAVE          = 22;	// セーブ
			table.WASTE         = 23;	// ロスト
			table.WEARINESS     = 24;	// 疲労
			table.AWAKE         = 25;	// 覚醒
			table.SECRET        = 26;	// 極秘
			table.BERSERKER     = 27;	// バーサーカー
			table.IRON_WALL     = 28;	// アイアンウォール
			table.IGN_ANTI_FIRE = 29;	// 防御無視・火
			table.IGN_ANTI_ICE  = 30;	// 防御無視・氷
			table.IGN_ANTI_THUNDER = 31;	// 防御無視・雷
			table.IGN_ANTI_LIGHT= 32;	// 防御無視・光
			table.IGN_ANTI_DARK = 33;	// 防御無視・闇
			table.GLUTTONY      = 34;	// 大食い
			table.TWICE         = 35;	// ２回攻撃
			table.DECISION      = 36;	// デシジョン
			table.SPELL_WASTE   = 37;	// 詠唱短縮
			table.OVERCOMP      = 38;	// オーバーコンプ
			table.AUTO_REVIVED  = 39;	// 自動蘇生
			table.PHY_HIT       = 40;	// 物理必中
			table.ENEMY_SENSOR  = 41;	// エネミーセンサー
			table.ITEM_SENSOR   = 42;	// アイテムセンサー
			table.PHY_WALL_PEN  = 43;	// 物理壁抜け
			table.PHY_STEP_BACK = 44;	// 物理歩戻し
			table.ANOXIA        = 45;	// 無酸素
			table.AUTO_RECVUP   = 46;	// 自動回復上昇
			table.MIMESIS       = 47;	// ミメシス

			// MAX is one past the last id (MIMESIS is 47, so MAX is 48), which makes the valid ids
			// 0 to MAX-1. MvTable_StatusTable.Item uses this bound, so a new status needs the next
			// id and a raised MAX.
			table.MAX           = 48;
		}

		/// <summary>
		/// Each getter reads the field of the current table on every access, so the value comes
		/// from whichever table the last Create installed.
		/// </summary>
		static public int NULL {
			get{ return table.NULL; }
		}

		static public int SLEEP {
			get{ return table.SLEEP; }
		}
		static public int PARALYSIS {
			get{ return table.PARALYSIS; }
		}
		static public int POISON {
			get{ return table.POISON; }
		}
		static public int STONE {
			get{ return table.STONE; }
		}
		static public int DEAD {
			get{ return table.DEAD; }
		}
		static public int ASH {
			get{ return table.ASH; }
		}
		static public int EXTINCT {
			get{ return table.EXTINCT; }
		}
		static public int DECLINE {
			get{ return table.DECLINE; }
		}
		static public int SILENCE {
			get{ return table.SILENCE; }
		}
		static public int TELL {
			get{ return table.TELL; }
		}
		static public int FLOAT {
			get{ return table.FLOAT; }
		}
		static public int LAMP {
			get{ return table.LAMP; }
		}
		static public int WEAK {
			get{ return table.WEAK; }
		}
		static public int DRAGON {
			get{ return table.DRAGON; }
		}
		static public int QUICK {
			get{ return table.QUICK; }
		}
		static public int SLOW {
			get{ return table.SLOW; }
		}
		static public int SURVEY {
			get{ return table.SURVEY; }
		}
		static public int SEARCH {
			get{ return table.SEARCH; }
		}
		static public int HAWK_EYE {
			get{ return table.HAWK_EYE; }
		}
		static public int REINFORCE {
			get{ return table.REINFORCE; }
		}
		static public int ENDURE {
			get{ return table.ENDURE; }
		}
		static public int SAVE {
			get{ return table.SAVE; }
		}
		static public int WASTE {
			get{ return table.WASTE; }
		}
		static public int WEARINESS {
			get{ return table.WEARINESS; }
		}
		static public int AWAKE {
			get{ return table.AWAKE; }
		}
		static public int SECRET {
			get{ return table.SECRET; }
		}
		static public int BERSERKER {
			get{ return table.BERSERKER; }
		}
		static public int IRON_WALL {
			get{ return table.IRON_WALL; }
		}
		static public int IGN_ANTI_FIRE {
			get{ return table.IGN_ANTI_FIRE; }
		}
		static public int IGN_ANTI_ICE {
			get{ return table.IGN_ANTI_ICE; }
		}
		static public int IGN_ANTI_THUNDER {
			get{ return table.IGN_ANTI_THUNDER; }
		}
		static public int IGN_ANTI_LIGHT {
			get{ return table.IGN_ANTI_LIGHT; }
		}
		static public int IGN_ANTI_DARK {
			get{ return table.IGN_ANTI_DARK; }
		}
		static public int GLUTTONY {
			get{ return table.GLUTTONY; }
		}
		static public int TWICE {
			get{ return table.TWICE; }
		}
		static public int DECISION {
			get{ return table.DECISION; }
		}
		static public int SPELL_WASTE {
			get{ return table.SPELL_WASTE; }
		}
		static public int OVERCOMP {
			get{ return table.OVERCOMP; }
		}
		static public int AUTO_REVIVED
		{
			get{ return table.AUTO_REVIVED; }
		}	// 自動蘇生
		static public int PHY_HIT
		{
			get{ return table.PHY_HIT; }
		}	// 物理必中
		static public int ENEMY_SENSOR
		{
			get{ return table.ENEMY_SENSOR; }
		}	// エネミーセンサー
		static public int ITEM_SENSOR
		{
			get{ return table.ITEM_SENSOR; }
		}	// アイテムセンサー
		static public int PHY_WALL_PEN
		{
			get{ return table.PHY_WALL_PEN; }
		}	// 物理壁抜け
		static public int PHY_STEP_BACK
		{
			get{ return table.PHY_STEP_BACK; }
		}	// 物理歩戻し
		static public int ANOXIA
		{
			get{ return table.ANOXIA; }
		}	// 無酸素
		static public int AUTO_RECVUP
		{
			get{ return table.AUTO_RECVUP; }
		}	// 自動回復上昇
		static public int MIMESIS
		{
			get{ return table.MIMESIS; }
		}
		static public int MAX {
			get{ return table.MAX; }
		}
	}

	// ステータステーブル.
	public class MvTable_StatusTable : ScriptableObject 
	{
		// リスト.
		public List<ParamSeri> list=new List<ParamSeri>( );

		// アセット名.
		private static string assetName="StatusTable.asset";
		/// <summary>
		/// Only the asset's file name; loading the asset is left to the caller.
		/// </summary>
		public static string AssetName {
			get{ return assetName; }
		}
		
		// シリアライズされた構造体リスト.
		[Serializable]
		public class ParamSeri
		{
			/// <summary>
			/// The rows of list are what the asset stores; Copy turns each row into a Param before
			/// callers see it.
			/// </summary>
			public string               m_KeyLabel;
			public string               m_KeyReference;
			public int                  m_nameId;
			public int                  m_addEffText;
			public int                  m_target;
			public int                  m_term;
			public string               m_icon;
			public string               m_icon_L;
			public string               m_party_icon;
			public int                  m_dark_invlid;
			/// <summary>
			/// Stored as a byte array; Copy turns it into the single sbyte m_invalid of Param
			/// through ConvByteArrayToSbyte.
			/// </summary>
			public byte[]               m_invalid=new byte[1];
		};

		// シリアライズされたデータから表示用のデータを作る.
		private Param Copy(ParamSeri i)
		{
			// Builds a new Param on every call. The string columns pass through ConvProxyChar and
			// the int columns are copied unchanged, so editing the result leaves the row in list
			// as it was.
			Param ret=new Param( ){m_KeyReference=TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),m_invalid=TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),m_nameId=i.m_nameId,m_addEffText=i.m_addEffText,m_target=i.m_target,m_term=i.m_term,m_icon=TableFunc.MvTableFunc.ConvProxyChar(i.m_icon),m_icon_L=TableFunc.MvTableFunc.ConvProxyChar(i.m_icon_L),m_party_icon=TableFunc.MvTableFunc.ConvProxyChar(i.m_party_icon),m_dark_invlid=i.m_dark_invlid};
			return ret;
		}

		// リストのカウント
		public int Count() {
			// Counts the serialized rows, which need not equal eStatusTable.MAX.
			return list.Count;
		}

		// シリアライズされたデータを返す
		private ParamSeri ItemSeri(int index)
		{
			return list[index];
		}

		// 表示用のデータを返す
		public Param Item(int index){
			// The bound comes from eStatusTable.MAX, not list.Count, so eStatusTable must be
			// created first. After the log, list[index] still runs, and List<T> throws
			// ArgumentOutOfRangeException outside 0 to Count-1. For example, with MAX at 48 and 48
			// rows, index 48 logs and then throws.
			if(0>index||eStatusTable.MAX<=index)
			{
				Debug.LogError("インデックスが範囲外:"+index);
			}
			return Copy(list[index]);
		}

		// 表示用のデータのリストを返す
		public List<Param> GetList(){
			// Copies every row, in list order, into a new Param; unlike Item, it does no range
			// check and no eStatusTable lookup.
			List<Param> getList=new List<Param>();
			for(int i=0;i<list.Count;i++)
			{
				getList.Add(Copy(list[i]));
			}
			return getList;
		}

		// 列挙を返す.
		public IEnumerable<Param> EnumerateNum()
		{
			bool bSwitch=false;
			if(false==bSwitch)
			{
				// Yields rows lazily, in list order, through Item, so each step does Item's check
				// against eStatusTable.MAX. A Param is built only when the caller advances.
				for(int i=0;i<list.Count;i++)
				{
					Param retP=this.Item(i);
					yield return retP;
				}
			}
			else
			{
				for(int i=0;i<list.Count;i++)
				{
					var retP=this.Item(i);
					if(null==retP)continue;
					yield return retP;
				}
			}
		}

		/// <summary>
		/// The caller-side form of one row; its properties are virtual and settable, so a subclass
		/// can override single fields.
		/// </summary>
		public class Param
		{
			public Param(){
			}

			/// <summary>
			/// Copies every property of p, including m_KeyLabel; p must not be null.
			/// </summary>
			public Param(Param p)
			{
				this.m_KeyLabel=p.m_KeyLabel;
				this.m_KeyReference=p.m_KeyReference;
				this.m_invalid=p.m_invalid;
				this.m_nameId=p.m_nameId;
				this.m_addEffText=p.m_addEffText;
				this.m_target=p.m_target;
				this.m_term=p.m_term;
				this.m_icon=p.m_icon;
				this.m_icon_L=p.m_icon_L;
				this.m_party_icon=p.m_party_icon;
				this.m_dark_invlid=p.m_dark_invlid;
			}

			public virtual string                   m_KeyLabel{ get; set; }
			public virtual string                   m_KeyReference{ get; set; }
			public virtual sbyte                    m_invalid{ get; set; }
			public virtual int                  m_nameId{ get; set; }
			public virtual int                  m_addEffText{ get; set; }
			public virtual int                  m_target{ get; set; }
			public virtual int                  m_term{ get; set; }
			public virtual string                   m_icon{ get; set; }
			public virtual string                   m_icon_L{ get; set; }
			public virtual string                   m_party_icon{ get; set; }
			public virtual int                  m_dark_invlid{ get; set; }

			/// <summary>
			/// Lets a Param stand in a condition such as if(param), true for any non-null
			/// reference; the null test inside uses reference equality because Param defines no ==
			/// operator.
			/// </summary>
			public static implicit operator bool( Param b )
			{
				return !(null == b);
			}
		}
	};
}
