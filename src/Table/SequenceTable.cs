/*
 * Stores a table of sequence rows as a Unity ScriptableObject and hands them out as Param objects.
 * It also has two static classes that expose integer codes for the move and category columns. Rows
 * are stored in ParamSeri form in the list. Item, GetList and EnumerateNum each pass rows through
 * Copy, so callers get a converted object rather than the stored row. The code classes share one
 * static table per class, which one of the Create overloads must set before any code property is
 * read.
 */
using UnityEngine;
using System;
using System.Collections;

using System.Collections.Generic;

namespace Table
{
    /// <summary>
    /// The serialized list holds the rows, in asset order, and the row index used by Item is the
    /// position in that list.
    /// </summary>
    public class MvTable_SequenceTable : ScriptableObject
    {		public List<ParamSeri> list = new List<ParamSeri>();
		
		/// <summary>
		/// Marked Serializable so Unity can store these rows inside the asset; it keeps m_invalid
		/// as a byte array, while Param keeps it as a single sbyte.
		/// </summary>
		[System.Serializable]
		public class ParamSeri
		{			public string m_KeyLabel;
			public string m_KeyReference;
			public int m_srcEffect;
			public int m_bulEffect;
			public int m_hitEffect;
			public int m_dstEffect;
			public int m_move;
			public int m_category;
			public int m_type;
			public int m_target;
			public int m_exception;
			public int m_fotuneType;
			public int m_addSequence;
			public int m_turnDiceCnt;
			public int m_turnDicePlane;
			public int m_turnDiceAdd;
			public int m_length;
			public int m_firingRange;
			public int m_rangeType;
			public int m_rangeDec;
			public int m_pointType;
			public int m_voidable;
			public int m_mulType;
			public int m_mutType;
			public int m_invokeText;
			public int m_isLogDisable;
			public int m_paramDiceCnt;
			public int m_paramDicePlane;
			public int m_paramDiceAdd;
			/// <summary>
			/// Starts as a one-element array; Copy turns it into the single sbyte held by
			/// Param.m_invalid.
			/// </summary>
			public byte[] m_invalid = new byte[1];
		}
		
        public MvTable_SequenceTable()
        {
        }
		
        /// <summary>
        /// Static, so every instance reports the same asset file name through AssetName.
        /// </summary>
        private static string assetName = "SequenceTable.asset";
        public static string AssetName
        {
          get
          {
            return assetName;
          }
        }
		
		/// <summary>
		/// Builds a new Param from one stored row: the two key strings pass through ConvProxyChar,
		/// the byte array passes through ConvByteArrayToSbyte, and every int field is copied as is.
		/// </summary>
		private Param Copy( ParamSeri i )
		{
			return new Param{ 
				m_KeyLabel = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyLabel) , 
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference) , 
				m_srcEffect = i.m_srcEffect , 
				m_bulEffect = i.m_bulEffect , 
				m_hitEffect = i.m_hitEffect , 
				m_dstEffect = i.m_dstEffect , 
				m_move = i.m_move , 
				m_category = i.m_category , 
				m_type = i.m_type , 
				m_target = i.m_target , 
				m_exception = i.m_exception , 
				m_fotuneType = i.m_fotuneType , 
				m_addSequence = i.m_addSequence , 
				m_turnDiceCnt = i.m_turnDiceCnt , 
				m_turnDicePlane = i.m_turnDicePlane , 
				m_turnDiceAdd = i.m_turnDiceAdd , 
				m_length = i.m_length , 
				m_firingRange = i.m_firingRange , 
				m_rangeType = i.m_rangeType , 
				m_rangeDec = i.m_rangeDec , 
				m_pointType = i.m_pointType , 
				m_voidable = i.m_voidable , 
				m_mulType = i.m_mulType , 
				m_mutType = i.m_mutType , 
				m_invokeText = i.m_invokeText , 
				m_isLogDisable = i.m_isLogDisable , 
				m_paramDiceCnt = i.m_paramDiceCnt , 
				m_paramDicePlane = i.m_paramDicePlane , 
				m_paramDiceAdd = i.m_paramDiceAdd , 
				
				m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_invalid ), 
			 };
		}
		
        /// <summary>
        /// Counts stored rows, which can differ from eSequenceTable.MAX, the bound that Item checks
        /// against.
        /// </summary>
        public int Count()
        {
            return list.Count;
        }
		
		/// <summary>
		/// Returns the stored row itself with no conversion, so changes through it go straight into
		/// the asset's list.
		/// </summary>
		private ParamSeri ItemSeri( int index )
		{
			return list[index];
		}
		
		/// <summary>
		/// Returns a converted copy of one row; editing the result leaves the stored row unchanged.
		/// </summary>
		public Param Item(int index)
		{
			// The range check only logs, and the method carries on; the list indexer then throws
			// for any index below 0 or at or above list.Count. For example, with 5 rows and index
			// 7, this line may log and the next line throws.
			if( 0 > index || eSequenceTable.MAX <= index ){ Debug.LogError("インデックスが範囲外:"+ index); }
			return Copy( list[index] );
		}
		
		/// <summary>
		/// Builds the whole result at once, one Copy per row, so later edits to the stored list do
		/// not change the returned list.
		/// </summary>
		public List<Param> GetList()
		{
			List<Param> retList = new List<Param>();
			for (var i = 0; i < list.Count; ++i)
			{
				retList.Add( Copy( list[i] ));
			}
			return retList;
		}
		
		/// <summary>
		/// Lazy: each row is copied only when the caller moves to it, and list.Count is read again
		/// on each step. Going through Item means each step also gets the MAX range check.
		/// </summary>
		public IEnumerable< Param > EnumerateNum()
		{
			for (var i = 0; i < list.Count; ++i){
				Param retP = Item( i );
				yield return retP;
			}
		}
		
		/// <summary>
		/// Holds the converted form of one row; the properties are virtual, so a subclass can
		/// override how a field is read or written.
		/// </summary>
		public class Param
		{					public Param()
			{
			}
			
			/// <summary>
			/// Copies field by field, and since every field is a string, int or sbyte, the new
			/// Param shares nothing that can be changed through the old one.
			/// </summary>
			public Param(Param p)
			{						
				m_KeyLabel = p.m_KeyLabel;				
				m_KeyReference = p.m_KeyReference;				
				m_srcEffect = p.m_srcEffect;				
				m_bulEffect = p.m_bulEffect;				
				m_hitEffect = p.m_hitEffect;				
				m_dstEffect = p.m_dstEffect;				
				m_move = p.m_move;				
				m_category = p.m_category;				
				m_type = p.m_type;				
				m_target = p.m_target;				
				m_exception = p.m_exception;				
				m_fotuneType = p.m_fotuneType;				
				m_addSequence = p.m_addSequence;				
				m_turnDiceCnt = p.m_turnDiceCnt;				
				m_turnDicePlane = p.m_turnDicePlane;				
				m_turnDiceAdd = p.m_turnDiceAdd;				
				m_length = p.m_length;				
				m_firingRange = p.m_firingRange;				
				m_rangeType = p.m_rangeType;				
				m_rangeDec = p.m_rangeDec;				
				m_pointType = p.m_pointType;				
				m_voidable = p.m_voidable;				
				m_mulType = p.m_mulType;				
				m_mutType = p.m_mutType;				
				m_invokeText = p.m_invokeText;				
				m_isLogDisable = p.m_isLogDisable;				
				m_paramDiceCnt = p.m_paramDiceCnt;				
				m_paramDicePlane = p.m_paramDicePlane;				
				m_paramDiceAdd = p.m_paramDiceAdd;
				
				m_invalid = p.m_invalid;			
			}
			
			public virtual string m_KeyLabel{ get; set; }
			public virtual string m_KeyReference{ get; set; }
			public virtual int m_srcEffect{ get; set; }
			public virtual int m_bulEffect{ get; set; }
			public virtual int m_hitEffect{ get; set; }
			public virtual int m_dstEffect{ get; set; }
			public virtual int m_move{ get; set; }
			public virtual int m_category{ get; set; }
			public virtual int m_type{ get; set; }
			public virtual int m_target{ get; set; }
			public virtual int m_exception{ get; set; }
			public virtual int m_fotuneType{ get; set; }
			public virtual int m_addSequence{ get; set; }
			public virtual int m_turnDiceCnt{ get; set; }
			public virtual int m_turnDicePlane{ get; set; }
			public virtual int m_turnDiceAdd{ get; set; }
			public virtual int m_length{ get; set; }
			public virtual int m_firingRange{ get; set; }
			public virtual int m_rangeType{ get; set; }
			public virtual int m_rangeDec{ get; set; }
			public virtual int m_pointType{ get; set; }
			public virtual int m_voidable{ get; set; }
			public virtual int m_mulType{ get; set; }
			public virtual int m_mutType{ get; set; }
			public virtual int m_invokeText{ get; set; }
			public virtual int m_isLogDisable{ get; set; }
			public virtual int m_paramDiceCnt{ get; set; }
			public virtual int m_paramDicePlane{ get; set; }
			public virtual int m_paramDiceAdd{ get; set; }
			public virtual sbyte m_invalid{ get; set; }
			/// <summary>
			/// Lets a Param be tested directly in a condition: a null reference gives false and any
			/// instance gives true.
			/// </summary>
			public static implicit operator bool ( Param b ){ return !( null == b ); }
		}
    }
	
	//	受け渡し構造体

	public static class eSequenceTable_Move
	{
	    /// <summary>
	    /// Shared by every caller; all the properties below read from whichever table was set last.
	    /// </summary>
	    public static MasterConstTbResultProtocol.MASTER_ConstSequenceTable_Move 	table = null;
	    /// <summary>
	    /// Uses a table supplied from outside, which replaces any earlier one, including the
	    /// defaults from the parameterless Create.
	    /// </summary>
	    public static void Create( MasterConstTbResultProtocol.MASTER_ConstSequenceTable_Move _table )
		{
			table = _table;
		}
		/// <summary>
		/// Check this before reading a code: while the table is null, every property below throws a
		/// NullReferenceException.
		/// </summary>
		public static bool IsNull{ get{ return null == table; } }
		
		/// <summary>
		/// Builds a new table with the built-in codes 0 to 3, discarding any table set earlier.
		/// </summary>
		public static void Create()
	    {
			table = new MasterConstTbResultProtocol.MASTER_ConstSequenceTable_Move();
			
			table.NULL = 0;
			table.BULLET = 1;		//	弾
			table.DIRECT = 2;		//	直接当たる
			table.BULLET_EXPLODE = 3;		//	弾(爆発型)
			// MAX is one past the last code, so valid move codes run from 0 up to MAX minus 1.
			table.MAX = 4;
			
	    }
	    /// <summary>
	    /// Each property reads the current table at call time, so calling Create again changes what
	    /// later reads return.
	    /// </summary>
	    public static int NULL{ get { return table.NULL; } }
		public static int BULLET{ get { return table.BULLET; } } 	//	弾
		public static int DIRECT{ get { return table.DIRECT; } } 	//	直接当たる
		public static int BULLET_EXPLODE{ get { return table.BULLET_EXPLODE; } } 	//	弾(爆発型)
		public static int MAX{ get { return table.MAX; } }
	}

	//	受け渡し構造体

	public static class eSequenceTable_Category
	{
	    /// <summary>
	    /// Works the same way as the move table: one shared instance, replaced by either Create
	    /// overload and null until then.
	    /// </summary>
	    public static MasterConstTbResultProtocol.MASTER_ConstSequenceTable_Category 	table = null;
	    public static void Create( MasterConstTbResultProtocol.MASTER_ConstSequenceTable_Category _table )
		{
			table = _table;
		}
		public static bool IsNull{ get{ return null == table; } }
		
		/// <summary>
		/// Fills in the default category codes 0 to 30 in a new table; a table passed to the other
		/// overload may hold different numbers.
		/// </summary>
		public static void Create()
	    {
			table = new MasterConstTbResultProtocol.MASTER_ConstSequenceTable_Category();
			
			table.NULL = 0;		//	なし
			table.DAMAGE = 1;		//	ダメージ
			table.DAMAGE_P = 2;		//	物理ダメージ
			table.DAMAGE_S = 3;		//	魔法ダメージ
			table.DAMAGE_F = 4;		//	固定ダメージ
			table.DAMAGE_B = 5;		//	防御貫通ダメージ
			table.HP_RESTORE = 6;		//	HP回復
			table.REVIVE = 7;		//	HP回復
			table.REVIVE_FULL = 8;		//	HP回復
			table.AUTO_REVIVE = 9;		//	強制回復
			table.REV_UP = 10;		//	蘇生力上昇
			table.REV_DOWN = 11;		//	蘇生力低下
			table.ANT_UP = 12;		//	状態異常耐性上昇
			table.ANT_DOWN = 13;		//	状態異常耐性低下
			table.STS_SET = 14;		//	行動不能
			table.STS_RESET = 15;		//	状態異常解除
			table.TRAP_JUDGE = 16;		//	トラップ処理
			table.ITEM_JUDGE = 17;		//	アイテム取得
			table.SUMMON = 18;		//	召喚
			table.RETURN = 19;		//	中央に直行
			table.TELEPORT = 20;		//	ワープ
			table.UNIQUE = 21;		//	特殊処理用
			table.SP_COUNT = 22;		//	スペカ値増加
			table.FALL = 23;		//	特殊処理用
			table.SP_CLEAR = 24;		//	スペカ値クリア
			table.ST_RESTORE = 25;		//	ST回復
			table.ST_DAMAGE = 26;		//	STダメージ
			table.ST_MAXUP = 27;		//	ST値最大値を上げる
			table.ST_MAXDOWN = 28;		//	ST値最大値を下げる
			table.STEAL = 29;		//	物体を奪う（アイテム取得）特殊処理
			table.CASTLING = 30;		//	キャスリングを発動する
			// Set to 31, one past CASTLING at 30, so it serves as the count of category codes.
			table.MAX = 31;	
	    }
	    public static int NULL{ get { return table.NULL; } } 	//	なし
		public static int DAMAGE{ get { return table.DAMAGE; } } 	//	ダメージ
		public static int DAMAGE_P{ get { return table.DAMAGE_P; } } 	//	物理ダメージ
		public static int DAMAGE_S{ get { return table.DAMAGE_S; } } 	//	魔法ダメージ
		public static int DAMAGE_F{ get { return table.DAMAGE_F; } } 	//	固定ダメージ
		public static int DAMAGE_B{ get { return table.DAMAGE_B; } } 	//	防御貫通ダメージ
		public static int HP_RESTORE{ get { return table.HP_RESTORE; } } 	//	HP回復
		public static int REVIVE{ get { return table.REVIVE; } } 	//	HP回復
		public static int REVIVE_FULL{ get { return table.REVIVE_FULL; } } 	//	HP回復
		public static int AUTO_REVIVE{ get { return table.AUTO_REVIVE; } } 	//	強制回復
		public static int REV_UP{ get { return table.REV_UP; } } 	//	蘇生力上昇
		public static int REV_DOWN{ get { return table.REV_DOWN; } } 	//	蘇生力低下
		public static int ANT_UP{ get { return table.ANT_UP; } } 	//	状態異常耐性上昇
		public static int ANT_DOWN{ get { return table.ANT_DOWN; } } 	//	状態異常耐性低下
		public static int STS_SET{ get { return table.STS_SET; } } 	//	行動不能
		public static int STS_RESET{ get { return table.STS_RESET; } } 	//	状態異常解除
		public static int TRAP_JUDGE{ get { return table.TRAP_JUDGE; } } 	//	トラップ処理
		public static int ITEM_JUDGE{ get { return table.ITEM_JUDGE; } } 	//	アイテム取得
		public static int SUMMON{ get { return table.SUMMON; } } 	//	召喚
		public static int RETURN{ get { return table.RETURN; } } 	//	中央に直行
		public static int TELEPORT{ get { return table.TELEPORT; } } 	//	ワープ
		public static int UNIQUE{ get { return table.UNIQUE; } } 	//	特殊処理用
		public static int SP_COUNT{ get { return table.SP_COUNT; } } 	//	スペカ値増加
		public static int FALL{ get { return table.FALL; } } 	//	特殊処理用
		public static int SP_CLEAR{ get { return table.SP_CLEAR; } } 	//	スペカ値クリア
		public static int ST_RESTORE{ get { return table.ST_RESTORE; } } 	//	ST回復
		public static int ST_DAMAGE{ get { return table.ST_DAMAGE; } } 	//	STダメージ
		public static int ST_MAXUP{ get { return table.ST_MAXUP; } } 	//	ST値最大値を上げる
		public static int ST_MAXDOWN{ get { return table.ST_MAXDOWN; } } 	//	ST値最大値を下げる
		public static int STEAL{ get { return table.STEAL; } } 	//	物体を奪う（アイテム取得）特殊処理
		public static int CASTLING{ get { return table.CASTLING; } } 	//	キャスリングを発動する
		/// <summary>
		/// Like every property here, this throws a NullReferenceException until a Create overload
		/// has run.
		/// </summary>
		public static int MAX{ get { return table.MAX; } }
	}
}
