namespace Table
{
	/// <summary>
	/// Values of the monster party rows' m_boss: DISABLE (0) is an ordinary party; the other
	/// value marks a boss party.
	/// </summary>
	public static class eMonsterPartyTable_Boss
	{
		public const int DISABLE = 0;
	}
}
