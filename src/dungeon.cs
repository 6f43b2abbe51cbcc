/*
 * Ties the dungeon scene to the dunManager singleton through Unity's lifecycle methods: Awake
 * creates it and hands it this component, Start starts the normal BGM and the StartUpdate
 * coroutine, Update forwards each frame, and OnDestroy tears it down through Dispose.
 */
using System;
using UnityEngine;

public sealed class dungeon : dunTurnUpdater, IDisposable
{
	public dunParam Param = new dunParam();

	void Awake()
	{
		// Logs the total allocated memory when the dungeon starts.
		Debug.LogWarning("DungeonStart = " + Profiler.GetTotalAllocatedMemory());

		bsSingleton<dunManager>.CreateInstance();
		bsSingleton<dunManager>.Instance.Create(this);
	}

	void Start()
	{
		bsSingleton<dunManager>.Instance.Bgm.Create();
		bsSingleton<dunManager>.Instance.Bgm.Play(dunSoundBGM.KIND.NORMAL);

		StartCoroutine(this.StartUpdate());
	}

	void Update()
	{
		bsSingleton<dunManager>.Instance.Update();
	}

	void OnDestroy()
	{
		this.Dispose();
	}

	public void Dispose()
	{
		if (bsSingleton<dunManager>.Instance != null)
		{
			bsSingleton<dunManager>.Instance.Destory();
			bsSingleton<dunManager>.DestroyInstance();
		}
	}

	public static void AddCalculateLog(string str)
	{
	}
}
