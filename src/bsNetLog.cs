/// <summary>
/// 通信ログ クラス
/// </summary>
public class bsNetLog
{
	/// <summary>
	/// Every method here has an empty body, so any text passed in is discarded.
	/// </summary>
	public bsNetLog(){}
	
	/// <summary>
	/// ログ出力
	/// </summary>
	public static void Log(string text)
	{
    }

	/// <summary>
	/// ファイルへログ記載
	/// </summary>
	public static void LogFile(string text, bool append = true)
	{
	}

	public void AddLog(string text)
	{
	}
}
