/*
 * Holds the campaign category constants in one shared object, which Create(table) installs or
 * Create() builds as BUTTON 0, CAMPAIGN 1 and MAX 2.
 */
using static MasterConstTbResultProtocol;
namespace Table
{
	public static class eCampaignTable_Category{
		public static MASTER_ConstCampaignTable_Category table = null;
		public static void Create(MASTER_ConstCampaignTable_Category _table){
			table = _table;
		}
		public static bool IsNull{get{return null == table;}}
		public static void Create()
		{
			table = new MASTER_ConstCampaignTable_Category();
			table.BUTTON = 0;
			table.CAMPAIGN = 1;
			table.MAX = 2;
		}
		/// <summary>
		/// Reading any property before a Create call throws, since table starts out null.
		/// </summary>
		public static int BUTTON{get{return table.BUTTON;}}
		public static int CAMPAIGN{get{return table.CAMPAIGN;}}
		public static int MAX{get{return table.MAX;}}
	}
}
