/*
 * Caches one character-name table in a static field that Create sets and IsNull checks.
 */
namespace Table
{
	/// <summary>
	/// キャラ名
	/// </summary>
	public static partial class eCharaNameTable
	{
		public static MasterConstTbResultProtocol.MASTER_ConstCharaNameTable_a table = null;

		/// <summary>
		/// Master_ConstCharaNameをキャッシュ化
		/// </summary>
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstCharaNameTable_a			_table				)
		{
			table						=	_table;
		}
		
		/// <summary>
		/// キャッシュが空かどうか
		/// </summary>
		public static bool IsNull{
			// True until Create receives a non-null table; passing null to Create makes it true
			// again.
			get{ return	null == table ? true : false; }
		}
	}
}
