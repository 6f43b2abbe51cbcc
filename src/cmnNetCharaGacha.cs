using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Draws characters with dice. The drawn character ids and the three dice of the first draw are
/// kept in statics for the scout screens, which read them after the request has finished.
/// </summary>
public class cmnNetCharaGacha : cmnNetBase
{
	/// <summary>
	/// Static and shared: each success overwrites them, so readers must take them before the next
	/// request.
	/// </summary>
	static public List<long>	_chara_id			= new List<long>();
	/// <summary>
	/// Holds the gacha id of the last draw: the scout screens look its bonus group up in the gacha
	/// table.
	/// </summary>
	static public int			_master_dice_id		= Table.eGachaTable.NULL;
	static public List<int>		_dice_result_array	= new List<int>();

	private ResponseCharaGacha m_callback = null;
	private int _dice_id = 0;
	private int _gacha_id = 0;

	public cmnNetCharaGacha(ResponseCharaGacha callback, bsNetReqCharaGacha.RequestData req)
	{
		this.m_callback = callback;
		_dice_id = req.master_dice_id;
		_gacha_id = req.master_gacha_id;
		bsNetReqCharaGacha.Request (OnResponseCharaGacha, req);
	}

	public void OnResponseCharaGacha(CharaGachaResultProtocol result)
	{
		cmnUINetGuide.Close();
		if (this.m_callback != null)
		{
			if (this.m_callback(result) != true) return;
		}

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			_chara_id.Clear();
			_dice_result_array.Clear();
			_master_dice_id = _gacha_id;

			List<bsNetCharaData> charas = new List<bsNetCharaData> ();
			foreach (CharaGachaResultProtocol.CharaResult cr in result.body.chara_result_array)
			{
				charas.Add (cr.chara_data);
				_chara_id.Add (cr.chara_data.chara.id);
				// The animation shows one set of three dice: those of the first draw.
				if (0 == _dice_result_array.Count && null != cr.dice_result_array)
				{
					_dice_result_array.AddRange (cr.dice_result_array);
				}
			}
			bsSingleton<gdUserData>.Instance.Character.AddCharacter (charas);

			// The tutorial draw uses no dice; any other draw spends what the dice row asks for.
			if (Table.eGachaTable.TUTORIAL != _gacha_id)
			{
				Table.MvTable_DiceTable.Param dice = bsSingleton<gdTableHolder>.Instance.Dice.Item (_dice_id);
				if (null != dice)
				{
					bsSingleton<gdUserData>.Instance.Common.DiceInfo.Remove (_dice_id, dice.m_gachaNeedCount);
				}
			}
			bsSingleton<gdUserData>.Instance.Bonus.UpdateBonus (result.body.gacha_bonus_array);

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

	public delegate bool ResponseCharaGacha(CharaGachaResultProtocol _result);

	#endregion //Callback
}
