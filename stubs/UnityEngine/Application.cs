// Stands in for the Unity engine's Application (paths, platform, LoadLevel at the end of the frame, Quit).
using System;
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor = 0,
		OSXPlayer = 1,
		WindowsPlayer = 2,
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13
	}

	public static class Application
	{
		internal static string s_LoadedLevelName = string.Empty;
		internal static string s_PendingLevel;

		public static string loadedLevelName { get { return s_LoadedLevelName; } }

		public static bool isPlaying { get { return true; } }

		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }

		public static string persistentDataPath { get { return PlayerLoop.PersistentDataPath; } }

		public static string dataPath
		{
			get { return PlayerLoop.ResourcesPath != null ? Path.GetDirectoryName(Path.GetFullPath(PlayerLoop.ResourcesPath)) : AppDomain.CurrentDomain.BaseDirectory; }
		}

		public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }

		public static bool HasProLicense() { return false; }

		public static void LoadLevel(string name)
		{
			s_PendingLevel = name;
		}

		public static void LoadLevel(int index)
		{
			if (PlayerLoop.LevelNames == null || index < 0 || index >= PlayerLoop.LevelNames.Length)
			{
				Debug.LogError("Application.LoadLevel: level " + index + " is not in the build");
				return;
			}
			LoadLevel(PlayerLoop.LevelNames[index]);
		}

		public static void Quit()
		{
			PlayerLoop.QuitRequested = true;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("Application.OpenURL: " + url);
		}
	}
}
