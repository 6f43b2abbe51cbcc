// Stands in for the NativeLog plug-in, which writes the game's log lines to the device's native log; here they go to Debug.
using UnityEngine;

public static class NativeLog
{
	public static void nPrint(string msg) { Debug.Log(msg); }

	/// <summary>Debug level.</summary>
	public static void nPrintD(string msg) { Debug.Log("[D] " + msg); }

	/// <summary>Error level.</summary>
	public static void nPrintE(string msg) { Debug.LogError(msg); }

	/// <summary>Info level.</summary>
	public static void nPrintI(string msg) { Debug.Log("[I] " + msg); }

	/// <summary>Message level.</summary>
	public static void nPrintM(string msg) { Debug.Log("[M] " + msg); }

	/// <summary>Warning level.</summary>
	public static void nPrintW(string msg) { Debug.LogWarning(msg); }
}
