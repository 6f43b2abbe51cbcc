/*
 * Stores difficulty rows as a Unity asset. Each serialized entry holds two float coefficients and
 * a one-byte invalid array, and assetName gives the asset file name. The class reads no rows
 * itself.
 */
using System.Collections.Generic;
using UnityEngine;
using TableFunc;
using System;

namespace Table
{
public class MvTable_DungeonDifficultyTable : ScriptableObject
{
	public List<ParamSeri> list = new List<ParamSeri>();

	[System.Serializable]
	public class ParamSeri
	{
		public string m_KeyLabel;
		public string m_KeyReference;
		public float m_ticketCoefficient;
		public float m_eventPointCoefficient;
		public byte[] m_invalid = new byte[1];
	}
	private static string assetName = "DungeonDifficultyTable.asset";
	public static string AssetName { get { return assetName; } }
}
}
