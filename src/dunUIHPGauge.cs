/*
 * Animates one member's HP slider from its value at the last change toward the current HP percent,
 * then hides it. The owning dunUIHPChara calls Create once and ChangeHP on each change; ChangeHP
 * shows the object and records the start time and value. Update interpolates over the
 * grandparent's m_hpGaugeAnimeTime and deactivates the object once the extra display time has also
 * passed. For a player party the face icon HP follows the animated value, and LateUpdate keeps the
 * bar placed over the member's pedestal in UI space.
 */
using UnityEngine;

public class dunUIHPGauge : MonoBehaviour {
	private	dunUIHPChara	m_parent;
	private	UISlider		m_hpSlider;
	private	UISprite[]		m_hpSpriteArray;
	private	float			m_timeChangeStart;
	private	float			m_valueChangeStart;
	private	dunOpePartyMember _member;

	/**
	 * 初期化
	 */
	public void Create( dunUIHPChara parent ) {
		m_parent		= parent;

		m_hpSlider	= gameObject.GetComponentInChildren<UISlider>();
		if ( null != m_hpSlider ) {	// 	ゲージ表示有効
			m_hpSlider.value		= m_parent.GetHPPercent();
		}

		m_hpSpriteArray	= gameObject.GetComponentsInChildren<UISprite>();

		// Hidden until the first ChangeHP.
		gameObject.SetActive(false);
	}

	/**
	 * HP変動
	 */
	public void ChangeHP( int amount, bool disp ) {
		if ( null == m_hpSlider || null == m_hpSpriteArray ) {	// 	ゲージ表示無効
			return;
		}

		gameObject.SetActive(true);
		foreach ( var sprite in m_hpSpriteArray ) {
			// With disp false the object is still activated and the slider still animates, but its
			// sprites stay invisible.
			sprite.enabled	= disp;
		}

		m_timeChangeStart	= Time.time;
		m_valueChangeStart	= m_hpSlider.value;
	}

	void Update() {
		if ( null == m_parent ) {	// dunBattleスクリプトを直接GameObjectごと呼び出す実装のため、Createした時点のGameObjectを再利用できない
			return;
		}
		
		// アニメ時間や表示時間が経過したか
		float timeElapsed	= (Time.time-m_timeChangeStart);
		// ゲージ更新
		UpdateGauge( timeElapsed );
		// Example: an anime time of 0.5 plus a display time of 1.0 hides the bar 1.5 s after the
		// change. Because Update stops on an inactive object, the final face icon sync below runs
		// once.
		if ( m_parent.Parent.Parent.m_hpGaugeAnimeTime + m_parent.Parent.Parent.m_hpGaugeDispTimeAfterAnim <= timeElapsed ) {
			gameObject.SetActive(false);
			
			// プレイヤーの場合、顔アイコンのHPを現在値に合わせる
			if ( m_parent.Parent.IsPlayer ) {
				var member	= m_parent.GetMember();
				if ( member != null )
				{
					UpdateFaceIconHP( member.NowHP );
				}
			}
		}
	}

	void LateUpdate() {
		UpdatePos();
	}

	/**
	 * ゲージ表示更新
	 */
	void UpdateGauge( float timeElapsed ) {
		if ( null == m_hpSlider ) {	// ゲージ表示無効
			return;
		}
		
		float	hpPercent	= m_parent.GetHPPercent();
		
		float	percent;
		if ( 0 < m_parent.Parent.Parent.m_hpGaugeAnimeTime ) {
			// Example: an anime time of 0.5 and 0.25 s elapsed give 0.5, halfway from the start
			// value to the current percent. An anime time of zero or less snaps straight to the
			// current value.
			percent	= Mathf.Clamp01( timeElapsed / m_parent.Parent.Parent.m_hpGaugeAnimeTime );
		}
		else {
			percent	= 1.0f;
		}
		m_hpSlider.value	= Mathf.Lerp( m_valueChangeStart, hpPercent, percent );
		
		// プレイヤーの場合、UI/BARも同期する
		if ( m_parent.Parent.IsPlayer ) {
			var member	= m_parent.GetMember();
			if ( member != null ) {
				// Turns the bar fraction back into HP. For example, MaxHP 200 with a value of
				// 0.425 gives 85.
				int hp	= Mathf.RoundToInt( member.MaxHP * m_hpSlider.value );
				UpdateFaceIconHP( hp );
			}
		}
	}

	/** 顔アイコンのHP更新 */
	void UpdateFaceIconHP( int hpNow ) {
		cmnInitFaces	facesScript	= cmnInitFaces.GetInstance();
		if ( null == facesScript ) {
			return;
		}
		
		// The cached member is looked up again only when it is missing or its Index no longer
		// matches MemberIndex. Find yields null when no player member matches.
		if ( _member == null || ( _member != null && _member.Index != m_parent.MemberIndex ) )
		{
			_member	= bsSingleton<dunManager>.Instance.Holder.m_player.Members.Find( (x) => { return (x.Index == m_parent.MemberIndex); } );
		}

		facesScript.UpdateMemberInfo( _member, hpNow );
	}

	/**
	 * 位置を更新
	 */
	void UpdatePos() {
		Vector3	pos;
		if ( !m_parent.GetBasePos( out pos ) ) {
			return;
		}
		
		// The offset is added in world space before converting to the 2D UI position.
		pos.y	+= m_parent.Parent.Parent.m_hpGaugeOffsetY;
		
		gameObject.transform.position	= m_parent.Parent.Parent.WorldPos3DTo2D( pos );
	}
}
