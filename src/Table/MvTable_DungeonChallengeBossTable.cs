/*
 * Exposes boss rows for dungeon challenges from a ScriptableObject list, alongside a static class
 * whose NULL and MAX codes come from a table set by Create. Item, GetList and EnumerateNum each
 * turn stored rows into fresh Param objects. Item checks its index against
 * eDungeonChallengeBossTable.MAX, so that table must be set before Item or EnumerateNum runs.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
    public static class eDungeonChallengeBossTable
    {
        public static MasterConstTbResultProtocol.MASTER_ConstDungeonChallengeBossTable_a table = null;

        public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonChallengeBossTable_a _table)
        {
            table = _table;
        }

        public static bool IsNull
        {
            get { return null == table; }
        }

        /// <summary>
        /// Fills NULL with 0 and MAX with 2; with these values Item logs for any index from 2 up.
        /// </summary>
        public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstDungeonChallengeBossTable_a();
            table.NULL = 0;
            table.MAX = 2;
        }

        public static int NULL { get { return table.NULL; } }
        public static int MAX { get { return table.MAX; } }
    }
    public class MvTable_DungeonChallengeBossTable : ScriptableObject
    {
        public List<ParamSeri> list = new List<ParamSeri>();

        private static string assetName = "DungeonChallengeBossTable.asset";
        public static string AssetName
        {
            get { return assetName; }
        }





        [System.Serializable]
        public class ParamSeri
        {
            public string m_KeyLabel;								public string m_KeyReference;									public int m_bossPtId;									public int m_bossPtHP;									public int m_bossTurn;									public byte[] m_invalid = new byte[]{0};						};

        /// <summary>
        /// Copies the three ints directly, converts m_invalid via ConvByteArrayToSbyte and
        /// m_KeyReference via ConvProxyChar. No id is assigned, since this Param has none.
        /// </summary>
        private Param Copy(ParamSeri i)
        {
            return new Param()
            {								m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),									 m_bossPtId = i.m_bossPtId,									 m_bossPtHP = i.m_bossPtHP,									 m_bossTurn = i.m_bossTurn,									m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),						};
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
        /// Out-of-range indexes are only logged. With MAX 2, Item(2) logs and then returns list[2]
        /// if the list has three rows, or throws from the List indexer if it does not.
        /// </summary>
        public Param Item(int index)
        {
            if (0 > index || eDungeonChallengeBossTable.MAX <= index)
            {
                Debug.LogError("インデックスが範囲外:" + index);
            }
            return Copy(list[index]);
        }

        /// <summary>
        /// Converts all rows in order and skips the MAX check; an empty list yields an empty list.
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
				m_bossPtId = p.m_bossPtId;
				m_bossPtHP = p.m_bossPtHP;
				m_bossTurn = p.m_bossTurn;
				m_invalid = p.m_invalid;
            }

			public virtual string m_KeyLabel {get; set;}
			public virtual string m_KeyReference {get; set;}
			public virtual int m_bossPtId    {get; set;}
			public virtual int m_bossPtHP    {get; set;}
			public virtual int m_bossTurn    {get; set;}
			public virtual sbyte m_invalid {get; set;}
            /// <summary>
            /// Makes a null Param test false in a condition and any instance true.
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
