/*
 * Holds dungeon category rows in a Unity ScriptableObject and turns each serialized row into a
 * typed Param on request. Rows sit in the public list as ParamSeri objects whose numeric fields
 * are byte arrays. Copy converts them through TableFunc.MvTableFunc into sbyte and short values
 * and stamps the row index as m_id. Item, GetList and EnumerateNum each build new Param objects,
 * so callers never hold the stored rows. The two static classes at the end expose category and
 * type codes read from a shared table object, which one of their Create overloads must set before
 * any property is read.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
    public class MvTable_DungeonCategoryTable : ScriptableObject
    {
        /// <summary>
        /// Serialized rows in asset order; a row's position becomes the m_id that Copy assigns.
        /// </summary>
        public List<ParamSeri> list = new List<ParamSeri>();

        private static string assetName = "DungeonCategoryTable.asset";
        public static string AssetName
        {
            get { return assetName; }
        }





        /// <summary>
        /// Byte-array fields start sized to the Param property they become: two bytes for the short
        /// years, one byte for the sbyte month, day, hour and m_invalid.
        /// </summary>
        [System.Serializable]
        public class ParamSeri
        {
            public string m_KeyLabel;								public string m_KeyReference;									public int      m_name;									public int      m_category;									public int      m_type;									public int      m_rankEventId;									public int      m_rank;									public int      m_weekBit;									public byte[] m_invalid = new byte[]{0};									public byte[]   m_startY = new byte[]{0,0};									public byte[]   m_startM = new byte[]{0};									public byte[]   m_startD = new byte[]{0};									public byte[]   m_startH = new byte[]{0};									public byte[]   m_endY = new byte[]{0,0};									public byte[]   m_endM = new byte[]{0};									public byte[]   m_endD = new byte[]{0};									public byte[]   m_endH = new byte[]{0};						};

        /// <summary>
        /// Ints are copied as is, byte arrays go through ConvByteArrayToShort or
        /// ConvByteArrayToSbyte, and id becomes m_id. The result holds only strings and value
        /// types, so edits to it never reach the stored row.
        /// </summary>
        private Param Copy(ParamSeri i, int id)
        {
            return new Param()
            {								m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),									 m_id    = id  ,									m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),									 m_name = i.m_name,									 m_category = i.m_category,									 m_type = i.m_type,									 m_rankEventId = i.m_rankEventId,									 m_rank = i.m_rank,									 m_weekBit = i.m_weekBit,									m_startY = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_startY),									m_startM = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_startM),									m_startD = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_startD),									m_startH = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_startH),									m_endY = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_endY),									m_endM = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_endM),									m_endD = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_endD),									m_endH = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_endH),						};
        }

        public int Count()
        {
            return list.Count;
        }


        private ParamSeri ItemSeri(int index)
        {
            return list[index];
        }

        /// <summary>
        /// The check against eDungeonCategoryTable.MAX only logs, and the lookup still runs. An
        /// index outside list throws from the List indexer, and reading MAX needs that class's
        /// table to be set first.
        /// </summary>
        public Param Item(int index)
        {
            if (0 > index || eDungeonCategoryTable.MAX <= index)
            {
                Debug.LogError("インデックスが範囲外:" + index);
            }
            return Copy(list[index],index);
        }

        /// <summary>
        /// Converts every row in order without the MAX check that Item makes; an empty list gives
        /// an empty result.
        /// </summary>
        public List<Param> GetList()
        {
            List<Param> newlist = new List<Param>();
            for (int i = 0; i < list.Count; i++)
            {
                newlist.Add(Copy(list[i], i));
            }
            return newlist;
        }

        /// <summary>
        /// Yields rows lazily through Item, so unlike GetList every step runs the MAX check and may
        /// log.
        /// </summary>
        public IEnumerable<Param> EnumerateNum()
        {
            for (int i = 0; i < list.Count; i++)
            {
                yield return Item(i);
            }
        }

        public class Param
        {
            public Param(){}
            public Param(Param p)
            {
				m_id = p.m_id;
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_invalid = p.m_invalid;
				m_name = p.m_name;
				m_category = p.m_category;
				m_type = p.m_type;
				m_rankEventId = p.m_rankEventId;
				m_rank = p.m_rank;
				m_weekBit = p.m_weekBit;
				m_startY = p.m_startY;
				m_startM = p.m_startM;
				m_startD = p.m_startD;
				m_startH = p.m_startH;
				m_endY = p.m_endY;
				m_endM = p.m_endM;
				m_endD = p.m_endD;
				m_endH = p.m_endH;
            }

			public virtual int m_id    {get; set;}
			public virtual string m_KeyLabel {get; set;}
			public virtual string m_KeyReference {get; set;}
			public virtual sbyte m_invalid {get; set;}
			public virtual int m_name    {get; set;}
			public virtual int m_category    {get; set;}
			public virtual int m_type    {get; set;}
			public virtual int m_rankEventId    {get; set;}
			public virtual int m_rank    {get; set;}
			public virtual int m_weekBit    {get; set;}
			public virtual short m_startY    {get; set;}
			public virtual sbyte m_startM    {get; set;}
			public virtual sbyte m_startD    {get; set;}
			public virtual sbyte m_startH    {get; set;}
			public virtual short m_endY    {get; set;}
			public virtual sbyte m_endM    {get; set;}
			public virtual sbyte m_endD    {get; set;}
			public virtual sbyte m_endH    {get; set;}
            /// <summary>
            /// Lets a Param be tested directly in a condition: null is false, any instance is true.
            /// </summary>
            public static implicit operator bool(Param b)
            {
                if (null == b)
                    return false;
                return true;
            }
        }
    }

    /// <summary>
    /// The parameterless Create sets STANDARD to 0, EVENT to 1 and MAX to 2; the other overload
    /// adopts the caller's table instead.
    /// </summary>
    public static class eDungeonCategoryTable_Category
    {
        public static MasterConstTbResultProtocol.MASTER_ConstDungeonCategoryTable_Category table = null;

        public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonCategoryTable_Category _table)
        {
            table = _table;
        }

        public static bool IsNull
        {
            get { return null == table; }
        }

        public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstDungeonCategoryTable_Category();
            table.STANDARD = 0;
            table.EVENT = 1;
            table.MAX = 2;
        }

        /// <summary>
        /// Each property reads the shared table, so it throws NullReferenceException while IsNull
        /// is true.
        /// </summary>
        public static int STANDARD { get { return table.STANDARD; } }
        public static int EVENT { get { return table.EVENT; } }
        public static int MAX { get { return table.MAX; } }
    }

    public static class eDungeonCategoryTable_Type
    {
        public static MasterConstTbResultProtocol.MASTER_ConstDungeonCategoryTable_Type table = null;

        public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonCategoryTable_Type _table)
        {
            table = _table;
        }

        public static bool IsNull
        {
            get { return null == table; }
        }

        /// <summary>
        /// Numbers the types from NULL 0 through TUTORIAL 7, with MAX 8 one past the last.
        /// </summary>
        public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstDungeonCategoryTable_Type();
            table.NULL = 0;
            table.STANDARD = 1;
            table.COOP = 2;
            table.MAP = 3;
            table.RESCUE = 4;
            table.DAILY = 5;
            table.RANKING = 6;
            table.TUTORIAL = 7;
            table.MAX = 8;
        }

        public static int NULL { get { return table.NULL; } }
        public static int STANDARD { get { return table.STANDARD; } }
        public static int COOP { get { return table.COOP; } }
        public static int MAP { get { return table.MAP; } }
        public static int RESCUE { get { return table.RESCUE; } }
        public static int DAILY { get { return table.DAILY; } }
        public static int RANKING { get { return table.RANKING; } }
        public static int TUTORIAL { get { return table.TUTORIAL; } }
        public static int MAX { get { return table.MAX; } }
    }
}
