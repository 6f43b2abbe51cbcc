using UnityEngine;


/// <summary>
/// 仲間を失う演出完了リザルト
/// </summary>
public class LostCharaProcedureResultProtocol : BaseResultProtocol {
	
	/// <summary>
	/// ボディ部プロパティ
	/// </summary>
	public BODY body { get; set; }
	
	/// <summary>
	/// ボディ部クラス
	/// </summary>
	public class BODY {
		
		/// <summary>
		/// 宝玉データ
		/// </summary>
		public bsNetJewelData jewel_data;
		
		/// <summary>
		/// キャラクターデータ
		/// </summary>
		public bsNetCharaData chara_data;
	
	}
}
