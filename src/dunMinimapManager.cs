/*
 * Sets up the minimap and creates markers for dungeon objects. Create scans this object's children
 * by name to bind the map, camera-line and path-line components, creating the two lines
 * immediately. It then creates the map, resolves the DunRenMinimap layer, finds the minimap
 * camera, and finally spawns markers for each party held by dunManager. The map must be bound
 * before its Create runs, and the layer must be resolved before any marker is spawned, because
 * each marker takes that layer. CreateViewObject picks a prefab by the concrete dunOpeBase type,
 * parents the instance under this object and attaches a dunMinimapViewObject initialised with this
 * manager and the operator.
 */
using System;
using UnityEngine;

public class dunMinimapManager : MonoBehaviour
{
	private const string GO_MAP_NAME = "minimap_map";
	private const string GO_CAMERA_NAME  = "minimap_camera";
	private const string GO_CAMERA_LINE_NAME = "minimap_cameraline";
	private const string GO_CAMERA_PATH_NAME = "minimap_pathline";
	
	public GameObject MinimapPlayer;
	public GameObject MinimapMonster;
	public GameObject MinimapGate;
	public GameObject MinimapTreasureBox;
	
    public dunMinimapCamera MinimapCamera { get; private set; }
    public dunMinimapMap MinimapMap { get; private set; }
    public dunMinimapPathLine PathLine { get; private set; }

    public void Create()
    {
		GetGameObjectOnStart();
		
		if( null != MinimapMap ) {
			MinimapMap.Create();
		}
		
		m_layerDunRenMinimap = LayerMask.NameToLayer( "DunRenMinimap" );
		// NameToLayer returns -1 for an unknown layer name; the error is logged but setup
		// continues.
		if( -1 == m_layerDunRenMinimap ) {
			Debug.LogError( string.Format( "layer error m_layerDunRenMinimap[{0}]\n", m_layerDunRenMinimap ) );
		}
		
		// The camera is searched for by name across the whole scene, unlike the other parts, which
		// are looked up only among this object's children.
		MinimapCamera = GameObject.Find( GO_CAMERA_NAME ).GetComponent< dunMinimapCamera >();
		if( MinimapCamera == null ){
			Debug.LogError( "not found minimap camera" );
		}
		
		CreateViewObjOnStart();
    }
	
	private void GetGameObjectOnStart()
	{
		Transform[] trans = gameObject.GetComponentsInChildren< Transform >();
		foreach( Transform tran in trans ) {
			string goName = tran.gameObject.name;
			// If several children share one of these names, the map and path line end up bound to
			// the last one found. Every camera line that is found is created.
			if( goName.Equals( GO_MAP_NAME ) ) {
				MinimapMap = tran.gameObject.GetComponent< dunMinimapMap >();
			} else if( goName.Equals( GO_CAMERA_LINE_NAME ) ) {
				dunMinimapCameraLine line = tran.gameObject.GetComponent< dunMinimapCameraLine >();
				if( null != line ) {
					line.Create( this );
				}
			} else if( goName.Equals( GO_CAMERA_PATH_NAME ) ) {
				PathLine = tran.gameObject.GetComponent< dunMinimapPathLine >();
				if( null != PathLine ) {
					PathLine.Create( this );
				}
			}
		}
	}
	
	private void CreateViewObjOnStart()
	{
        // Only parties are given markers here; gates, chests and items get markers only when
        // CreateViewObject is called with them.
        foreach( dunOpeParty v in dunManager.Instance.Holder.m_party ) {
			CreateViewObject( v );
		}
	}

    public void CreateViewObject( dunOpeBase opeBase )
	{
		GameObject vo = CreateGOViewObj( opeBase );
		if( null == vo ) {
			return;
		}
		
		vo.transform.parent = gameObject.transform;
		
		dunMinimapViewObject comp = vo.AddComponent< dunMinimapViewObject >();
		comp.Create( this, opeBase );
	}
	
	private GameObject CreateGOViewObj( dunOpeBase opeBase )
	{
		if( null == opeBase ) {
			return null;
		}
		
		GameObject viewObj = null;
		if( opeBase is dunOpePartyPlayer ) {
			viewObj = Instantiate( MinimapPlayer ) as GameObject;
			viewObj.name = "vo_" + opeBase.gameObject.name;
			
			Renderer renderer = viewObj.GetComponent< Renderer >();
			if( null != renderer ) {
				// Renderer.material gives this marker its own material instance. Raising its queue
				// by one draws the player marker after other markers that share the prefab queue.
				renderer.material.renderQueue = renderer.material.renderQueue + 1;
                Debug.Log("renderer.material.renderQueue:" + renderer.material.renderQueue);
			}
		} else if( opeBase is dunOpePartyMonster ) {
			viewObj = Instantiate( MinimapMonster ) as GameObject;
			viewObj.name = "vo_" + opeBase.gameObject.name;
		} else if( opeBase is dunOpeObjectGate ) {
			viewObj = Instantiate( MinimapGate ) as GameObject;
			viewObj.name = "vo_" + opeBase.gameObject.name;
		} else if( opeBase is dunOpeObjectTbox || opeBase is dunOpeObjectItem ) {
			viewObj = Instantiate( MinimapTreasureBox ) as GameObject;
			viewObj.name = "vo_" + opeBase.gameObject.name;
		}
		
		// Any other operator type gets no marker, and CreateViewObject returns without adding one.
		if( null == viewObj ) {
			return null;
		}
		
		viewObj.layer = m_layerDunRenMinimap;
		
		return viewObj;
	}

    int m_layerDunRenMinimap;
}
