/*
 * Tracks the previous, current and requested scene ids. Create sets Current to the enum value
 * whose label matches the loaded level. Request only stores Next, and the next Update performs the
 * switch: it hides the scn root, destroys the unit mesh transducer, clears scene-scope asset
 * bundles, unloads unused assets, notifies the app, shifts Prev and Current, clears Next and loads
 * the new level.
 */
using System;
using UnityEngine;

public sealed class bsSceneManager : bsSingleton<bsSceneManager>
{
	// attribute
	public bsSCENEID Current  { get; private set; }
	public bsSCENEID Next { get; private set; }
	public bsSCENEID Prev { get; private set; }
	
	// operation
	public void Create()
	{
		Destroy();
		var scenes = System.Enum.GetValues( typeof( bsSCENEID ) );
		foreach( bsSCENEID scene in scenes )
		{
			// If no label matches the loaded level, Current keeps its previous value.
			if( Application.loadedLevelName != scene.ToLabel() )
			{
				continue;
			}
			Current = scene;
		}
	}
	
	public void Destroy()
	{
	}
	
	public void Update()
	{
		if( Next == bsSCENEID.NULL )
		{
			return;
		}
		if( Next != bsSCENEID.NULL )
		{
			GameObject scn = GameObject.Find( "/" + bs.scn );
			if( scn != null )
			{
				scn.SetActive( false );
			}
			if (bsSingleton<dunUnitMeshTransducer>.Instance != null)
			{
				bsSingleton<dunUnitMeshTransducer>.Instance.Destroy();
				bsSingleton<dunUnitMeshTransducer>.DestroyInstance();
			}
			bsSingleton<gdAssetBundleHolder>.Instance.ClearCache(gdAssetBundleHolder.SCOPE.SCENE);
			Resources.UnloadUnusedAssets(); 
			bs.App.OnSceneChagne( Next );
			// Prev must take Current before Current takes Next, and Next is cleared so later
			// Update calls do not load the level again.
			Prev = Current;
			Current = Next;
			Next = bsSCENEID.NULL;
			Application.LoadLevel( Current.ToLabel() );
		}
	}
	
	public void Request( bsSCENEID next )
	{
		// Several requests before the next Update overwrite each other, so only the last one is
		// acted on.
		Next = next;
	}
}
