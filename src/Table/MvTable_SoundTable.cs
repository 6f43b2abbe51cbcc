using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	/// <summary>
	/// Serialized sound table asset, one row per eSoundTable ID.
	/// </summary>
	public class MvTable_SoundTable : ScriptableObject
	{
        [System.Serializable]
        public class ParamSeri
        {
		    public string m_KeyLabel;
		    public string m_KeyReference;
		    public string m_name;
		public byte[] m_invalid = new byte[1];

        }
        public class Param
        {
            public virtual string m_KeyLabel { get; set; }
            public virtual string m_KeyReference { get; set; }
		    public virtual string m_name { get; set; }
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
		m_name = TableFunc.MvTableFunc.ConvProxyChar(i.m_name),
		m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)
            };
        }

        public int Count()
        {
            return list.Count;
        }

        /// <summary>
        /// The index is checked against eSoundTable.MAX, but the check only logs; list[index] still
        /// throws when the index is outside the list.
        /// </summary>
        public Param Item(int index)
        {
            if (0 > index || eSoundTable.MAX <= index)
            {
                Debug.LogError("インデックスが範囲外:" + index);
            }

            return Copy(list[index]);
        }
    }
}
