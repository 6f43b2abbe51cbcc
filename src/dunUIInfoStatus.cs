/*
 * Keeps the dungeon status bar in step with user and dungeon data: gold, jewels, stamina text and
 * gauge, arrows, coffin count, and up to six timed buff slots. Awake registers the static instance
 * and collects the buff slots from a sibling buff object. Start shows the bar and fills it, and
 * Update refreshes the buffs every 32 frames. Other code calls UpdateParam, the StartEffect
 * methods or the static SetVisible and UpdateHitsugi. UpdateHitsugi switches the coffin blink
 * effect through the instance, so Awake must have run first.
 */
using System;
using UnityEngine;

public class dunUIInfoStatus : MonoBehaviour
{
	private const int BUFF_MAX = 6;
	/// <summary>
	/// Slots buff_win00 to buff_win05 under the sibling buff object are gathered in Awake.
	/// UpdateBuff fills them in order and hides the unused rest.
	/// </summary>
	private GameObject[] _buff = new GameObject[BUFF_MAX];


	private int _count = 0;

	/// <summary>
	///  ダンジョン メインＵＩ コンテナ
	/// </summary>
	private static dunUIInfoStatus	_instance = null;
	public static dunUIInfoStatus GetInstance() { return _instance; }


	/// <summary>
	///  ダンジョン メインＵＩ 表示設定
	/// </summary>
	/// <param name="disp">真=表示/偽＝非表示</param>
	public static void SetVisible(bool disp)
	{
		// Returns quietly when no instance exists, for example before Awake or after OnDestroy.
		if(null == dunUIInfoStatus.GetInstance()) {
			return;
		}

		dunUIInfoStatus.GetInstance().Visible(disp);
	}

	/// <summary>
	///  インスタンス開放
	/// </summary>
	void OnDestroy()
	{
		_instance = null;
	}

	/// <summary>
	///  表示設定
	/// </summary>
	/// <param name="disp">真=表示/偽＝非表示</param>
	private void Visible(bool disp)
	{
		// SetActive is called only on a change, and showing the bar always refreshes its values.
		if(gameObject.activeSelf != disp) {
			gameObject.SetActive(disp);
		}

		if(disp) {
			UpdateParam();
		}
	}



	/// <summary>
	///  UI 更新
	/// </summary>
	public void UpdateParam()
	{
		// ダンジョンTOP画面時は、ローカル値で更新.
		// G
		cmnUIVisibleCtrl.SetLabel(this.gameObject.FindInChildren("Label_g_num"), 
		                          string.Format("{0} G", bsSingleton<gdUserData>.Instance.Common.GoldWallet));
		
		// WJ
		cmnUIVisibleCtrl.SetLabel(this.gameObject.FindInChildren("Label_wj_num"), 
		                          string.Format("{0} WJ", bsSingleton<gdUserData>.Instance.Common.Jewel));
		
		// HP
		cmnUIVisibleCtrl.SetLabel(this.gameObject.FindInChildren("Label_st_num"), 
								  string.Format("{0} / {1}", bsSingleton<dunManager>.Instance.PlayerInfo.Stamina, bsSingleton<dunManager>.Instance.PlayerInfo.StaminaMax));
		
		// Stamina ratio for the slider, computed in float: 30 of 120 gives 0.25. A StaminaMax of 0
		// raises no exception but gives an infinite or NaN value.
		this.gameObject.FindInChildren("status_dun_gauge").GetComponent<UISlider>().value = (float)bsSingleton<dunManager>.Instance.PlayerInfo.Stamina / 
																							(float)bsSingleton<dunManager>.Instance.PlayerInfo.StaminaMax;
		
		// 矢残は第２ボタンのタグ取得
		cmnUIVisibleCtrl.SetLabel(this.gameObject.FindInChildren("status_arrow").FindInChildren("Label_coffin_num"), 
		                          bsSingleton<gdUserData>.Instance.Dungeon.Player.Arrow.ToString());

		UpdateHitsugi(this.gameObject.FindInChildren("status_coffin"));
	}

	/// <summary>
	/// 	棺桶の更新.
	/// </summary>
	public static void UpdateHitsugi(GameObject go)
	{
		if (null == go) {
			return;
		}

		// 所持棺桶数とレア棺桶の所持判定.
		bool isRareHitsugi = false;
		int nowNum = 0;
		foreach(gdUserDataCommon.Item.Element el in bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry)
		{
			// Each carried entry of type 0 whose ID lies in the inclusive range Coffin to
			// CoffinReserved05 adds one to the count, and the rare coffin also sets the flag.
			if (el.m_type == 0 && Table.eItemTable.Coffin <= el.m_itemId && Table.eItemTable.CoffinReserved05 >= el.m_itemId) {
				nowNum += 1;
				if (Table.eItemTable.CoffinRare == el.m_itemId) {
					isRareHitsugi = true;
				}
			}
		}

		// ステータスの更新.
		cmnUIVisibleCtrl.SetLabel(go.FindInChildren("Label_coffin_num"), nowNum.ToString());
		cmnUIVisibleCtrl.SetSpriteEnable(go.FindInChildren("coffin_ic_ef"), isRareHitsugi);
		go.FindInChildren("coffin_ic_ef").GetComponent<TweenAlpha>().enabled = isRareHitsugi;

		// レア棺桶所持時は点滅エフェクトを再生.
		if (isRareHitsugi) {
			// This goes through the static instance, so it needs a live dunUIInfoStatus even when
			// go belongs to another object.
			GetInstance().StartEffectCoffin();
		} else {
			GetInstance().StopEffectCoffin();
		}
	}

	
	/// <summary>
	///  ドロップアイテムが増えるアニメーションを設定
	/// </summary>
	public void StartEffectGold()
	{
		// リセット
		this.gameObject.FindInChildren("g_ic").AddComponent<dunUIEffectGold>();
		
		// ステータス更新
		UpdateParam();
	}
	/// <summary>
	/// Works like StartEffectGold but on the jewel icon. Each call adds another dunUIEffectGold
	/// component before the labels are refreshed.
	/// </summary>
	public void StartEffectJewel()
	{
		// リセット
		this.gameObject.FindInChildren("wj_ic").AddComponent<dunUIEffectGold>();
		
		// ステータス更新
		UpdateParam();
	}

	/// <summary>
	/// 棺桶アニメーションの再生.
	/// </summary>
	public void StartEffectCoffinAction()
	{
		this.gameObject.FindInChildren("coffin_ic").AddComponent<dunUIEffectCoffinAction>();
	}

	/// <summary>
	/// 棺桶の点滅エフェクトの再生
	/// </summary>
	public void StartEffectCoffin()
	{
		// 再生中.
		dunUIEffectCoffin comEf = this.gameObject.FindInChildren("coffin_ic").GetComponent<dunUIEffectCoffin>();
		// Adds the blink component only when none is present, so repeated calls keep a single
		// effect.
		if (null == comEf) {
			// 未再生.
			this.gameObject.FindInChildren("coffin_ic").AddComponent<dunUIEffectCoffin>();
		}
	}

	/// <summary>
	/// 棺桶の点滅エフェクトの停止.
	/// </summary>
	public void StopEffectCoffin()
	{
		// 再生中.
		dunUIEffectCoffin comEf = this.gameObject.FindInChildren("coffin_ic").GetComponent<dunUIEffectCoffin>();
		if (null != comEf) {
			// Stopping is left to the component's EndEffect, and nothing happens if no effect is
			// running.
			comEf.EndEffect();
		}
	}

	void Awake()
	{
		_instance = gameObject.GetComponent<dunUIInfoStatus>();

		// BUFFの初期化
		GameObject goBuff = gameObject.transform.parent.gameObject.FindInChildren("buff");
		for(int i=0; BUFF_MAX > i; ++i)
		{
			_buff[i] = goBuff.FindInChildren(string.Format("buff_win{0:D2}", i));
		}

		// HW文字列
		GameObject goHW = gameObject.FindInChildren("Label_st_hw");
		cmnUIVisibleCtrl.SetLabel(goHW, "HW");
		Vector3 vec3 = goHW.transform.localPosition;
		// Only the y coordinate changes; x and z keep their scene values.
		vec3.y = 1;
		goHW.transform.localPosition = vec3;
	}

	/// <summary>
	///  フレーム開始
	/// </summary>
	void Start()
	{
		Visible(true);
	}

	void Update()
	{
		// The check reads the value before the increment, so the refresh fires when the old value
		// is 31. That is once every 32 frames, after which the counter restarts at 0.
		if(30<_count++) {
			_count = 0;

			UpdateBuff();
		}
	}

	public void UpdateBuff()
	{
		foreach(gdUserDataCommon.BuffEffect.Element el in bsSingleton<gdUserData>.Instance.Common.BuffEffectInfo.m_list) {
			DateTime endDate = el.m_end_date.dt;
			// CompareTo below 0 means the end time is before the server's current time. One
			// expired entry is enough to rebuild the list once, and then the scan stops.
			if(0>endDate.CompareTo(bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow())) {
				// 期限が過ぎているものがあったら、リストを更新する
				bsSingleton<gdUserData>.Instance.Common.UpdateBuffEffectDataLocal();
				break;
			}
		}

		int idx = 0;
		// The second pass reads the list again, so it sees any update made above.
		foreach(gdUserDataCommon.BuffEffect.Element el in bsSingleton<gdUserData>.Instance.Common.BuffEffectInfo.m_list) {
			if (Table.eBuffEffectTable.TRAINING_EXP == el.m_master_buff_effect_id) {
				continue;
			} else if (Table.eBuffEffectTable.DP_MAX_ADD == el.m_master_buff_effect_id) {
				continue;
			} else if (Table.eBuffEffectTable.DP_NO_DECREMENT == el.m_master_buff_effect_id) {
				continue;
			} else if (BUFF_MAX <= idx) {
				continue;
			} else {
				// 短期バフがあれば、表示しない。
				if(Table.eBuffEffectTable.EXP == el.m_master_buff_effect_id) {
					// A long-term EXP, GOLD or TBOX buff is hidden while its short-time
					// counterpart is in the list, so only one icon shows for each kind.
					gdUserDataCommon.BuffEffect.Element ref_el = bsSingleton<gdUserData>.Instance.Common.BuffEffectInfo.m_list.Find(delegate (gdUserDataCommon.BuffEffect.Element x) 
					{
						return x.m_master_buff_effect_id == Table.eBuffEffectTable.SHORTTIME_EXP;
					});
					
					if (ref_el != null) {
						continue;
					}
				}
				if(Table.eBuffEffectTable.GOLD == el.m_master_buff_effect_id) {
					gdUserDataCommon.BuffEffect.Element ref_el = bsSingleton<gdUserData>.Instance.Common.BuffEffectInfo.m_list.Find(delegate (gdUserDataCommon.BuffEffect.Element x) 
					{
						return x.m_master_buff_effect_id == Table.eBuffEffectTable.SHORTTIME_GOLD;
					});
					
					if (ref_el != null) {
						continue;
					}
				}
				if(Table.eBuffEffectTable.TBOX == el.m_master_buff_effect_id) {
					gdUserDataCommon.BuffEffect.Element ref_el = bsSingleton<gdUserData>.Instance.Common.BuffEffectInfo.m_list.Find(delegate (gdUserDataCommon.BuffEffect.Element x) 
					{
						return x.m_master_buff_effect_id == Table.eBuffEffectTable.SHORTTIME_TBOX;
					});
					
					if (ref_el != null) {
						continue;
					}
				}
				
				if (!_buff[idx].activeSelf) {
					_buff[idx].SetActive(true);
				}
				
				Table.MvTable_BuffEffectTable.Param bep = bsSingleton<gdTableHolder>.Instance.BuffEffect.Item(el.m_master_buff_effect_id);
				
				_buff[idx].FindInChildren("buff_ic").GetComponent<UISprite>().spriteName = bep.m_iconName;
				
				DateTime endDate = el.m_end_date.dt;
				// Remaining time is the end date minus the server's current time, formatted by
				// GetStringTime for the slot label.
				TimeSpan diffDate = endDate - bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
				cmnUIVisibleCtrl.SetLabel(_buff[idx].FindInChildren("Label_buff"),
				                          cmnUIString.GetStringTime(ref diffDate));
				
				++idx;
			}
		}
		// Hides every slot from idx up; for example, three shown buffs leave slots 3 to 5
		// inactive.
		for (; BUFF_MAX > idx; ++idx) {
			if (_buff[idx].activeSelf) {
				_buff[idx].SetActive(false);
			}
		}
	}
}
