/*
 * Sets a tutorial flag and grants that tutorial's dice reward once. The flag is set before the
 * master Tutorial record is read, so a missing record returns false with the flag already set.
 */
using Table;
using UserDataTbResultProtocol;

public class TutorialFlagManagerUtil
{
	// attribute
	public TutorialFlagManagerUtil()
	{
	}

	// TutorialFlagを立てるときにかならず呼ぶ
	public static bool SetFlag(
		int tutorial_id,
		TutorialFlagTable tutorial_flag_table,
		DiceTable dice_table)
	{
		// チュートリアルフラグがすでにたっていたら何もしない
		if (tutorial_flag_table.IsTutorialFlag(tutorial_id))
		{
			// An already set flag returns true without granting dice again, which keeps the reward
			// to one per flag.
			return true;
		}

		// フラグを立てる
		tutorial_flag_table.SetTutorialFlag(tutorial_id);

		MvTable_TutorialTable.Param table_param;
		table_param = bsSingleton<gdTableHolder>.Instance.Tutorial.Item(tutorial_id);

		// チュートリアル情報がなければ失敗
		if (null == table_param)
		{
			return false;
		}

		// サイコロを付与する
		int invalid;
		int dice_type;

		invalid = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDiceTable_a().NULL;
		dice_type = table_param.m_dice;

		// An m_dice equal to the dice table's NULL constant means this tutorial gives no dice,
		// which still counts as success.
		if (invalid == dice_type)
		{
			return true;
		}

		dice_table.AddDice(dice_type, 1);
		return true;
	}
};
