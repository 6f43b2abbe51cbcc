// Stands in for the platform game-service plug-in (Platform, PlatformStatus): sign-in, leaderboards and achievements of the store's game service.
// There is no game service here, so the platform never signs in: Status stays NotInitialized and its requests are refused.
using UnityEngine;

public enum PlatformStatus
{
	NotInitialized,
	Initalized,
}

public class Platform
{
	static Platform sCurrent;

	/// <summary>The game service of the device the game runs on.</summary>
	public static Platform Current
	{
		get
		{
			if (sCurrent == null) sCurrent = new Platform();
			return sCurrent;
		}
	}

	public PlatformStatus Status { get { return PlatformStatus.NotInitialized; } }

	/// <summary>Opens the service's leaderboard screen; refused while not signed in.</summary>
	public void ShowLeaderboards()
	{
		Debug.Log("Platform: not signed in, leaderboards not shown");
	}

	/// <summary>Achievements are kept by the service only while signed in; the game keeps its own copy, so these are dropped.</summary>
	public void UnlockAchievement(int index)
	{
	}

	public void ResetAchievement(int index)
	{
	}
}
