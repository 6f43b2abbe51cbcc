using Message;

namespace Message
{
///強化UI : 昇格UI : エラー画面 対応プロトコル 
///結果連絡用
public class StrengthenPromotionResultProtocol:BaseResultProtocol
{

	/// <summary>
	/// Reply body for the promotion screen, including its error screen.
	/// </summary>
	public class BODY	//強化UI : 昇格UI : エラー画面 返却用 情報 格納クラス
	{        
		/// <summary>
		/// Carries the player's parameters, used for gold.
		/// </summary>
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_param user_param;			//ゴールド
    	public bsNetCharaData base_chara_data;
	}

	public BODY body { get; set;}
}

}
