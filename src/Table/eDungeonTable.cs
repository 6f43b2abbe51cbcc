/*
 * Keeps one shared MasterConstTbResultProtocol.MASTER_ConstDungeonTable_a in a static field and
 * exposes each of its integer entries as a read-only static property of the same name. The table
 * comes from one of two places: a caller hands an existing instance to Create(_table), or the
 * parameterless Create() builds a fresh one and numbers every entry in declaration order, from 0
 * (NULL) to 457 (MAX). No getter caches anything. Each one reads the current table on every call,
 * so whichever Create ran last decides what all of them return. One of the Create overloads must
 * run before any entry property is read. IsNull lets callers check this without touching the
 * table's fields.
 */
namespace Table
{
	/// <summary>
	/// Static class, so it can never be instantiated and every member shares the single table
	/// field. All state lives in that one field, and replacing it changes the answer of every
	/// property at once.
	/// </summary>
	public static class	eDungeonTable
	{
		/// <summary>
		/// Public and writable, so code outside this class can also replace or clear the table
		/// directly. It starts as null. Until a Create overload or an outside assignment sets it,
		/// reading any of the int properties below dereferences null and throws
		/// NullReferenceException.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstDungeonTable_a	table =	null;
		
			 /// <summary>
			 /// Installs the caller's object as the shared table by reference rather than copying
			 /// its values. Later changes made through that same object are therefore visible
			 /// through every getter. Passing null returns the class to the state that IsNull
			 /// reports as true, and any table installed by an earlier Create call is dropped.
			 /// </summary>
			 public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonTable_a _table)
			{
				table = _table;
			}

		
		/// <summary>
		/// The cast to System.Object makes this a plain reference comparison that bypasses any ==
		/// operator the table type may overload. It reads no field of the table, so unlike the int
		/// getters it can be called before either Create has run.
		/// </summary>
		public	static	bool						IsNull	{ get { return null == (System.Object)table; } }


		/// <summary>
		/// Builds a table locally instead of receiving one, giving every entry a consecutive id in
		/// the order the assignment lines appear. Calling it again discards the current table,
		/// including one passed to Create(_table), along with any edits made to that object.
		/// </summary>
		public	static	void						Create()
		{
			// A new instance is made on every call. References to the previous table held
			// elsewhere keep their old object and values while this class moves on to the new one.
			table = new MasterConstTbResultProtocol.MASTER_ConstDungeonTable_a();
			// Numbering rule for every line below: each value is exactly one more than the line
			// above, with no gaps and no repeats, so an entry's id equals its position counted
			// from NULL at 0. Inserting a line anywhere in the middle shifts every later id by
			// one. Appending just before MAX and raising MAX by one leaves all earlier ids
			// unchanged.
			table.NULL = 0;
			// The two NMLD_TEST entries take 1 and 2, directly after NULL, which is why the first
			// RACETABLE entry starts at 3 rather than 1.
			table.NMLD_TEST_01 = 1;
			table.NMLD_TEST_02 = 2;
			// RACETABLE_000 through RACETABLE_009 map to 3 through 12, so here the id is the
			// suffix plus 3; for example, RACETABLE_004 is 4 + 3 = 7. That offset applies only to
			// this block. The RACETABLE series resumes three more times further down, each time
			// with a different offset, so no single formula turns a RACETABLE suffix into an id.
			table.RACETABLE_000 = 3;
			table.RACETABLE_001 = 4;
			table.RACETABLE_002 = 5;
			table.RACETABLE_003 = 6;
			table.RACETABLE_004 = 7;
			table.RACETABLE_005 = 8;
			table.RACETABLE_006 = 9;
			table.RACETABLE_007 = 10;
			table.RACETABLE_008 = 11;
			table.RACETABLE_009 = 12;
			// NMLD_R00 has only three entries, ids 13 to 15, instead of the ten per group used
			// from R01 to R07. Any stride-based formula for the later groups therefore has to
			// start from R01, not R00.
			table.NMLD_R00_01 = 13;
			table.NMLD_R00_02 = 14;
			table.NMLD_R00_03 = 15;
			// From R01 through R07 every group has exactly ten entries, which gives NMLD_Rkk_jj =
			// 5 + 10*kk + jj. For example, NMLD_R01_01 is 5 + 10 + 1 = 16 and NMLD_R02_05 is 5 +
			// 20 + 5 = 30. The formula holds only while the groups stay in this unbroken run.
			table.NMLD_R01_01 = 16;
			table.NMLD_R01_02 = 17;
			table.NMLD_R01_03 = 18;
			table.NMLD_R01_04 = 19;
			table.NMLD_R01_05 = 20;
			table.NMLD_R01_06 = 21;
			table.NMLD_R01_07 = 22;
			table.NMLD_R01_08 = 23;
			table.NMLD_R01_09 = 24;
			table.NMLD_R01_10 = 25;
			// R02 fills 26 to 35. Check with the formula: NMLD_R02_10 is 5 + 20 + 10 = 35, the
			// line just before R03 begins at 36.
			table.NMLD_R02_01 = 26;
			table.NMLD_R02_02 = 27;
			table.NMLD_R02_03 = 28;
			table.NMLD_R02_04 = 29;
			table.NMLD_R02_05 = 30;
			table.NMLD_R02_06 = 31;
			table.NMLD_R02_07 = 32;
			table.NMLD_R02_08 = 33;
			table.NMLD_R02_09 = 34;
			table.NMLD_R02_10 = 35;
			// R03 fills 36 to 45; NMLD_R03_07 is 5 + 30 + 7 = 42.
			table.NMLD_R03_01 = 36;
			table.NMLD_R03_02 = 37;
			table.NMLD_R03_03 = 38;
			table.NMLD_R03_04 = 39;
			table.NMLD_R03_05 = 40;
			table.NMLD_R03_06 = 41;
			table.NMLD_R03_07 = 42;
			table.NMLD_R03_08 = 43;
			table.NMLD_R03_09 = 44;
			table.NMLD_R03_10 = 45;
			// R04 fills 46 to 55; NMLD_R04_01 is 5 + 40 + 1 = 46, directly after R03_10 at 45.
			table.NMLD_R04_01 = 46;
			table.NMLD_R04_02 = 47;
			table.NMLD_R04_03 = 48;
			table.NMLD_R04_04 = 49;
			table.NMLD_R04_05 = 50;
			table.NMLD_R04_06 = 51;
			table.NMLD_R04_07 = 52;
			table.NMLD_R04_08 = 53;
			table.NMLD_R04_09 = 54;
			table.NMLD_R04_10 = 55;
			// R05 fills 56 to 65; NMLD_R05_09 is 5 + 50 + 9 = 64.
			table.NMLD_R05_01 = 56;
			table.NMLD_R05_02 = 57;
			table.NMLD_R05_03 = 58;
			table.NMLD_R05_04 = 59;
			table.NMLD_R05_05 = 60;
			table.NMLD_R05_06 = 61;
			table.NMLD_R05_07 = 62;
			table.NMLD_R05_08 = 63;
			table.NMLD_R05_09 = 64;
			table.NMLD_R05_10 = 65;
			// R06 fills 66 to 75; NMLD_R06_04 is 5 + 60 + 4 = 69.
			table.NMLD_R06_01 = 66;
			table.NMLD_R06_02 = 67;
			table.NMLD_R06_03 = 68;
			table.NMLD_R06_04 = 69;
			table.NMLD_R06_05 = 70;
			table.NMLD_R06_06 = 71;
			table.NMLD_R06_07 = 72;
			table.NMLD_R06_08 = 73;
			table.NMLD_R06_09 = 74;
			table.NMLD_R06_10 = 75;
			// R07 fills 76 to 85 and closes the run of ten-entry NMLD groups. NMLD_R07_10 at 85 is
			// the last id the 5 + 10*kk + jj formula produces.
			table.NMLD_R07_01 = 76;
			table.NMLD_R07_02 = 77;
			table.NMLD_R07_03 = 78;
			table.NMLD_R07_04 = 79;
			table.NMLD_R07_05 = 80;
			table.NMLD_R07_06 = 81;
			table.NMLD_R07_07 = 82;
			table.NMLD_R07_08 = 83;
			table.NMLD_R07_09 = 84;
			table.NMLD_R07_10 = 85;
			// RACETABLE resumes at 010 and runs to 027 as ids 86 to 103, so in this block the id
			// is the suffix plus 76 rather than plus 3. For example, RACETABLE_020 is 96, whereas
			// the first block's rule would have given 23.
			table.RACETABLE_010 = 86;
			table.RACETABLE_011 = 87;
			table.RACETABLE_012 = 88;
			table.RACETABLE_013 = 89;
			table.RACETABLE_014 = 90;
			table.RACETABLE_015 = 91;
			table.RACETABLE_016 = 92;
			table.RACETABLE_017 = 93;
			table.RACETABLE_018 = 94;
			table.RACETABLE_019 = 95;
			table.RACETABLE_020 = 96;
			table.RACETABLE_021 = 97;
			table.RACETABLE_022 = 98;
			table.RACETABLE_023 = 99;
			table.RACETABLE_024 = 100;
			table.RACETABLE_025 = 101;
			table.RACETABLE_026 = 102;
			table.RACETABLE_027 = 103;
			// Ten EVTD entries, 104 to 113, arranged as an 01 and an 02 entry for each of five
			// name prefixes. The later lines that extend these same prefixes with 03 to 07 get ids
			// from 261 onward, so entries sharing a prefix are not adjacent in the numbering.
			table.EVTD_MON01_01 = 104;
			table.EVTD_MON02_01 = 105;
			table.EVTD_TUE01_01 = 106;
			table.EVTD_TUE02_01 = 107;
			table.EVTD_WED01_01 = 108;
			table.EVTD_WED02_01 = 109;
			table.EVTD_FRI01_01 = 110;
			table.EVTD_FRI02_01 = 111;
			table.EVTD_SAS01_01 = 112;
			table.EVTD_SAS02_01 = 113;
			// EVTD_MAP_TEST_01 takes 114, which places EVTD_MAP_nn at 114 + nn for nn from 01 to
			// 15. For example, EVTD_MAP_01 is 115 and EVTD_MAP_15 is 129.
			table.EVTD_MAP_TEST_01 = 114;
			table.EVTD_MAP_01 = 115;
			table.EVTD_MAP_02 = 116;
			table.EVTD_MAP_03 = 117;
			table.EVTD_MAP_04 = 118;
			table.EVTD_MAP_05 = 119;
			table.EVTD_MAP_06 = 120;
			table.EVTD_MAP_07 = 121;
			table.EVTD_MAP_08 = 122;
			table.EVTD_MAP_09 = 123;
			table.EVTD_MAP_10 = 124;
			table.EVTD_MAP_11 = 125;
			table.EVTD_MAP_12 = 126;
			table.EVTD_MAP_13 = 127;
			table.EVTD_MAP_14 = 128;
			table.EVTD_MAP_15 = 129;
			// Five EVTD_RANK entries take 130 to 134. Their BASE, BOSS and BOX endings follow no
			// numeric pattern, so these ids can only be read from this list.
			table.EVTD_RANK_201410_0_BASE = 130;
			table.EVTD_RANK_201410_1_BASE = 131;
			table.EVTD_RANK_201410_1_BOSS = 132;
			table.EVTD_RANK_201410_2_BASE = 133;
			table.EVTD_RANK_201410_2_BOX = 134;
			// EVTD_EXD_R00_01_nn for nn 01 to 14 lands at 134 + nn, which is 135 to 148; for
			// example, EVTD_EXD_R00_01_10 is 144.
			table.EVTD_EXD_R00_01_01 = 135;
			table.EVTD_EXD_R00_01_02 = 136;
			table.EVTD_EXD_R00_01_03 = 137;
			table.EVTD_EXD_R00_01_04 = 138;
			table.EVTD_EXD_R00_01_05 = 139;
			table.EVTD_EXD_R00_01_06 = 140;
			table.EVTD_EXD_R00_01_07 = 141;
			table.EVTD_EXD_R00_01_08 = 142;
			table.EVTD_EXD_R00_01_09 = 143;
			table.EVTD_EXD_R00_01_10 = 144;
			table.EVTD_EXD_R00_01_11 = 145;
			table.EVTD_EXD_R00_01_12 = 146;
			table.EVTD_EXD_R00_01_13 = 147;
			table.EVTD_EXD_R00_01_14 = 148;
			// From here on, the EASY, NORMAL and HARD entries are numbered by line order, not by
			// the number in their names. EVTD_EXD_EASY04_01 (151) comes before EVTD_EXD_EASY03_01
			// (154), and HARD03_01 (155) comes before NORMAL03_01 (156). Reordering these lines,
			// for instance by sorting them by name, would renumber them.
			table.EVTD_EXD_EASY01_01 = 149;
			table.EVTD_EXD_HARD01_01 = 150;
			table.EVTD_EXD_EASY04_01 = 151;
			table.EVTD_EXD_NORMAL04_01 = 152;
			table.EVTD_EXD_HARD04_01 = 153;
			table.EVTD_EXD_EASY03_01 = 154;
			table.EVTD_EXD_HARD03_01 = 155;
			table.EVTD_EXD_NORMAL03_01 = 156;
			// NORMAL03_02 to NORMAL03_07 continue one apart, 157 to 162. The NORMAL03 series stops
			// here for now and resumes only after the NMLD_R08 to R10 groups.
			table.EVTD_EXD_NORMAL03_02 = 157;
			table.EVTD_EXD_NORMAL03_03 = 158;
			table.EVTD_EXD_NORMAL03_04 = 159;
			table.EVTD_EXD_NORMAL03_05 = 160;
			table.EVTD_EXD_NORMAL03_06 = 161;
			table.EVTD_EXD_NORMAL03_07 = 162;
			// NMLD_R08 to R10 return to ten entries per group, 163 to 192, but they sit after the
			// event block. So NMLD_R08_jj is 162 + jj, not the 85 + jj that the R01 to R07 formula
			// would give.
			table.NMLD_R08_01 = 163;
			table.NMLD_R08_02 = 164;
			table.NMLD_R08_03 = 165;
			table.NMLD_R08_04 = 166;
			table.NMLD_R08_05 = 167;
			table.NMLD_R08_06 = 168;
			table.NMLD_R08_07 = 169;
			table.NMLD_R08_08 = 170;
			table.NMLD_R08_09 = 171;
			table.NMLD_R08_10 = 172;
			// R09 fills 173 to 182, so NMLD_R09_jj is 172 + jj; NMLD_R09_05 is 177.
			table.NMLD_R09_01 = 173;
			table.NMLD_R09_02 = 174;
			table.NMLD_R09_03 = 175;
			table.NMLD_R09_04 = 176;
			table.NMLD_R09_05 = 177;
			table.NMLD_R09_06 = 178;
			table.NMLD_R09_07 = 179;
			table.NMLD_R09_08 = 180;
			table.NMLD_R09_09 = 181;
			table.NMLD_R09_10 = 182;
			// R10 fills 183 to 192, so NMLD_R10_jj is 182 + jj; NMLD_R10_10 at 192 ends the NMLD
			// run.
			table.NMLD_R10_01 = 183;
			table.NMLD_R10_02 = 184;
			table.NMLD_R10_03 = 185;
			table.NMLD_R10_04 = 186;
			table.NMLD_R10_05 = 187;
			table.NMLD_R10_06 = 188;
			table.NMLD_R10_07 = 189;
			table.NMLD_R10_08 = 190;
			table.NMLD_R10_09 = 191;
			table.NMLD_R10_10 = 192;
			// EVTD_EXD_NORMAL03 continues with _08 to _15 at 193 to 200, while _01 to _07 sit at
			// 156 to 162. Because thirty NMLD ids lie in between, NORMAL03_08 is not NORMAL03_07 +
			// 1. Code that steps from one NORMAL03 entry to the next by adding one breaks at this
			// boundary.
			table.EVTD_EXD_NORMAL03_08 = 193;
			table.EVTD_EXD_NORMAL03_09 = 194;
			table.EVTD_EXD_NORMAL03_10 = 195;
			table.EVTD_EXD_NORMAL03_11 = 196;
			table.EVTD_EXD_NORMAL03_12 = 197;
			table.EVTD_EXD_NORMAL03_13 = 198;
			table.EVTD_EXD_NORMAL03_14 = 199;
			table.EVTD_EXD_NORMAL03_15 = 200;
			// The 05 trio (EASY, NORMAL, HARD) takes 201 to 203. The 06 entries come next:
			// NORMAL06_01 at 204, then HARD06_01 to HARD06_05 at 205 to 209, so HARD06_nn is 204 +
			// nn.
			table.EVTD_EXD_EASY05_01 = 201;
			table.EVTD_EXD_NORMAL05_01 = 202;
			table.EVTD_EXD_HARD05_01 = 203;
			table.EVTD_EXD_NORMAL06_01 = 204;
			table.EVTD_EXD_HARD06_01 = 205;
			table.EVTD_EXD_HARD06_02 = 206;
			table.EVTD_EXD_HARD06_03 = 207;
			table.EVTD_EXD_HARD06_04 = 208;
			table.EVTD_EXD_HARD06_05 = 209;
			// EASY07_01 and EASY07_02 take 210 and 211. The 08 trio follows at 212 to 214.
			table.EVTD_EXD_EASY07_01 = 210;
			table.EVTD_EXD_EASY07_02 = 211;
			table.EVTD_EXD_EASY08_01 = 212;
			table.EVTD_EXD_NORMAL08_01 = 213;
			table.EVTD_EXD_HARD08_01 = 214;
			// The 10 group has four entries, 215 to 218, adding SPECIAL10_01 after HARD10_01. The
			// 09 pair (219, 220) comes after it, another place where line order, not the number in
			// the name, decides the id.
			table.EVTD_EXD_EASY10_01 = 215;
			table.EVTD_EXD_NORMAL10_01 = 216;
			table.EVTD_EXD_HARD10_01 = 217;
			table.EVTD_EXD_SPECIAL10_01 = 218;
			table.EVTD_EXD_EASY09_01 = 219;
			table.EVTD_EXD_HARD09_01 = 220;
			// EASY11 has three entries, 221 to 223, followed by NORMAL11_01 at 224 and HARD11_01
			// at 225.
			table.EVTD_EXD_EASY11_01 = 221;
			table.EVTD_EXD_EASY11_02 = 222;
			table.EVTD_EXD_EASY11_03 = 223;
			table.EVTD_EXD_NORMAL11_01 = 224;
			table.EVTD_EXD_HARD11_01 = 225;
			// EVTD_EXD_SPECIAL11_nn for nn 01 to 28 equals 225 + nn, running from 226 to 253. For
			// example, SPECIAL11_20 is 245.
			table.EVTD_EXD_SPECIAL11_01 = 226;
			table.EVTD_EXD_SPECIAL11_02 = 227;
			table.EVTD_EXD_SPECIAL11_03 = 228;
			table.EVTD_EXD_SPECIAL11_04 = 229;
			table.EVTD_EXD_SPECIAL11_05 = 230;
			table.EVTD_EXD_SPECIAL11_06 = 231;
			table.EVTD_EXD_SPECIAL11_07 = 232;
			table.EVTD_EXD_SPECIAL11_08 = 233;
			table.EVTD_EXD_SPECIAL11_09 = 234;
			table.EVTD_EXD_SPECIAL11_10 = 235;
			table.EVTD_EXD_SPECIAL11_11 = 236;
			table.EVTD_EXD_SPECIAL11_12 = 237;
			table.EVTD_EXD_SPECIAL11_13 = 238;
			table.EVTD_EXD_SPECIAL11_14 = 239;
			table.EVTD_EXD_SPECIAL11_15 = 240;
			table.EVTD_EXD_SPECIAL11_16 = 241;
			table.EVTD_EXD_SPECIAL11_17 = 242;
			table.EVTD_EXD_SPECIAL11_18 = 243;
			table.EVTD_EXD_SPECIAL11_19 = 244;
			table.EVTD_EXD_SPECIAL11_20 = 245;
			table.EVTD_EXD_SPECIAL11_21 = 246;
			table.EVTD_EXD_SPECIAL11_22 = 247;
			table.EVTD_EXD_SPECIAL11_23 = 248;
			table.EVTD_EXD_SPECIAL11_24 = 249;
			table.EVTD_EXD_SPECIAL11_25 = 250;
			table.EVTD_EXD_SPECIAL11_26 = 251;
			table.EVTD_EXD_SPECIAL11_27 = 252;
			table.EVTD_EXD_SPECIAL11_28 = 253;
			// The _test entry is numbered like any other line: it takes 254, the next consecutive
			// id, rather than a value from a separate range.
			table.EVTD_EXD_SPECIAL11_test = 254;
			// The three RANKING entries, 255 to 257, have no group number in their names and are
			// ordered EASY, NORMAL, HARD.
			table.EVTD_EXD_EASY_RANKING_01 = 255;
			table.EVTD_EXD_NORMAL_RANKING_01 = 256;
			table.EVTD_EXD_HARD_RANKING_01 = 257;
			// The 12 trio takes 258 to 260.
			table.EVTD_EXD_EASY12_01 = 258;
			table.EVTD_EXD_NORMAL12_01 = 259;
			table.EVTD_EXD_HARD12_01 = 260;
			// Entries 03_01 to 05_01 for each of the five prefixes take 261 to 275, laid out
			// prefix by prefix in threes. Counting the prefixes in line order from 0 (MON first,
			// SAS fifth) as k, the 0n_01 entry is 261 + 3k + (n - 3). For example, WED (k = 2)
			// gives WED05_01 = 261 + 6 + 2 = 269.
			table.EVTD_MON03_01 = 261;
			table.EVTD_MON04_01 = 262;
			table.EVTD_MON05_01 = 263;
			table.EVTD_TUE03_01 = 264;
			table.EVTD_TUE04_01 = 265;
			table.EVTD_TUE05_01 = 266;
			table.EVTD_WED03_01 = 267;
			table.EVTD_WED04_01 = 268;
			table.EVTD_WED05_01 = 269;
			table.EVTD_FRI03_01 = 270;
			table.EVTD_FRI04_01 = 271;
			table.EVTD_FRI05_01 = 272;
			table.EVTD_SAS03_01 = 273;
			table.EVTD_SAS04_01 = 274;
			table.EVTD_SAS05_01 = 275;
			// The 13 trio takes 276 to 278, between the two blocks of prefixed entries.
			table.EVTD_EXD_EASY13_01 = 276;
			table.EVTD_EXD_NORMAL13_01 = 277;
			table.EVTD_EXD_HARD13_01 = 278;
			// Each prefix then gets a run of six: 03_02 to 03_05, then 06_01 and 07_01. The runs
			// start at 279 for MON, 285 for TUE, 291 for WED and 297 for FRI. For example,
			// TUE06_01 is 285 + 4 = 289.
			table.EVTD_MON03_02 = 279;
			table.EVTD_MON03_03 = 280;
			table.EVTD_MON03_04 = 281;
			table.EVTD_MON03_05 = 282;
			table.EVTD_MON06_01 = 283;
			table.EVTD_MON07_01 = 284;
			table.EVTD_TUE03_02 = 285;
			table.EVTD_TUE03_03 = 286;
			table.EVTD_TUE03_04 = 287;
			table.EVTD_TUE03_05 = 288;
			table.EVTD_TUE06_01 = 289;
			table.EVTD_TUE07_01 = 290;
			table.EVTD_WED03_02 = 291;
			table.EVTD_WED03_03 = 292;
			table.EVTD_WED03_04 = 293;
			table.EVTD_WED03_05 = 294;
			table.EVTD_WED06_01 = 295;
			table.EVTD_WED07_01 = 296;
			table.EVTD_FRI03_02 = 297;
			table.EVTD_FRI03_03 = 298;
			table.EVTD_FRI03_04 = 299;
			table.EVTD_FRI03_05 = 300;
			table.EVTD_FRI06_01 = 301;
			table.EVTD_FRI07_01 = 302;
			// SAS breaks the run-of-six pattern by going on to 03_09, so its run is ten entries
			// long, 303 to 312. SAS06_01 lands at 311 and SAS07_01 at 312, not at 307 and 308.
			table.EVTD_SAS03_02 = 303;
			table.EVTD_SAS03_03 = 304;
			table.EVTD_SAS03_04 = 305;
			table.EVTD_SAS03_05 = 306;
			table.EVTD_SAS03_06 = 307;
			table.EVTD_SAS03_07 = 308;
			table.EVTD_SAS03_08 = 309;
			table.EVTD_SAS03_09 = 310;
			table.EVTD_SAS06_01 = 311;
			table.EVTD_SAS07_01 = 312;
			// The 15 trio (313 to 315) comes before the 14 pair, EASY14_01 at 316 and HARD14_01 at
			// 317.
			table.EVTD_EXD_EASY15_01 = 313;
			table.EVTD_EXD_NORMAL15_01 = 314;
			table.EVTD_EXD_HARD15_01 = 315;
			table.EVTD_EXD_EASY14_01 = 316;
			table.EVTD_EXD_HARD14_01 = 317;
			// NMLD_R11 to R13 have five entries each (318 to 322, 323 to 327, 328 to 332), while
			// R14 and R15 have ten each (333 to 342, 343 to 352). Because the group size changes,
			// no single stride covers R11 to R15. NMLD_R14_01 is 333, not 333 + 5.
			table.NMLD_R11_01 = 318;
			table.NMLD_R11_02 = 319;
			table.NMLD_R11_03 = 320;
			table.NMLD_R11_04 = 321;
			table.NMLD_R11_05 = 322;
			table.NMLD_R12_01 = 323;
			table.NMLD_R12_02 = 324;
			table.NMLD_R12_03 = 325;
			table.NMLD_R12_04 = 326;
			table.NMLD_R12_05 = 327;
			table.NMLD_R13_01 = 328;
			table.NMLD_R13_02 = 329;
			table.NMLD_R13_03 = 330;
			table.NMLD_R13_04 = 331;
			table.NMLD_R13_05 = 332;
			table.NMLD_R14_01 = 333;
			table.NMLD_R14_02 = 334;
			table.NMLD_R14_03 = 335;
			table.NMLD_R14_04 = 336;
			table.NMLD_R14_05 = 337;
			table.NMLD_R14_06 = 338;
			table.NMLD_R14_07 = 339;
			table.NMLD_R14_08 = 340;
			table.NMLD_R14_09 = 341;
			table.NMLD_R14_10 = 342;
			table.NMLD_R15_01 = 343;
			table.NMLD_R15_02 = 344;
			table.NMLD_R15_03 = 345;
			table.NMLD_R15_04 = 346;
			table.NMLD_R15_05 = 347;
			table.NMLD_R15_06 = 348;
			table.NMLD_R15_07 = 349;
			table.NMLD_R15_08 = 350;
			table.NMLD_R15_09 = 351;
			table.NMLD_R15_10 = 352;
			// The 16 and 17 trios take 353 to 355 and 356 to 358.
			table.EVTD_EXD_EASY16_01 = 353;
			table.EVTD_EXD_NORMAL16_01 = 354;
			table.EVTD_EXD_HARD16_01 = 355;
			table.EVTD_EXD_EASY17_01 = 356;
			table.EVTD_EXD_NORMAL17_01 = 357;
			table.EVTD_EXD_HARD17_01 = 358;
			// The 18 and 19 groups have only EASY and HARD, at 359 and 360 and at 361 and 362. The
			// 20 trio follows at 363 to 365.
			table.EVTD_EXD_EASY18_01 = 359;
			table.EVTD_EXD_HARD18_01 = 360;
			table.EVTD_EXD_EASY19_01 = 361;
			table.EVTD_EXD_HARD19_01 = 362;
			table.EVTD_EXD_EASY20_01 = 363;
			table.EVTD_EXD_NORMAL20_01 = 364;
			table.EVTD_EXD_HARD20_01 = 365;
			// EASY21 and HARD21 have five entries each: EASY21_nn is 365 + nn and HARD21_nn is 370
			// + nn. For example, HARD21_03 is 373.
			table.EVTD_EXD_EASY21_01 = 366;
			table.EVTD_EXD_EASY21_02 = 367;
			table.EVTD_EXD_EASY21_03 = 368;
			table.EVTD_EXD_EASY21_04 = 369;
			table.EVTD_EXD_EASY21_05 = 370;
			table.EVTD_EXD_HARD21_01 = 371;
			table.EVTD_EXD_HARD21_02 = 372;
			table.EVTD_EXD_HARD21_03 = 373;
			table.EVTD_EXD_HARD21_04 = 374;
			table.EVTD_EXD_HARD21_05 = 375;
			// The event block ends with the EASY22 and HARD22 pair (376, 377) and a lone HARD23_01
			// at 378.
			table.EVTD_EXD_EASY22_01 = 376;
			table.EVTD_EXD_HARD22_01 = 377;
			table.EVTD_EXD_HARD23_01 = 378;
			// RACETABLE_028 to RACETABLE_077 are fifty entries at ids 379 to 428, where the id is
			// the suffix plus 351. For example, RACETABLE_050 is 401, which is RACETABLE_049 (400)
			// plus one.
			table.RACETABLE_028 = 379;
			table.RACETABLE_029 = 380;
			table.RACETABLE_030 = 381;
			table.RACETABLE_031 = 382;
			table.RACETABLE_032 = 383;
			table.RACETABLE_033 = 384;
			table.RACETABLE_034 = 385;
			table.RACETABLE_035 = 386;
			table.RACETABLE_036 = 387;
			table.RACETABLE_037 = 388;
			table.RACETABLE_038 = 389;
			table.RACETABLE_039 = 390;
			table.RACETABLE_040 = 391;
			table.RACETABLE_041 = 392;
			table.RACETABLE_042 = 393;
			table.RACETABLE_043 = 394;
			table.RACETABLE_044 = 395;
			table.RACETABLE_045 = 396;
			table.RACETABLE_046 = 397;
			table.RACETABLE_047 = 398;
			table.RACETABLE_048 = 399;
			table.RACETABLE_049 = 400;
			table.RACETABLE_050 = 401;
			table.RACETABLE_051 = 402;
			table.RACETABLE_052 = 403;
			table.RACETABLE_053 = 404;
			table.RACETABLE_054 = 405;
			table.RACETABLE_055 = 406;
			table.RACETABLE_056 = 407;
			table.RACETABLE_057 = 408;
			table.RACETABLE_058 = 409;
			table.RACETABLE_059 = 410;
			table.RACETABLE_060 = 411;
			table.RACETABLE_061 = 412;
			table.RACETABLE_062 = 413;
			table.RACETABLE_063 = 414;
			table.RACETABLE_064 = 415;
			table.RACETABLE_065 = 416;
			table.RACETABLE_066 = 417;
			table.RACETABLE_067 = 418;
			table.RACETABLE_068 = 419;
			table.RACETABLE_069 = 420;
			table.RACETABLE_070 = 421;
			table.RACETABLE_071 = 422;
			table.RACETABLE_072 = 423;
			table.RACETABLE_073 = 424;
			table.RACETABLE_074 = 425;
			table.RACETABLE_075 = 426;
			table.RACETABLE_076 = 427;
			table.RACETABLE_077 = 428;
			// EVTD_EXD_R00_nn for nn 03 to 20 equals 426 + nn, giving 429 to 446. These names
			// carry one number after R00, unlike the R00_01_nn entries at 135 to 148. The two
			// forms must not be confused: EVTD_EXD_R00_05 is 431, while EVTD_EXD_R00_01_05 is 139.
			table.EVTD_EXD_R00_03 = 429;
			table.EVTD_EXD_R00_04 = 430;
			table.EVTD_EXD_R00_05 = 431;
			table.EVTD_EXD_R00_06 = 432;
			table.EVTD_EXD_R00_07 = 433;
			table.EVTD_EXD_R00_08 = 434;
			table.EVTD_EXD_R00_09 = 435;
			table.EVTD_EXD_R00_10 = 436;
			table.EVTD_EXD_R00_11 = 437;
			table.EVTD_EXD_R00_12 = 438;
			table.EVTD_EXD_R00_13 = 439;
			table.EVTD_EXD_R00_14 = 440;
			table.EVTD_EXD_R00_15 = 441;
			table.EVTD_EXD_R00_16 = 442;
			table.EVTD_EXD_R00_17 = 443;
			table.EVTD_EXD_R00_18 = 444;
			table.EVTD_EXD_R00_19 = 445;
			table.EVTD_EXD_R00_20 = 446;
			// The last RACETABLE block, 078 to 087, maps to 447 to 456 with an offset of 369.
			// RACETABLE_087 at 456 is the highest id below MAX.
			table.RACETABLE_078 = 447;
			table.RACETABLE_079 = 448;
			table.RACETABLE_080 = 449;
			table.RACETABLE_081 = 450;
			table.RACETABLE_082 = 451;
			table.RACETABLE_083 = 452;
			table.RACETABLE_084 = 453;
			table.RACETABLE_085 = 454;
			table.RACETABLE_086 = 455;
			table.RACETABLE_087 = 456;
			// MAX is one past the last entry, so it equals the number of ids including NULL (457
			// values, 0 to 456). It works as an exclusive loop bound or an array length. It stays
			// correct only if it is raised by one for every entry added before it.
			table.MAX = 457;
		}
		
		
		/// <summary>
		/// Each getter below forwards the field of the same name from whatever table is installed,
		/// reading it fresh on every call with no caching, validation or fallback. While table is
		/// null, every one throws NullReferenceException. After Create(_table), they return the
		/// supplied object's values, which need not match the numbering in Create(); under
		/// Create(), NULL returns 0.
		/// </summary>
		public	static	int	NULL	{ get { return table.NULL; } }
		public	static	int	NMLD_TEST_01	{ get { return table.NMLD_TEST_01; } }
		public	static	int	NMLD_TEST_02	{ get { return table.NMLD_TEST_02; } }
		/// <summary>
		/// Under Create() these return 3 to 12, in the same order as the first RACETABLE assignment
		/// block.
		/// </summary>
		public	static	int	RACETABLE_000	{ get { return table.RACETABLE_000; } }
		public	static	int	RACETABLE_001	{ get { return table.RACETABLE_001; } }
		public	static	int	RACETABLE_002	{ get { return table.RACETABLE_002; } }
		public	static	int	RACETABLE_003	{ get { return table.RACETABLE_003; } }
		public	static	int	RACETABLE_004	{ get { return table.RACETABLE_004; } }
		public	static	int	RACETABLE_005	{ get { return table.RACETABLE_005; } }
		public	static	int	RACETABLE_006	{ get { return table.RACETABLE_006; } }
		public	static	int	RACETABLE_007	{ get { return table.RACETABLE_007; } }
		public	static	int	RACETABLE_008	{ get { return table.RACETABLE_008; } }
		public	static	int	RACETABLE_009	{ get { return table.RACETABLE_009; } }
		/// <summary>
		/// Under Create() these return 13 to 15.
		/// </summary>
		public	static	int	NMLD_R00_01	{ get { return table.NMLD_R00_01; } }
		public	static	int	NMLD_R00_02	{ get { return table.NMLD_R00_02; } }
		public	static	int	NMLD_R00_03	{ get { return table.NMLD_R00_03; } }
		/// <summary>
		/// The R01 to R07 getters return 16 to 85 under Create(), following the 5 + 10*kk + jj
		/// pattern of their assignments.
		/// </summary>
		public	static	int	NMLD_R01_01	{ get { return table.NMLD_R01_01; } }
		public	static	int	NMLD_R01_02	{ get { return table.NMLD_R01_02; } }
		public	static	int	NMLD_R01_03	{ get { return table.NMLD_R01_03; } }
		public	static	int	NMLD_R01_04	{ get { return table.NMLD_R01_04; } }
		public	static	int	NMLD_R01_05	{ get { return table.NMLD_R01_05; } }
		public	static	int	NMLD_R01_06	{ get { return table.NMLD_R01_06; } }
		public	static	int	NMLD_R01_07	{ get { return table.NMLD_R01_07; } }
		public	static	int	NMLD_R01_08	{ get { return table.NMLD_R01_08; } }
		public	static	int	NMLD_R01_09	{ get { return table.NMLD_R01_09; } }
		public	static	int	NMLD_R01_10	{ get { return table.NMLD_R01_10; } }
		public	static	int	NMLD_R02_01	{ get { return table.NMLD_R02_01; } }
		public	static	int	NMLD_R02_02	{ get { return table.NMLD_R02_02; } }
		public	static	int	NMLD_R02_03	{ get { return table.NMLD_R02_03; } }
		public	static	int	NMLD_R02_04	{ get { return table.NMLD_R02_04; } }
		public	static	int	NMLD_R02_05	{ get { return table.NMLD_R02_05; } }
		public	static	int	NMLD_R02_06	{ get { return table.NMLD_R02_06; } }
		public	static	int	NMLD_R02_07	{ get { return table.NMLD_R02_07; } }
		public	static	int	NMLD_R02_08	{ get { return table.NMLD_R02_08; } }
		public	static	int	NMLD_R02_09	{ get { return table.NMLD_R02_09; } }
		public	static	int	NMLD_R02_10	{ get { return table.NMLD_R02_10; } }
		public	static	int	NMLD_R03_01	{ get { return table.NMLD_R03_01; } }
		public	static	int	NMLD_R03_02	{ get { return table.NMLD_R03_02; } }
		public	static	int	NMLD_R03_03	{ get { return table.NMLD_R03_03; } }
		public	static	int	NMLD_R03_04	{ get { return table.NMLD_R03_04; } }
		public	static	int	NMLD_R03_05	{ get { return table.NMLD_R03_05; } }
		public	static	int	NMLD_R03_06	{ get { return table.NMLD_R03_06; } }
		public	static	int	NMLD_R03_07	{ get { return table.NMLD_R03_07; } }
		public	static	int	NMLD_R03_08	{ get { return table.NMLD_R03_08; } }
		public	static	int	NMLD_R03_09	{ get { return table.NMLD_R03_09; } }
		public	static	int	NMLD_R03_10	{ get { return table.NMLD_R03_10; } }
		public	static	int	NMLD_R04_01	{ get { return table.NMLD_R04_01; } }
		public	static	int	NMLD_R04_02	{ get { return table.NMLD_R04_02; } }
		public	static	int	NMLD_R04_03	{ get { return table.NMLD_R04_03; } }
		public	static	int	NMLD_R04_04	{ get { return table.NMLD_R04_04; } }
		public	static	int	NMLD_R04_05	{ get { return table.NMLD_R04_05; } }
		public	static	int	NMLD_R04_06	{ get { return table.NMLD_R04_06; } }
		public	static	int	NMLD_R04_07	{ get { return table.NMLD_R04_07; } }
		public	static	int	NMLD_R04_08	{ get { return table.NMLD_R04_08; } }
		public	static	int	NMLD_R04_09	{ get { return table.NMLD_R04_09; } }
		public	static	int	NMLD_R04_10	{ get { return table.NMLD_R04_10; } }
		public	static	int	NMLD_R05_01	{ get { return table.NMLD_R05_01; } }
		public	static	int	NMLD_R05_02	{ get { return table.NMLD_R05_02; } }
		public	static	int	NMLD_R05_03	{ get { return table.NMLD_R05_03; } }
		public	static	int	NMLD_R05_04	{ get { return table.NMLD_R05_04; } }
		public	static	int	NMLD_R05_05	{ get { return table.NMLD_R05_05; } }
		public	static	int	NMLD_R05_06	{ get { return table.NMLD_R05_06; } }
		public	static	int	NMLD_R05_07	{ get { return table.NMLD_R05_07; } }
		public	static	int	NMLD_R05_08	{ get { return table.NMLD_R05_08; } }
		public	static	int	NMLD_R05_09	{ get { return table.NMLD_R05_09; } }
		public	static	int	NMLD_R05_10	{ get { return table.NMLD_R05_10; } }
		public	static	int	NMLD_R06_01	{ get { return table.NMLD_R06_01; } }
		public	static	int	NMLD_R06_02	{ get { return table.NMLD_R06_02; } }
		public	static	int	NMLD_R06_03	{ get { return table.NMLD_R06_03; } }
		public	static	int	NMLD_R06_04	{ get { return table.NMLD_R06_04; } }
		public	static	int	NMLD_R06_05	{ get { return table.NMLD_R06_05; } }
		public	static	int	NMLD_R06_06	{ get { return table.NMLD_R06_06; } }
		public	static	int	NMLD_R06_07	{ get { return table.NMLD_R06_07; } }
		public	static	int	NMLD_R06_08	{ get { return table.NMLD_R06_08; } }
		public	static	int	NMLD_R06_09	{ get { return table.NMLD_R06_09; } }
		public	static	int	NMLD_R06_10	{ get { return table.NMLD_R06_10; } }
		public	static	int	NMLD_R07_01	{ get { return table.NMLD_R07_01; } }
		public	static	int	NMLD_R07_02	{ get { return table.NMLD_R07_02; } }
		public	static	int	NMLD_R07_03	{ get { return table.NMLD_R07_03; } }
		public	static	int	NMLD_R07_04	{ get { return table.NMLD_R07_04; } }
		public	static	int	NMLD_R07_05	{ get { return table.NMLD_R07_05; } }
		public	static	int	NMLD_R07_06	{ get { return table.NMLD_R07_06; } }
		public	static	int	NMLD_R07_07	{ get { return table.NMLD_R07_07; } }
		public	static	int	NMLD_R07_08	{ get { return table.NMLD_R07_08; } }
		public	static	int	NMLD_R07_09	{ get { return table.NMLD_R07_09; } }
		public	static	int	NMLD_R07_10	{ get { return table.NMLD_R07_10; } }
		/// <summary>
		/// These return 86 to 103 under Create(); for example, RACETABLE_015 returns 91.
		/// </summary>
		public	static	int	RACETABLE_010	{ get { return table.RACETABLE_010; } }
		public	static	int	RACETABLE_011	{ get { return table.RACETABLE_011; } }
		public	static	int	RACETABLE_012	{ get { return table.RACETABLE_012; } }
		public	static	int	RACETABLE_013	{ get { return table.RACETABLE_013; } }
		public	static	int	RACETABLE_014	{ get { return table.RACETABLE_014; } }
		public	static	int	RACETABLE_015	{ get { return table.RACETABLE_015; } }
		public	static	int	RACETABLE_016	{ get { return table.RACETABLE_016; } }
		public	static	int	RACETABLE_017	{ get { return table.RACETABLE_017; } }
		public	static	int	RACETABLE_018	{ get { return table.RACETABLE_018; } }
		public	static	int	RACETABLE_019	{ get { return table.RACETABLE_019; } }
		public	static	int	RACETABLE_020	{ get { return table.RACETABLE_020; } }
		public	static	int	RACETABLE_021	{ get { return table.RACETABLE_021; } }
		public	static	int	RACETABLE_022	{ get { return table.RACETABLE_022; } }
		public	static	int	RACETABLE_023	{ get { return table.RACETABLE_023; } }
		public	static	int	RACETABLE_024	{ get { return table.RACETABLE_024; } }
		public	static	int	RACETABLE_025	{ get { return table.RACETABLE_025; } }
		public	static	int	RACETABLE_026	{ get { return table.RACETABLE_026; } }
		public	static	int	RACETABLE_027	{ get { return table.RACETABLE_027; } }
		/// <summary>
		/// These return 104 to 113 under Create(), each prefix's 01 and 02 entries side by side.
		/// </summary>
		public	static	int	EVTD_MON01_01	{ get { return table.EVTD_MON01_01; } }
		public	static	int	EVTD_MON02_01	{ get { return table.EVTD_MON02_01; } }
		public	static	int	EVTD_TUE01_01	{ get { return table.EVTD_TUE01_01; } }
		public	static	int	EVTD_TUE02_01	{ get { return table.EVTD_TUE02_01; } }
		public	static	int	EVTD_WED01_01	{ get { return table.EVTD_WED01_01; } }
		public	static	int	EVTD_WED02_01	{ get { return table.EVTD_WED02_01; } }
		public	static	int	EVTD_FRI01_01	{ get { return table.EVTD_FRI01_01; } }
		public	static	int	EVTD_FRI02_01	{ get { return table.EVTD_FRI02_01; } }
		public	static	int	EVTD_SAS01_01	{ get { return table.EVTD_SAS01_01; } }
		public	static	int	EVTD_SAS02_01	{ get { return table.EVTD_SAS02_01; } }
		/// <summary>
		/// These return 114 to 129 under Create(); for example, EVTD_MAP_07 returns 114 + 7 = 121.
		/// </summary>
		public	static	int	EVTD_MAP_TEST_01	{ get { return table.EVTD_MAP_TEST_01; } }
		public	static	int	EVTD_MAP_01	{ get { return table.EVTD_MAP_01; } }
		public	static	int	EVTD_MAP_02	{ get { return table.EVTD_MAP_02; } }
		public	static	int	EVTD_MAP_03	{ get { return table.EVTD_MAP_03; } }
		public	static	int	EVTD_MAP_04	{ get { return table.EVTD_MAP_04; } }
		public	static	int	EVTD_MAP_05	{ get { return table.EVTD_MAP_05; } }
		public	static	int	EVTD_MAP_06	{ get { return table.EVTD_MAP_06; } }
		public	static	int	EVTD_MAP_07	{ get { return table.EVTD_MAP_07; } }
		public	static	int	EVTD_MAP_08	{ get { return table.EVTD_MAP_08; } }
		public	static	int	EVTD_MAP_09	{ get { return table.EVTD_MAP_09; } }
		public	static	int	EVTD_MAP_10	{ get { return table.EVTD_MAP_10; } }
		public	static	int	EVTD_MAP_11	{ get { return table.EVTD_MAP_11; } }
		public	static	int	EVTD_MAP_12	{ get { return table.EVTD_MAP_12; } }
		public	static	int	EVTD_MAP_13	{ get { return table.EVTD_MAP_13; } }
		public	static	int	EVTD_MAP_14	{ get { return table.EVTD_MAP_14; } }
		public	static	int	EVTD_MAP_15	{ get { return table.EVTD_MAP_15; } }
		/// <summary>
		/// These return 130 to 134 under Create().
		/// </summary>
		public	static	int	EVTD_RANK_201410_0_BASE	{ get { return table.EVTD_RANK_201410_0_BASE; } }
		public	static	int	EVTD_RANK_201410_1_BASE	{ get { return table.EVTD_RANK_201410_1_BASE; } }
		public	static	int	EVTD_RANK_201410_1_BOSS	{ get { return table.EVTD_RANK_201410_1_BOSS; } }
		public	static	int	EVTD_RANK_201410_2_BASE	{ get { return table.EVTD_RANK_201410_2_BASE; } }
		public	static	int	EVTD_RANK_201410_2_BOX	{ get { return table.EVTD_RANK_201410_2_BOX; } }
		/// <summary>
		/// These return 135 to 148 under Create(), one above each other in suffix order.
		/// </summary>
		public	static	int	EVTD_EXD_R00_01_01	{ get { return table.EVTD_EXD_R00_01_01; } }
		public	static	int	EVTD_EXD_R00_01_02	{ get { return table.EVTD_EXD_R00_01_02; } }
		public	static	int	EVTD_EXD_R00_01_03	{ get { return table.EVTD_EXD_R00_01_03; } }
		public	static	int	EVTD_EXD_R00_01_04	{ get { return table.EVTD_EXD_R00_01_04; } }
		public	static	int	EVTD_EXD_R00_01_05	{ get { return table.EVTD_EXD_R00_01_05; } }
		public	static	int	EVTD_EXD_R00_01_06	{ get { return table.EVTD_EXD_R00_01_06; } }
		public	static	int	EVTD_EXD_R00_01_07	{ get { return table.EVTD_EXD_R00_01_07; } }
		public	static	int	EVTD_EXD_R00_01_08	{ get { return table.EVTD_EXD_R00_01_08; } }
		public	static	int	EVTD_EXD_R00_01_09	{ get { return table.EVTD_EXD_R00_01_09; } }
		public	static	int	EVTD_EXD_R00_01_10	{ get { return table.EVTD_EXD_R00_01_10; } }
		public	static	int	EVTD_EXD_R00_01_11	{ get { return table.EVTD_EXD_R00_01_11; } }
		public	static	int	EVTD_EXD_R00_01_12	{ get { return table.EVTD_EXD_R00_01_12; } }
		public	static	int	EVTD_EXD_R00_01_13	{ get { return table.EVTD_EXD_R00_01_13; } }
		public	static	int	EVTD_EXD_R00_01_14	{ get { return table.EVTD_EXD_R00_01_14; } }
		/// <summary>
		/// These return 149 to 162 under Create(). The order is set by the assignment lines, so
		/// EASY04_01 returns a smaller id than EASY03_01.
		/// </summary>
		public	static	int	EVTD_EXD_EASY01_01	{ get { return table.EVTD_EXD_EASY01_01; } }
		public	static	int	EVTD_EXD_HARD01_01	{ get { return table.EVTD_EXD_HARD01_01; } }
		public	static	int	EVTD_EXD_EASY04_01	{ get { return table.EVTD_EXD_EASY04_01; } }
		public	static	int	EVTD_EXD_NORMAL04_01	{ get { return table.EVTD_EXD_NORMAL04_01; } }
		public	static	int	EVTD_EXD_HARD04_01	{ get { return table.EVTD_EXD_HARD04_01; } }
		public	static	int	EVTD_EXD_EASY03_01	{ get { return table.EVTD_EXD_EASY03_01; } }
		public	static	int	EVTD_EXD_HARD03_01	{ get { return table.EVTD_EXD_HARD03_01; } }
		public	static	int	EVTD_EXD_NORMAL03_01	{ get { return table.EVTD_EXD_NORMAL03_01; } }
		public	static	int	EVTD_EXD_NORMAL03_02	{ get { return table.EVTD_EXD_NORMAL03_02; } }
		public	static	int	EVTD_EXD_NORMAL03_03	{ get { return table.EVTD_EXD_NORMAL03_03; } }
		public	static	int	EVTD_EXD_NORMAL03_04	{ get { return table.EVTD_EXD_NORMAL03_04; } }
		public	static	int	EVTD_EXD_NORMAL03_05	{ get { return table.EVTD_EXD_NORMAL03_05; } }
		public	static	int	EVTD_EXD_NORMAL03_06	{ get { return table.EVTD_EXD_NORMAL03_06; } }
		public	static	int	EVTD_EXD_NORMAL03_07	{ get { return table.EVTD_EXD_NORMAL03_07; } }
		/// <summary>
		/// NMLD_R08 to R10 return 163 to 192 under Create(). They are not contiguous with R07_10 at
		/// 85, so an id range test that ends at 85 leaves them out.
		/// </summary>
		public	static	int	NMLD_R08_01	{ get { return table.NMLD_R08_01; } }
		public	static	int	NMLD_R08_02	{ get { return table.NMLD_R08_02; } }
		public	static	int	NMLD_R08_03	{ get { return table.NMLD_R08_03; } }
		public	static	int	NMLD_R08_04	{ get { return table.NMLD_R08_04; } }
		public	static	int	NMLD_R08_05	{ get { return table.NMLD_R08_05; } }
		public	static	int	NMLD_R08_06	{ get { return table.NMLD_R08_06; } }
		public	static	int	NMLD_R08_07	{ get { return table.NMLD_R08_07; } }
		public	static	int	NMLD_R08_08	{ get { return table.NMLD_R08_08; } }
		public	static	int	NMLD_R08_09	{ get { return table.NMLD_R08_09; } }
		public	static	int	NMLD_R08_10	{ get { return table.NMLD_R08_10; } }
		public	static	int	NMLD_R09_01	{ get { return table.NMLD_R09_01; } }
		public	static	int	NMLD_R09_02	{ get { return table.NMLD_R09_02; } }
		public	static	int	NMLD_R09_03	{ get { return table.NMLD_R09_03; } }
		public	static	int	NMLD_R09_04	{ get { return table.NMLD_R09_04; } }
		public	static	int	NMLD_R09_05	{ get { return table.NMLD_R09_05; } }
		public	static	int	NMLD_R09_06	{ get { return table.NMLD_R09_06; } }
		public	static	int	NMLD_R09_07	{ get { return table.NMLD_R09_07; } }
		public	static	int	NMLD_R09_08	{ get { return table.NMLD_R09_08; } }
		public	static	int	NMLD_R09_09	{ get { return table.NMLD_R09_09; } }
		public	static	int	NMLD_R09_10	{ get { return table.NMLD_R09_10; } }
		public	static	int	NMLD_R10_01	{ get { return table.NMLD_R10_01; } }
		public	static	int	NMLD_R10_02	{ get { return table.NMLD_R10_02; } }
		public	static	int	NMLD_R10_03	{ get { return table.NMLD_R10_03; } }
		public	static	int	NMLD_R10_04	{ get { return table.NMLD_R10_04; } }
		public	static	int	NMLD_R10_05	{ get { return table.NMLD_R10_05; } }
		public	static	int	NMLD_R10_06	{ get { return table.NMLD_R10_06; } }
		public	static	int	NMLD_R10_07	{ get { return table.NMLD_R10_07; } }
		public	static	int	NMLD_R10_08	{ get { return table.NMLD_R10_08; } }
		public	static	int	NMLD_R10_09	{ get { return table.NMLD_R10_09; } }
		public	static	int	NMLD_R10_10	{ get { return table.NMLD_R10_10; } }
		/// <summary>
		/// These return 193 to 200 under Create(). They are contiguous with each other but not with
		/// NORMAL03_07 at 162.
		/// </summary>
		public	static	int	EVTD_EXD_NORMAL03_08	{ get { return table.EVTD_EXD_NORMAL03_08; } }
		public	static	int	EVTD_EXD_NORMAL03_09	{ get { return table.EVTD_EXD_NORMAL03_09; } }
		public	static	int	EVTD_EXD_NORMAL03_10	{ get { return table.EVTD_EXD_NORMAL03_10; } }
		public	static	int	EVTD_EXD_NORMAL03_11	{ get { return table.EVTD_EXD_NORMAL03_11; } }
		public	static	int	EVTD_EXD_NORMAL03_12	{ get { return table.EVTD_EXD_NORMAL03_12; } }
		public	static	int	EVTD_EXD_NORMAL03_13	{ get { return table.EVTD_EXD_NORMAL03_13; } }
		public	static	int	EVTD_EXD_NORMAL03_14	{ get { return table.EVTD_EXD_NORMAL03_14; } }
		public	static	int	EVTD_EXD_NORMAL03_15	{ get { return table.EVTD_EXD_NORMAL03_15; } }
		/// <summary>
		/// The 05 through 11 getters here return 201 to 225 under Create(), in line order rather
		/// than name order.
		/// </summary>
		public	static	int	EVTD_EXD_EASY05_01	{ get { return table.EVTD_EXD_EASY05_01; } }
		public	static	int	EVTD_EXD_NORMAL05_01	{ get { return table.EVTD_EXD_NORMAL05_01; } }
		public	static	int	EVTD_EXD_HARD05_01	{ get { return table.EVTD_EXD_HARD05_01; } }
		public	static	int	EVTD_EXD_NORMAL06_01	{ get { return table.EVTD_EXD_NORMAL06_01; } }
		public	static	int	EVTD_EXD_HARD06_01	{ get { return table.EVTD_EXD_HARD06_01; } }
		public	static	int	EVTD_EXD_HARD06_02	{ get { return table.EVTD_EXD_HARD06_02; } }
		public	static	int	EVTD_EXD_HARD06_03	{ get { return table.EVTD_EXD_HARD06_03; } }
		public	static	int	EVTD_EXD_HARD06_04	{ get { return table.EVTD_EXD_HARD06_04; } }
		public	static	int	EVTD_EXD_HARD06_05	{ get { return table.EVTD_EXD_HARD06_05; } }
		public	static	int	EVTD_EXD_EASY07_01	{ get { return table.EVTD_EXD_EASY07_01; } }
		public	static	int	EVTD_EXD_EASY07_02	{ get { return table.EVTD_EXD_EASY07_02; } }
		public	static	int	EVTD_EXD_EASY08_01	{ get { return table.EVTD_EXD_EASY08_01; } }
		public	static	int	EVTD_EXD_NORMAL08_01	{ get { return table.EVTD_EXD_NORMAL08_01; } }
		public	static	int	EVTD_EXD_HARD08_01	{ get { return table.EVTD_EXD_HARD08_01; } }
		public	static	int	EVTD_EXD_EASY10_01	{ get { return table.EVTD_EXD_EASY10_01; } }
		public	static	int	EVTD_EXD_NORMAL10_01	{ get { return table.EVTD_EXD_NORMAL10_01; } }
		public	static	int	EVTD_EXD_HARD10_01	{ get { return table.EVTD_EXD_HARD10_01; } }
		public	static	int	EVTD_EXD_SPECIAL10_01	{ get { return table.EVTD_EXD_SPECIAL10_01; } }
		public	static	int	EVTD_EXD_EASY09_01	{ get { return table.EVTD_EXD_EASY09_01; } }
		public	static	int	EVTD_EXD_HARD09_01	{ get { return table.EVTD_EXD_HARD09_01; } }
		public	static	int	EVTD_EXD_EASY11_01	{ get { return table.EVTD_EXD_EASY11_01; } }
		public	static	int	EVTD_EXD_EASY11_02	{ get { return table.EVTD_EXD_EASY11_02; } }
		public	static	int	EVTD_EXD_EASY11_03	{ get { return table.EVTD_EXD_EASY11_03; } }
		public	static	int	EVTD_EXD_NORMAL11_01	{ get { return table.EVTD_EXD_NORMAL11_01; } }
		public	static	int	EVTD_EXD_HARD11_01	{ get { return table.EVTD_EXD_HARD11_01; } }
		/// <summary>
		/// These return 226 to 253 under Create(), and SPECIAL11_test returns 254.
		/// </summary>
		public	static	int	EVTD_EXD_SPECIAL11_01	{ get { return table.EVTD_EXD_SPECIAL11_01; } }
		public	static	int	EVTD_EXD_SPECIAL11_02	{ get { return table.EVTD_EXD_SPECIAL11_02; } }
		public	static	int	EVTD_EXD_SPECIAL11_03	{ get { return table.EVTD_EXD_SPECIAL11_03; } }
		public	static	int	EVTD_EXD_SPECIAL11_04	{ get { return table.EVTD_EXD_SPECIAL11_04; } }
		public	static	int	EVTD_EXD_SPECIAL11_05	{ get { return table.EVTD_EXD_SPECIAL11_05; } }
		public	static	int	EVTD_EXD_SPECIAL11_06	{ get { return table.EVTD_EXD_SPECIAL11_06; } }
		public	static	int	EVTD_EXD_SPECIAL11_07	{ get { return table.EVTD_EXD_SPECIAL11_07; } }
		public	static	int	EVTD_EXD_SPECIAL11_08	{ get { return table.EVTD_EXD_SPECIAL11_08; } }
		public	static	int	EVTD_EXD_SPECIAL11_09	{ get { return table.EVTD_EXD_SPECIAL11_09; } }
		public	static	int	EVTD_EXD_SPECIAL11_10	{ get { return table.EVTD_EXD_SPECIAL11_10; } }
		public	static	int	EVTD_EXD_SPECIAL11_11	{ get { return table.EVTD_EXD_SPECIAL11_11; } }
		public	static	int	EVTD_EXD_SPECIAL11_12	{ get { return table.EVTD_EXD_SPECIAL11_12; } }
		public	static	int	EVTD_EXD_SPECIAL11_13	{ get { return table.EVTD_EXD_SPECIAL11_13; } }
		public	static	int	EVTD_EXD_SPECIAL11_14	{ get { return table.EVTD_EXD_SPECIAL11_14; } }
		public	static	int	EVTD_EXD_SPECIAL11_15	{ get { return table.EVTD_EXD_SPECIAL11_15; } }
		public	static	int	EVTD_EXD_SPECIAL11_16	{ get { return table.EVTD_EXD_SPECIAL11_16; } }
		public	static	int	EVTD_EXD_SPECIAL11_17	{ get { return table.EVTD_EXD_SPECIAL11_17; } }
		public	static	int	EVTD_EXD_SPECIAL11_18	{ get { return table.EVTD_EXD_SPECIAL11_18; } }
		public	static	int	EVTD_EXD_SPECIAL11_19	{ get { return table.EVTD_EXD_SPECIAL11_19; } }
		public	static	int	EVTD_EXD_SPECIAL11_20	{ get { return table.EVTD_EXD_SPECIAL11_20; } }
		public	static	int	EVTD_EXD_SPECIAL11_21	{ get { return table.EVTD_EXD_SPECIAL11_21; } }
		public	static	int	EVTD_EXD_SPECIAL11_22	{ get { return table.EVTD_EXD_SPECIAL11_22; } }
		public	static	int	EVTD_EXD_SPECIAL11_23	{ get { return table.EVTD_EXD_SPECIAL11_23; } }
		public	static	int	EVTD_EXD_SPECIAL11_24	{ get { return table.EVTD_EXD_SPECIAL11_24; } }
		public	static	int	EVTD_EXD_SPECIAL11_25	{ get { return table.EVTD_EXD_SPECIAL11_25; } }
		public	static	int	EVTD_EXD_SPECIAL11_26	{ get { return table.EVTD_EXD_SPECIAL11_26; } }
		public	static	int	EVTD_EXD_SPECIAL11_27	{ get { return table.EVTD_EXD_SPECIAL11_27; } }
		public	static	int	EVTD_EXD_SPECIAL11_28	{ get { return table.EVTD_EXD_SPECIAL11_28; } }
		public	static	int	EVTD_EXD_SPECIAL11_test	{ get { return table.EVTD_EXD_SPECIAL11_test; } }
		/// <summary>
		/// These return 255 to 257 under Create().
		/// </summary>
		public	static	int	EVTD_EXD_EASY_RANKING_01	{ get { return table.EVTD_EXD_EASY_RANKING_01; } }
		public	static	int	EVTD_EXD_NORMAL_RANKING_01	{ get { return table.EVTD_EXD_NORMAL_RANKING_01; } }
		public	static	int	EVTD_EXD_HARD_RANKING_01	{ get { return table.EVTD_EXD_HARD_RANKING_01; } }
		/// <summary>
		/// These return 258 to 260 under Create().
		/// </summary>
		public	static	int	EVTD_EXD_EASY12_01	{ get { return table.EVTD_EXD_EASY12_01; } }
		public	static	int	EVTD_EXD_NORMAL12_01	{ get { return table.EVTD_EXD_NORMAL12_01; } }
		public	static	int	EVTD_EXD_HARD12_01	{ get { return table.EVTD_EXD_HARD12_01; } }
		/// <summary>
		/// These return 261 to 275 under Create(), three per prefix.
		/// </summary>
		public	static	int	EVTD_MON03_01	{ get { return table.EVTD_MON03_01; } }
		public	static	int	EVTD_MON04_01	{ get { return table.EVTD_MON04_01; } }
		public	static	int	EVTD_MON05_01	{ get { return table.EVTD_MON05_01; } }
		public	static	int	EVTD_TUE03_01	{ get { return table.EVTD_TUE03_01; } }
		public	static	int	EVTD_TUE04_01	{ get { return table.EVTD_TUE04_01; } }
		public	static	int	EVTD_TUE05_01	{ get { return table.EVTD_TUE05_01; } }
		public	static	int	EVTD_WED03_01	{ get { return table.EVTD_WED03_01; } }
		public	static	int	EVTD_WED04_01	{ get { return table.EVTD_WED04_01; } }
		public	static	int	EVTD_WED05_01	{ get { return table.EVTD_WED05_01; } }
		public	static	int	EVTD_FRI03_01	{ get { return table.EVTD_FRI03_01; } }
		public	static	int	EVTD_FRI04_01	{ get { return table.EVTD_FRI04_01; } }
		public	static	int	EVTD_FRI05_01	{ get { return table.EVTD_FRI05_01; } }
		public	static	int	EVTD_SAS03_01	{ get { return table.EVTD_SAS03_01; } }
		public	static	int	EVTD_SAS04_01	{ get { return table.EVTD_SAS04_01; } }
		public	static	int	EVTD_SAS05_01	{ get { return table.EVTD_SAS05_01; } }
		/// <summary>
		/// These return 276 to 278 under Create().
		/// </summary>
		public	static	int	EVTD_EXD_EASY13_01	{ get { return table.EVTD_EXD_EASY13_01; } }
		public	static	int	EVTD_EXD_NORMAL13_01	{ get { return table.EVTD_EXD_NORMAL13_01; } }
		public	static	int	EVTD_EXD_HARD13_01	{ get { return table.EVTD_EXD_HARD13_01; } }
		/// <summary>
		/// These return 279 to 312 under Create(): runs of six for MON, TUE, WED and FRI, and a run
		/// of ten for SAS.
		/// </summary>
		public	static	int	EVTD_MON03_02	{ get { return table.EVTD_MON03_02; } }
		public	static	int	EVTD_MON03_03	{ get { return table.EVTD_MON03_03; } }
		public	static	int	EVTD_MON03_04	{ get { return table.EVTD_MON03_04; } }
		public	static	int	EVTD_MON03_05	{ get { return table.EVTD_MON03_05; } }
		public	static	int	EVTD_MON06_01	{ get { return table.EVTD_MON06_01; } }
		public	static	int	EVTD_MON07_01	{ get { return table.EVTD_MON07_01; } }
		public	static	int	EVTD_TUE03_02	{ get { return table.EVTD_TUE03_02; } }
		public	static	int	EVTD_TUE03_03	{ get { return table.EVTD_TUE03_03; } }
		public	static	int	EVTD_TUE03_04	{ get { return table.EVTD_TUE03_04; } }
		public	static	int	EVTD_TUE03_05	{ get { return table.EVTD_TUE03_05; } }
		public	static	int	EVTD_TUE06_01	{ get { return table.EVTD_TUE06_01; } }
		public	static	int	EVTD_TUE07_01	{ get { return table.EVTD_TUE07_01; } }
		public	static	int	EVTD_WED03_02	{ get { return table.EVTD_WED03_02; } }
		public	static	int	EVTD_WED03_03	{ get { return table.EVTD_WED03_03; } }
		public	static	int	EVTD_WED03_04	{ get { return table.EVTD_WED03_04; } }
		public	static	int	EVTD_WED03_05	{ get { return table.EVTD_WED03_05; } }
		public	static	int	EVTD_WED06_01	{ get { return table.EVTD_WED06_01; } }
		public	static	int	EVTD_WED07_01	{ get { return table.EVTD_WED07_01; } }
		public	static	int	EVTD_FRI03_02	{ get { return table.EVTD_FRI03_02; } }
		public	static	int	EVTD_FRI03_03	{ get { return table.EVTD_FRI03_03; } }
		public	static	int	EVTD_FRI03_04	{ get { return table.EVTD_FRI03_04; } }
		public	static	int	EVTD_FRI03_05	{ get { return table.EVTD_FRI03_05; } }
		public	static	int	EVTD_FRI06_01	{ get { return table.EVTD_FRI06_01; } }
		public	static	int	EVTD_FRI07_01	{ get { return table.EVTD_FRI07_01; } }
		public	static	int	EVTD_SAS03_02	{ get { return table.EVTD_SAS03_02; } }
		public	static	int	EVTD_SAS03_03	{ get { return table.EVTD_SAS03_03; } }
		public	static	int	EVTD_SAS03_04	{ get { return table.EVTD_SAS03_04; } }
		public	static	int	EVTD_SAS03_05	{ get { return table.EVTD_SAS03_05; } }
		public	static	int	EVTD_SAS03_06	{ get { return table.EVTD_SAS03_06; } }
		public	static	int	EVTD_SAS03_07	{ get { return table.EVTD_SAS03_07; } }
		public	static	int	EVTD_SAS03_08	{ get { return table.EVTD_SAS03_08; } }
		public	static	int	EVTD_SAS03_09	{ get { return table.EVTD_SAS03_09; } }
		public	static	int	EVTD_SAS06_01	{ get { return table.EVTD_SAS06_01; } }
		public	static	int	EVTD_SAS07_01	{ get { return table.EVTD_SAS07_01; } }
		/// <summary>
		/// These return 313 to 317 under Create(), with the 15 entries ahead of the 14 entries.
		/// </summary>
		public	static	int	EVTD_EXD_EASY15_01	{ get { return table.EVTD_EXD_EASY15_01; } }
		public	static	int	EVTD_EXD_NORMAL15_01	{ get { return table.EVTD_EXD_NORMAL15_01; } }
		public	static	int	EVTD_EXD_HARD15_01	{ get { return table.EVTD_EXD_HARD15_01; } }
		public	static	int	EVTD_EXD_EASY14_01	{ get { return table.EVTD_EXD_EASY14_01; } }
		public	static	int	EVTD_EXD_HARD14_01	{ get { return table.EVTD_EXD_HARD14_01; } }
		/// <summary>
		/// These return 318 to 352 under Create(): five per group for R11 to R13 and ten per group
		/// for R14 and R15.
		/// </summary>
		public	static	int	NMLD_R11_01	{ get { return table.NMLD_R11_01; } }
		public	static	int	NMLD_R11_02	{ get { return table.NMLD_R11_02; } }
		public	static	int	NMLD_R11_03	{ get { return table.NMLD_R11_03; } }
		public	static	int	NMLD_R11_04	{ get { return table.NMLD_R11_04; } }
		public	static	int	NMLD_R11_05	{ get { return table.NMLD_R11_05; } }
		public	static	int	NMLD_R12_01	{ get { return table.NMLD_R12_01; } }
		public	static	int	NMLD_R12_02	{ get { return table.NMLD_R12_02; } }
		public	static	int	NMLD_R12_03	{ get { return table.NMLD_R12_03; } }
		public	static	int	NMLD_R12_04	{ get { return table.NMLD_R12_04; } }
		public	static	int	NMLD_R12_05	{ get { return table.NMLD_R12_05; } }
		public	static	int	NMLD_R13_01	{ get { return table.NMLD_R13_01; } }
		public	static	int	NMLD_R13_02	{ get { return table.NMLD_R13_02; } }
		public	static	int	NMLD_R13_03	{ get { return table.NMLD_R13_03; } }
		public	static	int	NMLD_R13_04	{ get { return table.NMLD_R13_04; } }
		public	static	int	NMLD_R13_05	{ get { return table.NMLD_R13_05; } }
		public	static	int	NMLD_R14_01	{ get { return table.NMLD_R14_01; } }
		public	static	int	NMLD_R14_02	{ get { return table.NMLD_R14_02; } }
		public	static	int	NMLD_R14_03	{ get { return table.NMLD_R14_03; } }
		public	static	int	NMLD_R14_04	{ get { return table.NMLD_R14_04; } }
		public	static	int	NMLD_R14_05	{ get { return table.NMLD_R14_05; } }
		public	static	int	NMLD_R14_06	{ get { return table.NMLD_R14_06; } }
		public	static	int	NMLD_R14_07	{ get { return table.NMLD_R14_07; } }
		public	static	int	NMLD_R14_08	{ get { return table.NMLD_R14_08; } }
		public	static	int	NMLD_R14_09	{ get { return table.NMLD_R14_09; } }
		public	static	int	NMLD_R14_10	{ get { return table.NMLD_R14_10; } }
		public	static	int	NMLD_R15_01	{ get { return table.NMLD_R15_01; } }
		public	static	int	NMLD_R15_02	{ get { return table.NMLD_R15_02; } }
		public	static	int	NMLD_R15_03	{ get { return table.NMLD_R15_03; } }
		public	static	int	NMLD_R15_04	{ get { return table.NMLD_R15_04; } }
		public	static	int	NMLD_R15_05	{ get { return table.NMLD_R15_05; } }
		public	static	int	NMLD_R15_06	{ get { return table.NMLD_R15_06; } }
		public	static	int	NMLD_R15_07	{ get { return table.NMLD_R15_07; } }
		public	static	int	NMLD_R15_08	{ get { return table.NMLD_R15_08; } }
		public	static	int	NMLD_R15_09	{ get { return table.NMLD_R15_09; } }
		public	static	int	NMLD_R15_10	{ get { return table.NMLD_R15_10; } }
		/// <summary>
		/// These return 353 to 378 under Create(), ending with HARD23_01 at 378.
		/// </summary>
		public	static	int	EVTD_EXD_EASY16_01	{ get { return table.EVTD_EXD_EASY16_01; } }
		public	static	int	EVTD_EXD_NORMAL16_01	{ get { return table.EVTD_EXD_NORMAL16_01; } }
		public	static	int	EVTD_EXD_HARD16_01	{ get { return table.EVTD_EXD_HARD16_01; } }
		public	static	int	EVTD_EXD_EASY17_01	{ get { return table.EVTD_EXD_EASY17_01; } }
		public	static	int	EVTD_EXD_NORMAL17_01	{ get { return table.EVTD_EXD_NORMAL17_01; } }
		public	static	int	EVTD_EXD_HARD17_01	{ get { return table.EVTD_EXD_HARD17_01; } }
		public	static	int	EVTD_EXD_EASY18_01	{ get { return table.EVTD_EXD_EASY18_01; } }
		public	static	int	EVTD_EXD_HARD18_01	{ get { return table.EVTD_EXD_HARD18_01; } }
		public	static	int	EVTD_EXD_EASY19_01	{ get { return table.EVTD_EXD_EASY19_01; } }
		public	static	int	EVTD_EXD_HARD19_01	{ get { return table.EVTD_EXD_HARD19_01; } }
		public	static	int	EVTD_EXD_EASY20_01	{ get { return table.EVTD_EXD_EASY20_01; } }
		public	static	int	EVTD_EXD_NORMAL20_01	{ get { return table.EVTD_EXD_NORMAL20_01; } }
		public	static	int	EVTD_EXD_HARD20_01	{ get { return table.EVTD_EXD_HARD20_01; } }
		public	static	int	EVTD_EXD_EASY21_01	{ get { return table.EVTD_EXD_EASY21_01; } }
		public	static	int	EVTD_EXD_EASY21_02	{ get { return table.EVTD_EXD_EASY21_02; } }
		public	static	int	EVTD_EXD_EASY21_03	{ get { return table.EVTD_EXD_EASY21_03; } }
		public	static	int	EVTD_EXD_EASY21_04	{ get { return table.EVTD_EXD_EASY21_04; } }
		public	static	int	EVTD_EXD_EASY21_05	{ get { return table.EVTD_EXD_EASY21_05; } }
		public	static	int	EVTD_EXD_HARD21_01	{ get { return table.EVTD_EXD_HARD21_01; } }
		public	static	int	EVTD_EXD_HARD21_02	{ get { return table.EVTD_EXD_HARD21_02; } }
		public	static	int	EVTD_EXD_HARD21_03	{ get { return table.EVTD_EXD_HARD21_03; } }
		public	static	int	EVTD_EXD_HARD21_04	{ get { return table.EVTD_EXD_HARD21_04; } }
		public	static	int	EVTD_EXD_HARD21_05	{ get { return table.EVTD_EXD_HARD21_05; } }
		public	static	int	EVTD_EXD_EASY22_01	{ get { return table.EVTD_EXD_EASY22_01; } }
		public	static	int	EVTD_EXD_HARD22_01	{ get { return table.EVTD_EXD_HARD22_01; } }
		public	static	int	EVTD_EXD_HARD23_01	{ get { return table.EVTD_EXD_HARD23_01; } }
		/// <summary>
		/// These return 379 to 428 under Create(); for example, RACETABLE_060 returns 60 + 351 =
		/// 411.
		/// </summary>
		public	static	int	RACETABLE_028	{ get { return table.RACETABLE_028; } }
		public	static	int	RACETABLE_029	{ get { return table.RACETABLE_029; } }
		public	static	int	RACETABLE_030	{ get { return table.RACETABLE_030; } }
		public	static	int	RACETABLE_031	{ get { return table.RACETABLE_031; } }
		public	static	int	RACETABLE_032	{ get { return table.RACETABLE_032; } }
		public	static	int	RACETABLE_033	{ get { return table.RACETABLE_033; } }
		public	static	int	RACETABLE_034	{ get { return table.RACETABLE_034; } }
		public	static	int	RACETABLE_035	{ get { return table.RACETABLE_035; } }
		public	static	int	RACETABLE_036	{ get { return table.RACETABLE_036; } }
		public	static	int	RACETABLE_037	{ get { return table.RACETABLE_037; } }
		public	static	int	RACETABLE_038	{ get { return table.RACETABLE_038; } }
		public	static	int	RACETABLE_039	{ get { return table.RACETABLE_039; } }
		public	static	int	RACETABLE_040	{ get { return table.RACETABLE_040; } }
		public	static	int	RACETABLE_041	{ get { return table.RACETABLE_041; } }
		public	static	int	RACETABLE_042	{ get { return table.RACETABLE_042; } }
		public	static	int	RACETABLE_043	{ get { return table.RACETABLE_043; } }
		public	static	int	RACETABLE_044	{ get { return table.RACETABLE_044; } }
		public	static	int	RACETABLE_045	{ get { return table.RACETABLE_045; } }
		public	static	int	RACETABLE_046	{ get { return table.RACETABLE_046; } }
		public	static	int	RACETABLE_047	{ get { return table.RACETABLE_047; } }
		public	static	int	RACETABLE_048	{ get { return table.RACETABLE_048; } }
		public	static	int	RACETABLE_049	{ get { return table.RACETABLE_049; } }
		public	static	int	RACETABLE_050	{ get { return table.RACETABLE_050; } }
		public	static	int	RACETABLE_051	{ get { return table.RACETABLE_051; } }
		public	static	int	RACETABLE_052	{ get { return table.RACETABLE_052; } }
		public	static	int	RACETABLE_053	{ get { return table.RACETABLE_053; } }
		public	static	int	RACETABLE_054	{ get { return table.RACETABLE_054; } }
		public	static	int	RACETABLE_055	{ get { return table.RACETABLE_055; } }
		public	static	int	RACETABLE_056	{ get { return table.RACETABLE_056; } }
		public	static	int	RACETABLE_057	{ get { return table.RACETABLE_057; } }
		public	static	int	RACETABLE_058	{ get { return table.RACETABLE_058; } }
		public	static	int	RACETABLE_059	{ get { return table.RACETABLE_059; } }
		public	static	int	RACETABLE_060	{ get { return table.RACETABLE_060; } }
		public	static	int	RACETABLE_061	{ get { return table.RACETABLE_061; } }
		public	static	int	RACETABLE_062	{ get { return table.RACETABLE_062; } }
		public	static	int	RACETABLE_063	{ get { return table.RACETABLE_063; } }
		public	static	int	RACETABLE_064	{ get { return table.RACETABLE_064; } }
		public	static	int	RACETABLE_065	{ get { return table.RACETABLE_065; } }
		public	static	int	RACETABLE_066	{ get { return table.RACETABLE_066; } }
		public	static	int	RACETABLE_067	{ get { return table.RACETABLE_067; } }
		public	static	int	RACETABLE_068	{ get { return table.RACETABLE_068; } }
		public	static	int	RACETABLE_069	{ get { return table.RACETABLE_069; } }
		public	static	int	RACETABLE_070	{ get { return table.RACETABLE_070; } }
		public	static	int	RACETABLE_071	{ get { return table.RACETABLE_071; } }
		public	static	int	RACETABLE_072	{ get { return table.RACETABLE_072; } }
		public	static	int	RACETABLE_073	{ get { return table.RACETABLE_073; } }
		public	static	int	RACETABLE_074	{ get { return table.RACETABLE_074; } }
		public	static	int	RACETABLE_075	{ get { return table.RACETABLE_075; } }
		public	static	int	RACETABLE_076	{ get { return table.RACETABLE_076; } }
		public	static	int	RACETABLE_077	{ get { return table.RACETABLE_077; } }
		/// <summary>
		/// These return 429 to 446 under Create(), kept apart from the R00_01_nn getters at 135 to
		/// 148.
		/// </summary>
		public	static	int	EVTD_EXD_R00_03	{ get { return table.EVTD_EXD_R00_03; } }
		public	static	int	EVTD_EXD_R00_04	{ get { return table.EVTD_EXD_R00_04; } }
		public	static	int	EVTD_EXD_R00_05	{ get { return table.EVTD_EXD_R00_05; } }
		public	static	int	EVTD_EXD_R00_06	{ get { return table.EVTD_EXD_R00_06; } }
		public	static	int	EVTD_EXD_R00_07	{ get { return table.EVTD_EXD_R00_07; } }
		public	static	int	EVTD_EXD_R00_08	{ get { return table.EVTD_EXD_R00_08; } }
		public	static	int	EVTD_EXD_R00_09	{ get { return table.EVTD_EXD_R00_09; } }
		public	static	int	EVTD_EXD_R00_10	{ get { return table.EVTD_EXD_R00_10; } }
		public	static	int	EVTD_EXD_R00_11	{ get { return table.EVTD_EXD_R00_11; } }
		public	static	int	EVTD_EXD_R00_12	{ get { return table.EVTD_EXD_R00_12; } }
		public	static	int	EVTD_EXD_R00_13	{ get { return table.EVTD_EXD_R00_13; } }
		public	static	int	EVTD_EXD_R00_14	{ get { return table.EVTD_EXD_R00_14; } }
		public	static	int	EVTD_EXD_R00_15	{ get { return table.EVTD_EXD_R00_15; } }
		public	static	int	EVTD_EXD_R00_16	{ get { return table.EVTD_EXD_R00_16; } }
		public	static	int	EVTD_EXD_R00_17	{ get { return table.EVTD_EXD_R00_17; } }
		public	static	int	EVTD_EXD_R00_18	{ get { return table.EVTD_EXD_R00_18; } }
		public	static	int	EVTD_EXD_R00_19	{ get { return table.EVTD_EXD_R00_19; } }
		public	static	int	EVTD_EXD_R00_20	{ get { return table.EVTD_EXD_R00_20; } }
		/// <summary>
		/// These return 447 to 456 under Create(), the highest entry ids in the default table.
		/// </summary>
		public	static	int	RACETABLE_078	{ get { return table.RACETABLE_078; } }
		public	static	int	RACETABLE_079	{ get { return table.RACETABLE_079; } }
		public	static	int	RACETABLE_080	{ get { return table.RACETABLE_080; } }
		public	static	int	RACETABLE_081	{ get { return table.RACETABLE_081; } }
		public	static	int	RACETABLE_082	{ get { return table.RACETABLE_082; } }
		public	static	int	RACETABLE_083	{ get { return table.RACETABLE_083; } }
		public	static	int	RACETABLE_084	{ get { return table.RACETABLE_084; } }
		public	static	int	RACETABLE_085	{ get { return table.RACETABLE_085; } }
		public	static	int	RACETABLE_086	{ get { return table.RACETABLE_086; } }
		public	static	int	RACETABLE_087	{ get { return table.RACETABLE_087; } }
		/// <summary>
		/// Returns 457 under Create(). Because it reads the live table, a table given to
		/// Create(_table) may report a different bound, so loops over entry ids should use this
		/// getter rather than assuming 457.
		/// </summary>
		public	static	int	MAX	{ get { return table.MAX; } }
	}
}
