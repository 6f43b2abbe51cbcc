/*
 * Wraps one combatant in a dungeon battle, which may be a player character, an NPC or a monster,
 * and works out its combat numbers: stats, armour class, resistances, hit and critical bonuses,
 * and damage multipliers. The constructor picks the party kind and fills either the gdCharacter or
 * the monster table row. Every getter then branches on which of the two is non-null. Equipment is
 * found through the character's equip list or the monster row's ids and then read from the
 * gdTableHolder tables. Live modifiers come from the party member's GetRev revisions and from
 * status checks on member and party. Most multipliers are built as 1.0 plus percentage sums scaled
 * by 0.01.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ダンジョンパーティのキャラ情報
/// </summary>
public sealed class dunCalcMember
{
	/// <summary>
	/// Starting value of GetAvoidAC, before weapon, shield, revision and status adjustments are
	/// added to it.
	/// </summary>
	public const int BASE_AC = 17;

	/// <summary>
	/// Set for players and NPCs. For a monster it stays null, and most getters branch on it first.
	/// </summary>
	public gdCharacter player;
	/// <summary>
	/// Set only for monsters. Getters check it after player, so player data wins if both were ever
	/// set.
	/// </summary>
	public Table.MvTable_MonsterTable.Param monster;
	/// <summary>
	/// The owning party. Its Apply context holds party-wide statuses such as BERSERKER, IRON_WALL
	/// and WEAK, and GetFateDefenseDamageBonus walks its Members.
	/// </summary>
	public dunOpeParty party;
	/// <summary>
	/// The battle-side member at this zone position. Every GetRev revision and member-level status
	/// check reads from it, so most getters need it to be non-null.
	/// </summary>
	public dunOpePartyMember member;
	/// <summary>
	/// Copied once from member.NowHP in the constructor. Nothing in this class writes to it
	/// afterward.
	/// </summary>
	public int hp;

	/// <summary>
	/// 抵抗
	/// </summary>
	public enum RESIST : int
	{
		/// <summary>
		/// The entries are sequential from zero and are used only as switch keys in GetResist,
		/// which maps each one to the same-named column of the armor and shield tables.
		/// </summary>
		FIRE,		//火
		ICE,		//氷
		THUNDER,	//雷
		LIGHT,		//光
		DARK,		//闇
		DEATH,		//死
		PRIEST,		//僧侶
		MAGICIAN,	//魔術師
		POISON,		//毒
		STONE,		//石化
		DECLINE,	//減少
		PARALYSIS,	//マヒ
		SLEEP,		//睡眠
		SILENCE,	//沈黙
		CRITICAL,	//クリティカル
		ANOXIA,		//酸欠
	}
	
	/// <summary>
	/// 弱点
	/// </summary>
	public enum WEAK : int
	{
		/// <summary>
		/// Each value is a single bit, tested against the m_weak mask of the armor and shield.
		/// Because of that, a combined mask passed to GetWeak matches if any one of its bits is
		/// set.
		/// </summary>
		SLEEP		= 1 << 0,		//睡眠
		SILENCE		= 1 << 1,		//沈黙
		DEATH		= 1 << 2,		//死
		POISON		= 1 << 3,		//毒
		PARALYSIS	= 1 << 4,		//麻痺
		STONE		= 1 << 5,		//石化
		ANOXIA		= 1 << 6,		//酸欠
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="dunCalcMember"/> class.
	/// </summary>
	/// <param name="op">Party.</param>
	/// <param name="now_pos">Position in the zone.</param>
	public dunCalcMember(dunOpeParty op,int now_pos)
	{
		// Only the branch whose party type matches runs. If none matches, or the player branch
		// returns early, all references stay null and hp stays 0.
		if(op is dunOpePartyPlayer)
		{
			// The zone position is mapped to the member's default slot, and that slot indexes the
			// active party's CharaId list to find the saved character.
			gdUserDataParty.PartyInfo info = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
			int def_pos = op.GetZoneMember(now_pos).DefPos;
			// If the slot's character id is not in the user's character dictionary, construction
			// ends with every field unset, and callers must handle a member with neither player
			// nor monster.
			if(!bsSingleton<gdUserData>.Instance.Character.Character.ContainsKey(info.CharaId[def_pos]))
			{
				return;
			}
			this.player = bsSingleton<gdUserData>.Instance.Character.Character[info.CharaId[def_pos]];
			this.monster = null;
			this.party = op;
			this.member = op.Members[op.GetZoneMemberIndex(now_pos)];
			this.hp = this.member.NowHP;
		}
		else if(op is dunOpePartyNpc)
		{
			// Picks the first saved NPC party whose floor equals the current floor. The result is
			// not null-checked, so such a party has to exist before an NPC party is built. now_pos
			// indexes its list directly.
			gdUserDataDungeon.UserNpc.Party npc = bsSingleton<gdUserData>.Instance.Dungeon.UserNpcInfo.m_list.Find((gdUserDataDungeon.UserNpc.Party e) => e.m_floor == bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum);
			this.player = npc.m_list[now_pos];
			this.monster = null;
			this.party = op;
			this.member = op.Members[op.GetZoneMemberIndex(now_pos)];
			this.hp = this.member.NowHP;
		}
		else if(op is dunOpePartyMonster)
		{
			// Monsters have no gdCharacter; their stats, equipment ids, attribute and type all
			// come from this table row.
			int monster_id = op.GetZoneMember(now_pos).MonsterId;
			Table.MvTable_MonsterTable.Param prm = bsSingleton<gdTableHolder>.Instance.Monster.Item(monster_id);
			this.player = null;
			this.monster = prm;
			this.party = op;
			this.member = op.Members[op.GetZoneMemberIndex(now_pos)];
			this.hp = this.member.NowHP;
		}
	}
	
	/// <summary>
	/// Gets the resist.
	/// </summary>
	/// <returns>The resist.</returns>
	/// <param name="r">The resist type.</param>
	public int GetResist(RESIST r)
	{
		// The armor param is read without a null check, so this needs an equipped armor.
		// GetArmorParam returns null when there is none.
		Table.MvTable_ArmorTable.Param prm_armor = this.GetArmorParam();
		Table.MvTable_ShieldTable.Param prm_shield= this.GetShieldParam();
		// Each case returns the larger of the armor and shield values, and a missing shield counts
		// as 0. For example, armor fire 20 and shield fire 35 give 35. Armor fire -10 with no
		// shield gives 0, so a missing shield lifts a negative armor value to zero.
		switch(r)
		{
		case RESIST.FIRE:		return Mathf.Max(prm_armor.m_resFire			,(prm_shield==null)?0:prm_shield.m_resFire);
		case RESIST.ICE:		return Mathf.Max(prm_armor.m_resIce				,(prm_shield==null)?0:prm_shield.m_resIce);
		case RESIST.THUNDER:	return Mathf.Max(prm_armor.m_resThunder			,(prm_shield==null)?0:prm_shield.m_resThunder);
		case RESIST.LIGHT:		return Mathf.Max(prm_armor.m_resLight			,(prm_shield==null)?0:prm_shield.m_resLight);
		case RESIST.DARK:		return Mathf.Max(prm_armor.m_resDark			,(prm_shield==null)?0:prm_shield.m_resDark);
		case RESIST.DEATH:		return Mathf.Max(prm_armor.m_resDead			,(prm_shield==null)?0:prm_shield.m_resDead);
		case RESIST.PRIEST:		return Mathf.Max(prm_armor.m_resPriest			,(prm_shield==null)?0:prm_shield.m_resPriest);
		case RESIST.MAGICIAN:	return Mathf.Max(prm_armor.m_resMagician		,(prm_shield==null)?0:prm_shield.m_resMagician);
		case RESIST.POISON:		return Mathf.Max(prm_armor.m_resPoison			,(prm_shield==null)?0:prm_shield.m_resPoison);
		case RESIST.STONE:		return Mathf.Max(prm_armor.m_resStone			,(prm_shield==null)?0:prm_shield.m_resStone);
		case RESIST.DECLINE:	return Mathf.Max(prm_armor.m_resDecline			,(prm_shield==null)?0:prm_shield.m_resDecline);
		case RESIST.PARALYSIS:	return Mathf.Max(prm_armor.m_resParalysis		,(prm_shield==null)?0:prm_shield.m_resParalysis);
		case RESIST.SLEEP:		return Mathf.Max(prm_armor.m_resSleep			,(prm_shield==null)?0:prm_shield.m_resSleep);
		case RESIST.SILENCE:	return Mathf.Max(prm_armor.m_resSilence			,(prm_shield==null)?0:prm_shield.m_resSilence);
		case RESIST.CRITICAL:	return Mathf.Max(prm_armor.m_resCritical		,(prm_shield==null)?0:prm_shield.m_resCritical);
		case RESIST.ANOXIA:		return Mathf.Max(prm_armor.m_resAnoxia			,(prm_shield==null)?0:prm_shield.m_resAnoxia);
		}
		return 0;
	}
	
	/// <summary>
	/// Gets the weak.
	/// </summary>
	/// <returns><c>true</c> if this instance get weak the specified w; otherwise, <c>false</c>.</returns>
	/// <param name="w">The weak flag.</param>
	public bool GetWeak(WEAK w)
	{
		// Armor is checked first and shield second. For example, WEAK.POISON is bit 8, and an
		// armor m_weak of 9 gives 9 & 8 = 8, which returns true without reading the shield.
		if((this.GetArmorParam().m_weak & (int)w) != 0)
		{
			return true;
		}
		if(this.GetShieldParam()!=null)
		{
			if((this.GetShieldParam().m_weak & (int)w) != 0)
			{
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Gets the chr identifier.
	/// </summary>
	/// <returns>The chr identifier.</returns>
	public long	GetChrId()
	{
		// Returns -1 for monsters and for unset members, so callers can tell when there is no
		// character id.
		if(this.player != null)
		{
			return this.player.id;
		}
		return -1;
	}
	
	/// <summary>
	/// Gets the level.
	/// </summary>
	/// <returns>The level.</returns>
	/// <param name="gdc">Gdc.</param>
	public int	GetLevel(gdCharacter gdc=null)
	{
		// A character passed in overrides this member. GetDispCharacterAttack uses this to show a
		// different character's numbers.
		if(gdc!=null) return gdc.potential.level;
		if(this.player != null) return this.player.potential.level;
		if(this.monster != null) return this.monster.m_level;

		return 0;
	}

	/// <summary>
	/// GetFacLevel scales level by this factor.
	/// </summary>
	const	float FACTOR_LEVEL			= 0.34f;

	/// <summary>
	/// GetReduceAC scales the armor's personality AC by this before adding growth and status terms.
	/// </summary>
	const	float FACTOR_ARMOR_AC		= 0.4f;
	/// <summary>
	/// GetShieldAC multiplies this with shield AC and shield growth. Only a non-positive product is
	/// kept.
	/// </summary>
	const	float FACTOR_GLOWTH_SHIELD_AC		= 0.25f;
	/// <summary>
	/// GetReduceAC multiplies the negated armor growth by this.
	/// </summary>
	const	float FACTOR_GLOWTH_ARMOR_AC		= 0.25f;
	const	float FACTOR_GLOWTH_ATK_DMG		= 0.5f;
	const	float FACTOR_GLOWTH_DEF_DMG		= 0.5f;

	/// <summary>
	/// Truncates level × 0.34 and clamps it to 1..999. For example, level 10 gives 3.4, which
	/// becomes 3. Level 2 gives 0.68, which truncates to 0 and is raised to 1. Only a member with
	/// neither player nor monster gets 0.
	/// </summary>
	public	int	GetFacLevel()
	{
		if(this.player != null)
		{
			return Mathf.Clamp((int)(this.player.potential.level * FACTOR_LEVEL),1,999);
		}
		else if(this.monster != null)
		{
			return Mathf.Clamp((int)(this.monster.m_level * FACTOR_LEVEL),1,999);
		}
		return 0;
	}
	
	/// <summary>
	/// Players read the subtractive count from their job table row. Monsters get a fixed 1000.
	/// </summary>
	public	int	GetJobAtkCntBonusSub()
	{
		if(this.player != null)
		{
			int job = this.player.figure.job;
			Table.MvTable_JobTable.Param prm = bsSingleton<gdTableHolder>.Instance.Job.Item(job);
			return prm.m_cntSub;
		}
		else if(this.monster != null)
		{
			return 1000;
		}
		return 0;
	}
	
	/// <summary>
	/// Players read the additive count from their job table row. Monsters get a fixed 1.
	/// </summary>
	public	int	GetJobAtkCntBonusAdd()
	{
		if(this.player != null)
		{
			int job = this.player.figure.job;
			Table.MvTable_JobTable.Param prm = bsSingleton<gdTableHolder>.Instance.Job.Item(job);
			return prm.m_cntAdd;
		}
		else if(this.monster != null)
		{
			return 1;
		}
		return 0;
	}
	
	public	int	GetCharaAtkCount()
	{
		// The weapon's base number of attacks. For monsters this is the weapon from the monster
		// row.
		return this.GetWeaponParam().m_atkCnt;
	}

	/// <summary>
	/// Players read the hit subtraction from their job row. Monsters get a fixed 1.
	/// </summary>
	public	int	GetJobAtkHitBonusSub()
	{
		if(this.player != null)
		{
			int job = this.player.figure.job;
			Table.MvTable_JobTable.Param prm = bsSingleton<gdTableHolder>.Instance.Job.Item(job);
			return prm.m_hitSub;
		}
		else if(this.monster != null)
		{
			return 1;
		}
		return 0;
	}
	
	/// <summary>
	/// Players read the hit addition from their job row. Monsters get 0.
	/// </summary>
	public	int	GetJobAtkHitBonusAdd()
	{
		if(this.player != null)
		{
			int job = this.player.figure.job;
			Table.MvTable_JobTable.Param prm = bsSingleton<gdTableHolder>.Instance.Job.Item(job);
			return prm.m_hitAdd;
		}
		else if(this.monster != null)
		{
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Gets the st total.
	/// </summary>
	/// <returns>The st total.</returns>
	public	int	GetStTotal()
	{
		// Only players sum equipment additions. Monsters and unset members return 0.
		if(this.player != null)
		{
			int total = 0;
			total += this.GetWeaponParam().m_addSt;
			// The shield is optional and adds nothing when absent. Weapon and armor params are
			// read without checks.
			total += (this.GetShieldParam()?this.GetShieldParam().m_addSt:0);
			total += this.GetArmorParam().m_addSt;
			return total;
		}
		else if(this.monster != null)
		{
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// 装備の個数
	/// </summary>
	/// <returns>The weapon dice cnt.</returns>
	public	int	GetWeaponDiceCnt()
	{
		// Number of dice for the weapon's damage roll.
		return this.GetWeaponParam().m_atkDiceCnt;
	}

	/// <summary>
	/// Gets the weapon dice pln.
	/// </summary>
	/// <returns>The weapon dice pln.</returns>
	public	int	GetWeaponDicePln()
	{
		// Face value per die, used together with the count above and the flat add below.
		return this.GetWeaponParam().m_atkDiceNum;
	}

	/// <summary>
	/// Gets the weapon dice add.
	/// </summary>
	/// <returns>The weapon dice add.</returns>
	public	int	GetWeaponDiceAdd()
	{	
		// Flat amount added to the weapon dice roll.
		return this.GetWeaponParam().m_atkDiceAdd;
	}

	/// <summary>
	/// Gets the str bonus.
	/// </summary>
	/// <returns>The str bonus.</returns>
	public	int	GetStrBonus()
	{
		// Only strength above 15 gives a bonus. For example, str 18 gives 3, and str 15 or lower
		// gives 0. Monsters always get 0.
		if(this.player != null)
		{
			int str = this.GetStr();
			return (str >= 16)?(str-15):0;
		}
		else if(this.monster != null)
		{
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Gets the str.
	/// </summary>
	/// <returns>The str.</returns>
	public	int	GetStr()
	{
		// The weapon param is read before the player/monster branch, so even an unset member needs
		// a valid weapon lookup.
		Table.MvTable_WeaponTable.Param prm_weapon = this.GetWeaponParam();
		// The effective value is base strength plus the member's MEM_B revision plus the weapon's
		// strength bonus. For example, base 14, revision 2 and weapon 1 give 17.
		int	rev = this.member.GetRev(dunOpePartyApplyRev.TYPE.MEM_B,dunOpePartyMember.MUTUAL_FLAG.NULL)+prm_weapon.m_staBnsStr;
		
		if(this.player != null)
		{
			return this.player.potential.str+rev;
		}
		else if(this.monster != null)
		{
			return this.monster.m_str+rev;
		}
		return 0;
	}

	public	int	GetPie()
	{
		Table.MvTable_WeaponTable.Param prm_weapon = this.GetWeaponParam();
		// Same pattern as GetStr, using the PIE revision and the weapon's piety bonus.
		int	rev = this.member.GetRev(dunOpePartyApplyRev.TYPE.PIE,dunOpePartyMember.MUTUAL_FLAG.NULL)+prm_weapon.m_staBnsPie;
		
		if(this.player != null)
		{
			return this.player.potential.pie+rev;
		}
		else if(this.monster != null)
		{
			return this.monster.m_pie+rev;
		}
		return 0;
	}

	/// <summary>
	/// Gets the itl.
	/// </summary>
	/// <returns>The itl.</returns>
	public	int	GetItl()
	{
		Table.MvTable_WeaponTable.Param prm_weapon = this.GetWeaponParam();
		// Same pattern as GetStr, using the INT revision and the weapon's intelligence bonus.
		int	rev = this.member.GetRev(dunOpePartyApplyRev.TYPE.INT,dunOpePartyMember.MUTUAL_FLAG.NULL)+prm_weapon.m_staBnsInt;

		if(this.player != null)
		{
			return this.player.potential.itl+rev;
		}
		else if(this.monster != null)
		{
			return this.monster.m_itl+rev;
		}
		return 0;
	}

	/// <summary>
	/// Gets the vit.
	/// </summary>
	/// <returns>The vit.</returns>
	public	int	GetVit()
	{
		Table.MvTable_WeaponTable.Param prm_weapon = this.GetWeaponParam();
		// Same pattern as GetStr, using the VIT revision and the weapon's vitality bonus.
		int	rev = this.member.GetRev(dunOpePartyApplyRev.TYPE.VIT,dunOpePartyMember.MUTUAL_FLAG.NULL)+prm_weapon.m_staBnsVit;

		if(this.player != null)
		{
			return this.player.potential.vit+rev;	
		}
		else if(this.monster != null)
		{
			return this.monster.m_vit+rev;
		}
		return 0;
	}

	/// <summary>
	/// Gets the agi.
	/// </summary>
	/// <returns>The agi.</returns>
	public	int	GetAgi()
	{
		Table.MvTable_WeaponTable.Param prm_weapon = this.GetWeaponParam();
		// Same pattern as GetStr, using the AGL revision and the weapon's agility bonus.
		int	rev = this.member.GetRev(dunOpePartyApplyRev.TYPE.AGL,dunOpePartyMember.MUTUAL_FLAG.NULL)+prm_weapon.m_staBnsAgl;

		if(this.player != null)
		{
            return this.player.potential.agi + rev;
		}
		else if(this.monster != null)
		{
            return this.monster.m_agi + rev;
		}
		return 0;
	}

	public	int	GetLuc()
	{
		Table.MvTable_WeaponTable.Param prm_weapon = this.GetWeaponParam();
		// Same pattern as GetStr, using the LUC revision and the weapon's luck bonus.
		int	rev = this.member.GetRev(dunOpePartyApplyRev.TYPE.LUC,dunOpePartyMember.MUTUAL_FLAG.NULL)+prm_weapon.m_staBnsLuc;

		if(this.player != null)
		{
			return this.player.potential.luc+rev;
		}
		else if(this.monster != null)
		{
			return this.monster.m_luc+rev;
		}
		return 0;
	}
	
	public	int	GetHit()
	{
		if(this.player != null)
		{
		}
		else if(this.monster != null)
		{
			// Monsters take their hit value straight from the table row.
			return this.monster.m_hit;
		}
		return 0;
	}

	/// <summary>
	/// Gets the type of the equip info from.
	/// </summary>
	/// <returns>The equip info from type.</returns>
	/// <param name="type">Type.</param>
	public	gdEquipInfo GetEquipInfoFromType(int type)
	{
	    // Returns the first equip entry whose type matches. If nothing matches, including for
	    // monsters, it returns a freshly constructed gdEquipInfo instead of null.
	    if (this.player != null)
        {
			foreach(gdEquipInfo info in this.player.equip.info)
			{
				if(info.type == type)
				{
					return info;
				}
			}
		}
		return new gdEquipInfo();
	}
	
	/// <summary>
	/// Gets the weapon parameter.
	/// </summary>
	/// <returns>The weapon parameter.</returns>
	public	Table.MvTable_WeaponTable.Param GetWeaponParam()
	{
		// When nothing is equipped, the id is Table.eWeaponTable.NULL, and the lookup result for
		// that id is decided by the weapon table.
		int	weapon_id = this.GetWeaponId();
		return bsSingleton<gdTableHolder>.Instance.Weapon.Item(weapon_id);
	}
	
	/// <summary>
	/// Gets the weapon parameter.
	/// </summary>
	/// <returns>The weapon parameter.</returns>
	/// <param name="gdc">Gdc.</param>
	public	Table.MvTable_WeaponTable.Param GetWeaponParam(gdCharacter gdc)
	{
		// Resolves the weapon of an arbitrary character, falling back to this member's monster
		// weapon when that character has none.
		int	weapon_id = this.GetWeaponId(gdc);
		return bsSingleton<gdTableHolder>.Instance.Weapon.Item(weapon_id);
	}
	
	/// <summary>
	/// Gets the weapon identifier.
	/// </summary>
	/// <returns>The weapon identifier.</returns>
	public	int GetWeaponId()
	{
		if (this.player != null)
		{
			// Players go through the equip-list scan so both overloads share one rule.
			return this.GetWeaponId(this.player);
	    }
		else if(this.monster != null)
		{
			return this.monster.m_weaponId;
		}
		return Table.eWeaponTable.NULL;
	}
	
	/// <summary>
    /// Gets the weapon identifier.
    /// </summary>
    /// <returns>The weapon identifier.</returns>
	/// <param name="gdc">Gdc.</param>
	private	int GetWeaponId(gdCharacter gdc)
	{
		if(gdc != null)
		{
			// Takes the first equip entry of the weapon type. If none is found, control falls
			// through to the monster fallback and then to NULL.
			foreach(gdEquipInfo info in gdc.equip.info)
			{
				if(info.type == bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON)
				{
					return info.id;
				}
			}
		}
		if(this.monster != null)
		{
			return this.monster.m_weaponId;
		}
		return Table.eWeaponTable.NULL;
	}

	public	Table.MvTable_ArmorTable.Param	GetArmorParam()
	{
		int	armor_id = this.GetArmorId();
		// NULL is filtered here so the table is never asked for it. The error log marks the
		// missing-armor case, and null is returned to the caller.
		if(armor_id != Table.eArmorTable.NULL)
		{
			return bsSingleton<gdTableHolder>.Instance.Armor.Item(armor_id);
		}
		Debug.LogError("鎧ない。今のところは鎧無しはないはず。");
		return null;
	}

	public	int	GetArmorId()
	{
	    if (this.player != null)
        {
			// The first armor-type equip entry wins. Monsters use m_armorId from their row.
			foreach(gdEquipInfo info in this.player.equip.info)
			{
				if(info.type == bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_ARMOR)
				{
					return info.id;
				}
			}
		}
		if(this.monster != null)
		{
			return this.monster.m_armorId;
		}
		return Table.eArmorTable.NULL;
	}

	/// <summary>
	/// Gets the spell damage fac.
	/// </summary>
	/// <returns>The spell damage fac.</returns>
	public	float GetSpellDamageFactor()
	{
		if(this.player != null)
		{
			return 1.0f;
		}
		else if(this.monster != null)
		{
			// Monster spell damage is stored as a percentage. For example, 150 becomes 1.5.
			// Players and unset members get 1.0.
			return this.monster.m_spellDmgFac * 0.01f;
		}
		return 1.0f;
	}
	
	public	Table.MvTable_ShieldTable.Param	GetShieldParam()
	{
		int	shield_id = this.GetShieldId();
		// Unlike armor, a missing shield is an ordinary case, and null here tells callers there is
		// no shield.
		if(shield_id != Table.eShieldTable.NULL)
		{
			return bsSingleton<gdTableHolder>.Instance.Shield.Item(shield_id);
		}
		return null;
	}

	public	int	GetShieldId()
	{
	    if (this.player!= null)
        {
			// The first shield-type equip entry wins. Monsters use m_shieldId, and anything else
			// gives NULL.
			foreach(gdEquipInfo info in this.player.equip.info)
			{
				if(info.type == bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_SHIELD)
				{
					return info.id;
				}
			}
		}
		if(this.monster != null)
		{
			return this.monster.m_shieldId;
		}
		return Table.eShieldTable.NULL;
	}

	/// <summary>
	/// Builds an armor AC term: the armor's AC column for the personality, scaled by 0.4, minus a
	/// quarter of the armor growth, plus status adjustments. It is truncated toward zero at the
	/// end.
	/// </summary>
	public	int	GetReduceAC()
	{
		Table.MvTable_ArmorTable.Param prm = null;
		int	reduce_ac = 0;

		if(this.player != null)
		{
			prm = this.GetArmorParam();
			// The column is chosen by personality. A personality other than the three listed
			// leaves reduce_ac at 0.
			switch (this.player.potential.personality)
			{
			case var p when p == Table.ePersonalityTable.GOOD:		reduce_ac = (prm)?prm.m_acGoo:0;break;
			case var p when p == Table.ePersonalityTable.NEUTRAL:	reduce_ac = (prm)?prm.m_acNue:0;break;
			case var p when p == Table.ePersonalityTable.EVIL:		reduce_ac = (prm)?prm.m_acEvi:0;break;
			}
			// HIGH_FIGHTER characters also get the armor's dedicated AC column on top of the
			// personality value.
			if((prm!=null) && (this.player.figure.job == Table.eJobTable.HIGH_FIGHTER))
			{
				reduce_ac += prm.m_acHiFig;
			}
		}
		if(this.monster != null)
		{
			// Monsters always use the neutral column of their armor. This runs after the player
			// block, so it would replace any player value.
			prm = bsSingleton<gdTableHolder>.Instance.Armor.Item(this.monster.m_armorId);
			reduce_ac = (prm!=null)?prm.m_acNue:0;
		}
		
		int assist_ac = 0;
		// Party-wide statuses: BERSERKER adds and IRON_WALL subtracts the AC amounts from the
		// const table.
		if(this.party.Apply.IsSts(Table.eStatusTable.BERSERKER) 	   == true)	{ assist_ac += bsSingleton<gdTableHolder>.Instance.ConstTable.Item(Table.MvTable_ConstTable.eSTATUS_BERSERKER_AC);	}
		if(this.party.Apply.IsSts(Table.eStatusTable.IRON_WALL) 	   == true)	{ assist_ac -= bsSingleton<gdTableHolder>.Instance.ConstTable.Item(Table.MvTable_ConstTable.eSTATUS_IRONWALL_AC);	}


		// Armor growth at the current level is negated before scaling.
		float	dec_growth = -cmnUICalculation.GrowthArmor(prm,this.GetLevel()) * FACTOR_GLOWTH_ARMOR_AC;
		
		// Worked example: neutral AC 10, growth 4 and no statuses give 10 × 0.4 − 4 × 0.25 = 4 − 1
		// = 3.
		reduce_ac = (int)(reduce_ac * FACTOR_ARMOR_AC + dec_growth + assist_ac);
		
		return reduce_ac;
	}
	
	
	/// <summary>
	/// Shield AC for the personality (plus the HIGH_FIGHTER column), adjusted by a growth term that
	/// can only lower the result. It is added into GetAvoidAC.
	/// </summary>
	private	int	GetShieldAC()
	{
		int	shield_ac = 0;
		Table.MvTable_ShieldTable.Param prm = null;

		if(this.player != null)
		{
			prm = this.GetShieldParam();
			switch(this.player.potential.personality)
			{
			case var p when p == Table.ePersonalityTable.GOOD:		shield_ac += (prm!=null)?prm.m_acGoo:0;break;
			case var p when p == Table.ePersonalityTable.NEUTRAL:	shield_ac += (prm!=null)?prm.m_acNue:0;break;
			case var p when p == Table.ePersonalityTable.EVIL:		shield_ac += (prm!=null)?prm.m_acEvi:0;break;
			}
			if((prm!=null) && (this.player.figure.job == Table.eJobTable.HIGH_FIGHTER))
			{
				shield_ac += prm.m_acHiFig;
			}
		}
		else if(this.monster != null)
		{
			// Monsters use the neutral column of their shield, and a missing shield row counts as
			// 0.
			prm = bsSingleton<gdTableHolder>.Instance.Shield.Item(this.monster.m_shieldId);
			shield_ac += (prm!=null)?prm.m_acNue:0;
		}
		
		// The growth term is shield AC × shield growth × 0.25, truncated.
		float	dec_growth = (int)(shield_ac * cmnUICalculation.GrowthShield(prm,this.GetLevel()) * FACTOR_GLOWTH_SHIELD_AC);
		
		// Positive growth terms are dropped. For example, AC 4 with growth 2 gives +2, which is
		// dropped, so the result is 4. AC −4 with growth 2 gives −2, which is kept, so the result
		// is −6.
		if(dec_growth > 0) dec_growth = 0; 

		return shield_ac+(int)dec_growth;
	}

	/// <summary>
	/// Gets the avoid a.
	/// </summary>
	/// <returns>The avoid a.</returns>
	public	int	GetAvoidAC()
	{
		// Starts from BASE_AC and the member's AC_S revision, then adds weapon AC, shield AC and
		// party status adjustments.
		int	total_ac = BASE_AC;
		int	assist_ac = this.member.GetRev(dunOpePartyApplyRev.TYPE.AC_S,dunOpePartyMember.MUTUAL_FLAG.NULL);
		Table.MvTable_WeaponTable.Param prm = null;

		if(this.player != null)
		{
			// The weapon's AC for the personality is added. A personality other than the three
			// listed adds nothing.
			prm = this.GetWeaponParam();
			switch(this.player.potential.personality)
			{
			case var p when p == Table.ePersonalityTable.GOOD:		total_ac += (prm)?prm.m_acGoo:0;break;
			case var p when p == Table.ePersonalityTable.NEUTRAL:	total_ac += (prm)?prm.m_acNue:0;break;
			case var p when p == Table.ePersonalityTable.EVIL:		total_ac += (prm)?prm.m_acEvi:0;break;
			}
		}
		else if(this.monster != null)
		{
			// The monster's weapon row is read without a null check, so every monster needs a
			// valid weapon id.
			prm = bsSingleton<gdTableHolder>.Instance.Weapon.Item(this.monster.m_weaponId);
			total_ac += prm.m_acNue;
		}

		// Same BERSERKER and IRON_WALL adjustments as GetReduceAC, added to the revision total.
		if(this.party.Apply.IsSts(Table.eStatusTable.BERSERKER) 	   == true)	{ assist_ac += bsSingleton<gdTableHolder>.Instance.ConstTable.Item(Table.MvTable_ConstTable.eSTATUS_BERSERKER_AC);	}
		if(this.party.Apply.IsSts(Table.eStatusTable.IRON_WALL) 	   == true)	{ assist_ac -= bsSingleton<gdTableHolder>.Instance.ConstTable.Item(Table.MvTable_ConstTable.eSTATUS_IRONWALL_AC);	}

		// Worked example: 17 + weapon 0 + shield −2 + revision 1 with no statuses gives 16.
		return total_ac+this.GetShieldAC()+assist_ac;
	}
	
	/// <summary>
	/// Gets the attack growth factor.
	/// </summary>
	/// <returns>The attack growth factor.</returns>
	public	int GetAttackGrowthFactor()
	{
		Table.MvTable_WeaponTable.Param prm = null;
		if(this.player != null)
		{
			prm = this.GetWeaponParam();
		}
		else if(this.monster != null)
		{
		}
		return 0;
	}
	
	/// <summary>
	/// Gets the type of the target.
	/// </summary>
	/// <returns>The target type.</returns>
	public	int GetTargetType()
	{
		// Non-monsters return -1, which every target-type helper below maps to a bonus of 0.
		if(this.monster != null)
		{
			return monster.m_type;
		}
		return -1;
	}
	
	/// <summary>
	/// Gets the hit bonus.
	/// </summary>
	/// <returns>The hit bonus.</returns>
	public	float GetHitBonus(int type)
	{
		float bonus = 0.0f;	
		if(this.player != null)
		{
			// The personality affinity is a percentage around 100. For example, 110 gives a bonus
			// of 0.1 and a result of 1.1, and 100 gives exactly 1.0.
			bonus += (dunUtil.HitPersonalityAffinity(this.GetPersonality())-100)*0.01f;	//性格補正。
		}
		return 1.0f + bonus;
	}

	/// <summary>
	/// Gets the spell attack damage add bonus from job.
	/// </summary>
	/// <returns>The spell attack damage add bonus from job.</returns>
	public	float GetSpellAttackDamageAddBonusFromJob()
	{
		if(this.player != null)
		{
			// Only HIGH_MAGICIAN and HIGH_PRIEST get this. The const percentage minus 1 turns it
			// into an additive term. For example, 120 becomes 0.2.
			if(this.player.figure.job == Table.eJobTable.HIGH_MAGICIAN || this.player.figure.job == Table.eJobTable.HIGH_PRIEST)
			{
				return bsSingleton<gdTableHolder>.Instance.ConstTable.HI_JOB_SPELL_ATK_FACTOR*0.01f - 1.0f;
			}
		}
		return 0.0f;
	}

	public	float GetSpellRecoveryAddBonusFromJob()
	{
		if(this.player != null)
		{
			if(this.player.figure.job == Table.eJobTable.HIGH_MAGICIAN || this.player.figure.job == Table.eJobTable.HIGH_PRIEST)
			{
				// Same rule as the attack version, using the recovery percentage.
				// GetSpellRecoverBonus adds it to 1.0.
				return bsSingleton<gdTableHolder>.Instance.ConstTable.HI_JOB_SPELL_REC_FACTOR*0.01f - 1.0f;
			}
		}
		return 0.0f;
	}

	/// <summary>
	/// Gets the attack damage bonus base.
	/// </summary>
	/// <returns>The attack damage bonus base.</returns>
	public	float GetAttackDamageBonusBase()
	{
		// A physical attack multiplier without weapon growth, target type or attribute terms.
		// GetDispCharacterAttack adds weapon growth on its own.
		float bonus = 0.0f;
		float status = 0.0f;
		// TWICE adds a full 1.0. DECLINE subtracts 0.5 and party WEAK subtracts 0.25. BERSERKER,
		// IRON_WALL and REINFORCE use const-table percentages. TWICE, REINFORCE and DECLINE are
		// member statuses, while the rest are party statuses.
		if(this.member.Apply.IsSts(Table.eStatusTable.TWICE)			== true)	{ status ++;}
		if(this.party.Apply.IsSts(Table.eStatusTable.BERSERKER)			== true)	{ status += bsSingleton<gdTableHolder>.Instance.ConstTable.Item(Table.MvTable_ConstTable.eSTATUS_BERSERKER_ATTACK)*0.01f;}
		if(this.party.Apply.IsSts(Table.eStatusTable.IRON_WALL) 		== true)	{ status -= bsSingleton<gdTableHolder>.Instance.ConstTable.Item(Table.MvTable_ConstTable.eSTATUS_IRONWALL_ATTACK)*0.01f;}
		if(this.member.Apply.IsSts(Table.eStatusTable.REINFORCE)		== true)	{ status += bsSingleton<gdTableHolder>.Instance.ConstTable.Item(Table.MvTable_ConstTable.eSTATUS_REINFORCE_ATTACK)*0.01f;}
		if(this.member.Apply.IsSts(Table.eStatusTable.DECLINE)			== true)	{ status -= 0.5f;}
		if(this.party.Apply.IsSts(Table.eStatusTable.WEAK)				== true)	{ status -= 0.25f;}

		bonus += status;
		bonus += this.member.GetRev(dunOpePartyApplyRev.TYPE.ALL_ATK,dunOpePartyMember.MUTUAL_FLAG.NULL)*0.01f;	//全般攻撃力補正
		bonus += this.member.GetRev(dunOpePartyApplyRev.TYPE.PHY_ATK,dunOpePartyMember.MUTUAL_FLAG.NULL)*0.01f;	//通常攻撃力補正

		// Worked example: TWICE and WEAK with no revisions give 1 + 1 − 0.25 = 1.75.
		return 1.0f + bonus;
	}

	/// <summary>
	/// Gets the attack damage bonus.
	/// </summary>
	/// <returns>The attack damage bonus.</returns>
	public float GetAttackDamageBonus(int target_attr,int target_type,dunOpePartyApplyContext sapply,dunOpePartyApplyContext dapply)
	{
		// The full physical multiplier starts from weapon growth at the attacker's level and then
		// adds the same status terms as GetAttackDamageBonusBase.
		float bonus = cmnUICalculation.GrowthWeapon(this.GetWeaponParam(),this.GetLevel());
		float status = 0.0f;
		
		if(this.member.Apply.IsSts(Table.eStatusTable.TWICE)			== true)	{ status ++;}
		if(this.party.Apply.IsSts(Table.eStatusTable.BERSERKER)			== true)	{ status += bsSingleton<gdTableHolder>.Instance.ConstTable.Item(Table.MvTable_ConstTable.eSTATUS_BERSERKER_ATTACK)*0.01f;}
		if(this.party.Apply.IsSts(Table.eStatusTable.IRON_WALL) 		== true)	{ status -= bsSingleton<gdTableHolder>.Instance.ConstTable.Item(Table.MvTable_ConstTable.eSTATUS_IRONWALL_ATTACK)*0.01f;}
		if(this.member.Apply.IsSts(Table.eStatusTable.REINFORCE)		== true)	{ status += bsSingleton<gdTableHolder>.Instance.ConstTable.Item(Table.MvTable_ConstTable.eSTATUS_REINFORCE_ATTACK)*0.01f;}
		if(this.member.Apply.IsSts(Table.eStatusTable.DECLINE)			== true)	{ status -= 0.5f;}
		if(this.party.Apply.IsSts(Table.eStatusTable.WEAK)				== true)	{ status -= 0.25f;}

		status += this.member.GetRev(dunOpePartyApplyRev.TYPE.ALL_ATK,dunOpePartyMember.MUTUAL_FLAG.NULL)*0.01f;	//全般攻撃力補正
		status += this.member.GetRev(dunOpePartyApplyRev.TYPE.PHY_ATK,dunOpePartyMember.MUTUAL_FLAG.NULL)*0.01f;	//通常攻撃力補正
		// Target-type terms come from two places: the member's revision for that monster type and
		// the weapon's own bonus against it. Both are percentages.
		status += this.GetAttackDamageBonusTargetType(target_type)*0.01f;							//対象タイプ補正

		status += this.GetPhysicAttackDamageBonusTargetType(target_type)*0.01f;		//対象専用物理攻撃補正

		//相性補正
		float	affinity = (dunUtil.AttackAttrAffinity(this.GetAttribute(),target_attr,sapply,dapply)-100.0f)*0.01f;

		// Logs the three components on every call.
		Debug.Log(string.Format("weapon={0}, status={1}, attr={2}",bonus,status,affinity));

		// Worked example: growth 0.1, no status terms and attribute affinity 120 give 1 + 0.1 + 0
		// + 0.2 = 1.3.
		return 1.0f + bonus + status + affinity;
	}

	/// <summary>
	/// Gets the spell attack damage bonus.
	/// </summary>
	/// <returns>The spell attack damage bonus.</returns>
	public float GetSpellAttackDamageBonus(int spell_attr,int target_attr,int target_type,dunOpePartyApplyContext sapply,dunOpePartyApplyContext dapply)
	{
		// Built from revisions in percent: all-attack, target type, spell element and spell
		// attack.
		float	bonus = 0.0f;
		bonus += this.member.GetRev(dunOpePartyApplyRev.TYPE.ALL_ATK,dunOpePartyMember.MUTUAL_FLAG.NULL)*0.01f;	//全般攻撃力補正
		bonus += this.GetAttackDamageBonusTargetType(target_type)*0.01f;							//対象タイプ補正
		bonus += this.GetSpellAttackDamageBonusAttrType(spell_attr)*0.01f;											//対象魔攻属性補正
		bonus += this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_ATK,dunOpePartyMember.MUTUAL_FLAG.NULL)*0.01f;	//魔法攻撃力補正
		
		if(this.member.Apply.IsSts(Table.eStatusTable.DECLINE)			== true)	{ bonus -= 0.5f;}						//衰弱

		// The 1.0 from SPELL_WASTE needs both the member status and the party's SPELL_W flag.
		// Either one alone adds nothing.
		if(this.member.Apply.IsSts(Table.eStatusTable.SPELL_WASTE)		== true)	
		{
			if ((this.party.StatusFlag & dunOpeParty.STATUS_FLAG.SPELL_W) == dunOpeParty.STATUS_FLAG.SPELL_W)
			{
				bonus += 1.0f;						//魔法の浪費
			}
		}

		if(this.member.Apply.IsSts(Table.eStatusTable.REINFORCE)		== true)	{ bonus += bsSingleton<gdTableHolder>.Instance.ConstTable.Item(Table.MvTable_ConstTable.eSTATUS_REINFORCE_ATTACK)*0.01f;}

		//相性補正
		float	affinity = 0.0f;
		// A spell whose element matches the caster's own attribute gets a flat 0.3. For example,
		// no revisions plus a matching element give 1.3.
		if(spell_attr == this.GetAttribute())
		{
			affinity += 0.3f;
		}
		bonus += GetSpellAttackDamageAddBonusFromJob();

		return 1.0f + affinity + bonus;
	}
	
	/// <summary>
	/// Gets the attack damage bonus target type.
	/// </summary>
	/// <returns>The attack damage bonus target type.</returns>
	/// <param name="type">Type.</param>
	private	int	GetAttackDamageBonusTargetType(int type)
	{
		// -1 (not a monster) gives 0. Each of the fourteen monster types maps to its own ENE_ATK
		// revision, and any other value logs an error and gives 0.
		if(type == -1) return 0;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_FIG)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_ATK_FIG,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_MAG)	 	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_ATK_MAG,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_PRI)	 	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_ATK_PRI,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_THI)	 	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_ATK_THI,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_GIANT)	 	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_ATK_GIA,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_MIDGET)	 	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_ATK_MID,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_MITHICAL)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_ATK_MIT,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_DRAGON)	 	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_ATK_DRA,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_ANIMAL)	 	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_ATK_ANI,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_LYCANTH)	 	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_ATK_LYC,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_UNDEAD)	 	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_ATK_UND,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_DEMON)	 	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_ATK_DEM,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_INCECT)	 	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_ATK_INC,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_ENCHANTED)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_ATK_ENC,dunOpePartyMember.MUTUAL_FLAG.NULL);
		
		Debug.LogError("こないはず");
		return 0;
	}
	
	/// <summary>
	/// Gets the physic attack damage bonus target type.
	/// </summary>
	/// <returns>The physic attack damage bonus target type.</returns>
	/// <param name="type">Type.</param>
	private	int	GetPhysicAttackDamageBonusTargetType(int type)
	{
		// -1 returns before the weapon is looked up. Otherwise the weapon's per-type attack bonus
		// column is returned, with the same error fallback as above.
		if(type == -1) return 0;

		Table.MvTable_WeaponTable.Param prm_weapon = this.GetWeaponParam();

		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_FIG)	return prm_weapon.m_atkBnsFig;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_MAG)	return prm_weapon.m_atkBnsMag;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_PRI)	return prm_weapon.m_atkBnsPri;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_THI)	return prm_weapon.m_atkBnsThi;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_GIANT)	return prm_weapon.m_atkBnsGia;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_MIDGET)	return prm_weapon.m_atkBnsMid;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_MITHICAL)return prm_weapon.m_atkBnsMit;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_DRAGON)	return prm_weapon.m_atkBnsDra;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_ANIMAL)	return prm_weapon.m_atkBnsAni;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_LYCANTH)	return prm_weapon.m_atkBnsLyc;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_UNDEAD)	return prm_weapon.m_atkBnsUnd;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_DEMON)	return prm_weapon.m_atkBnsDem;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_INCECT)	return prm_weapon.m_atkBnsInc;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_ENCHANTED)return prm_weapon.m_atkBnsEnc;
		
		Debug.LogError("こないはず");
		return 0;
	}

	/// <summary>
	/// Gets the spell recover add bouns.
	/// </summary>
	/// <returns>The spell recover add bouns.</returns>
	public	float	GetSpellRecoverBonus()
	{
		// 1.0 plus the high-job recovery term plus the SPE_RECOVER revision in percent. For
		// example, a revision of 20 with no job bonus gives 1.2.
		return 1.0f + this.GetSpellRecoveryAddBonusFromJob() + this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_RECOVER,dunOpePartyMember.MUTUAL_FLAG.NULL)*0.01f;	//魔攻回復補正
	}
	
	/// <summary>
	/// Gets the spell attack damage bonus attribute type.
	/// </summary>
	/// <returns>The spell attack damage bonus attribute type.</returns>
	/// <param name="type">Type.</param>
	private	int	GetSpellAttackDamageBonusAttrType(int type)
	{
		// NONE, -1 and any unlisted attribute give 0. Only the five elements map to their SPE_ATK
		// revisions.
		if(type == -1) return 0;
		if(type == Table.eAttributeTable.NONE){}
		else if(type == Table.eAttributeTable.FIRE)		return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_ATK_FIRE,dunOpePartyMember.MUTUAL_FLAG.NULL);
		else if(type == Table.eAttributeTable.ICE)			return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_ATK_ICE,dunOpePartyMember.MUTUAL_FLAG.NULL);
		else if(type == Table.eAttributeTable.THUNDER)		return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_ATK_THUNDER,dunOpePartyMember.MUTUAL_FLAG.NULL);
		else if(type == Table.eAttributeTable.LIGHT)		return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_ATK_LIGHT,dunOpePartyMember.MUTUAL_FLAG.NULL);
		else if(type == Table.eAttributeTable.DARK)		return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_ATK_DARK,dunOpePartyMember.MUTUAL_FLAG.NULL);
		return 0;
	}

	/// <summary>
	/// Gets the defense damage bonus.
	/// </summary>
	/// <returns>The defense damage bonus.</returns>
	public float GetDefenseDamageBonus(int target_attr,int target_type,dunOpePartyApplyContext sapply,dunOpePartyApplyContext dapply)
	{
		// A multiplier on damage received. Revisions are subtracted from 1.0, so positive ALL_DMG
		// or PHY_DEF values lower incoming damage.
		float bonus = 0.0f;

		float status = 0.0f;
		// DECLINE makes the bonus negative, so a member in decline takes 0.5 more of the damage.
		if(this.member.Apply.IsSts(Table.eStatusTable.DECLINE)			== true)	{ status -= 0.5f;}					//衰弱
		bonus += status;

		bonus += this.member.GetRev(dunOpePartyApplyRev.TYPE.ALL_DMG,dunOpePartyMember.MUTUAL_FLAG.NULL)*0.01f;	//全部ダメージ補正
		bonus += this.member.GetRev(dunOpePartyApplyRev.TYPE.PHY_DEF,dunOpePartyMember.MUTUAL_FLAG.NULL)*0.01f;	//通常防御ダメージ補正
		
		//相性補正
		float	affinity = (dunUtil.DefenseAttrAffinity(this.GetAttribute(),target_attr,sapply,dapply)-100.0f)*0.01f;
		
		// Worked example: ALL_DMG 10, PHY_DEF 0 and affinity 100 give 1 − 0.1 − 0 = 0.9. Adding
		// DECLINE gives 1.4.
		return 1.0f - bonus - affinity;
	}

	/// <summary>
	/// Gets the spell defense damage bonus.
	/// </summary>
	/// <returns>The spell defense damage bonus.</returns>
	//  魔攻属性	=>	魔法防御	=>	魔法防御の補正
	//	魔法防御	=>	魔攻属性	=>	魔法防御属性補正
	public float GetSpellDefenseDamageBonus(int spell_attr,int target_attr,int target_type,dunOpePartyApplyContext sapply,dunOpePartyApplyContext dapply)
	{
		float	bonus = 0.0f;

		// The element-specific SPE_DMG revision for the spell's element is added alongside
		// ALL_DMG.
		bonus += this.GetSpellDefenseDamageBonusAttrType(spell_attr)*0.01f;							//対象魔法属性補正
		bonus += this.member.GetRev(dunOpePartyApplyRev.TYPE.ALL_DMG,dunOpePartyMember.MUTUAL_FLAG.NULL)*0.01f;	//全部ダメージ補正
		
		float status = 0.0f;
		if(this.member.Apply.IsSts(Table.eStatusTable.DECLINE)			== true)	{ status -= 0.5f;}					//衰弱
		bonus += status;
		
		//相性補正
		float	affinity = (dunUtil.DefenseAttrAffinity(this.GetAttribute(),spell_attr,sapply,dapply)-100.0f)*0.01f;
		
		return 1.0f - bonus - affinity;
	}
	
	/// <summary>
	/// Gets the spell attack damage bonus attribute type.
	/// </summary>
	/// <returns>The spell attack damage bonus attribute type.</returns>
	/// <param name="type">Type.</param>
	private	int	GetSpellDefenseDamageBonusAttrType(int type)
	{
		// -1 and non-element values give 0. Each of the five elements reads its SPE_DMG revision.
		if(type == -1) return 0;
		else if(type == Table.eAttributeTable.FIRE)		return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_DMG_FIRE,dunOpePartyMember.MUTUAL_FLAG.NULL);
		else if(type == Table.eAttributeTable.ICE)			return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_DMG_ICE,dunOpePartyMember.MUTUAL_FLAG.NULL);
		else if(type == Table.eAttributeTable.THUNDER)		return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_DMG_THUNDER,dunOpePartyMember.MUTUAL_FLAG.NULL);
		else if(type == Table.eAttributeTable.LIGHT)		return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_DMG_LIGHT,dunOpePartyMember.MUTUAL_FLAG.NULL);
		else if(type == Table.eAttributeTable.DARK)		return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_DMG_DARK,dunOpePartyMember.MUTUAL_FLAG.NULL);
		return 0;
	}

	/// <summary>
	/// Gets the avoid bonus.
	/// </summary>
	/// <returns>The avoid bonus.</returns>
	public	float GetAvoidBonus(int target_type)
	{
		float bonus = 0.0f;

		// The percentage revision against this monster type, scaled to a fraction. For example, 15
		// becomes 0.15. Non-monster targets give 0.
		bonus += this.GetAvoidBonusTargetType(target_type)*0.01f;													//対象タイプ補正

		return bonus;
	}
	
	/// <summary>
	/// Gets the spell avoid bonus.
	/// </summary>
	/// <returns>The spell avoid bonus.</returns>
	public	float GetSpellAvoidBonus(int spell_attr,int target_type)
	{
		float bonus = 0.0f;

		// The spell element's avoid revision is used as a fraction, and target_type does not
		// change the result.
		bonus += this.GetSpellAvoidBonusAttrType(spell_attr)*0.01f;
		
		return bonus;
	}
	
	/// <summary>
	/// Gets the spell attack damage bonus attribute type.
	/// </summary>
	/// <returns>The spell attack damage bonus attribute type.</returns>
	/// <param name="type">Type.</param>
	private	int	GetSpellAvoidBonusAttrType(int type)
	{
		// -1 and non-element values give 0. Each of the five elements reads its SPE_AVO revision.
		if(type == -1) return 0;
		if(type == Table.eAttributeTable.FIRE)		return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_AVO_FIRE,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eAttributeTable.ICE)		return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_AVO_ICE,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eAttributeTable.THUNDER)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_AVO_THUNDER,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eAttributeTable.LIGHT)		return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_AVO_LIGHT,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eAttributeTable.DARK)		return this.member.GetRev(dunOpePartyApplyRev.TYPE.SPE_AVO_DARK,dunOpePartyMember.MUTUAL_FLAG.NULL);
		return 0;
	}

	/// <summary>
	/// Gets the avoid bonus.
	/// </summary>
	/// <returns>The avoid bonus.</returns>
	public	float GetTargetAvoidBonus(int target_type)
	{
		float bonus = 0.0f;
		// Computes the same value as GetAvoidBonus.
		bonus += this.GetAvoidBonusTargetType(target_type)*0.01f;												//対象タイプ補正

		return bonus;
	}
	
	private	int	GetAvoidBonusTargetType(int type)
	{
		// Same mapping shape as the attack version, using the ENE_AVO revisions. Unknown types log
		// an error and give 0.
		if(type == -1) return 0;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_FIG)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_AVO_FIG,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_MAG)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_AVO_MAG,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_PRI)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_AVO_PRI,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_THI)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_AVO_THI,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_GIANT)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_AVO_GIA,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_MIDGET)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_AVO_MID,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_MITHICAL)return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_AVO_MIT,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_DRAGON)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_AVO_DRA,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_ANIMAL)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_AVO_ANI,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_LYCANTH)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_AVO_LYC,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_UNDEAD)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_AVO_UND,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_DEMON)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_AVO_DEM,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_INCECT)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_AVO_INC,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_ENCHANTED)return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_AVO_ENC,dunOpePartyMember.MUTUAL_FLAG.NULL);
		
		Debug.LogError("こないはず");
		return 0;
	}

	/// <summary>
	/// Determines whether this instance is critical flag.
	/// </summary>
	/// <returns><c>true</c> if this instance is critical flag; otherwise, <c>false</c>.</returns>
	public	bool	IsCriticalFlag()
	{
		if(this.player != null)
		{
			// Ninjas can always land criticals, whatever their weapon.
			if(this.player.figure.job == Table.eJobTable.NINJA)
			{
				return true;
			}
			
			Table.MvTable_WeaponTable.Param	prm_weapon = this.GetWeaponParam();
			// Other players need a weapon whose m_critical is non-zero. Monsters and unset members
			// return false.
			return prm_weapon.m_critical != 0;
		}
		return false;
	}

	public	int	GetCriticalBonus(int target_type)
	{
		int	bonus = 0;

		// The general CRITICAL revision plus the per-monster-type critical revision. Both are
		// integers and are not scaled here.
		bonus += this.member.GetRev(dunOpePartyApplyRev.TYPE.CRITICAL,dunOpePartyMember.MUTUAL_FLAG.NULL);
		bonus += this.GetCriticalBonusTargetType(target_type);
		
		return bonus;
	}
	
	public	int	GetArrowCriticalBonus(int target_type)
	{
	    // Arrow attacks add the ARROW_CRI revision on top of the normal critical bonus.
	    return this.GetCriticalBonus(target_type) + this.member.GetRev(dunOpePartyApplyRev.TYPE.ARROW_CRI, dunOpePartyMember.MUTUAL_FLAG.NULL);
	}

	private	int	GetCriticalBonusTargetType(int type)
	{
		// -1 gives 0. The fourteen monster types map to ENE_CRI revisions, and anything else logs
		// an error and gives 0.
		if(type == -1) return 0;
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_FIG)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_CRI_FIG,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_MAG)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_CRI_MAG,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_PRI)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_CRI_PRI,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_E_THI)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_CRI_THI,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_GIANT)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_CRI_GIA,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_MIDGET)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_CRI_MID,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_MITHICAL)return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_CRI_MIT,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_DRAGON)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_CRI_DRA,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_ANIMAL)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_CRI_ANI,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_LYCANTH)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_CRI_LYC,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_UNDEAD)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_CRI_UND,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_DEMON)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_CRI_DEM,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_INCECT)	return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_CRI_INC,dunOpePartyMember.MUTUAL_FLAG.NULL);
		if(type == Table.eMonsterTypeTable.MONSTERTYPE_ENCHANTED)return this.member.GetRev(dunOpePartyApplyRev.TYPE.ENE_CRI_ENC,dunOpePartyMember.MUTUAL_FLAG.NULL);
		
		Debug.LogError("こないはず");
		return 0;
	}
	
	public	int	GetAllAttackAvoidBonus()
	{
		// Raw PHY_AVO revision, returned without percentage scaling.
		return this.member.GetRev(dunOpePartyApplyRev.TYPE.PHY_AVO,dunOpePartyMember.MUTUAL_FLAG.NULL);	//通常攻撃回避補正
	}

	/// <summary>
	/// Scans this member's own party for living members whose armor lists the incoming weapon or
	/// armor among its up to three fate ids. It then combines their damage rates, in percent, into
	/// one multiplier. With no match the result is 1.0.
	/// </summary>
	public	float	GetFateDefenseDamageBonus(int target_weapon,int target_armor)
	{
		bool	first_flag = true;
		int		def_max = int.MinValue;
		int		def_min = int.MaxValue;
		bool	checked_fate = false;
		foreach(dunOpePartyMember pm in this.party.Members)
		{
			// Members at 0 HP or below, and members whose armor id has no table row, are skipped.
			if(pm.NowHP <= 0)
			{
				continue;
			}
			Table.MvTable_ArmorTable.Param	pa = bsSingleton<gdTableHolder>.Instance.Armor.Item(pm.ArmorId);
			if(pa == null)
			{
				continue;
			}
			
			bool	r0 = false;

			List<int> fate_weapon 	= new List<int>(){
				pa.m_fateWeaponId0,
				pa.m_fateWeaponId1,
				pa.m_fateWeaponId2,
			};

			List<int> fate_armor 	= new List<int>(){
				pa.m_fateArmorId0,
				pa.m_fateArmorId1,
				pa.m_fateArmorId2,
			};

			// NULL slots are removed first so an empty slot can never match a target id that
			// equals NULL.
			fate_weapon.RemoveAll((int n) => n == Table.eWeaponTable.NULL);
			fate_armor.RemoveAll((int n) => n == Table.eArmorTable.NULL);

			if(fate_weapon.Count > 0 )
			{
				r0 |= (fate_weapon.IndexOf(target_weapon) >= 0);
			}
			if(fate_armor.Count > 0 )
			{
				r0 |= (fate_armor.IndexOf(target_armor) >= 0);
			}

			if(r0)
			{
				// first_flag is never cleared, so the first matching member sets checked_fate.
				checked_fate |= first_flag;

				// The matching member's self rate is used when it is this member. Any other party
				// member's armor contributes its party rate instead.
				int	def_rate = (pm.Index != this.member.Index)?(pa.m_fateDmgRateParty):(pa.m_fateDmgRateSelf);

				if(def_max < def_rate)
				{
					def_max = def_rate;
				}
				if(def_min > def_rate)
				{
					def_min = def_rate;
				}
			}

		}
		if(checked_fate)
		{
			// If every rate is below 100, the lowest is used alone. If every rate is above 100,
			// the highest is used. For example, rates 80 and 60 give 0.6, and rates 120 and 140
			// give 1.4.
			if(def_max < 100) def_max = def_min;
			if(def_min > 100) def_min = def_max;
		}
		
		// Mixed rates are averaged from the extremes. For example, 50 and 150 give (150 + 50) ×
		// 0.5 / 100 = 1.0, and 100 and 80 give 0.9.
		return checked_fate?((def_max+def_min)*0.5f/100.0f):1.0f;
	}
	
	/// <summary>
	/// Gets the attribute.
	/// </summary>
	/// <returns>The attribute.</returns>
	public	int	GetAttribute()
	{
		if(this.player != null) return this.player.potential.attr;
		if(this.monster != null) return this.monster.m_attribute;
		// Members with neither player nor monster get attribute 0.
		return 0;
	}
	
	/// <summary>
	/// Gets the personality.
	/// </summary>
	/// <returns>The personality.</returns>
	public	int	GetPersonality()
	{
		if(this.player != null) return this.player.potential.personality;
		if(this.monster != null) return this.monster.m_attribute;
		// Players return their personality. The monster branch returns m_attribute as it stands,
		// and unset members get NEUTRAL.
		return Table.ePersonalityTable.NEUTRAL;
	}

	/// <summary>
	/// Gets the anti attribute.
	/// </summary>
	/// <returns><c>true</c>, if anti attribute was gotten, <c>false</c> otherwise.</returns>
	/// <param name="attr">Attr.</param>
	public	bool GetAntiAttribute(int attr)
	{
		Table.MvTable_ArmorTable.Param prm_armor = null;
		Table.MvTable_ShieldTable.Param prm_shield= null;

		// Players read their equipped armor and shield. Monsters read the rows for their ids, and
		// either may be missing.
		if (this.player != null)
		{
			prm_armor = this.GetArmorParam();
			prm_shield= this.GetShieldParam();
		}
		if (this.monster != null)
		{
			prm_armor = bsSingleton<gdTableHolder>.Instance.Armor.Item(this.monster.m_armorId);
			prm_shield= bsSingleton<gdTableHolder>.Instance.Shield.Item(this.monster.m_shieldId);
		}

		// True when armor or shield has a positive resistance to the given element. Only the five
		// element attributes are checked, and any other value returns false.
		if (attr == Table.eAttributeTable.FIRE)
		{
			if (prm_armor && prm_armor.m_resFire > 0)
			{
				return true;
			}
			if (prm_shield && prm_shield.m_resFire > 0)
			{
				return true;
			}
		}
		if (attr == Table.eAttributeTable.ICE)
		{
            if (prm_armor && prm_armor.m_resIce > 0)
            {
                return true;
            }
            if (prm_shield && prm_shield.m_resIce > 0)
            {
                return true;
            }
		}
		if (attr == Table.eAttributeTable.THUNDER)
		{
            if (prm_armor && prm_armor.m_resThunder > 0)
            {
                return true;
            }
            if (prm_shield && prm_shield.m_resThunder > 0)
            {
                return true;
            }
		}
		if (attr == Table.eAttributeTable.LIGHT)
		{
            if (prm_armor && prm_armor.m_resLight > 0)
            {
                return true;
            }
            if (prm_shield && prm_shield.m_resLight > 0)
            {
                return true;
            }
		}
		if (attr == Table.eAttributeTable.DARK)
		{
			if (prm_armor && prm_armor.m_resDark > 0)
			{
				return true;
			}
			if (prm_shield && prm_shield.m_resDark > 0)
			{
				return true;
			}
		}	

		return false;
	}
	
	/// <summary>
	/// ダメージ補正倍率
	/// </summary>
	public	float	GetDamageFactor()
	{
		if(this.player != null)
		{
			// The player and monster damage scales come from the current dungeon manager
			// parameters. A member with neither gets 1.0.
			return bsSingleton<dunManager>.Instance.Param.PlayerDamageFac;
		}
		else if(this.monster != null)
		{
			return bsSingleton<dunManager>.Instance.Param.MonsterDamageFac;
		}
		return 1.0f;
	}
	
	/// <summary>
	/// Gets the breath damage factor.
	/// </summary>
	/// <returns>The breath damage factor.</returns>
	public	float	GetBreathDamageFactor()
	{
		if(this.monster != null)
		{
			// Monsters use the manager's breath scale. Every other member gets a fixed 0.5.
			return bsSingleton<dunManager>.Instance.Param.MonsterBreathDamageFac;
		}
		return 0.5f;
	}
	
	/// <summary>
	/// Attack shown on screen: atk_base × (weapon growth + base multiplier), rounded. A character
	/// passed in supplies the weapon and level, but statuses and revisions still come from this
	/// member. For example, 20 × (0.1 + 1.0) gives 22.
	/// </summary>
	public	int	GetDispCharacterAttack(int atk_base,gdCharacter ch=null)
	{
		if(ch != null)
		{
			Table.MvTable_WeaponTable.Param prm_weapon = this.GetWeaponParam(ch);
			if(prm_weapon == null) return 0;
			
			float bonus = cmnUICalculation.GrowthWeapon(prm_weapon,this.GetLevel(ch));

			return Mathf.RoundToInt(atk_base*(bonus+this.GetAttackDamageBonusBase()));
		}
		else if(this.player != null)
		{
			Table.MvTable_WeaponTable.Param prm_weapon = this.GetWeaponParam();
			if(prm_weapon == null) return 0;
			
			float bonus = cmnUICalculation.GrowthWeapon(prm_weapon,this.GetLevel());

			return Mathf.RoundToInt(atk_base*(bonus+this.GetAttackDamageBonusBase()));
		}
		else if(this.monster != null)
		{
			// Monsters have no displayed attack and get 0.
			return 0;
		}
		return 0;
	}
		

	/// <summary>
	/// Gets the weapon hit effect.
	/// </summary>
	/// <returns>The weapon hit effect.</returns>
	/// <param name="dmg">Dmg.</param>
	public int	GetWeaponHitEffect(dunCalcMember dmg)
	{
		// Both sides default to NONE when they have neither player nor monster, and the target's
		// attribute row is then looked up for NONE.
		int attr = Table.eAttributeTable.NONE;
		if(this.player != null)
		{
			attr = this.player.potential.attr;
		}
		else if(this.monster != null)
		{
			attr = this.monster.m_attribute;
		}
		
		int target_attr	= Table.eAttributeTable.NONE;
		if(dmg.player != null)
		{
			target_attr	= dmg.player.potential.attr;
		}
		else if(dmg.monster != null)
		{
			target_attr	= dmg.monster.m_attribute;
		}
		
		Table.MvTable_AttributeTable.Param prm_attr = bsSingleton<gdTableHolder>.Instance.Attribute.Item(target_attr);
		// The target's weak mask is tested at the attacker's attribute bit. An element weakness
		// takes priority over the weapon's hit effect.
		if((prm_attr.m_weakAttr & ( 1 << attr )) != 0)
		{
			// Only the five elements have weakness effects. Any other attribute whose bit is set
			// falls through to the weapon checks.
			if(attr == Table.eAttributeTable.FIRE) 			return Table.eEffBattleTable.WEAK_FIRE;
			if(attr == Table.eAttributeTable.ICE) 				return Table.eEffBattleTable.WEAK_ICE;
			if(attr == Table.eAttributeTable.THUNDER) 			return Table.eEffBattleTable.WEAK_THUNDER;
			if(attr == Table.eAttributeTable.LIGHT) 			return Table.eEffBattleTable.WEAK_LIGHT;
			if(attr == Table.eAttributeTable.DARK) 			return Table.eEffBattleTable.WEAK_DARK;
		}
		
		Table.MvTable_WeaponTable.Param prm_weapon = this.GetWeaponParam();

		// Blade, claw, fang and axe style attack effects all map to the slash hit effect.
		if(	prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_CLOSE		||
		   	prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_SWORD_L	||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_NAIL_S	||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_NAIL_L	||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_FANG		||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_FANG_L	||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_SWORD_S	||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_SWORD		||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_AXE		||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_KNIFE)
		{
			return Table.eEffBattleTable.HIT_SLASH;
		}
		// Throw, blunt, ram, wand, hammer and flame style attack effects map to the shock hit
		// effect.
		if(	prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_THROW		||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_BEAT		||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_BEAT_L	||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_RAM		||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_RAM_L		||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_WAND		||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_HAMMER	||
			prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_FLAME)
		{
			return Table.eEffBattleTable.HIT_SHOCK;
		}
		if(	prm_weapon.m_effectId == Table.eEffBattleTable.ATTACK_ARROW	)
		{
			return Table.eEffBattleTable.HIT_ARROW;
		}

		// Any other weapon effect gives NULL, meaning no hit effect.
		return Table.eEffBattleTable.NULL;
	}
}
