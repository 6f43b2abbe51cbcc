// Stands in for the Unity engine's player: the entry the host and tests use to build a scene and run frames.
using System;
using System.IO;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		private static string s_PersistentDataPath;

		// The folder Resources.Load reads (the repo's src/Resources).
		public static string ResourcesPath;

		// The folder Application.persistentDataPath names.
		public static string PersistentDataPath
		{
			get
			{
				if (s_PersistentDataPath == null) { s_PersistentDataPath = Path.Combine(Path.GetTempPath(), "unity-persistent"); }
				Directory.CreateDirectory(s_PersistentDataPath);
				return s_PersistentDataPath;
			}
			set { s_PersistentDataPath = value; }
		}

		// Builds the root objects of the scene of the given name.
		public static Action<string> SceneBuilder;

		// The scenes in build order, for Application.LoadLevel(int).
		public static string[] LevelNames;

		public static bool QuitRequested;
		private static bool s_QuitSent;

		public static void LoadFirstScene(string levelName)
		{
			Application.s_LoadedLevelName = levelName;
			if (SceneBuilder != null) { SceneBuilder(levelName); }
		}

		public static void Step()
		{
			Time.Advance();
			EngineCore.RunFrame();
			Input.s_Touches.Clear();
			if (QuitRequested && !s_QuitSent)
			{
				// as the player does when it quits
				s_QuitSent = true;
				EngineCore.SendQuit();
				PlayerPrefs.Save();
				return;
			}
			string level = Application.s_PendingLevel;
			if (level != null)
			{
				Application.s_PendingLevel = null;
				EngineCore.DestroyAll(true);
				Application.s_LoadedLevelName = level;
				if (SceneBuilder != null)
				{
					try { SceneBuilder(level); }
					catch (Exception e) { Debug.LogException(e); }
				}
			}
		}

		public static int Run(int frames)
		{
			int n = 0;
			while (n < frames && !QuitRequested)
			{
				Step();
				n++;
			}
			return n;
		}

		public static void Reset()
		{
			EngineCore.Clear();
			Application.s_PendingLevel = null;
			Application.s_LoadedLevelName = string.Empty;
			QuitRequested = false;
			s_QuitSent = false;
			PlayerPrefs.ResetMemory();
			Resources.Reset();
			Time.Reset();
			Random.Reset();
			Input.s_Touches.Clear();
			GameObject.s_Missing.Clear();
		}
	}
}
