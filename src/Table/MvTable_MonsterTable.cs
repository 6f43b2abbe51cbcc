/*
 * Holds the monster rows as a Unity ScriptableObject asset: a public list of serializable
 * ParamSeri rows that Unity stores in the asset. Reads never return the stored rows themselves.
 * Copy builds a fresh Param for each row, passing the key reference through ConvProxyChar and
 * reducing the one-byte m_invalid array to an sbyte. Item checks the index against
 * eMonsterTable.MAX rather than list.Count, logs when it fails, and then reads the list anyway.
 * GetList copies every row at once, while EnumerateNum yields copies lazily through Item.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
namespace Table {
public class MvTable_MonsterTable : ScriptableObject {
	#region アセット名
	/// <summary>
	/// Static but not readonly; exposed to callers through the read-only AssetName property.
	/// </summary>
	private static string assetName = "MonsterTable.asset";
	public static string AssetName { get { return assetName;  } }
	#endregion
	/// <summary>
	/// Each call allocates a new Param, so a caller can edit the result without changing the
	/// serialized list; ConvProxyChar and ConvByteArrayToSbyte turn the stored forms into the
	/// runtime forms.
	/// </summary>
	private Param Copy(ParamSeri i)
	{
		return new Param()
		{
			m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_nameId = i.m_nameId,
			m_unknownNameId = i.m_unknownNameId,
			m_type = i.m_type,
			m_pedestal = i.m_pedestal,
			m_rarity = i.m_rarity,
			m_attribute = i.m_attribute,
			m_effectScale = i.m_effectScale,
			m_behavior0 = i.m_behavior0,
			m_behavior1 = i.m_behavior1,
			m_behavior2 = i.m_behavior2,
			m_rank = i.m_rank,
			m_level = i.m_level,
			m_hpDiceCnt = i.m_hpDiceCnt,
			m_hpDiceNum = i.m_hpDiceNum,
			m_hpDiceAdd = i.m_hpDiceAdd,
			m_exp = i.m_exp,
			m_gold = i.m_gold,
			m_str = i.m_str,
			m_itl = i.m_itl,
			m_pie = i.m_pie,
			m_vit = i.m_vit,
			m_agi = i.m_agi,
			m_luc = i.m_luc,
			m_armorId = i.m_armorId,
			m_shieldId = i.m_shieldId,
			m_hit = i.m_hit,
			m_weaponId = i.m_weaponId,
			m_untitled3 = i.m_untitled3,
			m_untitled4 = i.m_untitled4,
			m_untitled5 = i.m_untitled5,
			m_spellMageLv = i.m_spellMageLv,
			m_spellPriestLv = i.m_spellPriestLv,
			m_challengePoint = i.m_challengePoint,
			m_spellDmgFac = i.m_spellDmgFac,
			m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
		};
	}
	/// <summary>
	/// Runtime form of a row. Its copy constructor duplicates every property one by one, including
	/// m_KeyLabel, and all properties are virtual so that subclasses can override them.
	/// </summary>
	public class Param {
		public Param() {}
		public Param(Param p) {
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_nameId = p.m_nameId;
			m_unknownNameId = p.m_unknownNameId;
			m_type = p.m_type;
			m_pedestal = p.m_pedestal;
			m_rarity = p.m_rarity;
			m_attribute = p.m_attribute;
			m_effectScale = p.m_effectScale;
			m_behavior0 = p.m_behavior0;
			m_behavior1 = p.m_behavior1;
			m_behavior2 = p.m_behavior2;
			m_rank = p.m_rank;
			m_level = p.m_level;
			m_hpDiceCnt = p.m_hpDiceCnt;
			m_hpDiceNum = p.m_hpDiceNum;
			m_hpDiceAdd = p.m_hpDiceAdd;
			m_exp = p.m_exp;
			m_gold = p.m_gold;
			m_str = p.m_str;
			m_itl = p.m_itl;
			m_pie = p.m_pie;
			m_vit = p.m_vit;
			m_agi = p.m_agi;
			m_luc = p.m_luc;
			m_armorId = p.m_armorId;
			m_shieldId = p.m_shieldId;
			m_hit = p.m_hit;
			m_weaponId = p.m_weaponId;
			m_untitled3 = p.m_untitled3;
			m_untitled4 = p.m_untitled4;
			m_untitled5 = p.m_untitled5;
			m_spellMageLv = p.m_spellMageLv;
			m_spellPriestLv = p.m_spellPriestLv;
			m_challengePoint = p.m_challengePoint;
			m_spellDmgFac = p.m_spellDmgFac;
			m_invalid = p.m_invalid;
		}
		public virtual string m_KeyLabel { get; set; }
		public virtual string m_KeyReference { get; set; }
		public virtual int m_nameId { get; set; }
		public virtual int m_unknownNameId { get; set; }
		public virtual int m_type { get; set; }
		public virtual int m_pedestal { get; set; }
		public virtual int m_rarity { get; set; }
		public virtual int m_attribute { get; set; }
		public virtual float m_effectScale { get; set; }
		public virtual int m_behavior0 { get; set; }
		public virtual int m_behavior1 { get; set; }
		public virtual int m_behavior2 { get; set; }
		public virtual int m_rank { get; set; }
		public virtual int m_level { get; set; }
		public virtual int m_hpDiceCnt { get; set; }
		public virtual int m_hpDiceNum { get; set; }
		public virtual int m_hpDiceAdd { get; set; }
		public virtual int m_exp { get; set; }
		public virtual int m_gold { get; set; }
		public virtual int m_str { get; set; }
		public virtual int m_itl { get; set; }
		public virtual int m_pie { get; set; }
		public virtual int m_vit { get; set; }
		public virtual int m_agi { get; set; }
		public virtual int m_luc { get; set; }
		public virtual int m_armorId { get; set; }
		public virtual int m_shieldId { get; set; }
		public virtual int m_hit { get; set; }
		public virtual int m_weaponId { get; set; }
		public virtual int m_untitled3 { get; set; }
		public virtual int m_untitled4 { get; set; }
		public virtual int m_untitled5 { get; set; }
		public virtual int m_spellMageLv { get; set; }
		public virtual int m_spellPriestLv { get; set; }
		public virtual int m_challengePoint { get; set; }
		public virtual int m_spellDmgFac { get; set; }
		public virtual sbyte m_invalid { get; set; }
		/// <summary>
		/// Lets code write if (param) as a null test; any non-null Param converts to true, whatever
		/// its field values are.
		/// </summary>
		public static implicit operator bool(Param b) {
			return (null!=b);
		}
	}
	[System.Serializable]
	public class ParamSeri {
		public string m_KeyLabel;
		public string m_KeyReference;
		public int m_nameId;
		public int m_unknownNameId;
		public int m_type;
		public int m_pedestal;
		public int m_rarity;
		public int m_attribute;
		public float m_effectScale;
		public int m_behavior0;
		public int m_behavior1;
		public int m_behavior2;
		public int m_rank;
		public int m_level;
		public int m_hpDiceCnt;
		public int m_hpDiceNum;
		public int m_hpDiceAdd;
		public int m_exp;
		public int m_gold;
		public int m_str;
		public int m_itl;
		public int m_pie;
		public int m_vit;
		public int m_agi;
		public int m_luc;
		public int m_armorId;
		public int m_shieldId;
		public int m_hit;
		public int m_weaponId;
		public int m_untitled3;
		public int m_untitled4;
		public int m_untitled5;
		public int m_spellMageLv;
		public int m_spellPriestLv;
		public int m_challengePoint;
		public int m_spellDmgFac;
		public byte[] m_invalid = new byte[1];
	}
	/// <summary>
	/// Public so that Unity serializes it; the position of a row in this list is the index that
	/// Item, GetList and EnumerateNum use.
	/// </summary>
	public List<ParamSeri> list = new List<ParamSeri>();
	public int Count()
	{
		return list.Count;
	}

	private ParamSeri ItemSeri(int index)
	{
		return list[index];
	}

	/// <summary>
	/// 任意のIDの要素を取得する
	/// </summary>
	/// <param name="index">インデックス</param>
	public Param Item(int index)
	{
		// The bound is the constant eMonsterTable.MAX, not list.Count. The check only logs, and
		// the list access below runs either way, so an index outside the list still throws from
		// List.
		if (0 > index || eMonsterTable.MAX <= index)
		{
			Debug.LogError("インデックスが範囲外:" + index);
		}
		return Copy(list[index]);
	}

	/// <summary>
	/// Builds a new list of new copies on every call, so the cost grows with the number of rows and
	/// the caller owns the result.
	/// </summary>
	public List<Param> GetList()
	{
		List<Param> retlist = new List<Param>();
		for (int i = 0; i < list.Count; ++i)
		{
			retlist.Add(Copy(list[i]));
		}
		return retlist;
	}
	/// <summary>
	/// Copies each row only when the enumerator advances. Because it goes through Item, every index
	/// also runs the MAX check, and that check can log errors if the list holds more rows than MAX.
	/// </summary>
	public IEnumerable<Param> EnumerateNum()
	{
		for (int i = 0; i < list.Count;i++) {
			Param retP = Item(i);
			yield return retP;
		}
	}

}
}
