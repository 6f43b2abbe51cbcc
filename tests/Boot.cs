using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>All tests share the engine's static state: one collection, never in parallel.</summary>
[CollectionDefinition("engine", DisableParallelization = true)]
public class EngineCollection { }

/// <summary>
/// Shared start for tests: a fresh engine and data folder, the first scene built by the host's own
/// scene builder, then frames.
/// </summary>
public static class Boot
{
	public static string DataPath { get; private set; }

	static GameObject s_loading;

	/// <summary>dataPath: the data folder of an earlier boot, to start again from what it saved (a new process, as the player is started again).</summary>
	public static void Start(bsSCENEID scene = bsSCENEID.COPYRIGHT, int frames = 10, string dataPath = null)
	{
		PlayerLoop.Reset();
		// The game's own statics outlive the engine's objects: clear what bs.Awake fills.
		bs.Instance = null;
		bsApplication.IsInit = false;
		bsSingleton<bsSceneManager>.DestroyInstance();
		bsSingleton<bsTaskManager>.DestroyInstance();
		bsSingleton<bsResourceManager>.DestroyInstance();
		bsSingleton<bsInputTouch>.DestroyInstance();
		bsSingleton<bsSoundManager>.DestroyInstance();
		bsSingleton<bsNetworkManager>.DestroyInstance();
		bsSingleton<LocalUserData>.DestroyInstance();
		bsSingleton<gdTableHolder>.DestroyInstance();
		bsSingleton<gdUserData>.DestroyInstance();
		bsSingleton<gdAssetBundleHolder>.DestroyInstance();
		UICamera.enableInputRestrict = false;	// the plug-in's static: a new app starts unrestricted

		DataPath = dataPath ?? Path.Combine(Path.GetTempPath(), "wiz-test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(DataPath);
		Scenes.Setup(DataPath);
		// the net guide's loading icon (cmnUILoading: the figure_loading prefab and its spinning child), kept loaded
		s_loading = Resources.Load<GameObject>("Prefab/figure_loading");
		DungeonSceneTests.Path(s_loading, "net_txt_ic");
		PlayerLoop.LoadFirstScene(scene.ToLabel());
		Frames(frames);
	}

	public static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			PlayerLoop.Step();
		}
	}

	/// <summary>The component T on the root object at path, or null.</summary>
	public static T Find<T>(string path) where T : Component
	{
		GameObject go = GameObject.Find(path);
		return go != null ? go.GetComponent<T>() : null;
	}
}
