/// <summary>
/// Maps a scene id to a new loader for bsScene to run; DOWNLOAD shares resultLoader with RESULT,
/// and unlisted ids such as NULL give null, so no loading happens.
/// </summary>
public class bsSceneLoaderFactory
{
	// operation
	public static bsSceneLoader Create( bsSCENEID scene )
	{
		switch( scene )
		{
		case bsSCENEID.DUNGEON:
			return new dunLoader();
		case bsSCENEID.TITLE:
			return new titleLoader();
		case bsSCENEID.COPYRIGHT:
			return new copyrightLoader();
		case bsSCENEID.CITY:
			return new cityLoader();
		case bsSCENEID.RESULT:
			return new resultLoader();
		case bsSCENEID.DOWNLOAD:
			return new resultLoader();
		case bsSCENEID.TUTORIAL:
			return new tutorialLoader();
		default:
			return null;
		}
	}
}
