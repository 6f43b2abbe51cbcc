/*
 * Static helpers for dungeon and quest screens. They turn table rows and user progress into
 * display records and text, filter and sort those records, format remaining time, and map coop
 * dungeon states to icon sprites. Most lookups go through the tables in bsSingleton<gdTableHolder>
 * and the progress data in bsSingleton<gdUserData>. The two static icon dictionaries must be
 * filled through AddStateIcon and AddRightStateIcon before SetStateIcon and SetRightStateIcon can
 * find a sprite, and OnDestroy empties them. For a beaten boss, CreateDamageList sorts damage
 * entries by date and keeps them up to the hit that takes the boss HP below zero.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MvDungeonUtil
{
/// <summary>
/// Apart from the constructor and the Unity callbacks, every member is static, so the component
/// instance matters only for OnDestroy clearing the shared icon dictionaries.
/// </summary>
public class CityDungeonUtil : MonoBehaviour
{
	public CityDungeonUtil ()
	{
	}
	// ====================================================================================
	//! ダンジョンリスト情報
	public struct tagDungeon{
		/// <summary>
		/// Position of the row in the listDun list passed to GetDungeonInfo, not a value read from
		/// the row.
		/// </summary>
		public int index;
		public int level;
		public int dispCondition;	// 表示条件
		public int costDp;
		/// <summary>
		/// Read from the category row that the dungeon's m_category indexes, not from the dungeon
		/// row itself.
		/// </summary>
		public int category;
		public string categoryName;
		public string dungeonName;
	}

	//! クエスト表示用情報
	public struct tagQuestDispInfo{
		public string txt;
		public bool isAchieve;
		/// <summary>
		/// GetQuestList sets this to 1.0 when achieved, otherwise to now divided by target.
		/// </summary>
		public float rate;
		public string rateTxt;
		public bool bNegative;
	}

	//! 報酬表示用情報
	public struct tagRewardDispInfo{
		public eRewardType rewardType;
		public string cateName;
		public string itemName;
		public int iconId;
		public int id;

		public enum eRewardType
		{
			ITEM,
			DICE,
			FIGURE,
			WEAPON,
			SHIELD,
			MAX,
		}
	}

	//! ダメージを与えたプレイヤー情報
	public struct tagPlayerIdAndDamage{
		/// <summary>
		/// The server's insert_date, kept as text; subCreateDamageList orders entries by comparing
		/// these strings.
		/// </summary>
		public string date;
		public int user_id;
		public int damage;
	}

	//! クエスト絞込みのインデックス
	public enum FilterQuestIndex
	{
		NOT_ACHIEVE,
		ACHIEVE,
		ALL,
		_MAX,
	}

	//! クエスト並び替えインデックス
	public enum SortQuestIndex
	{
		TYPE,
		RATE,
		_MAX,
	}

	// ====================================================================================

	// 表示　アイコンのステート
	public enum eStateIcon
	{
		NEW,			//! 新規発見
		TRY,			//! 挑戦可能
		SUCCESS,		//! クリア
		FAILURE,		//!  失敗
		CLEAR,			//! 発見した中の全クリア
		NONE,
	}
	// アイコン定義用
	private static Dictionary<eStateIcon , string> dicStateIcon = new Dictionary<eStateIcon, string> ();
	

	// 表示　キーアイコンのステート
	public enum eKeyIcon
	{
		CLOSE,
		OPEN,
		NONE,
	}

	// 表示　右側の部分
	public enum eRightStateIcon
	{
		FREE,
		NONE,
	}
	// 右側用
	private static Dictionary<eRightStateIcon , string> dicRightStateIcon = new Dictionary<eRightStateIcon, string> ();
	

	// 破壊されたら
	void OnDestroy(){
		Debug.Log (name + " OnDestroy");
		
		// The dictionaries are static and shared, so they are emptied, not nulled: later Add calls
		// register the icons again.
		dicStateIcon.Clear();
		dicRightStateIcon.Clear();
	}

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	// ====================================================================================

	//! ダンジョンリスト情報を取得する
	public static List<tagDungeon> GetDungeonList(ref List<Table.MvTable_DungeonTable.Param> listDun , 
	                                              ref List<Table.MvTable_DungeonCategoryTable.Param> listDunCate ,
	                                              ref List<Table.MvTable_StringDownloadTable.Param> listString ,
	                                              System.Predicate<Table.MvTable_DungeonTable.Param> func)
	{
		
		// A null func keeps every row. Otherwise only rows for which func returns true are added,
		// in table order.
		List<tagDungeon> result = new List<tagDungeon> ();
		
		// GetDungeonInfo runs for each row before the predicate is tested, so a bad category or
		// name index throws even for rows that would be filtered out.
		for (int i = 0 ; i < listDun.Count ; i++) {
			// 全部作成はしておく
			tagDungeon one = GetDungeonInfo (i, ref listDun , ref listDunCate , ref listString);
			
			// 必要な情報だけコピー
			if (null != func) {
				// ダンジョンに対して条件で絞る
				if (func (listDun [i]) == false) {
					continue;
				}
			}
			result.Add (one);
		}
		
		return result;
	}

	//! インデックスからダンジョン情報を取得する
	public static tagDungeon GetDungeonInfo(int id , 
	                                 ref List<Table.MvTable_DungeonTable.Param> listDun , 
	                                 ref List<Table.MvTable_DungeonCategoryTable.Param> listDunCate , 
	                                 ref List<Table.MvTable_StringDownloadTable.Param> listString)
	{
		tagDungeon one = new tagDungeon ();
		
		// そのまま
		one.index = id;
		// id is used as a list position in listDun, so it must be in 0..Count-1.
		one.level = listDun [id].m_level;
		one.dispCondition = listDun [id].m_dispCondition;
		one.costDp = listDun [id].m_costDp;
		
		// 文字列
		one.category = listDunCate [listDun [id].m_category].m_category;
		one.categoryName = listString [listDunCate [listDun [id].m_category].m_name].m_strA0;
		
		// ダンジョン名
		one.dungeonName = listString [listDun [id].m_name].m_strA0;
		
		return one;
	}

	//! レベル用文字列を取得する  (ｸｴｽﾄ ▲) ただし、星ではない
	public static string GetLevelString(int level , string mark)
	{
		// Repeats mark level times. For example, level 3 with mark "▲" gives "▲▲▲", and a level of
		// 0 or less gives an empty string.
		System.Text.StringBuilder sb = new System.Text.StringBuilder ();
		
		for (int i = 0 ; i < level ; i++) {
			sb.Append (mark);
		}
		
		string str = sb.ToString ();
		return str;
	}

	//! シナリオIDからシナリオ文字列を取得する
	public static string GetScenarioString (int scenarioId)
	{
		Table.MvTable_DungeonScenarioStringTable table = bsSingleton<gdTableHolder>.Instance.DungeonScenario;
		
		// The row is read without a null check, so an unknown scenarioId fails when m_strA0 is
		// accessed.
		Table.MvTable_DungeonScenarioStringTable.Param p = table.Item (scenarioId);
		string str = p.m_strA0;
		
		return str;
	}

	//! ゴールIDからゴール文字列を取得する
	public static string GetObjectiveString (int objectiveId)
	{
		Table.MvTable_DungeonObjectiveTable table = bsSingleton<gdTableHolder>.Instance.DungeonObjective;
		
		Table.MvTable_DungeonObjectiveTable.Param p = table.Item (objectiveId);
		
		
		Table.MvTable_StringDownloadTable sttable = bsSingleton<gdTableHolder>.Instance.StringDl;
		
		// The objective row gives only a text id, which is looked up again in the download string
		// table to get the display text.
		Table.MvTable_StringDownloadTable.Param pst = sttable.Item (p.m_textId);
		
		string str = pst.m_strA0;
		
		return str;
	}

	//! 総階層が何かかえす
	public static int GetKaisou(Table.MvTable_DungeonTable.Param dp)
	{
		//　階層
		int num = (dp.m_floorEnd - dp.m_floorStart +1);
		if (0 != dp.m_floorBoss) {
			// ボス階層が有効なら足しておく
			num ++;
		}
		
		return num;
	}

	// ====================================================================================

	//! IDから報酬名を取得する
	public static string GetReWard(int rewId)
	{
		// Builds one line per reward kind present, in the order dice, item, figure, weapon,
		// shield, gold, separated by newlines. A missing reward row returns the empty string.
		string str = string.Empty;
		int goldTotal = 0;
		
		// 報酬内容
		Table.MvTable_DungeonRewardTable tableRew = bsSingleton<gdTableHolder>.Instance.DungeonReward;
		
		Table.MvTable_DungeonRewardTable.Param pRew = tableRew.Item (rewId);
		
		if (null == pRew) {
			return str;
		}
		
		// 表示
		string cat = "×";
		
		if (pRew.m_dice != Table.eDiceTable.NULL) {
			Table.MvTable_DiceTable tableD = bsSingleton<gdTableHolder>.Instance.Dice;
			Table.MvTable_DiceTable.Param pDice = tableD.Item (pRew.m_dice);	
			
			// The newline goes in only when something is already written, so the first line never
			// starts with a break.
			if (str != string.Empty) {
				str += "\n";
			}
			
			// Dice rewards are named through the dice row's item id. Each line reads name + "×" +
			// count.
			str += MvItemUtil.CityItemUtil.ConvItemName (pDice.m_itemId) + cat + pRew.m_count;
		}
		
		if (pRew.m_item != Table.eItemTable.NULL) {
			if (str != string.Empty) {
				str += "\n";
			}
			
			str += MvItemUtil.CityItemUtil.ConvItemName (pRew.m_item) + cat + pRew.m_count;
		}
		
		if (pRew.m_figure != Table.eFigureTable.NULL) {
			int id = pRew.m_figure;
			if (str != string.Empty) {
				str += "\n";
			}
			
			str += cmnUIString.GetStringFigure (id) + cat + pRew.m_count;
		}
		
		if (pRew.m_weapon != Table.eWeaponTable.NULL) {
			if (str != string.Empty) {
				str += "\n";
			}
			
			str += MvItemUtil.CityItemUtil.ConvWeaponName (pRew.m_weapon) + cat + pRew.m_count;
		}
		
		if (pRew.m_shield != Table.eShieldTable.NULL) {
			if (str != string.Empty) {
				str += "\n";
			}
			
			str += MvItemUtil.CityItemUtil.ConvShieldName (pRew.m_shield) + cat + pRew.m_count;
		}
		if (pRew.m_gold != 0) {
			// Gold is multiplied by the count. For example, m_gold 100 and m_count 3 give "300 "
			// followed by the CMN_Jewel string.
			goldTotal = pRew.m_gold * pRew.m_count;
			if (str != string.Empty) {
				str += "\n";
			}
		
			str += goldTotal.ToString () + " " + cmnUIString.GetStringDL (Table.eStringDownloadTable.CMN_Jewel);
		}
		
		return str;
	}
	
	//! IDから報酬名を取得する
	public static string GetReWardTutoreal(int diceId)
	{

		// 報酬内容
		Table.MvTable_DiceTable tableD = bsSingleton<gdTableHolder>.Instance.Dice;

		// The row is used without a null check. The count shown is always 1, whatever the dice
		// table holds.
		Table.MvTable_DiceTable.Param pDice = tableD.Item (diceId);

		string itemName = MvItemUtil.CityItemUtil.ConvItemName (pDice.m_itemId);
		// 表示
		int cat = 1;
		
		string str = itemName + "×" + cat.ToString ();

		return str;
	}

	//! 範囲表示
	public static string GetReWard(int rewIdStart , int rewIdEnd , string strKugiri)
	{
		// 先頭の
		string str1 = GetReWard (rewIdStart);		// 先頭
		// The end reward is looked up only when the two ids differ, so one id is not shown twice.
		string str2 = string.Empty;
		string alcMark = "　";
		
		if (rewIdStart != rewIdEnd) {
			// 先頭と最後が違うなら
			str2 = GetReWard (rewIdEnd);
		}
		
		string result = string.Empty;
		
		if (str1.Length == 0 && str2.Length == 0) {
			// 両者とも無いならブランクにて終了
			return result;
		}
		
		// どれかはある
		if (0 != str1.Length) {
			result = alcMark + str1 + strKugiri;	// 先頭が有効な場合は表示する
		} 
		
		if (0 != str2.Length) {
			result = result + alcMark;
			result += str2;					// 最後が有効なら追加
		}
		
		return result;
	}

	// ==================================================

	//! クエスト情報を取得する
	public static IEnumerable<tagQuestDispInfo> GetQuestList()
	{
		// Walks achievement ids from just after ARCHIEVEMENTTABLE_000 up to MAX. It skips null
		// rows, rows with m_invalid set, and rows whose display condition is not met.
		List<tagQuestDispInfo> questDispInfo = new List<tagQuestDispInfo> ();
		
		// 実績　リスト
		Table.MvTable_AchievementTable table = bsSingleton<gdTableHolder>.Instance.Achievement;
		
		for( int id = (Table.eAchievementTable.ARCHIEVEMENTTABLE_000 + 1) ; id < Table.eAchievementTable.MAX ; id ++){
			Table.MvTable_AchievementTable.Param p = table.Item(id);
			
			// 生きてるかどうか
			if (p == null) {
				continue;
			}
			
			// 生きているか
			if (p.m_invalid != 0) {
				continue;
			}
			
			// 条件達成状況
			if (Table.eAchievementTable.ARCHIEVEMENTTABLE_000 + 1 <= p.m_dispCondition &&
			    Table.eAchievementTable.MAX > p.m_dispCondition) {
				if (bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.achieve.Count > p.m_dispCondition) {
					if (!bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.GetAchieve (p.m_dispCondition).isAchieve) {
						// 条件未達成ならスルーする
						continue;
					}
				} else {
					// ボスが倒されていないため、非表示にする
					continue;
				}
			}
			

			// Every field of this struct is assigned below before the Add, as the compiler's
			// definite-assignment rule requires.
			tagQuestDispInfo dispInfo;

			dispInfo.txt = cmnUIString.GetStringGift (p.m_name);
			dispInfo.bNegative = ((0 == p.m_negative) ? false : true);
			
			// 達成情報
			gdUserDataAchievement.Achieve.GetParam gp = bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.GetAchieve (id);
			// Achieved rows get rate 1.0, but rateTxt still shows the now and target values as
			// stored.
			if (gp.isAchieve) {
				dispInfo.isAchieve = true;
				
				dispInfo.rate = 1.0f;
			} else {
				dispInfo.isAchieve = false;
				
				
				// When progress data carries no target, the table's m_count is used as the
				// divisor. For example, now 3 with m_count 10 gives rate 0.3 and "3/10".
				if (gp.target == 0) {
					// 取れてないなら目標値
					gp.target = p.m_count;
				}
				
				// クリア率
				dispInfo.rate = (float)gp.now / (float)gp.target;
			}
			
			// クリア率
			dispInfo.rateTxt = gp.now.ToString () + "/" + gp.target.ToString ();
			
			questDispInfo.Add (dispInfo);
		}
		
		return questDispInfo;
	}
	
	// ====================================================================================
	//! LINQ処理をまとめたもの

	//! ボス撃破　参加プレイヤー一覧
	public static IEnumerable<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_rank> Linq_rankSelect( IEnumerable<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_rank> inList , int dunId ,int rankCateId)
	{
		// A deferred query, so the filter runs each time the result is enumerated, against inList
		// as it is at that moment.
		var filtered = 
			from p in inList
				where 
					p.coop_dungeon_id == dunId &&
					p.category == rankCateId

						select p;
		
		return filtered;
	}

	//! ボス撃破　参加プレイヤー一覧
	public static IEnumerable<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_rank> Linq_rankSelect( IEnumerable<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_rank> inList , int rankCateId)
	{
		// Unlike the other overload, this one returns null for a null list. It returns an array
		// sorted by ascending rank, and Array.Sort may reorder entries with equal rank.
		if (null == inList) {
			return null;
		}
		List<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_rank> ltmp = new List<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_rank> ();
		
		// カテゴリでとりあえず絞り込み
		foreach (WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_rank record in inList) {
			if (true == (record.category == rankCateId)) {
				ltmp.Add (record);
			}
		}
		
		// カテゴリでは絞ってあるはず
		WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_rank[] outarray = ltmp.ToArray ();
		
		// ソートする
		System.Array.Sort (outarray , 
		                   (WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_rank x , 
		                    WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_rank y) => x.rank.CompareTo (y.rank));
		
		return outarray;
	}

	//! クエスト　達成　絞込み
	public static IEnumerable<tagQuestDispInfo> Linq_QuestListSelect_notAchieve( IEnumerable<tagQuestDispInfo> inList )
	{
		// Deferred query that keeps only records that are not achieved.
		var filtered = 
			from p in inList
				where 
					p.isAchieve == false 

						select p;
		
		return filtered;		
	}

	// クエスト　並び変え
	public static IEnumerable<tagQuestDispInfo> Linq_QuestListRateOrder( IEnumerable<tagQuestDispInfo> inList )
	{
		tagQuestDispInfo[] ary = System.Linq.Enumerable.ToArray (inList);
		// Negating the comparison sorts by descending rate. For example, rates 0.2, 1.0, 0.5
		// become 1.0, 0.5, 0.2. Ties may come out in any order.
		System.Array.Sort (ary , (tagQuestDispInfo x , tagQuestDispInfo y) => -x.rate.CompareTo (y.rate));
		return ary;
	}

	//! クエスト　ネガティブ絞込み
	public static IEnumerable<tagQuestDispInfo> Linq_QuestListSelect_NotNegative( IEnumerable<tagQuestDispInfo> inList )
	{
		// Deferred query that drops records flagged bNegative.
		var filtered = 
			from p in inList
				where 
					p.bNegative == false 
						
						select p;
		
		return filtered;		
	}

	//! リスト　クリア率で並べ替え
	public static IEnumerable<tagQuestDispInfo> Linq_QuestListOderBy_Rate( IEnumerable<tagQuestDispInfo> inList )
	{
		tagQuestDispInfo[] ary = System.Linq.Enumerable.ToArray (inList);
		// Same descending rate sort as Linq_QuestListRateOrder.
		System.Array.Sort (ary , (tagQuestDispInfo x , tagQuestDispInfo y) => -x.rate.CompareTo (y.rate));
		return ary;
	}

	// ====================================================================================

	// 活動限界までの時間
	public static string CalcNokoriJikanString(System.DateTime endTime ,
                                                System.DateTime nowTime)
	{
		string zan = "残り";
		string day = "日";
		string jikan = "時間";
		string fun = "分";
		string ByouStr = "秒";

		string str = string.Empty;
		// When the end time has passed, the result is zero minutes and zero seconds. An equal time
		// goes on to the span path and gives the same text.
		if (endTime < nowTime) {
			// 時間切れ
			str = zan + "00" + fun + "00" + ByouStr ;
			
			return str;
		}
		// 残り時間
		System.TimeSpan span = endTime - nowTime;
		
		// 日数
		int dayCount = span.Days;
		
		// Only the coarsest non-zero unit is shown. For example, 1 day 5 hours gives "残り1日" and 3
		// h 20 m gives "残り03時間". Below one hour, the result shows minutes and seconds, such as
		// "残り04分07秒".
		if (dayCount != 0) {
			str = zan + dayCount + day;		// ・日
			
			return str;
		}
		
		// 時間
		int jiCount = span.Hours;
		if (jiCount != 0) {
			str = zan + jiCount.ToString ("D2") + jikan ;		// ・時間
			
			return str;
		}

		// 分
		str = zan + span.Minutes.ToString ("D2") + fun + span.Seconds.ToString ("D2") + ByouStr;
		
		return str;
	}
	
	//! サーバー状態からアイコンステートに変換する
	public static eStateIcon ConvCoopDunStateToIconState(int state)
	{
		// Compares against the server state constants in ConstTable. Any other value gives NONE,
		// and CLEAR is never returned here.
		if (state == bsSingleton<gdTableHolder>.Instance.ConstTable.COOP_DUNGEON_STATE_DISCOVER) {
			return eStateIcon.NEW;		// 新規発見
		} else if (state == bsSingleton<gdTableHolder>.Instance.ConstTable.COOP_DUNGEON_STATE_INVITED) {
			return eStateIcon.TRY;
		} else if (state == bsSingleton<gdTableHolder>.Instance.ConstTable.COOP_DUNGEON_STATE_SUCCESS) {
			return eStateIcon.SUCCESS;
		} else if (state == bsSingleton<gdTableHolder>.Instance.ConstTable.COOP_DUNGEON_STATE_TIME_OUT) {
			return eStateIcon.FAILURE;
		} else {
			return eStateIcon.NONE;
		}
	}

	//! アイコンステート用
	public static void AddStateIcon (eStateIcon id , string spriteName)
	{
		// 登録済みなら登録しない
		string name = string.Empty;
		// The first registration for an id wins. Later calls with another sprite are ignored until
		// OnDestroy clears the dictionary.
		if (dicStateIcon.TryGetValue (id, out name)) {
			return;
		}
		dicStateIcon.Add (id, spriteName);
		
		return;
	}

	//! 右側アイコンステート用
	public static void AddRightStateIcon (eRightStateIcon id , string spriteName)
	{
		// 登録済みなら登録しない
		string name = string.Empty;
		if (dicRightStateIcon.TryGetValue (id, out name)) {
			return;
		}
		
		dicRightStateIcon.Add (id, spriteName);
		
		return;		
	}

	//! アイコンセット
	public static void SetStateIcon ( GameObject go , eStateIcon id)
	{
		string spriteName = string.Empty;
		// The sprite is applied to "new_ic" under go only if AddStateIcon registered this id;
		// otherwise an error is logged and nothing is changed.
		if (dicStateIcon.TryGetValue (id, out spriteName)) {
			// 辞書にあった
			
			MvItemUtil.CityItemUtil.SetGraphic_NguiSprite (go , "new_ic", spriteName);
		} else {
			Debug.LogError ("Error not found id:" + id);
			// 辞書に無い
		}	
	}

	//! 右上のアイコンセット
	public static void SetRightStateIcon (GameObject go , eRightStateIcon id)
	{
		string spriteName = string.Empty;
		// Same rule as SetStateIcon, using the right-side dictionary and the "free_ic" target.
		if (dicRightStateIcon.TryGetValue (id, out spriteName)) {
			// 辞書にあった
			
			MvItemUtil.CityItemUtil.SetGraphic_NguiSprite (go, "free_ic" , spriteName);
		} else {
			Debug.LogError ("Error not found id:" + id);
			// 辞書に無い
		}	
	}

	//! 鍵アイコンのセット
	public static void SetKeyIcon (GameObject rootGo, string TargetGoName , eKeyIcon state)
	{
		string keyName = string.Empty;
		switch (state) {
		case eKeyIcon.CLOSE:
			keyName = "multi_icon_01_key_close";
			break;
		case eKeyIcon.OPEN:
			keyName = "multi_icon_01_key_open";
			break;
		// NONE, or any other value, passes an empty sprite name to SetGraphic_NguiSprite.
		default:
			keyName = string.Empty;
			break;
		}
		MvItemUtil.CityItemUtil.SetGraphic_NguiSprite (rootGo , TargetGoName, keyName);	
	}

	//! ボスデータを取る
	public static Table.MvTable_MonsterTable.Param GetCoopBossData(int dungeonCoopId)
	{
		// ボス情報
		Table.MvTable_DungeonCoopTable dunTable = bsSingleton<gdTableHolder>.Instance.DungeonCoop;
		// A chain of lookups: coop dungeon row, then its boss party, then that party's m_memberId0
		// monster. None of the rows is checked for null before the next lookup.
		Table.MvTable_DungeonCoopTable.Param dunParam = dunTable.Item (dungeonCoopId);

		// ボス　モンスターパーティ
		Table.MvTable_MonsterPartyTable monTable = bsSingleton<gdTableHolder>.Instance.MonsterParty;
		Table.MvTable_MonsterPartyTable.Param monParam = monTable.Item (dunParam.m_bossPtId);

		// ボスのモンスター
		Table.MvTable_MonsterTable bossTable = bsSingleton<gdTableHolder>.Instance.Monster;
		Table.MvTable_MonsterTable.Param bossParam = bossTable.Item (monParam.m_memberId0);

		return bossParam;
	}

	//! 協力ダンジョンデータを取る
	public static Table.MvTable_DungeonCoopTable.Param GetCoopDungeonData(int dungeonCoopId)
	{
		// ダンジョン情報
		Table.MvTable_DungeonCoopTable dunTable = bsSingleton<gdTableHolder>.Instance.DungeonCoop;
		Table.MvTable_DungeonCoopTable.Param dunParam = dunTable.Item (dungeonCoopId);
		return dunParam;
	}

	//! ダンジョンデータを取る
	public static Table.MvTable_DungeonTable.Param GetDungeonData(int dungeonId)
	{
		// ダンジョン情報
		Table.MvTable_DungeonTable table = bsSingleton<gdTableHolder>.Instance.Dungeon;
		Table.MvTable_DungeonTable.Param param = table.Item (dungeonId);
		return param;
	}

	//! マルチ　鍵数を生成
	public struct tagNameAndNum
	{
		public string name;
		public int num;
	}
	/// <summary>
	/// Counts unlock entries per user id. For example, entries for users 7, 7, 9 give {7: (name,
	/// 2), 9: (name, 1)}. A null unlock array gives an empty dictionary.
	/// </summary>
	public static Dictionary<int , tagNameAndNum> CreateUserKeyNumDic(CoopInfoReceiveResultProtocol.BODY CoopInfoReceiveResultProtocol)
	{
		Dictionary<int , tagNameAndNum> userKeyNumDic = new Dictionary<int, tagNameAndNum> ();
		
		if (null != CoopInfoReceiveResultProtocol.coop_dungeon_unlock_array) {
			foreach (var unlockData in CoopInfoReceiveResultProtocol.coop_dungeon_unlock_array) {
				if (!userKeyNumDic.ContainsKey (unlockData.user_id)) {
					// The user's name is read from UserRefPool only the first time that user id
					// appears.
					gdUserDataCommon.UserRef userRef = bsSingleton<gdUserData>.Instance.Common.UserRefPool [(long)unlockData.user_id];

					tagNameAndNum nameAndnum;
					nameAndnum.name = userRef.m_name;
					nameAndnum.num = 1;
					userKeyNumDic [unlockData.user_id] = nameAndnum;
				} else {
					// tagNameAndNum is a struct, so the count is raised on a copy and must be
					// written back to the dictionary.
					tagNameAndNum nameAndNum =  userKeyNumDic [unlockData.user_id];
					nameAndNum.num++;

					userKeyNumDic [unlockData.user_id] = nameAndNum;
				}
			}
		}
		
		return userKeyNumDic;
	}


	static private IEnumerable<tagPlayerIdAndDamage> subCreateDamageList(CoopInfoReceiveResultProtocol.BODY CoopInfoReceiveResultProtocol)
	{			
		// ダメージリスト (日付 , プレイヤーid , ダメージ)
		List<CityDungeonUtil.tagPlayerIdAndDamage> readList = new List<CityDungeonUtil.tagPlayerIdAndDamage> ();
		// No null check here; CreateDamageList checks the array before calling.
		foreach( var damageData in CoopInfoReceiveResultProtocol.coop_dungeon_boss_damage_array)
		{
			tagPlayerIdAndDamage f;
			
			f.date = damageData.insert_date;
			f.user_id = damageData.user_id;
			f.damage = damageData.boss_damage;
			
			readList.Add (f);
		}
		// 日付で並び替える
		var arr = readList.ToArray ();
		// Ordered by comparing the date strings, so the order is correct only when the dates sort
		// correctly as text.
		System.Array.Sort (arr , (tagPlayerIdAndDamage x , tagPlayerIdAndDamage y) => x.date.CompareTo (y.date) );

		return arr;				 
	}
	
	/// <summary>
	/// Expects entries already in date order.
	/// </summary>
	static private List<CityDungeonUtil.tagPlayerIdAndDamage> subDamageListSelect(IEnumerable<tagPlayerIdAndDamage> inList , int _bossHp)
	{
		// ボスHPの削りの部分のプレイヤー情報を抜き取る
		List< CityDungeonUtil.tagPlayerIdAndDamage > hpSoeidPlayer = new List< CityDungeonUtil.tagPlayerIdAndDamage >();
		int bossHp = _bossHp;
		foreach (CityDungeonUtil.tagPlayerIdAndDamage player in inList) {
			
			// Each entry is added before its damage is subtracted, so the hit that breaks the HP
			// is included. For example, HP 100 with damages 40, 50, 20, 30 goes 60, 10, -10 and
			// keeps the first three.
			hpSoeidPlayer.Add ( player );
			// ダメージ計算をする
			bossHp -= player.damage;
			// HP landing on exactly 0 does not stop the loop. If HP never goes below zero, all
			// entries are returned.
			if( bossHp < 0 ){
				// HPがマイナスになった瞬間を超えたら 抜ける
				return hpSoeidPlayer;
			}
		}	
		
		return hpSoeidPlayer;
	}
	

	//! ボス討伐 ダメージを与えたプレイヤーリスト情報を取得する
	public static List< CityDungeonUtil.tagPlayerIdAndDamage > CreateDamageList(CoopInfoReceiveResultProtocol.BODY CoopInfoReceiveResultProtocol , int bossHP)
	{
		// When the damage array is null, this empty list is returned.
		List< CityDungeonUtil.tagPlayerIdAndDamage > hpSoeidPlayer = new List< CityDungeonUtil.tagPlayerIdAndDamage >();
		
		if (null != CoopInfoReceiveResultProtocol.coop_dungeon_boss_damage_array) {
			// リストを作る
			IEnumerable< CityDungeonUtil.tagPlayerIdAndDamage > answlist = subCreateDamageList (CoopInfoReceiveResultProtocol);
			
			// 日付情報削りと人情報リストを作る
			hpSoeidPlayer = subDamageListSelect (answlist , bossHP);	
		}	
		
		return hpSoeidPlayer;
	}

	//! 現在のプルダウンの選択しているインデックスを取得する
	public static int GetIndex(UIPopupList pop)
	{
		string name = pop.value;
		
		int index = 0;
		// Searches linearly for the selected value. If nothing matches, the loop ends at
		// items.Count, so three items with no match return 3.
		for (; index < pop.items.Count; index++) {
			if( name == pop.items[index] ){
				break;
			}
		}	
		return index;
	}

	// ====================================================================================
	public struct tagRankCate
	{
		public int category;
		public IEnumerable<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_rank> list;
	}

	//// ====================================================================================
	//! クエスト情報
	public struct tagQuestItem
	{
		public int index;
		public string text;
		public string rateText;
		public bool bClear;
		public float rate;
		public int type;
		public bool bNegative;
	}
	// 絞込み
	public static IEnumerable<tagQuestItem> Linq_notAchieveSelect( IEnumerable<tagQuestItem> inList )
	{
		// Deferred query that keeps items not yet cleared.
		var filtered = 
			from p in inList
				where 
					p.bClear == false
						select p;
		
		return filtered;
	}
	public static IEnumerable<tagQuestItem> Linq_achieveSelect( IEnumerable<tagQuestItem> inList )
	{
		// Deferred query that keeps items already cleared.
		var filtered = 
			from p in inList
				where 
					p.bClear == true
						select p;
		
		return filtered;
	}
	public static IEnumerable<tagQuestItem> Linq_allSelect( IEnumerable<tagQuestItem> inList )
	{
		// Returns the same sequence, unfiltered.
		return inList;
	}

	//! 並び変え
	public static IEnumerable<tagQuestItem> Linq_rateOrder( IEnumerable<tagQuestItem> inList )
	{
		tagQuestItem[] ary = System.Linq.Enumerable.ToArray (inList);
		// Descending by rate through the negated comparison; ties may come out in any order.
		System.Array.Sort (ary , (tagQuestItem x , tagQuestItem y) => -x.rate.CompareTo (y.rate));
		return ary;
	}
	//! 並び変え　typeの昇順にしている
	public static IEnumerable<tagQuestItem> Linq_typeOrder( IEnumerable<tagQuestItem> inList )
	{
		tagQuestItem[] ary = System.Linq.Enumerable.ToArray (inList);
		// Ascending by type, for example types 2, 0, 1 become 0, 1, 2.
		System.Array.Sort (ary , (tagQuestItem x , tagQuestItem y) => x.type.CompareTo (y.type));
		return ary;
	}

	// ====================================================================================

	//! 達成したよってポップアップ
	public static void funcAchievementPopupWindowt (int id)
	{
		// Marks the achievement as read before the dialog text is built.
		bsSingleton<gdUserData>.Instance.Local.ReadAchieve( id );
		//
		string str = string.Empty;
		
		// 報酬
		Table.MvTable_AchievementTable table = bsSingleton<gdTableHolder>.Instance.Achievement;
		
		Table.MvTable_AchievementTable.Param rewParam = table.Item (id);
		const string kugiri = "\n";
		
		// Each positive reward field adds one line, with the name and m_rewardCount passed as
		// arguments to the CITY_HomeQuestMsg01 format.
		if (0 < rewParam.m_item) {
			str +=  string.Format (cmnUIString.GetStringDL (Table.eStringDownloadTable.CITY_HomeQuestMsg01) , 
			                      cmnUIString.GetStringItem (rewParam.m_item , true) , 
			                      rewParam.m_rewardCount) + kugiri;
		}
		
		if (0 < rewParam.m_figure) {
			str +=  string.Format (cmnUIString.GetStringDL (Table.eStringDownloadTable.CITY_HomeQuestMsg01) , 
			                      cmnUIString.GetStringFigure (rewParam.m_figure) , 
			                      rewParam.m_rewardCount) + kugiri;
		}
		
		if (0 < rewParam.m_weapon) {
			str +=  string.Format (cmnUIString.GetStringDL (Table.eStringDownloadTable.CITY_HomeQuestMsg01) , 
			                      cmnUIString.GetStringWeapon (rewParam.m_weapon , false) , 
			                      rewParam.m_rewardCount) + kugiri;
		}
		if (0 < rewParam.m_shield) {
			str +=  string.Format (cmnUIString.GetStringDL (Table.eStringDownloadTable.CITY_HomeQuestMsg01) , 
			                      cmnUIString.GetStringShield (rewParam.m_shield , false) , 
			                      rewParam.m_rewardCount) + kugiri;
		}
		if (0 < rewParam.m_dice) {
			str +=  string.Format (cmnUIString.GetStringDL (Table.eStringDownloadTable.CITY_HomeQuestMsg01) , 
			                      cmnUIString.GetStringDice (rewParam.m_dice) , 
			                      rewParam.m_rewardCount) + kugiri;
		}
		if (0 < rewParam.m_gold) {
			// The gold line uses m_gold alone, without m_rewardCount, unlike the other reward
			// lines.
			str += rewParam.m_gold.ToString () + " " + cmnUIString.GetStringDL (Table.eStringDownloadTable.CMN_Gold) + kugiri;
		}
		if (0 < rewParam.m_goods_effect) {
			str +=  string.Format (cmnUIString.GetStringDL (Table.eStringDownloadTable.CITY_HomeQuestMsg01) , 
			                      cmnUIString.GetStringGoodsEffect (rewParam.m_goods_effect) , 
			                      rewParam.m_rewardCount) + kugiri;
		}
		
		// The closing message follows the newline-ended reward lines.
		str += cmnUIString.GetStringDL (Table.eStringDownloadTable.CITY_HomeQuestMsg00);
		
		cmnUIDialogCtrl.GetInstance().OpenModalDialog( cmnUIDialog.eTYPE.CAP_L_OK ,str ,false);
		
		// The caption is set after the modal dialog has been opened.
		cmnUIDialogCtrl.GetInstance().SetCaption(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeQuestCaption));
	}
}
}
