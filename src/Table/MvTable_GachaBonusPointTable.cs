/*
 * Stores gacha bonus point rows as a Unity asset: a serializable row list plus the asset name,
 * with no readers here.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public class MvTable_GachaBonusPointTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public	string	m_KeyLabel;	/* ラベル */
			public	string	m_KeyReference;	/* 参照キー */
			public	int	m_point	= 0;	/* ガチャの出目番号 */
			public byte[] m_invalid = new byte[ 1 ];	/* 無効フラグ */
		}

		public List< ParamSeri > list = new List< ParamSeri >();

		static string	assetName = "GachaBonusPointTable.asset";

		public static string AssetName{
			get{ return assetName; }
		}
	}
}
