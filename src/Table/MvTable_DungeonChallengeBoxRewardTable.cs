/*
 * Serves reward box rows for dungeon challenges, each with a figure, a weight and an invalid flag,
 * from a ScriptableObject list. A static class keeps NULL and MAX codes backed by a table that
 * Create sets. Reads go through Item, GetList or EnumerateNum, each building new Param objects
 * through Copy. Item and EnumerateNum read eDungeonChallengeBoxRewardTable.MAX, so that table must
 * be set first.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
    public static class eDungeonChallengeBoxRewardTable
    {
        public static MasterConstTbResultProtocol.MASTER_ConstDungeonChallengeBoxRewardTable_a table = null;

        public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonChallengeBoxRewardTable_a _table)
        {
            table = _table;
        }

        public static bool IsNull
        {
            get { return null == table; }
        }

        /// <summary>
        /// Default codes are NULL 0 and MAX 9, so Item accepts indexes 0 to 8 without logging.
        /// </summary>
        public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstDungeonChallengeBoxRewardTable_a();
            table.NULL = 0;
            table.MAX = 9;
        }

        public static int NULL { get { return table.NULL; } }
        public static int MAX { get { return table.MAX; } }
    }
    public class MvTable_DungeonChallengeBoxRewardTable : ScriptableObject
    {
        public List<ParamSeri> list = new List<ParamSeri>();

        private static string assetName = "DungeonChallengeBoxRewardTable.asset";
        public static string AssetName
        {
            get { return assetName; }
        }





        /// <summary>
        /// m_invalid starts as a one-byte array, matching the sbyte it becomes in Param.
        /// </summary>
        [System.Serializable]
        public class ParamSeri
        {
            public string m_KeyLabel;								public string m_KeyReference;									public int m_figure;									public int m_weight;									public byte[] m_invalid = new byte[]{0};						};

        private Param Copy(ParamSeri i)
        {
            return new Param()
            {								m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),									 m_figure = i.m_figure,									 m_weight = i.m_weight,									m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),						};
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
        /// Logs an index below 0 or at least MAX, then indexes the list anyway. With MAX 9 and ten
        /// rows, Item(9) logs yet still returns row 9.
        /// </summary>
        public Param Item(int index)
        {
            if (0 > index || eDungeonChallengeBoxRewardTable.MAX <= index)
            {
                Debug.LogError("インデックスが範囲外:" + index);
            }
            return Copy(list[index]);
        }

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
        /// Yields rows lazily through Item, so each step repeats the MAX check that GetList skips.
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
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_figure = p.m_figure;
				m_weight = p.m_weight;
				m_invalid = p.m_invalid;
            }

			public virtual string m_KeyLabel {get; set;}
			public virtual string m_KeyReference {get; set;}
			public virtual int m_figure    {get; set;}
			public virtual int m_weight    {get; set;}
			public virtual sbyte m_invalid {get; set;}
            /// <summary>
            /// A null Param converts to false, any instance to true.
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
