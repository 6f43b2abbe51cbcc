/*
 * Plays one sound on two child AudioSources. An optional intro starts at once, and the main clip
 * is delayed by the intro's length, giving intro-then-main playback. Play, Stop and SetVolume
 * mostly record targets; the per-frame Update ramps the volume linearly, finishes fade-outs by
 * stopping both sources, and drops the intro clip once the main clip has taken over. Init creates
 * the two sources, and Term destroys the object together with them.
 */
using UnityEngine;

/** サウンドオブジェクト */
public class bsSoundObject : MonoBehaviour
{
	public static readonly int PRIORITY_HIGEST	= 0;	// 優先度最大
	public static readonly int PRIORITY_LOWEST	= 256;	// 優先度最小
	
	/// <summary>
	/// The values double as indexes into m_audioSrc, so they must stay in the same order as
	/// SOUND_OBJECT_NAME.
	/// </summary>
	private enum SoundObjType
	{
		Intro = 0,
		Main,
		
		MAX
	}
	private static readonly string[] SOUND_OBJECT_NAME = new string[]
	{
		"sound_intro",
		"sound_main",
	};
	
	private AudioSource[]	m_audioSrc;				// オーディオソース
	private float			m_fadeOutVolumePerSec;	// 毎秒のフェードアウト音量
	private float			m_volumeTarget;			// 目標の音量
	/// <summary>
	/// Seconds left in the current volume ramp. Setting the volume directly sets this to -1, which
	/// means no ramp is in progress.
	/// </summary>
	private float			m_volumeRemainingTime;	// 残り時間
	
	public bool IsFadeOut{get; private set;}	// フェードアウト中か
	public int SoundID { get; private set; }
	
	/** 初期化 */
	public bool Init()
	{
		// オーディオソースを作って作成
		m_audioSrc = new AudioSource[SOUND_OBJECT_NAME.Length];
		for( int i = 0 ; i < SOUND_OBJECT_NAME.Length ; i++ )
		{
			GameObject go = new GameObject( SOUND_OBJECT_NAME[i] );
			m_audioSrc[i] = go.AddComponent<AudioSource>();
			
			// 親を指定
			go.transform.parent = this.gameObject.transform;
		}
		
		return true;
	}
	
	/** 終了 */
	public void Term()
	{
		StopComplete();
		m_audioSrc = null;
		Destroy( this.gameObject );
	}
	
	/** 更新 */
	void Update()
	{
		if( m_audioSrc == null )
			return;
		
		UpdateVolume();
		// Runs after UpdateVolume, so on the frame the fade reaches its target and the remaining
		// time becomes -1, the sound is stopped in that same frame.
		UpdateFadeOut();
		UpdateRemoveIntro();
	}
	
	/** 更新：音量変更 */
	private void UpdateVolume()
	{
		if( 0.0f >= m_volumeRemainingTime )
			return;
		
		// 残り時間が1フレーム以内だったらいきなり設定
		if( Time.deltaTime >= m_volumeRemainingTime )
		{
			// 設定
			SetVolume( m_volumeTarget );
		}
		else
		{
			// 固定値変化
			foreach( AudioSource audioSrc in m_audioSrc )
			{
				if( null == audioSrc )
					continue;
				
				// The rate is recomputed each frame from the remaining gap. With current 1.0,
				// target 0, 0.5 s left and a 0.1 s frame, the rate is -2 per second, so the volume
				// drops to 0.8 with 0.4 s left, then to 0.6, and reaches 0 on time.
				float vol = ( m_volumeTarget - audioSrc.volume ) / m_volumeRemainingTime;
				audioSrc.volume += vol * Time.deltaTime;
			}
			m_volumeRemainingTime -= Time.deltaTime;
		}
	}
	
	/** 更新：フェードアウト */
	private void UpdateFadeOut()
	{
		if( !IsFadeOut )
			return;
		
		if( 0.0f < m_volumeRemainingTime )
			return;
		
		// 止める
		StopComplete();
		
		IsFadeOut = false;
	}
	
	/** 更新：イントロの削除 */
	private void UpdateRemoveIntro()
	{
		AudioSource audioSrcIntro = GetAudioSrc( SoundObjType.Intro );
		if( null == audioSrcIntro )
			return;
		
		// イントロが再生中だったら無条件で動作しない
		if( audioSrcIntro.isPlaying )
			return;
		
		AudioSource audioSrcMain = GetAudioSrc( SoundObjType.Main );
		if( null == audioSrcMain )
			return;
		
		// メインが再生中でなければ何もしない
		if( !audioSrcMain.isPlaying )
			return;
		
		// 余った場合は削除して開放する
		audioSrcIntro.clip = null;
	}
	
	// --
	
	/** 再生 */
	public bool Play( AudioClip clipIntro, AudioClip clipMain, int priority, bool loop, float volume, int soundID )
	{
		// 一度止める
		StopComplete();
		
		// StopComplete has already cleared both clips and reset SoundID to 0, so SoundID is set
		// again only when the main clip starts.
		IsFadeOut				= false;
		m_volumeRemainingTime	= 0.0f;
		float mainDelay			= 0.0f;
	
		if( null != clipIntro )
		{
			// 再生可能なら先にイントロ再生
			// 長さを取得しておく
			mainDelay = clipIntro.length;
			
			// The main clip is scheduled to start exactly one intro length later; for example, a
			// 2.5 s intro delays the main clip by 2.5 s.
			PlayInternal( SoundObjType.Intro , clipIntro , priority , false , volume , 0.0f );
		}
		
		// メイン再生
		bool ret = PlayInternal( SoundObjType.Main , clipMain , priority , loop , volume , mainDelay );
		if( ret )
			SoundID = soundID;
		return ret;
	}
	
	// 再生の内部処理
	private bool PlayInternal( SoundObjType type , AudioClip clip , int priority , bool loop , float volume , float delay )
	{
		if( null == clip )
			return false;
		
		AudioSource audioSrc = GetAudioSrc( type );
		if( null == audioSrc )
			return false;
		
		if( audioSrc.isPlaying )
		{
			Debug.LogWarning("audioSrcIntro.isPlaying \n");
			audioSrc.Stop();
		}
		
		audioSrc.clip		= clip;
		audioSrc.loop		= loop;
		audioSrc.priority	= priority;
		audioSrc.panLevel	= 0.0f;
		audioSrc.pan		= 0.0f;
		audioSrc.playOnAwake	= false;
		audioSrc.mute		= false;
		SetVolume( volume );
		
		audioSrc.PlayDelayed( delay );
		return true;
	}
	
	/** 停止 */
	public void Stop( float fade )
	{
		if( 0.0001f >= fade )
		{
			StopComplete();
		}
		else
		{
			// The volume target must be set before IsFadeOut, because SetVolume(volume, time)
			// ignores calls while a fade-out runs. Once the flag is set, later volume changes
			// cannot interrupt the fade.
			SetVolume( 0.0f , fade );
			IsFadeOut = true;
		}
	}
	
	/** 完全停止 */
	private void StopComplete()
	{
		if( null == m_audioSrc )
			return;
		
		for( int i = 0 ; i < m_audioSrc.Length ; i++ )
		{
			AudioSource audioSrc = m_audioSrc[i];
			if( null == audioSrc )
				continue;
			
			audioSrc.Stop();
			audioSrc.clip = null;
		}
		
		SoundID = 0;
		IsFadeOut = false;
	}
	
	/** 一時停止 */
	public void Pause( bool pauseEnable )
	{
		if( null == m_audioSrc )
			return;
		
		foreach( AudioSource audioSrc in m_audioSrc )
		{
			if( null == audioSrc )
				continue;
			
			if( null == audioSrc.clip )
				continue;
			
			if( pauseEnable )		audioSrc.Pause();
			else					ResumeAudioSrc( audioSrc );
		}
	}
	
	// 再開：イントロ再生中ならメインは残りの長さだけ遅らせる
	private void ResumeAudioSrc( AudioSource audioSrc )
	{
		AudioSource audioSrcIntro = GetAudioSrc( SoundObjType.Intro );
		// Sources resume in array order, intro first, so the intro is already playing when main
		// resumes. Main is then delayed by the intro's remaining time; for example, a 3 s intro at
		// 1.2 s gives a 1.8 s delay.
		if( audioSrc != audioSrcIntro && null != audioSrcIntro && null != audioSrcIntro.clip && audioSrcIntro.isPlaying )
			audioSrc.PlayDelayed( audioSrcIntro.clip.length - audioSrcIntro.time );
		else
			audioSrc.Play();
	}
	
	/** 音量設定 */
	public void SetVolume( float volume , float time )
	{
		if( IsFadeOut )
			return;
		
		m_volumeTarget = volume;
		m_volumeRemainingTime = time;
		
		// 0.0くらいだったら直ぐに設定する
		if( 0.0f >= m_volumeRemainingTime )
			SetVolume(volume);
	}
	
	/** 音量取得 */
	public float GetVolume()
	{
		foreach( AudioSource audioSrc in m_audioSrc )
		{
			if( null == audioSrc )
				continue;
			
			// Returns the volume of the first non-null source.
			return audioSrc.volume;
		}
		return 0.0f;
	}
	
	/** 音量設定：直接 */
	private void SetVolume( float volume )
	{
		foreach( AudioSource audioSrc in m_audioSrc )
		{
			if( null == audioSrc )
				continue;
			
			audioSrc.volume = volume;
		}
		m_volumeRemainingTime = -1;
	}
	
	/** 再生中か */
	public bool IsPlaying() {
		if (m_audioSrc == null) {
			return false;
		}
		foreach( AudioSource audioSrc in m_audioSrc )
		{
			if( null == audioSrc )
				continue;
			
			if (!audioSrc.isPlaying) {
				continue;
			}
			return true;
		}
		return false;
	}
	
	/** 優先度取得 */
	public int GetPriority()
	{
		AudioSource audioSrc = GetAudioSrc( SoundObjType.Main );
		if( null == audioSrc )
			return PRIORITY_LOWEST;
		
		// Unity priorities run from 0 (highest) to 256 (lowest); a missing main source reports the
		// lowest.
		return audioSrc.priority;
	}
	
	// タイプからオーディオソース取得
	private AudioSource GetAudioSrc( SoundObjType type )
	{
		if( null == m_audioSrc )
			return null;
		
		if( m_audioSrc.Length <= (int)type )
			return null;
		
		return m_audioSrc[(int)type];
	}
}
