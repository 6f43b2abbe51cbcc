using UnityEngine;
using System.Collections.Generic;

//============================================
// HP表示　処理まとめ
//============================================
public class dunUIHPHolder : MonoBehaviour {

	//===============================================
	// STATIC 定数
	//===============================================
	private	const	int		GO_HP_NUM_LIST_MAX		= 20;

	//===============================================
	// オブジェクト
	//===============================================
	public	GameObject				hp_gauge;		// メンバーごとのHPゲージ
	public	GameObject				hp_num;			// ダメージ・回復の数値

	//===============================================
	// 変数
	//===============================================
	public	float					m_hpGaugeAnimeTime;				// ゲージが動く時間
	public	float					m_hpGaugeDispTimeAfterAnim;		// 動いた後に表示を続ける時間
	public	float					m_hpGaugeOffsetY;
	public	float					m_hpNumDispInterval;			// 数値表示の間隔
	public	float					m_hpNumOffsetY;
	public	float					m_hpNumDispTime = 1.0f;			// 数値の表示時間
	public	Color					m_hpNumColorDamage = Color.white;
	public	Color					m_hpNumColorCritical = Color.yellow;
	public	Color					m_hpNumColorRecover = Color.green;

	private	List<UILabel>			m_listHPNum;
	private	List<float>				m_listHPNumEndTime;
	private	List<Vector3>			m_listHPNumPos;
	private	int						m_indexHPNumCount;

	// アトリビュート
	//===============================================
	public GameObject GoCam2D { get; private set; }

	//===============================================
	// 生成
	//===============================================
	/// <summary>
	/// Call before any HP display: it puts the holder under the 2D camera and builds the pool of
	/// number labels.
	/// </summary>
	public void Create()
	{
		m_indexHPNumCount = 0;

		// 親設定
		GoCam2D = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
		if( null != GoCam2D )
		{ this.gameObject.transform.parent = GoCam2D.transform; }

		// スケール設定
		this.gameObject.transform.localScale = new Vector3( 1.0f, 1.0f, 1.0f );

		// 数値の生成
		m_listHPNum = new List<UILabel>(GO_HP_NUM_LIST_MAX);
		m_listHPNumEndTime = new List<float>(GO_HP_NUM_LIST_MAX);
		m_listHPNumPos = new List<Vector3>(GO_HP_NUM_LIST_MAX);
		if( null != hp_num )
		{
			for( int ii=0; ii<GO_HP_NUM_LIST_MAX; ii++ )
			{
				GameObject obj = Object.Instantiate(hp_num) as GameObject;
				obj.transform.parent = this.gameObject.transform;
				obj.transform.localScale = new Vector3( 1.0f, 1.0f, 1.0f );
				obj.SetActive( false );
				m_listHPNum.Add( obj.GetComponentInChildren<UILabel>() );
				m_listHPNumEndTime.Add( 0.0f );
				m_listHPNumPos.Add( Vector3.zero );
			}
		}
	}

	/// <summary>
	/// Only parties get an HP display; any other dunOpeBase is ignored.
	/// </summary>
	public void CreateHPObject(dunOpeBase opeBase)
	{
		dunOpeParty ope = opeBase as dunOpeParty;
		if (null == ope)
		{ return; }

		GameObject goHP	= new GameObject("hp_party_" + ope.gameObject.name);

		goHP.transform.parent = this.gameObject.transform;
		goHP.transform.localScale = new Vector3( 1.0f, 1.0f, 1.0f );

		dunUIHPParty hp = goHP.AddComponent<dunUIHPParty>();

		hp.Create(this, ope);
	}

	/// <summary>
	/// Shows one damage (negative) or recovery (positive) number at a 3D position. The oldest
	/// label is reused when all are showing.
	/// </summary>
	public void StartDispHPNum( int amount, Vector3 pos, int attr, bool critical )
	{
		if( null == m_listHPNum || 0 == m_listHPNum.Count )
		{ return; }

		m_indexHPNumCount = ( m_indexHPNumCount + 1 ) % m_listHPNum.Count;
		UILabel label = m_listHPNum[ m_indexHPNumCount ];
		if( null == label )
		{ return; }

		label.gameObject.SetActive( true );
		label.text = Mathf.Abs( amount ).ToString();
		label.color = ( 0 < amount ) ? m_hpNumColorRecover : ( critical ? m_hpNumColorCritical : m_hpNumColorDamage );
		pos.y += m_hpNumOffsetY;
		m_listHPNumPos[ m_indexHPNumCount ] = pos;
		m_listHPNumEndTime[ m_indexHPNumCount ] = Time.time + m_hpNumDispTime;
		label.transform.position = WorldPos3DTo2D( pos );
	}

	void Update()
	{
		if( null == m_listHPNum )
		{ return; }

		// 表示時間を過ぎたら非表示、表示中はカメラに合わせて位置更新
		for( int ii=0; ii<m_listHPNum.Count; ii++ )
		{
			UILabel label = m_listHPNum[ ii ];
			if( null == label || !label.gameObject.activeSelf )
			{ continue; }
			if( m_listHPNumEndTime[ ii ] <= Time.time )
			{
				label.gameObject.SetActive( false );
				continue;
			}
			label.transform.position = WorldPos3DTo2D( m_listHPNumPos[ ii ] );
		}
	}

	/// <summary>
	/// Projects through the 3D camera to the screen and back out through the 2D camera. Returns
	/// Vector3.zero when a camera is missing.
	/// </summary>
	public Vector3 WorldPos3DTo2D( Vector3 pos3D )
	{
		if( null == GoCam2D )
		{ return Vector3.zero; }

		Camera cam2d = GoCam2D.camera;
		if( null == cam2d )
		{ return Vector3.zero; }

		Camera cam3d = bsSingleton<dunManager>.Instance.CamCtrl.camera;
		if( null == cam3d )
		{ return Vector3.zero; }

		var	scr	= cam3d.WorldToScreenPoint( pos3D );

		return cam2d.ScreenToWorldPoint( scr );
	}
}
