/*
 * Paints the dungeon layout into a 64×64 point-filtered texture, one pixel per chip, and converts
 * world positions to positions on the minimap quad. Create must run after the map data exists. It
 * builds the texture, insets the quad's UVs by m_uvMargin, computes WorldToMinimapScale, derives
 * PixelWorldOrigin from the map size and the centring ratios, and then paints every chip's colour
 * with alpha 0 so the whole map starts hidden. SetVisible later reveals or hides chips by changing
 * only their alpha. The camera line and path line use WorldToMinimapPos to place their vertices on
 * the same grid.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class dunMinimapMap : MonoBehaviour, IDisposable
{
	private const int MAP_GRID_W = 64;
	private const int MAP_GRID_H = 64;
	/// <summary>
	/// The texture size scales with this value, and each chip fills a GRID_PIXEL_NUM ×
	/// GRID_PIXEL_NUM block.
	/// </summary>
	private const int GRID_PIXEL_NUM = 1;  // 1chipあたりのピクセル数
	private const int MINIMAP_TEX_W = MAP_GRID_W * GRID_PIXEL_NUM;
	private const int MINIMAP_TEX_H = MAP_GRID_H * GRID_PIXEL_NUM;
	
	[SerializeField]
    float m_alpha = 0.4f;
    [SerializeField]
    Color m_colorRoom = new Color( 1, 1, 1, 1 );
    [SerializeField]
    Color m_colorPass = new Color( 1, 1, 1, 1 );
    [SerializeField]
    Color m_colorWall = new Color( 0, 0, 1, 1 );
    [SerializeField]
    Color m_colorStairs = new Color( 0, 0, 0, 1 );
	
	/// <summary>
	/// Fraction trimmed from each texture edge. For example, 0.1 shows UVs 0.1 to 0.9, and Create
	/// enlarges the scale by 1/(1-0.2) = 1.25 to match.
	/// </summary>
	[SerializeField]
	float m_uvMargin;
	[SerializeField]
	bool m_dispWall;
	
	/// <summary>
	/// Share of the unused texture space placed before the map on each axis; 0.5 centres the map.
	/// </summary>
	[SerializeField]
	float m_offsetRatioX = 0.5f;
	[SerializeField]
	float m_offsetRatioY = 0.5f;

    public float WorldToMinimapScale { get; private set; }
	private bsPoint PixelWorldOrigin { get; set; }

    public void Create()
    {
		CreateMapTex();
		UpdateUV();
		
		// For example, with localScale.x = 6.4 and no margin, the scale is 6.4/64 = 0.1 per pixel;
		// with a margin of 0.1 it becomes 0.125.
		float scaleByCamParam = 1.0f / ( 1.0f - m_uvMargin * 2f );
        WorldToMinimapScale = gameObject.transform.localScale.x / MAP_GRID_W * scaleByCamParam;
		
		CalcPixelWorldOrigin();
		
		InitMapTexPixel();
    }
	
	void Update()
	{
	}
	
	public void Dispose()
	{
		Destroy( m_tex );
		m_tex = null;
	}
    
    private void CalcPixelWorldOrigin()
    {
		if( null == m_tex ) {
			return;
		}
		
        dunMapData mapData = dunManager.Instance.MapManager.GetData();
		if( null == mapData ) {
			return;
		}
		
		bsSize mapSize = mapData.Size;
		Vector3 mapPos = dunOpeBase.ChipToWorld( mapSize.W, mapSize.H );
		
		// The row offset is the negated world z of chip (W, H). The column offset starts at 0, so
		// world x is used as it is.
		PixelWorldOrigin = new bsPoint( 0, (int)(mapPos.z * (-1.0f)) );
		
		// Clamping keeps each offset between 0 and the unused space on that axis whenever the map
		// fits.
		m_offsetRatioX = Mathf.Clamp01( m_offsetRatioX );
		m_offsetRatioY = Mathf.Clamp01( m_offsetRatioY );
		
		// For example, a map 40 wide with a ratio of 0.5 gives (64-40)*0.5 = 12 pixels of padding;
		// the int cast truncates any fraction.
		int offsetX = (int)( ( MAP_GRID_W - mapSize.W ) * m_offsetRatioX );
		int offsetY = (int)( ( MAP_GRID_H - mapSize.H ) * m_offsetRatioY );
		
		PixelWorldOrigin = new bsPoint( PixelWorldOrigin.X + offsetX, PixelWorldOrigin.Y + offsetY );
    }

    private void CreateMapTex()
    {
		// With no mipmaps and point filtering, each chip stays a sharp square of colour.
		m_tex = new Texture2D( MINIMAP_TEX_W, MINIMAP_TEX_H, TextureFormat.ARGB32, false );
		m_tex.filterMode = FilterMode.Point;
		
		Renderer renderer = gameObject.GetComponent< Renderer >();
		if( null != renderer ) {
			renderer.material.SetTexture( "_MainTex", m_tex );
		}
    }
	
	private void UpdateUV()
	{
		MeshFilter mf = gameObject.GetComponent< MeshFilter >();
		if( null == mf ) {
			Debug.LogError( "ミニマップ MeshFilter 取得失敗" );
			return;
		}
		
		// The UVs below are written in the quad's own vertex order, so a mesh with other than four
		// UVs is left untouched.
		if( mf.mesh.uv.Length != 4 ) {
			Debug.LogError( "ミニマップ MeshFilter UV座標配列 長さ想定外 length=" + mf.mesh.uv.Length );
			return;
		}
		
		Vector2 margin = new Vector2( m_uvMargin, m_uvMargin );
		
		Vector2 marginedMin = margin;
		Vector2 marginedMax = new Vector2( 1.0f - m_uvMargin, 1.0f - m_uvMargin );
		
		Vector2[] uvs = new Vector2[ 4 ];
		uvs[ 0 ] = new Vector2( marginedMin.x, marginedMin.y );
		uvs[ 1 ] = new Vector2( marginedMax.x, marginedMax.y );
		uvs[ 2 ] = new Vector2( marginedMax.x, marginedMin.y );
		uvs[ 3 ] = new Vector2( marginedMin.x, marginedMax.y );
		
		mf.mesh.uv = uvs;
	}

    private void InitMapTexPixel()
    {
		if( null == m_tex ) {
			return;
		}
		
		// 透明で塗る
		for( int x=0; x<m_tex.width; ++x ) {
			for( int y=0; y<m_tex.height; ++y ) {
				m_tex.SetPixel( x, y, new Color( 0, 0, 0, 0 ) );
			}
		}
		
		dunMapData mapData = dunManager.Instance.MapManager.GetData();
		if( null == mapData ) {
			return;
		}
		
		bsSize mapSize = mapData.Size;
		
		// A map larger than the texture is not drawn at all; the texture is uploaded fully
		// transparent.
		if( m_tex.width < mapSize.W || m_tex.height < mapSize.H ) {
			Debug.LogError( string.Format( "minimap tex size error. texSize({0}, {1}), mapSize({2}, {3})", 
										m_tex.width, m_tex.height, mapSize.W, mapSize.H ) );
			m_tex.Apply();
			return;
		}
		
        Color colorRoom = m_colorRoom;
        Color colorPass = m_colorPass;
        Color colorWall = m_colorWall;
        Color colorStairs = m_colorStairs;
		// Every colour gets alpha 0 so the map starts hidden. SetMapTexPixelVisible later changes
		// only alpha, which keeps these RGB values.
		colorRoom.a = colorPass.a = colorWall.a = colorStairs.a = 0.0f;
		
		for( int x=0; x<mapSize.W; x++ ) {
			for( int y=0; y<mapSize.H; y++ ) {
				IGrid grid = mapData.GetGrid( x, y );
				if( null == grid ) {
					continue;
				}
				
				Vector3 worldPos = dunOpeBase.ChipToWorld( x, y );
				
				Color color;
				// A PASS chip inside a room uses the room colour and one outside a room uses the
				// corridor colour. Both stair types use the stairs colour, and every other type is
				// drawn as wall.
				if( grid.GetType() == GRID_TYPE.PASS ) {
					if( null == grid.GetRoom() ) {
						color = colorPass;
					} else { 
						color = colorRoom;
					}
				} else if( grid.GetType() == GRID_TYPE.STAIRS_U || grid.GetType() == GRID_TYPE.STAIRS_D ) {
					color = colorStairs;
				} else {
					color = colorWall;
				}
				
				// The pixel comes from the chip's world x and z, truncated to int, not from the
				// chip indices.
				SetMapTexPixelColor( (int)worldPos.x, (int)worldPos.z, ref color );
			}
		}
		
		m_tex.Apply();
    }
	
    void SetMapTexPixelColor( int worldX, int worldZ, ref Color color )
	{
		bsPoint p = WorldToPixel( worldX, worldZ );
		
		// The whole pixel block must fit inside the texture. With one pixel per chip, p.X = 63
		// fits and 64 does not; an out-of-range chip logs a warning and is skipped.
		if( 0 > p.X || m_tex.width < p.X + GRID_PIXEL_NUM || 0 > p.Y || m_tex.height < p.Y + GRID_PIXEL_NUM ) {
			Debug.LogWarning( string.Format( "SetMapTexPixelColor texSize({0}, {1}) pixel({2}, {3})", 
											m_tex.width, m_tex.height, p.X, p.Y ) );
			return ;
		}
		
		for( int y=0; y<GRID_PIXEL_NUM; ++y ) {
			for( int x=0; x<GRID_PIXEL_NUM; ++x ) {
				m_tex.SetPixel( p.X + x, p.Y + y, color );
			}
		}
    }
	
	void SetMapTexPixelVisible( int worldX, int worldZ, bool visible )
	{
		bsPoint p = WorldToPixel( worldX, worldZ );
		
		if( 0 > p.X || m_tex.width < p.X + GRID_PIXEL_NUM || 0 > p.Y || m_tex.height < p.Y + GRID_PIXEL_NUM ) {
			Debug.LogWarning( string.Format( "SetMapTexPixelVisible texSize({0}, {1}) pixel({2}, {3})", 
											m_tex.width, m_tex.height, p.X, p.Y ) );
			return ;
		}
		
		// Reads the block's first pixel, replaces only its alpha and writes it over the block. No
		// Apply is done here; SetVisible uploads once after its loop.
		Color color = m_tex.GetPixel( p.X, p.Y );
		color.a = ( visible ? m_alpha : 0.0f );
		for( int y=0; y<GRID_PIXEL_NUM; ++y ) {
			for( int x=0; x<GRID_PIXEL_NUM; ++x ) {
				m_tex.SetPixel( p.X + x, p.Y + y, color );
			}
		}
	}
	
	bsPoint WorldToPixel( int worldX, int worldZ )
	{
		// For example, world (5, -3) with an origin of (12, 20) maps to pixel (17, 17).
		return new bsPoint( ( worldX + PixelWorldOrigin.X ) * GRID_PIXEL_NUM, ( worldZ + PixelWorldOrigin.Y ) * GRID_PIXEL_NUM );
	}
	
	Vector3 WorldToPixel( Vector3 world )
	{
		return new Vector3( ( world.x + PixelWorldOrigin.X ) * GRID_PIXEL_NUM, world.y, ( world.z + PixelWorldOrigin.Y ) * GRID_PIXEL_NUM );
	}
	
	public Vector3 WorldToMinimapPos( Vector3 posWorld )
	{
		Vector3 posPixel = WorldToPixel( posWorld );
		
		posPixel.x += 0.5f;		// Z_OBJ_OFFSETの兼ね合いで 0.5 ずらした
		posPixel.z += 0.5f;
		
		// Subtracting 32, half the 64-pixel grid, moves the texture centre to the quad's origin.
		// For example, pixel (32.5, 32.5) becomes 0.5, then 0.05 at a scale of 0.1, before the
		// object's position is added.
		posPixel -= new Vector3( 32.0f, 0.0f, 32.0f );
		posPixel *= WorldToMinimapScale / GRID_PIXEL_NUM;
		posPixel += gameObject.transform.position;
		
		return posPixel;
	}
	
	/// <summary>
	/// Chip points are converted to world and then to pixels; a single Apply at the end uploads
	/// every change at once.
	/// </summary>
	public void SetVisible( bool visible, List< GridSimu > listGridSimu )
	{
		if( null == listGridSimu ) {
			return;
		}
		
		foreach( GridSimu gridSimu in listGridSimu ) {
			IGrid grid = gridSimu.Grid;
			
			if( !m_dispWall && GRID_TYPE.WALL == grid.GetType() ) {
				continue ;
			}
			
			Vector3 pos = dunOpeBase.ChipToWorld( grid.GetPoint().X, grid.GetPoint().Y );
			
			SetMapTexPixelVisible( (int)pos.x, (int)pos.z, visible );
		}
		
		m_tex.Apply();
	}
	
	
	private Texture2D m_tex;
}
