/*
 * Stores skill rows serialized by Unity and returns them as Param objects built by Copy. Unlike
 * the stored rows, each Param carries m_id, which is the row's position in the list and is
 * supplied by the caller of Copy. Item passes its index and GetList passes its loop counter, so
 * the same row always gets the same m_id. Strings go through ConvProxyChar, m_invalid through
 * ConvByteArrayToSbyte, and the int columns are copied unchanged.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	public class MvTable_SkillTable : ScriptableObject
	{
        /* Static 実装 */
        private static string assetName = "SkillTable.asset";
        public static string AssetName { get { return assetName; } }
        [System.Serializable]
        public class ParamSeri
        {
		    public string m_KeyLabel;
		    public string m_KeyReference;
		    public int m_nameId;
		    public int m_descId;
		    public int m_sequenceId0;
		    public int m_sequenceId1;
		    public int m_successPer;
		    public int m_timing;
		    public int m_target;
		    public int m_rateC;
		    public int m_rateUC;
		    public int m_rateR;
		    public int m_rateSR;
		    public int m_equipJob;
		public byte[] m_invalid = new byte[1];

        }
        public class Param
        {
            public Param() { }
            /// <summary>
            /// Copies m_id too, so a cloned Param keeps the row position of its source.
            /// </summary>
            public Param(Param p) {
                m_id = p.m_id;
                m_KeyLabel = p.m_KeyLabel;
                m_KeyReference = p.m_KeyReference;
		        m_nameId = p.m_nameId;
		        m_descId = p.m_descId;
		        m_sequenceId0 = p.m_sequenceId0;
		        m_sequenceId1 = p.m_sequenceId1;
		        m_successPer = p.m_successPer;
		        m_timing = p.m_timing;
		        m_target = p.m_target;
		        m_rateC = p.m_rateC;
		        m_rateUC = p.m_rateUC;
		        m_rateR = p.m_rateR;
		        m_rateSR = p.m_rateSR;
		        m_equipJob = p.m_equipJob;
		        m_invalid = p.m_invalid;

            }
            /// <summary>
            /// Not serialized; set only from a row's list position.
            /// </summary>
            public virtual int m_id { get; set; }
            public virtual string m_KeyLabel { get; set; }
            public virtual string m_KeyReference { get; set; }
		    public virtual int m_nameId { get; set; }
		    public virtual int m_descId { get; set; }
		    public virtual int m_sequenceId0 { get; set; }
		    public virtual int m_sequenceId1 { get; set; }
		    public virtual int m_successPer { get; set; }
		    public virtual int m_timing { get; set; }
		    public virtual int m_target { get; set; }
		    public virtual int m_rateC { get; set; }
		    public virtual int m_rateUC { get; set; }
		    public virtual int m_rateR { get; set; }
		    public virtual int m_rateSR { get; set; }
		    public virtual int m_equipJob { get; set; }
		    public virtual sbyte m_invalid { get; set; }
            public static implicit operator bool(Param b)
            {
                return b != null;
            }
        }
        
        public List<ParamSeri> list = new List<ParamSeri>();
        
        /// <summary>
        /// ParamSeri has no id column, so id is whatever the caller passes. Item(5) and
        /// GetList()[5] both yield m_id 5. m_KeyLabel is not assigned and stays null.
        /// </summary>
        Param Copy(ParamSeri i, int id)
        {
            return new Param
            {
                m_id = id,
                m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
		m_nameId = i.m_nameId,
		m_descId = i.m_descId,
		m_sequenceId0 = i.m_sequenceId0,
		m_sequenceId1 = i.m_sequenceId1,
		m_successPer = i.m_successPer,
		m_timing = i.m_timing,
		m_target = i.m_target,
		m_rateC = i.m_rateC,
		m_rateUC = i.m_rateUC,
		m_rateR = i.m_rateR,
		m_rateSR = i.m_rateSR,
		m_equipJob = i.m_equipJob,
		m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid)
            };
        }

        public int Count()
        {
            return list.Count;
        }

        /// <summary>
        /// Returns the stored row unconverted and with no m_id.
        /// </summary>
        ParamSeri ItemSeri(int index)
        {
            return list[index];
        }

        /// <summary>
        /// The check reads eSkillTable.MAX, which is 314 after eSkillTable.Create(), and throws
        /// NullReferenceException if eSkillTable's table is null. An out-of-range index is logged,
        /// and list[index] then throws if it is outside the list.
        /// </summary>
        public Param Item(int index)
        {
            if (0 > index || eSkillTable.MAX <= index)
            {
                Debug.LogError("インデックスが範囲外:" + index);
            }

            return Copy(list[index], index);
        }

        public List<Param> GetList()
        {
            List<Param> retList = new List<Param>();
            for (int i = 0; i < list.Count; ++i)
            {
                retList.Add(Copy(list[i], i));
            }
            return retList;
        }

        /// <summary>
        /// Each yielded Param has m_id equal to i, because Item passes its index through to Copy.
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
