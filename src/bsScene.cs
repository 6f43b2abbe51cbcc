/*
 * Runs each scene's startup. Start hides the cursor, creates the fade manager, finds the exe root
 * object and deactivates it, then starts Routine, which creates the loader for the current scene
 * id and updates it once per frame until it reports completion before activating exe again.
 * OnDisable hides exe and destroys the fade manager.
 */
using UnityEngine;
using System.Collections;

public class bsScene : MonoBehaviour
{
	private GameObject exe;
	private bsSceneLoader loader; 

	IEnumerator Routine()
	{
		if( bsSCENEID.NULL == bsSingleton<bsSceneManager>.Instance.Prev )
		{
			switch( bsSingleton<bsSceneManager>.Instance.Current )
			{
			case bsSCENEID.TITLE:
			case bsSCENEID.COPYRIGHT:
				break;
			}
		}
		// A scene id without a loader skips the loading loop, and exe is activated at once.
		loader = bsSceneLoaderFactory.Create( bsSingleton<bsSceneManager>.Instance.Current );
		if( loader != null )
		{
			loader.Setup();
		}
		if( loader != null )
		{
			while( !loader.IsComplete() )
			{
				loader.Update();
				yield return null;
			}
		}
		if( exe != null )
		{
			exe.SetActive( true );
		}
	}

	void Start()
	{
		Screen.showCursor = false;

		bsSingleton<bsFadeManager>.CreateInstance();
		bsSingleton<bsFadeManager>.Instance.Create();
		// The exe root is looked up by the name in bs.exe at the top of the hierarchy and stays
		// inactive until loading finishes.
		exe = GameObject.Find( "/" + bs.exe );
		if( exe != null )
		{
			exe.SetActive( false );
		}
		StartCoroutine( "Routine" );
	}

	void OnDisable()
	{
		if( exe != null )
		{
			exe.SetActive( false );
		}
		bsSingleton<bsFadeManager>.Instance.Destroy();
		bsSingleton<bsFadeManager>.DestroyInstance();
	}

	void Update()
	{
	}
}
