/*
 * Requests mail data and applies its many parts to gdUserData: user parameters, achievements,
 * gifts, jewels, dungeon progress flags, login bonuses and characters. The constructor throttles
 * by the same rule as the online variant but with its own static timestamp: while fewer seconds
 * than MAIL_RECEIVE_REQUEST_INTERVAL have passed since the last request sent, it sets Result to
 * SUCCESS and sends nothing. Unlike the online variant, it does not open the network guide itself,
 * though the response handler still closes it.
 */
using UnityEngine;

public class cmnNetMailReceive : cmnNetBase
{
	/// <summary>
	/// Shared by every instance of this class; MinValue makes the elapsed time huge, so the first
	/// request is always sent.
	/// </summary>
	private static System.DateTime m_dateTimeLastRequest = System.DateTime.MinValue;

	public cmnNetMailReceive()
	{
        // リクエスト抑制時間差し引き開始 ----------------
        System.DateTime DateTimeNow= System.DateTime.Now;
        MasterConstTbResultProtocol.MASTER_ConstTable ConstTable = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable();
        if(ConstTable != null){
            System.TimeSpan ts = DateTimeNow - m_dateTimeLastRequest;
            if(ts.TotalSeconds < ConstTable.MAIL_RECEIVE_REQUEST_INTERVAL){
                Debug.Log("cmnNetMailReceive.cmnNetMailReceive() -> Mail reception request suppression in " + ts.TotalSeconds + " < "+ ConstTable.MAIL_RECEIVE_REQUEST_INTERVAL);
	            Result = RESULT.SUCCESS;
				return;
            }
        }
        // Updated only when a request is actually sent, so skipped calls do not extend the wait.
        m_dateTimeLastRequest = DateTimeNow;
        // リクエスト抑制時間差し引き終了 ----------------
        
		bsNetReqMailReceive.Request(new System.Action<MailReceiveResultProtocol>(OnResponseMailReceive));
	}
    /// <summary>
    /// Resets the throttle so the next constructor call sends a request whatever the interval.
    /// </summary>
    public static void ClearTimeLastRequest()
    {
        m_dateTimeLastRequest = System.DateTime.MinValue;
    }
	
	public void OnResponseMailReceive(MailReceiveResultProtocol result)
	{
		cmnUINetGuide.Close();
		
		if (result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;

			//----------------------------------------------
			// 所持金を反映
			gdUserData.Instance.Common.UpdateUserParamData(result.body.user_param);
			//----------------------------------------------

			//--------------------------------------
			// アチーブメント反映
			//--------------------------------------
			gdUserData.Instance.Achieve.UpdateAchievement( result.body.achievement_flag_array , result.body.achieve_type_counter_array );
			//--------------------------------------

			//--------------------------------------
			// ギフトの反映
			//--------------------------------------
            gdUserData.Instance.Gift.UpdateGift(result.body.gift_array);
			//--------------------------------------
			
			//----------------------------------------------
			// ジュエルを反映する
			gdUserData.Instance.Common.UpdateJewelData(result.body.jewel_data);
			//----------------------------------------------
			
			//----------------------------------------------
			// チュートリアル反映
			gdUserData.Instance.Common.UpdateProgress(result.body.dungeon_flag_array);
			//----------------------------------------------

			//------------------------------------
			// ログインボーナス情報を取得
			gdUserData.Instance.Common.UpdateLoginBonusData(result.body.login_bonus_array);
			//------------------------------------
			
			//------------------------------------
			// 通常キャラクターを反映
            gdUserData.Instance.Character.UpdateCharacter(result.body.chara_data_array,false);
			//------------------------------------
		}
		else
		{
			ErrorHandling(result);
		}
	}
	
	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		return false;
	}
}
