/*
 * Keeps one shared static table record, set by either Create overload; IsNull reports whether
 * neither has run yet.
 */
using UnityEngine;

namespace Table
{
	public static class eFloorRougeTable
	{
		public static MasterConstTbResultProtocol.MASTER_ConstFloorRougeTable_a table	= null;

		public static void	Create(MasterConstTbResultProtocol.MASTER_ConstFloorRougeTable_a _table)
		{
			table	= _table;
		}

		public static bool	IsNull	{get {return null == table;}}

		public static void	Create()
		{
			table           = new MasterConstTbResultProtocol.MASTER_ConstFloorRougeTable_a();
			table.NULL      = 0; // IDなし(フラグ戻り値用)
			table.MAX       = 6;
		}

		/// <summary>
		/// Both getters read through table, so calling them before Create throws
		/// NullReferenceException.
		/// </summary>
		public static int	NULL	{get {return table.NULL;}}
		public static int	MAX		{get {return table.MAX;}}
	}
}
