/// <summary>
/// The dungeon screen under a second sub type, so that choosing it while the dungeon screen is
/// open builds the screen again (cityMain.SetState ignores the sub type already shown).
/// </summary>
public class cityStateDungeonDummy : cityStateDungeon
{
	public cityStateDungeonDummy ()
	{
	}
}
