/*
 * Builds common battle units. The factory maps each TYPE to a resource id in a dictionary built on
 * every call, loads that prefab synchronously in the scene scope, instantiates it, and attaches an
 * empty dunUnitCommon component, which is what the caller receives.
 */
using System.Collections.Generic;

using System;

using UnityEngine;

/// <summary>
/// バトルユニット共通
/// </summary>
public sealed class dunUnitCommon : dunUnitBase
{
}

/// <summary>
/// ユニット共通ファクトリー
/// </summary>
public sealed class dunUnitCommonFactory
{
	//-------------------------------------------
	// Accessor.
	//-------------------------------------------
	public enum TYPE
	{
		GRAVE,			// 墓
		ASH,			// 灰
		MAX
	}
	
	//-------------------------------------------
	// Functions.
	//-------------------------------------------
	public static dunUnitCommon GetProduct( dunUnitCommonFactory.TYPE type )
	{
		Dictionary<dunUnitCommonFactory.TYPE,int>	resListTbl = new Dictionary<dunUnitCommonFactory.TYPE,int>() {
			{ dunUnitCommonFactory.TYPE.GRAVE,  Table.eResourceTable.mcmx000000	},
			{ dunUnitCommonFactory.TYPE.ASH,  Table.eResourceTable.mcmx000001	},
		};

		int		resId	= 0;
		if(resListTbl.TryGetValue( type, out resId ) == true)
		{
			GameObject obj = UnityEngine.Object.Instantiate(bsResourceManager.LoadSyncDownload<GameObject>(resId, gdAssetBundleHolder.SCOPE.SCENE)) as GameObject;
			return obj.AddComponent<dunUnitCommon>();
		}
		// MAX and any other type without a table entry end up here: the type is logged and null is
		// returned, so callers must check the result.
		Debug.Log( "invalid type:" + type.ToString() );
		return null;
	}
}
