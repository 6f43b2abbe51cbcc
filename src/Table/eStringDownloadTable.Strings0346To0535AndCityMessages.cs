/*
 * Gives read-only static access to int values held by the `table` member of eStringDownloadTable,
 * with one get-only property per value. Every getter here returns the member of `table` that has
 * the same name, read at the moment of the call. Nothing is cached or copied into this class, so a
 * change to `table` shows up on the next read. The properties share no state besides `table` and
 * need no call order among themselves. They do no checking or conversion of what they return. A
 * numbered run from 346 to 535 comes first, followed by named CITY_, DUN_, DOWNLOAD_TEXT, TUT_,
 * User_Type_ and CMNMes_ entries.
 */
namespace Table
{
	public static partial class eStringDownloadTable
	{
		/// <summary>
		/// The numbered run covers suffixes 346 through 535 with no gaps, which makes 535 - 346 + 1
		/// = 190 getters. Each one forwards to the member of `table` that carries the identical
		/// name, so adding a number here compiles only if the type of `table` already has that
		/// member.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_346
		{
			// The value is read from `table` on every access and returned as is. Zero, negative or
			// any other int passes through without a range check or a fallback. If `table` is a
			// reference that is null, the member access throws instead of returning.
			get { return table.STRINGDOWNLOADTABLE_346; }
		}
		/// <summary>
		/// No setter exists, so callers can only read these values; anything that changes them has
		/// to write to `table` directly.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_347
		{
			get { return table.STRINGDOWNLOADTABLE_347; }
		}
		public static int STRINGDOWNLOADTABLE_348
		{
			get { return table.STRINGDOWNLOADTABLE_348; }
		}
		public static int STRINGDOWNLOADTABLE_349
		{
			get { return table.STRINGDOWNLOADTABLE_349; }
		}
		public static int STRINGDOWNLOADTABLE_350
		{
			get { return table.STRINGDOWNLOADTABLE_350; }
		}
		public static int STRINGDOWNLOADTABLE_351
		{
			get { return table.STRINGDOWNLOADTABLE_351; }
		}
		public static int STRINGDOWNLOADTABLE_352
		{
			get { return table.STRINGDOWNLOADTABLE_352; }
		}
		public static int STRINGDOWNLOADTABLE_353
		{
			get { return table.STRINGDOWNLOADTABLE_353; }
		}
		public static int STRINGDOWNLOADTABLE_354
		{
			get { return table.STRINGDOWNLOADTABLE_354; }
		}
		public static int STRINGDOWNLOADTABLE_355
		{
			get { return table.STRINGDOWNLOADTABLE_355; }
		}
		public static int STRINGDOWNLOADTABLE_356
		{
			get { return table.STRINGDOWNLOADTABLE_356; }
		}
		public static int STRINGDOWNLOADTABLE_357
		{
			get { return table.STRINGDOWNLOADTABLE_357; }
		}
		public static int STRINGDOWNLOADTABLE_358
		{
			get { return table.STRINGDOWNLOADTABLE_358; }
		}
		public static int STRINGDOWNLOADTABLE_359
		{
			get { return table.STRINGDOWNLOADTABLE_359; }
		}
		/// <summary>
		/// Position in the run follows from the suffix: 360 is getter number 360 - 346 + 1 = 15.
		/// Only the name ties a property to its member, so moving this block elsewhere in the class
		/// leaves every returned value the same.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_360
		{
			get { return table.STRINGDOWNLOADTABLE_360; }
		}
		public static int STRINGDOWNLOADTABLE_361
		{
			get { return table.STRINGDOWNLOADTABLE_361; }
		}
		public static int STRINGDOWNLOADTABLE_362
		{
			get { return table.STRINGDOWNLOADTABLE_362; }
		}
		public static int STRINGDOWNLOADTABLE_363
		{
			get { return table.STRINGDOWNLOADTABLE_363; }
		}
		public static int STRINGDOWNLOADTABLE_364
		{
			get { return table.STRINGDOWNLOADTABLE_364; }
		}
		public static int STRINGDOWNLOADTABLE_365
		{
			get { return table.STRINGDOWNLOADTABLE_365; }
		}
		public static int STRINGDOWNLOADTABLE_366
		{
			get { return table.STRINGDOWNLOADTABLE_366; }
		}
		public static int STRINGDOWNLOADTABLE_367
		{
			get { return table.STRINGDOWNLOADTABLE_367; }
		}
		public static int STRINGDOWNLOADTABLE_368
		{
			get { return table.STRINGDOWNLOADTABLE_368; }
		}
		public static int STRINGDOWNLOADTABLE_369
		{
			get { return table.STRINGDOWNLOADTABLE_369; }
		}
		/// <summary>
		/// Because these are properties rather than const fields, their values are not compile-time
		/// constants. Callers cannot use them as switch case labels, attribute arguments, const
		/// initializers or default parameter values, and must compare them in ordinary expressions
		/// instead.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_370
		{
			get { return table.STRINGDOWNLOADTABLE_370; }
		}
		public static int STRINGDOWNLOADTABLE_371
		{
			get { return table.STRINGDOWNLOADTABLE_371; }
		}
		public static int STRINGDOWNLOADTABLE_372
		{
			get { return table.STRINGDOWNLOADTABLE_372; }
		}
		public static int STRINGDOWNLOADTABLE_373
		{
			get { return table.STRINGDOWNLOADTABLE_373; }
		}
		public static int STRINGDOWNLOADTABLE_374
		{
			get { return table.STRINGDOWNLOADTABLE_374; }
		}
		public static int STRINGDOWNLOADTABLE_375
		{
			get { return table.STRINGDOWNLOADTABLE_375; }
		}
		public static int STRINGDOWNLOADTABLE_376
		{
			get { return table.STRINGDOWNLOADTABLE_376; }
		}
		public static int STRINGDOWNLOADTABLE_377
		{
			get { return table.STRINGDOWNLOADTABLE_377; }
		}
		public static int STRINGDOWNLOADTABLE_378
		{
			get { return table.STRINGDOWNLOADTABLE_378; }
		}
		public static int STRINGDOWNLOADTABLE_379
		{
			get { return table.STRINGDOWNLOADTABLE_379; }
		}
		public static int STRINGDOWNLOADTABLE_380
		{
			get { return table.STRINGDOWNLOADTABLE_380; }
		}
		public static int STRINGDOWNLOADTABLE_381
		{
			get { return table.STRINGDOWNLOADTABLE_381; }
		}
		public static int STRINGDOWNLOADTABLE_382
		{
			get { return table.STRINGDOWNLOADTABLE_382; }
		}
		public static int STRINGDOWNLOADTABLE_383
		{
			get { return table.STRINGDOWNLOADTABLE_383; }
		}
		public static int STRINGDOWNLOADTABLE_384
		{
			get { return table.STRINGDOWNLOADTABLE_384; }
		}
		/// <summary>
		/// C# identifiers are case-sensitive, so the upper-case STRINGDOWNLOADTABLE_ prefix must
		/// match the member names of `table` exactly. A member of `table` spelled with different
		/// case would not be found, and this getter would fail to compile.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_385
		{
			get { return table.STRINGDOWNLOADTABLE_385; }
		}
		public static int STRINGDOWNLOADTABLE_386
		{
			get { return table.STRINGDOWNLOADTABLE_386; }
		}
		public static int STRINGDOWNLOADTABLE_387
		{
			get { return table.STRINGDOWNLOADTABLE_387; }
		}
		public static int STRINGDOWNLOADTABLE_388
		{
			get { return table.STRINGDOWNLOADTABLE_388; }
		}
		public static int STRINGDOWNLOADTABLE_389
		{
			get { return table.STRINGDOWNLOADTABLE_389; }
		}
		public static int STRINGDOWNLOADTABLE_390
		{
			get { return table.STRINGDOWNLOADTABLE_390; }
		}
		public static int STRINGDOWNLOADTABLE_391
		{
			get { return table.STRINGDOWNLOADTABLE_391; }
		}
		public static int STRINGDOWNLOADTABLE_392
		{
			get { return table.STRINGDOWNLOADTABLE_392; }
		}
		public static int STRINGDOWNLOADTABLE_393
		{
			get { return table.STRINGDOWNLOADTABLE_393; }
		}
		public static int STRINGDOWNLOADTABLE_394
		{
			get { return table.STRINGDOWNLOADTABLE_394; }
		}
		public static int STRINGDOWNLOADTABLE_395
		{
			get { return table.STRINGDOWNLOADTABLE_395; }
		}
		public static int STRINGDOWNLOADTABLE_396
		{
			get { return table.STRINGDOWNLOADTABLE_396; }
		}
		public static int STRINGDOWNLOADTABLE_397
		{
			get { return table.STRINGDOWNLOADTABLE_397; }
		}
		public static int STRINGDOWNLOADTABLE_398
		{
			get { return table.STRINGDOWNLOADTABLE_398; }
		}
		public static int STRINGDOWNLOADTABLE_399
		{
			get { return table.STRINGDOWNLOADTABLE_399; }
		}
		/// <summary>
		/// Each getter is a separate static member, and this class offers no indexer or array over
		/// them. Code holding a number such as 400 in a variable cannot reach
		/// STRINGDOWNLOADTABLE_400 through it; it has to name the property or map the number
		/// itself.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_400
		{
			get { return table.STRINGDOWNLOADTABLE_400; }
		}
		public static int STRINGDOWNLOADTABLE_401
		{
			get { return table.STRINGDOWNLOADTABLE_401; }
		}
		public static int STRINGDOWNLOADTABLE_402
		{
			get { return table.STRINGDOWNLOADTABLE_402; }
		}
		public static int STRINGDOWNLOADTABLE_403
		{
			get { return table.STRINGDOWNLOADTABLE_403; }
		}
		public static int STRINGDOWNLOADTABLE_404
		{
			get { return table.STRINGDOWNLOADTABLE_404; }
		}
		public static int STRINGDOWNLOADTABLE_405
		{
			get { return table.STRINGDOWNLOADTABLE_405; }
		}
		public static int STRINGDOWNLOADTABLE_406
		{
			get { return table.STRINGDOWNLOADTABLE_406; }
		}
		public static int STRINGDOWNLOADTABLE_407
		{
			get { return table.STRINGDOWNLOADTABLE_407; }
		}
		public static int STRINGDOWNLOADTABLE_408
		{
			get { return table.STRINGDOWNLOADTABLE_408; }
		}
		public static int STRINGDOWNLOADTABLE_409
		{
			get { return table.STRINGDOWNLOADTABLE_409; }
		}
		/// <summary>
		/// A value fetched once and kept by a caller will not follow later changes to `table`.
		/// Reading the property again is what picks up the current value.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_410
		{
			get { return table.STRINGDOWNLOADTABLE_410; }
		}
		public static int STRINGDOWNLOADTABLE_411
		{
			get { return table.STRINGDOWNLOADTABLE_411; }
		}
		public static int STRINGDOWNLOADTABLE_412
		{
			get { return table.STRINGDOWNLOADTABLE_412; }
		}
		public static int STRINGDOWNLOADTABLE_413
		{
			get { return table.STRINGDOWNLOADTABLE_413; }
		}
		public static int STRINGDOWNLOADTABLE_414
		{
			get { return table.STRINGDOWNLOADTABLE_414; }
		}
		public static int STRINGDOWNLOADTABLE_415
		{
			get { return table.STRINGDOWNLOADTABLE_415; }
		}
		public static int STRINGDOWNLOADTABLE_416
		{
			get { return table.STRINGDOWNLOADTABLE_416; }
		}
		public static int STRINGDOWNLOADTABLE_417
		{
			get { return table.STRINGDOWNLOADTABLE_417; }
		}
		public static int STRINGDOWNLOADTABLE_418
		{
			get { return table.STRINGDOWNLOADTABLE_418; }
		}
		public static int STRINGDOWNLOADTABLE_419
		{
			get { return table.STRINGDOWNLOADTABLE_419; }
		}
		/// <summary>
		/// Renaming a property here on its own keeps it working, since the body still names the old
		/// member of `table`. Renaming only the member of `table` breaks this getter at compile
		/// time. Removing a property here breaks every caller that names it.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_420
		{
			get { return table.STRINGDOWNLOADTABLE_420; }
		}
		public static int STRINGDOWNLOADTABLE_421
		{
			get { return table.STRINGDOWNLOADTABLE_421; }
		}
		public static int STRINGDOWNLOADTABLE_422
		{
			get { return table.STRINGDOWNLOADTABLE_422; }
		}
		public static int STRINGDOWNLOADTABLE_423
		{
			get { return table.STRINGDOWNLOADTABLE_423; }
		}
		public static int STRINGDOWNLOADTABLE_424
		{
			get { return table.STRINGDOWNLOADTABLE_424; }
		}
		public static int STRINGDOWNLOADTABLE_425
		{
			get { return table.STRINGDOWNLOADTABLE_425; }
		}
		public static int STRINGDOWNLOADTABLE_426
		{
			get { return table.STRINGDOWNLOADTABLE_426; }
		}
		public static int STRINGDOWNLOADTABLE_427
		{
			get { return table.STRINGDOWNLOADTABLE_427; }
		}
		public static int STRINGDOWNLOADTABLE_428
		{
			get { return table.STRINGDOWNLOADTABLE_428; }
		}
		public static int STRINGDOWNLOADTABLE_429
		{
			get { return table.STRINGDOWNLOADTABLE_429; }
		}
		public static int STRINGDOWNLOADTABLE_430
		{
			get { return table.STRINGDOWNLOADTABLE_430; }
		}
		public static int STRINGDOWNLOADTABLE_431
		{
			get { return table.STRINGDOWNLOADTABLE_431; }
		}
		public static int STRINGDOWNLOADTABLE_432
		{
			get { return table.STRINGDOWNLOADTABLE_432; }
		}
		public static int STRINGDOWNLOADTABLE_433
		{
			get { return table.STRINGDOWNLOADTABLE_433; }
		}
		public static int STRINGDOWNLOADTABLE_434
		{
			get { return table.STRINGDOWNLOADTABLE_434; }
		}
		public static int STRINGDOWNLOADTABLE_435
		{
			get { return table.STRINGDOWNLOADTABLE_435; }
		}
		public static int STRINGDOWNLOADTABLE_436
		{
			get { return table.STRINGDOWNLOADTABLE_436; }
		}
		public static int STRINGDOWNLOADTABLE_437
		{
			get { return table.STRINGDOWNLOADTABLE_437; }
		}
		public static int STRINGDOWNLOADTABLE_438
		{
			get { return table.STRINGDOWNLOADTABLE_438; }
		}
		public static int STRINGDOWNLOADTABLE_439
		{
			get { return table.STRINGDOWNLOADTABLE_439; }
		}
		public static int STRINGDOWNLOADTABLE_440
		{
			get { return table.STRINGDOWNLOADTABLE_440; }
		}
		public static int STRINGDOWNLOADTABLE_441
		{
			get { return table.STRINGDOWNLOADTABLE_441; }
		}
		public static int STRINGDOWNLOADTABLE_442
		{
			get { return table.STRINGDOWNLOADTABLE_442; }
		}
		public static int STRINGDOWNLOADTABLE_443
		{
			get { return table.STRINGDOWNLOADTABLE_443; }
		}
		public static int STRINGDOWNLOADTABLE_444
		{
			get { return table.STRINGDOWNLOADTABLE_444; }
		}
		public static int STRINGDOWNLOADTABLE_445
		{
			get { return table.STRINGDOWNLOADTABLE_445; }
		}
		public static int STRINGDOWNLOADTABLE_446
		{
			get { return table.STRINGDOWNLOADTABLE_446; }
		}
		public static int STRINGDOWNLOADTABLE_447
		{
			get { return table.STRINGDOWNLOADTABLE_447; }
		}
		public static int STRINGDOWNLOADTABLE_448
		{
			get { return table.STRINGDOWNLOADTABLE_448; }
		}
		public static int STRINGDOWNLOADTABLE_449
		{
			get { return table.STRINGDOWNLOADTABLE_449; }
		}
		/// <summary>
		/// The getters have no ordering rule of their own: a read returns what `table` holds at
		/// that moment. Any need for `table` to be set up before the first read lies with the code
		/// that sets it.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_450
		{
			get { return table.STRINGDOWNLOADTABLE_450; }
		}
		public static int STRINGDOWNLOADTABLE_451
		{
			get { return table.STRINGDOWNLOADTABLE_451; }
		}
		public static int STRINGDOWNLOADTABLE_452
		{
			get { return table.STRINGDOWNLOADTABLE_452; }
		}
		public static int STRINGDOWNLOADTABLE_453
		{
			get { return table.STRINGDOWNLOADTABLE_453; }
		}
		public static int STRINGDOWNLOADTABLE_454
		{
			get { return table.STRINGDOWNLOADTABLE_454; }
		}
		public static int STRINGDOWNLOADTABLE_455
		{
			get { return table.STRINGDOWNLOADTABLE_455; }
		}
		public static int STRINGDOWNLOADTABLE_456
		{
			get { return table.STRINGDOWNLOADTABLE_456; }
		}
		public static int STRINGDOWNLOADTABLE_457
		{
			get { return table.STRINGDOWNLOADTABLE_457; }
		}
		public static int STRINGDOWNLOADTABLE_458
		{
			get { return table.STRINGDOWNLOADTABLE_458; }
		}
		public static int STRINGDOWNLOADTABLE_459
		{
			get { return table.STRINGDOWNLOADTABLE_459; }
		}
		public static int STRINGDOWNLOADTABLE_460
		{
			get { return table.STRINGDOWNLOADTABLE_460; }
		}
		public static int STRINGDOWNLOADTABLE_461
		{
			get { return table.STRINGDOWNLOADTABLE_461; }
		}
		public static int STRINGDOWNLOADTABLE_462
		{
			get { return table.STRINGDOWNLOADTABLE_462; }
		}
		public static int STRINGDOWNLOADTABLE_463
		{
			get { return table.STRINGDOWNLOADTABLE_463; }
		}
		public static int STRINGDOWNLOADTABLE_464
		{
			get { return table.STRINGDOWNLOADTABLE_464; }
		}
		public static int STRINGDOWNLOADTABLE_465
		{
			get { return table.STRINGDOWNLOADTABLE_465; }
		}
		public static int STRINGDOWNLOADTABLE_466
		{
			get { return table.STRINGDOWNLOADTABLE_466; }
		}
		public static int STRINGDOWNLOADTABLE_467
		{
			get { return table.STRINGDOWNLOADTABLE_467; }
		}
		public static int STRINGDOWNLOADTABLE_468
		{
			get { return table.STRINGDOWNLOADTABLE_468; }
		}
		public static int STRINGDOWNLOADTABLE_469
		{
			get { return table.STRINGDOWNLOADTABLE_469; }
		}
		/// <summary>
		/// 470 is getter 470 - 346 + 1 = 125 of the 190 in the run, leaving 65 numbered getters
		/// after it. In these getters the suffix is only part of the name and is never used as a
		/// value.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_470
		{
			get { return table.STRINGDOWNLOADTABLE_470; }
		}
		public static int STRINGDOWNLOADTABLE_471
		{
			get { return table.STRINGDOWNLOADTABLE_471; }
		}
		public static int STRINGDOWNLOADTABLE_472
		{
			get { return table.STRINGDOWNLOADTABLE_472; }
		}
		public static int STRINGDOWNLOADTABLE_473
		{
			get { return table.STRINGDOWNLOADTABLE_473; }
		}
		public static int STRINGDOWNLOADTABLE_474
		{
			get { return table.STRINGDOWNLOADTABLE_474; }
		}
		public static int STRINGDOWNLOADTABLE_475
		{
			get { return table.STRINGDOWNLOADTABLE_475; }
		}
		public static int STRINGDOWNLOADTABLE_476
		{
			get { return table.STRINGDOWNLOADTABLE_476; }
		}
		public static int STRINGDOWNLOADTABLE_477
		{
			get { return table.STRINGDOWNLOADTABLE_477; }
		}
		public static int STRINGDOWNLOADTABLE_478
		{
			get { return table.STRINGDOWNLOADTABLE_478; }
		}
		public static int STRINGDOWNLOADTABLE_479
		{
			get { return table.STRINGDOWNLOADTABLE_479; }
		}
		public static int STRINGDOWNLOADTABLE_480
		{
			get { return table.STRINGDOWNLOADTABLE_480; }
		}
		public static int STRINGDOWNLOADTABLE_481
		{
			get { return table.STRINGDOWNLOADTABLE_481; }
		}
		public static int STRINGDOWNLOADTABLE_482
		{
			get { return table.STRINGDOWNLOADTABLE_482; }
		}
		public static int STRINGDOWNLOADTABLE_483
		{
			get { return table.STRINGDOWNLOADTABLE_483; }
		}
		public static int STRINGDOWNLOADTABLE_484
		{
			get { return table.STRINGDOWNLOADTABLE_484; }
		}
		public static int STRINGDOWNLOADTABLE_485
		{
			get { return table.STRINGDOWNLOADTABLE_485; }
		}
		public static int STRINGDOWNLOADTABLE_486
		{
			get { return table.STRINGDOWNLOADTABLE_486; }
		}
		public static int STRINGDOWNLOADTABLE_487
		{
			get { return table.STRINGDOWNLOADTABLE_487; }
		}
		public static int STRINGDOWNLOADTABLE_488
		{
			get { return table.STRINGDOWNLOADTABLE_488; }
		}
		public static int STRINGDOWNLOADTABLE_489
		{
			get { return table.STRINGDOWNLOADTABLE_489; }
		}
		public static int STRINGDOWNLOADTABLE_490
		{
			get { return table.STRINGDOWNLOADTABLE_490; }
		}
		public static int STRINGDOWNLOADTABLE_491
		{
			get { return table.STRINGDOWNLOADTABLE_491; }
		}
		public static int STRINGDOWNLOADTABLE_492
		{
			get { return table.STRINGDOWNLOADTABLE_492; }
		}
		public static int STRINGDOWNLOADTABLE_493
		{
			get { return table.STRINGDOWNLOADTABLE_493; }
		}
		public static int STRINGDOWNLOADTABLE_494
		{
			get { return table.STRINGDOWNLOADTABLE_494; }
		}
		public static int STRINGDOWNLOADTABLE_495
		{
			get { return table.STRINGDOWNLOADTABLE_495; }
		}
		public static int STRINGDOWNLOADTABLE_496
		{
			get { return table.STRINGDOWNLOADTABLE_496; }
		}
		public static int STRINGDOWNLOADTABLE_497
		{
			get { return table.STRINGDOWNLOADTABLE_497; }
		}
		public static int STRINGDOWNLOADTABLE_498
		{
			get { return table.STRINGDOWNLOADTABLE_498; }
		}
		public static int STRINGDOWNLOADTABLE_499
		{
			get { return table.STRINGDOWNLOADTABLE_499; }
		}
		/// <summary>
		/// Nothing in this class requires the numbered values to be distinct or to rise with the
		/// suffix. Two properties returning the same int would not conflict, and any such rule
		/// would have to be kept by whatever fills `table`.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_500
		{
			get { return table.STRINGDOWNLOADTABLE_500; }
		}
		public static int STRINGDOWNLOADTABLE_501
		{
			get { return table.STRINGDOWNLOADTABLE_501; }
		}
		public static int STRINGDOWNLOADTABLE_502
		{
			get { return table.STRINGDOWNLOADTABLE_502; }
		}
		public static int STRINGDOWNLOADTABLE_503
		{
			get { return table.STRINGDOWNLOADTABLE_503; }
		}
		public static int STRINGDOWNLOADTABLE_504
		{
			get { return table.STRINGDOWNLOADTABLE_504; }
		}
		public static int STRINGDOWNLOADTABLE_505
		{
			get { return table.STRINGDOWNLOADTABLE_505; }
		}
		public static int STRINGDOWNLOADTABLE_506
		{
			get { return table.STRINGDOWNLOADTABLE_506; }
		}
		public static int STRINGDOWNLOADTABLE_507
		{
			get { return table.STRINGDOWNLOADTABLE_507; }
		}
		public static int STRINGDOWNLOADTABLE_508
		{
			get { return table.STRINGDOWNLOADTABLE_508; }
		}
		public static int STRINGDOWNLOADTABLE_509
		{
			get { return table.STRINGDOWNLOADTABLE_509; }
		}
		public static int STRINGDOWNLOADTABLE_510
		{
			get { return table.STRINGDOWNLOADTABLE_510; }
		}
		public static int STRINGDOWNLOADTABLE_511
		{
			get { return table.STRINGDOWNLOADTABLE_511; }
		}
		public static int STRINGDOWNLOADTABLE_512
		{
			get { return table.STRINGDOWNLOADTABLE_512; }
		}
		public static int STRINGDOWNLOADTABLE_513
		{
			get { return table.STRINGDOWNLOADTABLE_513; }
		}
		public static int STRINGDOWNLOADTABLE_514
		{
			get { return table.STRINGDOWNLOADTABLE_514; }
		}
		public static int STRINGDOWNLOADTABLE_515
		{
			get { return table.STRINGDOWNLOADTABLE_515; }
		}
		public static int STRINGDOWNLOADTABLE_516
		{
			get { return table.STRINGDOWNLOADTABLE_516; }
		}
		public static int STRINGDOWNLOADTABLE_517
		{
			get { return table.STRINGDOWNLOADTABLE_517; }
		}
		public static int STRINGDOWNLOADTABLE_518
		{
			get { return table.STRINGDOWNLOADTABLE_518; }
		}
		public static int STRINGDOWNLOADTABLE_519
		{
			get { return table.STRINGDOWNLOADTABLE_519; }
		}
		/// <summary>
		/// Each getter body is a single member read with no side effects. Calling one repeatedly or
		/// in any order yields the same int as long as `table` is unchanged.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_520
		{
			get { return table.STRINGDOWNLOADTABLE_520; }
		}
		public static int STRINGDOWNLOADTABLE_521
		{
			get { return table.STRINGDOWNLOADTABLE_521; }
		}
		public static int STRINGDOWNLOADTABLE_522
		{
			get { return table.STRINGDOWNLOADTABLE_522; }
		}
		public static int STRINGDOWNLOADTABLE_523
		{
			get { return table.STRINGDOWNLOADTABLE_523; }
		}
		public static int STRINGDOWNLOADTABLE_524
		{
			get { return table.STRINGDOWNLOADTABLE_524; }
		}
		public static int STRINGDOWNLOADTABLE_525
		{
			get { return table.STRINGDOWNLOADTABLE_525; }
		}
		public static int STRINGDOWNLOADTABLE_526
		{
			get { return table.STRINGDOWNLOADTABLE_526; }
		}
		public static int STRINGDOWNLOADTABLE_527
		{
			get { return table.STRINGDOWNLOADTABLE_527; }
		}
		public static int STRINGDOWNLOADTABLE_528
		{
			get { return table.STRINGDOWNLOADTABLE_528; }
		}
		public static int STRINGDOWNLOADTABLE_529
		{
			get { return table.STRINGDOWNLOADTABLE_529; }
		}
		public static int STRINGDOWNLOADTABLE_530
		{
			get { return table.STRINGDOWNLOADTABLE_530; }
		}
		public static int STRINGDOWNLOADTABLE_531
		{
			get { return table.STRINGDOWNLOADTABLE_531; }
		}
		public static int STRINGDOWNLOADTABLE_532
		{
			get { return table.STRINGDOWNLOADTABLE_532; }
		}
		public static int STRINGDOWNLOADTABLE_533
		{
			get { return table.STRINGDOWNLOADTABLE_533; }
		}
		public static int STRINGDOWNLOADTABLE_534
		{
			get { return table.STRINGDOWNLOADTABLE_534; }
		}
		/// <summary>
		/// 535 is the last suffix in the numbered run. A next number would go above the CITY_
		/// entries and would need a matching member on `table`, since the compiler checks every
		/// forwarded name.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_535
		{
			get { return table.STRINGDOWNLOADTABLE_535; }
		}
		/// <summary>
		/// From here on the names are descriptive rather than numbered, but each getter still
		/// returns the same-named int of `table` when called. Their order in the file has no effect
		/// on any value.
		/// </summary>
		public static int CITY_CountSheet
		{
			get { return table.CITY_CountSheet; }
		}
		/// <summary>
		/// Suffixes 00 to 03 give four separate CountDialogMessage getters. The zero-padded
		/// two-digit suffix is part of the identifier, so CITY_CountDialogMessage3 without the zero
		/// would not match.
		/// </summary>
		public static int CITY_CountDialogMessage00
		{
			get { return table.CITY_CountDialogMessage00; }
		}
		public static int CITY_CountDialogMessage01
		{
			get { return table.CITY_CountDialogMessage01; }
		}
		public static int CITY_CountDialogMessage02
		{
			get { return table.CITY_CountDialogMessage02; }
		}
		public static int CITY_CountDialogMessage03
		{
			get { return table.CITY_CountDialogMessage03; }
		}
		/// <summary>
		/// The two ScoutLabel getters, 00 and 01, each read their own member of `table`, so the two
		/// may hold different values or the same one.
		/// </summary>
		public static int CITY_ScoutLabel00
		{
			get { return table.CITY_ScoutLabel00; }
		}
		public static int CITY_ScoutLabel01
		{
			get { return table.CITY_ScoutLabel01; }
		}
		public static int CITY_HomeDialogMessage00
		{
			get { return table.CITY_HomeDialogMessage00; }
		}
		/// <summary>
		/// The four DUN_ getters keep the spellings used in `table` exactly, including the
		/// upper-case tails. The NoUse and Use forms for LOKTOFEITO read two distinct members, so
		/// each may hold its own value.
		/// </summary>
		public static int DUN_DialogMessageMagicNoUse
		{
			get { return table.DUN_DialogMessageMagicNoUse; }
		}
		public static int DUN_DialogMessageMagicNoUseLOKTOFEITO
		{
			get { return table.DUN_DialogMessageMagicNoUseLOKTOFEITO; }
		}
		public static int DUN_DialogMessageMagicUseLOKTOFEITO
		{
			get { return table.DUN_DialogMessageMagicUseLOKTOFEITO; }
		}
		public static int DUN_DialogMessageMagicNoUseKALFO
		{
			get { return table.DUN_DialogMessageMagicNoUseKALFO; }
		}
		/// <summary>
		/// DOWNLOAD_TEXT00 to DOWNLOAD_TEXT03 are four getters. Like the rest, they return an int
		/// and do no lookup of their own.
		/// </summary>
		public static int DOWNLOAD_TEXT00
		{
			get { return table.DOWNLOAD_TEXT00; }
		}
		public static int DOWNLOAD_TEXT01
		{
			get { return table.DOWNLOAD_TEXT01; }
		}
		public static int DOWNLOAD_TEXT02
		{
			get { return table.DOWNLOAD_TEXT02; }
		}
		public static int DOWNLOAD_TEXT03
		{
			get { return table.DOWNLOAD_TEXT03; }
		}
		/// <summary>
		/// DUN_DialogMessageItemUnidentified sits among the CITY_ entries rather than with the
		/// other DUN_ getters. Its placement has no effect, since each getter reaches its member by
		/// name.
		/// </summary>
		public static int DUN_DialogMessageItemUnidentified
		{
			get { return table.DUN_DialogMessageItemUnidentified; }
		}
		public static int CITY_HomeInfoMessageNonDaysAfter
		{
			get { return table.CITY_HomeInfoMessageNonDaysAfter; }
		}
		/// <summary>
		/// TUT_StopMessage is the only TUT_ entry in this class part. It forwards like the others,
		/// returning the value from `table` unchanged.
		/// </summary>
		public static int TUT_StopMessage
		{
			get { return table.TUT_StopMessage; }
		}
		public static int CITY_HomeMessageDungeonClear
		{
			get { return table.CITY_HomeMessageDungeonClear; }
		}
		/// <summary>
		/// Eight rarity getters run from 00 to 07, and nothing here maps a number to them. Code
		/// holding 3 must pick CITY_TrainingRarityupMsg03 by name or build its own table of the
		/// eight properties. A number outside 0 to 7 has no getter here.
		/// </summary>
		public static int CITY_TrainingRarityupMsg00
		{
			get { return table.CITY_TrainingRarityupMsg00; }
		}
		public static int CITY_TrainingRarityupMsg01
		{
			get { return table.CITY_TrainingRarityupMsg01; }
		}
		public static int CITY_TrainingRarityupMsg02
		{
			get { return table.CITY_TrainingRarityupMsg02; }
		}
		public static int CITY_TrainingRarityupMsg03
		{
			get { return table.CITY_TrainingRarityupMsg03; }
		}
		public static int CITY_TrainingRarityupMsg04
		{
			get { return table.CITY_TrainingRarityupMsg04; }
		}
		public static int CITY_TrainingRarityupMsg05
		{
			get { return table.CITY_TrainingRarityupMsg05; }
		}
		public static int CITY_TrainingRarityupMsg06
		{
			get { return table.CITY_TrainingRarityupMsg06; }
		}
		public static int CITY_TrainingRarityupMsg07
		{
			get { return table.CITY_TrainingRarityupMsg07; }
		}
		/// <summary>
		/// The four class change getters, 00 to 03, are separate from the rarity set above. The two
		/// sets read different members of `table` even where their suffixes coincide.
		/// </summary>
		public static int CITY_TrainingClassChangeMsg00
		{
			get { return table.CITY_TrainingClassChangeMsg00; }
		}
		public static int CITY_TrainingClassChangeMsg01
		{
			get { return table.CITY_TrainingClassChangeMsg01; }
		}
		public static int CITY_TrainingClassChangeMsg02
		{
			get { return table.CITY_TrainingClassChangeMsg02; }
		}
		public static int CITY_TrainingClassChangeMsg03
		{
			get { return table.CITY_TrainingClassChangeMsg03; }
		}
		/// <summary>
		/// User_Type_First_Msg_Input mixes case and underscores unlike its neighbours. The property
		/// must keep that exact spelling because it repeats the member name used in `table`.
		/// </summary>
		public static int User_Type_First_Msg_Input
		{
			get { return table.User_Type_First_Msg_Input; }
		}
		/// <summary>
		/// CITY_DialogBuffCaption and CITY_DialogBuffMsg read two separate members. A caller that
		/// needs both has to read each property, since neither getter returns the other's value.
		/// </summary>
		public static int CITY_DialogBuffCaption
		{
			get { return table.CITY_DialogBuffCaption; }
		}
		public static int CITY_DialogBuffMsg
		{
			get { return table.CITY_DialogBuffMsg; }
		}
		public static int CITY_HomeMessageDungeonMap
		{
			get { return table.CITY_HomeMessageDungeonMap; }
		}
		/// <summary>
		/// The two CMNMes_ getters, Paramdown and Agedown, forward in the same way and differ only
		/// in which member of `table` they read.
		/// </summary>
		public static int CMNMes_Paramdown
		{
			get { return table.CMNMes_Paramdown; }
		}
		public static int CMNMes_Agedown
		{
			get { return table.CMNMes_Agedown; }
		}
		/// <summary>
		/// Nine FigureSort getters run from 00 to 08 and close the class. A caller choosing among
		/// them by a number from 0 to 8 does its own mapping, since the class offers no lookup by
		/// index.
		/// </summary>
		public static int CITY_FigureSort00
		{
			get { return table.CITY_FigureSort00; }
		}
		public static int CITY_FigureSort01
		{
			get { return table.CITY_FigureSort01; }
		}
		public static int CITY_FigureSort02
		{
			get { return table.CITY_FigureSort02; }
		}
		public static int CITY_FigureSort03
		{
			get { return table.CITY_FigureSort03; }
		}
		public static int CITY_FigureSort04
		{
			get { return table.CITY_FigureSort04; }
		}
		public static int CITY_FigureSort05
		{
			get { return table.CITY_FigureSort05; }
		}
		public static int CITY_FigureSort06
		{
			get { return table.CITY_FigureSort06; }
		}
		public static int CITY_FigureSort07
		{
			get { return table.CITY_FigureSort07; }
		}
		public static int CITY_FigureSort08
		{
			get { return table.CITY_FigureSort08; }
		}
	}
}
