/*
 * Loads Unity assets by resource id in the background and keeps them in a cache. Load merges ids
 * into the request queue, cancels any running task and appends a new bsTask running Routine to
 * bsTaskManager; Routine pops ids from the front, resolves each path through the Resource master
 * table and stores the Resources.Load result. Get reads only the cache, and IsComplete reports an
 * empty queue. The static helpers load synchronously from Resources by path and do not touch the
 * cache.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Table;

public sealed class bsResourceManager : bsSingleton<bsResourceManager>
{
	// constant
	private const string RESOURCES_PATH = "Assets/PROJ/Resources/";
	private const string DOWNLOAD_PATH ="Assets/PROJ/Download/";

	// attribute
	private bsTask task;
	/// <summary>
	/// Queue of resource ids still to load; Routine removes them from the front.
	/// </summary>
	private List<int> request = new List<int>();
	private Dictionary<int,UnityEngine.Object> cache = new Dictionary<int, UnityEngine.Object>();
	public int RequestCount { get { return request.Count; } }
	
	// operation
	public void Create()
	{
		Destroy();
	}

	public void Destroy()
	{
		if (task !=  null)
		{
			task.Cancel();
		}
		Remove();
		request.Clear();
	}

	public void Load(IEnumerable<int> id)
	{
		// Union keeps the current order, appends new ids and drops duplicates: [1, 2] merged with
		// [2, 3] gives [1, 2, 3].
		request = Enumerable.Union(request, id).ToList();
		if (task != null)
		{
			task.Cancel();
		}
		// Ids the cancelled task had not reached stay in request, so the new task carries on from
		// there.
		task = new bsTask(Routine);
		bsSingleton<bsTaskManager>.Instance.Append(task);
	}

	public UnityEngine.Object Get(int id)
	{
		UnityEngine.Object result = GetCache(id);
		if (result == null)
		{
			// Debug.Break pauses the editor player; the caller then gets null for an id that was
			// never loaded or loaded as null.
			Debug.LogError("not load ResId = "+id+"\n");
			Debug.Break();
			return null;
		}
		return result;
	}
	
	/// <summary>
	/// Drops every cached reference before asking Unity to unload assets that nothing still
	/// references.
	/// </summary>
	public void Remove()
	{
		cache.Clear ();
		UnityEngine.Resources.UnloadUnusedAssets();
	}
	
	public void Remove(IEnumerable<int> id)
	{
		foreach (int i in id)
		{
			// Each id is taken out of the cache and its asset unloaded one by one, unlike the full
			// Remove.
			UnityEngine.Object obj = GetCache(i);
			cache.Remove(i);
			UnityEngine.Resources.UnloadAsset(obj);
		}
	}
	
	public bool IsCache(int id) { return cache.ContainsKey(id); }

	public UnityEngine.Object GetCache(int id) { return IsCache(id)? cache[id] : null; }

	public bool IsComplete() { return RequestCount == 0; }

	private IEnumerator Routine()
	{
		while (RequestCount > 0)
		{
			int id = request.First();
			request.RemoveAt(0);
			// Already cached ids are skipped without yielding, so several of them can be passed in
			// one frame, while each real load waits one frame.
			if (IsCache(id) == false)
			{
				MvTable_ResourceTable.Param param = bsSingleton<gdTableHolder>.Instance.Resource.Item(id);
				// ChangeExtension with null strips the extension, as Resources.Load expects;
				// "ui/icon.png" becomes "ui/icon".
				cache[id] = UnityEngine.Resources.Load(System.IO.Path.ChangeExtension(param.m_path, null));
				yield return null;
			}
		}
	}

	public static T LoadSyncResource< T >(string path ) where T : UnityEngine.Object
	{
		// Rebuilds the path without its extension: "chara/face01.png" is loaded as "chara/face01".
		string file_name = System.IO.Path.GetFileNameWithoutExtension(path);
		string directory_name = System.IO.Path.GetDirectoryName(path);
		UnityEngine.Object obj = UnityEngine.Resources.Load(directory_name+"/"+file_name, typeof(T));
		// Null is returned both when nothing is found and when the asset is not a T.
		if( obj != null && obj is T )
		{
			return obj as T;
		}
		return null;
	}


	/// <summary>
	/// Resolves res_id through the Resource master table and loads its path synchronously from
	/// Resources.
	/// </summary>
	public static T LoadSyncDownload< T >(int res_id,gdAssetBundleHolder.SCOPE scope = gdAssetBundleHolder.SCOPE.SCENE ) where T : UnityEngine.Object
	{
		MvTable_ResourceTable.Param param = bsSingleton<gdTableHolder>.Instance.Resource.Item(res_id);
		return LoadSyncResource< T >( param.m_path );
	}

	public static void LoadASyncDownload< T >(int res_id,gdAssetBundleHolder.SCOPE scope = gdAssetBundleHolder.SCOPE.SCENE ) where T : UnityEngine.Object
	{
		MvTable_ResourceTable.Param param = bsSingleton<gdTableHolder>.Instance.Resource.Item(res_id);
		LoadSyncResource< T >( param.m_path );
	}
	
	public static bool IsFileExist(int res_id)
	{
		MvTable_ResourceTable.Param param = bsSingleton<gdTableHolder>.Instance.Resource.Item(res_id);
		return true;
	}

	public static string GetSoundFilePath(int res_id)
	{
		MvTable_ResourceTable.Param param = bsSingleton<gdTableHolder>.Instance.Resource.Item(res_id);
		// Project folder above dataPath plus the constant, which has no leading slash.
		return System.IO.Path.GetDirectoryName(Application.dataPath) + "/" + RESOURCES_PATH + param.m_path;
	}

	// ダウンロードの終了
	public bool IsCompleteLoadDownload()
	{
		// Reports the asset bundle holder's asynchronous loading, which is separate from the
		// request queue checked by IsComplete.
		return bsSingleton<gdAssetBundleHolder>.Instance.IsFinishedLoadASync();
	}
}
