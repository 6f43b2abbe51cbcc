/*
 * Draws a route on the minimap as an open line strip. Create, called by dunMinimapManager, adds a
 * MeshFilter with a placeholder four-vertex mesh and deactivates the object. SetPathData replaces
 * the vertices with each path chip mapped through dunMinimapMap.WorldToMinimapPos and shows the
 * line, and ClearPathData hides it again. Visibility is set by activating or deactivating the
 * whole GameObject.
 */
using System;
using System.Diagnostics;
using UnityEngine;

public class dunMinimapPathLine : MonoBehaviour, IDisposable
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

		Vector3[] points = new Vector3[4]
		{
			Vector3.up, Vector3.right, Vector3.down, Vector3.left,
		};
		int[] indices = new int[4] { 0, 1, 2, 3 };

		m_mesh.vertices = points;
		m_mesh.SetIndices( indices, MeshTopology.LineStrip, 0 );
		m_mesh.RecalculateBounds();

		mf.sharedMesh = m_mesh;
		
		SetVisible( false );
	}

	private void SetVisible( bool visible )
	{
		// Deactivating the object hides the line and also stops any other components on it.
		if( gameObject.activeSelf != visible ) {
			gameObject.SetActive( visible );
		}
	}
	
	public void SetPathData( bsPoint[] path )
	{
		if( null == path ) {
			return;
		}
		
		// Fewer than two points cannot make a segment, so the previous line and its visibility are
		// left as they are.
		if( path.Length < 2 ) {
			return ;
		}
		
		Vector3[] posWorlds = new Vector3[ path.Length ];
		// Indices run 0..n-1 with no return to the start, so unlike the camera line the route
		// stays open.
		int[] indices = new int[ path.Length ];
		
		for( int i=0; i<path.Length; ++i ) {
			Vector3 posWorld = dunOpeBase.ChipToWorld( path[ i ].X, path[ i ].Y );
			posWorlds[ i ] = m_manager.MinimapMap.WorldToMinimapPos( posWorld );
			
			indices[ i ] = i;
		}
		
		// Clears the old indices so that the new, possibly shorter, vertex array is not checked
		// against indices from the previous path.
		m_mesh.triangles = null;
		m_mesh.vertices = posWorlds;
		m_mesh.SetIndices( indices, MeshTopology.LineStrip, 0 );
		m_mesh.RecalculateBounds();
		
		SetVisible( true );
	}
	
	public void ClearPathData()
	{
		SetVisible( false );
	}
	
	private dunMinimapManager m_manager;
	private Mesh m_mesh;
}
