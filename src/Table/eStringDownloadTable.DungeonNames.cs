/*
 * Exposes a long run of named int values as get-only static properties of the static partial class
 * eStringDownloadTable. Each getter reads the member with the identical name on table and returns
 * it. Nothing is cached or computed here, so every read goes back to table and reflects whatever
 * table holds at that moment. The properties are independent of one another, so they may be read
 * in any order and any number of times. They fall into groups by name prefix, and inside each
 * group a numeric suffix counts up in steps of one.
 */
namespace Table
{
public static partial class eStringDownloadTable
{

/// <summary>
/// The first group, NAME_EVTD_T001, has six properties numbered _05 through _10. Like every
/// property below it, this one has only a getter, so callers cannot assign a value through this
/// class. Each access reads table's member again, so a change to table is visible on the next read
/// without any refresh here.
/// </summary>
public static int NAME_EVTD_T001_05 {get { return table.NAME_EVTD_T001_05; }}
/// <summary>
/// Each line names its member twice, once as the property and once on table. If an edited line
/// names two different members, it still compiles but returns the other member's value. For
/// example, a copy of this line renamed to _09 but still reading _06 would compile and return _06's
/// value.
/// </summary>
public static int NAME_EVTD_T001_06 {get { return table.NAME_EVTD_T001_06; }}
public static int NAME_EVTD_T001_07 {get { return table.NAME_EVTD_T001_07; }}
public static int NAME_EVTD_T001_08 {get { return table.NAME_EVTD_T001_08; }}
public static int NAME_EVTD_T001_09 {get { return table.NAME_EVTD_T001_09; }}
public static int NAME_EVTD_T001_10 {get { return table.NAME_EVTD_T001_10; }}
/// <summary>
/// NAME_DunCoop0000 has ten properties, _00 through _09. It is the only group in this list whose
/// numbering starts at _00, so the tenth entry here is _09, not _10.
/// </summary>
public static int NAME_DunCoop0000_00 {get { return table.NAME_DunCoop0000_00; }}
public static int NAME_DunCoop0000_01 {get { return table.NAME_DunCoop0000_01; }}
public static int NAME_DunCoop0000_02 {get { return table.NAME_DunCoop0000_02; }}
public static int NAME_DunCoop0000_03 {get { return table.NAME_DunCoop0000_03; }}
public static int NAME_DunCoop0000_04 {get { return table.NAME_DunCoop0000_04; }}
public static int NAME_DunCoop0000_05 {get { return table.NAME_DunCoop0000_05; }}
public static int NAME_DunCoop0000_06 {get { return table.NAME_DunCoop0000_06; }}
public static int NAME_DunCoop0000_07 {get { return table.NAME_DunCoop0000_07; }}
public static int NAME_DunCoop0000_08 {get { return table.NAME_DunCoop0000_08; }}
/// <summary>
/// This is the last DunCoop0000 entry, and the NAME_NMLD groups follow. Each of those has an R
/// number of three digits and then a two-digit entry suffix.
/// </summary>
public static int NAME_DunCoop0000_09 {get { return table.NAME_DunCoop0000_09; }}
/// <summary>
/// NAME_NMLD_R000 has three entries, _01 to _03. The DUNGEON_NOTE_NMLD_R000 group near the end uses
/// the same three suffixes.
/// </summary>
public static int NAME_NMLD_R000_01 {get { return table.NAME_NMLD_R000_01; }}
public static int NAME_NMLD_R000_02 {get { return table.NAME_NMLD_R000_02; }}
public static int NAME_NMLD_R000_03 {get { return table.NAME_NMLD_R000_03; }}
/// <summary>
/// R001 through R010 each hold ten entries, _01 to _10. To add one, the member with exactly this
/// name must exist on table first. Otherwise the getter refers to something that does not exist and
/// the class fails to compile.
/// </summary>
public static int NAME_NMLD_R001_01 {get { return table.NAME_NMLD_R001_01; }}
public static int NAME_NMLD_R001_02 {get { return table.NAME_NMLD_R001_02; }}
public static int NAME_NMLD_R001_03 {get { return table.NAME_NMLD_R001_03; }}
public static int NAME_NMLD_R001_04 {get { return table.NAME_NMLD_R001_04; }}
public static int NAME_NMLD_R001_05 {get { return table.NAME_NMLD_R001_05; }}
public static int NAME_NMLD_R001_06 {get { return table.NAME_NMLD_R001_06; }}
public static int NAME_NMLD_R001_07 {get { return table.NAME_NMLD_R001_07; }}
public static int NAME_NMLD_R001_08 {get { return table.NAME_NMLD_R001_08; }}
public static int NAME_NMLD_R001_09 {get { return table.NAME_NMLD_R001_09; }}
public static int NAME_NMLD_R001_10 {get { return table.NAME_NMLD_R001_10; }}
/// <summary>
/// R002 follows the ten-entry pattern of R001. The matching DUNGEON_NOTE_NMLD_R002 group at the end
/// of the list runs only from _01 to _09.
/// </summary>
public static int NAME_NMLD_R002_01 {get { return table.NAME_NMLD_R002_01; }}
public static int NAME_NMLD_R002_02 {get { return table.NAME_NMLD_R002_02; }}
public static int NAME_NMLD_R002_03 {get { return table.NAME_NMLD_R002_03; }}
public static int NAME_NMLD_R002_04 {get { return table.NAME_NMLD_R002_04; }}
public static int NAME_NMLD_R002_05 {get { return table.NAME_NMLD_R002_05; }}
public static int NAME_NMLD_R002_06 {get { return table.NAME_NMLD_R002_06; }}
public static int NAME_NMLD_R002_07 {get { return table.NAME_NMLD_R002_07; }}
public static int NAME_NMLD_R002_08 {get { return table.NAME_NMLD_R002_08; }}
public static int NAME_NMLD_R002_09 {get { return table.NAME_NMLD_R002_09; }}
public static int NAME_NMLD_R002_10 {get { return table.NAME_NMLD_R002_10; }}
public static int NAME_NMLD_R003_01 {get { return table.NAME_NMLD_R003_01; }}
public static int NAME_NMLD_R003_02 {get { return table.NAME_NMLD_R003_02; }}
public static int NAME_NMLD_R003_03 {get { return table.NAME_NMLD_R003_03; }}
public static int NAME_NMLD_R003_04 {get { return table.NAME_NMLD_R003_04; }}
public static int NAME_NMLD_R003_05 {get { return table.NAME_NMLD_R003_05; }}
public static int NAME_NMLD_R003_06 {get { return table.NAME_NMLD_R003_06; }}
public static int NAME_NMLD_R003_07 {get { return table.NAME_NMLD_R003_07; }}
public static int NAME_NMLD_R003_08 {get { return table.NAME_NMLD_R003_08; }}
public static int NAME_NMLD_R003_09 {get { return table.NAME_NMLD_R003_09; }}
public static int NAME_NMLD_R003_10 {get { return table.NAME_NMLD_R003_10; }}
/// <summary>
/// Each getter is a plain member read with no branching, so its result does not depend on which
/// other properties have been read before it. Two properties with different names read different
/// members of table, but nothing here keeps their values distinct.
/// </summary>
public static int NAME_NMLD_R004_01 {get { return table.NAME_NMLD_R004_01; }}
public static int NAME_NMLD_R004_02 {get { return table.NAME_NMLD_R004_02; }}
public static int NAME_NMLD_R004_03 {get { return table.NAME_NMLD_R004_03; }}
public static int NAME_NMLD_R004_04 {get { return table.NAME_NMLD_R004_04; }}
public static int NAME_NMLD_R004_05 {get { return table.NAME_NMLD_R004_05; }}
public static int NAME_NMLD_R004_06 {get { return table.NAME_NMLD_R004_06; }}
public static int NAME_NMLD_R004_07 {get { return table.NAME_NMLD_R004_07; }}
public static int NAME_NMLD_R004_08 {get { return table.NAME_NMLD_R004_08; }}
public static int NAME_NMLD_R004_09 {get { return table.NAME_NMLD_R004_09; }}
public static int NAME_NMLD_R004_10 {get { return table.NAME_NMLD_R004_10; }}
public static int NAME_NMLD_R005_01 {get { return table.NAME_NMLD_R005_01; }}
public static int NAME_NMLD_R005_02 {get { return table.NAME_NMLD_R005_02; }}
public static int NAME_NMLD_R005_03 {get { return table.NAME_NMLD_R005_03; }}
public static int NAME_NMLD_R005_04 {get { return table.NAME_NMLD_R005_04; }}
public static int NAME_NMLD_R005_05 {get { return table.NAME_NMLD_R005_05; }}
public static int NAME_NMLD_R005_06 {get { return table.NAME_NMLD_R005_06; }}
public static int NAME_NMLD_R005_07 {get { return table.NAME_NMLD_R005_07; }}
public static int NAME_NMLD_R005_08 {get { return table.NAME_NMLD_R005_08; }}
public static int NAME_NMLD_R005_09 {get { return table.NAME_NMLD_R005_09; }}
public static int NAME_NMLD_R005_10 {get { return table.NAME_NMLD_R005_10; }}
/// <summary>
/// R006 keeps the same ten-entry layout. The suffix is zero-padded to two digits, so _10 sorts
/// after _09 in a plain text sort of these names.
/// </summary>
public static int NAME_NMLD_R006_01 {get { return table.NAME_NMLD_R006_01; }}
public static int NAME_NMLD_R006_02 {get { return table.NAME_NMLD_R006_02; }}
public static int NAME_NMLD_R006_03 {get { return table.NAME_NMLD_R006_03; }}
public static int NAME_NMLD_R006_04 {get { return table.NAME_NMLD_R006_04; }}
public static int NAME_NMLD_R006_05 {get { return table.NAME_NMLD_R006_05; }}
public static int NAME_NMLD_R006_06 {get { return table.NAME_NMLD_R006_06; }}
public static int NAME_NMLD_R006_07 {get { return table.NAME_NMLD_R006_07; }}
public static int NAME_NMLD_R006_08 {get { return table.NAME_NMLD_R006_08; }}
public static int NAME_NMLD_R006_09 {get { return table.NAME_NMLD_R006_09; }}
public static int NAME_NMLD_R006_10 {get { return table.NAME_NMLD_R006_10; }}
public static int NAME_NMLD_R007_01 {get { return table.NAME_NMLD_R007_01; }}
public static int NAME_NMLD_R007_02 {get { return table.NAME_NMLD_R007_02; }}
public static int NAME_NMLD_R007_03 {get { return table.NAME_NMLD_R007_03; }}
public static int NAME_NMLD_R007_04 {get { return table.NAME_NMLD_R007_04; }}
public static int NAME_NMLD_R007_05 {get { return table.NAME_NMLD_R007_05; }}
public static int NAME_NMLD_R007_06 {get { return table.NAME_NMLD_R007_06; }}
public static int NAME_NMLD_R007_07 {get { return table.NAME_NMLD_R007_07; }}
public static int NAME_NMLD_R007_08 {get { return table.NAME_NMLD_R007_08; }}
public static int NAME_NMLD_R007_09 {get { return table.NAME_NMLD_R007_09; }}
public static int NAME_NMLD_R007_10 {get { return table.NAME_NMLD_R007_10; }}
public static int NAME_NMLD_R008_01 {get { return table.NAME_NMLD_R008_01; }}
public static int NAME_NMLD_R008_02 {get { return table.NAME_NMLD_R008_02; }}
public static int NAME_NMLD_R008_03 {get { return table.NAME_NMLD_R008_03; }}
public static int NAME_NMLD_R008_04 {get { return table.NAME_NMLD_R008_04; }}
public static int NAME_NMLD_R008_05 {get { return table.NAME_NMLD_R008_05; }}
public static int NAME_NMLD_R008_06 {get { return table.NAME_NMLD_R008_06; }}
public static int NAME_NMLD_R008_07 {get { return table.NAME_NMLD_R008_07; }}
public static int NAME_NMLD_R008_08 {get { return table.NAME_NMLD_R008_08; }}
public static int NAME_NMLD_R008_09 {get { return table.NAME_NMLD_R008_09; }}
public static int NAME_NMLD_R008_10 {get { return table.NAME_NMLD_R008_10; }}
public static int NAME_NMLD_R009_01 {get { return table.NAME_NMLD_R009_01; }}
public static int NAME_NMLD_R009_02 {get { return table.NAME_NMLD_R009_02; }}
public static int NAME_NMLD_R009_03 {get { return table.NAME_NMLD_R009_03; }}
public static int NAME_NMLD_R009_04 {get { return table.NAME_NMLD_R009_04; }}
public static int NAME_NMLD_R009_05 {get { return table.NAME_NMLD_R009_05; }}
public static int NAME_NMLD_R009_06 {get { return table.NAME_NMLD_R009_06; }}
public static int NAME_NMLD_R009_07 {get { return table.NAME_NMLD_R009_07; }}
public static int NAME_NMLD_R009_08 {get { return table.NAME_NMLD_R009_08; }}
public static int NAME_NMLD_R009_09 {get { return table.NAME_NMLD_R009_09; }}
public static int NAME_NMLD_R009_10 {get { return table.NAME_NMLD_R009_10; }}
/// <summary>
/// R010 is the last of the ten consecutive ten-entry groups that start at R001. It runs from _01 to
/// _10 like the others.
/// </summary>
public static int NAME_NMLD_R010_01 {get { return table.NAME_NMLD_R010_01; }}
public static int NAME_NMLD_R010_02 {get { return table.NAME_NMLD_R010_02; }}
public static int NAME_NMLD_R010_03 {get { return table.NAME_NMLD_R010_03; }}
public static int NAME_NMLD_R010_04 {get { return table.NAME_NMLD_R010_04; }}
public static int NAME_NMLD_R010_05 {get { return table.NAME_NMLD_R010_05; }}
public static int NAME_NMLD_R010_06 {get { return table.NAME_NMLD_R010_06; }}
public static int NAME_NMLD_R010_07 {get { return table.NAME_NMLD_R010_07; }}
public static int NAME_NMLD_R010_08 {get { return table.NAME_NMLD_R010_08; }}
public static int NAME_NMLD_R010_09 {get { return table.NAME_NMLD_R010_09; }}
public static int NAME_NMLD_R010_10 {get { return table.NAME_NMLD_R010_10; }}
/// <summary>
/// R011, R012 and R013 each have only five entries, _01 to _05. A reader expecting ten per group,
/// as in R001 to R010, finds no _06 through _10 names under these three prefixes.
/// </summary>
public static int NAME_NMLD_R011_01 {get { return table.NAME_NMLD_R011_01; }}
public static int NAME_NMLD_R011_02 {get { return table.NAME_NMLD_R011_02; }}
public static int NAME_NMLD_R011_03 {get { return table.NAME_NMLD_R011_03; }}
public static int NAME_NMLD_R011_04 {get { return table.NAME_NMLD_R011_04; }}
public static int NAME_NMLD_R011_05 {get { return table.NAME_NMLD_R011_05; }}
public static int NAME_NMLD_R012_01 {get { return table.NAME_NMLD_R012_01; }}
public static int NAME_NMLD_R012_02 {get { return table.NAME_NMLD_R012_02; }}
public static int NAME_NMLD_R012_03 {get { return table.NAME_NMLD_R012_03; }}
public static int NAME_NMLD_R012_04 {get { return table.NAME_NMLD_R012_04; }}
public static int NAME_NMLD_R012_05 {get { return table.NAME_NMLD_R012_05; }}
public static int NAME_NMLD_R013_01 {get { return table.NAME_NMLD_R013_01; }}
public static int NAME_NMLD_R013_02 {get { return table.NAME_NMLD_R013_02; }}
public static int NAME_NMLD_R013_03 {get { return table.NAME_NMLD_R013_03; }}
public static int NAME_NMLD_R013_04 {get { return table.NAME_NMLD_R013_04; }}
public static int NAME_NMLD_R013_05 {get { return table.NAME_NMLD_R013_05; }}
/// <summary>
/// R014 and R015 return to ten entries each, _01 to _10. R015_10 is the highest NAME_NMLD name in
/// the list.
/// </summary>
public static int NAME_NMLD_R014_01 {get { return table.NAME_NMLD_R014_01; }}
public static int NAME_NMLD_R014_02 {get { return table.NAME_NMLD_R014_02; }}
public static int NAME_NMLD_R014_03 {get { return table.NAME_NMLD_R014_03; }}
public static int NAME_NMLD_R014_04 {get { return table.NAME_NMLD_R014_04; }}
public static int NAME_NMLD_R014_05 {get { return table.NAME_NMLD_R014_05; }}
public static int NAME_NMLD_R014_06 {get { return table.NAME_NMLD_R014_06; }}
public static int NAME_NMLD_R014_07 {get { return table.NAME_NMLD_R014_07; }}
public static int NAME_NMLD_R014_08 {get { return table.NAME_NMLD_R014_08; }}
public static int NAME_NMLD_R014_09 {get { return table.NAME_NMLD_R014_09; }}
public static int NAME_NMLD_R014_10 {get { return table.NAME_NMLD_R014_10; }}
public static int NAME_NMLD_R015_01 {get { return table.NAME_NMLD_R015_01; }}
public static int NAME_NMLD_R015_02 {get { return table.NAME_NMLD_R015_02; }}
public static int NAME_NMLD_R015_03 {get { return table.NAME_NMLD_R015_03; }}
public static int NAME_NMLD_R015_04 {get { return table.NAME_NMLD_R015_04; }}
public static int NAME_NMLD_R015_05 {get { return table.NAME_NMLD_R015_05; }}
public static int NAME_NMLD_R015_06 {get { return table.NAME_NMLD_R015_06; }}
public static int NAME_NMLD_R015_07 {get { return table.NAME_NMLD_R015_07; }}
public static int NAME_NMLD_R015_08 {get { return table.NAME_NMLD_R015_08; }}
public static int NAME_NMLD_R015_09 {get { return table.NAME_NMLD_R015_09; }}
public static int NAME_NMLD_R015_10 {get { return table.NAME_NMLD_R015_10; }}
/// <summary>
/// The NAME_COPD properties are families of one name each with a two-digit LV suffix. DRAGON_PUPPY
/// has LV01 to LV03, and each later family has four levels. Each family's first two level numbers
/// repeat the last two of the family before it. For example, GREEN_DRAGON covers LV02 to LV05, and
/// FIRE_GIANT then starts at LV04 and ends at LV07.
/// </summary>
public static int NAME_COPD_DRAGON_PUPPY_LV01 {get { return table.NAME_COPD_DRAGON_PUPPY_LV01; }}
public static int NAME_COPD_DRAGON_PUPPY_LV02 {get { return table.NAME_COPD_DRAGON_PUPPY_LV02; }}
public static int NAME_COPD_DRAGON_PUPPY_LV03 {get { return table.NAME_COPD_DRAGON_PUPPY_LV03; }}
/// <summary>
/// GREEN_DRAGON_LV02 and LV03 share level numbers with DRAGON_PUPPY_LV02 and LV03. They are still
/// separate properties reading separate members of table, so the shared suffix does not by itself
/// tie their values together.
/// </summary>
public static int NAME_COPD_GREEN_DRAGON_LV02 {get { return table.NAME_COPD_GREEN_DRAGON_LV02; }}
public static int NAME_COPD_GREEN_DRAGON_LV03 {get { return table.NAME_COPD_GREEN_DRAGON_LV03; }}
public static int NAME_COPD_GREEN_DRAGON_LV04 {get { return table.NAME_COPD_GREEN_DRAGON_LV04; }}
public static int NAME_COPD_GREEN_DRAGON_LV05 {get { return table.NAME_COPD_GREEN_DRAGON_LV05; }}
/// <summary>
/// The overlap continues through the list. FIRE_GIANT spans LV04 to LV07, FROST_GIANT LV06 to LV09,
/// FIRE_DRAGON LV08 to LV11, COPPER_DAEMON LV10 to LV13 and ICE_DRAGON LV12 to LV15. Each family's
/// start is two levels above the previous family's start.
/// </summary>
public static int NAME_COPD_FIRE_GIANT_LV04 {get { return table.NAME_COPD_FIRE_GIANT_LV04; }}
public static int NAME_COPD_FIRE_GIANT_LV05 {get { return table.NAME_COPD_FIRE_GIANT_LV05; }}
public static int NAME_COPD_FIRE_GIANT_LV06 {get { return table.NAME_COPD_FIRE_GIANT_LV06; }}
public static int NAME_COPD_FIRE_GIANT_LV07 {get { return table.NAME_COPD_FIRE_GIANT_LV07; }}
public static int NAME_COPD_FROST_GIANT_LV06 {get { return table.NAME_COPD_FROST_GIANT_LV06; }}
public static int NAME_COPD_FROST_GIANT_LV07 {get { return table.NAME_COPD_FROST_GIANT_LV07; }}
public static int NAME_COPD_FROST_GIANT_LV08 {get { return table.NAME_COPD_FROST_GIANT_LV08; }}
public static int NAME_COPD_FROST_GIANT_LV09 {get { return table.NAME_COPD_FROST_GIANT_LV09; }}
public static int NAME_COPD_FIRE_DRAGON_LV08 {get { return table.NAME_COPD_FIRE_DRAGON_LV08; }}
public static int NAME_COPD_FIRE_DRAGON_LV09 {get { return table.NAME_COPD_FIRE_DRAGON_LV09; }}
public static int NAME_COPD_FIRE_DRAGON_LV10 {get { return table.NAME_COPD_FIRE_DRAGON_LV10; }}
public static int NAME_COPD_FIRE_DRAGON_LV11 {get { return table.NAME_COPD_FIRE_DRAGON_LV11; }}
public static int NAME_COPD_COPPER_DAEMON_LV10 {get { return table.NAME_COPD_COPPER_DAEMON_LV10; }}
public static int NAME_COPD_COPPER_DAEMON_LV11 {get { return table.NAME_COPD_COPPER_DAEMON_LV11; }}
public static int NAME_COPD_COPPER_DAEMON_LV12 {get { return table.NAME_COPD_COPPER_DAEMON_LV12; }}
public static int NAME_COPD_COPPER_DAEMON_LV13 {get { return table.NAME_COPD_COPPER_DAEMON_LV13; }}
public static int NAME_COPD_ICE_DRAGON_LV12 {get { return table.NAME_COPD_ICE_DRAGON_LV12; }}
public static int NAME_COPD_ICE_DRAGON_LV13 {get { return table.NAME_COPD_ICE_DRAGON_LV13; }}
public static int NAME_COPD_ICE_DRAGON_LV14 {get { return table.NAME_COPD_ICE_DRAGON_LV14; }}
public static int NAME_COPD_ICE_DRAGON_LV15 {get { return table.NAME_COPD_ICE_DRAGON_LV15; }}
/// <summary>
/// GREATER_DEMON covers LV14 to LV17, the highest level suffix in the file. With the three
/// DRAGON_PUPPY entries and seven families of four, the COPD group has thirty-one properties.
/// </summary>
public static int NAME_COPD_GREATER_DEMON_LV14 {get { return table.NAME_COPD_GREATER_DEMON_LV14; }}
public static int NAME_COPD_GREATER_DEMON_LV15 {get { return table.NAME_COPD_GREATER_DEMON_LV15; }}
public static int NAME_COPD_GREATER_DEMON_LV16 {get { return table.NAME_COPD_GREATER_DEMON_LV16; }}
public static int NAME_COPD_GREATER_DEMON_LV17 {get { return table.NAME_COPD_GREATER_DEMON_LV17; }}
/// <summary>
/// The next fifteen properties use five prefixes, MON, TUE, WED, FRI and SAS. Each has the numbers
/// 01, 02 and 03 followed by a fixed _01 suffix. This group also uses the NAME_EVTD prefix, but its
/// names have no T001 part, so it is distinct from the first group.
/// </summary>
public static int NAME_EVTD_MON01_01 {get { return table.NAME_EVTD_MON01_01; }}
public static int NAME_EVTD_MON02_01 {get { return table.NAME_EVTD_MON02_01; }}
public static int NAME_EVTD_MON03_01 {get { return table.NAME_EVTD_MON03_01; }}
public static int NAME_EVTD_TUE01_01 {get { return table.NAME_EVTD_TUE01_01; }}
public static int NAME_EVTD_TUE02_01 {get { return table.NAME_EVTD_TUE02_01; }}
public static int NAME_EVTD_TUE03_01 {get { return table.NAME_EVTD_TUE03_01; }}
public static int NAME_EVTD_WED01_01 {get { return table.NAME_EVTD_WED01_01; }}
public static int NAME_EVTD_WED02_01 {get { return table.NAME_EVTD_WED02_01; }}
public static int NAME_EVTD_WED03_01 {get { return table.NAME_EVTD_WED03_01; }}
public static int NAME_EVTD_FRI01_01 {get { return table.NAME_EVTD_FRI01_01; }}
public static int NAME_EVTD_FRI02_01 {get { return table.NAME_EVTD_FRI02_01; }}
public static int NAME_EVTD_FRI03_01 {get { return table.NAME_EVTD_FRI03_01; }}
/// <summary>
/// The SAS entries follow the same 01 to 03 pattern as the four prefixes before them. SAS03_01 is
/// the last of the fifteen.
/// </summary>
public static int NAME_EVTD_SAS01_01 {get { return table.NAME_EVTD_SAS01_01; }}
public static int NAME_EVTD_SAS02_01 {get { return table.NAME_EVTD_SAS02_01; }}
public static int NAME_EVTD_SAS03_01 {get { return table.NAME_EVTD_SAS03_01; }}
/// <summary>
/// NAME_EVED_MAP has fifteen entries, MAP01 to MAP15, with no underscore before the number. EVED
/// and EVTD differ by one letter and both prefixes appear here, so a mistyped prefix can silently
/// read a neighbouring group's member if one with that name exists.
/// </summary>
public static int NAME_EVED_MAP01 {get { return table.NAME_EVED_MAP01; }}
public static int NAME_EVED_MAP02 {get { return table.NAME_EVED_MAP02; }}
public static int NAME_EVED_MAP03 {get { return table.NAME_EVED_MAP03; }}
public static int NAME_EVED_MAP04 {get { return table.NAME_EVED_MAP04; }}
public static int NAME_EVED_MAP05 {get { return table.NAME_EVED_MAP05; }}
public static int NAME_EVED_MAP06 {get { return table.NAME_EVED_MAP06; }}
public static int NAME_EVED_MAP07 {get { return table.NAME_EVED_MAP07; }}
public static int NAME_EVED_MAP08 {get { return table.NAME_EVED_MAP08; }}
/// <summary>
/// MAP09 and MAP10 show the two-digit padding used throughout the group, which keeps the names in
/// numeric order under a text sort.
/// </summary>
public static int NAME_EVED_MAP09 {get { return table.NAME_EVED_MAP09; }}
public static int NAME_EVED_MAP10 {get { return table.NAME_EVED_MAP10; }}
public static int NAME_EVED_MAP11 {get { return table.NAME_EVED_MAP11; }}
public static int NAME_EVED_MAP12 {get { return table.NAME_EVED_MAP12; }}
public static int NAME_EVED_MAP13 {get { return table.NAME_EVED_MAP13; }}
public static int NAME_EVED_MAP14 {get { return table.NAME_EVED_MAP14; }}
public static int NAME_EVED_MAP15 {get { return table.NAME_EVED_MAP15; }}
/// <summary>
/// DUNGEON_NOTE_EMPTY is the only DUNGEON_NOTE property without a numeric suffix. Its value comes
/// from table like every other property, and nothing in this list gives it a special meaning.
/// </summary>
public static int DUNGEON_NOTE_EMPTY {get { return table.DUNGEON_NOTE_EMPTY; }}
/// <summary>
/// DUNGEON_NOTE_NMLD_TEST has ten entries, _01 to _10. Unlike the R groups, it has no R number, so
/// it does not line up with any NAME_NMLD group by suffix.
/// </summary>
public static int DUNGEON_NOTE_NMLD_TEST_01 {get { return table.DUNGEON_NOTE_NMLD_TEST_01; }}
public static int DUNGEON_NOTE_NMLD_TEST_02 {get { return table.DUNGEON_NOTE_NMLD_TEST_02; }}
public static int DUNGEON_NOTE_NMLD_TEST_03 {get { return table.DUNGEON_NOTE_NMLD_TEST_03; }}
public static int DUNGEON_NOTE_NMLD_TEST_04 {get { return table.DUNGEON_NOTE_NMLD_TEST_04; }}
public static int DUNGEON_NOTE_NMLD_TEST_05 {get { return table.DUNGEON_NOTE_NMLD_TEST_05; }}
public static int DUNGEON_NOTE_NMLD_TEST_06 {get { return table.DUNGEON_NOTE_NMLD_TEST_06; }}
public static int DUNGEON_NOTE_NMLD_TEST_07 {get { return table.DUNGEON_NOTE_NMLD_TEST_07; }}
public static int DUNGEON_NOTE_NMLD_TEST_08 {get { return table.DUNGEON_NOTE_NMLD_TEST_08; }}
public static int DUNGEON_NOTE_NMLD_TEST_09 {get { return table.DUNGEON_NOTE_NMLD_TEST_09; }}
public static int DUNGEON_NOTE_NMLD_TEST_10 {get { return table.DUNGEON_NOTE_NMLD_TEST_10; }}
/// <summary>
/// DUNGEON_NOTE_NMLD_R000 repeats the three suffixes of NAME_NMLD_R000, _01 to _03. Entries in the
/// two groups with the same suffix are still separate members of table.
/// </summary>
public static int DUNGEON_NOTE_NMLD_R000_01 {get { return table.DUNGEON_NOTE_NMLD_R000_01; }}
public static int DUNGEON_NOTE_NMLD_R000_02 {get { return table.DUNGEON_NOTE_NMLD_R000_02; }}
public static int DUNGEON_NOTE_NMLD_R000_03 {get { return table.DUNGEON_NOTE_NMLD_R000_03; }}
/// <summary>
/// DUNGEON_NOTE_NMLD_R001 has ten entries, _01 to _10, the same count as NAME_NMLD_R001.
/// </summary>
public static int DUNGEON_NOTE_NMLD_R001_01 {get { return table.DUNGEON_NOTE_NMLD_R001_01; }}
public static int DUNGEON_NOTE_NMLD_R001_02 {get { return table.DUNGEON_NOTE_NMLD_R001_02; }}
public static int DUNGEON_NOTE_NMLD_R001_03 {get { return table.DUNGEON_NOTE_NMLD_R001_03; }}
public static int DUNGEON_NOTE_NMLD_R001_04 {get { return table.DUNGEON_NOTE_NMLD_R001_04; }}
public static int DUNGEON_NOTE_NMLD_R001_05 {get { return table.DUNGEON_NOTE_NMLD_R001_05; }}
public static int DUNGEON_NOTE_NMLD_R001_06 {get { return table.DUNGEON_NOTE_NMLD_R001_06; }}
public static int DUNGEON_NOTE_NMLD_R001_07 {get { return table.DUNGEON_NOTE_NMLD_R001_07; }}
public static int DUNGEON_NOTE_NMLD_R001_08 {get { return table.DUNGEON_NOTE_NMLD_R001_08; }}
public static int DUNGEON_NOTE_NMLD_R001_09 {get { return table.DUNGEON_NOTE_NMLD_R001_09; }}
public static int DUNGEON_NOTE_NMLD_R001_10 {get { return table.DUNGEON_NOTE_NMLD_R001_10; }}
/// <summary>
/// DUNGEON_NOTE_NMLD_R002 runs from _01 to _09, nine entries. There is no DUNGEON_NOTE_NMLD_R002_10
/// property in this class.
/// </summary>
public static int DUNGEON_NOTE_NMLD_R002_01 {get { return table.DUNGEON_NOTE_NMLD_R002_01; }}
public static int DUNGEON_NOTE_NMLD_R002_02 {get { return table.DUNGEON_NOTE_NMLD_R002_02; }}
public static int DUNGEON_NOTE_NMLD_R002_03 {get { return table.DUNGEON_NOTE_NMLD_R002_03; }}
public static int DUNGEON_NOTE_NMLD_R002_04 {get { return table.DUNGEON_NOTE_NMLD_R002_04; }}
public static int DUNGEON_NOTE_NMLD_R002_05 {get { return table.DUNGEON_NOTE_NMLD_R002_05; }}
public static int DUNGEON_NOTE_NMLD_R002_06 {get { return table.DUNGEON_NOTE_NMLD_R002_06; }}
public static int DUNGEON_NOTE_NMLD_R002_07 {get { return table.DUNGEON_NOTE_NMLD_R002_07; }}
public static int DUNGEON_NOTE_NMLD_R002_08 {get { return table.DUNGEON_NOTE_NMLD_R002_08; }}
/// <summary>
/// This is the last property in the class. A new one belongs after this line and before the closing
/// brace, with a matching member added on table. C# accepts the semicolon that follows that closing
/// brace.
/// </summary>
public static int DUNGEON_NOTE_NMLD_R002_09 {get { return table.DUNGEON_NOTE_NMLD_R002_09; }}
};


}
