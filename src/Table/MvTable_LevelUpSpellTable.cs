/*
 * Holds the level-up spell table as serialized rows in a Unity ScriptableObject, saved as
 * LevelUpSpellTable.asset. The class carries only the row data and that name, with no accessors of
 * its own.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using TableFunc;

namespace Table
{
    public class MvTable_LevelUpSpellTable : ScriptableObject //実装クラス
    {
        public List<ParamSeri> list = new List<ParamSeri>();
        private static string assetName = "LevelUpSpellTable.asset";

        public static string AssetName
        {
            get
            {
                return MvTable_LevelUpSpellTable.assetName;
            }
        }

        public MvTable_LevelUpSpellTable()
        {
        }
        
        /// <summary>
        /// Serializable so Unity saves these fields in the asset; m_invalid starts as a one-element
        /// byte array.
        /// </summary>
        [System.Serializable]
        public class ParamSeri
        {
            public string m_KeyLabel;
            public string m_KeyReference;
            public int m_job;
            public int m_spellGenre;
            public int m_levelStart;
            public int m_levelInterval;
            public int m_mpIncreaseInterval;
            public int m_mp2Min;
            public int m_mp3Min;
            public byte[] m_invalid = new byte[1];
        }
    }
}
