/*
 * Exposes many int values held by an object named table as static read-only properties, so callers
 * can write eStringDownloadTable.Name_Spell_000 instead of going through table themselves. Each
 * getter reads the member of the same name on table every time it is called, with no caching,
 * check or conversion, so it returns whatever that member holds at that moment. Because the class
 * is static and partial, these properties are compiled into one type together with every other
 * part declared as eStringDownloadTable in the Table namespace.
 */
namespace Table
{
    public static partial class eStringDownloadTable
    {

        /// <summary>
        /// The numbers in these names are part of the identifier, not the value. GoodsRgDesc3800
        /// returns whatever table.GoodsRgDesc3800 holds, which need not be 3800. This block has
        /// entries for 3800, 5000, Dummy01 and Dummy02 only, read exactly like every other entry.
        /// </summary>
        public static int GoodsRgDesc3800 { get { return table.GoodsRgDesc3800; } }
		public static int GoodsRgDesc5000 { get { return table.GoodsRgDesc5000; } }
		public static int GoodsRgDescDummy01 { get { return table.GoodsRgDescDummy01; } }
		public static int GoodsRgDescDummy02 { get { return table.GoodsRgDescDummy02; } }
		/// <summary>
		/// The sort-name entries use the suffixes 100, 500, 900, 2000, 3800 and 5000, then Dummy01
		/// and Dummy02. Adding a suffix takes a new property here and a member with the identical
		/// name on table. A name that exists on only one side fails to compile, because each getter
		/// is a direct member access.
		/// </summary>
		public static int GoodsRgSortName100 { get { return table.GoodsRgSortName100; } }
		public static int GoodsRgSortName500 { get { return table.GoodsRgSortName500; } }
		public static int GoodsRgSortName900 { get { return table.GoodsRgSortName900; } }
		public static int GoodsRgSortName2000 { get { return table.GoodsRgSortName2000; } }
		public static int GoodsRgSortName3800 { get { return table.GoodsRgSortName3800; } }
		public static int GoodsRgSortName5000 { get { return table.GoodsRgSortName5000; } }
		public static int GoodsRgSortNameDummy01 { get { return table.GoodsRgSortNameDummy01; } }
		public static int GoodsRgSortNameDummy02 { get { return table.GoodsRgSortNameDummy02; } }
		/// <summary>
		/// This run covers STRINGDOWNLOADTABLE_095 through STRINGDOWNLOADTABLE_185 with no gap, 91
		/// properties, each zero-padded to three digits. Any code that builds one of these names
		/// from a number must pad it the same way: 95 becomes STRINGDOWNLOADTABLE_095, not
		/// STRINGDOWNLOADTABLE_95.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_095 { get { return table.STRINGDOWNLOADTABLE_095; } }
		public static int STRINGDOWNLOADTABLE_096 { get { return table.STRINGDOWNLOADTABLE_096; } }
		public static int STRINGDOWNLOADTABLE_097 { get { return table.STRINGDOWNLOADTABLE_097; } }
		public static int STRINGDOWNLOADTABLE_098 { get { return table.STRINGDOWNLOADTABLE_098; } }
		public static int STRINGDOWNLOADTABLE_099 { get { return table.STRINGDOWNLOADTABLE_099; } }
		public static int STRINGDOWNLOADTABLE_100 { get { return table.STRINGDOWNLOADTABLE_100; } }
		public static int STRINGDOWNLOADTABLE_101 { get { return table.STRINGDOWNLOADTABLE_101; } }
		public static int STRINGDOWNLOADTABLE_102 { get { return table.STRINGDOWNLOADTABLE_102; } }
		public static int STRINGDOWNLOADTABLE_103 { get { return table.STRINGDOWNLOADTABLE_103; } }
		public static int STRINGDOWNLOADTABLE_104 { get { return table.STRINGDOWNLOADTABLE_104; } }
		public static int STRINGDOWNLOADTABLE_105 { get { return table.STRINGDOWNLOADTABLE_105; } }
		public static int STRINGDOWNLOADTABLE_106 { get { return table.STRINGDOWNLOADTABLE_106; } }
		public static int STRINGDOWNLOADTABLE_107 { get { return table.STRINGDOWNLOADTABLE_107; } }
		public static int STRINGDOWNLOADTABLE_108 { get { return table.STRINGDOWNLOADTABLE_108; } }
		public static int STRINGDOWNLOADTABLE_109 { get { return table.STRINGDOWNLOADTABLE_109; } }
		public static int STRINGDOWNLOADTABLE_110 { get { return table.STRINGDOWNLOADTABLE_110; } }
		public static int STRINGDOWNLOADTABLE_111 { get { return table.STRINGDOWNLOADTABLE_111; } }
		public static int STRINGDOWNLOADTABLE_112 { get { return table.STRINGDOWNLOADTABLE_112; } }
		public static int STRINGDOWNLOADTABLE_113 { get { return table.STRINGDOWNLOADTABLE_113; } }
		public static int STRINGDOWNLOADTABLE_114 { get { return table.STRINGDOWNLOADTABLE_114; } }
		public static int STRINGDOWNLOADTABLE_115 { get { return table.STRINGDOWNLOADTABLE_115; } }
		public static int STRINGDOWNLOADTABLE_116 { get { return table.STRINGDOWNLOADTABLE_116; } }
		public static int STRINGDOWNLOADTABLE_117 { get { return table.STRINGDOWNLOADTABLE_117; } }
		public static int STRINGDOWNLOADTABLE_118 { get { return table.STRINGDOWNLOADTABLE_118; } }
		public static int STRINGDOWNLOADTABLE_119 { get { return table.STRINGDOWNLOADTABLE_119; } }
		public static int STRINGDOWNLOADTABLE_120 { get { return table.STRINGDOWNLOADTABLE_120; } }
		public static int STRINGDOWNLOADTABLE_121 { get { return table.STRINGDOWNLOADTABLE_121; } }
		public static int STRINGDOWNLOADTABLE_122 { get { return table.STRINGDOWNLOADTABLE_122; } }
		public static int STRINGDOWNLOADTABLE_123 { get { return table.STRINGDOWNLOADTABLE_123; } }
		public static int STRINGDOWNLOADTABLE_124 { get { return table.STRINGDOWNLOADTABLE_124; } }
		public static int STRINGDOWNLOADTABLE_125 { get { return table.STRINGDOWNLOADTABLE_125; } }
		public static int STRINGDOWNLOADTABLE_126 { get { return table.STRINGDOWNLOADTABLE_126; } }
		public static int STRINGDOWNLOADTABLE_127 { get { return table.STRINGDOWNLOADTABLE_127; } }
		public static int STRINGDOWNLOADTABLE_128 { get { return table.STRINGDOWNLOADTABLE_128; } }
		public static int STRINGDOWNLOADTABLE_129 { get { return table.STRINGDOWNLOADTABLE_129; } }
		public static int STRINGDOWNLOADTABLE_130 { get { return table.STRINGDOWNLOADTABLE_130; } }
		public static int STRINGDOWNLOADTABLE_131 { get { return table.STRINGDOWNLOADTABLE_131; } }
		public static int STRINGDOWNLOADTABLE_132 { get { return table.STRINGDOWNLOADTABLE_132; } }
		public static int STRINGDOWNLOADTABLE_133 { get { return table.STRINGDOWNLOADTABLE_133; } }
		public static int STRINGDOWNLOADTABLE_134 { get { return table.STRINGDOWNLOADTABLE_134; } }
		public static int STRINGDOWNLOADTABLE_135 { get { return table.STRINGDOWNLOADTABLE_135; } }
		public static int STRINGDOWNLOADTABLE_136 { get { return table.STRINGDOWNLOADTABLE_136; } }
		public static int STRINGDOWNLOADTABLE_137 { get { return table.STRINGDOWNLOADTABLE_137; } }
		public static int STRINGDOWNLOADTABLE_138 { get { return table.STRINGDOWNLOADTABLE_138; } }
		public static int STRINGDOWNLOADTABLE_139 { get { return table.STRINGDOWNLOADTABLE_139; } }
		public static int STRINGDOWNLOADTABLE_140 { get { return table.STRINGDOWNLOADTABLE_140; } }
		public static int STRINGDOWNLOADTABLE_141 { get { return table.STRINGDOWNLOADTABLE_141; } }
		public static int STRINGDOWNLOADTABLE_142 { get { return table.STRINGDOWNLOADTABLE_142; } }
		public static int STRINGDOWNLOADTABLE_143 { get { return table.STRINGDOWNLOADTABLE_143; } }
		public static int STRINGDOWNLOADTABLE_144 { get { return table.STRINGDOWNLOADTABLE_144; } }
		public static int STRINGDOWNLOADTABLE_145 { get { return table.STRINGDOWNLOADTABLE_145; } }
		public static int STRINGDOWNLOADTABLE_146 { get { return table.STRINGDOWNLOADTABLE_146; } }
		public static int STRINGDOWNLOADTABLE_147 { get { return table.STRINGDOWNLOADTABLE_147; } }
		public static int STRINGDOWNLOADTABLE_148 { get { return table.STRINGDOWNLOADTABLE_148; } }
		public static int STRINGDOWNLOADTABLE_149 { get { return table.STRINGDOWNLOADTABLE_149; } }
		public static int STRINGDOWNLOADTABLE_150 { get { return table.STRINGDOWNLOADTABLE_150; } }
		public static int STRINGDOWNLOADTABLE_151 { get { return table.STRINGDOWNLOADTABLE_151; } }
		public static int STRINGDOWNLOADTABLE_152 { get { return table.STRINGDOWNLOADTABLE_152; } }
		public static int STRINGDOWNLOADTABLE_153 { get { return table.STRINGDOWNLOADTABLE_153; } }
		public static int STRINGDOWNLOADTABLE_154 { get { return table.STRINGDOWNLOADTABLE_154; } }
		public static int STRINGDOWNLOADTABLE_155 { get { return table.STRINGDOWNLOADTABLE_155; } }
		public static int STRINGDOWNLOADTABLE_156 { get { return table.STRINGDOWNLOADTABLE_156; } }
		public static int STRINGDOWNLOADTABLE_157 { get { return table.STRINGDOWNLOADTABLE_157; } }
		public static int STRINGDOWNLOADTABLE_158 { get { return table.STRINGDOWNLOADTABLE_158; } }
		public static int STRINGDOWNLOADTABLE_159 { get { return table.STRINGDOWNLOADTABLE_159; } }
		public static int STRINGDOWNLOADTABLE_160 { get { return table.STRINGDOWNLOADTABLE_160; } }
		public static int STRINGDOWNLOADTABLE_161 { get { return table.STRINGDOWNLOADTABLE_161; } }
		public static int STRINGDOWNLOADTABLE_162 { get { return table.STRINGDOWNLOADTABLE_162; } }
		public static int STRINGDOWNLOADTABLE_163 { get { return table.STRINGDOWNLOADTABLE_163; } }
		public static int STRINGDOWNLOADTABLE_164 { get { return table.STRINGDOWNLOADTABLE_164; } }
		public static int STRINGDOWNLOADTABLE_165 { get { return table.STRINGDOWNLOADTABLE_165; } }
		public static int STRINGDOWNLOADTABLE_166 { get { return table.STRINGDOWNLOADTABLE_166; } }
		public static int STRINGDOWNLOADTABLE_167 { get { return table.STRINGDOWNLOADTABLE_167; } }
		public static int STRINGDOWNLOADTABLE_168 { get { return table.STRINGDOWNLOADTABLE_168; } }
		public static int STRINGDOWNLOADTABLE_169 { get { return table.STRINGDOWNLOADTABLE_169; } }
		public static int STRINGDOWNLOADTABLE_170 { get { return table.STRINGDOWNLOADTABLE_170; } }
		public static int STRINGDOWNLOADTABLE_171 { get { return table.STRINGDOWNLOADTABLE_171; } }
		public static int STRINGDOWNLOADTABLE_172 { get { return table.STRINGDOWNLOADTABLE_172; } }
		public static int STRINGDOWNLOADTABLE_173 { get { return table.STRINGDOWNLOADTABLE_173; } }
		public static int STRINGDOWNLOADTABLE_174 { get { return table.STRINGDOWNLOADTABLE_174; } }
		public static int STRINGDOWNLOADTABLE_175 { get { return table.STRINGDOWNLOADTABLE_175; } }
		public static int STRINGDOWNLOADTABLE_176 { get { return table.STRINGDOWNLOADTABLE_176; } }
		public static int STRINGDOWNLOADTABLE_177 { get { return table.STRINGDOWNLOADTABLE_177; } }
		public static int STRINGDOWNLOADTABLE_178 { get { return table.STRINGDOWNLOADTABLE_178; } }
		public static int STRINGDOWNLOADTABLE_179 { get { return table.STRINGDOWNLOADTABLE_179; } }
		public static int STRINGDOWNLOADTABLE_180 { get { return table.STRINGDOWNLOADTABLE_180; } }
		public static int STRINGDOWNLOADTABLE_181 { get { return table.STRINGDOWNLOADTABLE_181; } }
		public static int STRINGDOWNLOADTABLE_182 { get { return table.STRINGDOWNLOADTABLE_182; } }
		public static int STRINGDOWNLOADTABLE_183 { get { return table.STRINGDOWNLOADTABLE_183; } }
		public static int STRINGDOWNLOADTABLE_184 { get { return table.STRINGDOWNLOADTABLE_184; } }
		public static int STRINGDOWNLOADTABLE_185 { get { return table.STRINGDOWNLOADTABLE_185; } }
		/// <summary>
		/// The Name, Desc and SortName blocks for GoodsExtension each use the same eight suffixes
		/// in the same order: BaggageX, FigureX, PartyX, RepositoryX, then Dummy01 to Dummy04.
		/// Keeping the three blocks parallel gives each suffix one name, one desc and one sort-name
		/// entry. A suffix added to one block alone leaves the others without a matching property.
		/// </summary>
		public static int GoodsExtensionNameBaggageX { get { return table.GoodsExtensionNameBaggageX; } }
		public static int GoodsExtensionNameFigureX { get { return table.GoodsExtensionNameFigureX; } }
		public static int GoodsExtensionNamePartyX { get { return table.GoodsExtensionNamePartyX; } }
		public static int GoodsExtensionNameRepositoryX { get { return table.GoodsExtensionNameRepositoryX; } }
		public static int GoodsExtensionNameDummy01 { get { return table.GoodsExtensionNameDummy01; } }
		public static int GoodsExtensionNameDummy02 { get { return table.GoodsExtensionNameDummy02; } }
		public static int GoodsExtensionNameDummy03 { get { return table.GoodsExtensionNameDummy03; } }
		public static int GoodsExtensionNameDummy04 { get { return table.GoodsExtensionNameDummy04; } }
		/// <summary>
		/// These mirror the name entries above suffix for suffix. Each still reads its own member
		/// on table, so a desc value changes independently of the name with the same suffix.
		/// </summary>
		public static int GoodsExtensionDescBaggageX { get { return table.GoodsExtensionDescBaggageX; } }
		public static int GoodsExtensionDescFigureX { get { return table.GoodsExtensionDescFigureX; } }
		public static int GoodsExtensionDescPartyX { get { return table.GoodsExtensionDescPartyX; } }
		public static int GoodsExtensionDescRepositoryX { get { return table.GoodsExtensionDescRepositoryX; } }
		public static int GoodsExtensionDescDummy01 { get { return table.GoodsExtensionDescDummy01; } }
		public static int GoodsExtensionDescDummy02 { get { return table.GoodsExtensionDescDummy02; } }
		public static int GoodsExtensionDescDummy03 { get { return table.GoodsExtensionDescDummy03; } }
		public static int GoodsExtensionDescDummy04 { get { return table.GoodsExtensionDescDummy04; } }
		/// <summary>
		/// These are the third of the three parallel GoodsExtension blocks. For example,
		/// GoodsExtensionSortNamePartyX pairs with GoodsExtensionNamePartyX and
		/// GoodsExtensionDescPartyX only through the shared suffix. No code here links them.
		/// </summary>
		public static int GoodsExtensionSortNameBaggageX { get { return table.GoodsExtensionSortNameBaggageX; } }
		public static int GoodsExtensionSortNameFigureX { get { return table.GoodsExtensionSortNameFigureX; } }
		public static int GoodsExtensionSortNamePartyX { get { return table.GoodsExtensionSortNamePartyX; } }
		public static int GoodsExtensionSortNameRepositoryX { get { return table.GoodsExtensionSortNameRepositoryX; } }
		public static int GoodsExtensionSortNameDummy01 { get { return table.GoodsExtensionSortNameDummy01; } }
		public static int GoodsExtensionSortNameDummy02 { get { return table.GoodsExtensionSortNameDummy02; } }
		public static int GoodsExtensionSortNameDummy03 { get { return table.GoodsExtensionSortNameDummy03; } }
		public static int GoodsExtensionSortNameDummy04 { get { return table.GoodsExtensionSortNameDummy04; } }
		/// <summary>
		/// The DUN_UI_POPUP run has 74 properties. Each name is spelled exactly as the matching
		/// member of table, because the getter refers to that member directly. Renaming either side
		/// alone stops the build.
		/// </summary>
		public static int DUN_UI_POPUP_TELL { get { return table.DUN_UI_POPUP_TELL; } }
		public static int DUN_UI_POPUP_LAMP { get { return table.DUN_UI_POPUP_LAMP; } }
		public static int DUN_UI_POPUP_QUICK { get { return table.DUN_UI_POPUP_QUICK; } }
		public static int DUN_UI_POPUP_SLOW { get { return table.DUN_UI_POPUP_SLOW; } }
		public static int DUN_UI_POPUP_SURVEY { get { return table.DUN_UI_POPUP_SURVEY; } }
		public static int DUN_UI_POPUP_SEARCH { get { return table.DUN_UI_POPUP_SEARCH; } }
		public static int DUN_UI_POPUP_HAWK_EYE { get { return table.DUN_UI_POPUP_HAWK_EYE; } }
		public static int DUN_UI_POPUP_REINFORCE { get { return table.DUN_UI_POPUP_REINFORCE; } }
		public static int DUN_UI_POPUP_AWAKE { get { return table.DUN_UI_POPUP_AWAKE; } }
		public static int DUN_UI_POPUP_SECRET { get { return table.DUN_UI_POPUP_SECRET; } }
		public static int DUN_UI_POPUP_ENDURE { get { return table.DUN_UI_POPUP_ENDURE; } }
		public static int DUN_UI_POPUP_SAVE { get { return table.DUN_UI_POPUP_SAVE; } }
		public static int DUN_UI_POPUP_WASTE { get { return table.DUN_UI_POPUP_WASTE; } }
		public static int DUN_UI_POPUP_WEARINESS { get { return table.DUN_UI_POPUP_WEARINESS; } }
		public static int DUN_UI_POPUP_BERSERKER { get { return table.DUN_UI_POPUP_BERSERKER; } }
		public static int DUN_UI_POPUP_IRON_WALL { get { return table.DUN_UI_POPUP_IRON_WALL; } }
		public static int DUN_UI_POPUP_AC_DOWN { get { return table.DUN_UI_POPUP_AC_DOWN; } }
		public static int DUN_UI_POPUP_PT_AC_DOWN { get { return table.DUN_UI_POPUP_PT_AC_DOWN; } }
		public static int DUN_UI_POPUP_AC_UP { get { return table.DUN_UI_POPUP_AC_UP; } }
		/// <summary>
		/// The _P and _M blocks cover the same six stats in the same order: STR, ITL, PIE, VIT,
		/// AGI, LUC. Only the _P side also has ATK_P, so there is no DUN_UI_POPUP_ATK_M to pair
		/// with it.
		/// </summary>
		public static int DUN_UI_POPUP_ATK_P { get { return table.DUN_UI_POPUP_ATK_P; } }
		public static int DUN_UI_POPUP_STR_P { get { return table.DUN_UI_POPUP_STR_P; } }
		public static int DUN_UI_POPUP_ITL_P { get { return table.DUN_UI_POPUP_ITL_P; } }
		public static int DUN_UI_POPUP_PIE_P { get { return table.DUN_UI_POPUP_PIE_P; } }
		public static int DUN_UI_POPUP_VIT_P { get { return table.DUN_UI_POPUP_VIT_P; } }
		public static int DUN_UI_POPUP_AGI_P { get { return table.DUN_UI_POPUP_AGI_P; } }
		public static int DUN_UI_POPUP_LUC_P { get { return table.DUN_UI_POPUP_LUC_P; } }
		public static int DUN_UI_POPUP_STR_M { get { return table.DUN_UI_POPUP_STR_M; } }
		public static int DUN_UI_POPUP_ITL_M { get { return table.DUN_UI_POPUP_ITL_M; } }
		public static int DUN_UI_POPUP_PIE_M { get { return table.DUN_UI_POPUP_PIE_M; } }
		public static int DUN_UI_POPUP_VIT_M { get { return table.DUN_UI_POPUP_VIT_M; } }
		public static int DUN_UI_POPUP_AGI_M { get { return table.DUN_UI_POPUP_AGI_M; } }
		public static int DUN_UI_POPUP_LUC_M { get { return table.DUN_UI_POPUP_LUC_M; } }
		/// <summary>
		/// These four ST entries are UP, DOWN, DAMAGE and RESTORE. Later entries such as
		/// ST_COST_DOWN and ST_COST_UP use the same prefix but are separate members with their own
		/// values.
		/// </summary>
		public static int DUN_UI_POPUP_ST_UP { get { return table.DUN_UI_POPUP_ST_UP; } }
		public static int DUN_UI_POPUP_ST_DOWN { get { return table.DUN_UI_POPUP_ST_DOWN; } }
		public static int DUN_UI_POPUP_ST_DAMAGE { get { return table.DUN_UI_POPUP_ST_DAMAGE; } }
		public static int DUN_UI_POPUP_ST_RESTORE { get { return table.DUN_UI_POPUP_ST_RESTORE; } }
		public static int DUN_UI_POPUP_CRIT { get { return table.DUN_UI_POPUP_CRIT; } }
		/// <summary>
		/// This block has eleven _ANT_UP entries, from ENEGYDRAIN through DARK. The unprefixed
		/// DUN_UI_POPUP_ANT_UP further down is a separate member with its own value, not a total of
		/// these.
		/// </summary>
		public static int DUN_UI_POPUP_ENEGYDRAIN_ANT_UP { get { return table.DUN_UI_POPUP_ENEGYDRAIN_ANT_UP; } }
		public static int DUN_UI_POPUP_SLEEP_ANT_UP { get { return table.DUN_UI_POPUP_SLEEP_ANT_UP; } }
		public static int DUN_UI_POPUP_PARALYZE_ANT_UP { get { return table.DUN_UI_POPUP_PARALYZE_ANT_UP; } }
		public static int DUN_UI_POPUP_STONE_ANT_UP { get { return table.DUN_UI_POPUP_STONE_ANT_UP; } }
		public static int DUN_UI_POPUP_SILENT_ANT_UP { get { return table.DUN_UI_POPUP_SILENT_ANT_UP; } }
		public static int DUN_UI_POPUP_POISON_ANT_UP { get { return table.DUN_UI_POPUP_POISON_ANT_UP; } }
		public static int DUN_UI_POPUP_FIRE_ANT_UP { get { return table.DUN_UI_POPUP_FIRE_ANT_UP; } }
		public static int DUN_UI_POPUP_THUNDER_ANT_UP { get { return table.DUN_UI_POPUP_THUNDER_ANT_UP; } }
		public static int DUN_UI_POPUP_ICE_ANT_UP { get { return table.DUN_UI_POPUP_ICE_ANT_UP; } }
		public static int DUN_UI_POPUP_LIGHT_ANT_UP { get { return table.DUN_UI_POPUP_LIGHT_ANT_UP; } }
		public static int DUN_UI_POPUP_DARK_ANT_UP { get { return table.DUN_UI_POPUP_DARK_ANT_UP; } }
		/// <summary>
		/// These are mostly UP entries, with DEF_DOWN as the one DOWN among them. Each reads a
		/// distinct member, so two entries whose names differ only in UP or DOWN can still hold any
		/// pair of values table gives them.
		/// </summary>
		public static int DUN_UI_POPUP_ATK_UP { get { return table.DUN_UI_POPUP_ATK_UP; } }
		public static int DUN_UI_POPUP_MAGIC_ATK_UP { get { return table.DUN_UI_POPUP_MAGIC_ATK_UP; } }
		public static int DUN_UI_POPUP_DEF_UP { get { return table.DUN_UI_POPUP_DEF_UP; } }
		public static int DUN_UI_POPUP_MAGIC_DEF_UP { get { return table.DUN_UI_POPUP_MAGIC_DEF_UP; } }
		public static int DUN_UI_POPUP_DEF_DOWN { get { return table.DUN_UI_POPUP_DEF_DOWN; } }
		public static int DUN_UI_POPUP_ATTR_DEF_UP { get { return table.DUN_UI_POPUP_ATTR_DEF_UP; } }
		public static int DUN_UI_POPUP_HIT_UP { get { return table.DUN_UI_POPUP_HIT_UP; } }
		public static int DUN_UI_POPUP_DUDGE_UP { get { return table.DUN_UI_POPUP_DUDGE_UP; } }
		public static int DUN_UI_POPUP_CRIT_UP { get { return table.DUN_UI_POPUP_CRIT_UP; } }
		/// <summary>
		/// VOID_DAMAGE, VOID_ATTR, REG_VOID and, further down, TRAP_VOID_UP and VOID_UP all contain
		/// VOID but are five independent members. Code that needs one of them must name it exactly.
		/// </summary>
		public static int DUN_UI_POPUP_VOID_DAMAGE { get { return table.DUN_UI_POPUP_VOID_DAMAGE; } }
		public static int DUN_UI_POPUP_VOID_ATTR { get { return table.DUN_UI_POPUP_VOID_ATTR; } }
		public static int DUN_UI_POPUP_REG_VOID { get { return table.DUN_UI_POPUP_REG_VOID; } }
		public static int DUN_UI_POPUP_ANT_UP { get { return table.DUN_UI_POPUP_ANT_UP; } }
		public static int DUN_UI_POPUP_SKILL_UP { get { return table.DUN_UI_POPUP_SKILL_UP; } }
		public static int DUN_UI_POPUP_PT_STAMINA_RESTORE { get { return table.DUN_UI_POPUP_PT_STAMINA_RESTORE; } }
		public static int DUN_UI_POPUP_ST_COST_DOWN { get { return table.DUN_UI_POPUP_ST_COST_DOWN; } }
		public static int DUN_UI_POPUP_ST_COST_UP { get { return table.DUN_UI_POPUP_ST_COST_UP; } }
		public static int DUN_UI_POPUP_TRAP_TELL_UP { get { return table.DUN_UI_POPUP_TRAP_TELL_UP; } }
		public static int DUN_UI_POPUP_TRAP_VOID_UP { get { return table.DUN_UI_POPUP_TRAP_VOID_UP; } }
		public static int DUN_UI_POPUP_VOID_UP { get { return table.DUN_UI_POPUP_VOID_UP; } }
		/// <summary>
		/// From STOLE_ITEM to AUTO_RECV_UP the run ends with six more popup entries. AUTO_RECV_UP
		/// is the last property with the DUN_UI_POPUP prefix in this class.
		/// </summary>
		public static int DUN_UI_POPUP_STOLE_ITEM { get { return table.DUN_UI_POPUP_STOLE_ITEM; } }
		public static int DUN_UI_POPUP_STOLE_MONEY { get { return table.DUN_UI_POPUP_STOLE_MONEY; } }
		public static int DUN_UI_POPUP_GETEXP { get { return table.DUN_UI_POPUP_GETEXP; } }
		public static int DUN_UI_POPUP_GETGOLD { get { return table.DUN_UI_POPUP_GETGOLD; } }
		public static int DUN_UI_POPUP_ENEMYDROP { get { return table.DUN_UI_POPUP_ENEMYDROP; } }
		public static int DUN_UI_POPUP_AUTO_RECV_UP { get { return table.DUN_UI_POPUP_AUTO_RECV_UP; } }
		/// <summary>
		/// The spell-name entries run Name_Spell_000 to Name_Spell_026 (27 properties) and then
		/// jump to Name_Spell_100. No property exists here for 027 to 099, so code that picks one
		/// by number cannot assume the numbers are contiguous: 50 has no match.
		/// </summary>
		public static int Name_Spell_000 { get { return table.Name_Spell_000; } }
		public static int Name_Spell_001 { get { return table.Name_Spell_001; } }
		public static int Name_Spell_002 { get { return table.Name_Spell_002; } }
		public static int Name_Spell_003 { get { return table.Name_Spell_003; } }
		public static int Name_Spell_004 { get { return table.Name_Spell_004; } }
		public static int Name_Spell_005 { get { return table.Name_Spell_005; } }
		public static int Name_Spell_006 { get { return table.Name_Spell_006; } }
		public static int Name_Spell_007 { get { return table.Name_Spell_007; } }
		public static int Name_Spell_008 { get { return table.Name_Spell_008; } }
		public static int Name_Spell_009 { get { return table.Name_Spell_009; } }
		public static int Name_Spell_010 { get { return table.Name_Spell_010; } }
		public static int Name_Spell_011 { get { return table.Name_Spell_011; } }
		public static int Name_Spell_012 { get { return table.Name_Spell_012; } }
		public static int Name_Spell_013 { get { return table.Name_Spell_013; } }
		public static int Name_Spell_014 { get { return table.Name_Spell_014; } }
		public static int Name_Spell_015 { get { return table.Name_Spell_015; } }
		public static int Name_Spell_016 { get { return table.Name_Spell_016; } }
		public static int Name_Spell_017 { get { return table.Name_Spell_017; } }
		public static int Name_Spell_018 { get { return table.Name_Spell_018; } }
		public static int Name_Spell_019 { get { return table.Name_Spell_019; } }
		public static int Name_Spell_020 { get { return table.Name_Spell_020; } }
		public static int Name_Spell_021 { get { return table.Name_Spell_021; } }
		public static int Name_Spell_022 { get { return table.Name_Spell_022; } }
		public static int Name_Spell_023 { get { return table.Name_Spell_023; } }
		public static int Name_Spell_024 { get { return table.Name_Spell_024; } }
		public static int Name_Spell_025 { get { return table.Name_Spell_025; } }
		public static int Name_Spell_026 { get { return table.Name_Spell_026; } }
		/// <summary>
		/// The second spell-name run goes from Name_Spell_100 to Name_Spell_117, 18 properties,
		/// using the same zero-padded three-digit form as the first run.
		/// </summary>
		public static int Name_Spell_100 { get { return table.Name_Spell_100; } }
		public static int Name_Spell_101 { get { return table.Name_Spell_101; } }
		public static int Name_Spell_102 { get { return table.Name_Spell_102; } }
		public static int Name_Spell_103 { get { return table.Name_Spell_103; } }
		public static int Name_Spell_104 { get { return table.Name_Spell_104; } }
		public static int Name_Spell_105 { get { return table.Name_Spell_105; } }
		public static int Name_Spell_106 { get { return table.Name_Spell_106; } }
		public static int Name_Spell_107 { get { return table.Name_Spell_107; } }
		public static int Name_Spell_108 { get { return table.Name_Spell_108; } }
		public static int Name_Spell_109 { get { return table.Name_Spell_109; } }
		public static int Name_Spell_110 { get { return table.Name_Spell_110; } }
		public static int Name_Spell_111 { get { return table.Name_Spell_111; } }
		public static int Name_Spell_112 { get { return table.Name_Spell_112; } }
		public static int Name_Spell_113 { get { return table.Name_Spell_113; } }
		public static int Name_Spell_114 { get { return table.Name_Spell_114; } }
		public static int Name_Spell_115 { get { return table.Name_Spell_115; } }
		public static int Name_Spell_116 { get { return table.Name_Spell_116; } }
		/// <summary>
		/// Like every getter in this class, this one reads table again on each call and stores
		/// nothing. A caller that keeps the returned int keeps the value from the moment of the
		/// read. If table is later replaced, only a fresh read through this property picks up the
		/// new value.
		/// </summary>
		public static int Name_Spell_117 { get { return table.Name_Spell_117; } }
	}
}
