/*
 * Exposes 282 read-only integer properties, CHARANAMETABLE_000 through CHARANAMETABLE_281, on a
 * static partial class, and each getter returns the member of the same name on `table`. No
 * property here stores or computes anything itself. The value is whatever `table` yields at the
 * moment the getter runs. Because these are properties and not const fields, none of them can be
 * used where C# requires a compile-time constant, such as a switch case label, an attribute
 * argument or a default parameter value.
 */
namespace Table
{
	public static partial class eCharaNameTable
	{

		/// <summary>
		/// This is the first of the contiguous run. The three-digit, zero-padded suffix keeps
		/// textual and numeric order the same, so the names sort from _000 to _281. The getter
		/// compiles only while `table` has a member named CHARANAMETABLE_000 whose type converts
		/// implicitly to int. Renaming or removing that member, or changing it to a type such as
		/// long, breaks this line at build time.
		/// </summary>
		public static int CHARANAMETABLE_000 { get { return table.CHARANAMETABLE_000; } }
		
		/// <summary>
		/// No setter is declared on any of these properties, so an assignment such as
		/// eCharaNameTable.CHARANAMETABLE_001 = 5 fails to compile. Any change to a value has to be
		/// made on `table` itself.
		/// </summary>
		public static int CHARANAMETABLE_001 { get { return table.CHARANAMETABLE_001; } }
		
		public static int CHARANAMETABLE_002 { get { return table.CHARANAMETABLE_002; } }
		
		public static int CHARANAMETABLE_003 { get { return table.CHARANAMETABLE_003; } }
		
		public static int CHARANAMETABLE_004 { get { return table.CHARANAMETABLE_004; } }
		
		public static int CHARANAMETABLE_005 { get { return table.CHARANAMETABLE_005; } }
		
		public static int CHARANAMETABLE_006 { get { return table.CHARANAMETABLE_006; } }
		
		public static int CHARANAMETABLE_007 { get { return table.CHARANAMETABLE_007; } }
		
		public static int CHARANAMETABLE_008 { get { return table.CHARANAMETABLE_008; } }
		
		public static int CHARANAMETABLE_009 { get { return table.CHARANAMETABLE_009; } }
		
		public static int CHARANAMETABLE_010 { get { return table.CHARANAMETABLE_010; } }
		
		public static int CHARANAMETABLE_011 { get { return table.CHARANAMETABLE_011; } }
		
		public static int CHARANAMETABLE_012 { get { return table.CHARANAMETABLE_012; } }
		
		public static int CHARANAMETABLE_013 { get { return table.CHARANAMETABLE_013; } }
		
		public static int CHARANAMETABLE_014 { get { return table.CHARANAMETABLE_014; } }
		
		public static int CHARANAMETABLE_015 { get { return table.CHARANAMETABLE_015; } }
		
		public static int CHARANAMETABLE_016 { get { return table.CHARANAMETABLE_016; } }
		
		public static int CHARANAMETABLE_017 { get { return table.CHARANAMETABLE_017; } }
		
		public static int CHARANAMETABLE_018 { get { return table.CHARANAMETABLE_018; } }
		
		public static int CHARANAMETABLE_019 { get { return table.CHARANAMETABLE_019; } }
		
		public static int CHARANAMETABLE_020 { get { return table.CHARANAMETABLE_020; } }
		
		public static int CHARANAMETABLE_021 { get { return table.CHARANAMETABLE_021; } }
		
		public static int CHARANAMETABLE_022 { get { return table.CHARANAMETABLE_022; } }
		
		public static int CHARANAMETABLE_023 { get { return table.CHARANAMETABLE_023; } }
		
		public static int CHARANAMETABLE_024 { get { return table.CHARANAMETABLE_024; } }
		
		public static int CHARANAMETABLE_025 { get { return table.CHARANAMETABLE_025; } }
		
		public static int CHARANAMETABLE_026 { get { return table.CHARANAMETABLE_026; } }
		
		public static int CHARANAMETABLE_027 { get { return table.CHARANAMETABLE_027; } }
		
		public static int CHARANAMETABLE_028 { get { return table.CHARANAMETABLE_028; } }
		
		public static int CHARANAMETABLE_029 { get { return table.CHARANAMETABLE_029; } }
		
		public static int CHARANAMETABLE_030 { get { return table.CHARANAMETABLE_030; } }
		
		public static int CHARANAMETABLE_031 { get { return table.CHARANAMETABLE_031; } }
		
		public static int CHARANAMETABLE_032 { get { return table.CHARANAMETABLE_032; } }
		
		public static int CHARANAMETABLE_033 { get { return table.CHARANAMETABLE_033; } }
		
		public static int CHARANAMETABLE_034 { get { return table.CHARANAMETABLE_034; } }
		
		public static int CHARANAMETABLE_035 { get { return table.CHARANAMETABLE_035; } }
		
		public static int CHARANAMETABLE_036 { get { return table.CHARANAMETABLE_036; } }
		
		public static int CHARANAMETABLE_037 { get { return table.CHARANAMETABLE_037; } }
		
		public static int CHARANAMETABLE_038 { get { return table.CHARANAMETABLE_038; } }
		
		public static int CHARANAMETABLE_039 { get { return table.CHARANAMETABLE_039; } }
		
		public static int CHARANAMETABLE_040 { get { return table.CHARANAMETABLE_040; } }
		
		public static int CHARANAMETABLE_041 { get { return table.CHARANAMETABLE_041; } }
		
		public static int CHARANAMETABLE_042 { get { return table.CHARANAMETABLE_042; } }
		
		public static int CHARANAMETABLE_043 { get { return table.CHARANAMETABLE_043; } }
		
		public static int CHARANAMETABLE_044 { get { return table.CHARANAMETABLE_044; } }
		
		public static int CHARANAMETABLE_045 { get { return table.CHARANAMETABLE_045; } }
		
		public static int CHARANAMETABLE_046 { get { return table.CHARANAMETABLE_046; } }
		
		public static int CHARANAMETABLE_047 { get { return table.CHARANAMETABLE_047; } }
		
		public static int CHARANAMETABLE_048 { get { return table.CHARANAMETABLE_048; } }
		
		public static int CHARANAMETABLE_049 { get { return table.CHARANAMETABLE_049; } }
		
		/// <summary>
		/// The class is static, so these members are reached only through the type name, as in
		/// eCharaNameTable.CHARANAMETABLE_050, and the class cannot be instantiated. Nothing here
		/// caches a result, so each read runs the getter again and goes back to `table`.
		/// </summary>
		public static int CHARANAMETABLE_050 { get { return table.CHARANAMETABLE_050; } }
		
		public static int CHARANAMETABLE_051 { get { return table.CHARANAMETABLE_051; } }
		
		public static int CHARANAMETABLE_052 { get { return table.CHARANAMETABLE_052; } }
		
		public static int CHARANAMETABLE_053 { get { return table.CHARANAMETABLE_053; } }
		
		public static int CHARANAMETABLE_054 { get { return table.CHARANAMETABLE_054; } }
		
		public static int CHARANAMETABLE_055 { get { return table.CHARANAMETABLE_055; } }
		
		public static int CHARANAMETABLE_056 { get { return table.CHARANAMETABLE_056; } }
		
		public static int CHARANAMETABLE_057 { get { return table.CHARANAMETABLE_057; } }
		
		public static int CHARANAMETABLE_058 { get { return table.CHARANAMETABLE_058; } }
		
		public static int CHARANAMETABLE_059 { get { return table.CHARANAMETABLE_059; } }
		
		public static int CHARANAMETABLE_060 { get { return table.CHARANAMETABLE_060; } }
		
		public static int CHARANAMETABLE_061 { get { return table.CHARANAMETABLE_061; } }
		
		public static int CHARANAMETABLE_062 { get { return table.CHARANAMETABLE_062; } }
		
		public static int CHARANAMETABLE_063 { get { return table.CHARANAMETABLE_063; } }
		
		public static int CHARANAMETABLE_064 { get { return table.CHARANAMETABLE_064; } }
		
		public static int CHARANAMETABLE_065 { get { return table.CHARANAMETABLE_065; } }
		
		public static int CHARANAMETABLE_066 { get { return table.CHARANAMETABLE_066; } }
		
		public static int CHARANAMETABLE_067 { get { return table.CHARANAMETABLE_067; } }
		
		public static int CHARANAMETABLE_068 { get { return table.CHARANAMETABLE_068; } }
		
		public static int CHARANAMETABLE_069 { get { return table.CHARANAMETABLE_069; } }
		
		public static int CHARANAMETABLE_070 { get { return table.CHARANAMETABLE_070; } }
		
		public static int CHARANAMETABLE_071 { get { return table.CHARANAMETABLE_071; } }
		
		public static int CHARANAMETABLE_072 { get { return table.CHARANAMETABLE_072; } }
		
		public static int CHARANAMETABLE_073 { get { return table.CHARANAMETABLE_073; } }
		
		public static int CHARANAMETABLE_074 { get { return table.CHARANAMETABLE_074; } }
		
		public static int CHARANAMETABLE_075 { get { return table.CHARANAMETABLE_075; } }
		
		public static int CHARANAMETABLE_076 { get { return table.CHARANAMETABLE_076; } }
		
		public static int CHARANAMETABLE_077 { get { return table.CHARANAMETABLE_077; } }
		
		public static int CHARANAMETABLE_078 { get { return table.CHARANAMETABLE_078; } }
		
		public static int CHARANAMETABLE_079 { get { return table.CHARANAMETABLE_079; } }
		
		public static int CHARANAMETABLE_080 { get { return table.CHARANAMETABLE_080; } }
		
		public static int CHARANAMETABLE_081 { get { return table.CHARANAMETABLE_081; } }
		
		public static int CHARANAMETABLE_082 { get { return table.CHARANAMETABLE_082; } }
		
		public static int CHARANAMETABLE_083 { get { return table.CHARANAMETABLE_083; } }
		
		public static int CHARANAMETABLE_084 { get { return table.CHARANAMETABLE_084; } }
		
		public static int CHARANAMETABLE_085 { get { return table.CHARANAMETABLE_085; } }
		
		public static int CHARANAMETABLE_086 { get { return table.CHARANAMETABLE_086; } }
		
		public static int CHARANAMETABLE_087 { get { return table.CHARANAMETABLE_087; } }
		
		public static int CHARANAMETABLE_088 { get { return table.CHARANAMETABLE_088; } }
		
		public static int CHARANAMETABLE_089 { get { return table.CHARANAMETABLE_089; } }
		
		public static int CHARANAMETABLE_090 { get { return table.CHARANAMETABLE_090; } }
		
		public static int CHARANAMETABLE_091 { get { return table.CHARANAMETABLE_091; } }
		
		public static int CHARANAMETABLE_092 { get { return table.CHARANAMETABLE_092; } }
		
		public static int CHARANAMETABLE_093 { get { return table.CHARANAMETABLE_093; } }
		
		public static int CHARANAMETABLE_094 { get { return table.CHARANAMETABLE_094; } }
		
		public static int CHARANAMETABLE_095 { get { return table.CHARANAMETABLE_095; } }
		
		public static int CHARANAMETABLE_096 { get { return table.CHARANAMETABLE_096; } }
		
		public static int CHARANAMETABLE_097 { get { return table.CHARANAMETABLE_097; } }
		
		public static int CHARANAMETABLE_098 { get { return table.CHARANAMETABLE_098; } }
		
		public static int CHARANAMETABLE_099 { get { return table.CHARANAMETABLE_099; } }
		
		/// <summary>
		/// At _100 the suffix still has three digits. The padding has room up to _999, and an id of
		/// 1000 or more would need a wider suffix to keep the sorted order.
		/// </summary>
		public static int CHARANAMETABLE_100 { get { return table.CHARANAMETABLE_100; } }
		
		public static int CHARANAMETABLE_101 { get { return table.CHARANAMETABLE_101; } }
		
		public static int CHARANAMETABLE_102 { get { return table.CHARANAMETABLE_102; } }
		
		public static int CHARANAMETABLE_103 { get { return table.CHARANAMETABLE_103; } }
		
		public static int CHARANAMETABLE_104 { get { return table.CHARANAMETABLE_104; } }
		
		public static int CHARANAMETABLE_105 { get { return table.CHARANAMETABLE_105; } }
		
		public static int CHARANAMETABLE_106 { get { return table.CHARANAMETABLE_106; } }
		
		public static int CHARANAMETABLE_107 { get { return table.CHARANAMETABLE_107; } }
		
		public static int CHARANAMETABLE_108 { get { return table.CHARANAMETABLE_108; } }
		
		public static int CHARANAMETABLE_109 { get { return table.CHARANAMETABLE_109; } }
		
		public static int CHARANAMETABLE_110 { get { return table.CHARANAMETABLE_110; } }
		
		public static int CHARANAMETABLE_111 { get { return table.CHARANAMETABLE_111; } }
		
		public static int CHARANAMETABLE_112 { get { return table.CHARANAMETABLE_112; } }
		
		public static int CHARANAMETABLE_113 { get { return table.CHARANAMETABLE_113; } }
		
		public static int CHARANAMETABLE_114 { get { return table.CHARANAMETABLE_114; } }
		
		public static int CHARANAMETABLE_115 { get { return table.CHARANAMETABLE_115; } }
		
		public static int CHARANAMETABLE_116 { get { return table.CHARANAMETABLE_116; } }
		
		public static int CHARANAMETABLE_117 { get { return table.CHARANAMETABLE_117; } }
		
		public static int CHARANAMETABLE_118 { get { return table.CHARANAMETABLE_118; } }
		
		public static int CHARANAMETABLE_119 { get { return table.CHARANAMETABLE_119; } }
		
		public static int CHARANAMETABLE_120 { get { return table.CHARANAMETABLE_120; } }
		
		public static int CHARANAMETABLE_121 { get { return table.CHARANAMETABLE_121; } }
		
		public static int CHARANAMETABLE_122 { get { return table.CHARANAMETABLE_122; } }
		
		public static int CHARANAMETABLE_123 { get { return table.CHARANAMETABLE_123; } }
		
		public static int CHARANAMETABLE_124 { get { return table.CHARANAMETABLE_124; } }
		
		public static int CHARANAMETABLE_125 { get { return table.CHARANAMETABLE_125; } }
		
		public static int CHARANAMETABLE_126 { get { return table.CHARANAMETABLE_126; } }
		
		public static int CHARANAMETABLE_127 { get { return table.CHARANAMETABLE_127; } }
		
		public static int CHARANAMETABLE_128 { get { return table.CHARANAMETABLE_128; } }
		
		public static int CHARANAMETABLE_129 { get { return table.CHARANAMETABLE_129; } }
		
		public static int CHARANAMETABLE_130 { get { return table.CHARANAMETABLE_130; } }
		
		public static int CHARANAMETABLE_131 { get { return table.CHARANAMETABLE_131; } }
		
		public static int CHARANAMETABLE_132 { get { return table.CHARANAMETABLE_132; } }
		
		public static int CHARANAMETABLE_133 { get { return table.CHARANAMETABLE_133; } }
		
		public static int CHARANAMETABLE_134 { get { return table.CHARANAMETABLE_134; } }
		
		public static int CHARANAMETABLE_135 { get { return table.CHARANAMETABLE_135; } }
		
		public static int CHARANAMETABLE_136 { get { return table.CHARANAMETABLE_136; } }
		
		public static int CHARANAMETABLE_137 { get { return table.CHARANAMETABLE_137; } }
		
		public static int CHARANAMETABLE_138 { get { return table.CHARANAMETABLE_138; } }
		
		public static int CHARANAMETABLE_139 { get { return table.CHARANAMETABLE_139; } }
		
		public static int CHARANAMETABLE_140 { get { return table.CHARANAMETABLE_140; } }
		
		public static int CHARANAMETABLE_141 { get { return table.CHARANAMETABLE_141; } }
		
		public static int CHARANAMETABLE_142 { get { return table.CHARANAMETABLE_142; } }
		
		public static int CHARANAMETABLE_143 { get { return table.CHARANAMETABLE_143; } }
		
		public static int CHARANAMETABLE_144 { get { return table.CHARANAMETABLE_144; } }
		
		public static int CHARANAMETABLE_145 { get { return table.CHARANAMETABLE_145; } }
		
		public static int CHARANAMETABLE_146 { get { return table.CHARANAMETABLE_146; } }
		
		public static int CHARANAMETABLE_147 { get { return table.CHARANAMETABLE_147; } }
		
		public static int CHARANAMETABLE_148 { get { return table.CHARANAMETABLE_148; } }
		
		public static int CHARANAMETABLE_149 { get { return table.CHARANAMETABLE_149; } }
		
		/// <summary>
		/// Every getter follows the same shape: it returns the `table` member with the same suffix.
		/// An edit that points one property at a different suffix would still compile, so the
		/// suffixes on both sides of each line have to be kept equal by hand.
		/// </summary>
		public static int CHARANAMETABLE_150 { get { return table.CHARANAMETABLE_150; } }
		
		public static int CHARANAMETABLE_151 { get { return table.CHARANAMETABLE_151; } }
		
		public static int CHARANAMETABLE_152 { get { return table.CHARANAMETABLE_152; } }
		
		public static int CHARANAMETABLE_153 { get { return table.CHARANAMETABLE_153; } }
		
		public static int CHARANAMETABLE_154 { get { return table.CHARANAMETABLE_154; } }
		
		public static int CHARANAMETABLE_155 { get { return table.CHARANAMETABLE_155; } }
		
		public static int CHARANAMETABLE_156 { get { return table.CHARANAMETABLE_156; } }
		
		public static int CHARANAMETABLE_157 { get { return table.CHARANAMETABLE_157; } }
		
		public static int CHARANAMETABLE_158 { get { return table.CHARANAMETABLE_158; } }
		
		public static int CHARANAMETABLE_159 { get { return table.CHARANAMETABLE_159; } }
		
		public static int CHARANAMETABLE_160 { get { return table.CHARANAMETABLE_160; } }
		
		public static int CHARANAMETABLE_161 { get { return table.CHARANAMETABLE_161; } }
		
		public static int CHARANAMETABLE_162 { get { return table.CHARANAMETABLE_162; } }
		
		public static int CHARANAMETABLE_163 { get { return table.CHARANAMETABLE_163; } }
		
		public static int CHARANAMETABLE_164 { get { return table.CHARANAMETABLE_164; } }
		
		public static int CHARANAMETABLE_165 { get { return table.CHARANAMETABLE_165; } }
		
		public static int CHARANAMETABLE_166 { get { return table.CHARANAMETABLE_166; } }
		
		public static int CHARANAMETABLE_167 { get { return table.CHARANAMETABLE_167; } }
		
		public static int CHARANAMETABLE_168 { get { return table.CHARANAMETABLE_168; } }
		
		public static int CHARANAMETABLE_169 { get { return table.CHARANAMETABLE_169; } }
		
		public static int CHARANAMETABLE_170 { get { return table.CHARANAMETABLE_170; } }
		
		public static int CHARANAMETABLE_171 { get { return table.CHARANAMETABLE_171; } }
		
		public static int CHARANAMETABLE_172 { get { return table.CHARANAMETABLE_172; } }
		
		public static int CHARANAMETABLE_173 { get { return table.CHARANAMETABLE_173; } }
		
		public static int CHARANAMETABLE_174 { get { return table.CHARANAMETABLE_174; } }
		
		public static int CHARANAMETABLE_175 { get { return table.CHARANAMETABLE_175; } }
		
		public static int CHARANAMETABLE_176 { get { return table.CHARANAMETABLE_176; } }
		
		public static int CHARANAMETABLE_177 { get { return table.CHARANAMETABLE_177; } }
		
		public static int CHARANAMETABLE_178 { get { return table.CHARANAMETABLE_178; } }
		
		public static int CHARANAMETABLE_179 { get { return table.CHARANAMETABLE_179; } }
		
		public static int CHARANAMETABLE_180 { get { return table.CHARANAMETABLE_180; } }
		
		public static int CHARANAMETABLE_181 { get { return table.CHARANAMETABLE_181; } }
		
		public static int CHARANAMETABLE_182 { get { return table.CHARANAMETABLE_182; } }
		
		public static int CHARANAMETABLE_183 { get { return table.CHARANAMETABLE_183; } }
		
		public static int CHARANAMETABLE_184 { get { return table.CHARANAMETABLE_184; } }
		
		public static int CHARANAMETABLE_185 { get { return table.CHARANAMETABLE_185; } }
		
		public static int CHARANAMETABLE_186 { get { return table.CHARANAMETABLE_186; } }
		
		public static int CHARANAMETABLE_187 { get { return table.CHARANAMETABLE_187; } }
		
		public static int CHARANAMETABLE_188 { get { return table.CHARANAMETABLE_188; } }
		
		public static int CHARANAMETABLE_189 { get { return table.CHARANAMETABLE_189; } }
		
		public static int CHARANAMETABLE_190 { get { return table.CHARANAMETABLE_190; } }
		
		public static int CHARANAMETABLE_191 { get { return table.CHARANAMETABLE_191; } }
		
		public static int CHARANAMETABLE_192 { get { return table.CHARANAMETABLE_192; } }
		
		public static int CHARANAMETABLE_193 { get { return table.CHARANAMETABLE_193; } }
		
		public static int CHARANAMETABLE_194 { get { return table.CHARANAMETABLE_194; } }
		
		public static int CHARANAMETABLE_195 { get { return table.CHARANAMETABLE_195; } }
		
		public static int CHARANAMETABLE_196 { get { return table.CHARANAMETABLE_196; } }
		
		public static int CHARANAMETABLE_197 { get { return table.CHARANAMETABLE_197; } }
		
		public static int CHARANAMETABLE_198 { get { return table.CHARANAMETABLE_198; } }
		
		public static int CHARANAMETABLE_199 { get { return table.CHARANAMETABLE_199; } }
		
		/// <summary>
		/// Because the class is declared partial, other declarations of eCharaNameTable share one
		/// set of member names with this one. Declaring any of these names a second time elsewhere
		/// in the class is a duplicate-member compile error.
		/// </summary>
		public static int CHARANAMETABLE_200 { get { return table.CHARANAMETABLE_200; } }
		
		public static int CHARANAMETABLE_201 { get { return table.CHARANAMETABLE_201; } }
		
		public static int CHARANAMETABLE_202 { get { return table.CHARANAMETABLE_202; } }
		
		public static int CHARANAMETABLE_203 { get { return table.CHARANAMETABLE_203; } }
		
		public static int CHARANAMETABLE_204 { get { return table.CHARANAMETABLE_204; } }
		
		public static int CHARANAMETABLE_205 { get { return table.CHARANAMETABLE_205; } }
		
		public static int CHARANAMETABLE_206 { get { return table.CHARANAMETABLE_206; } }
		
		public static int CHARANAMETABLE_207 { get { return table.CHARANAMETABLE_207; } }
		
		public static int CHARANAMETABLE_208 { get { return table.CHARANAMETABLE_208; } }
		
		public static int CHARANAMETABLE_209 { get { return table.CHARANAMETABLE_209; } }
		
		public static int CHARANAMETABLE_210 { get { return table.CHARANAMETABLE_210; } }
		
		public static int CHARANAMETABLE_211 { get { return table.CHARANAMETABLE_211; } }
		
		public static int CHARANAMETABLE_212 { get { return table.CHARANAMETABLE_212; } }
		
		public static int CHARANAMETABLE_213 { get { return table.CHARANAMETABLE_213; } }
		
		public static int CHARANAMETABLE_214 { get { return table.CHARANAMETABLE_214; } }
		
		public static int CHARANAMETABLE_215 { get { return table.CHARANAMETABLE_215; } }
		
		public static int CHARANAMETABLE_216 { get { return table.CHARANAMETABLE_216; } }
		
		public static int CHARANAMETABLE_217 { get { return table.CHARANAMETABLE_217; } }
		
		public static int CHARANAMETABLE_218 { get { return table.CHARANAMETABLE_218; } }
		
		public static int CHARANAMETABLE_219 { get { return table.CHARANAMETABLE_219; } }
		
		public static int CHARANAMETABLE_220 { get { return table.CHARANAMETABLE_220; } }
		
		public static int CHARANAMETABLE_221 { get { return table.CHARANAMETABLE_221; } }
		
		public static int CHARANAMETABLE_222 { get { return table.CHARANAMETABLE_222; } }
		
		public static int CHARANAMETABLE_223 { get { return table.CHARANAMETABLE_223; } }
		
		public static int CHARANAMETABLE_224 { get { return table.CHARANAMETABLE_224; } }
		
		public static int CHARANAMETABLE_225 { get { return table.CHARANAMETABLE_225; } }
		
		public static int CHARANAMETABLE_226 { get { return table.CHARANAMETABLE_226; } }
		
		public static int CHARANAMETABLE_227 { get { return table.CHARANAMETABLE_227; } }
		
		public static int CHARANAMETABLE_228 { get { return table.CHARANAMETABLE_228; } }
		
		public static int CHARANAMETABLE_229 { get { return table.CHARANAMETABLE_229; } }
		
		public static int CHARANAMETABLE_230 { get { return table.CHARANAMETABLE_230; } }
		
		public static int CHARANAMETABLE_231 { get { return table.CHARANAMETABLE_231; } }
		
		public static int CHARANAMETABLE_232 { get { return table.CHARANAMETABLE_232; } }
		
		public static int CHARANAMETABLE_233 { get { return table.CHARANAMETABLE_233; } }
		
		public static int CHARANAMETABLE_234 { get { return table.CHARANAMETABLE_234; } }
		
		public static int CHARANAMETABLE_235 { get { return table.CHARANAMETABLE_235; } }
		
		public static int CHARANAMETABLE_236 { get { return table.CHARANAMETABLE_236; } }
		
		public static int CHARANAMETABLE_237 { get { return table.CHARANAMETABLE_237; } }
		
		public static int CHARANAMETABLE_238 { get { return table.CHARANAMETABLE_238; } }
		
		public static int CHARANAMETABLE_239 { get { return table.CHARANAMETABLE_239; } }
		
		public static int CHARANAMETABLE_240 { get { return table.CHARANAMETABLE_240; } }
		
		public static int CHARANAMETABLE_241 { get { return table.CHARANAMETABLE_241; } }
		
		public static int CHARANAMETABLE_242 { get { return table.CHARANAMETABLE_242; } }
		
		public static int CHARANAMETABLE_243 { get { return table.CHARANAMETABLE_243; } }
		
		public static int CHARANAMETABLE_244 { get { return table.CHARANAMETABLE_244; } }
		
		public static int CHARANAMETABLE_245 { get { return table.CHARANAMETABLE_245; } }
		
		public static int CHARANAMETABLE_246 { get { return table.CHARANAMETABLE_246; } }
		
		public static int CHARANAMETABLE_247 { get { return table.CHARANAMETABLE_247; } }
		
		public static int CHARANAMETABLE_248 { get { return table.CHARANAMETABLE_248; } }
		
		public static int CHARANAMETABLE_249 { get { return table.CHARANAMETABLE_249; } }
		
		public static int CHARANAMETABLE_250 { get { return table.CHARANAMETABLE_250; } }
		
		public static int CHARANAMETABLE_251 { get { return table.CHARANAMETABLE_251; } }
		
		public static int CHARANAMETABLE_252 { get { return table.CHARANAMETABLE_252; } }
		
		public static int CHARANAMETABLE_253 { get { return table.CHARANAMETABLE_253; } }
		
		public static int CHARANAMETABLE_254 { get { return table.CHARANAMETABLE_254; } }
		
		public static int CHARANAMETABLE_255 { get { return table.CHARANAMETABLE_255; } }
		
		public static int CHARANAMETABLE_256 { get { return table.CHARANAMETABLE_256; } }
		
		public static int CHARANAMETABLE_257 { get { return table.CHARANAMETABLE_257; } }
		
		public static int CHARANAMETABLE_258 { get { return table.CHARANAMETABLE_258; } }
		
		public static int CHARANAMETABLE_259 { get { return table.CHARANAMETABLE_259; } }
		
		public static int CHARANAMETABLE_260 { get { return table.CHARANAMETABLE_260; } }
		
		public static int CHARANAMETABLE_261 { get { return table.CHARANAMETABLE_261; } }
		
		public static int CHARANAMETABLE_262 { get { return table.CHARANAMETABLE_262; } }
		
		public static int CHARANAMETABLE_263 { get { return table.CHARANAMETABLE_263; } }
		
		public static int CHARANAMETABLE_264 { get { return table.CHARANAMETABLE_264; } }
		
		public static int CHARANAMETABLE_265 { get { return table.CHARANAMETABLE_265; } }
		
		public static int CHARANAMETABLE_266 { get { return table.CHARANAMETABLE_266; } }
		
		public static int CHARANAMETABLE_267 { get { return table.CHARANAMETABLE_267; } }
		
		public static int CHARANAMETABLE_268 { get { return table.CHARANAMETABLE_268; } }
		
		public static int CHARANAMETABLE_269 { get { return table.CHARANAMETABLE_269; } }
		
		public static int CHARANAMETABLE_270 { get { return table.CHARANAMETABLE_270; } }
		
		public static int CHARANAMETABLE_271 { get { return table.CHARANAMETABLE_271; } }
		
		public static int CHARANAMETABLE_272 { get { return table.CHARANAMETABLE_272; } }
		
		public static int CHARANAMETABLE_273 { get { return table.CHARANAMETABLE_273; } }
		
		public static int CHARANAMETABLE_274 { get { return table.CHARANAMETABLE_274; } }
		
		public static int CHARANAMETABLE_275 { get { return table.CHARANAMETABLE_275; } }
		
		public static int CHARANAMETABLE_276 { get { return table.CHARANAMETABLE_276; } }
		
		public static int CHARANAMETABLE_277 { get { return table.CHARANAMETABLE_277; } }
		
		public static int CHARANAMETABLE_278 { get { return table.CHARANAMETABLE_278; } }
		
		public static int CHARANAMETABLE_279 { get { return table.CHARANAMETABLE_279; } }
		
		public static int CHARANAMETABLE_280 { get { return table.CHARANAMETABLE_280; } }
		
		/// <summary>
		/// This is the last member of the run, which makes 282 in all with no gap in the numbering.
		/// A new id added after it keeps the pattern as CHARANAMETABLE_282 and needs a matching
		/// member on `table` before it compiles.
		/// </summary>
		public static int CHARANAMETABLE_281 { get { return table.CHARANAMETABLE_281; } }
		
	}
}
