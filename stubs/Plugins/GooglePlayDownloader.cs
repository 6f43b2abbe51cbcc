// Stands in for the Google Play OBB downloader plug-in (GooglePlayDownloader): finds the Android expansion file and starts its download.
// Off Android there is no expansion file: RunningOnAndroid is false and the game skips the check.
using System.IO;
using UnityEngine;

public static class GooglePlayDownloader
{
	public static bool RunningOnAndroid()
	{
		return Application.platform == RuntimePlatform.Android;
	}

	/// <summary>The folder that holds the expansion files, or null when storage is not available.</summary>
	public static string GetExpansionFilePath()
	{
		if (!RunningOnAndroid()) return null;
		string path = Path.Combine(Application.persistentDataPath, "obb");
		return Directory.Exists(path) ? path : null;
	}

	/// <summary>The main expansion file (main.*.obb) in that folder, or null when it is not there yet.</summary>
	public static string GetMainOBBPath(string expansionFilePath)
	{
		if (expansionFilePath == null || !Directory.Exists(expansionFilePath)) return null;
		string[] files = Directory.GetFiles(expansionFilePath, "main.*.obb");
		return files.Length > 0 ? files[0] : null;
	}

	/// <summary>Starts the download of the expansion files; there is no store to fetch from here.</summary>
	public static void FetchOBB()
	{
		Debug.LogWarning("GooglePlayDownloader: no Google Play store to fetch the expansion file from");
	}
}
