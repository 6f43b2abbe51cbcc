/*
 * Holds four onGridType numbers in a static table object, exposed through read-only getters that
 * read table when called. Create() sets NO_ENTRY 0, ON 1, NO_ENEMY 2 and GATE 3, with MAX 4 one
 * past the last. Create(_table) adopts a supplied object instead, and whichever Create runs last
 * decides what every getter returns.
 */
namespace Table
{
public static class eGimmickTable_onGridType
{
        public static MasterConstTbResultProtocol.MASTER_ConstGimmickTable_onGridType table = null;
        public static void Create(MasterConstTbResultProtocol.MASTER_ConstGimmickTable_onGridType _table)
        {
            table = _table;
        }
        public static bool IsNull { get { return null == (object)table; } }

		public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstGimmickTable_onGridType();
            
			 table.NO_ENTRY = 0; // 侵入不可. 
             table.ON = 1; // 乗る（移動する事でギミック発動とか）. 
             table.NO_ENEMY = 2; // 乗れるけど乗れない（敵の移動先指定時、そのマスは移動対象に「含めない」。移動時はそこを通過できる）. 
             table.GATE = 3; // 扉（ほぼ侵入不可と同様だが、扉を開けるギミックが発動できる地点としてはマークする）. 

            table.MAX = 4;   
        }

        //-------------------------------
      public static int NO_ENTRY { get{ return table.NO_ENTRY; } }// 侵入不可. 
      public static int ON { get{ return table.ON; } }// 乗る（移動する事でギミック発動とか）. 
      public static int NO_ENEMY { get{ return table.NO_ENEMY; } }// 乗れるけど乗れない（敵の移動先指定時、そのマスは移動対象に「含めない」。移動時はそこを通過できる）. 
      public static int GATE { get{ return table.GATE; } }// 扉（ほぼ侵入不可と同様だが、扉を開けるギミックが発動できる地点としてはマークする）. 

    public static int MAX { get{ return table.MAX; } }	
}
}
