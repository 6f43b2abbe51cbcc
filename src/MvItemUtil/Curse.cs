namespace MvItemUtil {
	//--------------------------------------
	// 呪い状態
	public enum Curse{
		// 呪われている
		Effective = 0,
		// 呪われていない
		Ineffective,
	}
}
