/*
 * Holds a Unity asset's tutorial rows, each a key pair, a dice value and an invalid byte, and
 * hands them out as fresh Param copies made by Copy. Item is the only method that runs the logged
 * range check. EnumerateNum passes through Item and so runs the check too, while GetList copies
 * rows directly.
 */
namespace Table {

using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using TableFunc;

public class MvTable_TutorialTable : ScriptableObject {
	static string assetName = "TutorialTable.asset";
	public static string AssetName{
		get {return assetName;}
	}


	public class Param {
	
		public Param() {}
		
		public Param( Param p ) {
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_dice = p.m_dice;
			m_invalid = p.m_invalid;
		}
		
		virtual public string m_KeyLabel { get; set; }
		virtual public string m_KeyReference { get; set; }
		virtual public int m_dice { get; set; }
		virtual public sbyte m_invalid { get; set; }
		public static implicit operator bool( Param b ) { return !( null == b );}
	};

	[Serializable]
	public class ParamSeri {
		public string m_KeyLabel;
		public string m_KeyReference;
		public int m_dice;
		public byte[] m_invalid = new byte[1];
	};

    public List<ParamSeri> list = new List<ParamSeri>();

	private Param Copy( ParamSeri i )
	{
		return new Param {
			m_KeyReference = MvTableFunc.ConvProxyChar( i.m_KeyReference ),
			m_dice = i.m_dice,	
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
		// The bound is eTutorialTable.MAX, which is 25 after eTutorialTable.Create(); reading it
		// throws NullReferenceException while eTutorialTable.table is null. The branch only logs,
		// so the list indexer below still runs.
		if( 0 > index || eTutorialTable.MAX <= index ) {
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
