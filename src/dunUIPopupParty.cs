/*
 * Shows floating popup text for one party. Create stores the holder, subscribes to the party's
 * events, builds one child popup object per member and applies the party's visibility. Each popup
 * event handler asks the holder for a string id and popup kind, reads the text from the downloaded
 * string table and queues it. While the holder allows updates, Update releases at most one queued
 * entry per call, spaced by the holder's display interval, at the party's current position. When
 * the party is removed, or the reference is gone, the handlers are unsubscribed and the GameObject
 * is destroyed.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic;

public class dunUIPopupParty : MonoBehaviour
{
	//----------------------------------------------
	// Accessor.
	//----------------------------------------------
	/// <summary> 親。 </summary>
	public dunUIPopupHolder Parent{ get; private set; }
	/// <summary> 表示対象。 </summary>
	public dunOpeParty OpeParty{ get; private set; }
	/// <summary> プレイヤーフラグ。 </summary>
	public bool IsPlayer { get; private set; }

	//----------------------------------------------
	// member.
	//----------------------------------------------
	/// <summary> キャラクター。 </summary>
	private List<dunUIPopupChara> m_listPopupChara;

	// ポップアップテキスト表示待ちキュー.
	private Queue<dunUIPopupHolder.PopupParam> paramQueue;
	/// <summary>
	/// Holds the Time.time of the last released popup. It starts at zero, so the first entry waits
	/// only until Time.time reaches the interval.
	/// </summary>
	private float lastDispTime;


	//----------------------------------------------
	// Public.
	//----------------------------------------------
	/// <summary>
	/// パーティのポップアップ生成
	/// </summary>
	public void Create(dunUIPopupHolder parent, dunOpeParty opeParty)
	{
		Parent = parent;

		// PopupText and TryDispPopupText both return early until this queue exists, so Create must
		// be called first.
		paramQueue = new Queue<dunUIPopupHolder.PopupParam>();

		SetOpeParty(opeParty);
		CreatePopupChara();
		SetVisible(opeParty.Visible);
	}

	/// <summary>
	/// ポップアップテキスト表示情報 追加.
	/// (通常) キューに登録 → Update用のタイミングで表示させる.
	/// </summary>
	/// <param name="text">Text.</param>
	/// <param name="disp">表示可否.</param>
	/// <param name="kind">ポップアップテキストの種類.</param>
	public void PopupText(string text, bool disp, dunUIPopupHolder.ePopupKind kind)
	{
		if (this.paramQueue == null) {
			return;
		}

		// When disp is false, the text is dropped rather than queued. When the holder has updates
		// enabled, a display is also tried at once. Otherwise the entry stays queued, and Update
		// also skips it, until updates are enabled.
		if (disp == true) {
			// 表示する.
			dunUIPopupHolder.PopupParam param = new dunUIPopupHolder.PopupParam(text, kind);
			// キューに登録.
			this.paramQueue.Enqueue(param);
			// ここでは描画しない.
			if (!Parent.enableUpdate) {
				return;
			}
			// Updateで.
			TryDispPopupText();
		}
	}

	/// <summary>
	/// ポップアップテキスト表示を試行する。（Updateで呼ぶ）.
	/// </summary>
	private void TryDispPopupText()
	{
		if (this.paramQueue == null) {
			return;
		}
		// 表示待ちがあるなら.
		if (this.paramQueue.Count <= 0) {
			return;
		}


		// Example: with an interval of 0.5 and the last display at 10.0, a call at 10.3 gives 0.3
		// and returns with the entry still queued. A call at 10.6 releases exactly one entry.
		float timepass = Time.time - this.lastDispTime;

		if (timepass < this.Parent.m_popupTextDispInterval) {
			// 表示間隔が満たされないなら.
			return;
		}

		// 今描画するので、表示時刻を今に.
		this.lastDispTime = Time.time;
		// 今出す分のデータを取り出す.
		dunUIPopupHolder.PopupParam param = this.paramQueue.Dequeue();
		// The position is read when the entry is released, not when it was queued, so a delayed
		// popup appears where the party is now.
		Vector3 pos = OpeParty.Position.transform.position;
		// ポップアップ開始。.
		Parent.StartDispPopupText(param.text, pos, param.kind);
	}

	//----------------------------------------------
	// MonoBehaviour region.
	//----------------------------------------------
	private void OnDestroy()
	{
		// 操作対象を解除する.
		ClearOpeParty();
	}

	//----------------------------------------------
	// private.
	//----------------------------------------------
	/// <summary>
	/// 対象を変更し、そのイベントを登録
	/// </summary>
	/// <param name="opeParty"> 変更する操作パーティ. </param>
	void SetOpeParty(dunOpeParty opeParty)
	{
		OpeParty = opeParty;
		IsPlayer = (OpeParty is dunOpePartyPlayer);

		// イベント登録.
		OpeParty.EventOnRemoveBase += OnRemoveBase;
		// Every handler added here must be removed in ClearOpeParty with the same method, or the
		// party's events keep delegates to this component after it is destroyed.
		OpeParty.EventOnVisibleChange += OnVisibleChange;
		OpeParty.EventOnPopupTextRev += OnPopupTextRev;
		OpeParty.EventOnPopupTextAnt += OnPopupTextAnt;
		OpeParty.EventOnPopupTextSts += OnPopupTextSts;
		OpeParty.EventOnPopupTextStm += OnPopupTextStm;
		OpeParty.EventOnPopupTextStmMax += OnPopupTextStmMax;
		OpeParty.EventOnPopupTextStole += OnPopupTextStole;
	}

	/// <summary>
	/// 登録した対象を解除
	/// </summary>
	void ClearOpeParty()
	{
		// Guards against a second call. OnRemoveBase clears the party and then destroys the
		// object, which triggers OnDestroy and calls this again.
		if (null == OpeParty) {
			// もともとない.
			return;
		}

		// イベント登録解除.
		OpeParty.EventOnRemoveBase -= OnRemoveBase;
		OpeParty.EventOnVisibleChange -= OnVisibleChange;
		OpeParty.EventOnPopupTextRev -= OnPopupTextRev;
		OpeParty.EventOnPopupTextAnt -= OnPopupTextAnt;
		OpeParty.EventOnPopupTextSts -= OnPopupTextSts;
		OpeParty.EventOnPopupTextStm -= OnPopupTextStm;
		OpeParty.EventOnPopupTextStmMax -= OnPopupTextStmMax;
		OpeParty.EventOnPopupTextStole -= OnPopupTextStole;

		// With the reference nulled, Update destroys this object if it is still alive.
		OpeParty = null;
	}

	/// <summary>
	/// ポップアップキャラクター生成
	/// </summary>
	void CreatePopupChara()
	{
		// パーティ人数分の作成.
		m_listPopupChara = new List<dunUIPopupChara>(OpeParty.Members.Count);
		// Each popup gets the member's index, so the popup objects line up with OpeParty.Members
		// by position. They are parented under this object and are destroyed with it.
		for (int index = 0; index < OpeParty.Members.Count; index++) {
			GameObject objPopupChara = new GameObject("popup_chara_"+index);
			objPopupChara.transform.parent = gameObject.transform;
			objPopupChara.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			dunUIPopupChara uiMane = objPopupChara.AddComponent<dunUIPopupChara>();
			uiMane.Create(this, index);
			m_listPopupChara.Add(uiMane);
		}
	}

	//----------------------------------------------
	// Update region.
	//----------------------------------------------
	/// <summary>
	/// 毎フレーム更新
	/// </summary>
	void Update()
	{
		if (null == OpeParty) {
			Destroy(gameObject);
			return;
		}

		if (!Parent.enableUpdate) {
			// Updateで使用可能じゃないなら.
			return;
		}

		// ポップアップテキスト 表示を試行.
		TryDispPopupText();
	}

	/// <summary>
	/// 削除された
	/// </summary>
	void OnRemoveBase()
	{
		ClearOpeParty();
		Destroy(gameObject);
	}

	/// <summary>
	/// 可視性変更
	/// </summary>
	void OnVisibleChange(bool visible)
	{
		SetVisible(visible);
	}

	/// <summary>
	/// 可視性設定
	/// </summary>
	void SetVisible(bool visible)
	{
	}

	/// <summary>
	/// ポップアップテキスト表示：スキル名
	/// </summary>
	/// <param name="info">Info.</param>
	/// <param name="enable">表示可否.</param>
	/// <param name="disp">表示タイプ.</param>
	void OnPopupTextRev(
		dunOpePartyApplyRev info,	// スキル情報
		bool enable,
		bool disp
	)
	{
		// enable gates the whole handler, while disp is passed on and decides whether PopupText
		// queues the text. No popup appears when the holder's GetPopupParam returns false or the
		// string table is not loaded.
		if (!enable)
			return;

		int nameId;
		dunUIPopupHolder.ePopupKind kind;
		if (dunUIPopupHolder.GetPopupParam(info, out nameId, out kind)) {
			Table.MvTable_StringDownloadTable table = bsSingleton<gdTableHolder>.Instance.StringDl;
			if (table != null) {
				Table.MvTable_StringDownloadTable.Param param = table.Item(nameId);
				this.PopupText(param.m_strA0, disp, kind);
			}
		}
	}

	/// <summary>
	/// ポップアップテキスト表示：状態異常
	/// </summary>
	/// <param name="info">Info.</param>
	/// <param name="enable">表示可否.</param>
	/// <param name="disp">表示タイプ.</param>
	void OnPopupTextAnt(
		dunOpePartyApplyAnt info,	// 状態異常
		bool enable,
		bool disp
	)
	{
		if (!enable)
			return;

		int nameId;
		dunUIPopupHolder.ePopupKind kind;
		if (dunUIPopupHolder.GetPopupParam(info, out nameId, out kind)) {
			Table.MvTable_StringDownloadTable table = bsSingleton<gdTableHolder>.Instance.StringDl;
			if (table != null) {
				Table.MvTable_StringDownloadTable.Param param = table.Item(nameId);
				this.PopupText(param.m_strA0, disp, kind);
			}
		}
	}

	/// <summary>
	/// ポップアップテキスト表示：ステータス上昇/低下
	/// </summary>
	/// <param name="info">Info.</param>
	/// <param name="enable">表示可否.</param>
	/// <param name="disp">表示タイプ.</param>
	void OnPopupTextSts(
		dunOpePartyApplySts info,	// ステータス上昇/低下
		bool enable,
		bool disp
	)
	{
		if (!enable)
			return;

		int nameId;
		dunUIPopupHolder.ePopupKind kind;
		if (dunUIPopupHolder.GetPopupParam(info, out nameId, out kind)) {
			Table.MvTable_StringDownloadTable table = bsSingleton<gdTableHolder>.Instance.StringDl;
			if (table != null) {
				Table.MvTable_StringDownloadTable.Param param = table.Item(nameId);
				this.PopupText(param.m_strA0, disp, kind);
			}
		}
	}

	/// <summary>
	/// ポップアップテキスト表示：スタミナ
	/// </summary>
	/// <param name="cc">Command.</param>
	/// <param name="enable">表示可否.</param>
	/// <param name="disp">表示タイプ.</param>
	void OnPopupTextStm(
		dunCalcCommand_STAMINA cc,	// スタミナ加減
		bool enable,
		bool disp
	)
	{
		if (!enable)
			return;

		int nameId;
		dunUIPopupHolder.ePopupKind kind;
		if (dunUIPopupHolder.GetPopupParam(cc, out nameId, out kind)) {
			Table.MvTable_StringDownloadTable table = bsSingleton<gdTableHolder>.Instance.StringDl;
			if (table != null) {
				Table.MvTable_StringDownloadTable.Param param = table.Item(nameId);
				this.PopupText(param.m_strA0, disp, kind);
			}
		}
	}

	/// <summary>
	/// ポップアップテキスト表示：最大スタミナ
	/// </summary>
	/// <param name="cc">Command.</param>
	/// <param name="enable">表示可否.</param>
	/// <param name="disp">表示タイプ.</param>
	void OnPopupTextStmMax(
		dunCalcCommand_STAMINAMAX cc,	// スタミナ最大値加減
		bool enable,
		bool disp
	)
	{
		if (!enable)
			return;

		int nameId;
		dunUIPopupHolder.ePopupKind kind;
		if (dunUIPopupHolder.GetPopupParam(cc, out nameId, out kind)) {
			Table.MvTable_StringDownloadTable table = bsSingleton<gdTableHolder>.Instance.StringDl;
			if (table != null) {
				Table.MvTable_StringDownloadTable.Param param = table.Item(nameId);
				this.PopupText(param.m_strA0, disp, kind);
			}
		}
	}

	/// <summary>
	/// ポップアップテキスト表示：盗む
	/// </summary>
	/// <param name="cc">Command.</param>
	void OnPopupTextStole(
		dunCalcCommand_STOLE cc	// 盗む
	)
	{
		// Unlike the other handlers, this one has no enable or disp flags: a stole popup is queued
		// whenever the holder supplies a string id.
		int nameId;
		dunUIPopupHolder.ePopupKind kind;
		if (dunUIPopupHolder.GetPopupParam(cc, out nameId, out kind)) {
			Table.MvTable_StringDownloadTable table = bsSingleton<gdTableHolder>.Instance.StringDl;
			if (table != null) {
				Table.MvTable_StringDownloadTable.Param param = table.Item(nameId);
				// 必ず表示.
				this.PopupText(param.m_strA0, true, kind);
			}
		}
	}
}
