/*
 * Draws the main camera's ground footprint on the minimap as a closed four-sided line. Create,
 * called by dunMinimapManager, adds a MeshFilter and builds a four-vertex line strip that starts
 * hidden. Each Update, while the camera control type is MOVE, it casts rays through the four
 * screen corners onto the y=0 plane and maps each hit through dunMinimapMap.WorldToMinimapPos into
 * a vertex. In any other camera mode the line is hidden.
 */
using System;
using System.Diagnostics;
using UnityEngine;

public class dunMinimapCameraLine : MonoBehaviour, IDisposable
{
	public void Dispose()
	{
		if( m_mesh ) {
			Destroy( m_mesh );
		}
	}

	public void Create( dunMinimapManager manager )
	{
		m_manager = manager;
		
		MeshFilter mf = gameObject.AddComponent<MeshFilter>();
		if( null == mf ) {
			UnityEngine.Debug.LogError( "meshFilter null" );
			return;
		}

		m_mesh = new Mesh();
		m_mesh.name = "line";

		// These vertices are placeholders that Update overwrites; only the count of four matters,
		// because Update gives up on any other count.
		Vector3[] points = new Vector3[4]
		{
			Vector3.up, Vector3.right, Vector3.down, Vector3.left,
		};
		// Repeating index 0 at the end closes the loop, so the corners are drawn 0→1→2→3→0.
		int[] indices = new int[5] { 0, 1, 2, 3, 0, };

		m_mesh.vertices = points;
		m_mesh.SetIndices( indices, MeshTopology.LineStrip, 0 );
		m_mesh.RecalculateBounds();

		mf.sharedMesh = m_mesh;
		
		SetVisible( false );
	}
	
	// Update is called once per frame
	void Update ()
	{
		if( dunCamCtrl.TYPE.MOVE != dunManager.Instance.CamCtrl.Type ) {
			SetVisible( false );
			return;
		}
		
		Camera cam = dunManager.Instance.CamCtrl.camera;
		if( null == cam ) {
			return;
		}
		
		if( null == m_manager ) {
			return;
		}
		
		if( null == m_manager.MinimapMap ) {
			return;
		}
		
		if( null == m_mesh ) {
			return;
		}
		
		if( m_mesh.vertices.Length != 4 ) {
			return;
		}
		
		SetVisible( true );
		
		Vector3 [] posScreen = new Vector3[]
		{ 
			new Vector3( 0, 0, 0 ),
			new Vector3( Screen.width, 0, 0 ),
			new Vector3( Screen.width, Screen.height, 0 ),
			new Vector3( 0, Screen.height, 0 ),
		};
		
		// Mesh.vertices returns a copy, so the edited array has to be assigned back further down.
		Vector3[] verts = m_mesh.vertices;
		
		for( int i=0; i<posScreen.Length; ++i ) {
			Ray ray = cam.ScreenPointToRay( posScreen[ i ] );
			Vector3 posWorld;
			// A corner whose ray misses the plane keeps its vertex from the previous frame.
			if( !bsCollide.IsCollideToPlane( out posWorld, ray, Vector3.zero, Vector3.up, true ) ) {
				continue;
			}
			
			verts[ i ] = m_manager.MinimapMap.WorldToMinimapPos( posWorld );
		}
		
		m_mesh.vertices = verts;
		m_mesh.RecalculateBounds();		
	}

	private void SetVisible( bool visible )
	{
		if( null == renderer ) {
			return;
		}
		
		// Skips the assignment when the state is already correct, since this runs every frame.
		if( renderer.enabled == visible ) {
			return;
		}
		
		renderer.enabled = visible;
	}

	private dunMinimapManager m_manager;
	private Mesh m_mesh;
}
