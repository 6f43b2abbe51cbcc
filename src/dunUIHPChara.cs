/*
 * Shows one party member's HP changes: each change goes straight to an optional gauge child, and
 * its damage number is queued to appear a few frames later. Create must run first, because it
 * builds the queue and instantiates the grandparent's hp_gauge prefab under this object. Update
 * counts down every queued entry, and TryDispHPNum shows at most one number per call, only once
 * the grandparent's minimum interval has passed and the head entry's wait has reached zero. The
 * member, the model and the screen position are all looked up by MemberIndex through the parent
 * party.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class dunUIHPChara : MonoBehaviour {
	/// <summary>
	/// Trace with 2: ChangeHP queues an entry at 2. The first Update lowers it to 1 and the second
	/// to 0, and TryDispHPNum can then show it.
	/// </summary>
	const int	DISP_WAIT_COUNT	= 2;	// ダメージ数値表示で、HPゲージ側の変化に比べて何フレーム遅らせて開始するか

	/// <summary>
	/// One pending damage number. Update lowers waitCount toward zero.
	/// </summary>
	class ChangeHPParam {
		public int amount;
		public int waitCount;
		public int attr;
		public bool critical;
	}

	public	dunUIHPParty	Parent		{ get; private set; }
	public	int				MemberIndex	{ get; private set; }
	private	dunUIHPGauge	m_hpGauge;
	private	Queue<ChangeHPParam>	m_queueChangeHPParam;
	/// <summary>
	/// Starts at 0, so the first number cannot appear before Time.time reaches m_hpNumDispInterval.
	/// </summary>
	private	float			m_hpNumDispLastTime;	// 前回数値を表示した時刻
	
	/**
	 * 初期化
	 */
	public void Create( dunUIHPParty parent, int memberIndex ) {
		this.Parent			= parent;
		this.MemberIndex	= memberIndex;
		m_queueChangeHPParam	= new Queue<ChangeHPParam>();
		
		// HPゲージ作成
		if ( null != Parent.Parent.hp_gauge ) {
			GameObject	go			= Instantiate(Parent.Parent.hp_gauge) as GameObject;
			go.transform.parent		= gameObject.transform;
			go.transform.localScale	= new Vector3( 1, 1, 1 );
			
			m_hpGauge	= go.AddComponent<dunUIHPGauge>();
			m_hpGauge.Create(this);
		}
	}

	/**
	 * HP変動
	 */
	public void ChangeHP( int amount, bool disp, int attr, bool critical ) {
		if ( null != m_hpGauge ) {
			m_hpGauge.ChangeHP( amount, disp );
		}

		// 表示
		if ( disp ) {
			ChangeHPParam param	= new ChangeHPParam();
			param.amount		= amount;
			param.waitCount		= DISP_WAIT_COUNT;
			param.attr			= attr;
			param.critical		= critical;
			m_queueChangeHPParam.Enqueue( param );

			// The new entry still waits DISP_WAIT_COUNT frames here, but an older head entry
			// already at zero can be shown now.
			TryDispHPNum();
		}
	}

	void Update() {
		// 待機カウンタ進行
		if ( null != m_queueChangeHPParam ) {	// dunBattleスクリプトを直接GameObjectごと呼び出す実装のため、Createした時点のGameObjectを再利用できない
			// Every entry counts down, not just the head, so a backlog is shown one per interval
			// as soon as the interval allows.
			foreach ( var param in m_queueChangeHPParam ) {
				if ( 0 >= param.waitCount ) {
					continue;
				}

				param.waitCount--;
			}
		}
		
		// ダメージ数値表示できるか試行
		TryDispHPNum();
	}
	
	void TryDispHPNum() {
		if ( null == m_queueChangeHPParam ) {	// dunBattleスクリプトを直接GameObjectごと呼び出す実装のため、Createした時点のGameObjectを再利用できない
			return;
		}
		if ( 0 >= m_queueChangeHPParam.Count ) {
			return;
		}
		
		// 指定時間経過してない場合は、ダメージ数値を表示させない
		if ( Parent.Parent.m_hpNumDispInterval > (Time.time - m_hpNumDispLastTime) ) {
			return;
		}

		// 待機カウンタが0になるのを待つ
		if ( 0 < m_queueChangeHPParam.Peek().waitCount ) {
			return;
		}
		
		// 表示時間更新
		m_hpNumDispLastTime	= Time.time;
		
		// ダメージ数値表示指示
		var param	= m_queueChangeHPParam.Dequeue();
		Vector3	basePos;
		if ( !GetBasePos( out basePos ) ) {
			return;
		}
		Parent.Parent.StartDispHPNum( param.amount, basePos, param.attr, param.critical );
	}

	/**
	 * メンバー情報を取得
	 */
	public dunOpePartyMember GetMember() {
		if ( null == Parent || null == Parent.OpeParty || null == Parent.OpeParty.Members ) {
			return null;
		}
		// Guards against an out-of-range index as well as the null checks above.
		if ( 0 > MemberIndex || Parent.OpeParty.Members.Count <= MemberIndex ) {
			return null;
		}
		return Parent.OpeParty.Members[MemberIndex];
	}

	/**
	 * モデル情報を取得
	 */
	public dunOpeParty.Model GetModel() {
		if ( null == Parent || null == Parent.OpeParty || null == Parent.OpeParty.Models ) {
			return null;
		}

		dunOpeParty.Model	retValue;
		if ( !Parent.OpeParty.Models.TryGetValue( MemberIndex, out retValue ) ) {
			return null;
		}
		return retValue;
	}

	public float GetHPPercent() {
		dunOpePartyMember	member	= GetMember();
		// A MaxHP of zero or less gives 0 instead of dividing by zero. For example, 30/120 gives
		// 0.25, and HP above the maximum clamps to 1.
		if ( null == member || 0 >= member.MaxHP) {
			return 0.0f;
		}
		return Mathf.Clamp01( (float)member.NowHP / (float)member.MaxHP );
	}

	public bool GetBasePos( out Vector3 pos ) {
		dunOpeParty.Model model	= GetModel();
		if ( null == model || null == model.Pedestal ) {
			pos	= Vector3.zero;
			return false;
		}

		pos	= model.Pedestal.gameObject.transform.position;
		return true;
	}
}
