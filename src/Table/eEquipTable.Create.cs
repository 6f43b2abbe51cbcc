namespace Table
{
	public static partial class eEquipTable
	{
		/// <summary>
		/// Builds the built-in default, for when no master data has been loaded: an empty table. No
		/// line reads an equipment ID from it (bsDBMasterConst only hands the table on), so every
		/// value stays 0.
		/// </summary>
		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstEquipTable_a();
		}
	}
}
