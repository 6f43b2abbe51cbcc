/*
 * Light switch variant: instead of notifying a group, switching on sets the darkness view's light
 * turn count to the floor's m_switch_turn plus one and plays the torch sound.
 */
using System.Collections;
using Table;

public class dunOpeObjectSwitchLight : dunOpeObjectSwitch
{
	private string FlagNameDarknessSwitch = "FlagNameDarknessSwitch";

	protected override IEnumerator Routine_Switch(dunEventReacSwitch e)
	{
		PlayEffect(GetEffectId(1), false);
		State = eSTATE.ON;
		bsSingleton<dunManager>.Instance.ViewUpdater.LightSwitchTurn = bsSingleton<dunManager>.Instance.MapManager.FloorParam.m_switch_turn + 1;
		bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.GIMMICK_TORCH);
		bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.GIMMICK_FLOOR_SWITCH);
		// The first activation sets and auto-saves a local flag and shows an explanatory dialog,
		// so later uses skip it.
		if (!bsSingleton<gdUserData>.Instance.Local.IsFlag(FlagNameDarknessSwitch))
		{
			bsSingleton<gdUserData>.Instance.Local.SetFlag(FlagNameDarknessSwitch);
			bsSingleton<gdUserData>.Instance.Local.AutoSaveFlagInfo();
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, dunUtil.GetDlString(eStringDownloadTable.DUNDialog_DarknessSwitch), false);
		}
		yield break;
	}
}
