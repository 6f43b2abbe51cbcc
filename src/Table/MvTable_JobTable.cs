/*
 * Stores the job table rows in a Unity ScriptableObject asset and hands them out as detached Param
 * objects. The rows live in the serialized list of ParamSeri, and every read goes through Copy.
 * Copy builds a fresh Param from one row, passes its strings through MvTableFunc.ConvProxyChar,
 * turns the byte array m_invalid into one sbyte with MvTableFunc.ConvByteArrayToSbyte, and writes
 * the row's list index into m_id. Item checks the index against eJobTable.MAX, GetList copies all
 * rows at once and EnumerateNum yields copies lazily, so eJobTable must be created before Item or
 * EnumerateNum is used. Changing a returned Param leaves the asset untouched.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using TableFunc;

namespace Table
{
    public class MvTable_JobTable : ScriptableObject //実装クラス
    {
        /// <summary>
        /// Serialized row data, one ParamSeri per entry; the list position doubles as the index
        /// that Copy writes into m_id, so reordering rows changes every row's id.
        /// </summary>
        public List<ParamSeri> list = new List<ParamSeri>();
        /// <summary>
        /// Asset file name exposed through AssetName; it holds a bare name with no folder.
        /// </summary>
        private static string assetName = "JobTable.asset";

        public static string AssetName
        {
            get
            {
                return MvTable_JobTable.assetName;
            }
        }

        public MvTable_JobTable()
        {
        }
        
        /// <summary>
        /// Serializable so Unity stores these public fields inside the asset. It carries no id of
        /// its own, because the id is the row's list position.
        /// </summary>
        [System.Serializable]
        public class ParamSeri
        {
            public string m_KeyLabel;
            public string m_KeyReference;
            public int m_nameId;
            public int m_jobChangeSrc;
            public int m_jobChangeDst;
            public int m_bonusGoo;
            public int m_bonusNeu;
            public int m_bonusEvi;
            public int m_cntSub;
            public int m_cntAdd;
            public int m_hitSub;
            public int m_hitAdd;
            public int m_spellMag;
            public int m_spellPri;
            public int m_hpInitMin;
            public int m_hpInitMax;
            public int m_hpDiceCnt;
            public int m_hpDiceNum;
            public int m_hpDiceAdd;
            public int m_hpIncreaseCnt;
            public int m_fortune1;
            public int m_fortune2;
            public int m_fortune3;
            public int m_fortune4;
            public int m_fortune5;
            public int m_similarJob;
            public int m_classCngStr;
            public int m_classCngItl;
            public int m_classCngPie;
            public int m_classCngVit;
            public int m_classCngAgi;
            public int m_classCngLuc;
            public float m_classCngCostRate;
            public int m_classCngRarityFlag;
            public int m_classCngSrcFlag;
            public int m_highClassStr;
            public int m_highClassItl;
            public int m_highClassPie;
            public int m_highClassVit;
            public int m_highClassAgi;
            public int m_highClassLuc;
            public int m_isHigh;
            public int m_scaleMId0;
            public int m_scaleMId1;
            public int m_scaleMId2;
            public int m_scaleMId3;
            public int m_scaleMId4;
            public int m_scaleFId0;
            public int m_scaleFId1;
            public int m_scaleFId2;
            public int m_scaleFId3;
            public int m_scaleFId4;
            public string m_iconName;
            /// <summary>
            /// Starts as a one-element array; Copy converts it to the single sbyte Param.m_invalid
            /// through MvTableFunc.ConvByteArrayToSbyte.
            /// </summary>
            public byte[] m_invalid = new byte[1];
        }

        /// <summary>
        /// Runtime form of one row, built by Copy. Unlike ParamSeri it has m_id and holds m_invalid
        /// as a single sbyte, and its virtual properties let a subclass override any column.
        /// </summary>
        public class Param
        {
            public Param() { }

            /// <summary>
            /// Member-wise duplicate of another Param, including m_id. Every member is a value type
            /// or an immutable string, so the duplicate shares nothing that can change under it. A
            /// null p throws NullReferenceException.
            /// </summary>
            public Param(Param p)
            {
                this.m_id=p.m_id;
                this.m_KeyLabel=p.m_KeyLabel;
                this.m_KeyReference=p.m_KeyReference;
                this.m_invalid=p.m_invalid;
                this.m_nameId=p.m_nameId;
                this.m_jobChangeSrc=p.m_jobChangeSrc;
                this.m_jobChangeDst=p.m_jobChangeDst;
                this.m_bonusGoo=p.m_bonusGoo;
                this.m_bonusNeu=p.m_bonusNeu;
                this.m_bonusEvi=p.m_bonusEvi;
                this.m_cntSub=p.m_cntSub;
                this.m_cntAdd=p.m_cntAdd;
                this.m_hitSub=p.m_hitSub;
                this.m_hitAdd=p.m_hitAdd;
                this.m_spellMag=p.m_spellMag;
                this.m_spellPri=p.m_spellPri;
                this.m_hpInitMin=p.m_hpInitMin;
                this.m_hpInitMax=p.m_hpInitMax;
                this.m_hpDiceCnt=p.m_hpDiceCnt;
                this.m_hpDiceNum=p.m_hpDiceNum;
                this.m_hpDiceAdd=p.m_hpDiceAdd;
                this.m_hpIncreaseCnt=p.m_hpIncreaseCnt;
                this.m_fortune1=p.m_fortune1;
                this.m_fortune2=p.m_fortune2;
                this.m_fortune3=p.m_fortune3;
                this.m_fortune4=p.m_fortune4;
                this.m_fortune5=p.m_fortune5;
                this.m_similarJob=p.m_similarJob;
                this.m_classCngStr=p.m_classCngStr;
                this.m_classCngItl=p.m_classCngItl;
                this.m_classCngPie=p.m_classCngPie;
                this.m_classCngVit=p.m_classCngVit;
                this.m_classCngAgi=p.m_classCngAgi;
                this.m_classCngLuc=p.m_classCngLuc;
                this.m_classCngCostRate=p.m_classCngCostRate;
                this.m_classCngRarityFlag=p.m_classCngRarityFlag;
                this.m_classCngSrcFlag=p.m_classCngSrcFlag;
                this.m_highClassStr=p.m_highClassStr;
                this.m_highClassItl=p.m_highClassItl;
                this.m_highClassPie=p.m_highClassPie;
                this.m_highClassVit=p.m_highClassVit;
                this.m_highClassAgi=p.m_highClassAgi;
                this.m_highClassLuc=p.m_highClassLuc;
                this.m_isHigh=p.m_isHigh;
                this.m_scaleMId0=p.m_scaleMId0;
                this.m_scaleMId1=p.m_scaleMId1;
                this.m_scaleMId2=p.m_scaleMId2;
                this.m_scaleMId3=p.m_scaleMId3;
                this.m_scaleMId4=p.m_scaleMId4;
                this.m_scaleFId0=p.m_scaleFId0;
                this.m_scaleFId1=p.m_scaleFId1;
                this.m_scaleFId2=p.m_scaleFId2;
                this.m_scaleFId3=p.m_scaleFId3;
                this.m_scaleFId4=p.m_scaleFId4;
                this.m_iconName=p.m_iconName;
            }

            /// <summary>
            /// Index of the row in list, set by Copy from its id argument; ParamSeri has no
            /// counterpart.
            /// </summary>
            public virtual int m_id { get; set; }
            public virtual string m_KeyLabel { get; set; }
            public virtual string m_KeyReference { get; set; }
            /// <summary>
            /// Single sbyte made from the byte array in ParamSeri.m_invalid.
            /// </summary>
            public virtual System.SByte m_invalid { get; set; }
            public virtual int m_nameId { get; set; }
            public virtual int m_jobChangeSrc { get; set; }
            public virtual int m_jobChangeDst { get; set; }
            public virtual int m_bonusGoo { get; set; }
            public virtual int m_bonusNeu { get; set; }
            public virtual int m_bonusEvi { get; set; }
            public virtual int m_cntSub { get; set; }
            public virtual int m_cntAdd { get; set; }
            public virtual int m_hitSub { get; set; }
            public virtual int m_hitAdd { get; set; }
            public virtual int m_spellMag { get; set; }
            public virtual int m_spellPri { get; set; }
            public virtual int m_hpInitMin { get; set; }
            public virtual int m_hpInitMax { get; set; }
            public virtual int m_hpDiceCnt { get; set; }
            public virtual int m_hpDiceNum { get; set; }
            public virtual int m_hpDiceAdd { get; set; }
            public virtual int m_hpIncreaseCnt { get; set; }
            public virtual int m_fortune1 { get; set; }
            public virtual int m_fortune2 { get; set; }
            public virtual int m_fortune3 { get; set; }
            public virtual int m_fortune4 { get; set; }
            public virtual int m_fortune5 { get; set; }
            public virtual int m_similarJob { get; set; }
            public virtual int m_classCngStr { get; set; }
            public virtual int m_classCngItl { get; set; }
            public virtual int m_classCngPie { get; set; }
            public virtual int m_classCngVit { get; set; }
            public virtual int m_classCngAgi { get; set; }
            public virtual int m_classCngLuc { get; set; }
            public virtual float m_classCngCostRate { get; set; }
            public virtual int m_classCngRarityFlag { get; set; }
            public virtual int m_classCngSrcFlag { get; set; }
            public virtual int m_highClassStr { get; set; }
            public virtual int m_highClassItl { get; set; }
            public virtual int m_highClassPie { get; set; }
            public virtual int m_highClassVit { get; set; }
            public virtual int m_highClassAgi { get; set; }
            public virtual int m_highClassLuc { get; set; }
            public virtual int m_isHigh { get; set; }
            public virtual int m_scaleMId0 { get; set; }
            public virtual int m_scaleMId1 { get; set; }
            public virtual int m_scaleMId2 { get; set; }
            public virtual int m_scaleMId3 { get; set; }
            public virtual int m_scaleMId4 { get; set; }
            public virtual int m_scaleFId0 { get; set; }
            public virtual int m_scaleFId1 { get; set; }
            public virtual int m_scaleFId2 { get; set; }
            public virtual int m_scaleFId3 { get; set; }
            public virtual int m_scaleFId4 { get; set; }
            public virtual string m_iconName { get; set; }

            /// <summary>
            /// Lets a Param be tested as if (p): true for any non-null reference and false for
            /// null, whatever its field values.
            /// </summary>
            public static implicit operator bool(Param b) { return !(System.Object.ReferenceEquals(null, b)); }

        }

        //Paramの値をコピーして返却（値タイプか文字列のみなのでフィールドコピーではなくValueコピーとする）
        private Param Copy(ParamSeri i,int id)
        {
            //構造体のコピー処理
            Param r = new Param()
            {
                m_KeyLabel = MvTableFunc.ConvProxyChar(i.m_KeyLabel),
                m_KeyReference = MvTableFunc.ConvProxyChar(i.m_KeyReference),
                m_id = id,
				m_invalid = MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
                m_nameId = i.m_nameId,
                m_jobChangeSrc = i.m_jobChangeSrc,
                m_jobChangeDst = i.m_jobChangeDst,
                m_bonusGoo = i.m_bonusGoo,
                m_bonusNeu = i.m_bonusNeu,
                m_bonusEvi = i.m_bonusEvi,
                m_cntSub = i.m_cntSub,
                m_cntAdd = i.m_cntAdd,
                m_hitSub = i.m_hitSub,
                m_hitAdd = i.m_hitAdd,
                m_spellMag = i.m_spellMag,
                m_spellPri = i.m_spellPri,
                m_hpInitMin = i.m_hpInitMin,
                m_hpInitMax = i.m_hpInitMax,
                m_hpDiceCnt = i.m_hpDiceCnt,
                m_hpDiceNum = i.m_hpDiceNum,
                m_hpDiceAdd = i.m_hpDiceAdd,
                m_hpIncreaseCnt = i.m_hpIncreaseCnt,
                m_fortune1 = i.m_fortune1,
                m_fortune2 = i.m_fortune2,
                m_fortune3 = i.m_fortune3,
                m_fortune4 = i.m_fortune4,
                m_fortune5 = i.m_fortune5,
                m_similarJob = i.m_similarJob,
                m_classCngStr = i.m_classCngStr,
                m_classCngItl = i.m_classCngItl,
                m_classCngPie = i.m_classCngPie,
                m_classCngVit = i.m_classCngVit,
                m_classCngAgi = i.m_classCngAgi,
                m_classCngLuc = i.m_classCngLuc,
                m_classCngCostRate = i.m_classCngCostRate,
                m_classCngRarityFlag = i.m_classCngRarityFlag,
                m_classCngSrcFlag = i.m_classCngSrcFlag,
                m_highClassStr = i.m_highClassStr,
                m_highClassItl = i.m_highClassItl,
                m_highClassPie = i.m_highClassPie,
                m_highClassVit = i.m_highClassVit,
                m_highClassAgi = i.m_highClassAgi,
                m_highClassLuc = i.m_highClassLuc,
                m_isHigh = i.m_isHigh,
                m_scaleMId0 = i.m_scaleMId0,
                m_scaleMId1 = i.m_scaleMId1,
                m_scaleMId2 = i.m_scaleMId2,
                m_scaleMId3 = i.m_scaleMId3,
                m_scaleMId4 = i.m_scaleMId4,
                m_scaleFId0 = i.m_scaleFId0,
                m_scaleFId1 = i.m_scaleFId1,
                m_scaleFId2 = i.m_scaleFId2,
                m_scaleFId3 = i.m_scaleFId3,
                m_scaleFId4 = i.m_scaleFId4,
                m_iconName = MvTableFunc.ConvProxyChar(i.m_iconName),
            };

            // r is new on every call. Numeric columns are copied as they are, the three strings
            // pass through MvTableFunc.ConvProxyChar and m_invalid through
            // MvTableFunc.ConvByteArrayToSbyte. m_id takes the id argument, not anything stored in
            // the row. A null row throws NullReferenceException.
            return r ;
        }


        /// <summary>
        /// Number of serialized rows, which need not equal eJobTable.MAX.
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
        /// Returns a fresh copy of one row with m_id = index. The range test reads eJobTable.MAX,
        /// so eJobTable.Create must have run, or it throws NullReferenceException; with the default
        /// MAX of 21, indexes 0 to 20 pass. A failing test only logs, and list[index] is still
        /// read. An index past the list's end throws ArgumentOutOfRangeException, while one inside
        /// the list but at or past MAX is logged and still returned.
        /// </summary>
        public Param Item(int index) 
        {
            if (0 > index || eJobTable.MAX <= index)
            {
                Debug.LogError("インデックスが範囲外:" + index);
            }

            return Copy(list[index],index);
        }

        /// <summary>
        /// Builds a new list of copies on each call, each with m_id equal to its position. It calls
        /// Copy directly, so the eJobTable.MAX check and log are skipped, and an empty asset gives
        /// an empty list.
        /// </summary>
        public List<Param> GetList()
        {
            List<Param> retLis = new List<Param>();

            for (int i = 0; i < list.Count; ++i)
            {
                retLis.Add(Copy(list[i],i));
            }

            return retLis;
        }

        /// <summary>
        /// Iterator: nothing runs until enumeration begins. Each step calls Item, so every yielded
        /// Param is a new copy with m_id set, and the eJobTable.MAX log check applies per row at
        /// enumeration time.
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
                // Walks the rows in list order; list.Count is read again on each step, so rows
                // added during enumeration are still reached.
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
