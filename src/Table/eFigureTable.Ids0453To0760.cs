/*
 * Exposes a contiguous run of integer figure-table ids, 453 through 760, as read-only static
 * properties that forward to same-named members of `table`. Each getter evaluates
 * `table.FIGURETABLE_N` when it is called, so callers always see whatever `table` holds at that
 * moment rather than a copy taken earlier. No state lives in this code. The only rule the
 * properties keep is that each one's numeric suffix matches the suffix of the member it reads. The
 * 308 properties are listed in ascending order with no gaps between 453 and 760.
 */
namespace Table
{
    public static partial class eFigureTable
    {

        /// <summary>
        /// First id of this run; `eFigureTable.FIGURETABLE_453` evaluates to exactly what
        /// `table.FIGURETABLE_453` holds when the getter runs. The numeric suffix of every property
        /// here matches the suffix of the member it reads, and that pairing is the whole contract.
        /// A mismatch would still compile whenever the wrong member exists, and would hand out a
        /// neighbouring id without any error.
        /// </summary>
        public static int FIGURETABLE_453
        {
            // No backing field is kept. If `table`'s member changes between two reads, the second
            // read returns the new value.
            get { return table.FIGURETABLE_453; }
        }

        /// <summary>
        /// Only a getter is declared, so `eFigureTable.FIGURETABLE_454 = x` is a compile error. Ids
        /// can be changed only through `table`.
        /// </summary>
        public static int FIGURETABLE_454
        {
            get { return table.FIGURETABLE_454; }
        }

        /// <summary>
        /// These are properties rather than `const` fields, so a value such as `FIGURETABLE_455`
        /// can't be used as a `switch` case label, a `const` initializer or an attribute argument.
        /// Comparisons against these ids need `if` chains, a `switch` with `when` guards, or a
        /// lookup built at run time.
        /// </summary>
        public static int FIGURETABLE_455
        {
            get { return table.FIGURETABLE_455; }
        }

        /// <summary>
        /// The getter's declared type is `int`, so `table.FIGURETABLE_456` must convert implicitly
        /// to `int` for this to compile. A member of a wider type such as `long` would be rejected
        /// here.
        /// </summary>
        public static int FIGURETABLE_456
        {
            get { return table.FIGURETABLE_456; }
        }

        public static int FIGURETABLE_457
        {
            get { return table.FIGURETABLE_457; }
        }

        public static int FIGURETABLE_458
        {
            get { return table.FIGURETABLE_458; }
        }

        public static int FIGURETABLE_459
        {
            get { return table.FIGURETABLE_459; }
        }

        public static int FIGURETABLE_460
        {
            get { return table.FIGURETABLE_460; }
        }

        /// <summary>
        /// The class is static, so there is no instance to create or pass around. Callers write
        /// `eFigureTable.FIGURETABLE_461` directly.
        /// </summary>
        public static int FIGURETABLE_461
        {
            get { return table.FIGURETABLE_461; }
        }

        public static int FIGURETABLE_462
        {
            get { return table.FIGURETABLE_462; }
        }

        public static int FIGURETABLE_463
        {
            get { return table.FIGURETABLE_463; }
        }

        public static int FIGURETABLE_464
        {
            get { return table.FIGURETABLE_464; }
        }

        public static int FIGURETABLE_465
        {
            get { return table.FIGURETABLE_465; }
        }

        public static int FIGURETABLE_466
        {
            get { return table.FIGURETABLE_466; }
        }

        public static int FIGURETABLE_467
        {
            get { return table.FIGURETABLE_467; }
        }

        public static int FIGURETABLE_468
        {
            get { return table.FIGURETABLE_468; }
        }

        public static int FIGURETABLE_469
        {
            get { return table.FIGURETABLE_469; }
        }

        public static int FIGURETABLE_470
        {
            get { return table.FIGURETABLE_470; }
        }

        /// <summary>
        /// The order of declaration has no effect on the values returned. Ascending order only
        /// keeps a given id easy to find and makes a skipped or duplicated suffix stand out.
        /// </summary>
        public static int FIGURETABLE_471
        {
            get { return table.FIGURETABLE_471; }
        }

        public static int FIGURETABLE_472
        {
            get { return table.FIGURETABLE_472; }
        }

        public static int FIGURETABLE_473
        {
            get { return table.FIGURETABLE_473; }
        }

        public static int FIGURETABLE_474
        {
            get { return table.FIGURETABLE_474; }
        }

        public static int FIGURETABLE_475
        {
            get { return table.FIGURETABLE_475; }
        }

        public static int FIGURETABLE_476
        {
            get { return table.FIGURETABLE_476; }
        }

        public static int FIGURETABLE_477
        {
            get { return table.FIGURETABLE_477; }
        }

        public static int FIGURETABLE_478
        {
            get { return table.FIGURETABLE_478; }
        }

        public static int FIGURETABLE_479
        {
            get { return table.FIGURETABLE_479; }
        }

        /// <summary>
        /// A duplicate declaration, such as a second `FIGURETABLE_480`, fails to compile because
        /// the name is already taken in the class.
        /// </summary>
        public static int FIGURETABLE_480
        {
            get { return table.FIGURETABLE_480; }
        }

        public static int FIGURETABLE_481
        {
            get { return table.FIGURETABLE_481; }
        }

        public static int FIGURETABLE_482
        {
            get { return table.FIGURETABLE_482; }
        }

        public static int FIGURETABLE_483
        {
            get { return table.FIGURETABLE_483; }
        }

        public static int FIGURETABLE_484
        {
            get { return table.FIGURETABLE_484; }
        }

        public static int FIGURETABLE_485
        {
            get { return table.FIGURETABLE_485; }
        }

        public static int FIGURETABLE_486
        {
            get { return table.FIGURETABLE_486; }
        }

        public static int FIGURETABLE_487
        {
            get { return table.FIGURETABLE_487; }
        }

        public static int FIGURETABLE_488
        {
            get { return table.FIGURETABLE_488; }
        }

        public static int FIGURETABLE_489
        {
            get { return table.FIGURETABLE_489; }
        }

        public static int FIGURETABLE_490
        {
            get { return table.FIGURETABLE_490; }
        }

        public static int FIGURETABLE_491
        {
            get { return table.FIGURETABLE_491; }
        }

        public static int FIGURETABLE_492
        {
            get { return table.FIGURETABLE_492; }
        }

        public static int FIGURETABLE_493
        {
            get { return table.FIGURETABLE_493; }
        }

        public static int FIGURETABLE_494
        {
            get { return table.FIGURETABLE_494; }
        }

        public static int FIGURETABLE_495
        {
            get { return table.FIGURETABLE_495; }
        }

        public static int FIGURETABLE_496
        {
            get { return table.FIGURETABLE_496; }
        }

        public static int FIGURETABLE_497
        {
            get { return table.FIGURETABLE_497; }
        }

        public static int FIGURETABLE_498
        {
            get { return table.FIGURETABLE_498; }
        }

        public static int FIGURETABLE_499
        {
            get { return table.FIGURETABLE_499; }
        }

        /// <summary>
        /// Worked example: `int id = eFigureTable.FIGURETABLE_500;` runs this getter, which reads
        /// `table.FIGURETABLE_500` and returns it. If the line instead read
        /// `table.FIGURETABLE_501`, callers asking for 500 would silently get 501's value, because
        /// both members exist.
        /// </summary>
        public static int FIGURETABLE_500
        {
            get { return table.FIGURETABLE_500; }
        }

        public static int FIGURETABLE_501
        {
            get { return table.FIGURETABLE_501; }
        }

        public static int FIGURETABLE_502
        {
            get { return table.FIGURETABLE_502; }
        }

        public static int FIGURETABLE_503
        {
            get { return table.FIGURETABLE_503; }
        }

        public static int FIGURETABLE_504
        {
            get { return table.FIGURETABLE_504; }
        }

        public static int FIGURETABLE_505
        {
            get { return table.FIGURETABLE_505; }
        }

        public static int FIGURETABLE_506
        {
            get { return table.FIGURETABLE_506; }
        }

        public static int FIGURETABLE_507
        {
            get { return table.FIGURETABLE_507; }
        }

        public static int FIGURETABLE_508
        {
            get { return table.FIGURETABLE_508; }
        }

        public static int FIGURETABLE_509
        {
            get { return table.FIGURETABLE_509; }
        }

        public static int FIGURETABLE_510
        {
            get { return table.FIGURETABLE_510; }
        }

        /// <summary>
        /// Because each read goes through `table`, two reads of `FIGURETABLE_511` taken at
        /// different times need not be equal. Callers that must compare against one stable value
        /// should read it once into a local.
        /// </summary>
        public static int FIGURETABLE_511
        {
            get { return table.FIGURETABLE_511; }
        }

        public static int FIGURETABLE_512
        {
            get { return table.FIGURETABLE_512; }
        }

        public static int FIGURETABLE_513
        {
            get { return table.FIGURETABLE_513; }
        }

        public static int FIGURETABLE_514
        {
            get { return table.FIGURETABLE_514; }
        }

        public static int FIGURETABLE_515
        {
            get { return table.FIGURETABLE_515; }
        }

        public static int FIGURETABLE_516
        {
            get { return table.FIGURETABLE_516; }
        }

        public static int FIGURETABLE_517
        {
            get { return table.FIGURETABLE_517; }
        }

        public static int FIGURETABLE_518
        {
            get { return table.FIGURETABLE_518; }
        }

        public static int FIGURETABLE_519
        {
            get { return table.FIGURETABLE_519; }
        }

        public static int FIGURETABLE_520
        {
            get { return table.FIGURETABLE_520; }
        }

        public static int FIGURETABLE_521
        {
            get { return table.FIGURETABLE_521; }
        }

        public static int FIGURETABLE_522
        {
            get { return table.FIGURETABLE_522; }
        }

        public static int FIGURETABLE_523
        {
            get { return table.FIGURETABLE_523; }
        }

        public static int FIGURETABLE_524
        {
            get { return table.FIGURETABLE_524; }
        }

        public static int FIGURETABLE_525
        {
            get { return table.FIGURETABLE_525; }
        }

        public static int FIGURETABLE_526
        {
            get { return table.FIGURETABLE_526; }
        }

        public static int FIGURETABLE_527
        {
            get { return table.FIGURETABLE_527; }
        }

        public static int FIGURETABLE_528
        {
            get { return table.FIGURETABLE_528; }
        }

        public static int FIGURETABLE_529
        {
            get { return table.FIGURETABLE_529; }
        }

        public static int FIGURETABLE_530
        {
            get { return table.FIGURETABLE_530; }
        }

        public static int FIGURETABLE_531
        {
            get { return table.FIGURETABLE_531; }
        }

        public static int FIGURETABLE_532
        {
            get { return table.FIGURETABLE_532; }
        }

        public static int FIGURETABLE_533
        {
            get { return table.FIGURETABLE_533; }
        }

        public static int FIGURETABLE_534
        {
            get { return table.FIGURETABLE_534; }
        }

        public static int FIGURETABLE_535
        {
            get { return table.FIGURETABLE_535; }
        }

        public static int FIGURETABLE_536
        {
            get { return table.FIGURETABLE_536; }
        }

        public static int FIGURETABLE_537
        {
            get { return table.FIGURETABLE_537; }
        }

        public static int FIGURETABLE_538
        {
            get { return table.FIGURETABLE_538; }
        }

        public static int FIGURETABLE_539
        {
            get { return table.FIGURETABLE_539; }
        }

        public static int FIGURETABLE_540
        {
            get { return table.FIGURETABLE_540; }
        }

        public static int FIGURETABLE_541
        {
            get { return table.FIGURETABLE_541; }
        }

        public static int FIGURETABLE_542
        {
            get { return table.FIGURETABLE_542; }
        }

        public static int FIGURETABLE_543
        {
            get { return table.FIGURETABLE_543; }
        }

        public static int FIGURETABLE_544
        {
            get { return table.FIGURETABLE_544; }
        }

        public static int FIGURETABLE_545
        {
            get { return table.FIGURETABLE_545; }
        }

        public static int FIGURETABLE_546
        {
            get { return table.FIGURETABLE_546; }
        }

        public static int FIGURETABLE_547
        {
            get { return table.FIGURETABLE_547; }
        }

        public static int FIGURETABLE_548
        {
            get { return table.FIGURETABLE_548; }
        }

        public static int FIGURETABLE_549
        {
            get { return table.FIGURETABLE_549; }
        }

        public static int FIGURETABLE_550
        {
            get { return table.FIGURETABLE_550; }
        }

        /// <summary>
        /// Renaming this property to anything other than `FIGURETABLE_551` breaks every caller that
        /// uses the old name, even though `table` is unchanged. The suffix is part of the public
        /// name.
        /// </summary>
        public static int FIGURETABLE_551
        {
            get { return table.FIGURETABLE_551; }
        }

        public static int FIGURETABLE_552
        {
            get { return table.FIGURETABLE_552; }
        }

        public static int FIGURETABLE_553
        {
            get { return table.FIGURETABLE_553; }
        }

        public static int FIGURETABLE_554
        {
            get { return table.FIGURETABLE_554; }
        }

        public static int FIGURETABLE_555
        {
            get { return table.FIGURETABLE_555; }
        }

        public static int FIGURETABLE_556
        {
            get { return table.FIGURETABLE_556; }
        }

        public static int FIGURETABLE_557
        {
            get { return table.FIGURETABLE_557; }
        }

        public static int FIGURETABLE_558
        {
            get { return table.FIGURETABLE_558; }
        }

        public static int FIGURETABLE_559
        {
            get { return table.FIGURETABLE_559; }
        }

        public static int FIGURETABLE_560
        {
            get { return table.FIGURETABLE_560; }
        }

        public static int FIGURETABLE_561
        {
            get { return table.FIGURETABLE_561; }
        }

        public static int FIGURETABLE_562
        {
            get { return table.FIGURETABLE_562; }
        }

        public static int FIGURETABLE_563
        {
            get { return table.FIGURETABLE_563; }
        }

        public static int FIGURETABLE_564
        {
            get { return table.FIGURETABLE_564; }
        }

        public static int FIGURETABLE_565
        {
            get { return table.FIGURETABLE_565; }
        }

        public static int FIGURETABLE_566
        {
            get { return table.FIGURETABLE_566; }
        }

        public static int FIGURETABLE_567
        {
            get { return table.FIGURETABLE_567; }
        }

        public static int FIGURETABLE_568
        {
            get { return table.FIGURETABLE_568; }
        }

        public static int FIGURETABLE_569
        {
            get { return table.FIGURETABLE_569; }
        }

        public static int FIGURETABLE_570
        {
            get { return table.FIGURETABLE_570; }
        }

        public static int FIGURETABLE_571
        {
            get { return table.FIGURETABLE_571; }
        }

        public static int FIGURETABLE_572
        {
            get { return table.FIGURETABLE_572; }
        }

        public static int FIGURETABLE_573
        {
            get { return table.FIGURETABLE_573; }
        }

        public static int FIGURETABLE_574
        {
            get { return table.FIGURETABLE_574; }
        }

        public static int FIGURETABLE_575
        {
            get { return table.FIGURETABLE_575; }
        }

        public static int FIGURETABLE_576
        {
            get { return table.FIGURETABLE_576; }
        }

        public static int FIGURETABLE_577
        {
            get { return table.FIGURETABLE_577; }
        }

        public static int FIGURETABLE_578
        {
            get { return table.FIGURETABLE_578; }
        }

        public static int FIGURETABLE_579
        {
            get { return table.FIGURETABLE_579; }
        }

        public static int FIGURETABLE_580
        {
            get { return table.FIGURETABLE_580; }
        }

        public static int FIGURETABLE_581
        {
            get { return table.FIGURETABLE_581; }
        }

        public static int FIGURETABLE_582
        {
            get { return table.FIGURETABLE_582; }
        }

        public static int FIGURETABLE_583
        {
            get { return table.FIGURETABLE_583; }
        }

        public static int FIGURETABLE_584
        {
            get { return table.FIGURETABLE_584; }
        }

        public static int FIGURETABLE_585
        {
            get { return table.FIGURETABLE_585; }
        }

        public static int FIGURETABLE_586
        {
            get { return table.FIGURETABLE_586; }
        }

        public static int FIGURETABLE_587
        {
            get { return table.FIGURETABLE_587; }
        }

        public static int FIGURETABLE_588
        {
            get { return table.FIGURETABLE_588; }
        }

        public static int FIGURETABLE_589
        {
            get { return table.FIGURETABLE_589; }
        }

        public static int FIGURETABLE_590
        {
            get { return table.FIGURETABLE_590; }
        }

        public static int FIGURETABLE_591
        {
            get { return table.FIGURETABLE_591; }
        }

        public static int FIGURETABLE_592
        {
            get { return table.FIGURETABLE_592; }
        }

        public static int FIGURETABLE_593
        {
            get { return table.FIGURETABLE_593; }
        }

        public static int FIGURETABLE_594
        {
            get { return table.FIGURETABLE_594; }
        }

        public static int FIGURETABLE_595
        {
            get { return table.FIGURETABLE_595; }
        }

        public static int FIGURETABLE_596
        {
            get { return table.FIGURETABLE_596; }
        }

        public static int FIGURETABLE_597
        {
            get { return table.FIGURETABLE_597; }
        }

        public static int FIGURETABLE_598
        {
            get { return table.FIGURETABLE_598; }
        }

        public static int FIGURETABLE_599
        {
            get { return table.FIGURETABLE_599; }
        }

        /// <summary>
        /// Midpoint example from the upper half: `eFigureTable.FIGURETABLE_600` returns
        /// `table.FIGURETABLE_600`. As with every entry here, the number in the name is the key,
        /// not the id value itself, which is whatever `table` stores.
        /// </summary>
        public static int FIGURETABLE_600
        {
            get { return table.FIGURETABLE_600; }
        }

        public static int FIGURETABLE_601
        {
            get { return table.FIGURETABLE_601; }
        }

        public static int FIGURETABLE_602
        {
            get { return table.FIGURETABLE_602; }
        }

        public static int FIGURETABLE_603
        {
            get { return table.FIGURETABLE_603; }
        }

        public static int FIGURETABLE_604
        {
            get { return table.FIGURETABLE_604; }
        }

        public static int FIGURETABLE_605
        {
            get { return table.FIGURETABLE_605; }
        }

        public static int FIGURETABLE_606
        {
            get { return table.FIGURETABLE_606; }
        }

        public static int FIGURETABLE_607
        {
            get { return table.FIGURETABLE_607; }
        }

        public static int FIGURETABLE_608
        {
            get { return table.FIGURETABLE_608; }
        }

        public static int FIGURETABLE_609
        {
            get { return table.FIGURETABLE_609; }
        }

        public static int FIGURETABLE_610
        {
            get { return table.FIGURETABLE_610; }
        }

        public static int FIGURETABLE_611
        {
            get { return table.FIGURETABLE_611; }
        }

        public static int FIGURETABLE_612
        {
            get { return table.FIGURETABLE_612; }
        }

        public static int FIGURETABLE_613
        {
            get { return table.FIGURETABLE_613; }
        }

        public static int FIGURETABLE_614
        {
            get { return table.FIGURETABLE_614; }
        }

        public static int FIGURETABLE_615
        {
            get { return table.FIGURETABLE_615; }
        }

        public static int FIGURETABLE_616
        {
            get { return table.FIGURETABLE_616; }
        }

        public static int FIGURETABLE_617
        {
            get { return table.FIGURETABLE_617; }
        }

        public static int FIGURETABLE_618
        {
            get { return table.FIGURETABLE_618; }
        }

        public static int FIGURETABLE_619
        {
            get { return table.FIGURETABLE_619; }
        }

        public static int FIGURETABLE_620
        {
            get { return table.FIGURETABLE_620; }
        }

        public static int FIGURETABLE_621
        {
            get { return table.FIGURETABLE_621; }
        }

        public static int FIGURETABLE_622
        {
            get { return table.FIGURETABLE_622; }
        }

        public static int FIGURETABLE_623
        {
            get { return table.FIGURETABLE_623; }
        }

        public static int FIGURETABLE_624
        {
            get { return table.FIGURETABLE_624; }
        }

        public static int FIGURETABLE_625
        {
            get { return table.FIGURETABLE_625; }
        }

        public static int FIGURETABLE_626
        {
            get { return table.FIGURETABLE_626; }
        }

        public static int FIGURETABLE_627
        {
            get { return table.FIGURETABLE_627; }
        }

        public static int FIGURETABLE_628
        {
            get { return table.FIGURETABLE_628; }
        }

        public static int FIGURETABLE_629
        {
            get { return table.FIGURETABLE_629; }
        }

        public static int FIGURETABLE_630
        {
            get { return table.FIGURETABLE_630; }
        }

        public static int FIGURETABLE_631
        {
            get { return table.FIGURETABLE_631; }
        }

        public static int FIGURETABLE_632
        {
            get { return table.FIGURETABLE_632; }
        }

        public static int FIGURETABLE_633
        {
            get { return table.FIGURETABLE_633; }
        }

        public static int FIGURETABLE_634
        {
            get { return table.FIGURETABLE_634; }
        }

        public static int FIGURETABLE_635
        {
            get { return table.FIGURETABLE_635; }
        }

        public static int FIGURETABLE_636
        {
            get { return table.FIGURETABLE_636; }
        }

        public static int FIGURETABLE_637
        {
            get { return table.FIGURETABLE_637; }
        }

        public static int FIGURETABLE_638
        {
            get { return table.FIGURETABLE_638; }
        }

        public static int FIGURETABLE_639
        {
            get { return table.FIGURETABLE_639; }
        }

        public static int FIGURETABLE_640
        {
            get { return table.FIGURETABLE_640; }
        }

        public static int FIGURETABLE_641
        {
            get { return table.FIGURETABLE_641; }
        }

        public static int FIGURETABLE_642
        {
            get { return table.FIGURETABLE_642; }
        }

        public static int FIGURETABLE_643
        {
            get { return table.FIGURETABLE_643; }
        }

        public static int FIGURETABLE_644
        {
            get { return table.FIGURETABLE_644; }
        }

        public static int FIGURETABLE_645
        {
            get { return table.FIGURETABLE_645; }
        }

        public static int FIGURETABLE_646
        {
            get { return table.FIGURETABLE_646; }
        }

        public static int FIGURETABLE_647
        {
            get { return table.FIGURETABLE_647; }
        }

        public static int FIGURETABLE_648
        {
            get { return table.FIGURETABLE_648; }
        }

        public static int FIGURETABLE_649
        {
            get { return table.FIGURETABLE_649; }
        }

        public static int FIGURETABLE_650
        {
            get { return table.FIGURETABLE_650; }
        }

        public static int FIGURETABLE_651
        {
            get { return table.FIGURETABLE_651; }
        }

        public static int FIGURETABLE_652
        {
            get { return table.FIGURETABLE_652; }
        }

        public static int FIGURETABLE_653
        {
            get { return table.FIGURETABLE_653; }
        }

        public static int FIGURETABLE_654
        {
            get { return table.FIGURETABLE_654; }
        }

        public static int FIGURETABLE_655
        {
            get { return table.FIGURETABLE_655; }
        }

        public static int FIGURETABLE_656
        {
            get { return table.FIGURETABLE_656; }
        }

        public static int FIGURETABLE_657
        {
            get { return table.FIGURETABLE_657; }
        }

        public static int FIGURETABLE_658
        {
            get { return table.FIGURETABLE_658; }
        }

        public static int FIGURETABLE_659
        {
            get { return table.FIGURETABLE_659; }
        }

        /// <summary>
        /// Removing one of these properties, such as `FIGURETABLE_660`, leaves `table`'s member in
        /// place. Only code that reads through `eFigureTable` stops compiling.
        /// </summary>
        public static int FIGURETABLE_660
        {
            get { return table.FIGURETABLE_660; }
        }

        public static int FIGURETABLE_661
        {
            get { return table.FIGURETABLE_661; }
        }

        public static int FIGURETABLE_662
        {
            get { return table.FIGURETABLE_662; }
        }

        public static int FIGURETABLE_663
        {
            get { return table.FIGURETABLE_663; }
        }

        public static int FIGURETABLE_664
        {
            get { return table.FIGURETABLE_664; }
        }

        public static int FIGURETABLE_665
        {
            get { return table.FIGURETABLE_665; }
        }

        public static int FIGURETABLE_666
        {
            get { return table.FIGURETABLE_666; }
        }

        public static int FIGURETABLE_667
        {
            get { return table.FIGURETABLE_667; }
        }

        public static int FIGURETABLE_668
        {
            get { return table.FIGURETABLE_668; }
        }

        public static int FIGURETABLE_669
        {
            get { return table.FIGURETABLE_669; }
        }

        public static int FIGURETABLE_670
        {
            get { return table.FIGURETABLE_670; }
        }

        public static int FIGURETABLE_671
        {
            get { return table.FIGURETABLE_671; }
        }

        public static int FIGURETABLE_672
        {
            get { return table.FIGURETABLE_672; }
        }

        public static int FIGURETABLE_673
        {
            get { return table.FIGURETABLE_673; }
        }

        public static int FIGURETABLE_674
        {
            get { return table.FIGURETABLE_674; }
        }

        public static int FIGURETABLE_675
        {
            get { return table.FIGURETABLE_675; }
        }

        public static int FIGURETABLE_676
        {
            get { return table.FIGURETABLE_676; }
        }

        public static int FIGURETABLE_677
        {
            get { return table.FIGURETABLE_677; }
        }

        public static int FIGURETABLE_678
        {
            get { return table.FIGURETABLE_678; }
        }

        public static int FIGURETABLE_679
        {
            get { return table.FIGURETABLE_679; }
        }

        public static int FIGURETABLE_680
        {
            get { return table.FIGURETABLE_680; }
        }

        public static int FIGURETABLE_681
        {
            get { return table.FIGURETABLE_681; }
        }

        public static int FIGURETABLE_682
        {
            get { return table.FIGURETABLE_682; }
        }

        public static int FIGURETABLE_683
        {
            get { return table.FIGURETABLE_683; }
        }

        public static int FIGURETABLE_684
        {
            get { return table.FIGURETABLE_684; }
        }

        public static int FIGURETABLE_685
        {
            get { return table.FIGURETABLE_685; }
        }

        public static int FIGURETABLE_686
        {
            get { return table.FIGURETABLE_686; }
        }

        public static int FIGURETABLE_687
        {
            get { return table.FIGURETABLE_687; }
        }

        public static int FIGURETABLE_688
        {
            get { return table.FIGURETABLE_688; }
        }

        public static int FIGURETABLE_689
        {
            get { return table.FIGURETABLE_689; }
        }

        public static int FIGURETABLE_690
        {
            get { return table.FIGURETABLE_690; }
        }

        public static int FIGURETABLE_691
        {
            get { return table.FIGURETABLE_691; }
        }

        public static int FIGURETABLE_692
        {
            get { return table.FIGURETABLE_692; }
        }

        public static int FIGURETABLE_693
        {
            get { return table.FIGURETABLE_693; }
        }

        public static int FIGURETABLE_694
        {
            get { return table.FIGURETABLE_694; }
        }

        public static int FIGURETABLE_695
        {
            get { return table.FIGURETABLE_695; }
        }

        public static int FIGURETABLE_696
        {
            get { return table.FIGURETABLE_696; }
        }

        public static int FIGURETABLE_697
        {
            get { return table.FIGURETABLE_697; }
        }

        public static int FIGURETABLE_698
        {
            get { return table.FIGURETABLE_698; }
        }

        public static int FIGURETABLE_699
        {
            get { return table.FIGURETABLE_699; }
        }

        /// <summary>
        /// `FIGURETABLE_700` follows the same one-line forwarding pattern as every other getter in
        /// the run. No id in this range is computed, offset or checked.
        /// </summary>
        public static int FIGURETABLE_700
        {
            get { return table.FIGURETABLE_700; }
        }

        public static int FIGURETABLE_701
        {
            get { return table.FIGURETABLE_701; }
        }

        public static int FIGURETABLE_702
        {
            get { return table.FIGURETABLE_702; }
        }

        public static int FIGURETABLE_703
        {
            get { return table.FIGURETABLE_703; }
        }

        public static int FIGURETABLE_704
        {
            get { return table.FIGURETABLE_704; }
        }

        public static int FIGURETABLE_705
        {
            get { return table.FIGURETABLE_705; }
        }

        public static int FIGURETABLE_706
        {
            get { return table.FIGURETABLE_706; }
        }

        public static int FIGURETABLE_707
        {
            get { return table.FIGURETABLE_707; }
        }

        public static int FIGURETABLE_708
        {
            get { return table.FIGURETABLE_708; }
        }

        public static int FIGURETABLE_709
        {
            get { return table.FIGURETABLE_709; }
        }

        public static int FIGURETABLE_710
        {
            get { return table.FIGURETABLE_710; }
        }

        public static int FIGURETABLE_711
        {
            get { return table.FIGURETABLE_711; }
        }

        public static int FIGURETABLE_712
        {
            get { return table.FIGURETABLE_712; }
        }

        public static int FIGURETABLE_713
        {
            get { return table.FIGURETABLE_713; }
        }

        public static int FIGURETABLE_714
        {
            get { return table.FIGURETABLE_714; }
        }

        public static int FIGURETABLE_715
        {
            get { return table.FIGURETABLE_715; }
        }

        public static int FIGURETABLE_716
        {
            get { return table.FIGURETABLE_716; }
        }

        public static int FIGURETABLE_717
        {
            get { return table.FIGURETABLE_717; }
        }

        public static int FIGURETABLE_718
        {
            get { return table.FIGURETABLE_718; }
        }

        public static int FIGURETABLE_719
        {
            get { return table.FIGURETABLE_719; }
        }

        public static int FIGURETABLE_720
        {
            get { return table.FIGURETABLE_720; }
        }

        public static int FIGURETABLE_721
        {
            get { return table.FIGURETABLE_721; }
        }

        public static int FIGURETABLE_722
        {
            get { return table.FIGURETABLE_722; }
        }

        public static int FIGURETABLE_723
        {
            get { return table.FIGURETABLE_723; }
        }

        public static int FIGURETABLE_724
        {
            get { return table.FIGURETABLE_724; }
        }

        public static int FIGURETABLE_725
        {
            get { return table.FIGURETABLE_725; }
        }

        public static int FIGURETABLE_726
        {
            get { return table.FIGURETABLE_726; }
        }

        public static int FIGURETABLE_727
        {
            get { return table.FIGURETABLE_727; }
        }

        public static int FIGURETABLE_728
        {
            get { return table.FIGURETABLE_728; }
        }

        public static int FIGURETABLE_729
        {
            get { return table.FIGURETABLE_729; }
        }

        public static int FIGURETABLE_730
        {
            get { return table.FIGURETABLE_730; }
        }

        public static int FIGURETABLE_731
        {
            get { return table.FIGURETABLE_731; }
        }

        public static int FIGURETABLE_732
        {
            get { return table.FIGURETABLE_732; }
        }

        public static int FIGURETABLE_733
        {
            get { return table.FIGURETABLE_733; }
        }

        public static int FIGURETABLE_734
        {
            get { return table.FIGURETABLE_734; }
        }

        public static int FIGURETABLE_735
        {
            get { return table.FIGURETABLE_735; }
        }

        public static int FIGURETABLE_736
        {
            get { return table.FIGURETABLE_736; }
        }

        public static int FIGURETABLE_737
        {
            get { return table.FIGURETABLE_737; }
        }

        public static int FIGURETABLE_738
        {
            get { return table.FIGURETABLE_738; }
        }

        public static int FIGURETABLE_739
        {
            get { return table.FIGURETABLE_739; }
        }

        public static int FIGURETABLE_740
        {
            get { return table.FIGURETABLE_740; }
        }

        public static int FIGURETABLE_741
        {
            get { return table.FIGURETABLE_741; }
        }

        public static int FIGURETABLE_742
        {
            get { return table.FIGURETABLE_742; }
        }

        public static int FIGURETABLE_743
        {
            get { return table.FIGURETABLE_743; }
        }

        public static int FIGURETABLE_744
        {
            get { return table.FIGURETABLE_744; }
        }

        public static int FIGURETABLE_745
        {
            get { return table.FIGURETABLE_745; }
        }

        public static int FIGURETABLE_746
        {
            get { return table.FIGURETABLE_746; }
        }

        public static int FIGURETABLE_747
        {
            get { return table.FIGURETABLE_747; }
        }

        public static int FIGURETABLE_748
        {
            get { return table.FIGURETABLE_748; }
        }

        public static int FIGURETABLE_749
        {
            get { return table.FIGURETABLE_749; }
        }

        /// <summary>
        /// Adding an id past this run, for example 761, needs `table` to expose `FIGURETABLE_761`.
        /// Otherwise the new getter's body will not compile.
        /// </summary>
        public static int FIGURETABLE_750
        {
            get { return table.FIGURETABLE_750; }
        }

        public static int FIGURETABLE_751
        {
            get { return table.FIGURETABLE_751; }
        }

        public static int FIGURETABLE_752
        {
            get { return table.FIGURETABLE_752; }
        }

        public static int FIGURETABLE_753
        {
            get { return table.FIGURETABLE_753; }
        }

        public static int FIGURETABLE_754
        {
            get { return table.FIGURETABLE_754; }
        }

        public static int FIGURETABLE_755
        {
            get { return table.FIGURETABLE_755; }
        }

        public static int FIGURETABLE_756
        {
            get { return table.FIGURETABLE_756; }
        }

        public static int FIGURETABLE_757
        {
            get { return table.FIGURETABLE_757; }
        }

        public static int FIGURETABLE_758
        {
            get { return table.FIGURETABLE_758; }
        }

        public static int FIGURETABLE_759
        {
            get { return table.FIGURETABLE_759; }
        }

        /// <summary>
        /// Last id in this run. With 453 as the first, the count is 760 − 453 + 1 = 308 properties,
        /// one per integer in the range.
        /// </summary>
        public static int FIGURETABLE_760
        {
            get { return table.FIGURETABLE_760; }
        }

    }
}
