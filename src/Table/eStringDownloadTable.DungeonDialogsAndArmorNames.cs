/*
 * Exposes read-only static int properties on the partial static class eStringDownloadTable, each
 * returning the member of the same name on table. Nothing is computed, validated or cached here:
 * every read goes through table at the moment of the call, so what a caller sees depends entirely
 * on what table holds then. The properties fall into two name families that do not depend on each
 * other: 91 DUNDialog_ entries and 213 Name_Armor_ entries numbered 000 to 212. The using static
 * directive lets this code use static members of MasterConstTbResultProtocol without qualifying
 * them.
 */
using static MasterConstTbResultProtocol;

namespace Table
{
    public static partial class eStringDownloadTable
    {

        /// <summary>
        /// First of 91 consecutive DUNDialog_ properties, running through DUNDialog_Dammy04. Each
        /// has the same shape: a static get-only int whose body reads the identically named member
        /// of table. That member must be an int or implicitly convertible to int, or the getter
        /// will not compile. Because these are properties rather than const fields, callers cannot
        /// use them as switch case labels or attribute arguments, and their values are not baked
        /// into calling code at compile time.
        /// </summary>
        public static int DUNDialog_RepatriationTurnZero
        {
            // table is evaluated on every call, not captured once. If table is reassigned, later
            // reads return the new value. An int a caller stored earlier is a value-type copy, so
            // it keeps the old number until the caller reads the property again.
            get { return table.DUNDialog_RepatriationTurnZero; }
        }

        /// <summary>
        /// Four StairConf properties follow: Forward, Back, Town and Clear. They are independent
        /// forwarders, not an enum or an ordered list, so no code here maps one to another or
        /// iterates over them. Adding a fifth variant needs both a member on table and a matching
        /// forwarder in this class.
        /// </summary>
        public static int DUNDialog_StairConfForward
        {
            get { return table.DUNDialog_StairConfForward; }
        }

        public static int DUNDialog_StairConfBack
        {
            get { return table.DUNDialog_StairConfBack; }
        }

        public static int DUNDialog_StairConfTown
        {
            get { return table.DUNDialog_StairConfTown; }
        }

        public static int DUNDialog_StairConfClear
        {
            get { return table.DUNDialog_StairConfClear; }
        }

        /// <summary>
        /// A single DownedConfRescue entry with no suffixed variants. Like every property here it
        /// has no setter, so the only way to change the value it returns is to change what table
        /// holds.
        /// </summary>
        public static int DUNDialog_DownedConfRescue
        {
            get { return table.DUNDialog_DownedConfRescue; }
        }

        /// <summary>
        /// DefeatBoss and OtherUserUnlock are standalone names. Neither references the other or any
        /// stair entry above, so removing or renaming one affects only callers that name it
        /// directly.
        /// </summary>
        public static int DUNDialog_DefeatBoss
        {
            get { return table.DUNDialog_DefeatBoss; }
        }

        public static int DUNDialog_OtherUserUnlock
        {
            get { return table.DUNDialog_OtherUserUnlock; }
        }

        /// <summary>
        /// Three Spell*Select properties: UserSelect, ToFriendSelect and ToEnemySelect. This class
        /// offers no method that picks among them by target, so a caller that needs one based on a
        /// runtime condition must branch itself and name the property explicitly.
        /// </summary>
        public static int DUNDialog_SpellUserSelect
        {
            get { return table.DUNDialog_SpellUserSelect; }
        }

        public static int DUNDialog_SpellToFriendSelect
        {
            get { return table.DUNDialog_SpellToFriendSelect; }
        }

        public static int DUNDialog_SpellToEnemySelect
        {
            get { return table.DUNDialog_SpellToEnemySelect; }
        }

        /// <summary>
        /// Item selection comes in three properties: ItemSelect, ItemUseSelect and ItemThrowSelect.
        /// Each resolves separately against table, so renaming one on table breaks only its own
        /// getter.
        /// </summary>
        public static int DUNDialog_ItemSelect
        {
            get { return table.DUNDialog_ItemSelect; }
        }

        public static int DUNDialog_ItemUseSelect
        {
            get { return table.DUNDialog_ItemUseSelect; }
        }

        public static int DUNDialog_ItemThrowSelect
        {
            get { return table.DUNDialog_ItemThrowSelect; }
        }

        /// <summary>
        /// The Judgment trio is Select, Confirm and Success. Nothing in this code enforces the
        /// order in which callers read them; each getter returns its value regardless of which
        /// others were read before it.
        /// </summary>
        public static int DUNDialog_JudgmentSelect
        {
            get { return table.DUNDialog_JudgmentSelect; }
        }

        public static int DUNDialog_JudgmentConfirm
        {
            get { return table.DUNDialog_JudgmentConfirm; }
        }

        public static int DUNDialog_JudgmentSuccess
        {
            get { return table.DUNDialog_JudgmentSuccess; }
        }

        /// <summary>
        /// CheckStep stands alone between the judgment and treasure groups. Its position in the
        /// file has no bearing on the value it returns.
        /// </summary>
        public static int DUNDialog_CheckStep
        {
            get { return table.DUNDialog_CheckStep; }
        }

        /// <summary>
        /// Thirteen Treasure properties run from TreasureCheck through TreasureTrapAwake. They are
        /// not in alphabetical order (TreasureGet sits between TreasureTrapNone and
        /// TreasureTrapSuccess). Declaration order inside a class has no effect on the values, so
        /// entries can be regrouped without changing behaviour.
        /// </summary>
        public static int DUNDialog_TreasureCheck
        {
            get { return table.DUNDialog_TreasureCheck; }
        }

        public static int DUNDialog_TreasureOpen
        {
            get { return table.DUNDialog_TreasureOpen; }
        }

        public static int DUNDialog_TreasureTrapCheck
        {
            get { return table.DUNDialog_TreasureTrapCheck; }
        }

        public static int DUNDialog_TreasureTrapRemove
        {
            get { return table.DUNDialog_TreasureTrapRemove; }
        }

        /// <summary>
        /// TreasureTrap without a further suffix is its own identifier, distinct from every
        /// TreasureTrap-prefixed name around it. A text search for TreasureTrap will match all of
        /// them, so confirm the full name before editing a caller.
        /// </summary>
        public static int DUNDialog_TreasureTrap
        {
            get { return table.DUNDialog_TreasureTrap; }
        }

        public static int DUNDialog_TreasureTrapNone
        {
            get { return table.DUNDialog_TreasureTrapNone; }
        }

        public static int DUNDialog_TreasureGet
        {
            get { return table.DUNDialog_TreasureGet; }
        }

        public static int DUNDialog_TreasureTrapSuccess
        {
            get { return table.DUNDialog_TreasureTrapSuccess; }
        }

        public static int DUNDialog_TreasureTrapTryNone
        {
            get { return table.DUNDialog_TreasureTrapTryNone; }
        }

        public static int DUNDialog_TreasureTrapFailure
        {
            get { return table.DUNDialog_TreasureTrapFailure; }
        }

        /// <summary>
        /// TreasureTrapFailureSt and TreasureTrapFailureMisfire are separate members, not variants
        /// derived from TreasureTrapFailure. Each forwards to its own counterpart on table, so
        /// changing one of the three leaves the others untouched.
        /// </summary>
        public static int DUNDialog_TreasureTrapFailureSt
        {
            get { return table.DUNDialog_TreasureTrapFailureSt; }
        }

        public static int DUNDialog_TreasureTrapFailureMisfire
        {
            get { return table.DUNDialog_TreasureTrapFailureMisfire; }
        }

        public static int DUNDialog_TreasureTrapAwake
        {
            get { return table.DUNDialog_TreasureTrapAwake; }
        }

        /// <summary>
        /// GroundTrapAwake and GroundTrapMisfire pair with the Treasure trap names above only by
        /// naming. No code links a ground entry to a treasure entry, so the two families can
        /// diverge freely.
        /// </summary>
        public static int DUNDialog_GroundTrapAwake
        {
            get { return table.DUNDialog_GroundTrapAwake; }
        }

        public static int DUNDialog_GroundTrapMisfire
        {
            get { return table.DUNDialog_GroundTrapMisfire; }
        }

        /// <summary>
        /// Eleven Annihilation properties: the base name plus B00, B01 and B10, then Retire and its
        /// B00 and B10, then Revival00, Revival01, RevivalB00 and RevivalB10. The suffix digits are
        /// part of each identifier and are never parsed, so nothing here implies any arithmetic
        /// relation between, say, the B00 and B10 values.
        /// </summary>
        public static int DUNDialog_Annihilation
        {
            get { return table.DUNDialog_Annihilation; }
        }

        public static int DUNDialog_AnnihilationB00
        {
            get { return table.DUNDialog_AnnihilationB00; }
        }

        public static int DUNDialog_AnnihilationB01
        {
            get { return table.DUNDialog_AnnihilationB01; }
        }

        public static int DUNDialog_AnnihilationB10
        {
            get { return table.DUNDialog_AnnihilationB10; }
        }

        /// <summary>
        /// AnnihilationRetire has B00 and B10 variants but no B01, unlike the base Annihilation
        /// set. Callers must use only the names declared here, because a name built by analogy,
        /// such as AnnihilationRetireB01, does not exist on this class.
        /// </summary>
        public static int DUNDialog_AnnihilationRetire
        {
            get { return table.DUNDialog_AnnihilationRetire; }
        }

        public static int DUNDialog_AnnihilationRetireB00
        {
            get { return table.DUNDialog_AnnihilationRetireB00; }
        }

        public static int DUNDialog_AnnihilationRetireB10
        {
            get { return table.DUNDialog_AnnihilationRetireB10; }
        }

        /// <summary>
        /// Revival00 and Revival01 use two-digit suffixes without the B prefix, while RevivalB00
        /// and RevivalB10 carry it. These are four unrelated identifiers, and picking between them
        /// is left entirely to callers.
        /// </summary>
        public static int DUNDialog_AnnihilationRevival00
        {
            get { return table.DUNDialog_AnnihilationRevival00; }
        }

        public static int DUNDialog_AnnihilationRevival01
        {
            get { return table.DUNDialog_AnnihilationRevival01; }
        }

        public static int DUNDialog_AnnihilationRevivalB00
        {
            get { return table.DUNDialog_AnnihilationRevivalB00; }
        }

        public static int DUNDialog_AnnihilationRevivalB10
        {
            get { return table.DUNDialog_AnnihilationRevivalB10; }
        }

        /// <summary>
        /// Twelve properties cover failure, retire, jewel-retire and suspend. The prefixes Doungeon
        /// and Dungeon both occur and are distinct identifiers, as is the Failiure spelling. Each
        /// must match its table counterpart character for character, so a rename on one side alone
        /// stops the getter from compiling.
        /// </summary>
        public static int DUNDialog_DoungeonFailure
        {
            get { return table.DUNDialog_DoungeonFailure; }
        }

        public static int DUNDialog_DungeonFailiureB
        {
            get { return table.DUNDialog_DungeonFailiureB; }
        }

        /// <summary>
        /// DoungeonRetire has three suffixed siblings, B00, B10 and B20. This is the only group in
        /// the file that reaches B20, so code that loops over suffix numbers elsewhere in this
        /// class cannot assume the same upper bound here.
        /// </summary>
        public static int DUNDialog_DoungeonRetire
        {
            get { return table.DUNDialog_DoungeonRetire; }
        }

        public static int DUNDialog_DoungeonRetireB00
        {
            get { return table.DUNDialog_DoungeonRetireB00; }
        }

        public static int DUNDialog_DoungeonRetireB10
        {
            get { return table.DUNDialog_DoungeonRetireB10; }
        }

        public static int DUNDialog_DoungeonRetireB20
        {
            get { return table.DUNDialog_DoungeonRetireB20; }
        }

        /// <summary>
        /// The three DungeonRetireJewel properties use the Dungeon spelling, while the plain Retire
        /// entries just above use Doungeon. Any tool that locates these by prefix must account for
        /// both spellings.
        /// </summary>
        public static int DUNDialog_DungeonRetireJewel
        {
            get { return table.DUNDialog_DungeonRetireJewel; }
        }

        public static int DUNDialog_DungeonRetireJewelB00
        {
            get { return table.DUNDialog_DungeonRetireJewelB00; }
        }

        public static int DUNDialog_DungeonRetireJewelB10
        {
            get { return table.DUNDialog_DungeonRetireJewelB10; }
        }

        /// <summary>
        /// Suspend0 and Suspend1 use single-digit suffixes, not the 00/01 form found elsewhere.
        /// DUNDialog_DoungeonSuspend00 would therefore not resolve; the names must be written
        /// exactly as declared.
        /// </summary>
        public static int DUNDialog_DoungeonSuspend0
        {
            get { return table.DUNDialog_DoungeonSuspend0; }
        }

        public static int DUNDialog_DoungeonSuspend1
        {
            get { return table.DUNDialog_DoungeonSuspend1; }
        }

        public static int DUNDialog_DoungeonSuspendB
        {
            get { return table.DUNDialog_DoungeonSuspendB; }
        }

        /// <summary>
        /// Fourteen Figure properties follow: Lost00/01, LostB00/B01/B10, Revival00/01,
        /// RevivalB00/B10, LostConfirm with B00 and B10, then RevivalDone and LostDone. They are
        /// named in parallel with the Annihilation set, but no code shares values between the two
        /// families.
        /// </summary>
        public static int DUNDialog_FigureLost00
        {
            get { return table.DUNDialog_FigureLost00; }
        }

        public static int DUNDialog_FigureLost01
        {
            get { return table.DUNDialog_FigureLost01; }
        }

        public static int DUNDialog_FigureLostB00
        {
            get { return table.DUNDialog_FigureLostB00; }
        }

        public static int DUNDialog_FigureLostB01
        {
            get { return table.DUNDialog_FigureLostB01; }
        }

        public static int DUNDialog_FigureLostB10
        {
            get { return table.DUNDialog_FigureLostB10; }
        }

        public static int DUNDialog_FigureRevival00
        {
            get { return table.DUNDialog_FigureRevival00; }
        }

        public static int DUNDialog_FigureRevival01
        {
            get { return table.DUNDialog_FigureRevival01; }
        }

        public static int DUNDialog_FigureRevivalB00
        {
            get { return table.DUNDialog_FigureRevivalB00; }
        }

        public static int DUNDialog_FigureRevivalB10
        {
            get { return table.DUNDialog_FigureRevivalB10; }
        }

        /// <summary>
        /// The LostConfirm trio repeats the base/B00/B10 pattern used by AnnihilationRetire. Each
        /// is still an independent read of table with no fallback from a suffixed name to its base
        /// name.
        /// </summary>
        public static int DUNDialog_FigureLostConfirm
        {
            get { return table.DUNDialog_FigureLostConfirm; }
        }

        public static int DUNDialog_FigureLostConfirmB00
        {
            get { return table.DUNDialog_FigureLostConfirmB00; }
        }

        public static int DUNDialog_FigureLostConfirmB10
        {
            get { return table.DUNDialog_FigureLostConfirmB10; }
        }

        /// <summary>
        /// RevivalDone and LostDone close the Figure group. The Done suffix carries no digits, and
        /// neither property derives its value from the Lost or Revival entries above.
        /// </summary>
        public static int DUNDialog_FigureRevivalDone
        {
            get { return table.DUNDialog_FigureRevivalDone; }
        }

        public static int DUNDialog_FigureLostDone
        {
            get { return table.DUNDialog_FigureLostDone; }
        }

        /// <summary>
        /// Six Npc properties: Find, SkillExprain, SkillEffect, FellowsApply, FellowsSend and
        /// Goodbye. The identifiers are used exactly as written, so callers must spell SkillExprain
        /// the same way.
        /// </summary>
        public static int DUNDialog_NpcFind
        {
            get { return table.DUNDialog_NpcFind; }
        }

        public static int DUNDialog_NpcSkillExprain
        {
            get { return table.DUNDialog_NpcSkillExprain; }
        }

        public static int DUNDialog_NpcSkillEffect
        {
            get { return table.DUNDialog_NpcSkillEffect; }
        }

        public static int DUNDialog_NpcFellowsApply
        {
            get { return table.DUNDialog_NpcFellowsApply; }
        }

        public static int DUNDialog_NpcFellowsSend
        {
            get { return table.DUNDialog_NpcFellowsSend; }
        }

        public static int DUNDialog_NpcGoodbye
        {
            get { return table.DUNDialog_NpcGoodbye; }
        }

        /// <summary>
        /// Six Coop notification properties. Three end in Anybody, and OpenButSucceeded and
        /// OpenButFaild share the OpenBut prefix with plain Open last. Matching on a prefix such as
        /// CoopNotifyOpen would select four of the six, so callers should name each one in full.
        /// </summary>
        public static int DUNDialog_CoopNotifyOpenAnybody
        {
            get { return table.DUNDialog_CoopNotifyOpenAnybody; }
        }

        public static int DUNDialog_CoopNotifyFinishedTurnEndAnybody
        {
            get { return table.DUNDialog_CoopNotifyFinishedTurnEndAnybody; }
        }

        public static int DUNDialog_CoopNotifyFinishedBossAnybody
        {
            get { return table.DUNDialog_CoopNotifyFinishedBossAnybody; }
        }

        public static int DUNDialog_CoopNotifyOpenButSucceeded
        {
            get { return table.DUNDialog_CoopNotifyOpenButSucceeded; }
        }

        public static int DUNDialog_CoopNotifyOpenButFaild
        {
            get { return table.DUNDialog_CoopNotifyOpenButFaild; }
        }

        public static int DUNDialog_CoopNotifyOpen
        {
            get { return table.DUNDialog_CoopNotifyOpen; }
        }

        /// <summary>
        /// HwCoution, HwWarning and HwEmergency form a set of three. They are ordinary separate
        /// properties, so any severity ordering between them lives in calling code, not here.
        /// </summary>
        public static int DUNDialog_HwCoution
        {
            get { return table.DUNDialog_HwCoution; }
        }

        public static int DUNDialog_HwWarning
        {
            get { return table.DUNDialog_HwWarning; }
        }

        public static int DUNDialog_HwEmergency
        {
            get { return table.DUNDialog_HwEmergency; }
        }

        /// <summary>
        /// NoJewel stands alone, and DarknessSwitch and BrightnessSwitch follow it as a named pair.
        /// As with the rest, each value comes straight from table with no inversion or pairing
        /// logic.
        /// </summary>
        public static int DUNDialog_NoJewel
        {
            get { return table.DUNDialog_NoJewel; }
        }

        public static int DUNDialog_DarknessSwitch
        {
            get { return table.DUNDialog_DarknessSwitch; }
        }

        public static int DUNDialog_BrightnessSwitch
        {
            get { return table.DUNDialog_BrightnessSwitch; }
        }

        /// <summary>
        /// Dammy02, Dammy03 and Dammy04 forward exactly like the other DUNDialog_ entries. What
        /// they return is whatever their table counterparts hold.
        /// </summary>
        public static int DUNDialog_Dammy02
        {
            get { return table.DUNDialog_Dammy02; }
        }

        public static int DUNDialog_Dammy03
        {
            get { return table.DUNDialog_Dammy03; }
        }

        public static int DUNDialog_Dammy04
        {
            get { return table.DUNDialog_Dammy04; }
        }

        /// <summary>
        /// Start of 213 Name_Armor properties, numbered contiguously from 000 to 212 with
        /// three-digit zero padding and no gaps. The class has no indexer or array view, so
        /// selecting one from a runtime number means naming each property or keeping a mapping in
        /// the caller. Code that derives a name from a number must pad it to three digits, so 7
        /// becomes Name_Armor_007, not Name_Armor_7.
        /// </summary>
        public static int Name_Armor_000
        {
            // Each armor getter reads table.Name_Armor_NNN on every call, the same way the dialog
            // getters do. Values are therefore not frozen when the class is first used.
            get { return table.Name_Armor_000; }
        }

        public static int Name_Armor_001
        {
            get { return table.Name_Armor_001; }
        }

        public static int Name_Armor_002
        {
            get { return table.Name_Armor_002; }
        }

        public static int Name_Armor_003
        {
            get { return table.Name_Armor_003; }
        }

        public static int Name_Armor_004
        {
            get { return table.Name_Armor_004; }
        }

        public static int Name_Armor_005
        {
            get { return table.Name_Armor_005; }
        }

        public static int Name_Armor_006
        {
            get { return table.Name_Armor_006; }
        }

        public static int Name_Armor_007
        {
            get { return table.Name_Armor_007; }
        }

        public static int Name_Armor_008
        {
            get { return table.Name_Armor_008; }
        }

        public static int Name_Armor_009
        {
            get { return table.Name_Armor_009; }
        }

        public static int Name_Armor_010
        {
            get { return table.Name_Armor_010; }
        }

        public static int Name_Armor_011
        {
            get { return table.Name_Armor_011; }
        }

        public static int Name_Armor_012
        {
            get { return table.Name_Armor_012; }
        }

        public static int Name_Armor_013
        {
            get { return table.Name_Armor_013; }
        }

        public static int Name_Armor_014
        {
            get { return table.Name_Armor_014; }
        }

        public static int Name_Armor_015
        {
            get { return table.Name_Armor_015; }
        }

        public static int Name_Armor_016
        {
            get { return table.Name_Armor_016; }
        }

        public static int Name_Armor_017
        {
            get { return table.Name_Armor_017; }
        }

        public static int Name_Armor_018
        {
            get { return table.Name_Armor_018; }
        }

        public static int Name_Armor_019
        {
            get { return table.Name_Armor_019; }
        }

        public static int Name_Armor_020
        {
            get { return table.Name_Armor_020; }
        }

        public static int Name_Armor_021
        {
            get { return table.Name_Armor_021; }
        }

        public static int Name_Armor_022
        {
            get { return table.Name_Armor_022; }
        }

        public static int Name_Armor_023
        {
            get { return table.Name_Armor_023; }
        }

        public static int Name_Armor_024
        {
            get { return table.Name_Armor_024; }
        }

        public static int Name_Armor_025
        {
            get { return table.Name_Armor_025; }
        }

        public static int Name_Armor_026
        {
            get { return table.Name_Armor_026; }
        }

        public static int Name_Armor_027
        {
            get { return table.Name_Armor_027; }
        }

        public static int Name_Armor_028
        {
            get { return table.Name_Armor_028; }
        }

        public static int Name_Armor_029
        {
            get { return table.Name_Armor_029; }
        }

        public static int Name_Armor_030
        {
            get { return table.Name_Armor_030; }
        }

        public static int Name_Armor_031
        {
            get { return table.Name_Armor_031; }
        }

        public static int Name_Armor_032
        {
            get { return table.Name_Armor_032; }
        }

        public static int Name_Armor_033
        {
            get { return table.Name_Armor_033; }
        }

        public static int Name_Armor_034
        {
            get { return table.Name_Armor_034; }
        }

        public static int Name_Armor_035
        {
            get { return table.Name_Armor_035; }
        }

        public static int Name_Armor_036
        {
            get { return table.Name_Armor_036; }
        }

        public static int Name_Armor_037
        {
            get { return table.Name_Armor_037; }
        }

        public static int Name_Armor_038
        {
            get { return table.Name_Armor_038; }
        }

        public static int Name_Armor_039
        {
            get { return table.Name_Armor_039; }
        }

        public static int Name_Armor_040
        {
            get { return table.Name_Armor_040; }
        }

        public static int Name_Armor_041
        {
            get { return table.Name_Armor_041; }
        }

        public static int Name_Armor_042
        {
            get { return table.Name_Armor_042; }
        }

        public static int Name_Armor_043
        {
            get { return table.Name_Armor_043; }
        }

        public static int Name_Armor_044
        {
            get { return table.Name_Armor_044; }
        }

        public static int Name_Armor_045
        {
            get { return table.Name_Armor_045; }
        }

        public static int Name_Armor_046
        {
            get { return table.Name_Armor_046; }
        }

        public static int Name_Armor_047
        {
            get { return table.Name_Armor_047; }
        }

        public static int Name_Armor_048
        {
            get { return table.Name_Armor_048; }
        }

        public static int Name_Armor_049
        {
            get { return table.Name_Armor_049; }
        }

        /// <summary>
        /// The leading zeros are identifier text, not numeric literals, so 050 carries no octal or
        /// other numeric meaning. Name_Armor_050 simply follows Name_Armor_049.
        /// </summary>
        public static int Name_Armor_050
        {
            get { return table.Name_Armor_050; }
        }

        public static int Name_Armor_051
        {
            get { return table.Name_Armor_051; }
        }

        public static int Name_Armor_052
        {
            get { return table.Name_Armor_052; }
        }

        public static int Name_Armor_053
        {
            get { return table.Name_Armor_053; }
        }

        public static int Name_Armor_054
        {
            get { return table.Name_Armor_054; }
        }

        public static int Name_Armor_055
        {
            get { return table.Name_Armor_055; }
        }

        public static int Name_Armor_056
        {
            get { return table.Name_Armor_056; }
        }

        public static int Name_Armor_057
        {
            get { return table.Name_Armor_057; }
        }

        public static int Name_Armor_058
        {
            get { return table.Name_Armor_058; }
        }

        public static int Name_Armor_059
        {
            get { return table.Name_Armor_059; }
        }

        public static int Name_Armor_060
        {
            get { return table.Name_Armor_060; }
        }

        public static int Name_Armor_061
        {
            get { return table.Name_Armor_061; }
        }

        public static int Name_Armor_062
        {
            get { return table.Name_Armor_062; }
        }

        public static int Name_Armor_063
        {
            get { return table.Name_Armor_063; }
        }

        public static int Name_Armor_064
        {
            get { return table.Name_Armor_064; }
        }

        public static int Name_Armor_065
        {
            get { return table.Name_Armor_065; }
        }

        public static int Name_Armor_066
        {
            get { return table.Name_Armor_066; }
        }

        public static int Name_Armor_067
        {
            get { return table.Name_Armor_067; }
        }

        public static int Name_Armor_068
        {
            get { return table.Name_Armor_068; }
        }

        public static int Name_Armor_069
        {
            get { return table.Name_Armor_069; }
        }

        public static int Name_Armor_070
        {
            get { return table.Name_Armor_070; }
        }

        public static int Name_Armor_071
        {
            get { return table.Name_Armor_071; }
        }

        public static int Name_Armor_072
        {
            get { return table.Name_Armor_072; }
        }

        public static int Name_Armor_073
        {
            get { return table.Name_Armor_073; }
        }

        public static int Name_Armor_074
        {
            get { return table.Name_Armor_074; }
        }

        public static int Name_Armor_075
        {
            get { return table.Name_Armor_075; }
        }

        public static int Name_Armor_076
        {
            get { return table.Name_Armor_076; }
        }

        public static int Name_Armor_077
        {
            get { return table.Name_Armor_077; }
        }

        public static int Name_Armor_078
        {
            get { return table.Name_Armor_078; }
        }

        public static int Name_Armor_079
        {
            get { return table.Name_Armor_079; }
        }

        public static int Name_Armor_080
        {
            get { return table.Name_Armor_080; }
        }

        public static int Name_Armor_081
        {
            get { return table.Name_Armor_081; }
        }

        public static int Name_Armor_082
        {
            get { return table.Name_Armor_082; }
        }

        public static int Name_Armor_083
        {
            get { return table.Name_Armor_083; }
        }

        public static int Name_Armor_084
        {
            get { return table.Name_Armor_084; }
        }

        public static int Name_Armor_085
        {
            get { return table.Name_Armor_085; }
        }

        public static int Name_Armor_086
        {
            get { return table.Name_Armor_086; }
        }

        public static int Name_Armor_087
        {
            get { return table.Name_Armor_087; }
        }

        public static int Name_Armor_088
        {
            get { return table.Name_Armor_088; }
        }

        public static int Name_Armor_089
        {
            get { return table.Name_Armor_089; }
        }

        public static int Name_Armor_090
        {
            get { return table.Name_Armor_090; }
        }

        public static int Name_Armor_091
        {
            get { return table.Name_Armor_091; }
        }

        public static int Name_Armor_092
        {
            get { return table.Name_Armor_092; }
        }

        public static int Name_Armor_093
        {
            get { return table.Name_Armor_093; }
        }

        public static int Name_Armor_094
        {
            get { return table.Name_Armor_094; }
        }

        public static int Name_Armor_095
        {
            get { return table.Name_Armor_095; }
        }

        public static int Name_Armor_096
        {
            get { return table.Name_Armor_096; }
        }

        public static int Name_Armor_097
        {
            get { return table.Name_Armor_097; }
        }

        public static int Name_Armor_098
        {
            get { return table.Name_Armor_098; }
        }

        public static int Name_Armor_099
        {
            get { return table.Name_Armor_099; }
        }

        /// <summary>
        /// From Name_Armor_100 onward all three digits are significant. Because every name has the
        /// same width, an ordinal string sort puts Name_Armor_099 before Name_Armor_100, matching
        /// numeric order.
        /// </summary>
        public static int Name_Armor_100
        {
            get { return table.Name_Armor_100; }
        }

        public static int Name_Armor_101
        {
            get { return table.Name_Armor_101; }
        }

        public static int Name_Armor_102
        {
            get { return table.Name_Armor_102; }
        }

        public static int Name_Armor_103
        {
            get { return table.Name_Armor_103; }
        }

        public static int Name_Armor_104
        {
            get { return table.Name_Armor_104; }
        }

        public static int Name_Armor_105
        {
            get { return table.Name_Armor_105; }
        }

        public static int Name_Armor_106
        {
            get { return table.Name_Armor_106; }
        }

        public static int Name_Armor_107
        {
            get { return table.Name_Armor_107; }
        }

        public static int Name_Armor_108
        {
            get { return table.Name_Armor_108; }
        }

        public static int Name_Armor_109
        {
            get { return table.Name_Armor_109; }
        }

        public static int Name_Armor_110
        {
            get { return table.Name_Armor_110; }
        }

        public static int Name_Armor_111
        {
            get { return table.Name_Armor_111; }
        }

        public static int Name_Armor_112
        {
            get { return table.Name_Armor_112; }
        }

        public static int Name_Armor_113
        {
            get { return table.Name_Armor_113; }
        }

        public static int Name_Armor_114
        {
            get { return table.Name_Armor_114; }
        }

        public static int Name_Armor_115
        {
            get { return table.Name_Armor_115; }
        }

        public static int Name_Armor_116
        {
            get { return table.Name_Armor_116; }
        }

        public static int Name_Armor_117
        {
            get { return table.Name_Armor_117; }
        }

        public static int Name_Armor_118
        {
            get { return table.Name_Armor_118; }
        }

        public static int Name_Armor_119
        {
            get { return table.Name_Armor_119; }
        }

        public static int Name_Armor_120
        {
            get { return table.Name_Armor_120; }
        }

        public static int Name_Armor_121
        {
            get { return table.Name_Armor_121; }
        }

        public static int Name_Armor_122
        {
            get { return table.Name_Armor_122; }
        }

        public static int Name_Armor_123
        {
            get { return table.Name_Armor_123; }
        }

        public static int Name_Armor_124
        {
            get { return table.Name_Armor_124; }
        }

        public static int Name_Armor_125
        {
            get { return table.Name_Armor_125; }
        }

        public static int Name_Armor_126
        {
            get { return table.Name_Armor_126; }
        }

        public static int Name_Armor_127
        {
            get { return table.Name_Armor_127; }
        }

        public static int Name_Armor_128
        {
            get { return table.Name_Armor_128; }
        }

        public static int Name_Armor_129
        {
            get { return table.Name_Armor_129; }
        }

        public static int Name_Armor_130
        {
            get { return table.Name_Armor_130; }
        }

        public static int Name_Armor_131
        {
            get { return table.Name_Armor_131; }
        }

        public static int Name_Armor_132
        {
            get { return table.Name_Armor_132; }
        }

        public static int Name_Armor_133
        {
            get { return table.Name_Armor_133; }
        }

        public static int Name_Armor_134
        {
            get { return table.Name_Armor_134; }
        }

        public static int Name_Armor_135
        {
            get { return table.Name_Armor_135; }
        }

        public static int Name_Armor_136
        {
            get { return table.Name_Armor_136; }
        }

        public static int Name_Armor_137
        {
            get { return table.Name_Armor_137; }
        }

        public static int Name_Armor_138
        {
            get { return table.Name_Armor_138; }
        }

        public static int Name_Armor_139
        {
            get { return table.Name_Armor_139; }
        }

        public static int Name_Armor_140
        {
            get { return table.Name_Armor_140; }
        }

        public static int Name_Armor_141
        {
            get { return table.Name_Armor_141; }
        }

        public static int Name_Armor_142
        {
            get { return table.Name_Armor_142; }
        }

        public static int Name_Armor_143
        {
            get { return table.Name_Armor_143; }
        }

        public static int Name_Armor_144
        {
            get { return table.Name_Armor_144; }
        }

        public static int Name_Armor_145
        {
            get { return table.Name_Armor_145; }
        }

        public static int Name_Armor_146
        {
            get { return table.Name_Armor_146; }
        }

        public static int Name_Armor_147
        {
            get { return table.Name_Armor_147; }
        }

        public static int Name_Armor_148
        {
            get { return table.Name_Armor_148; }
        }

        public static int Name_Armor_149
        {
            get { return table.Name_Armor_149; }
        }

        /// <summary>
        /// Name_Armor_150 follows the same forwarding pattern as every other entry. Adding or
        /// removing an armor entry in the middle would leave a gap in the contiguous 000 to 212
        /// sequence that callers computing names by number could trip over.
        /// </summary>
        public static int Name_Armor_150
        {
            get { return table.Name_Armor_150; }
        }

        public static int Name_Armor_151
        {
            get { return table.Name_Armor_151; }
        }

        public static int Name_Armor_152
        {
            get { return table.Name_Armor_152; }
        }

        public static int Name_Armor_153
        {
            get { return table.Name_Armor_153; }
        }

        public static int Name_Armor_154
        {
            get { return table.Name_Armor_154; }
        }

        public static int Name_Armor_155
        {
            get { return table.Name_Armor_155; }
        }

        public static int Name_Armor_156
        {
            get { return table.Name_Armor_156; }
        }

        public static int Name_Armor_157
        {
            get { return table.Name_Armor_157; }
        }

        public static int Name_Armor_158
        {
            get { return table.Name_Armor_158; }
        }

        public static int Name_Armor_159
        {
            get { return table.Name_Armor_159; }
        }

        public static int Name_Armor_160
        {
            get { return table.Name_Armor_160; }
        }

        public static int Name_Armor_161
        {
            get { return table.Name_Armor_161; }
        }

        public static int Name_Armor_162
        {
            get { return table.Name_Armor_162; }
        }

        public static int Name_Armor_163
        {
            get { return table.Name_Armor_163; }
        }

        public static int Name_Armor_164
        {
            get { return table.Name_Armor_164; }
        }

        public static int Name_Armor_165
        {
            get { return table.Name_Armor_165; }
        }

        public static int Name_Armor_166
        {
            get { return table.Name_Armor_166; }
        }

        public static int Name_Armor_167
        {
            get { return table.Name_Armor_167; }
        }

        public static int Name_Armor_168
        {
            get { return table.Name_Armor_168; }
        }

        public static int Name_Armor_169
        {
            get { return table.Name_Armor_169; }
        }

        public static int Name_Armor_170
        {
            get { return table.Name_Armor_170; }
        }

        public static int Name_Armor_171
        {
            get { return table.Name_Armor_171; }
        }

        public static int Name_Armor_172
        {
            get { return table.Name_Armor_172; }
        }

        public static int Name_Armor_173
        {
            get { return table.Name_Armor_173; }
        }

        public static int Name_Armor_174
        {
            get { return table.Name_Armor_174; }
        }

        public static int Name_Armor_175
        {
            get { return table.Name_Armor_175; }
        }

        public static int Name_Armor_176
        {
            get { return table.Name_Armor_176; }
        }

        public static int Name_Armor_177
        {
            get { return table.Name_Armor_177; }
        }

        public static int Name_Armor_178
        {
            get { return table.Name_Armor_178; }
        }

        public static int Name_Armor_179
        {
            get { return table.Name_Armor_179; }
        }

        public static int Name_Armor_180
        {
            get { return table.Name_Armor_180; }
        }

        public static int Name_Armor_181
        {
            get { return table.Name_Armor_181; }
        }

        public static int Name_Armor_182
        {
            get { return table.Name_Armor_182; }
        }

        public static int Name_Armor_183
        {
            get { return table.Name_Armor_183; }
        }

        public static int Name_Armor_184
        {
            get { return table.Name_Armor_184; }
        }

        public static int Name_Armor_185
        {
            get { return table.Name_Armor_185; }
        }

        public static int Name_Armor_186
        {
            get { return table.Name_Armor_186; }
        }

        public static int Name_Armor_187
        {
            get { return table.Name_Armor_187; }
        }

        public static int Name_Armor_188
        {
            get { return table.Name_Armor_188; }
        }

        public static int Name_Armor_189
        {
            get { return table.Name_Armor_189; }
        }

        public static int Name_Armor_190
        {
            get { return table.Name_Armor_190; }
        }

        public static int Name_Armor_191
        {
            get { return table.Name_Armor_191; }
        }

        public static int Name_Armor_192
        {
            get { return table.Name_Armor_192; }
        }

        public static int Name_Armor_193
        {
            get { return table.Name_Armor_193; }
        }

        public static int Name_Armor_194
        {
            get { return table.Name_Armor_194; }
        }

        public static int Name_Armor_195
        {
            get { return table.Name_Armor_195; }
        }

        public static int Name_Armor_196
        {
            get { return table.Name_Armor_196; }
        }

        public static int Name_Armor_197
        {
            get { return table.Name_Armor_197; }
        }

        public static int Name_Armor_198
        {
            get { return table.Name_Armor_198; }
        }

        public static int Name_Armor_199
        {
            get { return table.Name_Armor_199; }
        }

        /// <summary>
        /// Entries 200 to 212 are the last block. Their names still use exactly three digits, so
        /// the fixed-width padding rule holds through the end of the range.
        /// </summary>
        public static int Name_Armor_200
        {
            get { return table.Name_Armor_200; }
        }

        public static int Name_Armor_201
        {
            get { return table.Name_Armor_201; }
        }

        public static int Name_Armor_202
        {
            get { return table.Name_Armor_202; }
        }

        public static int Name_Armor_203
        {
            get { return table.Name_Armor_203; }
        }

        public static int Name_Armor_204
        {
            get { return table.Name_Armor_204; }
        }

        public static int Name_Armor_205
        {
            get { return table.Name_Armor_205; }
        }

        public static int Name_Armor_206
        {
            get { return table.Name_Armor_206; }
        }

        public static int Name_Armor_207
        {
            get { return table.Name_Armor_207; }
        }

        public static int Name_Armor_208
        {
            get { return table.Name_Armor_208; }
        }

        public static int Name_Armor_209
        {
            get { return table.Name_Armor_209; }
        }

        public static int Name_Armor_210
        {
            get { return table.Name_Armor_210; }
        }

        public static int Name_Armor_211
        {
            get { return table.Name_Armor_211; }
        }

        /// <summary>
        /// Name_Armor_212 is the highest-numbered entry, so 212 is the largest number that resolves
        /// to an armor property in this class. A Name_Armor_213 would need both a member on table
        /// and a new forwarder here before any caller could reference it.
        /// </summary>
        public static int Name_Armor_212
        {
            get { return table.Name_Armor_212; }
        }
    }
}
