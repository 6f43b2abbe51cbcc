/*
 * Exposes integer values as static, get-only properties on the static partial class
 * eMonsterPartyTable, so callers write eMonsterPartyTable.MONSTERPARTYTABLE_012 and receive an
 * int. Every getter here holds no value of its own. It forwards to the member of the same name
 * reached through `table`, and it does so each time it is read, so the result is whatever `table`
 * yields at that moment. The entries are NULL, a numbered MONSTERPARTYTABLE_ run and a small TUTO_
 * group placed inside that run. Because the class is partial, these properties merge with any
 * other declarations of eMonsterPartyTable into one type.
 */
namespace Table
{
	public static partial class eMonsterPartyTable
	{
		
		/// <summary>
		/// NULL follows the same forwarding pattern as every other entry, so its value comes from
		/// `table.NULL` and is not fixed here. Code that compares an id against
		/// eMonsterPartyTable.NULL is therefore comparing against whatever `table` reports.
		/// </summary>
		public static int NULL{ get{ return table.NULL; }}
		/// <summary>
		/// These are properties, not const fields, so none of them can be used as a `case` label,
		/// an attribute argument or a default parameter value. A switch over these ids has to use
		/// if/else chains or `case var x when x == eMonsterPartyTable.MONSTERPARTYTABLE_000` style
		/// guards. Each entry must name the same member on both sides. A getter that returned a
		/// neighbouring `table` member would still compile and would silently hand out the wrong
		/// id.
		/// </summary>
		public static int MONSTERPARTYTABLE_000{ get{ return table.MONSTERPARTYTABLE_000; }}
		public static int MONSTERPARTYTABLE_001{ get{ return table.MONSTERPARTYTABLE_001; }}
		public static int MONSTERPARTYTABLE_002{ get{ return table.MONSTERPARTYTABLE_002; }}
		public static int MONSTERPARTYTABLE_003{ get{ return table.MONSTERPARTYTABLE_003; }}
		public static int MONSTERPARTYTABLE_004{ get{ return table.MONSTERPARTYTABLE_004; }}
		public static int MONSTERPARTYTABLE_005{ get{ return table.MONSTERPARTYTABLE_005; }}
		public static int MONSTERPARTYTABLE_006{ get{ return table.MONSTERPARTYTABLE_006; }}
		public static int MONSTERPARTYTABLE_007{ get{ return table.MONSTERPARTYTABLE_007; }}
		public static int MONSTERPARTYTABLE_008{ get{ return table.MONSTERPARTYTABLE_008; }}
		public static int MONSTERPARTYTABLE_009{ get{ return table.MONSTERPARTYTABLE_009; }}
		public static int MONSTERPARTYTABLE_010{ get{ return table.MONSTERPARTYTABLE_010; }}
		public static int MONSTERPARTYTABLE_011{ get{ return table.MONSTERPARTYTABLE_011; }}
		public static int MONSTERPARTYTABLE_012{ get{ return table.MONSTERPARTYTABLE_012; }}
		public static int MONSTERPARTYTABLE_013{ get{ return table.MONSTERPARTYTABLE_013; }}
		public static int MONSTERPARTYTABLE_014{ get{ return table.MONSTERPARTYTABLE_014; }}
		public static int MONSTERPARTYTABLE_015{ get{ return table.MONSTERPARTYTABLE_015; }}
		public static int MONSTERPARTYTABLE_016{ get{ return table.MONSTERPARTYTABLE_016; }}
		public static int MONSTERPARTYTABLE_017{ get{ return table.MONSTERPARTYTABLE_017; }}
		public static int MONSTERPARTYTABLE_018{ get{ return table.MONSTERPARTYTABLE_018; }}
		public static int MONSTERPARTYTABLE_019{ get{ return table.MONSTERPARTYTABLE_019; }}
		public static int MONSTERPARTYTABLE_020{ get{ return table.MONSTERPARTYTABLE_020; }}
		public static int MONSTERPARTYTABLE_021{ get{ return table.MONSTERPARTYTABLE_021; }}
		public static int MONSTERPARTYTABLE_022{ get{ return table.MONSTERPARTYTABLE_022; }}
		public static int MONSTERPARTYTABLE_023{ get{ return table.MONSTERPARTYTABLE_023; }}
		public static int MONSTERPARTYTABLE_024{ get{ return table.MONSTERPARTYTABLE_024; }}
		public static int MONSTERPARTYTABLE_025{ get{ return table.MONSTERPARTYTABLE_025; }}
		public static int MONSTERPARTYTABLE_026{ get{ return table.MONSTERPARTYTABLE_026; }}
		public static int MONSTERPARTYTABLE_027{ get{ return table.MONSTERPARTYTABLE_027; }}
		public static int MONSTERPARTYTABLE_028{ get{ return table.MONSTERPARTYTABLE_028; }}
		public static int MONSTERPARTYTABLE_029{ get{ return table.MONSTERPARTYTABLE_029; }}
		public static int MONSTERPARTYTABLE_030{ get{ return table.MONSTERPARTYTABLE_030; }}
		public static int MONSTERPARTYTABLE_031{ get{ return table.MONSTERPARTYTABLE_031; }}
		public static int MONSTERPARTYTABLE_032{ get{ return table.MONSTERPARTYTABLE_032; }}
		public static int MONSTERPARTYTABLE_033{ get{ return table.MONSTERPARTYTABLE_033; }}
		public static int MONSTERPARTYTABLE_034{ get{ return table.MONSTERPARTYTABLE_034; }}
		public static int MONSTERPARTYTABLE_035{ get{ return table.MONSTERPARTYTABLE_035; }}
		public static int MONSTERPARTYTABLE_036{ get{ return table.MONSTERPARTYTABLE_036; }}
		public static int MONSTERPARTYTABLE_037{ get{ return table.MONSTERPARTYTABLE_037; }}
		public static int MONSTERPARTYTABLE_038{ get{ return table.MONSTERPARTYTABLE_038; }}
		public static int MONSTERPARTYTABLE_039{ get{ return table.MONSTERPARTYTABLE_039; }}
		public static int MONSTERPARTYTABLE_040{ get{ return table.MONSTERPARTYTABLE_040; }}
		public static int MONSTERPARTYTABLE_041{ get{ return table.MONSTERPARTYTABLE_041; }}
		public static int MONSTERPARTYTABLE_042{ get{ return table.MONSTERPARTYTABLE_042; }}
		public static int MONSTERPARTYTABLE_043{ get{ return table.MONSTERPARTYTABLE_043; }}
		public static int MONSTERPARTYTABLE_044{ get{ return table.MONSTERPARTYTABLE_044; }}
		public static int MONSTERPARTYTABLE_045{ get{ return table.MONSTERPARTYTABLE_045; }}
		public static int MONSTERPARTYTABLE_046{ get{ return table.MONSTERPARTYTABLE_046; }}
		public static int MONSTERPARTYTABLE_047{ get{ return table.MONSTERPARTYTABLE_047; }}
		public static int MONSTERPARTYTABLE_048{ get{ return table.MONSTERPARTYTABLE_048; }}
		/// <summary>
		/// The TUTO_ entries sit between MONSTERPARTYTABLE_048 and MONSTERPARTYTABLE_049 in source.
		/// Declaration order of properties has no effect on what they return, and nothing here
		/// makes the values sequential. Do not derive one id from another by adding an offset, such
		/// as treating MONSTERPARTYTABLE_048 + 1 as TUTO_00_00 or as MONSTERPARTYTABLE_049. Read
		/// each property by name.
		/// </summary>
		public static int TUTO_00_00{ get{ return table.TUTO_00_00; }}
		public static int TUTO_01_00{ get{ return table.TUTO_01_00; }}
		public static int TUTO_01_01{ get{ return table.TUTO_01_01; }}
		public static int TUTO_01_02{ get{ return table.TUTO_01_02; }}
		public static int TUTO_01_03{ get{ return table.TUTO_01_03; }}
		/// <summary>
		/// The numbered run resumes after the TUTO_ group with the same pattern. Adding a new entry
		/// means adding a matching member reachable through `table` and a forwarding getter here.
		/// Without the `table` member, the getter does not compile.
		/// </summary>
		public static int MONSTERPARTYTABLE_049{ get{ return table.MONSTERPARTYTABLE_049; }}
		public static int MONSTERPARTYTABLE_050{ get{ return table.MONSTERPARTYTABLE_050; }}
		public static int MONSTERPARTYTABLE_051{ get{ return table.MONSTERPARTYTABLE_051; }}
		public static int MONSTERPARTYTABLE_052{ get{ return table.MONSTERPARTYTABLE_052; }}
		public static int MONSTERPARTYTABLE_053{ get{ return table.MONSTERPARTYTABLE_053; }}
		public static int MONSTERPARTYTABLE_054{ get{ return table.MONSTERPARTYTABLE_054; }}
		public static int MONSTERPARTYTABLE_055{ get{ return table.MONSTERPARTYTABLE_055; }}
		public static int MONSTERPARTYTABLE_056{ get{ return table.MONSTERPARTYTABLE_056; }}
		public static int MONSTERPARTYTABLE_057{ get{ return table.MONSTERPARTYTABLE_057; }}
		public static int MONSTERPARTYTABLE_058{ get{ return table.MONSTERPARTYTABLE_058; }}
		public static int MONSTERPARTYTABLE_059{ get{ return table.MONSTERPARTYTABLE_059; }}
		public static int MONSTERPARTYTABLE_060{ get{ return table.MONSTERPARTYTABLE_060; }}
		public static int MONSTERPARTYTABLE_061{ get{ return table.MONSTERPARTYTABLE_061; }}
		public static int MONSTERPARTYTABLE_062{ get{ return table.MONSTERPARTYTABLE_062; }}
		public static int MONSTERPARTYTABLE_063{ get{ return table.MONSTERPARTYTABLE_063; }}
		public static int MONSTERPARTYTABLE_064{ get{ return table.MONSTERPARTYTABLE_064; }}
		public static int MONSTERPARTYTABLE_065{ get{ return table.MONSTERPARTYTABLE_065; }}
		public static int MONSTERPARTYTABLE_066{ get{ return table.MONSTERPARTYTABLE_066; }}
		public static int MONSTERPARTYTABLE_067{ get{ return table.MONSTERPARTYTABLE_067; }}
		public static int MONSTERPARTYTABLE_068{ get{ return table.MONSTERPARTYTABLE_068; }}
		public static int MONSTERPARTYTABLE_069{ get{ return table.MONSTERPARTYTABLE_069; }}
		public static int MONSTERPARTYTABLE_070{ get{ return table.MONSTERPARTYTABLE_070; }}
		public static int MONSTERPARTYTABLE_071{ get{ return table.MONSTERPARTYTABLE_071; }}
		public static int MONSTERPARTYTABLE_072{ get{ return table.MONSTERPARTYTABLE_072; }}
		public static int MONSTERPARTYTABLE_073{ get{ return table.MONSTERPARTYTABLE_073; }}
		public static int MONSTERPARTYTABLE_074{ get{ return table.MONSTERPARTYTABLE_074; }}
		public static int MONSTERPARTYTABLE_075{ get{ return table.MONSTERPARTYTABLE_075; }}
		public static int MONSTERPARTYTABLE_076{ get{ return table.MONSTERPARTYTABLE_076; }}
		public static int MONSTERPARTYTABLE_077{ get{ return table.MONSTERPARTYTABLE_077; }}
		public static int MONSTERPARTYTABLE_078{ get{ return table.MONSTERPARTYTABLE_078; }}
		public static int MONSTERPARTYTABLE_079{ get{ return table.MONSTERPARTYTABLE_079; }}
		public static int MONSTERPARTYTABLE_080{ get{ return table.MONSTERPARTYTABLE_080; }}
		public static int MONSTERPARTYTABLE_081{ get{ return table.MONSTERPARTYTABLE_081; }}
		public static int MONSTERPARTYTABLE_082{ get{ return table.MONSTERPARTYTABLE_082; }}
		public static int MONSTERPARTYTABLE_083{ get{ return table.MONSTERPARTYTABLE_083; }}
		public static int MONSTERPARTYTABLE_084{ get{ return table.MONSTERPARTYTABLE_084; }}
		public static int MONSTERPARTYTABLE_085{ get{ return table.MONSTERPARTYTABLE_085; }}
		public static int MONSTERPARTYTABLE_086{ get{ return table.MONSTERPARTYTABLE_086; }}
		public static int MONSTERPARTYTABLE_087{ get{ return table.MONSTERPARTYTABLE_087; }}
		public static int MONSTERPARTYTABLE_088{ get{ return table.MONSTERPARTYTABLE_088; }}
		public static int MONSTERPARTYTABLE_089{ get{ return table.MONSTERPARTYTABLE_089; }}
		public static int MONSTERPARTYTABLE_090{ get{ return table.MONSTERPARTYTABLE_090; }}
		public static int MONSTERPARTYTABLE_091{ get{ return table.MONSTERPARTYTABLE_091; }}
		public static int MONSTERPARTYTABLE_092{ get{ return table.MONSTERPARTYTABLE_092; }}
		public static int MONSTERPARTYTABLE_093{ get{ return table.MONSTERPARTYTABLE_093; }}
		public static int MONSTERPARTYTABLE_094{ get{ return table.MONSTERPARTYTABLE_094; }}
		public static int MONSTERPARTYTABLE_095{ get{ return table.MONSTERPARTYTABLE_095; }}
		public static int MONSTERPARTYTABLE_096{ get{ return table.MONSTERPARTYTABLE_096; }}
		public static int MONSTERPARTYTABLE_097{ get{ return table.MONSTERPARTYTABLE_097; }}
		public static int MONSTERPARTYTABLE_098{ get{ return table.MONSTERPARTYTABLE_098; }}
		public static int MONSTERPARTYTABLE_099{ get{ return table.MONSTERPARTYTABLE_099; }}
		/// <summary>
		/// The suffix is part of the identifier and is zero-padded to three digits, so
		/// MONSTERPARTYTABLE_100 and MONSTERPARTYTABLE_099 are separate names. No arithmetic links
		/// them. Code that builds these names as strings, for reflection lookups, must use the same
		/// three-digit form.
		/// </summary>
		public static int MONSTERPARTYTABLE_100{ get{ return table.MONSTERPARTYTABLE_100; }}
		public static int MONSTERPARTYTABLE_101{ get{ return table.MONSTERPARTYTABLE_101; }}
		public static int MONSTERPARTYTABLE_102{ get{ return table.MONSTERPARTYTABLE_102; }}
		public static int MONSTERPARTYTABLE_103{ get{ return table.MONSTERPARTYTABLE_103; }}
		public static int MONSTERPARTYTABLE_104{ get{ return table.MONSTERPARTYTABLE_104; }}
		public static int MONSTERPARTYTABLE_105{ get{ return table.MONSTERPARTYTABLE_105; }}
		public static int MONSTERPARTYTABLE_106{ get{ return table.MONSTERPARTYTABLE_106; }}
		public static int MONSTERPARTYTABLE_107{ get{ return table.MONSTERPARTYTABLE_107; }}
		public static int MONSTERPARTYTABLE_108{ get{ return table.MONSTERPARTYTABLE_108; }}
		public static int MONSTERPARTYTABLE_109{ get{ return table.MONSTERPARTYTABLE_109; }}
		public static int MONSTERPARTYTABLE_110{ get{ return table.MONSTERPARTYTABLE_110; }}
		public static int MONSTERPARTYTABLE_111{ get{ return table.MONSTERPARTYTABLE_111; }}
		public static int MONSTERPARTYTABLE_112{ get{ return table.MONSTERPARTYTABLE_112; }}
		public static int MONSTERPARTYTABLE_113{ get{ return table.MONSTERPARTYTABLE_113; }}
		public static int MONSTERPARTYTABLE_114{ get{ return table.MONSTERPARTYTABLE_114; }}
		public static int MONSTERPARTYTABLE_115{ get{ return table.MONSTERPARTYTABLE_115; }}
		public static int MONSTERPARTYTABLE_116{ get{ return table.MONSTERPARTYTABLE_116; }}
		public static int MONSTERPARTYTABLE_117{ get{ return table.MONSTERPARTYTABLE_117; }}
		public static int MONSTERPARTYTABLE_118{ get{ return table.MONSTERPARTYTABLE_118; }}
		public static int MONSTERPARTYTABLE_119{ get{ return table.MONSTERPARTYTABLE_119; }}
		public static int MONSTERPARTYTABLE_120{ get{ return table.MONSTERPARTYTABLE_120; }}
		public static int MONSTERPARTYTABLE_121{ get{ return table.MONSTERPARTYTABLE_121; }}
		public static int MONSTERPARTYTABLE_122{ get{ return table.MONSTERPARTYTABLE_122; }}
		public static int MONSTERPARTYTABLE_123{ get{ return table.MONSTERPARTYTABLE_123; }}
		public static int MONSTERPARTYTABLE_124{ get{ return table.MONSTERPARTYTABLE_124; }}
		public static int MONSTERPARTYTABLE_125{ get{ return table.MONSTERPARTYTABLE_125; }}
		public static int MONSTERPARTYTABLE_126{ get{ return table.MONSTERPARTYTABLE_126; }}
		public static int MONSTERPARTYTABLE_127{ get{ return table.MONSTERPARTYTABLE_127; }}
		public static int MONSTERPARTYTABLE_128{ get{ return table.MONSTERPARTYTABLE_128; }}
		public static int MONSTERPARTYTABLE_129{ get{ return table.MONSTERPARTYTABLE_129; }}
		public static int MONSTERPARTYTABLE_130{ get{ return table.MONSTERPARTYTABLE_130; }}
		public static int MONSTERPARTYTABLE_131{ get{ return table.MONSTERPARTYTABLE_131; }}
		public static int MONSTERPARTYTABLE_132{ get{ return table.MONSTERPARTYTABLE_132; }}
		public static int MONSTERPARTYTABLE_133{ get{ return table.MONSTERPARTYTABLE_133; }}
		public static int MONSTERPARTYTABLE_134{ get{ return table.MONSTERPARTYTABLE_134; }}
		public static int MONSTERPARTYTABLE_135{ get{ return table.MONSTERPARTYTABLE_135; }}
		public static int MONSTERPARTYTABLE_136{ get{ return table.MONSTERPARTYTABLE_136; }}
		public static int MONSTERPARTYTABLE_137{ get{ return table.MONSTERPARTYTABLE_137; }}
		public static int MONSTERPARTYTABLE_138{ get{ return table.MONSTERPARTYTABLE_138; }}
		public static int MONSTERPARTYTABLE_139{ get{ return table.MONSTERPARTYTABLE_139; }}
		public static int MONSTERPARTYTABLE_140{ get{ return table.MONSTERPARTYTABLE_140; }}
		public static int MONSTERPARTYTABLE_141{ get{ return table.MONSTERPARTYTABLE_141; }}
		public static int MONSTERPARTYTABLE_142{ get{ return table.MONSTERPARTYTABLE_142; }}
		public static int MONSTERPARTYTABLE_143{ get{ return table.MONSTERPARTYTABLE_143; }}
		public static int MONSTERPARTYTABLE_144{ get{ return table.MONSTERPARTYTABLE_144; }}
		public static int MONSTERPARTYTABLE_145{ get{ return table.MONSTERPARTYTABLE_145; }}
		public static int MONSTERPARTYTABLE_146{ get{ return table.MONSTERPARTYTABLE_146; }}
		public static int MONSTERPARTYTABLE_147{ get{ return table.MONSTERPARTYTABLE_147; }}
		public static int MONSTERPARTYTABLE_148{ get{ return table.MONSTERPARTYTABLE_148; }}
		public static int MONSTERPARTYTABLE_149{ get{ return table.MONSTERPARTYTABLE_149; }}
		public static int MONSTERPARTYTABLE_150{ get{ return table.MONSTERPARTYTABLE_150; }}
		public static int MONSTERPARTYTABLE_151{ get{ return table.MONSTERPARTYTABLE_151; }}
		public static int MONSTERPARTYTABLE_152{ get{ return table.MONSTERPARTYTABLE_152; }}
		public static int MONSTERPARTYTABLE_153{ get{ return table.MONSTERPARTYTABLE_153; }}
		public static int MONSTERPARTYTABLE_154{ get{ return table.MONSTERPARTYTABLE_154; }}
		public static int MONSTERPARTYTABLE_155{ get{ return table.MONSTERPARTYTABLE_155; }}
		public static int MONSTERPARTYTABLE_156{ get{ return table.MONSTERPARTYTABLE_156; }}
		public static int MONSTERPARTYTABLE_157{ get{ return table.MONSTERPARTYTABLE_157; }}
		public static int MONSTERPARTYTABLE_158{ get{ return table.MONSTERPARTYTABLE_158; }}
		public static int MONSTERPARTYTABLE_159{ get{ return table.MONSTERPARTYTABLE_159; }}
		public static int MONSTERPARTYTABLE_160{ get{ return table.MONSTERPARTYTABLE_160; }}
		public static int MONSTERPARTYTABLE_161{ get{ return table.MONSTERPARTYTABLE_161; }}
		public static int MONSTERPARTYTABLE_162{ get{ return table.MONSTERPARTYTABLE_162; }}
		public static int MONSTERPARTYTABLE_163{ get{ return table.MONSTERPARTYTABLE_163; }}
		public static int MONSTERPARTYTABLE_164{ get{ return table.MONSTERPARTYTABLE_164; }}
		public static int MONSTERPARTYTABLE_165{ get{ return table.MONSTERPARTYTABLE_165; }}
		public static int MONSTERPARTYTABLE_166{ get{ return table.MONSTERPARTYTABLE_166; }}
		public static int MONSTERPARTYTABLE_167{ get{ return table.MONSTERPARTYTABLE_167; }}
		public static int MONSTERPARTYTABLE_168{ get{ return table.MONSTERPARTYTABLE_168; }}
		public static int MONSTERPARTYTABLE_169{ get{ return table.MONSTERPARTYTABLE_169; }}
		public static int MONSTERPARTYTABLE_170{ get{ return table.MONSTERPARTYTABLE_170; }}
		public static int MONSTERPARTYTABLE_171{ get{ return table.MONSTERPARTYTABLE_171; }}
		public static int MONSTERPARTYTABLE_172{ get{ return table.MONSTERPARTYTABLE_172; }}
		public static int MONSTERPARTYTABLE_173{ get{ return table.MONSTERPARTYTABLE_173; }}
		public static int MONSTERPARTYTABLE_174{ get{ return table.MONSTERPARTYTABLE_174; }}
		public static int MONSTERPARTYTABLE_175{ get{ return table.MONSTERPARTYTABLE_175; }}
		public static int MONSTERPARTYTABLE_176{ get{ return table.MONSTERPARTYTABLE_176; }}
		public static int MONSTERPARTYTABLE_177{ get{ return table.MONSTERPARTYTABLE_177; }}
		public static int MONSTERPARTYTABLE_178{ get{ return table.MONSTERPARTYTABLE_178; }}
		public static int MONSTERPARTYTABLE_179{ get{ return table.MONSTERPARTYTABLE_179; }}
		public static int MONSTERPARTYTABLE_180{ get{ return table.MONSTERPARTYTABLE_180; }}
		public static int MONSTERPARTYTABLE_181{ get{ return table.MONSTERPARTYTABLE_181; }}
		public static int MONSTERPARTYTABLE_182{ get{ return table.MONSTERPARTYTABLE_182; }}
		public static int MONSTERPARTYTABLE_183{ get{ return table.MONSTERPARTYTABLE_183; }}
		public static int MONSTERPARTYTABLE_184{ get{ return table.MONSTERPARTYTABLE_184; }}
		public static int MONSTERPARTYTABLE_185{ get{ return table.MONSTERPARTYTABLE_185; }}
		public static int MONSTERPARTYTABLE_186{ get{ return table.MONSTERPARTYTABLE_186; }}
		public static int MONSTERPARTYTABLE_187{ get{ return table.MONSTERPARTYTABLE_187; }}
		public static int MONSTERPARTYTABLE_188{ get{ return table.MONSTERPARTYTABLE_188; }}
		public static int MONSTERPARTYTABLE_189{ get{ return table.MONSTERPARTYTABLE_189; }}
		public static int MONSTERPARTYTABLE_190{ get{ return table.MONSTERPARTYTABLE_190; }}
		public static int MONSTERPARTYTABLE_191{ get{ return table.MONSTERPARTYTABLE_191; }}
		public static int MONSTERPARTYTABLE_192{ get{ return table.MONSTERPARTYTABLE_192; }}
		public static int MONSTERPARTYTABLE_193{ get{ return table.MONSTERPARTYTABLE_193; }}
		public static int MONSTERPARTYTABLE_194{ get{ return table.MONSTERPARTYTABLE_194; }}
		public static int MONSTERPARTYTABLE_195{ get{ return table.MONSTERPARTYTABLE_195; }}
		public static int MONSTERPARTYTABLE_196{ get{ return table.MONSTERPARTYTABLE_196; }}
		public static int MONSTERPARTYTABLE_197{ get{ return table.MONSTERPARTYTABLE_197; }}
		public static int MONSTERPARTYTABLE_198{ get{ return table.MONSTERPARTYTABLE_198; }}
		public static int MONSTERPARTYTABLE_199{ get{ return table.MONSTERPARTYTABLE_199; }}
		public static int MONSTERPARTYTABLE_200{ get{ return table.MONSTERPARTYTABLE_200; }}
		public static int MONSTERPARTYTABLE_201{ get{ return table.MONSTERPARTYTABLE_201; }}
		public static int MONSTERPARTYTABLE_202{ get{ return table.MONSTERPARTYTABLE_202; }}
		public static int MONSTERPARTYTABLE_203{ get{ return table.MONSTERPARTYTABLE_203; }}
		public static int MONSTERPARTYTABLE_204{ get{ return table.MONSTERPARTYTABLE_204; }}
		public static int MONSTERPARTYTABLE_205{ get{ return table.MONSTERPARTYTABLE_205; }}
		public static int MONSTERPARTYTABLE_206{ get{ return table.MONSTERPARTYTABLE_206; }}
		public static int MONSTERPARTYTABLE_207{ get{ return table.MONSTERPARTYTABLE_207; }}
		public static int MONSTERPARTYTABLE_208{ get{ return table.MONSTERPARTYTABLE_208; }}
		public static int MONSTERPARTYTABLE_209{ get{ return table.MONSTERPARTYTABLE_209; }}
		public static int MONSTERPARTYTABLE_210{ get{ return table.MONSTERPARTYTABLE_210; }}
		public static int MONSTERPARTYTABLE_211{ get{ return table.MONSTERPARTYTABLE_211; }}
		public static int MONSTERPARTYTABLE_212{ get{ return table.MONSTERPARTYTABLE_212; }}
		public static int MONSTERPARTYTABLE_213{ get{ return table.MONSTERPARTYTABLE_213; }}
		public static int MONSTERPARTYTABLE_214{ get{ return table.MONSTERPARTYTABLE_214; }}
		public static int MONSTERPARTYTABLE_215{ get{ return table.MONSTERPARTYTABLE_215; }}
		public static int MONSTERPARTYTABLE_216{ get{ return table.MONSTERPARTYTABLE_216; }}
		public static int MONSTERPARTYTABLE_217{ get{ return table.MONSTERPARTYTABLE_217; }}
		public static int MONSTERPARTYTABLE_218{ get{ return table.MONSTERPARTYTABLE_218; }}
		public static int MONSTERPARTYTABLE_219{ get{ return table.MONSTERPARTYTABLE_219; }}
		public static int MONSTERPARTYTABLE_220{ get{ return table.MONSTERPARTYTABLE_220; }}
		public static int MONSTERPARTYTABLE_221{ get{ return table.MONSTERPARTYTABLE_221; }}
		public static int MONSTERPARTYTABLE_222{ get{ return table.MONSTERPARTYTABLE_222; }}
		public static int MONSTERPARTYTABLE_223{ get{ return table.MONSTERPARTYTABLE_223; }}
		public static int MONSTERPARTYTABLE_224{ get{ return table.MONSTERPARTYTABLE_224; }}
		public static int MONSTERPARTYTABLE_225{ get{ return table.MONSTERPARTYTABLE_225; }}
		public static int MONSTERPARTYTABLE_226{ get{ return table.MONSTERPARTYTABLE_226; }}
		public static int MONSTERPARTYTABLE_227{ get{ return table.MONSTERPARTYTABLE_227; }}
		public static int MONSTERPARTYTABLE_228{ get{ return table.MONSTERPARTYTABLE_228; }}
		public static int MONSTERPARTYTABLE_229{ get{ return table.MONSTERPARTYTABLE_229; }}
		public static int MONSTERPARTYTABLE_230{ get{ return table.MONSTERPARTYTABLE_230; }}
		public static int MONSTERPARTYTABLE_231{ get{ return table.MONSTERPARTYTABLE_231; }}
		public static int MONSTERPARTYTABLE_232{ get{ return table.MONSTERPARTYTABLE_232; }}
		public static int MONSTERPARTYTABLE_233{ get{ return table.MONSTERPARTYTABLE_233; }}
		public static int MONSTERPARTYTABLE_234{ get{ return table.MONSTERPARTYTABLE_234; }}
		public static int MONSTERPARTYTABLE_235{ get{ return table.MONSTERPARTYTABLE_235; }}
		public static int MONSTERPARTYTABLE_236{ get{ return table.MONSTERPARTYTABLE_236; }}
		public static int MONSTERPARTYTABLE_237{ get{ return table.MONSTERPARTYTABLE_237; }}
		public static int MONSTERPARTYTABLE_238{ get{ return table.MONSTERPARTYTABLE_238; }}
		public static int MONSTERPARTYTABLE_239{ get{ return table.MONSTERPARTYTABLE_239; }}
		public static int MONSTERPARTYTABLE_240{ get{ return table.MONSTERPARTYTABLE_240; }}
		public static int MONSTERPARTYTABLE_241{ get{ return table.MONSTERPARTYTABLE_241; }}
		public static int MONSTERPARTYTABLE_242{ get{ return table.MONSTERPARTYTABLE_242; }}
		public static int MONSTERPARTYTABLE_243{ get{ return table.MONSTERPARTYTABLE_243; }}
		public static int MONSTERPARTYTABLE_244{ get{ return table.MONSTERPARTYTABLE_244; }}
		/// <summary>
		/// MONSTERPARTYTABLE_245 is the last numbered entry declared in this part of the class.
		/// Reading a name beyond it is a compile error, not a runtime lookup failure, because each
		/// id is an ordinary member access.
		/// </summary>
		public static int MONSTERPARTYTABLE_245{ get{ return table.MONSTERPARTYTABLE_245; }}
	}
}
