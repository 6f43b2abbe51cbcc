/*
 * Decides at login which login bonus groups move their day count forward and which stored records
 * are due for deletion, then turns the changed counts into gift records. Execute stores the API
 * table, reads the switch hour and runs CountUpAll. CountUpAll works out when the current bonus
 * day began and calls CountUpGroup for each active master group. CountUpGroup checks the date
 * window with IsEnableGroup and fills the instance's delete, update and insert lists.
 * DistributeLoginBonus then walks those records and asks LoginBonusUtil for gifts, while the
 * GAME_START count is compared before and after counting to set a flag.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/**
 * @brief ログインボーナス
 * @details 
 * ・ログインボーナスの配布判定
 * ・ログインボーナスの配布カウント
*/
public class LoginBonusManagerUtil
{
	///
	/// 定数
	///
	private const int ONE_DAY_SEC = 86400;
	///
	/// 通信データ
	///
	private LoginBonusTable login_bonus_table_array = null;		/// APIからのデータ
	/// 計算用データ
	private bool is_change_count_game_start = false;	//カウントを取得
	/// <summary>
	/// Ids of stored records whose group ended more than three days past its last bonus day.
	/// </summary>
	private List<long> login_bonus_id_array_delete = new List<long>();				/// 削除対象のログインボーナスID
	/// <summary>
	/// Existing records whose count changed in this run, each with its update_date set to the run's
	/// timestamp.
	/// </summary>
	private List<UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus> login_bonus_key_array_update = new List<UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus>();	/// 更新対象のログインボーナス
	/// <summary>
	/// Records created by the table for groups the user had no record for; DistributeLoginBonus
	/// walks these before the updated ones.
	/// </summary>
	private List<UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus> login_bonus_table_array_insert = new List<UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus>();	/// 新規登録対象のログインボーナス
	/**
	 * @brief コンストラクタ
	 * @details コンストラクタ
	*/
	public LoginBonusManagerUtil()  {
	}
	/**
	 * @brief APIから取得したログインボーナスの取得
	 * @details APIから取得したログインボーナスの取得
	 * @return APIから取得したログインボーナスのテーブルデータ
	*/
	public LoginBonusTable GetLoginBonusTable()
	{
		return login_bonus_table_array;
	}

	/// <summary>
	/// True once an Execute call has raised the GAME_START count.
	/// </summary>
	public bool IsChangeCountGameStart()
	{
		return is_change_count_game_start;
	}

	/// <summary>
	/// Reads the GAME_START group's count from the table that Execute stored, so Execute must have
	/// run first.
	/// </summary>
	public int GetLoginCountGameStart()
	{
		int master_login_bonus_group_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstLoginBonusGroupTable_a().GAME_START;
		return login_bonus_table_array.GetLoginBonusTableCount(master_login_bonus_group_id);
	}

	/// <summary>
	/// A group is open from its start date plus the switch offset until its end date plus the
	/// offset plus one day. Expiry is checked before m_invalid, so an invalid group can still be
	/// marked for deletion. With a switch hour of 4, a group ending on day D stays open until D+1
	/// 04:00 and is flagged for deletion once D+4 04:00 has passed. Out-of-range year, month or day
	/// values make the DateTime constructor throw.
	/// </summary>
	private bool IsEnableGroup(Table.MvTable_LoginBonusGroupTable.Param master_login_bonus_group_record,
		int login_bonus_switch_sec,
		DateTime timestamp_now,
		out bool out_is_delete)
	{
		//追加処理
		out_is_delete = false;
		/// 有効期限
		int expire_day = 3;
		// Three days, 259200 seconds, of grace after the end before the stored record is flagged
		// for deletion.
		int expire_time = expire_day * ONE_DAY_SEC;
		/// グループID
		int master_login_bonus_group_id = master_login_bonus_group_record.m_id;
		/// 開始日時
		int startYear = master_login_bonus_group_record.m_startYear;
		int startMonth = master_login_bonus_group_record.m_startMonth;
		int startDay = master_login_bonus_group_record.m_startDay;
		/// 終了日時
		int endYear = master_login_bonus_group_record.m_endYear;
		int endMonth = master_login_bonus_group_record.m_endMonth;
		int endDay = master_login_bonus_group_record.m_endDay;

		DateTime gtime = new DateTime(endYear, endMonth, endDay);
		// The extra day makes the end date inclusive: the whole last bonus day, which runs until
		// the next switch time, still counts.
		DateTime endtime = gtime.AddSeconds(login_bonus_switch_sec + ONE_DAY_SEC);

		if(endtime < timestamp_now) {
			if(endtime.AddSeconds(expire_time) < timestamp_now) {
				out_is_delete = true;
			}
			return false;
		}
		if(0 != master_login_bonus_group_record.m_invalid) {
			return false;
		}
		DateTime ttime = new DateTime(startYear, startMonth, startDay);
		DateTime starttime = ttime.AddSeconds(login_bonus_switch_sec);
		if(starttime > timestamp_now) {
			return false;
		}
		return true;
	}
	/// <summary>
	/// Moves one group's record forward at most once per bonus day. Returns false only when the
	/// stored update_date cannot be parsed. Disabled groups, first-time groups and days already
	/// counted all return true.
	/// </summary>
	private bool CountUpGroup(
		string datetime_now,
		Table.MvTable_LoginBonusGroupTable.Param master_login_bonus_group_record,
		int login_bonus_switch_sec,
		DateTime timestamp_now,
		DateTime timestamp_today_start
	)
	{
		/// グループID
		int master_login_bonus_group_id = master_login_bonus_group_record.m_id;
		int master_login_bonus_group_is_continuous = master_login_bonus_group_record.m_isContinuous;
		bool out_is_delete = false;
		bool is_enable_group = IsEnableGroup(master_login_bonus_group_record, login_bonus_switch_sec, timestamp_now, out out_is_delete);
		if(is_enable_group == false) {
			if(out_is_delete) {
				// A deletion id is queued only for a group the user already has a record for.
				UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus exist_login_bonus_group_record2 = login_bonus_table_array.GetLoginBonusTableExist(master_login_bonus_group_id);
				if(exist_login_bonus_group_record2 != null) {
					login_bonus_id_array_delete.Add(exist_login_bonus_group_record2.id);
				}
			}
			return true;
		}
		UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus exist_login_bonus_group_record = login_bonus_table_array.GetLoginBonusTableExist(master_login_bonus_group_id);
		if(exist_login_bonus_group_record == null) {
			// A first record comes from the table's AddLoginBonusTable and is queued for insert
			// without passing through the counting rules below.
			UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus login_bonus_table = login_bonus_table_array.AddLoginBonusTable(master_login_bonus_group_id);
			login_bonus_table_array_insert.Add(login_bonus_table);
			return true;
		}

		//最終ログイン時間（前回カウント時）
		DateTime last_login_date;
		last_login_date = new DateTime();

		//文字列をDateTimeの変数にコンバート
		bool is_succeed_last_login_date = (DateTime.TryParse(exist_login_bonus_group_record.update_date, out last_login_date));
		if(is_succeed_last_login_date == false) {
			Debug.LogWarning("ERROR: TryParse(login_bonus_table.update_date) == false");
			return false;
		}
		//ログインボーナス切替時刻では昨日のセッションとみなさない
		if(timestamp_today_start <= last_login_date){
			return true;
		}
		// Non-continuous groups count every bonus day the user logs in. Continuous groups count
		// only when the last update falls within the previous bonus day, and otherwise restart at
		// 1. With today starting at D 04:00, a last update at D-1 10:00 adds one, while a last
		// update at D-2 23:00 resets the count.
		if(master_login_bonus_group_is_continuous == 0) {
			//非連続
			++exist_login_bonus_group_record.count;
		}
		else {
			//連続
			//前日から継続していた場合、カウント
			DateTime befor_today_time = timestamp_today_start;
			befor_today_time = befor_today_time.AddSeconds(-ONE_DAY_SEC);
			if(befor_today_time <= last_login_date) {
				++exist_login_bonus_group_record.count;
			}
			//途切れた場合、最初から
			else { 
				exist_login_bonus_group_record.count = 1;
			}
		}
		//日時の更新
		exist_login_bonus_group_record.update_date = datetime_now;
		login_bonus_key_array_update.Add( exist_login_bonus_group_record );
		return true;
	}
	/// <summary>
	/// Works out when the current bonus day began and runs CountUpGroup over every master group
	/// that is neither the NULL group nor invalid. Returns true whatever CountUpGroup reports.
	/// </summary>
	private bool CountUpAll(
		string datetime_now,
		List<Table.MvTable_LoginBonusGroupTable.Param> master_login_bonus_group_record_array,
		int login_bonus_switch_hour
	)
	{
		/// ログインボーナス切替時刻（秒）
		int login_bonus_switch_sec = login_bonus_switch_hour*60*60;
		DateTime timestamp_now = DateTime.UtcNow.AddHours(1);

		// The bonus day starts at the switch hour, so a time before that hour still belongs to
		// yesterday's bonus day. With a switch hour of 4, a time of 02:30 gives a start of
		// yesterday 04:00, and 09:00 gives today 04:00.
		DateTime timestamp_today_start = timestamp_now.Date.AddSeconds(login_bonus_switch_sec);
		if(login_bonus_switch_hour > timestamp_now.Hour) {
			timestamp_today_start = timestamp_today_start.AddHours(-1 * 24);
		}

		/// マスターからNULL
		int NULL_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstLoginBonusGroupTable_a().NULL;

		foreach(Table.MvTable_LoginBonusGroupTable.Param master_login_bonus_group_record in master_login_bonus_group_record_array) {
			if(NULL_id == master_login_bonus_group_record.m_id) {
				continue;
			}
			if(0 != master_login_bonus_group_record.m_invalid) {
				continue;
			}
			CountUpGroup(datetime_now, master_login_bonus_group_record, login_bonus_switch_sec, timestamp_now, timestamp_today_start);
		}
		return true;
	}

	/**
	 * @brief 実行
	 * @param _login_bonus_table_array [I ] APIから取得したログインボーナステーブルデータ
	*/
	public bool Execute(LoginBonusTable _login_bonus_table_array, string datetime_now, out List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_list)
	{
		// Returns false when the group master list is missing or empty, or when
		// DistributeLoginBonus returns null. Otherwise it returns true, including when nothing
		// changed, in which case gift_list stays empty.
		gift_list = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
		// The getters and CountUpGroup read this table, so it must be set before counting; a null
		// table makes the count lookups below throw.
		login_bonus_table_array = _login_bonus_table_array;
		/// マスターテーブルデータ
		List<Table.MvTable_LoginBonusGroupTable.Param> master_login_bonus_group_record_array = bsSingleton<gdTableHolder>.Instance.LoginBonusGroup.GetList();
		if(master_login_bonus_group_record_array == null || master_login_bonus_group_record_array.Count <= 0) {
			Debug.LogWarning("ERROR: master_login_bonus_group_record_array == null || master_login_bonus_group_record_array.Count <= 0");
			return false;
		}
		/// ログインボーナス切替時刻（時）
		int login_bonus_switch_hour = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().LOGIN_BONUS_SWITCH_HOUR;

		int master_login_bonus_group_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstLoginBonusGroupTable_a().GAME_START;

		// Snapshot of the GAME_START count taken before counting; a higher count after CountUpAll
		// sets is_change_count_game_start.
		int limit_count = login_bonus_table_array.GetLoginBonusTableCount(master_login_bonus_group_id);

		if(CountUpAll(datetime_now, master_login_bonus_group_record_array, login_bonus_switch_hour) == false) {
			Debug.LogWarning("ERROR: CountUpAll() == false");
			return false;
		}

		int next_limit_count = login_bonus_table_array.GetLoginBonusTableCount(master_login_bonus_group_id);

		if(limit_count < next_limit_count) {

			// Nothing in this class resets this flag or the pending lists, so a second Execute on
			// the same instance also sees the first run's entries.
			is_change_count_game_start = true;
		}

		// When no record was inserted or changed, there is nothing to hand out.
		if(login_bonus_key_array_update.Count <= 0 && login_bonus_table_array_insert.Count <= 0) {
			return true;
		}

		gift_list = DistributeLoginBonus(datetime_now);

		if(gift_list == null) {
			return false;
		}

		return true;
	}

	/// <summary>
	/// Takes each inserted and then each updated record, maps its count onto the group's cycle of
	/// m_divisor days, and turns the matching login bonus rows into gifts. It skips records whose
	/// group is missing, whose divisor is zero or less, or that have no rows for that position.
	/// Returns null only when the master index is null; otherwise it returns a list that may be
	/// empty.
	/// </summary>
	public List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> DistributeLoginBonus(string datetime_now)
	{
		/// 加算時間に再加算が起こらないように分離する
		List<UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus> login_bonus_table_array_update_divided = login_bonus_table_array_insert;
		
		if(login_bonus_key_array_update.Count > 0) {
			login_bonus_table_array_update_divided.AddRange(login_bonus_key_array_update);
		}
		
		/// マスターテーブルデータ
		Dictionary<int, Dictionary<int, List<Table.MvTable_LoginBonusTable.Param>>> master_login_bonus_array_key_group_count = LoginBonusUtil.GetMasterLoginBonusArrayKeyGroupCount();
		if(master_login_bonus_array_key_group_count == null) {
			return null;
		}

		int NULL_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstItemTable_a().NULL;
		int NULL_id_figure = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureTable_a().NULL;
		int NULL_id_weapon = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstWeaponTable_a().NULL;
		int NULL_id_shield = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstShieldTable_a().NULL;
		int NULL_id_dice = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDiceTable_a().NULL;
		int NULL_id_dungeon = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonMapTable_a().NULL;
		int NULL_id_goods_effect = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGoodsEffectTable_a().NULL;
		int master_gift_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftTypeTable_a().LOGIN_BONUS;
		int CONTENTS_TYPE_ITEM = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().ITEM;
		int CONTENTS_TYPE_FIGURE = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().FIGURE;
		int CONTENTS_TYPE_DICE = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().DICE;
		int CONTENTS_TYPE_GOLD = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().GOLD;
		int CONTENTS_TYPE_JEWEL = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().JEWEL;
		int CONTENTS_TYPE_DUNGEON_MAP = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().DUNGEON_MAP;
		int CONTENTS_TYPE_WEAPON = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().WEAPON;
		int CONTENTS_TYPE_SHIELD = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().SHIELD;
		int storage_period = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().LOGIN_BONUS_STORAGE_PERIOD;
		int CONTENTS_TYPE_GOODS_EFFECT = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().GOODS_EFFECT;
		DateTime end_date = DateTime.UtcNow.AddHours(1).AddDays(storage_period);

		List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_list = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
		/// 配布ログインボーナスカウント
		/// 配布ログインボーナスカウント
		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus login_bonus_table in login_bonus_table_array_update_divided) {

			/// マスターテーブルデータ
			Table.MvTable_LoginBonusGroupTable.Param master_login_bonus_group_record = bsSingleton<gdTableHolder>.Instance.LoginBonusGroup.Item(login_bonus_table.bonus_group);
			if(master_login_bonus_group_record == null) {
				continue;
			}
			/// マスターテーブルデータ
			int master_divisor = master_login_bonus_group_record.m_divisor;

			if(master_divisor <= 0) {
				continue;
			}

			// Same mapping as the gacha bonus: with a divisor of 7, count 7 stays 7 rather than 0,
			// and count 8 starts the cycle again at 1.
			int next_bonus_count = login_bonus_table.count % master_divisor;

			if(next_bonus_count == 0) {
				next_bonus_count = master_divisor;
			}

			if(master_login_bonus_array_key_group_count.ContainsKey(login_bonus_table.bonus_group) == false ||
				master_login_bonus_array_key_group_count[login_bonus_table.bonus_group].ContainsKey(next_bonus_count) == false) {
				continue;
			}
			List<Table.MvTable_LoginBonusTable.Param> master_login_bonus_record_array = master_login_bonus_array_key_group_count[login_bonus_table.bonus_group][next_bonus_count];
			if(master_login_bonus_record_array == null || master_login_bonus_record_array.Count <= 0) {
				continue;
			}

			foreach(Table.MvTable_LoginBonusTable.Param master_login_bonus_record in master_login_bonus_record_array) {
				// Each row can yield several gifts, one per reward kind it sets.
				gift_list.AddRange(LoginBonusUtil.AddGift(datetime_now, master_login_bonus_record));
			}

		}
		return gift_list;
	}

}
