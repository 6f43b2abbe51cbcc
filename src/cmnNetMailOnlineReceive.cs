/*
 * Requests online mail and applies the friend requests and user reference data from the response.
 * A static timestamp throttles requests: if fewer seconds than MAIL_RECEIVE_REQUEST_INTERVAL have
 * passed since the last request sent, the constructor sets Result to SUCCESS and sends nothing.
 * This timestamp is separate from cmnNetMailReceive's, so the two throttle independently.
 */
using UnityEngine;

public class cmnNetMailOnlineReceive : cmnNetBase
{
	/// <summary>
	/// Starts at MinValue, so the first request after startup or after ClearTimeLastRequest is
	/// never throttled.
	/// </summary>
	private static System.DateTime m_dateTimeLastRequest = System.DateTime.MinValue;

    public cmnNetMailOnlineReceive()
	{
        // リクエスト抑制時間差し引き開始 ----------------
        System.DateTime DateTimeNow= System.DateTime.Now;
        MasterConstTbResultProtocol.MASTER_ConstTable ConstTable = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable();
        if(ConstTable != null){
            // Example: with an interval of 10 and a last request 4 seconds ago, 4 < 10, so this
            // call is skipped; when no const table is loaded, no throttling applies.
            System.TimeSpan ts = DateTimeNow - m_dateTimeLastRequest;
            if(ts.TotalSeconds < ConstTable.MAIL_RECEIVE_REQUEST_INTERVAL){
                Debug.Log("cmnNetMailReceive.cmnNetMailReceive() -> Mail reception request suppression in " + ts.TotalSeconds + " < "+ ConstTable.MAIL_RECEIVE_REQUEST_INTERVAL);
	            Result = RESULT.SUCCESS;
				return;
            }
        }
        m_dateTimeLastRequest = DateTimeNow;
        // リクエスト抑制時間差し引き終了 ----------------
        
		bsNetReqMailOnlineReceive.Request(new System.Action<MailOnlineReceiveResultProtocol>(OnResponseMailReceive));
		cmnUINetGuide.Open();
	}
    public static void ClearTimeLastRequest()
    {
        m_dateTimeLastRequest = System.DateTime.MinValue;
    }
	
	public void OnResponseMailReceive(MailOnlineReceiveResultProtocol result)
	{
		cmnUINetGuide.Close();
		
		if (result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;

			//----------------------------------------------
			// フレンド申請をセット
            gdUserData.Instance.Friend.UpdateFriendRequest( result.body.friend_request_array );
			//----------------------------------------------
            
            //----------------------------------------------
			// ユーザー参照情報の取得
            gdUserData.Instance.Common.UpdateUserRef( result.user_reference_data_array , false );
			//----------------------------------------------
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
