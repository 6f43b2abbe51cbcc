namespace MvItemUtil {
	//--------------------------------------
	// 鑑定状態
	public enum Judgment{
		// 鑑定済
		Already = 0,
		// 未鑑定
		Not,
		// 鑑定失敗
		miss,
	}
}
