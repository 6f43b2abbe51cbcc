/*
 * Controls one spawned effect instance. Awake collects every child particle system, inactive ones
 * included, along with its initial size, speed and gravity, so that Scale multiplies from the
 * originals instead of compounding. Each Update reapplies any set color and moves to follow_target
 * when Follow is on. Once no system is playing, it destroys the object if Stop2Destroy is set. A
 * looping sound started by PlaySE is remembered and stopped in OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;
using Table;

//!
//! エフェクトハンドルクラス
//!
public sealed class bsEffectHandle : MonoBehaviour
{
	/// <summary>
	/// Nonzero only while a LOOP-type sound from PlaySE is held.
	/// </summary>
	uint							seHandle;
	
	Vector3							scale				= Vector3.one;
	/// <summary>
	/// Snapshot of one system's prefab values, stored in the same order as References.
	/// </summary>
	private struct	Default
	{
		public float	startSize;
		public float	startSpeed;
		public float	gravityModifier;
		
		public Default( ParticleSystem ps )
		{
			startSize			= ps.startSize;
			startSpeed			= ps.startSpeed;
			gravityModifier		= ps.gravityModifier;
		}
	}
	private List<Default>			Defaults			= new List<Default>();
	
	public bool Stop2Destroy { get; set; }		///< 停止したら削除
	public bool Follow { get; set; }			///< 追跡型
	public Transform follow_target { get; set; }///< 追跡対象(Followがtrueの時)
	
	private ParticleSystem[] References { get; set; }
	
	//! ループ
	public bool Loop
	{
	    get
	    {
	        if( this.References == null ) return false;
	        foreach(var pfx in this.References)
	        {
	            if(pfx.loop) return true;
	        }
	        return false;
	    }
	    set
	    {
	        if( this.References == null ) return;
	        foreach(var pfx in this.References)
	        {
	            pfx.loop = value;
	        }
	    }
	}
	
	//! スケール
	public Vector3 Scale
	{
		get
		{
			return	scale;
		}
		
		set
		{
			scale	= value;
			
			int	i	= 0;
			if( this.References == null )
			{ 
				return;
			}
			foreach( ParticleSystem pfx in this.References )
			{
				pfx.transform.localScale	= scale;
				// Defaults and References share indices, and the loop stops at the first system
				// without a snapshot. Only scale.z drives size, speed and gravity, so Scale
				// (1,1,2) turns a default startSize of 0.5 into 1.
				if( Defaults.Count > i )
				{
					pfx.startSize		= Defaults[i].startSize * scale.z;
					pfx.startSpeed		= Defaults[i].startSpeed * scale.z;
					pfx.gravityModifier	= Defaults[i].gravityModifier * scale.z;
					i++;
				}
				else
				{
					break;
				}
			}
		}
	}
	
	//!	パーティクル再生中？
	//!
	//! @retval true:パーティクルは再生中です
	//! @retval false:パーティクルは停止中です
	//!
	public bool isPlaying()
	{
		if( this.References == null ) return false;
		foreach(var pfx in this.References)
		{
			if(pfx.isPlaying) return true;
		}
		return false;
	}

	public void Stop()
	{
		if(this.References != null)
		{
			foreach(var pfx in this.References)
			{
				pfx.Stop(true);
			}
		}
	}
	
	public	void	PlaySE( int seId )
	{
		// Any id other than NONE is played, but the handle is kept only for LOOP play type, so
		// only looping sounds are stopped in OnDestroy.
		if( Table.eSoundSETable.NONE != seId )
		{
			MvTable_SoundSETable.Param	seBattleParam	= bsSingleton<gdTableHolder>.Instance.SoundSE[ seId ];

			seHandle		= bsSingleton<bsSoundManager>.Instance.SE.Play( seId );
			
			if( seBattleParam.m_playType != eSoundSETable_PlayType.LOOP )
			{
				seHandle	= 0;
			}
		}
	}
	
	/// <summary>
	/// Appends ancestor names up to the root, e.g. "fx-&gt;body-&gt;root".
	/// </summary>
	private string GetPath(Transform trans , string path)
	{
		if( trans.parent != null )
		{
			path	+= string.Format("->{0}",trans.parent.name);
			return	GetPath(trans.parent,path);
		}
		return	path;
	}

	/// <summary>
	/// Logs diagnostics for each system to NativeLog, then restarts it.
	/// </summary>
	public void ReSimulate()
	{
		foreach( ParticleSystem pfx in this.References )
		{
			NativeLog.nPrint( "===========================================================================" );
			NativeLog.nPrint( "================================================ Name: " + pfx.name );
			NativeLog.nPrint( "================================================ IsPlaying: " + pfx.isPlaying );
			NativeLog.nPrint( "================================================ Size: "+ pfx.startSize );
			NativeLog.nPrint( "================================================ Speed: "+ pfx.startSpeed );
			NativeLog.nPrint( "================================================ Position: " + pfx.transform.localPosition );
			NativeLog.nPrint( "================================================ Layer: " + LayerMask.LayerToName( pfx.gameObject.layer ) );
			NativeLog.nPrint( "================================================ IsActive " + pfx.gameObject.activeInHierarchy );
			NativeLog.nPrint( "================================================ Path: " + GetPath( pfx.transform, pfx.transform.name ) );
			pfx.Play();
		}
	}

	void Awake()
	{
		// 初期設定
		this.Stop2Destroy			= true;	// 停止したら削除
		
		// Passing true includes inactive children, so hidden systems are also scaled, colored and
		// counted by isPlaying.
		References					= GetComponentsInChildren<ParticleSystem>(true);
		foreach( var pfx in References )
		{
			Defaults.Add( new Default(pfx) );
		}
	}

	///
	/// カラーセット
	///
	Color	m_Color;
	/// <summary>
	/// Once SetColor is called, Update recolors every frame from then on.
	/// </summary>
	bool	m_isColor	= false;
	public	void	SetColor( Color col )
	{
		m_Color		= col;
		m_isColor	= true;
		foreach( var pfx in References )
		{
			pfx.startColor	= m_Color;
		}
	}

	void Update()
	{
		if( m_isColor )
		{
			foreach(var pfx in this.References)
			{
				pfx.startColor	= m_Color;
				
				// Existing live particles are recolored too, not only new ones, with the buffer
				// sized to the current count.
				ParticleSystem.Particle[]	particles	= new ParticleSystem.Particle[pfx.particleCount];
				int	aliveParticles	= pfx.GetParticles( particles );
				for( int i = 0; i < aliveParticles; i++ )
				{
					particles[i].color		= m_Color;
				}
				pfx.SetParticles( particles, aliveParticles );
			}
		}
		
		// 追跡
		if( Follow && follow_target!=null )
		{
			gameObject.transform.position	= follow_target.position;
		}
		
		// 再生中は以降の処理に進まない
		if( isPlaying() )
		{
			// Destruction waits while any system plays, so a looping system keeps the effect alive
			// until Stop or Loop=false.
			return;
		}
		
		// エフェクトを削除するかどうか		
		if( Stop2Destroy )
		{
			Destroy(this.gameObject);
			// Destroy takes effect at frame end; clearing References makes Loop, isPlaying and
			// Stop return early in the meantime.
			References	= null;
		}
	}
	
	///
	/// 終了
	///
	void OnDestroy()
	{
		if( seHandle != 0 )
		{
			bsSingleton<bsSoundManager>.Instance.SE.Stop( seHandle, 0.1f );
			seHandle	= 0;
		}
	}
}
