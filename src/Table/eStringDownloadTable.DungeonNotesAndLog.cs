/*
 * Exposes a long run of named int values as static read-only properties of eStringDownloadTable,
 * each forwarding to the member of the same name on table. Nothing is computed, cached, checked or
 * converted here: every getter shown reads its own member of table at the moment of the call and
 * returns it unchanged, so callers see whatever table holds then. The properties fall into runs
 * sharing a name prefix, DUNGEON_NOTE, STRINGDOWNLOADTABLE, DUNLog and DUNDialog, and declaration
 * order has no effect on behaviour. Adding an entry needs a matching member on table's type or the
 * build fails.
 */
namespace Table
{
	public static partial class eStringDownloadTable
	{
		/// <summary>
		/// Each property is a getter with no setter, so code going through this class can only
		/// read. The name on the left and the member read on the right are spelled identically
		/// throughout. Renaming only the left side changes what callers must write. Renaming only
		/// the right side either breaks the build or silently points callers at a different member
		/// of table.
		/// </summary>
		public static int DUNGEON_NOTE_NMLD_R002_10		{get{return table.DUNGEON_NOTE_NMLD_R002_10;}}
		/// <summary>
		/// The R003 to R010 runs each hold ten entries, suffixes _01 through _10, while R002
		/// appears here only as _10. When adding entries, keep the zero-padded three-digit run and
		/// two-digit suffix form. Callers bind to these exact identifiers at compile time, so a
		/// differently padded name is simply a different, unrelated property.
		/// </summary>
		public static int DUNGEON_NOTE_NMLD_R003_01		{get{return table.DUNGEON_NOTE_NMLD_R003_01;}}
		public static int DUNGEON_NOTE_NMLD_R003_02		{get{return table.DUNGEON_NOTE_NMLD_R003_02;}}
		public static int DUNGEON_NOTE_NMLD_R003_03		{get{return table.DUNGEON_NOTE_NMLD_R003_03;}}
		public static int DUNGEON_NOTE_NMLD_R003_04		{get{return table.DUNGEON_NOTE_NMLD_R003_04;}}
		public static int DUNGEON_NOTE_NMLD_R003_05		{get{return table.DUNGEON_NOTE_NMLD_R003_05;}}
		public static int DUNGEON_NOTE_NMLD_R003_06		{get{return table.DUNGEON_NOTE_NMLD_R003_06;}}
		public static int DUNGEON_NOTE_NMLD_R003_07		{get{return table.DUNGEON_NOTE_NMLD_R003_07;}}
		public static int DUNGEON_NOTE_NMLD_R003_08		{get{return table.DUNGEON_NOTE_NMLD_R003_08;}}
		public static int DUNGEON_NOTE_NMLD_R003_09		{get{return table.DUNGEON_NOTE_NMLD_R003_09;}}
		public static int DUNGEON_NOTE_NMLD_R003_10		{get{return table.DUNGEON_NOTE_NMLD_R003_10;}}
		/// <summary>
		/// Every line in these runs has the same shape: a static int getter returning table's
		/// same-named member. A change to one line affects only that property, and no property
		/// reads another property, so there is no chain of lookups to keep in order.
		/// </summary>
		public static int DUNGEON_NOTE_NMLD_R004_01		{get{return table.DUNGEON_NOTE_NMLD_R004_01;}}
		public static int DUNGEON_NOTE_NMLD_R004_02		{get{return table.DUNGEON_NOTE_NMLD_R004_02;}}
		public static int DUNGEON_NOTE_NMLD_R004_03		{get{return table.DUNGEON_NOTE_NMLD_R004_03;}}
		public static int DUNGEON_NOTE_NMLD_R004_04		{get{return table.DUNGEON_NOTE_NMLD_R004_04;}}
		public static int DUNGEON_NOTE_NMLD_R004_05		{get{return table.DUNGEON_NOTE_NMLD_R004_05;}}
		public static int DUNGEON_NOTE_NMLD_R004_06		{get{return table.DUNGEON_NOTE_NMLD_R004_06;}}
		public static int DUNGEON_NOTE_NMLD_R004_07		{get{return table.DUNGEON_NOTE_NMLD_R004_07;}}
		public static int DUNGEON_NOTE_NMLD_R004_08		{get{return table.DUNGEON_NOTE_NMLD_R004_08;}}
		public static int DUNGEON_NOTE_NMLD_R004_09		{get{return table.DUNGEON_NOTE_NMLD_R004_09;}}
		public static int DUNGEON_NOTE_NMLD_R004_10		{get{return table.DUNGEON_NOTE_NMLD_R004_10;}}
		public static int DUNGEON_NOTE_NMLD_R005_01		{get{return table.DUNGEON_NOTE_NMLD_R005_01;}}
		public static int DUNGEON_NOTE_NMLD_R005_02		{get{return table.DUNGEON_NOTE_NMLD_R005_02;}}
		public static int DUNGEON_NOTE_NMLD_R005_03		{get{return table.DUNGEON_NOTE_NMLD_R005_03;}}
		public static int DUNGEON_NOTE_NMLD_R005_04		{get{return table.DUNGEON_NOTE_NMLD_R005_04;}}
		public static int DUNGEON_NOTE_NMLD_R005_05		{get{return table.DUNGEON_NOTE_NMLD_R005_05;}}
		public static int DUNGEON_NOTE_NMLD_R005_06		{get{return table.DUNGEON_NOTE_NMLD_R005_06;}}
		public static int DUNGEON_NOTE_NMLD_R005_07		{get{return table.DUNGEON_NOTE_NMLD_R005_07;}}
		public static int DUNGEON_NOTE_NMLD_R005_08		{get{return table.DUNGEON_NOTE_NMLD_R005_08;}}
		public static int DUNGEON_NOTE_NMLD_R005_09		{get{return table.DUNGEON_NOTE_NMLD_R005_09;}}
		public static int DUNGEON_NOTE_NMLD_R005_10		{get{return table.DUNGEON_NOTE_NMLD_R005_10;}}
		public static int DUNGEON_NOTE_NMLD_R006_01		{get{return table.DUNGEON_NOTE_NMLD_R006_01;}}
		public static int DUNGEON_NOTE_NMLD_R006_02		{get{return table.DUNGEON_NOTE_NMLD_R006_02;}}
		public static int DUNGEON_NOTE_NMLD_R006_03		{get{return table.DUNGEON_NOTE_NMLD_R006_03;}}
		public static int DUNGEON_NOTE_NMLD_R006_04		{get{return table.DUNGEON_NOTE_NMLD_R006_04;}}
		public static int DUNGEON_NOTE_NMLD_R006_05		{get{return table.DUNGEON_NOTE_NMLD_R006_05;}}
		public static int DUNGEON_NOTE_NMLD_R006_06		{get{return table.DUNGEON_NOTE_NMLD_R006_06;}}
		public static int DUNGEON_NOTE_NMLD_R006_07		{get{return table.DUNGEON_NOTE_NMLD_R006_07;}}
		public static int DUNGEON_NOTE_NMLD_R006_08		{get{return table.DUNGEON_NOTE_NMLD_R006_08;}}
		public static int DUNGEON_NOTE_NMLD_R006_09		{get{return table.DUNGEON_NOTE_NMLD_R006_09;}}
		public static int DUNGEON_NOTE_NMLD_R006_10		{get{return table.DUNGEON_NOTE_NMLD_R006_10;}}
		public static int DUNGEON_NOTE_NMLD_R007_01		{get{return table.DUNGEON_NOTE_NMLD_R007_01;}}
		public static int DUNGEON_NOTE_NMLD_R007_02		{get{return table.DUNGEON_NOTE_NMLD_R007_02;}}
		public static int DUNGEON_NOTE_NMLD_R007_03		{get{return table.DUNGEON_NOTE_NMLD_R007_03;}}
		public static int DUNGEON_NOTE_NMLD_R007_04		{get{return table.DUNGEON_NOTE_NMLD_R007_04;}}
		public static int DUNGEON_NOTE_NMLD_R007_05		{get{return table.DUNGEON_NOTE_NMLD_R007_05;}}
		public static int DUNGEON_NOTE_NMLD_R007_06		{get{return table.DUNGEON_NOTE_NMLD_R007_06;}}
		public static int DUNGEON_NOTE_NMLD_R007_07		{get{return table.DUNGEON_NOTE_NMLD_R007_07;}}
		public static int DUNGEON_NOTE_NMLD_R007_08		{get{return table.DUNGEON_NOTE_NMLD_R007_08;}}
		public static int DUNGEON_NOTE_NMLD_R007_09		{get{return table.DUNGEON_NOTE_NMLD_R007_09;}}
		public static int DUNGEON_NOTE_NMLD_R007_10		{get{return table.DUNGEON_NOTE_NMLD_R007_10;}}
		public static int DUNGEON_NOTE_NMLD_R008_01		{get{return table.DUNGEON_NOTE_NMLD_R008_01;}}
		public static int DUNGEON_NOTE_NMLD_R008_02		{get{return table.DUNGEON_NOTE_NMLD_R008_02;}}
		public static int DUNGEON_NOTE_NMLD_R008_03		{get{return table.DUNGEON_NOTE_NMLD_R008_03;}}
		public static int DUNGEON_NOTE_NMLD_R008_04		{get{return table.DUNGEON_NOTE_NMLD_R008_04;}}
		public static int DUNGEON_NOTE_NMLD_R008_05		{get{return table.DUNGEON_NOTE_NMLD_R008_05;}}
		public static int DUNGEON_NOTE_NMLD_R008_06		{get{return table.DUNGEON_NOTE_NMLD_R008_06;}}
		public static int DUNGEON_NOTE_NMLD_R008_07		{get{return table.DUNGEON_NOTE_NMLD_R008_07;}}
		public static int DUNGEON_NOTE_NMLD_R008_08		{get{return table.DUNGEON_NOTE_NMLD_R008_08;}}
		public static int DUNGEON_NOTE_NMLD_R008_09		{get{return table.DUNGEON_NOTE_NMLD_R008_09;}}
		public static int DUNGEON_NOTE_NMLD_R008_10		{get{return table.DUNGEON_NOTE_NMLD_R008_10;}}
		public static int DUNGEON_NOTE_NMLD_R009_01		{get{return table.DUNGEON_NOTE_NMLD_R009_01;}}
		public static int DUNGEON_NOTE_NMLD_R009_02		{get{return table.DUNGEON_NOTE_NMLD_R009_02;}}
		public static int DUNGEON_NOTE_NMLD_R009_03		{get{return table.DUNGEON_NOTE_NMLD_R009_03;}}
		public static int DUNGEON_NOTE_NMLD_R009_04		{get{return table.DUNGEON_NOTE_NMLD_R009_04;}}
		public static int DUNGEON_NOTE_NMLD_R009_05		{get{return table.DUNGEON_NOTE_NMLD_R009_05;}}
		public static int DUNGEON_NOTE_NMLD_R009_06		{get{return table.DUNGEON_NOTE_NMLD_R009_06;}}
		public static int DUNGEON_NOTE_NMLD_R009_07		{get{return table.DUNGEON_NOTE_NMLD_R009_07;}}
		public static int DUNGEON_NOTE_NMLD_R009_08		{get{return table.DUNGEON_NOTE_NMLD_R009_08;}}
		public static int DUNGEON_NOTE_NMLD_R009_09		{get{return table.DUNGEON_NOTE_NMLD_R009_09;}}
		public static int DUNGEON_NOTE_NMLD_R009_10		{get{return table.DUNGEON_NOTE_NMLD_R009_10;}}
		public static int DUNGEON_NOTE_NMLD_R010_01		{get{return table.DUNGEON_NOTE_NMLD_R010_01;}}
		public static int DUNGEON_NOTE_NMLD_R010_02		{get{return table.DUNGEON_NOTE_NMLD_R010_02;}}
		public static int DUNGEON_NOTE_NMLD_R010_03		{get{return table.DUNGEON_NOTE_NMLD_R010_03;}}
		public static int DUNGEON_NOTE_NMLD_R010_04		{get{return table.DUNGEON_NOTE_NMLD_R010_04;}}
		public static int DUNGEON_NOTE_NMLD_R010_05		{get{return table.DUNGEON_NOTE_NMLD_R010_05;}}
		public static int DUNGEON_NOTE_NMLD_R010_06		{get{return table.DUNGEON_NOTE_NMLD_R010_06;}}
		public static int DUNGEON_NOTE_NMLD_R010_07		{get{return table.DUNGEON_NOTE_NMLD_R010_07;}}
		public static int DUNGEON_NOTE_NMLD_R010_08		{get{return table.DUNGEON_NOTE_NMLD_R010_08;}}
		public static int DUNGEON_NOTE_NMLD_R010_09		{get{return table.DUNGEON_NOTE_NMLD_R010_09;}}
		public static int DUNGEON_NOTE_NMLD_R010_10		{get{return table.DUNGEON_NOTE_NMLD_R010_10;}}
		/// <summary>
		/// From R011 through R014 each run stops at _05, five entries each rather than ten. These
		/// properties offer no lookup by number. A caller stepping through suffixes _01 to _10 for
		/// these rows has no _06 to _10 to reach, and the attempt fails at compile time rather than
		/// at run time.
		/// </summary>
		public static int DUNGEON_NOTE_NMLD_R011_01		{get{return table.DUNGEON_NOTE_NMLD_R011_01;}}
		public static int DUNGEON_NOTE_NMLD_R011_02		{get{return table.DUNGEON_NOTE_NMLD_R011_02;}}
		public static int DUNGEON_NOTE_NMLD_R011_03		{get{return table.DUNGEON_NOTE_NMLD_R011_03;}}
		public static int DUNGEON_NOTE_NMLD_R011_04		{get{return table.DUNGEON_NOTE_NMLD_R011_04;}}
		public static int DUNGEON_NOTE_NMLD_R011_05		{get{return table.DUNGEON_NOTE_NMLD_R011_05;}}
		public static int DUNGEON_NOTE_NMLD_R012_01		{get{return table.DUNGEON_NOTE_NMLD_R012_01;}}
		public static int DUNGEON_NOTE_NMLD_R012_02		{get{return table.DUNGEON_NOTE_NMLD_R012_02;}}
		public static int DUNGEON_NOTE_NMLD_R012_03		{get{return table.DUNGEON_NOTE_NMLD_R012_03;}}
		public static int DUNGEON_NOTE_NMLD_R012_04		{get{return table.DUNGEON_NOTE_NMLD_R012_04;}}
		public static int DUNGEON_NOTE_NMLD_R012_05		{get{return table.DUNGEON_NOTE_NMLD_R012_05;}}
		public static int DUNGEON_NOTE_NMLD_R013_01		{get{return table.DUNGEON_NOTE_NMLD_R013_01;}}
		public static int DUNGEON_NOTE_NMLD_R013_02		{get{return table.DUNGEON_NOTE_NMLD_R013_02;}}
		public static int DUNGEON_NOTE_NMLD_R013_03		{get{return table.DUNGEON_NOTE_NMLD_R013_03;}}
		public static int DUNGEON_NOTE_NMLD_R013_04		{get{return table.DUNGEON_NOTE_NMLD_R013_04;}}
		public static int DUNGEON_NOTE_NMLD_R013_05		{get{return table.DUNGEON_NOTE_NMLD_R013_05;}}
		public static int DUNGEON_NOTE_NMLD_R014_01		{get{return table.DUNGEON_NOTE_NMLD_R014_01;}}
		public static int DUNGEON_NOTE_NMLD_R014_02		{get{return table.DUNGEON_NOTE_NMLD_R014_02;}}
		public static int DUNGEON_NOTE_NMLD_R014_03		{get{return table.DUNGEON_NOTE_NMLD_R014_03;}}
		public static int DUNGEON_NOTE_NMLD_R014_04		{get{return table.DUNGEON_NOTE_NMLD_R014_04;}}
		public static int DUNGEON_NOTE_NMLD_R014_05		{get{return table.DUNGEON_NOTE_NMLD_R014_05;}}
		/// <summary>
		/// R015 returns to the ten-entry pattern, _01 to _10, and is the last DUNGEON_NOTE_NMLD run
		/// declared here. Counting R002 through R015, the NMLD entries total 111: one for R002,
		/// eighty for R003 to R010, twenty for R011 to R014 and ten for R015.
		/// </summary>
		public static int DUNGEON_NOTE_NMLD_R015_01		{get{return table.DUNGEON_NOTE_NMLD_R015_01;}}
		public static int DUNGEON_NOTE_NMLD_R015_02		{get{return table.DUNGEON_NOTE_NMLD_R015_02;}}
		public static int DUNGEON_NOTE_NMLD_R015_03		{get{return table.DUNGEON_NOTE_NMLD_R015_03;}}
		public static int DUNGEON_NOTE_NMLD_R015_04		{get{return table.DUNGEON_NOTE_NMLD_R015_04;}}
		public static int DUNGEON_NOTE_NMLD_R015_05		{get{return table.DUNGEON_NOTE_NMLD_R015_05;}}
		public static int DUNGEON_NOTE_NMLD_R015_06		{get{return table.DUNGEON_NOTE_NMLD_R015_06;}}
		public static int DUNGEON_NOTE_NMLD_R015_07		{get{return table.DUNGEON_NOTE_NMLD_R015_07;}}
		public static int DUNGEON_NOTE_NMLD_R015_08		{get{return table.DUNGEON_NOTE_NMLD_R015_08;}}
		public static int DUNGEON_NOTE_NMLD_R015_09		{get{return table.DUNGEON_NOTE_NMLD_R015_09;}}
		public static int DUNGEON_NOTE_NMLD_R015_10		{get{return table.DUNGEON_NOTE_NMLD_R015_10;}}
		/// <summary>
		/// These five entries are numbered 186 to 190. The numeric tail is part of the identifier
		/// only. Nothing derives 186 or any other number from the name at run time, and the value
		/// returned is whatever table.STRINGDOWNLOADTABLE_186, and so on, currently holds.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_186		{get{return table.STRINGDOWNLOADTABLE_186;}}
		public static int STRINGDOWNLOADTABLE_187		{get{return table.STRINGDOWNLOADTABLE_187;}}
		public static int STRINGDOWNLOADTABLE_188		{get{return table.STRINGDOWNLOADTABLE_188;}}
		public static int STRINGDOWNLOADTABLE_189		{get{return table.STRINGDOWNLOADTABLE_189;}}
		public static int STRINGDOWNLOADTABLE_190		{get{return table.STRINGDOWNLOADTABLE_190;}}
		/// <summary>
		/// The EVTD entries come in five groups, MON, TUE, WED, FRI and SAS, each with members 01
		/// to 03 that all end in _01, for fifteen properties in total. Each group is declared in
		/// ascending order, but callers name the property directly, so order carries no meaning.
		/// </summary>
		public static int DUNGEON_NOTE_EVTD_MON01_01		{get{return table.DUNGEON_NOTE_EVTD_MON01_01;}}
		public static int DUNGEON_NOTE_EVTD_MON02_01		{get{return table.DUNGEON_NOTE_EVTD_MON02_01;}}
		public static int DUNGEON_NOTE_EVTD_MON03_01		{get{return table.DUNGEON_NOTE_EVTD_MON03_01;}}
		public static int DUNGEON_NOTE_EVTD_TUE01_01		{get{return table.DUNGEON_NOTE_EVTD_TUE01_01;}}
		public static int DUNGEON_NOTE_EVTD_TUE02_01		{get{return table.DUNGEON_NOTE_EVTD_TUE02_01;}}
		public static int DUNGEON_NOTE_EVTD_TUE03_01		{get{return table.DUNGEON_NOTE_EVTD_TUE03_01;}}
		public static int DUNGEON_NOTE_EVTD_WED01_01		{get{return table.DUNGEON_NOTE_EVTD_WED01_01;}}
		public static int DUNGEON_NOTE_EVTD_WED02_01		{get{return table.DUNGEON_NOTE_EVTD_WED02_01;}}
		public static int DUNGEON_NOTE_EVTD_WED03_01		{get{return table.DUNGEON_NOTE_EVTD_WED03_01;}}
		public static int DUNGEON_NOTE_EVTD_FRI01_01		{get{return table.DUNGEON_NOTE_EVTD_FRI01_01;}}
		public static int DUNGEON_NOTE_EVTD_FRI02_01		{get{return table.DUNGEON_NOTE_EVTD_FRI02_01;}}
		public static int DUNGEON_NOTE_EVTD_FRI03_01		{get{return table.DUNGEON_NOTE_EVTD_FRI03_01;}}
		public static int DUNGEON_NOTE_EVTD_SAS01_01		{get{return table.DUNGEON_NOTE_EVTD_SAS01_01;}}
		public static int DUNGEON_NOTE_EVTD_SAS02_01		{get{return table.DUNGEON_NOTE_EVTD_SAS02_01;}}
		public static int DUNGEON_NOTE_EVTD_SAS03_01		{get{return table.DUNGEON_NOTE_EVTD_SAS03_01;}}
		/// <summary>
		/// EVED entries run MAP01 to MAP15 with no second suffix. That is fifteen, the same count
		/// as the EVTD run above, but nothing in this code ties an EVED entry to an EVTD one.
		/// </summary>
		public static int DUNGEON_NOTE_EVED_MAP01		{get{return table.DUNGEON_NOTE_EVED_MAP01;}}
		public static int DUNGEON_NOTE_EVED_MAP02		{get{return table.DUNGEON_NOTE_EVED_MAP02;}}
		public static int DUNGEON_NOTE_EVED_MAP03		{get{return table.DUNGEON_NOTE_EVED_MAP03;}}
		public static int DUNGEON_NOTE_EVED_MAP04		{get{return table.DUNGEON_NOTE_EVED_MAP04;}}
		public static int DUNGEON_NOTE_EVED_MAP05		{get{return table.DUNGEON_NOTE_EVED_MAP05;}}
		public static int DUNGEON_NOTE_EVED_MAP06		{get{return table.DUNGEON_NOTE_EVED_MAP06;}}
		public static int DUNGEON_NOTE_EVED_MAP07		{get{return table.DUNGEON_NOTE_EVED_MAP07;}}
		public static int DUNGEON_NOTE_EVED_MAP08		{get{return table.DUNGEON_NOTE_EVED_MAP08;}}
		public static int DUNGEON_NOTE_EVED_MAP09		{get{return table.DUNGEON_NOTE_EVED_MAP09;}}
		public static int DUNGEON_NOTE_EVED_MAP10		{get{return table.DUNGEON_NOTE_EVED_MAP10;}}
		public static int DUNGEON_NOTE_EVED_MAP11		{get{return table.DUNGEON_NOTE_EVED_MAP11;}}
		public static int DUNGEON_NOTE_EVED_MAP12		{get{return table.DUNGEON_NOTE_EVED_MAP12;}}
		public static int DUNGEON_NOTE_EVED_MAP13		{get{return table.DUNGEON_NOTE_EVED_MAP13;}}
		public static int DUNGEON_NOTE_EVED_MAP14		{get{return table.DUNGEON_NOTE_EVED_MAP14;}}
		public static int DUNGEON_NOTE_EVED_MAP15		{get{return table.DUNGEON_NOTE_EVED_MAP15;}}
		/// <summary>
		/// The DUNLog run starts here and forwards to table exactly as the DUNGEON_NOTE properties
		/// do. The extra tabs and spaces inside and before the braces are whitespace only. They do
		/// not change what any getter returns.
		/// </summary>
		public static int DUNLog_BaseAttack	   	{get{return table.DUNLog_BaseAttack;			}}
		public static int DUNLog_AttackMiss	   	{get{return table.DUNLog_AttackMiss;			}}
		public static int DUNLog_AttackHitSingle	{get{return table.DUNLog_AttackHitSingle;		}}
		public static int DUNLog_AttackHitMulti	   	{get{return table.DUNLog_AttackHitMulti;		}}
		public static int DUNLog_AttackSpell	   	{get{return table.DUNLog_AttackSpell;			}}
		public static int DUNLog_AttackTypeNormal  	{get{return table.DUNLog_AttackTypeNormal;		}}
		/// <summary>
		/// DeadPlayer, DeadMonster and DeadCritical are three separate members. Reading one never
		/// falls back to another, whatever value table holds for it, because each getter returns
		/// its own member with no conditional logic.
		/// </summary>
		public static int DUNLog_DeadPlayer	    	{get{return table.DUNLog_DeadPlayer;			}}
		public static int DUNLog_DeadMonster	   	{get{return table.DUNLog_DeadMonster;			}}
		public static int DUNLog_DeadCritical	   	{get{return table.DUNLog_DeadCritical;			}}
		public static int DUNLog_BaseMagic		{get{return table.DUNLog_BaseMagic;			}}
		public static int DUNLog_BaseBreath		{get{return table.DUNLog_BaseBreath;			}}
		public static int DUNLog_BaseUse		{get{return table.DUNLog_BaseUse;			}}
		public static int DUNLog_BaseThrow		{get{return table.DUNLog_BaseThrow;			}}
		/// <summary>
		/// Recovery and RecoveryFull are distinct properties, like the stamina recovery pair below.
		/// Choosing between them is left to the caller, since nothing here inspects an amount or
		/// compares it with a maximum.
		/// </summary>
		public static int DUNLog_Recovery	   	{get{return table.DUNLog_Recovery;			}}
		public static int DUNLog_RecoveryFull      	{get{return table.DUNLog_RecoveryFull;			}}
		public static int DUNLog_Advance	   	{get{return table.DUNLog_Advance;			}}
		public static int DUNLog_GetGold		{get{return table.DUNLog_GetGold;			}}
		/// <summary>
		/// StaminaCaution, StaminaWarning and StaminaEmergency are three independent values. Any
		/// ordering or threshold between them belongs to the code that reads them, not to these
		/// getters, which carry no comparison.
		/// </summary>
		public static int DUNLog_StaminaCaution	   	{get{return table.DUNLog_StaminaCaution;		}}
		public static int DUNLog_StaminaWarning	   	{get{return table.DUNLog_StaminaWarning;		}}
		public static int DUNLog_StaminaEmergency  	{get{return table.DUNLog_StaminaEmergency;		}}
		public static int DUNLog_StaminaDamage	   	{get{return table.DUNLog_StaminaDamage;			}}
		public static int DUNLog_StaminaRecovery	{get{return table.DUNLog_StaminaRecovery;		}}
		public static int DUNLog_StaminaRecoveryFull	{get{return table.DUNLog_StaminaRecoveryFull;	}}
		/// <summary>
		/// The Tb entries, ItemGet through Key, are five consecutive forwarders with no shared
		/// base. Removing one here only removes the static accessor. The member on table stays and
		/// can still be read through table directly.
		/// </summary>
		public static int DUNLog_TbItemGet		{get{return table.DUNLog_TbItemGet;			}}
		public static int DUNLog_TbItemGetCancel  	{get{return table.DUNLog_TbItemGetCancel;		}}
		public static int DUNLog_TbStaminaRecv		{get{return table.DUNLog_TbStaminaRecv;		}}
		public static int DUNLog_TbHpRecv		{get{return table.DUNLog_TbHpRecv;			}}
		public static int DUNLog_TbKey			{get{return table.DUNLog_TbKey;				}}
		/// <summary>
		/// TrapFall, JudgmentSuccess and CheckStep sit between the Tb and Treasure groups. As with
		/// every other property, each reads a single same-named member and nothing else.
		/// </summary>
		public static int DUNLog_TrapFall	   	{get{return table.DUNLog_TrapFall;			}}
		public static int DUNLog_JudgmentSuccess    	{get{return table.DUNLog_JudgmentSuccess;		}}
		public static int DUNLog_CheckStep          	{get{return table.DUNLog_CheckStep;			}}
		/// <summary>
		/// Six Treasure entries follow: TreasureOpen and five TreasureTrap variants. FailureMisfire
		/// drops the tab alignment the others use, which has no effect on the compiled property.
		/// </summary>
		public static int DUNLog_TreasureOpen         	{get{return table.DUNLog_TreasureOpen;			}}
		public static int DUNLog_TreasureTrapSuccess	{get{return table.DUNLog_TreasureTrapSuccess;	}}
		public static int DUNLog_TreasureTrapTryNone  	{get{return table.DUNLog_TreasureTrapTryNone;	}}
		public static int DUNLog_TreasureTrapFailure  	{get{return table.DUNLog_TreasureTrapFailure;	}}
		public static int DUNLog_TreasureTrapFailureSt	{get{return table.DUNLog_TreasureTrapFailureSt;	}}
		public static int DUNLog_TreasureTrapFailureMisfire {get{return table.DUNLog_TreasureTrapFailureMisfire;}}
		/// <summary>
		/// Annihilation, AnnihilationRevival and the three Figure entries close the first DUNLog
		/// block. The blank line after them is layout only, and the class treats all DUNLog entries
		/// alike.
		/// </summary>
		public static int DUNLog_Annihilation		{get{return table.DUNLog_Annihilation;		}}
		public static int DUNLog_AnnihilationRevival	{get{return table.DUNLog_AnnihilationRevival;	}}
		public static int DUNLog_FigureRevivalDone	{get{return table.DUNLog_FigureRevivalDone;	}}
		public static int DUNLog_FigureRevivalFail	{get{return table.DUNLog_FigureRevivalFail;	}}
		public static int DUNLog_FigureLostDone		{get{return table.DUNLog_FigureLostDone;	}}

		/// <summary>
		/// The Npc and ThinkNotMovable entries open the second block. A read reaches table every
		/// time, so this static class holds no copy of a value that could fall out of step with
		/// table.
		/// </summary>
		public static int DUNLog_NpcFind		{get{return table.DUNLog_NpcFind;		}}
		public static int DUNLog_NpcSkillEffect	{get{return table.DUNLog_NpcSkillEffect;}}
		public static int DUNLog_NpcGoodbye		{get{return table.DUNLog_NpcGoodbye;	}}
		public static int DUNLog_ThinkNotMovableBase {get{return table.DUNLog_ThinkNotMovableBase;}}
		public static int DUNLog_ThinkNotMovableSleep {get{return table.DUNLog_ThinkNotMovableSleep;}}
		public static int DUNLog_ThinkNotMovableParalysis {get{return table.DUNLog_ThinkNotMovableParalysis;}}
		/// <summary>
		/// StatusOn and StatusOff come in Person, Party and EnemyParty forms, followed by two
		/// Override entries and StatusDisable. That makes nine status getters, each reading only
		/// its own member.
		/// </summary>
		public static int DUNLog_StatusOnPerson {get{return table.DUNLog_StatusOnPerson;}}
		public static int DUNLog_StatusOffPerson {get{return table.DUNLog_StatusOffPerson;}}
		public static int DUNLog_StatusOnParty {get{return table.DUNLog_StatusOnParty;}}
		public static int DUNLog_StatusOffParty {get{return table.DUNLog_StatusOffParty;}}
		public static int DUNLog_StatusOnEnemyParty {get{return table.DUNLog_StatusOnEnemyParty;}}
		public static int DUNLog_StatusOffEnemyParty {get{return table.DUNLog_StatusOffEnemyParty;}}
		public static int DUNLog_StatusOverrideParty {get{return table.DUNLog_StatusOverrideParty;}}
		public static int DUNLog_StatusOverridePerson {get{return table.DUNLog_StatusOverridePerson;}}
		public static int DUNLog_StatusDisable {get{return table.DUNLog_StatusDisable;}}
		/// <summary>
		/// PoisonDamage through PartyAttackDown are independent forwarders. These bodies have no
		/// padding, unlike the earlier DUNLog lines, which is formatting only and has no effect on
		/// the compiled getters.
		/// </summary>
		public static int DUNLog_PoisonDamage {get{return table.DUNLog_PoisonDamage;}}
		public static int DUNLog_StoneDamage {get{return table.DUNLog_StoneDamage;}}
		public static int DUNLog_Warp {get{return table.DUNLog_Warp;}}
		public static int DUNLog_EnemyCongregate {get{return table.DUNLog_EnemyCongregate;}}
		public static int DUNLog_PartyParalyze {get{return table.DUNLog_PartyParalyze;}}
		public static int DUNLog_ItemChange {get{return table.DUNLog_ItemChange;}}
		public static int DUNLog_TurnSlow {get{return table.DUNLog_TurnSlow;}}
		public static int DUNLog_TurnFast {get{return table.DUNLog_TurnFast;}}
		public static int DUNLog_PartyAttackDown {get{return table.DUNLog_PartyAttackDown;}}

		/// <summary>
		/// The last DUNLog block, SkillInvocation to EquipChange, holds nine entries. Nothing
		/// groups them beyond the blank line before them, and callers name each property directly.
		/// </summary>
		public static int DUNLog_SkillInvocation {get{return table.DUNLog_SkillInvocation;}}
		public static int DUNLog_TrapInvocation {get{return table.DUNLog_TrapInvocation;}}
		public static int DUNLog_AttackHitParty {get{return table.DUNLog_AttackHitParty;}}
		public static int DUNLog_ItemSteal {get{return table.DUNLog_ItemSteal;}}
		public static int DUNLog_GoldSteal {get{return table.DUNLog_GoldSteal;}}
		public static int DUNLog_HpDirect {get{return table.DUNLog_HpDirect;}}
		public static int DUNLog_AutoReviveFail {get{return table.DUNLog_AutoReviveFail;}}
		public static int DUNLog_AllFrontMemberParalysis {get{return table.DUNLog_AllFrontMemberParalysis;}}
		public static int DUNLog_EquipChange {get{return table.DUNLog_EquipChange;}}
		/// <summary>
		/// Two DUNDialog entries end the class. They use a different prefix from DUNLog but the
		/// same forwarding pattern, and the same rule holds: table must have a member with this
		/// exact name and an int-compatible type.
		/// </summary>
		public static int DUNDialog_RepatriationKey {get{return table.DUNDialog_RepatriationKey;}}
		/// <summary>
		/// DUNDialog_LastKey is the final property in this class body. A new entry may go anywhere
		/// in the class, since declaration position affects neither name lookup nor the value
		/// returned.
		/// </summary>
		public static int DUNDialog_LastKey {get{return table.DUNDialog_LastKey;}}

	}
}
