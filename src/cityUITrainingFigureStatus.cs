/*
 * Shows one character's status sheet on the training screen and colours its stat labels to mark
 * which values change. Awake publishes this component as the static instance, hides the "win01"
 * window and attaches a fresh cmnUIFigureStatus. Each Visible method does the same steps in order:
 * switch on the character camera framed by "win00", remember the character index in _chara, open
 * the shared status panel, wire the magic and prayer buttons, and recolour the labels. Labels can
 * be reset to white, highlighted from the stored level-up difference, or highlighted for a class
 * change. Closing turns the camera off, tweens the panel out and fires the stored close callback
 * once.
 */
using UnityEngine;

public class cityUITrainingFigureStatus : MonoBehaviour
{
	/** シングルトン */
	static private cityUITrainingFigureStatus _instance = null;

	/** コールバック */
	private Callback _close;
	/// <summary>
	/// Parameterless callback type, used here only for the close notification stored in _close.
	/// </summary>
	public delegate void Callback();

	/** キャラIndex */
	private long _chara = -1;

	// キャラステータスUI
	private cmnUIFigureStatus thisFigureStatus;

	/*
	================================================================================================
	セットアップ
	================================================================================================
	*/
	/*
		戻りCallback
	*/
	public void SetCallbackClose(Callback cb)
	{
		// CallbackClose invokes this delegate and then clears it, so a new one must be set before
		// each opening that needs a close notification.
		_close = cb;
	}


	/*
	================================================================================================
	初期化
	================================================================================================
	*/
	// インスタンス取得
	public static cityUITrainingFigureStatus GetInstance()
	{
		// Returns null before Awake has run and after OnDestroy has cleared the field.
		return _instance;
	}

	/// <summary>
	/// Calls SetInstance on the cmnUIFigureStatus added in Awake; VisibleView does this before
	/// calling cmnUIFigureStatus.GetInstance(), while VisibleBeforeClassChange does not and uses
	/// whatever that call returns at the time.
	/// </summary>
	public void SetFigureStatusInstance()
	{
		thisFigureStatus.SetInstance();
	}

	// 初期化
	void Awake()
	{
		// GetComponent of this script's own type on its own object returns this component when
		// only one is attached, so the static field points at this instance.
		_instance = gameObject.GetComponent<cityUITrainingFigureStatus>();

		// The "win01" child is switched off at startup, and nothing in this class switches it back
		// on.
		GameObject rootwin = bsExtensionGameObject.FindInChildren(gameObject, "win01");
		rootwin.SetActive(false);

		// A cmnUIFigureStatus is added at runtime, so every object that carries this script gets
		// its own status component.
		thisFigureStatus = gameObject.AddComponent<cmnUIFigureStatus>();
	}

	// 後処理
	void OnDestroy()
	{
		// Clearing the static field makes GetInstance return null once this object is destroyed.
		_instance = null;
	}


	/*
	================================================================================================
	パワーアップ情報
	================================================================================================
	*/
	/*
		パワーアップ後のステータス
	*/
	public void VisiblePowerup(long chara)
	{
		// VisibleView first sets every label to white, then SetLabelColor turns the changed ones
		// yellow; swapping the two calls would wipe out the highlights.
		VisibleView(chara);
		// _chara was just set to chara by VisibleView, so this looks up the same stored character.
		SetLabelColor(bsSingleton<gdUserData>.Instance.Character.Character[_chara]);
	}

	/*
		ラベルの色を変更
	*/
	private void SetLabelColor(gdCharacter gd_ch)
	{
		// Reads the level-up difference held statically by cmnNetStrengthenPromotion. Each field
		// that is nonzero turns its label yellow, and each zero field leaves it white. For
		// example, Str = 2 and Hp = 0 give a yellow strength label and a white HP label.
		cmnNetStay.LevelupDiff _leveup = cmnNetStrengthenPromotion.LevelupCharactrer;

		// クラス Lv
		GameObject obj;
		// The first class label stays white in this mode whatever the difference holds.
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_type_00");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);

		// Any nonzero Age change, positive or negative, highlights the second class label.
		if(_leveup.Age != 0) {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_type_01");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		} else {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_type_01");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
		}

		// クラス 経験値
		if(cmnNetStrengthenPromotion._is_promotion) {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_exp_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		} else if(0 < _leveup.AddExp) {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_exp_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		} else {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_exp_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
		}

		// マスターLv
		if(_leveup.Level != 0) {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_lv_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_mastery_00");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_mastery_01");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_mastery_02");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		} else {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_lv_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_mastery_00");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_mastery_01");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_mastery_02");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
		}

		// ダイス目 ＨＰ
		if(_leveup.Hp != 0) {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_hp_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		} else {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_hp_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
		}

		// ダイス目 力
		if(_leveup.Str != 0) {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_strength_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		} else {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_strength_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
		}

		// ダイス目 魔力
		if(_leveup.Itl != 0) {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_iq_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		} else {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_iq_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
		}

		// ダイス目 信仰心
		if(_leveup.Pie != 0) {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_piety_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		} else {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_piety_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
		}

		// ダイス目 素早さ
		if(_leveup.Agi != 0) {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_agility_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		} else {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_agility_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
		}

		// ダイス目 体力
		if(_leveup.Vit != 0) {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_vitality_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		} else {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_vitality_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
		}

		// ダイス目 運の良さ
		if(_leveup.Luc != 0) {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_luck_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		} else {
			obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_luck_num");
			cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
		}
	}


	/*
	================================================================================================
	職業変更情報
	================================================================================================
	*/
	/*
		職業変更後のステータス
	*/
	public void VisibleClassChange(long chara)
	{
		VisibleView(chara);
		SetLabelColorClassChange();
	}

	/*
		ラベルの色を変更
	*/
	private void SetLabelColorClassChange()
	{
		// A fixed pattern for a class change: all fourteen labels are yellow except HP, with no
		// check of what actually changed.
		GameObject obj;

		// クラス Lv
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_type_00");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_type_01");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);

		// クラス 経験値
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_exp_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);

		// マスターLv
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_lv_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_mastery_00");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_mastery_01");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_mastery_02");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);

		// ＨＰ
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_hp_num");
		// HP is the only label left white in the class-change pattern.
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);

		// ダイス目 力
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_strength_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);

		// ダイス目 魔力
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_iq_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);

		// ダイス目 信仰心
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_piety_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);

		// ダイス目 素早さ
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_agility_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);

		// ダイス目 体力
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_vitality_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);

		// ダイス目 運の良さ
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_luck_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.yellow);
	}


	/*
	================================================================================================
	メインステータス情報
	================================================================================================
	*/
	/*
		ラベルの色を初期化
	*/
	private void ResetLabelColor()
	{
		// Sets all fourteen status labels to white; VisibleView calls this so a new opening does
		// not keep highlights from the previous one.
		GameObject obj;

		// クラス Lv
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_type_00");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_type_01");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);

		// クラス 経験値
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_exp_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);

		// マスターLv
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_lv_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_mastery_00");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_mastery_01");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_mastery_02");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);

		// ＨＰ
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_hp_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);

		// ダイス目 力
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_strength_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);

		// ダイス目 魔力
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_iq_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);

		// ダイス目 信仰心
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_piety_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);

		// ダイス目 素早さ
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_agility_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);

		// ダイス目 体力
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_vitality_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);

		// ダイス目 運の良さ
		obj = bsExtensionGameObject.FindInChildren(gameObject, "figure_d_luck_num");
		cmnUIVisibleCtrl.SetLabelColor(obj, Color.white);
	}


	/*
	================================================================================================
	転職前ステータス情報
	================================================================================================
	*/
	/*
		転職前のステータス
	*/
	public void VisibleBeforeClassChange(long chara, int job)
	{
		// カメラオン
		SetCamera(true);

		// 開く
		_chara = chara;

		// Builds a separate preview character for the target job instead of editing the stored
		// one, and passes only this preview to the status panel.
		gdCharacter chara_dt = new gdCharacter();

		// 名前、性格
		chara_dt.name = bsSingleton<gdUserData>.Instance.Character.Character[chara].name;
		// Name, potential, figure and spell are taken from the stored character at index chara;
		// the fields below then overwrite parts of the potential.
		chara_dt.potential = bsSingleton<gdUserData>.Instance.Character.Character[chara].potential;

		// 種族情報
		chara_dt.figure = bsSingleton<gdUserData>.Instance.Character.Character[chara].figure;
		chara_dt.spell = bsSingleton<gdUserData>.Instance.Character.Character[chara].spell;
		// Race table row for the character's race, used below for the base stats when the target
		// job is not a high class.
		Table.MvTable_RaceTable.Param race = bsSingleton<gdTableHolder>.Instance.Race.Item(chara_dt.figure.race);

		// ポテンシャル
		chara_dt.potential.level = 1;
		// Age rises by DAYS_OF_YEAR times CLASS_CHANGE_DICE_AGE_ADD from the constant table; for
		// example, constants of 100 and 3 would add 300 to day_old.
		chara_dt.potential.day_old += bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR * bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CLASS_CHANGE_DICE_AGE_ADD;
		// 職業情報を検索
		Table.MvTable_JobTable.Param job_tbl = bsSingleton<gdTableHolder>.Instance.Job.Item(job);
		// 転職
		if(job_tbl.m_isHigh != 0) {
			chara_dt.potential.str = job_tbl.m_highClassStr;
			chara_dt.potential.itl = job_tbl.m_highClassItl;
			chara_dt.potential.pie = job_tbl.m_highClassPie;
			chara_dt.potential.vit = job_tbl.m_highClassVit;
			chara_dt.potential.agi = job_tbl.m_highClassAgi;
			chara_dt.potential.luc = job_tbl.m_highClassLuc;
		} else {
			chara_dt.potential.str = race.m_str;
			chara_dt.potential.itl = race.m_itl;
			chara_dt.potential.pie = race.m_pie;
			chara_dt.potential.vit = race.m_vit;
			chara_dt.potential.agi = race.m_agi;
			chara_dt.potential.luc = race.m_luc;
		}

		// Both experience counters start at zero for the new job, together with level 1 set above.
		chara_dt.potential.exp  = 0;
		chara_dt.potential.aexp = 0;

		// The preview's job is set only after its stats have been chosen from the job table.
		chara_dt.figure.job = job;

		// 装備無し
		chara_dt.equip.info = null;

		// ファイルの命名規則はU5MVインスタンス名でしか指定できない規則になっているので対応。
		cmnUIFigureStatus.GetInstance().OpenOneButton(chara_dt, null, null, CallbackClose, false);

		// 状態
		cmnUIFigureStatus.GetInstance().UpdateCondition(null);

		// コールバック設定
		InitCallback();

		// Colouring runs after the panel has opened; this method never calls ResetLabelColor and
		// uses the class-change pattern directly.
		SetLabelColorClassChange();
	}


	/*
	================================================================================================
	キャラステータス表示制御
	================================================================================================
	*/
	/*
	　表示
	*/
	public void VisibleView(long chara)
	{
		// Registers the component added in Awake before any cmnUIFigureStatus.GetInstance() call
		// below.
		SetFigureStatusInstance();

		// カメラオン
		SetCamera(true);

		// 開く
		_chara = chara;

		// ファイルの命名規則はU5MVインスタンス名でしか指定できない規則になっているので対応。
		cmnUIFigureStatus.GetInstance().OpenOneButton(bsSingleton<gdUserData>.Instance.Character.Character[chara], null, null, CallbackClose, true);

		// 状態
		cmnUIFigureStatus.GetInstance().UpdateCondition(cmnInitFaces.GetCharaStateList(_chara));

		// コールバック設定
		InitCallback();

		// Resetting comes last, so callers that need highlights, such as VisiblePowerup, recolour
		// after this returns.
		ResetLabelColor();
	}

	/*
	 　カメラの設定
	*/
	private void SetCamera(bool flag)
	{
		// When turning the camera on, it is framed by the "TopLeft" and "BottomRight" children of
		// "win00"; when turning it off, null transforms are passed.
		if(flag) {
			GameObject _info = bsExtensionGameObject.FindInChildren(gameObject, "win00");
			GameObject _tp = bsExtensionGameObject.FindInChildren(_info, "TopLeft");
			GameObject _dw = bsExtensionGameObject.FindInChildren(_info, "BottomRight");
			cmnUICamera.GetInstance().SetVisibleNormalChara(flag, _tp.transform, _dw.transform);
		} else {
			cmnUICamera.GetInstance().SetVisibleNormalChara(flag, null, null);
		}
	}

	/**
	 * ボタンコールバック
	 */
	private void InitCallback()
	{
		// 魔法
		gdCharacter name = bsSingleton<gdUserData>.Instance.Character.Character[_chara];
		// The spell check reads the stored character at _chara, not a preview, so in the
		// class-change preview the buttons follow the character's current spells. The magic button
		// is enabled with CallbackMag only when a Mage-genre spell exists.
		if(cmnUIUtility.IsSpellGenreExist(name, Table.eSpellGenreTable.Mage)) {
			cmnUIFigureStatus.GetInstance().SetCallbackMag(true, CallbackMag);
		} else {
			cmnUIFigureStatus.GetInstance().SetCallbackMag(false, null);
		}

		// 祈り
		if(cmnUIUtility.IsSpellGenreExist(name, Table.eSpellGenreTable.Priest)) {
			cmnUIFigureStatus.GetInstance().SetCallbackPri(true, CallbackPri);
		} else {
			cmnUIFigureStatus.GetInstance().SetCallbackPri(false, null);
		}
	
		// ボタン非表示
		cmnUIVisibleCtrl.SetObjectDeactive(bsExtensionGameObject.FindInChildren(gameObject, "btn_close"));
	}

	/*
	　ボタンコールバック
	*/
	private void CallbackClose()
	{
		// The camera goes off right away, while the panel is hidden only when the tween on
		// "figure_status_a" finishes.
		SetCamera(false);

		// アニメーションして閉じる
		cmnUIVisibleCtrl.StartTween(bsExtensionGameObject.FindInChildren(gameObject, "figure_status_a"), () => {
			cmnUIFigureStatus.GetInstance().Invisible();
		}, true, false);

		// The close callback fires straight away rather than after the tween, and is cleared so it
		// runs at most once per setting.
		if(_close != null) {
			_close();
			_close = null;
		}
	}

	/*
	　魔法ボタンタップ
	*/
	private void CallbackMag()
	{
		// _chara starts at -1 and is set by every Visible method, so a tap before any opening is
		// ignored.
		if(0 <= _chara) {
			// Opening the magic list hides the character camera, and the list's close callback
			// switches it back on with the "win00" frame.
			cityUIPartyMagic.GetInstance().Open(cmnUIListMage.eType.MAGE, _chara);
			SetCamera(false);
			// 閉じる（カメラ関連）
			cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(()=>{
				SetCamera(true);
			});
		}
	}

	/*
	　祈りボタンタップ
	*/
	private void CallbackPri()
	{
		// Same flow as CallbackMag, but it opens the prayer list.
		if(0 <= _chara) {
			cityUIPartyMagic.GetInstance().Open(cmnUIListMage.eType.PRI, _chara);
			SetCamera(false);
			// 閉じる（カメラ関連）
			cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(()=>{
				SetCamera(true);
			});
		}
	}
}
