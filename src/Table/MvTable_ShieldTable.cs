/*
 * Stores the serialized rows of a Unity ScriptableObject asset and converts each one into a Param
 * on request. ParamSeri is the layout Unity serializes: plain int columns, two strings and a
 * byte-array flag. Param is the runtime shape, with virtual properties and the flag narrowed to an
 * sbyte. Copy is the single point where a row becomes a Param, and Item, GetList and EnumerateNum
 * all go through it. Each call therefore returns new objects, and changing them never alters the
 * list. Item and EnumerateNum check indexes against eShieldTable.MAX, which needs eShieldTable's
 * static table to be set first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	public class MvTable_ShieldTable : ScriptableObject
	{
        /* Static 実装 */
        private static string assetName = "ShieldTable.asset";
        /// <summary>
        /// Asset file name, shared by every instance and read-only to callers.
        /// </summary>
        public static string AssetName { get { return assetName; } }
        /// <summary>
        /// Every numeric column is a plain int stored as is, and only m_invalid is kept as a byte
        /// array.
        /// </summary>
        [System.Serializable]
        public class ParamSeri
        {
		    public string m_KeyLabel;
		    public string m_KeyReference;
		    public int m_nameId;
		    public int m_assetsId;
		    public int m_attachId;
		    public int m_growth;
		    public int m_rank;
		    public int m_equipRace;
		    public int m_isCurse;
		    public int m_acGoo;
		    public int m_acNue;
		    public int m_acEvi;
		    public int m_addSt;
		    public int m_acHiFig;
		    public int m_resFire;
		    public int m_resIce;
		    public int m_resThunder;
		    public int m_resLight;
		    public int m_resDark;
		    public int m_resDead;
		    public int m_resPriest;
		    public int m_resMagician;
		    public int m_resPoison;
		    public int m_resStone;
		    public int m_resDecline;
		    public int m_resParalysis;
		    public int m_resSleep;
		    public int m_resSilence;
		    public int m_resCritical;
		    public int m_resAnoxia;
		    public int m_weak;
		    public int m_sellPrice;
		    public int m_iconId;
		    public int m_unknownnameId;
		    public int m_sortnameid;
		    public int m_destId;
		    public int m_appraisalFee;
		    public int m_obtainJudge;
		    public int m_strengthenExp;
		    public int m_eventPoint;
		    public int m_throwSequenceId;
		/// <summary>
		/// Defaults to a one-element array, so a row created in code without this column set still
		/// gives Copy a non-null array.
		/// </summary>
		public byte[] m_invalid = new byte[1];

        }
        /// <summary>
        /// The runtime view of one row. Its properties are virtual so a subclass can override any
        /// accessor, and m_invalid is a single sbyte here rather than an array.
        /// </summary>
        public class Param
        {
            public Param() { }
            /// <summary>
            /// Every member is a string, an int or an sbyte, so the new Param shares no mutable
            /// state with p.
            /// </summary>
            public Param(Param p) {
                m_KeyLabel = p.m_KeyLabel;
                m_KeyReference = p.m_KeyReference;
		        m_nameId = p.m_nameId;
		        m_assetsId = p.m_assetsId;
		        m_attachId = p.m_attachId;
		        m_growth = p.m_growth;
		        m_rank = p.m_rank;
		        m_equipRace = p.m_equipRace;
		        m_isCurse = p.m_isCurse;
		        m_acGoo = p.m_acGoo;
		        m_acNue = p.m_acNue;
		        m_acEvi = p.m_acEvi;
		        m_addSt = p.m_addSt;
		        m_acHiFig = p.m_acHiFig;
		        m_resFire = p.m_resFire;
		        m_resIce = p.m_resIce;
		        m_resThunder = p.m_resThunder;
		        m_resLight = p.m_resLight;
		        m_resDark = p.m_resDark;
		        m_resDead = p.m_resDead;
		        m_resPriest = p.m_resPriest;
		        m_resMagician = p.m_resMagician;
		        m_resPoison = p.m_resPoison;
		        m_resStone = p.m_resStone;
		        m_resDecline = p.m_resDecline;
		        m_resParalysis = p.m_resParalysis;
		        m_resSleep = p.m_resSleep;
		        m_resSilence = p.m_resSilence;
		        m_resCritical = p.m_resCritical;
		        m_resAnoxia = p.m_resAnoxia;
		        m_weak = p.m_weak;
		        m_sellPrice = p.m_sellPrice;
		        m_iconId = p.m_iconId;
		        m_unknownnameId = p.m_unknownnameId;
		        m_sortnameid = p.m_sortnameid;
		        m_destId = p.m_destId;
		        m_appraisalFee = p.m_appraisalFee;
		        m_obtainJudge = p.m_obtainJudge;
		        m_strengthenExp = p.m_strengthenExp;
		        m_eventPoint = p.m_eventPoint;
		        m_throwSequenceId = p.m_throwSequenceId;
		        m_invalid = p.m_invalid;

            }
            public virtual string m_KeyLabel { get; set; }
            public virtual string m_KeyReference { get; set; }
		    public virtual sbyte m_invalid { get; set; }
		    public virtual int m_nameId { get; set; }
		    public virtual int m_assetsId { get; set; }
		    public virtual int m_attachId { get; set; }
		    public virtual int m_growth { get; set; }
		    public virtual int m_rank { get; set; }
		    public virtual int m_equipRace { get; set; }
		    public virtual int m_isCurse { get; set; }
		    public virtual int m_acGoo { get; set; }
		    public virtual int m_acNue { get; set; }
		    public virtual int m_acEvi { get; set; }
		    public virtual int m_addSt { get; set; }
		    public virtual int m_acHiFig { get; set; }
		    public virtual int m_resFire { get; set; }
		    public virtual int m_resIce { get; set; }
		    public virtual int m_resThunder { get; set; }
		    public virtual int m_resLight { get; set; }
		    public virtual int m_resDark { get; set; }
		    public virtual int m_resDead { get; set; }
		    public virtual int m_resPriest { get; set; }
		    public virtual int m_resMagician { get; set; }
		    public virtual int m_resPoison { get; set; }
		    public virtual int m_resStone { get; set; }
		    public virtual int m_resDecline { get; set; }
		    public virtual int m_resParalysis { get; set; }
		    public virtual int m_resSleep { get; set; }
		    public virtual int m_resSilence { get; set; }
		    public virtual int m_resCritical { get; set; }
		    public virtual int m_resAnoxia { get; set; }
		    public virtual int m_weak { get; set; }
		    public virtual int m_sellPrice { get; set; }
		    public virtual int m_iconId { get; set; }
		    public virtual int m_unknownnameId { get; set; }
		    public virtual int m_sortnameid { get; set; }
		    public virtual int m_destId { get; set; }
		    public virtual int m_appraisalFee { get; set; }
		    public virtual int m_obtainJudge { get; set; }
		    public virtual int m_strengthenExp { get; set; }
		    public virtual int m_eventPoint { get; set; }
		    public virtual int m_throwSequenceId { get; set; }
            /// <summary>
            /// Lets a Param stand in a condition, as in if (param), which is true for any non-null
            /// instance whatever its field values.
            /// </summary>
            public static implicit operator bool(Param b)
            {
                return b != null;
            }
        }
        
        /// <summary>
        /// Serialized rows in asset order, and the position in this list is the index that Item
        /// takes.
        /// </summary>
        public List<ParamSeri> list = new List<ParamSeri>();
        
        /// <summary>
        /// ConvProxyChar handles m_KeyReference and ConvByteArrayToSbyte handles m_invalid, while
        /// every int column is copied unchanged. m_KeyLabel is left unset, so it is null on the
        /// result.
        /// </summary>
        Param Copy(ParamSeri i)
        {
            return new Param
            {
                m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
		m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
		m_nameId = i.m_nameId,
		m_assetsId = i.m_assetsId,
		m_attachId = i.m_attachId,
		m_growth = i.m_growth,
		m_rank = i.m_rank,
		m_equipRace = i.m_equipRace,
		m_isCurse = i.m_isCurse,
		m_acGoo = i.m_acGoo,
		m_acNue = i.m_acNue,
		m_acEvi = i.m_acEvi,
		m_addSt = i.m_addSt,
		m_acHiFig = i.m_acHiFig,
		m_resFire = i.m_resFire,
		m_resIce = i.m_resIce,
		m_resThunder = i.m_resThunder,
		m_resLight = i.m_resLight,
		m_resDark = i.m_resDark,
		m_resDead = i.m_resDead,
		m_resPriest = i.m_resPriest,
		m_resMagician = i.m_resMagician,
		m_resPoison = i.m_resPoison,
		m_resStone = i.m_resStone,
		m_resDecline = i.m_resDecline,
		m_resParalysis = i.m_resParalysis,
		m_resSleep = i.m_resSleep,
		m_resSilence = i.m_resSilence,
		m_resCritical = i.m_resCritical,
		m_resAnoxia = i.m_resAnoxia,
		m_weak = i.m_weak,
		m_sellPrice = i.m_sellPrice,
		m_iconId = i.m_iconId,
		m_unknownnameId = i.m_unknownnameId,
		m_sortnameid = i.m_sortnameid,
		m_destId = i.m_destId,
		m_appraisalFee = i.m_appraisalFee,
		m_obtainJudge = i.m_obtainJudge,
		m_strengthenExp = i.m_strengthenExp,
		m_eventPoint = i.m_eventPoint,
		m_throwSequenceId = i.m_throwSequenceId
            };
        }

        public int Count()
        {
            return list.Count;
        }

        /// <summary>
        /// Returns the stored row itself without conversion, so changes to it alter the data this
        /// object holds.
        /// </summary>
        ParamSeri ItemSeri(int index)
        {
            return list[index];
        }

        /// <summary>
        /// eShieldTable.MAX reads eShieldTable.table, so eShieldTable.Create must have run first or
        /// the check throws NullReferenceException. With the default MAX of 789, Item(789) logs an
        /// error and still runs list[789], which throws when the list has 789 rows or fewer.
        /// </summary>
        public Param Item(int index)
        {
            if (0 > index || eShieldTable.MAX <= index)
            {
                Debug.LogError("インデックスが範囲外:" + index);
            }

            return Copy(list[index]);
        }

        /// <summary>
        /// Creates a new list of new Params on every call. Unlike Item it does no MAX check, so
        /// rows at or past eShieldTable.MAX come back with no error logged.
        /// </summary>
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
        /// Goes through Item, so each row is checked against MAX and copied again. list.Count is
        /// read on every step, so rows added during enumeration are also yielded.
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
