using UnityEngine;
namespace Table
{
    /// <summary>
    /// Static holder, so there is exactly one equipment table for the whole process. The named
    /// entries run without gaps from EQUIPTABLE_000 to EQUIPTABLE_293, which is 294 entries plus
    /// NULL. There is no array or lookup over them, so code that needs to visit every entry has to
    /// name each one. Nothing in this class checks that the values are distinct, in order, or
    /// non-zero.
    /// </summary>
    static public class eEquipTable
    {
        /// <summary>
        /// Every property below reads straight through this field on each access, and nothing is
        /// cached. Because the class is static, assigning a new table changes what every property
        /// returns from then on, for every caller. The getters do no checking of their own, so this
        /// field must be assigned from the loaded master data before the first read. The field is
        /// public and writable, so any code can replace it, even though the properties themselves
        /// have no setters.
        /// </summary>
        static public MasterConstTbResultProtocol.MASTER_ConstEquipTable_a table;
        /// <summary>
        /// NULL is an int entry read from table like all the others, not a null reference. It can
        /// be compared and stored as a plain number, and its value also comes from the master data.
        /// </summary>
        static public int NULL { get { return table.NULL; } }
        /// <summary>
        /// These are static properties, not const fields, so their values are only known at run
        /// time. They cannot be used as case labels in a switch or as attribute arguments; compare
        /// against them with == instead. Each name must match a member of the same name on the
        /// table type, so adding or renaming an entry here without the same change there stops the
        /// file from compiling. The digits in a name are only part of the name, and nothing here
        /// ties the returned value to them: EQUIPTABLE_005 need not return 5.
        /// </summary>
        static public int EQUIPTABLE_000 { get { return table.EQUIPTABLE_000; } }
        static public int EQUIPTABLE_001 { get { return table.EQUIPTABLE_001; } }
        static public int EQUIPTABLE_002 { get { return table.EQUIPTABLE_002; } }
        static public int EQUIPTABLE_003 { get { return table.EQUIPTABLE_003; } }
        static public int EQUIPTABLE_004 { get { return table.EQUIPTABLE_004; } }
        static public int EQUIPTABLE_005 { get { return table.EQUIPTABLE_005; } }
        static public int EQUIPTABLE_006 { get { return table.EQUIPTABLE_006; } }
        static public int EQUIPTABLE_007 { get { return table.EQUIPTABLE_007; } }
        static public int EQUIPTABLE_008 { get { return table.EQUIPTABLE_008; } }
        static public int EQUIPTABLE_009 { get { return table.EQUIPTABLE_009; } }
        static public int EQUIPTABLE_010 { get { return table.EQUIPTABLE_010; } }
        static public int EQUIPTABLE_011 { get { return table.EQUIPTABLE_011; } }
        static public int EQUIPTABLE_012 { get { return table.EQUIPTABLE_012; } }
        static public int EQUIPTABLE_013 { get { return table.EQUIPTABLE_013; } }
        static public int EQUIPTABLE_014 { get { return table.EQUIPTABLE_014; } }
        static public int EQUIPTABLE_015 { get { return table.EQUIPTABLE_015; } }
        static public int EQUIPTABLE_016 { get { return table.EQUIPTABLE_016; } }
        static public int EQUIPTABLE_017 { get { return table.EQUIPTABLE_017; } }
        static public int EQUIPTABLE_018 { get { return table.EQUIPTABLE_018; } }
        static public int EQUIPTABLE_019 { get { return table.EQUIPTABLE_019; } }
        static public int EQUIPTABLE_020 { get { return table.EQUIPTABLE_020; } }
        static public int EQUIPTABLE_021 { get { return table.EQUIPTABLE_021; } }
        static public int EQUIPTABLE_022 { get { return table.EQUIPTABLE_022; } }
        static public int EQUIPTABLE_023 { get { return table.EQUIPTABLE_023; } }
        static public int EQUIPTABLE_024 { get { return table.EQUIPTABLE_024; } }
        static public int EQUIPTABLE_025 { get { return table.EQUIPTABLE_025; } }
        static public int EQUIPTABLE_026 { get { return table.EQUIPTABLE_026; } }
        static public int EQUIPTABLE_027 { get { return table.EQUIPTABLE_027; } }
        static public int EQUIPTABLE_028 { get { return table.EQUIPTABLE_028; } }
        static public int EQUIPTABLE_029 { get { return table.EQUIPTABLE_029; } }
        static public int EQUIPTABLE_030 { get { return table.EQUIPTABLE_030; } }
        static public int EQUIPTABLE_031 { get { return table.EQUIPTABLE_031; } }
        static public int EQUIPTABLE_032 { get { return table.EQUIPTABLE_032; } }
        static public int EQUIPTABLE_033 { get { return table.EQUIPTABLE_033; } }
        static public int EQUIPTABLE_034 { get { return table.EQUIPTABLE_034; } }
        static public int EQUIPTABLE_035 { get { return table.EQUIPTABLE_035; } }
        static public int EQUIPTABLE_036 { get { return table.EQUIPTABLE_036; } }
        static public int EQUIPTABLE_037 { get { return table.EQUIPTABLE_037; } }
        static public int EQUIPTABLE_038 { get { return table.EQUIPTABLE_038; } }
        static public int EQUIPTABLE_039 { get { return table.EQUIPTABLE_039; } }
        static public int EQUIPTABLE_040 { get { return table.EQUIPTABLE_040; } }
        static public int EQUIPTABLE_041 { get { return table.EQUIPTABLE_041; } }
        static public int EQUIPTABLE_042 { get { return table.EQUIPTABLE_042; } }
        static public int EQUIPTABLE_043 { get { return table.EQUIPTABLE_043; } }
        static public int EQUIPTABLE_044 { get { return table.EQUIPTABLE_044; } }
        static public int EQUIPTABLE_045 { get { return table.EQUIPTABLE_045; } }
        static public int EQUIPTABLE_046 { get { return table.EQUIPTABLE_046; } }
        static public int EQUIPTABLE_047 { get { return table.EQUIPTABLE_047; } }
        static public int EQUIPTABLE_048 { get { return table.EQUIPTABLE_048; } }
        static public int EQUIPTABLE_049 { get { return table.EQUIPTABLE_049; } }
        static public int EQUIPTABLE_050 { get { return table.EQUIPTABLE_050; } }
        static public int EQUIPTABLE_051 { get { return table.EQUIPTABLE_051; } }
        static public int EQUIPTABLE_052 { get { return table.EQUIPTABLE_052; } }
        static public int EQUIPTABLE_053 { get { return table.EQUIPTABLE_053; } }
        static public int EQUIPTABLE_054 { get { return table.EQUIPTABLE_054; } }
        static public int EQUIPTABLE_055 { get { return table.EQUIPTABLE_055; } }
        static public int EQUIPTABLE_056 { get { return table.EQUIPTABLE_056; } }
        static public int EQUIPTABLE_057 { get { return table.EQUIPTABLE_057; } }
        static public int EQUIPTABLE_058 { get { return table.EQUIPTABLE_058; } }
        static public int EQUIPTABLE_059 { get { return table.EQUIPTABLE_059; } }
        static public int EQUIPTABLE_060 { get { return table.EQUIPTABLE_060; } }
        static public int EQUIPTABLE_061 { get { return table.EQUIPTABLE_061; } }
        static public int EQUIPTABLE_062 { get { return table.EQUIPTABLE_062; } }
        static public int EQUIPTABLE_063 { get { return table.EQUIPTABLE_063; } }
        static public int EQUIPTABLE_064 { get { return table.EQUIPTABLE_064; } }
        static public int EQUIPTABLE_065 { get { return table.EQUIPTABLE_065; } }
        static public int EQUIPTABLE_066 { get { return table.EQUIPTABLE_066; } }
        static public int EQUIPTABLE_067 { get { return table.EQUIPTABLE_067; } }
        static public int EQUIPTABLE_068 { get { return table.EQUIPTABLE_068; } }
        static public int EQUIPTABLE_069 { get { return table.EQUIPTABLE_069; } }
        static public int EQUIPTABLE_070 { get { return table.EQUIPTABLE_070; } }
        static public int EQUIPTABLE_071 { get { return table.EQUIPTABLE_071; } }
        static public int EQUIPTABLE_072 { get { return table.EQUIPTABLE_072; } }
        static public int EQUIPTABLE_073 { get { return table.EQUIPTABLE_073; } }
        static public int EQUIPTABLE_074 { get { return table.EQUIPTABLE_074; } }
        static public int EQUIPTABLE_075 { get { return table.EQUIPTABLE_075; } }
        static public int EQUIPTABLE_076 { get { return table.EQUIPTABLE_076; } }
        static public int EQUIPTABLE_077 { get { return table.EQUIPTABLE_077; } }
        static public int EQUIPTABLE_078 { get { return table.EQUIPTABLE_078; } }
        static public int EQUIPTABLE_079 { get { return table.EQUIPTABLE_079; } }
        static public int EQUIPTABLE_080 { get { return table.EQUIPTABLE_080; } }
        static public int EQUIPTABLE_081 { get { return table.EQUIPTABLE_081; } }
        static public int EQUIPTABLE_082 { get { return table.EQUIPTABLE_082; } }
        static public int EQUIPTABLE_083 { get { return table.EQUIPTABLE_083; } }
        static public int EQUIPTABLE_084 { get { return table.EQUIPTABLE_084; } }
        static public int EQUIPTABLE_085 { get { return table.EQUIPTABLE_085; } }
        static public int EQUIPTABLE_086 { get { return table.EQUIPTABLE_086; } }
        static public int EQUIPTABLE_087 { get { return table.EQUIPTABLE_087; } }
        static public int EQUIPTABLE_088 { get { return table.EQUIPTABLE_088; } }
        static public int EQUIPTABLE_089 { get { return table.EQUIPTABLE_089; } }
        static public int EQUIPTABLE_090 { get { return table.EQUIPTABLE_090; } }
        static public int EQUIPTABLE_091 { get { return table.EQUIPTABLE_091; } }
        static public int EQUIPTABLE_092 { get { return table.EQUIPTABLE_092; } }
        static public int EQUIPTABLE_093 { get { return table.EQUIPTABLE_093; } }
        static public int EQUIPTABLE_094 { get { return table.EQUIPTABLE_094; } }
        static public int EQUIPTABLE_095 { get { return table.EQUIPTABLE_095; } }
        static public int EQUIPTABLE_096 { get { return table.EQUIPTABLE_096; } }
        static public int EQUIPTABLE_097 { get { return table.EQUIPTABLE_097; } }
        static public int EQUIPTABLE_098 { get { return table.EQUIPTABLE_098; } }
        static public int EQUIPTABLE_099 { get { return table.EQUIPTABLE_099; } }
        static public int EQUIPTABLE_100 { get { return table.EQUIPTABLE_100; } }
        static public int EQUIPTABLE_101 { get { return table.EQUIPTABLE_101; } }
        static public int EQUIPTABLE_102 { get { return table.EQUIPTABLE_102; } }
        static public int EQUIPTABLE_103 { get { return table.EQUIPTABLE_103; } }
        static public int EQUIPTABLE_104 { get { return table.EQUIPTABLE_104; } }
        static public int EQUIPTABLE_105 { get { return table.EQUIPTABLE_105; } }
        static public int EQUIPTABLE_106 { get { return table.EQUIPTABLE_106; } }
        static public int EQUIPTABLE_107 { get { return table.EQUIPTABLE_107; } }
        static public int EQUIPTABLE_108 { get { return table.EQUIPTABLE_108; } }
        static public int EQUIPTABLE_109 { get { return table.EQUIPTABLE_109; } }
        static public int EQUIPTABLE_110 { get { return table.EQUIPTABLE_110; } }
        static public int EQUIPTABLE_111 { get { return table.EQUIPTABLE_111; } }
        static public int EQUIPTABLE_112 { get { return table.EQUIPTABLE_112; } }
        static public int EQUIPTABLE_113 { get { return table.EQUIPTABLE_113; } }
        static public int EQUIPTABLE_114 { get { return table.EQUIPTABLE_114; } }
        static public int EQUIPTABLE_115 { get { return table.EQUIPTABLE_115; } }
        static public int EQUIPTABLE_116 { get { return table.EQUIPTABLE_116; } }
        static public int EQUIPTABLE_117 { get { return table.EQUIPTABLE_117; } }
        static public int EQUIPTABLE_118 { get { return table.EQUIPTABLE_118; } }
        static public int EQUIPTABLE_119 { get { return table.EQUIPTABLE_119; } }
        static public int EQUIPTABLE_120 { get { return table.EQUIPTABLE_120; } }
        static public int EQUIPTABLE_121 { get { return table.EQUIPTABLE_121; } }
        static public int EQUIPTABLE_122 { get { return table.EQUIPTABLE_122; } }
        static public int EQUIPTABLE_123 { get { return table.EQUIPTABLE_123; } }
        static public int EQUIPTABLE_124 { get { return table.EQUIPTABLE_124; } }
        static public int EQUIPTABLE_125 { get { return table.EQUIPTABLE_125; } }
        static public int EQUIPTABLE_126 { get { return table.EQUIPTABLE_126; } }
        static public int EQUIPTABLE_127 { get { return table.EQUIPTABLE_127; } }
        static public int EQUIPTABLE_128 { get { return table.EQUIPTABLE_128; } }
        static public int EQUIPTABLE_129 { get { return table.EQUIPTABLE_129; } }
        static public int EQUIPTABLE_130 { get { return table.EQUIPTABLE_130; } }
        static public int EQUIPTABLE_131 { get { return table.EQUIPTABLE_131; } }
        static public int EQUIPTABLE_132 { get { return table.EQUIPTABLE_132; } }
        static public int EQUIPTABLE_133 { get { return table.EQUIPTABLE_133; } }
        static public int EQUIPTABLE_134 { get { return table.EQUIPTABLE_134; } }
        static public int EQUIPTABLE_135 { get { return table.EQUIPTABLE_135; } }
        static public int EQUIPTABLE_136 { get { return table.EQUIPTABLE_136; } }
        static public int EQUIPTABLE_137 { get { return table.EQUIPTABLE_137; } }
        static public int EQUIPTABLE_138 { get { return table.EQUIPTABLE_138; } }
        static public int EQUIPTABLE_139 { get { return table.EQUIPTABLE_139; } }
        static public int EQUIPTABLE_140 { get { return table.EQUIPTABLE_140; } }
        static public int EQUIPTABLE_141 { get { return table.EQUIPTABLE_141; } }
        static public int EQUIPTABLE_142 { get { return table.EQUIPTABLE_142; } }
        static public int EQUIPTABLE_143 { get { return table.EQUIPTABLE_143; } }
        static public int EQUIPTABLE_144 { get { return table.EQUIPTABLE_144; } }
        static public int EQUIPTABLE_145 { get { return table.EQUIPTABLE_145; } }
        static public int EQUIPTABLE_146 { get { return table.EQUIPTABLE_146; } }
        static public int EQUIPTABLE_147 { get { return table.EQUIPTABLE_147; } }
        static public int EQUIPTABLE_148 { get { return table.EQUIPTABLE_148; } }
        static public int EQUIPTABLE_149 { get { return table.EQUIPTABLE_149; } }
        static public int EQUIPTABLE_150 { get { return table.EQUIPTABLE_150; } }
        static public int EQUIPTABLE_151 { get { return table.EQUIPTABLE_151; } }
        static public int EQUIPTABLE_152 { get { return table.EQUIPTABLE_152; } }
        static public int EQUIPTABLE_153 { get { return table.EQUIPTABLE_153; } }
        static public int EQUIPTABLE_154 { get { return table.EQUIPTABLE_154; } }
        static public int EQUIPTABLE_155 { get { return table.EQUIPTABLE_155; } }
        static public int EQUIPTABLE_156 { get { return table.EQUIPTABLE_156; } }
        static public int EQUIPTABLE_157 { get { return table.EQUIPTABLE_157; } }
        static public int EQUIPTABLE_158 { get { return table.EQUIPTABLE_158; } }
        static public int EQUIPTABLE_159 { get { return table.EQUIPTABLE_159; } }
        static public int EQUIPTABLE_160 { get { return table.EQUIPTABLE_160; } }
        static public int EQUIPTABLE_161 { get { return table.EQUIPTABLE_161; } }
        static public int EQUIPTABLE_162 { get { return table.EQUIPTABLE_162; } }
        static public int EQUIPTABLE_163 { get { return table.EQUIPTABLE_163; } }
        static public int EQUIPTABLE_164 { get { return table.EQUIPTABLE_164; } }
        static public int EQUIPTABLE_165 { get { return table.EQUIPTABLE_165; } }
        static public int EQUIPTABLE_166 { get { return table.EQUIPTABLE_166; } }
        static public int EQUIPTABLE_167 { get { return table.EQUIPTABLE_167; } }
        static public int EQUIPTABLE_168 { get { return table.EQUIPTABLE_168; } }
        static public int EQUIPTABLE_169 { get { return table.EQUIPTABLE_169; } }
        static public int EQUIPTABLE_170 { get { return table.EQUIPTABLE_170; } }
        static public int EQUIPTABLE_171 { get { return table.EQUIPTABLE_171; } }
        static public int EQUIPTABLE_172 { get { return table.EQUIPTABLE_172; } }
        static public int EQUIPTABLE_173 { get { return table.EQUIPTABLE_173; } }
        static public int EQUIPTABLE_174 { get { return table.EQUIPTABLE_174; } }
        static public int EQUIPTABLE_175 { get { return table.EQUIPTABLE_175; } }
        static public int EQUIPTABLE_176 { get { return table.EQUIPTABLE_176; } }
        static public int EQUIPTABLE_177 { get { return table.EQUIPTABLE_177; } }
        static public int EQUIPTABLE_178 { get { return table.EQUIPTABLE_178; } }
        static public int EQUIPTABLE_179 { get { return table.EQUIPTABLE_179; } }
        static public int EQUIPTABLE_180 { get { return table.EQUIPTABLE_180; } }
        static public int EQUIPTABLE_181 { get { return table.EQUIPTABLE_181; } }
        static public int EQUIPTABLE_182 { get { return table.EQUIPTABLE_182; } }
        static public int EQUIPTABLE_183 { get { return table.EQUIPTABLE_183; } }
        static public int EQUIPTABLE_184 { get { return table.EQUIPTABLE_184; } }
        static public int EQUIPTABLE_185 { get { return table.EQUIPTABLE_185; } }
        static public int EQUIPTABLE_186 { get { return table.EQUIPTABLE_186; } }
        static public int EQUIPTABLE_187 { get { return table.EQUIPTABLE_187; } }
        static public int EQUIPTABLE_188 { get { return table.EQUIPTABLE_188; } }
        static public int EQUIPTABLE_189 { get { return table.EQUIPTABLE_189; } }
        static public int EQUIPTABLE_190 { get { return table.EQUIPTABLE_190; } }
        static public int EQUIPTABLE_191 { get { return table.EQUIPTABLE_191; } }
        static public int EQUIPTABLE_192 { get { return table.EQUIPTABLE_192; } }
        static public int EQUIPTABLE_193 { get { return table.EQUIPTABLE_193; } }
        static public int EQUIPTABLE_194 { get { return table.EQUIPTABLE_194; } }
        static public int EQUIPTABLE_195 { get { return table.EQUIPTABLE_195; } }
        static public int EQUIPTABLE_196 { get { return table.EQUIPTABLE_196; } }
        static public int EQUIPTABLE_197 { get { return table.EQUIPTABLE_197; } }
        static public int EQUIPTABLE_198 { get { return table.EQUIPTABLE_198; } }
        static public int EQUIPTABLE_199 { get { return table.EQUIPTABLE_199; } }
        static public int EQUIPTABLE_200 { get { return table.EQUIPTABLE_200; } }
        static public int EQUIPTABLE_201 { get { return table.EQUIPTABLE_201; } }
        static public int EQUIPTABLE_202 { get { return table.EQUIPTABLE_202; } }
        static public int EQUIPTABLE_203 { get { return table.EQUIPTABLE_203; } }
        static public int EQUIPTABLE_204 { get { return table.EQUIPTABLE_204; } }
        static public int EQUIPTABLE_205 { get { return table.EQUIPTABLE_205; } }
        static public int EQUIPTABLE_206 { get { return table.EQUIPTABLE_206; } }
        static public int EQUIPTABLE_207 { get { return table.EQUIPTABLE_207; } }
        static public int EQUIPTABLE_208 { get { return table.EQUIPTABLE_208; } }
        static public int EQUIPTABLE_209 { get { return table.EQUIPTABLE_209; } }
        static public int EQUIPTABLE_210 { get { return table.EQUIPTABLE_210; } }
        static public int EQUIPTABLE_211 { get { return table.EQUIPTABLE_211; } }
        static public int EQUIPTABLE_212 { get { return table.EQUIPTABLE_212; } }
        static public int EQUIPTABLE_213 { get { return table.EQUIPTABLE_213; } }
        static public int EQUIPTABLE_214 { get { return table.EQUIPTABLE_214; } }
        static public int EQUIPTABLE_215 { get { return table.EQUIPTABLE_215; } }
        static public int EQUIPTABLE_216 { get { return table.EQUIPTABLE_216; } }
        static public int EQUIPTABLE_217 { get { return table.EQUIPTABLE_217; } }
        static public int EQUIPTABLE_218 { get { return table.EQUIPTABLE_218; } }
        static public int EQUIPTABLE_219 { get { return table.EQUIPTABLE_219; } }
        static public int EQUIPTABLE_220 { get { return table.EQUIPTABLE_220; } }
        static public int EQUIPTABLE_221 { get { return table.EQUIPTABLE_221; } }
        static public int EQUIPTABLE_222 { get { return table.EQUIPTABLE_222; } }
        static public int EQUIPTABLE_223 { get { return table.EQUIPTABLE_223; } }
        static public int EQUIPTABLE_224 { get { return table.EQUIPTABLE_224; } }
        static public int EQUIPTABLE_225 { get { return table.EQUIPTABLE_225; } }
        static public int EQUIPTABLE_226 { get { return table.EQUIPTABLE_226; } }
        static public int EQUIPTABLE_227 { get { return table.EQUIPTABLE_227; } }
        static public int EQUIPTABLE_228 { get { return table.EQUIPTABLE_228; } }
        static public int EQUIPTABLE_229 { get { return table.EQUIPTABLE_229; } }
        static public int EQUIPTABLE_230 { get { return table.EQUIPTABLE_230; } }
        static public int EQUIPTABLE_231 { get { return table.EQUIPTABLE_231; } }
        static public int EQUIPTABLE_232 { get { return table.EQUIPTABLE_232; } }
        static public int EQUIPTABLE_233 { get { return table.EQUIPTABLE_233; } }
        static public int EQUIPTABLE_234 { get { return table.EQUIPTABLE_234; } }
        static public int EQUIPTABLE_235 { get { return table.EQUIPTABLE_235; } }
        static public int EQUIPTABLE_236 { get { return table.EQUIPTABLE_236; } }
        static public int EQUIPTABLE_237 { get { return table.EQUIPTABLE_237; } }
        static public int EQUIPTABLE_238 { get { return table.EQUIPTABLE_238; } }
        static public int EQUIPTABLE_239 { get { return table.EQUIPTABLE_239; } }
        static public int EQUIPTABLE_240 { get { return table.EQUIPTABLE_240; } }
        static public int EQUIPTABLE_241 { get { return table.EQUIPTABLE_241; } }
        static public int EQUIPTABLE_242 { get { return table.EQUIPTABLE_242; } }
        static public int EQUIPTABLE_243 { get { return table.EQUIPTABLE_243; } }
        static public int EQUIPTABLE_244 { get { return table.EQUIPTABLE_244; } }
        static public int EQUIPTABLE_245 { get { return table.EQUIPTABLE_245; } }
        static public int EQUIPTABLE_246 { get { return table.EQUIPTABLE_246; } }
        static public int EQUIPTABLE_247 { get { return table.EQUIPTABLE_247; } }
        static public int EQUIPTABLE_248 { get { return table.EQUIPTABLE_248; } }
        static public int EQUIPTABLE_249 { get { return table.EQUIPTABLE_249; } }
        static public int EQUIPTABLE_250 { get { return table.EQUIPTABLE_250; } }
        static public int EQUIPTABLE_251 { get { return table.EQUIPTABLE_251; } }
        static public int EQUIPTABLE_252 { get { return table.EQUIPTABLE_252; } }
        static public int EQUIPTABLE_253 { get { return table.EQUIPTABLE_253; } }
        static public int EQUIPTABLE_254 { get { return table.EQUIPTABLE_254; } }
        static public int EQUIPTABLE_255 { get { return table.EQUIPTABLE_255; } }
        static public int EQUIPTABLE_256 { get { return table.EQUIPTABLE_256; } }
        static public int EQUIPTABLE_257 { get { return table.EQUIPTABLE_257; } }
        static public int EQUIPTABLE_258 { get { return table.EQUIPTABLE_258; } }
        static public int EQUIPTABLE_259 { get { return table.EQUIPTABLE_259; } }
        static public int EQUIPTABLE_260 { get { return table.EQUIPTABLE_260; } }
        static public int EQUIPTABLE_261 { get { return table.EQUIPTABLE_261; } }
        static public int EQUIPTABLE_262 { get { return table.EQUIPTABLE_262; } }
        static public int EQUIPTABLE_263 { get { return table.EQUIPTABLE_263; } }
        static public int EQUIPTABLE_264 { get { return table.EQUIPTABLE_264; } }
        static public int EQUIPTABLE_265 { get { return table.EQUIPTABLE_265; } }
        static public int EQUIPTABLE_266 { get { return table.EQUIPTABLE_266; } }
        static public int EQUIPTABLE_267 { get { return table.EQUIPTABLE_267; } }
        static public int EQUIPTABLE_268 { get { return table.EQUIPTABLE_268; } }
        static public int EQUIPTABLE_269 { get { return table.EQUIPTABLE_269; } }
        static public int EQUIPTABLE_270 { get { return table.EQUIPTABLE_270; } }
        static public int EQUIPTABLE_271 { get { return table.EQUIPTABLE_271; } }
        static public int EQUIPTABLE_272 { get { return table.EQUIPTABLE_272; } }
        static public int EQUIPTABLE_273 { get { return table.EQUIPTABLE_273; } }
        static public int EQUIPTABLE_274 { get { return table.EQUIPTABLE_274; } }
        static public int EQUIPTABLE_275 { get { return table.EQUIPTABLE_275; } }
        static public int EQUIPTABLE_276 { get { return table.EQUIPTABLE_276; } }
        static public int EQUIPTABLE_277 { get { return table.EQUIPTABLE_277; } }
        static public int EQUIPTABLE_278 { get { return table.EQUIPTABLE_278; } }
        static public int EQUIPTABLE_279 { get { return table.EQUIPTABLE_279; } }
        static public int EQUIPTABLE_280 { get { return table.EQUIPTABLE_280; } }
        static public int EQUIPTABLE_281 { get { return table.EQUIPTABLE_281; } }
        static public int EQUIPTABLE_282 { get { return table.EQUIPTABLE_282; } }
        static public int EQUIPTABLE_283 { get { return table.EQUIPTABLE_283; } }
        static public int EQUIPTABLE_284 { get { return table.EQUIPTABLE_284; } }
        static public int EQUIPTABLE_285 { get { return table.EQUIPTABLE_285; } }
        static public int EQUIPTABLE_286 { get { return table.EQUIPTABLE_286; } }
        static public int EQUIPTABLE_287 { get { return table.EQUIPTABLE_287; } }
        static public int EQUIPTABLE_288 { get { return table.EQUIPTABLE_288; } }
        static public int EQUIPTABLE_289 { get { return table.EQUIPTABLE_289; } }
        static public int EQUIPTABLE_290 { get { return table.EQUIPTABLE_290; } }
        static public int EQUIPTABLE_291 { get { return table.EQUIPTABLE_291; } }
        static public int EQUIPTABLE_292 { get { return table.EQUIPTABLE_292; } }
        /// <summary>
        /// This is the last named entry. Any further entry needs a property added here and a member
        /// with the same name on the table type.
        /// </summary>
        static public int EQUIPTABLE_293 { get { return table.EQUIPTABLE_293; } }
    }
}
