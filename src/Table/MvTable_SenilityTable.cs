/*
 * Wraps a Unity ScriptableObject asset of senility rows, stored as ParamSeri entries whose age,
 * ratio and invalid columns are byte arrays, and hands them out as Param objects with those
 * columns turned into sbyte values by MvTableFunc. Every read builds a new Param through Copy.
 * Item and EnumerateNum bound the index by eSenilityTable.MAX, so one of the eSenilityTable.Create
 * overloads must run first or that property access throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using TableFunc;
using UnityEngine;

namespace Table
{
    public class MvTable_SenilityTable : ScriptableObject
    {
        [Serializable]
        public class ParamSeri
        {
            public string m_KeyLabel;
            public string m_KeyReference;
            public byte[] m_age = new byte[1];
            public byte[] m_ratio = new byte[1];
            public byte[] m_invalid = new byte[1];
        }
        public class Param
        {
            public Param() { }
            /// <summary>
            /// Copies all five properties from p, m_KeyLabel included.
            /// </summary>
            public Param(Param p)
            {
                m_KeyLabel = p.m_KeyLabel;
                m_KeyReference = p.m_KeyReference;
                m_age = p.m_age;
                m_ratio = p.m_ratio;
                m_invalid = p.m_invalid;
            }

            public virtual string m_KeyLabel {get;set;}
            public virtual string m_KeyReference {get;set;}
            public virtual sbyte m_age {get;set;}
            public virtual sbyte m_ratio {get;set;}
            public virtual sbyte m_invalid {get;set;}

            public static implicit operator bool(Param b)
            {
                return !(null == b);
            }
        }
        
        public List<ParamSeri> list = new List<ParamSeri>();
        
        static string assetName = "SenilityTable.asset";
        public static string AssetName => assetName;
        
        /// <summary>
        /// Builds a new Param from one stored row; the three byte-array columns go through
        /// ConvByteArrayToSbyte and the reference string through ConvProxyChar.
        /// </summary>
        Param Copy(ParamSeri i)
        {
            return new Param() {
                m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
                m_age = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_age),
                m_ratio = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_ratio),
                m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
            };
        }

        public int Count() {
            return list.Count;
        }
        
        ParamSeri ItemSeri(int index)
        {
            return list[index];
        }

        public Param Item(int index)
        {
            // eSenilityTable.MAX is 6 when built by the parameterless Create, so index 6 logs an
            // error; the call still reaches list[index], which throws only if the list is shorter
            // than the index.
            if (0 > index || eSenilityTable.MAX <= index)
            {
                UnityEngine.Debug.LogError("インデックスが範囲外:" + index);
            }
            return Copy(list[index]);
        }

        public List<Param> GetList() {
            List<Param> setlist = new List<Param>();
            for (int i = 0; i < list.Count; i++)
            {
                setlist.Add(Copy(list[i]));
            }
            return setlist;
        }

        public IEnumerable<Param> EnumerateNum()
        {
            for (int i = 0; i < list.Count; i++)
            {
                Param retP = Item(i);
                yield return retP;
            }
        }
    }
}
