using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	/// <summary>
	/// Serialized spell MP table asset, one row per spell level (eSpellMPRarityTable). Each row
	/// holds the MP cap of that level for each rarity, for the normal and the high classes.
	/// </summary>
	public class MvTable_SpellMPRarityTable : ScriptableObject
	{
        [System.Serializable]
        public class ParamSeri
        {
		    public string m_KeyLabel;
		    public string m_KeyReference;
		    public int m_c;
		    public int m_uc;
		    public int m_r;
		    public int m_sr;
		    public int m_high_c;
		    public int m_high_uc;
		    public int m_high_r;
		    public int m_high_sr;
		public byte[] m_invalid = new byte[1];

        }
        public class Param
        {
            public virtual string m_KeyLabel { get; set; }
            public virtual string m_KeyReference { get; set; }
		    public virtual int m_c { get; set; }
		    public virtual int m_uc { get; set; }
		    public virtual int m_r { get; set; }
		    public virtual int m_sr { get; set; }
		    public virtual int m_high_c { get; set; }
		    public virtual int m_high_uc { get; set; }
		    public virtual int m_high_r { get; set; }
		    public virtual int m_high_sr { get; set; }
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
		m_c = i.m_c,
		m_uc = i.m_uc,
		m_r = i.m_r,
		m_sr = i.m_sr,
		m_high_c = i.m_high_c,
		m_high_uc = i.m_high_uc,
		m_high_r = i.m_high_r,
		m_high_sr = i.m_high_sr,
		m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)
            };
        }

        public int Count()
        {
            return list.Count;
        }

        /// <summary>
        /// The index is checked against eSpellMPRarityTable.MAX, but the check only logs; list[index] still
        /// throws when the index is outside the list.
        /// </summary>
        public Param Item(int index)
        {
            if (0 > index || eSpellMPRarityTable.MAX <= index)
            {
                Debug.LogError("インデックスが範囲外:" + index);
            }

            return Copy(list[index]);
        }
    }
}
