/*
 * Builds the mail-receive response from local data. RecvLocal runs the login bonus, then the
 * achievement check, then a dungeon-flag reset, each on a work table that is stored to
 * LocalUserData only if its step succeeds. Gifts from the login bonus and from achievements are
 * appended to the local gift list. The body then returns the current local user param, jewel
 * balance, gifts, login bonus, achievement and dungeon-flag lists, and the local data is saved.
 * Recv, for a server response, only maps the JSON body.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// メール受信レスポンス.
/// </summary>
public class MailReceiveResultProtocol : BaseResultProtocol
{
	/// <summary>
	/// リクエスト付随データ.
	/// </summary>
	public class BODY
	{
		/// <summary>
		/// ユーザーパラメータ.
		/// </summary>
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_param user_param;
		
		/// <summary>
		/// からくり玉情報.
		/// </summary>
		public bsNetJewelData jewel_data;
		
		/// <summary>
		/// プレゼント.
		/// </summary>
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_array;
		
		/// <summary>
		/// ログインボーナスレコード.
		/// </summary>
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus> login_bonus_array;
		
		/// <summary>
		/// 実績解除リストレコード.
		/// </summary>
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag> achievement_flag_array;
		
		/// <summary>
		/// 実績カウント用時限敵除去数リストレコード.
		/// </summary>
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter> achieve_type_counter_array;
		
		/// <summary>
		/// ダンジョンフラグ攻略情報.
		/// </summary>
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag> dungeon_flag_array;
		
		/// <summary>
		/// キャラクターテーブル.
		/// </summary>
		public List<bsNetCharaData> chara_data_array;
	}
	
	/// <summary>
	/// リクエスト付随データ.
	/// </summary>
	public BODY body{ get; set; }
}

//.
// RequestMail.
//.
/// <summary>
/// メール受信.
/// </summary>
public class bsNetReqMailReceive : bsNetReqBase
{
	//.
	// 値.
	//.
	/// <summary>
	/// コールバック.
	/// </summary>
	private Action<MailReceiveResultProtocol> m_callback;
	
	/// <summary>
	/// 結果.
	/// </summary>
	private MailReceiveResultProtocol m_result;
	
	//.
	// 生成.
	//.
	/// <summary>
	/// コンストラクタ.
	/// </summary>
	/// <param name="callback">コールバック.</param>
	public bsNetReqMailReceive(Action<MailReceiveResultProtocol> callback)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<MailReceiveResultProtocol >();
	}
	
	/// <summary>
	/// リクエスト.
	/// </summary>
	/// <param name="callback">コールバック.</param>
	public static void Request(Action<MailReceiveResultProtocol> callback)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqMailReceive(callback));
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
		return "mail_receive.php";
	}
	
	/// <summary>
	/// パラメータを追加.
	/// </summary>
	public bool AddParam(bsJsonForm form)
	{
		return true;
	}
	
	/// <summary>
	/// データ受信.
	/// </summary>
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<MailReceiveResultProtocol.BODY>( jsonHeader );
	}
	
	/// <summary>
	/// エラー.
	/// </summary>
	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		Debug.Log( "メール受信失敗" );
	}
	
	/// <summary>
	/// コールバック実行.
	/// </summary>
	public void RunCallback()
	{
		if (m_callback != null) {
			m_callback (m_result);
		}
	}
	
	/// <summary>
	/// ローカル用のレスポンスを受信（実際にリクエストはしない）.
	/// </summary>
	public void RecvLocal()
	{
		// リザルトを作成.
		m_result = bsNetUtil.CreateResultProtocol<MailReceiveResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body = new MailReceiveResultProtocol.BODY();
		
		List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> work_gift_array
			= new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
		
		// NOTE. ここではダブルキックのチェックはしない.
		
		// ログインボーナスを更新する.
		LoginBonusTable login_bonus_table = new LoginBonusTable(bsSingleton<LocalUserData>.Instance.LoginBonus.List);
		
		// その他.
		AchievementFlagTable achievement_flag_flag = new AchievementFlagTable(bsSingleton<LocalUserData>.Instance.AchievementFlag.List);
		// Work tables only; each is stored back only if its step below succeeds.
		AchieveTypeCounterTable achieve_type_counter_table = new AchieveTypeCounterTable(bsSingleton<LocalUserData>.Instance.AchieveTypeCounter.List);
		UserDungeonTable user_dungeon_table = new UserDungeonTable(bsSingleton<LocalUserData>.Instance.UserDungeon.Data);
		DungeonFlagTable dungeon_flag_table = new DungeonFlagTable(bsSingleton<LocalUserData>.Instance.DungeonFlag.List);
		
		// ログインボーナス.
		{
			List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> add_gift_array
				= new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
			LoginBonusManagerUtil login_bonus_manager_util = new LoginBonusManagerUtil();
			// Execute runs on the work login-bonus table with the current date. Only a true result
			// adds its gifts and stores the table.
			var ret = login_bonus_manager_util.Execute(login_bonus_table, LocalUserData.DateNow(), out add_gift_array);
			if (ret == true) {
				// プレゼントを作成する.
				bsSingleton<LocalUserData>.Instance.Gift.AddRange(add_gift_array);
				
				// ログインボーナスを更新する.
				bsSingleton<LocalUserData>.Instance.LoginBonus = new LoginBonusTable(login_bonus_manager_util.GetLoginBonusTable().List);
			}
			
			// ゲーム起動回数だけ変わっていたら、達成をチェック（ログイン数日数だけ達成対象になるはず）.
			if (login_bonus_manager_util.IsChangeCountGameStart()) {
				// The LOGIN_DAYS counter is set, not incremented, to the game-start count, so a
				// count of 5 gives 5 however often this runs. The change lives in the work counter
				// table and is stored only if the achievement step succeeds.
				int work_count = login_bonus_manager_util.GetLoginCountGameStart();
				int login_days = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().LOGIN_DAYS;
				achieve_type_counter_table.SetCountName(login_days, work_count);
			}
		}
		
		// 事前に変わっているはずのパラメータを確認して達成へ（ログインボーナスは上記で加算されているはず）..
		work_gift_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
		{
			// 達成.
			AchievementManagerUtil achievement_manager_util = new AchievementManagerUtil();
			{
				// Achievements read the work counter table, so they see the LOGIN_DAYS value set
				// above. Gifts, flags and counters are stored only when both Create and AchiveAll
				// return true.
				var ret = achievement_manager_util.Create(achievement_flag_flag,
				                                                       achieve_type_counter_table);
				if (ret == true) {
					// 達成情報を元に達成させていく.
					ret = achievement_manager_util.AchiveAll(
						out work_gift_array
					);
					
					// プレゼントを増やす.
					if (ret == true) {
						bsSingleton<LocalUserData>.Instance.Gift.AddRange(work_gift_array);
						
						// 達成保存.
						bsSingleton<LocalUserData>.Instance.AchievementFlag
							= new AchievementFlagTable(achievement_flag_flag.List);
						bsSingleton<LocalUserData>.Instance.AchieveTypeCounter
							= new AchieveTypeCounterTable(achieve_type_counter_table.List);
					}
				}
			}
			
			// ダンジョンフラグ.
			DungeonFlagResetUtil dungeon_flag_reset_util = new DungeonFlagResetUtil();
			{
				// リセット判定.
				var ret = dungeon_flag_reset_util.IsResetNecessary(user_dungeon_table);
				// The reset runs only when IsResetNecessary says so. The user dungeon and
				// dungeon-flag tables are stored together only if ResetFlag succeeds.
				if (ret == true) {
					// リセット処理を行う.
					DungeonFlagManagerUtil dungeon_flag_manager_util = new DungeonFlagManagerUtil();
					{
						// リセット用の作業テーブル作成.
						dungeon_flag_manager_util.Create(
							dungeon_flag_table
						);
						
						// リセット処理.
						ret = dungeon_flag_reset_util.ResetFlag(
							user_dungeon_table,
							dungeon_flag_manager_util
						);
						
						if (ret == true) {
							// 共通ワールド.
							bsSingleton<LocalUserData>.Instance.UserDungeon
								= new UserDungeonTable(user_dungeon_table.Data);
							// ワールド全体で必要なデータ.
							bsSingleton<LocalUserData>.Instance.DungeonFlag
								= new DungeonFlagTable(dungeon_flag_table.List);
						}
					}
				}
			}
		}

		// 完全に行ったのでheaderを変更.
		m_result.header.result = Table.eResponseCodeTable.NO_ERROR;
		
		// 返すデータを入れる.
		m_result.body.user_param = bsSingleton<LocalUserData>.Instance.UserParam.Data;
		// The header is NO_ERROR even when a login-bonus, achievement or reset step returned
		// false. Such a step simply left its local table unassigned.
		bsNetJewelData jewel_data = new bsNetJewelData();
		jewel_data.is_enable = true;
		jewel_data.jewel = bsSingleton<LocalUserData>.Instance.UserParam.Data.jewel_wallet;
		m_result.body.jewel_data = jewel_data;
		
		// プレゼント.
		m_result.body.gift_array = bsSingleton<LocalUserData>.Instance.Gift.List;

		// These are the local lists as they stand after the write-backs above.
		m_result.body.login_bonus_array = bsSingleton<LocalUserData>.Instance.LoginBonus.List;
		m_result.body.achievement_flag_array = bsSingleton<LocalUserData>.Instance.AchievementFlag.List;
		m_result.body.achieve_type_counter_array = bsSingleton<LocalUserData>.Instance.AchieveTypeCounter.List;
		m_result.body.dungeon_flag_array = bsSingleton<LocalUserData>.Instance.DungeonFlag.List;
		
		// キャラクターテーブル.
		List<bsNetCharaData> chara_data_array = new List<bsNetCharaData>();
		// The character array is returned empty. The local data is then saved so the bonus, gift
		// and flag changes persist.
		m_result.body.chara_data_array = chara_data_array;
		
		// データを保存.
		bs.Instance.SaveLocalUserData();
	}
	#endregion // 共通インターフェイス.
}
