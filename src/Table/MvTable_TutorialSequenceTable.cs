/*
 * Exposes a Unity asset of tutorial sequence rows. Unity stores the rows as ParamSeri objects in
 * the public list, and callers read them as Param objects that Copy builds fresh on each access.
 * Item returns one copy after a range check that only logs. GetList copies every row into a new
 * list without that check. EnumerateNum yields copies lazily through Item. Changing a returned
 * Param never alters the stored list.
 */
namespace Table {

using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using TableFunc;

public class MvTable_TutorialSequenceTable : ScriptableObject {
	static string assetName = "TutorialSequenceTable.asset";
	public static string AssetName{
		get {return assetName;}
	}


	/// <summary>
	/// Read-side row with virtual properties. The copy constructor duplicates all ten values, and
	/// the bool conversion lets callers write if (param) as a null test.
	/// </summary>
	public class Param {
	
		public Param() {}
		
		public Param( Param p ) {
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_type = p.m_type;
			m_area = p.m_area;
			m_rotation = p.m_rotation;
			m_textId = p.m_textId;
			m_nameId = p.m_nameId;
			m_flagId = p.m_flagId;
			m_ssId = p.m_ssId;
			m_invalid = p.m_invalid;
		}
		
		virtual public string m_KeyLabel { get; set; }
		virtual public string m_KeyReference { get; set; }
		virtual public int m_type { get; set; }
		virtual public int m_area { get; set; }
		virtual public int m_rotation { get; set; }
		virtual public int m_textId { get; set; }
		virtual public int m_nameId { get; set; }
		virtual public int m_flagId { get; set; }
		virtual public int m_ssId { get; set; }
		virtual public sbyte m_invalid { get; set; }
		public static implicit operator bool( Param b ) { return !( null == b );}
	};

	/// <summary>
	/// Unity serializes these public fields but not Param's auto-properties. m_invalid holds one
	/// byte by default.
	/// </summary>
	[Serializable]
	public class ParamSeri {
		public string m_KeyLabel;
		public string m_KeyReference;
		public int m_type;
		public int m_area;
		public int m_rotation;
		public int m_textId;
		public int m_nameId;
		public int m_flagId;
		public int m_ssId;
		public byte[] m_invalid = new byte[1];
	};

    public List<ParamSeri> list = new List<ParamSeri>();

	private Param Copy( ParamSeri i )
	{
		return new Param {
			m_KeyReference = MvTableFunc.ConvProxyChar( i.m_KeyReference ),
			m_type = i.m_type,
			m_area = i.m_area,
			m_rotation = i.m_rotation,	
			m_textId = i.m_textId,	
			m_nameId = i.m_nameId,	
			m_flagId = i.m_flagId,	
			m_ssId = i.m_ssId,	
			m_invalid = MvTableFunc.ConvByteArrayToSbyte( i.m_invalid ),	
		};
	}

	public int Count()
	{
		return list.Count;
	}

	private ParamSeri ItemSeri( int index )
	{
		return list[index];
	}

	public Param Item( int index )
	{
		// The check only logs, so execution still reaches list[index]. That indexer throws
		// ArgumentOutOfRangeException whenever index is outside the list, whatever
		// eTutorialSequenceTable.MAX holds.
		if( 0 > index || eTutorialSequenceTable.MAX <= index ) {
			Debug.LogError( "インデックスが範囲外:"+index );
		}
		return Copy( list[index] );
	}

	public List<Param> GetList()
	{
		List<Param> ret = new List<Param>();
		for( int i=0; i<list.Count; i++ ) {
			ret.Add( Copy( list[i] ) );
		}
		return ret;
	}

	public IEnumerable<Param> EnumerateNum()
	{
		for( int i=0; i<list.Count; i++ ) {
			Param retP = Item( i );
			yield return retP;
		}
	}
}

}
