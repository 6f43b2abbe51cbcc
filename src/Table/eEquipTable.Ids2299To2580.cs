/*
 * Exposes a run of read-only static int properties, EQUIPTABLE_2299 through EQUIPTABLE_2580, and
 * each one forwards to the member of the same name on eEquipTable.table. Nothing is stored, cached
 * or computed here. Every read goes to table at the moment of the call, so a caller sees whatever
 * table holds then. There is no setter, so any change to these values has to be made through table
 * itself.
 */
namespace Table
{
  public static partial class eEquipTable
  {
  
    /// <summary>
    /// EQUIPTABLE_2299 is the lowest number in this run. The run continues with no gaps, one
    /// property per number, and each property's suffix matches the member it reads on table. When
    /// adding or renaming a property, keep the property name and the table member name in step.
    /// Otherwise the property returns a different entry, or the code fails to compile if no member
    /// of that name exists.
    /// </summary>
    public static int EQUIPTABLE_2299
    {
      // The getter has no guard, default or try/catch. If reading table or its member throws, the
      // exception goes straight to the caller.
      get
      {
        // Inside the class, the qualified eEquipTable.table and a bare table resolve to the same
        // static member. The qualification only makes the source explicit.
        return eEquipTable.table.EQUIPTABLE_2299;
      }
    }

    public static int EQUIPTABLE_2300
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2300;
      }
    }

    public static int EQUIPTABLE_2301
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2301;
      }
    }

    public static int EQUIPTABLE_2302
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2302;
      }
    }

    public static int EQUIPTABLE_2303
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2303;
      }
    }

    public static int EQUIPTABLE_2304
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2304;
      }
    }

    public static int EQUIPTABLE_2305
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2305;
      }
    }

    public static int EQUIPTABLE_2306
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2306;
      }
    }

    public static int EQUIPTABLE_2307
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2307;
      }
    }

    public static int EQUIPTABLE_2308
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2308;
      }
    }

    public static int EQUIPTABLE_2309
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2309;
      }
    }

    public static int EQUIPTABLE_2310
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2310;
      }
    }

    public static int EQUIPTABLE_2311
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2311;
      }
    }

    public static int EQUIPTABLE_2312
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2312;
      }
    }

    public static int EQUIPTABLE_2313
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2313;
      }
    }

    public static int EQUIPTABLE_2314
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2314;
      }
    }

    public static int EQUIPTABLE_2315
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2315;
      }
    }

    public static int EQUIPTABLE_2316
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2316;
      }
    }

    public static int EQUIPTABLE_2317
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2317;
      }
    }

    public static int EQUIPTABLE_2318
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2318;
      }
    }

    public static int EQUIPTABLE_2319
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2319;
      }
    }

    public static int EQUIPTABLE_2320
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2320;
      }
    }

    public static int EQUIPTABLE_2321
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2321;
      }
    }

    public static int EQUIPTABLE_2322
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2322;
      }
    }

    public static int EQUIPTABLE_2323
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2323;
      }
    }

    public static int EQUIPTABLE_2324
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2324;
      }
    }

    public static int EQUIPTABLE_2325
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2325;
      }
    }

    public static int EQUIPTABLE_2326
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2326;
      }
    }

    public static int EQUIPTABLE_2327
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2327;
      }
    }

    public static int EQUIPTABLE_2328
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2328;
      }
    }

    public static int EQUIPTABLE_2329
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2329;
      }
    }

    public static int EQUIPTABLE_2330
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2330;
      }
    }

    public static int EQUIPTABLE_2331
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2331;
      }
    }

    public static int EQUIPTABLE_2332
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2332;
      }
    }

    public static int EQUIPTABLE_2333
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2333;
      }
    }

    public static int EQUIPTABLE_2334
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2334;
      }
    }

    public static int EQUIPTABLE_2335
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2335;
      }
    }

    public static int EQUIPTABLE_2336
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2336;
      }
    }

    public static int EQUIPTABLE_2337
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2337;
      }
    }

    public static int EQUIPTABLE_2338
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2338;
      }
    }

    public static int EQUIPTABLE_2339
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2339;
      }
    }

    public static int EQUIPTABLE_2340
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2340;
      }
    }

    public static int EQUIPTABLE_2341
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2341;
      }
    }

    public static int EQUIPTABLE_2342
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2342;
      }
    }

    public static int EQUIPTABLE_2343
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2343;
      }
    }

    public static int EQUIPTABLE_2344
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2344;
      }
    }

    public static int EQUIPTABLE_2345
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2345;
      }
    }

    public static int EQUIPTABLE_2346
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2346;
      }
    }

    public static int EQUIPTABLE_2347
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2347;
      }
    }

    public static int EQUIPTABLE_2348
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2348;
      }
    }

    public static int EQUIPTABLE_2349
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2349;
      }
    }

    public static int EQUIPTABLE_2350
    {
      get
      {
        // For example, reading eEquipTable.EQUIPTABLE_2350 evaluates
        // eEquipTable.table.EQUIPTABLE_2350 anew on each access. Two reads with a change to table
        // between them can return different ints.
        return eEquipTable.table.EQUIPTABLE_2350;
      }
    }

    public static int EQUIPTABLE_2351
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2351;
      }
    }

    public static int EQUIPTABLE_2352
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2352;
      }
    }

    public static int EQUIPTABLE_2353
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2353;
      }
    }

    public static int EQUIPTABLE_2354
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2354;
      }
    }

    public static int EQUIPTABLE_2355
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2355;
      }
    }

    public static int EQUIPTABLE_2356
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2356;
      }
    }

    public static int EQUIPTABLE_2357
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2357;
      }
    }

    public static int EQUIPTABLE_2358
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2358;
      }
    }

    public static int EQUIPTABLE_2359
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2359;
      }
    }

    public static int EQUIPTABLE_2360
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2360;
      }
    }

    public static int EQUIPTABLE_2361
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2361;
      }
    }

    public static int EQUIPTABLE_2362
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2362;
      }
    }

    public static int EQUIPTABLE_2363
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2363;
      }
    }

    public static int EQUIPTABLE_2364
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2364;
      }
    }

    public static int EQUIPTABLE_2365
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2365;
      }
    }

    public static int EQUIPTABLE_2366
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2366;
      }
    }

    public static int EQUIPTABLE_2367
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2367;
      }
    }

    public static int EQUIPTABLE_2368
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2368;
      }
    }

    public static int EQUIPTABLE_2369
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2369;
      }
    }

    public static int EQUIPTABLE_2370
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2370;
      }
    }

    public static int EQUIPTABLE_2371
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2371;
      }
    }

    public static int EQUIPTABLE_2372
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2372;
      }
    }

    public static int EQUIPTABLE_2373
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2373;
      }
    }

    public static int EQUIPTABLE_2374
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2374;
      }
    }

    public static int EQUIPTABLE_2375
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2375;
      }
    }

    public static int EQUIPTABLE_2376
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2376;
      }
    }

    public static int EQUIPTABLE_2377
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2377;
      }
    }

    public static int EQUIPTABLE_2378
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2378;
      }
    }

    public static int EQUIPTABLE_2379
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2379;
      }
    }

    public static int EQUIPTABLE_2380
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2380;
      }
    }

    public static int EQUIPTABLE_2381
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2381;
      }
    }

    public static int EQUIPTABLE_2382
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2382;
      }
    }

    public static int EQUIPTABLE_2383
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2383;
      }
    }

    public static int EQUIPTABLE_2384
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2384;
      }
    }

    public static int EQUIPTABLE_2385
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2385;
      }
    }

    public static int EQUIPTABLE_2386
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2386;
      }
    }

    public static int EQUIPTABLE_2387
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2387;
      }
    }

    public static int EQUIPTABLE_2388
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2388;
      }
    }

    public static int EQUIPTABLE_2389
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2389;
      }
    }

    public static int EQUIPTABLE_2390
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2390;
      }
    }

    public static int EQUIPTABLE_2391
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2391;
      }
    }

    public static int EQUIPTABLE_2392
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2392;
      }
    }

    public static int EQUIPTABLE_2393
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2393;
      }
    }

    public static int EQUIPTABLE_2394
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2394;
      }
    }

    public static int EQUIPTABLE_2395
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2395;
      }
    }

    public static int EQUIPTABLE_2396
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2396;
      }
    }

    public static int EQUIPTABLE_2397
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2397;
      }
    }

    public static int EQUIPTABLE_2398
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2398;
      }
    }

    public static int EQUIPTABLE_2399
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2399;
      }
    }

    public static int EQUIPTABLE_2400
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2400;
      }
    }

    public static int EQUIPTABLE_2401
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2401;
      }
    }

    public static int EQUIPTABLE_2402
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2402;
      }
    }

    public static int EQUIPTABLE_2403
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2403;
      }
    }

    public static int EQUIPTABLE_2404
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2404;
      }
    }

    public static int EQUIPTABLE_2405
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2405;
      }
    }

    public static int EQUIPTABLE_2406
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2406;
      }
    }

    public static int EQUIPTABLE_2407
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2407;
      }
    }

    public static int EQUIPTABLE_2408
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2408;
      }
    }

    public static int EQUIPTABLE_2409
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2409;
      }
    }

    public static int EQUIPTABLE_2410
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2410;
      }
    }

    public static int EQUIPTABLE_2411
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2411;
      }
    }

    public static int EQUIPTABLE_2412
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2412;
      }
    }

    public static int EQUIPTABLE_2413
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2413;
      }
    }

    public static int EQUIPTABLE_2414
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2414;
      }
    }

    public static int EQUIPTABLE_2415
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2415;
      }
    }

    public static int EQUIPTABLE_2416
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2416;
      }
    }

    public static int EQUIPTABLE_2417
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2417;
      }
    }

    public static int EQUIPTABLE_2418
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2418;
      }
    }

    public static int EQUIPTABLE_2419
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2419;
      }
    }

    public static int EQUIPTABLE_2420
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2420;
      }
    }

    public static int EQUIPTABLE_2421
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2421;
      }
    }

    public static int EQUIPTABLE_2422
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2422;
      }
    }

    public static int EQUIPTABLE_2423
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2423;
      }
    }

    public static int EQUIPTABLE_2424
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2424;
      }
    }

    public static int EQUIPTABLE_2425
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2425;
      }
    }

    public static int EQUIPTABLE_2426
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2426;
      }
    }

    public static int EQUIPTABLE_2427
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2427;
      }
    }

    public static int EQUIPTABLE_2428
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2428;
      }
    }

    public static int EQUIPTABLE_2429
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2429;
      }
    }

    public static int EQUIPTABLE_2430
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2430;
      }
    }

    public static int EQUIPTABLE_2431
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2431;
      }
    }

    public static int EQUIPTABLE_2432
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2432;
      }
    }

    public static int EQUIPTABLE_2433
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2433;
      }
    }

    public static int EQUIPTABLE_2434
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2434;
      }
    }

    public static int EQUIPTABLE_2435
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2435;
      }
    }

    public static int EQUIPTABLE_2436
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2436;
      }
    }

    public static int EQUIPTABLE_2437
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2437;
      }
    }

    public static int EQUIPTABLE_2438
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2438;
      }
    }

    public static int EQUIPTABLE_2439
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2439;
      }
    }

    public static int EQUIPTABLE_2440
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2440;
      }
    }

    public static int EQUIPTABLE_2441
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2441;
      }
    }

    public static int EQUIPTABLE_2442
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2442;
      }
    }

    public static int EQUIPTABLE_2443
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2443;
      }
    }

    public static int EQUIPTABLE_2444
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2444;
      }
    }

    public static int EQUIPTABLE_2445
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2445;
      }
    }

    public static int EQUIPTABLE_2446
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2446;
      }
    }

    public static int EQUIPTABLE_2447
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2447;
      }
    }

    public static int EQUIPTABLE_2448
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2448;
      }
    }

    public static int EQUIPTABLE_2449
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2449;
      }
    }

    public static int EQUIPTABLE_2450
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2450;
      }
    }

    public static int EQUIPTABLE_2451
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2451;
      }
    }

    public static int EQUIPTABLE_2452
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2452;
      }
    }

    public static int EQUIPTABLE_2453
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2453;
      }
    }

    public static int EQUIPTABLE_2454
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2454;
      }
    }

    public static int EQUIPTABLE_2455
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2455;
      }
    }

    public static int EQUIPTABLE_2456
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2456;
      }
    }

    public static int EQUIPTABLE_2457
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2457;
      }
    }

    public static int EQUIPTABLE_2458
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2458;
      }
    }

    public static int EQUIPTABLE_2459
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2459;
      }
    }

    public static int EQUIPTABLE_2460
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2460;
      }
    }

    public static int EQUIPTABLE_2461
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2461;
      }
    }

    public static int EQUIPTABLE_2462
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2462;
      }
    }

    public static int EQUIPTABLE_2463
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2463;
      }
    }

    public static int EQUIPTABLE_2464
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2464;
      }
    }

    public static int EQUIPTABLE_2465
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2465;
      }
    }

    public static int EQUIPTABLE_2466
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2466;
      }
    }

    public static int EQUIPTABLE_2467
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2467;
      }
    }

    public static int EQUIPTABLE_2468
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2468;
      }
    }

    public static int EQUIPTABLE_2469
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2469;
      }
    }

    public static int EQUIPTABLE_2470
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2470;
      }
    }

    public static int EQUIPTABLE_2471
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2471;
      }
    }

    public static int EQUIPTABLE_2472
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2472;
      }
    }

    public static int EQUIPTABLE_2473
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2473;
      }
    }

    public static int EQUIPTABLE_2474
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2474;
      }
    }

    public static int EQUIPTABLE_2475
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2475;
      }
    }

    public static int EQUIPTABLE_2476
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2476;
      }
    }

    public static int EQUIPTABLE_2477
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2477;
      }
    }

    public static int EQUIPTABLE_2478
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2478;
      }
    }

    public static int EQUIPTABLE_2479
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2479;
      }
    }

    public static int EQUIPTABLE_2480
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2480;
      }
    }

    public static int EQUIPTABLE_2481
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2481;
      }
    }

    public static int EQUIPTABLE_2482
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2482;
      }
    }

    public static int EQUIPTABLE_2483
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2483;
      }
    }

    public static int EQUIPTABLE_2484
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2484;
      }
    }

    public static int EQUIPTABLE_2485
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2485;
      }
    }

    public static int EQUIPTABLE_2486
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2486;
      }
    }

    public static int EQUIPTABLE_2487
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2487;
      }
    }

    public static int EQUIPTABLE_2488
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2488;
      }
    }

    public static int EQUIPTABLE_2489
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2489;
      }
    }

    public static int EQUIPTABLE_2490
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2490;
      }
    }

    public static int EQUIPTABLE_2491
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2491;
      }
    }

    public static int EQUIPTABLE_2492
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2492;
      }
    }

    public static int EQUIPTABLE_2493
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2493;
      }
    }

    public static int EQUIPTABLE_2494
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2494;
      }
    }

    public static int EQUIPTABLE_2495
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2495;
      }
    }

    public static int EQUIPTABLE_2496
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2496;
      }
    }

    public static int EQUIPTABLE_2497
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2497;
      }
    }

    public static int EQUIPTABLE_2498
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2498;
      }
    }

    public static int EQUIPTABLE_2499
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2499;
      }
    }

    public static int EQUIPTABLE_2500
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2500;
      }
    }

    public static int EQUIPTABLE_2501
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2501;
      }
    }

    public static int EQUIPTABLE_2502
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2502;
      }
    }

    public static int EQUIPTABLE_2503
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2503;
      }
    }

    public static int EQUIPTABLE_2504
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2504;
      }
    }

    public static int EQUIPTABLE_2505
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2505;
      }
    }

    public static int EQUIPTABLE_2506
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2506;
      }
    }

    public static int EQUIPTABLE_2507
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2507;
      }
    }

    public static int EQUIPTABLE_2508
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2508;
      }
    }

    public static int EQUIPTABLE_2509
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2509;
      }
    }

    public static int EQUIPTABLE_2510
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2510;
      }
    }

    public static int EQUIPTABLE_2511
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2511;
      }
    }

    public static int EQUIPTABLE_2512
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2512;
      }
    }

    public static int EQUIPTABLE_2513
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2513;
      }
    }

    public static int EQUIPTABLE_2514
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2514;
      }
    }

    public static int EQUIPTABLE_2515
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2515;
      }
    }

    public static int EQUIPTABLE_2516
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2516;
      }
    }

    public static int EQUIPTABLE_2517
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2517;
      }
    }

    public static int EQUIPTABLE_2518
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2518;
      }
    }

    public static int EQUIPTABLE_2519
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2519;
      }
    }

    public static int EQUIPTABLE_2520
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2520;
      }
    }

    public static int EQUIPTABLE_2521
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2521;
      }
    }

    public static int EQUIPTABLE_2522
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2522;
      }
    }

    public static int EQUIPTABLE_2523
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2523;
      }
    }

    public static int EQUIPTABLE_2524
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2524;
      }
    }

    public static int EQUIPTABLE_2525
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2525;
      }
    }

    public static int EQUIPTABLE_2526
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2526;
      }
    }

    public static int EQUIPTABLE_2527
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2527;
      }
    }

    public static int EQUIPTABLE_2528
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2528;
      }
    }

    public static int EQUIPTABLE_2529
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2529;
      }
    }

    public static int EQUIPTABLE_2530
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2530;
      }
    }

    public static int EQUIPTABLE_2531
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2531;
      }
    }

    public static int EQUIPTABLE_2532
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2532;
      }
    }

    public static int EQUIPTABLE_2533
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2533;
      }
    }

    public static int EQUIPTABLE_2534
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2534;
      }
    }

    public static int EQUIPTABLE_2535
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2535;
      }
    }

    public static int EQUIPTABLE_2536
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2536;
      }
    }

    public static int EQUIPTABLE_2537
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2537;
      }
    }

    public static int EQUIPTABLE_2538
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2538;
      }
    }

    public static int EQUIPTABLE_2539
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2539;
      }
    }

    public static int EQUIPTABLE_2540
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2540;
      }
    }

    public static int EQUIPTABLE_2541
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2541;
      }
    }

    public static int EQUIPTABLE_2542
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2542;
      }
    }

    public static int EQUIPTABLE_2543
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2543;
      }
    }

    public static int EQUIPTABLE_2544
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2544;
      }
    }

    public static int EQUIPTABLE_2545
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2545;
      }
    }

    public static int EQUIPTABLE_2546
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2546;
      }
    }

    public static int EQUIPTABLE_2547
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2547;
      }
    }

    public static int EQUIPTABLE_2548
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2548;
      }
    }

    public static int EQUIPTABLE_2549
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2549;
      }
    }

    public static int EQUIPTABLE_2550
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2550;
      }
    }

    public static int EQUIPTABLE_2551
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2551;
      }
    }

    public static int EQUIPTABLE_2552
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2552;
      }
    }

    public static int EQUIPTABLE_2553
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2553;
      }
    }

    public static int EQUIPTABLE_2554
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2554;
      }
    }

    public static int EQUIPTABLE_2555
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2555;
      }
    }

    public static int EQUIPTABLE_2556
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2556;
      }
    }

    public static int EQUIPTABLE_2557
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2557;
      }
    }

    public static int EQUIPTABLE_2558
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2558;
      }
    }

    public static int EQUIPTABLE_2559
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2559;
      }
    }

    public static int EQUIPTABLE_2560
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2560;
      }
    }

    public static int EQUIPTABLE_2561
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2561;
      }
    }

    public static int EQUIPTABLE_2562
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2562;
      }
    }

    public static int EQUIPTABLE_2563
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2563;
      }
    }

    public static int EQUIPTABLE_2564
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2564;
      }
    }

    public static int EQUIPTABLE_2565
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2565;
      }
    }

    public static int EQUIPTABLE_2566
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2566;
      }
    }

    public static int EQUIPTABLE_2567
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2567;
      }
    }

    public static int EQUIPTABLE_2568
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2568;
      }
    }

    public static int EQUIPTABLE_2569
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2569;
      }
    }

    public static int EQUIPTABLE_2570
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2570;
      }
    }

    public static int EQUIPTABLE_2571
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2571;
      }
    }

    public static int EQUIPTABLE_2572
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2572;
      }
    }

    public static int EQUIPTABLE_2573
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2573;
      }
    }

    public static int EQUIPTABLE_2574
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2574;
      }
    }

    public static int EQUIPTABLE_2575
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2575;
      }
    }

    public static int EQUIPTABLE_2576
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2576;
      }
    }

    public static int EQUIPTABLE_2577
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2577;
      }
    }

    public static int EQUIPTABLE_2578
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2578;
      }
    }

    public static int EQUIPTABLE_2579
    {
      get
      {
        return eEquipTable.table.EQUIPTABLE_2579;
      }
    }

    public static int EQUIPTABLE_2580
    {
      get
      {
        // EQUIPTABLE_2580 closes the run: 2580 − 2299 + 1 = 282 properties in total, one every
        // eight source lines.
        return eEquipTable.table.EQUIPTABLE_2580;
      }
    }

  }

}
