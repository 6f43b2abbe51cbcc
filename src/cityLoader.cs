/*
 * A scene loader stub whose setup only logs and which reports completion at once.
 */
using UnityEngine;

public class cityLoader : bsSceneLoader
{
	public cityLoader()
	{
	}

	public void Setup()
	{
		Debug.Log("cityLoader.Setup");
	}

	public void Update()
	{
	}

	public bool IsComplete()
	{
		return true;
	}
}
