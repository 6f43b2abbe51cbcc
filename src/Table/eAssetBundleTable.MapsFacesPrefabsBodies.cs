/*
 * Publishes a long fixed list of named int values as read-only static properties, and each one
 * returns the member of `table` that has exactly its own name. The properties hold no state of
 * their own. Every read goes straight through to `table`, so a value seen here is whatever `table`
 * holds when the getter runs, and the only ordering need is that `table` can be read by then. By
 * name the properties fall into runs: NONE and Shader, the Map entries, the Face entries, the
 * Prefab entries, and the mbdsm, mbdsf, mbdm and mbdf runs.
 */
namespace Table {
	//! アセットバンドル.
	public static partial class eAssetBundleTable {

		/// <summary>
		/// NONE is a property, not a const, so its value is read at run time. It cannot appear in a
		/// case label, an attribute argument or a default parameter value, and callers must compare
		/// against it with == or similar. No literal should be written in its place, because the
		/// number is defined by `table` and not by this class.
		/// </summary>
		static public int NONE {
			get {
				// The expression is evaluated afresh on each call. Nothing is cached in this
				// class, so two reads of NONE can differ only if `table` itself changes between
				// them.
				return table.NONE;
			}
		}
		/// <summary>
		/// Like every getter in this list, Shader compiles only while `table` has a member with the
		/// identical name. Adding an entry means giving `table` that member first, and renaming one
		/// here without renaming the `table` member breaks the build.
		/// </summary>
		static public int Shader {
			get {
				return table.Shader;
			}
		}
		/// <summary>
		/// MapCmn comes first in the Map group, and its value is taken from table.MapCmn. It is not
		/// combined with or offset from any of the numbered Map entries that follow.
		/// </summary>
		static public int MapCmn {
			get {
				return table.MapCmn;
			}
		}
		/// <summary>
		/// Map001 is followed by six suffixed siblings, Map001_00 through Map001_05. The suffix is
		/// part of the name, not an index. Nothing here adds it to Map001, so Map001_03 returns
		/// table.Map001_03, not Map001 plus 3.
		/// </summary>
		static public int Map001 {
			get {
				return table.Map001;
			}
		}
		static public int Map001_00 {
			get {
				return table.Map001_00;
			}
		}
		static public int Map001_01 {
			get {
				return table.Map001_01;
			}
		}
		static public int Map001_02 {
			get {
				return table.Map001_02;
			}
		}
		static public int Map001_03 {
			get {
				return table.Map001_03;
			}
		}
		static public int Map001_04 {
			get {
				return table.Map001_04;
			}
		}
		static public int Map001_05 {
			get {
				return table.Map001_05;
			}
		}
		/// <summary>
		/// Map002 has a single suffixed sibling, Map002_00. Code that walks the suffixes must stop
		/// there, because a name such as Map002_01 is not declared in this class and would not
		/// compile.
		/// </summary>
		static public int Map002 {
			get {
				return table.Map002;
			}
		}
		static public int Map002_00 {
			get {
				return table.Map002_00;
			}
		}
		/// <summary>
		/// MapRoom_A uses a letter suffix rather than the two-digit suffixes of the Map001 and
		/// Map002 entries. It is still a plain pass-through of table.MapRoom_A.
		/// </summary>
		static public int MapRoom_A {
			get {
				return table.MapRoom_A;
			}
		}
		/// <summary>
		/// Face_h00 starts the first of five lettered runs: h, e, d, g and p. Each run has exactly
		/// ten getters with suffixes 00 to 09, fifty in all. Choosing one from a run-time digit
		/// needs a mapping written by the caller; for example, letter h with digit 7 must be turned
		/// into a reference to Face_h07.
		/// </summary>
		static public int Face_h00 {
			get {
				return table.Face_h00;
			}
		}
		static public int Face_h01 {
			get {
				return table.Face_h01;
			}
		}
		static public int Face_h02 {
			get {
				return table.Face_h02;
			}
		}
		static public int Face_h03 {
			get {
				return table.Face_h03;
			}
		}
		static public int Face_h04 {
			get {
				return table.Face_h04;
			}
		}
		static public int Face_h05 {
			get {
				return table.Face_h05;
			}
		}
		static public int Face_h06 {
			get {
				return table.Face_h06;
			}
		}
		static public int Face_h07 {
			get {
				return table.Face_h07;
			}
		}
		static public int Face_h08 {
			get {
				return table.Face_h08;
			}
		}
		static public int Face_h09 {
			get {
				return table.Face_h09;
			}
		}
		/// <summary>
		/// The e run has the same ten-entry shape as the h run, but no offset between runs is
		/// computed here. Face_e03 is read from table.Face_e03 alone and need not relate to
		/// Face_h03 by any fixed step.
		/// </summary>
		static public int Face_e00 {
			get {
				return table.Face_e00;
			}
		}
		static public int Face_e01 {
			get {
				return table.Face_e01;
			}
		}
		static public int Face_e02 {
			get {
				return table.Face_e02;
			}
		}
		static public int Face_e03 {
			get {
				return table.Face_e03;
			}
		}
		static public int Face_e04 {
			get {
				return table.Face_e04;
			}
		}
		static public int Face_e05 {
			get {
				return table.Face_e05;
			}
		}
		static public int Face_e06 {
			get {
				return table.Face_e06;
			}
		}
		static public int Face_e07 {
			get {
				return table.Face_e07;
			}
		}
		static public int Face_e08 {
			get {
				return table.Face_e08;
			}
		}
		static public int Face_e09 {
			get {
				return table.Face_e09;
			}
		}
		/// <summary>
		/// The d run again covers 00 to 09. As elsewhere, reading Face_d05 touches only
		/// table.Face_d05, so changing one run's values in `table` leaves the other runs as they
		/// were.
		/// </summary>
		static public int Face_d00 {
			get {
				return table.Face_d00;
			}
		}
		static public int Face_d01 {
			get {
				return table.Face_d01;
			}
		}
		static public int Face_d02 {
			get {
				return table.Face_d02;
			}
		}
		static public int Face_d03 {
			get {
				return table.Face_d03;
			}
		}
		static public int Face_d04 {
			get {
				return table.Face_d04;
			}
		}
		static public int Face_d05 {
			get {
				return table.Face_d05;
			}
		}
		static public int Face_d06 {
			get {
				return table.Face_d06;
			}
		}
		static public int Face_d07 {
			get {
				return table.Face_d07;
			}
		}
		static public int Face_d08 {
			get {
				return table.Face_d08;
			}
		}
		static public int Face_d09 {
			get {
				return table.Face_d09;
			}
		}
		/// <summary>
		/// The g run follows the same ten-entry layout, Face_g00 to Face_g09, each forwarding its
		/// own name.
		/// </summary>
		static public int Face_g00 {
			get {
				return table.Face_g00;
			}
		}
		static public int Face_g01 {
			get {
				return table.Face_g01;
			}
		}
		static public int Face_g02 {
			get {
				return table.Face_g02;
			}
		}
		static public int Face_g03 {
			get {
				return table.Face_g03;
			}
		}
		static public int Face_g04 {
			get {
				return table.Face_g04;
			}
		}
		static public int Face_g05 {
			get {
				return table.Face_g05;
			}
		}
		static public int Face_g06 {
			get {
				return table.Face_g06;
			}
		}
		static public int Face_g07 {
			get {
				return table.Face_g07;
			}
		}
		static public int Face_g08 {
			get {
				return table.Face_g08;
			}
		}
		static public int Face_g09 {
			get {
				return table.Face_g09;
			}
		}
		/// <summary>
		/// The p run is the last of the five ten-entry runs. After Face_p09 the suffixes stop
		/// following the 00 to 09 pattern.
		/// </summary>
		static public int Face_p00 {
			get {
				return table.Face_p00;
			}
		}
		static public int Face_p01 {
			get {
				return table.Face_p01;
			}
		}
		static public int Face_p02 {
			get {
				return table.Face_p02;
			}
		}
		static public int Face_p03 {
			get {
				return table.Face_p03;
			}
		}
		static public int Face_p04 {
			get {
				return table.Face_p04;
			}
		}
		static public int Face_p05 {
			get {
				return table.Face_p05;
			}
		}
		static public int Face_p06 {
			get {
				return table.Face_p06;
			}
		}
		static public int Face_p07 {
			get {
				return table.Face_p07;
			}
		}
		static public int Face_p08 {
			get {
				return table.Face_p08;
			}
		}
		static public int Face_p09 {
			get {
				return table.Face_p09;
			}
		}
		/// <summary>
		/// The ex run holds only three getters, Face_ex00 to Face_ex02. A loop built on the
		/// ten-entry shape of the runs above would ask for names that are not declared here.
		/// </summary>
		static public int Face_ex00 {
			get {
				return table.Face_ex00;
			}
		}
		static public int Face_ex01 {
			get {
				return table.Face_ex01;
			}
		}
		static public int Face_ex02 {
			get {
				return table.Face_ex02;
			}
		}
		/// <summary>
		/// The nine ra getters are declared in the order 00, 03, 06, 01, 04, 07, 02, 05, 08. Each
		/// one reads the member of its own name, so a getter's place in this list changes nothing
		/// it returns. Face_ra01 is fourth here yet still returns table.Face_ra01.
		/// </summary>
		static public int Face_ra00 {
			get {
				return table.Face_ra00;
			}
		}
		static public int Face_ra03 {
			get {
				return table.Face_ra03;
			}
		}
		static public int Face_ra06 {
			get {
				return table.Face_ra06;
			}
		}
		static public int Face_ra01 {
			get {
				return table.Face_ra01;
			}
		}
		static public int Face_ra04 {
			get {
				return table.Face_ra04;
			}
		}
		static public int Face_ra07 {
			get {
				return table.Face_ra07;
			}
		}
		static public int Face_ra02 {
			get {
				return table.Face_ra02;
			}
		}
		static public int Face_ra05 {
			get {
				return table.Face_ra05;
			}
		}
		static public int Face_ra08 {
			get {
				return table.Face_ra08;
			}
		}
		/// <summary>
		/// The ag run has three getters, Face_ag00 to Face_ag02, declared in plain ascending order.
		/// </summary>
		static public int Face_ag00 {
			get {
				return table.Face_ag00;
			}
		}
		static public int Face_ag01 {
			get {
				return table.Face_ag01;
			}
		}
		static public int Face_ag02 {
			get {
				return table.Face_ag02;
			}
		}
		/// <summary>
		/// The sp run is the longest Face run, with 71 getters from Face_sp00 through Face_sp70.
		/// The suffix always has two digits, so the entry for number 5 is Face_sp05, not Face_sp5.
		/// Code that builds or matches these names as text must pad single digits with a zero.
		/// </summary>
		static public int Face_sp00 {
			get {
				return table.Face_sp00;
			}
		}
		static public int Face_sp01 {
			get {
				return table.Face_sp01;
			}
		}
		static public int Face_sp02 {
			get {
				return table.Face_sp02;
			}
		}
		static public int Face_sp03 {
			get {
				return table.Face_sp03;
			}
		}
		static public int Face_sp04 {
			get {
				return table.Face_sp04;
			}
		}
		static public int Face_sp05 {
			get {
				return table.Face_sp05;
			}
		}
		static public int Face_sp06 {
			get {
				return table.Face_sp06;
			}
		}
		static public int Face_sp07 {
			get {
				return table.Face_sp07;
			}
		}
		static public int Face_sp08 {
			get {
				return table.Face_sp08;
			}
		}
		static public int Face_sp09 {
			get {
				return table.Face_sp09;
			}
		}
		static public int Face_sp10 {
			get {
				return table.Face_sp10;
			}
		}
		static public int Face_sp11 {
			get {
				return table.Face_sp11;
			}
		}
		static public int Face_sp12 {
			get {
				return table.Face_sp12;
			}
		}
		static public int Face_sp13 {
			get {
				return table.Face_sp13;
			}
		}
		static public int Face_sp14 {
			get {
				return table.Face_sp14;
			}
		}
		static public int Face_sp15 {
			get {
				return table.Face_sp15;
			}
		}
		static public int Face_sp16 {
			get {
				return table.Face_sp16;
			}
		}
		static public int Face_sp17 {
			get {
				return table.Face_sp17;
			}
		}
		static public int Face_sp18 {
			get {
				return table.Face_sp18;
			}
		}
		static public int Face_sp19 {
			get {
				return table.Face_sp19;
			}
		}
		static public int Face_sp20 {
			get {
				return table.Face_sp20;
			}
		}
		static public int Face_sp21 {
			get {
				return table.Face_sp21;
			}
		}
		static public int Face_sp22 {
			get {
				return table.Face_sp22;
			}
		}
		static public int Face_sp23 {
			get {
				return table.Face_sp23;
			}
		}
		static public int Face_sp24 {
			get {
				return table.Face_sp24;
			}
		}
		static public int Face_sp25 {
			get {
				return table.Face_sp25;
			}
		}
		static public int Face_sp26 {
			get {
				return table.Face_sp26;
			}
		}
		static public int Face_sp27 {
			get {
				return table.Face_sp27;
			}
		}
		static public int Face_sp28 {
			get {
				return table.Face_sp28;
			}
		}
		static public int Face_sp29 {
			get {
				return table.Face_sp29;
			}
		}
		static public int Face_sp30 {
			get {
				return table.Face_sp30;
			}
		}
		static public int Face_sp31 {
			get {
				return table.Face_sp31;
			}
		}
		static public int Face_sp32 {
			get {
				return table.Face_sp32;
			}
		}
		static public int Face_sp33 {
			get {
				return table.Face_sp33;
			}
		}
		static public int Face_sp34 {
			get {
				return table.Face_sp34;
			}
		}
		static public int Face_sp35 {
			get {
				return table.Face_sp35;
			}
		}
		static public int Face_sp36 {
			get {
				return table.Face_sp36;
			}
		}
		static public int Face_sp37 {
			get {
				return table.Face_sp37;
			}
		}
		static public int Face_sp38 {
			get {
				return table.Face_sp38;
			}
		}
		static public int Face_sp39 {
			get {
				return table.Face_sp39;
			}
		}
		static public int Face_sp40 {
			get {
				return table.Face_sp40;
			}
		}
		static public int Face_sp41 {
			get {
				return table.Face_sp41;
			}
		}
		static public int Face_sp42 {
			get {
				return table.Face_sp42;
			}
		}
		static public int Face_sp43 {
			get {
				return table.Face_sp43;
			}
		}
		static public int Face_sp44 {
			get {
				return table.Face_sp44;
			}
		}
		static public int Face_sp45 {
			get {
				return table.Face_sp45;
			}
		}
		static public int Face_sp46 {
			get {
				return table.Face_sp46;
			}
		}
		static public int Face_sp47 {
			get {
				return table.Face_sp47;
			}
		}
		static public int Face_sp48 {
			get {
				return table.Face_sp48;
			}
		}
		static public int Face_sp49 {
			get {
				return table.Face_sp49;
			}
		}
		static public int Face_sp50 {
			get {
				return table.Face_sp50;
			}
		}
		static public int Face_sp51 {
			get {
				return table.Face_sp51;
			}
		}
		static public int Face_sp52 {
			get {
				return table.Face_sp52;
			}
		}
		static public int Face_sp53 {
			get {
				return table.Face_sp53;
			}
		}
		static public int Face_sp54 {
			get {
				return table.Face_sp54;
			}
		}
		static public int Face_sp55 {
			get {
				return table.Face_sp55;
			}
		}
		static public int Face_sp56 {
			get {
				return table.Face_sp56;
			}
		}
		static public int Face_sp57 {
			get {
				return table.Face_sp57;
			}
		}
		static public int Face_sp58 {
			get {
				return table.Face_sp58;
			}
		}
		static public int Face_sp59 {
			get {
				return table.Face_sp59;
			}
		}
		static public int Face_sp60 {
			get {
				return table.Face_sp60;
			}
		}
		static public int Face_sp61 {
			get {
				return table.Face_sp61;
			}
		}
		static public int Face_sp62 {
			get {
				return table.Face_sp62;
			}
		}
		static public int Face_sp63 {
			get {
				return table.Face_sp63;
			}
		}
		static public int Face_sp64 {
			get {
				return table.Face_sp64;
			}
		}
		static public int Face_sp65 {
			get {
				return table.Face_sp65;
			}
		}
		static public int Face_sp66 {
			get {
				return table.Face_sp66;
			}
		}
		static public int Face_sp67 {
			get {
				return table.Face_sp67;
			}
		}
		static public int Face_sp68 {
			get {
				return table.Face_sp68;
			}
		}
		static public int Face_sp69 {
			get {
				return table.Face_sp69;
			}
		}
		static public int Face_sp70 {
			get {
				return table.Face_sp70;
			}
		}
		/// <summary>
		/// The Prefab group has 22 getters, from Prefab_home to Prefab_login_bonus. Each returns
		/// only an int taken from `table`. Whatever is done with that number, such as loading or
		/// showing something, happens in the code that reads it.
		/// </summary>
		static public int Prefab_home {
			get {
				return table.Prefab_home;
			}
		}
		static public int Prefab_PartySelect {
			get {
				return table.Prefab_PartySelect;
			}
		}
		static public int Prefab_PartyEdit {
			get {
				return table.Prefab_PartyEdit;
			}
		}
		static public int Prefab_FigureList {
			get {
				return table.Prefab_FigureList;
			}
		}
		static public int Prefab_Status {
			get {
				return table.Prefab_Status;
			}
		}
		static public int Prefab_UseList {
			get {
				return table.Prefab_UseList;
			}
		}
		static public int Prefab_Quest {
			get {
				return table.Prefab_Quest;
			}
		}
		static public int Prefab_Result {
			get {
				return table.Prefab_Result;
			}
		}
		static public int Prefab_Training {
			get {
				return table.Prefab_Training;
			}
		}
		static public int Prefab_Scaut {
			get {
				return table.Prefab_Scaut;
			}
		}
		static public int Prefab_Etc {
			get {
				return table.Prefab_Etc;
			}
		}
		static public int Prefab_Lvup {
			get {
				return table.Prefab_Lvup;
			}
		}
		static public int Prefab_MsgWnd {
			get {
				return table.Prefab_MsgWnd;
			}
		}
		static public int Prefab_FriendReq {
			get {
				return table.Prefab_FriendReq;
			}
		}
		static public int Prefab_TownItem {
			get {
				return table.Prefab_TownItem;
			}
		}
		static public int Prefab_TownDungeon {
			get {
				return table.Prefab_TownDungeon;
			}
		}
		static public int Prefab_TownScoutGacha {
			get {
				return table.Prefab_TownScoutGacha;
			}
		}
		static public int Prefab_Input {
			get {
				return table.Prefab_Input;
			}
		}
		static public int Prefab_Lost {
			get {
				return table.Prefab_Lost;
			}
		}
		static public int Prefab_Option {
			get {
				return table.Prefab_Option;
			}
		}
		static public int Prefab_ShopList {
			get {
				return table.Prefab_ShopList;
			}
		}
		/// <summary>
		/// Prefab_login_bonus is lower case with an underscore, unlike the capitalised Prefab names
		/// before it. Because the getter mirrors the `table` member exactly, callers must use this
		/// spelling.
		/// </summary>
		static public int Prefab_login_bonus {
			get {
				return table.Prefab_login_bonus;
			}
		}
		/// <summary>
		/// The mbdsm run has 40 getters in eight groups of five. Within a group, the first digit
		/// after the prefix steps from 0 to 4 while the last digit stays fixed. The last digit then
		/// steps from 0 to 7 across the groups. For example, mbdsm300002 is the fourth member of
		/// the third group.
		/// </summary>
		static public int mbdsm000000 {
			get {
				return table.mbdsm000000;
			}
		}
		static public int mbdsm100000 {
			get {
				return table.mbdsm100000;
			}
		}
		static public int mbdsm200000 {
			get {
				return table.mbdsm200000;
			}
		}
		static public int mbdsm300000 {
			get {
				return table.mbdsm300000;
			}
		}
		static public int mbdsm400000 {
			get {
				return table.mbdsm400000;
			}
		}
		/// <summary>
		/// The second mbdsm group starts here. Only the last digit has changed from the first
		/// group, so mbdsm000001 and mbdsm000000 are separate members of `table` and not one value
		/// plus 1.
		/// </summary>
		static public int mbdsm000001 {
			get {
				return table.mbdsm000001;
			}
		}
		static public int mbdsm100001 {
			get {
				return table.mbdsm100001;
			}
		}
		static public int mbdsm200001 {
			get {
				return table.mbdsm200001;
			}
		}
		static public int mbdsm300001 {
			get {
				return table.mbdsm300001;
			}
		}
		static public int mbdsm400001 {
			get {
				return table.mbdsm400001;
			}
		}
		static public int mbdsm000002 {
			get {
				return table.mbdsm000002;
			}
		}
		static public int mbdsm100002 {
			get {
				return table.mbdsm100002;
			}
		}
		static public int mbdsm200002 {
			get {
				return table.mbdsm200002;
			}
		}
		static public int mbdsm300002 {
			get {
				return table.mbdsm300002;
			}
		}
		static public int mbdsm400002 {
			get {
				return table.mbdsm400002;
			}
		}
		static public int mbdsm000003 {
			get {
				return table.mbdsm000003;
			}
		}
		static public int mbdsm100003 {
			get {
				return table.mbdsm100003;
			}
		}
		static public int mbdsm200003 {
			get {
				return table.mbdsm200003;
			}
		}
		static public int mbdsm300003 {
			get {
				return table.mbdsm300003;
			}
		}
		static public int mbdsm400003 {
			get {
				return table.mbdsm400003;
			}
		}
		static public int mbdsm000004 {
			get {
				return table.mbdsm000004;
			}
		}
		static public int mbdsm100004 {
			get {
				return table.mbdsm100004;
			}
		}
		static public int mbdsm200004 {
			get {
				return table.mbdsm200004;
			}
		}
		static public int mbdsm300004 {
			get {
				return table.mbdsm300004;
			}
		}
		static public int mbdsm400004 {
			get {
				return table.mbdsm400004;
			}
		}
		static public int mbdsm000005 {
			get {
				return table.mbdsm000005;
			}
		}
		static public int mbdsm100005 {
			get {
				return table.mbdsm100005;
			}
		}
		static public int mbdsm200005 {
			get {
				return table.mbdsm200005;
			}
		}
		static public int mbdsm300005 {
			get {
				return table.mbdsm300005;
			}
		}
		static public int mbdsm400005 {
			get {
				return table.mbdsm400005;
			}
		}
		static public int mbdsm000006 {
			get {
				return table.mbdsm000006;
			}
		}
		static public int mbdsm100006 {
			get {
				return table.mbdsm100006;
			}
		}
		static public int mbdsm200006 {
			get {
				return table.mbdsm200006;
			}
		}
		static public int mbdsm300006 {
			get {
				return table.mbdsm300006;
			}
		}
		static public int mbdsm400006 {
			get {
				return table.mbdsm400006;
			}
		}
		/// <summary>
		/// The last mbdsm group ends with mbdsm400007, which completes the 5 × 8 = 40 layout before
		/// the mbdsf run begins.
		/// </summary>
		static public int mbdsm000007 {
			get {
				return table.mbdsm000007;
			}
		}
		static public int mbdsm100007 {
			get {
				return table.mbdsm100007;
			}
		}
		static public int mbdsm200007 {
			get {
				return table.mbdsm200007;
			}
		}
		static public int mbdsm300007 {
			get {
				return table.mbdsm300007;
			}
		}
		static public int mbdsm400007 {
			get {
				return table.mbdsm400007;
			}
		}
		/// <summary>
		/// The mbdsf run repeats the mbdsm layout of eight groups of five, 40 getters in all.
		/// Matching digits do not link the two runs: mbdsf200005 returns table.mbdsf200005 and
		/// never the mbdsm entry with the same digits.
		/// </summary>
		static public int mbdsf000000 {
			get {
				return table.mbdsf000000;
			}
		}
		static public int mbdsf100000 {
			get {
				return table.mbdsf100000;
			}
		}
		static public int mbdsf200000 {
			get {
				return table.mbdsf200000;
			}
		}
		static public int mbdsf300000 {
			get {
				return table.mbdsf300000;
			}
		}
		static public int mbdsf400000 {
			get {
				return table.mbdsf400000;
			}
		}
		static public int mbdsf000001 {
			get {
				return table.mbdsf000001;
			}
		}
		static public int mbdsf100001 {
			get {
				return table.mbdsf100001;
			}
		}
		static public int mbdsf200001 {
			get {
				return table.mbdsf200001;
			}
		}
		static public int mbdsf300001 {
			get {
				return table.mbdsf300001;
			}
		}
		static public int mbdsf400001 {
			get {
				return table.mbdsf400001;
			}
		}
		static public int mbdsf000002 {
			get {
				return table.mbdsf000002;
			}
		}
		static public int mbdsf100002 {
			get {
				return table.mbdsf100002;
			}
		}
		static public int mbdsf200002 {
			get {
				return table.mbdsf200002;
			}
		}
		static public int mbdsf300002 {
			get {
				return table.mbdsf300002;
			}
		}
		static public int mbdsf400002 {
			get {
				return table.mbdsf400002;
			}
		}
		static public int mbdsf000003 {
			get {
				return table.mbdsf000003;
			}
		}
		static public int mbdsf100003 {
			get {
				return table.mbdsf100003;
			}
		}
		static public int mbdsf200003 {
			get {
				return table.mbdsf200003;
			}
		}
		static public int mbdsf300003 {
			get {
				return table.mbdsf300003;
			}
		}
		static public int mbdsf400003 {
			get {
				return table.mbdsf400003;
			}
		}
		static public int mbdsf000004 {
			get {
				return table.mbdsf000004;
			}
		}
		static public int mbdsf100004 {
			get {
				return table.mbdsf100004;
			}
		}
		static public int mbdsf200004 {
			get {
				return table.mbdsf200004;
			}
		}
		static public int mbdsf300004 {
			get {
				return table.mbdsf300004;
			}
		}
		static public int mbdsf400004 {
			get {
				return table.mbdsf400004;
			}
		}
		static public int mbdsf000005 {
			get {
				return table.mbdsf000005;
			}
		}
		static public int mbdsf100005 {
			get {
				return table.mbdsf100005;
			}
		}
		static public int mbdsf200005 {
			get {
				return table.mbdsf200005;
			}
		}
		static public int mbdsf300005 {
			get {
				return table.mbdsf300005;
			}
		}
		static public int mbdsf400005 {
			get {
				return table.mbdsf400005;
			}
		}
		static public int mbdsf000006 {
			get {
				return table.mbdsf000006;
			}
		}
		static public int mbdsf100006 {
			get {
				return table.mbdsf100006;
			}
		}
		static public int mbdsf200006 {
			get {
				return table.mbdsf200006;
			}
		}
		static public int mbdsf300006 {
			get {
				return table.mbdsf300006;
			}
		}
		static public int mbdsf400006 {
			get {
				return table.mbdsf400006;
			}
		}
		/// <summary>
		/// The final mbdsf group runs from mbdsf000007 to mbdsf400007. As in every group, only the
		/// first digit after the prefix changes from one getter to the next.
		/// </summary>
		static public int mbdsf000007 {
			get {
				return table.mbdsf000007;
			}
		}
		static public int mbdsf100007 {
			get {
				return table.mbdsf100007;
			}
		}
		static public int mbdsf200007 {
			get {
				return table.mbdsf200007;
			}
		}
		static public int mbdsf300007 {
			get {
				return table.mbdsf300007;
			}
		}
		static public int mbdsf400007 {
			get {
				return table.mbdsf400007;
			}
		}
		/// <summary>
		/// The mbdm run has 70 getters in fourteen groups of five, with the first digit after the
		/// prefix stepping from 0 to 4 in each group. The groups' remaining digits go 00000, 00001,
		/// 01000, 01001 and so on up to 05000 and 05001, then 06000 and 07000. Here the middle
		/// digit carries the group number, not the last digit as in the mbdsm and mbdsf runs.
		/// </summary>
		static public int mbdm000000 {
			get {
				return table.mbdm000000;
			}
		}
		static public int mbdm100000 {
			get {
				return table.mbdm100000;
			}
		}
		static public int mbdm200000 {
			get {
				return table.mbdm200000;
			}
		}
		static public int mbdm300000 {
			get {
				return table.mbdm300000;
			}
		}
		static public int mbdm400000 {
			get {
				return table.mbdm400000;
			}
		}
		static public int mbdm000001 {
			get {
				return table.mbdm000001;
			}
		}
		static public int mbdm100001 {
			get {
				return table.mbdm100001;
			}
		}
		static public int mbdm200001 {
			get {
				return table.mbdm200001;
			}
		}
		static public int mbdm300001 {
			get {
				return table.mbdm300001;
			}
		}
		static public int mbdm400001 {
			get {
				return table.mbdm400001;
			}
		}
		/// <summary>
		/// This is the third mbdm group, where the middle digit first becomes 1. Code that derives
		/// mbdm names must vary that middle digit and the final digit separately; for example,
		/// mbdm301001 has first digit 3, middle 1 and last 1.
		/// </summary>
		static public int mbdm001000 {
			get {
				return table.mbdm001000;
			}
		}
		static public int mbdm101000 {
			get {
				return table.mbdm101000;
			}
		}
		static public int mbdm201000 {
			get {
				return table.mbdm201000;
			}
		}
		static public int mbdm301000 {
			get {
				return table.mbdm301000;
			}
		}
		static public int mbdm401000 {
			get {
				return table.mbdm401000;
			}
		}
		static public int mbdm001001 {
			get {
				return table.mbdm001001;
			}
		}
		static public int mbdm101001 {
			get {
				return table.mbdm101001;
			}
		}
		static public int mbdm201001 {
			get {
				return table.mbdm201001;
			}
		}
		static public int mbdm301001 {
			get {
				return table.mbdm301001;
			}
		}
		static public int mbdm401001 {
			get {
				return table.mbdm401001;
			}
		}
		static public int mbdm002000 {
			get {
				return table.mbdm002000;
			}
		}
		static public int mbdm102000 {
			get {
				return table.mbdm102000;
			}
		}
		static public int mbdm202000 {
			get {
				return table.mbdm202000;
			}
		}
		static public int mbdm302000 {
			get {
				return table.mbdm302000;
			}
		}
		static public int mbdm402000 {
			get {
				return table.mbdm402000;
			}
		}
		static public int mbdm002001 {
			get {
				return table.mbdm002001;
			}
		}
		static public int mbdm102001 {
			get {
				return table.mbdm102001;
			}
		}
		static public int mbdm202001 {
			get {
				return table.mbdm202001;
			}
		}
		static public int mbdm302001 {
			get {
				return table.mbdm302001;
			}
		}
		static public int mbdm402001 {
			get {
				return table.mbdm402001;
			}
		}
		static public int mbdm003000 {
			get {
				return table.mbdm003000;
			}
		}
		static public int mbdm103000 {
			get {
				return table.mbdm103000;
			}
		}
		static public int mbdm203000 {
			get {
				return table.mbdm203000;
			}
		}
		static public int mbdm303000 {
			get {
				return table.mbdm303000;
			}
		}
		static public int mbdm403000 {
			get {
				return table.mbdm403000;
			}
		}
		static public int mbdm003001 {
			get {
				return table.mbdm003001;
			}
		}
		static public int mbdm103001 {
			get {
				return table.mbdm103001;
			}
		}
		static public int mbdm203001 {
			get {
				return table.mbdm203001;
			}
		}
		static public int mbdm303001 {
			get {
				return table.mbdm303001;
			}
		}
		static public int mbdm403001 {
			get {
				return table.mbdm403001;
			}
		}
		static public int mbdm004000 {
			get {
				return table.mbdm004000;
			}
		}
		static public int mbdm104000 {
			get {
				return table.mbdm104000;
			}
		}
		static public int mbdm204000 {
			get {
				return table.mbdm204000;
			}
		}
		static public int mbdm304000 {
			get {
				return table.mbdm304000;
			}
		}
		static public int mbdm404000 {
			get {
				return table.mbdm404000;
			}
		}
		static public int mbdm004001 {
			get {
				return table.mbdm004001;
			}
		}
		static public int mbdm104001 {
			get {
				return table.mbdm104001;
			}
		}
		static public int mbdm204001 {
			get {
				return table.mbdm204001;
			}
		}
		static public int mbdm304001 {
			get {
				return table.mbdm304001;
			}
		}
		static public int mbdm404001 {
			get {
				return table.mbdm404001;
			}
		}
		static public int mbdm005000 {
			get {
				return table.mbdm005000;
			}
		}
		static public int mbdm105000 {
			get {
				return table.mbdm105000;
			}
		}
		static public int mbdm205000 {
			get {
				return table.mbdm205000;
			}
		}
		static public int mbdm305000 {
			get {
				return table.mbdm305000;
			}
		}
		static public int mbdm405000 {
			get {
				return table.mbdm405000;
			}
		}
		static public int mbdm005001 {
			get {
				return table.mbdm005001;
			}
		}
		static public int mbdm105001 {
			get {
				return table.mbdm105001;
			}
		}
		static public int mbdm205001 {
			get {
				return table.mbdm205001;
			}
		}
		static public int mbdm305001 {
			get {
				return table.mbdm305001;
			}
		}
		static public int mbdm405001 {
			get {
				return table.mbdm405001;
			}
		}
		/// <summary>
		/// From here on, the mbdm groups use the middle digits 6 and 7 with a final digit of 0
		/// only: mbdm006000 to mbdm406000, then mbdm007000 to mbdm407000.
		/// </summary>
		static public int mbdm006000 {
			get {
				return table.mbdm006000;
			}
		}
		static public int mbdm106000 {
			get {
				return table.mbdm106000;
			}
		}
		static public int mbdm206000 {
			get {
				return table.mbdm206000;
			}
		}
		static public int mbdm306000 {
			get {
				return table.mbdm306000;
			}
		}
		static public int mbdm406000 {
			get {
				return table.mbdm406000;
			}
		}
		static public int mbdm007000 {
			get {
				return table.mbdm007000;
			}
		}
		static public int mbdm107000 {
			get {
				return table.mbdm107000;
			}
		}
		static public int mbdm207000 {
			get {
				return table.mbdm207000;
			}
		}
		static public int mbdm307000 {
			get {
				return table.mbdm307000;
			}
		}
		static public int mbdm407000 {
			get {
				return table.mbdm407000;
			}
		}
		/// <summary>
		/// The mbdf run follows the mbdm digit layout for its first ten groups, from mbdf000000
		/// through the mbdf004001 group, fifty getters. Each getter forwards to the same-named
		/// member of `table` and is separate from the mbdm entry with the same digits.
		/// </summary>
		static public int mbdf000000 {
			get {
				return table.mbdf000000;
			}
		}
		static public int mbdf100000 {
			get {
				return table.mbdf100000;
			}
		}
		static public int mbdf200000 {
			get {
				return table.mbdf200000;
			}
		}
		static public int mbdf300000 {
			get {
				return table.mbdf300000;
			}
		}
		static public int mbdf400000 {
			get {
				return table.mbdf400000;
			}
		}
		static public int mbdf000001 {
			get {
				return table.mbdf000001;
			}
		}
		static public int mbdf100001 {
			get {
				return table.mbdf100001;
			}
		}
		static public int mbdf200001 {
			get {
				return table.mbdf200001;
			}
		}
		static public int mbdf300001 {
			get {
				return table.mbdf300001;
			}
		}
		static public int mbdf400001 {
			get {
				return table.mbdf400001;
			}
		}
		static public int mbdf001000 {
			get {
				return table.mbdf001000;
			}
		}
		static public int mbdf101000 {
			get {
				return table.mbdf101000;
			}
		}
		static public int mbdf201000 {
			get {
				return table.mbdf201000;
			}
		}
		static public int mbdf301000 {
			get {
				return table.mbdf301000;
			}
		}
		static public int mbdf401000 {
			get {
				return table.mbdf401000;
			}
		}
		static public int mbdf001001 {
			get {
				return table.mbdf001001;
			}
		}
		static public int mbdf101001 {
			get {
				return table.mbdf101001;
			}
		}
		static public int mbdf201001 {
			get {
				return table.mbdf201001;
			}
		}
		static public int mbdf301001 {
			get {
				return table.mbdf301001;
			}
		}
		static public int mbdf401001 {
			get {
				return table.mbdf401001;
			}
		}
		static public int mbdf002000 {
			get {
				return table.mbdf002000;
			}
		}
		static public int mbdf102000 {
			get {
				return table.mbdf102000;
			}
		}
		static public int mbdf202000 {
			get {
				return table.mbdf202000;
			}
		}
		static public int mbdf302000 {
			get {
				return table.mbdf302000;
			}
		}
		static public int mbdf402000 {
			get {
				return table.mbdf402000;
			}
		}
		static public int mbdf002001 {
			get {
				return table.mbdf002001;
			}
		}
		static public int mbdf102001 {
			get {
				return table.mbdf102001;
			}
		}
		static public int mbdf202001 {
			get {
				return table.mbdf202001;
			}
		}
		static public int mbdf302001 {
			get {
				return table.mbdf302001;
			}
		}
		static public int mbdf402001 {
			get {
				return table.mbdf402001;
			}
		}
		/// <summary>
		/// This group uses middle digit 3 with last digit 0, mbdf003000 to mbdf403000, matching the
		/// mbdm group of the same digits in shape only.
		/// </summary>
		static public int mbdf003000 {
			get {
				return table.mbdf003000;
			}
		}
		static public int mbdf103000 {
			get {
				return table.mbdf103000;
			}
		}
		static public int mbdf203000 {
			get {
				return table.mbdf203000;
			}
		}
		static public int mbdf303000 {
			get {
				return table.mbdf303000;
			}
		}
		static public int mbdf403000 {
			get {
				return table.mbdf403000;
			}
		}
		static public int mbdf003001 {
			get {
				return table.mbdf003001;
			}
		}
		static public int mbdf103001 {
			get {
				return table.mbdf103001;
			}
		}
		static public int mbdf203001 {
			get {
				return table.mbdf203001;
			}
		}
		static public int mbdf303001 {
			get {
				return table.mbdf303001;
			}
		}
		static public int mbdf403001 {
			get {
				return table.mbdf403001;
			}
		}
		static public int mbdf004000 {
			get {
				return table.mbdf004000;
			}
		}
		static public int mbdf104000 {
			get {
				return table.mbdf104000;
			}
		}
		static public int mbdf204000 {
			get {
				return table.mbdf204000;
			}
		}
		static public int mbdf304000 {
			get {
				return table.mbdf304000;
			}
		}
		static public int mbdf404000 {
			get {
				return table.mbdf404000;
			}
		}
		static public int mbdf004001 {
			get {
				return table.mbdf004001;
			}
		}
		static public int mbdf104001 {
			get {
				return table.mbdf104001;
			}
		}
		static public int mbdf204001 {
			get {
				return table.mbdf204001;
			}
		}
		static public int mbdf304001 {
			get {
				return table.mbdf304001;
			}
		}
		static public int mbdf404001 {
			get {
				return table.mbdf404001;
			}
		}
		/// <summary>
		/// The mbdf run ends with a final group of four getters, mbdf005000 to mbdf305000. In total
		/// the mbdf run has 54 getters, so code that expects five members in every group will name
		/// mbdf405000, which is not declared in this class.
		/// </summary>
		static public int mbdf005000 {
			get {
				return table.mbdf005000;
			}
		}
		static public int mbdf105000 {
			get {
				return table.mbdf105000;
			}
		}
		static public int mbdf205000 {
			get {
				return table.mbdf205000;
			}
		}
		static public int mbdf305000 {
			get {
				return table.mbdf305000;
			}
		}

	}
}
