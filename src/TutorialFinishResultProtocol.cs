using System.Collections.Generic;

/// <summary>
/// Result of finishing tutorials: the dice stock after the tutorial rewards.
/// </summary>
public class TutorialFinishResultProtocol : BaseResultProtocol
{
	public BODY body{ set; get; }
	public class BODY
	{
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dice> dice_array;
	}
}
