/// <summary>
/// ゲームデータ共通の値
/// </summary>
public static class gd
{
	public static string BuildStamp = "Qm7TzR2xWk9LpA4sVd8NfH3jYc6EbU1o";
}
