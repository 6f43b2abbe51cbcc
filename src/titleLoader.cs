/*
 * Title scene loader that loads nothing: Setup only logs, and IsComplete always returns true.
 */
using UnityEngine;
using System.Collections.Generic;
using Table;

/// <summary>
/// ローダークラスのレファレンス
/// </summary>
public class titleLoader : bsSceneLoader
{
	public void Setup()
	{
		List<int> bundles = new List<int>();
		Debug.Log("titleLoader.Setup");
	}
	public void Update()
	{
	}
	public bool IsComplete()
	{
		return true;
	}
}
