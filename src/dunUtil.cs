/*
 * Static dungeon helpers: attribute and personality correction values read from game tables, dice
 * and fortune rolls built on UnityEngine.Random, drop and identification checks that add items to
 * the carried inventory and write the outcome to the dungeon log, dungeon classification queries,
 * and colored log names. Log names are wrapped as [hex]text[-] markup, with the color taken from
 * the dungeon manager's log color parameters and packed by GetHEXFromColor. Most methods read
 * shared singletons (table holder, user data, dungeon manager), so those must be loaded before any
 * call.
 */
using UnityEngine;

using Table;

public class dunUtil 
{
	const string COLOR_ITEM   = "[FFFF40]";
	const string COLOR_GOLD   = "[FFFF40]";
	const string COLOR_STATUS = "[FF40FF]";
	const string COLOR_SPELL  = "[6060FF]";
	const string COLOR_TRAP   = "[6060FF]";

	/**
	 * 属性攻撃補正値を返す
	 */
	public static float AttackAttrAffinity(int self, int target, dunOpePartyApplyContext sapply, dunOpePartyApplyContext dapply)
	{
		// The attacker's own attribute row is read, and its atk column is chosen by the target
		// attribute; a target that matches none of the six keeps the default of 100.
		Table.MvTable_AttributeTable.Param param = bsSingleton<gdTableHolder>.Instance.Attribute.Item( self );
		int cof	  = 100;

		if ( target == eAttributeTable.NONE )
		{ // 無攻撃
			cof = param.m_atkNone;
		}
		else if ( target == eAttributeTable.FIRE )
		{ // 火属性防御
			cof = param.m_atkFire;
		}
		else if ( target == eAttributeTable.ICE )
		{ // 氷属性防御
			cof = param.m_atkIce;
		}
		else if ( target == eAttributeTable.THUNDER )
		{ // 雷属性防御
			cof = param.m_atkThunder;
		}
		else if ( target == eAttributeTable.LIGHT )
		{ // 光属性防御
			cof = param.m_atkLight;
		}
		else if ( target == eAttributeTable.DARK )
		{ // 闇属性防御
			cof = param.m_atkDark;
		}
		return (float)cof;
	}

	/**
	 * 属性防御補正値を返す
	 */
	public static float DefenseAttrAffinity(int self, int target, dunOpePartyApplyContext sapply, dunOpePartyApplyContext dapply)
	{
		// Here the roles swap: the defender's row is read, and its def column is chosen by the
		// attacker's attribute. When the defender has the matching IGN_ANTI status, the value is
		// capped at 100, so a table value of 150 becomes 100 while 80 stays 80; NONE has no such
		// cap.
		Table.MvTable_AttributeTable.Param param = bsSingleton<gdTableHolder>.Instance.Attribute.Item( target );
		int cof			= 100;

		if ( self == eAttributeTable.NONE )
		{ // 無属性攻撃
			cof = param.m_defNone;
		}
		else if ( self == eAttributeTable.FIRE )
		{ // 火属性攻撃
			cof = param.m_defFire;
			if ( dapply.IsSts( Table.eStatusTable.IGN_ANTI_FIRE ) )
				cof = Mathf.Min( 100, cof );
		}
		else if ( self == eAttributeTable.ICE )
		{ // 氷属性攻撃
			cof = param.m_defIce;
			if ( dapply.IsSts( Table.eStatusTable.IGN_ANTI_ICE ) )
				cof = Mathf.Min( 100, cof );
		}
		else if ( self == eAttributeTable.THUNDER )
		{ // 雷属性攻撃
			cof = param.m_defThunder;
			if ( dapply.IsSts( Table.eStatusTable.IGN_ANTI_THUNDER ) )
				cof = Mathf.Min( 100, cof );
		}
		else if ( self == eAttributeTable.LIGHT )
		{ // 光属性攻撃
			cof = param.m_defLight;
			if ( dapply.IsSts( Table.eStatusTable.IGN_ANTI_LIGHT ) )
				cof = Mathf.Min( 100, cof );
		}
		else if ( self == eAttributeTable.DARK )
		{ // 闇属性攻撃
			cof = param.m_defDark;
			if ( dapply.IsSts( Table.eStatusTable.IGN_ANTI_DARK ) )
				cof = Mathf.Min( 100, cof );
		}
		return (float)cof;
	}


	/**
	 * 命中に関する性格補正値を返す
	 */
	public static int HitPersonalityAffinity(int self)
	{
		// Reads the current dungeon's parameters from the map manager; with no parameters, or a
		// personality other than GOOD, NEUTRAL or EVIL, 100 is returned.
		Table.MvTable_DungeonTable.Param dungeon_param = bsSingleton<dunManager>.Instance.MapManager.DungeonParam;
		if ( dungeon_param != null )
		{ // ダンジョンパラメータ取得できた
			if ( self == Table.ePersonalityTable.GOOD )
			{ // 命中性格
				return dungeon_param.m_hitGoo;
			}
			else if ( self == Table.ePersonalityTable.NEUTRAL )
			{ // 命中性格
				return dungeon_param.m_hitNue;
			}
			else if ( self == Table.ePersonalityTable.EVIL )
			{ // 命中性格
				return dungeon_param.m_hitEvi;
			}
		}

		return 100;
	}


	/**
	 * 攻撃に関する性格補正値を返す
	 */
	public static int AttackPersonalityAffinity(int self)
	{
		Table.MvTable_DungeonTable.Param dungeon_param = bsSingleton<dunManager>.Instance.MapManager.DungeonParam;
		if ( dungeon_param != null )
		{ // ダンジョンパラメータ取得できた
			if ( self == Table.ePersonalityTable.GOOD )
			{ // 命中性格
				return dungeon_param.m_hitGoo;
			}
			else if ( self == Table.ePersonalityTable.NEUTRAL )
			{ // 命中性格
				return dungeon_param.m_hitNue;
			}
			else if ( self == Table.ePersonalityTable.EVIL )
			{ // 命中性格
				return dungeon_param.m_hitEvi;
			}
		}

		return 100;
	}

	/**
	 * ダイスを模倣した値を出す
	 */
	public static int Dice(int plane, int count, int add)
	{
		// Random.Range with int bounds excludes the upper bound, so each die gives 1 to plane;
		// Dice(6, 2, 3) yields 5 to 15, and a count of zero or less returns add unchanged.
		int res = add;
		for ( int i = 0; i < count; i++ )
		{ // ダイス加算
			res += Random.Range( 1, plane+1 );
		}
		return res;
	}

	/**
	 * 運命度を求める
	 */
	public static int Fortune (gdCharacter ch, int type)
	{
		Table.MvTable_JobTable.Param  jparam = bsSingleton<gdTableHolder>.Instance.Job.Item( ch.figure.job );
		Table.MvTable_RaceTable.Param rparam = bsSingleton<gdTableHolder>.Instance.Race.Item( ch.figure.race );

		// The level is divided by 3 and clamped to 1..99 before use, so level 2 counts as 1 and
		// level 30 as 10.
		int level		= Mathf.Clamp( ch.potential.level / 3, 1, 99 );
		int luc			= ch.potential.luc;
		int fortune		= 0;

		// The type selects which fortune column is summed from the job and race rows; an unknown
		// type logs an error and leaves fortune at 0.
		switch ( type )
		{
			case var f when f == Table.eSequenceTable_Fortune.VALUE1: 
				fortune = jparam.m_fortune1 + rparam.m_fortune1;
				break;
			case var f when f == Table.eSequenceTable_Fortune.VALUE2: 
				fortune = jparam.m_fortune2 + rparam.m_fortune2;
				break;
			case var f when f == Table.eSequenceTable_Fortune.VALUE3: 
				fortune = jparam.m_fortune3 + rparam.m_fortune3;
				break;
			case var f when f == Table.eSequenceTable_Fortune.VALUE4: 
				fortune = jparam.m_fortune4 + rparam.m_fortune4;
				break;
			case var f when f == Table.eSequenceTable_Fortune.VALUE5: 
				fortune = jparam.m_fortune5 + rparam.m_fortune5;
				break;
			default:
				Debug.LogError( "FortuneValue Fail" );
			break;
		}
		// Example: level 30 (used as 10), luc 12 and fortune 3 give 19 - 2 - 2 - 3 = 12, returned
		// as 13. The clamp plus one keeps every result in 1..20.
		int res			= 19 - level / 5 - luc / 6 - fortune;
		return Mathf.Clamp( res, 0, 19 ) + 1;
	}

	/**
	 * 運命度判定
	 */
	public static bool FortuneCheck(gdCharacter ch, int type)
	{
		int mate = Fortune( ch, type );

		// The value is used in two opposite ways. For VALUE2 and VALUE5 a 1..20 roll must be below
		// it, so 13 succeeds on 12 of 20 rolls. Other types need a roll below 19 minus the value,
		// so 13 succeeds only on rolls 1 to 5, and 18 or more never succeeds.
		if ( type == eSequenceTable_Fortune.VALUE2 ||
			 type == eSequenceTable_Fortune.VALUE5 )
		{
			return Random.Range( 1, 21 ) < mate;
		}
		else
		{
			int rand = Random.Range( 1, 21 );
			Debug.Log( string.Format("FortuneValue = {0}, random = {1}", mate, rand) );
			return rand < 19 - mate;
		}
	}

	/**
	 * 発見ドロップ判定を行い、成功時はTRUEを返す
	 */
	public static bool CalcDropUnknown(int item_id, gdUserDataCommon.Item.TYPE type)
	{
		int obtain_judge = 0;

		switch ( type )
		{ // タイプでテーブル区別
			case gdUserDataCommon.Item.TYPE.ITEM:
			{ // アイテム
				Table.MvTable_ItemTable.Param item = bsSingleton<gdTableHolder>.Instance.Item.Item( item_id );
				obtain_judge = item.m_obtainJudge;
				break;
			}
			case gdUserDataCommon.Item.TYPE.WEAPON:
			{ // 武器
				Table.MvTable_WeaponTable.Param item = bsSingleton<gdTableHolder>.Instance.Weapon.Item( item_id );
				obtain_judge = item.m_obtainJudge;
				break;
			}
			case gdUserDataCommon.Item.TYPE.SHIELD:
			{ // 盾
				Table.MvTable_ShieldTable.Param item = bsSingleton<gdTableHolder>.Instance.Shield.Item( item_id );
				obtain_judge = item.m_obtainJudge;
				break;
			}
		}
		// The product is scaled by 0.001 and truncated: obtain_judge 500 with m_itemJudge 1000
		// gives 500, and the check passes on 500 of the 1000 possible rolls. Types other than the
		// three handled keep obtain_judge at 0, so the check always passes.
		int num = (int)(obtain_judge * bsSingleton<dunManager>.Instance.MapManager.DungeonParam.m_itemJudge * 0.001f);
		return  Random.Range( 0, 1000 ) >= num;
	}

	/**
	 * 未知のアイテムか調べ、まだ見ていない未知アイテムならば鑑定して所持する
	 */
	public static bool AddCarryLocal(int item_id, int uniq_id, int state, long dbid, bool fail_log, gdUserDataCommon.Item.TYPE type)
	{
		bool first = bsSingleton<gdUserData>.Instance.Local.IsFirstLookItem( item_id, type );
		bool un		= gdUserDataCommon.Item.IsUnknown( state );
		bool cu		= gdUserDataCommon.Item.IsCurse( state );
		bool ju		= gdUserDataCommon.Item.IsJudgeFail( state );

		int  arg_state = state;

		// An unknown item seen for the first time is identified on pickup: the state is rebuilt
		// without the unknown flag, keeping the curse and judge-fail flags, and un is cleared for
		// the store call. The log then uses the rebuilt state, so it shows the identified name.
		if ( un && first )
		{// 未知かつ初めて見る
			state = gdUserDataCommon.Item.MakeStatus( false, cu, ju );
			un = false;
		}

		// The store's result is returned as is; success is always logged, while the failure
		// message is written only when fail_log is set.
		bool res = bsSingleton<gdUserData>.Instance.Common.ItemInfo.AddCarryLocal( item_id, uniq_id, dbid, un, cu, ju, type );
		if ( res )
		{ // 登録成功
			AddCaryLocalSuccessLog( item_id, state, type );
		}
		else
		{
			if ( fail_log )
			{ // 登録失敗
				AddCaryLocalFailLog( item_id, state, type );
			}
		}

		return res;
	}
	/**
	 * 登録成功メッセージの作成
	 */
	public static void AddCaryLocalSuccessLog(int item_id, int state, gdUserDataCommon.Item.TYPE type)
	{
		bool ju = gdUserDataCommon.Item.IsJudge( state );
		bsSingleton<dunManager>.Instance.UILog.SetString( string.Format(GetDlString(eStringDownloadTable.DUNLog_TbItemGet), GetItemName(item_id,state,type)) );
	}

	/**
	 * 登録失敗メッセージの作成
	 */
	public static void AddCaryLocalFailLog(int item_id, int state, gdUserDataCommon.Item.TYPE type)
	{
		bsSingleton<dunManager>.Instance.UILog.SetString( string.Format(GetDlString(eStringDownloadTable.DUNLog_TbItemGetCancel), GetItemName(item_id,state,type)) );
	}

	/**
	 * ログ用にアイテム名を返す
	 */
	static string GetItemName(int id, int state, gdUserDataCommon.Item.TYPE type)
	{
		if ( gdUserDataCommon.Item.IsUnknown(state) )
		{
			return GetLogItemName( id, type, true );
		}
		else
		{
			return GetLogItemName( id, type, false );
		}
	}

	/**
	 * strテーブルから文字列を返す
	 */
	public static string GetString(int id)
	{
		return bsSingleton<gdTableHolder>.Instance.String.Item( id ).m_strA0;
	}

	/**
	 * strDlテーブルから文字両を返す
	 */
	public static string GetDlString(int id)
	{
		return bsSingleton<gdTableHolder>.Instance.StringDl.Item( id ).m_strA0;
	}

	/**
	 * 指定IDの依頼が訓練施設かどうか
	 */
	public static bool IsTutorial( int dungeon_id )
	{
		// A missing dungeon row or category row counts as not a tutorial.
		Table.MvTable_DungeonTable.Param dp = bsSingleton<gdTableHolder>.Instance.Dungeon.Item( dungeon_id );
		if ( dp == null )
		{
			return false;
		}
		Table.MvTable_DungeonCategoryTable.Param tp = bsSingleton<gdTableHolder>.Instance.DungeonCate.Item( dp.m_category );
		if ( tp == null )
		{
			return false;
		}
		return tp.m_type == Table.eDungeonCategoryTable_Type.TUTORIAL;
	}

	/**
	 * ダンジョンの総階層数を返す
	 */
	public static int GetDungeonFloorMax( MvTable_DungeonTable.Param dp )
	{
		// Counts the start and end floors inclusively and adds one for a boss floor: start 1 and
		// end 5 with a boss give 6.
		int result = (dp.m_floorEnd - dp.m_floorStart) + 1;

		if ( dp.m_floorBoss != Table.eFloorTable.NULL )
		{
			result += 1;
		}

		return result;
	}

	/**
	 * フロアがBOSSガチャ用ダンジョンかどうかを返す
	 */
	public static bool IsBossDungeon(MvTable_DungeonTable.Param dp)
	{
		// True when any of the coop, event-boss or normal-boss checks holds, tested in that order.
		if ( IsCoopDungeon(dp) )
		{
			return true;
		}
		if ( IsEventBossDungeon() )
		{
			return true;
		}
		if ( IsNormalBossDungeon(dp) )
		{
			return true;
		}
		return false;
	}

	/**
	 * フロアがイベント用ダンジョンかどうかを返す
	 */
	public static bool IsEventDungeon(MvTable_DungeonTable.Param dp)
	{
		MvTable_DungeonCategoryTable.Param dc_param = bsSingleton<gdTableHolder>.Instance.DungeonCate.Item(dp.m_category);
		if ( dc_param == null )
		{
			return false;
		}
		return (dc_param.m_category == eDungeonCategoryTable_Category.EVENT);
	}

	// 協力ダンジョンかどうかを返す
	public static bool IsCoopDungeon( MvTable_DungeonTable.Param dp )
	{
		// A coop record id of -1 means not coop; the dp argument is not read.
		return bsSingleton<gdUserData>.Instance.Dungeon.CoopRecId != -1;
	}

	// イベントボスダンジョンかどうかを返す
	public static bool IsEventBossDungeon()
	{
		return false;
	}

	// 目標がボス討伐のダンジョンかどうか
	public static bool IsNormalBossDungeon( MvTable_DungeonTable.Param dp )
	{
		return dp.m_objective == eDungeonObjectiveTable.DEFEAT_BOSS;
	}

	/**
	 * ダンジョンが薄暗いフロアかどうかを返す
	 */
	public static bool IsDarknessFloor(Table.MvTable_FloorTable.Param fp)
	{
		if (fp == null)
		{
			return false;
		}
		// A null floor row, or an m_darkness of -1, means the floor is not dark.
		return (fp.m_darkness != -1);
	}

	/**
	 * ログ用にスペル名を返す
	 */
	public static string GetLogSpellName(int spell_id)
	{
		// Spell, trap, status and item names all go through GetLogName with their own log color;
		// the int overloads first fetch the table row.
		Table.MvTable_SpellTable.Param sp = bsSingleton<gdTableHolder>.Instance.Spell.Item(spell_id);
		return GetLogSpellName(sp);
	}

	/**
	 * ログ用にスペル名を返す
	 */
	public static string GetLogSpellName( Table.MvTable_SpellTable.Param p )
	{
		return GetLogName(p.m_nameId, bsSingleton<dunManager>.Instance.Param.LogColorParam.m_colorSpell);
	}

	/**
	 * ログ用にトラップ名を返す
	 */
	public static string GetLogTrapName( int trap_id )
	{
		Table.MvTable_GimmickTable.Param gp = bsSingleton<gdTableHolder>.Instance.Gimmick.Item(trap_id);
		return GetLogTrapName( gp );
	}

	/**
	 * ログ用にトラップ名を返す
	 */
	public static string GetLogTrapName( Table.MvTable_GimmickTable.Param p )
	{
		return GetLogName(p.m_name, bsSingleton<dunManager>.Instance.Param.LogColorParam.m_colorTrap);
	}

	/**
	 * ログ用にステータス名を返す
	 */
	public static string GetLogStatusName(int status_id)
	{
		Table.MvTable_StatusTable.Param statusP = bsSingleton<gdTableHolder>.Instance.Status.Item( status_id );
		return GetLogStatusName(statusP);
	}

	/**
	 * ログ用にステータス名を返す
	 */
	public static string GetLogStatusName(Table.MvTable_StatusTable.Param p)
	{
		return GetLogName( p.m_nameId, bsSingleton<dunManager>.Instance.Param.LogColorParam.m_colorStatus );
	}

	/**
	 * ログ用にアイテム名(武器/盾/防具など含め)を返す
	 */
	public static string GetLogItemName(int item_id, gdUserDataCommon.Item.TYPE type, bool unknown )
	{
		// The name id depends on type and the unknown flag through cmnUIUtility; the other
		// overload expects that name id directly, not an item id.
		int nameId = cmnUIUtility.GetItemNameId( item_id, type, unknown );
		return GetLogItemName( nameId );
	}

	/**
	 * ログ用にアイテム名!!!を返す IDをそのまま渡せ
	 */
	public static string GetLogItemName(int id)
	{
		return GetLogName( id, bsSingleton<dunManager>.Instance.Param.LogColorParam.m_colorItem );
	}

	/**
	 * ログ用に金額名を返す
	 */
	public static string GetLogGold(int gold)
	{
		return string.Format("[{0}]{1}[-]", GetHEXFromColor(bsSingleton<dunManager>.Instance.Param.LogColorParam.m_colorGold).ToString("X"), gold );
	}

	/**
	 * ログ用に色情報の設定された文字列テーブルから名前を返す
	 */
	static string GetLogName(int id, Color color)
	{
		// The color is written with format X, as uppercase hexadecimal without a prefix, followed
		// by the string-table text and closed by [-].
		return string.Format("[{0}]{1}[-]", GetHEXFromColor(color).ToString("X"), GetDlString(id) );
	}

	/**
	 * UnityのColorからログよう情報に変換する
	 */
	static uint GetHEXFromColor(Color color)
	{
		// Each channel in 0..1 is scaled by 255, truncated and masked to a byte, then packed as
		// 0xRRGGBB; alpha is dropped. Color(1, 0.5, 0) gives 255, 127 and 0, so 0xFF7F00.
		uint r = (((uint)(color.r * 0xff)) & 0xff) << 16;
		uint g = (((uint)(color.g * 0xff)) & 0xff) <<  8;
		uint b = (((uint)(color.b * 0xff)) & 0xff);

		uint result = r | g | b;

		return result;
	}

	/**
	 * ロングレンジスペルを武器情報から取得する。もっていなければNONEを返す
	 */
	public static int GetLongRangeSpellAttribute(gdCharacter ch)
	{
		// Walks the equipment in order and returns the attribute for the first weapon whose
		// long-range spell leads to a sequence typed FIRE, ICE, THUNDER, LIGHT or DARK. A weapon
		// that fails a lookup or has another sequence type is passed over; a null equipment list
		// or no match gives NONE.
		if ( ch.equip.info != null )
		{
			var table = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
			
			foreach ( gdEquipInfo eq in ch.equip.info )
			{
				if ( eq.type == table.EQUIP_TYPE_WEAPON )
				{
					Table.MvTable_WeaponTable.Param weapon_param = bsSingleton<gdTableHolder>.Instance.Weapon.Item( eq.id );
					if ( weapon_param != null )
					{
						if ( weapon_param.m_longRangeSpellId != Table.eSpellTable.NULL )
						{
							Table.MvTable_SpellTable.Param spell_param = bsSingleton<gdTableHolder>.Instance.Spell.Item( weapon_param.m_longRangeSpellId );
							if ( spell_param != null )
							{
								if ( spell_param.m_sequenceId != Table.eSequenceTable.NULL )
								{
									Table.MvTable_SequenceTable.Param param = bsSingleton<gdTableHolder>.Instance.Sequence.Item( spell_param.m_sequenceId );
									if ( param != null )
									{
										int type = param.m_type;
										if ( type == Table.eSequenceTable_Type.FIRE )
										{
											return Table.eAttributeTable.FIRE;
										}
										if ( type == Table.eSequenceTable_Type.ICE )
										{
											return Table.eAttributeTable.ICE;
										}
										if ( type == Table.eSequenceTable_Type.THUNDER )
										{
											return Table.eAttributeTable.THUNDER;
										}
										if ( type == Table.eSequenceTable_Type.LIGHT )
										{
											return Table.eAttributeTable.LIGHT;
										}
										if ( type == Table.eSequenceTable_Type.DARK )
										{
											return Table.eAttributeTable.DARK;
										}
									}
								}
							}
						}
					}
				}
			}
		}

		return Table.eAttributeTable.NONE;
	}
}
