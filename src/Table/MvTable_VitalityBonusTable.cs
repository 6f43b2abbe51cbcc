/*
 * Stores a Unity asset's rows as a public serialized ParamSeri list. Each row holds key strings,
 * m_rangeMax, m_hpBonus and a one-byte m_invalid, read directly from list.
 */
namespace Table {
using UnityEngine;
using System;
using System.Collections.Generic;
using TableFunc;

public class MvTable_VitalityBonusTable : ScriptableObject {
	static string assetName = "VitalityBonusTable.asset";
	public static string AssetName{
		get {return assetName;}
	}


	[Serializable]
	public class ParamSeri {
		public string m_KeyLabel;
		public string m_KeyReference;
		public int m_rangeMax;
		public int m_hpBonus;
		public byte[] m_invalid = new byte[1];
	};

    public List<ParamSeri> list = new List<ParamSeri>();


}

}
