/*
 * Exposes 241 read-only static int properties, MONSTERPARTYTABLE_2201 through
 * MONSTERPARTYTABLE_2441 with no gaps. Each one returns the member of `table` that has exactly the
 * same name. No property stores, caches, converts or validates anything; every read goes to
 * `table` at the moment of access, so a caller gets the value `table` holds then, not one captured
 * when the class was initialised. The class is static and has no setters, so it cannot be
 * instantiated or used to write values; changes must be made on `table` itself.
 */
using static MasterConstTbResultProtocol;
using Table;
namespace Table
{
	public static partial class eMonsterPartyTable
	{
		/// <summary>
		/// These are properties, not const fields, so they are not constant expressions. None of
		/// them can be a switch case label, an attribute argument or a default parameter value.
		/// Code that needs a comparison against one of them must test it at run time, for example
		/// with if/else, or with a switch using a when clause.
		/// </summary>
		public static int MONSTERPARTYTABLE_2201
		{
			// A get-only accessor with no backing field. Nothing in the class can assign it, and
			// the property takes up no storage of its own.
			get
			{
				// `table` is not declared in this class body. C# resolves it by name lookup: first
				// among the members of eMonsterPartyTable across all its partial declarations,
				// then among names in the Table namespace, then among the static members imported
				// by the using static directive at the top. The first match decides what every
				// getter here reads. Because each property names its target exactly, renaming or
				// removing that target makes this file fail to compile instead of failing
				// silently.
				return table.MONSTERPARTYTABLE_2201;
			}
		}
		public static int MONSTERPARTYTABLE_2202
		{
			get
			{
				// Each property access is a separate read of `table`. If a caller reads
				// MONSTERPARTYTABLE_2201 and then this property while `table` is being changed,
				// the two results can come from different states. A caller that needs a consistent
				// set should read each property once into locals and use the copies.
				return table.MONSTERPARTYTABLE_2202;
			}
		}
		public static int MONSTERPARTYTABLE_2203
		{
			get
			{
				return table.MONSTERPARTYTABLE_2203;
			}
		}
		public static int MONSTERPARTYTABLE_2204
		{
			get
			{
				return table.MONSTERPARTYTABLE_2204;
			}
		}
		public static int MONSTERPARTYTABLE_2205
		{
			get
			{
				return table.MONSTERPARTYTABLE_2205;
			}
		}
		public static int MONSTERPARTYTABLE_2206
		{
			get
			{
				return table.MONSTERPARTYTABLE_2206;
			}
		}
		public static int MONSTERPARTYTABLE_2207
		{
			get
			{
				return table.MONSTERPARTYTABLE_2207;
			}
		}
		public static int MONSTERPARTYTABLE_2208
		{
			get
			{
				return table.MONSTERPARTYTABLE_2208;
			}
		}
		public static int MONSTERPARTYTABLE_2209
		{
			get
			{
				return table.MONSTERPARTYTABLE_2209;
			}
		}
		public static int MONSTERPARTYTABLE_2210
		{
			get
			{
				return table.MONSTERPARTYTABLE_2210;
			}
		}
		public static int MONSTERPARTYTABLE_2211
		{
			get
			{
				return table.MONSTERPARTYTABLE_2211;
			}
		}
		public static int MONSTERPARTYTABLE_2212
		{
			get
			{
				return table.MONSTERPARTYTABLE_2212;
			}
		}
		public static int MONSTERPARTYTABLE_2213
		{
			get
			{
				return table.MONSTERPARTYTABLE_2213;
			}
		}
		public static int MONSTERPARTYTABLE_2214
		{
			get
			{
				return table.MONSTERPARTYTABLE_2214;
			}
		}
		public static int MONSTERPARTYTABLE_2215
		{
			get
			{
				return table.MONSTERPARTYTABLE_2215;
			}
		}
		public static int MONSTERPARTYTABLE_2216
		{
			get
			{
				return table.MONSTERPARTYTABLE_2216;
			}
		}
		public static int MONSTERPARTYTABLE_2217
		{
			get
			{
				return table.MONSTERPARTYTABLE_2217;
			}
		}
		public static int MONSTERPARTYTABLE_2218
		{
			get
			{
				return table.MONSTERPARTYTABLE_2218;
			}
		}
		public static int MONSTERPARTYTABLE_2219
		{
			get
			{
				return table.MONSTERPARTYTABLE_2219;
			}
		}
		public static int MONSTERPARTYTABLE_2220
		{
			get
			{
				return table.MONSTERPARTYTABLE_2220;
			}
		}
		public static int MONSTERPARTYTABLE_2221
		{
			get
			{
				return table.MONSTERPARTYTABLE_2221;
			}
		}
		public static int MONSTERPARTYTABLE_2222
		{
			get
			{
				return table.MONSTERPARTYTABLE_2222;
			}
		}
		public static int MONSTERPARTYTABLE_2223
		{
			get
			{
				return table.MONSTERPARTYTABLE_2223;
			}
		}
		public static int MONSTERPARTYTABLE_2224
		{
			get
			{
				return table.MONSTERPARTYTABLE_2224;
			}
		}
		public static int MONSTERPARTYTABLE_2225
		{
			get
			{
				return table.MONSTERPARTYTABLE_2225;
			}
		}
		public static int MONSTERPARTYTABLE_2226
		{
			get
			{
				return table.MONSTERPARTYTABLE_2226;
			}
		}
		public static int MONSTERPARTYTABLE_2227
		{
			get
			{
				return table.MONSTERPARTYTABLE_2227;
			}
		}
		public static int MONSTERPARTYTABLE_2228
		{
			get
			{
				return table.MONSTERPARTYTABLE_2228;
			}
		}
		public static int MONSTERPARTYTABLE_2229
		{
			get
			{
				return table.MONSTERPARTYTABLE_2229;
			}
		}
		public static int MONSTERPARTYTABLE_2230
		{
			get
			{
				return table.MONSTERPARTYTABLE_2230;
			}
		}
		public static int MONSTERPARTYTABLE_2231
		{
			get
			{
				return table.MONSTERPARTYTABLE_2231;
			}
		}
		public static int MONSTERPARTYTABLE_2232
		{
			get
			{
				return table.MONSTERPARTYTABLE_2232;
			}
		}
		public static int MONSTERPARTYTABLE_2233
		{
			get
			{
				return table.MONSTERPARTYTABLE_2233;
			}
		}
		public static int MONSTERPARTYTABLE_2234
		{
			get
			{
				return table.MONSTERPARTYTABLE_2234;
			}
		}
		public static int MONSTERPARTYTABLE_2235
		{
			get
			{
				return table.MONSTERPARTYTABLE_2235;
			}
		}
		public static int MONSTERPARTYTABLE_2236
		{
			get
			{
				return table.MONSTERPARTYTABLE_2236;
			}
		}
		public static int MONSTERPARTYTABLE_2237
		{
			get
			{
				return table.MONSTERPARTYTABLE_2237;
			}
		}
		public static int MONSTERPARTYTABLE_2238
		{
			get
			{
				return table.MONSTERPARTYTABLE_2238;
			}
		}
		public static int MONSTERPARTYTABLE_2239
		{
			get
			{
				return table.MONSTERPARTYTABLE_2239;
			}
		}
		public static int MONSTERPARTYTABLE_2240
		{
			get
			{
				return table.MONSTERPARTYTABLE_2240;
			}
		}
		public static int MONSTERPARTYTABLE_2241
		{
			get
			{
				return table.MONSTERPARTYTABLE_2241;
			}
		}
		public static int MONSTERPARTYTABLE_2242
		{
			get
			{
				return table.MONSTERPARTYTABLE_2242;
			}
		}
		public static int MONSTERPARTYTABLE_2243
		{
			get
			{
				return table.MONSTERPARTYTABLE_2243;
			}
		}
		public static int MONSTERPARTYTABLE_2244
		{
			get
			{
				return table.MONSTERPARTYTABLE_2244;
			}
		}
		public static int MONSTERPARTYTABLE_2245
		{
			get
			{
				return table.MONSTERPARTYTABLE_2245;
			}
		}
		public static int MONSTERPARTYTABLE_2246
		{
			get
			{
				return table.MONSTERPARTYTABLE_2246;
			}
		}
		public static int MONSTERPARTYTABLE_2247
		{
			get
			{
				return table.MONSTERPARTYTABLE_2247;
			}
		}
		public static int MONSTERPARTYTABLE_2248
		{
			get
			{
				return table.MONSTERPARTYTABLE_2248;
			}
		}
		public static int MONSTERPARTYTABLE_2249
		{
			get
			{
				return table.MONSTERPARTYTABLE_2249;
			}
		}
		/// <summary>
		/// Nothing here maps a numeric suffix to its property at run time. Code that holds the
		/// number 2250 as data cannot reach this value through this class except by writing out the
		/// property name in source or by looking the property up by name through reflection.
		/// </summary>
		public static int MONSTERPARTYTABLE_2250
		{
			get
			{
				return table.MONSTERPARTYTABLE_2250;
			}
		}
		public static int MONSTERPARTYTABLE_2251
		{
			get
			{
				return table.MONSTERPARTYTABLE_2251;
			}
		}
		public static int MONSTERPARTYTABLE_2252
		{
			get
			{
				return table.MONSTERPARTYTABLE_2252;
			}
		}
		public static int MONSTERPARTYTABLE_2253
		{
			get
			{
				return table.MONSTERPARTYTABLE_2253;
			}
		}
		public static int MONSTERPARTYTABLE_2254
		{
			get
			{
				return table.MONSTERPARTYTABLE_2254;
			}
		}
		public static int MONSTERPARTYTABLE_2255
		{
			get
			{
				return table.MONSTERPARTYTABLE_2255;
			}
		}
		public static int MONSTERPARTYTABLE_2256
		{
			get
			{
				return table.MONSTERPARTYTABLE_2256;
			}
		}
		public static int MONSTERPARTYTABLE_2257
		{
			get
			{
				return table.MONSTERPARTYTABLE_2257;
			}
		}
		public static int MONSTERPARTYTABLE_2258
		{
			get
			{
				return table.MONSTERPARTYTABLE_2258;
			}
		}
		public static int MONSTERPARTYTABLE_2259
		{
			get
			{
				return table.MONSTERPARTYTABLE_2259;
			}
		}
		public static int MONSTERPARTYTABLE_2260
		{
			get
			{
				return table.MONSTERPARTYTABLE_2260;
			}
		}
		public static int MONSTERPARTYTABLE_2261
		{
			get
			{
				return table.MONSTERPARTYTABLE_2261;
			}
		}
		public static int MONSTERPARTYTABLE_2262
		{
			get
			{
				return table.MONSTERPARTYTABLE_2262;
			}
		}
		public static int MONSTERPARTYTABLE_2263
		{
			get
			{
				return table.MONSTERPARTYTABLE_2263;
			}
		}
		public static int MONSTERPARTYTABLE_2264
		{
			get
			{
				return table.MONSTERPARTYTABLE_2264;
			}
		}
		public static int MONSTERPARTYTABLE_2265
		{
			get
			{
				return table.MONSTERPARTYTABLE_2265;
			}
		}
		public static int MONSTERPARTYTABLE_2266
		{
			get
			{
				return table.MONSTERPARTYTABLE_2266;
			}
		}
		public static int MONSTERPARTYTABLE_2267
		{
			get
			{
				return table.MONSTERPARTYTABLE_2267;
			}
		}
		public static int MONSTERPARTYTABLE_2268
		{
			get
			{
				return table.MONSTERPARTYTABLE_2268;
			}
		}
		public static int MONSTERPARTYTABLE_2269
		{
			get
			{
				return table.MONSTERPARTYTABLE_2269;
			}
		}
		public static int MONSTERPARTYTABLE_2270
		{
			get
			{
				return table.MONSTERPARTYTABLE_2270;
			}
		}
		public static int MONSTERPARTYTABLE_2271
		{
			get
			{
				return table.MONSTERPARTYTABLE_2271;
			}
		}
		public static int MONSTERPARTYTABLE_2272
		{
			get
			{
				return table.MONSTERPARTYTABLE_2272;
			}
		}
		public static int MONSTERPARTYTABLE_2273
		{
			get
			{
				return table.MONSTERPARTYTABLE_2273;
			}
		}
		public static int MONSTERPARTYTABLE_2274
		{
			get
			{
				return table.MONSTERPARTYTABLE_2274;
			}
		}
		public static int MONSTERPARTYTABLE_2275
		{
			get
			{
				return table.MONSTERPARTYTABLE_2275;
			}
		}
		public static int MONSTERPARTYTABLE_2276
		{
			get
			{
				return table.MONSTERPARTYTABLE_2276;
			}
		}
		public static int MONSTERPARTYTABLE_2277
		{
			get
			{
				return table.MONSTERPARTYTABLE_2277;
			}
		}
		public static int MONSTERPARTYTABLE_2278
		{
			get
			{
				return table.MONSTERPARTYTABLE_2278;
			}
		}
		public static int MONSTERPARTYTABLE_2279
		{
			get
			{
				return table.MONSTERPARTYTABLE_2279;
			}
		}
		public static int MONSTERPARTYTABLE_2280
		{
			get
			{
				return table.MONSTERPARTYTABLE_2280;
			}
		}
		public static int MONSTERPARTYTABLE_2281
		{
			get
			{
				return table.MONSTERPARTYTABLE_2281;
			}
		}
		public static int MONSTERPARTYTABLE_2282
		{
			get
			{
				return table.MONSTERPARTYTABLE_2282;
			}
		}
		public static int MONSTERPARTYTABLE_2283
		{
			get
			{
				return table.MONSTERPARTYTABLE_2283;
			}
		}
		public static int MONSTERPARTYTABLE_2284
		{
			get
			{
				return table.MONSTERPARTYTABLE_2284;
			}
		}
		public static int MONSTERPARTYTABLE_2285
		{
			get
			{
				return table.MONSTERPARTYTABLE_2285;
			}
		}
		public static int MONSTERPARTYTABLE_2286
		{
			get
			{
				return table.MONSTERPARTYTABLE_2286;
			}
		}
		public static int MONSTERPARTYTABLE_2287
		{
			get
			{
				return table.MONSTERPARTYTABLE_2287;
			}
		}
		public static int MONSTERPARTYTABLE_2288
		{
			get
			{
				return table.MONSTERPARTYTABLE_2288;
			}
		}
		public static int MONSTERPARTYTABLE_2289
		{
			get
			{
				return table.MONSTERPARTYTABLE_2289;
			}
		}
		public static int MONSTERPARTYTABLE_2290
		{
			get
			{
				return table.MONSTERPARTYTABLE_2290;
			}
		}
		public static int MONSTERPARTYTABLE_2291
		{
			get
			{
				return table.MONSTERPARTYTABLE_2291;
			}
		}
		public static int MONSTERPARTYTABLE_2292
		{
			get
			{
				return table.MONSTERPARTYTABLE_2292;
			}
		}
		public static int MONSTERPARTYTABLE_2293
		{
			get
			{
				return table.MONSTERPARTYTABLE_2293;
			}
		}
		public static int MONSTERPARTYTABLE_2294
		{
			get
			{
				return table.MONSTERPARTYTABLE_2294;
			}
		}
		public static int MONSTERPARTYTABLE_2295
		{
			get
			{
				return table.MONSTERPARTYTABLE_2295;
			}
		}
		public static int MONSTERPARTYTABLE_2296
		{
			get
			{
				return table.MONSTERPARTYTABLE_2296;
			}
		}
		public static int MONSTERPARTYTABLE_2297
		{
			get
			{
				return table.MONSTERPARTYTABLE_2297;
			}
		}
		public static int MONSTERPARTYTABLE_2298
		{
			get
			{
				return table.MONSTERPARTYTABLE_2298;
			}
		}
		public static int MONSTERPARTYTABLE_2299
		{
			get
			{
				return table.MONSTERPARTYTABLE_2299;
			}
		}
		/// <summary>
		/// A property's position in this run is its suffix minus 2201. Here 2300 − 2201 = 99, so
		/// this is the hundredth property. The last one, 2441, is at position 240, which gives 241
		/// properties in all.
		/// </summary>
		public static int MONSTERPARTYTABLE_2300
		{
			get
			{
				return table.MONSTERPARTYTABLE_2300;
			}
		}
		public static int MONSTERPARTYTABLE_2301
		{
			get
			{
				return table.MONSTERPARTYTABLE_2301;
			}
		}
		public static int MONSTERPARTYTABLE_2302
		{
			get
			{
				return table.MONSTERPARTYTABLE_2302;
			}
		}
		public static int MONSTERPARTYTABLE_2303
		{
			get
			{
				return table.MONSTERPARTYTABLE_2303;
			}
		}
		public static int MONSTERPARTYTABLE_2304
		{
			get
			{
				return table.MONSTERPARTYTABLE_2304;
			}
		}
		public static int MONSTERPARTYTABLE_2305
		{
			get
			{
				return table.MONSTERPARTYTABLE_2305;
			}
		}
		public static int MONSTERPARTYTABLE_2306
		{
			get
			{
				return table.MONSTERPARTYTABLE_2306;
			}
		}
		public static int MONSTERPARTYTABLE_2307
		{
			get
			{
				return table.MONSTERPARTYTABLE_2307;
			}
		}
		public static int MONSTERPARTYTABLE_2308
		{
			get
			{
				return table.MONSTERPARTYTABLE_2308;
			}
		}
		public static int MONSTERPARTYTABLE_2309
		{
			get
			{
				return table.MONSTERPARTYTABLE_2309;
			}
		}
		public static int MONSTERPARTYTABLE_2310
		{
			get
			{
				return table.MONSTERPARTYTABLE_2310;
			}
		}
		public static int MONSTERPARTYTABLE_2311
		{
			get
			{
				return table.MONSTERPARTYTABLE_2311;
			}
		}
		public static int MONSTERPARTYTABLE_2312
		{
			get
			{
				return table.MONSTERPARTYTABLE_2312;
			}
		}
		public static int MONSTERPARTYTABLE_2313
		{
			get
			{
				return table.MONSTERPARTYTABLE_2313;
			}
		}
		public static int MONSTERPARTYTABLE_2314
		{
			get
			{
				return table.MONSTERPARTYTABLE_2314;
			}
		}
		public static int MONSTERPARTYTABLE_2315
		{
			get
			{
				return table.MONSTERPARTYTABLE_2315;
			}
		}
		public static int MONSTERPARTYTABLE_2316
		{
			get
			{
				return table.MONSTERPARTYTABLE_2316;
			}
		}
		public static int MONSTERPARTYTABLE_2317
		{
			get
			{
				return table.MONSTERPARTYTABLE_2317;
			}
		}
		public static int MONSTERPARTYTABLE_2318
		{
			get
			{
				return table.MONSTERPARTYTABLE_2318;
			}
		}
		public static int MONSTERPARTYTABLE_2319
		{
			get
			{
				return table.MONSTERPARTYTABLE_2319;
			}
		}
		public static int MONSTERPARTYTABLE_2320
		{
			get
			{
				return table.MONSTERPARTYTABLE_2320;
			}
		}
		public static int MONSTERPARTYTABLE_2321
		{
			get
			{
				return table.MONSTERPARTYTABLE_2321;
			}
		}
		public static int MONSTERPARTYTABLE_2322
		{
			get
			{
				return table.MONSTERPARTYTABLE_2322;
			}
		}
		public static int MONSTERPARTYTABLE_2323
		{
			get
			{
				return table.MONSTERPARTYTABLE_2323;
			}
		}
		public static int MONSTERPARTYTABLE_2324
		{
			get
			{
				return table.MONSTERPARTYTABLE_2324;
			}
		}
		public static int MONSTERPARTYTABLE_2325
		{
			get
			{
				return table.MONSTERPARTYTABLE_2325;
			}
		}
		public static int MONSTERPARTYTABLE_2326
		{
			get
			{
				return table.MONSTERPARTYTABLE_2326;
			}
		}
		public static int MONSTERPARTYTABLE_2327
		{
			get
			{
				return table.MONSTERPARTYTABLE_2327;
			}
		}
		public static int MONSTERPARTYTABLE_2328
		{
			get
			{
				return table.MONSTERPARTYTABLE_2328;
			}
		}
		public static int MONSTERPARTYTABLE_2329
		{
			get
			{
				return table.MONSTERPARTYTABLE_2329;
			}
		}
		public static int MONSTERPARTYTABLE_2330
		{
			get
			{
				return table.MONSTERPARTYTABLE_2330;
			}
		}
		public static int MONSTERPARTYTABLE_2331
		{
			get
			{
				return table.MONSTERPARTYTABLE_2331;
			}
		}
		public static int MONSTERPARTYTABLE_2332
		{
			get
			{
				return table.MONSTERPARTYTABLE_2332;
			}
		}
		public static int MONSTERPARTYTABLE_2333
		{
			get
			{
				return table.MONSTERPARTYTABLE_2333;
			}
		}
		public static int MONSTERPARTYTABLE_2334
		{
			get
			{
				return table.MONSTERPARTYTABLE_2334;
			}
		}
		public static int MONSTERPARTYTABLE_2335
		{
			get
			{
				return table.MONSTERPARTYTABLE_2335;
			}
		}
		public static int MONSTERPARTYTABLE_2336
		{
			get
			{
				return table.MONSTERPARTYTABLE_2336;
			}
		}
		public static int MONSTERPARTYTABLE_2337
		{
			get
			{
				return table.MONSTERPARTYTABLE_2337;
			}
		}
		public static int MONSTERPARTYTABLE_2338
		{
			get
			{
				return table.MONSTERPARTYTABLE_2338;
			}
		}
		public static int MONSTERPARTYTABLE_2339
		{
			get
			{
				return table.MONSTERPARTYTABLE_2339;
			}
		}
		public static int MONSTERPARTYTABLE_2340
		{
			get
			{
				return table.MONSTERPARTYTABLE_2340;
			}
		}
		public static int MONSTERPARTYTABLE_2341
		{
			get
			{
				return table.MONSTERPARTYTABLE_2341;
			}
		}
		public static int MONSTERPARTYTABLE_2342
		{
			get
			{
				return table.MONSTERPARTYTABLE_2342;
			}
		}
		public static int MONSTERPARTYTABLE_2343
		{
			get
			{
				return table.MONSTERPARTYTABLE_2343;
			}
		}
		public static int MONSTERPARTYTABLE_2344
		{
			get
			{
				return table.MONSTERPARTYTABLE_2344;
			}
		}
		public static int MONSTERPARTYTABLE_2345
		{
			get
			{
				return table.MONSTERPARTYTABLE_2345;
			}
		}
		public static int MONSTERPARTYTABLE_2346
		{
			get
			{
				return table.MONSTERPARTYTABLE_2346;
			}
		}
		public static int MONSTERPARTYTABLE_2347
		{
			get
			{
				return table.MONSTERPARTYTABLE_2347;
			}
		}
		public static int MONSTERPARTYTABLE_2348
		{
			get
			{
				return table.MONSTERPARTYTABLE_2348;
			}
		}
		public static int MONSTERPARTYTABLE_2349
		{
			get
			{
				return table.MONSTERPARTYTABLE_2349;
			}
		}
		/// <summary>
		/// Through reflection, each of these is a public static property with a getter and no
		/// setter. GetValue on any of them (with a null target, since they are static) performs the
		/// same live read of `table` as a direct access.
		/// </summary>
		public static int MONSTERPARTYTABLE_2350
		{
			get
			{
				return table.MONSTERPARTYTABLE_2350;
			}
		}
		public static int MONSTERPARTYTABLE_2351
		{
			get
			{
				return table.MONSTERPARTYTABLE_2351;
			}
		}
		public static int MONSTERPARTYTABLE_2352
		{
			get
			{
				return table.MONSTERPARTYTABLE_2352;
			}
		}
		public static int MONSTERPARTYTABLE_2353
		{
			get
			{
				return table.MONSTERPARTYTABLE_2353;
			}
		}
		public static int MONSTERPARTYTABLE_2354
		{
			get
			{
				return table.MONSTERPARTYTABLE_2354;
			}
		}
		public static int MONSTERPARTYTABLE_2355
		{
			get
			{
				return table.MONSTERPARTYTABLE_2355;
			}
		}
		public static int MONSTERPARTYTABLE_2356
		{
			get
			{
				return table.MONSTERPARTYTABLE_2356;
			}
		}
		public static int MONSTERPARTYTABLE_2357
		{
			get
			{
				return table.MONSTERPARTYTABLE_2357;
			}
		}
		public static int MONSTERPARTYTABLE_2358
		{
			get
			{
				return table.MONSTERPARTYTABLE_2358;
			}
		}
		public static int MONSTERPARTYTABLE_2359
		{
			get
			{
				return table.MONSTERPARTYTABLE_2359;
			}
		}
		public static int MONSTERPARTYTABLE_2360
		{
			get
			{
				return table.MONSTERPARTYTABLE_2360;
			}
		}
		public static int MONSTERPARTYTABLE_2361
		{
			get
			{
				return table.MONSTERPARTYTABLE_2361;
			}
		}
		public static int MONSTERPARTYTABLE_2362
		{
			get
			{
				return table.MONSTERPARTYTABLE_2362;
			}
		}
		public static int MONSTERPARTYTABLE_2363
		{
			get
			{
				return table.MONSTERPARTYTABLE_2363;
			}
		}
		public static int MONSTERPARTYTABLE_2364
		{
			get
			{
				return table.MONSTERPARTYTABLE_2364;
			}
		}
		public static int MONSTERPARTYTABLE_2365
		{
			get
			{
				return table.MONSTERPARTYTABLE_2365;
			}
		}
		public static int MONSTERPARTYTABLE_2366
		{
			get
			{
				return table.MONSTERPARTYTABLE_2366;
			}
		}
		public static int MONSTERPARTYTABLE_2367
		{
			get
			{
				return table.MONSTERPARTYTABLE_2367;
			}
		}
		public static int MONSTERPARTYTABLE_2368
		{
			get
			{
				return table.MONSTERPARTYTABLE_2368;
			}
		}
		public static int MONSTERPARTYTABLE_2369
		{
			get
			{
				return table.MONSTERPARTYTABLE_2369;
			}
		}
		public static int MONSTERPARTYTABLE_2370
		{
			get
			{
				return table.MONSTERPARTYTABLE_2370;
			}
		}
		public static int MONSTERPARTYTABLE_2371
		{
			get
			{
				return table.MONSTERPARTYTABLE_2371;
			}
		}
		public static int MONSTERPARTYTABLE_2372
		{
			get
			{
				return table.MONSTERPARTYTABLE_2372;
			}
		}
		public static int MONSTERPARTYTABLE_2373
		{
			get
			{
				return table.MONSTERPARTYTABLE_2373;
			}
		}
		public static int MONSTERPARTYTABLE_2374
		{
			get
			{
				return table.MONSTERPARTYTABLE_2374;
			}
		}
		public static int MONSTERPARTYTABLE_2375
		{
			get
			{
				return table.MONSTERPARTYTABLE_2375;
			}
		}
		public static int MONSTERPARTYTABLE_2376
		{
			get
			{
				return table.MONSTERPARTYTABLE_2376;
			}
		}
		public static int MONSTERPARTYTABLE_2377
		{
			get
			{
				return table.MONSTERPARTYTABLE_2377;
			}
		}
		public static int MONSTERPARTYTABLE_2378
		{
			get
			{
				return table.MONSTERPARTYTABLE_2378;
			}
		}
		public static int MONSTERPARTYTABLE_2379
		{
			get
			{
				return table.MONSTERPARTYTABLE_2379;
			}
		}
		public static int MONSTERPARTYTABLE_2380
		{
			get
			{
				return table.MONSTERPARTYTABLE_2380;
			}
		}
		public static int MONSTERPARTYTABLE_2381
		{
			get
			{
				return table.MONSTERPARTYTABLE_2381;
			}
		}
		public static int MONSTERPARTYTABLE_2382
		{
			get
			{
				return table.MONSTERPARTYTABLE_2382;
			}
		}
		public static int MONSTERPARTYTABLE_2383
		{
			get
			{
				return table.MONSTERPARTYTABLE_2383;
			}
		}
		public static int MONSTERPARTYTABLE_2384
		{
			get
			{
				return table.MONSTERPARTYTABLE_2384;
			}
		}
		public static int MONSTERPARTYTABLE_2385
		{
			get
			{
				return table.MONSTERPARTYTABLE_2385;
			}
		}
		public static int MONSTERPARTYTABLE_2386
		{
			get
			{
				return table.MONSTERPARTYTABLE_2386;
			}
		}
		public static int MONSTERPARTYTABLE_2387
		{
			get
			{
				return table.MONSTERPARTYTABLE_2387;
			}
		}
		public static int MONSTERPARTYTABLE_2388
		{
			get
			{
				return table.MONSTERPARTYTABLE_2388;
			}
		}
		public static int MONSTERPARTYTABLE_2389
		{
			get
			{
				return table.MONSTERPARTYTABLE_2389;
			}
		}
		public static int MONSTERPARTYTABLE_2390
		{
			get
			{
				return table.MONSTERPARTYTABLE_2390;
			}
		}
		public static int MONSTERPARTYTABLE_2391
		{
			get
			{
				return table.MONSTERPARTYTABLE_2391;
			}
		}
		public static int MONSTERPARTYTABLE_2392
		{
			get
			{
				return table.MONSTERPARTYTABLE_2392;
			}
		}
		public static int MONSTERPARTYTABLE_2393
		{
			get
			{
				return table.MONSTERPARTYTABLE_2393;
			}
		}
		public static int MONSTERPARTYTABLE_2394
		{
			get
			{
				return table.MONSTERPARTYTABLE_2394;
			}
		}
		public static int MONSTERPARTYTABLE_2395
		{
			get
			{
				return table.MONSTERPARTYTABLE_2395;
			}
		}
		public static int MONSTERPARTYTABLE_2396
		{
			get
			{
				return table.MONSTERPARTYTABLE_2396;
			}
		}
		public static int MONSTERPARTYTABLE_2397
		{
			get
			{
				return table.MONSTERPARTYTABLE_2397;
			}
		}
		public static int MONSTERPARTYTABLE_2398
		{
			get
			{
				return table.MONSTERPARTYTABLE_2398;
			}
		}
		public static int MONSTERPARTYTABLE_2399
		{
			get
			{
				return table.MONSTERPARTYTABLE_2399;
			}
		}
		/// <summary>
		/// The read happens on demand. Calling this from another type's static initialiser, before
		/// `table` has its final value, returns whatever `table` holds at that moment. Later reads
		/// return the newer value.
		/// </summary>
		public static int MONSTERPARTYTABLE_2400
		{
			get
			{
				return table.MONSTERPARTYTABLE_2400;
			}
		}
		public static int MONSTERPARTYTABLE_2401
		{
			get
			{
				return table.MONSTERPARTYTABLE_2401;
			}
		}
		public static int MONSTERPARTYTABLE_2402
		{
			get
			{
				return table.MONSTERPARTYTABLE_2402;
			}
		}
		public static int MONSTERPARTYTABLE_2403
		{
			get
			{
				return table.MONSTERPARTYTABLE_2403;
			}
		}
		public static int MONSTERPARTYTABLE_2404
		{
			get
			{
				return table.MONSTERPARTYTABLE_2404;
			}
		}
		public static int MONSTERPARTYTABLE_2405
		{
			get
			{
				return table.MONSTERPARTYTABLE_2405;
			}
		}
		public static int MONSTERPARTYTABLE_2406
		{
			get
			{
				return table.MONSTERPARTYTABLE_2406;
			}
		}
		public static int MONSTERPARTYTABLE_2407
		{
			get
			{
				return table.MONSTERPARTYTABLE_2407;
			}
		}
		public static int MONSTERPARTYTABLE_2408
		{
			get
			{
				return table.MONSTERPARTYTABLE_2408;
			}
		}
		public static int MONSTERPARTYTABLE_2409
		{
			get
			{
				return table.MONSTERPARTYTABLE_2409;
			}
		}
		public static int MONSTERPARTYTABLE_2410
		{
			get
			{
				return table.MONSTERPARTYTABLE_2410;
			}
		}
		public static int MONSTERPARTYTABLE_2411
		{
			get
			{
				return table.MONSTERPARTYTABLE_2411;
			}
		}
		public static int MONSTERPARTYTABLE_2412
		{
			get
			{
				return table.MONSTERPARTYTABLE_2412;
			}
		}
		public static int MONSTERPARTYTABLE_2413
		{
			get
			{
				return table.MONSTERPARTYTABLE_2413;
			}
		}
		public static int MONSTERPARTYTABLE_2414
		{
			get
			{
				return table.MONSTERPARTYTABLE_2414;
			}
		}
		public static int MONSTERPARTYTABLE_2415
		{
			get
			{
				return table.MONSTERPARTYTABLE_2415;
			}
		}
		public static int MONSTERPARTYTABLE_2416
		{
			get
			{
				return table.MONSTERPARTYTABLE_2416;
			}
		}
		public static int MONSTERPARTYTABLE_2417
		{
			get
			{
				return table.MONSTERPARTYTABLE_2417;
			}
		}
		public static int MONSTERPARTYTABLE_2418
		{
			get
			{
				return table.MONSTERPARTYTABLE_2418;
			}
		}
		public static int MONSTERPARTYTABLE_2419
		{
			get
			{
				return table.MONSTERPARTYTABLE_2419;
			}
		}
		public static int MONSTERPARTYTABLE_2420
		{
			get
			{
				return table.MONSTERPARTYTABLE_2420;
			}
		}
		public static int MONSTERPARTYTABLE_2421
		{
			get
			{
				return table.MONSTERPARTYTABLE_2421;
			}
		}
		public static int MONSTERPARTYTABLE_2422
		{
			get
			{
				return table.MONSTERPARTYTABLE_2422;
			}
		}
		public static int MONSTERPARTYTABLE_2423
		{
			get
			{
				return table.MONSTERPARTYTABLE_2423;
			}
		}
		public static int MONSTERPARTYTABLE_2424
		{
			get
			{
				return table.MONSTERPARTYTABLE_2424;
			}
		}
		public static int MONSTERPARTYTABLE_2425
		{
			get
			{
				return table.MONSTERPARTYTABLE_2425;
			}
		}
		public static int MONSTERPARTYTABLE_2426
		{
			get
			{
				return table.MONSTERPARTYTABLE_2426;
			}
		}
		public static int MONSTERPARTYTABLE_2427
		{
			get
			{
				return table.MONSTERPARTYTABLE_2427;
			}
		}
		public static int MONSTERPARTYTABLE_2428
		{
			get
			{
				return table.MONSTERPARTYTABLE_2428;
			}
		}
		public static int MONSTERPARTYTABLE_2429
		{
			get
			{
				return table.MONSTERPARTYTABLE_2429;
			}
		}
		public static int MONSTERPARTYTABLE_2430
		{
			get
			{
				return table.MONSTERPARTYTABLE_2430;
			}
		}
		public static int MONSTERPARTYTABLE_2431
		{
			get
			{
				return table.MONSTERPARTYTABLE_2431;
			}
		}
		public static int MONSTERPARTYTABLE_2432
		{
			get
			{
				return table.MONSTERPARTYTABLE_2432;
			}
		}
		public static int MONSTERPARTYTABLE_2433
		{
			get
			{
				return table.MONSTERPARTYTABLE_2433;
			}
		}
		public static int MONSTERPARTYTABLE_2434
		{
			get
			{
				return table.MONSTERPARTYTABLE_2434;
			}
		}
		public static int MONSTERPARTYTABLE_2435
		{
			get
			{
				return table.MONSTERPARTYTABLE_2435;
			}
		}
		public static int MONSTERPARTYTABLE_2436
		{
			get
			{
				return table.MONSTERPARTYTABLE_2436;
			}
		}
		public static int MONSTERPARTYTABLE_2437
		{
			get
			{
				return table.MONSTERPARTYTABLE_2437;
			}
		}
		public static int MONSTERPARTYTABLE_2438
		{
			get
			{
				return table.MONSTERPARTYTABLE_2438;
			}
		}
		public static int MONSTERPARTYTABLE_2439
		{
			get
			{
				return table.MONSTERPARTYTABLE_2439;
			}
		}
		public static int MONSTERPARTYTABLE_2440
		{
			get
			{
				return table.MONSTERPARTYTABLE_2440;
			}
		}
		/// <summary>
		/// This is the last and highest property in the class body. Because the run from 2201 has
		/// no missing numbers, every suffix from 2201 to 2441 inclusive has a property here, while
		/// 2200 and 2442 have none in this class body.
		/// </summary>
		public static int MONSTERPARTYTABLE_2441
		{
			get
			{
				// Like every getter above, this returns the value as `table` holds it, with no
				// range check and no sentinel check, so zero or a negative number reaches the
				// caller unchanged. The target must be an int or implicitly convertible to int;
				// otherwise this return statement does not compile.
				return table.MONSTERPARTYTABLE_2441;
			}
		}
	}
}
