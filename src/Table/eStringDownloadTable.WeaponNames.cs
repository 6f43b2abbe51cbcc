/*
 * Exposes 323 read-only static int properties, Name_Weapon_094 through Name_Weapon_416, each of
 * which returns the member of `table` with the same name. Nothing is stored, cached or computed
 * here. Each read goes straight through to `table`, so a caller always gets whatever value `table`
 * holds at the moment of the call. Because the numbers run without gaps and are padded to three
 * digits, the properties line up in numeric order when sorted by name.
 */
namespace Table
{
	public static partial class eStringDownloadTable
	{

		/// <summary>
		/// The suffix is always three digits, so 94 is written 094 and 416 stays 416. Alphabetical
		/// and numeric order then agree across the whole run, from 094 through 099 and on past 100.
		/// Each property has only a getter, so callers can read the value but cannot assign it
		/// through this class.
		/// </summary>
		public static int Name_Weapon_094
		{
			// The getter reads `table` on every access instead of copying the value once. If
			// `table` is reassigned or its member changes, the next read of this property returns
			// the new value. Each property here resolves to the `table` member with the exact same
			// name. Adding or renaming a property therefore needs a matching member on `table`, or
			// the code will not compile.
			get { return table.Name_Weapon_094; }
		}

		public static int Name_Weapon_095
		{
			get { return table.Name_Weapon_095; }
		}

		public static int Name_Weapon_096
		{
			get { return table.Name_Weapon_096; }
		}

		public static int Name_Weapon_097
		{
			get { return table.Name_Weapon_097; }
		}

		public static int Name_Weapon_098
		{
			get { return table.Name_Weapon_098; }
		}

		public static int Name_Weapon_099
		{
			get { return table.Name_Weapon_099; }
		}

		/// <summary>
		/// From here the number has three significant digits, so no leading zero is needed. The
		/// names still keep the same three-digit width as Name_Weapon_094 through Name_Weapon_099.
		/// </summary>
		public static int Name_Weapon_100
		{
			get { return table.Name_Weapon_100; }
		}

		public static int Name_Weapon_101
		{
			get { return table.Name_Weapon_101; }
		}

		public static int Name_Weapon_102
		{
			get { return table.Name_Weapon_102; }
		}

		public static int Name_Weapon_103
		{
			get { return table.Name_Weapon_103; }
		}

		public static int Name_Weapon_104
		{
			get { return table.Name_Weapon_104; }
		}

		public static int Name_Weapon_105
		{
			get { return table.Name_Weapon_105; }
		}

		public static int Name_Weapon_106
		{
			get { return table.Name_Weapon_106; }
		}

		public static int Name_Weapon_107
		{
			get { return table.Name_Weapon_107; }
		}

		public static int Name_Weapon_108
		{
			get { return table.Name_Weapon_108; }
		}

		public static int Name_Weapon_109
		{
			get { return table.Name_Weapon_109; }
		}

		public static int Name_Weapon_110
		{
			get { return table.Name_Weapon_110; }
		}

		public static int Name_Weapon_111
		{
			get { return table.Name_Weapon_111; }
		}

		public static int Name_Weapon_112
		{
			get { return table.Name_Weapon_112; }
		}

		public static int Name_Weapon_113
		{
			get { return table.Name_Weapon_113; }
		}

		public static int Name_Weapon_114
		{
			get { return table.Name_Weapon_114; }
		}

		public static int Name_Weapon_115
		{
			get { return table.Name_Weapon_115; }
		}

		public static int Name_Weapon_116
		{
			get { return table.Name_Weapon_116; }
		}

		public static int Name_Weapon_117
		{
			get { return table.Name_Weapon_117; }
		}

		public static int Name_Weapon_118
		{
			get { return table.Name_Weapon_118; }
		}

		public static int Name_Weapon_119
		{
			get { return table.Name_Weapon_119; }
		}

		public static int Name_Weapon_120
		{
			get { return table.Name_Weapon_120; }
		}

		public static int Name_Weapon_121
		{
			get { return table.Name_Weapon_121; }
		}

		public static int Name_Weapon_122
		{
			get { return table.Name_Weapon_122; }
		}

		public static int Name_Weapon_123
		{
			get { return table.Name_Weapon_123; }
		}

		public static int Name_Weapon_124
		{
			get { return table.Name_Weapon_124; }
		}

		public static int Name_Weapon_125
		{
			get { return table.Name_Weapon_125; }
		}

		public static int Name_Weapon_126
		{
			get { return table.Name_Weapon_126; }
		}

		public static int Name_Weapon_127
		{
			get { return table.Name_Weapon_127; }
		}

		public static int Name_Weapon_128
		{
			get { return table.Name_Weapon_128; }
		}

		public static int Name_Weapon_129
		{
			get { return table.Name_Weapon_129; }
		}

		public static int Name_Weapon_130
		{
			get { return table.Name_Weapon_130; }
		}

		public static int Name_Weapon_131
		{
			get { return table.Name_Weapon_131; }
		}

		public static int Name_Weapon_132
		{
			get { return table.Name_Weapon_132; }
		}

		public static int Name_Weapon_133
		{
			get { return table.Name_Weapon_133; }
		}

		public static int Name_Weapon_134
		{
			get { return table.Name_Weapon_134; }
		}

		public static int Name_Weapon_135
		{
			get { return table.Name_Weapon_135; }
		}

		public static int Name_Weapon_136
		{
			get { return table.Name_Weapon_136; }
		}

		public static int Name_Weapon_137
		{
			get { return table.Name_Weapon_137; }
		}

		public static int Name_Weapon_138
		{
			get { return table.Name_Weapon_138; }
		}

		public static int Name_Weapon_139
		{
			get { return table.Name_Weapon_139; }
		}

		public static int Name_Weapon_140
		{
			get { return table.Name_Weapon_140; }
		}

		public static int Name_Weapon_141
		{
			get { return table.Name_Weapon_141; }
		}

		public static int Name_Weapon_142
		{
			get { return table.Name_Weapon_142; }
		}

		public static int Name_Weapon_143
		{
			get { return table.Name_Weapon_143; }
		}

		public static int Name_Weapon_144
		{
			get { return table.Name_Weapon_144; }
		}

		public static int Name_Weapon_145
		{
			get { return table.Name_Weapon_145; }
		}

		public static int Name_Weapon_146
		{
			get { return table.Name_Weapon_146; }
		}

		public static int Name_Weapon_147
		{
			get { return table.Name_Weapon_147; }
		}

		public static int Name_Weapon_148
		{
			get { return table.Name_Weapon_148; }
		}

		public static int Name_Weapon_149
		{
			get { return table.Name_Weapon_149; }
		}

		public static int Name_Weapon_150
		{
			get { return table.Name_Weapon_150; }
		}

		public static int Name_Weapon_151
		{
			get { return table.Name_Weapon_151; }
		}

		public static int Name_Weapon_152
		{
			get { return table.Name_Weapon_152; }
		}

		public static int Name_Weapon_153
		{
			get { return table.Name_Weapon_153; }
		}

		public static int Name_Weapon_154
		{
			get { return table.Name_Weapon_154; }
		}

		public static int Name_Weapon_155
		{
			get { return table.Name_Weapon_155; }
		}

		public static int Name_Weapon_156
		{
			get { return table.Name_Weapon_156; }
		}

		public static int Name_Weapon_157
		{
			get { return table.Name_Weapon_157; }
		}

		public static int Name_Weapon_158
		{
			get { return table.Name_Weapon_158; }
		}

		public static int Name_Weapon_159
		{
			get { return table.Name_Weapon_159; }
		}

		public static int Name_Weapon_160
		{
			get { return table.Name_Weapon_160; }
		}

		public static int Name_Weapon_161
		{
			get { return table.Name_Weapon_161; }
		}

		public static int Name_Weapon_162
		{
			get { return table.Name_Weapon_162; }
		}

		public static int Name_Weapon_163
		{
			get { return table.Name_Weapon_163; }
		}

		public static int Name_Weapon_164
		{
			get { return table.Name_Weapon_164; }
		}

		public static int Name_Weapon_165
		{
			get { return table.Name_Weapon_165; }
		}

		public static int Name_Weapon_166
		{
			get { return table.Name_Weapon_166; }
		}

		public static int Name_Weapon_167
		{
			get { return table.Name_Weapon_167; }
		}

		public static int Name_Weapon_168
		{
			get { return table.Name_Weapon_168; }
		}

		public static int Name_Weapon_169
		{
			get { return table.Name_Weapon_169; }
		}

		public static int Name_Weapon_170
		{
			get { return table.Name_Weapon_170; }
		}

		public static int Name_Weapon_171
		{
			get { return table.Name_Weapon_171; }
		}

		public static int Name_Weapon_172
		{
			get { return table.Name_Weapon_172; }
		}

		public static int Name_Weapon_173
		{
			get { return table.Name_Weapon_173; }
		}

		public static int Name_Weapon_174
		{
			get { return table.Name_Weapon_174; }
		}

		public static int Name_Weapon_175
		{
			get { return table.Name_Weapon_175; }
		}

		public static int Name_Weapon_176
		{
			get { return table.Name_Weapon_176; }
		}

		public static int Name_Weapon_177
		{
			get { return table.Name_Weapon_177; }
		}

		public static int Name_Weapon_178
		{
			get { return table.Name_Weapon_178; }
		}

		public static int Name_Weapon_179
		{
			get { return table.Name_Weapon_179; }
		}

		public static int Name_Weapon_180
		{
			get { return table.Name_Weapon_180; }
		}

		public static int Name_Weapon_181
		{
			get { return table.Name_Weapon_181; }
		}

		public static int Name_Weapon_182
		{
			get { return table.Name_Weapon_182; }
		}

		public static int Name_Weapon_183
		{
			get { return table.Name_Weapon_183; }
		}

		public static int Name_Weapon_184
		{
			get { return table.Name_Weapon_184; }
		}

		public static int Name_Weapon_185
		{
			get { return table.Name_Weapon_185; }
		}

		public static int Name_Weapon_186
		{
			get { return table.Name_Weapon_186; }
		}

		public static int Name_Weapon_187
		{
			get { return table.Name_Weapon_187; }
		}

		public static int Name_Weapon_188
		{
			get { return table.Name_Weapon_188; }
		}

		public static int Name_Weapon_189
		{
			get { return table.Name_Weapon_189; }
		}

		public static int Name_Weapon_190
		{
			get { return table.Name_Weapon_190; }
		}

		public static int Name_Weapon_191
		{
			get { return table.Name_Weapon_191; }
		}

		public static int Name_Weapon_192
		{
			get { return table.Name_Weapon_192; }
		}

		public static int Name_Weapon_193
		{
			get { return table.Name_Weapon_193; }
		}

		public static int Name_Weapon_194
		{
			get { return table.Name_Weapon_194; }
		}

		public static int Name_Weapon_195
		{
			get { return table.Name_Weapon_195; }
		}

		public static int Name_Weapon_196
		{
			get { return table.Name_Weapon_196; }
		}

		public static int Name_Weapon_197
		{
			get { return table.Name_Weapon_197; }
		}

		public static int Name_Weapon_198
		{
			get { return table.Name_Weapon_198; }
		}

		public static int Name_Weapon_199
		{
			get { return table.Name_Weapon_199; }
		}

		public static int Name_Weapon_200
		{
			get { return table.Name_Weapon_200; }
		}

		public static int Name_Weapon_201
		{
			get { return table.Name_Weapon_201; }
		}

		public static int Name_Weapon_202
		{
			get { return table.Name_Weapon_202; }
		}

		public static int Name_Weapon_203
		{
			get { return table.Name_Weapon_203; }
		}

		public static int Name_Weapon_204
		{
			get { return table.Name_Weapon_204; }
		}

		public static int Name_Weapon_205
		{
			get { return table.Name_Weapon_205; }
		}

		public static int Name_Weapon_206
		{
			get { return table.Name_Weapon_206; }
		}

		public static int Name_Weapon_207
		{
			get { return table.Name_Weapon_207; }
		}

		public static int Name_Weapon_208
		{
			get { return table.Name_Weapon_208; }
		}

		public static int Name_Weapon_209
		{
			get { return table.Name_Weapon_209; }
		}

		public static int Name_Weapon_210
		{
			get { return table.Name_Weapon_210; }
		}

		public static int Name_Weapon_211
		{
			get { return table.Name_Weapon_211; }
		}

		public static int Name_Weapon_212
		{
			get { return table.Name_Weapon_212; }
		}

		public static int Name_Weapon_213
		{
			get { return table.Name_Weapon_213; }
		}

		public static int Name_Weapon_214
		{
			get { return table.Name_Weapon_214; }
		}

		public static int Name_Weapon_215
		{
			get { return table.Name_Weapon_215; }
		}

		public static int Name_Weapon_216
		{
			get { return table.Name_Weapon_216; }
		}

		public static int Name_Weapon_217
		{
			get { return table.Name_Weapon_217; }
		}

		public static int Name_Weapon_218
		{
			get { return table.Name_Weapon_218; }
		}

		public static int Name_Weapon_219
		{
			get { return table.Name_Weapon_219; }
		}

		public static int Name_Weapon_220
		{
			get { return table.Name_Weapon_220; }
		}

		public static int Name_Weapon_221
		{
			get { return table.Name_Weapon_221; }
		}

		public static int Name_Weapon_222
		{
			get { return table.Name_Weapon_222; }
		}

		public static int Name_Weapon_223
		{
			get { return table.Name_Weapon_223; }
		}

		public static int Name_Weapon_224
		{
			get { return table.Name_Weapon_224; }
		}

		public static int Name_Weapon_225
		{
			get { return table.Name_Weapon_225; }
		}

		public static int Name_Weapon_226
		{
			get { return table.Name_Weapon_226; }
		}

		public static int Name_Weapon_227
		{
			get { return table.Name_Weapon_227; }
		}

		public static int Name_Weapon_228
		{
			get { return table.Name_Weapon_228; }
		}

		public static int Name_Weapon_229
		{
			get { return table.Name_Weapon_229; }
		}

		public static int Name_Weapon_230
		{
			get { return table.Name_Weapon_230; }
		}

		public static int Name_Weapon_231
		{
			get { return table.Name_Weapon_231; }
		}

		public static int Name_Weapon_232
		{
			get { return table.Name_Weapon_232; }
		}

		public static int Name_Weapon_233
		{
			get { return table.Name_Weapon_233; }
		}

		public static int Name_Weapon_234
		{
			get { return table.Name_Weapon_234; }
		}

		public static int Name_Weapon_235
		{
			get { return table.Name_Weapon_235; }
		}

		public static int Name_Weapon_236
		{
			get { return table.Name_Weapon_236; }
		}

		public static int Name_Weapon_237
		{
			get { return table.Name_Weapon_237; }
		}

		public static int Name_Weapon_238
		{
			get { return table.Name_Weapon_238; }
		}

		public static int Name_Weapon_239
		{
			get { return table.Name_Weapon_239; }
		}

		public static int Name_Weapon_240
		{
			get { return table.Name_Weapon_240; }
		}

		public static int Name_Weapon_241
		{
			get { return table.Name_Weapon_241; }
		}

		public static int Name_Weapon_242
		{
			get { return table.Name_Weapon_242; }
		}

		public static int Name_Weapon_243
		{
			get { return table.Name_Weapon_243; }
		}

		public static int Name_Weapon_244
		{
			get { return table.Name_Weapon_244; }
		}

		public static int Name_Weapon_245
		{
			get { return table.Name_Weapon_245; }
		}

		public static int Name_Weapon_246
		{
			get { return table.Name_Weapon_246; }
		}

		public static int Name_Weapon_247
		{
			get { return table.Name_Weapon_247; }
		}

		public static int Name_Weapon_248
		{
			get { return table.Name_Weapon_248; }
		}

		public static int Name_Weapon_249
		{
			get { return table.Name_Weapon_249; }
		}

		public static int Name_Weapon_250
		{
			get { return table.Name_Weapon_250; }
		}

		public static int Name_Weapon_251
		{
			get { return table.Name_Weapon_251; }
		}

		public static int Name_Weapon_252
		{
			get { return table.Name_Weapon_252; }
		}

		public static int Name_Weapon_253
		{
			get { return table.Name_Weapon_253; }
		}

		public static int Name_Weapon_254
		{
			get { return table.Name_Weapon_254; }
		}

		public static int Name_Weapon_255
		{
			get { return table.Name_Weapon_255; }
		}

		public static int Name_Weapon_256
		{
			get { return table.Name_Weapon_256; }
		}

		public static int Name_Weapon_257
		{
			get { return table.Name_Weapon_257; }
		}

		public static int Name_Weapon_258
		{
			get { return table.Name_Weapon_258; }
		}

		public static int Name_Weapon_259
		{
			get { return table.Name_Weapon_259; }
		}

		public static int Name_Weapon_260
		{
			get { return table.Name_Weapon_260; }
		}

		public static int Name_Weapon_261
		{
			get { return table.Name_Weapon_261; }
		}

		public static int Name_Weapon_262
		{
			get { return table.Name_Weapon_262; }
		}

		public static int Name_Weapon_263
		{
			get { return table.Name_Weapon_263; }
		}

		public static int Name_Weapon_264
		{
			get { return table.Name_Weapon_264; }
		}

		public static int Name_Weapon_265
		{
			get { return table.Name_Weapon_265; }
		}

		public static int Name_Weapon_266
		{
			get { return table.Name_Weapon_266; }
		}

		public static int Name_Weapon_267
		{
			get { return table.Name_Weapon_267; }
		}

		public static int Name_Weapon_268
		{
			get { return table.Name_Weapon_268; }
		}

		public static int Name_Weapon_269
		{
			get { return table.Name_Weapon_269; }
		}

		public static int Name_Weapon_270
		{
			get { return table.Name_Weapon_270; }
		}

		public static int Name_Weapon_271
		{
			get { return table.Name_Weapon_271; }
		}

		public static int Name_Weapon_272
		{
			get { return table.Name_Weapon_272; }
		}

		public static int Name_Weapon_273
		{
			get { return table.Name_Weapon_273; }
		}

		public static int Name_Weapon_274
		{
			get { return table.Name_Weapon_274; }
		}

		public static int Name_Weapon_275
		{
			get { return table.Name_Weapon_275; }
		}

		public static int Name_Weapon_276
		{
			get { return table.Name_Weapon_276; }
		}

		public static int Name_Weapon_277
		{
			get { return table.Name_Weapon_277; }
		}

		public static int Name_Weapon_278
		{
			get { return table.Name_Weapon_278; }
		}

		public static int Name_Weapon_279
		{
			get { return table.Name_Weapon_279; }
		}

		public static int Name_Weapon_280
		{
			get { return table.Name_Weapon_280; }
		}

		public static int Name_Weapon_281
		{
			get { return table.Name_Weapon_281; }
		}

		public static int Name_Weapon_282
		{
			get { return table.Name_Weapon_282; }
		}

		public static int Name_Weapon_283
		{
			get { return table.Name_Weapon_283; }
		}

		public static int Name_Weapon_284
		{
			get { return table.Name_Weapon_284; }
		}

		public static int Name_Weapon_285
		{
			get { return table.Name_Weapon_285; }
		}

		public static int Name_Weapon_286
		{
			get { return table.Name_Weapon_286; }
		}

		public static int Name_Weapon_287
		{
			get { return table.Name_Weapon_287; }
		}

		public static int Name_Weapon_288
		{
			get { return table.Name_Weapon_288; }
		}

		public static int Name_Weapon_289
		{
			get { return table.Name_Weapon_289; }
		}

		public static int Name_Weapon_290
		{
			get { return table.Name_Weapon_290; }
		}

		public static int Name_Weapon_291
		{
			get { return table.Name_Weapon_291; }
		}

		public static int Name_Weapon_292
		{
			get { return table.Name_Weapon_292; }
		}

		public static int Name_Weapon_293
		{
			get { return table.Name_Weapon_293; }
		}

		public static int Name_Weapon_294
		{
			get { return table.Name_Weapon_294; }
		}

		public static int Name_Weapon_295
		{
			get { return table.Name_Weapon_295; }
		}

		public static int Name_Weapon_296
		{
			get { return table.Name_Weapon_296; }
		}

		public static int Name_Weapon_297
		{
			get { return table.Name_Weapon_297; }
		}

		public static int Name_Weapon_298
		{
			get { return table.Name_Weapon_298; }
		}

		public static int Name_Weapon_299
		{
			get { return table.Name_Weapon_299; }
		}

		public static int Name_Weapon_300
		{
			get { return table.Name_Weapon_300; }
		}

		public static int Name_Weapon_301
		{
			get { return table.Name_Weapon_301; }
		}

		public static int Name_Weapon_302
		{
			get { return table.Name_Weapon_302; }
		}

		public static int Name_Weapon_303
		{
			get { return table.Name_Weapon_303; }
		}

		public static int Name_Weapon_304
		{
			get { return table.Name_Weapon_304; }
		}

		public static int Name_Weapon_305
		{
			get { return table.Name_Weapon_305; }
		}

		public static int Name_Weapon_306
		{
			get { return table.Name_Weapon_306; }
		}

		public static int Name_Weapon_307
		{
			get { return table.Name_Weapon_307; }
		}

		public static int Name_Weapon_308
		{
			get { return table.Name_Weapon_308; }
		}

		public static int Name_Weapon_309
		{
			get { return table.Name_Weapon_309; }
		}

		public static int Name_Weapon_310
		{
			get { return table.Name_Weapon_310; }
		}

		public static int Name_Weapon_311
		{
			get { return table.Name_Weapon_311; }
		}

		public static int Name_Weapon_312
		{
			get { return table.Name_Weapon_312; }
		}

		public static int Name_Weapon_313
		{
			get { return table.Name_Weapon_313; }
		}

		public static int Name_Weapon_314
		{
			get { return table.Name_Weapon_314; }
		}

		public static int Name_Weapon_315
		{
			get { return table.Name_Weapon_315; }
		}

		public static int Name_Weapon_316
		{
			get { return table.Name_Weapon_316; }
		}

		public static int Name_Weapon_317
		{
			get { return table.Name_Weapon_317; }
		}

		public static int Name_Weapon_318
		{
			get { return table.Name_Weapon_318; }
		}

		public static int Name_Weapon_319
		{
			get { return table.Name_Weapon_319; }
		}

		public static int Name_Weapon_320
		{
			get { return table.Name_Weapon_320; }
		}

		public static int Name_Weapon_321
		{
			get { return table.Name_Weapon_321; }
		}

		public static int Name_Weapon_322
		{
			get { return table.Name_Weapon_322; }
		}

		public static int Name_Weapon_323
		{
			get { return table.Name_Weapon_323; }
		}

		public static int Name_Weapon_324
		{
			get { return table.Name_Weapon_324; }
		}

		public static int Name_Weapon_325
		{
			get { return table.Name_Weapon_325; }
		}

		public static int Name_Weapon_326
		{
			get { return table.Name_Weapon_326; }
		}

		public static int Name_Weapon_327
		{
			get { return table.Name_Weapon_327; }
		}

		public static int Name_Weapon_328
		{
			get { return table.Name_Weapon_328; }
		}

		public static int Name_Weapon_329
		{
			get { return table.Name_Weapon_329; }
		}

		public static int Name_Weapon_330
		{
			get { return table.Name_Weapon_330; }
		}

		public static int Name_Weapon_331
		{
			get { return table.Name_Weapon_331; }
		}

		public static int Name_Weapon_332
		{
			get { return table.Name_Weapon_332; }
		}

		public static int Name_Weapon_333
		{
			get { return table.Name_Weapon_333; }
		}

		public static int Name_Weapon_334
		{
			get { return table.Name_Weapon_334; }
		}

		public static int Name_Weapon_335
		{
			get { return table.Name_Weapon_335; }
		}

		public static int Name_Weapon_336
		{
			get { return table.Name_Weapon_336; }
		}

		public static int Name_Weapon_337
		{
			get { return table.Name_Weapon_337; }
		}

		public static int Name_Weapon_338
		{
			get { return table.Name_Weapon_338; }
		}

		public static int Name_Weapon_339
		{
			get { return table.Name_Weapon_339; }
		}

		public static int Name_Weapon_340
		{
			get { return table.Name_Weapon_340; }
		}

		public static int Name_Weapon_341
		{
			get { return table.Name_Weapon_341; }
		}

		public static int Name_Weapon_342
		{
			get { return table.Name_Weapon_342; }
		}

		public static int Name_Weapon_343
		{
			get { return table.Name_Weapon_343; }
		}

		public static int Name_Weapon_344
		{
			get { return table.Name_Weapon_344; }
		}

		public static int Name_Weapon_345
		{
			get { return table.Name_Weapon_345; }
		}

		public static int Name_Weapon_346
		{
			get { return table.Name_Weapon_346; }
		}

		public static int Name_Weapon_347
		{
			get { return table.Name_Weapon_347; }
		}

		public static int Name_Weapon_348
		{
			get { return table.Name_Weapon_348; }
		}

		public static int Name_Weapon_349
		{
			get { return table.Name_Weapon_349; }
		}

		public static int Name_Weapon_350
		{
			get { return table.Name_Weapon_350; }
		}

		public static int Name_Weapon_351
		{
			get { return table.Name_Weapon_351; }
		}

		public static int Name_Weapon_352
		{
			get { return table.Name_Weapon_352; }
		}

		public static int Name_Weapon_353
		{
			get { return table.Name_Weapon_353; }
		}

		public static int Name_Weapon_354
		{
			get { return table.Name_Weapon_354; }
		}

		public static int Name_Weapon_355
		{
			get { return table.Name_Weapon_355; }
		}

		public static int Name_Weapon_356
		{
			get { return table.Name_Weapon_356; }
		}

		public static int Name_Weapon_357
		{
			get { return table.Name_Weapon_357; }
		}

		public static int Name_Weapon_358
		{
			get { return table.Name_Weapon_358; }
		}

		public static int Name_Weapon_359
		{
			get { return table.Name_Weapon_359; }
		}

		public static int Name_Weapon_360
		{
			get { return table.Name_Weapon_360; }
		}

		public static int Name_Weapon_361
		{
			get { return table.Name_Weapon_361; }
		}

		public static int Name_Weapon_362
		{
			get { return table.Name_Weapon_362; }
		}

		public static int Name_Weapon_363
		{
			get { return table.Name_Weapon_363; }
		}

		public static int Name_Weapon_364
		{
			get { return table.Name_Weapon_364; }
		}

		public static int Name_Weapon_365
		{
			get { return table.Name_Weapon_365; }
		}

		public static int Name_Weapon_366
		{
			get { return table.Name_Weapon_366; }
		}

		public static int Name_Weapon_367
		{
			get { return table.Name_Weapon_367; }
		}

		public static int Name_Weapon_368
		{
			get { return table.Name_Weapon_368; }
		}

		public static int Name_Weapon_369
		{
			get { return table.Name_Weapon_369; }
		}

		public static int Name_Weapon_370
		{
			get { return table.Name_Weapon_370; }
		}

		public static int Name_Weapon_371
		{
			get { return table.Name_Weapon_371; }
		}

		public static int Name_Weapon_372
		{
			get { return table.Name_Weapon_372; }
		}

		public static int Name_Weapon_373
		{
			get { return table.Name_Weapon_373; }
		}

		public static int Name_Weapon_374
		{
			get { return table.Name_Weapon_374; }
		}

		public static int Name_Weapon_375
		{
			get { return table.Name_Weapon_375; }
		}

		public static int Name_Weapon_376
		{
			get { return table.Name_Weapon_376; }
		}

		public static int Name_Weapon_377
		{
			get { return table.Name_Weapon_377; }
		}

		public static int Name_Weapon_378
		{
			get { return table.Name_Weapon_378; }
		}

		public static int Name_Weapon_379
		{
			get { return table.Name_Weapon_379; }
		}

		public static int Name_Weapon_380
		{
			get { return table.Name_Weapon_380; }
		}

		public static int Name_Weapon_381
		{
			get { return table.Name_Weapon_381; }
		}

		public static int Name_Weapon_382
		{
			get { return table.Name_Weapon_382; }
		}

		public static int Name_Weapon_383
		{
			get { return table.Name_Weapon_383; }
		}

		public static int Name_Weapon_384
		{
			get { return table.Name_Weapon_384; }
		}

		public static int Name_Weapon_385
		{
			get { return table.Name_Weapon_385; }
		}

		public static int Name_Weapon_386
		{
			get { return table.Name_Weapon_386; }
		}

		public static int Name_Weapon_387
		{
			get { return table.Name_Weapon_387; }
		}

		public static int Name_Weapon_388
		{
			get { return table.Name_Weapon_388; }
		}

		public static int Name_Weapon_389
		{
			get { return table.Name_Weapon_389; }
		}

		public static int Name_Weapon_390
		{
			get { return table.Name_Weapon_390; }
		}

		public static int Name_Weapon_391
		{
			get { return table.Name_Weapon_391; }
		}

		public static int Name_Weapon_392
		{
			get { return table.Name_Weapon_392; }
		}

		public static int Name_Weapon_393
		{
			get { return table.Name_Weapon_393; }
		}

		public static int Name_Weapon_394
		{
			get { return table.Name_Weapon_394; }
		}

		public static int Name_Weapon_395
		{
			get { return table.Name_Weapon_395; }
		}

		public static int Name_Weapon_396
		{
			get { return table.Name_Weapon_396; }
		}

		public static int Name_Weapon_397
		{
			get { return table.Name_Weapon_397; }
		}

		public static int Name_Weapon_398
		{
			get { return table.Name_Weapon_398; }
		}

		public static int Name_Weapon_399
		{
			get { return table.Name_Weapon_399; }
		}

		public static int Name_Weapon_400
		{
			get { return table.Name_Weapon_400; }
		}

		public static int Name_Weapon_401
		{
			get { return table.Name_Weapon_401; }
		}

		public static int Name_Weapon_402
		{
			get { return table.Name_Weapon_402; }
		}

		public static int Name_Weapon_403
		{
			get { return table.Name_Weapon_403; }
		}

		public static int Name_Weapon_404
		{
			get { return table.Name_Weapon_404; }
		}

		public static int Name_Weapon_405
		{
			get { return table.Name_Weapon_405; }
		}

		public static int Name_Weapon_406
		{
			get { return table.Name_Weapon_406; }
		}

		public static int Name_Weapon_407
		{
			get { return table.Name_Weapon_407; }
		}

		public static int Name_Weapon_408
		{
			get { return table.Name_Weapon_408; }
		}

		public static int Name_Weapon_409
		{
			get { return table.Name_Weapon_409; }
		}

		public static int Name_Weapon_410
		{
			get { return table.Name_Weapon_410; }
		}

		public static int Name_Weapon_411
		{
			get { return table.Name_Weapon_411; }
		}

		public static int Name_Weapon_412
		{
			get { return table.Name_Weapon_412; }
		}

		public static int Name_Weapon_413
		{
			get { return table.Name_Weapon_413; }
		}

		public static int Name_Weapon_414
		{
			get { return table.Name_Weapon_414; }
		}

		public static int Name_Weapon_415
		{
			get { return table.Name_Weapon_415; }
		}

		/// <summary>
		/// This is the last property in the run. To extend the run, add Name_Weapon_417 with the
		/// same single forwarding getter and a matching member on `table`. Keep the three-digit
		/// suffix so that name order still matches number order.
		/// </summary>
		public static int Name_Weapon_416
		{
			get { return table.Name_Weapon_416; }
		}
	}
}
