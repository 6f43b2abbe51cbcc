/*
 * Exposes a flat set of read-only static int properties, each a one-line pass-through that returns
 * the member of the same name on `table`. Nothing is computed, cached or checked. Every read goes
 * to `table` at the moment of the call, so callers see whatever it holds then, and a replaced
 * `table` shows on the next read. The accessors fall into the skill-description, rank-up,
 * FIGURE_CATEGORY, gacha-title, guide, tutorial, tips, CITY_ and NAME_ groups. No accessor depends
 * on another, so they can be read in any order.
 */
using UnityEngine;

namespace Table
{
    public static partial class eStringDownloadTable{
		

        /// <summary>
        /// スキル説明
        /// </summary>
        public static int Desc_Skill_0261{get{return table.Desc_Skill_0261;}}
		/// <summary>
		/// Desc_Skill_0261 through Desc_Skill_0326 form one contiguous run of 66 accessors with
		/// four-digit, zero-padded suffixes. Each must match a member of exactly the same name on
		/// `table`, so renaming only one side stops the build instead of failing at run time.
		/// </summary>
		public static int Desc_Skill_0262{get{return table.Desc_Skill_0262;}}
		public static int Desc_Skill_0263{get{return table.Desc_Skill_0263;}}
		public static int Desc_Skill_0264{get{return table.Desc_Skill_0264;}}
		public static int Desc_Skill_0265{get{return table.Desc_Skill_0265;}}
		public static int Desc_Skill_0266{get{return table.Desc_Skill_0266;}}
		public static int Desc_Skill_0267{get{return table.Desc_Skill_0267;}}
		public static int Desc_Skill_0268{get{return table.Desc_Skill_0268;}}
		public static int Desc_Skill_0269{get{return table.Desc_Skill_0269;}}
		public static int Desc_Skill_0270{get{return table.Desc_Skill_0270;}}
		public static int Desc_Skill_0271{get{return table.Desc_Skill_0271;}}
		public static int Desc_Skill_0272{get{return table.Desc_Skill_0272;}}
		public static int Desc_Skill_0273{get{return table.Desc_Skill_0273;}}
		public static int Desc_Skill_0274{get{return table.Desc_Skill_0274;}}
		public static int Desc_Skill_0275{get{return table.Desc_Skill_0275;}}
		public static int Desc_Skill_0276{get{return table.Desc_Skill_0276;}}
		public static int Desc_Skill_0277{get{return table.Desc_Skill_0277;}}
		public static int Desc_Skill_0278{get{return table.Desc_Skill_0278;}}
		/// <summary>
		/// The suffix is only part of the identifier. Nothing here turns a skill number into a
		/// property, so code that needs skill 300, for example, must name Desc_Skill_0300 directly.
		/// </summary>
		public static int Desc_Skill_0279{get{return table.Desc_Skill_0279;}}
		public static int Desc_Skill_0280{get{return table.Desc_Skill_0280;}}
		public static int Desc_Skill_0281{get{return table.Desc_Skill_0281;}}
		public static int Desc_Skill_0282{get{return table.Desc_Skill_0282;}}
		public static int Desc_Skill_0283{get{return table.Desc_Skill_0283;}}
		public static int Desc_Skill_0284{get{return table.Desc_Skill_0284;}}
		public static int Desc_Skill_0285{get{return table.Desc_Skill_0285;}}
		public static int Desc_Skill_0286{get{return table.Desc_Skill_0286;}}
		public static int Desc_Skill_0287{get{return table.Desc_Skill_0287;}}
		public static int Desc_Skill_0288{get{return table.Desc_Skill_0288;}}
		public static int Desc_Skill_0289{get{return table.Desc_Skill_0289;}}
		public static int Desc_Skill_0290{get{return table.Desc_Skill_0290;}}
		public static int Desc_Skill_0291{get{return table.Desc_Skill_0291;}}
		public static int Desc_Skill_0292{get{return table.Desc_Skill_0292;}}
		public static int Desc_Skill_0293{get{return table.Desc_Skill_0293;}}
		public static int Desc_Skill_0294{get{return table.Desc_Skill_0294;}}
		public static int Desc_Skill_0295{get{return table.Desc_Skill_0295;}}
		public static int Desc_Skill_0296{get{return table.Desc_Skill_0296;}}
		public static int Desc_Skill_0297{get{return table.Desc_Skill_0297;}}
		public static int Desc_Skill_0298{get{return table.Desc_Skill_0298;}}
		public static int Desc_Skill_0299{get{return table.Desc_Skill_0299;}}
		/// <summary>
		/// If `table` is a null reference when a property is read, the read throws
		/// NullReferenceException. No accessor here checks for null or supplies a fallback value.
		/// </summary>
		public static int Desc_Skill_0300{get{return table.Desc_Skill_0300;}}
		public static int Desc_Skill_0301{get{return table.Desc_Skill_0301;}}
		public static int Desc_Skill_0302{get{return table.Desc_Skill_0302;}}
		public static int Desc_Skill_0303{get{return table.Desc_Skill_0303;}}
		public static int Desc_Skill_0304{get{return table.Desc_Skill_0304;}}
		public static int Desc_Skill_0305{get{return table.Desc_Skill_0305;}}
		public static int Desc_Skill_0306{get{return table.Desc_Skill_0306;}}
		public static int Desc_Skill_0307{get{return table.Desc_Skill_0307;}}
		public static int Desc_Skill_0308{get{return table.Desc_Skill_0308;}}
		public static int Desc_Skill_0309{get{return table.Desc_Skill_0309;}}
		public static int Desc_Skill_0310{get{return table.Desc_Skill_0310;}}
		public static int Desc_Skill_0311{get{return table.Desc_Skill_0311;}}
		public static int Desc_Skill_0312{get{return table.Desc_Skill_0312;}}
		public static int Desc_Skill_0313{get{return table.Desc_Skill_0313;}}
		public static int Desc_Skill_0314{get{return table.Desc_Skill_0314;}}
		public static int Desc_Skill_0315{get{return table.Desc_Skill_0315;}}
		public static int Desc_Skill_0316{get{return table.Desc_Skill_0316;}}
		public static int Desc_Skill_0317{get{return table.Desc_Skill_0317;}}
		public static int Desc_Skill_0318{get{return table.Desc_Skill_0318;}}
		public static int Desc_Skill_0319{get{return table.Desc_Skill_0319;}}
		public static int Desc_Skill_0320{get{return table.Desc_Skill_0320;}}
		public static int Desc_Skill_0321{get{return table.Desc_Skill_0321;}}
		public static int Desc_Skill_0322{get{return table.Desc_Skill_0322;}}
		public static int Desc_Skill_0323{get{return table.Desc_Skill_0323;}}
		public static int Desc_Skill_0324{get{return table.Desc_Skill_0324;}}
		public static int Desc_Skill_0325{get{return table.Desc_Skill_0325;}}
		/// <summary>
		/// Desc_Skill_0326 closes the run. An accessor added after it takes the same one-line form
		/// and needs a matching member on `table`.
		/// </summary>
		public static int Desc_Skill_0326{get{return table.Desc_Skill_0326;}}

        /// <summary>
        /// ランクアップ素材名
        /// </summary>
		public static int NAME_RANKUP_FIGURE_UC_A{get{return table.NAME_RANKUP_FIGURE_UC_A;}}
		/// <summary>
		/// The rank-up names cross three rarity prefixes (UC, R, SR) with three letters (A, B, C),
		/// giving nine accessors. They are listed prefix first, then letter, and C is not among the
		/// prefixes in this group.
		/// </summary>
		public static int NAME_RANKUP_FIGURE_UC_B{get{return table.NAME_RANKUP_FIGURE_UC_B;}}
		public static int NAME_RANKUP_FIGURE_UC_C{get{return table.NAME_RANKUP_FIGURE_UC_C;}}
		public static int NAME_RANKUP_FIGURE_R_A{get{return table.NAME_RANKUP_FIGURE_R_A;}}
		public static int NAME_RANKUP_FIGURE_R_B{get{return table.NAME_RANKUP_FIGURE_R_B;}}
		public static int NAME_RANKUP_FIGURE_R_C{get{return table.NAME_RANKUP_FIGURE_R_C;}}
		public static int NAME_RANKUP_FIGURE_SR_A{get{return table.NAME_RANKUP_FIGURE_SR_A;}}
		public static int NAME_RANKUP_FIGURE_SR_B{get{return table.NAME_RANKUP_FIGURE_SR_B;}}
		/// <summary>
		/// SR_C ends the rank-up group. Adding one more letter or rarity means one new accessor for
		/// each new combination, each with its own `table` member.
		/// </summary>
		public static int NAME_RANKUP_FIGURE_SR_C{get{return table.NAME_RANKUP_FIGURE_SR_C;}}

		/// <summary>
		/// The 33 FIGURE_CATEGORY accessors are grouped by suffix, not by rarity: BASE, then the
		/// class-named rows, then EXP, RARITYUP, AGE and the numbered entries. BASE covers all four
		/// prefixes, in the order C, UC, R, SR.
		/// </summary>
		public static int FIGURE_CATEGORY_C_BASE{get{return table.FIGURE_CATEGORY_C_BASE;}}
		public static int FIGURE_CATEGORY_UC_BASE{get{return table.FIGURE_CATEGORY_UC_BASE;}}
		public static int FIGURE_CATEGORY_R_BASE{get{return table.FIGURE_CATEGORY_R_BASE;}}
		public static int FIGURE_CATEGORY_SR_BASE{get{return table.FIGURE_CATEGORY_SR_BASE;}}
		/// <summary>
		/// The class-named rows repeat BISHOP, SAMURAI, LORD and NINJA in that order for UC, R and
		/// SR, giving 12 accessors. Unlike BASE and EXP, they have no C variant.
		/// </summary>
		public static int FIGURE_CATEGORY_UC_BISHOP{get{return table.FIGURE_CATEGORY_UC_BISHOP;}}
		public static int FIGURE_CATEGORY_UC_SAMURAI{get{return table.FIGURE_CATEGORY_UC_SAMURAI;}}
		public static int FIGURE_CATEGORY_UC_LORD{get{return table.FIGURE_CATEGORY_UC_LORD;}}
		public static int FIGURE_CATEGORY_UC_NINJA{get{return table.FIGURE_CATEGORY_UC_NINJA;}}
		public static int FIGURE_CATEGORY_R_BISHOP{get{return table.FIGURE_CATEGORY_R_BISHOP;}}
		public static int FIGURE_CATEGORY_R_SAMURAI{get{return table.FIGURE_CATEGORY_R_SAMURAI;}}
		public static int FIGURE_CATEGORY_R_LORD{get{return table.FIGURE_CATEGORY_R_LORD;}}
		public static int FIGURE_CATEGORY_R_NINJA{get{return table.FIGURE_CATEGORY_R_NINJA;}}
		public static int FIGURE_CATEGORY_SR_BISHOP{get{return table.FIGURE_CATEGORY_SR_BISHOP;}}
		public static int FIGURE_CATEGORY_SR_SAMURAI{get{return table.FIGURE_CATEGORY_SR_SAMURAI;}}
		public static int FIGURE_CATEGORY_SR_LORD{get{return table.FIGURE_CATEGORY_SR_LORD;}}
		public static int FIGURE_CATEGORY_SR_NINJA{get{return table.FIGURE_CATEGORY_SR_NINJA;}}
		/// <summary>
		/// Like BASE, EXP has all four prefixes, C, UC, R and SR, in the same order.
		/// </summary>
		public static int FIGURE_CATEGORY_C_EXP{get{return table.FIGURE_CATEGORY_C_EXP;}}
		public static int FIGURE_CATEGORY_UC_EXP{get{return table.FIGURE_CATEGORY_UC_EXP;}}
		public static int FIGURE_CATEGORY_R_EXP{get{return table.FIGURE_CATEGORY_R_EXP;}}
		public static int FIGURE_CATEGORY_SR_EXP{get{return table.FIGURE_CATEGORY_SR_EXP;}}
		/// <summary>
		/// RARITYUP covers UC, R and SR, while AGE covers C, UC and R, so the prefix sets differ by
		/// suffix. Reading these per rarity means following each suffix's own set rather than
		/// assuming all four exist.
		/// </summary>
		public static int FIGURE_CATEGORY_UC_RARITYUP{get{return table.FIGURE_CATEGORY_UC_RARITYUP;}}
		public static int FIGURE_CATEGORY_R_RARITYUP{get{return table.FIGURE_CATEGORY_R_RARITYUP;}}
		public static int FIGURE_CATEGORY_SR_RARITYUP{get{return table.FIGURE_CATEGORY_SR_RARITYUP;}}
		public static int FIGURE_CATEGORY_C_AGE{get{return table.FIGURE_CATEGORY_C_AGE;}}
		public static int FIGURE_CATEGORY_UC_AGE{get{return table.FIGURE_CATEGORY_UC_AGE;}}
		public static int FIGURE_CATEGORY_R_AGE{get{return table.FIGURE_CATEGORY_R_AGE;}}
		/// <summary>
		/// FIGURE_CATEGORY_03 to _09 are seven accessors with two-digit suffixes and no rarity
		/// prefix, and the numbering starts at 03.
		/// </summary>
		public static int FIGURE_CATEGORY_03{get{return table.FIGURE_CATEGORY_03;}}
		public static int FIGURE_CATEGORY_04{get{return table.FIGURE_CATEGORY_04;}}
		public static int FIGURE_CATEGORY_05{get{return table.FIGURE_CATEGORY_05;}}
		public static int FIGURE_CATEGORY_06{get{return table.FIGURE_CATEGORY_06;}}
		public static int FIGURE_CATEGORY_07{get{return table.FIGURE_CATEGORY_07;}}
		public static int FIGURE_CATEGORY_08{get{return table.FIGURE_CATEGORY_08;}}
		public static int FIGURE_CATEGORY_09{get{return table.FIGURE_CATEGORY_09;}}

        /// <summary>
        /// ガチャタイトル
        /// </summary>
		public static int GACHA_TITLE_NORMAL{get{return table.GACHA_TITLE_NORMAL;}}
		/// <summary>
		/// Each of the six gacha title bases, NORMAL, MONSTER, SPECIAL, EVENT_A, EVENT_B and
		/// EVENT_C, is followed by its _GOOD twin, making twelve accessors in pairs. The two names
		/// in a pair read separate members of `table`.
		/// </summary>
		public static int GACHA_TITLE_NORMAL_GOOD{get{return table.GACHA_TITLE_NORMAL_GOOD;}}
		public static int GACHA_TITLE_MONSTER{get{return table.GACHA_TITLE_MONSTER;}}
		public static int GACHA_TITLE_MONSTER_GOOD{get{return table.GACHA_TITLE_MONSTER_GOOD;}}
		public static int GACHA_TITLE_SPECIAL{get{return table.GACHA_TITLE_SPECIAL;}}
		public static int GACHA_TITLE_SPECIAL_GOOD{get{return table.GACHA_TITLE_SPECIAL_GOOD;}}
		/// <summary>
		/// EVENT_A, EVENT_B and EVENT_C are lettered and paired with _GOOD, which keeps them apart
		/// from the numbered EVENT_00 to EVENT_09 block below. The two naming schemes reach
		/// different members.
		/// </summary>
		public static int GACHA_TITLE_EVENT_A{get{return table.GACHA_TITLE_EVENT_A;}}
		public static int GACHA_TITLE_EVENT_A_GOOD{get{return table.GACHA_TITLE_EVENT_A_GOOD;}}
		public static int GACHA_TITLE_EVENT_B{get{return table.GACHA_TITLE_EVENT_B;}}
		public static int GACHA_TITLE_EVENT_B_GOOD{get{return table.GACHA_TITLE_EVENT_B_GOOD;}}
		public static int GACHA_TITLE_EVENT_C{get{return table.GACHA_TITLE_EVENT_C;}}
		public static int GACHA_TITLE_EVENT_C_GOOD{get{return table.GACHA_TITLE_EVENT_C_GOOD;}}

        /// <summary>
        /// ガチャタイトル：イベント用予備枠 for event
        /// </summary>
		public static int GACHA_TITLE_EVENT_00{get{return table.GACHA_TITLE_EVENT_00;}}
		/// <summary>
		/// GACHA_TITLE_EVENT_00 to _09 are ten accessors with two-digit suffixes and no _GOOD
		/// variant.
		/// </summary>
		public static int GACHA_TITLE_EVENT_01{get{return table.GACHA_TITLE_EVENT_01;}}
		public static int GACHA_TITLE_EVENT_02{get{return table.GACHA_TITLE_EVENT_02;}}
		public static int GACHA_TITLE_EVENT_03{get{return table.GACHA_TITLE_EVENT_03;}}
		public static int GACHA_TITLE_EVENT_04{get{return table.GACHA_TITLE_EVENT_04;}}
		public static int GACHA_TITLE_EVENT_05{get{return table.GACHA_TITLE_EVENT_05;}}
		public static int GACHA_TITLE_EVENT_06{get{return table.GACHA_TITLE_EVENT_06;}}
		public static int GACHA_TITLE_EVENT_07{get{return table.GACHA_TITLE_EVENT_07;}}
		public static int GACHA_TITLE_EVENT_08{get{return table.GACHA_TITLE_EVENT_08;}}
		public static int GACHA_TITLE_EVENT_09{get{return table.GACHA_TITLE_EVENT_09;}}

        /// <summary>
        /// システム系ヘルプ文
        /// </summary>
		public static int GUIDE_MSG_000{get{return table.GUIDE_MSG_000;}}
		/// <summary>
		/// GUIDE_MSG_000 to GUIDE_MSG_049 are fifty contiguous accessors with three-digit,
		/// zero-padded suffixes. This class has no index or collection over them, so each one is
		/// reached by its full name.
		/// </summary>
		public static int GUIDE_MSG_001{get{return table.GUIDE_MSG_001;}}
		public static int GUIDE_MSG_002{get{return table.GUIDE_MSG_002;}}
		public static int GUIDE_MSG_003{get{return table.GUIDE_MSG_003;}}
		public static int GUIDE_MSG_004{get{return table.GUIDE_MSG_004;}}
		public static int GUIDE_MSG_005{get{return table.GUIDE_MSG_005;}}
		public static int GUIDE_MSG_006{get{return table.GUIDE_MSG_006;}}
		public static int GUIDE_MSG_007{get{return table.GUIDE_MSG_007;}}
		public static int GUIDE_MSG_008{get{return table.GUIDE_MSG_008;}}
		public static int GUIDE_MSG_009{get{return table.GUIDE_MSG_009;}}
		public static int GUIDE_MSG_010{get{return table.GUIDE_MSG_010;}}
		public static int GUIDE_MSG_011{get{return table.GUIDE_MSG_011;}}
		public static int GUIDE_MSG_012{get{return table.GUIDE_MSG_012;}}
		public static int GUIDE_MSG_013{get{return table.GUIDE_MSG_013;}}
		public static int GUIDE_MSG_014{get{return table.GUIDE_MSG_014;}}
		public static int GUIDE_MSG_015{get{return table.GUIDE_MSG_015;}}
		public static int GUIDE_MSG_016{get{return table.GUIDE_MSG_016;}}
		public static int GUIDE_MSG_017{get{return table.GUIDE_MSG_017;}}
		public static int GUIDE_MSG_018{get{return table.GUIDE_MSG_018;}}
		public static int GUIDE_MSG_019{get{return table.GUIDE_MSG_019;}}
		public static int GUIDE_MSG_020{get{return table.GUIDE_MSG_020;}}
		public static int GUIDE_MSG_021{get{return table.GUIDE_MSG_021;}}
		public static int GUIDE_MSG_022{get{return table.GUIDE_MSG_022;}}
		public static int GUIDE_MSG_023{get{return table.GUIDE_MSG_023;}}
		public static int GUIDE_MSG_024{get{return table.GUIDE_MSG_024;}}
		public static int GUIDE_MSG_025{get{return table.GUIDE_MSG_025;}}
		/// <summary>
		/// No accessor in this file transforms its value: GUIDE_MSG_025, for example, returns
		/// table.GUIDE_MSG_025 unchanged. A wrong value therefore comes from `table`, not from this
		/// forwarding layer.
		/// </summary>
		public static int GUIDE_MSG_026{get{return table.GUIDE_MSG_026;}}
		public static int GUIDE_MSG_027{get{return table.GUIDE_MSG_027;}}
		public static int GUIDE_MSG_028{get{return table.GUIDE_MSG_028;}}
		public static int GUIDE_MSG_029{get{return table.GUIDE_MSG_029;}}
		public static int GUIDE_MSG_030{get{return table.GUIDE_MSG_030;}}
		public static int GUIDE_MSG_031{get{return table.GUIDE_MSG_031;}}
		public static int GUIDE_MSG_032{get{return table.GUIDE_MSG_032;}}
		public static int GUIDE_MSG_033{get{return table.GUIDE_MSG_033;}}
		public static int GUIDE_MSG_034{get{return table.GUIDE_MSG_034;}}
		public static int GUIDE_MSG_035{get{return table.GUIDE_MSG_035;}}
		public static int GUIDE_MSG_036{get{return table.GUIDE_MSG_036;}}
		public static int GUIDE_MSG_037{get{return table.GUIDE_MSG_037;}}
		public static int GUIDE_MSG_038{get{return table.GUIDE_MSG_038;}}
		public static int GUIDE_MSG_039{get{return table.GUIDE_MSG_039;}}
		public static int GUIDE_MSG_040{get{return table.GUIDE_MSG_040;}}
		public static int GUIDE_MSG_041{get{return table.GUIDE_MSG_041;}}
		public static int GUIDE_MSG_042{get{return table.GUIDE_MSG_042;}}
		public static int GUIDE_MSG_043{get{return table.GUIDE_MSG_043;}}
		public static int GUIDE_MSG_044{get{return table.GUIDE_MSG_044;}}
		public static int GUIDE_MSG_045{get{return table.GUIDE_MSG_045;}}
		public static int GUIDE_MSG_046{get{return table.GUIDE_MSG_046;}}
		public static int GUIDE_MSG_047{get{return table.GUIDE_MSG_047;}}
		public static int GUIDE_MSG_048{get{return table.GUIDE_MSG_048;}}
		public static int GUIDE_MSG_049{get{return table.GUIDE_MSG_049;}}

        /// <summary>
        /// チュートリアルのメッセージ
        /// </summary>
		public static int TUTORIAL_MSG_000{get{return table.TUTORIAL_MSG_000;}}
		/// <summary>
		/// The tutorial block mixes several series under one summary, in this order: MSG_000 to
		/// _005, NAME_00 and _01, DLG_00 and _01, MSG_100 and _101, then DUMMY_00 to _23.
		/// </summary>
		public static int TUTORIAL_MSG_001{get{return table.TUTORIAL_MSG_001;}}
		public static int TUTORIAL_MSG_002{get{return table.TUTORIAL_MSG_002;}}
		public static int TUTORIAL_MSG_003{get{return table.TUTORIAL_MSG_003;}}
		public static int TUTORIAL_MSG_004{get{return table.TUTORIAL_MSG_004;}}
		public static int TUTORIAL_MSG_005{get{return table.TUTORIAL_MSG_005;}}
		/// <summary>
		/// NAME and DLG use two-digit suffixes while MSG uses three, so suffix width is not uniform
		/// within the tutorial block.
		/// </summary>
		public static int TUTORIAL_NAME_00{get{return table.TUTORIAL_NAME_00;}}
		public static int TUTORIAL_NAME_01{get{return table.TUTORIAL_NAME_01;}}
		public static int TUTORIAL_DLG_00{get{return table.TUTORIAL_DLG_00;}}
		public static int TUTORIAL_DLG_01{get{return table.TUTORIAL_DLG_01;}}
		/// <summary>
		/// TUTORIAL_MSG_100 and _101 share the MSG prefix with _000 to _005, but the numbering
		/// jumps from 005 to 100. No accessor exists for 006 to 099, so counting upward from 000
		/// does not reach these two.
		/// </summary>
		public static int TUTORIAL_MSG_100{get{return table.TUTORIAL_MSG_100;}}
		public static int TUTORIAL_MSG_101{get{return table.TUTORIAL_MSG_101;}}
		/// <summary>
		/// TUTORIAL_DUMMY_00 to _23 are 24 accessors that forward exactly like the rest of the
		/// file. Their name does not change how they are read.
		/// </summary>
		public static int TUTORIAL_DUMMY_00{get{return table.TUTORIAL_DUMMY_00;}}
		public static int TUTORIAL_DUMMY_01{get{return table.TUTORIAL_DUMMY_01;}}
		public static int TUTORIAL_DUMMY_02{get{return table.TUTORIAL_DUMMY_02;}}
		public static int TUTORIAL_DUMMY_03{get{return table.TUTORIAL_DUMMY_03;}}
		public static int TUTORIAL_DUMMY_04{get{return table.TUTORIAL_DUMMY_04;}}
		public static int TUTORIAL_DUMMY_05{get{return table.TUTORIAL_DUMMY_05;}}
		public static int TUTORIAL_DUMMY_06{get{return table.TUTORIAL_DUMMY_06;}}
		public static int TUTORIAL_DUMMY_07{get{return table.TUTORIAL_DUMMY_07;}}
		public static int TUTORIAL_DUMMY_08{get{return table.TUTORIAL_DUMMY_08;}}
		public static int TUTORIAL_DUMMY_09{get{return table.TUTORIAL_DUMMY_09;}}
		public static int TUTORIAL_DUMMY_10{get{return table.TUTORIAL_DUMMY_10;}}
		public static int TUTORIAL_DUMMY_11{get{return table.TUTORIAL_DUMMY_11;}}
		public static int TUTORIAL_DUMMY_12{get{return table.TUTORIAL_DUMMY_12;}}
		public static int TUTORIAL_DUMMY_13{get{return table.TUTORIAL_DUMMY_13;}}
		public static int TUTORIAL_DUMMY_14{get{return table.TUTORIAL_DUMMY_14;}}
		public static int TUTORIAL_DUMMY_15{get{return table.TUTORIAL_DUMMY_15;}}
		public static int TUTORIAL_DUMMY_16{get{return table.TUTORIAL_DUMMY_16;}}
		public static int TUTORIAL_DUMMY_17{get{return table.TUTORIAL_DUMMY_17;}}
		public static int TUTORIAL_DUMMY_18{get{return table.TUTORIAL_DUMMY_18;}}
		public static int TUTORIAL_DUMMY_19{get{return table.TUTORIAL_DUMMY_19;}}
		public static int TUTORIAL_DUMMY_20{get{return table.TUTORIAL_DUMMY_20;}}
		public static int TUTORIAL_DUMMY_21{get{return table.TUTORIAL_DUMMY_21;}}
		public static int TUTORIAL_DUMMY_22{get{return table.TUTORIAL_DUMMY_22;}}
		public static int TUTORIAL_DUMMY_23{get{return table.TUTORIAL_DUMMY_23;}}

        /// <summary>
        /// tips
        /// </summary>
		public static int TIPS_000{get{return table.TIPS_000;}}
		/// <summary>
		/// TIPS_000 to TIPS_035 are 36 accessors with three-digit, zero-padded, contiguous
		/// suffixes.
		/// </summary>
		public static int TIPS_001{get{return table.TIPS_001;}}
		public static int TIPS_002{get{return table.TIPS_002;}}
		public static int TIPS_003{get{return table.TIPS_003;}}
		public static int TIPS_004{get{return table.TIPS_004;}}
		public static int TIPS_005{get{return table.TIPS_005;}}
		public static int TIPS_006{get{return table.TIPS_006;}}
		public static int TIPS_007{get{return table.TIPS_007;}}
		public static int TIPS_008{get{return table.TIPS_008;}}
		public static int TIPS_009{get{return table.TIPS_009;}}
		public static int TIPS_010{get{return table.TIPS_010;}}
		public static int TIPS_011{get{return table.TIPS_011;}}
		public static int TIPS_012{get{return table.TIPS_012;}}
		public static int TIPS_013{get{return table.TIPS_013;}}
		public static int TIPS_014{get{return table.TIPS_014;}}
		public static int TIPS_015{get{return table.TIPS_015;}}
		public static int TIPS_016{get{return table.TIPS_016;}}
		/// <summary>
		/// This class gives no count or list of tips, so choosing among them means naming each
		/// accessor explicitly.
		/// </summary>
		public static int TIPS_017{get{return table.TIPS_017;}}
		public static int TIPS_018{get{return table.TIPS_018;}}
		public static int TIPS_019{get{return table.TIPS_019;}}
		public static int TIPS_020{get{return table.TIPS_020;}}
		public static int TIPS_021{get{return table.TIPS_021;}}
		public static int TIPS_022{get{return table.TIPS_022;}}
		public static int TIPS_023{get{return table.TIPS_023;}}
		public static int TIPS_024{get{return table.TIPS_024;}}
		public static int TIPS_025{get{return table.TIPS_025;}}
		public static int TIPS_026{get{return table.TIPS_026;}}
		public static int TIPS_027{get{return table.TIPS_027;}}
		public static int TIPS_028{get{return table.TIPS_028;}}
		public static int TIPS_029{get{return table.TIPS_029;}}
		public static int TIPS_030{get{return table.TIPS_030;}}
		public static int TIPS_031{get{return table.TIPS_031;}}
		public static int TIPS_032{get{return table.TIPS_032;}}
		public static int TIPS_033{get{return table.TIPS_033;}}
		public static int TIPS_034{get{return table.TIPS_034;}}
		public static int TIPS_035{get{return table.TIPS_035;}}

        /// <summary>
        /// クエスト
        /// </summary>
		public static int CITY_HomeQuestCaption{get{return table.CITY_HomeQuestCaption;}}
		/// <summary>
		/// The CITY_ block holds twelve accessors: one caption, two Msg entries, three Filter and
		/// three Sort entries each numbered 00 to 02, and three ScountErrorMsg entries.
		/// </summary>
		public static int CITY_HomeQuestMsg00{get{return table.CITY_HomeQuestMsg00;}}
		public static int CITY_HomeQuestMsg01{get{return table.CITY_HomeQuestMsg01;}}
		public static int CITY_HomeQuestFilter00{get{return table.CITY_HomeQuestFilter00;}}
		public static int CITY_HomeQuestFilter01{get{return table.CITY_HomeQuestFilter01;}}
		public static int CITY_HomeQuestFilter02{get{return table.CITY_HomeQuestFilter02;}}
		/// <summary>
		/// Sort00 to Sort02 match Filter00 to Filter02 in count and numbering, but they are
		/// distinct members of `table` and are read independently.
		/// </summary>
		public static int CITY_HomeQuestSort00{get{return table.CITY_HomeQuestSort00;}}
		public static int CITY_HomeQuestSort01{get{return table.CITY_HomeQuestSort01;}}
		public static int CITY_HomeQuestSort02{get{return table.CITY_HomeQuestSort02;}}
		/// <summary>
		/// ScountErrorMsg is spelled the same in each accessor and in the `table` member it reads.
		/// Changing the spelling on only one side stops the forwarder from compiling.
		/// </summary>
		public static int CITY_ScountErrorMsg00{get{return table.CITY_ScountErrorMsg00;}}
		public static int CITY_ScountErrorMsg01{get{return table.CITY_ScountErrorMsg01;}}
		public static int CITY_ScountErrorMsg02{get{return table.CITY_ScountErrorMsg02;}}

		/// <summary>
		/// NAME_NMLD_T001_01 to _10 sit outside any summary block. They are ten accessors numbered
		/// from 01, not from 00 like most series in this file.
		/// </summary>
		public static int NAME_NMLD_T001_01{get{return table.NAME_NMLD_T001_01;}}
		public static int NAME_NMLD_T001_02{get{return table.NAME_NMLD_T001_02;}}
		public static int NAME_NMLD_T001_03{get{return table.NAME_NMLD_T001_03;}}
		public static int NAME_NMLD_T001_04{get{return table.NAME_NMLD_T001_04;}}
		public static int NAME_NMLD_T001_05{get{return table.NAME_NMLD_T001_05;}}
		public static int NAME_NMLD_T001_06{get{return table.NAME_NMLD_T001_06;}}
		public static int NAME_NMLD_T001_07{get{return table.NAME_NMLD_T001_07;}}
		public static int NAME_NMLD_T001_08{get{return table.NAME_NMLD_T001_08;}}
		public static int NAME_NMLD_T001_09{get{return table.NAME_NMLD_T001_09;}}
		public static int NAME_NMLD_T001_10{get{return table.NAME_NMLD_T001_10;}}

		/// <summary>
		/// NAME_EVTD_T001_01 to _04 follow the same T001 naming with four accessors, also numbered
		/// from 01.
		/// </summary>
		public static int NAME_EVTD_T001_01{get{return table.NAME_EVTD_T001_01;}}
		public static int NAME_EVTD_T001_02{get{return table.NAME_EVTD_T001_02;}}
		public static int NAME_EVTD_T001_03{get{return table.NAME_EVTD_T001_03;}}
		public static int NAME_EVTD_T001_04{get{return table.NAME_EVTD_T001_04;}}

    }
}
