/*
 * Chooses and plays dungeon background music through the bsSoundManager singleton. Create picks a
 * track for each KIND from the current dungeon type and loads its intro and main clips. Play only
 * records a request in m_kindReserve; repeated Update calls turn that request into playback by
 * fading out the current track and starting the new one once nothing is playing. UpdateTurnEnd
 * falls back to normal music when no visible monster is beside the player or no monster has hit
 * points left. Play, Stop, Update, UpdateTurnEnd and Destroy do nothing unless Create has run.
 */
using System.Collections.Generic;
using UnityEngine;
using Table;

//
//システム
//
public class dunSoundBGM
{
  private const float BATTLE_TIME_MIN = 20f;
  private const int SEARCH_ENEMY_RANGE = 1;

  //
  // 管理データ
  //
  private class BgmData
  {
    public int bgmId;
    public AudioClip clipIntro;
    public AudioClip clipMain;

    public BgmData( int id )
    {
      bgmId = id;
      clipIntro = null;
      clipMain = null;
    }
  }

  //
  // 種類
  //
  public enum KIND
  {
    NONE,
    NORMAL,
    BATTLE,
    BOSS,
    EVENT,
  };

  //
  // メンバー
  //
  private bool m_create;
  /// <summary>
  /// m_kindPlay is the kind started on the sound manager and m_kindReserve is the kind requested;
  /// both start as NONE, and UpdateReserve works to make them equal.
  /// </summary>
  private KIND  m_kindPlay;
  private KIND  m_kindReserve;
  private Dictionary<KIND, BgmData>  m_dicBgm;
  private float m_battleTimeLast;


  //
  // Constructor
  //
  public dunSoundBGM()
  {
  }

  //
  // Create
  //
  public void Create()
  {
    if( m_create ) return;

    m_dicBgm = new Dictionary<KIND, BgmData>();
    // Event dungeons use the event track for normal music, and dungeons with a negative co-op id
    // use the regular set. Co-op dungeons use the co-op track and have no EVENT entry, so
    // Play(KIND.EVENT) there only logs a warning.
    if( dunUtil.IsEventDungeon( bsSingleton<gdTableHolder>.Instance.Dungeon.Item( bsSingleton<gdUserData>.Instance.Dungeon.DungeonId ) ) )
    {
      m_dicBgm.Add( KIND.NORMAL, new BgmData( eSoundBGMTable.BGM_DUN_EVENT ) );
      m_dicBgm.Add( KIND.BATTLE, new BgmData( eSoundBGMTable.BGM_DUN_BATTLE ) );
      m_dicBgm.Add( KIND.BOSS, new BgmData( eSoundBGMTable.BGM_DUN_BATTLE_BOSS ) );
      m_dicBgm.Add( KIND.EVENT, new BgmData( eSoundBGMTable.BGM_DUN_END_STORY ) );
    }
    else if ( bsSingleton<gdUserData>.Instance.Dungeon.DungeonCoopId < 0 )
    {
      m_dicBgm.Add( KIND.NORMAL, new BgmData( eSoundBGMTable.BGM_DUN_NORMAL ) );
      m_dicBgm.Add( KIND.BATTLE, new BgmData( eSoundBGMTable.BGM_DUN_BATTLE ) );
      m_dicBgm.Add( KIND.BOSS, new BgmData( eSoundBGMTable.BGM_DUN_BATTLE_BOSS ) );
      m_dicBgm.Add( KIND.EVENT, new BgmData( eSoundBGMTable.BGM_DUN_END_STORY ) );
    }
    else
    {
      m_dicBgm.Add( KIND.NORMAL, new BgmData( eSoundBGMTable.BGM_DUN_COOP ) );
      m_dicBgm.Add( KIND.BATTLE, new BgmData( eSoundBGMTable.BGM_DUN_BATTLE ) );
      m_dicBgm.Add( KIND.BOSS, new BgmData( eSoundBGMTable.BGM_DUN_BATTLE_BOSS ) );
    }

    // クリップ読み込み
    foreach( var data in m_dicBgm )
    {
      Table.MvTable_SoundBGMTable.Param param0, param1;
      bsSoundBGMController.GetTableParam( out param0, out param1, data.Value.bgmId );
      // A track with no second table parameter leaves both clips null, so Play rejects that kind.
      if( param1 == null ) continue;

      data.Value.clipIntro = bsSoundBGMController.GetAudioClip( param0 );
      data.Value.clipMain = bsSoundBGMController.GetAudioClip( param1 );
    }

    m_create = true;
  }

  //
  // Destroy
  //
  public void Destroy()
  {
    if( !m_create ) return;

    Stop();
    m_dicBgm.Clear();
    m_dicBgm = null;

    m_create = false;
  }

  //
  // 再生
  //
  public void Play( KIND kind )
  {
    if( !m_create ) return;
    // Repeating the current request returns here, so UpdateTurnEnd can call Play(KIND.NORMAL)
    // twice with no extra effect.
    if( m_kindReserve == kind ) return;

    if( kind == KIND.BATTLE )
    {
      // ボスBGMのとき、戦闘BGMをかぶせない
      if( m_kindPlay == KIND.BOSS || m_kindReserve == KIND.BOSS ) return;
    }

    BgmData data;
    if( !m_dicBgm.TryGetValue( kind, out data ) )
    {
      Debug.LogWarning( "BGM Play failed. kind not found. :" + kind.ToString() );
      return;
    }
    if( null == data.clipMain )
    {
      Debug.LogWarning( "BGM Play failed. clipMain null. :" + kind.ToString() );
      return;
    }

    // Only the request is recorded; the switch happens on a later Update.
    m_kindReserve = kind;
  }

  //
  // 停止
  //
  public void Stop( float fade_time = 0.5f )
  {
    if( !m_create ) return;
    if( m_kindPlay == KIND.NONE && m_kindReserve == KIND.NONE ) return;

    m_kindPlay = m_kindReserve = KIND.NONE;
    bsSingleton<bsSoundManager>.Instance.BGM.Stop( fade_time );
  }

  //
  // Update
  //
  public void Update()
  {
    if( !m_create ) return;

    UpdateReserve();
  }

  //
  // TurnEnd
  //
  public void UpdateTurnEnd()
  {
    if( !m_create ) return;

    // 戦闘中ならチェックする
    if( m_kindPlay == KIND.BATTLE || m_kindReserve == KIND.BATTLE )
    {
      if( !IsBattle() )
      {
        Play( KIND.NORMAL );
      }
    }

    // Also returns to normal music, including from boss music, once no monster member has hit
    // points left.
    if( IsEnemyEmpty() )
    {
      Play( KIND.NORMAL );
    }
  }

  //
  // Updateのサウンド再生
  //
  private void UpdateReserve()
  {
    // Switching takes at least two calls. The first starts a fade-out (0.1 s toward battle music,
    // 0.5 s otherwise) and sets the playing kind to NONE, and later calls return while the fade
    // runs. The first call that finds nothing playing starts the reserved track and records the
    // time.
    if( m_kindReserve == m_kindPlay ) return;

    if( bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying() )
    {
      if( !bsSingleton<bsSoundManager>.Instance.BGM.IsFadeOut() )
      {
        float fade_time = 0.5f;
        if( m_kindReserve == KIND.BATTLE )
          fade_time = 0.1f;
        
        bsSingleton<bsSoundManager>.Instance.BGM.Stop( fade_time );
        m_kindPlay = KIND.NONE;
      }
      return;
    }

    BgmData data;
    if( !m_dicBgm.TryGetValue( m_kindReserve, out data ) ) return;
    if( null == data.clipMain ) return;

    var bgmId = data.bgmId;
    bsSingleton<bsSoundManager>.Instance.BGM.Play( bgmId, data.clipIntro, data.clipMain );
    m_kindPlay = m_kindReserve;
    m_battleTimeLast = Time.time;
  }

  //
  // 戦闘中か？
  //
  private bool IsBattle()
  {
    // PlayerがMonsterと戦闘中か
    dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
    if( null != player )
    {
      bsPoint p = player.Point;

      foreach( dunOpeParty a in bsSingleton<dunManager>.Instance.Holder.m_party )
      {
        dunOpePartyMonster monster = a as dunOpePartyMonster;
        if( null == monster ) continue;

        // 描画していない
        if( !monster.Visible ) continue;

        // 座標が近くにいない
        bsPoint next = monster.NextPoint;
        // Range is a square of one tile around the player, checked against the monster's next
        // point: with the player at (5,5), a next point of (6,4) counts and (7,5) does not.
        if( p.X - SEARCH_ENEMY_RANGE > next.X || p.X + SEARCH_ENEMY_RANGE < next.X ||
            p.Y - SEARCH_ENEMY_RANGE > next.Y || p.Y + SEARCH_ENEMY_RANGE < next.Y ) continue;

        // 戦闘中だ
        m_battleTimeLast = Time.time;
        return true;
      }
    }

    return false;
  }

  //
  // 再生中の種類取得
  //
  public KIND GetPlayKind()
  {
    return m_kindPlay;
  }

  //
  // 再生予約の種類取得
  //
  public KIND GetReserveKind()
  {
    return m_kindReserve;
  }

  /// <summary>
  /// True when a monster party whose table entry has a nonzero m_boss still has a member with hit
  /// points above zero.
  /// </summary>
  private bool IsBoss()
  {
    foreach( dunOpeParty a in bsSingleton<dunManager>.Instance.Holder.m_party )
    {
      if( a is dunOpePartyMonster )
      {
        Table.MvTable_MonsterPartyTable.Param param = bsSingleton<gdTableHolder>.Instance.MonsterParty.Item( a.PartyId );
        
        if( param.m_boss != 0 )
        {
          foreach( var b in a.Members )
          {
            if( b.NowHP <= 0 )
            {
              continue;
            }
            return true;
          }
        }
      }
    }
    return false;
  }

  /// <summary>
  /// True when no monster party has a member with NowHP above zero, which includes the case of
  /// having no monster parties at all.
  /// </summary>
  private bool IsEnemyEmpty()
  {
    foreach( dunOpeParty a in bsSingleton<dunManager>.Instance.Holder.m_party )
    {
      if( a is dunOpePartyMonster )
      {
        foreach( var b in a.Members )
        {
          if( b.NowHP <= 0 )
          {
            continue;
          }
          return false;
        }
      }
    }
    return true;
  }

}
