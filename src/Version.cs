/// <summary>
/// アプリのバージョン
/// </summary>
public static class Version
{
	/// <summary>
	/// The version name of the running app, taken from the game assembly's version (major.minor.build).
	/// </summary>
	public static string GetAppVersionName()
	{
		return typeof(Version).Assembly.GetName().Version.ToString(3);
	}
}
