/*
 * Suspends a dungeon run and keeps the party's in-run condition so it can later be resumed. The
 * caller builds a RequestData of stamina, arrows, party-wide and per-character states, spell and
 * skill use counts and equipment. AddParam refuses a null one and otherwise sends it whole under
 * request_data. RecvLocal, used because IsOnlyLocal returns true, sets the dungeon to the suspend
 * state that the resume request checks for, then rewrites six suspend tables in LocalUserData for
 * that dungeon id from the request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DungeonSuspendResultProtocol : BaseResultProtocol
{
	public DungeonSuspendResultProtocol() { }

	//
	// ResultProtcolテンプレートここから追加.
	//

	// ボディ詳細
	public class BODY
	{
		public BODY() { }
	}

	public BODY body { get; set; }

	////////////////////////////////////////////////////////////////////////
	//
	// ResultProtcolテンプレートここまで
	//
	////////////////////////////////////////////////////////////////////////
}

/// <summary>
/// ダンジョン中断リクエスト.
/// </summary>
public class bsNetReqDungeonSuspend : bsNetReqBase 
{
	private System.Action<DungeonSuspendResultProtocol> m_callback = null;
	private DungeonSuspendResultProtocol m_result = null;

	/// <summary>
	/// Must be non-null: AddParam returns false for null, and RecvLocal reads its fields directly.
	/// </summary>
	private bsNetReqDungeonSuspend.RequestData m_requestData = null;

	public bsNetReqDungeonSuspend(	System.Action<DungeonSuspendResultProtocol> callback,
									bsNetReqDungeonSuspend.RequestData requestData
							)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<DungeonSuspendResultProtocol>();

		m_requestData = requestData;
	}

	// クラスの作成、リクエスト発行.
	public static void Request( System.Action<DungeonSuspendResultProtocol> callback,
								bsNetReqDungeonSuspend.RequestData requestData )
	{
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqDungeonSuspend(	callback, requestData ));
	}

	//
	// 以下 bsNetReqBase メソッド.
	//
	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}

	public bool IsSSKeyRequest(){ return true; }
	public bool IsSSKeyResponse(){ return true; }
	/// <summary>
	/// Always local; RecvLocal marks the run suspended, which resume requires, and keeps what the next log-in resumes from.
	/// </summary>
	public bool IsOnlyLocal(){ return true;}

	public bool IsFinished(){ return true; }

	public string GetPhpName(){ return "dungeon_suspend.php"; }

	//
	// 以下PHP連携部分.
	//

	public class State
    {
        /// <summary>
        /// Each field is copied one to one into the party and character suspend state rows, with
        /// key stored as key_.
        /// </summary>
        public int key;             // キー.
        public int category;        // ステータスカテゴリ.
        public int rest_turn;       // 残りターン.
        public int voidable;        // 解除出来るか.
        public int value;           // 効果値.
        public int calc;            // 計算ルート.
        public int type;            // バフ・デバフのどちらか.
        public int mutual;          // 相互効果コンビネーションのキー.
    }

    /// <summary>
    /// Turned into one suspend character row, plus a state row per entry in state_array and a count
    /// row per entry in the three count arrays.
    /// </summary>
    public class Chara
    { 
        public long chara_id;       							// キャラクターID.
		public int party_member_no;								// パーティーメンバー番号.
		public List<bsNetReqDungeonSuspend.State> state_array;		// 所有ステータスの配列.
		/// <summary>
		/// Indexed by level: position i holds the count for level i, which RecvLocal stores as the
		/// row's level.
		/// </summary>
		public List<int> mage_spell_count_array;				// 魔術師　詠唱回数の配列.
		public List<int> priest_spell_count_array;				// 司祭    詠唱回数の配列.
		public List<int> special_skill_count_array;				// 特殊スキル  使用回数の配列.
    }

    // キャラの装備
    public class CharaEquip
    {
        public long chara_equip_id;         // 装備品ID.
        public long chara_id;               // キャラクターID.
        public int part_type;               // 装備箇所タイプ.
        public int equip_type;              // 種別、武器、防具、アクセサリー.
        public int master_tb_id;            // マスターTBのID割り.
        public int state_flag;              // 装備状態.
    }

    // リクエスト値データ
    public class RequestData
    {
        public long dungeon_id;                                             // ダンジョンID.
        public int stamina_cur;                                             // 現在のスタミナ.
		public int stamina_max;                                             // スタミナ最大値.
		public int arrow;                                                   // 矢の本数.
        /// <summary>
        /// Sent in the request, but RecvLocal does not store it in any suspend row.
        /// </summary>
        public int rank_event_point_success;								// ランクイベント成功分ポイント.

        /// <summary>
        /// Stored once per dungeon with no character id, unlike the per-character state_array.
        /// </summary>
        public List<bsNetReqDungeonSuspend.State> party_state_array;			// パーティーに付与されている全ステータスを結合したもの.

        public List<bsNetReqDungeonSuspend.Chara> chara_array;					// キャラごとの全ステータス.

        public List<bsNetReqDungeonSuspend.CharaEquip> chara_equip_array;		// パーティーの装備品IDの配列.
     }

    // リクエスト値
    public bool AddParam( bsJsonForm form)
	{
        // データが取れなかったら失敗
		if(m_requestData == null)
		{
            Debug.LogWarning( "m_requestData null" );
			return false;
		}

        form.AddField<RequestData>("request_data", m_requestData);

		return true;
	}

	public void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header )
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<DungeonSuspendResultProtocol.BODY>( jsonHeader );

		Debug.Log( "ダンジョン中断成功" );
	}

	public void Err( BaseResultProtocol.HEADER header )
	{
		m_result.header = header;

		Debug.Log( "ダンジョン中断失敗" );
	}

	// プロトコルが正常に返ってきて解析し終わったら最後にコールバックを実行.
	public void RunCallback()
	{
		if( m_callback != null )
		{
			m_callback( m_result );
		}
	}

	// ローカル動作時の結果データ作成 (成功用のみとする).
	public void RecvLocal()
	{
		m_result = bsNetUtil.CreateResultProtocol<DungeonSuspendResultProtocol>();

		// 結果代入.
		m_result.header = new BaseResultProtocol.HEADER();

		// ボディを作成.
		m_result.body = new DungeonSuspendResultProtocol.BODY();

		// A fresh record carrying only id, state and update_date is passed to UpdateState, rather
		// than the stored dungeon record, so no other field of this record is set here.
		UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon = new UserDataTbResultProtocol.USER_DATA_RECORD_dungeon();
		dungeon.id = m_requestData.dungeon_id;
		dungeon.state = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_SUSPEND;
		dungeon.update_date = LocalUserData.DateNow();
		bsSingleton<LocalUserData>.Instance.Dungeon.UpdateState( dungeon );

		// The suspend rows the next log-in reads back (gdUserDataDungeon.UpdateDungeonSuspend).
		LocalUserData local = bsSingleton<LocalUserData>.Instance;
		long id = m_requestData.dungeon_id;
		// Rows for this dungeon are removed from all six tables before the new ones are added, so
		// suspending the same dungeon twice replaces the earlier snapshot instead of stacking a
		// second one.
		local.DungeonSuspend.RemoveByDungeonId( id );
		local.DungeonSuspendChara.RemoveByDungeonId( id );
		local.DungeonSuspendCharaEquip.RemoveByDungeonId( id );
		local.DungeonSuspendCharaSpellSkillCount.RemoveByDungeonId( id );
		local.DungeonSuspendCharaState.RemoveByDungeonId( id );
		local.DungeonSuspendPartyState.RemoveByDungeonId( id );
		// Exactly one DungeonSuspend row is written per call, holding stamina_cur, stamina_max and
		// arrow.
		local.DungeonSuspend.Add( new UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend { dungeon_id = id,
			stamina_cur = m_requestData.stamina_cur, stamina_max = m_requestData.stamina_max, arrow = m_requestData.arrow } );
		// A null list in the request is treated as empty, so a missing party_state_array,
		// chara_equip_array or chara_array just writes no rows.
		foreach( State st in m_requestData.party_state_array ?? new List<State>() )
		{
			local.DungeonSuspendPartyState.Add( new UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_party_state { dungeon_id = id,
				key_ = st.key, category = st.category, rest_turn = st.rest_turn, voidable = st.voidable, value = st.value, calc = st.calc, type = st.type, mutual = st.mutual } );
		}
		foreach( CharaEquip e in m_requestData.chara_equip_array ?? new List<CharaEquip>() )
		{
			local.DungeonSuspendCharaEquip.Add( new UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip { dungeon_id = id, chara_equip_id = e.chara_equip_id,
				chara_id = e.chara_id, part_type = e.part_type, equip_type = e.equip_type, master_tb_id = e.master_tb_id, state_flag = e.state_flag } );
		}
		foreach( Chara c in m_requestData.chara_array ?? new List<Chara>() )
		{
			// The character row stores only chara_id and party_member_no; its states and counts go
			// to separate tables keyed by the same dungeon and character ids.
			local.DungeonSuspendChara.Add( new UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara { dungeon_id = id, chara_id = c.chara_id, party_member_no = c.party_member_no } );
			foreach( State st in c.state_array ?? new List<State>() )
			{
				local.DungeonSuspendCharaState.Add( new UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_state { dungeon_id = id, chara_id = c.chara_id,
					key_ = st.key, category = st.category, rest_turn = st.rest_turn, voidable = st.voidable, value = st.value, calc = st.calc, type = st.type, mutual = st.mutual } );
			}
			// counts and types are parallel arrays: index 0 pairs the mage counts with Mage, 1 the
			// priest counts with Priest, and 2 the special skill counts with SpecialSkill.
			List<int>[] counts = { c.mage_spell_count_array, c.priest_spell_count_array, c.special_skill_count_array };
			int[] types = { Table.eSpellGenreTable.Mage, Table.eSpellGenreTable.Priest, Table.eSpellGenreTable.SpecialSkill };
			for( int t = 0; t < counts.Length; t++ )
			{
				// A null count array writes no rows. Example: mage counts [2, 0, 1] give three
				// rows with levels 0, 1, 2 and counts 2, 0, 1; zero counts are stored too.
				for( int level = 0; counts[t] != null && level < counts[t].Count; level++ )
				{
					local.DungeonSuspendCharaSpellSkillCount.Add( new UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count { dungeon_id = id,
						chara_id = c.chara_id, type = types[t], level = level, count = counts[t][level] } );
				}
			}
		}

		// Success is set unconditionally once every table is written; RecvLocal has no failure
		// result of its own.
		m_result.header.result = Table.eResponseCodeTable.Success;
	}
}
