/*
 * Holds the category numbers in one static table object and exposes each as a read-only property.
 * Create() fills the defaults TRAP 0 through GATE 4, with MAX 5 one past the last, while
 * Create(_table) adopts an object built elsewhere. Every getter reads table when called, so a
 * getter used before either Create runs throws NullReferenceException.
 */
namespace Table
{
public static class eGimmickTable_Category
{
        public static MasterConstTbResultProtocol.MASTER_ConstGimmickTable_Category table = null;
        public static void Create(MasterConstTbResultProtocol.MASTER_ConstGimmickTable_Category _table)
        {
            table = _table;
        }
        public static bool IsNull { get { return null == (object)table; } }

		public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstGimmickTable_Category();
            
			 table.TRAP = 0; // トラップギミック. 
             table.TBOX = 1; // 宝箱ギミック. 
             table.ITEM = 2; // アイテムギミック. 
             table.SWITCH = 3; // スイッチギミック. 
             table.GATE = 4; // 扉ギミック. 

            table.MAX = 5;   
        }

        //-------------------------------
      public static int TRAP { get{ return table.TRAP; } }// トラップギミック. 
      public static int TBOX { get{ return table.TBOX; } }// 宝箱ギミック. 
      public static int ITEM { get{ return table.ITEM; } }// アイテムギミック. 
      public static int SWITCH { get{ return table.SWITCH; } }// スイッチギミック. 
      public static int GATE { get{ return table.GATE; } }// 扉ギミック. 

    public static int MAX { get{ return table.MAX; } }	
}
}
