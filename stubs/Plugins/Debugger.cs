// Stands in for the Debugger plug-in's switches that turn on developer logging.
// They follow the build: on in a debug build (Debug.isDebugBuild), off in a release build.
using UnityEngine;

public static class Debugger
{
	/// <summary>Developer logging of start-up and downloads.</summary>
	public static bool IsDeveloper { get { return Debug.isDebugBuild; } }

	/// <summary>Logging of the game manager (server settings).</summary>
	public static bool GameManager { get { return Debug.isDebugBuild; } }
}
