/*
 * Exposes a long run of read-only static int properties, each of which returns the member of the
 * same name on table at the moment it is read. No getter stores, caches, converts or checks
 * anything. Every result is whatever table holds under that name right then, so these properties
 * keep no state of their own. Because the class is static, table must also be static, and all
 * callers in the process share it. Nothing here sets table or requires a call order, so whether a
 * value is ready to read depends on whatever assigns table.
 */
namespace Table
{
public static partial class eStringDownloadTable
{//-V1009

	/// <summary>
	/// Every getter has one shape: return table.X, where X is spelled exactly like the property.
	/// That match is held only by the compiler. If a member of table is renamed or removed, the
	/// getter with the old name stops compiling, and both sides must then change together. The body
	/// is a plain return, so table.X must be implicitly convertible to int. An int, short or byte
	/// member would compile here, but a long or string member would not. This run covers
	/// CITY_FigureSort09 through CITY_FigureSort16, which is eight getters.
	/// </summary>
	public static int CITY_FigureSort09 { get { return table.CITY_FigureSort09; } }
	public static int CITY_FigureSort10 { get { return table.CITY_FigureSort10; } }
	public static int CITY_FigureSort11 { get { return table.CITY_FigureSort11; } }
	public static int CITY_FigureSort12 { get { return table.CITY_FigureSort12; } }
	public static int CITY_FigureSort13 { get { return table.CITY_FigureSort13; } }
	public static int CITY_FigureSort14 { get { return table.CITY_FigureSort14; } }
	public static int CITY_FigureSort15 { get { return table.CITY_FigureSort15; } }
	public static int CITY_FigureSort16 { get { return table.CITY_FigureSort16; } }
	/// <summary>
	/// CITY_FigureFilter00 through CITY_FigureFilter11 form twelve getters. The digits belong only
	/// to the name, not to the result. For example, CITY_FigureFilter03 returns
	/// table.CITY_FigureFilter03, whatever int that holds, and not the number 3. Code that needs a
	/// position in this series cannot get it by parsing the property name.
	/// </summary>
	public static int CITY_FigureFilter00 { get { return table.CITY_FigureFilter00; } }
	public static int CITY_FigureFilter01 { get { return table.CITY_FigureFilter01; } }
	public static int CITY_FigureFilter02 { get { return table.CITY_FigureFilter02; } }
	public static int CITY_FigureFilter03 { get { return table.CITY_FigureFilter03; } }
	public static int CITY_FigureFilter04 { get { return table.CITY_FigureFilter04; } }
	public static int CITY_FigureFilter05 { get { return table.CITY_FigureFilter05; } }
	public static int CITY_FigureFilter06 { get { return table.CITY_FigureFilter06; } }
	public static int CITY_FigureFilter07 { get { return table.CITY_FigureFilter07; } }
	public static int CITY_FigureFilter08 { get { return table.CITY_FigureFilter08; } }
	public static int CITY_FigureFilter09 { get { return table.CITY_FigureFilter09; } }
	public static int CITY_FigureFilter10 { get { return table.CITY_FigureFilter10; } }
	public static int CITY_FigureFilter11 { get { return table.CITY_FigureFilter11; } }
	/// <summary>
	/// Four getters, CITY_TreatmentSort00 to CITY_TreatmentSort03. Nothing bounds the returned int:
	/// zero, a negative number or int.MaxValue pass straight through from table. Any range a caller
	/// relies on must be enforced where table is filled or where the value is used.
	/// </summary>
	public static int CITY_TreatmentSort00 { get { return table.CITY_TreatmentSort00; } }
	public static int CITY_TreatmentSort01 { get { return table.CITY_TreatmentSort01; } }
	public static int CITY_TreatmentSort02 { get { return table.CITY_TreatmentSort02; } }
	public static int CITY_TreatmentSort03 { get { return table.CITY_TreatmentSort03; } }
	/// <summary>
	/// Five getters, CITY_TreatmentFilter00 to CITY_TreatmentFilter04. Each value comes from a
	/// named member lookup and not from its place in the list. Moving these declarations up or down
	/// changes no result, unlike reordering members of an enum with implicit values.
	/// </summary>
	public static int CITY_TreatmentFilter00 { get { return table.CITY_TreatmentFilter00; } }
	public static int CITY_TreatmentFilter01 { get { return table.CITY_TreatmentFilter01; } }
	public static int CITY_TreatmentFilter02 { get { return table.CITY_TreatmentFilter02; } }
	public static int CITY_TreatmentFilter03 { get { return table.CITY_TreatmentFilter03; } }
	public static int CITY_TreatmentFilter04 { get { return table.CITY_TreatmentFilter04; } }
	/// <summary>
	/// Nine getters, CITY_FellowsSort00 to CITY_FellowsSort08. Nothing here keeps the results
	/// distinct. If table holds equal ints under two of these names, both getters return that same
	/// int. A caller that uses them as keys in a collection would then see a duplicate.
	/// </summary>
	public static int CITY_FellowsSort00 { get { return table.CITY_FellowsSort00; } }
	public static int CITY_FellowsSort01 { get { return table.CITY_FellowsSort01; } }
	public static int CITY_FellowsSort02 { get { return table.CITY_FellowsSort02; } }
	public static int CITY_FellowsSort03 { get { return table.CITY_FellowsSort03; } }
	public static int CITY_FellowsSort04 { get { return table.CITY_FellowsSort04; } }
	public static int CITY_FellowsSort05 { get { return table.CITY_FellowsSort05; } }
	public static int CITY_FellowsSort06 { get { return table.CITY_FellowsSort06; } }
	public static int CITY_FellowsSort07 { get { return table.CITY_FellowsSort07; } }
	public static int CITY_FellowsSort08 { get { return table.CITY_FellowsSort08; } }
	/// <summary>
	/// MAIL_GIFT_DUNGEONMAP_NAME_FORMAT returns an int like every other getter, not a format
	/// string. No formatting or text lookup happens in this getter.
	/// </summary>
	public static int MAIL_INFO { get { return table.MAIL_INFO; } }
	public static int MAIL_GIFT_DUNGEONMAP_NAME_FORMAT { get { return table.MAIL_GIFT_DUNGEONMAP_NAME_FORMAT; } }
	/// <summary>
	/// These four CITY_Training getters are separated from CITY_TrainingMsgNormalFigure and
	/// CITY_TrainingGuideMsg further down. Members that share a prefix are therefore not always
	/// contiguous in this class. Searching by name finds them more reliably than reading the
	/// layout.
	/// </summary>
	public static int CITY_TrainingMsgClassChangeAgeOver { get { return table.CITY_TrainingMsgClassChangeAgeOver; } }
	public static int CITY_TrainingMsgAgeOver { get { return table.CITY_TrainingMsgAgeOver; } }
	public static int CITY_TrainingMsgResultAge { get { return table.CITY_TrainingMsgResultAge; } }
	public static int CITY_TrainingMsgPowerUpLevelMax { get { return table.CITY_TrainingMsgPowerUpLevelMax; } }
	/// <summary>
	/// CMN_STATUS_RACE_AGE_plus is not worked out from CMN_STATUS_RACE_AGE. Each getter reads its
	/// own member of table, so changing one value in table leaves the other getter's result as it
	/// was.
	/// </summary>
	public static int CMN_STATUS_RACE_RUP { get { return table.CMN_STATUS_RACE_RUP; } }
	public static int CMN_STATUS_RACE_EXP { get { return table.CMN_STATUS_RACE_EXP; } }
	public static int CMN_STATUS_RACE_AGE { get { return table.CMN_STATUS_RACE_AGE; } }
	public static int CMN_STATUS_RACE_AGE_plus { get { return table.CMN_STATUS_RACE_AGE_plus; } }
	/// <summary>
	/// CMN_Equip_Job_Header is followed by eight job-suffixed getters, nine in all. The header
	/// value is a separate member of table and is not an offset from which the job values are
	/// computed. Each of the nine is read on its own.
	/// </summary>
	public static int CMN_Equip_Job_Header { get { return table.CMN_Equip_Job_Header; } }
	public static int CMN_Equip_Job_FIGHTER { get { return table.CMN_Equip_Job_FIGHTER; } }
	public static int CMN_Equip_Job_PRIEST { get { return table.CMN_Equip_Job_PRIEST; } }
	public static int CMN_Equip_Job_MAGICIAN { get { return table.CMN_Equip_Job_MAGICIAN; } }
	public static int CMN_Equip_Job_THIEF { get { return table.CMN_Equip_Job_THIEF; } }
	public static int CMN_Equip_Job_BISHOP { get { return table.CMN_Equip_Job_BISHOP; } }
	public static int CMN_Equip_Job_SAMURAI { get { return table.CMN_Equip_Job_SAMURAI; } }
	public static int CMN_Equip_Job_LORD { get { return table.CMN_Equip_Job_LORD; } }
	public static int CMN_Equip_Job_NINJA { get { return table.CMN_Equip_Job_NINJA; } }
	/// <summary>
	/// The _Value and _unknown getters for Atk and for AC each read separate members. No getter
	/// here chooses between a pair. Any decision to use the _unknown variant instead of the _Value
	/// one is made by the caller.
	/// </summary>
	public static int CMN_Equip_Atk_Value { get { return table.CMN_Equip_Atk_Value; } }
	public static int CMN_Equip_Atk_unknown { get { return table.CMN_Equip_Atk_unknown; } }
	public static int CMN_Equip_AC_Value { get { return table.CMN_Equip_AC_Value; } }
	public static int CMN_Equip_AC_unknown { get { return table.CMN_Equip_AC_unknown; } }
	public static int CMN_Equip_Dest_unknown { get { return table.CMN_Equip_Dest_unknown; } }
	/// <summary>
	/// The getters have no setter, so an assignment such as
	/// eStringDownloadTable.CMN_Equip_Dialog_Msg00 = 5 fails to compile. A different value can only
	/// be reached by changing what table holds. This run is four getters, CMN_Equip_Dialog_Msg00 to
	/// CMN_Equip_Dialog_Msg03.
	/// </summary>
	public static int CMN_Equip_Dialog_Msg00 { get { return table.CMN_Equip_Dialog_Msg00; } }
	public static int CMN_Equip_Dialog_Msg01 { get { return table.CMN_Equip_Dialog_Msg01; } }
	public static int CMN_Equip_Dialog_Msg02 { get { return table.CMN_Equip_Dialog_Msg02; } }
	public static int CMN_Equip_Dialog_Msg03 { get { return table.CMN_Equip_Dialog_Msg03; } }
	/// <summary>
	/// This series puts an underscore before the digits (CMN_Equip_Filter_00), while the CITY
	/// series does not (CITY_FigureFilter00). Names must be spelled exactly, and a mismatch only
	/// shows up as a compile error at the call site. This is four getters, 00 to 03.
	/// </summary>
	public static int CMN_Equip_Filter_00 { get { return table.CMN_Equip_Filter_00; } }
	public static int CMN_Equip_Filter_01 { get { return table.CMN_Equip_Filter_01; } }
	public static int CMN_Equip_Filter_02 { get { return table.CMN_Equip_Filter_02; } }
	public static int CMN_Equip_Filter_03 { get { return table.CMN_Equip_Filter_03; } }
	/// <summary>
	/// Four getters, CMN_Equip_Sort_00 to CMN_Equip_Sort_03. They follow the same underscore
	/// spelling as the CMN_Equip_Filter_ series above.
	/// </summary>
	public static int CMN_Equip_Sort_00 { get { return table.CMN_Equip_Sort_00; } }
	public static int CMN_Equip_Sort_01 { get { return table.CMN_Equip_Sort_01; } }
	public static int CMN_Equip_Sort_02 { get { return table.CMN_Equip_Sort_02; } }
	public static int CMN_Equip_Sort_03 { get { return table.CMN_Equip_Sort_03; } }
	public static int CMN_Equip_Button { get { return table.CMN_Equip_Button; } }
	/// <summary>
	/// Both getters belong with the CITY_Training getters earlier in the class, although they sit
	/// after CMN_Equip_Button.
	/// </summary>
	public static int CITY_TrainingMsgNormalFigure { get { return table.CITY_TrainingMsgNormalFigure; } }
	public static int CITY_TrainingGuideMsg { get { return table.CITY_TrainingGuideMsg; } }
	public static int CMN_Equip_List_Header { get { return table.CMN_Equip_List_Header; } }
	/// <summary>
	/// CMN_Use_Item_Encyclopedia has two Msg getters, 00 and 01, followed by three Button_Label
	/// getters, 00 to 02. Each forwards to its own member of table.
	/// </summary>
	public static int CMN_Use_Item_Encyclopedia_Msg00 { get { return table.CMN_Use_Item_Encyclopedia_Msg00; } }
	public static int CMN_Use_Item_Encyclopedia_Msg01 { get { return table.CMN_Use_Item_Encyclopedia_Msg01; } }
	public static int CMN_Use_Item_Encyclopedia_Button_Label00 { get { return table.CMN_Use_Item_Encyclopedia_Button_Label00; } }
	public static int CMN_Use_Item_Encyclopedia_Button_Label01 { get { return table.CMN_Use_Item_Encyclopedia_Button_Label01; } }
	public static int CMN_Use_Item_Encyclopedia_Button_Label02 { get { return table.CMN_Use_Item_Encyclopedia_Button_Label02; } }
	public static int DUN_Party_Status_Skill_Header { get { return table.DUN_Party_Status_Skill_Header; } }
	/// <summary>
	/// EVTD_EXD_R00 through EVTD_EXD_R09 include split entries: R03 has _01 and _02, and R06 has
	/// _01 to _03. Each split entry is its own member of table. No getter joins the parts or falls
	/// back from, for example, R03_02 to R03_01.
	/// </summary>
	public static int EVTD_EXD_R00 { get { return table.EVTD_EXD_R00; } }
	public static int EVTD_EXD_R01 { get { return table.EVTD_EXD_R01; } }
	public static int EVTD_EXD_R02 { get { return table.EVTD_EXD_R02; } }
	public static int EVTD_EXD_R03_01 { get { return table.EVTD_EXD_R03_01; } }
	public static int EVTD_EXD_R03_02 { get { return table.EVTD_EXD_R03_02; } }
	public static int EVTD_EXD_R04 { get { return table.EVTD_EXD_R04; } }
	public static int EVTD_EXD_R05 { get { return table.EVTD_EXD_R05; } }
	public static int EVTD_EXD_R06_01 { get { return table.EVTD_EXD_R06_01; } }
	public static int EVTD_EXD_R06_02 { get { return table.EVTD_EXD_R06_02; } }
	public static int EVTD_EXD_R06_03 { get { return table.EVTD_EXD_R06_03; } }
	public static int EVTD_EXD_R07 { get { return table.EVTD_EXD_R07; } }
	public static int EVTD_EXD_R08 { get { return table.EVTD_EXD_R08; } }
	public static int EVTD_EXD_R09 { get { return table.EVTD_EXD_R09; } }
	/// <summary>
	/// EVTD_EXD_RANKING sits between R09 and the R00_ series. Its place in the list does not affect
	/// the value it returns.
	/// </summary>
	public static int EVTD_EXD_RANKING { get { return table.EVTD_EXD_RANKING; } }
	/// <summary>
	/// Twenty getters, EVTD_EXD_R00_01 to EVTD_EXD_R00_20. They are separate from EVTD_EXD_R00 at
	/// the top of this group. For example, EVTD_EXD_R00 and EVTD_EXD_R00_01 read two different
	/// members of table, and either can hold any int independently of the other.
	/// </summary>
	public static int EVTD_EXD_R00_01 { get { return table.EVTD_EXD_R00_01; } }
	public static int EVTD_EXD_R00_02 { get { return table.EVTD_EXD_R00_02; } }
	public static int EVTD_EXD_R00_03 { get { return table.EVTD_EXD_R00_03; } }
	public static int EVTD_EXD_R00_04 { get { return table.EVTD_EXD_R00_04; } }
	public static int EVTD_EXD_R00_05 { get { return table.EVTD_EXD_R00_05; } }
	public static int EVTD_EXD_R00_06 { get { return table.EVTD_EXD_R00_06; } }
	public static int EVTD_EXD_R00_07 { get { return table.EVTD_EXD_R00_07; } }
	public static int EVTD_EXD_R00_08 { get { return table.EVTD_EXD_R00_08; } }
	public static int EVTD_EXD_R00_09 { get { return table.EVTD_EXD_R00_09; } }
	public static int EVTD_EXD_R00_10 { get { return table.EVTD_EXD_R00_10; } }
	public static int EVTD_EXD_R00_11 { get { return table.EVTD_EXD_R00_11; } }
	public static int EVTD_EXD_R00_12 { get { return table.EVTD_EXD_R00_12; } }
	public static int EVTD_EXD_R00_13 { get { return table.EVTD_EXD_R00_13; } }
	public static int EVTD_EXD_R00_14 { get { return table.EVTD_EXD_R00_14; } }
	public static int EVTD_EXD_R00_15 { get { return table.EVTD_EXD_R00_15; } }
	public static int EVTD_EXD_R00_16 { get { return table.EVTD_EXD_R00_16; } }
	public static int EVTD_EXD_R00_17 { get { return table.EVTD_EXD_R00_17; } }
	public static int EVTD_EXD_R00_18 { get { return table.EVTD_EXD_R00_18; } }
	public static int EVTD_EXD_R00_19 { get { return table.EVTD_EXD_R00_19; } }
	public static int EVTD_EXD_R00_20 { get { return table.EVTD_EXD_R00_20; } }
	public static int FIGURE_CATEGORY_10 { get { return table.FIGURE_CATEGORY_10; } }
	/// <summary>
	/// DUNGEON_INSERT_ERROR_OUT_OF_PERIOD is a lone getter. It only forwards an int, and no period
	/// or time is checked here.
	/// </summary>
	public static int DUNGEON_INSERT_ERROR_OUT_OF_PERIOD { get { return table.DUNGEON_INSERT_ERROR_OUT_OF_PERIOD; } }
	/// <summary>
	/// Twenty getters, DUNGEON_NOTE_EVTD_EXD_R00_01 to DUNGEON_NOTE_EVTD_EXD_R00_20. Their suffixes
	/// match the EVTD_EXD_R00_ series, but the pairing exists only in the names. For example,
	/// DUNGEON_NOTE_EVTD_EXD_R00_07 reads its own member of table and is not derived from
	/// EVTD_EXD_R00_07.
	/// </summary>
	public static int DUNGEON_NOTE_EVTD_EXD_R00_01 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_01; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_02 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_02; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_03 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_03; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_04 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_04; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_05 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_05; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_06 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_06; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_07 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_07; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_08 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_08; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_09 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_09; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_10 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_10; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_11 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_11; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_12 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_12; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_13 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_13; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_14 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_14; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_15 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_15; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_16 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_16; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_17 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_17; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_18 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_18; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_19 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_19; } }
	public static int DUNGEON_NOTE_EVTD_EXD_R00_20 { get { return table.DUNGEON_NOTE_EVTD_EXD_R00_20; } }
	/// <summary>
	/// GIFT_TYPE starts with three getters that carry descriptive suffixes, followed by RESERVE_3
	/// to RESERVE_9.
	/// </summary>
	public static int GIFT_TYPE_GACHA_BONUS { get { return table.GIFT_TYPE_GACHA_BONUS; } }
	public static int GIFT_TYPE_COLLABORATION_PRESENT { get { return table.GIFT_TYPE_COLLABORATION_PRESENT; } }
	public static int GIFT_TYPE_PLEASE_REVIEW { get { return table.GIFT_TYPE_PLEASE_REVIEW; } }
	/// <summary>
	/// Seven RESERVE getters, 3 to 9. They behave exactly like the named ones: each read returns
	/// table's current member, so a value stored there is returned even though the property name
	/// gives no hint of its use.
	/// </summary>
	public static int GIFT_TYPE_RESERVE_3 { get { return table.GIFT_TYPE_RESERVE_3; } }
	public static int GIFT_TYPE_RESERVE_4 { get { return table.GIFT_TYPE_RESERVE_4; } }
	public static int GIFT_TYPE_RESERVE_5 { get { return table.GIFT_TYPE_RESERVE_5; } }
	public static int GIFT_TYPE_RESERVE_6 { get { return table.GIFT_TYPE_RESERVE_6; } }
	public static int GIFT_TYPE_RESERVE_7 { get { return table.GIFT_TYPE_RESERVE_7; } }
	public static int GIFT_TYPE_RESERVE_8 { get { return table.GIFT_TYPE_RESERVE_8; } }
	public static int GIFT_TYPE_RESERVE_9 { get { return table.GIFT_TYPE_RESERVE_9; } }
	/// <summary>
	/// Sixty getters, STRINGDOWNLOADTABLE_536 to STRINGDOWNLOADTABLE_595. The numeric suffix is
	/// part of the name and is not returned. For example, STRINGDOWNLOADTABLE_540 yields
	/// table.STRINGDOWNLOADTABLE_540, not 540. Two reads of it give the same result only while
	/// table and that member stay unchanged between the reads.
	/// </summary>
	public static int STRINGDOWNLOADTABLE_536 { get { return table.STRINGDOWNLOADTABLE_536; } }
	public static int STRINGDOWNLOADTABLE_537 { get { return table.STRINGDOWNLOADTABLE_537; } }
	public static int STRINGDOWNLOADTABLE_538 { get { return table.STRINGDOWNLOADTABLE_538; } }
	public static int STRINGDOWNLOADTABLE_539 { get { return table.STRINGDOWNLOADTABLE_539; } }
	public static int STRINGDOWNLOADTABLE_540 { get { return table.STRINGDOWNLOADTABLE_540; } }
	public static int STRINGDOWNLOADTABLE_541 { get { return table.STRINGDOWNLOADTABLE_541; } }
	public static int STRINGDOWNLOADTABLE_542 { get { return table.STRINGDOWNLOADTABLE_542; } }
	public static int STRINGDOWNLOADTABLE_543 { get { return table.STRINGDOWNLOADTABLE_543; } }
	public static int STRINGDOWNLOADTABLE_544 { get { return table.STRINGDOWNLOADTABLE_544; } }
	public static int STRINGDOWNLOADTABLE_545 { get { return table.STRINGDOWNLOADTABLE_545; } }
	public static int STRINGDOWNLOADTABLE_546 { get { return table.STRINGDOWNLOADTABLE_546; } }
	public static int STRINGDOWNLOADTABLE_547 { get { return table.STRINGDOWNLOADTABLE_547; } }
	public static int STRINGDOWNLOADTABLE_548 { get { return table.STRINGDOWNLOADTABLE_548; } }
	public static int STRINGDOWNLOADTABLE_549 { get { return table.STRINGDOWNLOADTABLE_549; } }
	public static int STRINGDOWNLOADTABLE_550 { get { return table.STRINGDOWNLOADTABLE_550; } }
	public static int STRINGDOWNLOADTABLE_551 { get { return table.STRINGDOWNLOADTABLE_551; } }
	public static int STRINGDOWNLOADTABLE_552 { get { return table.STRINGDOWNLOADTABLE_552; } }
	public static int STRINGDOWNLOADTABLE_553 { get { return table.STRINGDOWNLOADTABLE_553; } }
	public static int STRINGDOWNLOADTABLE_554 { get { return table.STRINGDOWNLOADTABLE_554; } }
	public static int STRINGDOWNLOADTABLE_555 { get { return table.STRINGDOWNLOADTABLE_555; } }
	public static int STRINGDOWNLOADTABLE_556 { get { return table.STRINGDOWNLOADTABLE_556; } }
	public static int STRINGDOWNLOADTABLE_557 { get { return table.STRINGDOWNLOADTABLE_557; } }
	public static int STRINGDOWNLOADTABLE_558 { get { return table.STRINGDOWNLOADTABLE_558; } }
	public static int STRINGDOWNLOADTABLE_559 { get { return table.STRINGDOWNLOADTABLE_559; } }
	public static int STRINGDOWNLOADTABLE_560 { get { return table.STRINGDOWNLOADTABLE_560; } }
	public static int STRINGDOWNLOADTABLE_561 { get { return table.STRINGDOWNLOADTABLE_561; } }
	public static int STRINGDOWNLOADTABLE_562 { get { return table.STRINGDOWNLOADTABLE_562; } }
	public static int STRINGDOWNLOADTABLE_563 { get { return table.STRINGDOWNLOADTABLE_563; } }
	public static int STRINGDOWNLOADTABLE_564 { get { return table.STRINGDOWNLOADTABLE_564; } }
	/// <summary>
	/// No lock is taken on any getter. Concurrent readers each perform an ordinary member read.
	/// Whether they see consistent values while table is being replaced depends on the code that
	/// writes table, not on these properties.
	/// </summary>
	public static int STRINGDOWNLOADTABLE_565 { get { return table.STRINGDOWNLOADTABLE_565; } }
	public static int STRINGDOWNLOADTABLE_566 { get { return table.STRINGDOWNLOADTABLE_566; } }
	public static int STRINGDOWNLOADTABLE_567 { get { return table.STRINGDOWNLOADTABLE_567; } }
	public static int STRINGDOWNLOADTABLE_568 { get { return table.STRINGDOWNLOADTABLE_568; } }
	public static int STRINGDOWNLOADTABLE_569 { get { return table.STRINGDOWNLOADTABLE_569; } }
	public static int STRINGDOWNLOADTABLE_570 { get { return table.STRINGDOWNLOADTABLE_570; } }
	public static int STRINGDOWNLOADTABLE_571 { get { return table.STRINGDOWNLOADTABLE_571; } }
	public static int STRINGDOWNLOADTABLE_572 { get { return table.STRINGDOWNLOADTABLE_572; } }
	public static int STRINGDOWNLOADTABLE_573 { get { return table.STRINGDOWNLOADTABLE_573; } }
	public static int STRINGDOWNLOADTABLE_574 { get { return table.STRINGDOWNLOADTABLE_574; } }
	public static int STRINGDOWNLOADTABLE_575 { get { return table.STRINGDOWNLOADTABLE_575; } }
	public static int STRINGDOWNLOADTABLE_576 { get { return table.STRINGDOWNLOADTABLE_576; } }
	public static int STRINGDOWNLOADTABLE_577 { get { return table.STRINGDOWNLOADTABLE_577; } }
	public static int STRINGDOWNLOADTABLE_578 { get { return table.STRINGDOWNLOADTABLE_578; } }
	public static int STRINGDOWNLOADTABLE_579 { get { return table.STRINGDOWNLOADTABLE_579; } }
	public static int STRINGDOWNLOADTABLE_580 { get { return table.STRINGDOWNLOADTABLE_580; } }
	public static int STRINGDOWNLOADTABLE_581 { get { return table.STRINGDOWNLOADTABLE_581; } }
	public static int STRINGDOWNLOADTABLE_582 { get { return table.STRINGDOWNLOADTABLE_582; } }
	public static int STRINGDOWNLOADTABLE_583 { get { return table.STRINGDOWNLOADTABLE_583; } }
	public static int STRINGDOWNLOADTABLE_584 { get { return table.STRINGDOWNLOADTABLE_584; } }
	public static int STRINGDOWNLOADTABLE_585 { get { return table.STRINGDOWNLOADTABLE_585; } }
	public static int STRINGDOWNLOADTABLE_586 { get { return table.STRINGDOWNLOADTABLE_586; } }
	public static int STRINGDOWNLOADTABLE_587 { get { return table.STRINGDOWNLOADTABLE_587; } }
	public static int STRINGDOWNLOADTABLE_588 { get { return table.STRINGDOWNLOADTABLE_588; } }
	public static int STRINGDOWNLOADTABLE_589 { get { return table.STRINGDOWNLOADTABLE_589; } }
	public static int STRINGDOWNLOADTABLE_590 { get { return table.STRINGDOWNLOADTABLE_590; } }
	public static int STRINGDOWNLOADTABLE_591 { get { return table.STRINGDOWNLOADTABLE_591; } }
	public static int STRINGDOWNLOADTABLE_592 { get { return table.STRINGDOWNLOADTABLE_592; } }
	public static int STRINGDOWNLOADTABLE_593 { get { return table.STRINGDOWNLOADTABLE_593; } }
	public static int STRINGDOWNLOADTABLE_594 { get { return table.STRINGDOWNLOADTABLE_594; } }
	public static int STRINGDOWNLOADTABLE_595 { get { return table.STRINGDOWNLOADTABLE_595; } }
	/// <summary>
	/// CITY_Item_FilterWeapon and CITY_Item_FilterShield follow the numbered string run. They are
	/// plain forwarders with no relation to its numbering.
	/// </summary>
	public static int CITY_Item_FilterWeapon { get { return table.CITY_Item_FilterWeapon; } }
	public static int CITY_Item_FilterShield { get { return table.CITY_Item_FilterShield; } }
	/// <summary>
	/// The six CITY_COOP getters also only forward ints. Mapping a state to one of these getters,
	/// for example success or timeout, is not done here, so callers pick the property themselves.
	/// </summary>
	public static int CITY_COOP_DUNGEON_STATE_SUCCESS { get { return table.CITY_COOP_DUNGEON_STATE_SUCCESS; } }
	public static int CITY_COOP_DUNGEON_STATE_TIME_OUT { get { return table.CITY_COOP_DUNGEON_STATE_TIME_OUT; } }
	public static int CITY_COOP_DUNGEON_CLOSE { get { return table.CITY_COOP_DUNGEON_CLOSE; } }
	public static int CITY_COOP_DUNGEON_ENTRY_MAX { get { return table.CITY_COOP_DUNGEON_ENTRY_MAX; } }
	public static int CITY_COOP_CLEAR_MES { get { return table.CITY_COOP_CLEAR_MES; } }
	public static int CITY_COOP_FAILURE_MES { get { return table.CITY_COOP_FAILURE_MES; } }
	/// <summary>
	/// CITY_Item_Reserve08 to CITY_Item_Reserve34 are twenty-seven getters, each reading the member
	/// of table that has the same name.
	/// </summary>
	public static int CITY_Item_Reserve08 { get { return table.CITY_Item_Reserve08; } }
	public static int CITY_Item_Reserve09 { get { return table.CITY_Item_Reserve09; } }
	public static int CITY_Item_Reserve10 { get { return table.CITY_Item_Reserve10; } }
	public static int CITY_Item_Reserve11 { get { return table.CITY_Item_Reserve11; } }
	public static int CITY_Item_Reserve12 { get { return table.CITY_Item_Reserve12; } }
	public static int CITY_Item_Reserve13 { get { return table.CITY_Item_Reserve13; } }
	public static int CITY_Item_Reserve14 { get { return table.CITY_Item_Reserve14; } }
	public static int CITY_Item_Reserve15 { get { return table.CITY_Item_Reserve15; } }
	public static int CITY_Item_Reserve16 { get { return table.CITY_Item_Reserve16; } }
	public static int CITY_Item_Reserve17 { get { return table.CITY_Item_Reserve17; } }
	public static int CITY_Item_Reserve18 { get { return table.CITY_Item_Reserve18; } }
	public static int CITY_Item_Reserve19 { get { return table.CITY_Item_Reserve19; } }
	public static int CITY_Item_Reserve20 { get { return table.CITY_Item_Reserve20; } }
	public static int CITY_Item_Reserve21 { get { return table.CITY_Item_Reserve21; } }
	public static int CITY_Item_Reserve22 { get { return table.CITY_Item_Reserve22; } }
	public static int CITY_Item_Reserve23 { get { return table.CITY_Item_Reserve23; } }
	public static int CITY_Item_Reserve24 { get { return table.CITY_Item_Reserve24; } }
	public static int CITY_Item_Reserve25 { get { return table.CITY_Item_Reserve25; } }
	public static int CITY_Item_Reserve26 { get { return table.CITY_Item_Reserve26; } }
	public static int CITY_Item_Reserve27 { get { return table.CITY_Item_Reserve27; } }
	public static int CITY_Item_Reserve28 { get { return table.CITY_Item_Reserve28; } }
	public static int CITY_Item_Reserve29 { get { return table.CITY_Item_Reserve29; } }
	public static int CITY_Item_Reserve30 { get { return table.CITY_Item_Reserve30; } }
	public static int CITY_Item_Reserve31 { get { return table.CITY_Item_Reserve31; } }
	public static int CITY_Item_Reserve32 { get { return table.CITY_Item_Reserve32; } }
	public static int CITY_Item_Reserve33 { get { return table.CITY_Item_Reserve33; } }
	/// <summary>
	/// To add an entry after this one, declare a member on table with the same name and a type
	/// convertible to int, then a getter here of the same shape. If the table member does not
	/// exist, the getter will not compile.
	/// </summary>
	public static int CITY_Item_Reserve34 { get { return table.CITY_Item_Reserve34; } }
}
}
