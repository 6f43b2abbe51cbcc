/*
 * Plays a flipbook on a particle system by swapping the UVs of its mesh. Start gives the renderer
 * its own mesh from bsExtensionMesh.Clone and precomputes one UV set per grid cell, plus a final
 * all-zero set. Update then picks a set from the elapsed time since the delayed start multiplied
 * by fps. The component works only when the particle renderer has a mesh; otherwise it only logs.
 */
using UnityEngine;
using System.Collections.Generic;

//! 
//! パーティクルシステムのSpriteFrame再生クラス.
//!
//! 
public class bsEffectSpriteFrame : MonoBehaviour
{
	public	int		uvX				= 8;
	public	int		uvY				= 2;
	public	float	fps				= 24.0f;
	public	float	delay;
	public	bool	loop;
	
	int				m_frameNum;
	Vector2			m_size;
	float			m_beginTime;
	ParticleSystem	m_particleSystem;
	
	Mesh			m_mesh;

	/// <summary>
	/// Holds m_frameNum atlas frames, then one all-zero set at index m_frameNum that hides the
	/// sprite.
	/// </summary>
	List<Vector2[]>	m_listUv		= new List<Vector2[]>();
	
	// Use this for initialization
	void Start()
	{
		m_particleSystem				= gameObject.particleSystem;
		
		if(m_particleSystem == null)
		{
			m_particleSystem			= gameObject.GetComponentInChildren<ParticleSystem>();
		}
		
		// Each frame covers 1/uvX by 1/uvY of the texture; the defaults 8 and 2 give cells of
		// 0.125 by 0.5.
		m_size							= new Vector2( 1.0f / uvX, 1.0f / uvY );
		
		m_frameNum						= uvX * uvY;
		
		m_beginTime						= Time.time;
		m_beginTime						+= delay;
		
		m_particleSystem.startLifetime	+= delay;
		m_particleSystem.startDelay		= delay;
		
		ParticleSystemRenderer	pr		= (ParticleSystemRenderer)m_particleSystem.renderer;
		if( pr.mesh == null )
		{
			Debug.Log( "pr.mesh == null\n" );
			return;
		}
		
		m_mesh							= bsExtensionMesh.Clone( pr.mesh );
		
		pr.mesh							= m_mesh;

		Vector2[]	uvBase = new Vector2[m_mesh.uv.Length];
		m_mesh.uv.CopyTo( uvBase, 0 );
		
		for(int i = 0; i < uvBase.Length; i++)
		{
			uvBase[i].x *= m_size.x;
			uvBase[i].y *= m_size.y;
		}
		
		for(int i = 0; i < m_frameNum; i++)
		{
			Vector2[]	uv	= new Vector2[m_mesh.uv.Length];
			
			uvBase.CopyTo( uv, 0 );
			
			float	tu		= (i % uvX);
			float	tv		= (i / uvX);
			// Frames run left to right, then top to bottom: with 8×2, frame 9 has tu 1 and tv 1,
			// giving offset (0.125, 0).
			Vector2	uvOffs	= new Vector2( tu * m_size.x, 1.0f - m_size.y - tv * m_size.y );
			
			// UVをオフセットする
			for(int ii = 0; ii < uv.Length; ii++)
			{
				uv[ii].x	+= uvOffs.x;
				uv[ii].y	+= uvOffs.y;
			}
			
			m_listUv.Add(uv);
		}
		
		// 擬似的に表示を終了させるのに使う、UV値ゼロのリストを追加する。
		Vector2[]	tmpUv	= new Vector2[ m_mesh.uv.Length ];
		for(int ii = 0; ii < tmpUv.Length; ii++)
		{
			tmpUv[ii].x	= 0.0f;
			tmpUv[ii].y	= 0.0f;
		}
		m_listUv.Add( tmpUv );


		// Starts on the blank set, so nothing shows until Update picks a frame.
		SetUV( m_frameNum );
	}
	
	// Update is called once per frame
	void Update ()
	{
		int	idx	= 0;
		
		idx	= (int)((Time.time - m_beginTime) * fps);
		
		// A negative index shows the blank set until the delay passes. Past the last frame, a
		// looping animation wraps (index 19 of 16 frames shows frame 3) and a non-looping one
		// stays blank.
		if( 0 > idx )
		{
			idx		= m_frameNum;
		}
		else
		if( idx >= m_frameNum )
		{
			if( loop )
			{
				idx		%= m_frameNum;
			}
			else
			{
				idx		= m_frameNum;
			}
		}
		
		SetUV( idx );
	}
	
	protected void	SetUV( int index )
	{
		ParticleSystemRenderer	pr	= (ParticleSystemRenderer)m_particleSystem.renderer;
		if( pr.mesh == null )
		{
			Debug.Log( "pr.mesh == null\n" );
			return;
		}
		
		pr.mesh.uv	= m_listUv[index];
	}
}
