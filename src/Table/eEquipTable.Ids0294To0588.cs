/*
 * Exposes a contiguous run of static, read-only integer properties, EQUIPTABLE_294 through
 * EQUIPTABLE_588, and each one returns the member of `table` with the same name. No values are
 * stored in these properties: every getter evaluates `table` when it is called and returns what it
 * holds at that moment. The class is static, so callers read a value as eEquipTable.EQUIPTABLE_n
 * without creating an instance. The non-static region is empty because a static class cannot
 * declare instance members. None of these properties depends on another, so they can be read in
 * any order.
 */
namespace Table
{
	public static partial class eEquipTable
	{
		#region non-static

		//no code
		#endregion

		#region static

		public static int	EQUIPTABLE_294 { get { return table.EQUIPTABLE_294; } }
		/// <summary>
		/// Each getter in this run uses the same suffix on both sides. For example, EQUIPTABLE_295
		/// returns table.EQUIPTABLE_295 and not a neighboring entry. When copying or editing a
		/// line, change both names together, or a property will quietly return a different entry's
		/// value.
		/// </summary>
		public static int	EQUIPTABLE_295 { get { return table.EQUIPTABLE_295; } }
		public static int	EQUIPTABLE_296 { get { return table.EQUIPTABLE_296; } }
		public static int	EQUIPTABLE_297 { get { return table.EQUIPTABLE_297; } }
		public static int	EQUIPTABLE_298 { get { return table.EQUIPTABLE_298; } }
		public static int	EQUIPTABLE_299 { get { return table.EQUIPTABLE_299; } }
		public static int	EQUIPTABLE_300 { get { return table.EQUIPTABLE_300; } }
		public static int	EQUIPTABLE_301 { get { return table.EQUIPTABLE_301; } }
		public static int	EQUIPTABLE_302 { get { return table.EQUIPTABLE_302; } }
		public static int	EQUIPTABLE_303 { get { return table.EQUIPTABLE_303; } }
		public static int	EQUIPTABLE_304 { get { return table.EQUIPTABLE_304; } }
		public static int	EQUIPTABLE_305 { get { return table.EQUIPTABLE_305; } }
		public static int	EQUIPTABLE_306 { get { return table.EQUIPTABLE_306; } }
		public static int	EQUIPTABLE_307 { get { return table.EQUIPTABLE_307; } }
		public static int	EQUIPTABLE_308 { get { return table.EQUIPTABLE_308; } }
		public static int	EQUIPTABLE_309 { get { return table.EQUIPTABLE_309; } }
		public static int	EQUIPTABLE_310 { get { return table.EQUIPTABLE_310; } }
		public static int	EQUIPTABLE_311 { get { return table.EQUIPTABLE_311; } }
		public static int	EQUIPTABLE_312 { get { return table.EQUIPTABLE_312; } }
		public static int	EQUIPTABLE_313 { get { return table.EQUIPTABLE_313; } }
		public static int	EQUIPTABLE_314 { get { return table.EQUIPTABLE_314; } }
		public static int	EQUIPTABLE_315 { get { return table.EQUIPTABLE_315; } }
		public static int	EQUIPTABLE_316 { get { return table.EQUIPTABLE_316; } }
		public static int	EQUIPTABLE_317 { get { return table.EQUIPTABLE_317; } }
		public static int	EQUIPTABLE_318 { get { return table.EQUIPTABLE_318; } }
		public static int	EQUIPTABLE_319 { get { return table.EQUIPTABLE_319; } }
		public static int	EQUIPTABLE_320 { get { return table.EQUIPTABLE_320; } }
		public static int	EQUIPTABLE_321 { get { return table.EQUIPTABLE_321; } }
		public static int	EQUIPTABLE_322 { get { return table.EQUIPTABLE_322; } }
		public static int	EQUIPTABLE_323 { get { return table.EQUIPTABLE_323; } }
		public static int	EQUIPTABLE_324 { get { return table.EQUIPTABLE_324; } }
		public static int	EQUIPTABLE_325 { get { return table.EQUIPTABLE_325; } }
		public static int	EQUIPTABLE_326 { get { return table.EQUIPTABLE_326; } }
		public static int	EQUIPTABLE_327 { get { return table.EQUIPTABLE_327; } }
		public static int	EQUIPTABLE_328 { get { return table.EQUIPTABLE_328; } }
		public static int	EQUIPTABLE_329 { get { return table.EQUIPTABLE_329; } }
		public static int	EQUIPTABLE_330 { get { return table.EQUIPTABLE_330; } }
		/// <summary>
		/// There is no backing field and no caching. If table.EQUIPTABLE_331 changes between two
		/// reads of EQUIPTABLE_331, the first read returns the old value and the second returns the
		/// new one.
		/// </summary>
		public static int	EQUIPTABLE_331 { get { return table.EQUIPTABLE_331; } }
		public static int	EQUIPTABLE_332 { get { return table.EQUIPTABLE_332; } }
		public static int	EQUIPTABLE_333 { get { return table.EQUIPTABLE_333; } }
		public static int	EQUIPTABLE_334 { get { return table.EQUIPTABLE_334; } }
		public static int	EQUIPTABLE_335 { get { return table.EQUIPTABLE_335; } }
		public static int	EQUIPTABLE_336 { get { return table.EQUIPTABLE_336; } }
		public static int	EQUIPTABLE_337 { get { return table.EQUIPTABLE_337; } }
		public static int	EQUIPTABLE_338 { get { return table.EQUIPTABLE_338; } }
		public static int	EQUIPTABLE_339 { get { return table.EQUIPTABLE_339; } }
		public static int	EQUIPTABLE_340 { get { return table.EQUIPTABLE_340; } }
		public static int	EQUIPTABLE_341 { get { return table.EQUIPTABLE_341; } }
		public static int	EQUIPTABLE_342 { get { return table.EQUIPTABLE_342; } }
		public static int	EQUIPTABLE_343 { get { return table.EQUIPTABLE_343; } }
		public static int	EQUIPTABLE_344 { get { return table.EQUIPTABLE_344; } }
		public static int	EQUIPTABLE_345 { get { return table.EQUIPTABLE_345; } }
		public static int	EQUIPTABLE_346 { get { return table.EQUIPTABLE_346; } }
		public static int	EQUIPTABLE_347 { get { return table.EQUIPTABLE_347; } }
		public static int	EQUIPTABLE_348 { get { return table.EQUIPTABLE_348; } }
		public static int	EQUIPTABLE_349 { get { return table.EQUIPTABLE_349; } }
		public static int	EQUIPTABLE_350 { get { return table.EQUIPTABLE_350; } }
		public static int	EQUIPTABLE_351 { get { return table.EQUIPTABLE_351; } }
		public static int	EQUIPTABLE_352 { get { return table.EQUIPTABLE_352; } }
		public static int	EQUIPTABLE_353 { get { return table.EQUIPTABLE_353; } }
		public static int	EQUIPTABLE_354 { get { return table.EQUIPTABLE_354; } }
		public static int	EQUIPTABLE_355 { get { return table.EQUIPTABLE_355; } }
		public static int	EQUIPTABLE_356 { get { return table.EQUIPTABLE_356; } }
		public static int	EQUIPTABLE_357 { get { return table.EQUIPTABLE_357; } }
		public static int	EQUIPTABLE_358 { get { return table.EQUIPTABLE_358; } }
		public static int	EQUIPTABLE_359 { get { return table.EQUIPTABLE_359; } }
		public static int	EQUIPTABLE_360 { get { return table.EQUIPTABLE_360; } }
		public static int	EQUIPTABLE_361 { get { return table.EQUIPTABLE_361; } }
		public static int	EQUIPTABLE_362 { get { return table.EQUIPTABLE_362; } }
		public static int	EQUIPTABLE_363 { get { return table.EQUIPTABLE_363; } }
		public static int	EQUIPTABLE_364 { get { return table.EQUIPTABLE_364; } }
		public static int	EQUIPTABLE_365 { get { return table.EQUIPTABLE_365; } }
		public static int	EQUIPTABLE_366 { get { return table.EQUIPTABLE_366; } }
		public static int	EQUIPTABLE_367 { get { return table.EQUIPTABLE_367; } }
		public static int	EQUIPTABLE_368 { get { return table.EQUIPTABLE_368; } }
		public static int	EQUIPTABLE_369 { get { return table.EQUIPTABLE_369; } }
		public static int	EQUIPTABLE_370 { get { return table.EQUIPTABLE_370; } }
		public static int	EQUIPTABLE_371 { get { return table.EQUIPTABLE_371; } }
		public static int	EQUIPTABLE_372 { get { return table.EQUIPTABLE_372; } }
		public static int	EQUIPTABLE_373 { get { return table.EQUIPTABLE_373; } }
		public static int	EQUIPTABLE_374 { get { return table.EQUIPTABLE_374; } }
		public static int	EQUIPTABLE_375 { get { return table.EQUIPTABLE_375; } }
		/// <summary>
		/// Only a get accessor is declared, so an assignment such as eEquipTable.EQUIPTABLE_376 = 1
		/// fails to compile. These values can only be changed through table itself.
		/// </summary>
		public static int	EQUIPTABLE_376 { get { return table.EQUIPTABLE_376; } }
		public static int	EQUIPTABLE_377 { get { return table.EQUIPTABLE_377; } }
		public static int	EQUIPTABLE_378 { get { return table.EQUIPTABLE_378; } }
		public static int	EQUIPTABLE_379 { get { return table.EQUIPTABLE_379; } }
		public static int	EQUIPTABLE_380 { get { return table.EQUIPTABLE_380; } }
		public static int	EQUIPTABLE_381 { get { return table.EQUIPTABLE_381; } }
		public static int	EQUIPTABLE_382 { get { return table.EQUIPTABLE_382; } }
		public static int	EQUIPTABLE_383 { get { return table.EQUIPTABLE_383; } }
		public static int	EQUIPTABLE_384 { get { return table.EQUIPTABLE_384; } }
		public static int	EQUIPTABLE_385 { get { return table.EQUIPTABLE_385; } }
		public static int	EQUIPTABLE_386 { get { return table.EQUIPTABLE_386; } }
		public static int	EQUIPTABLE_387 { get { return table.EQUIPTABLE_387; } }
		public static int	EQUIPTABLE_388 { get { return table.EQUIPTABLE_388; } }
		public static int	EQUIPTABLE_389 { get { return table.EQUIPTABLE_389; } }
		public static int	EQUIPTABLE_390 { get { return table.EQUIPTABLE_390; } }
		public static int	EQUIPTABLE_391 { get { return table.EQUIPTABLE_391; } }
		public static int	EQUIPTABLE_392 { get { return table.EQUIPTABLE_392; } }
		public static int	EQUIPTABLE_393 { get { return table.EQUIPTABLE_393; } }
		public static int	EQUIPTABLE_394 { get { return table.EQUIPTABLE_394; } }
		public static int	EQUIPTABLE_395 { get { return table.EQUIPTABLE_395; } }
		public static int	EQUIPTABLE_396 { get { return table.EQUIPTABLE_396; } }
		public static int	EQUIPTABLE_397 { get { return table.EQUIPTABLE_397; } }
		public static int	EQUIPTABLE_398 { get { return table.EQUIPTABLE_398; } }
		public static int	EQUIPTABLE_399 { get { return table.EQUIPTABLE_399; } }
		public static int	EQUIPTABLE_400 { get { return table.EQUIPTABLE_400; } }
		public static int	EQUIPTABLE_401 { get { return table.EQUIPTABLE_401; } }
		public static int	EQUIPTABLE_402 { get { return table.EQUIPTABLE_402; } }
		public static int	EQUIPTABLE_403 { get { return table.EQUIPTABLE_403; } }
		public static int	EQUIPTABLE_404 { get { return table.EQUIPTABLE_404; } }
		public static int	EQUIPTABLE_405 { get { return table.EQUIPTABLE_405; } }
		public static int	EQUIPTABLE_406 { get { return table.EQUIPTABLE_406; } }
		public static int	EQUIPTABLE_407 { get { return table.EQUIPTABLE_407; } }
		public static int	EQUIPTABLE_408 { get { return table.EQUIPTABLE_408; } }
		public static int	EQUIPTABLE_409 { get { return table.EQUIPTABLE_409; } }
		public static int	EQUIPTABLE_410 { get { return table.EQUIPTABLE_410; } }
		public static int	EQUIPTABLE_411 { get { return table.EQUIPTABLE_411; } }
		public static int	EQUIPTABLE_412 { get { return table.EQUIPTABLE_412; } }
		public static int	EQUIPTABLE_413 { get { return table.EQUIPTABLE_413; } }
		public static int	EQUIPTABLE_414 { get { return table.EQUIPTABLE_414; } }
		public static int	EQUIPTABLE_415 { get { return table.EQUIPTABLE_415; } }
		public static int	EQUIPTABLE_416 { get { return table.EQUIPTABLE_416; } }
		public static int	EQUIPTABLE_417 { get { return table.EQUIPTABLE_417; } }
		public static int	EQUIPTABLE_418 { get { return table.EQUIPTABLE_418; } }
		public static int	EQUIPTABLE_419 { get { return table.EQUIPTABLE_419; } }
		public static int	EQUIPTABLE_420 { get { return table.EQUIPTABLE_420; } }
		/// <summary>
		/// Declaration order has no effect at run time. The ascending order from 294 to 588 only
		/// makes the list easy to scan, and a new entry added anywhere in the class behaves the
		/// same.
		/// </summary>
		public static int	EQUIPTABLE_421 { get { return table.EQUIPTABLE_421; } }
		public static int	EQUIPTABLE_422 { get { return table.EQUIPTABLE_422; } }
		public static int	EQUIPTABLE_423 { get { return table.EQUIPTABLE_423; } }
		public static int	EQUIPTABLE_424 { get { return table.EQUIPTABLE_424; } }
		public static int	EQUIPTABLE_425 { get { return table.EQUIPTABLE_425; } }
		public static int	EQUIPTABLE_426 { get { return table.EQUIPTABLE_426; } }
		public static int	EQUIPTABLE_427 { get { return table.EQUIPTABLE_427; } }
		public static int	EQUIPTABLE_428 { get { return table.EQUIPTABLE_428; } }
		public static int	EQUIPTABLE_429 { get { return table.EQUIPTABLE_429; } }
		public static int	EQUIPTABLE_430 { get { return table.EQUIPTABLE_430; } }
		public static int	EQUIPTABLE_431 { get { return table.EQUIPTABLE_431; } }
		public static int	EQUIPTABLE_432 { get { return table.EQUIPTABLE_432; } }
		public static int	EQUIPTABLE_433 { get { return table.EQUIPTABLE_433; } }
		public static int	EQUIPTABLE_434 { get { return table.EQUIPTABLE_434; } }
		public static int	EQUIPTABLE_435 { get { return table.EQUIPTABLE_435; } }
		public static int	EQUIPTABLE_436 { get { return table.EQUIPTABLE_436; } }
		public static int	EQUIPTABLE_437 { get { return table.EQUIPTABLE_437; } }
		public static int	EQUIPTABLE_438 { get { return table.EQUIPTABLE_438; } }
		public static int	EQUIPTABLE_439 { get { return table.EQUIPTABLE_439; } }
		public static int	EQUIPTABLE_440 { get { return table.EQUIPTABLE_440; } }
		public static int	EQUIPTABLE_441 { get { return table.EQUIPTABLE_441; } }
		public static int	EQUIPTABLE_442 { get { return table.EQUIPTABLE_442; } }
		public static int	EQUIPTABLE_443 { get { return table.EQUIPTABLE_443; } }
		public static int	EQUIPTABLE_444 { get { return table.EQUIPTABLE_444; } }
		public static int	EQUIPTABLE_445 { get { return table.EQUIPTABLE_445; } }
		public static int	EQUIPTABLE_446 { get { return table.EQUIPTABLE_446; } }
		public static int	EQUIPTABLE_447 { get { return table.EQUIPTABLE_447; } }
		public static int	EQUIPTABLE_448 { get { return table.EQUIPTABLE_448; } }
		public static int	EQUIPTABLE_449 { get { return table.EQUIPTABLE_449; } }
		/// <summary>
		/// The property type is int, so table.EQUIPTABLE_450 must be implicitly convertible to int
		/// for this line to compile. No range check or default is applied here, so zero, negative
		/// and extreme values reach the caller unchanged.
		/// </summary>
		public static int	EQUIPTABLE_450 { get { return table.EQUIPTABLE_450; } }
		public static int	EQUIPTABLE_451 { get { return table.EQUIPTABLE_451; } }
		public static int	EQUIPTABLE_452 { get { return table.EQUIPTABLE_452; } }
		public static int	EQUIPTABLE_453 { get { return table.EQUIPTABLE_453; } }
		public static int	EQUIPTABLE_454 { get { return table.EQUIPTABLE_454; } }
		public static int	EQUIPTABLE_455 { get { return table.EQUIPTABLE_455; } }
		public static int	EQUIPTABLE_456 { get { return table.EQUIPTABLE_456; } }
		public static int	EQUIPTABLE_457 { get { return table.EQUIPTABLE_457; } }
		public static int	EQUIPTABLE_458 { get { return table.EQUIPTABLE_458; } }
		public static int	EQUIPTABLE_459 { get { return table.EQUIPTABLE_459; } }
		public static int	EQUIPTABLE_460 { get { return table.EQUIPTABLE_460; } }
		public static int	EQUIPTABLE_461 { get { return table.EQUIPTABLE_461; } }
		public static int	EQUIPTABLE_462 { get { return table.EQUIPTABLE_462; } }
		public static int	EQUIPTABLE_463 { get { return table.EQUIPTABLE_463; } }
		public static int	EQUIPTABLE_464 { get { return table.EQUIPTABLE_464; } }
		public static int	EQUIPTABLE_465 { get { return table.EQUIPTABLE_465; } }
		public static int	EQUIPTABLE_466 { get { return table.EQUIPTABLE_466; } }
		public static int	EQUIPTABLE_467 { get { return table.EQUIPTABLE_467; } }
		public static int	EQUIPTABLE_468 { get { return table.EQUIPTABLE_468; } }
		public static int	EQUIPTABLE_469 { get { return table.EQUIPTABLE_469; } }
		public static int	EQUIPTABLE_470 { get { return table.EQUIPTABLE_470; } }
		public static int	EQUIPTABLE_471 { get { return table.EQUIPTABLE_471; } }
		public static int	EQUIPTABLE_472 { get { return table.EQUIPTABLE_472; } }
		public static int	EQUIPTABLE_473 { get { return table.EQUIPTABLE_473; } }
		public static int	EQUIPTABLE_474 { get { return table.EQUIPTABLE_474; } }
		public static int	EQUIPTABLE_475 { get { return table.EQUIPTABLE_475; } }
		public static int	EQUIPTABLE_476 { get { return table.EQUIPTABLE_476; } }
		public static int	EQUIPTABLE_477 { get { return table.EQUIPTABLE_477; } }
		public static int	EQUIPTABLE_478 { get { return table.EQUIPTABLE_478; } }
		public static int	EQUIPTABLE_479 { get { return table.EQUIPTABLE_479; } }
		public static int	EQUIPTABLE_480 { get { return table.EQUIPTABLE_480; } }
		public static int	EQUIPTABLE_481 { get { return table.EQUIPTABLE_481; } }
		public static int	EQUIPTABLE_482 { get { return table.EQUIPTABLE_482; } }
		public static int	EQUIPTABLE_483 { get { return table.EQUIPTABLE_483; } }
		public static int	EQUIPTABLE_484 { get { return table.EQUIPTABLE_484; } }
		public static int	EQUIPTABLE_485 { get { return table.EQUIPTABLE_485; } }
		public static int	EQUIPTABLE_486 { get { return table.EQUIPTABLE_486; } }
		public static int	EQUIPTABLE_487 { get { return table.EQUIPTABLE_487; } }
		public static int	EQUIPTABLE_488 { get { return table.EQUIPTABLE_488; } }
		public static int	EQUIPTABLE_489 { get { return table.EQUIPTABLE_489; } }
		public static int	EQUIPTABLE_490 { get { return table.EQUIPTABLE_490; } }
		public static int	EQUIPTABLE_491 { get { return table.EQUIPTABLE_491; } }
		public static int	EQUIPTABLE_492 { get { return table.EQUIPTABLE_492; } }
		public static int	EQUIPTABLE_493 { get { return table.EQUIPTABLE_493; } }
		public static int	EQUIPTABLE_494 { get { return table.EQUIPTABLE_494; } }
		public static int	EQUIPTABLE_495 { get { return table.EQUIPTABLE_495; } }
		/// <summary>
		/// Renaming takes two edits per line, because the public property name and the member named
		/// in the return expression are separate identifiers. Callers that use the old property
		/// name must also be updated, since nothing here forwards an old name to a new one.
		/// </summary>
		public static int	EQUIPTABLE_496 { get { return table.EQUIPTABLE_496; } }
		public static int	EQUIPTABLE_497 { get { return table.EQUIPTABLE_497; } }
		public static int	EQUIPTABLE_498 { get { return table.EQUIPTABLE_498; } }
		public static int	EQUIPTABLE_499 { get { return table.EQUIPTABLE_499; } }
		public static int	EQUIPTABLE_500 { get { return table.EQUIPTABLE_500; } }
		public static int	EQUIPTABLE_501 { get { return table.EQUIPTABLE_501; } }
		public static int	EQUIPTABLE_502 { get { return table.EQUIPTABLE_502; } }
		public static int	EQUIPTABLE_503 { get { return table.EQUIPTABLE_503; } }
		public static int	EQUIPTABLE_504 { get { return table.EQUIPTABLE_504; } }
		public static int	EQUIPTABLE_505 { get { return table.EQUIPTABLE_505; } }
		public static int	EQUIPTABLE_506 { get { return table.EQUIPTABLE_506; } }
		public static int	EQUIPTABLE_507 { get { return table.EQUIPTABLE_507; } }
		public static int	EQUIPTABLE_508 { get { return table.EQUIPTABLE_508; } }
		public static int	EQUIPTABLE_509 { get { return table.EQUIPTABLE_509; } }
		public static int	EQUIPTABLE_510 { get { return table.EQUIPTABLE_510; } }
		public static int	EQUIPTABLE_511 { get { return table.EQUIPTABLE_511; } }
		public static int	EQUIPTABLE_512 { get { return table.EQUIPTABLE_512; } }
		public static int	EQUIPTABLE_513 { get { return table.EQUIPTABLE_513; } }
		public static int	EQUIPTABLE_514 { get { return table.EQUIPTABLE_514; } }
		public static int	EQUIPTABLE_515 { get { return table.EQUIPTABLE_515; } }
		public static int	EQUIPTABLE_516 { get { return table.EQUIPTABLE_516; } }
		public static int	EQUIPTABLE_517 { get { return table.EQUIPTABLE_517; } }
		public static int	EQUIPTABLE_518 { get { return table.EQUIPTABLE_518; } }
		public static int	EQUIPTABLE_519 { get { return table.EQUIPTABLE_519; } }
		public static int	EQUIPTABLE_520 { get { return table.EQUIPTABLE_520; } }
		public static int	EQUIPTABLE_521 { get { return table.EQUIPTABLE_521; } }
		public static int	EQUIPTABLE_522 { get { return table.EQUIPTABLE_522; } }
		public static int	EQUIPTABLE_523 { get { return table.EQUIPTABLE_523; } }
		public static int	EQUIPTABLE_524 { get { return table.EQUIPTABLE_524; } }
		public static int	EQUIPTABLE_525 { get { return table.EQUIPTABLE_525; } }
		public static int	EQUIPTABLE_526 { get { return table.EQUIPTABLE_526; } }
		public static int	EQUIPTABLE_527 { get { return table.EQUIPTABLE_527; } }
		public static int	EQUIPTABLE_528 { get { return table.EQUIPTABLE_528; } }
		public static int	EQUIPTABLE_529 { get { return table.EQUIPTABLE_529; } }
		public static int	EQUIPTABLE_530 { get { return table.EQUIPTABLE_530; } }
		public static int	EQUIPTABLE_531 { get { return table.EQUIPTABLE_531; } }
		public static int	EQUIPTABLE_532 { get { return table.EQUIPTABLE_532; } }
		public static int	EQUIPTABLE_533 { get { return table.EQUIPTABLE_533; } }
		public static int	EQUIPTABLE_534 { get { return table.EQUIPTABLE_534; } }
		public static int	EQUIPTABLE_535 { get { return table.EQUIPTABLE_535; } }
		public static int	EQUIPTABLE_536 { get { return table.EQUIPTABLE_536; } }
		public static int	EQUIPTABLE_537 { get { return table.EQUIPTABLE_537; } }
		public static int	EQUIPTABLE_538 { get { return table.EQUIPTABLE_538; } }
		public static int	EQUIPTABLE_539 { get { return table.EQUIPTABLE_539; } }
		public static int	EQUIPTABLE_540 { get { return table.EQUIPTABLE_540; } }
		/// <summary>
		/// These getters take no lock, and each call makes a fresh read of table and its member. A
		/// caller that uses EQUIPTABLE_541 several times and needs the same value each time should
		/// read it once into a local.
		/// </summary>
		public static int	EQUIPTABLE_541 { get { return table.EQUIPTABLE_541; } }
		public static int	EQUIPTABLE_542 { get { return table.EQUIPTABLE_542; } }
		public static int	EQUIPTABLE_543 { get { return table.EQUIPTABLE_543; } }
		public static int	EQUIPTABLE_544 { get { return table.EQUIPTABLE_544; } }
		public static int	EQUIPTABLE_545 { get { return table.EQUIPTABLE_545; } }
		public static int	EQUIPTABLE_546 { get { return table.EQUIPTABLE_546; } }
		public static int	EQUIPTABLE_547 { get { return table.EQUIPTABLE_547; } }
		public static int	EQUIPTABLE_548 { get { return table.EQUIPTABLE_548; } }
		public static int	EQUIPTABLE_549 { get { return table.EQUIPTABLE_549; } }
		public static int	EQUIPTABLE_550 { get { return table.EQUIPTABLE_550; } }
		public static int	EQUIPTABLE_551 { get { return table.EQUIPTABLE_551; } }
		public static int	EQUIPTABLE_552 { get { return table.EQUIPTABLE_552; } }
		public static int	EQUIPTABLE_553 { get { return table.EQUIPTABLE_553; } }
		public static int	EQUIPTABLE_554 { get { return table.EQUIPTABLE_554; } }
		public static int	EQUIPTABLE_555 { get { return table.EQUIPTABLE_555; } }
		public static int	EQUIPTABLE_556 { get { return table.EQUIPTABLE_556; } }
		public static int	EQUIPTABLE_557 { get { return table.EQUIPTABLE_557; } }
		public static int	EQUIPTABLE_558 { get { return table.EQUIPTABLE_558; } }
		public static int	EQUIPTABLE_559 { get { return table.EQUIPTABLE_559; } }
		public static int	EQUIPTABLE_560 { get { return table.EQUIPTABLE_560; } }
		public static int	EQUIPTABLE_561 { get { return table.EQUIPTABLE_561; } }
		public static int	EQUIPTABLE_562 { get { return table.EQUIPTABLE_562; } }
		public static int	EQUIPTABLE_563 { get { return table.EQUIPTABLE_563; } }
		public static int	EQUIPTABLE_564 { get { return table.EQUIPTABLE_564; } }
		public static int	EQUIPTABLE_565 { get { return table.EQUIPTABLE_565; } }
		/// <summary>
		/// To use several of these values as one consistent set, read them one after another into
		/// locals. Each getter reads table on its own, so a change made to table between two
		/// property reads shows up in the later read.
		/// </summary>
		public static int	EQUIPTABLE_566 { get { return table.EQUIPTABLE_566; } }
		public static int	EQUIPTABLE_567 { get { return table.EQUIPTABLE_567; } }
		public static int	EQUIPTABLE_568 { get { return table.EQUIPTABLE_568; } }
		public static int	EQUIPTABLE_569 { get { return table.EQUIPTABLE_569; } }
		public static int	EQUIPTABLE_570 { get { return table.EQUIPTABLE_570; } }
		public static int	EQUIPTABLE_571 { get { return table.EQUIPTABLE_571; } }
		public static int	EQUIPTABLE_572 { get { return table.EQUIPTABLE_572; } }
		public static int	EQUIPTABLE_573 { get { return table.EQUIPTABLE_573; } }
		public static int	EQUIPTABLE_574 { get { return table.EQUIPTABLE_574; } }
		public static int	EQUIPTABLE_575 { get { return table.EQUIPTABLE_575; } }
		public static int	EQUIPTABLE_576 { get { return table.EQUIPTABLE_576; } }
		public static int	EQUIPTABLE_577 { get { return table.EQUIPTABLE_577; } }
		public static int	EQUIPTABLE_578 { get { return table.EQUIPTABLE_578; } }
		public static int	EQUIPTABLE_579 { get { return table.EQUIPTABLE_579; } }
		public static int	EQUIPTABLE_580 { get { return table.EQUIPTABLE_580; } }
		public static int	EQUIPTABLE_581 { get { return table.EQUIPTABLE_581; } }
		public static int	EQUIPTABLE_582 { get { return table.EQUIPTABLE_582; } }
		public static int	EQUIPTABLE_583 { get { return table.EQUIPTABLE_583; } }
		public static int	EQUIPTABLE_584 { get { return table.EQUIPTABLE_584; } }
		public static int	EQUIPTABLE_585 { get { return table.EQUIPTABLE_585; } }
		public static int	EQUIPTABLE_586 { get { return table.EQUIPTABLE_586; } }
		public static int	EQUIPTABLE_587 { get { return table.EQUIPTABLE_587; } }
		/// <summary>
		/// EQUIPTABLE_588 ends the run. This declaration covers 295 consecutive suffixes, 294
		/// through 588 inclusive (588 − 294 + 1 = 295), with no gaps, so a suffix outside that
		/// range has no property here.
		/// </summary>
		public static int	EQUIPTABLE_588 { get { return table.EQUIPTABLE_588; } }

		#endregion
	}
}
