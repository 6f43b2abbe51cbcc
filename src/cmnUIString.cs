/*
 * Turns game ids and character data into display strings for the UI, using only static methods.
 * Most lookups check an id against a table's bounds and return an empty string when it falls
 * outside them. Otherwise they read a name id from a table row held by gdTableHolder and resolve
 * it through GetStringDL into the download string table. Composite methods build on these lookups
 * and fill templates from the same table with string.Format: the class change dialog, the status
 * comparison and the gift reward text. The comparison helpers wrap a changed value in a bracketed
 * hex color tag and follow it with [FFFFFF].
 */
using System.Collections.Generic;
using System;
using UnityEngine;

// 文字列取得
public class cmnUIString : MonoBehaviour 
{
	/// <summary>
	/// Reads column m_strA0 of the built-in string table; a valid id lies strictly between
	/// eStringTable.NULL and eStringTable.MAX.
	/// </summary>
	public static string GetString( int id )
	{
		if( Table.eStringTable.MAX <= id )
		{
			return string.Empty;
		}
		
		// The NULL entry itself is rejected too, so a default or unset id yields an empty string
		// instead of a table row.
		if( Table.eStringTable.NULL >= id )
		{
			return string.Empty;
		}
		
		return gdTableHolder.Instance.String.Item( id ).m_strA0;
	}
	
	/// <summary>
	/// Same bounds rule as GetString, but against the download string table; nearly every other
	/// method in this class resolves its name ids through here.
	/// </summary>
	public static string GetStringDL( int id )
	{
		if( Table.eStringDownloadTable.MAX <= id )
		{
			return string.Empty;
		}
		
		if( Table.eStringDownloadTable.NULL >= id )
		{
			return string.Empty;
		}
		
		return gdTableHolder.Instance.StringDl.Item( id ).m_strA0;
	}
	
	/// <summary>
	/// Same bounds rule again, applied to the gift string table.
	/// </summary>
	public static string GetStringGift( int id )
	{
		if( Table.eStringGiftTable.MAX <= id )
		{
			return string.Empty;
		}
		
		if( Table.eStringGiftTable.NULL >= id )
		{
			return string.Empty;
		}
		
		return gdTableHolder.Instance.StringGift.Item( id ).m_strA0;
	}
	
	/// <summary>
	/// Appends src to dst with one blank line between them. An empty src leaves dst untouched, and
	/// an empty dst gets no leading separator. For example, "a" and "b" give "a\n\nb", while "" and
	/// "b" give "b".
	/// </summary>
	public static string AddStringNewLine(string dst, string src)
	{
		if(src.Length > 0)
		{
			if(dst.Length > 0)
			{
				dst +="\n\n";	
			}
			
			dst += src;	
		}

		return dst;
	}
	
	
	/// <summary>
	/// Accepts only ids 0 to 13, one per letter of the string below. Each id picks the letter at
	/// its own offset, so id 2 gives "C", and that letter is inserted into the CITY_PartyName
	/// template.
	/// </summary>
	public static string GetStringParty( int id )
	{
		if( 0 > id )
		{
			return string.Empty;
		}
		if( 14 <= id )
		{
			return string.Empty;
		}
		
		string str = "ABCDEFGHIJKLMN";
		return string.Format( GetStringDL( Table.eStringDownloadTable.CITY_PartyName ), str.Substring(id, 1) );
	}
	
	// スキルテーブルを取ってくる
	private static Table.MvTable_SkillTable.Param GetSkill( gdCharacter chara )
	{
		// Takes the skill id from the character's potential and returns the matching row, or null
		// when the id is outside (NULL, MAX) or the skill table is not loaded.
		int skill = chara.potential.skill;
		if( Table.eSkillTable.NULL >= skill )
		{
			return null;
		}
		if( Table.eSkillTable.MAX <= skill )
		{
			return null;
		}
		
		Table.MvTable_SkillTable skill_tb = gdTableHolder.Instance.Skill;
		if( null != skill_tb )
		{
			return skill_tb.Item(skill);
		}
		
		return null;
	}
	
	/// <summary>
	/// Returns the skill name only when the row exists, its name id is non-negative and m_invalid
	/// is 0; otherwise the result is empty.
	/// </summary>
	public static string GetStringSkill( gdCharacter chara )
	{
		Table.MvTable_SkillTable.Param skill = GetSkill( chara );
		if( null == skill )
		{
			return string.Empty;
		}
		if( 0 <= skill.m_nameId && (0==skill.m_invalid) )
		{
			return GetStringDL( skill.m_nameId );
		}
		return string.Empty;
	}
	
	/// <summary>
	/// Unlike GetStringSkill, this looks only at m_descId being non-negative and does not consult
	/// m_invalid.
	/// </summary>
	public static string GetStringSkillInfo( gdCharacter chara )
	{
		Table.MvTable_SkillTable.Param skill = GetSkill( chara );
		if( null != skill )
		{
			if( 0 <= skill.m_descId )
			{
				return GetStringDL( skill.m_descId );
			}
		}
		return string.Empty;
	}

	/// <summary>
	/// The lower bound here is 0, not the table's NULL value, so id 0 reaches the race table.
	/// </summary>
	public static string GetStringRace( int id )
	{
		if( Table.eRaceTable.MAX <= id )
		{
			return string.Empty;
		}
		if( 0 > id )
		{
			return string.Empty;
		}
		
		return GetStringDL( gdTableHolder.Instance.Race.Item( id ).m_nameId );
	}
	
	/// <summary>
	/// Bounds are 0 inclusive to eAttributeTable.MAX exclusive, the same pattern as GetStringRace.
	/// </summary>
	public static string GetStringAttribute( int id )
	{
		if( Table.eAttributeTable.MAX <= id )
		{
			return string.Empty;
		}
		if( 0 > id )
		{
			return string.Empty;
		}
		
		return GetStringDL( gdTableHolder.Instance.Attribute.Item( id ).m_nameId );
	}

    /// <summary>
    /// Walks every status id strictly between NULL and MAX and lists the ones that apply reports as
    /// set.
    /// </summary>
    public static string GetStringState( dunOpePartyApplyContext apply, string split )
	{
		string status = string.Empty;
		
		for( int i = Table.eStatusTable.NULL + 1; i < Table.eStatusTable.MAX; ++i )
		{
			if( apply.IsSts( i ) )
			{
           		Table.MvTable_StatusTable.Param param = gdTableHolder.Instance.Status.Item( i );
				// Only statuses whose m_icon string is longer than one character are listed; the
				// others are skipped silently.
				if( 1 < param.m_icon.Length )
				{
					status += GetStringDL( param.m_nameId );
					// Every listed name is followed by split, so with split ", " and two statuses
					// the result is "A, B, ", trailing separator included.
					status += split;
				}
			}
		}
		
		// When nothing was listed, the text for the normal state is shown instead of an empty
		// string.
		if( 0 >= status.Length )
		{
			status = GetStringDL( Table.eStringDownloadTable.CMN_STATE_Normal );
		}
		
		return status;
	}
	
	/// <summary>
	/// Same output rules as GetStringState, but the statuses come from the given list in its own
	/// order. A type that appears twice in the list is listed twice.
	/// </summary>
	public static string GetStringStateList( List<dunOpePartyApplySts> condition, string split )
	{
		string status = string.Empty;
		
		foreach (dunOpePartyApplySts sts in condition)
		{
			// Entries of type NULL are skipped. Any other type is used as an index without a MAX
			// check.
			if (Table.eStatusTable.NULL != sts.Type)
			{
				Table.MvTable_StatusTable.Param param = gdTableHolder.Instance.Status.Item(sts.Type);
				if (1 < param.m_icon.Length)
				{
					status += GetStringDL(param.m_nameId);
					status += split;
				}
			}
		}
		
		if (0 >= status.Length)
		{
			status = GetStringDL(Table.eStringDownloadTable.CMN_STATE_Normal);
		}
		
		return status;
		
	}
	
	/// <summary>
	/// Bounds are 0 inclusive to eSexTable.MAX exclusive; the row's m_nameId is resolved through
	/// the download table.
	/// </summary>
	public static string GetStringSex( int id )
	{
		if( Table.eSexTable.MAX <= id )
		{
			return string.Empty;
		}
		
		if( 0 > id )
		{
			return string.Empty;
		}
		
		return GetStringDL( gdTableHolder.Instance.Sex.Item( id ).m_nameId );
	}
	
	/// <summary>
	/// Same 0-to-MAX pattern, applied to the personality table.
	/// </summary>
	public static string GetStringPersonality( int id )
	{
		if( Table.ePersonalityTable.MAX <= id )
		{
			return string.Empty;
		}
		
		if( 0 > id )
		{
			return string.Empty;
		}
		
		return GetStringDL( gdTableHolder.Instance.Personality.Item( id ).m_nameId );
	}
	
	/// <summary>
	/// Same 0-to-MAX pattern for jobs; GetStringClassChangeDlg and GetStringFigure both call it.
	/// </summary>
	public static string GetStringJob( int id )
	{
		if( Table.eJobTable.MAX <= id )
		{
			return string.Empty;
		}
		
		if( 0 > id )
		{
			return string.Empty;
		}
		
		return GetStringDL( gdTableHolder.Instance.Job.Item( id ).m_nameId );
	}
	
	// クラスチェンジ用ダイアログメッセージ
	public static string GetStringClassChangeDlg( long chara_id, int id )
	{
		// Returns an empty string for a negative character id, a job id outside the table, a
		// missing character or a missing job row.
		if( 0 > chara_id )
		{
			return string.Empty;
		}
		
		string job_name = GetStringJob( id );
		if( 0 >= job_name.Length )
		{
			return string.Empty;
		}
		
		gdCharacter chara = bsSingleton<gdUserData>.Instance.Character.Character[chara_id];
		if( null == chara )
		{
			return string.Empty;
		}
		
		Table.MvTable_JobTable.Param job = gdTableHolder.Instance.Job.Item( id );
		if( null == job )
		{
			return string.Empty;
		}
		
		// `<<` binds tighter than `&`, so this tests bit chara.figure.job of m_classCngSrcFlag.
		// For example, job 3 tests mask 8. A clear bit means the current job cannot change into
		// this one.
		if( 0 == (0x01 << chara.figure.job & job.m_classCngSrcFlag) )
		{
			return GetStringDL( Table.eStringDownloadTable.CITY_TrainingHighClassMsg00 ) + "\n";
		}
		
		// For jobs flagged m_isHigh there are two further blocks. A character whose condition
		// flags carry CLASS_CHANGED gets Msg01. A character whose level is below the server
		// constant HIGH_CLASS_CHANGE_LEVEL_LOWER_LIMIT gets Msg02 filled with that limit.
		if( 0 != job.m_isHigh )
		{
			if( 0 != ((0x01<<Table.eFigureConditionTable.CLASS_CHANGED) & chara.figure.condition_flag) )
			{
				return GetStringDL( Table.eStringDownloadTable.CITY_TrainingHighClassMsg01 ) + "\n";
			}
			
			if( bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().HIGH_CLASS_CHANGE_LEVEL_LOWER_LIMIT > chara.potential.level )
			{
				return string.Format( GetStringDL( Table.eStringDownloadTable.CITY_TrainingHighClassMsg02 ), bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().HIGH_CLASS_CHANGE_LEVEL_LOWER_LIMIT );
			}
		}
		
		
		
		string msg = string.Empty;
		
		// The dialog body starts with the target job name. It then adds one line for each of the
		// six stats whose requirement exceeds the character's value, filling Msg00 with the stat
		// label, the current value and the requirement. Stats that already meet the requirement
		// add no line.
		msg = string.Format( GetStringDL( Table.eStringDownloadTable.CITY_TrainingClassChangeMsg02 ), job_name ) + "\n\n";
		if( job.m_classCngStr > chara.potential.str )
		{
			msg += string.Format( GetStringDL( Table.eStringDownloadTable.CITY_TrainingClassChangeMsg00 ), GetStringDL( Table.eStringDownloadTable.CMN_VALUE_Param_STR ), chara.potential.str, job.m_classCngStr ) + "\n";
		}
		if( job.m_classCngItl > chara.potential.itl )
		{
			msg += string.Format( GetStringDL( Table.eStringDownloadTable.CITY_TrainingClassChangeMsg00 ), GetStringDL( Table.eStringDownloadTable.CMN_VALUE_Param_INT ), chara.potential.itl, job.m_classCngItl ) + "\n";
		}
		if( job.m_classCngPie > chara.potential.pie )
		{
			msg += string.Format( GetStringDL( Table.eStringDownloadTable.CITY_TrainingClassChangeMsg00 ), GetStringDL( Table.eStringDownloadTable.CMN_VALUE_Param_PIE ), chara.potential.pie, job.m_classCngPie ) + "\n";
		}
		if( job.m_classCngVit > chara.potential.vit )
		{
			msg += string.Format( GetStringDL( Table.eStringDownloadTable.CITY_TrainingClassChangeMsg00 ), GetStringDL( Table.eStringDownloadTable.CMN_VALUE_Param_VIT ), chara.potential.vit, job.m_classCngVit ) + "\n";
		}
		if( job.m_classCngAgi > chara.potential.agi )
		{
			msg += string.Format( GetStringDL( Table.eStringDownloadTable.CITY_TrainingClassChangeMsg00 ), GetStringDL( Table.eStringDownloadTable.CMN_VALUE_Param_AGI ), chara.potential.agi, job.m_classCngAgi ) + "\n";
		}
		if( job.m_classCngLuc > chara.potential.luc )
		{
			msg += string.Format( GetStringDL( Table.eStringDownloadTable.CITY_TrainingClassChangeMsg00 ), GetStringDL( Table.eStringDownloadTable.CMN_VALUE_Param_LUC ), chara.potential.luc, job.m_classCngLuc ) + "\n";
		}
		// The closing Msg03 text is always appended after a blank line, even when no requirement
		// line was added.
		msg += "\n" + GetStringDL( Table.eStringDownloadTable.CITY_TrainingClassChangeMsg03 );
		
		return msg;
	}
	
	/// <summary>
	/// Same 0-to-MAX pattern, applied to the rarity table.
	/// </summary>
	public static string GetStringRarity( int id )
	{
		if( Table.eRarityTable.MAX <= id )
		{
			return string.Empty;
		}
		
		if( 0 > id )
		{
			return string.Empty;
		}
		
		return GetStringDL( gdTableHolder.Instance.Rarity.Item( id ).m_nameId );
	}
	
	// 武器テーブルを取ってくる
	public static string GetStringWeapon( int id, bool unknown = false )
	{
		// A valid weapon id lies strictly between NULL and MAX. When unknown is true, the row's
		// m_unknownnameId is resolved instead of m_nameId.
		if( Table.eWeaponTable.MAX <= id )
		{
			return string.Empty;
		}
		if( Table.eWeaponTable.NULL >= id )
		{
			return string.Empty;
		}
		
		// なんじゃこりゃ、を見せるかどうか
		if( unknown )
		{
			return GetStringDL( gdTableHolder.Instance.Weapon.Item( id ).m_unknownnameId );
		}
		
		// なんじゃこりゃ、ではない
		return GetStringDL( gdTableHolder.Instance.Weapon.Item( id ).m_nameId );
	}
	
	// 防具テーブルを取ってくる
	public static string GetStringArmor( int id, bool unknown = false )
	{
		// Same bounds as GetStringWeapon. This method reads m_nameId only, whatever the unknown
		// argument holds.
		if( Table.eArmorTable.MAX <= id )
		{
			return string.Empty;
		}
		if( Table.eArmorTable.NULL >= id )
		{
			return string.Empty;
		}
		
		return GetStringDL( gdTableHolder.Instance.Armor.Item( id ).m_nameId );
	}
	
	// 盾テーブルを取ってくる
	public static string GetStringShield( int id, bool unknown = false )
	{
		// Same bounds and the same unknown switch between m_unknownnameId and m_nameId as
		// GetStringWeapon.
		if( Table.eShieldTable.MAX <= id )
		{
			return string.Empty;
		}
		if( Table.eShieldTable.NULL >= id )
		{
			return string.Empty;
		}
		
		// なんじゃこりゃ、か？
		if( unknown )
		{
			return GetStringDL( gdTableHolder.Instance.Shield.Item( id ).m_unknownnameId );
		}
		
		// なんじゃこりゃ、ではない
		return GetStringDL( gdTableHolder.Instance.Shield.Item( id ).m_nameId );
	}

	/// <summary>
	/// A valid id lies strictly between NULL and MAX of the goods effect table.
	/// </summary>
	public static string GetStringGoodsEffect( int id )
	{
		if( Table.eGoodsEffectTable.MAX <= id )
		{
			return string.Empty;
		}
		if( Table.eGoodsEffectTable.NULL >= id )
		{
			return string.Empty;
		}
		
		return GetStringDL( gdTableHolder.Instance.GoodsEffect.Item( id ).m_nameId );
	}
	
	/// <summary>
	/// is_judge selects the real name (m_nameId) when true and m_unknownnameId when false. Note
	/// that this is the opposite sense of the unknown flag on the weapon and shield methods.
	/// </summary>
	public static string GetStringItem( int id, bool is_judge = true )
	{
		if( Table.eItemTable.MAX <= id )
		{
			return string.Empty;
		}
		
		if( Table.eItemTable.NULL >= id )
		{
			return string.Empty;
		}
		
		Table.MvTable_ItemTable.Param param = gdTableHolder.Instance.Item.Item( id );
		return GetStringDL( is_judge ? param.m_nameId : param.m_unknownnameId );
	}
	
	public static string GetStringItem( gdUserDataCommon.Item.Element element )
	{
		// A null element gives an empty string. Otherwise its judged state is derived from
		// m_status and handed to GetStringAllItem together with the element's item id and type.
		if( null == element )
		{
			return string.Empty;
		}
		return GetStringAllItem( element.m_itemId, element.m_type, gdUserDataCommon.Item.IsJudge( element.m_status ) );
	}
	
	/// <summary>
	/// Dispatches on item kind. For weapon, shield and armor, is_judge is negated into their
	/// unknown flag, so an unjudged weapon shows its unknown name. Every other kind falls through
	/// to the item table.
	/// </summary>
	public static string GetStringAllItem( int id, gdUserDataCommon.Item.TYPE kind, bool is_judge = true )
	{
		if( gdUserDataCommon.Item.TYPE.WEAPON == kind )
		{
			return GetStringWeapon( id, !is_judge );
		}
		else
		if( gdUserDataCommon.Item.TYPE.SHIELD == kind )
		{
			return GetStringShield( id, !is_judge );
		}
		else
		if( gdUserDataCommon.Item.TYPE.ARMOR == kind )
		{
			return GetStringArmor( id, !is_judge );
		}
		
		return GetStringItem( id, is_judge );
	}
	
	/// <summary>
	/// Maps a dice id to its row's m_itemId and returns that item's judged name.
	/// </summary>
	public static string GetStringDice( int id )
	{
		if( Table.eDiceTable.MAX <= id )
		{
			return string.Empty;
		}
		
		if( Table.eDiceTable.NULL >= id )
		{
			return string.Empty;
		}
		
		return GetStringItem( gdTableHolder.Instance.Dice.Item( id ).m_itemId, true );
	}
	
	/// <summary>
	/// A valid figure id lies strictly between NULL and MAX of the figure table.
	/// </summary>
	public static string GetStringFigure( int id )
	{
		if( Table.eFigureTable.MAX <= id )
		{
			return string.Empty;
		}
		
		if( Table.eFigureTable.NULL >= id )
		{
			return string.Empty;
		}
		
		Table.MvTable_FigureTable.Param param = gdTableHolder.Instance.Figure.Item( id );
		// When m_isNameRandom is 0, the row's m_name is returned directly, without any string
		// table lookup.
		if( 0 == param.m_isNameRandom )
		{
			// プレイアブル
			return param.m_name;
		}
		
		// アンノウン
		return GetStringJob( param.m_job ) + " " + GetStringRarity( param.m_rarity ) + " " + cmnUIUtility.GetLevel( param.m_job, param.m_rarity, param.m_exp ).ToString();
	}
	
	// スペルテーブルを取ってくる
	public static string GetStringSpell( int id )
	{
		if( Table.eSpellTable.MAX <= id )
		{
			return string.Empty;
		}
		if( Table.eSpellTable.NULL >= id )
		{
			return string.Empty;
		}
		
		return GetStringDL( gdTableHolder.Instance.Spell.Item( id ).m_nameId );
	}
	
	//攻撃力の詳細表示
	public static string GetStringAttackDetails( gdCharacter gdc )
	{
		if( null == gdc )
		{
			return string.Empty;
		}
		
		// With no dunManager instance, before and after are the same value, so GetColorAttack
		// emits no color tag.
		if( null == bsSingleton<dunManager>.Instance )
		{
			int atk = cmnUICalculation.CalcAttackCharacterBefore( gdc );
			return GetColorAttack( atk, atk, cmnUICalculation.GetAtkCount( gdc ) );
		}
		
		// Otherwise the before and after attack values are compared, and the after value is
		// colored according to which is larger.
		int atk_before = cmnUICalculation.CalcAttackCharacterBefore( gdc );
		int atk_after = cmnUICalculation.CalcAttackCharacterAfter( gdc );
		
		return GetColorAttack( atk_before, atk_after, cmnUICalculation.GetAtkCount( gdc ) );
	}
	
	public static string GetColorAttack( int before, int after, int atk_count )
	{
		// The server constant table decides further down whether the per-hit breakdown is shown.
		MasterConstTbResultProtocol.MASTER_ConstTable constm = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
		
		// An attack count below 1 is clamped to 1; this keeps the division below from dividing by
		// zero.
		if( 1 > atk_count )
		{
			atk_count = 1;
		}
		
		// Integer division truncates: after 100 with 3 attacks gives 33, shown as "100 (33x3)".
		int disp_one_attack = after / atk_count;
		
		string attack_str = string.Empty;
		// A lower after value is wrapped in [FF7F7F], a higher one in [7F7FFF], and [FFFFFF]
		// follows either. An unchanged value gets no tag at all.
		if( before > after )
		{
			attack_str += "[FF7F7F]";
			attack_str += after.ToString();
			attack_str += "[FFFFFF]";
			
			// The breakdown in parentheses is added only when DISABLE_DISP_UI_ATTACK_COUNT is 0,
			// and it reuses the same color as the total.
			if( 0 == constm.DISABLE_DISP_UI_ATTACK_COUNT )
			{
				attack_str += " ([FF7F7F]" + disp_one_attack.ToString() + "[FFFFFF]x" + atk_count.ToString() + ")";
			}
		}
		else
		if( before < after )
		{
			attack_str += "[7F7FFF]";
			attack_str += after.ToString();
			attack_str += "[FFFFFF]";
			
			if( 0 == constm.DISABLE_DISP_UI_ATTACK_COUNT )
			{
				attack_str += " ([7F7FFF]" + disp_one_attack.ToString() + "[FFFFFF]x" + atk_count.ToString() + ")";
			}
		}
		else
		{
			attack_str += after.ToString();
			
			if( 0 == constm.DISABLE_DISP_UI_ATTACK_COUNT )
			{
				attack_str += " (" + disp_one_attack.ToString() + "x" + atk_count.ToString() + ")";
			}
		}
		
		return attack_str;
	}
	
	// 前後比較（攻撃回数なし版）
	public static string GetColorAttack( int before, int after )
	{
		string attack_str = string.Empty;
		if( before > after )
		{
			attack_str += "[FF7F7F]";
			attack_str += after.ToString();
			attack_str += "[FFFFFF]";
		}
		else
		if( before < after )
		{
			attack_str += "[7F7FFF]";
			attack_str += after.ToString();
			attack_str += "[FFFFFF]";
		}
		else
		{
			attack_str += after.ToString();
		}
		
		return attack_str;
	}
	
	//防具力の詳細表示
	public static string GetStringACDetails( gdCharacter gdc )
	{
		if( null == gdc )
		{
			return string.Empty;
		}
		
		// With no dunManager instance, the before value is returned as plain text with no color
		// tags.
		if( null == bsSingleton<dunManager>.Instance )
		{
			return cmnUICalculation.CalcAcCharacterBefore( gdc ).ToString();
		}
		
		int ac_before = cmnUICalculation.CalcAcCharacterBefore( gdc );
		int ac_after = cmnUICalculation.CalcAcCharacterAfter( gdc );
		
		return GetColorAC( ac_before, ac_after );
	}
	
	/// <summary>
	/// The colors run opposite to GetColorAttack: a higher after value gets [FF7F7F] and a lower
	/// one gets [7F7FFF].
	/// </summary>
	public static string GetColorAC( int before, int after )
	{
		string ac_str = string.Empty;
		if( before < after )
		{
			ac_str += "[FF7F7F]";
			ac_str += after.ToString();
			ac_str += "[FFFFFF]";
		}
		else
		if( before > after )
		{
			ac_str += "[7F7FFF]";
			ac_str += after.ToString();
			ac_str += "[FFFFFF]";
		}
		else
		{
			ac_str += after.ToString();
		}
		
		return ac_str;
	}
	
	//詳細ステータス表示
	public static string GetStringStatusSub( gdCharacter gdc_src, gdCharacter gdc_dst )
	{
		// Builds the comparison between character gdc_src and gdc_dst as attack line, AC line,
		// then stat lines, in that order.
		string msg = GetStringStatusSubAtk( gdc_src, gdc_dst );
		msg += GetStringStatusSubAC( gdc_src, gdc_dst );
		msg += GetStringStatusPotential( gdc_src, gdc_dst );
		return msg;
	}
	
	private static string GetStringStatusSubAtk( gdCharacter gdc_src, gdCharacter gdc_dst )
	{
		// A party member is looked up for gdc_src only while a dunManager instance exists; outside
		// it, member stays null.
		dunOpePartyMember member = null;
		if( null != bsSingleton<dunManager>.Instance )
		{
			member = cmnUIUtility.CharaToMember( gdc_src.id );
		}
		
		// Without a member, each side shows its before value against itself, so neither side is
		// colored.
		if( null == member )
		{
			int atk_src = cmnUICalculation.CalcAttackCharacterBefore( gdc_src );
			int atk_dst = cmnUICalculation.CalcAttackCharacterBefore( gdc_dst );
			
			return GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Attack) + GetColorAttack( atk_src, atk_src, cmnUICalculation.GetAtkCount( gdc_src ) ) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + GetColorAttack( atk_dst, atk_dst, cmnUICalculation.GetAtkCount( gdc_dst ) ) + "\n";
		}
		
		int atk_src_before = cmnUICalculation.CalcAttackCharacterBefore( gdc_src );
		int atk_src_after = cmnUICalculation.CalcAttackCharacterAfter( gdc_src );

		int atk_dst_before = cmnUICalculation.CalcAttackCharacterBefore( gdc_dst );
		// In the member case, gdc_dst's after value is computed in a dunCalcMember built from the
		// player at gdc_src's current position. It shows what gdc_dst would have in that slot.
		dunCalcMember battle = new dunCalcMember( bsSingleton<dunManager>.Instance.Holder.m_player, member.NowPos );
		int atk_dst_after = battle.GetDispCharacterAttack( cmnUICalculation.CalcAttackCharacter( gdc_dst, battle ), gdc_dst );
		
		return GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Attack) + GetColorAttack( atk_src_before, atk_src_after, cmnUICalculation.GetAtkCount( gdc_src ) ) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + GetColorAttack( atk_dst_before, atk_dst_after, cmnUICalculation.GetAtkCount( gdc_dst ) ) + "\n";
	}
	
	private static string GetStringStatusSubAC( gdCharacter gdc_src, gdCharacter gdc_dst )
	{
		dunOpePartyMember member = null;
		if( null != bsSingleton<dunManager>.Instance )
		{
			member = cmnUIUtility.CharaToMember( gdc_src.id );
		}
		
		// Mirrors GetStringStatusSubAtk. Without a member, both AC values are shown uncolored.
		if( null == member )
		{
			int ac_src = cmnUICalculation.CalcAcCharacterBefore( gdc_src );
			int ac_dst = cmnUICalculation.CalcAcCharacterBefore( gdc_dst );
			
			return GetStringDL(Table.eStringDownloadTable.CMN_VALUE_AC) + GetColorAC( ac_src, ac_src ) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + GetColorAC( ac_dst, ac_dst ) + "\n";
		}
		
		int ac_src_before = cmnUICalculation.CalcAcCharacterBefore( gdc_src );
		int ac_src_after = cmnUICalculation.CalcAcCharacterAfter( gdc_src );

		int ac_dst_before = cmnUICalculation.CalcAcCharacterBefore( gdc_dst );
		dunCalcMember battle = new dunCalcMember( bsSingleton<dunManager>.Instance.Holder.m_player, member.NowPos );
		// gdc_dst's after AC is the AC calculated in gdc_src's slot, plus its defense damage
		// bonus.
		int ac_dst_after = cmnUICalculation.CalcAcCharacter( gdc_dst, battle ) + cmnUICalculation.GetDefenseDamageBonus( gdc_dst );
		
		return GetStringDL(Table.eStringDownloadTable.CMN_VALUE_AC) + GetColorAC( ac_src_before, ac_src_after ) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + GetColorAC( ac_dst_before, ac_dst_after ) + "\n";
	}
	
	private static string GetStringStatusPotential( gdCharacter gdc_src, gdCharacter gdc_dst )
	{
		string message = string.Empty;
		{
			// Each side's six stats start from its potential values; the stat bonuses of every
			// equipped item whose type equals the EQUIP_TYPE_WEAPON constant are then added.
			int src_param_str = gdc_src.potential.str;
			int src_param_int = gdc_src.potential.itl;
			int src_param_pie = gdc_src.potential.pie;
			int src_param_vit = gdc_src.potential.vit;
			int src_param_agl = gdc_src.potential.agi;
			int src_param_luc = gdc_src.potential.luc;
			
			if( null != gdc_src.equip.info )
			{
				foreach( gdEquipInfo info in gdc_src.equip.info )
				{
					if( bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON == info.type )
					{
						// Only weapon ids strictly between NULL and MAX contribute a bonus; other
						// equipped entries are ignored.
						if( Table.eWeaponTable.NULL < info.id && Table.eWeaponTable.MAX > info.id )
						{
							Table.MvTable_WeaponTable.Param weapon = gdTableHolder.Instance.Weapon.Item( info.id );
							src_param_str += weapon.m_staBnsStr;
							src_param_int += weapon.m_staBnsInt;
							src_param_pie += weapon.m_staBnsPie;
							src_param_vit += weapon.m_staBnsVit;
							src_param_agl += weapon.m_staBnsAgl;
							src_param_luc += weapon.m_staBnsLuc;
						}
					}
				}
			}
			
			int dst_param_str = gdc_dst.potential.str;
			int dst_param_int = gdc_dst.potential.itl;
			int dst_param_pie = gdc_dst.potential.pie;
			int dst_param_vit = gdc_dst.potential.vit;
			int dst_param_agl = gdc_dst.potential.agi;
			int dst_param_luc = gdc_dst.potential.luc;
			
			if( null != gdc_dst.equip.info )
			{
				foreach( gdEquipInfo info in gdc_dst.equip.info )
				{
					if( bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON == info.type )
					{
						if( Table.eWeaponTable.NULL < info.id && Table.eWeaponTable.MAX > info.id )
						{
							Table.MvTable_WeaponTable.Param weapon = gdTableHolder.Instance.Weapon.Item( info.id );
							dst_param_str += weapon.m_staBnsStr;
							dst_param_int += weapon.m_staBnsInt;
							dst_param_pie += weapon.m_staBnsPie;
							dst_param_vit += weapon.m_staBnsVit;
							dst_param_agl += weapon.m_staBnsAgl;
							dst_param_luc += weapon.m_staBnsLuc;
						}
					}
				}
			}
			
			// The difference decides which stats get a line. For example, src STR 10 + weapon 2 =
			// 12 and dst STR 15 give a bonus of 3, so a STR line is written; a difference of 0
			// writes nothing.
			int bonus_param_str = dst_param_str - src_param_str;
			int bonus_param_int = dst_param_int - src_param_int;
			int bonus_param_pie = dst_param_pie - src_param_pie;
			int bonus_param_vit = dst_param_vit - src_param_vit;
			int bonus_param_agl = dst_param_agl - src_param_agl;
			int bonus_param_luc = dst_param_luc - src_param_luc;
			
			bool is_org = false;
			if( null != bsSingleton<dunManager>.Instance )
			{
				dunHolder dun = bsSingleton<dunManager>.Instance.Holder;
				if( null != dun )
				{
					dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
					if( player != null )
					{
						gdUserDataParty.PartyInfo partyInfo = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
						// Searches the six slots of the active party for gdc_src. The member whose
						// DefPos equals that slot supplies the position for the battle
						// calculation.
						for( int index=0;index<6;index++ )
						{
							if( partyInfo.CharaId[index] == gdc_src.id )
							{
								dunOpePartyMember member = player.Members.Find( (e)=>{ return e.DefPos == index; } );
								dunCalcMember battle = new dunCalcMember( player, member.NowPos );
								
								// In this branch, each line shows the in-battle value and that
								// value plus the difference. With GetStr() 14 and bonus 3, the
								// line shows 14 and 17.
								if( 0 != bonus_param_str )
								{
									message += GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_STR) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Colon) + battle.GetStr().ToString() + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + ( battle.GetStr() + bonus_param_str ).ToString() + "\n";
								}
								if( 0 != bonus_param_int )
								{
									message += GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_INT) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Colon) + battle.GetItl().ToString() + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + ( battle.GetItl() + bonus_param_int ).ToString() + "\n";
								}
								if( 0 != bonus_param_pie )
								{
									message += GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_PIE) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Colon) + battle.GetPie().ToString() + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + ( battle.GetPie() + bonus_param_pie ).ToString() + "\n";
								}
								if( 0 != bonus_param_vit )
								{
									message += GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_VIT) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Colon) + battle.GetVit().ToString() + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + ( battle.GetVit() + bonus_param_vit ).ToString() + "\n";
								}
								if( 0 != bonus_param_agl )
								{
									message += GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_AGI) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Colon) + battle.GetAgi().ToString() + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + ( battle.GetAgi() + bonus_param_agl ).ToString() + "\n";
								}
								if( 0 != bonus_param_luc )
								{
									message += GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_LUC) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Colon) + battle.GetLuc().ToString() + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + ( battle.GetLuc() + bonus_param_luc ).ToString() + "\n";
								}

								// Marks that the battle values were used, so the plain comparison
								// below is skipped; break stops the slot search at the first
								// match.
								is_org = true;
								break;
							}
						}
					}
				}
			}
			
			// Outside a dungeon, or when gdc_src is not in the active party, the lines compare the
			// two summed stat totals directly.
			if( false == is_org )
			{
				if( 0 != bonus_param_str )
				{
					message += GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_STR) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Colon) + src_param_str.ToString() + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + dst_param_str.ToString() + "\n";
				}
				if( 0 != bonus_param_int )
				{
					message += GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_INT) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Colon) + src_param_int.ToString() + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + dst_param_int.ToString() + "\n";
				}
				if( 0 != bonus_param_pie )
				{
					message += GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_PIE) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Colon) + src_param_pie.ToString() + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + dst_param_pie.ToString() + "\n";
				}
				if( 0 != bonus_param_vit )
				{
					message += GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_VIT) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Colon) + src_param_vit.ToString() + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + dst_param_vit.ToString() + "\n";
				}
				if( 0 != bonus_param_agl )
				{
					message += GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_AGI) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Colon) + src_param_agl.ToString() + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + dst_param_agl.ToString() + "\n";
				}
				if( 0 != bonus_param_luc )
				{
					message += GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_LUC) + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Colon) + src_param_luc.ToString() + GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Allow) + dst_param_luc.ToString() + "\n";
				}
			}
		}
		
		return message;
	}

	
	
	// 街中のステータスの ダンジョン名表示 なげぇのでここに
    public static string GetStringMap(int id)
	{
		// A valid map id lies strictly between NULL and MAX of the dungeon map table.
		if( Table.eDungeonMapTable.MAX <= id )
		{
			return string.Empty;
		}
		if( Table.eDungeonMapTable.NULL >= id )
		{
			return string.Empty;
		}
		
		// Resolves in two steps, from map row to m_dungeonId to that dungeon's name id, and fills
		// the MAIL_GIFT_DUNGEONMAP_NAME_FORMAT template with the name.
		return string.Format( GetStringDL( Table.eStringDownloadTable.MAIL_GIFT_DUNGEONMAP_NAME_FORMAT ), GetStringDL(gdTableHolder.Instance.Dungeon.Item(gdTableHolder.Instance.DungeonMap.Item( id ).m_dungeonId).m_name) );
	}
	
	// 景品表記
	public static string GetStringGiftReward( int type, long id, int count )
	{
		// The long id is cast to int before every lookup. Items, figures, dice, maps, weapons,
		// shields and goods effects share the CITY_HomeGiftMsg00 template with the name and count.
		if( Table.eGiftContentsTypeTable.ITEM == type )
		{
		    return string.Format( GetStringDL( Table.eStringDownloadTable.CITY_HomeGiftMsg00 ), GetStringItem( (int)id, true ), count );
		}
		else
		if( Table.eGiftContentsTypeTable.FIGURE == type )
		{
			return string.Format( GetStringDL( Table.eStringDownloadTable.CITY_HomeGiftMsg00 ), GetStringFigure( (int)id ), count );
		}
		else
		if( Table.eGiftContentsTypeTable.DICE == type )
		{
			return string.Format( GetStringDL( Table.eStringDownloadTable.CITY_HomeGiftMsg00 ), GetStringDice( (int)id ), count );
		}
		else
		if( Table.eGiftContentsTypeTable.GOLD == type )
		{
			// For gold and jewels, id is treated as an amount and multiplied by count: id 100 with
			// count 3 gives "300" followed by the currency label.
			return ((int)id*count).ToString() + " " + GetStringDL( Table.eStringDownloadTable.CMN_Gold );
		}
		else
		if( Table.eGiftContentsTypeTable.JEWEL == type )
		{
			return ((int)id*count).ToString() + " " + GetStringDL( Table.eStringDownloadTable.CMN_Jewel );
		}
		else
		if( Table.eGiftContentsTypeTable.DUNGEON_MAP == type )
		{
			return string.Format( GetStringDL( Table.eStringDownloadTable.CITY_HomeGiftMsg00 ), GetStringMap( (int)id ), count );
		}
		else
		if( Table.eGiftContentsTypeTable.WEAPON == type )
		{
		    return string.Format( GetStringDL( Table.eStringDownloadTable.CITY_HomeGiftMsg00 ), GetStringWeapon( (int)id ), count );
		}
		else
		if( Table.eGiftContentsTypeTable.SHIELD == type )
		{
		    return string.Format( GetStringDL( Table.eStringDownloadTable.CITY_HomeGiftMsg00 ), GetStringShield( (int)id ), count );
		}
		else
		if( Table.eGiftContentsTypeTable.GOODS_EFFECT == type )
		{
		    return string.Format( GetStringDL( Table.eStringDownloadTable.CITY_HomeGiftMsg00 ), GetStringGoodsEffect( (int)id ), count );
		}
		
		// A type matching none of the branches yields an empty string.
		return string.Empty;
	}
	
	/// <summary>
	/// ts is passed by ref but only read.
	/// </summary>
	public static string GetStringTime( ref System.TimeSpan ts )
	{
		// From one hour up, whole hours are shown, truncated and capped at 9999: 2h30m gives 2.
		if( 1.0<=ts.TotalHours )
		{
			int hours = (9999.0<ts.TotalHours)?9999:(int)( ts.TotalHours );
			return string.Format( GetStringDL(Table.eStringDownloadTable.CMN_UI_BUFF_HR), hours );
		}
		else
		{
			// Below one hour, the minute and second components are shown: 45m10s gives 45 and 10.
			return string.Format( GetStringDL(Table.eStringDownloadTable.CMN_UI_BUFF_MS), ts.Minutes, ts.Seconds );
		}
	}
	
	public static string GetStringEnable( string s )
	{
		string	ret = s;
		// Every character listed in the DISABLE_INPUT_CODE entry of the built-in string table is
		// removed from the input, one character at a time.
		char[] d = gdTableHolder.Instance.String.Item(Table.eStringTable.DISABLE_INPUT_CODE).m_strA0.ToCharArray();
		for( int i=0;i<d.Length;i++ )
		{
			char c = d[i];
			ret = ret.Replace( c.ToString(), string.Empty );
		}
		
		// Newline, carriage return and tab are always removed as well, so the result stays on one
		// line.
		foreach( char c in new char[]{'\n','\r','\t'} )
	    {
	        ret = ret.Replace( c.ToString(), string.Empty );
	    }
		
		return ret;
	}
}
