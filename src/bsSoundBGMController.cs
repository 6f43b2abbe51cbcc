/*
 * Plays background music through one bsSoundObject on a GameObject named "bgm". Load reads the
 * SoundBGM master table: an entry whose intro flag is set becomes the intro clip and the entry at
 * the next id the main loop, otherwise the entry itself is the main clip; clips come from
 * Resources through bsSoundManager's path. Play hands both clips, the stored volume and the bgm id
 * to the sound object and does nothing if the same track is already playing. If Create cannot
 * initialise the sound object, playback and volume calls return early or give defaults.
 * LoadPlayFirst plays a named cue without a table lookup and takes its id from FirstCueName.
 */
using UnityEngine;
using Table;
using System;
using System.Collections.Generic;

/// @brief BGMの再生制御。
public class bsSoundBGMController
{
	/// @brief BGMのフェード時間
	public const float BGM_FADE_TIME = 0.5f;
	public const float BGM_SCENE_FADE_TIME = 1.5f;


	/// @brief 再生オブジェクト
	private bsSoundObject			m_soundObj;
	/// @brief 再生中/ロード中のBGM-ID
	private int						m_bgmID;
	/// @brief イントロの音声データ
	private AudioClip			m_clipIntro;
	/// @brief メインの音声データ
	private AudioClip			m_clipMain;

	private int[] Category
		= new int[1] { 0 };
	
	private Dictionary<string, int> FirstCueName;

	/// <summary>
	/// _volume holds 0.9 times the requested volume: setting Volume to 1.0 stores and sends 0.9,
	/// and reading it back gives 1.0.
	/// </summary>
	private float _volume;
	private float Volume
	{
		get { return _volume / 0.9f; }
		set
		{
			// 音量調整
			_volume = value * 0.9f;
			// The new volume reaches the sound object immediately, with fade time 0.
			SetVolume( _volume , 0.0f );
		}
	}

	/// @brief 生成
	public void Create( GameObject goAudioSrcRoot )
	{
		GameObject go = new GameObject( "bgm" );
		this.m_soundObj = go.AddComponent<bsSoundObject>();
		// On a failed Init the "bgm" GameObject still exists but is not parented, and m_soundObj
		// stays null.
		if( !this.m_soundObj.Init() )
		{
			this.m_soundObj = null;
			return;
		}
		if( null != goAudioSrcRoot )
		{
			go.transform.parent = goAudioSrcRoot.transform;
		}
		this.m_bgmID = 0;

		
		// Maps each cue name LoadPlayFirst accepts to the id stored in m_bgmID.
		FirstCueName = new Dictionary<string, int>();
		// 初回再生用のキュー
		FirstCueName.Add( "bgm001", 0 );
	}

	/// @brief 破棄
	public void Destroy()
	{
		this.Remove();
		if( null != this.m_soundObj )
		{
			this.m_soundObj.Term();
			this.m_soundObj = null;
		}
	}

	/// @brief 更新
	public void Update()
	{
	}

	/// @brief ロード。
	public void Load( int bgmID )
	{
		// Both clips are cleared first, so a failed lookup leaves nothing Play can start, and Play
		// then only warns.
		m_clipIntro = null;
		m_clipMain = null;

		// パラメータ所得
		Table.MvTable_SoundBGMTable.Param paramIntro;
		Table.MvTable_SoundBGMTable.Param paramMain;
		GetTableParam( out paramIntro , out paramMain , bgmID );
		// Without a main entry m_bgmID keeps its previous value.
		if( null == paramMain )
		{
			Debug.LogWarning( "Load failed. bgmID:" + bgmID + "\n" );
			return;
		}

		// オーディオ所得
		m_clipIntro = GetAudioClip( paramIntro );
		// A missing intro entry just gives a null intro; a missing main clip warns, but m_bgmID is
		// still updated.
		m_clipMain = GetAudioClip( paramMain );
		if( null == m_clipMain )
		{
			Debug.LogWarning( "m_clipMain null. bgmID:" + bgmID + "\n" );
		}
		this.m_bgmID = bgmID;
	}

	/// @brief ロードして鳴らす
	public void LoadPlay( int bgmID )
	{
		this.Load( bgmID );
		this.Play();
	}

	void GetAudioClip(out AudioClip clip, string name)
	{
		clip = null;
		// obj as AudioClip yields null when nothing is loaded or the asset is not an AudioClip.
		UnityEngine.Object obj = Resources.Load( bsSingleton<bsSoundManager>.Instance.GetAudioClipPath( name ) );
		clip = obj as AudioClip;
	}

	/// @brief 最初の一回限り。
	public void LoadPlayFirst(string cue_name)
	{
		if( null == this.m_soundObj )
		{
			return;
		}
		
		this.GetAudioClip(out m_clipMain, cue_name);
		// A cue name missing from FirstCueName throws KeyNotFoundException after the clip has been
		// loaded.
		m_bgmID = FirstCueName[cue_name];
		this.Play();
	}

	/// @brief 削除。
	public void Remove()
	{
		// NONE means nothing is loaded; otherwise playback stops at once and the clips and id are
		// cleared.
		if( this.m_bgmID == Table.eSoundBGMTable.NONE )
		{
			return;
		}
		this.Stop( 0.0f );
		this.m_clipIntro	= null;
		this.m_clipMain		= null;
		this.m_bgmID		= Table.eSoundBGMTable.NONE;
	}

	/// @brief 再生する
	public void Play()
	{
		if( null == this.m_soundObj )
		{
			return;
		}
		if( null == this.m_clipMain )
		{
			Debug.LogWarning( "BGM Play failed. m_bgmID:" + this.m_bgmID + "\n" );
			return;
		}

		// 再生中でフェードアウト中でなく、同じBGMなら何もしない
		if( this.m_soundObj.IsPlaying() && !this.m_soundObj.IsFadeOut && this.m_soundObj.SoundID == this.m_bgmID )
		{
			return;
		}
		
		// Uses the scaled _volume rather than Volume, and the intro clip may be null.
		this.m_soundObj.Play( m_clipIntro , m_clipMain , 0 , true , _volume , this.m_bgmID );

	}

	public void Play( int bgmID, AudioClip clipIntro, AudioClip clipMain )
	{
		// Stores the given clips and id, then reuses Play's checks, so the same-track test
		// compares against the new id.
		this.m_bgmID = bgmID;
		this.m_clipIntro = clipIntro;
		this.m_clipMain = clipMain;

		this.Play();
	}

	/// @brief 停止する
	public void Stop( float fade )
	{
		if( null == this.m_soundObj )
		{
			return;
		}
		this.m_soundObj.Stop( fade );
	}

	/// @brief ポーズ、ポーズ解除。
	public void Pause( bool pauseEnable )
	{
		if( null == this.m_soundObj )
		{
			return;
		}
		this.m_soundObj.Pause( pauseEnable );
	}


	/// @brief ボリューム変更
	public void SetVolumeCategory( float volume , float time )
	{
		if( m_soundObj == null )
		{
			return;
		}

		// Goes through the Volume setter, so the stored value is scaled by 0.9 and applied at
		// once.
		Volume = volume;
	}

	/// @brief ボリューム変更
	public float GetVolumeCategory()
	{
		if( m_soundObj == null )
		{
			return 0.0f;
		}
		// Gives the unscaled value, the same number last set through SetVolumeCategory.
		return Volume;
	}

	/// @brief ボリューム変更
	public void SetVolume( float volume , float time )
	{
		if( null == this.m_soundObj )
		{
			return;
		}
		// Changes the sound object only; _volume is not updated, so the next Play uses the last
		// category volume.
		this.m_soundObj.SetVolume( volume , time );
	}

	/// @brief ボリューム取得
	public float GetVolume()
	{
		if( null == this.m_soundObj )
		{
			return 0.0f;
		}
		return this.m_soundObj.GetVolume();
	}

	/// @brief 再生中判定
	public bool IsPlaying()
	{
		if( null == this.m_soundObj )
		{
			return false;
		}
		return this.m_soundObj.IsPlaying();
	}
	
	/// @brief フェードアウト中判定
	public bool IsFadeOut()
	{
		if( null == this.m_soundObj )
		{
			return false;
		}
		return this.m_soundObj.IsFadeOut;
	}
	
	/// @brief マスターデータのパラメータを取得する。
	public static void GetTableParam( out Table.MvTable_SoundBGMTable.Param paramIntro , out Table.MvTable_SoundBGMTable.Param paramMain , int bgmID )
	{
		if( null == bsSingleton<gdTableHolder>.Instance.SoundBGM )
		{
			Debug.Log( "SoundBGM Instance is null" );
			paramIntro = null;
			paramMain = null;
			return;
		}
		paramIntro = null;
		// bgmID 10 with m_introFlag set gives intro = entry 10 and main = entry 11; without the
		// flag main = entry 10. A missing entry 11 leaves main null and Load fails.
		paramMain = bsSingleton<gdTableHolder>.Instance.SoundBGM.Item( bgmID );
		if( paramMain == null )
		{
			return;
		}
		if( paramMain.m_introFlag == 0 )
		{
			return;
		}
		paramIntro = paramMain;

		paramMain = bsSingleton<gdTableHolder>.Instance.SoundBGM.Item( bgmID + 1);
	}
	
	/// @brief AudioClipデータを取得する。
	public static AudioClip GetAudioClip(Table.MvTable_SoundBGMTable.Param param)
	{
		if( null == param )
		{
			return null;
		}
		// The clip is loaded by the path bsSoundManager builds from the entry's m_name.
		UnityEngine.Object obj = Resources.Load( bsSingleton<bsSoundManager>.Instance.GetAudioClipPath( param.m_name ) );
		return obj as AudioClip;
	}
}
