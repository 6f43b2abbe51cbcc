/*
 * Sends a strengthen or promotion request that consumes material characters, then records how the
 * base character changed. The diff goes into the static LevelupCharactrer, and _is_promotion is
 * set from the request, so each new instance overwrites both for every reader. On success the gold
 * wallet is updated and the diff is computed against the cached character. Only after that are the
 * materials removed and the base character replaced.
 */
using Message;
using System.Collections.Generic;
using UnityEngine;

public class cmnNetStrengthenPromotion : cmnNetBase
{

	static public cmnNetStay.LevelupDiff LevelupCharactrer = new cmnNetStay.LevelupDiff();
	static public bool					 _is_promotion = false;
	
	private ResponseStrengthenPromotion m_callback = null;
	private List<long> _list_chara_id = null;

	public cmnNetStrengthenPromotion(ResponseStrengthenPromotion callback, bsNetReqStrengthenPromotion.RequestData req)
	{
		this.m_callback = callback;
		_is_promotion = req.is_promotion;
		// The material ids are copied so that later changes to the request's list do not change
		// what is removed.
		_list_chara_id = new List<long>(req.material_chara_id_array);
		bsNetReqStrengthenPromotion.Request (OnResponseStrengthenPromotion, req);
	}

	public void OnResponseStrengthenPromotion(StrengthenPromotionResultProtocol result)
	{
		cmnUINetGuide.Close();
		if (this.m_callback != null)
		{
			if (this.m_callback(result) != true) return; 
		}

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			bsSingleton<gdUserData> .Instance.Common.GoldWallet = result.body.user_param.gold_wallet;

			gdUserDataCharacter data = bsSingleton<gdUserData> .Instance.Character;
			gdCharacter gdch = data.Character [result.body.base_chara_data.chara.id];
			bsNetCharaData bsch = result.body.base_chara_data;
			cmnNetStay.LevelupDiff lvupChara = LevelupCharactrer;
			lvupChara.Id = gdch.id;
			// For example, a cached exp of 900 and a returned exp of 1200 give AddExp 300.
			lvupChara.AddExp = bsch.chara.exp - gdch.potential.exp;
			// Stat deltas are filled only when the level changed; otherwise they are zeroed. Age
			// is taken as a difference in both cases.
			if (gdch.potential.level != bsch.chara.level) {
				Debug.Log (string.Format ("{0}:Level {1} => {2}\n", gdch.name , gdch.potential.level , bsch.chara.level));
				lvupChara.Level = bsch.chara.level - gdch.potential.level;
				lvupChara.Hp = bsch.chara.hp_max - gdch.potential.hp_max;
				lvupChara.Str = bsch.chara.strength - gdch.potential.str;
				lvupChara.Itl = bsch.chara.iq - gdch.potential.itl;
				lvupChara.Pie = bsch.chara.piety - gdch.potential.pie;
				lvupChara.Agi = bsch.chara.agility - gdch.potential.agi;
				lvupChara.Vit = bsch.chara.vitality - gdch.potential.vit;
				lvupChara.Luc = bsch.chara.luck - gdch.potential.luc;
				lvupChara.Age = bsch.chara.day_old - gdch.potential.day_old;
				lvupChara.NewSpell = cmnNetStay.CheckNewSpell (bsch, gdch);
			} else {
				lvupChara.Level = 0;
				lvupChara.Hp = 0;
				lvupChara.Str = 0;
				lvupChara.Itl = 0;
				lvupChara.Pie = 0;
				lvupChara.Agi = 0;
				lvupChara.Vit = 0;
				lvupChara.Luc = 0;
				lvupChara.Age = bsch.chara.day_old - gdch.potential.day_old;
				lvupChara.NewSpell = false;				
			}
			// Runs after the diff, because UpdateCharacter overwrites the cached values that the
			// diff reads.
			data.RemoveCharacter (_list_chara_id);
			List<bsNetCharaData> charas = new List<bsNetCharaData> ();
			charas.Add (result.body.base_chara_data);
			data.UpdateCharacter (charas);

			Result = RESULT.SUCCESS;
		}
		else
		{
			ErrorHandling(result);
		}
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique\n");
		return(false);
	}


	#region Callback

	public delegate bool ResponseStrengthenPromotion(StrengthenPromotionResultProtocol _result);

	#endregion //Callback
}
