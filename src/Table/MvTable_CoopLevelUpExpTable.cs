/*
 * Holds the serialized rows of a ScriptableObject asset named by AssetName, each with two strings,
 * an int and a one-byte array, and offers no typed accessors over them.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace Table
{
	public class MvTable_CoopLevelUpExpTable : ScriptableObject
	{
		public List<ParamSeri> list = new List<ParamSeri>();
		
		static string assetName = "CoopLevelUpExpTable.asset";
		public static string AssetName
		{
			get { return assetName; }
		}
		
		[System.Serializable] 
		public class ParamSeri
		{
    		public string m_KeyLabel;
    		public string m_KeyReference;
    		public int m_exp;
    		public byte[] m_invalid = new byte[1]{0};


		};
	}
}
