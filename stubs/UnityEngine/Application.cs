// Stands in for the Unity engine's Application (paths, platform, LoadLevel at the end of the frame, Quit).
using System;
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		Android = 11,
		LinuxPlayer = 13
	}

	public static class Application
	{
		internal static string s_LoadedLevelName = string.Empty;
		internal static string s_PendingLevel;

		public static string loadedLevelName { get { return s_LoadedLevelName; } }

		// the stand-in plays headless on this machine
		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }

		public static string persistentDataPath { get { return PlayerLoop.PersistentDataPath; } }

		public static string dataPath
		{
			get { return PlayerLoop.ResourcesPath != null ? Path.GetDirectoryName(Path.GetFullPath(PlayerLoop.ResourcesPath)) : AppDomain.CurrentDomain.BaseDirectory; }
		}

		public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }

		// the Pro features (render textures, image effects) draw, and nothing is drawn here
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
