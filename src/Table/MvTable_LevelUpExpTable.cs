/*
 * Stores the level-up experience table in a Unity ScriptableObject and hands out detached Param
 * copies of its rows. Each row holds one int column per job kind, high job and monster slot, and
 * rows are indexed by position, with eLevelUpExpTable.MAX as the bound. Item and EnumerateNum
 * check against that bound, so eLevelUpExpTable must be created first. GetList copies all rows
 * without the check.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using TableFunc;

namespace Table
{
    public class MvTable_LevelUpExpTable : ScriptableObject //実装クラス
    {
        /// <summary>
        /// Serialized rows in index order; Copy does not record the position, so a Param from here
        /// does not tell which row it came from.
        /// </summary>
        public List<ParamSeri> list = new List<ParamSeri>();
        private static string assetName = "LevelUpExpTable.asset";

        public static string AssetName
        {
            get
            {
                return MvTable_LevelUpExpTable.assetName;
            }
        }

        public MvTable_LevelUpExpTable()
        {
        }
        
        /// <summary>
        /// Serializable so Unity saves these columns with the asset; m_invalid starts as a
        /// one-element byte array.
        /// </summary>
        [System.Serializable]
        public class ParamSeri
        {
            public string m_KeyLabel;
            public string m_KeyReference;
            public int m_fighter;
            public int m_magician;
            public int m_priest;
            public int m_thief;
            public int m_bishop;
            public int m_samurai;
            public int m_lord;
            public int m_ninja;
            public int m_high_fighter;
            public int m_high_magician;
            public int m_high_priest;
            public int m_high_thief;
            public int m_high_bishop;
            public int m_high_samurai;
            public int m_high_lord;
            public int m_high_ninja;
            public int m_monster0;
            public int m_monster1;
            public int m_monster2;
            public int m_monster3;
            public int m_monster4;
            public byte[] m_invalid = new byte[1];
        }

        /// <summary>
        /// Runtime form of a row: the same int columns, m_invalid as one sbyte, and no index
        /// member.
        /// </summary>
        public class Param
        {
            public Param() { }

            /// <summary>
            /// Member-wise duplicate of another Param. It holds only value types and immutable
            /// strings, so nothing shared can change under it. A null p throws
            /// NullReferenceException.
            /// </summary>
            public Param(Param p)
            {
                this.m_KeyLabel=p.m_KeyLabel;
                this.m_KeyReference=p.m_KeyReference;
                this.m_fighter=p.m_fighter;
                this.m_magician=p.m_magician;
                this.m_priest=p.m_priest;
                this.m_thief=p.m_thief;
                this.m_bishop=p.m_bishop;
                this.m_samurai=p.m_samurai;
                this.m_lord=p.m_lord;
                this.m_ninja=p.m_ninja;
                this.m_high_fighter=p.m_high_fighter;
                this.m_high_magician=p.m_high_magician;
                this.m_high_priest=p.m_high_priest;
                this.m_high_thief=p.m_high_thief;
                this.m_high_bishop=p.m_high_bishop;
                this.m_high_samurai=p.m_high_samurai;
                this.m_high_lord=p.m_high_lord;
                this.m_high_ninja=p.m_high_ninja;
                this.m_monster0=p.m_monster0;
                this.m_monster1=p.m_monster1;
                this.m_monster2=p.m_monster2;
                this.m_monster3=p.m_monster3;
                this.m_monster4=p.m_monster4;
                this.m_invalid=p.m_invalid;
            }

            public virtual string m_KeyLabel { get; set; }
            public virtual string m_KeyReference { get; set; }
            public virtual int m_fighter { get; set; }
            public virtual int m_magician { get; set; }
            public virtual int m_priest { get; set; }
            public virtual int m_thief { get; set; }
            public virtual int m_bishop { get; set; }
            public virtual int m_samurai { get; set; }
            public virtual int m_lord { get; set; }
            public virtual int m_ninja { get; set; }
            public virtual int m_high_fighter { get; set; }
            public virtual int m_high_magician { get; set; }
            public virtual int m_high_priest { get; set; }
            public virtual int m_high_thief { get; set; }
            public virtual int m_high_bishop { get; set; }
            public virtual int m_high_samurai { get; set; }
            public virtual int m_high_lord { get; set; }
            public virtual int m_high_ninja { get; set; }
            public virtual int m_monster0 { get; set; }
            public virtual int m_monster1 { get; set; }
            public virtual int m_monster2 { get; set; }
            public virtual int m_monster3 { get; set; }
            public virtual int m_monster4 { get; set; }
            public virtual System.SByte m_invalid { get; set; }

            /// <summary>
            /// True for any non-null Param, so if (p) tests only the reference.
            /// </summary>
            public static implicit operator bool(Param b) { return !(System.Object.ReferenceEquals(null, b)); }

        }

        //Paramの値をコピーして返却（値タイプか文字列のみなのでフィールドコピーではなくValueコピーとする）
        private Param Copy(ParamSeri i)
        {
            //構造体のコピー処理
            Param r = new Param()
            {
                m_KeyReference = MvTableFunc.ConvProxyChar(i.m_KeyReference),
                m_fighter = i.m_fighter,
                m_magician = i.m_magician,
                m_priest = i.m_priest,
                m_thief = i.m_thief,
                m_bishop = i.m_bishop,
                m_samurai = i.m_samurai,
                m_lord = i.m_lord,
                m_ninja = i.m_ninja,
                m_high_fighter = i.m_high_fighter,
                m_high_magician = i.m_high_magician,
                m_high_priest = i.m_high_priest,
                m_high_thief = i.m_high_thief,
                m_high_bishop = i.m_high_bishop,
                m_high_samurai = i.m_high_samurai,
                m_high_lord = i.m_high_lord,
                m_high_ninja = i.m_high_ninja,
                m_monster0 = i.m_monster0,
                m_monster1 = i.m_monster1,
                m_monster2 = i.m_monster2,
                m_monster3 = i.m_monster3,
                m_monster4 = i.m_monster4,
				m_invalid = MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
            };

            // r is new on each call. The int columns are copied as they are, m_KeyReference passes
            // through MvTableFunc.ConvProxyChar and m_invalid through
            // MvTableFunc.ConvByteArrayToSbyte.
            return r ;
        }


        /// <summary>
        /// Number of serialized rows, which need not equal eLevelUpExpTable.MAX.
        /// </summary>
        public int Count()
        {
            return list.Count;
        }

        private ParamSeri ItemSeri(int index)
        {
            return list[index];
        }

        /// <summary>
        /// The range test uses eLevelUpExpTable.MAX, 101 by default, so indexes 0 to 100 pass;
        /// reading MAX before eLevelUpExpTable.Create throws NullReferenceException. A failing test
        /// only logs, then list[index] still runs and throws ArgumentOutOfRangeException if the
        /// index is past the list's end.
        /// </summary>
        public Param Item(int index) 
        {
            if (0 > index || eLevelUpExpTable.MAX <= index)
            {
                Debug.LogError("インデックスが範囲外:" + index);
            }

            return Copy(list[index]);
        }

        /// <summary>
        /// Builds a new list of copies on every call, in row order. There is no MAX check here, and
        /// an empty asset gives an empty list.
        /// </summary>
        public List<Param> GetList()
        {
            List<Param> retLis = new List<Param>();

            for (int i = 0; i < list.Count; ++i)
            {
                retLis.Add(Copy(list[i]));
            }

            return retLis;
        }

        /// <summary>
        /// Lazy: each step of the enumeration calls Item for the next row, so the MAX log check
        /// runs per row at enumeration time.
        /// </summary>
        public IEnumerable<Param> EnumerateNum()
        {
            bool bSwitch = false;

            if (bSwitch)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    Param retP = Item(i);
                    if (null == retP)
                    {
                        continue;
                    }
                    yield return retP;
                }
            }
            else //こっちは本当に使いたい列挙型
            {
                int i = 0;
                for (; i < list.Count; i++)
                {
                    Param retP = Item(i);
                    yield return retP;
                }
            }
        }
    }
}
