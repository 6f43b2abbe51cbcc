/*
 * Holds spell rows as a Unity ScriptableObject asset and hands them out as fresh Param copies.
 * Rows are stored in the serializable ParamSeri list. Item, GetList and EnumerateNum each pass a
 * row through Copy, which builds a new Param whose m_id is the row's position in that list. Item's
 * range check reads eSpellTable.MAX, so eSpellTable's table must be set before Item or
 * EnumerateNum run.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;  // リスト使うときに必要

namespace Table
{
	public class MvTable_SpellTable : ScriptableObject {
		
		/// <summary>
		/// Serialized rows in id order: a row's position here is the id Copy assigns, so inserting
		/// or reordering rows shifts every later id.
		/// </summary>
		public List<MvTable_SpellTable.ParamSeri>	list = new List<MvTable_SpellTable.ParamSeri>();
		static string assetName = "SpellTable.asset";
		
		public static string AssetName {
			get { return assetName; }
		}
		
		/// <summary>
		/// Runtime view of one row. The copy constructor duplicates every property field by field.
		/// The properties are virtual, so a subclass can override any of them.
		/// </summary>
		public class Param {
			public Param() {}
			public Param(MvTable_SpellTable.Param p) {
				m_id            = p.m_id;
				m_KeyLabel      = p.m_KeyLabel;
				m_KeyReference  = p.m_KeyReference;
				m_level         = p.m_level;
				m_nameId        = p.m_nameId;
				m_descId        = p.m_descId;
				m_detailId      = p.m_detailId;
				m_baseLogId     = p.m_baseLogId;
				m_spellGenre    = p.m_spellGenre;
				m_sequenceId    = p.m_sequenceId;
				m_successPer    = p.m_successPer;
				m_lightColor    = p.m_lightColor;
				m_isTwice       = p.m_isTwice;
				m_invalid       = p.m_invalid;
			}

			public virtual int           m_id {get; set;}
			public virtual string        m_KeyLabel {get; set;}
			public virtual string        m_KeyReference {get; set;}
			public virtual int           m_level {get; set;}
			public virtual int           m_nameId {get; set;}
			public virtual int           m_descId {get; set;}
			public virtual int           m_detailId {get; set;}
			public virtual int           m_baseLogId {get; set;}
			public virtual int           m_spellGenre {get; set;}
			public virtual int           m_sequenceId {get; set;}
			public virtual int           m_successPer {get; set;}
			public virtual int           m_lightColor {get; set;}
			public virtual int           m_isTwice {get; set;}
			public virtual sbyte         m_invalid {get; set;}

			/// <summary>
			/// Lets a Param be tested directly in a condition: a null reference converts to false
			/// and any instance converts to true.
			/// </summary>
			public static implicit operator bool( MvTable_SpellTable.Param b )
			{
				return !(null == b);
			}
		}

		/// <summary>
		/// Unity-serializable form of a row. It has no id field, because the id comes from the
		/// row's index in list.
		/// </summary>
		[System.Serializable]
		public class ParamSeri {
			public string           m_KeyLabel;
			public string           m_KeyReference;
			public int              m_level = 0;
			public int              m_nameId = 0;
			public int              m_descId = 0;
			public int              m_detailId = 0;
			public int              m_baseLogId = 0;
			public int              m_spellGenre = 0;
			public int              m_sequenceId = 0;
			public int              m_successPer = 0;
			public int              m_lightColor = 0;
			public int              m_isTwice = 0;
			/// <summary>
			/// Kept as a one-byte array in the asset and turned into the sbyte m_invalid by Copy.
			/// </summary>
			public byte[]           m_invalid = new byte[1];
		}

		/// <summary>
		/// Builds a new Param from a stored row and takes the id from the caller, not from the row.
		/// String and byte-array fields go through TableFunc conversions, and the int fields are
		/// copied as they are.
		/// </summary>
		private MvTable_SpellTable.Param Copy(MvTable_SpellTable.ParamSeri i, int id){
			MvTable_SpellTable.Param o = new MvTable_SpellTable.Param();
			{	o.m_id                          = id;						}
			{	o.m_KeyReference                = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference);}
			{	o.m_level                       = i.m_level;				}
			{	o.m_nameId                      = i.m_nameId;				}
			{	o.m_descId                      = i.m_descId;				}
			{	o.m_detailId                    = i.m_detailId;				}
			{	o.m_baseLogId                   = i.m_baseLogId;			}
			{	o.m_spellGenre                  = i.m_spellGenre;			}
			{	o.m_sequenceId                  = i.m_sequenceId;			}
			{	o.m_successPer                  = i.m_successPer;			}
			{	o.m_lightColor                  = i.m_lightColor;			}
			{	o.m_isTwice                     = i.m_isTwice;				}
			{	o.m_invalid                     = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid);}
			return o;
		}

		/// <summary>
		/// Number of stored rows; nothing here ties it to eSpellTable.MAX, so the two can differ.
		/// </summary>
		public int Count()
		{ return list.Count; }

		private MvTable_SpellTable.ParamSeri	ItemSeri( int index )
		{	return list[ index ];	}

		public MvTable_SpellTable.Param Item( int index)
		{
			// This check only logs, for an index below 0 or at least eSpellTable.MAX (for example
			// 218 after the parameterless eSpellTable.Create). Execution continues to the list
			// lookup, whose own bounds come from list.Count.
			if ( (0 > index) || (eSpellTable.MAX <= index) ) {
				Debug.LogError("インデックスが範囲外:" + index );
			}
			return Copy( list[index], index );
		}

		/// <summary>
		/// 全てのItemのリストを返す
		/// </summary>
		/// <returns>The item list.</returns>
		public List<MvTable_SpellTable.Param> GetList() {
			List<MvTable_SpellTable.Param> list = new List<MvTable_SpellTable.Param>();
			// Copies every row in order, so the result's index i holds the Param whose m_id is i.
			for(int i=0; i<this.list.Count;++i){
				list.Add(Copy(this.list[i],i)); // Linqでも良いですが、計算量の事情から。
			}
			return list;
		}

		/// <summary>
		/// Enumerates the number.
		/// </summary>
		/// <returns>The number.</returns>
		public IEnumerable<MvTable_SpellTable.Param> EnumerateNum() {
			bool bSwitch = false;
			if( false == bSwitch ) {
				// Yields rows lazily through Item, so each step re-reads list.Count and runs
				// Item's range logging; a change to list during enumeration is seen by later
				// steps.
				for( int i = 0; i < list.Count; i++ ) {
					MvTable_SpellTable.Param retP = this.Item( i );
					yield return retP;	//すでにメソッド内部にyield return が存在しているので外には出せないが中身取り出しは問題がない
				}
			} else {
				// null時は、特別扱いにして、スキップするパターン
				
				for( int i = 0; i < list.Count; i++ ) {
					MvTable_SpellTable.Param retP = this.Item( i );
					if( null == retP ) {
						continue;
					}
					yield return retP;
				}
			}
		}
	}
}
