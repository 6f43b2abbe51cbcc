/*
 * Spawns battle effects from the effect table. The position overload looks up the table row, loads
 * the prefab through the row's resource path and instantiates it. It then adds an optional
 * sprite-frame component and attaches a bsEffectHandle configured with scale, follow flag and
 * sound. The Transform, pedestal and figure overloads only choose an anchor transform, offset and
 * scale, then funnel into that overload and record the anchor as follow_target. An effect id of
 * eEffBattleTable.NULL still returns a handle, on an empty GameObject.
 */
using UnityEngine;
using Table;

//!
//! エフェクト生成クラス
//!
public sealed class bsEffectFactory
{
	//!	コンストラクタ
	public bsEffectFactory()
	{
	}
	
	public static	bsEffectHandle	GetProduct( int effectId, Vector3 position, Quaternion rotation, float scale )
	{
		bsEffectHandle	product;

		// For the NULL id the handle has no particle systems, so isPlaying is false at once and
		// its Update destroys it on the first frame.
		if( eEffBattleTable.NULL != effectId )
		{
			MvTable_EffBattleTable.Param	effBattleParam	= bsSingleton<gdTableHolder>.Instance.EffBattle.Item( effectId );
			MvTable_ResourceTable.Param		resParam		= bsSingleton<gdTableHolder>.Instance.Resource.Item( effBattleParam.m_resID );
			GameObject						prefab			= bsResourceManager.LoadSyncResource<GameObject>( resParam.m_path );
			
			// The prefab's own stored position acts as an offset rotated into the requested
			// orientation; e.g. a prefab at (0,1,0) with identity rotation spawns one unit above
			// position.
			Vector3 pos				= rotation * prefab.transform.position;
			
			GameObject	obj	= Object.Instantiate( prefab, pos+position, rotation ) as GameObject;
			
			// 拡張
			AddExtComponent( obj, effBattleParam );
			
			// ハンドル生成
			product				= obj.AddComponent<bsEffectHandle>();
			// Scale is written only when a factor differs from 1; table scale 2 with caller scale
			// 0.5 writes (1,1,1).
			if( effBattleParam.m_scale!=1.0f || scale!=1.0f )
			{
				product.Scale		= Vector3.one * effBattleParam.m_scale * scale;
			}
			
			product.Follow		= ( 0 != effBattleParam.m_follow );
			// Cleared here because the Transform overload assigns the anchor after this call
			// returns.
			product.follow_target = null;
			
			product.PlaySE( effBattleParam.m_seID );
		}
		else
		{
			// 何もしないエフェクト
			GameObject	obj	= new GameObject();
			
			product				= obj.AddComponent<bsEffectHandle>();
		}
		return	product;
	}

	/// <summary>
	/// The offset is rotated by the anchor's rotation so it stays local to the anchor;
	/// follow_target is set for every call, but the handle only tracks it when the table's m_follow
	/// is nonzero.
	/// </summary>
	public static	bsEffectHandle	GetProduct( int effectId, Transform transform, Vector3 offset, float scale )
	{
		Vector3	pos		= transform.rotation * offset;
		
		bsEffectHandle	product	= GetProduct( effectId, transform.position + pos, transform.rotation, scale );
		product.follow_target	= transform;
		return	product;
	}

	public static	bsEffectHandle	GetProduct( int effectId, Transform transform, float scale )
	{
		return	GetProduct( effectId, transform, Vector3.zero, scale );
	}
	
	/// <summary>
	/// The anchor comes from m_genType: FIGURE_FX and FIGURE_DMG use the figure's node_fx child,
	/// FIGURE the figure itself, PEDESTAL the "rarity" child of the pedestal's "model". Any other
	/// type, or a failed lookup, falls back to the pedestal.
	/// </summary>
	public static	bsEffectHandle	GetProduct( int effectId, dunUnitPedestal pedestal, dunUnitFigure figure )
	{
		MvTable_EffBattleTable.Param	effBattleParam	= bsSingleton<gdTableHolder>.Instance.EffBattle.Item( effectId );
		GameObject						obj				= null;
		Vector3							offset			= new Vector3( 0.0f, 0.0f, 0.0f );
		if( effBattleParam.m_genType==eEffBattleTable_GenType.FIGURE_FX )
		{
			obj	= bsExtensionGameObject.FindInChildren( figure.gameObject, dunUnitFigure.node_fx );
		}
		else
		if( effBattleParam.m_genType==eEffBattleTable_GenType.FIGURE )
		{
			obj	= figure.gameObject;
		}
		else
		if( effBattleParam.m_genType==eEffBattleTable_GenType.FIGURE_DMG )
		{
			obj	= bsExtensionGameObject.FindInChildren( figure.gameObject, dunUnitFigure.node_fx );
			if( obj!=null )
			{
				// Pulls the spawn halfway back toward the figure origin on x and z; node_fx at
				// local (0.4, 1, -0.2) gives offset (-0.2, 0, 0.1), later rotated by node_fx's
				// rotation.
				offset.x	= -obj.transform.localPosition.x / 2.0f;
				offset.z	= -obj.transform.localPosition.z / 2.0f;
			}
		}
		else
		if( effBattleParam.m_genType==eEffBattleTable_GenType.PEDESTAL )
		{
			GameObject	model	= bsExtensionGameObject.FindInChildren( pedestal.gameObject, "model" );
			obj	= bsExtensionGameObject.FindInChildren( model, "rarity" );
		}
		
		if( obj==null )
		{
			obj	= pedestal.gameObject;
		}
		
		bsEffectHandle	product	= GetProduct( effectId, obj.transform, offset, GetScale( effBattleParam, figure ) );

		return	product;
	}

	/// <summary>
	/// Same anchor choice without a pedestal; unmatched types and a missing node_fx both fall back
	/// to the figure.
	/// </summary>
	public static	bsEffectHandle	GetProduct( int effectId, dunUnitFigure figure )
	{
		MvTable_EffBattleTable.Param	effBattleParam	= bsSingleton<gdTableHolder>.Instance.EffBattle.Item( effectId );
		GameObject						obj				= null;

		if( effBattleParam.m_genType==eEffBattleTable_GenType.FIGURE_FX )
		{
			obj		= bsExtensionGameObject.FindInChildren( figure.gameObject, dunUnitFigure.node_fx );
		}
		else
		if( effBattleParam.m_genType==eEffBattleTable_GenType.FIGURE )
		{
			obj		= figure.gameObject;
		}
		
		if( obj==null )
		{
			obj	= figure.gameObject;
		}
		
		bsEffectHandle	product	= GetProduct( effectId, obj.transform, GetScale( effBattleParam, figure ) );

		return	product;
	}

	/// <summary>
	/// Only the two sprite-frame types add a component: m_extArg0 to m_extArg3 become grid columns,
	/// rows, fps and delay, and looping is on only for SPRITE_FRAME_LOOP.
	/// </summary>
	private static void	AddExtComponent( GameObject g, MvTable_EffBattleTable.Param param )
	{
		if( param.m_extType == eEffBattleTable_ExtType.SPRITE_FRAME				||
			param.m_extType == eEffBattleTable_ExtType.SPRITE_FRAME_LOOP	)
		{
			bsEffectSpriteFrame	com;
			com					= g.AddComponent<bsEffectSpriteFrame>();
			com.uvX				= (int)param.m_extArg0;
			com.uvY				= (int)param.m_extArg1;
			com.fps				= param.m_extArg2;
			com.delay			= param.m_extArg3;
			com.loop			= (param.m_extType==eEffBattleTable_ExtType.SPRITE_FRAME_LOOP);
		}
	}
	
	/// <summary>
	/// FIGURE and PEDESTAL effects use the figure's EffectScale. All other types, FIGURE_FX
	/// included, use 1.
	/// </summary>
	private static float GetScale( MvTable_EffBattleTable.Param param, dunUnitFigure figure )
	{
		if( param.m_genType==eEffBattleTable_GenType.FIGURE || param.m_genType==eEffBattleTable_GenType.PEDESTAL )
		{
			return	figure.EffectScale;
		}
		
		return	1.0f;
	}
}
