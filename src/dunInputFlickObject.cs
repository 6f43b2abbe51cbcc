/*
 * Wraps a root GameObject and three descendants, looked up by name, in an array indexed by TYPE.
 * It exposes guarded operations for position, scale, material colour and alpha, active state, ray
 * hits and bounds. Every operation goes through GetGo, so a null array or empty slot gives a no-op
 * or a default value instead of an exception. Scale is applied only to the TRIANGLE slot, while
 * hit tests and bounds use the TRIANGLE_BODY slot's collider.
 */
using UnityEngine;

/// <summary>
/// ダンジョン入力：フリックオブジェクト情報
/// </summary>
public class dunInputFlickObject
{
	/// <summary>
	/// タイプ
	/// 配列番号と同じになっているので注意！
	/// </summary>
	public enum TYPE
	{
		/// <summary>
		/// Values double as m_goArray indices, so ROOT must stay 0 and the order must match the
		/// constructor's assignments.
		/// </summary>
		ROOT	= 0,
		TRIANGLE	,
		TRIANGLE_BODY	,
		TRIANGLE_SHADOW	,

		/// <summary>
		/// MAX sizes the array, so any new entry has to go before it.
		/// </summary>
		MAX	,
	}
	
	//-------------------------------------------
	// メンバ
	private	GameObject[]		m_goArray	;

	//-------------------------------------------
	// メソッド

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public dunInputFlickObject( GameObject goRoot )
	{
		// ゲームオブジェクト配列作成
		m_goArray	= new GameObject[ (int)dunInputFlickObject.TYPE.MAX ];
		m_goArray[ (int)dunInputFlickObject.TYPE.ROOT ]	= goRoot;
		// Each slot is filled only if a descendant with exactly this name is found; later methods
		// treat an empty slot as absent.
		m_goArray[ (int)dunInputFlickObject.TYPE.TRIANGLE ]	= bsExtensionGameObject.FindInChildren( goRoot , "triangle" );
		m_goArray[ (int)dunInputFlickObject.TYPE.TRIANGLE_BODY ]	= bsExtensionGameObject.FindInChildren( goRoot , "triangle_body" );
		m_goArray[ (int)dunInputFlickObject.TYPE.TRIANGLE_SHADOW ]	= bsExtensionGameObject.FindInChildren( goRoot , "triangle_shadow" );
	}

	/// <summary>
	/// 取得
	/// </summary>
	private GameObject GetGo( dunInputFlickObject.TYPE type )
	{
		if( null == m_goArray )									{	return null;	}
		// Rejects indices past the end; for example, passing MAX (4) returns null here instead of
		// throwing.
		if( m_goArray.Length <= (int)type )	{	return null;	}
		return	m_goArray[ (int)type ];
	}

	/// <summary>
	/// ルートの座標を取得
	/// </summary>
	public Vector3 GetPos( )
	{
		GameObject	goRoot	= GetGo( dunInputFlickObject.TYPE.ROOT );
		if( null == goRoot )									{	return Vector3.zero;	}
		return	goRoot.transform.position;
	}

	/// <summary>
	/// スケールを設定します
	/// </summary>
	public void SetScale( Vector3 scale )
	{
		GameObject	go	= GetGo( dunInputFlickObject.TYPE.TRIANGLE );
		if( null == go )														{	return;	}
		go.transform.localScale	= scale;
	}

	/// <summary>
	/// カラーを変更します
	/// </summary>
	public void SetColor( dunInputFlickObject.TYPE type , Color color )
	{
		GameObject	go	= GetGo( type );
		if( null == go )									{	return;	}
		MeshRenderer	mr	= go.GetComponent< MeshRenderer >();
		if( null == mr )									{	return;	}
		// Renderer.material gives this renderer its own material instance, so the colour change
		// does not spread to other objects sharing the asset.
		mr.material.color	= color;
	}

	/// <summary>
	/// 透明度を変更します
	/// </summary>
	public void SetAlpha( dunInputFlickObject.TYPE type , float alpha )
	{
		GameObject	go	= GetGo( type );
		if( null == go )									{	return;	}
		MeshRenderer	mr	= go.GetComponent< MeshRenderer >();
		if( null == mr )									{	return;	}
		// Color is a struct, so it is copied, its alpha is changed, and it is written back; RGB
		// stays as it was.
		Color	color	= mr.material.color;
		color.a	= alpha;
		mr.material.color	= color;
	}

	/// <summary>
	/// ActiveSelfを設定
	/// </summary>
	public void SetActive( bool active )
	{
		GameObject	go	= GetGo( dunInputFlickObject.TYPE.ROOT );
		if( null == go )									{	return;	}
		// Skips the call when the state already matches.
		if( go.activeSelf == active )			{	return;	}										// 重複設定回避
		go.SetActive( active );
	}

	/// <summary>
	/// レイキャスト
	/// </summary>
	public bool Raycast( Ray ray )
	{
		// 当り判定があるタイプのみ判定
		GameObject	go	= GetGo( dunInputFlickObject.TYPE.TRIANGLE_BODY );
		if( null == go )									{	return false;	}					// 存在確認
		// Without a collider the object cannot be hit, so the result is a miss rather than an
		// error.
		if( null == go.collider )					{	return false;	}					// 当り判定確認
		RaycastHit	hitInfo;
		// Hits farther than 1000 units along the ray are ignored; only the yes/no result is used,
		// and hitInfo is discarded.
		return	go.collider.Raycast( ray , out hitInfo , 1000.0f ); // 1000 : 適当な大きい値
	}

	/// <summary>
	/// 境界ボックスを取得します
	/// </summary>
	public Bounds	GetBounds( )
	{
		// 当り判定があるタイプ
		GameObject	go	= GetGo( dunInputFlickObject.TYPE.TRIANGLE_BODY );
		// The collider's world bounds are preferred. The fallbacks are a zero-size box at the
		// root's position, and otherwise one at the origin.
		if( null != go )			{	if( null != go.collider )	{	return go.collider.bounds;		}	}
		// なかったらRoot
		GameObject	goRoot	= GetGo( dunInputFlickObject.TYPE.ROOT );
		if( null != goRoot )	{	return	new Bounds( goRoot.transform.position , Vector3.zero );		}
		// なにもないとき
		return	new Bounds( new Vector3( ) , Vector3.zero );
	}

}				// end of this class.
