/*
 * Exposes 308 read-only static int properties on eStringDownloadTable, and each getter reads the
 * member of the same name from table and returns it unchanged. The getters store, cache and
 * validate nothing, so every read shows whatever table holds at that moment, and table is the only
 * state involved. The properties fall into four name groups: 21 DUN_UI_TRAP entries, 7 door
 * gimmick entries, 2 DUN_UI_MAGIC entries, and 278 Name_Skill entries numbered 0000 through 0277.
 * These getters need no particular order of calls, and they do not check whether table is ready
 * before reading it.
 */
namespace Table
{
public static partial class eStringDownloadTable
{

	// DUN_UI_TRAP_BLUNT
	public static int DUN_UI_TRAP_BLUNT
	{
		// This property has a getter only, so callers can read it through this class but cannot
		// assign to it. The int is fetched from table.DUN_UI_TRAP_BLUNT on every access, with no
		// range check or fallback, so zero, a negative number or any other value table holds
		// passes through as it is. Because int is a value type, the caller gets its own copy, and
		// a later change inside table does not alter a value that was already read.
		get { return table.DUN_UI_TRAP_BLUNT; }
	}
	
	// DUN_UI_TRAP_WEAKEN
	public static int DUN_UI_TRAP_WEAKEN
	{
		// This wrapper uses the exact same member name on both sides, as every property here does.
		// If one side is renamed without the other, compilation fails at this line, so the
		// mismatch cannot slip through to run time.
		get { return table.DUN_UI_TRAP_WEAKEN; }
	}
	
	// DUN_UI_TRAP_ITEMCURSE
	public static int DUN_UI_TRAP_ITEMCURSE
	{
		// Each getter stands alone. Reading DUN_UI_TRAP_ITEMCURSE does not touch BLUNT or WEAKEN
		// and does not depend on them having been read first, so callers may read these properties
		// in any order and any number of times.
		get { return table.DUN_UI_TRAP_ITEMCURSE; }
	}
	
	// DUN_UI_TRAP_RESERVE01
	public static int DUN_UI_TRAP_RESERVE01
	{
		// RESERVE01 starts a run of 18 consecutive entries, RESERVE01 through RESERVE18, with
		// two-digit suffixes. The class has no loop, array or indexer over them, so code that
		// needs one of them must name that property directly.
		get { return table.DUN_UI_TRAP_RESERVE01; }
	}
	
	// DUN_UI_TRAP_RESERVE02
	public static int DUN_UI_TRAP_RESERVE02
	{
		get { return table.DUN_UI_TRAP_RESERVE02; }
	}
	
	// DUN_UI_TRAP_RESERVE03
	public static int DUN_UI_TRAP_RESERVE03
	{
		get { return table.DUN_UI_TRAP_RESERVE03; }
	}
	
	// DUN_UI_TRAP_RESERVE04
	public static int DUN_UI_TRAP_RESERVE04
	{
		get { return table.DUN_UI_TRAP_RESERVE04; }
	}
	
	// DUN_UI_TRAP_RESERVE05
	public static int DUN_UI_TRAP_RESERVE05
	{
		get { return table.DUN_UI_TRAP_RESERVE05; }
	}
	
	// DUN_UI_TRAP_RESERVE06
	public static int DUN_UI_TRAP_RESERVE06
	{
		get { return table.DUN_UI_TRAP_RESERVE06; }
	}
	
	// DUN_UI_TRAP_RESERVE07
	public static int DUN_UI_TRAP_RESERVE07
	{
		// For example, a caller that needs the reserve entry with suffix 07 reads this property.
		// The number 7 appears only in the name, and nothing in this class does arithmetic on it
		// or maps an integer 7 to this getter.
		get { return table.DUN_UI_TRAP_RESERVE07; }
	}
	
	// DUN_UI_TRAP_RESERVE08
	public static int DUN_UI_TRAP_RESERVE08
	{
		get { return table.DUN_UI_TRAP_RESERVE08; }
	}
	
	// DUN_UI_TRAP_RESERVE09
	public static int DUN_UI_TRAP_RESERVE09
	{
		get { return table.DUN_UI_TRAP_RESERVE09; }
	}
	
	// DUN_UI_TRAP_RESERVE10
	public static int DUN_UI_TRAP_RESERVE10
	{
		// The suffixes are padded to two digits, so RESERVE10 sorts after RESERVE09 in plain text
		// order as well as by number. Adding a RESERVE19 would need a matching member on table as
		// well as a new wrapper here, or this file would not compile.
		get { return table.DUN_UI_TRAP_RESERVE10; }
	}
	
	// DUN_UI_TRAP_RESERVE11
	public static int DUN_UI_TRAP_RESERVE11
	{
		get { return table.DUN_UI_TRAP_RESERVE11; }
	}
	
	// DUN_UI_TRAP_RESERVE12
	public static int DUN_UI_TRAP_RESERVE12
	{
		get { return table.DUN_UI_TRAP_RESERVE12; }
	}
	
	// DUN_UI_TRAP_RESERVE13
	public static int DUN_UI_TRAP_RESERVE13
	{
		get { return table.DUN_UI_TRAP_RESERVE13; }
	}
	
	// DUN_UI_TRAP_RESERVE14
	public static int DUN_UI_TRAP_RESERVE14
	{
		get { return table.DUN_UI_TRAP_RESERVE14; }
	}
	
	// DUN_UI_TRAP_RESERVE15
	public static int DUN_UI_TRAP_RESERVE15
	{
		get { return table.DUN_UI_TRAP_RESERVE15; }
	}
	
	// DUN_UI_TRAP_RESERVE16
	public static int DUN_UI_TRAP_RESERVE16
	{
		get { return table.DUN_UI_TRAP_RESERVE16; }
	}
	
	// DUN_UI_TRAP_RESERVE17
	public static int DUN_UI_TRAP_RESERVE17
	{
		get { return table.DUN_UI_TRAP_RESERVE17; }
	}
	
	// DUN_UI_TRAP_RESERVE18
	public static int DUN_UI_TRAP_RESERVE18
	{
		// RESERVE18 closes the trap group at 21 members: three named entries plus 18 reserves,
		// since 18 minus 1 plus 1 is 18. The next property begins the DUN_UI_GIMMICK prefix.
		get { return table.DUN_UI_TRAP_RESERVE18; }
	}
	
	// DUN_UI_GIMMICK_MSG_DOOR_C00
	public static int DUN_UI_GIMMICK_MSG_DOOR_C00
	{
		// The door gimmick entries use a letter followed by a two-digit suffix: C00, C01 and C02,
		// then one entry each for E00, M00 and N00. As with every getter here, table's value is
		// returned without checks, so a default value in table reaches callers as that same int.
		get { return table.DUN_UI_GIMMICK_MSG_DOOR_C00; }
	}
	
	// DUN_UI_GIMMICK_MSG_DOOR_C01
	public static int DUN_UI_GIMMICK_MSG_DOOR_C01
	{
		// C01 sits between C00 and C02 in both name and position, but nothing links the three C
		// entries. Reading one never reads the others, and this class computes nothing that
		// relates their values.
		get { return table.DUN_UI_GIMMICK_MSG_DOOR_C01; }
	}
	
	// DUN_UI_GIMMICK_MSG_DOOR_C02
	public static int DUN_UI_GIMMICK_MSG_DOOR_C02
	{
		get { return table.DUN_UI_GIMMICK_MSG_DOOR_C02; }
	}
	
	// DUN_UI_GIMMICK_MSG_DOOR_E00
	public static int DUN_UI_GIMMICK_MSG_DOOR_E00
	{
		// E00 is the only E-lettered entry among the six that share the MSG_DOOR prefix. Like its
		// neighbours, it is read fresh from table each time, so two reads made before and after
		// table changes can return different numbers.
		get { return table.DUN_UI_GIMMICK_MSG_DOOR_E00; }
	}
	
	// DUN_UI_GIMMICK_MSG_DOOR_M00
	public static int DUN_UI_GIMMICK_MSG_DOOR_M00
	{
		// M00 and N00 follow E00, and each is a single entry with no 01 or later siblings in this
		// class. A caller wanting a second M or N entry will find no property for it here.
		get { return table.DUN_UI_GIMMICK_MSG_DOOR_M00; }
	}
	
	// DUN_UI_GIMMICK_MSG_DOOR_N00
	public static int DUN_UI_GIMMICK_MSG_DOOR_N00
	{
		get { return table.DUN_UI_GIMMICK_MSG_DOOR_N00; }
	}
	
	// DUN_UI_GIMMICK_SMG_DOOR_EALL
	public static int DUN_UI_GIMMICK_SMG_DOOR_EALL
	{
		// This getter reads table.DUN_UI_GIMMICK_SMG_DOOR_EALL by exactly this name. A search for
		// the MSG_DOOR prefix used by the six entries before it will not find this one, so both
		// the property and the member on table must keep this spelling for lookups and compilation
		// to match.
		get { return table.DUN_UI_GIMMICK_SMG_DOOR_EALL; }
	}
	
	// DUN_UI_MAGIC_NAME
	public static int DUN_UI_MAGIC_NAME
	{
		// The two DUN_UI_MAGIC entries, NAME and DETAILS, are separate properties. Fetching one
		// gives no access to the other, and both come straight from table on each read with no
		// pairing or consistency check between them.
		get { return table.DUN_UI_MAGIC_NAME; }
	}
	
	// DUN_UI_MAGIC_DETAILS
	public static int DUN_UI_MAGIC_DETAILS
	{
		get { return table.DUN_UI_MAGIC_DETAILS; }
	}
	
	// Name_Skill_0000
	public static int Name_Skill_0000
	{
		// Name_Skill_0000 begins the largest group: 278 getters from 0000 through 0277, each with
		// a four-digit zero-padded suffix. Index n maps to n written with four digits, so index 5
		// becomes Name_Skill_0005 and index 277 becomes Name_Skill_0277. This mapping exists only
		// in the names, because the class holds no array or lookup from a number to a property.
		get { return table.Name_Skill_0000; }
	}
	
	// Name_Skill_0001
	public static int Name_Skill_0001
	{
		get { return table.Name_Skill_0001; }
	}
	
	// Name_Skill_0002
	public static int Name_Skill_0002
	{
		get { return table.Name_Skill_0002; }
	}
	
	// Name_Skill_0003
	public static int Name_Skill_0003
	{
		get { return table.Name_Skill_0003; }
	}
	
	// Name_Skill_0004
	public static int Name_Skill_0004
	{
		get { return table.Name_Skill_0004; }
	}
	
	// Name_Skill_0005
	public static int Name_Skill_0005
	{
		get { return table.Name_Skill_0005; }
	}
	
	// Name_Skill_0006
	public static int Name_Skill_0006
	{
		get { return table.Name_Skill_0006; }
	}
	
	// Name_Skill_0007
	public static int Name_Skill_0007
	{
		get { return table.Name_Skill_0007; }
	}
	
	// Name_Skill_0008
	public static int Name_Skill_0008
	{
		get { return table.Name_Skill_0008; }
	}
	
	// Name_Skill_0009
	public static int Name_Skill_0009
	{
		get { return table.Name_Skill_0009; }
	}
	
	// Name_Skill_0010
	public static int Name_Skill_0010
	{
		// From 0010 on, the suffix has two leading zeros instead of three. Text order of the names
		// still matches numeric order, because every suffix has exactly four digits.
		get { return table.Name_Skill_0010; }
	}
	
	// Name_Skill_0011
	public static int Name_Skill_0011
	{
		get { return table.Name_Skill_0011; }
	}
	
	// Name_Skill_0012
	public static int Name_Skill_0012
	{
		get { return table.Name_Skill_0012; }
	}
	
	// Name_Skill_0013
	public static int Name_Skill_0013
	{
		get { return table.Name_Skill_0013; }
	}
	
	// Name_Skill_0014
	public static int Name_Skill_0014
	{
		get { return table.Name_Skill_0014; }
	}
	
	// Name_Skill_0015
	public static int Name_Skill_0015
	{
		get { return table.Name_Skill_0015; }
	}
	
	// Name_Skill_0016
	public static int Name_Skill_0016
	{
		get { return table.Name_Skill_0016; }
	}
	
	// Name_Skill_0017
	public static int Name_Skill_0017
	{
		get { return table.Name_Skill_0017; }
	}
	
	// Name_Skill_0018
	public static int Name_Skill_0018
	{
		get { return table.Name_Skill_0018; }
	}
	
	// Name_Skill_0019
	public static int Name_Skill_0019
	{
		get { return table.Name_Skill_0019; }
	}
	
	// Name_Skill_0020
	public static int Name_Skill_0020
	{
		get { return table.Name_Skill_0020; }
	}
	
	// Name_Skill_0021
	public static int Name_Skill_0021
	{
		get { return table.Name_Skill_0021; }
	}
	
	// Name_Skill_0022
	public static int Name_Skill_0022
	{
		get { return table.Name_Skill_0022; }
	}
	
	// Name_Skill_0023
	public static int Name_Skill_0023
	{
		get { return table.Name_Skill_0023; }
	}
	
	// Name_Skill_0024
	public static int Name_Skill_0024
	{
		get { return table.Name_Skill_0024; }
	}
	
	// Name_Skill_0025
	public static int Name_Skill_0025
	{
		get { return table.Name_Skill_0025; }
	}
	
	// Name_Skill_0026
	public static int Name_Skill_0026
	{
		get { return table.Name_Skill_0026; }
	}
	
	// Name_Skill_0027
	public static int Name_Skill_0027
	{
		get { return table.Name_Skill_0027; }
	}
	
	// Name_Skill_0028
	public static int Name_Skill_0028
	{
		get { return table.Name_Skill_0028; }
	}
	
	// Name_Skill_0029
	public static int Name_Skill_0029
	{
		get { return table.Name_Skill_0029; }
	}
	
	// Name_Skill_0030
	public static int Name_Skill_0030
	{
		get { return table.Name_Skill_0030; }
	}
	
	// Name_Skill_0031
	public static int Name_Skill_0031
	{
		get { return table.Name_Skill_0031; }
	}
	
	// Name_Skill_0032
	public static int Name_Skill_0032
	{
		get { return table.Name_Skill_0032; }
	}
	
	// Name_Skill_0033
	public static int Name_Skill_0033
	{
		get { return table.Name_Skill_0033; }
	}
	
	// Name_Skill_0034
	public static int Name_Skill_0034
	{
		get { return table.Name_Skill_0034; }
	}
	
	// Name_Skill_0035
	public static int Name_Skill_0035
	{
		get { return table.Name_Skill_0035; }
	}
	
	// Name_Skill_0036
	public static int Name_Skill_0036
	{
		get { return table.Name_Skill_0036; }
	}
	
	// Name_Skill_0037
	public static int Name_Skill_0037
	{
		get { return table.Name_Skill_0037; }
	}
	
	// Name_Skill_0038
	public static int Name_Skill_0038
	{
		get { return table.Name_Skill_0038; }
	}
	
	// Name_Skill_0039
	public static int Name_Skill_0039
	{
		get { return table.Name_Skill_0039; }
	}
	
	// Name_Skill_0040
	public static int Name_Skill_0040
	{
		get { return table.Name_Skill_0040; }
	}
	
	// Name_Skill_0041
	public static int Name_Skill_0041
	{
		get { return table.Name_Skill_0041; }
	}
	
	// Name_Skill_0042
	public static int Name_Skill_0042
	{
		get { return table.Name_Skill_0042; }
	}
	
	// Name_Skill_0043
	public static int Name_Skill_0043
	{
		get { return table.Name_Skill_0043; }
	}
	
	// Name_Skill_0044
	public static int Name_Skill_0044
	{
		get { return table.Name_Skill_0044; }
	}
	
	// Name_Skill_0045
	public static int Name_Skill_0045
	{
		get { return table.Name_Skill_0045; }
	}
	
	// Name_Skill_0046
	public static int Name_Skill_0046
	{
		get { return table.Name_Skill_0046; }
	}
	
	// Name_Skill_0047
	public static int Name_Skill_0047
	{
		get { return table.Name_Skill_0047; }
	}
	
	// Name_Skill_0048
	public static int Name_Skill_0048
	{
		get { return table.Name_Skill_0048; }
	}
	
	// Name_Skill_0049
	public static int Name_Skill_0049
	{
		get { return table.Name_Skill_0049; }
	}
	
	// Name_Skill_0050
	public static int Name_Skill_0050
	{
		// Name_Skill_0050 is the 51st entry of the run, because position equals index plus one
		// when counting starts at 0000. A caller walking the run by hand must read each property
		// by name, since there is no enumeration here.
		get { return table.Name_Skill_0050; }
	}
	
	// Name_Skill_0051
	public static int Name_Skill_0051
	{
		get { return table.Name_Skill_0051; }
	}
	
	// Name_Skill_0052
	public static int Name_Skill_0052
	{
		get { return table.Name_Skill_0052; }
	}
	
	// Name_Skill_0053
	public static int Name_Skill_0053
	{
		get { return table.Name_Skill_0053; }
	}
	
	// Name_Skill_0054
	public static int Name_Skill_0054
	{
		get { return table.Name_Skill_0054; }
	}
	
	// Name_Skill_0055
	public static int Name_Skill_0055
	{
		get { return table.Name_Skill_0055; }
	}
	
	// Name_Skill_0056
	public static int Name_Skill_0056
	{
		get { return table.Name_Skill_0056; }
	}
	
	// Name_Skill_0057
	public static int Name_Skill_0057
	{
		get { return table.Name_Skill_0057; }
	}
	
	// Name_Skill_0058
	public static int Name_Skill_0058
	{
		get { return table.Name_Skill_0058; }
	}
	
	// Name_Skill_0059
	public static int Name_Skill_0059
	{
		get { return table.Name_Skill_0059; }
	}
	
	// Name_Skill_0060
	public static int Name_Skill_0060
	{
		get { return table.Name_Skill_0060; }
	}
	
	// Name_Skill_0061
	public static int Name_Skill_0061
	{
		get { return table.Name_Skill_0061; }
	}
	
	// Name_Skill_0062
	public static int Name_Skill_0062
	{
		get { return table.Name_Skill_0062; }
	}
	
	// Name_Skill_0063
	public static int Name_Skill_0063
	{
		get { return table.Name_Skill_0063; }
	}
	
	// Name_Skill_0064
	public static int Name_Skill_0064
	{
		get { return table.Name_Skill_0064; }
	}
	
	// Name_Skill_0065
	public static int Name_Skill_0065
	{
		get { return table.Name_Skill_0065; }
	}
	
	// Name_Skill_0066
	public static int Name_Skill_0066
	{
		get { return table.Name_Skill_0066; }
	}
	
	// Name_Skill_0067
	public static int Name_Skill_0067
	{
		get { return table.Name_Skill_0067; }
	}
	
	// Name_Skill_0068
	public static int Name_Skill_0068
	{
		get { return table.Name_Skill_0068; }
	}
	
	// Name_Skill_0069
	public static int Name_Skill_0069
	{
		get { return table.Name_Skill_0069; }
	}
	
	// Name_Skill_0070
	public static int Name_Skill_0070
	{
		get { return table.Name_Skill_0070; }
	}
	
	// Name_Skill_0071
	public static int Name_Skill_0071
	{
		get { return table.Name_Skill_0071; }
	}
	
	// Name_Skill_0072
	public static int Name_Skill_0072
	{
		get { return table.Name_Skill_0072; }
	}
	
	// Name_Skill_0073
	public static int Name_Skill_0073
	{
		get { return table.Name_Skill_0073; }
	}
	
	// Name_Skill_0074
	public static int Name_Skill_0074
	{
		get { return table.Name_Skill_0074; }
	}
	
	// Name_Skill_0075
	public static int Name_Skill_0075
	{
		get { return table.Name_Skill_0075; }
	}
	
	// Name_Skill_0076
	public static int Name_Skill_0076
	{
		get { return table.Name_Skill_0076; }
	}
	
	// Name_Skill_0077
	public static int Name_Skill_0077
	{
		get { return table.Name_Skill_0077; }
	}
	
	// Name_Skill_0078
	public static int Name_Skill_0078
	{
		get { return table.Name_Skill_0078; }
	}
	
	// Name_Skill_0079
	public static int Name_Skill_0079
	{
		get { return table.Name_Skill_0079; }
	}
	
	// Name_Skill_0080
	public static int Name_Skill_0080
	{
		get { return table.Name_Skill_0080; }
	}
	
	// Name_Skill_0081
	public static int Name_Skill_0081
	{
		get { return table.Name_Skill_0081; }
	}
	
	// Name_Skill_0082
	public static int Name_Skill_0082
	{
		get { return table.Name_Skill_0082; }
	}
	
	// Name_Skill_0083
	public static int Name_Skill_0083
	{
		get { return table.Name_Skill_0083; }
	}
	
	// Name_Skill_0084
	public static int Name_Skill_0084
	{
		get { return table.Name_Skill_0084; }
	}
	
	// Name_Skill_0085
	public static int Name_Skill_0085
	{
		get { return table.Name_Skill_0085; }
	}
	
	// Name_Skill_0086
	public static int Name_Skill_0086
	{
		get { return table.Name_Skill_0086; }
	}
	
	// Name_Skill_0087
	public static int Name_Skill_0087
	{
		get { return table.Name_Skill_0087; }
	}
	
	// Name_Skill_0088
	public static int Name_Skill_0088
	{
		get { return table.Name_Skill_0088; }
	}
	
	// Name_Skill_0089
	public static int Name_Skill_0089
	{
		get { return table.Name_Skill_0089; }
	}
	
	// Name_Skill_0090
	public static int Name_Skill_0090
	{
		get { return table.Name_Skill_0090; }
	}
	
	// Name_Skill_0091
	public static int Name_Skill_0091
	{
		get { return table.Name_Skill_0091; }
	}
	
	// Name_Skill_0092
	public static int Name_Skill_0092
	{
		get { return table.Name_Skill_0092; }
	}
	
	// Name_Skill_0093
	public static int Name_Skill_0093
	{
		get { return table.Name_Skill_0093; }
	}
	
	// Name_Skill_0094
	public static int Name_Skill_0094
	{
		get { return table.Name_Skill_0094; }
	}
	
	// Name_Skill_0095
	public static int Name_Skill_0095
	{
		get { return table.Name_Skill_0095; }
	}
	
	// Name_Skill_0096
	public static int Name_Skill_0096
	{
		get { return table.Name_Skill_0096; }
	}
	
	// Name_Skill_0097
	public static int Name_Skill_0097
	{
		get { return table.Name_Skill_0097; }
	}
	
	// Name_Skill_0098
	public static int Name_Skill_0098
	{
		get { return table.Name_Skill_0098; }
	}
	
	// Name_Skill_0099
	public static int Name_Skill_0099
	{
		get { return table.Name_Skill_0099; }
	}
	
	// Name_Skill_0100
	public static int Name_Skill_0100
	{
		// Name_Skill_0100 is the first entry with only one leading zero, following
		// Name_Skill_0099. The getter form is identical to those before it: one read of the
		// same-named member on table, returned as an int.
		get { return table.Name_Skill_0100; }
	}
	
	// Name_Skill_0101
	public static int Name_Skill_0101
	{
		get { return table.Name_Skill_0101; }
	}
	
	// Name_Skill_0102
	public static int Name_Skill_0102
	{
		get { return table.Name_Skill_0102; }
	}
	
	// Name_Skill_0103
	public static int Name_Skill_0103
	{
		get { return table.Name_Skill_0103; }
	}
	
	// Name_Skill_0104
	public static int Name_Skill_0104
	{
		get { return table.Name_Skill_0104; }
	}
	
	// Name_Skill_0105
	public static int Name_Skill_0105
	{
		get { return table.Name_Skill_0105; }
	}
	
	// Name_Skill_0106
	public static int Name_Skill_0106
	{
		get { return table.Name_Skill_0106; }
	}
	
	// Name_Skill_0107
	public static int Name_Skill_0107
	{
		get { return table.Name_Skill_0107; }
	}
	
	// Name_Skill_0108
	public static int Name_Skill_0108
	{
		get { return table.Name_Skill_0108; }
	}
	
	// Name_Skill_0109
	public static int Name_Skill_0109
	{
		get { return table.Name_Skill_0109; }
	}
	
	// Name_Skill_0110
	public static int Name_Skill_0110
	{
		get { return table.Name_Skill_0110; }
	}
	
	// Name_Skill_0111
	public static int Name_Skill_0111
	{
		get { return table.Name_Skill_0111; }
	}
	
	// Name_Skill_0112
	public static int Name_Skill_0112
	{
		get { return table.Name_Skill_0112; }
	}
	
	// Name_Skill_0113
	public static int Name_Skill_0113
	{
		get { return table.Name_Skill_0113; }
	}
	
	// Name_Skill_0114
	public static int Name_Skill_0114
	{
		get { return table.Name_Skill_0114; }
	}
	
	// Name_Skill_0115
	public static int Name_Skill_0115
	{
		get { return table.Name_Skill_0115; }
	}
	
	// Name_Skill_0116
	public static int Name_Skill_0116
	{
		get { return table.Name_Skill_0116; }
	}
	
	// Name_Skill_0117
	public static int Name_Skill_0117
	{
		get { return table.Name_Skill_0117; }
	}
	
	// Name_Skill_0118
	public static int Name_Skill_0118
	{
		get { return table.Name_Skill_0118; }
	}
	
	// Name_Skill_0119
	public static int Name_Skill_0119
	{
		get { return table.Name_Skill_0119; }
	}
	
	// Name_Skill_0120
	public static int Name_Skill_0120
	{
		get { return table.Name_Skill_0120; }
	}
	
	// Name_Skill_0121
	public static int Name_Skill_0121
	{
		get { return table.Name_Skill_0121; }
	}
	
	// Name_Skill_0122
	public static int Name_Skill_0122
	{
		get { return table.Name_Skill_0122; }
	}
	
	// Name_Skill_0123
	public static int Name_Skill_0123
	{
		get { return table.Name_Skill_0123; }
	}
	
	// Name_Skill_0124
	public static int Name_Skill_0124
	{
		get { return table.Name_Skill_0124; }
	}
	
	// Name_Skill_0125
	public static int Name_Skill_0125
	{
		get { return table.Name_Skill_0125; }
	}
	
	// Name_Skill_0126
	public static int Name_Skill_0126
	{
		get { return table.Name_Skill_0126; }
	}
	
	// Name_Skill_0127
	public static int Name_Skill_0127
	{
		get { return table.Name_Skill_0127; }
	}
	
	// Name_Skill_0128
	public static int Name_Skill_0128
	{
		get { return table.Name_Skill_0128; }
	}
	
	// Name_Skill_0129
	public static int Name_Skill_0129
	{
		get { return table.Name_Skill_0129; }
	}
	
	// Name_Skill_0130
	public static int Name_Skill_0130
	{
		get { return table.Name_Skill_0130; }
	}
	
	// Name_Skill_0131
	public static int Name_Skill_0131
	{
		get { return table.Name_Skill_0131; }
	}
	
	// Name_Skill_0132
	public static int Name_Skill_0132
	{
		get { return table.Name_Skill_0132; }
	}
	
	// Name_Skill_0133
	public static int Name_Skill_0133
	{
		get { return table.Name_Skill_0133; }
	}
	
	// Name_Skill_0134
	public static int Name_Skill_0134
	{
		get { return table.Name_Skill_0134; }
	}
	
	// Name_Skill_0135
	public static int Name_Skill_0135
	{
		// The properties are static on a static class, so callers write
		// eStringDownloadTable.Name_Skill_0135 with no instance. The class cannot be instantiated,
		// so no per-object copy of these values can exist.
		get { return table.Name_Skill_0135; }
	}
	
	// Name_Skill_0136
	public static int Name_Skill_0136
	{
		get { return table.Name_Skill_0136; }
	}
	
	// Name_Skill_0137
	public static int Name_Skill_0137
	{
		get { return table.Name_Skill_0137; }
	}
	
	// Name_Skill_0138
	public static int Name_Skill_0138
	{
		get { return table.Name_Skill_0138; }
	}
	
	// Name_Skill_0139
	public static int Name_Skill_0139
	{
		// Name_Skill_0139 is at position 140 of 278, just past the midpoint of the run, since 278
		// divided by 2 is 139. This position only reflects declaration order and has no effect on
		// what the getter returns.
		get { return table.Name_Skill_0139; }
	}
	
	// Name_Skill_0140
	public static int Name_Skill_0140
	{
		get { return table.Name_Skill_0140; }
	}
	
	// Name_Skill_0141
	public static int Name_Skill_0141
	{
		get { return table.Name_Skill_0141; }
	}
	
	// Name_Skill_0142
	public static int Name_Skill_0142
	{
		get { return table.Name_Skill_0142; }
	}
	
	// Name_Skill_0143
	public static int Name_Skill_0143
	{
		get { return table.Name_Skill_0143; }
	}
	
	// Name_Skill_0144
	public static int Name_Skill_0144
	{
		get { return table.Name_Skill_0144; }
	}
	
	// Name_Skill_0145
	public static int Name_Skill_0145
	{
		get { return table.Name_Skill_0145; }
	}
	
	// Name_Skill_0146
	public static int Name_Skill_0146
	{
		get { return table.Name_Skill_0146; }
	}
	
	// Name_Skill_0147
	public static int Name_Skill_0147
	{
		get { return table.Name_Skill_0147; }
	}
	
	// Name_Skill_0148
	public static int Name_Skill_0148
	{
		get { return table.Name_Skill_0148; }
	}
	
	// Name_Skill_0149
	public static int Name_Skill_0149
	{
		get { return table.Name_Skill_0149; }
	}
	
	// Name_Skill_0150
	public static int Name_Skill_0150
	{
		get { return table.Name_Skill_0150; }
	}
	
	// Name_Skill_0151
	public static int Name_Skill_0151
	{
		get { return table.Name_Skill_0151; }
	}
	
	// Name_Skill_0152
	public static int Name_Skill_0152
	{
		get { return table.Name_Skill_0152; }
	}
	
	// Name_Skill_0153
	public static int Name_Skill_0153
	{
		get { return table.Name_Skill_0153; }
	}
	
	// Name_Skill_0154
	public static int Name_Skill_0154
	{
		get { return table.Name_Skill_0154; }
	}
	
	// Name_Skill_0155
	public static int Name_Skill_0155
	{
		get { return table.Name_Skill_0155; }
	}
	
	// Name_Skill_0156
	public static int Name_Skill_0156
	{
		get { return table.Name_Skill_0156; }
	}
	
	// Name_Skill_0157
	public static int Name_Skill_0157
	{
		get { return table.Name_Skill_0157; }
	}
	
	// Name_Skill_0158
	public static int Name_Skill_0158
	{
		get { return table.Name_Skill_0158; }
	}
	
	// Name_Skill_0159
	public static int Name_Skill_0159
	{
		get { return table.Name_Skill_0159; }
	}
	
	// Name_Skill_0160
	public static int Name_Skill_0160
	{
		get { return table.Name_Skill_0160; }
	}
	
	// Name_Skill_0161
	public static int Name_Skill_0161
	{
		get { return table.Name_Skill_0161; }
	}
	
	// Name_Skill_0162
	public static int Name_Skill_0162
	{
		get { return table.Name_Skill_0162; }
	}
	
	// Name_Skill_0163
	public static int Name_Skill_0163
	{
		get { return table.Name_Skill_0163; }
	}
	
	// Name_Skill_0164
	public static int Name_Skill_0164
	{
		get { return table.Name_Skill_0164; }
	}
	
	// Name_Skill_0165
	public static int Name_Skill_0165
	{
		get { return table.Name_Skill_0165; }
	}
	
	// Name_Skill_0166
	public static int Name_Skill_0166
	{
		get { return table.Name_Skill_0166; }
	}
	
	// Name_Skill_0167
	public static int Name_Skill_0167
	{
		get { return table.Name_Skill_0167; }
	}
	
	// Name_Skill_0168
	public static int Name_Skill_0168
	{
		get { return table.Name_Skill_0168; }
	}
	
	// Name_Skill_0169
	public static int Name_Skill_0169
	{
		get { return table.Name_Skill_0169; }
	}
	
	// Name_Skill_0170
	public static int Name_Skill_0170
	{
		get { return table.Name_Skill_0170; }
	}
	
	// Name_Skill_0171
	public static int Name_Skill_0171
	{
		get { return table.Name_Skill_0171; }
	}
	
	// Name_Skill_0172
	public static int Name_Skill_0172
	{
		get { return table.Name_Skill_0172; }
	}
	
	// Name_Skill_0173
	public static int Name_Skill_0173
	{
		get { return table.Name_Skill_0173; }
	}
	
	// Name_Skill_0174
	public static int Name_Skill_0174
	{
		get { return table.Name_Skill_0174; }
	}
	
	// Name_Skill_0175
	public static int Name_Skill_0175
	{
		get { return table.Name_Skill_0175; }
	}
	
	// Name_Skill_0176
	public static int Name_Skill_0176
	{
		get { return table.Name_Skill_0176; }
	}
	
	// Name_Skill_0177
	public static int Name_Skill_0177
	{
		get { return table.Name_Skill_0177; }
	}
	
	// Name_Skill_0178
	public static int Name_Skill_0178
	{
		get { return table.Name_Skill_0178; }
	}
	
	// Name_Skill_0179
	public static int Name_Skill_0179
	{
		get { return table.Name_Skill_0179; }
	}
	
	// Name_Skill_0180
	public static int Name_Skill_0180
	{
		get { return table.Name_Skill_0180; }
	}
	
	// Name_Skill_0181
	public static int Name_Skill_0181
	{
		get { return table.Name_Skill_0181; }
	}
	
	// Name_Skill_0182
	public static int Name_Skill_0182
	{
		get { return table.Name_Skill_0182; }
	}
	
	// Name_Skill_0183
	public static int Name_Skill_0183
	{
		get { return table.Name_Skill_0183; }
	}
	
	// Name_Skill_0184
	public static int Name_Skill_0184
	{
		get { return table.Name_Skill_0184; }
	}
	
	// Name_Skill_0185
	public static int Name_Skill_0185
	{
		get { return table.Name_Skill_0185; }
	}
	
	// Name_Skill_0186
	public static int Name_Skill_0186
	{
		get { return table.Name_Skill_0186; }
	}
	
	// Name_Skill_0187
	public static int Name_Skill_0187
	{
		get { return table.Name_Skill_0187; }
	}
	
	// Name_Skill_0188
	public static int Name_Skill_0188
	{
		get { return table.Name_Skill_0188; }
	}
	
	// Name_Skill_0189
	public static int Name_Skill_0189
	{
		get { return table.Name_Skill_0189; }
	}
	
	// Name_Skill_0190
	public static int Name_Skill_0190
	{
		get { return table.Name_Skill_0190; }
	}
	
	// Name_Skill_0191
	public static int Name_Skill_0191
	{
		get { return table.Name_Skill_0191; }
	}
	
	// Name_Skill_0192
	public static int Name_Skill_0192
	{
		get { return table.Name_Skill_0192; }
	}
	
	// Name_Skill_0193
	public static int Name_Skill_0193
	{
		get { return table.Name_Skill_0193; }
	}
	
	// Name_Skill_0194
	public static int Name_Skill_0194
	{
		get { return table.Name_Skill_0194; }
	}
	
	// Name_Skill_0195
	public static int Name_Skill_0195
	{
		get { return table.Name_Skill_0195; }
	}
	
	// Name_Skill_0196
	public static int Name_Skill_0196
	{
		get { return table.Name_Skill_0196; }
	}
	
	// Name_Skill_0197
	public static int Name_Skill_0197
	{
		get { return table.Name_Skill_0197; }
	}
	
	// Name_Skill_0198
	public static int Name_Skill_0198
	{
		get { return table.Name_Skill_0198; }
	}
	
	// Name_Skill_0199
	public static int Name_Skill_0199
	{
		// Name_Skill_0199 is the last entry before the suffixes move into the 0200s. Like every
		// getter here, it neither caches nor synchronizes, so a read racing a change in table
		// returns whichever value table gives at that instant.
		get { return table.Name_Skill_0199; }
	}
	
	// Name_Skill_0200
	public static int Name_Skill_0200
	{
		// Entries 0200 through 0277 follow, which makes 78 more properties. That is 277 minus 200
		// plus 1.
		get { return table.Name_Skill_0200; }
	}
	
	// Name_Skill_0201
	public static int Name_Skill_0201
	{
		get { return table.Name_Skill_0201; }
	}
	
	// Name_Skill_0202
	public static int Name_Skill_0202
	{
		get { return table.Name_Skill_0202; }
	}
	
	// Name_Skill_0203
	public static int Name_Skill_0203
	{
		get { return table.Name_Skill_0203; }
	}
	
	// Name_Skill_0204
	public static int Name_Skill_0204
	{
		get { return table.Name_Skill_0204; }
	}
	
	// Name_Skill_0205
	public static int Name_Skill_0205
	{
		get { return table.Name_Skill_0205; }
	}
	
	// Name_Skill_0206
	public static int Name_Skill_0206
	{
		get { return table.Name_Skill_0206; }
	}
	
	// Name_Skill_0207
	public static int Name_Skill_0207
	{
		get { return table.Name_Skill_0207; }
	}
	
	// Name_Skill_0208
	public static int Name_Skill_0208
	{
		get { return table.Name_Skill_0208; }
	}
	
	// Name_Skill_0209
	public static int Name_Skill_0209
	{
		get { return table.Name_Skill_0209; }
	}
	
	// Name_Skill_0210
	public static int Name_Skill_0210
	{
		get { return table.Name_Skill_0210; }
	}
	
	// Name_Skill_0211
	public static int Name_Skill_0211
	{
		get { return table.Name_Skill_0211; }
	}
	
	// Name_Skill_0212
	public static int Name_Skill_0212
	{
		get { return table.Name_Skill_0212; }
	}
	
	// Name_Skill_0213
	public static int Name_Skill_0213
	{
		get { return table.Name_Skill_0213; }
	}
	
	// Name_Skill_0214
	public static int Name_Skill_0214
	{
		get { return table.Name_Skill_0214; }
	}
	
	// Name_Skill_0215
	public static int Name_Skill_0215
	{
		get { return table.Name_Skill_0215; }
	}
	
	// Name_Skill_0216
	public static int Name_Skill_0216
	{
		get { return table.Name_Skill_0216; }
	}
	
	// Name_Skill_0217
	public static int Name_Skill_0217
	{
		get { return table.Name_Skill_0217; }
	}
	
	// Name_Skill_0218
	public static int Name_Skill_0218
	{
		get { return table.Name_Skill_0218; }
	}
	
	// Name_Skill_0219
	public static int Name_Skill_0219
	{
		get { return table.Name_Skill_0219; }
	}
	
	// Name_Skill_0220
	public static int Name_Skill_0220
	{
		get { return table.Name_Skill_0220; }
	}
	
	// Name_Skill_0221
	public static int Name_Skill_0221
	{
		get { return table.Name_Skill_0221; }
	}
	
	// Name_Skill_0222
	public static int Name_Skill_0222
	{
		get { return table.Name_Skill_0222; }
	}
	
	// Name_Skill_0223
	public static int Name_Skill_0223
	{
		get { return table.Name_Skill_0223; }
	}
	
	// Name_Skill_0224
	public static int Name_Skill_0224
	{
		get { return table.Name_Skill_0224; }
	}
	
	// Name_Skill_0225
	public static int Name_Skill_0225
	{
		get { return table.Name_Skill_0225; }
	}
	
	// Name_Skill_0226
	public static int Name_Skill_0226
	{
		get { return table.Name_Skill_0226; }
	}
	
	// Name_Skill_0227
	public static int Name_Skill_0227
	{
		get { return table.Name_Skill_0227; }
	}
	
	// Name_Skill_0228
	public static int Name_Skill_0228
	{
		get { return table.Name_Skill_0228; }
	}
	
	// Name_Skill_0229
	public static int Name_Skill_0229
	{
		get { return table.Name_Skill_0229; }
	}
	
	// Name_Skill_0230
	public static int Name_Skill_0230
	{
		// A caller that needs a block of entries, such as 0230 through 0239, must list each
		// property by name. Ten entries mean ten separate reads of table through ten separate
		// getters.
		get { return table.Name_Skill_0230; }
	}
	
	// Name_Skill_0231
	public static int Name_Skill_0231
	{
		get { return table.Name_Skill_0231; }
	}
	
	// Name_Skill_0232
	public static int Name_Skill_0232
	{
		get { return table.Name_Skill_0232; }
	}
	
	// Name_Skill_0233
	public static int Name_Skill_0233
	{
		get { return table.Name_Skill_0233; }
	}
	
	// Name_Skill_0234
	public static int Name_Skill_0234
	{
		get { return table.Name_Skill_0234; }
	}
	
	// Name_Skill_0235
	public static int Name_Skill_0235
	{
		// Name_Skill_0235 takes no arguments and has no side effects of its own within this class.
		// Calling it repeatedly reads table each time instead of reusing an earlier result.
		get { return table.Name_Skill_0235; }
	}
	
	// Name_Skill_0236
	public static int Name_Skill_0236
	{
		get { return table.Name_Skill_0236; }
	}
	
	// Name_Skill_0237
	public static int Name_Skill_0237
	{
		get { return table.Name_Skill_0237; }
	}
	
	// Name_Skill_0238
	public static int Name_Skill_0238
	{
		get { return table.Name_Skill_0238; }
	}
	
	// Name_Skill_0239
	public static int Name_Skill_0239
	{
		get { return table.Name_Skill_0239; }
	}
	
	// Name_Skill_0240
	public static int Name_Skill_0240
	{
		get { return table.Name_Skill_0240; }
	}
	
	// Name_Skill_0241
	public static int Name_Skill_0241
	{
		get { return table.Name_Skill_0241; }
	}
	
	// Name_Skill_0242
	public static int Name_Skill_0242
	{
		get { return table.Name_Skill_0242; }
	}
	
	// Name_Skill_0243
	public static int Name_Skill_0243
	{
		get { return table.Name_Skill_0243; }
	}
	
	// Name_Skill_0244
	public static int Name_Skill_0244
	{
		get { return table.Name_Skill_0244; }
	}
	
	// Name_Skill_0245
	public static int Name_Skill_0245
	{
		get { return table.Name_Skill_0245; }
	}
	
	// Name_Skill_0246
	public static int Name_Skill_0246
	{
		get { return table.Name_Skill_0246; }
	}
	
	// Name_Skill_0247
	public static int Name_Skill_0247
	{
		get { return table.Name_Skill_0247; }
	}
	
	// Name_Skill_0248
	public static int Name_Skill_0248
	{
		get { return table.Name_Skill_0248; }
	}
	
	// Name_Skill_0249
	public static int Name_Skill_0249
	{
		get { return table.Name_Skill_0249; }
	}
	
	// Name_Skill_0250
	public static int Name_Skill_0250
	{
		get { return table.Name_Skill_0250; }
	}
	
	// Name_Skill_0251
	public static int Name_Skill_0251
	{
		get { return table.Name_Skill_0251; }
	}
	
	// Name_Skill_0252
	public static int Name_Skill_0252
	{
		get { return table.Name_Skill_0252; }
	}
	
	// Name_Skill_0253
	public static int Name_Skill_0253
	{
		get { return table.Name_Skill_0253; }
	}
	
	// Name_Skill_0254
	public static int Name_Skill_0254
	{
		get { return table.Name_Skill_0254; }
	}
	
	// Name_Skill_0255
	public static int Name_Skill_0255
	{
		get { return table.Name_Skill_0255; }
	}
	
	// Name_Skill_0256
	public static int Name_Skill_0256
	{
		get { return table.Name_Skill_0256; }
	}
	
	// Name_Skill_0257
	public static int Name_Skill_0257
	{
		get { return table.Name_Skill_0257; }
	}
	
	// Name_Skill_0258
	public static int Name_Skill_0258
	{
		get { return table.Name_Skill_0258; }
	}
	
	// Name_Skill_0259
	public static int Name_Skill_0259
	{
		get { return table.Name_Skill_0259; }
	}
	
	// Name_Skill_0260
	public static int Name_Skill_0260
	{
		get { return table.Name_Skill_0260; }
	}
	
	// Name_Skill_0261
	public static int Name_Skill_0261
	{
		get { return table.Name_Skill_0261; }
	}
	
	// Name_Skill_0262
	public static int Name_Skill_0262
	{
		get { return table.Name_Skill_0262; }
	}
	
	// Name_Skill_0263
	public static int Name_Skill_0263
	{
		get { return table.Name_Skill_0263; }
	}
	
	// Name_Skill_0264
	public static int Name_Skill_0264
	{
		get { return table.Name_Skill_0264; }
	}
	
	// Name_Skill_0265
	public static int Name_Skill_0265
	{
		// There is no setter on this or any other property here, so code that assigns to
		// eStringDownloadTable.Name_Skill_0265 fails to compile. Changing the returned value means
		// changing the member on table.
		get { return table.Name_Skill_0265; }
	}
	
	// Name_Skill_0266
	public static int Name_Skill_0266
	{
		get { return table.Name_Skill_0266; }
	}
	
	// Name_Skill_0267
	public static int Name_Skill_0267
	{
		get { return table.Name_Skill_0267; }
	}
	
	// Name_Skill_0268
	public static int Name_Skill_0268
	{
		get { return table.Name_Skill_0268; }
	}
	
	// Name_Skill_0269
	public static int Name_Skill_0269
	{
		get { return table.Name_Skill_0269; }
	}
	
	// Name_Skill_0270
	public static int Name_Skill_0270
	{
		get { return table.Name_Skill_0270; }
	}
	
	// Name_Skill_0271
	public static int Name_Skill_0271
	{
		get { return table.Name_Skill_0271; }
	}
	
	// Name_Skill_0272
	public static int Name_Skill_0272
	{
		get { return table.Name_Skill_0272; }
	}
	
	// Name_Skill_0273
	public static int Name_Skill_0273
	{
		get { return table.Name_Skill_0273; }
	}
	
	// Name_Skill_0274
	public static int Name_Skill_0274
	{
		get { return table.Name_Skill_0274; }
	}
	
	// Name_Skill_0275
	public static int Name_Skill_0275
	{
		get { return table.Name_Skill_0275; }
	}
	
	// Name_Skill_0276
	public static int Name_Skill_0276
	{
		get { return table.Name_Skill_0276; }
	}
	
	// Name_Skill_0277
	public static int Name_Skill_0277
	{
		// Name_Skill_0277 is the last getter, bringing the total to 308 properties: 21 plus 7 plus
		// 2 plus 278. No property exists for an index above 277, so a caller holding index 278 or
		// more has no matching entry in this class.
		get { return table.Name_Skill_0277; }
	}
}
}
