/*
 * Turns a screen touch position into the object it hits. A ray from the 2D GUI camera is tested
 * against the Gui2D layer, and a ray from the dungeon camera against the DunCol layer; both go
 * through the same nearest-collider scan. A hit object is then classified by walking up its
 * parents for a party or object component, or by matching it to a chip of the current floor's map.
 * CreateLayerNo has to run first, or every mask covers all layers.
 */
using UnityEngine;

/// <summary>
/// Touch helpers of the dungeon: rays from the screen into the 2D GUI and into the dungeon's
/// colliders, and what a hit object is (player, monster, object, map cell).
/// </summary>
public static class dunInputUtil
{
	/// <summary>
	/// Stays -1 until CreateLayerNo runs, and also after it when the layer name does not exist;
	/// GetMask then lets every layer through.
	/// </summary>
	private static int s_layerGui2D = -1;
	private static int s_layerDunCol = -1;

	// @brief : レイヤー番号の取得 (無いレイヤーは全レイヤー対象).
	public static void CreateLayerNo()
	{
		s_layerGui2D = LayerMask.NameToLayer( "Gui2D" );
		s_layerDunCol = LayerMask.NameToLayer( "DunCol" );
	}

	private static int GetMask( int layer )
	{
		// Example: layer 8 gives 256, only bit 8; -1 gives ~0, so the scan filters nothing.
		return ( 0 <= layer ) ? ( 1 << layer ) : ~0;
	}

	// @brief : 3Dカメラからのレイ.
	public static bool GetCameraRay( Vector2 pos, out Ray ray )
	{
		ray = new Ray();
		if( null == bsSingleton< dunManager >.Instance || null == bsSingleton< dunManager >.Instance.CamCtrl )
		{
			return false;
		}
		Camera cam = bsSingleton< dunManager >.Instance.CamCtrl.camera;
		if( null == cam )
		{
			return false;
		}
		ray = cam.ScreenPointToRay( new Vector3( pos.x, pos.y, 0.0f ) );
		return true;
	}

	// @brief : 2D GUI に当たったか.
	public static bool IsHitGui2D( Vector2 pos, out RaycastHit hit )
	{
		hit = new RaycastHit();
		// The GUI camera is looked up by its hierarchy path on every call; without it nothing
		// counts as hit.
		GameObject go = GameObject.Find( bs.gui2D + "/" + bs.cam2D );
		Camera cam = ( null != go ) ? go.GetComponent< Camera >() : null;
		if( null == cam )
		{
			return false;
		}
		Ray ray = cam.ScreenPointToRay( new Vector3( pos.x, pos.y, 0.0f ) );
		return Raycast( ray, out hit, GetMask( s_layerGui2D ) );
	}

	// @brief : ダンジョンの当たり判定に当たったか.
	public static bool IsHitDunCol( Vector2 pos, out GameObject goHit )
	{
		goHit = null;
		Ray ray;
		if( false == GetCameraRay( pos, out ray ) )
		{
			return false;
		}
		RaycastHit hit;
		if( false == Raycast( ray, out hit, GetMask( s_layerDunCol ) ) )
		{
			return false;
		}
		// The collider may sit on a child of the party, object or chip; the Is* helpers below walk
		// up from it.
		goHit = hit.collider.gameObject;
		return true;
	}

	public static bool IsPlayer( GameObject go )
	{
		return null != go && IsHas< dunOpePartyPlayer >( go );
	}

	public static bool IsMonster( GameObject go )
	{
		return null != go && IsHas< dunOpePartyMonster >( go );
	}

	public static bool IsObject( GameObject go )
	{
		return null != go && IsHas< dunOpeObject >( go );
	}

	// @brief : マップのマスか.
	public static bool IsMap( GameObject go )
	{
		return null != GetGrid( go );
	}

	// @brief : 発見済みのマスか.
	public static bool IsGridDetect( GameObject go )
	{
		IGrid grid = GetGrid( go );
		if( null == grid )
		{
			return false;
		}
		GridSimu simu = bsSingleton< dunManager >.Instance.MapManager.Simulator.GetGrid( grid.GetPoint() );
		// Only the simulator's cell at the same point carries the DETECT flag, so a chip with no
		// simulator cell counts as undetected.
		return null != simu && ( simu.Attr & GRID_ATTR.DETECT ) == GRID_ATTR.DETECT;
	}

	// @brief : 歩けるマスか (壁以外).
	public static bool IsGridMoveEnable( GameObject go )
	{
		IGrid grid = GetGrid( go );
		// Every cell type other than WALL counts, stairs included.
		return null != grid && GRID_TYPE.WALL != grid.GetType();
	}

	// レイに一番近く当たるコライダー (レイヤーのマスク内、1000まで)
	private static bool Raycast( Ray ray, out RaycastHit hit, int mask )
	{
		hit = new RaycastHit();
		bool isHit = false;
		// Scans every loaded collider rather than making one physics query. The nearest hit within
		// 1000 units wins, and on equal distance the first one found is kept.
		foreach( Collider col in Object.FindObjectsOfType< Collider >() )
		{
			if( !col.enabled || 0 == ( mask & ( 1 << col.gameObject.layer ) ) )
			{
				continue;
			}
			RaycastHit cur;
			if( col.Raycast( ray, out cur, 1000.0f ) && ( !isHit || cur.distance < hit.distance ) )
			{
				hit = cur;
				isHit = true;
			}
		}
		return isHit;
	}

	// 自身か親にコンポーネントがあるか
	private static bool IsHas< T >( GameObject go ) where T : Component
	{
		// Starts at the object itself, then climbs through each parent up to the root.
		for( Transform t = go.transform; null != t; t = t.parent )
		{
			if( null != t.GetComponent< T >() )
			{
				return true;
			}
		}
		return false;
	}

	private static IGrid GetGrid( GameObject go )
	{
		if( null == go || null == bsSingleton< dunManager >.Instance || null == bsSingleton< dunManager >.Instance.MapManager )
		{
			return null;
		}
		dunMapData data = bsSingleton< dunManager >.Instance.MapManager.GetData();
		return ( null != data ) ? data.FindGrid( go ) : null;
	}
}
