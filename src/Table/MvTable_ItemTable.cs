/*
 * Holds item rows that Unity serializes as ParamSeri entries inside a ScriptableObject and hands
 * them out as Param objects built fresh on every read. Copy converts a stored row, turning the
 * one-element byte arrays into sbyte values through MvTableFunc and passing the key reference
 * through MvTableFunc.ConvProxyChar. Because of this, callers of Item, GetList and EnumerateNum
 * never touch the serialized list. Item and EnumerateNum read eItemTable.MAX as their index bound,
 * so one of the eItemTable.Create overloads must run before they are called.
 */
using System;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using TableFunc;
using UnityEngine;

namespace Table
{
	public class MvTable_ItemTable : ScriptableObject{
		/// <summary>
		/// Serialized list of rows; Count and every read method work on it directly, in stored
		/// order.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// Storage form of a row: flags are kept as byte arrays, each starting with one element,
		/// while Param exposes them as sbyte.
		/// </summary>
		[System.SerializableAttribute()]
		public class ParamSeri{
			public string	m_KeyLabel;
			public string	m_KeyReference;
			public byte[]	m_invalid = new byte[1];
			public int	m_type;
			public int	m_iconId;
			public int	m_nameId;
			public int	m_unknownnameId;
			public int	m_sortnameid;
			public int	m_destId;
			public int	m_ownMax;
			public int	m_useMax;
			public byte[]	m_AvailableSale = new byte[1];
			public byte[]	m_isImportant = new byte[1];
			public int	m_useSeqId;
			public int	m_throwSeqId;
			public int	m_lightColor;
			public int	m_successPer;
			public int	m_appraisalFee;
			public int	m_eventPoint;
			public int	m_obtainJudge;
		}

		public class Param{
			public Param(){}
			/// <summary>
			/// Copies all twenty properties; each is a string or a value type, so the copy shares
			/// no mutable state with p.
			/// </summary>
			public Param( Param p )
			{
				m_KeyLabel	=	p.m_KeyLabel;
				m_KeyReference	=	p.m_KeyReference;
				m_invalid	=	p.m_invalid;
				m_type	=	p.m_type;
				m_iconId	=	p.m_iconId;
				m_nameId	=	p.m_nameId;
				m_unknownnameId	=	p.m_unknownnameId;
				m_sortnameid	=	p.m_sortnameid;
				m_destId	=	p.m_destId;
				m_ownMax	=	p.m_ownMax;
				m_useMax	=	p.m_useMax;
				m_AvailableSale	=	p.m_AvailableSale;
				m_isImportant	=	p.m_isImportant;
				m_useSeqId	=	p.m_useSeqId;
				m_throwSeqId	=	p.m_throwSeqId;
				m_lightColor	=	p.m_lightColor;
				m_successPer	=	p.m_successPer;
				m_appraisalFee	=	p.m_appraisalFee;
				m_eventPoint	=	p.m_eventPoint;
				m_obtainJudge	=	p.m_obtainJudge;

			}
			public virtual string m_KeyLabel{get; set;}
			public virtual string m_KeyReference{get; set;}
			public virtual	sbyte m_invalid{get; set;}
			public virtual	int m_type{get; set;}
			public virtual	int m_iconId{get; set;}
			public virtual	int m_nameId{get; set;}
			public virtual	int m_unknownnameId{get; set;}
			public virtual	int m_sortnameid{get; set;}
			public virtual	int m_destId{get; set;}
			public virtual	int m_ownMax{get; set;}
			public virtual	int m_useMax{get; set;}
			public virtual	sbyte m_AvailableSale{get; set;}
			public virtual	sbyte m_isImportant{get; set;}
			public virtual	int m_useSeqId{get; set;}
			public virtual	int m_throwSeqId{get; set;}
			public virtual	int m_lightColor{get; set;}
			public virtual	int m_successPer{get; set;}
			public virtual	int m_appraisalFee{get; set;}
			public virtual	int m_eventPoint{get; set;}
			public virtual	int m_obtainJudge{get; set;}
			/// <summary>
			/// Lets a Param be tested directly as a condition: true for any non-null instance.
			/// </summary>
			public static implicit operator bool (Param b){return !(null == b);}
		}

		private static string assetName = "ItemTable.asset";
		public static string AssetName { get { return assetName; } }
		public MvTable_ItemTable(){}

		/// <summary>
		/// Builds a new Param on each call, so editing the result never changes the stored row.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			return new Param()
			{
		m_KeyReference	=	MvTableFunc.ConvProxyChar(i.m_KeyReference),
		m_invalid	=	MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
		m_type	=	i.m_type,
		m_iconId	=	i.m_iconId,
		m_nameId	=	i.m_nameId,
		m_unknownnameId	=	i.m_unknownnameId,
		m_sortnameid	=	i.m_sortnameid,
		m_destId	=	i.m_destId,
		m_ownMax	=	i.m_ownMax,
		m_useMax	=	i.m_useMax,
		m_AvailableSale	=	MvTableFunc.ConvByteArrayToSbyte(i.m_AvailableSale),
		m_isImportant	=	MvTableFunc.ConvByteArrayToSbyte(i.m_isImportant),
		m_useSeqId	=	i.m_useSeqId,
		m_throwSeqId	=	i.m_throwSeqId,
		m_lightColor	=	i.m_lightColor,
		m_successPer	=	i.m_successPer,
		m_appraisalFee	=	i.m_appraisalFee,
		m_eventPoint	=	i.m_eventPoint,
		m_obtainJudge	=	i.m_obtainJudge,
			};
		}

		public int Count() { return list.Count; }

		/// <summary>
		/// Returns the stored row itself rather than a copy, so edits made through it change the
		/// table.
		/// </summary>
		private ParamSeri ItemSeri(int index){ return list[index]; }
		public Param Item(int index)
		{
			// Only logs when index is negative or not below eItemTable.MAX (174 after the default
			// Create); execution still reaches list[index]. Reading MAX throws if eItemTable.table
			// is still null.
			if(0 > index || eItemTable.MAX <= index)
			{ Debug.LogError("インデックスが範囲外:" + index); }

			return Copy( list[index] );
		}
		/// <summary>
		/// Copies every row eagerly and skips the MAX check, so it works before eItemTable is set
		/// up.
		/// </summary>
		public List<Param> GetList()
		{
			List<Param> ret = new List<Param>();
			for( int i = 0; i < list.Count; i++ ){ ret.Add( Copy( list[i] ) ); }
			return ret;
		}

		/// <summary>
		/// Lazy: each step calls Item, so it goes through the MAX check and re-reads list.Count.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			var bSwitch = false;
			if( bSwitch == false )
			{
				for( int i = 0; i < list.Count; i++ )
				{
					var retP = Item(i);
					yield return retP;
				}
			}
			else
			{
				for( int i = 0; i < list.Count; i++ )
				{
					var retP = Item(i);
					if( retP == null ){continue;}
					yield return retP;
				}
			}
		}
	}
}
