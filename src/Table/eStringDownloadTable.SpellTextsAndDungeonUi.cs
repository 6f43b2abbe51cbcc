/*
 * Exposes a long run of read-only static int properties, each of which returns the member of the
 * same name on `table`, so callers can write eStringDownloadTable.Desc_Spell_105 without reaching
 * `table` themselves. There is no logic, lookup or caching: every getter reads `table` when it is
 * called and passes the int back unchanged, with no range check. The entries fall into spell name,
 * description and detail runs, then enemy spell names, then dungeon result, objective, menu, item,
 * trap and dialog entries. Only those later entries carry comments showing their text, some with
 * format markers such as %d or %s that nothing here fills in.
 */
namespace Table{
    public static partial class eStringDownloadTable{        
        
        /// <summary>
        /// Name_Spell entries in this class begin at suffix 118 and run without gaps to 142, 25
        /// getters in all. The suffix is always three zero-padded digits, and each getter names its
        /// source member on `table` directly, so renaming or dropping either side breaks the build
        /// until the two names match again.
        /// </summary>
        public static int Name_Spell_118{ get { return table.Name_Spell_118; } }
        
        /// <summary>
        /// Suffix 119 also appears as Desc_Spell_119 and Detail_Spell_119 further down, but nothing
        /// in this class ties the three together. A caller that wants every text of one spell must
        /// read each property by its own name, which means three separate reads of `table`.
        /// </summary>
        public static int Name_Spell_119{ get { return table.Name_Spell_119; } }
        
        public static int Name_Spell_120{ get { return table.Name_Spell_120; } }
        
        /// <summary>
        /// The property is get-only, so no code can assign Name_Spell_121. Its value can only
        /// change through `table` itself. When it does, later reads return the new value, while an
        /// int a caller already stored keeps the old one.
        /// </summary>
        public static int Name_Spell_121{ get { return table.Name_Spell_121; } }
        
        public static int Name_Spell_122{ get { return table.Name_Spell_122; } }
        
        public static int Name_Spell_123{ get { return table.Name_Spell_123; } }
        
        public static int Name_Spell_124{ get { return table.Name_Spell_124; } }
        
        public static int Name_Spell_125{ get { return table.Name_Spell_125; } }
        
        public static int Name_Spell_126{ get { return table.Name_Spell_126; } }
        
        public static int Name_Spell_127{ get { return table.Name_Spell_127; } }
        
        public static int Name_Spell_128{ get { return table.Name_Spell_128; } }
        
        public static int Name_Spell_129{ get { return table.Name_Spell_129; } }
        
        /// <summary>
        /// The number lives in the identifier, not in an argument. No member here takes an index,
        /// so code holding a spell number at run time can reach Name_Spell_130 through this class
        /// only by spelling out the property name.
        /// </summary>
        public static int Name_Spell_130{ get { return table.Name_Spell_130; } }
        
        public static int Name_Spell_131{ get { return table.Name_Spell_131; } }
        
        public static int Name_Spell_132{ get { return table.Name_Spell_132; } }
        
        public static int Name_Spell_133{ get { return table.Name_Spell_133; } }
        
        public static int Name_Spell_134{ get { return table.Name_Spell_134; } }
        
        public static int Name_Spell_135{ get { return table.Name_Spell_135; } }
        
        public static int Name_Spell_136{ get { return table.Name_Spell_136; } }
        
        public static int Name_Spell_137{ get { return table.Name_Spell_137; } }
        
        public static int Name_Spell_138{ get { return table.Name_Spell_138; } }
        
        public static int Name_Spell_139{ get { return table.Name_Spell_139; } }
        
        public static int Name_Spell_140{ get { return table.Name_Spell_140; } }
        
        public static int Name_Spell_141{ get { return table.Name_Spell_141; } }
        
        /// <summary>
        /// Name_Spell_142 is the highest name suffix here. Desc_Spell_142 and Detail_Spell_142
        /// close their runs at the same number, so suffixes 118 to 142 are the only ones with a
        /// name, a description and a detail getter all declared in this class.
        /// </summary>
        public static int Name_Spell_142{ get { return table.Name_Spell_142; } }
        
        /// <summary>
        /// Desc_Spell starts at 000, unlike Name_Spell. Its first run covers 000 to 026, which is
        /// 27 getters. Each returns the same-named member of `table` with no fallback, so a zero or
        /// negative value stored there reaches the caller as it is.
        /// </summary>
        public static int Desc_Spell_000{ get { return table.Desc_Spell_000; } }
        
        public static int Desc_Spell_001{ get { return table.Desc_Spell_001; } }
        
        public static int Desc_Spell_002{ get { return table.Desc_Spell_002; } }
        
        public static int Desc_Spell_003{ get { return table.Desc_Spell_003; } }
        
        public static int Desc_Spell_004{ get { return table.Desc_Spell_004; } }
        
        public static int Desc_Spell_005{ get { return table.Desc_Spell_005; } }
        
        public static int Desc_Spell_006{ get { return table.Desc_Spell_006; } }
        
        public static int Desc_Spell_007{ get { return table.Desc_Spell_007; } }
        
        public static int Desc_Spell_008{ get { return table.Desc_Spell_008; } }
        
        public static int Desc_Spell_009{ get { return table.Desc_Spell_009; } }
        
        public static int Desc_Spell_010{ get { return table.Desc_Spell_010; } }
        
        public static int Desc_Spell_011{ get { return table.Desc_Spell_011; } }
        
        public static int Desc_Spell_012{ get { return table.Desc_Spell_012; } }
        
        public static int Desc_Spell_013{ get { return table.Desc_Spell_013; } }
        
        public static int Desc_Spell_014{ get { return table.Desc_Spell_014; } }
        
        public static int Desc_Spell_015{ get { return table.Desc_Spell_015; } }
        
        public static int Desc_Spell_016{ get { return table.Desc_Spell_016; } }
        
        public static int Desc_Spell_017{ get { return table.Desc_Spell_017; } }
        
        public static int Desc_Spell_018{ get { return table.Desc_Spell_018; } }
        
        public static int Desc_Spell_019{ get { return table.Desc_Spell_019; } }
        
        public static int Desc_Spell_020{ get { return table.Desc_Spell_020; } }
        
        public static int Desc_Spell_021{ get { return table.Desc_Spell_021; } }
        
        public static int Desc_Spell_022{ get { return table.Desc_Spell_022; } }
        
        public static int Desc_Spell_023{ get { return table.Desc_Spell_023; } }
        
        public static int Desc_Spell_024{ get { return table.Desc_Spell_024; } }
        
        public static int Desc_Spell_025{ get { return table.Desc_Spell_025; } }
        
        /// <summary>
        /// Desc_Spell_026 ends the first description run. The next suffix declared is 100, so no
        /// suffix from 027 to 099 can be read through a Desc_Spell property here.
        /// </summary>
        public static int Desc_Spell_026{ get { return table.Desc_Spell_026; } }
        
        /// <summary>
        /// The second description run goes from 100 to 142, which is 43 getters, for 70 Desc_Spell
        /// properties in all (27 + 43). Suffixes 100 to 117 have a description and a detail getter
        /// here but no Name_Spell getter.
        /// </summary>
        public static int Desc_Spell_100{ get { return table.Desc_Spell_100; } }
        
        public static int Desc_Spell_101{ get { return table.Desc_Spell_101; } }
        
        public static int Desc_Spell_102{ get { return table.Desc_Spell_102; } }
        
        public static int Desc_Spell_103{ get { return table.Desc_Spell_103; } }
        
        public static int Desc_Spell_104{ get { return table.Desc_Spell_104; } }
        
        public static int Desc_Spell_105{ get { return table.Desc_Spell_105; } }
        
        public static int Desc_Spell_106{ get { return table.Desc_Spell_106; } }
        
        public static int Desc_Spell_107{ get { return table.Desc_Spell_107; } }
        
        public static int Desc_Spell_108{ get { return table.Desc_Spell_108; } }
        
        public static int Desc_Spell_109{ get { return table.Desc_Spell_109; } }
        
        public static int Desc_Spell_110{ get { return table.Desc_Spell_110; } }
        
        public static int Desc_Spell_111{ get { return table.Desc_Spell_111; } }
        
        public static int Desc_Spell_112{ get { return table.Desc_Spell_112; } }
        
        public static int Desc_Spell_113{ get { return table.Desc_Spell_113; } }
        
        public static int Desc_Spell_114{ get { return table.Desc_Spell_114; } }
        
        public static int Desc_Spell_115{ get { return table.Desc_Spell_115; } }
        
        public static int Desc_Spell_116{ get { return table.Desc_Spell_116; } }
        
        public static int Desc_Spell_117{ get { return table.Desc_Spell_117; } }
        
        /// <summary>
        /// From 118 on, each description suffix also has a name getter above. For example, suffix
        /// 118 can be read as Name_Spell_118, Desc_Spell_118 and Detail_Spell_118, and each of the
        /// three returns its own member of `table`.
        /// </summary>
        public static int Desc_Spell_118{ get { return table.Desc_Spell_118; } }
        
        public static int Desc_Spell_119{ get { return table.Desc_Spell_119; } }
        
        public static int Desc_Spell_120{ get { return table.Desc_Spell_120; } }
        
        public static int Desc_Spell_121{ get { return table.Desc_Spell_121; } }
        
        public static int Desc_Spell_122{ get { return table.Desc_Spell_122; } }
        
        public static int Desc_Spell_123{ get { return table.Desc_Spell_123; } }
        
        public static int Desc_Spell_124{ get { return table.Desc_Spell_124; } }
        
        public static int Desc_Spell_125{ get { return table.Desc_Spell_125; } }
        
        public static int Desc_Spell_126{ get { return table.Desc_Spell_126; } }
        
        public static int Desc_Spell_127{ get { return table.Desc_Spell_127; } }
        
        public static int Desc_Spell_128{ get { return table.Desc_Spell_128; } }
        
        public static int Desc_Spell_129{ get { return table.Desc_Spell_129; } }
        
        public static int Desc_Spell_130{ get { return table.Desc_Spell_130; } }
        
        public static int Desc_Spell_131{ get { return table.Desc_Spell_131; } }
        
        public static int Desc_Spell_132{ get { return table.Desc_Spell_132; } }
        
        public static int Desc_Spell_133{ get { return table.Desc_Spell_133; } }
        
        public static int Desc_Spell_134{ get { return table.Desc_Spell_134; } }
        
        public static int Desc_Spell_135{ get { return table.Desc_Spell_135; } }
        
        public static int Desc_Spell_136{ get { return table.Desc_Spell_136; } }
        
        public static int Desc_Spell_137{ get { return table.Desc_Spell_137; } }
        
        public static int Desc_Spell_138{ get { return table.Desc_Spell_138; } }
        
        public static int Desc_Spell_139{ get { return table.Desc_Spell_139; } }
        
        public static int Desc_Spell_140{ get { return table.Desc_Spell_140; } }
        
        public static int Desc_Spell_141{ get { return table.Desc_Spell_141; } }
        
        public static int Desc_Spell_142{ get { return table.Desc_Spell_142; } }
        
        /// <summary>
        /// Detail_Spell follows the Desc_Spell numbering exactly: 000 to 026, then 100 to 142,
        /// again 70 getters. For any suffix, a description getter exists in this class exactly when
        /// a detail getter does.
        /// </summary>
        public static int Detail_Spell_000{ get { return table.Detail_Spell_000; } }
        
        public static int Detail_Spell_001{ get { return table.Detail_Spell_001; } }
        
        public static int Detail_Spell_002{ get { return table.Detail_Spell_002; } }
        
        public static int Detail_Spell_003{ get { return table.Detail_Spell_003; } }
        
        public static int Detail_Spell_004{ get { return table.Detail_Spell_004; } }
        
        public static int Detail_Spell_005{ get { return table.Detail_Spell_005; } }
        
        public static int Detail_Spell_006{ get { return table.Detail_Spell_006; } }
        
        public static int Detail_Spell_007{ get { return table.Detail_Spell_007; } }
        
        public static int Detail_Spell_008{ get { return table.Detail_Spell_008; } }
        
        public static int Detail_Spell_009{ get { return table.Detail_Spell_009; } }
        
        public static int Detail_Spell_010{ get { return table.Detail_Spell_010; } }
        
        public static int Detail_Spell_011{ get { return table.Detail_Spell_011; } }
        
        public static int Detail_Spell_012{ get { return table.Detail_Spell_012; } }
        
        public static int Detail_Spell_013{ get { return table.Detail_Spell_013; } }
        
        public static int Detail_Spell_014{ get { return table.Detail_Spell_014; } }
        
        public static int Detail_Spell_015{ get { return table.Detail_Spell_015; } }
        
        public static int Detail_Spell_016{ get { return table.Detail_Spell_016; } }
        
        public static int Detail_Spell_017{ get { return table.Detail_Spell_017; } }
        
        public static int Detail_Spell_018{ get { return table.Detail_Spell_018; } }
        
        public static int Detail_Spell_019{ get { return table.Detail_Spell_019; } }
        
        public static int Detail_Spell_020{ get { return table.Detail_Spell_020; } }
        
        public static int Detail_Spell_021{ get { return table.Detail_Spell_021; } }
        
        public static int Detail_Spell_022{ get { return table.Detail_Spell_022; } }
        
        public static int Detail_Spell_023{ get { return table.Detail_Spell_023; } }
        
        public static int Detail_Spell_024{ get { return table.Detail_Spell_024; } }
        
        public static int Detail_Spell_025{ get { return table.Detail_Spell_025; } }
        
        /// <summary>
        /// Detail_Spell_026 closes the first detail run, and as with the descriptions the numbering
        /// resumes at 100.
        /// </summary>
        public static int Detail_Spell_026{ get { return table.Detail_Spell_026; } }
        
        /// <summary>
        /// The second detail run covers 100 to 142. Keeping these suffixes in step with Desc_Spell
        /// is only a naming convention, since each getter stands alone and the compiler never
        /// checks that the two lists pair up.
        /// </summary>
        public static int Detail_Spell_100{ get { return table.Detail_Spell_100; } }
        
        public static int Detail_Spell_101{ get { return table.Detail_Spell_101; } }
        
        public static int Detail_Spell_102{ get { return table.Detail_Spell_102; } }
        
        public static int Detail_Spell_103{ get { return table.Detail_Spell_103; } }
        
        public static int Detail_Spell_104{ get { return table.Detail_Spell_104; } }
        
        public static int Detail_Spell_105{ get { return table.Detail_Spell_105; } }
        
        public static int Detail_Spell_106{ get { return table.Detail_Spell_106; } }
        
        public static int Detail_Spell_107{ get { return table.Detail_Spell_107; } }
        
        public static int Detail_Spell_108{ get { return table.Detail_Spell_108; } }
        
        public static int Detail_Spell_109{ get { return table.Detail_Spell_109; } }
        
        public static int Detail_Spell_110{ get { return table.Detail_Spell_110; } }
        
        public static int Detail_Spell_111{ get { return table.Detail_Spell_111; } }
        
        public static int Detail_Spell_112{ get { return table.Detail_Spell_112; } }
        
        public static int Detail_Spell_113{ get { return table.Detail_Spell_113; } }
        
        public static int Detail_Spell_114{ get { return table.Detail_Spell_114; } }
        
        public static int Detail_Spell_115{ get { return table.Detail_Spell_115; } }
        
        public static int Detail_Spell_116{ get { return table.Detail_Spell_116; } }
        
        public static int Detail_Spell_117{ get { return table.Detail_Spell_117; } }
        
        public static int Detail_Spell_118{ get { return table.Detail_Spell_118; } }
        
        public static int Detail_Spell_119{ get { return table.Detail_Spell_119; } }
        
        public static int Detail_Spell_120{ get { return table.Detail_Spell_120; } }
        
        public static int Detail_Spell_121{ get { return table.Detail_Spell_121; } }
        
        public static int Detail_Spell_122{ get { return table.Detail_Spell_122; } }
        
        public static int Detail_Spell_123{ get { return table.Detail_Spell_123; } }
        
        public static int Detail_Spell_124{ get { return table.Detail_Spell_124; } }
        
        public static int Detail_Spell_125{ get { return table.Detail_Spell_125; } }
        
        public static int Detail_Spell_126{ get { return table.Detail_Spell_126; } }
        
        public static int Detail_Spell_127{ get { return table.Detail_Spell_127; } }
        
        public static int Detail_Spell_128{ get { return table.Detail_Spell_128; } }
        
        public static int Detail_Spell_129{ get { return table.Detail_Spell_129; } }
        
        public static int Detail_Spell_130{ get { return table.Detail_Spell_130; } }
        
        public static int Detail_Spell_131{ get { return table.Detail_Spell_131; } }
        
        public static int Detail_Spell_132{ get { return table.Detail_Spell_132; } }
        
        public static int Detail_Spell_133{ get { return table.Detail_Spell_133; } }
        
        public static int Detail_Spell_134{ get { return table.Detail_Spell_134; } }
        
        public static int Detail_Spell_135{ get { return table.Detail_Spell_135; } }
        
        public static int Detail_Spell_136{ get { return table.Detail_Spell_136; } }
        
        public static int Detail_Spell_137{ get { return table.Detail_Spell_137; } }
        
        public static int Detail_Spell_138{ get { return table.Detail_Spell_138; } }
        
        public static int Detail_Spell_139{ get { return table.Detail_Spell_139; } }
        
        public static int Detail_Spell_140{ get { return table.Detail_Spell_140; } }
        
        public static int Detail_Spell_141{ get { return table.Detail_Spell_141; } }
        
        /// <summary>
        /// Detail_Spell_142 closes the spell block: 25 name, 70 description and 70 detail getters,
        /// 165 properties in all, each a single read of `table` with nothing computed.
        /// </summary>
        public static int Detail_Spell_142{ get { return table.Detail_Spell_142; } }
        
       /// <summary>
       /// Enemy spell names have their own numbering, from 000 to 014, which is 15 getters.
       /// Name_EnemySpell_000 and Desc_Spell_000 share digits only. No enemy spell description or
       /// detail getters are declared in this class.
       /// </summary>
       public static int Name_EnemySpell_000{ get { return table.Name_EnemySpell_000; } }
        
       public static int Name_EnemySpell_001{ get { return table.Name_EnemySpell_001; } }
        
       public static int Name_EnemySpell_002{ get { return table.Name_EnemySpell_002; } }
        
       public static int Name_EnemySpell_003{ get { return table.Name_EnemySpell_003; } }
        
       public static int Name_EnemySpell_004{ get { return table.Name_EnemySpell_004; } }
        
       public static int Name_EnemySpell_005{ get { return table.Name_EnemySpell_005; } }
        
       public static int Name_EnemySpell_006{ get { return table.Name_EnemySpell_006; } }
        
       public static int Name_EnemySpell_007{ get { return table.Name_EnemySpell_007; } }
        
       public static int Name_EnemySpell_008{ get { return table.Name_EnemySpell_008; } }
        
       public static int Name_EnemySpell_009{ get { return table.Name_EnemySpell_009; } }
        
       public static int Name_EnemySpell_010{ get { return table.Name_EnemySpell_010; } }
        
       public static int Name_EnemySpell_011{ get { return table.Name_EnemySpell_011; } }
        
       public static int Name_EnemySpell_012{ get { return table.Name_EnemySpell_012; } }
        
       public static int Name_EnemySpell_013{ get { return table.Name_EnemySpell_013; } }
        
       /// <summary>
       /// Name_EnemySpell_014 is the last numbered getter before the dungeon entries. From there
       /// on, each entry is named for its role and preceded by a comment showing its text, not
       /// numbered within a run.
       /// </summary>
       public static int Name_EnemySpell_014{ get { return table.Name_EnemySpell_014; } }
        
        // ダンジョン攻略結果
       public static int DUN_RESULT_Title{ get { return table.DUN_RESULT_Title; } }
        
        // ダンジョン攻略成功
       public static int DUN_RESULT_Dun_Success{ get { return table.DUN_RESULT_Dun_Success; } }
        
        // ダンジョン攻略失敗 エスケープ
       public static int DUN_RESULT_Dun_Escape{ get { return table.DUN_RESULT_Dun_Escape; } }
        
        // ダンジョン攻略失敗
       public static int DUN_RESULT_Dun_Fail{ get { return table.DUN_RESULT_Dun_Fail; } }
        
        // 報酬
       public static int DUN_RESULT_reward_title{ get { return table.DUN_RESULT_reward_title; } }
        
        // 次のレベルまで
       public static int DUN_RESULT_next{ get { return table.DUN_RESULT_next; } }
        
        // レベルアップ
       public static int DUN_RESULT_levelup{ get { return table.DUN_RESULT_levelup; } }
        
        // ステータス上昇
       public static int DUN_RESULT_paramup{ get { return table.DUN_RESULT_paramup; } }
        
        // 町へ戻る
       public static int DUN_RESULT_to_town{ get { return table.DUN_RESULT_to_town; } }
        
        // スペル確率獲得
       public static int DUN_RESULT_figure_get_title{ get { return table.DUN_RESULT_figure_get_title; } }
        
        // 新スペル
       public static int DUN_RESULT_new_spell{ get { return table.DUN_RESULT_new_spell; } }
        
        // EXP
       public static int DUN_RESULT_next_level_exp{ get { return table.DUN_RESULT_next_level_exp; } }
        
        //階層攻略
       public static int CITY_DUN_OBJECTIVE_DESCEND{ get { return table.CITY_DUN_OBJECTIVE_DESCEND; } }
        
        //ボス攻略
       public static int CITY_DUN_OBJECTIVE_DEFEAT_BOSS{ get { return table.CITY_DUN_OBJECTIVE_DEFEAT_BOSS; } }
        
        //協力ダン
       public static int CITY_DUN_OBJECTIVE_COOPDUN{ get { return table.CITY_DUN_OBJECTIVE_COOPDUN; } }
        
        //敵部隊撃破
    public static int CITY_DUN_OBJECTIVE_ENEMY_DESTROY{ get { return table.CITY_DUN_OBJECTIVE_ENEMY_DESTROY; } }
        
        // <size=14>階層攻略</size>
       public static int DUN_UI_OBJECTIVE_DESCEND{ get { return table.DUN_UI_OBJECTIVE_DESCEND; } }
        
        // <size=14>ボス攻略</size>
       public static int DUN_UI_OBJECTIVE_DEFEAT_BOSS{ get { return table.DUN_UI_OBJECTIVE_DEFEAT_BOSS; } }
        
        // 協力ダン
       public static int DUN_UI_OBJECTIVE_COOPDUN{ get { return table.DUN_UI_OBJECTIVE_COOPDUN; } }
        
        // <size=14>敵部隊撃破</size>
    public static int DUN_UI_OBJECTIVE_ENEMY_DESTROY{ get { return table.DUN_UI_OBJECTIVE_ENEMY_DESTROY; } }
        
        // 残り：%d時間%d分%d秒
    public static int DUN_BOSSINFO_RemainingTime{ get { return table.DUN_BOSSINFO_RemainingTime; } }
        
        // 残りターン%s
    public static int DUN_BOSSINFO_RemainingTurn{ get { return table.DUN_BOSSINFO_RemainingTurn; } }
        
        // フレンドが協力してくれるんじゃよ？
    public static int DUN_MAPFRIEND_Start{ get { return table.DUN_MAPFRIEND_Start; } }
        
        // スキルを借りるんじゃよ？
    public static int DUN_MAPFRIEND_SkillDlgMes{ get { return table.DUN_MAPFRIEND_SkillDlgMes; } }
        
        // はい
       public static int DUN_MAPFRIEND_SkillDlgYesBtn{ get { return table.DUN_MAPFRIEND_SkillDlgYesBtn; } }
        
        // いいえ
       public static int DUN_MAPFRIEND_SkillDlgNoBtn{ get { return table.DUN_MAPFRIEND_SkillDlgNoBtn; } }
        
        // %sを使う
    public static int DUN_MAPFRIEND_AppendSkill{ get { return table.DUN_MAPFRIEND_AppendSkill; } }
        
        // フレンド申請をしておいてくれんかの？
    public static int DUN_MAPFRIEND_FriendlRequestDlgMes{ get { return table.DUN_MAPFRIEND_FriendlRequestDlgMes; } }
        
        // フレンド申請をする
       public static int DUN_MAPFRIEND_FriendlRequestYesBtn{ get { return table.DUN_MAPFRIEND_FriendlRequestYesBtn; } }
        
        // 今はいい
       public static int DUN_MAPFRIEND_FriendlRequestNoBtn{ get { return table.DUN_MAPFRIEND_FriendlRequestNoBtn; } }
        
        // フレンド申請を送ったんじゃよ。
    public static int DUN_MAPFRIEND_FriendlRequestSendMes{ get { return table.DUN_MAPFRIEND_FriendlRequestSendMes; } }
        
        // ワタシのおかげだなっ
       public static int DUN_MAPFRIEND_End{ get { return table.DUN_MAPFRIEND_End; } }
        
        // 結果画面デモ
       public static int DUN_DUNRESULTDEMO_Title{ get { return table.DUN_DUNRESULTDEMO_Title; } }
        
        // ダンジョン攻略に成功
    public static int DUN_DUNRESULTDEMO_SUCCESS{ get { return table.DUN_DUNRESULTDEMO_SUCCESS; } }
        
        // ダンジョン攻略に失敗 エスケープ
    public static int DUN_DUNRESULTDEMO_ESCAPE{ get { return table.DUN_DUNRESULTDEMO_ESCAPE; } }
        
        // ダンジョン攻略に失敗
    public static int DUN_DUNRESULTDEMO_FAIL{ get { return table.DUN_DUNRESULTDEMO_FAIL; } }
        
        // 持ち物
       public static int DUN_UI_BASE_MENU_STATUS{ get { return table.DUN_UI_BASE_MENU_STATUS; } }
        
        // 編成
       public static int DUN_UI_BASE_MENU_EDIT{ get { return table.DUN_UI_BASE_MENU_EDIT; } }
        
        // オプション
       public static int DUN_UI_BASE_MENU_OPTION{ get { return table.DUN_UI_BASE_MENU_OPTION; } }
        
        // HELP
       public static int DUN_UI_BASE_MENU_HELP{ get { return table.DUN_UI_BASE_MENU_HELP; } }
        
        // あきらめる
       public static int DUN_UI_BASE_MENU_RETIRE{ get { return table.DUN_UI_BASE_MENU_RETIRE; } }
        
        // MENU
       public static int DUN_UI_BASE_MENU_END{ get { return table.DUN_UI_BASE_MENU_END; } }
        
        // 持ち物
       public static int DUN_UI_BASE_ITEM_CAP{ get { return table.DUN_UI_BASE_ITEM_CAP; } }
        
        // このアイテムを使う？
       public static int DUN_UI_BASE_ITEM_USE{ get { return table.DUN_UI_BASE_ITEM_USE; } }
        
        // このアイテムを捨てる
    public static int DUN_UI_BASE_ITEM_THROW{ get { return table.DUN_UI_BASE_ITEM_THROW; } }
        
        // このキーを置く
       public static int DUN_UI_BASE_ITEM_PUT{ get { return table.DUN_UI_BASE_ITEM_PUT; } }
        
        // 装備を変える
       public static int DUN_UI_BASE_ITEM_CHANGE{ get { return table.DUN_UI_BASE_ITEM_CHANGE; } }
        
        // 鑑定する
       public static int DUN_UI_BASE_ITEM_KANTEI{ get { return table.DUN_UI_BASE_ITEM_KANTEI; } }
        
        // 持ち物を確みる
    public static int DUN_UI_BASE_ITEM_RETURN{ get { return table.DUN_UI_BASE_ITEM_RETURN; } }
        
        // ^sを入手した。
    public static int DUN_UI_BASE_MSG_GETITEM{ get { return table.DUN_UI_BASE_MSG_GETITEM; } }
        
        // HPが回復した。
    public static int DUN_UI_TB_RECOVERYHP{ get { return table.DUN_UI_TB_RECOVERYHP; } }
        
        // Sが回復した。
    public static int DUN_UI_TB_RECOVERYSTAMINA{ get { return table.DUN_UI_TB_RECOVERYSTAMINA; } }
        
        // ダンジョンのどこぞの鍵か
    public static int DUN_UI_TB_KEY{ get { return table.DUN_UI_TB_KEY; } }
        
        // 変えられないアイテムか
    public static int DUN_UI_TB_ITEM{ get { return table.DUN_UI_TB_ITEM; } }
        
        // 毒罠
       public static int DUN_UI_TB_TRAP_POISON{ get { return table.DUN_UI_TB_TRAP_POISON; } }
        
        // 毒爆弾罠
       public static int DUN_UI_TB_TRAP_POISONBOMB{ get { return table.DUN_UI_TB_TRAP_POISONBOMB; } }
        
        // 矢罠
       public static int DUN_UI_TB_TRAP_ARROW{ get { return table.DUN_UI_TB_TRAP_ARROW; } }
        
        // 爆弾罠
       public static int DUN_UI_TB_TRAP_BOMB{ get { return table.DUN_UI_TB_TRAP_BOMB; } }
        
        // スタン罠
       public static int DUN_UI_TB_TRAP_STUNNER{ get { return table.DUN_UI_TB_TRAP_STUNNER; } }
        
        // テレポート罠
       public static int DUN_UI_TB_TRAP_TELEPORTER{ get { return table.DUN_UI_TB_TRAP_TELEPORTER; } }
        
        // 警報
       public static int DUN_UI_TB_TRAP_ARARM{ get { return table.DUN_UI_TB_TRAP_ARARM; } }
        
        // 魔眼の罠
       public static int DUN_UI_TB_TRAP_DEVILEYE{ get { return table.DUN_UI_TB_TRAP_DEVILEYE; } }
        
        // 呪われし毒蛇の罠
    public static int DUN_UI_TB_TRAP_CURSEOFCOBRA{ get { return table.DUN_UI_TB_TRAP_CURSEOFCOBRA; } }
        
        // 高圧電流の罠
    public static int DUN_UI_TB_TRAP_HIGHVOLTAGE{ get { return table.DUN_UI_TB_TRAP_HIGHVOLTAGE; } }
        
        // ミニミエの罠
       public static int DUN_UI_TB_TRAP_MINIMIE{ get { return table.DUN_UI_TB_TRAP_MINIMIE; } }
        
       /// <summary>
       /// Eleven named DUN_UI_TB_TRAP getters sit just above, from POISON through MINIMIE. Counted
       /// from zero, they fill positions 0 to 10, so the RESERVE numbering picks up at 11 and runs
       /// to 15. Unlike their neighbours, these five getters carry no text comment.
       /// </summary>
       public static int DUN_UI_TB_TRAP_RESERVE11{ get { return table.DUN_UI_TB_TRAP_RESERVE11; } }
        
       /// <summary>
       /// The getter behaves like every other: it returns table.DUN_UI_TB_TRAP_RESERVE12 at call
       /// time with no check. Whatever int is stored there, including 0, is exactly what the caller
       /// gets.
       /// </summary>
       public static int DUN_UI_TB_TRAP_RESERVE12{ get { return table.DUN_UI_TB_TRAP_RESERVE12; } }
        
       public static int DUN_UI_TB_TRAP_RESERVE13{ get { return table.DUN_UI_TB_TRAP_RESERVE13; } }
        
       public static int DUN_UI_TB_TRAP_RESERVE14{ get { return table.DUN_UI_TB_TRAP_RESERVE14; } }
        
       /// <summary>
       /// RESERVE15 is the last of the five reserve getters. The DUN_UI_TB_DLG entries that follow
       /// are named for their dialog role, not numbered.
       /// </summary>
       public static int DUN_UI_TB_TRAP_RESERVE15{ get { return table.DUN_UI_TB_TRAP_RESERVE15; } }
        
        // トラップがあるぞ\n調べる？
       public static int DUN_UI_TB_DLG_MSG_TRAP{ get { return table.DUN_UI_TB_DLG_MSG_TRAP; } }
        
        // トラップは見当たらないぞ
    public static int DUN_UI_TB_DLG_MSG_TRAP_NONE{ get { return table.DUN_UI_TB_DLG_MSG_TRAP_NONE; } }
        
        // 本当に調べる？
       public static int DUN_UI_TB_DLG_BUTTON_CHECK{ get { return table.DUN_UI_TB_DLG_BUTTON_CHECK; } }
        
        // 調べる
       public static int DUN_UI_TB_DLG_BUTTON_OPEN{ get { return table.DUN_UI_TB_DLG_BUTTON_OPEN; } }
        
        // 魔法を使う
       public static int DUN_UI_TB_DLG_BUTTON_MAGIC{ get { return table.DUN_UI_TB_DLG_BUTTON_MAGIC; } }
        
        // 罠に取り掛かる
       public static int DUN_UI_TB_DLG_BUTTON_TRAP{ get { return table.DUN_UI_TB_DLG_BUTTON_TRAP; } }
        
        // やめる
       public static int DUN_UI_TB_DLG_BUTTON_BACK{ get { return table.DUN_UI_TB_DLG_BUTTON_BACK; } }
        
        // 調べる
       public static int DUN_UI_TB_DLG_SELECT_CHECK{ get { return table.DUN_UI_TB_DLG_SELECT_CHECK; } }
        
        // 解除する
       public static int DUN_UI_TB_DLG_SELECT_OPEN{ get { return table.DUN_UI_TB_DLG_SELECT_OPEN; } }
        
        // 魔法を使う
       public static int DUN_UI_TB_DLG_SELECT_MAGIC{ get { return table.DUN_UI_TB_DLG_SELECT_MAGIC; } }
        
        // 罠に取り掛かる
       public static int DUN_UI_TB_DLG_SELECT_TRAP{ get { return table.DUN_UI_TB_DLG_SELECT_TRAP; } }
        
        // ^sは何に使うんじゃ？
    public static int DUN_UI_TB_DLG_TRAP_MSG{ get { return table.DUN_UI_TB_DLG_TRAP_MSG; } }
        
        // 魔法陣
       public static int DUN_UI_MAGIGATE00{ get { return table.DUN_UI_MAGIGATE00; } }
        
        // 魔法陣階段
       public static int DUN_UI_MAGISTAIRS00{ get { return table.DUN_UI_MAGISTAIRS00; } }
        
        // 刺す罠
       public static int DUN_UI_TRAP_PRICKLE{ get { return table.DUN_UI_TRAP_PRICKLE; } }
        
        // 落下罠
       public static int DUN_UI_TRAP_CHUTE{ get { return table.DUN_UI_TRAP_CHUTE; } }
        
        // 地雷罠
       public static int DUN_UI_TRAP_MINE{ get { return table.DUN_UI_TRAP_MINE; } }
        
        // 魔法防消罠
       public static int DUN_UI_TRAP_MAGICCLEAR{ get { return table.DUN_UI_TRAP_MAGICCLEAR; } }
        
        // 生力吸収罠
       public static int DUN_UI_TRAP_VITALDRAIN{ get { return table.DUN_UI_TRAP_VITALDRAIN; } }
        
        // ガス罠
       public static int DUN_UI_TRAP_GASBOMB{ get { return table.DUN_UI_TRAP_GASBOMB; } }
        
        // 瞬間移動罠
       public static int DUN_UI_TRAP_TELEPORTER{ get { return table.DUN_UI_TRAP_TELEPORTER; } }
        
        // 再生召喚罠
       public static int DUN_UI_TRAP_SUMMON{ get { return table.DUN_UI_TRAP_SUMMON; } }
        
        // 呪われし毒蛇罠
    public static int DUN_UI_TRAP_CURSEOFCOBRA{ get { return table.DUN_UI_TRAP_CURSEOFCOBRA; } }
        
        // 高圧電流罠
    public static int DUN_UI_TRAP_HIGHVOLTAGE{ get { return table.DUN_UI_TRAP_HIGHVOLTAGE; } }
        
        // 腐敗ガス罠
    public static int DUN_UI_TRAP_ROTGAS{ get { return table.DUN_UI_TRAP_ROTGAS; } }
        
    } // end class
    
} // end namespace
