/*
 * Wraps a Unity ScriptableObject asset that keeps response-code rows in a serialized list and
 * hands them out as Param objects built by Copy. Rows stay in ParamSeri form for serialization,
 * with m_invalid stored as a byte array and turned into an sbyte through MvTableFunc when read.
 * Item, GetList and EnumerateNum each build fresh Param instances, so edits to a returned Param do
 * not reach the stored rows.
 */
using System;
using System.Collections.Generic;
using TableFunc;
using UnityEngine;

namespace Table
{
    public class MvTable_ResponseCodeTable : ScriptableObject
    {
        [Serializable]
        public class ParamSeri
        {
            public string m_KeyLabel;
            public string m_KeyReference;
            public int m_behaviorType = 0;
            public int m_msg = 0;
            public int m_msg_download = 0;
            public byte[] m_invalid = new byte[1];
        }
        public class Param
        {
            public Param() { }
            /// <summary>
            /// Copies all six properties, m_KeyLabel included; the strings are shared, not
            /// duplicated.
            /// </summary>
            public Param(Param p)
            {
                m_KeyLabel = p.m_KeyLabel;
                m_KeyReference = p.m_KeyReference;
                m_behaviorType = p.m_behaviorType;
                m_msg = p.m_msg;
                m_msg_download = p.m_msg_download;
                m_invalid = p.m_invalid;
            }

            public virtual string m_KeyLabel {get;set;}
            public virtual string m_KeyReference {get;set;}
            public virtual int m_behaviorType {get;set;}
            public virtual int m_msg {get;set;}
            public virtual int m_msg_download {get;set;}
            public virtual sbyte m_invalid {get;set;}

            /// <summary>
            /// Lets a Param be tested directly in a condition: a null reference gives false and any
            /// instance gives true.
            /// </summary>
            public static implicit operator bool(Param b)
            {
                return !(null == b);
            }
        }
        
        public List<ParamSeri> list = new List<ParamSeri>();
        
        static string assetName = "ResponseCodeTable.asset";
        public static string AssetName => assetName;
        
        Param Copy(ParamSeri i)
        {
            return new Param() {
                m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
                m_behaviorType = i.m_behaviorType,
                m_msg = i.m_msg,
                m_msg_download = i.m_msg_download,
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
            // An index outside 0 to eResponseCodeTable.MAX minus one is only logged and execution
            // continues, so the list indexer below still throws ArgumentOutOfRangeException if the
            // index lies outside the list.
            if (0 > index || eResponseCodeTable.MAX <= index)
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

        /// <summary>
        /// Yields rows lazily through Item, so each index also passes the range check there, unlike
        /// GetList, which calls Copy directly.
        /// </summary>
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
