/*
 * Holds the sound volume and graphics level options, saved as option.json in the System folder
 * under the save root. The property setters clamp volumes to 0..1 and pass each new value on to
 * the sound manager or the dungeon manager when an instance exists. Clear loads the file when it
 * exists and re-applies the loaded volumes through the setters. When the file is missing or fails
 * to load, it uses MIDDLE graphics and full volume.
 */
using System.IO;
using UnityEngine;
public class gdUserDataOption {
	//クラス定義==============================================================
	private class Option {
		public Option(){}
		public float volumeBGM{ get; set; }
		public float volumeSE{ get; set; }
		public GRAPHIC graphic{ get; set; }
	};
	public enum GRAPHIC
	{
		LOW = 0,
		MIDDLE,
		HIGH,
		MAX
	};
	private Option option = new Option();

	//Publicメンバ関数=========================================================
	//ctor
	public gdUserDataOption(){}

	//Destructor
	~gdUserDataOption(){}

	//BGM(0.0f - 1.0f)
	public float VolumeBGM{
		get{ return option.volumeBGM; }
		set{
			// Values are clamped before they are stored, for example 1.5 becomes 1.0 and -0.2
			// becomes 0.0, so anything set through this property stays within range.
			option.volumeBGM	= Mathf.Clamp(value, 0.0f, 1.0f);
			if( bsSingleton<bsSoundManager>.Instance != null ){
				bsSingleton<bsSoundManager>.Instance.BGM.SetVolumeCategory(option.volumeBGM, 0.0f);
			}
		}
	}
	
	//SE(0.0f - 1.0f)
	public float VolumeSE{
		get{ return option.volumeSE; }
		set{
			option.volumeSE	= Mathf.Clamp(value, 0.0f, 1.0f);
			if( bsSingleton<bsSoundManager>.Instance != null ){
				bsSingleton<bsSoundManager>.Instance.SE.SetVolumeCategory(option.volumeSE, 0.0f);
			}
		}
	}

	//グラフィック
	public GRAPHIC Graphic{
		get{ return option.graphic; }
		set{
			option.graphic = value;
			switch( value ) {
				case GRAPHIC.LOW:
				default:
					break;
				case GRAPHIC.MIDDLE:
					break;
				case GRAPHIC.HIGH:
					break;
			}
			// The new level is passed on only while a dunManager instance exists.
			if( bsSingleton<dunManager>.Instance != null ){
				bsSingleton<dunManager>.Instance.UpdateGraphicLevel(value);
			}
		}
	}

	//クリア
	public void Clear ()
	{
		if( File.Exists(Path) ) {  //ファイルが存在していた場合
			//オプションデータ読み込み
			if (Load () == false) {  //データの読み込みを行ったが失敗した場合
				//オプションを初期化する
				option				= new Option ();
				option.graphic		= GRAPHIC.MIDDLE;
				VolumeBGM	= 1.0f;
				VolumeSE	= 1.0f;
			}
			else {  //データの読み込みを行い成功している場合
				// 各値をセット
				VolumeBGM	= option.volumeBGM;
				VolumeSE	= option.volumeSE;
			}
		}
		else {  //ファイルが存在していない場合
			//オプションを初期化する
			option.graphic	= GRAPHIC.MIDDLE;
			VolumeBGM	= 1.0f;
			VolumeSE	= 1.0f;
		}
	}

	public bool Load()
	{
		bool ret = bsSaveLoad.Load<Option>(out option , this.Path);
		return ret;
	}
	
	public bool Save()
	{
		bool ret = bsSaveLoad.Save<Option>(option , this.Path);
		return ret;
	}
	
	public string Path
	{
		get { return bsSaveLoad.GetRootDirectory() + "/System/option.json"; }
	}
}
