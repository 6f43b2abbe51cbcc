using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	/// <summary>
	/// Serialized sound effect table asset, one row per eSoundSETable ID. Rows are read through
	/// detached Param copies.
	/// </summary>
	public class MvTable_SoundSETable : ScriptableObject
	{
        [System.Serializable]
        public class ParamSeri
        {
		    public string m_KeyLabel;
		    public string m_KeyReference;
		    public string m_sheet;
		    public string m_name;
		    public int m_priority;
		    public int m_playType;
		public byte[] m_isMultiple = new byte[1];
		public byte[] m_invalid = new byte[1];

        }
        public class Param
        {
            public virtual string m_KeyLabel { get; set; }
            public virtual string m_KeyReference { get; set; }
		    public virtual string m_sheet { get; set; }
		    public virtual string m_name { get; set; }
		    public virtual int m_priority { get; set; }
		    public virtual int m_playType { get; set; }
		    public virtual sbyte m_isMultiple { get; set; }
		    public virtual sbyte m_invalid { get; set; }
            public static implicit operator bool(Param b)
            {
                return b != null;
            }
        }
        
        public List<ParamSeri> list = new List<ParamSeri>();
        
        Param Copy(ParamSeri i)
        {
            return new Param
            {
                m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
		m_sheet = TableFunc.MvTableFunc.ConvProxyChar(i.m_sheet),
		m_name = TableFunc.MvTableFunc.ConvProxyChar(i.m_name),
		m_priority = i.m_priority,
		m_playType = i.m_playType,
		m_isMultiple = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_isMultiple),
		m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)
            };
        }

        public int Count()
        {
            return list.Count;
        }

        /// <summary>
        /// The index is checked against eSoundSETable.MAX, but the check only logs; list[index] still
        /// throws when the index is outside the list.
        /// </summary>
        public Param Item(int index)
        {
            if (0 > index || eSoundSETable.MAX <= index)
            {
                Debug.LogError("インデックスが範囲外:" + index);
            }

            return Copy(list[index]);
        }

        /// <summary>
        /// Same as Item.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Row")]
        public Param this[int index]
        {
            get { return Item(index); }
        }
    }
}
