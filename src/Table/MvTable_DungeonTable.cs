/*
 * Holds the dungeon master table as a Unity asset and hands its rows out as typed records, next to
 * two static holders of dungeon constants. Rows are stored in the serialized list as ParamSeri,
 * with some values kept as byte arrays. Copy turns one row into a new Param: it converts those
 * arrays to sbyte or short, passes the key strings through MvTableFunc, and stamps the row's list
 * position as m_id. Item, GetList and EnumerateNum all go through Copy, so editing what they
 * return does not alter the stored rows. Each constant class keeps one shared static table, and
 * one of its Create overloads must run before any value property is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Table
{
	public class MvTable_DungeonTable : UnityEngine.ScriptableObject
	{
		// 外部参照用
		public static string AssetName {get{return assetName;}}
		/// <summary>
		/// Backing value for AssetName. It is not const, but outside code can only read it, through
		/// the property.
		/// </summary>
		static string assetName = "DungeonTable.asset";
		
		/// <summary>
		/// Rows in stored order. A row's position here becomes its m_id, and it is also the index
		/// that Item and ItemSeri take.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();

		
		/// <summary>
		/// Marked Serializable so Unity saves these rows inside list. The fields match Param except
		/// m_id, which is not stored in the row.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{			
			public string m_KeyLabel;	// P_DungeonTableテーブルのRecordKey
			public string m_KeyReference;	// P_DungeonTableテーブルのRecordKey
			/// <summary>
			/// One byte, which Copy turns into the sbyte m_invalid. The default length of 1 gives a
			/// new row that shape from the start.
			/// </summary>
			public byte[] m_invalid = new byte[1];
			public int m_name;	// マスタテーブル名
			public int m_category;	// 迷宮カテゴリー
			public int m_level;	// 迷宮表示順
			public int m_difficulty;	// 迷宮難易度
			public int m_dispCondition;	// 出現条件
			public int m_costDp;	// DP消費量
			public int m_attribute;	// 迷宮テーマ
			public int m_hitGoo;	// 落ちゲー的中確率
			public int m_hitNue;	// 落ちゲームを解くにいたる確率
			public int m_hitEvi;	// 罠を解くにいたる確率
			public int m_floorStart;	// 迷宮階層マスタの開始レコードキー
			public int m_floorEnd;	// 迷宮階層マスタの終了レコードキー
			public int m_floorBoss;	// ボスの階層
			public int m_floorEvent;	// イベント階層値
			public int m_npcEventId;	// NPCイベントテーブルキー
			public int m_stairType;	// 階段タイプ
			public int m_drawingIdStart0;	// 報酬抽選テーブルのキーStart
			public int m_drawingIdEnd0;	// 報酬抽選テーブルのキーEnd
			public int m_drawingIdStart1;	// 報酬抽選テーブルのキーStart（オプション）
			public int m_drawingIdEnd1;	// 報酬抽選テーブルのキーEnd（オプション)
			public int m_rewardIdStart;	// 報酬テーブルのキーStart
			public int m_rewardIdEnd;	// 報酬テーブルのキーEnd
			public int m_objective;	// 探索の目的
			public int m_clearedMessageId;	// クリア時メッセージ
			public int m_scenarioId;	// シナリオID
			public int m_noteId;	// 探索メモID
			public int m_tutorialId;	// チュートリアルID
			public int m_itemJudge;	// 使用判定対象のアイテム
			public int m_gimmickDamageFactor;	// 落ちゲー失敗時のダメージ係数
			/// <summary>
			/// Two bytes, read back as a short by Copy. The three m_alChara arrays at the end are
			/// handled the same way.
			/// </summary>
			public byte[] m_admissionLimit = new byte[2];	// 起動回数上限
			public int m_rankEventType;	// イベント報酬種別
			public int m_dungeonChallenge;	// 挑戦型階層スキップ
			public int m_dungeonChallengeBossId;	// 挑戦型階層：ボスID
			public int m_dungeonChallengeBoxId;	// 挑戦型階層：宝無限POPID
			public int m_dungeonChallengePointId;	// 挑戦型階層：ポイント無限POPID
			public int m_alPersonalityFlag;	// 起動制限可能フラグ（性格）
			public int m_alAttributeFlag;	// 起動制限可能フラグ（属性）
			public int m_alRaceFlag;	// 起動制限可能フラグ（種族）
			public int m_alJobFlag;	// 起動制限可能フラグ（職業）
			public byte[] m_alCharaLevelMin = new byte[2];	// 起動制限可能：キャラレベル下限
			public byte[] m_alCharaLevelMax = new byte[2];	// 起動制限可能：キャラレベル上限
			public byte[] m_alCharaCountMax = new byte[2];	// 起動制限可能：キャラ人数上限
		}

		/// <summary>
		/// Builds a new Param from one stored row. The id does not come from the row; every caller
		/// passes the row's list index. Int fields are copied as they are, key strings go through
		/// ConvProxyChar, and byte arrays go through the MvTableFunc converters.
		/// </summary>
		Param Copy( ParamSeri i , int id)
		{		
			return new Param(){
				m_KeyLabel = 	TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyLabel)
				, m_KeyReference = 	TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference)	, m_id = id
				, m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)

				, m_name = i.m_name
				, m_category = i.m_category
				, m_level = i.m_level
				, m_difficulty = i.m_difficulty
				, m_dispCondition = i.m_dispCondition
				, m_costDp = i.m_costDp
                , m_attribute = i.m_attribute
                , m_hitGoo = i.m_hitGoo
                , m_hitNue = i.m_hitNue
                , m_hitEvi = i.m_hitEvi
                , m_floorStart = i.m_floorStart
                , m_floorEnd = i.m_floorEnd
                , m_floorBoss = i.m_floorBoss
                , m_floorEvent = i.m_floorEvent
                , m_npcEventId = i.m_npcEventId
                , m_stairType = i.m_stairType
                , m_drawingIdStart0 = i.m_drawingIdStart0
                , m_drawingIdEnd0 = i.m_drawingIdEnd0
                , m_drawingIdStart1 = i.m_drawingIdStart1
                , m_drawingIdEnd1 = i.m_drawingIdEnd1
                , m_rewardIdStart = i.m_rewardIdStart
                , m_rewardIdEnd = i.m_rewardIdEnd
                , m_objective = i.m_objective
                , m_clearedMessageId = i.m_clearedMessageId
                , m_scenarioId = i.m_scenarioId
                , m_noteId = i.m_noteId
                , m_tutorialId = i.m_tutorialId
                , m_itemJudge = i.m_itemJudge
                , m_gimmickDamageFactor = i.m_gimmickDamageFactor
                , m_rankEventType = i.m_rankEventType
                , m_dungeonChallenge = i.m_dungeonChallenge
                , m_dungeonChallengeBossId = i.m_dungeonChallengeBossId
                , m_dungeonChallengeBoxId = i.m_dungeonChallengeBoxId
                , m_dungeonChallengePointId = i.m_dungeonChallengePointId
				, m_admissionLimit = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_admissionLimit)
				
                , m_alPersonalityFlag = i.m_alPersonalityFlag
                , m_alAttributeFlag = i.m_alAttributeFlag
                , m_alRaceFlag = i.m_alRaceFlag
                , m_alJobFlag = i.m_alJobFlag
				, m_alCharaLevelMin = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_alCharaLevelMin)
				, m_alCharaLevelMax = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_alCharaLevelMax)
				, m_alCharaCountMax = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_alCharaCountMax)

		 	};
		}
		

		/// <summary>
		/// Number of stored rows. Valid indices for the list lookups are 0 to Count() - 1.
		/// </summary>
		public int	Count()
		{
			return list.Count;
		}
		
		/// <summary>
		/// Returns the stored row itself, with no conversion, so any change made through it changes
		/// the asset's data.
		/// </summary>
		ParamSeri	ItemSeri( int index )
		{
			return list[index];
		}

		/// <summary>
		/// Returns a fresh Param for the row at index, with m_id set to index. The guard compares
		/// against eDungeonTable.MAX rather than list.Count, and it only logs. The lookup below
		/// runs either way, and an index outside the list still reaches list[index], which throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public Param Item( int index )
		{
			if( 0 > index || eDungeonTable.MAX <= index ){
				UnityEngine.Debug.LogError("インデックスが範囲外:"+index);
			}
			return Copy( list[index], index );
		}
		
		/// <summary>
		/// Converts every row at once, each into its own Param with m_id equal to its position. An
		/// empty table gives an empty list, not null.
		/// </summary>
		public List<Param> GetList()
		{
			List<Param> getList = new List<Param>();
			// Calls Copy directly instead of Item, so no range logging happens here.
			for( int i=0 ; i<list.Count ; ++i ){
				getList.Add( Copy( list[i] , i));
			}
			return getList;
		}
		
		/// <summary>
		/// Yields one Param per row, built only when the caller advances. Each step runs Item's
		/// range log against eDungeonTable.MAX, and list.Count is read again before every step.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			for( int i=0 ; i<list.Count ; ++i ){
				Param retP = Item( i );
				yield return retP;
			}
		}
		
		/// <summary>
		/// Runtime form of one row: strings already converted, byte arrays widened to sbyte and
		/// short, and m_id holding the row's position. All members are virtual properties, so a
		/// subclass can override them.
		/// </summary>
		public class Param
		{
	 		public Param()
	 		{
	 		}
	 		
	 		/// <summary>
	 		/// Copies every property of p one by one. All of them are value types or strings, so
	 		/// the new Param shares no changeable state with p. A null p throws
	 		/// NullReferenceException at the first read.
	 		/// </summary>
	 		public Param( Param p )
	 		{
	 			m_id 					= p.m_id;
			m_KeyLabel	 				= p.m_KeyLabel;
			m_KeyReference				= p.m_KeyReference;
			m_invalid 				= p.m_invalid;

				m_name 				=	p.m_name;		
				m_category 				=	p.m_category;		
				m_level 				=	p.m_level;		
				m_difficulty 				=	p.m_difficulty;		
				m_dispCondition 				=	p.m_dispCondition;		
				m_costDp 				=	p.m_costDp;		
				m_attribute 				=	p.m_attribute;		
				m_hitGoo 				=	p.m_hitGoo;		
				m_hitNue 				=	p.m_hitNue;		
				m_hitEvi 				=	p.m_hitEvi;		
				m_floorStart 				=	p.m_floorStart;		
				m_floorEnd 				=	p.m_floorEnd;		
				m_floorBoss 				=	p.m_floorBoss;		
				m_floorEvent 				=	p.m_floorEvent;		
				m_npcEventId 				=	p.m_npcEventId;		
				m_stairType 				=	p.m_stairType;		
				m_drawingIdStart0 				=	p.m_drawingIdStart0;		
				m_drawingIdEnd0 				=	p.m_drawingIdEnd0;		
				m_drawingIdStart1 				=	p.m_drawingIdStart1;		
				m_drawingIdEnd1 				=	p.m_drawingIdEnd1;		
				m_rewardIdStart 				=	p.m_rewardIdStart;		
				m_rewardIdEnd 				=	p.m_rewardIdEnd;		
				m_objective 				=	p.m_objective;		
				m_clearedMessageId 				=	p.m_clearedMessageId;		
				m_scenarioId 				=	p.m_scenarioId;		
				m_noteId 				=	p.m_noteId;		
				m_tutorialId 				=	p.m_tutorialId;		
				m_itemJudge 				=	p.m_itemJudge;		
				m_gimmickDamageFactor 				=	p.m_gimmickDamageFactor;		
				m_rankEventType 				=	p.m_rankEventType;		
				m_dungeonChallenge 				=	p.m_dungeonChallenge;		
				m_dungeonChallengeBossId 				=	p.m_dungeonChallengeBossId;		
				m_dungeonChallengeBoxId 				=	p.m_dungeonChallengeBoxId;		
				m_dungeonChallengePointId 				=	p.m_dungeonChallengePointId;		
				m_admissionLimit =	p.m_admissionLimit;

				m_alPersonalityFlag 				=	p.m_alPersonalityFlag;		
				m_alAttributeFlag 				=	p.m_alAttributeFlag;		
				m_alRaceFlag 				=	p.m_alRaceFlag;		
				m_alJobFlag 				=	p.m_alJobFlag;		
				m_alCharaLevelMin =	p.m_alCharaLevelMin;
				m_alCharaLevelMax =	p.m_alCharaLevelMax;
				m_alCharaCountMax =	p.m_alCharaCountMax;
				
	 		}

			/// <summary>
			/// Filled from the row's list index by Copy. ParamSeri has no matching field.
			/// </summary>
			public virtual int m_id	{ set; get;	}
			public virtual  string	m_KeyLabel { set; get; }
			public virtual  string	m_KeyReference{ set; get; }
			/// <summary>
			/// Comes from the one-byte m_invalid array of the stored row.
			/// </summary>
			public virtual  sbyte	m_invalid { set; get; }
			public virtual int m_name { set; get; }	// マスタテーブル名
			public virtual int m_category { set; get; }	// 迷宮カテゴリー
			public virtual int m_level { set; get; }	// 迷宮表示順
			public virtual int m_difficulty { set; get; }	// 迷宮難易度
			public virtual int m_dispCondition { set; get; }	// 出現条件
			public virtual int m_costDp { set; get; }	// DP消費量
			public virtual int m_attribute { set; get; }	// 迷宮テーマ
			public virtual int m_hitGoo { set; get; }	// 落ちゲー的中確率
			public virtual int m_hitNue { set; get; }	// 落ちゲームを解くにいたる確率
			public virtual int m_hitEvi { set; get; }	// 罠を解くにいたる確率
			public virtual int m_floorStart { set; get; }	// 迷宮階層マスタの開始レコードキー
			public virtual int m_floorEnd { set; get; }	// 迷宮階層マスタの終了レコードキー
			public virtual int m_floorBoss { set; get; }	// ボスの階層
			public virtual int m_floorEvent { set; get; }	// イベント階層値
			public virtual int m_npcEventId { set; get; }	// NPCイベントテーブルキー
			public virtual int m_stairType { set; get; }	// 階段タイプ
			public virtual int m_drawingIdStart0 { set; get; }	// 報酬抽選テーブルのキーStart
			public virtual int m_drawingIdEnd0 { set; get; }	// 報酬抽選テーブルのキーEnd
			public virtual int m_drawingIdStart1 { set; get; }	// 報酬抽選テーブルのキーStart（オプション）
			public virtual int m_drawingIdEnd1 { set; get; }	// 報酬抽選テーブルのキーEnd（オプション)
			public virtual int m_rewardIdStart { set; get; }	// 報酬テーブルのキーStart
			public virtual int m_rewardIdEnd { set; get; }	// 報酬テーブルのキーEnd
			public virtual int m_objective { set; get; }	// 探索の目的
			public virtual int m_clearedMessageId { set; get; }	// クリア時メッセージ
			public virtual int m_scenarioId { set; get; }	// シナリオID
			public virtual int m_noteId { set; get; }	// 探索メモID
			public virtual int m_tutorialId { set; get; }	// チュートリアルID
			public virtual int m_itemJudge { set; get; }	// 使用判定対象のアイテム
			public virtual int m_gimmickDamageFactor { set; get; }	// 落ちゲー失敗時のダメージ係数
			public virtual int m_rankEventType { set; get; }	// イベント報酬種別
			public virtual int m_dungeonChallenge { set; get; }	// 挑戦型階層スキップ
			public virtual int m_dungeonChallengeBossId { set; get; }	// 挑戦型階層：ボスID
			public virtual int m_dungeonChallengeBoxId { set; get; }	// 挑戦型階層：宝無限POPID
			public virtual int m_dungeonChallengePointId { set; get; }	// 挑戦型階層：ポイント無限POPID
			/// <summary>
			/// Read from a two-byte array in the stored row, like the three m_alChara values at the
			/// end.
			/// </summary>
			public virtual short m_admissionLimit { set; get; }	// 起動回数上限
			public virtual int m_alPersonalityFlag { set; get; }	// 起動制限可能フラグ（性格）
			public virtual int m_alAttributeFlag { set; get; }	// 起動制限可能フラグ（属性）
			public virtual int m_alRaceFlag { set; get; }	// 起動制限可能フラグ（種族）
			public virtual int m_alJobFlag { set; get; }	// 起動制限可能フラグ（職業）
			public virtual short m_alCharaLevelMin { set; get; }	// 起動制限可能：キャラレベル下限
			public virtual short m_alCharaLevelMax { set; get; }	// 起動制限可能：キャラレベル上限
			public virtual short m_alCharaCountMax { set; get; }	// 起動制限可能：キャラ人数上限

			/// <summary>
			/// Lets a Param be tested directly, as in if (p). It is false only for a null reference
			/// and true for any instance, whatever its values.
			/// </summary>
			public static implicit operator bool( Param b)
			{
				if( null == b ) {
					return false;
				}
				return true;
			}
		}
	}
}

namespace Table
{
	/// <summary>
	/// Static holder for the stair type values. Every value property reads through table, so if
	/// neither Create overload has run, reading one throws NullReferenceException.
	/// </summary>
	public static class eDungeonTable_StairType
	{
		/// <summary>
		/// Shared by all callers. Whichever Create runs last decides every value that is read
		/// afterwards.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstDungeonTable_StairType table = null;
	
		/// <summary>
		/// Installs a table supplied by the caller and replaces any earlier one. Passing null
		/// leaves IsNull true.
		/// </summary>
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstDungeonTable_StairType _table )
		{
			table = _table;
		}
		/// <summary>
		/// Lets callers check whether a table was installed before reading the values.
		/// </summary>
		public static bool IsNull { get {return (null == table);} }
		
		/// <summary>
		/// Builds a fresh table with built-in values: UP 0, DOWN 1, and MAX 2. MAX equals the
		/// number of real values, so a value v is in range when 0 &lt;= v &lt; MAX.
		/// </summary>
		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstDungeonTable_StairType();
			table.UP			= 0;
			table.DOWN			= 1;
			table.MAX			= 2;
		}
		/// <summary>
		/// Each read goes to the current table rather than a cached copy, so the result changes if
		/// Create is called again.
		/// </summary>
		public static int UP 	{ get {return table.UP;} }
		public static int DOWN 	{ get {return table.DOWN;} }
		public static int MAX 	{ get {return table.MAX;} }
	}
}
namespace Table
{
	/// <summary>
	/// Uses the same pattern as eDungeonTable_StairType, for the rank event type values. It has its
	/// own separate static table, so each class needs its own Create call.
	/// </summary>
	public static class eDungeonTable_RankEventType
	{
		public static MasterConstTbResultProtocol.MASTER_ConstDungeonTable_RankEventType table = null;
	
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstDungeonTable_RankEventType _table )
		{
			table = _table;
		}
		public static bool IsNull { get {return (null == table);} }
		
		/// <summary>
		/// With the default values, NULL through INFINITY run 0 to 4 and MAX is 5, their count. For
		/// example, BOX reads 3 and passes the check 0 &lt;= 3 &lt; 5.
		/// </summary>
		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstDungeonTable_RankEventType();
			table.NULL			= 0;
			table.BASE			= 1;
			table.BOSS			= 2;
			table.BOX			= 3;
			table.INFINITY			= 4;
			table.MAX			= 5;
		}
		/// <summary>
		/// NULL here is a property name, not C#'s null keyword. With the default values it reads 0.
		/// </summary>
		public static int NULL 	{ get {return table.NULL;} }
		public static int BASE 	{ get {return table.BASE;} }
		public static int BOSS 	{ get {return table.BOSS;} }
		public static int BOX 	{ get {return table.BOX;} }
		public static int INFINITY 	{ get {return table.INFINITY;} }
		public static int MAX 	{ get {return table.MAX;} }
	}
}
