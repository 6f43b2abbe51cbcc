/*
 * Exposes MAX, which Item's index check uses, and one ID, both read from the static table.
 */
namespace Table {
	public static partial class eMonsterPartyTable{

		public static int MONSTERPARTYTABLE_2442{
			get{
				return table.MONSTERPARTYTABLE_2442;
			}
		}
		public static int MAX{
			get{
				return table.MAX;
			}
		}
	}
}
