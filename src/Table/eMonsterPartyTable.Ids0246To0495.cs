/*
 * Exposes 250 read-only static int properties, numbered MONSTERPARTYTABLE_246 through
 * MONSTERPARTYTABLE_495 with no gaps. Each one returns the member of `table` with the same name
 * and suffix. No state is held here: every getter reads through to `table` at the moment it is
 * called. The properties do not depend on each other, so they can be read in any order. Because
 * the class is static, callers reach them through the type name, as in
 * eMonsterPartyTable.MONSTERPARTYTABLE_300, and never create an instance.
 */
namespace Table
{
	public static partial class eMonsterPartyTable
	{
		/// <summary>
		/// The first entry in the numbered run. The number in each property name must match the
		/// number of the `table` member it returns. All of these values are int, so if an edit
		/// pairs MONSTERPARTYTABLE_246 with, say, table.MONSTERPARTYTABLE_247, it still compiles
		/// and silently returns the neighbouring entry.
		/// </summary>
		public static int MONSTERPARTYTABLE_246
		{
			// The getter is the only accessor, so assigning to this property from outside is a
			// compile error; the value can change only through `table` itself. Nothing is cached:
			// two reads return different results only if `table`'s member changed between them.
			get { return table.MONSTERPARTYTABLE_246; }
		}
		public static int MONSTERPARTYTABLE_247
		{
			get { return table.MONSTERPARTYTABLE_247; }
		}
		public static int MONSTERPARTYTABLE_248
		{
			get { return table.MONSTERPARTYTABLE_248; }
		}
		public static int MONSTERPARTYTABLE_249
		{
			get { return table.MONSTERPARTYTABLE_249; }
		}
		public static int MONSTERPARTYTABLE_250
		{
			get { return table.MONSTERPARTYTABLE_250; }
		}
		public static int MONSTERPARTYTABLE_251
		{
			get { return table.MONSTERPARTYTABLE_251; }
		}
		public static int MONSTERPARTYTABLE_252
		{
			get { return table.MONSTERPARTYTABLE_252; }
		}
		public static int MONSTERPARTYTABLE_253
		{
			get { return table.MONSTERPARTYTABLE_253; }
		}
		public static int MONSTERPARTYTABLE_254
		{
			get { return table.MONSTERPARTYTABLE_254; }
		}
		public static int MONSTERPARTYTABLE_255
		{
			get { return table.MONSTERPARTYTABLE_255; }
		}
		public static int MONSTERPARTYTABLE_256
		{
			get { return table.MONSTERPARTYTABLE_256; }
		}
		public static int MONSTERPARTYTABLE_257
		{
			get { return table.MONSTERPARTYTABLE_257; }
		}
		public static int MONSTERPARTYTABLE_258
		{
			get { return table.MONSTERPARTYTABLE_258; }
		}
		public static int MONSTERPARTYTABLE_259
		{
			get { return table.MONSTERPARTYTABLE_259; }
		}
		public static int MONSTERPARTYTABLE_260
		{
			get { return table.MONSTERPARTYTABLE_260; }
		}
		public static int MONSTERPARTYTABLE_261
		{
			get { return table.MONSTERPARTYTABLE_261; }
		}
		public static int MONSTERPARTYTABLE_262
		{
			get { return table.MONSTERPARTYTABLE_262; }
		}
		public static int MONSTERPARTYTABLE_263
		{
			get { return table.MONSTERPARTYTABLE_263; }
		}
		public static int MONSTERPARTYTABLE_264
		{
			get { return table.MONSTERPARTYTABLE_264; }
		}
		public static int MONSTERPARTYTABLE_265
		{
			get { return table.MONSTERPARTYTABLE_265; }
		}
		public static int MONSTERPARTYTABLE_266
		{
			get { return table.MONSTERPARTYTABLE_266; }
		}
		public static int MONSTERPARTYTABLE_267
		{
			get { return table.MONSTERPARTYTABLE_267; }
		}
		public static int MONSTERPARTYTABLE_268
		{
			get { return table.MONSTERPARTYTABLE_268; }
		}
		public static int MONSTERPARTYTABLE_269
		{
			get { return table.MONSTERPARTYTABLE_269; }
		}
		public static int MONSTERPARTYTABLE_270
		{
			get { return table.MONSTERPARTYTABLE_270; }
		}
		public static int MONSTERPARTYTABLE_271
		{
			get { return table.MONSTERPARTYTABLE_271; }
		}
		public static int MONSTERPARTYTABLE_272
		{
			get { return table.MONSTERPARTYTABLE_272; }
		}
		public static int MONSTERPARTYTABLE_273
		{
			get { return table.MONSTERPARTYTABLE_273; }
		}
		public static int MONSTERPARTYTABLE_274
		{
			get { return table.MONSTERPARTYTABLE_274; }
		}
		/// <summary>
		/// From here on, every property follows the same one-line forwarding pattern, and the
		/// suffix climbs by exactly one per entry. When adding an entry, keep the property name,
		/// the forwarded member and their position in the sequence in step.
		/// </summary>
		public static int MONSTERPARTYTABLE_275
		{
			get { return table.MONSTERPARTYTABLE_275; }
		}
		public static int MONSTERPARTYTABLE_276
		{
			get { return table.MONSTERPARTYTABLE_276; }
		}
		public static int MONSTERPARTYTABLE_277
		{
			get { return table.MONSTERPARTYTABLE_277; }
		}
		public static int MONSTERPARTYTABLE_278
		{
			get { return table.MONSTERPARTYTABLE_278; }
		}
		public static int MONSTERPARTYTABLE_279
		{
			get { return table.MONSTERPARTYTABLE_279; }
		}
		public static int MONSTERPARTYTABLE_280
		{
			get { return table.MONSTERPARTYTABLE_280; }
		}
		public static int MONSTERPARTYTABLE_281
		{
			get { return table.MONSTERPARTYTABLE_281; }
		}
		public static int MONSTERPARTYTABLE_282
		{
			get { return table.MONSTERPARTYTABLE_282; }
		}
		public static int MONSTERPARTYTABLE_283
		{
			get { return table.MONSTERPARTYTABLE_283; }
		}
		public static int MONSTERPARTYTABLE_284
		{
			get { return table.MONSTERPARTYTABLE_284; }
		}
		public static int MONSTERPARTYTABLE_285
		{
			get { return table.MONSTERPARTYTABLE_285; }
		}
		public static int MONSTERPARTYTABLE_286
		{
			get { return table.MONSTERPARTYTABLE_286; }
		}
		public static int MONSTERPARTYTABLE_287
		{
			get { return table.MONSTERPARTYTABLE_287; }
		}
		public static int MONSTERPARTYTABLE_288
		{
			get { return table.MONSTERPARTYTABLE_288; }
		}
		public static int MONSTERPARTYTABLE_289
		{
			get { return table.MONSTERPARTYTABLE_289; }
		}
		public static int MONSTERPARTYTABLE_290
		{
			get { return table.MONSTERPARTYTABLE_290; }
		}
		public static int MONSTERPARTYTABLE_291
		{
			get { return table.MONSTERPARTYTABLE_291; }
		}
		public static int MONSTERPARTYTABLE_292
		{
			get { return table.MONSTERPARTYTABLE_292; }
		}
		public static int MONSTERPARTYTABLE_293
		{
			get { return table.MONSTERPARTYTABLE_293; }
		}
		public static int MONSTERPARTYTABLE_294
		{
			get { return table.MONSTERPARTYTABLE_294; }
		}
		public static int MONSTERPARTYTABLE_295
		{
			get { return table.MONSTERPARTYTABLE_295; }
		}
		public static int MONSTERPARTYTABLE_296
		{
			get { return table.MONSTERPARTYTABLE_296; }
		}
		public static int MONSTERPARTYTABLE_297
		{
			get { return table.MONSTERPARTYTABLE_297; }
		}
		public static int MONSTERPARTYTABLE_298
		{
			get { return table.MONSTERPARTYTABLE_298; }
		}
		public static int MONSTERPARTYTABLE_299
		{
			get { return table.MONSTERPARTYTABLE_299; }
		}
		/// <summary>
		/// MONSTERPARTYTABLE_300 is an ordinary entry in the run, with nothing special about it.
		/// Like every getter here, it does no range check or fallback, so whatever
		/// `table.MONSTERPARTYTABLE_300` yields at read time is what the caller gets, zero
		/// included.
		/// </summary>
		public static int MONSTERPARTYTABLE_300
		{
			get { return table.MONSTERPARTYTABLE_300; }
		}
		public static int MONSTERPARTYTABLE_301
		{
			get { return table.MONSTERPARTYTABLE_301; }
		}
		public static int MONSTERPARTYTABLE_302
		{
			get { return table.MONSTERPARTYTABLE_302; }
		}
		public static int MONSTERPARTYTABLE_303
		{
			get { return table.MONSTERPARTYTABLE_303; }
		}
		public static int MONSTERPARTYTABLE_304
		{
			get { return table.MONSTERPARTYTABLE_304; }
		}
		public static int MONSTERPARTYTABLE_305
		{
			get { return table.MONSTERPARTYTABLE_305; }
		}
		public static int MONSTERPARTYTABLE_306
		{
			get { return table.MONSTERPARTYTABLE_306; }
		}
		public static int MONSTERPARTYTABLE_307
		{
			get { return table.MONSTERPARTYTABLE_307; }
		}
		public static int MONSTERPARTYTABLE_308
		{
			get { return table.MONSTERPARTYTABLE_308; }
		}
		public static int MONSTERPARTYTABLE_309
		{
			get { return table.MONSTERPARTYTABLE_309; }
		}
		public static int MONSTERPARTYTABLE_310
		{
			get { return table.MONSTERPARTYTABLE_310; }
		}
		public static int MONSTERPARTYTABLE_311
		{
			get { return table.MONSTERPARTYTABLE_311; }
		}
		public static int MONSTERPARTYTABLE_312
		{
			get { return table.MONSTERPARTYTABLE_312; }
		}
		public static int MONSTERPARTYTABLE_313
		{
			get { return table.MONSTERPARTYTABLE_313; }
		}
		public static int MONSTERPARTYTABLE_314
		{
			get { return table.MONSTERPARTYTABLE_314; }
		}
		public static int MONSTERPARTYTABLE_315
		{
			get { return table.MONSTERPARTYTABLE_315; }
		}
		public static int MONSTERPARTYTABLE_316
		{
			get { return table.MONSTERPARTYTABLE_316; }
		}
		public static int MONSTERPARTYTABLE_317
		{
			get { return table.MONSTERPARTYTABLE_317; }
		}
		public static int MONSTERPARTYTABLE_318
		{
			get { return table.MONSTERPARTYTABLE_318; }
		}
		public static int MONSTERPARTYTABLE_319
		{
			get { return table.MONSTERPARTYTABLE_319; }
		}
		public static int MONSTERPARTYTABLE_320
		{
			get { return table.MONSTERPARTYTABLE_320; }
		}
		public static int MONSTERPARTYTABLE_321
		{
			get { return table.MONSTERPARTYTABLE_321; }
		}
		public static int MONSTERPARTYTABLE_322
		{
			get { return table.MONSTERPARTYTABLE_322; }
		}
		public static int MONSTERPARTYTABLE_323
		{
			get { return table.MONSTERPARTYTABLE_323; }
		}
		public static int MONSTERPARTYTABLE_324
		{
			get { return table.MONSTERPARTYTABLE_324; }
		}
		public static int MONSTERPARTYTABLE_325
		{
			get { return table.MONSTERPARTYTABLE_325; }
		}
		public static int MONSTERPARTYTABLE_326
		{
			get { return table.MONSTERPARTYTABLE_326; }
		}
		public static int MONSTERPARTYTABLE_327
		{
			get { return table.MONSTERPARTYTABLE_327; }
		}
		public static int MONSTERPARTYTABLE_328
		{
			get { return table.MONSTERPARTYTABLE_328; }
		}
		public static int MONSTERPARTYTABLE_329
		{
			get { return table.MONSTERPARTYTABLE_329; }
		}
		public static int MONSTERPARTYTABLE_330
		{
			get { return table.MONSTERPARTYTABLE_330; }
		}
		public static int MONSTERPARTYTABLE_331
		{
			get { return table.MONSTERPARTYTABLE_331; }
		}
		public static int MONSTERPARTYTABLE_332
		{
			get { return table.MONSTERPARTYTABLE_332; }
		}
		public static int MONSTERPARTYTABLE_333
		{
			get { return table.MONSTERPARTYTABLE_333; }
		}
		public static int MONSTERPARTYTABLE_334
		{
			get { return table.MONSTERPARTYTABLE_334; }
		}
		public static int MONSTERPARTYTABLE_335
		{
			get { return table.MONSTERPARTYTABLE_335; }
		}
		public static int MONSTERPARTYTABLE_336
		{
			get { return table.MONSTERPARTYTABLE_336; }
		}
		public static int MONSTERPARTYTABLE_337
		{
			get { return table.MONSTERPARTYTABLE_337; }
		}
		public static int MONSTERPARTYTABLE_338
		{
			get { return table.MONSTERPARTYTABLE_338; }
		}
		public static int MONSTERPARTYTABLE_339
		{
			get { return table.MONSTERPARTYTABLE_339; }
		}
		public static int MONSTERPARTYTABLE_340
		{
			get { return table.MONSTERPARTYTABLE_340; }
		}
		public static int MONSTERPARTYTABLE_341
		{
			get { return table.MONSTERPARTYTABLE_341; }
		}
		public static int MONSTERPARTYTABLE_342
		{
			get { return table.MONSTERPARTYTABLE_342; }
		}
		public static int MONSTERPARTYTABLE_343
		{
			get { return table.MONSTERPARTYTABLE_343; }
		}
		public static int MONSTERPARTYTABLE_344
		{
			get { return table.MONSTERPARTYTABLE_344; }
		}
		public static int MONSTERPARTYTABLE_345
		{
			get { return table.MONSTERPARTYTABLE_345; }
		}
		public static int MONSTERPARTYTABLE_346
		{
			get { return table.MONSTERPARTYTABLE_346; }
		}
		public static int MONSTERPARTYTABLE_347
		{
			get { return table.MONSTERPARTYTABLE_347; }
		}
		public static int MONSTERPARTYTABLE_348
		{
			get { return table.MONSTERPARTYTABLE_348; }
		}
		public static int MONSTERPARTYTABLE_349
		{
			get { return table.MONSTERPARTYTABLE_349; }
		}
		/// <summary>
		/// Reading this property costs one member access on `table` per call. Code that reads the
		/// same entry many times in a tight loop can hold the int in a local instead, but only
		/// where it does not need to see later changes.
		/// </summary>
		public static int MONSTERPARTYTABLE_350
		{
			get { return table.MONSTERPARTYTABLE_350; }
		}
		public static int MONSTERPARTYTABLE_351
		{
			get { return table.MONSTERPARTYTABLE_351; }
		}
		public static int MONSTERPARTYTABLE_352
		{
			get { return table.MONSTERPARTYTABLE_352; }
		}
		public static int MONSTERPARTYTABLE_353
		{
			get { return table.MONSTERPARTYTABLE_353; }
		}
		public static int MONSTERPARTYTABLE_354
		{
			get { return table.MONSTERPARTYTABLE_354; }
		}
		public static int MONSTERPARTYTABLE_355
		{
			get { return table.MONSTERPARTYTABLE_355; }
		}
		public static int MONSTERPARTYTABLE_356
		{
			get { return table.MONSTERPARTYTABLE_356; }
		}
		public static int MONSTERPARTYTABLE_357
		{
			get { return table.MONSTERPARTYTABLE_357; }
		}
		public static int MONSTERPARTYTABLE_358
		{
			get { return table.MONSTERPARTYTABLE_358; }
		}
		public static int MONSTERPARTYTABLE_359
		{
			get { return table.MONSTERPARTYTABLE_359; }
		}
		public static int MONSTERPARTYTABLE_360
		{
			get { return table.MONSTERPARTYTABLE_360; }
		}
		public static int MONSTERPARTYTABLE_361
		{
			get { return table.MONSTERPARTYTABLE_361; }
		}
		public static int MONSTERPARTYTABLE_362
		{
			get { return table.MONSTERPARTYTABLE_362; }
		}
		public static int MONSTERPARTYTABLE_363
		{
			get { return table.MONSTERPARTYTABLE_363; }
		}
		public static int MONSTERPARTYTABLE_364
		{
			get { return table.MONSTERPARTYTABLE_364; }
		}
		public static int MONSTERPARTYTABLE_365
		{
			get { return table.MONSTERPARTYTABLE_365; }
		}
		public static int MONSTERPARTYTABLE_366
		{
			get { return table.MONSTERPARTYTABLE_366; }
		}
		public static int MONSTERPARTYTABLE_367
		{
			get { return table.MONSTERPARTYTABLE_367; }
		}
		public static int MONSTERPARTYTABLE_368
		{
			get { return table.MONSTERPARTYTABLE_368; }
		}
		public static int MONSTERPARTYTABLE_369
		{
			get { return table.MONSTERPARTYTABLE_369; }
		}
		public static int MONSTERPARTYTABLE_370
		{
			get { return table.MONSTERPARTYTABLE_370; }
		}
		public static int MONSTERPARTYTABLE_371
		{
			get { return table.MONSTERPARTYTABLE_371; }
		}
		public static int MONSTERPARTYTABLE_372
		{
			get { return table.MONSTERPARTYTABLE_372; }
		}
		public static int MONSTERPARTYTABLE_373
		{
			get { return table.MONSTERPARTYTABLE_373; }
		}
		public static int MONSTERPARTYTABLE_374
		{
			get { return table.MONSTERPARTYTABLE_374; }
		}
		public static int MONSTERPARTYTABLE_375
		{
			get { return table.MONSTERPARTYTABLE_375; }
		}
		public static int MONSTERPARTYTABLE_376
		{
			get { return table.MONSTERPARTYTABLE_376; }
		}
		public static int MONSTERPARTYTABLE_377
		{
			get { return table.MONSTERPARTYTABLE_377; }
		}
		public static int MONSTERPARTYTABLE_378
		{
			get { return table.MONSTERPARTYTABLE_378; }
		}
		public static int MONSTERPARTYTABLE_379
		{
			get { return table.MONSTERPARTYTABLE_379; }
		}
		public static int MONSTERPARTYTABLE_380
		{
			get { return table.MONSTERPARTYTABLE_380; }
		}
		public static int MONSTERPARTYTABLE_381
		{
			get { return table.MONSTERPARTYTABLE_381; }
		}
		public static int MONSTERPARTYTABLE_382
		{
			get { return table.MONSTERPARTYTABLE_382; }
		}
		public static int MONSTERPARTYTABLE_383
		{
			get { return table.MONSTERPARTYTABLE_383; }
		}
		public static int MONSTERPARTYTABLE_384
		{
			get { return table.MONSTERPARTYTABLE_384; }
		}
		public static int MONSTERPARTYTABLE_385
		{
			get { return table.MONSTERPARTYTABLE_385; }
		}
		public static int MONSTERPARTYTABLE_386
		{
			get { return table.MONSTERPARTYTABLE_386; }
		}
		public static int MONSTERPARTYTABLE_387
		{
			get { return table.MONSTERPARTYTABLE_387; }
		}
		public static int MONSTERPARTYTABLE_388
		{
			get { return table.MONSTERPARTYTABLE_388; }
		}
		public static int MONSTERPARTYTABLE_389
		{
			get { return table.MONSTERPARTYTABLE_389; }
		}
		public static int MONSTERPARTYTABLE_390
		{
			get { return table.MONSTERPARTYTABLE_390; }
		}
		public static int MONSTERPARTYTABLE_391
		{
			get { return table.MONSTERPARTYTABLE_391; }
		}
		public static int MONSTERPARTYTABLE_392
		{
			get { return table.MONSTERPARTYTABLE_392; }
		}
		public static int MONSTERPARTYTABLE_393
		{
			get { return table.MONSTERPARTYTABLE_393; }
		}
		public static int MONSTERPARTYTABLE_394
		{
			get { return table.MONSTERPARTYTABLE_394; }
		}
		public static int MONSTERPARTYTABLE_395
		{
			get { return table.MONSTERPARTYTABLE_395; }
		}
		public static int MONSTERPARTYTABLE_396
		{
			get { return table.MONSTERPARTYTABLE_396; }
		}
		public static int MONSTERPARTYTABLE_397
		{
			get { return table.MONSTERPARTYTABLE_397; }
		}
		public static int MONSTERPARTYTABLE_398
		{
			get { return table.MONSTERPARTYTABLE_398; }
		}
		public static int MONSTERPARTYTABLE_399
		{
			get { return table.MONSTERPARTYTABLE_399; }
		}
		/// <summary>
		/// MONSTERPARTYTABLE_400 forwards to table.MONSTERPARTYTABLE_400 exactly as its neighbours
		/// do. Because these members are static properties and not constants, their values are not
		/// copied into callers at compile time. A caller's read always goes through this getter.
		/// </summary>
		public static int MONSTERPARTYTABLE_400
		{
			get { return table.MONSTERPARTYTABLE_400; }
		}
		public static int MONSTERPARTYTABLE_401
		{
			get { return table.MONSTERPARTYTABLE_401; }
		}
		public static int MONSTERPARTYTABLE_402
		{
			get { return table.MONSTERPARTYTABLE_402; }
		}
		public static int MONSTERPARTYTABLE_403
		{
			get { return table.MONSTERPARTYTABLE_403; }
		}
		public static int MONSTERPARTYTABLE_404
		{
			get { return table.MONSTERPARTYTABLE_404; }
		}
		public static int MONSTERPARTYTABLE_405
		{
			get { return table.MONSTERPARTYTABLE_405; }
		}
		public static int MONSTERPARTYTABLE_406
		{
			get { return table.MONSTERPARTYTABLE_406; }
		}
		public static int MONSTERPARTYTABLE_407
		{
			get { return table.MONSTERPARTYTABLE_407; }
		}
		public static int MONSTERPARTYTABLE_408
		{
			get { return table.MONSTERPARTYTABLE_408; }
		}
		public static int MONSTERPARTYTABLE_409
		{
			get { return table.MONSTERPARTYTABLE_409; }
		}
		public static int MONSTERPARTYTABLE_410
		{
			get { return table.MONSTERPARTYTABLE_410; }
		}
		public static int MONSTERPARTYTABLE_411
		{
			get { return table.MONSTERPARTYTABLE_411; }
		}
		public static int MONSTERPARTYTABLE_412
		{
			get { return table.MONSTERPARTYTABLE_412; }
		}
		public static int MONSTERPARTYTABLE_413
		{
			get { return table.MONSTERPARTYTABLE_413; }
		}
		public static int MONSTERPARTYTABLE_414
		{
			get { return table.MONSTERPARTYTABLE_414; }
		}
		public static int MONSTERPARTYTABLE_415
		{
			get { return table.MONSTERPARTYTABLE_415; }
		}
		public static int MONSTERPARTYTABLE_416
		{
			get { return table.MONSTERPARTYTABLE_416; }
		}
		public static int MONSTERPARTYTABLE_417
		{
			get { return table.MONSTERPARTYTABLE_417; }
		}
		public static int MONSTERPARTYTABLE_418
		{
			get { return table.MONSTERPARTYTABLE_418; }
		}
		public static int MONSTERPARTYTABLE_419
		{
			get { return table.MONSTERPARTYTABLE_419; }
		}
		public static int MONSTERPARTYTABLE_420
		{
			get { return table.MONSTERPARTYTABLE_420; }
		}
		public static int MONSTERPARTYTABLE_421
		{
			get { return table.MONSTERPARTYTABLE_421; }
		}
		public static int MONSTERPARTYTABLE_422
		{
			get { return table.MONSTERPARTYTABLE_422; }
		}
		public static int MONSTERPARTYTABLE_423
		{
			get { return table.MONSTERPARTYTABLE_423; }
		}
		public static int MONSTERPARTYTABLE_424
		{
			get { return table.MONSTERPARTYTABLE_424; }
		}
		public static int MONSTERPARTYTABLE_425
		{
			get { return table.MONSTERPARTYTABLE_425; }
		}
		public static int MONSTERPARTYTABLE_426
		{
			get { return table.MONSTERPARTYTABLE_426; }
		}
		public static int MONSTERPARTYTABLE_427
		{
			get { return table.MONSTERPARTYTABLE_427; }
		}
		public static int MONSTERPARTYTABLE_428
		{
			get { return table.MONSTERPARTYTABLE_428; }
		}
		public static int MONSTERPARTYTABLE_429
		{
			get { return table.MONSTERPARTYTABLE_429; }
		}
		public static int MONSTERPARTYTABLE_430
		{
			get { return table.MONSTERPARTYTABLE_430; }
		}
		public static int MONSTERPARTYTABLE_431
		{
			get { return table.MONSTERPARTYTABLE_431; }
		}
		public static int MONSTERPARTYTABLE_432
		{
			get { return table.MONSTERPARTYTABLE_432; }
		}
		public static int MONSTERPARTYTABLE_433
		{
			get { return table.MONSTERPARTYTABLE_433; }
		}
		public static int MONSTERPARTYTABLE_434
		{
			get { return table.MONSTERPARTYTABLE_434; }
		}
		public static int MONSTERPARTYTABLE_435
		{
			get { return table.MONSTERPARTYTABLE_435; }
		}
		public static int MONSTERPARTYTABLE_436
		{
			get { return table.MONSTERPARTYTABLE_436; }
		}
		public static int MONSTERPARTYTABLE_437
		{
			get { return table.MONSTERPARTYTABLE_437; }
		}
		public static int MONSTERPARTYTABLE_438
		{
			get { return table.MONSTERPARTYTABLE_438; }
		}
		public static int MONSTERPARTYTABLE_439
		{
			get { return table.MONSTERPARTYTABLE_439; }
		}
		public static int MONSTERPARTYTABLE_440
		{
			get { return table.MONSTERPARTYTABLE_440; }
		}
		public static int MONSTERPARTYTABLE_441
		{
			get { return table.MONSTERPARTYTABLE_441; }
		}
		public static int MONSTERPARTYTABLE_442
		{
			get { return table.MONSTERPARTYTABLE_442; }
		}
		public static int MONSTERPARTYTABLE_443
		{
			get { return table.MONSTERPARTYTABLE_443; }
		}
		public static int MONSTERPARTYTABLE_444
		{
			get { return table.MONSTERPARTYTABLE_444; }
		}
		public static int MONSTERPARTYTABLE_445
		{
			get { return table.MONSTERPARTYTABLE_445; }
		}
		public static int MONSTERPARTYTABLE_446
		{
			get { return table.MONSTERPARTYTABLE_446; }
		}
		public static int MONSTERPARTYTABLE_447
		{
			get { return table.MONSTERPARTYTABLE_447; }
		}
		public static int MONSTERPARTYTABLE_448
		{
			get { return table.MONSTERPARTYTABLE_448; }
		}
		public static int MONSTERPARTYTABLE_449
		{
			get { return table.MONSTERPARTYTABLE_449; }
		}
		/// <summary>
		/// The run continues unchanged through the 450s. A search for a given suffix finds exactly
		/// one property here and one matching `table` reference in its getter, which is an easy way
		/// to check a pairing after an edit.
		/// </summary>
		public static int MONSTERPARTYTABLE_450
		{
			get { return table.MONSTERPARTYTABLE_450; }
		}
		public static int MONSTERPARTYTABLE_451
		{
			get { return table.MONSTERPARTYTABLE_451; }
		}
		public static int MONSTERPARTYTABLE_452
		{
			get { return table.MONSTERPARTYTABLE_452; }
		}
		public static int MONSTERPARTYTABLE_453
		{
			get { return table.MONSTERPARTYTABLE_453; }
		}
		public static int MONSTERPARTYTABLE_454
		{
			get { return table.MONSTERPARTYTABLE_454; }
		}
		public static int MONSTERPARTYTABLE_455
		{
			get { return table.MONSTERPARTYTABLE_455; }
		}
		public static int MONSTERPARTYTABLE_456
		{
			get { return table.MONSTERPARTYTABLE_456; }
		}
		public static int MONSTERPARTYTABLE_457
		{
			get { return table.MONSTERPARTYTABLE_457; }
		}
		public static int MONSTERPARTYTABLE_458
		{
			get { return table.MONSTERPARTYTABLE_458; }
		}
		public static int MONSTERPARTYTABLE_459
		{
			get { return table.MONSTERPARTYTABLE_459; }
		}
		public static int MONSTERPARTYTABLE_460
		{
			get { return table.MONSTERPARTYTABLE_460; }
		}
		public static int MONSTERPARTYTABLE_461
		{
			get { return table.MONSTERPARTYTABLE_461; }
		}
		public static int MONSTERPARTYTABLE_462
		{
			get { return table.MONSTERPARTYTABLE_462; }
		}
		public static int MONSTERPARTYTABLE_463
		{
			get { return table.MONSTERPARTYTABLE_463; }
		}
		public static int MONSTERPARTYTABLE_464
		{
			get { return table.MONSTERPARTYTABLE_464; }
		}
		public static int MONSTERPARTYTABLE_465
		{
			get { return table.MONSTERPARTYTABLE_465; }
		}
		public static int MONSTERPARTYTABLE_466
		{
			get { return table.MONSTERPARTYTABLE_466; }
		}
		public static int MONSTERPARTYTABLE_467
		{
			get { return table.MONSTERPARTYTABLE_467; }
		}
		public static int MONSTERPARTYTABLE_468
		{
			get { return table.MONSTERPARTYTABLE_468; }
		}
		public static int MONSTERPARTYTABLE_469
		{
			get { return table.MONSTERPARTYTABLE_469; }
		}
		public static int MONSTERPARTYTABLE_470
		{
			get { return table.MONSTERPARTYTABLE_470; }
		}
		public static int MONSTERPARTYTABLE_471
		{
			get { return table.MONSTERPARTYTABLE_471; }
		}
		public static int MONSTERPARTYTABLE_472
		{
			get { return table.MONSTERPARTYTABLE_472; }
		}
		public static int MONSTERPARTYTABLE_473
		{
			get { return table.MONSTERPARTYTABLE_473; }
		}
		public static int MONSTERPARTYTABLE_474
		{
			get { return table.MONSTERPARTYTABLE_474; }
		}
		public static int MONSTERPARTYTABLE_475
		{
			get { return table.MONSTERPARTYTABLE_475; }
		}
		public static int MONSTERPARTYTABLE_476
		{
			get { return table.MONSTERPARTYTABLE_476; }
		}
		public static int MONSTERPARTYTABLE_477
		{
			get { return table.MONSTERPARTYTABLE_477; }
		}
		public static int MONSTERPARTYTABLE_478
		{
			get { return table.MONSTERPARTYTABLE_478; }
		}
		public static int MONSTERPARTYTABLE_479
		{
			get { return table.MONSTERPARTYTABLE_479; }
		}
		public static int MONSTERPARTYTABLE_480
		{
			get { return table.MONSTERPARTYTABLE_480; }
		}
		public static int MONSTERPARTYTABLE_481
		{
			get { return table.MONSTERPARTYTABLE_481; }
		}
		public static int MONSTERPARTYTABLE_482
		{
			get { return table.MONSTERPARTYTABLE_482; }
		}
		public static int MONSTERPARTYTABLE_483
		{
			get { return table.MONSTERPARTYTABLE_483; }
		}
		public static int MONSTERPARTYTABLE_484
		{
			get { return table.MONSTERPARTYTABLE_484; }
		}
		public static int MONSTERPARTYTABLE_485
		{
			get { return table.MONSTERPARTYTABLE_485; }
		}
		public static int MONSTERPARTYTABLE_486
		{
			get { return table.MONSTERPARTYTABLE_486; }
		}
		public static int MONSTERPARTYTABLE_487
		{
			get { return table.MONSTERPARTYTABLE_487; }
		}
		public static int MONSTERPARTYTABLE_488
		{
			get { return table.MONSTERPARTYTABLE_488; }
		}
		public static int MONSTERPARTYTABLE_489
		{
			get { return table.MONSTERPARTYTABLE_489; }
		}
		public static int MONSTERPARTYTABLE_490
		{
			get { return table.MONSTERPARTYTABLE_490; }
		}
		public static int MONSTERPARTYTABLE_491
		{
			get { return table.MONSTERPARTYTABLE_491; }
		}
		public static int MONSTERPARTYTABLE_492
		{
			get { return table.MONSTERPARTYTABLE_492; }
		}
		public static int MONSTERPARTYTABLE_493
		{
			get { return table.MONSTERPARTYTABLE_493; }
		}
		public static int MONSTERPARTYTABLE_494
		{
			get { return table.MONSTERPARTYTABLE_494; }
		}
		/// <summary>
		/// The last entry in the run is MONSTERPARTYTABLE_495, which makes 250 properties from 246
		/// through 495 inclusive. A new property placed after this one should take suffix 496 so
		/// the numbering stays contiguous with the names it forwards.
		/// </summary>
		public static int MONSTERPARTYTABLE_495
		{
			// This getter forwards to table.MONSTERPARTYTABLE_495, keeping the suffix pairing that
			// every entry above uses.
			get { return table.MONSTERPARTYTABLE_495; }
		}
	}
}
