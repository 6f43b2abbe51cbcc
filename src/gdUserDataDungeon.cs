/*
 * Holds the client-side state of one dungeon run and rebuilds it from the server's user-data
 * response. Init checks the dungeon records in priority order: a suspended run, then a ready run,
 * then a run matching the local temporary save, and otherwise only a list of other open runs. It
 * records the outcome in Resume. InitDungeon, ResumeDungeon and the Start*Setting methods then
 * fill the ids, seeds, floor, wallets and the nested PlayerInfo. SetSeedFromFloor and
 * UpdateDrawing reseed UnityEngine.Random from m_generateSeedFirst, so the same first seed yields
 * the same per-floor seeds and treasure floors. Much of the work writes into the gdUserData
 * singleton (wallets, active party, characters), so callers see side effects beyond this object.
 */
using System.Collections.Generic;
using Debug = UnityEngine.Debug;

[System.Serializable]
public class gdUserDataDungeon
{
	//-------------------------------- クラス.
	public class PlayerInfo
	{
		/// <summary>
		/// Init uses this as the starting StaminaMax and then sets Stamina to the same value, so a
		/// fresh player starts full at 3000.
		/// </summary>
		private static int	STAMINA_DEFAULT		= 3000;		//!< スタミナ初期値.
		/// <summary>
		/// ChangeStaminaMax and SetStaminaMax clamp StaminaMax into 1000..5000 using this and the
		/// next constant, but Init assigns STAMINA_DEFAULT directly.
		/// </summary>
		private static int	STAMINA_MAX_MIN		= 1000;		//!< スタミナ最大値（最小）.
		private static int	STAMINA_MAX_MAX		= 5000;		//!< スタミナ最大値（最大）.
		public static int ARROW_BASE = 5;						//!< 罠解除に与える基準値.
		/// <summary>
		/// Caps one ordinary thief's contribution in CalcArrowMax; higher-tier thieves use this cap
		/// scaled by the table factor.
		/// </summary>
		public static int ARROW_UINT_MAX = 20;					//!< キャラ一人あたりの罠解除ポイント上限.
		/// <summary>
		/// Evaluates to 60. CalcArrowMax uses it as the lower bound of the party cap, so the cap is
		/// never below 60, even with no higher-tier thief.
		/// </summary>
		public static int ARROW_PARTY_MAX = ARROW_UINT_MAX * 3;	//罠ポイント加算できる最大値.

		// スタミナ値.
		public int Stamina { get; private set; }
		// スタミナ最大値.
		public int StaminaMax { get; private set; }
		// ダンジョン攻略時の現在位置情報（迷宮内地形データ）.
		public bsPoint Point { get; set; }
		/// ///////////////////////////////////
		/// <summary> スタミナ更新（減少）.</summary>
		/////////////////////////////////////
		public void DecStamina(int num)
		{
			// Subtracts and clamps into 0..StaminaMax, so overdrawing stops at zero: with Stamina
			// 500, DecStamina(800) gives 0. A negative num raises stamina, but never above
			// StaminaMax.
			Stamina = UnityEngine.Mathf.Clamp(Stamina - num, 0, StaminaMax);
		}

		/// //////////////////////////////////
		/// <summary> スタミナ更新（追加）. </summary>
		//////////////////////////////////
		public void AddStamina(int add)
		{
			// Adding past the cap saturates: 2900 + 300 with StaminaMax 3000 gives 3000.
			Stamina = UnityEngine.Mathf.Clamp(Stamina + add, 0, StaminaMax);
		}

		/// //////////////////////////////////
		/// <summary> スタミナ更新（設定）.</summary>
		//////////////////////////////////
		public void SetStamina(int value)
		{
			Stamina = UnityEngine.Mathf.Clamp(value, 0, StaminaMax);
		}

		/// //////////////////////////////////
		/// <summary>スタミナ最大値更新（差分）.</summary>
		//////////////////////////////////
		public void ChangeStaminaMax(int diffvalue)
		{
			// Clamps the new maximum into 1000..5000, so 3000 + 2500 gives 5000. Stamina is not
			// re-clamped here, so it can stay above a lowered StaminaMax until the next stamina
			// update.
			StaminaMax = UnityEngine.Mathf.Clamp(StaminaMax + diffvalue, STAMINA_MAX_MIN, STAMINA_MAX_MAX);
		}

		/// //////////////////////////////////
		/// <summary>スタミナ最大値更新（設定）. </summary>
		//////////////////////////////////
		public void SetStaminaMax(int value)
		{
			// Same range as ChangeStaminaMax; a value of 500 becomes 1000.
			StaminaMax = UnityEngine.Mathf.Clamp(value, STAMINA_MAX_MIN, STAMINA_MAX_MAX);
		}

		//罠解除のポイントです
		public int Arrow { get; private set; }
		//罠解除のポイントの最大値です
		public int ArrowMax { get; private set; }

		/// <summary>
		/// 罠解除ポイントを１増加
		/// </summary>
		public void AddArrow()
		{
			// Arrow saturates at ArrowMax. While ArrowMax is still 0, every Arrow update yields 0.
			Arrow = UnityEngine.Mathf.Clamp(Arrow + 1, 0, ArrowMax);
		}
		/// <summary>
		/// 罠解除ポイントを１減少
		/// </summary>
		public void DecArrow()
		{
			// Decrementing at 0 leaves 0.
			Arrow = UnityEngine.Mathf.Clamp(Arrow - 1, 0, ArrowMax);
		}
		/// <summary>
		/// 罠解除ポイントを設定
		/// </summary>
		/// <param name="arrow">The arrow.</param>
		public void SetArrow(int arrow)
		{
			// Clamps to 0..ArrowMax, so ArrowMax must be set first, as InitDungeon and
			// InitStartSetting do.
			Arrow = UnityEngine.Mathf.Clamp(arrow, 0, ArrowMax);
		}
		/// <summary>
		/// 罠解除ポイント最大値を代入
		/// </summary>
		/// <param name="arrow">The arrow.</param>
		public void SetArrowMax(int arrow)
		{
			// Stored without any clamp, and the current Arrow is not re-clamped against it.
			ArrowMax = arrow;
		}

		// 初期化.
		public void Init()
		{
			// Resets only stamina; Arrow, ArrowMax and Point keep their values.
			StaminaMax	= STAMINA_DEFAULT;
			Stamina		= StaminaMax;
		}
	}

	//ダンジョン中断.
	public class Suspend
	{
		/// <summary>
		/// UpdateDungeonSuspend fills these fields from the server suspend rows, and ResumeDungeon
		/// reads them back. m_recId is the dungeon record that the chosen suspend row points at.
		/// </summary>
		public long			m_recId;		// ダンジョンレコードID.
		public int			m_stamina;		// スタミナ値.
		public int			m_staminaMax;	// スタミナ最大値.
		public int			m_arrwow;		// 罠解除値.
		public long			m_recCoopId;	// CoopダンジョンレコードID.
		public int			m_dungeonId;	// ダンジョンマスターID.
		public int			m_dungeonCoopId;// CoopダンジョンマスターID.
		public int			m_turn;			// 開始からトータル数.
		public int			m_floor;		// 現在のフロア.
		public int			m_gold;			// 取得ゴールド.
		public int			m_jewel;		// 取得ジュエル.
		public int			m_seed;			// シード値.
		public long			m_party;		// パーティーテンプレートID.
		/// <summary>
		/// Party-wide states whose dungeon_id matches the chosen suspend row.
		/// </summary>
		public List<State>	m_state;		// 状態値.
		/// <summary>
		/// Keyed by the server chara_id. Each entry gets its own state list and spell-count arrays.
		/// </summary>
		public Dictionary<long, Chara>	m_chara;		// キャラクター.
		//State.
		public class State
		{
			/// <summary>
			/// Copied field by field from either party-state or character-state rows; both
			/// overloads of UpdateDungeonSuspendState fill the same eight fields.
			/// </summary>
			public int	m_key;
			public int	m_category;
			public int	m_restTurn;
			public int	m_voidable;
			public int	m_value;	// 値.
			public int	m_calc;		// 反映タイプ.
			public int	m_mutual;	// パーティシェア.
			public int	m_type;		// ステータスインデックス.
		}
		//Chara.
		public class Chara
		{
			public long			m_id;		// キャラクターテーブルID.
			public int			m_partyNum;	// パーティー内の位置.
			/// <summary>
			/// UpdateDungeonSuspend allocates this and the next two arrays with 8 entries and
			/// indexes them by the row's skill level, so a level outside 0..7 throws
			/// IndexOutOfRangeException.
			/// </summary>
			public sbyte[]		m_mage;		// 最大発動済み呪文のマジシャンを格納.
			public sbyte[]		m_pri;		// 最大発動済み呪文のプリーストを格納.
			public sbyte[]		m_spe;		// 最大発動済み呪文のスペシャルスキルを格納.
			public List<State>	m_state;	// 状態値.
		}
	}

	//現在のフロア状態です
	public class FloorInfo
	{
		/// /////////////////////////////////////////
		/// <summary> 中断から復帰時  </summary>
		/// /////////////////////////////////////////
		public enum CREATE_TYPE
		{
			/// <summary>
			/// In this class only NEW is assigned, by InitStartSetting.
			/// </summary>
			NEW,			//!< 新規.
			RESTORE,		//!< 保存から復帰.
			BACK,			//!< 戻る移動.
			FORWARD,		//!< 進む移動.
		}

		private int _floorNum;

		//現在のフロアです
		public int m_floorNum
		{
			get{ return _floorNum;}
			set{ _floorNum = value;}
		}

		//フロア生成タイプです
		public CREATE_TYPE m_type;

		//ターン数です
		public int m_turn;
	}

	//npc情報です
	public class UserNpc
	{
		public class Party
		{
			//誰の状態か
			public gdUserDataCommon.UserRef m_user;

			/// <summary>
			/// Set by UpdateUserNpc to a random relative floor index from 0 to the dungeon's floor
			/// count minus one.
			/// </summary>
			public int m_floor;
			public int m_id;
			public List<gdCharacter> m_list;
			public bool m_isAppear;
			/// <summary>
			/// The skill id chosen by UpdateUserNpc, either from a member's skill or from the
			/// weighted skill table.
			/// </summary>
			public int m_skill;
		}
		/// <summary>
		/// Created here and emptied in place by Clear, so the list is never null.
		/// </summary>
		public List<Party> m_list = new List<Party>();

		public void Clear(){
			m_list.Clear ();
		}
	}

	//抽選情報です
	public class Drawing
	{
		public List<Element> m_list;
		public List<Equip> m_equip;

		public void Clear()
		{
			// Replaces both lists with new instances rather than emptying them, so references
			// taken earlier keep the old contents. The constructor calls this, so both lists are
			// non-null afterwards.
			m_list = new List<Element>();
			m_equip = new List<Equip>();
		}

		//要素です
		public class Element
		{
			/*---------------------------------------------*/
			//抽選チケット

			//ダンジョンの抽選id
			public int m_rewardId;
			//出現のフロア
			public int m_floor;
			//ユニークのid
			public long m_equipdbid;
			//取得したか
			public bool m_isObtaing;
		}
		//抽選装備情報です
		public class Equip
		{
			public long m_equipdbid;//装備のIDです
			public int m_type;		//装備のタイプです
			public int m_id;		//装備のIDです
		}
	}

	//ダンジョン状態
	public enum RESUME
	{
		/// <summary>
		/// Init sets Resume to NULL, SUSPEND, READY, TEMPORARY or UPDATE; MAX is never assigned
		/// here.
		/// </summary>
		NULL,			//!< 特になし.
		READY,			//!< もっかいチャレンジ中.
		SUSPEND,		//!< ダンジョン中断中.
		TEMPORARY,		//!< 一時保存.
		UPDATE,			//!< セッションが破棄された.
		MAX,
	}
	

	/* ダンジョン開始コールバック. */
	public delegate void		OnDungeonStart();
	
	//-------------------------------- 変数.
	private int	m_generateSeedFirst;	//!< 生成ランダムの初期シード.
	/// <summary>
	/// Both seeds start equal. SetSeedFromFloor derives this one from m_generateSeedFirst, while
	/// InitDungeon, ResumeDungeon and SetRandomSeedFirst overwrite both together.
	/// </summary>
	private int	m_generateSeed;			//!< 生成ランダムの最新シード.

	/// <summary>
	/// One-shot start callback: Apply stores it, and the next Update call invokes it and then
	/// clears the field.
	/// </summary>
	private OnDungeonStart			cbStart;

	/* 中断情報です */
	public Suspend SuspendInfo { get; set; }
	/* 現在出現しているnpc達の情報です */
	public UserNpc UserNpcInfo { get; set; }
	/* ダンジョン開始時に所持していたジュエルの数です */
	public int JewelStart { get; set; }
	/* 抽選情報です */
	public Drawing DrawingInfo { get; set; }
    /* 現在のダンジョンの状態です */
    public RESUME Resume { get; set; }
    //中断システムに保存されているデータのidです
    public long ResumeId { get; set; }
	/* 中断ダンジョンのマップIDです */
	public long ResumeMapId { get; set; }
	/* 赤いお宝の撤退したユーザのダンジョンレコードIDです */
	public List<long> ForceEscape { get; set; }

	//-------------------------------- プロパティ.
	/* ダンジョンid */
	public int DungeonId { get; set; }
	/* Coopダンジョンid */
	public int DungeonCoopId { get; set; }
	/* データベースUserノレコードID起動元のダンジョンレコードID */
	public long RecId { get; set; }
	/* CoopダンジョンUserノレコードID */
	public long CoopRecId { get; set; }
	/* マッピングRecId */
	public long MapRecId { get; set; }
	/* トータルターン */
	public int TotalTurn { get; set; }
	/* ボスのターン数 */
	public int BossTurn { get; set; }
	//-------------------------------- プロパティ.
	public PlayerInfo Player 	{ get; set; }
	/// <summary>
	/// Clear replaces this with a fresh FloorInfo; InitDungeon, ResumeDungeon and InitStartSetting
	/// write into it.
	/// </summary>
	public FloorInfo Floor { get; set; }
	//ダンジョンクリア状態
	public bool IsClear { get; set; }
	//中断状態です
	public bool IsResume { get; set; }

	// ダンジョン開始準備完了チェック.
	public bool IsReady	{ get; set; }
	// ボスに与えたダメージ値です.
	public int BossDamage { get; set; }
	//クラスキーを取得したかのフラグです
	public bool IsKeyGet { get; set; }
	//クラス鍵を使用したかのフラグです
	public bool IsKeyUnlock { get; set; }
	//ボスを討伐したかのフラグです
	public bool IsBossDefeat { get; set; }
	//引き分けまでのターン数です
	public int RevivalAllTurn { get; set; }
	//敗北までのターン数です
	public int RevivalLostTurn { get; set; }

	//---- チュートリアル用
	private int TUTORIAL_CHARACTER_BASE_ID = -10000;

	//-------------------------------- メソッド.
	// コンストラクタ.
	public gdUserDataDungeon()
	{
		// Clear runs first and, through StartSetting, already resets the player, the floor and the
		// gdUserData wallets, so that singleton must exist when this object is built.
		Clear();

		UserNpcInfo = new UserNpc();
		// Clearing right away gives DrawingInfo non-null lists, which the Adds in UpdateDrawing
		// rely on.
		DrawingInfo = new Drawing();
		DrawingInfo.Clear();
		ForceEscape = new List<long>();
	}

	//更新です
	public void Update(){
		if (cbStart != null) {
			cbStart ();
			cbStart = null;
		}
	}

	// クリアします.
	public void Clear()
	{
		// A fresh seed from the system tick count, so runs set up without server data get varying
		// seeds until a record's seed replaces it.
		m_generateSeedFirst	= System.Environment.TickCount;
		m_generateSeed		= m_generateSeedFirst;

		// -1 marks "no record". InitDungeon, ResumeDungeon and the Start*Setting methods replace
		// these values.
		DungeonId		= -1;
		DungeonCoopId	=-1;
		RecId			= -1;
		CoopRecId		= -1;
		TotalTurn 		= 0;
		BossTurn		= -1;

		IsClear			= false;
		IsResume		= false;

		// Both objects must exist before StartSetting, which writes into Player and Floor.
		Player = new PlayerInfo();
		Floor = new FloorInfo();
		// StartSetting(0) moves the current jewel count into JewelStart and zeroes the gold and
		// jewel wallets in gdUserData.
		StartSetting (0);
	}

	/* 初期化 */
	/// ////////////////////////////////////////
	/// <summary> ダンジョン初期化 </summary>
	/// ////////////////////////////////////////
	public void Init(ref UserDataGetResultProtocol _resultUserDataGet)
	{
		//フォース脱出リストを作成
		ForceEscape = new List<long> ();
		// Stays false unless the ready-run branch below runs; the other branches do not set it.
		IsReady = false;
		//中断情報を初期化する
		MasterConstTbResultProtocol.MASTER_ConstTable ct = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable();

		// Resume stays NULL if no branch below matches, including when dungeon_array is null or
		// empty.
		Resume = RESUME.NULL;
		if(_resultUserDataGet.body.dungeon_array==null)return;
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon d in _resultUserDataGet.body.dungeon_array) {
			Debug.Log (string.Format("◇ダンジョン [ID = {0}], [state = {1}]",d.id,d.state));
		}

		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon d in _resultUserDataGet.body.dungeon_array) {
			// Suspended runs win. The first suspend-state record for which UpdateDungeonSuspend
			// loads the suspend data sets SUSPEND and ends Init. UpdateDungeonSuspend ignores d,
			// so a failed load is simply retried for each further suspend-state record.
			if (d.state == ct.DUNGEON_STATE_SUSPEND && UpdateDungeonSuspend (_resultUserDataGet)) {
				Resume = RESUME.SUSPEND;
				ResumeId = d.id;
				ResumeMapId = d.dungeon_map_id;
				return;
			}
		}

		//すでに、できるダンジョンがある場合
		bool is_doing = false;
		// is_doing notes whether any run is in quest or ready state; it only matters for the
		// UPDATE branch at the end.
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon d in _resultUserDataGet.body.dungeon_array) {
			if (d.state == ct.DUNGEON_STATE_QUEST || d.state == ct.DUNGEON_STATE_READY) {
				is_doing = true;
			}
		}
		//一次仮保存を取得する
		dunTemporary temp = new dunTemporary ();
		// Restore(true) reports whether a local temporary save exists. Its DungeonRecId is matched
		// against the server records below.
		bool is_tempo = temp.Restore (true);
		if (is_tempo) {
			Debug.Log ("temporary save data dungeon id = " + temp.data.DungeonId + "\n");
		}

		//対象を調査し注入する
		int count = _resultUserDataGet.body.dungeon_array.Count;
		if (count > 0) {

			//待機状態のダンジョンIDを調べる
			UserDataTbResultProtocol.USER_DATA_RECORD_dungeon ready_dungeon = _resultUserDataGet.body.dungeon_array.Find(e => e.state == ct.DUNGEON_STATE_READY);
			// A ready run on the server wins over any local temporary save and skips
			// the temporary matching below.
			if(ready_dungeon != null) {
				//選択パーティ情報を再度正しくする
				bsSingleton<gdUserData>.Instance.Party.SetActivePartyId(ready_dungeon.party_id);

				//有効なダンジョン
				InitDungeon(ready_dungeon,false);
				// Lists every other ready or quest run, skipping the one being set up.
				SetForceEscape(ForceEscape,_resultUserDataGet.body.dungeon_array,ready_dungeon);
				IsReady = true;
				Resume = RESUME.READY;
				//アイテムと宝の再設定
				bsSingleton<gdUserData>.Instance.Common.UpdateItemDungeonReady (_resultUserDataGet.body.item_array, _resultUserDataGet.body.chara_equip_array);
				// Only equipment placed in this dungeon record feeds the treasure draws.
				UpdateSuspendDrawing(_resultUserDataGet.body.dungeon_treasure_array,_resultUserDataGet.body.chara_equip_array,ready_dungeon.id);
				return;
			}

			//レコードを探す
			UserDataTbResultProtocol.USER_DATA_RECORD_dungeon isQuestUnDoneDungeon = null;
			UserDataTbResultProtocol.USER_DATA_RECORD_dungeon isEndSuccessUnDoneDungeon = null;
			// Only quest or end-success records whose id equals the temporary save's DungeonRecId
			// qualify. The loop stops at the first match, so at most one of the two variables is
			// set.
			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon d in _resultUserDataGet.body.dungeon_array) {
				
				if (d.state == ct.DUNGEON_STATE_QUEST && is_tempo) {
					if (temp.data.DungeonRecId == d.id) {
						isQuestUnDoneDungeon = d;
						break;
					}

				} else if (d.state == ct.DUNGEON_STATE_END_SUCCESS && is_tempo) {
					if (temp.data.DungeonRecId == d.id) {
						isEndSuccessUnDoneDungeon = d;
						break;
					}
				}
			}

			//保存情報を仮注入
			if (isQuestUnDoneDungeon != null) {

				Resume = RESUME.TEMPORARY;

				// A quest run matched to the temporary save is set up with is_clear false; the
				// end-success match below passes true, so IsClear starts set.
				InitDungeon (isQuestUnDoneDungeon, false);
				SetForceEscape(ForceEscape,_resultUserDataGet.body.dungeon_array,isQuestUnDoneDungeon);
			} else if (isEndSuccessUnDoneDungeon != null) {

				Resume = RESUME.TEMPORARY;

				InitDungeon (isEndSuccessUnDoneDungeon, true);
				SetForceEscape(ForceEscape,_resultUserDataGet.body.dungeon_array,isEndSuccessUnDoneDungeon);

			} else {

				//赤宝の脱出リストの更新
				if(is_doing) 
				{ 
					// Both matched records are null in this branch, so SetForceEscape excludes
					// nothing and lists every ready or quest run. Resume becomes UPDATE only if
					// that list is non-empty.
					SetForceEscape(ForceEscape,_resultUserDataGet.body.dungeon_array,isEndSuccessUnDoneDungeon);
					if (ForceEscape.Count > 0) {
						Resume = RESUME.UPDATE;
					}
				}
			}
			
		}
	}

	/* ダンジョン中断の更新 */
	private bool UpdateDungeonSuspend(UserDataGetResultProtocol _resultUserDataGet)
	{
		MasterConstTbResultProtocol.MASTER_ConstTable ct = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable();
		UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend	suspend = null;

		// Picks the suspend row with the largest dungeon_id. Because of the <= test, a later row
		// with an equal id replaces an earlier one.
		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend s in _resultUserDataGet.body.dun_sus_array){

			if ( suspend == null) {
				suspend = s;
			} else {
				if(suspend.dungeon_id <= s.dungeon_id){
					suspend = s;
				}
			}
		}

		// With no suspend rows the load fails, and Init goes on to the ready and temporary checks.
		if (suspend == null) {
			Debug.LogWarning ("suspend == null");
			return false;
		}

		// The suspend row must point at a record in dungeon_array; otherwise the method returns
		// false before any field of this object has changed.
		UserDataTbResultProtocol.USER_DATA_RECORD_dungeon		dun		= _resultUserDataGet.body.dungeon_array.Find(e => e.id == suspend.dungeon_id);

		if (dun == null) {
			Debug.LogWarning ("dun = null");
			return false;
		}

		gdUserDataCoop.User			user	= null;
		// A coop_dungeon_id above zero triggers a lookup in the gdUserData coop info. If no coop
		// user matches, both coop fields of the Suspend become -1.
		if( dun.coop_dungeon_id > 0 ){
			user	= bsSingleton<gdUserData>.Instance.Coop.CoopInfo.user.Find(e => e.recId == dun.coop_dungeon_id);
		}

		Suspend				ss	= new Suspend();

		ss.m_recId		= suspend.dungeon_id;
		ss.m_stamina	= suspend.stamina_cur;
		ss.m_staminaMax	= suspend.stamina_max;
		ss.m_arrwow		= suspend.arrow;
		ss.m_recCoopId	= ( user != null ) ? user.recId : -1;
		ss.m_dungeonId	= dun.master_dungeon_id;
		ss.m_dungeonCoopId	= ( user != null ) ? user.dungeonCoopId : -1;
		ss.m_turn		= dun.turn;
		ss.m_floor		= dun.floor_no;
		ss.m_gold		= dun.gold_wallet_cur;
		ss.m_jewel		= dun.jewel_wallet_cur;
		ss.m_seed		= dun.seed;
		ss.m_party		= dun.party_id;

		// Party states come only from party-state rows of the same dungeon record.
		UpdateDungeonSuspendState(ref ss.m_state, suspend, _resultUserDataGet.body.dun_sus_party_state_array);

		ss.m_chara	= new Dictionary<long, Suspend.Chara>();
		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara c in _resultUserDataGet.body.dun_sus_chara_array){
			if(suspend.dungeon_id == c.dungeon_id){
				Suspend.Chara	ch	= new Suspend.Chara();

				ch.m_partyNum	= c.party_member_no;
				ch.m_mage		= new sbyte[8];
				ch.m_pri		= new sbyte[8];
				ch.m_spe		= new sbyte[8];

				// Dictionary.Add throws ArgumentException if the same chara_id appears twice for
				// this dungeon.
				ss.m_chara.Add(c.chara_id, ch);
			}
		}
		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count skill in _resultUserDataGet.body.dun_sus_chara_ss_cnt_array){
			if( skill.dungeon_id == suspend.dungeon_id ){
				// Every skill-count row of this dungeon must belong to a character added above, or
				// the indexer throws KeyNotFoundException. Spell types other than Mage, Priest and
				// SpecialSkill are ignored, and count is narrowed to sbyte.
				Suspend.Chara	ch	= ss.m_chara[skill.chara_id];
				if(skill.type == Table.eSpellGenreTable.Mage){
					ch.m_mage[skill.level] = (sbyte)skill.count;
				}
				if(skill.type == Table.eSpellGenreTable.Priest){
					ch.m_pri[skill.level] = (sbyte)skill.count;
				}
				if(skill.type == Table.eSpellGenreTable.SpecialSkill){
					ch.m_spe[skill.level] = (sbyte)skill.count;
				}
			}
		}

		foreach(KeyValuePair<long, Suspend.Chara>	pa in ss.m_chara){
			// Each character's state list is filled only from rows matching both this dungeon and
			// that character.
			UpdateDungeonSuspendState(ref pa.Value.m_state, suspend, _resultUserDataGet.body.dun_sus_chara_state_array, pa.Key);
		}

		//キャラ情報を更新する
		bsSingleton<gdUserData>.Instance.Character.UpdateCharacter(_resultUserDataGet.body.dungeon_chara_array,_resultUserDataGet.body.dun_sus_chara_equip_array);
		//所持アイテムビット情報更新
		bsSingleton<gdUserData>.Instance.Common.UpdateItemData(_resultUserDataGet.body.dungeon_item_array,_resultUserDataGet.body.dun_sus_chara_equip_array);
		//抽選を更新する
		UpdateDrawing(_resultUserDataGet.body.dungeon_treasure_array,_resultUserDataGet.body.chara_equip_array);

		//ダンジョン中断情報
		SuspendInfo = ss;

		// Reached only when a suspend row and its dungeon record were found and the character,
		// item and drawing refreshes have run. SuspendInfo now holds the new data for
		// ResumeDungeon.
		Debug.LogWarning ("■UpdateSuspend");
		return true;
	}

	/* 状態値更新 */
	private void UpdateDungeonSuspendState(ref List<Suspend.State> o, UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend suspend, List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_party_state> i)
	{
		// The output list is always replaced, so a null input list yields an empty, non-null list.
		o	= new List<Suspend.State>();

		if(i == null)	return;

		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_party_state st in i){
			if(st.dungeon_id == suspend.dungeon_id){
				Suspend.State	s	= new Suspend.State();

				s.m_key		= st.key_;
				s.m_category= st.category;
				s.m_restTurn= st.rest_turn;
				s.m_type	= st.type;
				s.m_value	= st.value;
				s.m_calc	= st.calc;
				s.m_mutual	= st.mutual;
				s.m_voidable= st.voidable;
				o.Add(s);
			}
		}
	}
	/// <summary>
	/// Same as the party overload, but it also filters by chara_id.
	/// </summary>
	private void UpdateDungeonSuspendState(ref List<Suspend.State> o, UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend suspend, List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_state> i, long chara_id)
	{
		o	= new List<Suspend.State>();

		if(i == null)	return;

		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_state st in i){
			if((st.dungeon_id == suspend.dungeon_id)&&(st.chara_id == chara_id)){
				Suspend.State	s	= new Suspend.State();

				s.m_key		= st.key_;
				s.m_category= st.category;
				s.m_restTurn= st.rest_turn;
				s.m_type	= st.type;
				s.m_calc	= st.calc;
				s.m_value	= st.value;
				s.m_voidable= st.voidable;
				s.m_mutual	= st.mutual;
				o.Add(s);
			}
		}
	}

	/// <summary>
	/// 逃走リストの作成.
	/// </summary>
	/// <param name="list">逃走リストの出力.</param>
	public void SetForceEscape(List<long> list, List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon> dungeons,UserDataTbResultProtocol.USER_DATA_RECORD_dungeon without)
	{
		// Appends to list without clearing it, so the caller must start from an empty list, as
		// Init does by recreating ForceEscape. A null without excludes nothing.
		MasterConstTbResultProtocol.MASTER_ConstTable ct = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable();
		//ダンジョンが展開しているものを探索
		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_dungeon d in dungeons)
		{
			//ダンジョンができる状態のレコードなら
			if(d.state == ct.DUNGEON_STATE_READY || d.state == ct.DUNGEON_STATE_QUEST)
			{
				//すでに存在するレコードのID情報は除く
				if (without == null||without.id != d.id) {
					list.Add (d.id); 
					
				}
			}
		}

	}

	/* ダンジョンレコードを初期化 */
	/// <summary>
	/// ダンジョンレコードを初期化.
	/// </summary>
	/// <param name="dun">ダンジョンの取得情報.</param>
	private void InitDungeon( UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dun, bool is_clear )
	{
		gdUserDataCoop.User			user	= null;
		if( dun.coop_dungeon_id > 0 ){
			// Same coop lookup as UpdateDungeonSuspend; a miss leaves DungeonCoopId at -1, while
			// CoopRecId still takes the record's value.
			user	= bsSingleton<gdUserData>.Instance.Coop.CoopInfo.user.Find(e => e.recId == dun.coop_dungeon_id);
		}

		RecId			= dun.id;
		DungeonId		= dun.master_dungeon_id;
		CoopRecId		= dun.coop_dungeon_id;
		DungeonCoopId	= ( user != null ) ? user.dungeonCoopId : -1;

		// The record's seed replaces the tick-count seed, so floor seeds and treasure floors are
		// those the run started with.
		m_generateSeedFirst	= dun.seed;
		m_generateSeed		= dun.seed;

		IsClear			= is_clear;

		CoopRecId = dun.coop_dungeon_id;

		Floor.m_floorNum	= dun.floor_no;

		//使用ターン数を代入
		RevivalAllTurn = dun.turn_revival_all;
		RevivalLostTurn = dun.turn_revival_lost;

		//ゴールドのプレイヤーから受け取る初期状態
		bsSingleton<gdUserData>.Instance.Common.GoldWallet = dun.gold_wallet_cur;
		//ジュエルの初期状態
		bsSingleton<gdUserData>.Instance.Common.Jewel = dun.jewel_wallet_cur;
		//パーティ情報を更新
		bsSingleton<gdUserData>.Instance.Party.SetActivePartyId(dun.party_id);

		// CalcArrowMax reads the active party, which was just switched to dun.party_id. ArrowMax
		// is set before Arrow because SetArrow clamps to it, so the player starts with full trap
		// points. Stamina is left untouched.
		int arrmax = CalcArrowMax();
		Player.SetArrowMax(arrmax);
		Player.SetArrow( arrmax );

		// Marks that the dungeon state came from a server record rather than a new start.
		IsResume		= true;
	}

	/* 新規でのダンジョン開始時の情報セット */
	/// <summary>
	/// 新規ダンジョンで設定
	/// </summary>
	public void StartSetting( int did)
	{
		// Clearing the coop and map ids first means a plain start never keeps them from an earlier
		// run.
		PreInitStartSetting();
		InitStartSetting (did);
		//ゴールドのプレイヤーから受け取る初期状態
		bsSingleton<gdUserData>.Instance.Common.GoldWallet = 0;
		//ジュエルの初期状態
		JewelStart = bsSingleton<gdUserData>.Instance.Common.Jewel;
		// JewelStart keeps the jewel count held before the run, and the wallet restarts at 0.
		bsSingleton<gdUserData>.Instance.Common.Jewel = 0;

	}

	/// <summary>
	/// coopダンジョンを開始する
	/// </summary>
	public void StartCoopSetting(int dcid,long crid)
	{

		PreInitStartSetting();
		// The coop ids are set after PreInitStartSetting resets them. The dungeon id passed on is
		// the coop table's m_dungeonId for dcid. Unlike StartSetting, this does not update
		// JewelStart.
		DungeonCoopId = dcid;
		CoopRecId = crid;
		InitStartSetting (bsSingleton<gdTableHolder>.Instance.DungeonCoop.Item(dcid).m_dungeonId);
		bsSingleton<gdUserData>.Instance.Common.GoldWallet = 0;
		bsSingleton<gdUserData>.Instance.Common.Jewel = 0;
	}

	/// <summary>
	/// マッピングダンジョンを開始する
	/// </summary>
	public void StartMapSetting(int did, long dmid)
	{
		PreInitStartSetting();
		Debug.LogWarning ("START MAP SETTING: " + did + " = map: " + dmid);
		// Set after PreInitStartSetting, which resets it to -1.
		MapRecId = dmid;

		InitStartSetting (did);
		bsSingleton<gdUserData>.Instance.Common.GoldWallet = 0;
		bsSingleton<gdUserData>.Instance.Common.Jewel = 0;
	}
	public void StartTutorialSetting( int did )
	{
		PreInitStartSetting();
		// Tutorial characters are created and put into TmpParty before InitStartSetting. They are
		// added with Character.Add, so calling this twice without UpdateRemoveTutorialCharacter in
		// between throws on the duplicate keys.
		UpdateAddTutorialCharacter();
		InitStartSetting (did);
		// Passing nulls only clears the drawing and NPC lists; with a null list, dungeon id 0 is
		// never looked up.
		bsSingleton<gdUserData>.Instance.Dungeon.UpdateDrawing(null, null);
		bsSingleton<gdUserData>.Instance.Dungeon.UpdateUserNpc(null, 0);
	}

	private void PreInitStartSetting()
	{
		DungeonCoopId	= -1;
		CoopRecId		= -1;
		MapRecId		= -1;
	}

	private void InitStartSetting(int did)
	{
		DungeonId		= did;
		
		TotalTurn 		= 0;
		BossTurn		= -1;
		BossDamage		= 0;
		IsKeyGet		= false;
		IsKeyUnlock		= false;
		IsBossDefeat	= false; 
		
		// Floor 0, creation type NEW and turn 0 describe a fresh run.
		Floor.m_floorNum	= 0;
		Floor.m_type	= FloorInfo.CREATE_TYPE.NEW;
		Floor.m_turn	= 0;
		// ArrowMax is computed from the current active party. Player.Init resets only stamina, so
		// SetArrowMax must still precede SetArrow.
		int arrmax = CalcArrowMax();
		Player.Init();
		Player.SetArrowMax( arrmax );
		Player.SetArrow( arrmax );
		
		// Signals to callers that start setup is complete.
		IsReady			= true;
	}

	/// <summary>
	/// ダンジョンの再開
	/// </summary>
	public void ResumeDungeon()
	{
		// Requires SuspendInfo from a successful UpdateDungeonSuspend; with it null, the field
		// reads throw NullReferenceException. Stamina, trap points, turn, states and characters
		// from the Suspend are not applied here.
		Suspend	ss	= SuspendInfo;

		gdUserDataCoop.User			user	= null;
		if( ss.m_recCoopId > 0 ){
			user	= bsSingleton<gdUserData>.Instance.Coop.CoopInfo.user.Find(e => e.recId == ss.m_recCoopId);
		}

		RecId		= ss.m_recId;
		DungeonId	= ss.m_dungeonId;
		CoopRecId	= ss.m_recCoopId;
		DungeonCoopId	= ( user != null ) ? user.dungeonCoopId : -1;
		
		m_generateSeedFirst	= ss.m_seed;
		m_generateSeed		= ss.m_seed;
		Floor.m_floorNum	= ss.m_floor;

		bsSingleton<gdUserData>.Instance.Common.GoldWallet = ss.m_gold;

		//ジュエルの初期状態
		bsSingleton<gdUserData>.Instance.Common.Jewel = ss.m_jewel;
		
		//パーティ情報を更新
		bsSingleton<gdUserData>.Instance.Party.SetActivePartyId(ss.m_party);
		
	}

	/* ダンジョン開始時のコールバックを設定 */
	/// <summary>
	/// コールバックでダンジョンスタートを設定.
	/// </summary>
	/// <param name="func">コールバック.</param>
	public void Apply( OnDungeonStart func ){
		cbStart = func;
	}

	/// ////////////////////////////////////////
	/// <summary> 初期ランダムのシード値を取得. </summary>
	/// ////////////////////////////////////////
	public int GetSeedFirst()
	{
		return m_generateSeedFirst;
	}

	/// ////////////////////////////////////////
	/// <summary> 現在のランダムシード値を取得. </summary>
	/// ////////////////////////////////////////
	public int GetSeed()
	{
		return m_generateSeed;
	}

	/// ////////////////////////////////////////
	/// <summary> 初期シートからフロアの深さによって、ランダムシードを求める. </summary>
	/// ////////////////////////////////////////
	public void SetSeedFromFloor( int floor )
	{
		// Reseeds the global UnityEngine.Random and draws once per floor. Floor 0 keeps the first
		// seed, and floor n keeps the n-th draw: floor 2 discards the first draw and keeps the
		// second. The global generator is left advanced and is not restored.
		UnityEngine.Random.seed = m_generateSeedFirst;
		m_generateSeed			= m_generateSeedFirst;

		for(int i=0; i<floor; i++){
			// Range(int,int) excludes its upper bound, so each drawn seed lies in 0..123456788.
			m_generateSeed		= UnityEngine.Random.Range( 0, 123456789);
		}
	}
	
	/// ////////////////////////////////////////
	/// <summary> ダンジョン内での再抽選時に使用されるシード置き換え（未使用予定） </summary>
	/// ////////////////////////////////////////
	public void SetRandomSeedFirst(int seed)
	{
		// Replaces both seeds; later SetSeedFromFloor and UpdateDrawing calls derive from this
		// value.
		m_generateSeedFirst	= seed;
		m_generateSeed		= seed;
	}

	//npcの出現情報
	public void UpdateUserNpc( List<bsNetNpcPartyData> list,int dungeon_id){
		// Previous NPCs are dropped even when list is null.
		UserNpcInfo.Clear();
		if (list != null) {
			foreach (bsNetNpcPartyData s in list) {
				UserNpc.Party npc = new UserNpc.Party ();
				List<int> skill_list = new List<int> ();
				npc.m_user = new gdUserDataCommon.UserRef ();
				npc.m_id = gdUserDataCommon.AssignUserRef (ref npc.m_user, s.user_reference_data);
				npc.m_list = new List<gdCharacter> ();
				foreach (long c_id in s.party_member_table_array) {
					gdCharacter ch = new gdCharacter ();
					// If chara_data_array has no entry for c_id, SetNpcMember returns early and a
					// default gdCharacter is still added.
					SetNpcMember (ref ch, c_id, s.chara_data_array);
					npc.m_list.Add (ch);

					//所持スキルから一つランダムで取得
					Table.MvTable_SkillTable.Param sp = bsSingleton<gdTableHolder>.Instance.Skill.Item (ch.potential.skill);
					// Only members with a non-zero skill found in the skill table become
					// candidates.
					if (ch.potential.skill != 0 && sp != null) {
						skill_list.Add (ch.potential.skill);
					}
				}
				int select_skill_id=0;
				//ランダム取得数が0以外の場合
				if (skill_list.Count > 0) {
					// Picks one member skill with the global generator, which is not reseeded
					// here, so the choice is not tied to the run seed.
					select_skill_id = skill_list [UnityEngine.Random.Range (0, skill_list.Count)];
					Debug.LogWarning ("gdUserDataDungeon.UpdateUserNpc -> Count > 0 : SelectSkillId = skill_id: "+select_skill_id);
				} else {
					//ランダム対象
					for (int i = 0, m = bsSingleton<gdTableHolder>.Instance.Skill.Count (); i < m; ++i) {
						Table.MvTable_SkillTable.Param sp = bsSingleton<gdTableHolder>.Instance.Skill.Item (i);
						if (sp != null) {
							if(sp.m_rateR>0){
								skill_list.Add (i);
							}
						}
					}


					select_skill_id = skill_list [UnityEngine.Random.Range (0, skill_list.Count)];
					Debug.LogWarning ("gdUserDataDungeon.UpdateUserNpc -> RandomSkill... selectSkillId = skill_id: "+select_skill_id);
				}
				//選択したスキルを与える
				npc.m_skill = select_skill_id;
				//出現フロアを決める
				Table.MvTable_DungeonTable.Param dpa = bsSingleton<gdTableHolder>.Instance.Dungeon.Item (dungeon_id);
				// Inclusive floor count: m_floorStart 1 and m_floorEnd 10 give 10, and the Range
				// below then yields a relative index 0..9, not an absolute floor number.
				int floorMax = dpa.m_floorEnd - dpa.m_floorStart + 1;
				npc.m_floor = UnityEngine.Random.Range (0, floorMax);
				UserNpcInfo.m_list.Add (npc);
				Debug.Log (string.Format ("gdUserDataDungeon.UpdateUserNpc -> NPC {0} - {1} is appeared in the floor",
													  s.user_reference_data.name, s.floor_no + 1));
			}
		}
	}
	//npcのメンバー構成をセットする
	private void SetNpcMember(ref gdCharacter ch, long chara_id, List<bsNetCharaData> list){
		// The list must be non-null; a missing entry leaves ch untouched.
		bsNetCharaData data = list.Find(e => e.chara.id == chara_id);
		if (data == null) {
			return;
		}
		gdUserDataCharacter.InitCharacter (ref ch, data,true);
		// Status is zeroed after InitCharacter fills the character.
		ch.potential.status = 0;
	}
	/// ////////////////////////////////////////
	/// <summary> ダンジョン抽選データを更新 </summary>
	/// ////////////////////////////////////////
	public void UpdateDrawing( List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure> drawing,List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>equips )
	{
		// Saves the global seed and sets m_generateSeedFirst, so treasure floors depend only on
		// the run's seed and the order of the rows. The saved value is written back at the end.
		int backup_seed = UnityEngine.Random.seed;
		UnityEngine.Random.seed = m_generateSeedFirst;
		DrawingInfo.Clear();
		if (drawing != null) {
			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure d in drawing) {
				//抽選IDの安全確認
				Table.MvTable_DungeonDrawingTable.Param p = bsSingleton<gdTableHolder>.Instance.DungeonDrawing.Item (d.master_dungeon_drawing_id);
				// Rows whose drawing id is not in the table are logged and skipped.
				if (p == null) {
					Debug.LogError ("gdUserDataDungeon.UpdateDrawing -> (Lottery table ID is invalid)");
				} else {
					//追加する
					Drawing.Element data = new Drawing.Element ();
					data.m_rewardId = d.master_dungeon_drawing_id;
					data.m_equipdbid = d.chara_equip_id;
					data.m_isObtaing = false;
					//抽選フロアの決定
					data.m_floor = UnityEngine.Random.Range (p.m_floorStart, p.m_floorEnd + 1);
					DrawingInfo.m_list.Add (data);
					Debug.Log (string.Format ("gdUserDataDungeon.UpdateDrawing -> Lottery ID [{0}: floor {1}]", data.m_rewardId, data.m_floor));
				}
			}
		}
		if (equips != null) {

			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip d in equips) {
				//装備リストを作成
				Drawing.Equip data = new Drawing.Equip ();
				data.m_equipdbid = d.id;
				data.m_id = d.master_tb_id;
				data.m_type = d.equip_type;
				//リストに加える
				DrawingInfo.m_equip.Add (data);
				Debug.Log (string.Format ("gdUserDataDungeon.UpdateDrawing -> Equipment ID [{0}: Equipment type {1}]", data.m_id, data.m_type));

			}
		}
		UnityEngine.Random.seed = backup_seed;
	}

	/// ////////////////////////////////////////
	/// <summary> 中断後のダンジョン抽選情報を更新 </summary>
	/// ////////////////////////////////////////
	public void UpdateSuspendDrawing( List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure> drawing, List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>equips,long dungeon_rec_id )
	{
		MasterConstTbResultProtocol.MASTER_ConstTable ct = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable();
		DrawingInfo.Clear();

		//ダンジョンIDに一致するもののリストを作る
		List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> finds = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> ();
		if (equips != null) {
			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip e in equips) {
				// Keeps only equipment whose dungeon_id is this run's record and whose location
				// type is dungeon placement. The treasure rows are passed on unfiltered.
				if (e.dungeon_id == dungeon_rec_id && e.location_type == ct.ITEM_LOCATION_TYPE_DUN_PLACEMENT) {
					finds.Add (e);
				}
			}
		}
		UpdateDrawing ( drawing,finds);
		
	}

	public bool IsCollectedKey() {
		return false;
	}

	/// <summary>
	/// パーティ構成から罠解除の最大値を計算
	/// </summary>
	/// <returns>The arrow max.</returns>
	public int CalcArrowMax(){
		// Returns 0 until the master constants are loaded.
		if(!bsSingleton<bsNetworkManager>.Instance.DBMasterConst.IsEnable)return 0;
		int arrow = 0;
		int undo_num = 0;

		// The table value is a percentage: 150 becomes 1.5.
		float high_factor = bsSingleton<gdTableHolder>.Instance.ConstTable.HI_THIEF_ARROW_FACTOR * 0.01f;
		// With a factor of 1.5, the per-character cap for higher-tier thieves is (int)(20 * 1.5) =
		// 30.
		int arrowmax_h = (int)(PlayerInfo.ARROW_UINT_MAX * high_factor);
		foreach (long id in bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId) {
			if (id != -1) {
				// Every id other than -1 must exist in the character dictionary, or the indexer
				// throws.
				gdCharacter p = bsSingleton<gdUserData>.Instance.Character.Character[id];

				if (p.figure.job == Table.eJobTable.THIEF) {
					//罠解除を＋します
					arrow += UnityEngine.Mathf.Clamp(PlayerInfo.ARROW_BASE + (p.potential.level / 2),0,PlayerInfo.ARROW_UINT_MAX);
				}
				if(p.figure.job == Table.eJobTable.HIGH_THIEF)
				{
					// Float math, then truncated: with factor 1.5, level 20 gives 5 + 15 = 20,
					// capped at arrowmax_h.
					arrow +=	UnityEngine.Mathf.Clamp( (int)(PlayerInfo.ARROW_BASE + (p.potential.level / 2.0f * high_factor ) ), 0, arrowmax_h);
					undo_num++;
				}
			}
		}
		//上級職キャラ数によって罠解除の最大値を決める
		undo_num = UnityEngine.Mathf.Clamp(undo_num, 0, 3);
		// With factor 1.5 and one higher-tier thief, Clamp(30, 60, 90) gives 60; with three it is
		// 90. With none, the cap stays at the 60 minimum.
		int arr_max = UnityEngine.Mathf.Clamp( arrowmax_h * undo_num  , PlayerInfo.ARROW_PARTY_MAX, arrowmax_h * 3);
		// For example, thief 12 + higher-tier thief 20 = 32, which is within 60, so 32 is
		// returned.
		return UnityEngine.Mathf.Clamp(arrow, 0, arr_max);
	}

	/// <param name="p">The p.</param>
	private gdEquipInfo[] CreateTutorialCharacterEquio( Table.MvTable_FigureTable.Param p ){
		// Slot 0 is the right hand, slot 1 the left hand and slot 2 armor. In each hand a weapon
		// wins over a shield, and a hand with neither keeps its default values.
		gdEquipInfo[] EquipInfo = new gdEquipInfo[3];
		
		if(p.m_weaponRight>0){
			EquipInfo[0].type	= bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON;
			EquipInfo[0].id		= p.m_weaponRight;
		}else if(p.m_shieldRight>0){
			EquipInfo[0].type	= bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_SHIELD;
			EquipInfo[0].id		= p.m_shieldRight;
		}
		
		if(p.m_weaponLeft>0){
			EquipInfo[1].type	= bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON;
			EquipInfo[1].id		= p.m_weaponLeft;
		}else if(p.m_shieldLeft>0){
			EquipInfo[1].type	= bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_SHIELD;
			EquipInfo[1].id		= p.m_shieldLeft;
		}
		
		// Armor is always assigned, even when m_armor is 0.
		EquipInfo[2].type		= bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_ARMOR;
		EquipInfo[2].id			= p.m_armor;
		
		return EquipInfo;
	}

	/// <summary>
	/// チュートリアルに一時的に追加したキャラクターを表示したくないので削除
	/// </summary>
	public void UpdateRemoveTutorialCharacter(){
		gdUserDataParty.PartyInfo tmp_info = bsSingleton<gdUserData>.Instance.Party.TmpParty;
		// Reads TmpParty, sets party_id to 0 and writes the value back.
		tmp_info.party_id = 0;
		bsSingleton<gdUserData>.Instance.Party.TmpParty = tmp_info;
		// Removes the six keys -10000..-10005 that UpdateAddTutorialCharacter adds; ContainsKey
		// makes a missing key a no-op.
		for (int i=0; i < 6; i++) {
			int key = TUTORIAL_CHARACTER_BASE_ID - i;
			if (bsSingleton<gdUserData>.Instance.Character.Character.ContainsKey (key)) {
				bsSingleton<gdUserData>.Instance.Character.Character.Remove (key);
			}
		}
	}

	/// <summary>
	/// チュートリアルでしか使われないキャラを生成してAddしている.
	/// </summary>
	private void UpdateAddTutorialCharacter( ){
		//チュートリアルキャラを一時的に作成して更新追加する
		for (int i = 0; i <= Table.eTutorialRefIdTable.EV_PC_05 - Table.eTutorialRefIdTable.EV_PC_00; i++) {
			// Runs once for each tutorial ref id from EV_PC_00 to EV_PC_05 inclusive, reading each
			// figure from the figure table.
			int		figureId	= bsSingleton<gdTableHolder>.Instance.TutorialRefId.Item( Table.eTutorialRefIdTable.EV_PC_00+i ).m_figureId;
			Table.MvTable_FigureTable.Param		p	= bsSingleton<gdTableHolder>.Instance.Figure.Item( figureId );
			
			gdCharacter		c	= new gdCharacter();
			
			c.name						= p.m_name;
			// The i-th character gets key -10000 - i, the same keys UpdateRemoveTutorialCharacter
			// deletes.
			c.id						= TUTORIAL_CHARACTER_BASE_ID - i;
			
			c.potential.personality		= p.m_personality;
			c.potential.level			= 1;
			c.potential.hp				= p.m_hp;
			c.potential.hp_max			= p.m_hp;
			c.potential.str				= p.m_strength;
			c.potential.itl				= p.m_iq;
			c.potential.pie				= p.m_piety;
			c.potential.vit				= p.m_vitality;
			c.potential.agi				= p.m_agility;
			c.potential.luc				= p.m_luck;
			c.potential.exp				= p.m_exp;
			c.potential.aexp			= 0;
			c.potential.skill			= p.m_skill;
			c.potential.attr			= 0;
			c.potential.status			= 0;
			c.potential.defeat			= 0;
			c.potential.dead			= 0;
			// Converts the table age in years to days at 365 per year.
			c.potential.day_old			= p.m_age * 365;
			c.equip.info				= CreateTutorialCharacterEquio( p );
			c.figure.race				= p.m_race;
			c.figure.sex				= p.m_sex;
			c.figure.job				= p.m_job;
			c.figure.face				= p.m_face;
			c.figure.pose				= p.m_pose;
			c.figure.rarity				= p.m_rarity;
			c.figure.monster_id			= -1;
			c.figure.rarity_up_id		= 0;
			c.figure.condition_flag		= 0;
			c.spell.mage_f				= 0x00000000;
			c.spell.pri_f				= 0x00000000;
			c.spell.spe_f				= 0x00000000;
			c.spell.mage_fa				= null;
			c.spell.pri_fa				= null;
			c.spell.spe_fa				= null;
			c.spell.mage				= new sbyte[9];
			c.spell.mage_max			= new sbyte[9];
			c.spell.pri					= new sbyte[9];
			c.spell.pri_max				= new sbyte[9];
			c.spell.spe					= new sbyte[9];
			c.spell.spe_max				= new sbyte[9];
			
			// Magicians and priests get the first spell flag and the first two count entries set
			// to 1. Other jobs keep all-zero arrays and null flag lists.
			if( c.figure.job == Table.eJobTable.MAGICIAN ){
				c.spell.mage_f		= 1ul;
				c.spell.mage_fa		= new List<ulong>(){1ul};
				c.spell.mage		= new sbyte[9]{ 1,1,0,0,0,0,0,0,0 };
				c.spell.mage_max	= new sbyte[9]{ 1,1,0,0,0,0,0,0,0 };
			}
			else if( c.figure.job == Table.eJobTable.PRIEST ){
				c.spell.pri_f		= 1ul;
				c.spell.pri_fa		= new List<ulong>(){1ul};
				c.spell.pri			= new sbyte[9]{ 1,1,0,0,0,0,0,0,0 };
				c.spell.pri_max		= new sbyte[9]{ 1,1,0,0,0,0,0,0,0 };
			}
			// Add throws ArgumentException if the key is already present.
			bsSingleton<gdUserData>.Instance.Character.Character.Add(c.id, c);
		}

		//作ったチュートリアルキャラクターをパーティに登録
		gdUserDataParty.PartyInfo tmp_info = new gdUserDataParty.PartyInfo ();
		tmp_info.Create ();

		// Always registers six member ids, matching the keys created above and removed by
		// UpdateRemoveTutorialCharacter.
		tmp_info.party_id = -1;
		for (int i = 0; i < 6; i++) {
			tmp_info.CharaId.Add ((long)TUTORIAL_CHARACTER_BASE_ID - i );
		}
		bsSingleton<gdUserData>.Instance.Party.TmpParty = tmp_info;
		//ユーザー情報更新
		bsSingleton<gdUserData>.Instance.Common.StartTutorial();
	}
	
}
