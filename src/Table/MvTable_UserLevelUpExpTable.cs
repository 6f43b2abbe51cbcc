/*
 * Stores a Unity asset's rows as a public serialized list of ParamSeri records, each holding key
 * strings, three ints and a one-byte m_invalid. No accessor methods wrap the list.
 */
namespace Table {
using UnityEngine;
using System;
using System.Collections.Generic;
using TableFunc;

public class MvTable_UserLevelUpExpTable : ScriptableObject {
	static string assetName = "UserLevelUpExpTable.asset";
	public static string AssetName{
		get {return assetName;}
	}


	[Serializable]
	public class ParamSeri {
		public string m_KeyLabel;
		public string m_KeyReference;
		public int m_keyDungeon;
		public int m_dpMax;
		public int m_charaLevelCap;
		public byte[] m_invalid = new byte[1];
	};

    public List<ParamSeri> list = new List<ParamSeri>();


}

}
