/*
 * Settles a lost character's fate against local user data: the request either revives the
 * character, paid with jewels or by consuming an item, or buries it, deleting it and granting a
 * compensation gift. RecvLocal drives the flow. CreateData checks the request and builds work
 * tables from the local lists, Revival or Bury edits those, and RunAchievement updates the
 * counters. Jewels are deducted and Transaction assigns the work tables back to LocalUserData only
 * when every step succeeds. Any failure returns early with an error code in the result header,
 * before that write-back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;


/// <summary>
/// ロストキャラ手続きお願い.
/// </summary>
public class bsNetReqLostCharaProcedure : bsNetReqBase
{
	//.
	// 値.
	//.
	/// <summary>
	/// コールバック.
	/// </summary>
	private Action<LostCharaProcedureResultProtocol> m_callback;

	/// <summary>
	/// 結果.
	/// </summary>
	private LostCharaProcedureResultProtocol m_result;
	
	/// <summary>
	/// リクエストデータ.
	/// </summary>
	private RequestData m_requestData;

	//.
	// 作業用.
	//.
	/// <summary>
	/// キャラクターID.
	/// </summary>
	private long chara_id;

	/// <summary>
	/// ダンジョンID.
	/// </summary>
	private long dungeon_id;

	/// <summary>
	/// アイテムID.
	/// </summary>
	private long item_id;

	/// <summary>
	/// からくり玉の数.
	/// </summary>
	private int jewel;

	/// <summary>
	/// リバイバルするダンジョンの残りターン.
	/// </summary>
	private int dungeon_turn;
	
	/// <summary>
	/// レベルが上がった回数.
	/// </summary>
	private int level_up_count;

	/// <summary>
	/// アイテムテーブルのレコード.
	/// </summary>
	private UserDataTbResultProtocol.USER_DATA_RECORD_item item_table;

	/// <summary>
	/// ダンジョンテーブルのレコード.
	/// </summary>
	private UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table;

	/// <summary>
	/// ダンジョンキャラテーブルのレコード.
	/// </summary>
	private UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara dungeon_chara_table;

	/// <summary>
	/// ダンジョンアイテムテーブルのレコード.
	/// </summary>
	private UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item dungeon_item_table;

	/// <summary>
	/// キャラクターデータ.
	/// </summary>
	private bsNetCharaData chara_data;

	/// <summary>
	/// アイテムテーブル（作業用）.
	/// </summary>
	private ItemTable tempItemTable;

	/// <summary>
	/// ダンジョンテーブル（作業用）.
	/// </summary>
	private DungeonTable tempDungeonTable;

	/// <summary>
	/// ダンジョンキャラテーブル（作業用）.
	/// </summary>
	private DungeonCharaTable tempDungeonCharaTable;

	/// <summary>
	/// ダンジョンアイテムテーブル（作業用）.
	/// </summary>
	private DungeonItemTable tempDungeonItemTable;

	/// <summary>
	/// パーティメンバーテーブル（作業用）.
	/// </summary>
	private PartyMemberTable tempPartyMemberTable;
	
	/// <summary>
	/// プレゼントテーブル（作業用）.
	/// </summary>
	private GiftTable tempGiftTable;
	
	/// <summary>
	/// 達成フラグテーブル（作業用）.
	/// </summary>
	private AchievementFlagTable tempAchievementFlagTable;
	
	/// <summary>
	/// 達成タイプカウンターテーブル（作業用）.
	/// </summary>
	private AchieveTypeCounterTable tempAchieveTypeCounterTable;
	
	//.
	// 定義.
	//.
	/// <summary>
	/// リクエストデータ.
	/// </summary>
	public class RequestData
	{
		/// <summary>
		/// キャラクターID.
		/// </summary>
		public long chara_id;
		
		/// <summary>
		/// リバイバルするダンジョンの残りターン.
		/// </summary>
		public int dungeon_turn;
		
		/// <summary>
		/// リバイバルするか.
		/// </summary>
		public bool is_revival;
		
		/// <summary>
		/// からくり玉の数.
		/// </summary>
		public int jewel;
		
		/// <summary>
		/// ダンジョンID.
		/// </summary>
		public long dungeon_id = -1;
		
		/// <summary>
		/// アイテムID.
		/// </summary>
		public long item_id = -1;
	}
	
	//.
	// 生成.
	//.
	/// <summary>
	/// コンストラクタ.
	/// </summary>
	/// <param name="callback">コールバック.</param>
	/// <param name="requestData">リクエストデータ.</param>
	public bsNetReqLostCharaProcedure(Action<LostCharaProcedureResultProtocol> callback, RequestData requestData)
	{
		m_callback = callback;
		// RecvLocal replaces this with a fresh result, so the one made here is what GetResultBase
		// and RunCallback return only if RecvLocal never runs.
		m_result = bsNetUtil.CreateResultProtocol<LostCharaProcedureResultProtocol>();
		m_requestData = requestData;
	}
	
	/// <summary>
	/// リクエスト.
	/// </summary>
	/// <param name="callback">コールバック.</param>
	/// <param name="requestData">リクエストデータ.</param>
	public static void Request(Action<LostCharaProcedureResultProtocol> callback, RequestData requestData)
	{
		// The caller gets the outcome only through callback, which RunCallback invokes with
		// m_result.
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqLostCharaProcedure(callback, requestData));
	}

	//.
	// 共通インターフェイス.
	//.
	#region 共通インターフェイス

	/// @cond
	/// <summary>
	/// 結果取得.
	/// </summary>
	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}

	/// <summary>
	/// サーバのsskeyを送信するか.
	/// </summary>
	public bool IsSSKeyRequest()
	{
		return true;
	}

	/// <summary>
	/// サーバからのレスポンスにsskeyが含まれるか.
	/// </summary>
	public bool IsSSKeyResponse()
	{
		return true;
	}

	/// <summary>
	/// サーバに通信しないか.
	/// </summary>
	public bool IsOnlyLocal()
	{
		// Returning true marks this request as local-only, so its result is meant to come from
		// RecvLocal working on LocalUserData.
		return true;
	}

	/// <summary>
	/// リクエスト終了してよいか.
	/// </summary>
	public bool IsFinished()
	{
		return true;
	}

	/// <summary>
	/// php名を取得.
	/// </summary>
	public string GetPhpName()
	{
		return "lost_chara_procedure.php";
	}

	/// <summary>
	/// パラメータを追加.
	/// </summary>
	public bool AddParam(bsJsonForm form)
	{
		// Without request data the parameters fail; otherwise the whole RequestData object is sent
		// under the single field request_data.
		if (m_requestData == null) {
			Debug.LogWarning("m_requestData null");
			return false;
		}
		form.AddField<RequestData>("request_data", m_requestData);
		return true;
	}

	/// <summary>
	/// データ受信.
	/// </summary>
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		// The server-response path only maps the JSON body and, unlike RecvLocal, changes no local
		// tables.
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<LostCharaProcedureResultProtocol.BODY>(jsonHeader);
		Debug.Log("ロストキャラ手続き成功");
	}

	/// <summary>
	/// エラー.
	/// </summary>
	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		Debug.Log("ロストキャラ手続き失敗");
	}

	/// <summary>
	/// コールバック実行.
	/// </summary>
	public void RunCallback()
	{
		if (m_callback != null) {
			m_callback(m_result);
		}
	}

	/// <summary>
	/// ローカル用のレスポンスを受信（実際にリクエストはしない）.
	/// </summary>
	public void RecvLocal()
	{
		// リザルトを作成.
		m_result = bsNetUtil.CreateResultProtocol<LostCharaProcedureResultProtocol>();
		// Header and body are created up front so every early return below can set header.result
		// directly.
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body = new LostCharaProcedureResultProtocol.BODY();
		
		// 使う値を作成.
		if (CreateData() == false) {
			Debug.LogWarning("ERROR! Table.eResponseCodeTable.LOST_CHARA_PROCEDURE_ERROR_CHARA_INVALID");
			m_result.header.result = Table.eResponseCodeTable.LOST_CHARA_PROCEDURE_ERROR_CHARA_INVALID;
			return;
		}
		
		// リバイバルしたのか死んだのか.
		bool execFlag = false;
		// is_revival picks one branch. Transaction has not run yet, so a false return here leaves
		// LocalUserData's table fields unassigned.
		if (IsRevival()) {
			execFlag = Revival();
		} else {
			execFlag = Bury();
		}
		if (execFlag == false) {
			Debug.LogWarning("ERROR! Table.eResponseCodeTable.LOST_CHARA_PROCEDURE_ERROR_CHARA_INVALID");
			m_result.header.result = Table.eResponseCodeTable.LOST_CHARA_PROCEDURE_ERROR_CHARA_INVALID;
			return;
		}
		
		// 達成.
		if (RunAchievement() == false) {
			Debug.LogWarning("ERROR! Table.eResponseCodeTable.LOST_CHARA_PROCEDURE_ERROR_ACHIEVEMENT");
			m_result.header.result = Table.eResponseCodeTable.LOST_CHARA_PROCEDURE_ERROR_ACHIEVEMENT;
			return;
		}
		
		// リバイバルならからくり玉を減らす.
		if (IsRevival() && jewel > 0) {
			// Jewels are taken straight from LocalUserData after the checks and achievement
			// updates pass, and only for a paid revival. A jewel count of 0 means the revival used
			// an item or nothing.
			bsSingleton<LocalUserData>.Instance.UserParam.RemoveJewel(jewel);
		}
		
		// 行ったのでトランザクション.
		Transaction();
		
		// 完全に行ったのでheaderを変更.
		m_result.header.result = Table.eResponseCodeTable.NO_ERROR;
		
		// 返すデータを入れる.
		bsNetJewelData jewel_data = new bsNetJewelData();
		jewel_data.is_enable = true;
		// The balance is read after RemoveJewel, so the response already reflects the payment.
		jewel_data.jewel = bsSingleton<LocalUserData>.Instance.UserParam.Data.jewel_wallet;
		m_result.body.jewel_data = jewel_data;
		m_result.body.chara_data = chara_data;
	}
	#endregion // 共通インターフェイス.
	
	//.
	// その他.
	//.
	/// <summary>
	/// リバイバルか.
	/// </summary>
	/// <returns>リバイバルかどうかのbool.</returns>
	private bool IsRevival()
	{
		return m_requestData.is_revival;
	}

	/// <summary>
	/// 使うデータを作る.
	/// </summary>
	/// <returns>作れたかどうかのbool.</returns>
	private bool CreateData()
	{
		// 見やすく.
		chara_id = m_requestData.chara_id;
		// item_id and dungeon_id keep the RequestData default of -1 when unset, which the > 0
		// checks below read as "no item" and "died outside a dungeon".
		item_id = m_requestData.item_id;
		dungeon_id = m_requestData.dungeon_id;
		jewel = m_requestData.jewel;
		dungeon_turn = m_requestData.dungeon_turn;
		
		// 作業用.
		tempItemTable = new ItemTable(bsSingleton<LocalUserData>.Instance.Item.List);
		// All later steps edit these work tables. Transaction builds new tables from their List
		// properties and assigns those back.
		tempDungeonTable = new DungeonTable(bsSingleton<LocalUserData>.Instance.Dungeon.List);
		tempDungeonCharaTable = new DungeonCharaTable(bsSingleton<LocalUserData>.Instance.DungeonChara.List);
		tempDungeonItemTable = new DungeonItemTable(bsSingleton<LocalUserData>.Instance.DungeonItem.List);
		tempPartyMemberTable = new PartyMemberTable(bsSingleton<LocalUserData>.Instance.PartyMember.List);
		tempGiftTable = new GiftTable(bsSingleton<LocalUserData>.Instance.Gift.List);
		tempAchievementFlagTable = new AchievementFlagTable(bsSingleton<LocalUserData>.Instance.AchievementFlag.List);
		tempAchieveTypeCounterTable = new AchieveTypeCounterTable(bsSingleton<LocalUserData>.Instance.AchieveTypeCounter.List);
		
		// 本人の作成.
		chara_data = bsNetCharaData.CreateByCharaID(chara_id);
		// An unknown character fails the whole request with CHARA_INVALID.
		if (chara_data == null) {
			Debug.LogWarning("ERROR chara_data == null");
			return false;
		}
		
		// item_tableの作成.
		if (item_id > 0) {
			// A positive item_id must name an item found in the work item table.
			item_table = tempItemTable.GetById(item_id);
			if (item_table == null) {
				Debug.LogWarning("ERROR item_table == null");
				return false;
			}
		}

		// 使う値を作る.
		long state_flag_extinct = (1L << bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().EXTINCT);
		
		// ダンジョンで死んでる場合.
		if (0 < dungeon_id) {
			// dungeon_tableの作成.
			dungeon_table = tempDungeonTable.GetById(dungeon_id);
			if (dungeon_table == null) {
				Debug.LogWarning("ERROR dungeon_table == null");
				return false;
			}
			
			// dungeon_chara_tableの作成.
			dungeon_chara_table = tempDungeonCharaTable.GetDungeonCharaTableByDungeonIDCharaID(dungeon_id, chara_id);
			// The character must have a record in this dungeon.
			if (dungeon_chara_table == null) {
				Debug.LogWarning("ERROR dungeon_chara_table == null");
				return false;
			}
			// state_flag is a bit set and the mask is 1 shifted by the EXTINCT bit index. With an
			// index of 3 the mask is 8, so a state_flag of 9 passes and 1 fails. The character
			// must be extinct in this dungeon.
			if ((dungeon_chara_table.state_flag & state_flag_extinct) == 0) {
				Debug.LogWarning("ERROR 0 == (dungeon_chara_table.state_flag & state_flag_extinct)");
				return false;
			}
			
			// dungeon_item_tableの作成.
			if (item_id > 0) {
				List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> work_list
					= tempDungeonItemTable.GetDungeonItemTableArrayByItemId(item_id);
				
				// NOTE. ダンジョンテーブルでtempDungeonItemTable.GetDungeonItemTableByItemIdとすると、
				// アイテムIDの所持情報を含むダンジョンアイテムテーブルが複数あってしまうと、その場合問題が起きるので使わない.
				if (work_list != null && work_list.Count > 0) {
					// Takes the first dungeon-item record holding item_id that belongs to this
					// dungeon. If none matches, dungeon_item_table stays null and Revival skips
					// clearing it.
					foreach (var w in work_list) {
						// 自分のダンジョンIDでなければ飛ばす.
						if (dungeon_id != w.dungeon_id) {
							continue;
						}
						dungeon_item_table = w;
						break;
					}
				}
			}
		} else {
			// ダンジョン以外で死亡してる場合.
			if ((chara_data.chara.state_flag & state_flag_extinct) == 0) {
				// Outside a dungeon the extinct bit is checked on the character's own state_flag
				// instead.
				Debug.LogWarning("ERROR 0 == (chara_data.chara.state_flag & state_flag_extinct)");
				return false;
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// リバイバルする.
	/// </summary>
	/// <returns>リバイバル処理が、大丈夫だったかどうかのbool.</returns>
	private bool Revival()
	{
		// サーバ時間の作成.
		string server_time_str = LocalUserData.DateNow();
		
		// itemがまだあるならワールドBAGかクロークに。
		// まだないならクローク。
		if (jewel > 0 && item_table != null) {
			// Payment is either jewels or an item. A request with a positive jewel count and an
			// existing item is rejected.
			Debug.LogWarning("ERROR (jewel > 0 && item_table != null)");
			return false;
		}
		if (jewel > 0) {
			// アイテムがまだなくてからくり玉を使ってリバイバル
			int goods_relief_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGoodsReliefTable_a().LOST_REVIVAL;
			Table.MvTable_GoodsReliefTable.Param goods_relief_record = bsSingleton<gdTableHolder>.Instance.GoodsRelief.Item(goods_relief_id);
			// A jewel revival needs the LOST_REVIVAL goods-relief record to exist with m_invalid
			// 0, and jewel must equal its price exactly. A price of 50 accepts 50 and rejects 49
			// or 51.
			if (goods_relief_record != null && goods_relief_record.m_invalid == 0) {
				int goods_relief_pric = goods_relief_record.m_price;
				if (jewel != goods_relief_pric) {
					Debug.LogWarning("ERROR jewel != goods_relief_pric");
					return false;
				}
			} else {
				Debug.LogWarning("ERROR goods_relief_record != null && goods_relief_record.m_invalid != 0");
				return false;
			}
		} else {
			// アイテムをロストしたのでリバイバルする.
			if (item_table != null) {
				// tal-isのチェック.
				int item_id_talis_soul = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstItemTable_a().TalisSoul;
				// Without jewels, an item may be consumed only if it is the TalisSoul master item.
				// When no item was given, these checks are skipped.
				if (item_table.master_item_id != item_id_talis_soul) {
					Debug.LogWarning("ERROR item_table.master_item_id != item_id_talis_soul");
					return false;
				}
				
				// 置かれている場所のチェック.
				if (dungeon_table != null) {
					// The item must lie in the dungeon the character died in. For a death outside
					// a dungeon it must be in town baggage or the cloakroom.
					if (item_table.dungeon_id != dungeon_table.id) {
						Debug.LogWarning("ERROR item_table.dungeon_id != dungeon_table.id");
						return false;
					}
				} else {
					int location_type_town_baggage = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
					int location_type_town_cloakroom = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;
					if (item_table.location_type != location_type_town_baggage && item_table.location_type != location_type_town_cloakroom) {
						Debug.LogWarning("ERROR item_table.location_type != location_type_town_baggage && item_table.location_type != location_type_town_cloakroom");
						return false;
					}
				}
			}
			
			// ダンジョンアイテムテーブルのクリア.
			if (dungeon_item_table != null) {
				// Empties the dungeon slot that held the consumed item. The item record itself is
				// removed from tempItemTable in Transaction.
				dungeon_item_table.item_id = -1;
				dungeon_item_table.item_id = -1;
				dungeon_item_table.master_item_id = 0;
				dungeon_item_table.count = 0;
				dungeon_item_table.state_flag = 0;
				dungeon_item_table.variable_id = 0;
				dungeon_item_table.update_date = server_time_str;
			}
		}

		// キャラクターデータのリバイバル.
		chara_data.chara.state_flag = 0;
		// Clearing state_flag drops every bit, EXTINCT included, which is what revives the
		// character.
		chara_data.chara.update_date = server_time_str;

		// ダンジョン外で死亡してる場合.
		if (0 >= dungeon_id) {
			// Only a death outside a dungeon restores HP/MP and tries a level-up. level_up_count
			// therefore stays 0 for in-dungeon revivals and for burials.
			chara_data.RecoverHpMp (server_time_str);
			TryLevelup();
		}

		// UserDungeonTableの更新.
		if (dungeon_table != null) {
			// Stores the remaining dungeon turn count sent in the request.
			dungeon_table.turn_revival_lost = dungeon_turn;
			dungeon_table.update_date = server_time_str;
		}

		// DungeonCharaTableのstate_flagをきれいに。
		if (dungeon_chara_table != null) {
			dungeon_chara_table.state_flag = 0;
			dungeon_chara_table.update_date = server_time_str;
		}
		return true;
	}
	
	/// <summary>
	/// 埋葬する.
	/// </summary>
	/// <returns>埋葬処理がうまくいったかどうか.</returns>
	private bool Bury()
	{
		// パーティテーブルを更新する.
		if (PartyUtil.UpdatePartyMemberByDeleteChara (new List<long> () { chara_id }, tempPartyMemberTable) == false) {
			// Party membership is updated in the work party table first. If that fails, no
			// compensation gift is made.
			return false;
		}

		// 補填のプレゼントを作る.
		if (CreateCompensationGift() == false) {
			return false;
		}
		
		return true;
	}

	/// <summary>
	/// 経験値が貯まっていたらレベルを上げてみる.
	/// </summary>
	private void TryLevelup() {
		// ユーザー情報.
		int player_level = bsSingleton<LocalUserData>.Instance.UserParam.Data.level;

		// レベルアップを試す.
		string server_time_str = LocalUserData.DateNow();
		// Keeps the number of levels gained for RunAchievement. The player's level is passed in
		// along with the character.
		level_up_count = CharaLevelUpUtil.TryLevelUp(
			chara_data, player_level, server_time_str
		);
	}

	/// <summary>
	/// 補填のプレゼントを作る.
	/// </summary>
	/// <returns>作成が成功したかどうかのbool.</returns>
	private bool CreateCompensationGift()
	{
		// 保管の猶予.
		int storage_period = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().LOST_CHARA_COMPENSATION_STORAGE_PERIOD;
		// The expiry date is DateNow given the configured storage period.
		string end_date = LocalUserData.DateNow (storage_period);
		
		// プレゼントを作成.
		var gift = new UserDataTbResultProtocol.USER_DATA_RECORD_gift();
		{
			// ローカルから新しいIDを取得.
			bsSingleton<LocalUserData>.Instance.Gift.IncrementId();
			// The local gift id counter is advanced before LastId is read, so the gift takes the
			// newly advanced id.
			gift.id = bsSingleton<LocalUserData>.Instance.Gift.LastId;
			gift.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
			gift.gift_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftTypeTable_a().LOST_CHARA_COMPENSATION;
			gift.contents_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().DICE;
			gift.variable_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDiceTable_a().RECRUITING_NORMAL;
			gift.count = 1;
			gift.string_gift_id = Table.eStringGiftTable.LOST_CHARA_COMPENSATION_000;
			gift.is_received = 0;
			gift.end_date = end_date;
			gift.insert_date = LocalUserData.DateNow();
			gift.update_date = LocalUserData.DateNow();
		}
		// The gift goes into the work gift table and reaches LocalUserData only through
		// Transaction.
		tempGiftTable.Add(gift);
		
		return true;
	}

	/// <summary>
	/// 達成.
	/// </summary>
	/// <returns>うまくできたかbool.</returns>
	private bool RunAchievement()
	{
		// ロストキャラ数以外でレベルが上がっていないならスルー.
		if (IsRevival() && 0 >= level_up_count) {
			// A revival with no level-up has nothing to count. A burial always continues, since it
			// must add one to CHARA_LOST.
			return true;
		}
		
		AchievementManagerUtil achievement_manager_util = new AchievementManagerUtil();
		// Create gets the work flag and counter tables. The counter changes below go to
		// tempAchieveTypeCounterTable, which Transaction writes back.
		if (achievement_manager_util.Create(tempAchievementFlagTable, tempAchieveTypeCounterTable) == false) {
			Debug.LogWarning("ERROR: achievement_manager_util.Create(tempAchievementFlagTable, tempAchieveTypeCounterTable) == false");
			return false;
		}
		// リバイバルではない時の達成チェック.
		if (IsRevival() == false) {
			// ロストキャラ数を増やす.
			int lost_chara = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().CHARA_LOST;
			if (tempAchieveTypeCounterTable.AddCountName(lost_chara, 1) == false) {
				Debug.LogWarning("ERROR: LOST_CHARA_PROCEDURE_ERROR_ACHIEVEMENT");
				return false;
			}
		}
		
		// レベルアップロストキャラ以外で上がったレベルを増やす.
		if (0 < level_up_count) {
			// Adds the levels gained: a revival outside a dungeon that gains 2 levels adds 2 to
			// the LEVELUP counter.
			int level_up = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().LEVELUP;
			if (tempAchieveTypeCounterTable.AddCountName(level_up, level_up_count) == false) {
				Debug.LogWarning("ERROR: LOST_CHARA_PROCEDURE_ERROR_ACHIEVEMENT");
				return false;
			}
		}
		
		return true;
	}
	#region トランザクション
	
	/// <summary>
	/// 処理結果をローカルデータへトランザクションする.
	/// </summary>
	public void Transaction()
	{
		// Revival removes any consumed item and merges the character's learned spell/skill flags,
		// adding only flags not already present. Both branches then assign all eight work tables
		// from CreateData back to LocalUserData.
		if (IsRevival()) {
			// アイテムIDがあるならアイテムを消費する.
			if (item_table != null) {
				tempItemTable.RemoveItem(item_table);
			}

			// 習得スキルを保存.
			foreach (var v in chara_data.spell_skill_lerning_flag_array) {
				if (bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.Contains(v) == false) {
					bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.Add (v);
				}
			}
		} else {
			// キャラクターを削除する.
			bsSingleton<LocalUserData>.Instance.Chara.RemoveById(chara_id);
			// Burial removes the character from LocalUserData.Chara directly and from the work
			// dungeon-character table.
			tempDungeonCharaTable.RemoveByCharaId(chara_id);
		}
		// アイテムテーブルを戻す.
		bsSingleton<LocalUserData>.Instance.Item = new ItemTable(tempItemTable.List);
			
		// ダンジョンテーブルを戻す.
		bsSingleton<LocalUserData>.Instance.Dungeon = new DungeonTable(tempDungeonTable.List);
		
		// ダンジョンキャラテーブルを戻す.
		bsSingleton<LocalUserData>.Instance.DungeonChara = new DungeonCharaTable(tempDungeonCharaTable.List);
		
		// ダンジョンアイテムテーブルを戻す.
		bsSingleton<LocalUserData>.Instance.DungeonItem = new DungeonItemTable(tempDungeonItemTable.List);
		
		// パーティメンバーテーブルの更新.
		bsSingleton<LocalUserData>.Instance.PartyMember = new PartyMemberTable(tempPartyMemberTable.List);
		
		// プレゼントテーブルを戻す.
		bsSingleton<LocalUserData>.Instance.Gift = new GiftTable(tempGiftTable.List);

		// 達成.
		bsSingleton<LocalUserData>.Instance.AchievementFlag = new AchievementFlagTable(tempAchievementFlagTable.List);
		bsSingleton<LocalUserData>.Instance.AchieveTypeCounter = new AchieveTypeCounterTable(tempAchieveTypeCounterTable.List);
	}
	#endregion // トランザクション
}
