using UnityEngine;

/// <summary>
/// Draws the planned route on the dungeon floor as an open line strip through the path's chips,
/// just above the ground.
/// </summary>
public class dunPathLineRenderer : MonoBehaviour
{
	// 地面からの高さ
	private static readonly float OFS_Y = 0.02f;

	private Mesh m_mesh;

	public void Create( )
	{
		MeshFilter mf = gameObject.GetComponent<MeshFilter>();
		if( null == mf ) {
			mf = gameObject.AddComponent<MeshFilter>();
		}

		m_mesh = new Mesh();
		m_mesh.name = "path_line";
		mf.sharedMesh = m_mesh;

		SetVisible( false );
	}

	void OnDestroy( )
	{
		if( m_mesh ) {
			Destroy( m_mesh );
		}
	}

	private void SetVisible( bool visible )
	{
		if( gameObject.activeSelf != visible ) {
			gameObject.SetActive( visible );
		}
	}

	public void SetPathData( bsPoint[] path )
	{
		// A path needs at least two points; shorter input keeps the previous line.
		if( null == path || path.Length < 2 ) {
			return;
		}

		Vector3[] posWorlds = new Vector3[ path.Length ];
		int[] indices = new int[ path.Length ];
		for( int i=0; i<path.Length; ++i ) {
			Vector3 pos = dunOpeBase.ChipToWorld( path[ i ].X, path[ i ].Y );
			pos.y += OFS_Y;
			posWorlds[ i ] = pos;
			indices[ i ] = i;
		}

		m_mesh.triangles = null;
		m_mesh.vertices = posWorlds;
		m_mesh.SetIndices( indices, MeshTopology.LineStrip, 0 );
		m_mesh.RecalculateBounds();

		SetVisible( true );
	}

	public void ClearPathData( )
	{
		SetVisible( false );
	}
}
