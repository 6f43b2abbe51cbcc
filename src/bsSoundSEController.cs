/*
 * Plays sound effects from a fixed pool of 20 sound objects and hands out uint handles mapped to
 * the objects in use. Create fills the pool only with a Pro license; without one, the play
 * dictionary stays null and the other methods return early or return HANDLE_NULL. Play reads the
 * table row, loads the clip from Resources, takes a pooled object or evicts a playing one, and
 * registers it under a new handle. Update, which the caller must keep running, returns finished
 * objects to the pool, after which their handles no longer resolve.
 */
using System.Collections.Generic;
using UnityEngine;

/** サウンドSEコントローラー。
 * 効果音を再生する。
 */
public class bsSoundSEController
{
	public const uint HANDLE_NULL		= 0;		// サウンドハンドル無し
	
	private const int SOUND_OBJECT_SE_MAX	= 20;	// SEのサウンドオブジェクトの最大数

	/// <summary>
	/// The last issued handle; it is incremented before use, so the first handle is 1.
	/// </summary>
	private uint m_handleCurrent = 0;	// サウンドハンドル
	private Dictionary<uint,bsSoundObject> m_dicSoundObjPlay;	// 再生中のサウンドオブジェクト辞書
	private List<bsSoundObject> m_listSoundObjStop;				// 停止中のサウンドオブジェクトリスト
	private int[] Category = new int[]{(int)HABIT.SoundCategory.CATEGORY_100,
										(int)HABIT.SoundCategory.CATEGORY_BGM};

	public int PlayCount {
		get {
			return ( m_dicSoundObjPlay == null ) ? 0 : m_dicSoundObjPlay.Count;
		}
	}
	public int StopCount {
		get {
			return ( m_listSoundObjStop == null ) ? 0 : m_listSoundObjStop.Count;
		}
	}
	
	private float _volume;
	/// <summary>
	/// Stored pre-scaled by 0.6 and unscaled on read, so setting 1.0 stores 0.6 and reads back 1.0.
	/// Play passes the scaled _volume to each new sound, and it stays 0 until Volume is first set.
	/// </summary>
	private float Volume {
		get {
			return _volume / 0.6f;
		}
		set {
			_volume = value * 0.6f;
			SetVolumeAll(_volume ,0f);
		}
	}
	
	/** 生成 */
	public void Create( GameObject goAudioSrcRoot )
	{	
		// Runs before the license check, so it happens even when no pool is built.
		Table.eSoundSETable_GroupID.Create();
		
		if (! Application.HasProLicense()){
			// PRO 版ライセンスが必要
			return;
		}
		
		// サウンド作成
		m_dicSoundObjPlay = new Dictionary<uint, bsSoundObject>();
		m_listSoundObjStop = new List<bsSoundObject>(SOUND_OBJECT_SE_MAX);
		for( int i = 0 ; i < SOUND_OBJECT_SE_MAX ; i++ )
		{
			GameObject go = new GameObject("se");
			bsSoundObject obj = go.AddComponent<bsSoundObject>();
			obj.Init();
			
			// 親を指定
			if( null != goAudioSrcRoot )
				go.transform.parent = goAudioSrcRoot.transform;
			
			m_listSoundObjStop.Add( obj );
		}
		
		// Maps the cue names that PlayFirst accepts to the sound IDs it records. It is built only
		// after the license check, at the point where the play dictionary also becomes non-null.
		FirstCueName = new Dictionary<string, int>();
		FirstCueName.Add("se_system_001",0);
		FirstCueName.Add("se_system_002",1);
		FirstCueName.Add("se_system_003",2);
		FirstCueName.Add("se_system_004",3);
		FirstCueName.Add("se_system_005",4);
		FirstCueName.Add("se_system_006",5);
		FirstCueName.Add("se_system_008",6);
	}
	
	/** 破棄 */
	public void Destroy()
	{
		if( m_dicSoundObjPlay != null )
		{
			foreach (KeyValuePair<uint, bsSoundObject> pair in m_dicSoundObjPlay)
			{
				if( pair.Value == null )
					continue;
				
				pair.Value.Term();
			}
			
			m_dicSoundObjPlay.Clear();
			m_dicSoundObjPlay = null;
		}
		if( m_listSoundObjStop != null )
		{
			foreach (bsSoundObject obj in m_listSoundObjStop)
			{
				if( null == obj )
					continue;
				
				obj.Term();
			}
			
			m_listSoundObjStop.Clear();
			m_listSoundObjStop = null;
		}
	}
	
	/** 更新 */
	public void Update()
	{
		if( m_dicSoundObjPlay == null )
			return;
		
		// Finished objects are gathered first, because removing from m_dicSoundObjPlay while
		// enumerating it would throw InvalidOperationException.
		Dictionary<uint,bsSoundObject> dicSoundObjStop = new Dictionary<uint,bsSoundObject>();
		foreach( KeyValuePair<uint,bsSoundObject> data in m_dicSoundObjPlay )
		{
			// An object stopped with a fade stays registered under its handle until its sources
			// stop playing.
			if( data.Value.IsPlaying() )
				continue;
			
			dicSoundObjStop.Add( data.Key , data.Value );
		}
		
		// 停止したものは移動
		foreach( KeyValuePair<uint,bsSoundObject> data in dicSoundObjStop )
		{
			m_dicSoundObjPlay.Remove( data.Key );
			m_listSoundObjStop.Add(data.Value);
		}
		
		dicSoundObjStop.Clear();
		dicSoundObjStop = null;
		
	}
	
	// --
	
	/** リソースIDリストの取得
	 */
	public void GetResourceIDList( List<int> listResourceID , int groupID )
	{
	}

	/** 再生
	*/
	public uint Play( int seID )
	{
		if (seID == Table.eSoundSETable.NONE) {
			return HANDLE_NULL;
		}
		if( m_dicSoundObjPlay == null )
			return HANDLE_NULL;
		
		// テーブルデータ取得
		Table.MvTable_SoundSETable.Param paramIntro, paramMain;
		// Rows are read by index seID. An INTRO row makes the row at seID + 1 the main part.
		GetTableParam( out paramIntro, out paramMain, seID );
		if( paramMain == null )
		{
			Debug.LogWarning( "Play failed. seID:" + seID + "\n" );
			return HANDLE_NULL;
		}
		
		AudioClip clipIntro;
		GetAudioClip( out clipIntro, paramIntro );
		AudioClip clipMain;
		GetAudioClip( out clipMain, paramMain );
		if( null == clipMain )
		{
			Debug.LogWarning( "GetAudioClip failed. seID:" + seID + "\n" );
			return HANDLE_NULL;
		}

		// 再生オブジェクトを確保
		bsSoundObject obj;
		// May evict a sound that is already playing; that sound's handle then stops resolving.
		GetSoundObjectForPlay( out obj , paramMain , seID );

		if( null == obj )
			return HANDLE_NULL;
		
		// ループフラグ
		bool loop = ( paramMain.m_playType == Table.eSoundSETable_PlayType.LOOP );
		
		// 再生
		obj.Play( clipIntro, clipMain, paramMain.m_priority, loop , _volume , seID );
		
		m_handleCurrent++;
		// After 4294967295 the counter wraps to 0, which is reserved for HANDLE_NULL, so it
		// restarts at 1.
		if( m_handleCurrent == HANDLE_NULL )	// 0は使用しない
			m_handleCurrent = 1;
		
		// 再生中のサウンドオブジェクトに登録
		m_dicSoundObjPlay.Add( m_handleCurrent , obj );
		
		return m_handleCurrent;
	}
	Dictionary<string, int> FirstCueName;
	public uint PlayFirst(string cue_name)
	{
		bool isLoop = false;
		
		if( m_dicSoundObjPlay == null )
			return HANDLE_NULL;

		string name = cue_name;
		// Checked before the dictionary lookups, which would throw on a null key. A name that is
		// not in FirstCueName throws KeyNotFoundException.
		if (name == null)
		{
			Debug.LogWarning( "GetAudioClip failed. seID:" + cue_name + "\n" );
			return HANDLE_NULL;
		}

		// 再生オブジェクトを確保
		bsSoundObject obj;
		GetSoundObjectForPlay(out obj, FirstCueName[cue_name]);

		if( null == obj )
			return HANDLE_NULL;
		
		AudioClip clip = null;

		GetAudioClip(out clip, name);
		// 再生
		obj.Play(null, clip, 100, isLoop , _volume , FirstCueName[cue_name]);
		
		m_handleCurrent++;
		if( m_handleCurrent == HANDLE_NULL )	// 0は使用しない
			m_handleCurrent = 1;
		
		// 再生中のサウンドオブジェクトに登録
		m_dicSoundObjPlay.Add( m_handleCurrent , obj );
		
		return m_handleCurrent;
	}
	
	/** 停止 */
	public void Stop( uint handle, float fade )
	{
		if( m_dicSoundObjPlay == null )
			return;
		
		bsSoundObject obj;
		if( !m_dicSoundObjPlay.TryGetValue( handle , out obj ) )
			return;
		
		if( null == obj )
			return;
		
		obj.Stop( fade );
	}
	
	/** 再生中かどうか取得 */
	public bool IsPlaying( uint handle )
	{
		if( m_dicSoundObjPlay == null )
			return false;
		
		bsSoundObject obj;
		if( !m_dicSoundObjPlay.TryGetValue( handle , out obj ) )
			return false;
		
		if( null == obj )
			return false;
		
		return obj.IsPlaying();
	}
	
	/** すべて停止 */
	public void StopAll( float fade )
	{
		if( m_dicSoundObjPlay == null )
			return;
		
		foreach( KeyValuePair<uint,bsSoundObject> pair in m_dicSoundObjPlay)
		{
			pair.Value.Stop( fade );
		}
	}
	
	// カテゴリの一括ボリューム設定
	public void SetVolumeCategory( float volume , float time ) {
		if( m_dicSoundObjPlay == null )
			return;
		// The time argument is not used; the new level reaches every playing sound at once through
		// the Volume setter.
		Volume = volume;
	}
	
	// 一括ボリューム取得
	public float GetVolumeCategory() {
		if( m_dicSoundObjPlay == null )
			return 0f;
		return Volume;
	}
	
	/** 音量設定 */
	public void SetVolume( uint handle , float volume , float time )
	{
		if( m_dicSoundObjPlay == null )
			return;
		
		bsSoundObject obj;
		if( !m_dicSoundObjPlay.TryGetValue( handle , out obj ) )
			return;
		
		if( null == obj )
			return;
		
		obj.SetVolume( volume , time );
	}
	
	/** 一括音量設定 */
	public void SetVolumeAll( float volume , float time )
	{
		if( m_dicSoundObjPlay == null )
			return;
		
		foreach( KeyValuePair<uint,bsSoundObject> pair in m_dicSoundObjPlay)
		{
			pair.Value.SetVolume( volume , time );
		}
	}
	
	/** 音量取得 */
	public float GetVolume()
	{
		if( m_dicSoundObjPlay == null )return 0f;
		foreach( KeyValuePair<uint,bsSoundObject> pair in m_dicSoundObjPlay)
		{
			// Reports the first playing sound enumerated, or 0 when none is playing.
			return pair.Value.GetVolume();
		}
		return 0.0f;
	}
	
	// --
	
	// テーブルデータ取得
	private void GetTableParam( out Table.MvTable_SoundSETable.Param paramIntro, out Table.MvTable_SoundSETable.Param paramMain, int seID  )
	{
		paramIntro = null;
		if (bsSingleton<gdTableHolder>.Instance.SoundSE == null) {
			paramMain = null;
			return;
		}
		paramMain = bsSingleton<gdTableHolder>.Instance.SoundSE.Item(seID);
		if( paramMain == null )
			return;
		
		// イントロの設定があったら直後のテーブルデータ取得
		if (paramMain.m_playType == Table.eSoundSETable_PlayType.INTRO) {
			paramIntro = paramMain;

			paramMain = bsSingleton<gdTableHolder>.Instance.SoundSE.Item(seID+1);
		}
	}

	// オーディオクリップの取得
	private void GetAudioClip( out AudioClip clip , Table.MvTable_SoundSETable.Param param )
	{
		clip = null;
		
		if( param == null )
			return;
		
		// Resources.Load returns null when nothing exists at "Sound/<m_name>", and the as cast
		// yields null for a non-clip asset; either way clip stays null.
		Object obj = Resources.Load( bsSingleton<bsSoundManager>.Instance.GetAudioClipPath( param.m_name ) );
		
		clip = obj as AudioClip;
	}
	// オーディオクリップの取得
	private void GetAudioClip( out AudioClip clip , string name )
	{
		clip = null;
		
		Object obj = Resources.Load( bsSingleton<bsSoundManager>.Instance.GetAudioClipPath( name ) );
		
		clip = obj as AudioClip;
	}
	
	// 再生用にオブジェクトを決定
	private void GetSoundObjectForPlay( out bsSoundObject soundObj , Table.MvTable_SoundSETable.Param param , int seID )
	{
		soundObj = null;
		
		if( param == null )
			return;
		
		// 同時再生不可ならチェック
		if( 0 == param.m_isMultiple )
		{
			// For a non-multiple sound, an instance already playing the same seID is stopped and
			// reused, so only one copy plays; its old handle is dropped.
			uint handle = 0;
			foreach( KeyValuePair<uint,bsSoundObject> pair in m_dicSoundObjPlay)
			{
				if( pair.Value.SoundID != seID )
					continue;
				soundObj = pair.Value;
				handle = pair.Key;
				break;
			}
			
			// 停止させる
			if( null != soundObj )
			{
				soundObj.Stop( 0.0f );
				m_dicSoundObjPlay.Remove( handle );
				return;
			}
		}
		
		// 停止中のものがあれば、それ
		if( 0 < m_listSoundObjStop.Count )
		{
			// Takes the front of the pool, while Update appends returned objects at the back.
			soundObj = m_listSoundObjStop[0];
			m_listSoundObjStop.RemoveAt( 0 );
			return;
		}
		
		// 再生中のもので、優先度が低いものを取得
		uint handleStop = 0;
		foreach( KeyValuePair<uint,bsSoundObject> pair in m_dicSoundObjPlay)
		{
			// 比較対象の優先度方が低いスキップ
			if( param.m_priority >= pair.Value.GetPriority() )
				continue;
			
			// 自分より優先度が高いものがすでに存在している場合スキップ
			if( null != soundObj )
			{
				// 今見た奴の優先度の方が、大きく優先度が低い場合
				if( soundObj.GetPriority() >= pair.Value.GetPriority() )
					continue;
			}
			
			handleStop = pair.Key;
			soundObj = pair.Value;
		}
		
		// 停止
		if( null != soundObj )
		{
			// The evicted sound is stopped at once and unregistered, so Play can register it under
			// a new handle. With no candidate, soundObj stays null and Play returns HANDLE_NULL.
			soundObj.Stop( 0.0f );
			m_dicSoundObjPlay.Remove( handleStop );
			return;
		}
	}
	private void GetSoundObjectForPlay(out bsSoundObject soundObj, int seID )
	{
		soundObj = null;
		
		// 停止中のものがあれば、それ
		if( 0 < m_listSoundObjStop.Count )
		{
			soundObj = m_listSoundObjStop[0];
			m_listSoundObjStop.RemoveAt( 0 );
			return;
		}
		
		// 再生中のもので、最後のものを取得
		uint handleStop = 0;
		// With the pool empty, this evicts whichever playing entry the dictionary enumerates last,
		// regardless of priority.
		foreach( KeyValuePair<uint,bsSoundObject> pair in m_dicSoundObjPlay)
		{
			handleStop = pair.Key;
			soundObj = pair.Value;
		}
		
		// 停止
		if( null != soundObj )
		{
			soundObj.Stop( 0.0f );
			m_dicSoundObjPlay.Remove( handleStop );
			return;
		}
	}
}
