/*
 * Stores sound rows serialized by Unity and converts each into a Param on request. Copy passes all
 * three text columns (m_KeyReference, m_sheet and m_name) through ConvProxyChar. It turns the
 * one-element byte arrays m_introFlag and m_invalid into sbytes with ConvByteArrayToSbyte. Item
 * and EnumerateNum check indexes against eSoundBGMTable.MAX, while GetList returns every row
 * unchecked.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	public class MvTable_SoundBGMTable : ScriptableObject
	{
        /* Static 実装 */
        private static string assetName = "SoundBGMTable.asset";
        public static string AssetName { get { return assetName; } }
        [System.Serializable]
        public class ParamSeri
        {
		    public string m_KeyLabel;
		    public string m_KeyReference;
		    public string m_sheet;
		    public string m_name;
		/// <summary>
		/// Both flag arrays default to one element, so a row created in code still passes Copy a
		/// non-null array.
		/// </summary>
		public byte[] m_introFlag = new byte[1];
		public byte[] m_invalid = new byte[1];

        }
        public class Param
        {
            public Param() { }
            public Param(Param p) {
                m_KeyLabel = p.m_KeyLabel;
                m_KeyReference = p.m_KeyReference;
		        m_sheet = p.m_sheet;
		        m_name = p.m_name;
		        m_introFlag = p.m_introFlag;
		        m_invalid = p.m_invalid;

            }
            public virtual string m_KeyLabel { get; set; }
            public virtual string m_KeyReference { get; set; }
		    public virtual string m_sheet { get; set; }
		    public virtual string m_name { get; set; }
		    public virtual sbyte m_introFlag { get; set; }
		    public virtual sbyte m_invalid { get; set; }
            public static implicit operator bool(Param b)
            {
                return b != null;
            }
        }
        
        public List<ParamSeri> list = new List<ParamSeri>();
        
        /// <summary>
        /// m_KeyLabel is not assigned, so it is null on the result.
        /// </summary>
        Param Copy(ParamSeri i)
        {
            return new Param
            {
                m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
		m_sheet = TableFunc.MvTableFunc.ConvProxyChar(i.m_sheet),
		m_name = TableFunc.MvTableFunc.ConvProxyChar(i.m_name),
		m_introFlag = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_introFlag),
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
        /// With eSoundBGMTable's defaults, MAX is 19 and the named constants NONE through
        /// BGM_DUN_END_STORY are 0 to 18. Each of them therefore passes this check, but list[index]
        /// still throws if the list is shorter.
        /// </summary>
        public Param Item(int index)
        {
            if (0 > index || eSoundBGMTable.MAX <= index)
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
