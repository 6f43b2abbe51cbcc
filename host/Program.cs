// The start: what the engine's player does for this game and nothing more. It builds the root
// objects that bs.cs names for a scene, runs the frames, and builds the next scene's roots when
// Application.LoadLevel asks. Scene panels and prefabs are engine scenes and are not built here.
using System;
using System.IO;
using UnityEngine;

public static class Program
{
	// Usage: Host.exe [SCENE] [FRAMES]   SCENE is a bsSCENEID name (default COPYRIGHT).
	public static int Main(string[] args)
	{
		bsSCENEID scene = args.Length > 0 ? (bsSCENEID)Enum.Parse(typeof(bsSCENEID), args[0], true) : bsSCENEID.COPYRIGHT;
		int frames = args.Length > 1 ? int.Parse(args[1]) : 600;
		string home = Environment.GetEnvironmentVariable("HOST_DATA_PATH");
		if (string.IsNullOrEmpty(home))
		{
			home = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
		}
		Directory.CreateDirectory(home);
		Scenes.Setup(home);
		Debug.Log("Host: scene " + scene + ", " + frames + " frames, data " + home);
		PlayerLoop.LoadFirstScene(scene.ToLabel());
		int ran = PlayerLoop.Run(frames);
		Debug.Log("Host: ran " + ran + " frames, level " + Application.loadedLevelName);
		return 0;
	}
}

/// <summary>
/// The scene roots per bs.cs: _sys (bs, bsApplication, bsUrlScheme), _gui2D with _fade and _cam2D,
/// _scn (bsScene) and _exe (the scene's main component). Components are looked up by name in
/// Assembly-CSharp, then in the plug-ins and the engine.
/// </summary>
public static class Scenes
{
	// Points the engine at the game's resources and the data folder, and at this scene builder.
	public static void Setup(string persistentDataPath)
	{
		PlayerLoop.ResourcesPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../src/Resources"));
		PlayerLoop.PersistentDataPath = persistentDataPath;
		PlayerLoop.SceneBuilder = Build;
		// The game server is this machine's stand-in (stubs/Server), never the addresses in bsNetDefine.
		if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("WIZ_SERVER")))
		{
			Environment.SetEnvironmentVariable("WIZ_SERVER", "http://127.0.0.1:8080/wiz_server/");
		}
	}

	public static void Build(string level)
	{
		bsSCENEID scene = bsSCENEID.NULL;
		foreach (bsSCENEID id in Enum.GetValues(typeof(bsSCENEID)))
		{
			if (id.ToLabel() == level) { scene = id; }
		}
		Debug.Log("Host: building scene " + scene + " (" + level + ")");

		GameObject sys = Root(bs.sys, "bs", "bsApplication", "bsUrlScheme");
		GameObject gui2D = Root(bs.gui2D);
		Child(gui2D, bs.fade, "UITexture", "TweenAlpha");
		Child(gui2D, bs.cam2D);
		GameObject dun = null;
		if (scene == bsSCENEID.DUNGEON)
		{
			// dunManager.Create finds these under dunManager.go_name from dungeon.Awake.
			dun = Root("dungeon");
			Child(dun, "character");
			Child(dun, "gimmick");
			Child(dun, "map", "dunMapManager");
			Child(dun, "light", "dunLightManager");
			Child(dun, "camera", "UnityEngine.Camera", "DepthOfField34", "Vignetting", "dunCamCtrl");
			Child(dun, "input", "dunInputTouch");
		}
		GameObject scn = Root(bs.scn, "bsScene");
		GameObject exe = Root(bs.exe, MainComponents(scene));
		if (scene == bsSCENEID.DUNGEON || scene == bsSCENEID.CITY || scene == bsSCENEID.RESULT)
		{
			// dunUIMain.Awake, cityMain.Awake and resultMain.Awake put the 3D view's texture (gilgameshUITexture) on /_exe/render_tex.
			Child(exe, "render_tex", "UITexture");
		}

		// Activated in this order: bs.Awake makes the singletons before any other Awake, and
		// bsScene starts before the main component.
		foreach (GameObject go in new[] { sys, gui2D, dun, scn, exe })
		{
			if (go != null) { go.SetActive(true); }
		}
	}

	static string[] MainComponents(bsSCENEID scene)
	{
		switch (scene)
		{
		case bsSCENEID.COPYRIGHT: return new[] { "copyrightMain" };
		case bsSCENEID.TITLE: return new[] { "titleMain" };
		case bsSCENEID.TUTORIAL: return new[] { "tutorialMain" };
		case bsSCENEID.CITY: return new[] { "cityMain" };
		case bsSCENEID.DUNGEON: return new[] { "dunUIMain", "dunTurnUpdaterDialog", "dungeon" };
		case bsSCENEID.RESULT: return new[] { "resultMain" };
		default: return new string[0];
		}
	}

	// A root built inactive, so all its components are on it before their Awake runs.
	static GameObject Root(string name, params string[] components)
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		Add(go, components);
		return go;
	}

	static GameObject Child(GameObject parent, string name, params string[] components)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		Add(go, components);
		return go;
	}

	static void Add(GameObject go, string[] components)
	{
		foreach (string name in components)
		{
			Type type = typeof(bs).Assembly.GetType(name) ?? typeof(TweenAlpha).Assembly.GetType(name) ?? typeof(GameObject).Assembly.GetType(name);
			if (type == null)
			{
				Debug.LogWarning("Host: component " + name + " of " + go.name + " is not in the build");
				continue;
			}
			go.AddComponent(type);
		}
	}
}
