/*
 * Owns one BGM controller and one SE controller, builds both under a shared audio root object, and
 * forwards update and stop-all calls to them. Create tears down any existing controllers before
 * building new ones, so it can be called again. SE pooling only advances while Update keeps being
 * called. The static cue-sheet helpers gather sheet names from the gdTableHolder sound tables, and
 * they return early without a Pro license.
 */
using UnityEngine;
using System.Collections.Generic;

public class bsSoundManager : bsSingleton<bsSoundManager>
{
	private static readonly string SOUND_OBJECT_ROOT_NAME = "sound_root";
	public static float DEFAULT_FADE_TIME = 0.5f;

	public bsSoundBGMController BGM{get;private set;}
	public bsSoundSEController SE{get;private set;}
	
	// -------------------------------------------
	// 生成/破棄
	// -------------------------------------------
	
	/** 生成
	 */
	public void Create()
	{
		// Terminates the earlier controllers first, so a second Create does not leave their sound
		// objects behind.
		Destroy();

		// オーディオソースのルートオブジェクト取得
		GameObject goRootAudioSrc = GameObject.Find("/" + bs.sys + SOUND_OBJECT_ROOT_NAME);
		
		// 存在しなかったら親となるオブジェクト
		// に追加
		if(null == goRootAudioSrc)
		{
			// When the root is absent, it is created as a child of the object at "/" + bs.sys. If
			// that parent is missing too, the root stays null and both controllers receive null.
			GameObject goParent = GameObject.Find("/" + bs.sys);
			if(null != goParent)
			{
				goRootAudioSrc = new GameObject(SOUND_OBJECT_ROOT_NAME);
				goRootAudioSrc.transform.parent = goParent.transform;
			}
		}

		// サウンド
		BGM = new bsSoundBGMController();
		BGM.Create(goRootAudioSrc);
		
		SE = new bsSoundSEController();
		SE.Create(goRootAudioSrc);
		
		UpdateDefaultCategoryVolume();
	}
	public static void UpdateDefaultCategoryVolume() {
		if (! Application.HasProLicense()){
			// キューシートを使うには PRO 版ライセンスが必要です。
			return;
		}
		
	}
	/** 破棄
	 */
	public void Destroy()
	{
		// サウンド
		if( BGM != null )
		{
			BGM.Destroy();
			BGM = null;
		}
		if( SE != null )
		{
			SE.Destroy();
			SE = null;
		}
	}
	
	// -------------------------------------------
	// 更新
	// -------------------------------------------
	
	/** 更新
	 */
	public void Update()
	{
		if( BGM != null )
			BGM.Update();
		if( SE != null )
			SE.Update();
	}
	
	/** すべて止める
	 */
	public void StopAll( float fade )
	{
		if( BGM != null )
			BGM.Stop( fade );
		
		if( SE != null )
			SE.StopAll( fade );
	}

	/** サウンドのパス取得
	 * @param	name	サウンド名
	*/
	public string GetAudioClipPath( string name )
	{
		// Resource path handed to Resources.Load by the SE controller; for example,
		// "se_system_001" becomes "Sound/se_system_001".
		return string.Format( "Sound/{0}" , name );
	}

	public static void AddCueSheet_First() {
		AddCueSheet_SoundTable();
	}
	public static void Register()
	{
	}
	
	/** テーブルに設定されているキューシートを追加する */
	public static void AddCueSheet_SoundTable() {
		
		if (! Application.HasProLicense()){
			// キューシートを使うには PRO 版ライセンスが必要です。
			return;
		}
	List<string> LoadedCueList = new List<string>();
	List<string> RemoveList = new List<string>();
		
		// サウンド情報テーブルからキューシート名を集める
		if (bsSingleton<gdTableHolder>.Instance.SoundBGM == null) { 
			// All four checks must pass: the BGM and SE tables must both exist and each hold at
			// least one row, otherwise nothing is collected.
			return; 
		}
		if (bsSingleton<gdTableHolder>.Instance.SoundBGM.Count() <= 0) { 
			return; 
		}
		if (bsSingleton<gdTableHolder>.Instance.SoundSE == null) { 
			return; 
		}
		if (bsSingleton<gdTableHolder>.Instance.SoundSE.Count() <= 0) { 
			return; 
		}
		// Keyed by sheet name, so each sheet is recorded once. Rows with a null param or an empty
		// m_name are skipped; for example, rows with sheets a, a, b leave the keys a and b.
		Dictionary<string,string> PropertySheetSet = new Dictionary<string, string>();
		for (int i = 0; i < bsSingleton<gdTableHolder>.Instance.SoundBGM.Count(); i++) {
			Table.MvTable_SoundBGMTable.Param param = bsSingleton<gdTableHolder>.Instance.SoundBGM.Item(i);
			if (param == null || param.m_name == string.Empty) {
				continue;
			}
			if (!PropertySheetSet.ContainsKey(param.m_sheet)) {
				PropertySheetSet.Add(param.m_sheet, param.m_sheet);
			}
		}
		for (int i = 0; i < bsSingleton<gdTableHolder>.Instance.SoundSE.Count(); i++) {
			Table.MvTable_SoundSETable.Param param = bsSingleton<gdTableHolder>.Instance.SoundSE.Item(i);
			if (param == null || param.m_name == string.Empty) {
				continue;
			}
			if (!PropertySheetSet.ContainsKey(param.m_sheet)) {
				PropertySheetSet.Add(param.m_sheet, param.m_sheet);
			}
		}
		
		string directory_path = string.Empty;
		if (directory_path.Length > 0) {
			directory_path += "/";
		}
	
		// デフォルトのカテゴリー音量を再設定する
		UpdateDefaultCategoryVolume();
	}
	
	/** ACBファイルとAWBファイルのパス */
	class CueSheetPair {
		public string acb;	// ACBファイル
		public string awb;	// AWBファイル
	}
}
