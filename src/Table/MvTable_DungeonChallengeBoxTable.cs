/*
 * Serves challenge box rows, each with m_boxRewardStart, m_boxRewardEnd and an invalid flag, from
 * a ScriptableObject list. A static class holds NULL and MAX codes in a table that Create sets.
 * Callers get new Param objects from Item, GetList or EnumerateNum. Item and EnumerateNum compare
 * against eDungeonChallengeBoxTable.MAX, so Create must run before them.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
    public static class eDungeonChallengeBoxTable
    {
        public static MasterConstTbResultProtocol.MASTER_ConstDungeonChallengeBoxTable_a table = null;

        public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonChallengeBoxTable_a _table)
        {
            table = _table;
        }

        /// <summary>
        /// Stays true until a Create overload runs; reading NULL or MAX before then throws
        /// NullReferenceException.
        /// </summary>
        public static bool IsNull
        {
            get { return null == table; }
        }

        public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstDungeonChallengeBoxTable_a();
            table.NULL = 0;
            table.MAX = 2;
        }

        public static int NULL { get { return table.NULL; } }
        public static int MAX { get { return table.MAX; } }
    }
    public class MvTable_DungeonChallengeBoxTable : ScriptableObject
    {
        public List<ParamSeri> list = new List<ParamSeri>();

        private static string assetName = "DungeonChallengeBoxTable.asset";
        public static string AssetName
        {
            get { return assetName; }
        }





        [System.Serializable]
        public class ParamSeri
        {
            public string m_KeyLabel;								public string m_KeyReference;									public int m_boxRewardStart;									public int m_boxRewardEnd;									public byte[] m_invalid = new byte[]{0};						};

        /// <summary>
        /// Builds a fresh Param: the two ints are copied, m_invalid goes through
        /// ConvByteArrayToSbyte and m_KeyReference through ConvProxyChar.
        /// </summary>
        private Param Copy(ParamSeri i)
        {
            return new Param()
            {								m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),									 m_boxRewardStart = i.m_boxRewardStart,									 m_boxRewardEnd = i.m_boxRewardEnd,									m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),						};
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
        /// Only logs on a bad index. With MAX 2, Item(5) logs and then throws from the List indexer
        /// unless the list has at least six rows.
        /// </summary>
        public Param Item(int index)
        {
            if (0 > index || eDungeonChallengeBoxTable.MAX <= index)
            {
                Debug.LogError("インデックスが範囲外:" + index);
            }
            return Copy(list[index]);
        }

        /// <summary>
        /// Converts every row without the MAX check; an empty list gives an empty result.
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
            /// <summary>
            /// Copies all five properties, m_KeyLabel included.
            /// </summary>
            public Param(Param p)
            {
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_boxRewardStart = p.m_boxRewardStart;
				m_boxRewardEnd = p.m_boxRewardEnd;
				m_invalid = p.m_invalid;
            }

			public virtual string m_KeyLabel {get; set;}
			public virtual string m_KeyReference {get; set;}
			public virtual int m_boxRewardStart    {get; set;}
			public virtual int m_boxRewardEnd    {get; set;}
			public virtual sbyte m_invalid {get; set;}
            public static implicit operator bool(Param b)
            {
                if (null == b)
                    return false;
                return true;
            }
        }
    }
}
