/*
 * Buys a buff effect item for jewels. Over the network it posts goods_effect_id and jewel to
 * buff_effect_buy.php and parses the reply. RecvLocal instead runs the purchase against local
 * data. It builds tempUserParamTable from the user parameters and lets Buy check the item, price,
 * balance and character capacity, create the character and deduct the price from that table. Only
 * if Buy returns OK does it commit the table and add the new character's records to LocalUserData.
 * Buy must run after tempUserParamTable is set, since it reads and changes it.
 */
using System.Collections.Generic;

using UnityEngine;

public class bsNetReqBuffEffectBuy : bsNetReqBase
{
	public bsNetReqBuffEffectBuy (System.Action<BuffEffectBuyResultProtocol> callback, int goodsEffectId, int jewel)
	{
		m_callback = callback;
		
		m_result = bsNetUtil.CreateResultProtocol<BuffEffectBuyResultProtocol>();
		
		m_goodsEffectId = goodsEffectId;
		m_jewel = jewel;
	}
	
	static public void Request(System.Action<BuffEffectBuyResultProtocol> callback, int goodsEffectId, int jewel)
	{
		bsNetReqBuffEffectBuy buffEffectUse = new bsNetReqBuffEffectBuy (callback, goodsEffectId, jewel);
		bsSingleton<bsNetworkManager>.Instance.Request (buffEffectUse);
	}
	
	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}
	
	public bool IsSSKeyRequest()
	{
		return true;
	}
	
	public bool IsSSKeyResponse()
	{
		return true;
	}
	
	public bool IsOnlyLocal()
	{
		return true;
	}
	
	public bool IsFinished()
	{
		return true;
	}
	
	public string GetPhpName()
	{
		return "buff_effect_buy.php";
	}
	
	public bool AddParam(bsJsonForm form)
	{
		form.AddField ("goods_effect_id", m_goodsEffectId);
		form.AddField ("jewel", m_jewel);

		return true;
	}

	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<BuffEffectBuyResultProtocol.BODY> (jsonHeader);

		Debug.Log("バフ効果購入成功");
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;

		Debug.Log("バフ効果購入失敗");
	}

	public void RunCallback()
	{
		if(m_callback != null)
		{
			m_callback(m_result);
		}
	}

	public void RecvLocal()
	{
		m_result = bsNetUtil.CreateResultProtocol<BuffEffectBuyResultProtocol>();
		
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body = new BuffEffectBuyResultProtocol.BODY();

		// Buy works on these fields rather than on m_goodsEffectId and m_jewel.
		goods_effect_id = m_goodsEffectId;
		jewel = m_jewel;

		// Buy deducts from this table, and it replaces LocalUserData.UserParam only after Buy
		// returns OK.
		tempUserParamTable = new UserParamTable( bsSingleton<LocalUserData>.Instance.UserParam.Data );

		chara_data_array_insert = new List<bsNetCharaData>();

		// Any non-OK code from Buy, such as a price mismatch or too little gold, is reported as
		// GIFT_RECEIVE_ERROR_CHARA_MAX_OVER, and nothing is added to LocalUserData.
		int rt = Buy();
		if (rt != Table.eResponseCodeTable.OK )
		{
			Debug.LogWarning("ERROR! Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_CHARA_MAX_OVER");
			m_result.header.result = Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_CHARA_MAX_OVER;
			return;
		}

		// ローカルのユーザー所持金データを更新.
		bsSingleton<LocalUserData>.Instance.UserParam = new UserParamTable(tempUserParamTable.Data);

		// Each created character's record, equipment and spell skill data are appended to
		// LocalUserData; null parts are skipped.
		foreach (bsNetCharaData chara_data in chara_data_array_insert)
		{
			if (chara_data.chara != null)
			{
				bsSingleton<LocalUserData>.Instance.Chara.Add(chara_data.chara);
			}

			if (chara_data.equip_array != null)
			{
				bsSingleton<LocalUserData>.Instance.CharaEquip.AddRange(chara_data.equip_array);
			}

			List<int> new_ss_type_list = new List<int>();
			// For each spell skill count entry, count_cur and count_max are copied from the
			// dictionary keyed by type and then by level; an entry whose type or level is absent
			// keeps its values.
			if (chara_data.ss_cnt_ary_key_genre_level != null)
			{
				foreach(var chara_spell_skill_count in chara_data.spell_skill_count_array)
				{
					if (chara_data.ss_cnt_ary_key_genre_level.ContainsKey(chara_spell_skill_count.type) == false
					    || chara_data.ss_cnt_ary_key_genre_level [chara_spell_skill_count.type].ContainsKey (chara_spell_skill_count.level) == false)
					{
						continue;
					}
					chara_spell_skill_count.count_cur = chara_data.ss_cnt_ary_key_genre_level [chara_spell_skill_count.type] [chara_spell_skill_count.level].count_cur;
					chara_spell_skill_count.count_max = chara_data.ss_cnt_ary_key_genre_level [chara_spell_skill_count.type] [chara_spell_skill_count.level].count_max;

					if (chara_spell_skill_count.count_max> 0)
					{
						if (!new_ss_type_list.Contains(chara_spell_skill_count.type))
						{
							new_ss_type_list.Add(chara_spell_skill_count.type);
						}
					}
				}
			}

			if (chara_data.spell_skill_count_array != null)
			{
				foreach(var chara_spell_skill_count in chara_data.spell_skill_count_array)
				{
					bsSingleton<LocalUserData>.Instance.CharaSpellSkillCount.Add(chara_spell_skill_count);
				}
			}

			if (chara_data.spell_skill_lerning_flag_array != null)
			{
				foreach(var chara_spell_skill_lerning_flag in chara_data.spell_skill_lerning_flag_array)
				{
					bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.Add(chara_spell_skill_lerning_flag);
				}
			}
		}

		// On success the reply carries the new characters and the committed user parameters.
		m_result.header.result = 1;
		m_result.body.chara_data_array = chara_data_array_insert;
		m_result.body.user_param = bsSingleton<LocalUserData>.Instance.UserParam.Data;
	}

	private int Buy ()
	{
		// An unknown id returns BUFF_EFFECT_BUY_ERROR_GOODS_INVALID before any other check or
		// change.
		Table.MvTable_GoodsEffectTable.Param master_mon_goods_effect_record = bsSingleton<gdTableHolder>.Instance.GoodsEffect.Item( goods_effect_id );

		if (master_mon_goods_effect_record == null)
		{
			Debug.LogWarning("ERROR: master_goods_effect_record == null");
			return Table.eResponseCodeTable.BUFF_EFFECT_BUY_ERROR_GOODS_INVALID;
		}

		// The record's sortname id is used as the figure id of the character to create, and its
		// price must equal the jewel amount the client sent.
		int mon_id = master_mon_goods_effect_record.m_sortnameId;
		int price = master_mon_goods_effect_record.m_price;
		
		//フロントとサーバーのジュエル数が一致していない時はエラーで返す。.
		if (jewel != price)
		{
			Debug.LogWarning("ERROR: jewel != price_now");
			return Table.eResponseCodeTable.BUFF_EFFECT_BUY_ERROR_JEWEL_INVALID;
		}
		// 所持金が足りない時もエラー (RemoveGold は足りなければ何も引かない).
		if (tempUserParamTable.Data.gold_wallet < price)
		{
			return Table.eResponseCodeTable.JEWEL_PAYMENT_ERROR_JEWEL_SHORTAGE;
		}

		// With chara_max 50, holding 50 fails the first check below; holding 49 passes both, since
		// 49 + 1 is not above 50.
		int local_chara_count_cur = bsSingleton<LocalUserData>.Instance.Chara.GetCharaCount();

		// 現在の所持キャラ数 >= 最大所持キャラ数
		if (bsSingleton<LocalUserData>.Instance.UserMax.Data.chara_max <= local_chara_count_cur)
		{
			Debug.LogWarning("ERROR: LocalUserData.Instance.UserMax.Data.chara_max <= chara_count_cur");
			return Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_CHARA_MAX_OVER;
		}

		// キャラ表示数.
		int local_figure_count = 1;

		// 最大所持キャラ数 < (現在の所持キャラ数 + キャラ表示数)
		if (bsSingleton<LocalUserData>.Instance.UserMax.Data.chara_max < (local_chara_count_cur + local_figure_count))
		{
			Debug.LogWarning("ERROR: LocalUserData.Instance.UserMax.Data.chara_max < (chara_count_cur + figure_count)");
			return Table.eResponseCodeTable.GIFT_RECEIVE_ERROR_CHARA_MAX_OVER;
		}

		//// キャラクターを最大所持数チェックを行った後に保持データにキャラクターを追加(保持データでキャラクター数を扱っている）.
		chara_data_array_insert = new List<bsNetCharaData> ();

		{
			// If CreateCharaDataByFigureId returns null nothing is added, but the purchase still
			// goes ahead and the price is still deducted.
			bsNetCharaData chara_data = CharaFigureUtil.CreateCharaDataByFigureId(mon_id);
			if (chara_data != null)
			{
				chara_data_array_insert.Add(chara_data);
			}
		}

		// Deduction comes last, after every check has passed, and touches only tempUserParamTable.
		tempUserParamTable.RemoveGold (jewel);

		return Table.eResponseCodeTable.OK;
	}

	private System.Action<BuffEffectBuyResultProtocol>		m_callback = null;
	private BuffEffectBuyResultProtocol						m_result = null;
	private int m_goodsEffectId;
	private int m_jewel;
	
	/// <summary>
	/// Set by RecvLocal before Buy runs; they start at 0.
	/// </summary>
	private int goods_effect_id = 0;
	
	private int jewel = 0;
	
	/// <summary>
	/// Filled by Buy and read by RecvLocal; replaced with a new list in RecvLocal and again inside
	/// Buy.
	/// </summary>
	private List<bsNetCharaData> chara_data_array_insert = null;

	/// <summary>
	/// Set in RecvLocal and null until then, so Buy cannot run before it.
	/// </summary>
	private UserParamTable tempUserParamTable = null;
}
