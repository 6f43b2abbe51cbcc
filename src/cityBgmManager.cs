/*
 * Tracks the city BGM id and holds back a requested track until the shared BGM channel falls
 * silent. PlayReserve starts a track at once when nothing is playing. Otherwise it fades the
 * current track out over BGM_FADE_TIME and stores the request, which Update starts once playback
 * stops. In both fields -1 means no track, so Create must run before use.
 */
using UnityEngine;
using Table;

public class cityBgmManager
{
	public int PlayBgmId				{get; private set;}
	public int PlayBgmIdReserved		{get; set;}	// 再生予約用

	public const float BGM_FADE_TIME = 0.5f;
	public cityBgmManager()
	{
	}

	~cityBgmManager()
	{

	}

	public void Create()
	{
		PlayBgmId = -1;

		PlayBgmIdReserved = -1;
	}

	public void Update()
	{
		if( PlayBgmIdReserved != -1 )
		{
			if( !bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying() )
			{
				PlayBgmId = PlayBgmIdReserved;
				PlayBgmIdReserved = -1;

				bsSingleton<bsSoundManager>.Instance.BGM.LoadPlay( PlayBgmId );
			}
		}
	}

	public void Destroy()
	{
		Stop();
	}

	public void PlayReserve( int bgm_id )
	{
		// A request that matches the pending reservation is dropped, so repeated calls during a
		// fade do not change anything.
		if( PlayBgmIdReserved == bgm_id )
		{
			return;
		}

		// 再生中のBGMが同じBGM再生の指示は無視する
		if( bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying() && PlayBgmId == bgm_id )
		{
			return;;
		}

		// BGMがなっていたらフェードアウトのハンドリングをして再生
		if( bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying() )
		{
			bsSingleton<bsSoundManager>.Instance.BGM.Stop( BGM_FADE_TIME );
			PlayBgmIdReserved = bgm_id;
			PlayBgmId = -1;
		}
		// BGMがなっていなかったら予約して、次鳴ってやる
		else
		{
			bsSingleton<bsSoundManager>.Instance.BGM.LoadPlay( bgm_id );
			PlayBgmIdReserved = -1;
			PlayBgmId = bgm_id;
		}
	}
	
	public void Stop()
	{
		// BGMがなっていたらフェードアウトのハンドリングをして再生
		if( bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying() )
		{
			bsSingleton<bsSoundManager>.Instance.BGM.Stop( BGM_FADE_TIME );

			// 再生予約はもキャンセル
			PlayBgmIdReserved = -1;
		}
	}

	// フェードアウトなしで終了
	public void Abort()
	{
		// BGMがなっていたらフェードアウトのハンドリングをして再生
		if( bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying() )
		{
			bsSingleton<bsSoundManager>.Instance.BGM.Stop( 0.0f );

			// 再生予約はもキャンセル
			PlayBgmIdReserved = -1;
			// Unlike Stop, this also clears the current id, so an immediate PlayReserve for the
			// same track is not ignored.
			PlayBgmId = -1;
		}
	}

	public bool IsPlaying()
	{
		return bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying();
	}
}
