/*
 * Loads a fixed set of UI fonts and materials once, relays pause, resume and back-key events to
 * subscribed handlers, and adds or drops one UI atlas depending on the scene. Awake fills FontData
 * and MaterialData only on its first run, guarded by the static IsInit flag, and resets the
 * handlers. Update polls the Android escape key each frame. The quit prompt it opens is tracked in
 * DialogHandle, so a second press while the prompt is open does not open another dialog.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class bsApplication : DialogManager
{
	public static string BuildStamp = "YbVkIKapqpbxviIdfSVQddv1G9AEbi47";
	public static bool			IsInit { get; set; }						// 初期化が完了したか？

	private const string ADSTORE_ID_TYPE = "all";
	private const string ADSTORE_AC_CODE_IOS = "ADSTORE_IOS_CODE_PLACEHOLDER";
	private const string ADSTORE_AC_CODE_ANDROID = "ADSTORE_ANDROID_CODE_PLACEHOLDER";
	private const string ADSTORE_URL_SCHEME = "wizrogue://";

	public delegate void ApplicationPause();
	public ApplicationPause		evPause;
	public delegate void ApplicationResume();
	public ApplicationResume	evResume;
	public delegate void ApplicationBack();
	public ApplicationBack	evBack;

	public static int				DialogHandle { get; set; }


	public Dictionary<string,Font> FontData = new Dictionary<string,Font>();
	public Dictionary<string,string> FontName = new Dictionary<string,string> {
		{"FOT-Fontaine", "UI/Font/FOT-Fontaine"},
		{"FOT-ModeMinBStd-B", "UI/Font/FOT-ModeMinBStd-B"}
	};

	public Dictionary<string,Material> MaterialData = new Dictionary<string,Material>();
	public Dictionary<string,string> MaterialName = new Dictionary<string,string> {
		{"ui_package_Atlas", "UI/Material/ui_package_Atlas.mat"},
		{"ui_resident_Atlas", "UI/Material/ui_resident_Atlas.mat"}
	};

	void Awake()
	{
		// IsInit is static, so any later instance skips loading and keeps empty FontData and
		// MaterialData dictionaries.
		if(!IsInit)
		{
			Clear();

			foreach(KeyValuePair<string,string> name in FontName)
			{
				Font font = bsResourceManager.LoadSyncResource<Font>(name.Value);
				if(font == null)
				{
					Debug.LogError("フォント読み込めてない。");
				}
				// A failed load is only logged and the null is still stored, so GetFont returns
				// null for that key just as it does for an unknown one.
				FontData.Add(name.Key, font);
			}

			foreach(KeyValuePair<string,string> name in MaterialName)
			{
				Material mat = bsResourceManager.LoadSyncResource<Material>(name.Value);
				if(mat == null)
				{
					Debug.LogError("マテリアル読み込めてない。");
				}
				MaterialData.Add(name.Key, mat);
			}

			IsInit  = true;
			DialogHandle = -1;
		}
	}

	void Update()
	{
		OnApplicationBack();
	}

	void Clear()
	{
		evPause = null;
		evResume = null;
		evBack = null;
	}

	void OnApplicationPause( bool status )
	{
		if(status)
		{
			if(evPause != null)
			{
				evPause();
			}
		}
		else
		{
			if(evResume != null)
			{
				evResume();
			}
		}
	}

	void OnApplicationBack()
	{
		bool	f = false;
		if(Application.platform == RuntimePlatform.Android )
		{
			f = (Input.GetKeyDown(KeyCode.Escape) == true);
		}

		if(f == true)
		{
			if(evBack != null)
			{
				evBack();
			}

			// -1 means no prompt is open, but evBack still fires on every press. The app quits
			// when the dialog reports false, and either answer resets the handle to -1 so the next
			// press can prompt again.
			if(DialogHandle == -1)
			{
				DialogManager.Instance.SetLabel(dunUtil.GetString(Table.eStringTable.APP_BACK_NO), dunUtil.GetString(Table.eStringTable.APP_BACK_YES), string.Empty);
				DialogHandle = DialogManager.Instance.ShowSelectDialog(dunUtil.GetString(Table.eStringTable.APP_BACK_CONFIRM),
				                                                                        ( bool result ) =>
				{
					if(result == false)
					{
						Application.Quit();
					}
					
					DialogHandle = -1;
				});
			}
		}
	}

	// シーン遷移時の動作。
	public void OnSceneChagne(bsSCENEID scene_id)
	{
		// UIのPackageを消して、リロード。
		switch(scene_id)
		{
		case bsSCENEID.TITLE:
		case bsSCENEID.COPYRIGHT:
		case bsSCENEID.DOWNLOAD:
			// These three scenes need the package atlas, so it is reloaded if an earlier scene
			// dropped it. Every other scene removes the entry and forces a collection, so
			// GetUIMaterial returns null for that name outside these scenes.
			if(!MaterialData.ContainsKey("ui_package_Atlas"))
			{
				MaterialData.Add("ui_package_Atlas", bsResourceManager.LoadSyncResource<Material>(MaterialName["ui_package_Atlas"]));
			}
			break;
		default:
			if(MaterialData.ContainsKey("ui_package_Atlas"))
			{
				MaterialData.Remove("ui_package_Atlas");
				System.GC.Collect();
			}
			break;
		}

	}

#region adstore
	public void AdStoreActionKey( string action_key )
	{
	}
#endregion

	public Font GetFont( string name )
	{
		if(!FontData.ContainsKey(name))
		{
			return null;
		}
		return FontData[name];
	}

	public Material GetUIMaterial( string name )
	{
		if(!MaterialData.ContainsKey(name))
		{
			return null;
		}
		return MaterialData[name];
	}

}
