/*
 * Keeps the dungeon scene's shared objects and helpers in one singleton. Create finds fixed
 * children of the dungeon root by path, takes the parameters from the dungeon component on the
 * object named by bs.exe, builds the helpers and the optional UI holders, then applies the
 * graphics option. Update calls Holder.Update without a null check, so Create must run first.
 */
using UnityEngine;

public sealed class dunManager : bsSingleton<dunManager>{
	/// <summary>
	/// GameObject.Find treats each slash as a hierarchy step, so these paths name children of the
	/// root object; for example, go_name_map is "dungeon/map".
	/// </summary>
	public static readonly string go_name = "dungeon";
	public static readonly string go_name_character = go_name + "/character";
	public static readonly string go_name_gimmick = go_name + "/gimmick";
	public static readonly string go_name_map = go_name + "/map";
	public static readonly string go_name_light = go_name + "/light";
	public static readonly string go_name_camera = go_name + "/camera";
	public static readonly string go_name_input = go_name + "/input";

	public dunParam Param;

	public GameObject Character{ get; private set; }
	public GameObject Gimmick{ get; private set; }
	public GameObject Map{ get; private set; }
	public GameObject Light{ get; private set; }
	public dunMapManager MapManager{ get; private set; }
    public dunLightManager LightManager { get; private set; }

	public dunHolder			Holder{ get; private set; }
	public dunCamCtrl			CamCtrl{ get; private set; }
	public dunInputTouch		InputTouch{ get; private set; }
	public dunInputAdapter		InputAdapter{ get; private set; }
	public dunTurnUpdater		TurnUpdater{ get; private set; }
	public dunViewUpdater		ViewUpdater { get; private set; }
	public dunUIHPHolder		UIHPHolder{ get; private set; }
	public dunUIPopupHolder		UIPopupHolder{ get; private set; }
	public dunUILog				UILog{ get; private set; }
	public dunOpeSpawn			Spawn{ get; private set; }

	public gdUserDataDungeon.PlayerInfo PlayerInfo{ get; private set; }
	public dunSoundBGM Bgm {  get; private set; }

	public bool IsTutorial { get {
			return dunUtil.IsTutorial(bsSingleton<gdUserData>.Instance.Dungeon.DungeonId);
		}
	}

	/// <summary>
	/// Each Find result is used at once, so a missing object throws here. CamCtrl and MapManager
	/// are set before the closing UpdateGraphicLevel call, which needs both.
	/// </summary>
	public void	Create( dunTurnUpdater updater ){
		Character = GameObject.Find(go_name_character);
		Gimmick = GameObject.Find(go_name_gimmick);
		Map = GameObject.Find(go_name_map);
		Light = GameObject.Find(go_name_light);
		Param = GameObject.Find(bs.exe).GetComponent<dungeon>().Param;
		MapManager = Map.GetComponent<dunMapManager>();
		LightManager = Light.GetComponent<dunLightManager>();
		Holder = new dunHolder();
		Spawn = new dunOpeSpawn();
		CamCtrl = GameObject.Find(go_name_camera).GetComponent<dunCamCtrl>();
		InputTouch = GameObject.Find(go_name_input).GetComponent<dunInputTouch>();
		InputAdapter = new dunInputAdapter();
		TurnUpdater = updater;
		ViewUpdater = new dunViewUpdater();
		ViewUpdater.Create ();
		Bgm = new dunSoundBGM ();
		PlayerInfo = bsSingleton<gdUserData>.Instance.Dungeon.Player;

		// Each UI holder is made only when the updater has dunUIMain with that prefab set.
		// Otherwise UIHPHolder or UIPopupHolder stays null.
		dunUIMain main = updater.GetComponent<dunUIMain>();
		if( null != main && null != main.ui_hp_holder ){
			var obj = Object.Instantiate(main.ui_hp_holder) as GameObject;
			UIHPHolder = obj.GetComponent<dunUIHPHolder>();
			UIHPHolder.Create();
		}
		dunUIMain main2 = updater.GetComponent<dunUIMain>();
		if( null != main2 && null != main2.ui_popup_holder ){
			var obj = Object.Instantiate(main2.ui_popup_holder) as GameObject;
			UIPopupHolder = obj.GetComponent<dunUIPopupHolder>();
			UIPopupHolder.Create();
		}

		// 3.12.2 Graphicの画質設定対応
		UpdateGraphicLevel(bsSingleton<gdUserData>.Instance.Option.Graphic);
	}
	
	public void Destory(){

	}
	public void Update(){
		// While UILog is null, every call searches again, so the log binds on the first call after
		// an object named Label_log exists.
		if( null == UILog ){
			GameObject obj = GameObject.Find("Label_log");
			if( obj ){
				UILog = obj.GetComponent<dunUILog>();
			}
		}
		
		Holder.Update();
		if (ViewUpdater != null)
			ViewUpdater.Update();
		if (Bgm != null)
			Bgm.Update ();
	}

	// 3.12.2 画質設定
	public void UpdateGraphicLevel(gdUserDataOption.GRAPHIC level)
	{
		// OSバージョンによる画質の補正値
		var os = SystemInfo.operatingSystem;
		os = os.Replace("Android OS ", string.Empty);
		float osVersion = -1.0f;
		// Removing the prefix from "Android OS 4.1.2" leaves "4.1.2", whose first three characters
		// parse to 4.1, so LOW is forced. "4.2" is not below the limit, so the chosen level stays,
		// as it does when the characters don't parse.
		if(float.TryParse(os.Substring(0,3), out osVersion) && osVersion < 4.2f)
		{
			// Android 4.2未満の端末は強制的に低画質にする
			level = gdUserDataOption.GRAPHIC.LOW;
		}

		// HIGH and MIDDLE give the same state, and depth of field is off in every case. Only LOW
		// turns off camera and map vignetting, and a value matching no case changes nothing.
		switch(level)
		{
			case gdUserDataOption.GRAPHIC.HIGH :
				CamCtrl.camera.GetComponent<DepthOfField34>().enabled = false; // 被写界深度無し
				CamCtrl.camera.GetComponent<Vignetting>().enabled = true;      // ビネット有り
				MapManager.Vignette = true;       // UIのビネット有り
				break;
			case gdUserDataOption.GRAPHIC.MIDDLE :
				CamCtrl.camera.GetComponent<DepthOfField34>().enabled = false; // 被写界深度無し
				CamCtrl.camera.GetComponent<Vignetting>().enabled = true;      // ビネット有り
				MapManager.Vignette = true;       // UIのビネット有り
				break;
			case gdUserDataOption.GRAPHIC.LOW :
				CamCtrl.camera.GetComponent<DepthOfField34>().enabled = false; // 被写界深度無し
				CamCtrl.camera.GetComponent<Vignetting>().enabled = false;     // ビネット無し
				MapManager.Vignette = false;       // UIのビネット無し
				break;
		}
	}

	/// <summary>
	/// For MapId "12" this gives "Maps/12/", ending in a slash so a resource name can be appended.
	/// </summary>
	public string GetMapResourceNamePath(){
		return string.Format("Maps/{0}/", Param.MapId );
	}
	
	int Serial = 0;
	/// <summary>
	/// The increment comes after the read, so the first call returns 0, then 1, 2 and so on. Create
	/// does not reset the counter.
	/// </summary>
	public int SerialGen(){ return Serial++; }
}
