/*
 * Holds one shared instance of MasterConstTbResultProtocol.MASTER_ConstSoundSETable_a in a static
 * field and exposes each of its integer members through a read-only static property of the same
 * name. The instance can arrive in two ways: Create(_table) installs an object built elsewhere,
 * while the parameterless Create() builds one here and numbers its members consecutively from 0 to
 * 195. Every getter reads the field at the moment it is called, so a later Create call changes
 * what all getters return from then on. Callers must run one of the Create overloads before
 * reading any getter. IsNull lets them check first, because a getter reached while the field is
 * null throws NullReferenceException.
 */
namespace Table 
{
	/// <summary>
	/// A static class, so it has no instances: all of its state lives in the single field below and
	/// is shared by every caller.
	/// </summary>
	public static class eSoundSETable 
	{
		/// <summary>
		/// The field is public and writable, so code elsewhere can also replace the table by
		/// assigning it directly instead of calling either Create overload. It starts out null, and
		/// IsNull reports true until something assigns it.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstSoundSETable_a	table = null;
		/// <summary>
		/// Stores the caller's reference rather than copying the members, so any change the caller
		/// later makes to that object shows through every getter. Passing null puts the class back
		/// into the state that IsNull reports as true.
		/// </summary>
		public static void	Create( MasterConstTbResultProtocol.MASTER_ConstSoundSETable_a	_table )	{	table = _table;	}
		/// <summary>
		/// True until a Create overload has stored a non-null table. Check it before reading the
		/// getters, because each getter dereferences table without a null check of its own.
		/// </summary>
		public static bool			IsNull				{ get { return null == table; } }

		/// <summary>
		/// Builds the table locally instead of receiving one. Each call allocates a new object and
		/// replaces whatever table was installed before, including one handed to Create(_table).
		/// </summary>
		public static void	Create()
		{
			// The getters below read the same 196 members that this method assigns, and in the
			// same order. Adding a member means adding it in both places.
			table																 = new MasterConstTbResultProtocol.MASTER_ConstSoundSETable_a();
			// NONE takes 0 and each following entry is one higher, so an entry's value equals its
			// position in this list. For example, JINGLE_00 is the second entry and gets 1, and
			// JINGLE_LEVELUP is the seventh and gets 6.
			table.NONE 															 = 0;
			// The JINGLE_ entries take the consecutive ids 1 through 15, from JINGLE_00 to
			// JINGLE_LOST.
			table.JINGLE_00 													 = 1;
			table.JINGLE_REVIVE 												 = 2;
			table.JINGLE_TREATMENT 												 = 3;
			table.JINGLE_TREATMENT_SUCCESS 										 = 4;
			table.JINGLE_COMBINE 												 = 5;
			table.JINGLE_LEVELUP 												 = 6;
			table.JINGLE_DUN_START 												 = 7;
			table.JINGLE_DUN_CLEAR 												 = 8;
			table.JINGLE_DUN_CLEAR_COOP 										 = 9;
			table.JINGLE_DUN_CLEAR_EVENT 										 = 10;
			table.JINGLE_DUN_RETREAT 											 = 11;
			table.JINGLE_DUN_FAILURE 											 = 12;
			table.JINGLE_SCOUT 													 = 13;
			table.JINGLE_SCOUT_FINISH 											 = 14;
			table.JINGLE_LOST 													 = 15;
			// The SYS_ entries continue without a gap at 16 and run through SYS_TRAINING at 46,
			// which makes 31 ids in total.
			table.SYS_START 													 = 16;
			table.SYS_OK 														 = 17;
			table.SYS_CANCEL 													 = 18;
			table.SYS_WARNING 													 = 19;
			table.SYS_BUTTON_DOWN 												 = 20;
			table.SYS_PAGE_SWITCH 												 = 21;
			table.SYS_FOCUS_MOVE 												 = 22;
			table.SYS_WINDOW_OPEN 												 = 23;
			table.SYS_WINDOW_CLOSE 												 = 24;
			table.SYS_MAINMENU_OPEN_CLOSE 										 = 25;
			table.SYS_MONEY 													 = 26;
			table.SYS_JUDGEMENT_FAILURE 										 = 27;
			table.SYS_EQUIP 													 = 28;
			table.SYS_TAP 														 = 29;
			table.SYS_TAP_SMALL 												 = 30;
			table.SYS_TAP_BIG 													 = 31;
			table.SYS_TAP_COMMON 												 = 32;
			table.SYS_EXP_INCREASE 												 = 33;
			table.SYS_REVIVAL 													 = 34;
			table.SYS_CURE 														 = 35;
			table.SYS_ASH 														 = 36;
			table.SYS_INFOMATION 												 = 37;
			table.SYS_MAIL_GET 													 = 38;
			table.SYS_MAIL_OPEN 												 = 39;
			table.SYS_DICE_IN 													 = 40;
			table.SYS_DICE_SHAKE 												 = 41;
			table.SYS_DICE_END 													 = 42;
			table.SYS_SCOUT_NORMAL 												 = 43;
			table.SYS_SCOUT_RARE 												 = 44;
			table.SYS_SCOUT_GET 												 = 45;
			table.SYS_TRAINING 													 = 46;
			// The HIT_ entries start at 47 and end with HIT_RECOVERY_M at 75. The
			// SOUND_SE_TABLE_000 to _003 entries sit inside this run at 53, 55, 57 and 58, so the
			// HIT_ ids are not contiguous, and a range test of 47 to 75 would also match those
			// four.
			table.HIT_NORMAL_SLASH 												 = 47;
			table.HIT_NORMAL_SHOCK 												 = 48;
			table.HIT_NORMAL_ARROW 												 = 49;
			table.HIT_HARD 														 = 50;
			table.HIT_CRITICAL 													 = 51;
			table.HIT_CRITICAL2 												 = 52;
			// This entry keeps its slot in the sequence like any named entry. Moving or removing
			// it would shift every later id by one unless all the following values were rewritten
			// to match.
			table.SOUND_SE_TABLE_000 											 = 53;
			table.HIT_GUARD_SUCCESS 											 = 54;
			table.SOUND_SE_TABLE_001 											 = 55;
			table.HIT_REPEL 													 = 56;
			table.SOUND_SE_TABLE_002 											 = 57;
			table.SOUND_SE_TABLE_003 											 = 58;
			table.HIT_FIRE 														 = 59;
			table.HIT_FIRE_L 													 = 60;
			table.HIT_ICE 														 = 61;
			table.HIT_ICE_L 													 = 62;
			table.HIT_THUNDER 													 = 63;
			table.HIT_THUNDER_L 												 = 64;
			table.HIT_LIGHT 													 = 65;
			table.HIT_LIGHT_M 													 = 66;
			table.HIT_LIGHT_L 													 = 67;
			table.HIT_LIGHT_AIR 												 = 68;
			table.HIT_EXTINCTION 												 = 69;
			table.HIT_LIGHT_ARROW 												 = 70;
			table.HIT_LIGHT_COMMON 												 = 71;
			table.HIT_DARK_COMMON 												 = 72;
			table.HIT_DEATH 													 = 73;
			table.HIT_RECOVERY 													 = 74;
			table.HIT_RECOVERY_M 												 = 75;
			// The WEAPON_ entries take 76 through 95, which makes twenty ids from WEAPON_NONE to
			// WEAPON_THROW.
			table.WEAPON_NONE 													 = 76;
			table.WEAPON_NONE_L 												 = 77;
			table.WEAPON_SWORD_S 												 = 78;
			table.WEAPON_CLUB 													 = 79;
			table.WEAPON_WAND 													 = 80;
			table.WEAPON_SWORD 													 = 81;
			table.WEAPON_RAPIER 												 = 82;
			table.WEAPON_AXE 													 = 83;
			table.WEAPON_KATANA 												 = 84;
			table.WEAPON_CLUB_TWO 												 = 85;
			table.WEAPON_AXE_TWO 												 = 86;
			table.WEAPON_SWORD_TWO 												 = 87;
			table.WEAPON_WAND_TWO 												 = 88;
			table.WEAPON_KATANA_TWO 											 = 89;
			table.WEAPON_SPEAR 													 = 90;
			table.WEAPON_BOW 													 = 91;
			table.WEAPON_CROSSBOW 												 = 92;
			table.WEAPON_CLAW 													 = 93;
			table.WEAPON_CLAW_L 												 = 94;
			table.WEAPON_THROW 													 = 95;
			// SOUND_SE_TABLE_004 and _005 take 96 and 97, between the end of the WEAPON_ run and
			// the start of the MAGIC_ run.
			table.SOUND_SE_TABLE_004 											 = 96;
			table.SOUND_SE_TABLE_005 											 = 97;
			// The MAGIC_ entries take 98 through 131, which makes 34 consecutive ids from
			// MAGIC_CHANT to MAGIC_STONE.
			table.MAGIC_CHANT 													 = 98;
			table.MAGIC_CHANT_L 												 = 99;
			table.MAGIC_FIRE 													 = 100;
			table.MAGIC_FIRE_M 													 = 101;
			table.MAGIC_FIRE_L 													 = 102;
			table.MAGIC_FIRE_AIR 												 = 103;
			table.MAGIC_EXPLOSION 												 = 104;
			table.MAGIC_ICE 													 = 105;
			table.MAGIC_ICE_M 													 = 106;
			table.MAGIC_ICE_L 													 = 107;
			table.MAGIC_THUNDER 												 = 108;
			table.MAGIC_THUNDER_M 												 = 109;
			table.MAGIC_THUNDER_L 												 = 110;
			table.MAGIC_LIGHT 													 = 111;
			table.MAGIC_LIGHT_M 												 = 112;
			table.MAGIC_LIGHT_L 												 = 113;
			table.MAGIC_LIGHT_AIR 												 = 114;
			table.MAGIC_LIGHT_ARROW 											 = 115;
			table.MAGIC_HOLY 													 = 116;
			table.MAGIC_DEATH 													 = 117;
			table.MAGIC_RECOVERY 												 = 118;
			table.MAGIC_RECOVERY_M 												 = 119;
			table.MAGIC_RECOVERY_L 												 = 120;
			table.MAGIC_SUMMON 													 = 121;
			table.MAGIC_BUFF 													 = 122;
			table.MAGIC_SEARCH 													 = 123;
			table.MAGIC_USE_ITEM 												 = 124;
			table.MAGIC_BUBBLE 													 = 125;
			table.MAGIC_REVIVAL 												 = 126;
			table.MAGIC_REVIVAL_L 												 = 127;
			table.MAGIC_UP 														 = 128;
			table.MAGIC_DOWN 													 = 129;
			table.MAGIC_SLEEP 													 = 130;
			table.MAGIC_STONE 													 = 131;
			// The SKILL_ entries take 132 through 142, from SKILL_OCCUR to SKILL_BREATH_THUNDER.
			table.SKILL_OCCUR 													 = 132;
			table.SKILL_CRASH 													 = 133;
			table.SKILL_CRASH_L 												 = 134;
			table.SKILL_BITE 													 = 135;
			table.SKILL_BITE_L 													 = 136;
			table.SKILL_BREATH_FIRE 											 = 137;
			table.SKILL_BREATH_ICE 												 = 138;
			table.SKILL_BREATH_POISON 											 = 139;
			table.SKILL_BREATH_WEAK 											 = 140;
			table.SKILL_BREATH_STONE 											 = 141;
			table.SKILL_BREATH_THUNDER 											 = 142;
			// The STATUS_ entries take 143 through 148, six ids from STATUS_PARALYZE to
			// STATUS_SLEEP.
			table.STATUS_PARALYZE 												 = 143;
			table.STATUS_POISON 												 = 144;
			table.STATUS_POISON_DMG 											 = 145;
			table.STATUS_STONE 													 = 146;
			table.STATUS_DEATH 													 = 147;
			table.STATUS_SLEEP 													 = 148;
			// The GIMMICK_ entries take 149 through 168, which makes twenty ids ending with
			// GIMMICK_NEEDLE.
			table.GIMMICK_STAIR_STEP 											 = 149;
			table.GIMMICK_TORCH 												 = 150;
			table.GIMMICK_STONE_DOOR 											 = 151;
			table.GIMMICK_TBOX_OPEN 											 = 152;
			table.GIMMICK_TBOX_REMOVE 											 = 153;
			table.GIMMICK_TBOX_REMOVE_SUCCESS 									 = 154;
			table.GIMMICK_TBOX_ARROW 											 = 155;
			table.GIMMICK_TBOX_EXPLOSION 										 = 156;
			table.GIMMICK_TBOX_THUNDER 											 = 157;
			table.GIMMICK_TBOX_ALARM 											 = 158;
			table.GIMMICK_SMOKE 												 = 159;
			table.GIMMICK_TRAP_SET 												 = 160;
			table.GIMMICK_TRAP_BREAK 											 = 161;
			table.GIMMICK_TRAP_SUFFER 											 = 162;
			table.GIMMICK_FOG 													 = 163;
			table.GIMMICK_WARP 													 = 164;
			table.GIMMICK_TRANSFORM 											 = 165;
			table.GIMMICK_BOSS_HOWLING 											 = 166;
			table.GIMMICK_FLOOR_SWITCH 											 = 167;
			table.GIMMICK_NEEDLE 												 = 168;
			// The DUN_ entries take 169 through 189, which makes 21 ids from DUN_HP_RECOVERY to
			// DUN_SKILL_SUPPORT.
			table.DUN_HP_RECOVERY 												 = 169;
			table.DUN_HW_RECOVERY 												 = 170;
			table.DUN_GET_KEY 													 = 171;
			table.DUN_OPEN_KEY 													 = 172;
			table.DUN_GET_ITEM 													 = 173;
			table.DUN_GET_ITEM_RARE 											 = 174;
			table.DUN_PUT_ITEM 													 = 175;
			table.DUN_QUEST_CLEAR 												 = 176;
			table.DUN_QUEST_CLEAR_COOP 											 = 177;
			table.DUN_QUEST_CLEAR_EVENT 										 = 178;
			table.DUN_MOVE 														 = 179;
			table.DUN_MOVE_GRAVESTONE 											 = 180;
			table.DUN_MOVE_BOSS 												 = 181;
			table.DUN_CHANGE_DIRECTION 											 = 182;
			table.DUN_USE_ITEM 													 = 183;
			table.DUN_GET_REWARDS 												 = 184;
			table.DUN_BREAK_MONSTER 											 = 185;
			table.DUN_BREAK_MONSTER_ALL 										 = 186;
			table.DUN_BREAK_BOSS 												 = 187;
			table.DUN_BREAK_MEMBER 												 = 188;
			table.DUN_SKILL_SUPPORT 											 = 189;
			// RESULT_OPEN_COFFIN takes 190, and the four CITY_RANK_UP_ entries that follow take
			// 191 through 194.
			table.RESULT_OPEN_COFFIN 											 = 190;
			table.CITY_RANK_UP_MAGIC_CHANT 										 = 191;
			table.CITY_RANK_UP_LIGHT_L 											 = 192;
			table.CITY_RANK_UP_LIGHT_S 											 = 193;
			table.CITY_RANK_UP_FINISH 											 = 194;
			// MAX is one past the last id. Entries 0 through 194 make 195 ids, so MAX equals their
			// count, and a loop over i from 0 while i < MAX visits each id once without reaching
			// MAX itself.
			table.MAX 															 = 195;
		}
		/// <summary>
		/// Each property below returns the like-named member of whichever table is installed at the
		/// moment of the call, not a value fixed in this class. With the built-in table, NONE reads
		/// 0, but a table passed to Create(_table) can carry other numbers.
		/// </summary>
		public static int	NONE { get { return table.NONE; } }
		/// <summary>
		/// The JINGLE_ getters apply no range checks and pass the stored value through unchanged.
		/// Under the built-in table, JINGLE_DUN_START reads 7 and JINGLE_LOST reads 15.
		/// </summary>
		public static int	JINGLE_00 { get { return table.JINGLE_00; } }
		public static int	JINGLE_REVIVE { get { return table.JINGLE_REVIVE; } }
		public static int	JINGLE_TREATMENT { get { return table.JINGLE_TREATMENT; } }
		public static int	JINGLE_TREATMENT_SUCCESS { get { return table.JINGLE_TREATMENT_SUCCESS; } }
		public static int	JINGLE_COMBINE { get { return table.JINGLE_COMBINE; } }
		public static int	JINGLE_LEVELUP { get { return table.JINGLE_LEVELUP; } }
		public static int	JINGLE_DUN_START { get { return table.JINGLE_DUN_START; } }
		public static int	JINGLE_DUN_CLEAR { get { return table.JINGLE_DUN_CLEAR; } }
		public static int	JINGLE_DUN_CLEAR_COOP { get { return table.JINGLE_DUN_CLEAR_COOP; } }
		public static int	JINGLE_DUN_CLEAR_EVENT { get { return table.JINGLE_DUN_CLEAR_EVENT; } }
		public static int	JINGLE_DUN_RETREAT { get { return table.JINGLE_DUN_RETREAT; } }
		public static int	JINGLE_DUN_FAILURE { get { return table.JINGLE_DUN_FAILURE; } }
		public static int	JINGLE_SCOUT { get { return table.JINGLE_SCOUT; } }
		public static int	JINGLE_SCOUT_FINISH { get { return table.JINGLE_SCOUT_FINISH; } }
		public static int	JINGLE_LOST { get { return table.JINGLE_LOST; } }
		/// <summary>
		/// Like every getter here, these throw NullReferenceException when table is null, so SYS_OK
		/// is readable only after a Create overload has stored a table. Under the built-in
		/// numbering it reads 17.
		/// </summary>
		public static int	SYS_START { get { return table.SYS_START; } }
		public static int	SYS_OK { get { return table.SYS_OK; } }
		public static int	SYS_CANCEL { get { return table.SYS_CANCEL; } }
		public static int	SYS_WARNING { get { return table.SYS_WARNING; } }
		public static int	SYS_BUTTON_DOWN { get { return table.SYS_BUTTON_DOWN; } }
		public static int	SYS_PAGE_SWITCH { get { return table.SYS_PAGE_SWITCH; } }
		public static int	SYS_FOCUS_MOVE { get { return table.SYS_FOCUS_MOVE; } }
		public static int	SYS_WINDOW_OPEN { get { return table.SYS_WINDOW_OPEN; } }
		public static int	SYS_WINDOW_CLOSE { get { return table.SYS_WINDOW_CLOSE; } }
		public static int	SYS_MAINMENU_OPEN_CLOSE { get { return table.SYS_MAINMENU_OPEN_CLOSE; } }
		public static int	SYS_MONEY { get { return table.SYS_MONEY; } }
		public static int	SYS_JUDGEMENT_FAILURE { get { return table.SYS_JUDGEMENT_FAILURE; } }
		public static int	SYS_EQUIP { get { return table.SYS_EQUIP; } }
		public static int	SYS_TAP { get { return table.SYS_TAP; } }
		public static int	SYS_TAP_SMALL { get { return table.SYS_TAP_SMALL; } }
		public static int	SYS_TAP_BIG { get { return table.SYS_TAP_BIG; } }
		public static int	SYS_TAP_COMMON { get { return table.SYS_TAP_COMMON; } }
		public static int	SYS_EXP_INCREASE { get { return table.SYS_EXP_INCREASE; } }
		public static int	SYS_REVIVAL { get { return table.SYS_REVIVAL; } }
		public static int	SYS_CURE { get { return table.SYS_CURE; } }
		public static int	SYS_ASH { get { return table.SYS_ASH; } }
		public static int	SYS_INFOMATION { get { return table.SYS_INFOMATION; } }
		public static int	SYS_MAIL_GET { get { return table.SYS_MAIL_GET; } }
		public static int	SYS_MAIL_OPEN { get { return table.SYS_MAIL_OPEN; } }
		public static int	SYS_DICE_IN { get { return table.SYS_DICE_IN; } }
		public static int	SYS_DICE_SHAKE { get { return table.SYS_DICE_SHAKE; } }
		public static int	SYS_DICE_END { get { return table.SYS_DICE_END; } }
		public static int	SYS_SCOUT_NORMAL { get { return table.SYS_SCOUT_NORMAL; } }
		public static int	SYS_SCOUT_RARE { get { return table.SYS_SCOUT_RARE; } }
		public static int	SYS_SCOUT_GET { get { return table.SYS_SCOUT_GET; } }
		public static int	SYS_TRAINING { get { return table.SYS_TRAINING; } }
		/// <summary>
		/// The HIT_ getters return the stored ids as they are. Nothing here checks the values for
		/// uniqueness, so two getters read the same number if an installed table assigns it twice.
		/// </summary>
		public static int	HIT_NORMAL_SLASH { get { return table.HIT_NORMAL_SLASH; } }
		public static int	HIT_NORMAL_SHOCK { get { return table.HIT_NORMAL_SHOCK; } }
		public static int	HIT_NORMAL_ARROW { get { return table.HIT_NORMAL_ARROW; } }
		public static int	HIT_HARD { get { return table.HIT_HARD; } }
		public static int	HIT_CRITICAL { get { return table.HIT_CRITICAL; } }
		public static int	HIT_CRITICAL2 { get { return table.HIT_CRITICAL2; } }
		/// <summary>
		/// This getter follows the same pattern as the named entries. Under the built-in table it
		/// returns 53, which falls between HIT_CRITICAL2 at 52 and HIT_GUARD_SUCCESS at 54.
		/// </summary>
		public static int	SOUND_SE_TABLE_000 { get { return table.SOUND_SE_TABLE_000; } }
		public static int	HIT_GUARD_SUCCESS { get { return table.HIT_GUARD_SUCCESS; } }
		public static int	SOUND_SE_TABLE_001 { get { return table.SOUND_SE_TABLE_001; } }
		public static int	HIT_REPEL { get { return table.HIT_REPEL; } }
		public static int	SOUND_SE_TABLE_002 { get { return table.SOUND_SE_TABLE_002; } }
		public static int	SOUND_SE_TABLE_003 { get { return table.SOUND_SE_TABLE_003; } }
		public static int	HIT_FIRE { get { return table.HIT_FIRE; } }
		public static int	HIT_FIRE_L { get { return table.HIT_FIRE_L; } }
		public static int	HIT_ICE { get { return table.HIT_ICE; } }
		public static int	HIT_ICE_L { get { return table.HIT_ICE_L; } }
		public static int	HIT_THUNDER { get { return table.HIT_THUNDER; } }
		public static int	HIT_THUNDER_L { get { return table.HIT_THUNDER_L; } }
		public static int	HIT_LIGHT { get { return table.HIT_LIGHT; } }
		public static int	HIT_LIGHT_M { get { return table.HIT_LIGHT_M; } }
		public static int	HIT_LIGHT_L { get { return table.HIT_LIGHT_L; } }
		public static int	HIT_LIGHT_AIR { get { return table.HIT_LIGHT_AIR; } }
		public static int	HIT_EXTINCTION { get { return table.HIT_EXTINCTION; } }
		public static int	HIT_LIGHT_ARROW { get { return table.HIT_LIGHT_ARROW; } }
		public static int	HIT_LIGHT_COMMON { get { return table.HIT_LIGHT_COMMON; } }
		public static int	HIT_DARK_COMMON { get { return table.HIT_DARK_COMMON; } }
		public static int	HIT_DEATH { get { return table.HIT_DEATH; } }
		public static int	HIT_RECOVERY { get { return table.HIT_RECOVERY; } }
		public static int	HIT_RECOVERY_M { get { return table.HIT_RECOVERY_M; } }
		/// <summary>
		/// Under the built-in table, WEAPON_NONE reads 76, WEAPON_SWORD reads 81 and WEAPON_THROW
		/// reads 95.
		/// </summary>
		public static int	WEAPON_NONE { get { return table.WEAPON_NONE; } }
		public static int	WEAPON_NONE_L { get { return table.WEAPON_NONE_L; } }
		public static int	WEAPON_SWORD_S { get { return table.WEAPON_SWORD_S; } }
		public static int	WEAPON_CLUB { get { return table.WEAPON_CLUB; } }
		public static int	WEAPON_WAND { get { return table.WEAPON_WAND; } }
		public static int	WEAPON_SWORD { get { return table.WEAPON_SWORD; } }
		public static int	WEAPON_RAPIER { get { return table.WEAPON_RAPIER; } }
		public static int	WEAPON_AXE { get { return table.WEAPON_AXE; } }
		public static int	WEAPON_KATANA { get { return table.WEAPON_KATANA; } }
		public static int	WEAPON_CLUB_TWO { get { return table.WEAPON_CLUB_TWO; } }
		public static int	WEAPON_AXE_TWO { get { return table.WEAPON_AXE_TWO; } }
		public static int	WEAPON_SWORD_TWO { get { return table.WEAPON_SWORD_TWO; } }
		public static int	WEAPON_WAND_TWO { get { return table.WEAPON_WAND_TWO; } }
		public static int	WEAPON_KATANA_TWO { get { return table.WEAPON_KATANA_TWO; } }
		public static int	WEAPON_SPEAR { get { return table.WEAPON_SPEAR; } }
		public static int	WEAPON_BOW { get { return table.WEAPON_BOW; } }
		public static int	WEAPON_CROSSBOW { get { return table.WEAPON_CROSSBOW; } }
		public static int	WEAPON_CLAW { get { return table.WEAPON_CLAW; } }
		public static int	WEAPON_CLAW_L { get { return table.WEAPON_CLAW_L; } }
		public static int	WEAPON_THROW { get { return table.WEAPON_THROW; } }
		/// <summary>
		/// These two getters read 96 and 97 under the built-in table, the gap between WEAPON_THROW
		/// and MAGIC_CHANT.
		/// </summary>
		public static int	SOUND_SE_TABLE_004 { get { return table.SOUND_SE_TABLE_004; } }
		public static int	SOUND_SE_TABLE_005 { get { return table.SOUND_SE_TABLE_005; } }
		/// <summary>
		/// Under the built-in table, MAGIC_FIRE, MAGIC_FIRE_M and MAGIC_FIRE_L read 100, 101 and
		/// 102, three consecutive ids. A table supplied through Create(_table) is not bound to keep
		/// them adjacent.
		/// </summary>
		public static int	MAGIC_CHANT { get { return table.MAGIC_CHANT; } }
		public static int	MAGIC_CHANT_L { get { return table.MAGIC_CHANT_L; } }
		public static int	MAGIC_FIRE { get { return table.MAGIC_FIRE; } }
		public static int	MAGIC_FIRE_M { get { return table.MAGIC_FIRE_M; } }
		public static int	MAGIC_FIRE_L { get { return table.MAGIC_FIRE_L; } }
		public static int	MAGIC_FIRE_AIR { get { return table.MAGIC_FIRE_AIR; } }
		public static int	MAGIC_EXPLOSION { get { return table.MAGIC_EXPLOSION; } }
		public static int	MAGIC_ICE { get { return table.MAGIC_ICE; } }
		public static int	MAGIC_ICE_M { get { return table.MAGIC_ICE_M; } }
		public static int	MAGIC_ICE_L { get { return table.MAGIC_ICE_L; } }
		public static int	MAGIC_THUNDER { get { return table.MAGIC_THUNDER; } }
		public static int	MAGIC_THUNDER_M { get { return table.MAGIC_THUNDER_M; } }
		public static int	MAGIC_THUNDER_L { get { return table.MAGIC_THUNDER_L; } }
		public static int	MAGIC_LIGHT { get { return table.MAGIC_LIGHT; } }
		public static int	MAGIC_LIGHT_M { get { return table.MAGIC_LIGHT_M; } }
		public static int	MAGIC_LIGHT_L { get { return table.MAGIC_LIGHT_L; } }
		public static int	MAGIC_LIGHT_AIR { get { return table.MAGIC_LIGHT_AIR; } }
		public static int	MAGIC_LIGHT_ARROW { get { return table.MAGIC_LIGHT_ARROW; } }
		public static int	MAGIC_HOLY { get { return table.MAGIC_HOLY; } }
		public static int	MAGIC_DEATH { get { return table.MAGIC_DEATH; } }
		public static int	MAGIC_RECOVERY { get { return table.MAGIC_RECOVERY; } }
		public static int	MAGIC_RECOVERY_M { get { return table.MAGIC_RECOVERY_M; } }
		public static int	MAGIC_RECOVERY_L { get { return table.MAGIC_RECOVERY_L; } }
		public static int	MAGIC_SUMMON { get { return table.MAGIC_SUMMON; } }
		public static int	MAGIC_BUFF { get { return table.MAGIC_BUFF; } }
		public static int	MAGIC_SEARCH { get { return table.MAGIC_SEARCH; } }
		public static int	MAGIC_USE_ITEM { get { return table.MAGIC_USE_ITEM; } }
		public static int	MAGIC_BUBBLE { get { return table.MAGIC_BUBBLE; } }
		public static int	MAGIC_REVIVAL { get { return table.MAGIC_REVIVAL; } }
		public static int	MAGIC_REVIVAL_L { get { return table.MAGIC_REVIVAL_L; } }
		public static int	MAGIC_UP { get { return table.MAGIC_UP; } }
		public static int	MAGIC_DOWN { get { return table.MAGIC_DOWN; } }
		public static int	MAGIC_SLEEP { get { return table.MAGIC_SLEEP; } }
		public static int	MAGIC_STONE { get { return table.MAGIC_STONE; } }
		/// <summary>
		/// The SKILL_ getters read 132 through 142 under the built-in numbering, with
		/// SKILL_BREATH_FIRE at 137.
		/// </summary>
		public static int	SKILL_OCCUR { get { return table.SKILL_OCCUR; } }
		public static int	SKILL_CRASH { get { return table.SKILL_CRASH; } }
		public static int	SKILL_CRASH_L { get { return table.SKILL_CRASH_L; } }
		public static int	SKILL_BITE { get { return table.SKILL_BITE; } }
		public static int	SKILL_BITE_L { get { return table.SKILL_BITE_L; } }
		public static int	SKILL_BREATH_FIRE { get { return table.SKILL_BREATH_FIRE; } }
		public static int	SKILL_BREATH_ICE { get { return table.SKILL_BREATH_ICE; } }
		public static int	SKILL_BREATH_POISON { get { return table.SKILL_BREATH_POISON; } }
		public static int	SKILL_BREATH_WEAK { get { return table.SKILL_BREATH_WEAK; } }
		public static int	SKILL_BREATH_STONE { get { return table.SKILL_BREATH_STONE; } }
		public static int	SKILL_BREATH_THUNDER { get { return table.SKILL_BREATH_THUNDER; } }
		/// <summary>
		/// The STATUS_ getters read 143 through 148 under the built-in table. For example,
		/// STATUS_POISON reads 144 and STATUS_POISON_DMG reads 145.
		/// </summary>
		public static int	STATUS_PARALYZE { get { return table.STATUS_PARALYZE; } }
		public static int	STATUS_POISON { get { return table.STATUS_POISON; } }
		public static int	STATUS_POISON_DMG { get { return table.STATUS_POISON_DMG; } }
		public static int	STATUS_STONE { get { return table.STATUS_STONE; } }
		public static int	STATUS_DEATH { get { return table.STATUS_DEATH; } }
		public static int	STATUS_SLEEP { get { return table.STATUS_SLEEP; } }
		/// <summary>
		/// The GIMMICK_ getters read 149 through 168 under the built-in table. For example,
		/// GIMMICK_TBOX_OPEN reads 152.
		/// </summary>
		public static int	GIMMICK_STAIR_STEP { get { return table.GIMMICK_STAIR_STEP; } }
		public static int	GIMMICK_TORCH { get { return table.GIMMICK_TORCH; } }
		public static int	GIMMICK_STONE_DOOR { get { return table.GIMMICK_STONE_DOOR; } }
		public static int	GIMMICK_TBOX_OPEN { get { return table.GIMMICK_TBOX_OPEN; } }
		public static int	GIMMICK_TBOX_REMOVE { get { return table.GIMMICK_TBOX_REMOVE; } }
		public static int	GIMMICK_TBOX_REMOVE_SUCCESS { get { return table.GIMMICK_TBOX_REMOVE_SUCCESS; } }
		public static int	GIMMICK_TBOX_ARROW { get { return table.GIMMICK_TBOX_ARROW; } }
		public static int	GIMMICK_TBOX_EXPLOSION { get { return table.GIMMICK_TBOX_EXPLOSION; } }
		public static int	GIMMICK_TBOX_THUNDER { get { return table.GIMMICK_TBOX_THUNDER; } }
		public static int	GIMMICK_TBOX_ALARM { get { return table.GIMMICK_TBOX_ALARM; } }
		public static int	GIMMICK_SMOKE { get { return table.GIMMICK_SMOKE; } }
		public static int	GIMMICK_TRAP_SET { get { return table.GIMMICK_TRAP_SET; } }
		public static int	GIMMICK_TRAP_BREAK { get { return table.GIMMICK_TRAP_BREAK; } }
		public static int	GIMMICK_TRAP_SUFFER { get { return table.GIMMICK_TRAP_SUFFER; } }
		public static int	GIMMICK_FOG { get { return table.GIMMICK_FOG; } }
		public static int	GIMMICK_WARP { get { return table.GIMMICK_WARP; } }
		public static int	GIMMICK_TRANSFORM { get { return table.GIMMICK_TRANSFORM; } }
		public static int	GIMMICK_BOSS_HOWLING { get { return table.GIMMICK_BOSS_HOWLING; } }
		public static int	GIMMICK_FLOOR_SWITCH { get { return table.GIMMICK_FLOOR_SWITCH; } }
		public static int	GIMMICK_NEEDLE { get { return table.GIMMICK_NEEDLE; } }
		/// <summary>
		/// The DUN_ getters read 169 through 189 under the built-in table. For example, DUN_MOVE
		/// reads 179 and DUN_BREAK_BOSS reads 187.
		/// </summary>
		public static int	DUN_HP_RECOVERY { get { return table.DUN_HP_RECOVERY; } }
		public static int	DUN_HW_RECOVERY { get { return table.DUN_HW_RECOVERY; } }
		public static int	DUN_GET_KEY { get { return table.DUN_GET_KEY; } }
		public static int	DUN_OPEN_KEY { get { return table.DUN_OPEN_KEY; } }
		public static int	DUN_GET_ITEM { get { return table.DUN_GET_ITEM; } }
		public static int	DUN_GET_ITEM_RARE { get { return table.DUN_GET_ITEM_RARE; } }
		public static int	DUN_PUT_ITEM { get { return table.DUN_PUT_ITEM; } }
		public static int	DUN_QUEST_CLEAR { get { return table.DUN_QUEST_CLEAR; } }
		public static int	DUN_QUEST_CLEAR_COOP { get { return table.DUN_QUEST_CLEAR_COOP; } }
		public static int	DUN_QUEST_CLEAR_EVENT { get { return table.DUN_QUEST_CLEAR_EVENT; } }
		public static int	DUN_MOVE { get { return table.DUN_MOVE; } }
		public static int	DUN_MOVE_GRAVESTONE { get { return table.DUN_MOVE_GRAVESTONE; } }
		public static int	DUN_MOVE_BOSS { get { return table.DUN_MOVE_BOSS; } }
		public static int	DUN_CHANGE_DIRECTION { get { return table.DUN_CHANGE_DIRECTION; } }
		public static int	DUN_USE_ITEM { get { return table.DUN_USE_ITEM; } }
		public static int	DUN_GET_REWARDS { get { return table.DUN_GET_REWARDS; } }
		public static int	DUN_BREAK_MONSTER { get { return table.DUN_BREAK_MONSTER; } }
		public static int	DUN_BREAK_MONSTER_ALL { get { return table.DUN_BREAK_MONSTER_ALL; } }
		public static int	DUN_BREAK_BOSS { get { return table.DUN_BREAK_BOSS; } }
		public static int	DUN_BREAK_MEMBER { get { return table.DUN_BREAK_MEMBER; } }
		public static int	DUN_SKILL_SUPPORT { get { return table.DUN_SKILL_SUPPORT; } }
		/// <summary>
		/// Under the built-in table, RESULT_OPEN_COFFIN reads 190 and the CITY_RANK_UP_ getters
		/// below read 191 through 194.
		/// </summary>
		public static int	RESULT_OPEN_COFFIN { get { return table.RESULT_OPEN_COFFIN; } }
		public static int	CITY_RANK_UP_MAGIC_CHANT { get { return table.CITY_RANK_UP_MAGIC_CHANT; } }
		public static int	CITY_RANK_UP_LIGHT_L { get { return table.CITY_RANK_UP_LIGHT_L; } }
		public static int	CITY_RANK_UP_LIGHT_S { get { return table.CITY_RANK_UP_LIGHT_S; } }
		public static int	CITY_RANK_UP_FINISH { get { return table.CITY_RANK_UP_FINISH; } }
		/// <summary>
		/// Returns the table's MAX member, which is 195 under the built-in table. It reads the
		/// installed table like every other getter, so an array sized with MAX gets indices 0
		/// through 194 under the built-in numbering, one slot for each id. Under a supplied table
		/// it gets whatever size that table carries.
		/// </summary>
		public static int	MAX { get { return table.MAX; } }
	}
}
