/*
 * A Unity ScriptableObject asset type that holds a serializable list of rows and exposes the fixed
 * asset file name it is saved under.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
    public class MvTable_EquipLotTable : ScriptableObject
    {
        [System.Serializable]
        public class ParamSeri
        {
            public string		m_KeyLabel;
            public string		m_KeyReference;
            /// <summary>
            /// Each new row starts with a single zero byte here.
            /// </summary>
            public byte[]		m_invalid = new byte[1];
        }
        public List<ParamSeri>		list	= new List<ParamSeri>();

        private static string assetName = "EquipLotTable.asset";
        public static string AssetName
        {
            get { return assetName; }
        }
    }
}
