/*
 * Holds rows of a Unity ScriptableObject asset as serializable ParamSeri entries and hands them
 * out as newly built Param objects. Copy is the one conversion point used by Item, GetList and
 * EnumerateNum. It passes m_KeyReference through ConvProxyChar, turns the m_invalid byte array
 * into an sbyte with ConvByteArrayToSbyte, and copies m_nameId unchanged. Callers therefore never
 * hold the stored rows, and edits to a returned Param do not reach the asset.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	public class MvTable_SexTable : ScriptableObject
	{
        /* Static 実装 */
        private static string assetName = "SexTable.asset";
        public static string AssetName { get { return assetName; } }
        [System.Serializable]
        public class ParamSeri
        {
		    public string m_KeyLabel;
		    public string m_KeyReference;
		    public int m_nameId;
		public byte[] m_invalid = new byte[1];

        }
        public class Param
        {
            public Param() { }
            public Param(Param p) {
                m_KeyLabel = p.m_KeyLabel;
                m_KeyReference = p.m_KeyReference;
		        m_nameId = p.m_nameId;
		        m_invalid = p.m_invalid;

            }
            public virtual string m_KeyLabel { get; set; }
            public virtual string m_KeyReference { get; set; }
		    public virtual int m_nameId { get; set; }
		    public virtual sbyte m_invalid { get; set; }
            public static implicit operator bool(Param b)
            {
                return b != null;
            }
        }
        
        public List<ParamSeri> list = new List<ParamSeri>();
        
        /// <summary>
        /// m_KeyLabel is not assigned here, so it is null on every Param this class returns.
        /// </summary>
        Param Copy(ParamSeri i)
        {
            return new Param
            {
                m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
		m_nameId = i.m_nameId,
		m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)
            };
        }

        public int Count()
        {
            return list.Count;
        }

        ParamSeri ItemSeri(int index)
        {
            return list[index];
        }

        /// <summary>
        /// An index below zero or at least eSexTable.MAX is only logged and execution continues.
        /// list[index] then throws ArgumentOutOfRangeException for any index outside the list.
        /// </summary>
        public Param Item(int index)
        {
            if (0 > index || eSexTable.MAX <= index)
            {
                Debug.LogError("インデックスが範囲外:" + index);
            }

            return Copy(list[index]);
        }

        public List<Param> GetList()
        {
            List<Param> retList = new List<Param>();
            for (int i = 0; i < list.Count; ++i)
            {
                retList.Add(Copy(list[i]));
            }
            return retList;
        }

        /// <summary>
        /// Runs lazily through Item, so each row gets the MAX check and a fresh copy.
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
