/*
 * Holds the weapon master table as a Unity ScriptableObject whose rows are stored in serializable
 * form and handed out as converted copies. Rows sit in the public list as ParamSeri, where some
 * values are kept as byte arrays. Copy turns one row into a Param, passing those arrays through
 * the TableFunc.MvTableFunc converters to get sbyte or short values. Item, GetList and
 * EnumerateNum all read the list through Copy, so each call builds new Param objects and changes
 * to them never reach the stored rows. The list has to hold rows before any read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using static MasterConstTbResultProtocol;

namespace Table{
	
	public class MvTable_WeaponTable : ScriptableObject
	{
		// データ構造体 シリアル化用
		[System.Serializable]
		public class ParamSeri
		{
			public string m_KeyLabel = null;
			public string m_KeyReference = null;
			public byte[] m_invalid = new byte[1];
			public int m_nameId;
			public int m_type;
			public int m_atkType;
			public int m_isTowHand;
			public int m_isFromBackAtk;
			public int m_longRangeSpellId;
			public int m_longRangeSpellCount;
			public int m_growthType;
			public int m_assetsId;
			public int m_effectId;
			public int m_attachId;
			public int m_rank;
			public int m_atkSeqLotMax;
			public int m_atkSeq0;
			public int m_atkSeqRate0;
			public int m_atkSeq1;
			public int m_atkSeqRate1;
			public int m_equipRace;
			public int m_isCurse;
			public int m_acGoo;
			public int m_acNue;
			public int m_acEvi;
			public int m_addSt;
			public int m_atkCnt;
			public int m_atkDiceCnt;
			public int m_atkDiceNum;
			public int m_atkDiceAdd;
			public int m_firingRange;
			public int m_critical;
			/// <summary>
			/// Each bonus array holds the two bytes that Copy passes to ConvByteArrayToShort to
			/// produce the matching short property on Param.
			/// </summary>
			public byte[] m_atkBnsFig = new byte[2];
			public byte[] m_atkBnsMag = new byte[2];
			public byte[] m_atkBnsPri = new byte[2];
			public byte[] m_atkBnsThi = new byte[2];
			public byte[] m_atkBnsGia = new byte[2];
			public byte[] m_atkBnsMid = new byte[2];
			public byte[] m_atkBnsMit = new byte[2];
			public byte[] m_atkBnsDra = new byte[2];
			public byte[] m_atkBnsAni = new byte[2];
			public byte[] m_atkBnsLyc = new byte[2];
			public byte[] m_atkBnsUnd = new byte[2];
			public byte[] m_atkBnsDem = new byte[2];
			public byte[] m_atkBnsInc = new byte[2];
			public byte[] m_atkBnsEnc = new byte[2];
			/// <summary>
			/// Stat bonuses use the same two-byte layout as the attack bonuses above and are
			/// decoded the same way.
			/// </summary>
			public byte[] m_staBnsStr = new byte[2];
			public byte[] m_staBnsInt = new byte[2];
			public byte[] m_staBnsPie = new byte[2];
			public byte[] m_staBnsVit = new byte[2];
			public byte[] m_staBnsAgl = new byte[2];
			public byte[] m_staBnsLuc = new byte[2];
			public int m_sellPrice;
			public int m_iconId;
			public int m_unknownnameId;
			public int m_sortnameid;
			public int m_destId;
			public int m_appraisalFee;
			public int m_obtainJudge;
			public int m_strengthenExp;
			public int m_eventPoint;
			public int m_throwSeqId;
		}

		// データ構造体
		public class Param
		{
			/// <summary>
			/// Runtime row handed to callers, with every member a virtual auto-property so a
			/// subclass can override any of them. The parameterless constructor leaves every
			/// property at its default (null strings, zero numbers), and Copy then fills it through
			/// an object initializer.
			/// </summary>
			public Param() { }
			/// <summary>
			/// Copies every property of p one by one, including m_KeyLabel. Because all properties
			/// are strings or value types, the new Param shares no mutable state with p. p must not
			/// be null, since each line dereferences it.
			/// </summary>
			public Param( Param p )
			{
				this.m_KeyLabel = p.m_KeyLabel;
				this.m_KeyReference = p.m_KeyReference;
				this.m_invalid = p.m_invalid;
				this.m_nameId = p.m_nameId;
				this.m_type = p.m_type;
				this.m_atkType = p.m_atkType;
				this.m_isTowHand = p.m_isTowHand;
				this.m_isFromBackAtk = p.m_isFromBackAtk;
				this.m_longRangeSpellId = p.m_longRangeSpellId;
				this.m_longRangeSpellCount = p.m_longRangeSpellCount;
				this.m_growthType = p.m_growthType;
				this.m_assetsId = p.m_assetsId;
				this.m_effectId = p.m_effectId;
				this.m_attachId = p.m_attachId;
				this.m_rank = p.m_rank;
				this.m_atkSeqLotMax = p.m_atkSeqLotMax;
				this.m_atkSeq0 = p.m_atkSeq0;
				this.m_atkSeqRate0 = p.m_atkSeqRate0;
				this.m_atkSeq1 = p.m_atkSeq1;
				this.m_atkSeqRate1 = p.m_atkSeqRate1;
				this.m_equipRace = p.m_equipRace;
				this.m_isCurse = p.m_isCurse;
				this.m_acGoo = p.m_acGoo;
				this.m_acNue = p.m_acNue;
				this.m_acEvi = p.m_acEvi;
				this.m_addSt = p.m_addSt;
				this.m_atkCnt = p.m_atkCnt;
				this.m_atkDiceCnt = p.m_atkDiceCnt;
				this.m_atkDiceNum = p.m_atkDiceNum;
				this.m_atkDiceAdd = p.m_atkDiceAdd;
				this.m_firingRange = p.m_firingRange;
				this.m_critical = p.m_critical;
				this.m_atkBnsFig = p.m_atkBnsFig;
				this.m_atkBnsMag = p.m_atkBnsMag;
				this.m_atkBnsPri = p.m_atkBnsPri;
				this.m_atkBnsThi = p.m_atkBnsThi;
				this.m_atkBnsGia = p.m_atkBnsGia;
				this.m_atkBnsMid = p.m_atkBnsMid;
				this.m_atkBnsMit = p.m_atkBnsMit;
				this.m_atkBnsDra = p.m_atkBnsDra;
				this.m_atkBnsAni = p.m_atkBnsAni;
				this.m_atkBnsLyc = p.m_atkBnsLyc;
				this.m_atkBnsUnd = p.m_atkBnsUnd;
				this.m_atkBnsDem = p.m_atkBnsDem;
				this.m_atkBnsInc = p.m_atkBnsInc;
				this.m_atkBnsEnc = p.m_atkBnsEnc;
				this.m_staBnsStr = p.m_staBnsStr;
				this.m_staBnsInt = p.m_staBnsInt;
				this.m_staBnsPie = p.m_staBnsPie;
				this.m_staBnsVit = p.m_staBnsVit;
				this.m_staBnsAgl = p.m_staBnsAgl;
				this.m_staBnsLuc = p.m_staBnsLuc;
				this.m_sellPrice = p.m_sellPrice;
				this.m_iconId = p.m_iconId;
				this.m_unknownnameId = p.m_unknownnameId;
				this.m_sortnameid = p.m_sortnameid;
				this.m_destId = p.m_destId;
				this.m_appraisalFee = p.m_appraisalFee;
				this.m_obtainJudge = p.m_obtainJudge;
				this.m_strengthenExp = p.m_strengthenExp;
				this.m_eventPoint = p.m_eventPoint;
				this.m_throwSeqId = p.m_throwSeqId;
			}
			public virtual string m_KeyLabel{ set; get; }
			public virtual string m_KeyReference{ set; get; }
			/// <summary>
			/// Single signed byte decoded from the one-byte ParamSeri.m_invalid array by
			/// ConvByteArrayToSbyte.
			/// </summary>
			public virtual sbyte m_invalid{ set; get; }
			public virtual int m_nameId{ set; get; }
			public virtual int m_type{ set; get; }
			public virtual int m_atkType{ set; get; }
			public virtual int m_isTowHand{ set; get; }
			public virtual int m_isFromBackAtk{ set; get; }
			public virtual int m_longRangeSpellId{ set; get; }
			public virtual int m_longRangeSpellCount{ set; get; }
			public virtual int m_growthType{ set; get; }
			public virtual int m_assetsId{ set; get; }
			public virtual int m_effectId{ set; get; }
			public virtual int m_attachId{ set; get; }
			public virtual int m_rank{ set; get; }
			public virtual int m_atkSeqLotMax{ set; get; }
			public virtual int m_atkSeq0{ set; get; }
			public virtual int m_atkSeqRate0{ set; get; }
			public virtual int m_atkSeq1{ set; get; }
			public virtual int m_atkSeqRate1{ set; get; }
			public virtual int m_equipRace{ set; get; }
			public virtual int m_isCurse{ set; get; }
			public virtual int m_acGoo{ set; get; }
			public virtual int m_acNue{ set; get; }
			public virtual int m_acEvi{ set; get; }
			public virtual int m_addSt{ set; get; }
			public virtual int m_atkCnt{ set; get; }
			public virtual int m_atkDiceCnt{ set; get; }
			public virtual int m_atkDiceNum{ set; get; }
			public virtual int m_atkDiceAdd{ set; get; }
			public virtual int m_firingRange{ set; get; }
			public virtual int m_critical{ set; get; }
			/// <summary>
			/// Bonus values decoded from the two-byte arrays of ParamSeri by ConvByteArrayToShort.
			/// </summary>
			public virtual short m_atkBnsFig{ set; get; }
			public virtual short m_atkBnsMag{ set; get; }
			public virtual short m_atkBnsPri{ set; get; }
			public virtual short m_atkBnsThi{ set; get; }
			public virtual short m_atkBnsGia{ set; get; }
			public virtual short m_atkBnsMid{ set; get; }
			public virtual short m_atkBnsMit{ set; get; }
			public virtual short m_atkBnsDra{ set; get; }
			public virtual short m_atkBnsAni{ set; get; }
			public virtual short m_atkBnsLyc{ set; get; }
			public virtual short m_atkBnsUnd{ set; get; }
			public virtual short m_atkBnsDem{ set; get; }
			public virtual short m_atkBnsInc{ set; get; }
			public virtual short m_atkBnsEnc{ set; get; }
			public virtual short m_staBnsStr{ set; get; }
			public virtual short m_staBnsInt{ set; get; }
			public virtual short m_staBnsPie{ set; get; }
			public virtual short m_staBnsVit{ set; get; }
			public virtual short m_staBnsAgl{ set; get; }
			public virtual short m_staBnsLuc{ set; get; }
			public virtual int m_sellPrice{ set; get; }
			public virtual int m_iconId{ set; get; }
			public virtual int m_unknownnameId{ set; get; }
			public virtual int m_sortnameid{ set; get; }
			public virtual int m_destId{ set; get; }
			public virtual int m_appraisalFee{ set; get; }
			public virtual int m_obtainJudge{ set; get; }
			public virtual int m_strengthenExp{ set; get; }
			public virtual int m_eventPoint{ set; get; }
			public virtual int m_throwSeqId{ set; get; }

		
			/// <summary>
			/// Lets a Param be used as a condition. It converts to true when the reference is
			/// non-null and to false for null, so if (p) reads as a null check.
			/// </summary>
			public static implicit operator bool( Param b ) { return false == ( null == b ) ; }
		}

		// アセット名
		static private string assetName = "WeaponTable.asset";
		/// <summary>
		/// Read-only access to the asset file name, which stays WeaponTable.asset because the
		/// private field is not reassigned anywhere in this class.
		/// </summary>
		public static string AssetName{ get{ return assetName; } }
		// データ取得用のラッパー関数群
		
		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// Does nothing. The list gets its empty instance from its own field initializer, so a new
		/// object starts with zero rows until rows are added.
		/// </summary>
		public MvTable_WeaponTable(){
				}

        /// <summary>
        /// Builds a Param from one serialized row. Integer fields are copied as they are, and
        /// m_KeyReference goes through ConvProxyChar. m_invalid goes through ConvByteArrayToSbyte,
        /// and every bonus array goes through ConvByteArrayToShort. A new Param is made on each
        /// call, so callers can change the result without touching the list.
        /// </summary>
        private MvTable_WeaponTable.Param Copy(ParamSeri i)
        {
            return new MvTable_WeaponTable.Param
            {
                m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
                m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
                m_nameId = i.m_nameId,
                m_type = i.m_type,
                m_atkType = i.m_atkType,
                m_isTowHand = i.m_isTowHand,
                m_isFromBackAtk = i.m_isFromBackAtk,
                m_longRangeSpellId = i.m_longRangeSpellId,
                m_longRangeSpellCount = i.m_longRangeSpellCount,
                m_growthType = i.m_growthType,
                m_assetsId = i.m_assetsId,
                m_effectId = i.m_effectId,
                m_attachId = i.m_attachId,
                m_rank = i.m_rank,
                m_atkSeqLotMax = i.m_atkSeqLotMax,
                m_atkSeq0 = i.m_atkSeq0,
                m_atkSeqRate0 = i.m_atkSeqRate0,
                m_atkSeq1 = i.m_atkSeq1,
                m_atkSeqRate1 = i.m_atkSeqRate1,
                m_equipRace = i.m_equipRace,
                m_isCurse = i.m_isCurse,
                m_acGoo = i.m_acGoo,
                m_acNue = i.m_acNue,
                m_acEvi = i.m_acEvi,
                m_addSt = i.m_addSt,
                m_atkCnt = i.m_atkCnt,
                m_atkDiceCnt = i.m_atkDiceCnt,
                m_atkDiceNum = i.m_atkDiceNum,
                m_atkDiceAdd = i.m_atkDiceAdd,
                m_firingRange = i.m_firingRange,
                m_critical = i.m_critical,
                m_atkBnsFig = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_atkBnsFig),
                m_atkBnsMag = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_atkBnsMag),
                m_atkBnsPri = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_atkBnsPri),
                m_atkBnsThi = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_atkBnsThi),
                m_atkBnsGia = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_atkBnsGia),
                m_atkBnsMid = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_atkBnsMid),
                m_atkBnsMit = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_atkBnsMit),
                m_atkBnsDra = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_atkBnsDra),
                m_atkBnsAni = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_atkBnsAni),
                m_atkBnsLyc = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_atkBnsLyc),
                m_atkBnsUnd = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_atkBnsUnd),
                m_atkBnsDem = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_atkBnsDem),
                m_atkBnsInc = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_atkBnsInc),
                m_atkBnsEnc = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_atkBnsEnc),
                m_staBnsStr = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_staBnsStr),
                m_staBnsInt = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_staBnsInt),
                m_staBnsPie = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_staBnsPie),
                m_staBnsVit = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_staBnsVit),
                m_staBnsAgl = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_staBnsAgl),
                m_staBnsLuc = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_staBnsLuc),
                m_sellPrice = i.m_sellPrice,
                m_iconId = i.m_iconId,
                m_unknownnameId = i.m_unknownnameId,
                m_sortnameid = i.m_sortnameid,
                m_destId = i.m_destId,
                m_appraisalFee = i.m_appraisalFee,
                m_obtainJudge = i.m_obtainJudge,
                m_strengthenExp = i.m_strengthenExp,
                m_eventPoint = i.m_eventPoint,
                m_throwSeqId = i.m_throwSeqId
            };
        }
		/// <summary>
		/// Number of stored rows, read straight from the list with no conversion.
		/// </summary>
		public int Count()
		{
			return this.list.Count;
		}
		
		/// <summary>
		/// Raw row access with no conversion and no range log. An index outside 0 to Count - 1
		/// throws from the list indexer.
		/// </summary>
		private ParamSeri ItemSeri(int index)
		{
			return this.list[index];
		}
		// メソッド 通常アクセス
		public Param Item(int index)
		{
			// The bound is eWeaponTable.MAX, not the list length. An index below MAX but at or
			// past Count gets no log here and still throws on the list access below.
			if( 0 > index ||eWeaponTable.MAX <= index )
			{
				// Logging does not return early. Execution continues into the list access, which
				// throws ArgumentOutOfRangeException for any index outside the list.
				Debug.LogError("インデックスが範囲外:" + index );
			}
			return Copy(this.list[index]);
		}
		/// <summary>
		/// Eagerly converts every row, in stored order, into a new list of fresh Param copies. The
		/// work grows with the row count on each call, and an empty table gives an empty list.
		/// </summary>
		public List<Param> GetList()
		{
			List<Param> retList = new List<Param>();
			for( int i = 0; i < this.list.Count; ++i )
			{
				retList.Add( this.Copy(this.list[i]) );
			}
			return retList;
		}

		/// <summary>
		/// Lazy counterpart of GetList that converts rows one at a time as the caller advances.
		/// list.Count is re-read on each step, so rows appended during enumeration are also
		/// yielded.
		/// </summary>
		public IEnumerable<Param> EnumerateNum( )
		{
			for(int i = 0; i < list.Count; ++i)
			{
				// Goes through Item, so each row also passes its eWeaponTable.MAX check. With 10
				// rows and a MAX of 8, indices 8 and 9 would log an error yet still yield their
				// rows.
				Param retP = this.Item(i);
				
				yield return retP;
			}
		}
	}

}
