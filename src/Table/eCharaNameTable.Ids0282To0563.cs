/*
 * Exposes the character name table ids 282 through 563 as 282 static read-only int properties, one
 * per line in unbroken order. Each getter returns the member of `table` whose name has the same
 * numeric suffix. Nothing is stored or worked out here. Every read goes through `table` at the
 * moment of access, so whatever `table` holds then is what the caller sees. There is no setup step
 * or required call order within this code.
 */
namespace Table
{
	public static partial class eCharaNameTable
	{


		/// <summary>
		/// Getter-only, so callers can read the id but never assign it through this class. The
		/// value is fetched from `table` on every access rather than captured once, so a change in
		/// `table` shows up on the next read. The suffix on the property and on the forwarded
		/// member must stay identical. Both are int, so pointing this at another suffix would still
		/// compile and would silently return the wrong id.
		/// </summary>
		public static int CHARANAMETABLE_282{ get { return table.CHARANAMETABLE_282; } }

		public static int CHARANAMETABLE_283{ get { return table.CHARANAMETABLE_283; } }

		public static int CHARANAMETABLE_284{ get { return table.CHARANAMETABLE_284; } }

		public static int CHARANAMETABLE_285{ get { return table.CHARANAMETABLE_285; } }

		public static int CHARANAMETABLE_286{ get { return table.CHARANAMETABLE_286; } }

		public static int CHARANAMETABLE_287{ get { return table.CHARANAMETABLE_287; } }

		public static int CHARANAMETABLE_288{ get { return table.CHARANAMETABLE_288; } }

		public static int CHARANAMETABLE_289{ get { return table.CHARANAMETABLE_289; } }

		public static int CHARANAMETABLE_290{ get { return table.CHARANAMETABLE_290; } }

		public static int CHARANAMETABLE_291{ get { return table.CHARANAMETABLE_291; } }

		public static int CHARANAMETABLE_292{ get { return table.CHARANAMETABLE_292; } }

		public static int CHARANAMETABLE_293{ get { return table.CHARANAMETABLE_293; } }

		public static int CHARANAMETABLE_294{ get { return table.CHARANAMETABLE_294; } }

		public static int CHARANAMETABLE_295{ get { return table.CHARANAMETABLE_295; } }

		public static int CHARANAMETABLE_296{ get { return table.CHARANAMETABLE_296; } }

		public static int CHARANAMETABLE_297{ get { return table.CHARANAMETABLE_297; } }

		public static int CHARANAMETABLE_298{ get { return table.CHARANAMETABLE_298; } }

		public static int CHARANAMETABLE_299{ get { return table.CHARANAMETABLE_299; } }

		public static int CHARANAMETABLE_300{ get { return table.CHARANAMETABLE_300; } }

		public static int CHARANAMETABLE_301{ get { return table.CHARANAMETABLE_301; } }

		public static int CHARANAMETABLE_302{ get { return table.CHARANAMETABLE_302; } }

		public static int CHARANAMETABLE_303{ get { return table.CHARANAMETABLE_303; } }

		public static int CHARANAMETABLE_304{ get { return table.CHARANAMETABLE_304; } }

		public static int CHARANAMETABLE_305{ get { return table.CHARANAMETABLE_305; } }

		public static int CHARANAMETABLE_306{ get { return table.CHARANAMETABLE_306; } }

		public static int CHARANAMETABLE_307{ get { return table.CHARANAMETABLE_307; } }

		public static int CHARANAMETABLE_308{ get { return table.CHARANAMETABLE_308; } }

		public static int CHARANAMETABLE_309{ get { return table.CHARANAMETABLE_309; } }

		/// <summary>
		/// Same forwarding pattern as every neighbour. For example, reading
		/// eCharaNameTable.CHARANAMETABLE_310 evaluates table.CHARANAMETABLE_310 right then and
		/// hands back that int unchanged, with no range check, clamping or default applied on this
		/// side.
		/// </summary>
		public static int CHARANAMETABLE_310{ get { return table.CHARANAMETABLE_310; } }

		public static int CHARANAMETABLE_311{ get { return table.CHARANAMETABLE_311; } }

		public static int CHARANAMETABLE_312{ get { return table.CHARANAMETABLE_312; } }

		public static int CHARANAMETABLE_313{ get { return table.CHARANAMETABLE_313; } }

		public static int CHARANAMETABLE_314{ get { return table.CHARANAMETABLE_314; } }

		public static int CHARANAMETABLE_315{ get { return table.CHARANAMETABLE_315; } }

		public static int CHARANAMETABLE_316{ get { return table.CHARANAMETABLE_316; } }

		public static int CHARANAMETABLE_317{ get { return table.CHARANAMETABLE_317; } }

		public static int CHARANAMETABLE_318{ get { return table.CHARANAMETABLE_318; } }

		public static int CHARANAMETABLE_319{ get { return table.CHARANAMETABLE_319; } }

		public static int CHARANAMETABLE_320{ get { return table.CHARANAMETABLE_320; } }

		public static int CHARANAMETABLE_321{ get { return table.CHARANAMETABLE_321; } }

		public static int CHARANAMETABLE_322{ get { return table.CHARANAMETABLE_322; } }

		public static int CHARANAMETABLE_323{ get { return table.CHARANAMETABLE_323; } }

		public static int CHARANAMETABLE_324{ get { return table.CHARANAMETABLE_324; } }

		public static int CHARANAMETABLE_325{ get { return table.CHARANAMETABLE_325; } }

		public static int CHARANAMETABLE_326{ get { return table.CHARANAMETABLE_326; } }

		public static int CHARANAMETABLE_327{ get { return table.CHARANAMETABLE_327; } }

		public static int CHARANAMETABLE_328{ get { return table.CHARANAMETABLE_328; } }

		public static int CHARANAMETABLE_329{ get { return table.CHARANAMETABLE_329; } }

		public static int CHARANAMETABLE_330{ get { return table.CHARANAMETABLE_330; } }

		public static int CHARANAMETABLE_331{ get { return table.CHARANAMETABLE_331; } }

		public static int CHARANAMETABLE_332{ get { return table.CHARANAMETABLE_332; } }

		public static int CHARANAMETABLE_333{ get { return table.CHARANAMETABLE_333; } }

		public static int CHARANAMETABLE_334{ get { return table.CHARANAMETABLE_334; } }

		public static int CHARANAMETABLE_335{ get { return table.CHARANAMETABLE_335; } }

		public static int CHARANAMETABLE_336{ get { return table.CHARANAMETABLE_336; } }

		public static int CHARANAMETABLE_337{ get { return table.CHARANAMETABLE_337; } }

		public static int CHARANAMETABLE_338{ get { return table.CHARANAMETABLE_338; } }

		public static int CHARANAMETABLE_339{ get { return table.CHARANAMETABLE_339; } }

		public static int CHARANAMETABLE_340{ get { return table.CHARANAMETABLE_340; } }

		public static int CHARANAMETABLE_341{ get { return table.CHARANAMETABLE_341; } }

		public static int CHARANAMETABLE_342{ get { return table.CHARANAMETABLE_342; } }

		public static int CHARANAMETABLE_343{ get { return table.CHARANAMETABLE_343; } }

		public static int CHARANAMETABLE_344{ get { return table.CHARANAMETABLE_344; } }

		public static int CHARANAMETABLE_345{ get { return table.CHARANAMETABLE_345; } }

		public static int CHARANAMETABLE_346{ get { return table.CHARANAMETABLE_346; } }

		public static int CHARANAMETABLE_347{ get { return table.CHARANAMETABLE_347; } }

		public static int CHARANAMETABLE_348{ get { return table.CHARANAMETABLE_348; } }

		public static int CHARANAMETABLE_349{ get { return table.CHARANAMETABLE_349; } }

		public static int CHARANAMETABLE_350{ get { return table.CHARANAMETABLE_350; } }

		public static int CHARANAMETABLE_351{ get { return table.CHARANAMETABLE_351; } }

		public static int CHARANAMETABLE_352{ get { return table.CHARANAMETABLE_352; } }

		public static int CHARANAMETABLE_353{ get { return table.CHARANAMETABLE_353; } }

		public static int CHARANAMETABLE_354{ get { return table.CHARANAMETABLE_354; } }

		public static int CHARANAMETABLE_355{ get { return table.CHARANAMETABLE_355; } }

		public static int CHARANAMETABLE_356{ get { return table.CHARANAMETABLE_356; } }

		public static int CHARANAMETABLE_357{ get { return table.CHARANAMETABLE_357; } }

		public static int CHARANAMETABLE_358{ get { return table.CHARANAMETABLE_358; } }

		public static int CHARANAMETABLE_359{ get { return table.CHARANAMETABLE_359; } }

		public static int CHARANAMETABLE_360{ get { return table.CHARANAMETABLE_360; } }

		public static int CHARANAMETABLE_361{ get { return table.CHARANAMETABLE_361; } }

		public static int CHARANAMETABLE_362{ get { return table.CHARANAMETABLE_362; } }

		public static int CHARANAMETABLE_363{ get { return table.CHARANAMETABLE_363; } }

		public static int CHARANAMETABLE_364{ get { return table.CHARANAMETABLE_364; } }

		public static int CHARANAMETABLE_365{ get { return table.CHARANAMETABLE_365; } }

		public static int CHARANAMETABLE_366{ get { return table.CHARANAMETABLE_366; } }

		public static int CHARANAMETABLE_367{ get { return table.CHARANAMETABLE_367; } }

		public static int CHARANAMETABLE_368{ get { return table.CHARANAMETABLE_368; } }

		public static int CHARANAMETABLE_369{ get { return table.CHARANAMETABLE_369; } }

		public static int CHARANAMETABLE_370{ get { return table.CHARANAMETABLE_370; } }

		public static int CHARANAMETABLE_371{ get { return table.CHARANAMETABLE_371; } }

		public static int CHARANAMETABLE_372{ get { return table.CHARANAMETABLE_372; } }

		public static int CHARANAMETABLE_373{ get { return table.CHARANAMETABLE_373; } }

		public static int CHARANAMETABLE_374{ get { return table.CHARANAMETABLE_374; } }

		public static int CHARANAMETABLE_375{ get { return table.CHARANAMETABLE_375; } }

		public static int CHARANAMETABLE_376{ get { return table.CHARANAMETABLE_376; } }

		public static int CHARANAMETABLE_377{ get { return table.CHARANAMETABLE_377; } }

		public static int CHARANAMETABLE_378{ get { return table.CHARANAMETABLE_378; } }

		public static int CHARANAMETABLE_379{ get { return table.CHARANAMETABLE_379; } }

		public static int CHARANAMETABLE_380{ get { return table.CHARANAMETABLE_380; } }

		public static int CHARANAMETABLE_381{ get { return table.CHARANAMETABLE_381; } }

		public static int CHARANAMETABLE_382{ get { return table.CHARANAMETABLE_382; } }

		public static int CHARANAMETABLE_383{ get { return table.CHARANAMETABLE_383; } }

		public static int CHARANAMETABLE_384{ get { return table.CHARANAMETABLE_384; } }

		public static int CHARANAMETABLE_385{ get { return table.CHARANAMETABLE_385; } }

		public static int CHARANAMETABLE_386{ get { return table.CHARANAMETABLE_386; } }

		public static int CHARANAMETABLE_387{ get { return table.CHARANAMETABLE_387; } }

		public static int CHARANAMETABLE_388{ get { return table.CHARANAMETABLE_388; } }

		public static int CHARANAMETABLE_389{ get { return table.CHARANAMETABLE_389; } }

		public static int CHARANAMETABLE_390{ get { return table.CHARANAMETABLE_390; } }

		public static int CHARANAMETABLE_391{ get { return table.CHARANAMETABLE_391; } }

		public static int CHARANAMETABLE_392{ get { return table.CHARANAMETABLE_392; } }

		public static int CHARANAMETABLE_393{ get { return table.CHARANAMETABLE_393; } }

		public static int CHARANAMETABLE_394{ get { return table.CHARANAMETABLE_394; } }

		public static int CHARANAMETABLE_395{ get { return table.CHARANAMETABLE_395; } }

		public static int CHARANAMETABLE_396{ get { return table.CHARANAMETABLE_396; } }

		public static int CHARANAMETABLE_397{ get { return table.CHARANAMETABLE_397; } }

		public static int CHARANAMETABLE_398{ get { return table.CHARANAMETABLE_398; } }

		public static int CHARANAMETABLE_399{ get { return table.CHARANAMETABLE_399; } }

		/// <summary>
		/// The block runs without gaps, so the suffix alone locates the entry. CHARANAMETABLE_400
		/// sits after 399 and before 401. Removing or renaming one of these breaks any caller that
		/// names it at compile time, because the properties are public and static.
		/// </summary>
		public static int CHARANAMETABLE_400{ get { return table.CHARANAMETABLE_400; } }

		public static int CHARANAMETABLE_401{ get { return table.CHARANAMETABLE_401; } }

		public static int CHARANAMETABLE_402{ get { return table.CHARANAMETABLE_402; } }

		public static int CHARANAMETABLE_403{ get { return table.CHARANAMETABLE_403; } }

		public static int CHARANAMETABLE_404{ get { return table.CHARANAMETABLE_404; } }

		public static int CHARANAMETABLE_405{ get { return table.CHARANAMETABLE_405; } }

		public static int CHARANAMETABLE_406{ get { return table.CHARANAMETABLE_406; } }

		public static int CHARANAMETABLE_407{ get { return table.CHARANAMETABLE_407; } }

		public static int CHARANAMETABLE_408{ get { return table.CHARANAMETABLE_408; } }

		public static int CHARANAMETABLE_409{ get { return table.CHARANAMETABLE_409; } }

		public static int CHARANAMETABLE_410{ get { return table.CHARANAMETABLE_410; } }

		public static int CHARANAMETABLE_411{ get { return table.CHARANAMETABLE_411; } }

		public static int CHARANAMETABLE_412{ get { return table.CHARANAMETABLE_412; } }

		public static int CHARANAMETABLE_413{ get { return table.CHARANAMETABLE_413; } }

		public static int CHARANAMETABLE_414{ get { return table.CHARANAMETABLE_414; } }

		public static int CHARANAMETABLE_415{ get { return table.CHARANAMETABLE_415; } }

		public static int CHARANAMETABLE_416{ get { return table.CHARANAMETABLE_416; } }

		public static int CHARANAMETABLE_417{ get { return table.CHARANAMETABLE_417; } }

		public static int CHARANAMETABLE_418{ get { return table.CHARANAMETABLE_418; } }

		public static int CHARANAMETABLE_419{ get { return table.CHARANAMETABLE_419; } }

		public static int CHARANAMETABLE_420{ get { return table.CHARANAMETABLE_420; } }

		public static int CHARANAMETABLE_421{ get { return table.CHARANAMETABLE_421; } }

		public static int CHARANAMETABLE_422{ get { return table.CHARANAMETABLE_422; } }

		public static int CHARANAMETABLE_423{ get { return table.CHARANAMETABLE_423; } }

		public static int CHARANAMETABLE_424{ get { return table.CHARANAMETABLE_424; } }

		public static int CHARANAMETABLE_425{ get { return table.CHARANAMETABLE_425; } }

		public static int CHARANAMETABLE_426{ get { return table.CHARANAMETABLE_426; } }

		public static int CHARANAMETABLE_427{ get { return table.CHARANAMETABLE_427; } }

		public static int CHARANAMETABLE_428{ get { return table.CHARANAMETABLE_428; } }

		public static int CHARANAMETABLE_429{ get { return table.CHARANAMETABLE_429; } }

		public static int CHARANAMETABLE_430{ get { return table.CHARANAMETABLE_430; } }

		public static int CHARANAMETABLE_431{ get { return table.CHARANAMETABLE_431; } }

		public static int CHARANAMETABLE_432{ get { return table.CHARANAMETABLE_432; } }

		public static int CHARANAMETABLE_433{ get { return table.CHARANAMETABLE_433; } }

		public static int CHARANAMETABLE_434{ get { return table.CHARANAMETABLE_434; } }

		public static int CHARANAMETABLE_435{ get { return table.CHARANAMETABLE_435; } }

		public static int CHARANAMETABLE_436{ get { return table.CHARANAMETABLE_436; } }

		public static int CHARANAMETABLE_437{ get { return table.CHARANAMETABLE_437; } }

		public static int CHARANAMETABLE_438{ get { return table.CHARANAMETABLE_438; } }

		public static int CHARANAMETABLE_439{ get { return table.CHARANAMETABLE_439; } }

		public static int CHARANAMETABLE_440{ get { return table.CHARANAMETABLE_440; } }

		public static int CHARANAMETABLE_441{ get { return table.CHARANAMETABLE_441; } }

		public static int CHARANAMETABLE_442{ get { return table.CHARANAMETABLE_442; } }

		public static int CHARANAMETABLE_443{ get { return table.CHARANAMETABLE_443; } }

		public static int CHARANAMETABLE_444{ get { return table.CHARANAMETABLE_444; } }

		public static int CHARANAMETABLE_445{ get { return table.CHARANAMETABLE_445; } }

		public static int CHARANAMETABLE_446{ get { return table.CHARANAMETABLE_446; } }

		public static int CHARANAMETABLE_447{ get { return table.CHARANAMETABLE_447; } }

		public static int CHARANAMETABLE_448{ get { return table.CHARANAMETABLE_448; } }

		public static int CHARANAMETABLE_449{ get { return table.CHARANAMETABLE_449; } }

		public static int CHARANAMETABLE_450{ get { return table.CHARANAMETABLE_450; } }

		public static int CHARANAMETABLE_451{ get { return table.CHARANAMETABLE_451; } }

		public static int CHARANAMETABLE_452{ get { return table.CHARANAMETABLE_452; } }

		public static int CHARANAMETABLE_453{ get { return table.CHARANAMETABLE_453; } }

		public static int CHARANAMETABLE_454{ get { return table.CHARANAMETABLE_454; } }

		public static int CHARANAMETABLE_455{ get { return table.CHARANAMETABLE_455; } }

		public static int CHARANAMETABLE_456{ get { return table.CHARANAMETABLE_456; } }

		public static int CHARANAMETABLE_457{ get { return table.CHARANAMETABLE_457; } }

		public static int CHARANAMETABLE_458{ get { return table.CHARANAMETABLE_458; } }

		public static int CHARANAMETABLE_459{ get { return table.CHARANAMETABLE_459; } }

		public static int CHARANAMETABLE_460{ get { return table.CHARANAMETABLE_460; } }

		public static int CHARANAMETABLE_461{ get { return table.CHARANAMETABLE_461; } }

		public static int CHARANAMETABLE_462{ get { return table.CHARANAMETABLE_462; } }

		public static int CHARANAMETABLE_463{ get { return table.CHARANAMETABLE_463; } }

		public static int CHARANAMETABLE_464{ get { return table.CHARANAMETABLE_464; } }

		public static int CHARANAMETABLE_465{ get { return table.CHARANAMETABLE_465; } }

		public static int CHARANAMETABLE_466{ get { return table.CHARANAMETABLE_466; } }

		public static int CHARANAMETABLE_467{ get { return table.CHARANAMETABLE_467; } }

		public static int CHARANAMETABLE_468{ get { return table.CHARANAMETABLE_468; } }

		public static int CHARANAMETABLE_469{ get { return table.CHARANAMETABLE_469; } }

		public static int CHARANAMETABLE_470{ get { return table.CHARANAMETABLE_470; } }

		public static int CHARANAMETABLE_471{ get { return table.CHARANAMETABLE_471; } }

		public static int CHARANAMETABLE_472{ get { return table.CHARANAMETABLE_472; } }

		public static int CHARANAMETABLE_473{ get { return table.CHARANAMETABLE_473; } }

		public static int CHARANAMETABLE_474{ get { return table.CHARANAMETABLE_474; } }

		public static int CHARANAMETABLE_475{ get { return table.CHARANAMETABLE_475; } }

		public static int CHARANAMETABLE_476{ get { return table.CHARANAMETABLE_476; } }

		public static int CHARANAMETABLE_477{ get { return table.CHARANAMETABLE_477; } }

		public static int CHARANAMETABLE_478{ get { return table.CHARANAMETABLE_478; } }

		public static int CHARANAMETABLE_479{ get { return table.CHARANAMETABLE_479; } }

		public static int CHARANAMETABLE_480{ get { return table.CHARANAMETABLE_480; } }

		public static int CHARANAMETABLE_481{ get { return table.CHARANAMETABLE_481; } }

		public static int CHARANAMETABLE_482{ get { return table.CHARANAMETABLE_482; } }

		public static int CHARANAMETABLE_483{ get { return table.CHARANAMETABLE_483; } }

		public static int CHARANAMETABLE_484{ get { return table.CHARANAMETABLE_484; } }

		public static int CHARANAMETABLE_485{ get { return table.CHARANAMETABLE_485; } }

		public static int CHARANAMETABLE_486{ get { return table.CHARANAMETABLE_486; } }

		public static int CHARANAMETABLE_487{ get { return table.CHARANAMETABLE_487; } }

		public static int CHARANAMETABLE_488{ get { return table.CHARANAMETABLE_488; } }

		public static int CHARANAMETABLE_489{ get { return table.CHARANAMETABLE_489; } }

		public static int CHARANAMETABLE_490{ get { return table.CHARANAMETABLE_490; } }

		public static int CHARANAMETABLE_491{ get { return table.CHARANAMETABLE_491; } }

		public static int CHARANAMETABLE_492{ get { return table.CHARANAMETABLE_492; } }

		public static int CHARANAMETABLE_493{ get { return table.CHARANAMETABLE_493; } }

		public static int CHARANAMETABLE_494{ get { return table.CHARANAMETABLE_494; } }

		public static int CHARANAMETABLE_495{ get { return table.CHARANAMETABLE_495; } }

		public static int CHARANAMETABLE_496{ get { return table.CHARANAMETABLE_496; } }

		public static int CHARANAMETABLE_497{ get { return table.CHARANAMETABLE_497; } }

		public static int CHARANAMETABLE_498{ get { return table.CHARANAMETABLE_498; } }

		public static int CHARANAMETABLE_499{ get { return table.CHARANAMETABLE_499; } }

		/// <summary>
		/// Two properties can return the same number if `table` holds equal values under different
		/// suffixes. This class does not enforce uniqueness, so a caller comparing ids should not
		/// assume distinct names mean distinct values.
		/// </summary>
		public static int CHARANAMETABLE_500{ get { return table.CHARANAMETABLE_500; } }

		public static int CHARANAMETABLE_501{ get { return table.CHARANAMETABLE_501; } }

		public static int CHARANAMETABLE_502{ get { return table.CHARANAMETABLE_502; } }

		public static int CHARANAMETABLE_503{ get { return table.CHARANAMETABLE_503; } }

		public static int CHARANAMETABLE_504{ get { return table.CHARANAMETABLE_504; } }

		public static int CHARANAMETABLE_505{ get { return table.CHARANAMETABLE_505; } }

		public static int CHARANAMETABLE_506{ get { return table.CHARANAMETABLE_506; } }

		public static int CHARANAMETABLE_507{ get { return table.CHARANAMETABLE_507; } }

		public static int CHARANAMETABLE_508{ get { return table.CHARANAMETABLE_508; } }

		public static int CHARANAMETABLE_509{ get { return table.CHARANAMETABLE_509; } }

		public static int CHARANAMETABLE_510{ get { return table.CHARANAMETABLE_510; } }

		public static int CHARANAMETABLE_511{ get { return table.CHARANAMETABLE_511; } }

		public static int CHARANAMETABLE_512{ get { return table.CHARANAMETABLE_512; } }

		public static int CHARANAMETABLE_513{ get { return table.CHARANAMETABLE_513; } }

		public static int CHARANAMETABLE_514{ get { return table.CHARANAMETABLE_514; } }

		public static int CHARANAMETABLE_515{ get { return table.CHARANAMETABLE_515; } }

		public static int CHARANAMETABLE_516{ get { return table.CHARANAMETABLE_516; } }

		public static int CHARANAMETABLE_517{ get { return table.CHARANAMETABLE_517; } }

		public static int CHARANAMETABLE_518{ get { return table.CHARANAMETABLE_518; } }

		public static int CHARANAMETABLE_519{ get { return table.CHARANAMETABLE_519; } }

		public static int CHARANAMETABLE_520{ get { return table.CHARANAMETABLE_520; } }

		public static int CHARANAMETABLE_521{ get { return table.CHARANAMETABLE_521; } }

		public static int CHARANAMETABLE_522{ get { return table.CHARANAMETABLE_522; } }

		public static int CHARANAMETABLE_523{ get { return table.CHARANAMETABLE_523; } }

		public static int CHARANAMETABLE_524{ get { return table.CHARANAMETABLE_524; } }

		public static int CHARANAMETABLE_525{ get { return table.CHARANAMETABLE_525; } }

		public static int CHARANAMETABLE_526{ get { return table.CHARANAMETABLE_526; } }

		public static int CHARANAMETABLE_527{ get { return table.CHARANAMETABLE_527; } }

		public static int CHARANAMETABLE_528{ get { return table.CHARANAMETABLE_528; } }

		public static int CHARANAMETABLE_529{ get { return table.CHARANAMETABLE_529; } }

		public static int CHARANAMETABLE_530{ get { return table.CHARANAMETABLE_530; } }

		public static int CHARANAMETABLE_531{ get { return table.CHARANAMETABLE_531; } }

		public static int CHARANAMETABLE_532{ get { return table.CHARANAMETABLE_532; } }

		public static int CHARANAMETABLE_533{ get { return table.CHARANAMETABLE_533; } }

		public static int CHARANAMETABLE_534{ get { return table.CHARANAMETABLE_534; } }

		public static int CHARANAMETABLE_535{ get { return table.CHARANAMETABLE_535; } }

		public static int CHARANAMETABLE_536{ get { return table.CHARANAMETABLE_536; } }

		public static int CHARANAMETABLE_537{ get { return table.CHARANAMETABLE_537; } }

		public static int CHARANAMETABLE_538{ get { return table.CHARANAMETABLE_538; } }

		public static int CHARANAMETABLE_539{ get { return table.CHARANAMETABLE_539; } }

		public static int CHARANAMETABLE_540{ get { return table.CHARANAMETABLE_540; } }

		public static int CHARANAMETABLE_541{ get { return table.CHARANAMETABLE_541; } }

		public static int CHARANAMETABLE_542{ get { return table.CHARANAMETABLE_542; } }

		public static int CHARANAMETABLE_543{ get { return table.CHARANAMETABLE_543; } }

		public static int CHARANAMETABLE_544{ get { return table.CHARANAMETABLE_544; } }

		public static int CHARANAMETABLE_545{ get { return table.CHARANAMETABLE_545; } }

		public static int CHARANAMETABLE_546{ get { return table.CHARANAMETABLE_546; } }

		public static int CHARANAMETABLE_547{ get { return table.CHARANAMETABLE_547; } }

		public static int CHARANAMETABLE_548{ get { return table.CHARANAMETABLE_548; } }

		public static int CHARANAMETABLE_549{ get { return table.CHARANAMETABLE_549; } }

		public static int CHARANAMETABLE_550{ get { return table.CHARANAMETABLE_550; } }

		public static int CHARANAMETABLE_551{ get { return table.CHARANAMETABLE_551; } }

		public static int CHARANAMETABLE_552{ get { return table.CHARANAMETABLE_552; } }

		public static int CHARANAMETABLE_553{ get { return table.CHARANAMETABLE_553; } }

		public static int CHARANAMETABLE_554{ get { return table.CHARANAMETABLE_554; } }

		public static int CHARANAMETABLE_555{ get { return table.CHARANAMETABLE_555; } }

		public static int CHARANAMETABLE_556{ get { return table.CHARANAMETABLE_556; } }

		public static int CHARANAMETABLE_557{ get { return table.CHARANAMETABLE_557; } }

		public static int CHARANAMETABLE_558{ get { return table.CHARANAMETABLE_558; } }

		public static int CHARANAMETABLE_559{ get { return table.CHARANAMETABLE_559; } }

		public static int CHARANAMETABLE_560{ get { return table.CHARANAMETABLE_560; } }

		public static int CHARANAMETABLE_561{ get { return table.CHARANAMETABLE_561; } }

		public static int CHARANAMETABLE_562{ get { return table.CHARANAMETABLE_562; } }

		/// <summary>
		/// Last id in this block. A new id would follow the same one-line form with the next
		/// suffix. `table` must expose a member of that exact name that converts to int, or the
		/// build fails.
		/// </summary>
		public static int CHARANAMETABLE_563{ get { return table.CHARANAMETABLE_563; } }
	}
}
