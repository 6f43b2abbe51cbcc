/*
 * Holds two type numbers in a static table object. Create() sets GRID_LINK 0 and TRAP 1 with MAX
 * 2, and Create(_table) adopts a supplied object instead. Each getter reads table when called, so
 * table must be set first.
 */
namespace Table
{
public static class eGimmickTable_VisibleType
{
        public static MasterConstTbResultProtocol.MASTER_ConstGimmickTable_VisibleType table = null;
        public static void Create(MasterConstTbResultProtocol.MASTER_ConstGimmickTable_VisibleType _table)
        {
            table = _table;
        }
        public static bool IsNull { get { return null == (object)table; } }

		public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstGimmickTable_VisibleType();
            
			 table.GRID_LINK = 0; // グリッド情報連動. 
             table.TRAP = 1; // トラップ状態のみ. 

            table.MAX = 2;   
        }

        //-------------------------------
      public static int GRID_LINK { get{ return table.GRID_LINK; } }// グリッド情報連動. 
      public static int TRAP { get{ return table.TRAP; } }// トラップ状態のみ. 

    public static int MAX { get{ return table.MAX; } }	
}
}
