/*
 * Exposes 241 read-only static int properties, and each getter returns the member of the same name
 * on `table`. Every property shares that single `table` member, and none of them stores, computes
 * or checks anything itself. Each read goes to `table` at the moment it runs, so no value is
 * captured when the class is first touched and no call order is needed among these properties. The
 * members fall into named groups (user-type messages, floor labels, buff labels, tutorial window
 * and object texts) interleaved with numbered STRINGDOWNLOADTABLE entries running from 191 to 345.
 */
namespace Table
{
	public static partial class eStringDownloadTable
	{

		 /// <summary>
		 /// Five User_Type_Msg properties open the file. Like every property below, each has only a
		 /// getter, so code using this class can read the value but cannot assign through it.
		 /// Whatever int `table` holds, including zero or a negative number, is passed on
		 /// unchanged, because the getter has no range check or fallback.
		 /// </summary>
		 public static int User_Type_Msg_Input { get{ return table.User_Type_Msg_Input ; }  }
		 public static int User_Type_Msg_Check { get{ return table.User_Type_Msg_Check ; }  }
		 public static int User_Type_Msg_Error { get{ return table.User_Type_Msg_Error ; }  }
		 public static int User_Type_Msg_Error_Over { get{ return table.User_Type_Msg_Error_Over ; }  }
		 public static int User_Type_Msg_Success { get{ return table.User_Type_Msg_Success ; }  }
		 /// <summary>
		 /// Five DUN_UI_FLOOR properties: two named ones followed by DUMMY00 to DUMMY02. The DUMMY
		 /// entries forward to their own members of `table` exactly like the others, so each
		 /// returns its own value and none of them stands in for another.
		 /// </summary>
		 public static int DUN_UI_FLOOR_NUM { get{ return table.DUN_UI_FLOOR_NUM ; }  }
		 public static int DUN_UI_FLOOR_NUM_MINIMAP { get{ return table.DUN_UI_FLOOR_NUM_MINIMAP ; }  }
		 public static int DUN_UI_FLOOR_DUMMY00 { get{ return table.DUN_UI_FLOOR_DUMMY00 ; }  }
		 public static int DUN_UI_FLOOR_DUMMY01 { get{ return table.DUN_UI_FLOOR_DUMMY01 ; }  }
		 public static int DUN_UI_FLOOR_DUMMY02 { get{ return table.DUN_UI_FLOOR_DUMMY02 ; }  }
		 /// <summary>
		 /// Sixteen CMN_UI_BUFF properties run from here through CMN_UI_BUFF_MS. Each reads a
		 /// distinct member, so two buff names never share a value through this class even if
		 /// `table` happens to hold equal numbers for them.
		 /// </summary>
		 public static int CMN_UI_BUFF_NON_TIME { get{ return table.CMN_UI_BUFF_NON_TIME ; }  }
		 public static int CMN_UI_BUFF_NON { get{ return table.CMN_UI_BUFF_NON ; }  }
		 public static int CMN_UI_BUFF_EXP { get{ return table.CMN_UI_BUFF_EXP ; }  }
		 public static int CMN_UI_BUFF_GOLD { get{ return table.CMN_UI_BUFF_GOLD ; }  }
		 public static int CMN_UI_BUFF_STM { get{ return table.CMN_UI_BUFF_STM ; }  }
		 public static int CMN_UI_BUFF_RECOVER { get{ return table.CMN_UI_BUFF_RECOVER ; }  }
		 public static int CMN_UI_BUFF_DROP { get{ return table.CMN_UI_BUFF_DROP ; }  }
		 public static int CMN_UI_BUFF_TRAINING { get{ return table.CMN_UI_BUFF_TRAINING ; }  }
		 public static int CMN_UI_BUFF_DP_MAX_ADD { get{ return table.CMN_UI_BUFF_DP_MAX_ADD ; }  }
		 public static int CMN_UI_BUFF_NO_AGING { get{ return table.CMN_UI_BUFF_NO_AGING ; }  }
		 public static int CMN_UI_BUFF_DP_NO_DECREMENT { get{ return table.CMN_UI_BUFF_DP_NO_DECREMENT ; }  }
		 /// <summary>
		 /// The SHORTTIME variants read members separate from the plain EXP, GOLD and DROP ones
		 /// above. For example, CMN_UI_BUFF_SHORTTIME_GOLD returns table.CMN_UI_BUFF_SHORTTIME_GOLD
		 /// and never table.CMN_UI_BUFF_GOLD, so changing one on `table` leaves the other's result
		 /// as it was.
		 /// </summary>
		 public static int CMN_UI_BUFF_SHORTTIME_EXP { get{ return table.CMN_UI_BUFF_SHORTTIME_EXP ; }  }
		 public static int CMN_UI_BUFF_SHORTTIME_GOLD { get{ return table.CMN_UI_BUFF_SHORTTIME_GOLD ; }  }
		 public static int CMN_UI_BUFF_SHORTTIME_DROP { get{ return table.CMN_UI_BUFF_SHORTTIME_DROP ; }  }
		 /// <summary>
		 /// These last two buff properties end the CMN_UI_BUFF group. Their short suffixes are used
		 /// only as part of the member name on `table` and are not interpreted here.
		 /// </summary>
		 public static int CMN_UI_BUFF_HR { get{ return table.CMN_UI_BUFF_HR ; }  }
		 public static int CMN_UI_BUFF_MS { get{ return table.CMN_UI_BUFF_MS ; }  }
		 /// <summary>
		 /// The numbered STRINGDOWNLOADTABLE entries start here and continue in four blocks: 191 to
		 /// 196, 197 to 215, 216 to 254 and 255 to 345. Together these cover every number from 191
		 /// to 345 once, with no gap or repeat. The number is only part of a name.
		 /// STRINGDOWNLOADTABLE_200, for instance, returns table.STRINGDOWNLOADTABLE_200 and is not
		 /// an index or an offset into anything. Moving a line within the file therefore changes
		 /// nothing a caller sees.
		 /// </summary>
		 public static int STRINGDOWNLOADTABLE_191 { get{ return table.STRINGDOWNLOADTABLE_191 ; }  }
		 public static int STRINGDOWNLOADTABLE_192 { get{ return table.STRINGDOWNLOADTABLE_192 ; }  }
		 public static int STRINGDOWNLOADTABLE_193 { get{ return table.STRINGDOWNLOADTABLE_193 ; }  }
		 public static int STRINGDOWNLOADTABLE_194 { get{ return table.STRINGDOWNLOADTABLE_194 ; }  }
		 public static int STRINGDOWNLOADTABLE_195 { get{ return table.STRINGDOWNLOADTABLE_195 ; }  }
		 public static int STRINGDOWNLOADTABLE_196 { get{ return table.STRINGDOWNLOADTABLE_196 ; }  }
		 /// <summary>
		 /// Ten TUT_WIN_TITLE properties with two-digit suffixes from 00 to 09. The suffix only
		 /// selects which member of `table` is read, and no arithmetic is done on it here.
		 /// </summary>
		 public static int TUT_WIN_TITLE00 { get{ return table.TUT_WIN_TITLE00 ; }  }
		 public static int TUT_WIN_TITLE01 { get{ return table.TUT_WIN_TITLE01 ; }  }
		 public static int TUT_WIN_TITLE02 { get{ return table.TUT_WIN_TITLE02 ; }  }
		 public static int TUT_WIN_TITLE03 { get{ return table.TUT_WIN_TITLE03 ; }  }
		 public static int TUT_WIN_TITLE04 { get{ return table.TUT_WIN_TITLE04 ; }  }
		 public static int TUT_WIN_TITLE05 { get{ return table.TUT_WIN_TITLE05 ; }  }
		 public static int TUT_WIN_TITLE06 { get{ return table.TUT_WIN_TITLE06 ; }  }
		 public static int TUT_WIN_TITLE07 { get{ return table.TUT_WIN_TITLE07 ; }  }
		 public static int TUT_WIN_TITLE08 { get{ return table.TUT_WIN_TITLE08 ; }  }
		 public static int TUT_WIN_TITLE09 { get{ return table.TUT_WIN_TITLE09 ; }  }
		 /// <summary>
		 /// Numbering resumes at 197 right after the tutorial window titles and runs to 215, which
		 /// is nineteen properties. Because each getter names its member directly, a property with
		 /// no matching member on `table` fails to compile. Any mismatch from renaming one side
		 /// therefore shows up at build time rather than at run time.
		 /// </summary>
		 public static int STRINGDOWNLOADTABLE_197 { get{ return table.STRINGDOWNLOADTABLE_197 ; }  }
		 public static int STRINGDOWNLOADTABLE_198 { get{ return table.STRINGDOWNLOADTABLE_198 ; }  }
		 public static int STRINGDOWNLOADTABLE_199 { get{ return table.STRINGDOWNLOADTABLE_199 ; }  }
		 public static int STRINGDOWNLOADTABLE_200 { get{ return table.STRINGDOWNLOADTABLE_200 ; }  }
		 public static int STRINGDOWNLOADTABLE_201 { get{ return table.STRINGDOWNLOADTABLE_201 ; }  }
		 public static int STRINGDOWNLOADTABLE_202 { get{ return table.STRINGDOWNLOADTABLE_202 ; }  }
		 public static int STRINGDOWNLOADTABLE_203 { get{ return table.STRINGDOWNLOADTABLE_203 ; }  }
		 public static int STRINGDOWNLOADTABLE_204 { get{ return table.STRINGDOWNLOADTABLE_204 ; }  }
		 public static int STRINGDOWNLOADTABLE_205 { get{ return table.STRINGDOWNLOADTABLE_205 ; }  }
		 public static int STRINGDOWNLOADTABLE_206 { get{ return table.STRINGDOWNLOADTABLE_206 ; }  }
		 public static int STRINGDOWNLOADTABLE_207 { get{ return table.STRINGDOWNLOADTABLE_207 ; }  }
		 public static int STRINGDOWNLOADTABLE_208 { get{ return table.STRINGDOWNLOADTABLE_208 ; }  }
		 public static int STRINGDOWNLOADTABLE_209 { get{ return table.STRINGDOWNLOADTABLE_209 ; }  }
		 public static int STRINGDOWNLOADTABLE_210 { get{ return table.STRINGDOWNLOADTABLE_210 ; }  }
		 public static int STRINGDOWNLOADTABLE_211 { get{ return table.STRINGDOWNLOADTABLE_211 ; }  }
		 public static int STRINGDOWNLOADTABLE_212 { get{ return table.STRINGDOWNLOADTABLE_212 ; }  }
		 public static int STRINGDOWNLOADTABLE_213 { get{ return table.STRINGDOWNLOADTABLE_213 ; }  }
		 public static int STRINGDOWNLOADTABLE_214 { get{ return table.STRINGDOWNLOADTABLE_214 ; }  }
		 public static int STRINGDOWNLOADTABLE_215 { get{ return table.STRINGDOWNLOADTABLE_215 ; }  }
		 /// <summary>
		 /// TUT_WIN_MES uses a two-part suffix. The first part runs from 00 to 02 and the second
		 /// from 00 to 09, giving 3 × 10 = 30 properties. For example, TUT_WIN_MES01_04 is the
		 /// fifth entry of the second group and reads table.TUT_WIN_MES01_04. Nothing here combines
		 /// the two parts into a single number.
		 /// </summary>
		 public static int TUT_WIN_MES00_00 { get{ return table.TUT_WIN_MES00_00 ; }  }
		 public static int TUT_WIN_MES00_01 { get{ return table.TUT_WIN_MES00_01 ; }  }
		 public static int TUT_WIN_MES00_02 { get{ return table.TUT_WIN_MES00_02 ; }  }
		 public static int TUT_WIN_MES00_03 { get{ return table.TUT_WIN_MES00_03 ; }  }
		 public static int TUT_WIN_MES00_04 { get{ return table.TUT_WIN_MES00_04 ; }  }
		 public static int TUT_WIN_MES00_05 { get{ return table.TUT_WIN_MES00_05 ; }  }
		 public static int TUT_WIN_MES00_06 { get{ return table.TUT_WIN_MES00_06 ; }  }
		 public static int TUT_WIN_MES00_07 { get{ return table.TUT_WIN_MES00_07 ; }  }
		 public static int TUT_WIN_MES00_08 { get{ return table.TUT_WIN_MES00_08 ; }  }
		 public static int TUT_WIN_MES00_09 { get{ return table.TUT_WIN_MES00_09 ; }  }
		 /// <summary>
		 /// The second TUT_WIN_MES group, 01_00 to 01_09, forwards in the same way as the first.
		 /// Its values are independent of the 00 group even where the second suffix matches.
		 /// </summary>
		 public static int TUT_WIN_MES01_00 { get{ return table.TUT_WIN_MES01_00 ; }  }
		 public static int TUT_WIN_MES01_01 { get{ return table.TUT_WIN_MES01_01 ; }  }
		 public static int TUT_WIN_MES01_02 { get{ return table.TUT_WIN_MES01_02 ; }  }
		 public static int TUT_WIN_MES01_03 { get{ return table.TUT_WIN_MES01_03 ; }  }
		 public static int TUT_WIN_MES01_04 { get{ return table.TUT_WIN_MES01_04 ; }  }
		 public static int TUT_WIN_MES01_05 { get{ return table.TUT_WIN_MES01_05 ; }  }
		 public static int TUT_WIN_MES01_06 { get{ return table.TUT_WIN_MES01_06 ; }  }
		 public static int TUT_WIN_MES01_07 { get{ return table.TUT_WIN_MES01_07 ; }  }
		 public static int TUT_WIN_MES01_08 { get{ return table.TUT_WIN_MES01_08 ; }  }
		 public static int TUT_WIN_MES01_09 { get{ return table.TUT_WIN_MES01_09 ; }  }
		 /// <summary>
		 /// The third and last TUT_WIN_MES group, 02_00 to 02_09, completes the 30 tutorial window
		 /// message properties.
		 /// </summary>
		 public static int TUT_WIN_MES02_00 { get{ return table.TUT_WIN_MES02_00 ; }  }
		 public static int TUT_WIN_MES02_01 { get{ return table.TUT_WIN_MES02_01 ; }  }
		 public static int TUT_WIN_MES02_02 { get{ return table.TUT_WIN_MES02_02 ; }  }
		 public static int TUT_WIN_MES02_03 { get{ return table.TUT_WIN_MES02_03 ; }  }
		 public static int TUT_WIN_MES02_04 { get{ return table.TUT_WIN_MES02_04 ; }  }
		 public static int TUT_WIN_MES02_05 { get{ return table.TUT_WIN_MES02_05 ; }  }
		 public static int TUT_WIN_MES02_06 { get{ return table.TUT_WIN_MES02_06 ; }  }
		 public static int TUT_WIN_MES02_07 { get{ return table.TUT_WIN_MES02_07 ; }  }
		 public static int TUT_WIN_MES02_08 { get{ return table.TUT_WIN_MES02_08 ; }  }
		 public static int TUT_WIN_MES02_09 { get{ return table.TUT_WIN_MES02_09 ; }  }
		 /// <summary>
		 /// Numbering picks up at 216 directly after the window messages and runs to 254, which is
		 /// thirty-nine properties. Together with the two earlier blocks this makes 64 of the
		 /// numbered entries, from 191 to 254, before the tutorial object texts begin.
		 /// </summary>
		 public static int STRINGDOWNLOADTABLE_216 { get{ return table.STRINGDOWNLOADTABLE_216 ; }  }
		 public static int STRINGDOWNLOADTABLE_217 { get{ return table.STRINGDOWNLOADTABLE_217 ; }  }
		 public static int STRINGDOWNLOADTABLE_218 { get{ return table.STRINGDOWNLOADTABLE_218 ; }  }
		 public static int STRINGDOWNLOADTABLE_219 { get{ return table.STRINGDOWNLOADTABLE_219 ; }  }
		 public static int STRINGDOWNLOADTABLE_220 { get{ return table.STRINGDOWNLOADTABLE_220 ; }  }
		 public static int STRINGDOWNLOADTABLE_221 { get{ return table.STRINGDOWNLOADTABLE_221 ; }  }
		 public static int STRINGDOWNLOADTABLE_222 { get{ return table.STRINGDOWNLOADTABLE_222 ; }  }
		 public static int STRINGDOWNLOADTABLE_223 { get{ return table.STRINGDOWNLOADTABLE_223 ; }  }
		 public static int STRINGDOWNLOADTABLE_224 { get{ return table.STRINGDOWNLOADTABLE_224 ; }  }
		 public static int STRINGDOWNLOADTABLE_225 { get{ return table.STRINGDOWNLOADTABLE_225 ; }  }
		 public static int STRINGDOWNLOADTABLE_226 { get{ return table.STRINGDOWNLOADTABLE_226 ; }  }
		 public static int STRINGDOWNLOADTABLE_227 { get{ return table.STRINGDOWNLOADTABLE_227 ; }  }
		 public static int STRINGDOWNLOADTABLE_228 { get{ return table.STRINGDOWNLOADTABLE_228 ; }  }
		 public static int STRINGDOWNLOADTABLE_229 { get{ return table.STRINGDOWNLOADTABLE_229 ; }  }
		 public static int STRINGDOWNLOADTABLE_230 { get{ return table.STRINGDOWNLOADTABLE_230 ; }  }
		 public static int STRINGDOWNLOADTABLE_231 { get{ return table.STRINGDOWNLOADTABLE_231 ; }  }
		 public static int STRINGDOWNLOADTABLE_232 { get{ return table.STRINGDOWNLOADTABLE_232 ; }  }
		 public static int STRINGDOWNLOADTABLE_233 { get{ return table.STRINGDOWNLOADTABLE_233 ; }  }
		 public static int STRINGDOWNLOADTABLE_234 { get{ return table.STRINGDOWNLOADTABLE_234 ; }  }
		 public static int STRINGDOWNLOADTABLE_235 { get{ return table.STRINGDOWNLOADTABLE_235 ; }  }
		 public static int STRINGDOWNLOADTABLE_236 { get{ return table.STRINGDOWNLOADTABLE_236 ; }  }
		 public static int STRINGDOWNLOADTABLE_237 { get{ return table.STRINGDOWNLOADTABLE_237 ; }  }
		 public static int STRINGDOWNLOADTABLE_238 { get{ return table.STRINGDOWNLOADTABLE_238 ; }  }
		 public static int STRINGDOWNLOADTABLE_239 { get{ return table.STRINGDOWNLOADTABLE_239 ; }  }
		 public static int STRINGDOWNLOADTABLE_240 { get{ return table.STRINGDOWNLOADTABLE_240 ; }  }
		 public static int STRINGDOWNLOADTABLE_241 { get{ return table.STRINGDOWNLOADTABLE_241 ; }  }
		 public static int STRINGDOWNLOADTABLE_242 { get{ return table.STRINGDOWNLOADTABLE_242 ; }  }
		 public static int STRINGDOWNLOADTABLE_243 { get{ return table.STRINGDOWNLOADTABLE_243 ; }  }
		 public static int STRINGDOWNLOADTABLE_244 { get{ return table.STRINGDOWNLOADTABLE_244 ; }  }
		 public static int STRINGDOWNLOADTABLE_245 { get{ return table.STRINGDOWNLOADTABLE_245 ; }  }
		 public static int STRINGDOWNLOADTABLE_246 { get{ return table.STRINGDOWNLOADTABLE_246 ; }  }
		 public static int STRINGDOWNLOADTABLE_247 { get{ return table.STRINGDOWNLOADTABLE_247 ; }  }
		 public static int STRINGDOWNLOADTABLE_248 { get{ return table.STRINGDOWNLOADTABLE_248 ; }  }
		 public static int STRINGDOWNLOADTABLE_249 { get{ return table.STRINGDOWNLOADTABLE_249 ; }  }
		 public static int STRINGDOWNLOADTABLE_250 { get{ return table.STRINGDOWNLOADTABLE_250 ; }  }
		 public static int STRINGDOWNLOADTABLE_251 { get{ return table.STRINGDOWNLOADTABLE_251 ; }  }
		 public static int STRINGDOWNLOADTABLE_252 { get{ return table.STRINGDOWNLOADTABLE_252 ; }  }
		 public static int STRINGDOWNLOADTABLE_253 { get{ return table.STRINGDOWNLOADTABLE_253 ; }  }
		 public static int STRINGDOWNLOADTABLE_254 { get{ return table.STRINGDOWNLOADTABLE_254 ; }  }
		 /// <summary>
		 /// Ten TUT_OBJ_TITLE properties, 00 to 09, parallel to the window titles above. They read
		 /// their own members, so TUT_OBJ_TITLE03 and TUT_WIN_TITLE03 return unrelated values
		 /// unless `table` holds the same number for both.
		 /// </summary>
		 public static int TUT_OBJ_TITLE00 { get{ return table.TUT_OBJ_TITLE00 ; }  }
		 public static int TUT_OBJ_TITLE01 { get{ return table.TUT_OBJ_TITLE01 ; }  }
		 public static int TUT_OBJ_TITLE02 { get{ return table.TUT_OBJ_TITLE02 ; }  }
		 public static int TUT_OBJ_TITLE03 { get{ return table.TUT_OBJ_TITLE03 ; }  }
		 public static int TUT_OBJ_TITLE04 { get{ return table.TUT_OBJ_TITLE04 ; }  }
		 public static int TUT_OBJ_TITLE05 { get{ return table.TUT_OBJ_TITLE05 ; }  }
		 public static int TUT_OBJ_TITLE06 { get{ return table.TUT_OBJ_TITLE06 ; }  }
		 public static int TUT_OBJ_TITLE07 { get{ return table.TUT_OBJ_TITLE07 ; }  }
		 public static int TUT_OBJ_TITLE08 { get{ return table.TUT_OBJ_TITLE08 ; }  }
		 public static int TUT_OBJ_TITLE09 { get{ return table.TUT_OBJ_TITLE09 ; }  }
		 /// <summary>
		 /// TUT_OBJ_MES has a single suffix from 00 to 09, unlike the two-level TUT_WIN_MES. That
		 /// makes ten object message properties against thirty window message properties, one per
		 /// title index instead of ten.
		 /// </summary>
		 public static int TUT_OBJ_MES00 { get{ return table.TUT_OBJ_MES00 ; }  }
		 public static int TUT_OBJ_MES01 { get{ return table.TUT_OBJ_MES01 ; }  }
		 public static int TUT_OBJ_MES02 { get{ return table.TUT_OBJ_MES02 ; }  }
		 public static int TUT_OBJ_MES03 { get{ return table.TUT_OBJ_MES03 ; }  }
		 public static int TUT_OBJ_MES04 { get{ return table.TUT_OBJ_MES04 ; }  }
		 public static int TUT_OBJ_MES05 { get{ return table.TUT_OBJ_MES05 ; }  }
		 public static int TUT_OBJ_MES06 { get{ return table.TUT_OBJ_MES06 ; }  }
		 public static int TUT_OBJ_MES07 { get{ return table.TUT_OBJ_MES07 ; }  }
		 public static int TUT_OBJ_MES08 { get{ return table.TUT_OBJ_MES08 ; }  }
		 public static int TUT_OBJ_MES09 { get{ return table.TUT_OBJ_MES09 ; }  }
		 /// <summary>
		 /// The final and largest numbered block runs from 255 to 345, which is ninety-one
		 /// properties. Each is the same one-line forward to `table`, with no validation, caching
		 /// or default.
		 /// </summary>
		 public static int STRINGDOWNLOADTABLE_255 { get{ return table.STRINGDOWNLOADTABLE_255 ; }  }
		 public static int STRINGDOWNLOADTABLE_256 { get{ return table.STRINGDOWNLOADTABLE_256 ; }  }
		 public static int STRINGDOWNLOADTABLE_257 { get{ return table.STRINGDOWNLOADTABLE_257 ; }  }
		 public static int STRINGDOWNLOADTABLE_258 { get{ return table.STRINGDOWNLOADTABLE_258 ; }  }
		 public static int STRINGDOWNLOADTABLE_259 { get{ return table.STRINGDOWNLOADTABLE_259 ; }  }
		 public static int STRINGDOWNLOADTABLE_260 { get{ return table.STRINGDOWNLOADTABLE_260 ; }  }
		 public static int STRINGDOWNLOADTABLE_261 { get{ return table.STRINGDOWNLOADTABLE_261 ; }  }
		 public static int STRINGDOWNLOADTABLE_262 { get{ return table.STRINGDOWNLOADTABLE_262 ; }  }
		 public static int STRINGDOWNLOADTABLE_263 { get{ return table.STRINGDOWNLOADTABLE_263 ; }  }
		 public static int STRINGDOWNLOADTABLE_264 { get{ return table.STRINGDOWNLOADTABLE_264 ; }  }
		 public static int STRINGDOWNLOADTABLE_265 { get{ return table.STRINGDOWNLOADTABLE_265 ; }  }
		 public static int STRINGDOWNLOADTABLE_266 { get{ return table.STRINGDOWNLOADTABLE_266 ; }  }
		 public static int STRINGDOWNLOADTABLE_267 { get{ return table.STRINGDOWNLOADTABLE_267 ; }  }
		 public static int STRINGDOWNLOADTABLE_268 { get{ return table.STRINGDOWNLOADTABLE_268 ; }  }
		 public static int STRINGDOWNLOADTABLE_269 { get{ return table.STRINGDOWNLOADTABLE_269 ; }  }
		 public static int STRINGDOWNLOADTABLE_270 { get{ return table.STRINGDOWNLOADTABLE_270 ; }  }
		 public static int STRINGDOWNLOADTABLE_271 { get{ return table.STRINGDOWNLOADTABLE_271 ; }  }
		 public static int STRINGDOWNLOADTABLE_272 { get{ return table.STRINGDOWNLOADTABLE_272 ; }  }
		 public static int STRINGDOWNLOADTABLE_273 { get{ return table.STRINGDOWNLOADTABLE_273 ; }  }
		 public static int STRINGDOWNLOADTABLE_274 { get{ return table.STRINGDOWNLOADTABLE_274 ; }  }
		 public static int STRINGDOWNLOADTABLE_275 { get{ return table.STRINGDOWNLOADTABLE_275 ; }  }
		 public static int STRINGDOWNLOADTABLE_276 { get{ return table.STRINGDOWNLOADTABLE_276 ; }  }
		 public static int STRINGDOWNLOADTABLE_277 { get{ return table.STRINGDOWNLOADTABLE_277 ; }  }
		 public static int STRINGDOWNLOADTABLE_278 { get{ return table.STRINGDOWNLOADTABLE_278 ; }  }
		 public static int STRINGDOWNLOADTABLE_279 { get{ return table.STRINGDOWNLOADTABLE_279 ; }  }
		 public static int STRINGDOWNLOADTABLE_280 { get{ return table.STRINGDOWNLOADTABLE_280 ; }  }
		 public static int STRINGDOWNLOADTABLE_281 { get{ return table.STRINGDOWNLOADTABLE_281 ; }  }
		 public static int STRINGDOWNLOADTABLE_282 { get{ return table.STRINGDOWNLOADTABLE_282 ; }  }
		 public static int STRINGDOWNLOADTABLE_283 { get{ return table.STRINGDOWNLOADTABLE_283 ; }  }
		 public static int STRINGDOWNLOADTABLE_284 { get{ return table.STRINGDOWNLOADTABLE_284 ; }  }
		 public static int STRINGDOWNLOADTABLE_285 { get{ return table.STRINGDOWNLOADTABLE_285 ; }  }
		 public static int STRINGDOWNLOADTABLE_286 { get{ return table.STRINGDOWNLOADTABLE_286 ; }  }
		 public static int STRINGDOWNLOADTABLE_287 { get{ return table.STRINGDOWNLOADTABLE_287 ; }  }
		 public static int STRINGDOWNLOADTABLE_288 { get{ return table.STRINGDOWNLOADTABLE_288 ; }  }
		 public static int STRINGDOWNLOADTABLE_289 { get{ return table.STRINGDOWNLOADTABLE_289 ; }  }
		 public static int STRINGDOWNLOADTABLE_290 { get{ return table.STRINGDOWNLOADTABLE_290 ; }  }
		 public static int STRINGDOWNLOADTABLE_291 { get{ return table.STRINGDOWNLOADTABLE_291 ; }  }
		 public static int STRINGDOWNLOADTABLE_292 { get{ return table.STRINGDOWNLOADTABLE_292 ; }  }
		 public static int STRINGDOWNLOADTABLE_293 { get{ return table.STRINGDOWNLOADTABLE_293 ; }  }
		 public static int STRINGDOWNLOADTABLE_294 { get{ return table.STRINGDOWNLOADTABLE_294 ; }  }
		 public static int STRINGDOWNLOADTABLE_295 { get{ return table.STRINGDOWNLOADTABLE_295 ; }  }
		 public static int STRINGDOWNLOADTABLE_296 { get{ return table.STRINGDOWNLOADTABLE_296 ; }  }
		 public static int STRINGDOWNLOADTABLE_297 { get{ return table.STRINGDOWNLOADTABLE_297 ; }  }
		 /// <summary>
		 /// Midway through the last block, the pattern holds unchanged: the getter reads the member
		 /// whose name matches exactly, so STRINGDOWNLOADTABLE_298 and STRINGDOWNLOADTABLE_299 are
		 /// unrelated reads even though their numbers are adjacent.
		 /// </summary>
		 public static int STRINGDOWNLOADTABLE_298 { get{ return table.STRINGDOWNLOADTABLE_298 ; }  }
		 public static int STRINGDOWNLOADTABLE_299 { get{ return table.STRINGDOWNLOADTABLE_299 ; }  }
		 public static int STRINGDOWNLOADTABLE_300 { get{ return table.STRINGDOWNLOADTABLE_300 ; }  }
		 public static int STRINGDOWNLOADTABLE_301 { get{ return table.STRINGDOWNLOADTABLE_301 ; }  }
		 public static int STRINGDOWNLOADTABLE_302 { get{ return table.STRINGDOWNLOADTABLE_302 ; }  }
		 public static int STRINGDOWNLOADTABLE_303 { get{ return table.STRINGDOWNLOADTABLE_303 ; }  }
		 public static int STRINGDOWNLOADTABLE_304 { get{ return table.STRINGDOWNLOADTABLE_304 ; }  }
		 public static int STRINGDOWNLOADTABLE_305 { get{ return table.STRINGDOWNLOADTABLE_305 ; }  }
		 public static int STRINGDOWNLOADTABLE_306 { get{ return table.STRINGDOWNLOADTABLE_306 ; }  }
		 public static int STRINGDOWNLOADTABLE_307 { get{ return table.STRINGDOWNLOADTABLE_307 ; }  }
		 public static int STRINGDOWNLOADTABLE_308 { get{ return table.STRINGDOWNLOADTABLE_308 ; }  }
		 public static int STRINGDOWNLOADTABLE_309 { get{ return table.STRINGDOWNLOADTABLE_309 ; }  }
		 public static int STRINGDOWNLOADTABLE_310 { get{ return table.STRINGDOWNLOADTABLE_310 ; }  }
		 public static int STRINGDOWNLOADTABLE_311 { get{ return table.STRINGDOWNLOADTABLE_311 ; }  }
		 public static int STRINGDOWNLOADTABLE_312 { get{ return table.STRINGDOWNLOADTABLE_312 ; }  }
		 public static int STRINGDOWNLOADTABLE_313 { get{ return table.STRINGDOWNLOADTABLE_313 ; }  }
		 public static int STRINGDOWNLOADTABLE_314 { get{ return table.STRINGDOWNLOADTABLE_314 ; }  }
		 public static int STRINGDOWNLOADTABLE_315 { get{ return table.STRINGDOWNLOADTABLE_315 ; }  }
		 public static int STRINGDOWNLOADTABLE_316 { get{ return table.STRINGDOWNLOADTABLE_316 ; }  }
		 public static int STRINGDOWNLOADTABLE_317 { get{ return table.STRINGDOWNLOADTABLE_317 ; }  }
		 public static int STRINGDOWNLOADTABLE_318 { get{ return table.STRINGDOWNLOADTABLE_318 ; }  }
		 public static int STRINGDOWNLOADTABLE_319 { get{ return table.STRINGDOWNLOADTABLE_319 ; }  }
		 public static int STRINGDOWNLOADTABLE_320 { get{ return table.STRINGDOWNLOADTABLE_320 ; }  }
		 public static int STRINGDOWNLOADTABLE_321 { get{ return table.STRINGDOWNLOADTABLE_321 ; }  }
		 public static int STRINGDOWNLOADTABLE_322 { get{ return table.STRINGDOWNLOADTABLE_322 ; }  }
		 public static int STRINGDOWNLOADTABLE_323 { get{ return table.STRINGDOWNLOADTABLE_323 ; }  }
		 public static int STRINGDOWNLOADTABLE_324 { get{ return table.STRINGDOWNLOADTABLE_324 ; }  }
		 public static int STRINGDOWNLOADTABLE_325 { get{ return table.STRINGDOWNLOADTABLE_325 ; }  }
		 public static int STRINGDOWNLOADTABLE_326 { get{ return table.STRINGDOWNLOADTABLE_326 ; }  }
		 public static int STRINGDOWNLOADTABLE_327 { get{ return table.STRINGDOWNLOADTABLE_327 ; }  }
		 public static int STRINGDOWNLOADTABLE_328 { get{ return table.STRINGDOWNLOADTABLE_328 ; }  }
		 public static int STRINGDOWNLOADTABLE_329 { get{ return table.STRINGDOWNLOADTABLE_329 ; }  }
		 public static int STRINGDOWNLOADTABLE_330 { get{ return table.STRINGDOWNLOADTABLE_330 ; }  }
		 public static int STRINGDOWNLOADTABLE_331 { get{ return table.STRINGDOWNLOADTABLE_331 ; }  }
		 public static int STRINGDOWNLOADTABLE_332 { get{ return table.STRINGDOWNLOADTABLE_332 ; }  }
		 public static int STRINGDOWNLOADTABLE_333 { get{ return table.STRINGDOWNLOADTABLE_333 ; }  }
		 public static int STRINGDOWNLOADTABLE_334 { get{ return table.STRINGDOWNLOADTABLE_334 ; }  }
		 public static int STRINGDOWNLOADTABLE_335 { get{ return table.STRINGDOWNLOADTABLE_335 ; }  }
		 public static int STRINGDOWNLOADTABLE_336 { get{ return table.STRINGDOWNLOADTABLE_336 ; }  }
		 public static int STRINGDOWNLOADTABLE_337 { get{ return table.STRINGDOWNLOADTABLE_337 ; }  }
		 public static int STRINGDOWNLOADTABLE_338 { get{ return table.STRINGDOWNLOADTABLE_338 ; }  }
		 public static int STRINGDOWNLOADTABLE_339 { get{ return table.STRINGDOWNLOADTABLE_339 ; }  }
		 public static int STRINGDOWNLOADTABLE_340 { get{ return table.STRINGDOWNLOADTABLE_340 ; }  }
		 public static int STRINGDOWNLOADTABLE_341 { get{ return table.STRINGDOWNLOADTABLE_341 ; }  }
		 public static int STRINGDOWNLOADTABLE_342 { get{ return table.STRINGDOWNLOADTABLE_342 ; }  }
		 public static int STRINGDOWNLOADTABLE_343 { get{ return table.STRINGDOWNLOADTABLE_343 ; }  }
		 public static int STRINGDOWNLOADTABLE_344 { get{ return table.STRINGDOWNLOADTABLE_344 ; }  }
		 /// <summary>
		 /// This is the highest-numbered entry and the last property in the class. An entry added
		 /// after it and continuing the pattern would be STRINGDOWNLOADTABLE_346, and it would only
		 /// compile once `table` has a member of that exact name.
		 /// </summary>
		 public static int STRINGDOWNLOADTABLE_345 { get{ return table.STRINGDOWNLOADTABLE_345 ; }  }
		 
	}
}
