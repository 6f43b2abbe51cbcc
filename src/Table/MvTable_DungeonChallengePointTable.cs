/*
 * Serves challenge point rows, each with ten short-valued fields and an invalid flag, from a
 * ScriptableObject, and names each position through a static code class. Rows are stored as
 * ParamSeri with two-byte arrays, which Copy turns into shorts through ConvByteArrayToShort. Each
 * read from Item, GetList or EnumerateNum produces a new Param. The code class reads every value
 * from a table set by Create, and Item's range check reads its MAX, so Create must run before Item
 * or EnumerateNum.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
    /// <summary>
    /// Codes start with NONE at 0, so each numbered name sits one above its suffix.
    /// </summary>
    public static class eDungeonChallengePointTable
    {
        public static MasterConstTbResultProtocol.MASTER_ConstDungeonChallengePointTable_a table = null;

        public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonChallengePointTable_a _table)
        {
            table = _table;
        }

        public static bool IsNull
        {
            get { return null == table; }
        }

        /// <summary>
        /// Default numbering: NONE 0, DUNGEONCHALLENGEPOINTTABLE_000 through _011 as 1 through 12,
        /// and MAX 13 as one past the last. For example, _005 is 6.
        /// </summary>
        public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstDungeonChallengePointTable_a();
            table.NONE = 0;
            table.DUNGEONCHALLENGEPOINTTABLE_000 = 1;
            table.DUNGEONCHALLENGEPOINTTABLE_001 = 2;
            table.DUNGEONCHALLENGEPOINTTABLE_002 = 3;
            table.DUNGEONCHALLENGEPOINTTABLE_003 = 4;
            table.DUNGEONCHALLENGEPOINTTABLE_004 = 5;
            table.DUNGEONCHALLENGEPOINTTABLE_005 = 6;
            table.DUNGEONCHALLENGEPOINTTABLE_006 = 7;
            table.DUNGEONCHALLENGEPOINTTABLE_007 = 8;
            table.DUNGEONCHALLENGEPOINTTABLE_008 = 9;
            table.DUNGEONCHALLENGEPOINTTABLE_009 = 10;
            table.DUNGEONCHALLENGEPOINTTABLE_010 = 11;
            table.DUNGEONCHALLENGEPOINTTABLE_011 = 12;
            table.MAX = 13;
        }

        /// <summary>
        /// Every property reads the shared table and throws NullReferenceException while IsNull is
        /// true.
        /// </summary>
        public static int NONE { get { return table.NONE; } }
        public static int DUNGEONCHALLENGEPOINTTABLE_000 { get { return table.DUNGEONCHALLENGEPOINTTABLE_000; } }
        public static int DUNGEONCHALLENGEPOINTTABLE_001 { get { return table.DUNGEONCHALLENGEPOINTTABLE_001; } }
        public static int DUNGEONCHALLENGEPOINTTABLE_002 { get { return table.DUNGEONCHALLENGEPOINTTABLE_002; } }
        public static int DUNGEONCHALLENGEPOINTTABLE_003 { get { return table.DUNGEONCHALLENGEPOINTTABLE_003; } }
        public static int DUNGEONCHALLENGEPOINTTABLE_004 { get { return table.DUNGEONCHALLENGEPOINTTABLE_004; } }
        public static int DUNGEONCHALLENGEPOINTTABLE_005 { get { return table.DUNGEONCHALLENGEPOINTTABLE_005; } }
        public static int DUNGEONCHALLENGEPOINTTABLE_006 { get { return table.DUNGEONCHALLENGEPOINTTABLE_006; } }
        public static int DUNGEONCHALLENGEPOINTTABLE_007 { get { return table.DUNGEONCHALLENGEPOINTTABLE_007; } }
        public static int DUNGEONCHALLENGEPOINTTABLE_008 { get { return table.DUNGEONCHALLENGEPOINTTABLE_008; } }
        public static int DUNGEONCHALLENGEPOINTTABLE_009 { get { return table.DUNGEONCHALLENGEPOINTTABLE_009; } }
        public static int DUNGEONCHALLENGEPOINTTABLE_010 { get { return table.DUNGEONCHALLENGEPOINTTABLE_010; } }
        public static int DUNGEONCHALLENGEPOINTTABLE_011 { get { return table.DUNGEONCHALLENGEPOINTTABLE_011; } }
        public static int MAX { get { return table.MAX; } }
    }
    public class MvTable_DungeonChallengePointTable : ScriptableObject
    {
        public List<ParamSeri> list = new List<ParamSeri>();

        private static string assetName = "DungeonChallengePointTable.asset";
        public static string AssetName
        {
            get { return assetName; }
        }





        /// <summary>
        /// Every value field starts as a two-byte array to match the short it becomes, except
        /// m_invalid, which is one byte for its sbyte.
        /// </summary>
        [System.Serializable]
        public class ParamSeri
        {
            public string m_KeyLabel;								public string m_KeyReference;									public byte[] m_lowest = new byte[]{0,0};									public byte[] m_turn = new byte[]{0,0};									public byte[] m_level = new byte[]{0,0};									public byte[] m_spell = new byte[]{0,0};									public byte[] m_bossDamage = new byte[]{0,0};									public byte[] m_bossDefeat = new byte[]{0,0};									public byte[] m_figure = new byte[]{0,0};									public byte[] m_figureComp = new byte[]{0,0};									public byte[] m_floor = new byte[]{0,0};									public byte[] m_floorComp = new byte[]{0,0};									public byte[] m_invalid = new byte[]{0};						};

        /// <summary>
        /// Makes ten ConvByteArrayToShort calls, one per value field, plus ConvByteArrayToSbyte for
        /// m_invalid and ConvProxyChar for m_KeyReference. Each call yields a new Param, so edits
        /// never reach list.
        /// </summary>
        private Param Copy(ParamSeri i)
        {
            return new Param()
            {								m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),									m_lowest = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_lowest),									m_turn = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_turn),									m_level = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_level),									m_spell = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_spell),									m_bossDamage = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_bossDamage),									m_bossDefeat = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_bossDefeat),									m_figure = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_figure),									m_figureComp = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_figureComp),									m_floor = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_floor),									m_floorComp = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_floorComp),									m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),						};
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
        /// The range check uses the code class's MAX, 13 by default, so Item(13) logs. The list
        /// lookup still runs and throws from the List indexer if the list has fewer than 14 rows.
        /// </summary>
        public Param Item(int index)
        {
            if (0 > index || eDungeonChallengePointTable.MAX <= index)
            {
                Debug.LogError("インデックスが範囲外:" + index);
            }
            return Copy(list[index]);
        }

        /// <summary>
        /// Builds the full converted list in asset order with no MAX check; an empty list gives an
        /// empty result.
        /// </summary>
        public List<Param> GetList()
        {
            List<Param> newlist = new List<Param>();
            for (int i = 0; i < list.Count; i++)
            {
                newlist.Add(Copy(list[i]));
            }
            return newlist;
        }

        /// <summary>
        /// Lazy counterpart of GetList that goes through Item, so every row is checked against MAX
        /// and may log.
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
            /// <summary>
            /// Copies all thirteen properties one by one.
            /// </summary>
            public Param(Param p)
            {
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_lowest = p.m_lowest;
				m_turn = p.m_turn;
				m_level = p.m_level;
				m_spell = p.m_spell;
				m_bossDamage = p.m_bossDamage;
				m_bossDefeat = p.m_bossDefeat;
				m_figure = p.m_figure;
				m_figureComp = p.m_figureComp;
				m_floor = p.m_floor;
				m_floorComp = p.m_floorComp;
				m_invalid = p.m_invalid;
            }

			/// <summary>
			/// Decoded values: the shorts come from the two-byte arrays and m_invalid from a
			/// one-byte array.
			/// </summary>
			public virtual string m_KeyLabel {get; set;}
			public virtual string m_KeyReference {get; set;}
			public virtual short m_lowest    {get; set;}
			public virtual short m_turn    {get; set;}
			public virtual short m_level    {get; set;}
			public virtual short m_spell    {get; set;}
			public virtual short m_bossDamage    {get; set;}
			public virtual short m_bossDefeat    {get; set;}
			public virtual short m_figure    {get; set;}
			public virtual short m_figureComp    {get; set;}
			public virtual short m_floor    {get; set;}
			public virtual short m_floorComp    {get; set;}
			public virtual sbyte m_invalid {get; set;}
            /// <summary>
            /// Lets a Param stand in a condition: false for null, true otherwise.
            /// </summary>
            public static implicit operator bool(Param b)
            {
                if (null == b)
                    return false;
                return true;
            }
        }
    }
}
