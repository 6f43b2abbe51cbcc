
/*
 * Exposes a run of equipment-table entries as static read-only int properties, each forwarding to
 * the member of `table` that has the same name. The numeric suffixes run without a gap from 6529
 * to 6810, which is 6810 − 6529 + 1 = 282 properties. Callers read them through the class name,
 * for example eEquipTable.EQUIPTABLE_6600, and need no instance. No value is stored in these
 * properties. Each read goes straight to `table`, so the result is whatever `table` holds at the
 * moment of the call.
 */
namespace Table
{
	public static partial class eEquipTable
	{

		/// <summary>
		/// First property in the run. Its getter looks up table.EQUIPTABLE_6529 afresh on every
		/// access and caches nothing. If what `table` refers to, or the member itself, changes
		/// between two reads, the second read returns the new value.
		/// </summary>
		public static int EQUIPTABLE_6529
		{
			// This get accessor is the only accessor, so an assignment such as
			// eEquipTable.EQUIPTABLE_6529 = 5 fails to compile. Any change to the value has to be
			// made through `table`, not here.
			get { return table.EQUIPTABLE_6529; }
		}

		/// <summary>
		/// The declared type is int, so table.EQUIPTABLE_6530 must be an int or implicitly
		/// convertible to one. If that member were a long, this return would not compile without an
		/// explicit cast, and the cast would decide how large values are narrowed.
		/// </summary>
		public static int EQUIPTABLE_6530
		{
			get { return table.EQUIPTABLE_6530; }
		}

		public static int EQUIPTABLE_6531
		{
			get { return table.EQUIPTABLE_6531; }
		}

		public static int EQUIPTABLE_6532
		{
			get { return table.EQUIPTABLE_6532; }
		}

		public static int EQUIPTABLE_6533
		{
			get { return table.EQUIPTABLE_6533; }
		}

		public static int EQUIPTABLE_6534
		{
			get { return table.EQUIPTABLE_6534; }
		}

		public static int EQUIPTABLE_6535
		{
			get { return table.EQUIPTABLE_6535; }
		}

		public static int EQUIPTABLE_6536
		{
			get { return table.EQUIPTABLE_6536; }
		}

		public static int EQUIPTABLE_6537
		{
			get { return table.EQUIPTABLE_6537; }
		}

		public static int EQUIPTABLE_6538
		{
			get { return table.EQUIPTABLE_6538; }
		}

		/// <summary>
		/// Each property reads the member whose suffix equals its own, as 6539 does here. A
		/// mismatch, such as this getter returning table.EQUIPTABLE_6540, would still compile and
		/// would silently give callers another entry's value. When a property is added or edited,
		/// both suffixes have to agree.
		/// </summary>
		public static int EQUIPTABLE_6539
		{
			get { return table.EQUIPTABLE_6539; }
		}

		public static int EQUIPTABLE_6540
		{
			get { return table.EQUIPTABLE_6540; }
		}

		public static int EQUIPTABLE_6541
		{
			get { return table.EQUIPTABLE_6541; }
		}

		public static int EQUIPTABLE_6542
		{
			get { return table.EQUIPTABLE_6542; }
		}

		public static int EQUIPTABLE_6543
		{
			get { return table.EQUIPTABLE_6543; }
		}

		public static int EQUIPTABLE_6544
		{
			get { return table.EQUIPTABLE_6544; }
		}

		public static int EQUIPTABLE_6545
		{
			get { return table.EQUIPTABLE_6545; }
		}

		public static int EQUIPTABLE_6546
		{
			get { return table.EQUIPTABLE_6546; }
		}

		public static int EQUIPTABLE_6547
		{
			get { return table.EQUIPTABLE_6547; }
		}

		public static int EQUIPTABLE_6548
		{
			get { return table.EQUIPTABLE_6548; }
		}

		public static int EQUIPTABLE_6549
		{
			get { return table.EQUIPTABLE_6549; }
		}

		/// <summary>
		/// These are properties, not const fields, so callers get no compile-time copy of the
		/// number. Code in another assembly that reads eEquipTable.EQUIPTABLE_6550 sees the current
		/// value of table.EQUIPTABLE_6550 at run time, not a value frozen when that caller was
		/// built.
		/// </summary>
		public static int EQUIPTABLE_6550
		{
			get { return table.EQUIPTABLE_6550; }
		}

		public static int EQUIPTABLE_6551
		{
			get { return table.EQUIPTABLE_6551; }
		}

		public static int EQUIPTABLE_6552
		{
			get { return table.EQUIPTABLE_6552; }
		}

		public static int EQUIPTABLE_6553
		{
			get { return table.EQUIPTABLE_6553; }
		}

		public static int EQUIPTABLE_6554
		{
			get { return table.EQUIPTABLE_6554; }
		}

		public static int EQUIPTABLE_6555
		{
			get { return table.EQUIPTABLE_6555; }
		}

		public static int EQUIPTABLE_6556
		{
			get { return table.EQUIPTABLE_6556; }
		}

		public static int EQUIPTABLE_6557
		{
			get { return table.EQUIPTABLE_6557; }
		}

		public static int EQUIPTABLE_6558
		{
			get { return table.EQUIPTABLE_6558; }
		}

		public static int EQUIPTABLE_6559
		{
			get { return table.EQUIPTABLE_6559; }
		}

		public static int EQUIPTABLE_6560
		{
			get { return table.EQUIPTABLE_6560; }
		}

		public static int EQUIPTABLE_6561
		{
			get { return table.EQUIPTABLE_6561; }
		}

		public static int EQUIPTABLE_6562
		{
			get { return table.EQUIPTABLE_6562; }
		}

		public static int EQUIPTABLE_6563
		{
			get { return table.EQUIPTABLE_6563; }
		}

		public static int EQUIPTABLE_6564
		{
			get { return table.EQUIPTABLE_6564; }
		}

		public static int EQUIPTABLE_6565
		{
			get { return table.EQUIPTABLE_6565; }
		}

		public static int EQUIPTABLE_6566
		{
			get { return table.EQUIPTABLE_6566; }
		}

		public static int EQUIPTABLE_6567
		{
			get { return table.EQUIPTABLE_6567; }
		}

		public static int EQUIPTABLE_6568
		{
			get { return table.EQUIPTABLE_6568; }
		}

		public static int EQUIPTABLE_6569
		{
			get { return table.EQUIPTABLE_6569; }
		}

		/// <summary>
		/// Because the value is not a compile-time constant, it cannot be a case label in a classic
		/// switch, an attribute argument or a default parameter value. Callers compare it with if,
		/// or with a switch arm that uses a when clause, for example case var x when x ==
		/// eEquipTable.EQUIPTABLE_6570.
		/// </summary>
		public static int EQUIPTABLE_6570
		{
			get { return table.EQUIPTABLE_6570; }
		}

		public static int EQUIPTABLE_6571
		{
			get { return table.EQUIPTABLE_6571; }
		}

		public static int EQUIPTABLE_6572
		{
			get { return table.EQUIPTABLE_6572; }
		}

		public static int EQUIPTABLE_6573
		{
			get { return table.EQUIPTABLE_6573; }
		}

		public static int EQUIPTABLE_6574
		{
			get { return table.EQUIPTABLE_6574; }
		}

		public static int EQUIPTABLE_6575
		{
			get { return table.EQUIPTABLE_6575; }
		}

		public static int EQUIPTABLE_6576
		{
			get { return table.EQUIPTABLE_6576; }
		}

		public static int EQUIPTABLE_6577
		{
			get { return table.EQUIPTABLE_6577; }
		}

		public static int EQUIPTABLE_6578
		{
			get { return table.EQUIPTABLE_6578; }
		}

		public static int EQUIPTABLE_6579
		{
			get { return table.EQUIPTABLE_6579; }
		}

		public static int EQUIPTABLE_6580
		{
			get { return table.EQUIPTABLE_6580; }
		}

		public static int EQUIPTABLE_6581
		{
			get { return table.EQUIPTABLE_6581; }
		}

		public static int EQUIPTABLE_6582
		{
			get { return table.EQUIPTABLE_6582; }
		}

		public static int EQUIPTABLE_6583
		{
			get { return table.EQUIPTABLE_6583; }
		}

		public static int EQUIPTABLE_6584
		{
			get { return table.EQUIPTABLE_6584; }
		}

		public static int EQUIPTABLE_6585
		{
			get { return table.EQUIPTABLE_6585; }
		}

		public static int EQUIPTABLE_6586
		{
			get { return table.EQUIPTABLE_6586; }
		}

		public static int EQUIPTABLE_6587
		{
			get { return table.EQUIPTABLE_6587; }
		}

		public static int EQUIPTABLE_6588
		{
			get { return table.EQUIPTABLE_6588; }
		}

		public static int EQUIPTABLE_6589
		{
			get { return table.EQUIPTABLE_6589; }
		}

		public static int EQUIPTABLE_6590
		{
			get { return table.EQUIPTABLE_6590; }
		}

		public static int EQUIPTABLE_6591
		{
			get { return table.EQUIPTABLE_6591; }
		}

		public static int EQUIPTABLE_6592
		{
			get { return table.EQUIPTABLE_6592; }
		}

		public static int EQUIPTABLE_6593
		{
			get { return table.EQUIPTABLE_6593; }
		}

		public static int EQUIPTABLE_6594
		{
			get { return table.EQUIPTABLE_6594; }
		}

		public static int EQUIPTABLE_6595
		{
			get { return table.EQUIPTABLE_6595; }
		}

		public static int EQUIPTABLE_6596
		{
			get { return table.EQUIPTABLE_6596; }
		}

		public static int EQUIPTABLE_6597
		{
			get { return table.EQUIPTABLE_6597; }
		}

		public static int EQUIPTABLE_6598
		{
			get { return table.EQUIPTABLE_6598; }
		}

		public static int EQUIPTABLE_6599
		{
			get { return table.EQUIPTABLE_6599; }
		}

		/// <summary>
		/// Nothing in the getter catches exceptions. If reading table.EQUIPTABLE_6600 throws, for
		/// example because `table` cannot supply the value, the exception reaches the caller of
		/// eEquipTable.EQUIPTABLE_6600 unchanged.
		/// </summary>
		public static int EQUIPTABLE_6600
		{
			get { return table.EQUIPTABLE_6600; }
		}

		public static int EQUIPTABLE_6601
		{
			get { return table.EQUIPTABLE_6601; }
		}

		public static int EQUIPTABLE_6602
		{
			get { return table.EQUIPTABLE_6602; }
		}

		public static int EQUIPTABLE_6603
		{
			get { return table.EQUIPTABLE_6603; }
		}

		public static int EQUIPTABLE_6604
		{
			get { return table.EQUIPTABLE_6604; }
		}

		public static int EQUIPTABLE_6605
		{
			get { return table.EQUIPTABLE_6605; }
		}

		public static int EQUIPTABLE_6606
		{
			get { return table.EQUIPTABLE_6606; }
		}

		public static int EQUIPTABLE_6607
		{
			get { return table.EQUIPTABLE_6607; }
		}

		public static int EQUIPTABLE_6608
		{
			get { return table.EQUIPTABLE_6608; }
		}

		public static int EQUIPTABLE_6609
		{
			get { return table.EQUIPTABLE_6609; }
		}

		public static int EQUIPTABLE_6610
		{
			get { return table.EQUIPTABLE_6610; }
		}

		public static int EQUIPTABLE_6611
		{
			get { return table.EQUIPTABLE_6611; }
		}

		public static int EQUIPTABLE_6612
		{
			get { return table.EQUIPTABLE_6612; }
		}

		public static int EQUIPTABLE_6613
		{
			get { return table.EQUIPTABLE_6613; }
		}

		public static int EQUIPTABLE_6614
		{
			get { return table.EQUIPTABLE_6614; }
		}

		public static int EQUIPTABLE_6615
		{
			get { return table.EQUIPTABLE_6615; }
		}

		public static int EQUIPTABLE_6616
		{
			get { return table.EQUIPTABLE_6616; }
		}

		public static int EQUIPTABLE_6617
		{
			get { return table.EQUIPTABLE_6617; }
		}

		public static int EQUIPTABLE_6618
		{
			get { return table.EQUIPTABLE_6618; }
		}

		public static int EQUIPTABLE_6619
		{
			get { return table.EQUIPTABLE_6619; }
		}

		public static int EQUIPTABLE_6620
		{
			get { return table.EQUIPTABLE_6620; }
		}

		public static int EQUIPTABLE_6621
		{
			get { return table.EQUIPTABLE_6621; }
		}

		public static int EQUIPTABLE_6622
		{
			get { return table.EQUIPTABLE_6622; }
		}

		public static int EQUIPTABLE_6623
		{
			get { return table.EQUIPTABLE_6623; }
		}

		public static int EQUIPTABLE_6624
		{
			get { return table.EQUIPTABLE_6624; }
		}

		public static int EQUIPTABLE_6625
		{
			get { return table.EQUIPTABLE_6625; }
		}

		public static int EQUIPTABLE_6626
		{
			get { return table.EQUIPTABLE_6626; }
		}

		public static int EQUIPTABLE_6627
		{
			get { return table.EQUIPTABLE_6627; }
		}

		public static int EQUIPTABLE_6628
		{
			get { return table.EQUIPTABLE_6628; }
		}

		public static int EQUIPTABLE_6629
		{
			get { return table.EQUIPTABLE_6629; }
		}

		/// <summary>
		/// Each getter is independent and no locking is done here. A caller that reads
		/// EQUIPTABLE_6630 and then EQUIPTABLE_6631 makes two separate reads of `table`. The pair
		/// is consistent only if `table` does not change between them.
		/// </summary>
		public static int EQUIPTABLE_6630
		{
			get { return table.EQUIPTABLE_6630; }
		}

		public static int EQUIPTABLE_6631
		{
			get { return table.EQUIPTABLE_6631; }
		}

		public static int EQUIPTABLE_6632
		{
			get { return table.EQUIPTABLE_6632; }
		}

		public static int EQUIPTABLE_6633
		{
			get { return table.EQUIPTABLE_6633; }
		}

		public static int EQUIPTABLE_6634
		{
			get { return table.EQUIPTABLE_6634; }
		}

		public static int EQUIPTABLE_6635
		{
			get { return table.EQUIPTABLE_6635; }
		}

		public static int EQUIPTABLE_6636
		{
			get { return table.EQUIPTABLE_6636; }
		}

		public static int EQUIPTABLE_6637
		{
			get { return table.EQUIPTABLE_6637; }
		}

		public static int EQUIPTABLE_6638
		{
			get { return table.EQUIPTABLE_6638; }
		}

		public static int EQUIPTABLE_6639
		{
			get { return table.EQUIPTABLE_6639; }
		}

		public static int EQUIPTABLE_6640
		{
			get { return table.EQUIPTABLE_6640; }
		}

		public static int EQUIPTABLE_6641
		{
			get { return table.EQUIPTABLE_6641; }
		}

		public static int EQUIPTABLE_6642
		{
			get { return table.EQUIPTABLE_6642; }
		}

		public static int EQUIPTABLE_6643
		{
			get { return table.EQUIPTABLE_6643; }
		}

		public static int EQUIPTABLE_6644
		{
			get { return table.EQUIPTABLE_6644; }
		}

		public static int EQUIPTABLE_6645
		{
			get { return table.EQUIPTABLE_6645; }
		}

		public static int EQUIPTABLE_6646
		{
			get { return table.EQUIPTABLE_6646; }
		}

		public static int EQUIPTABLE_6647
		{
			get { return table.EQUIPTABLE_6647; }
		}

		public static int EQUIPTABLE_6648
		{
			get { return table.EQUIPTABLE_6648; }
		}

		public static int EQUIPTABLE_6649
		{
			get { return table.EQUIPTABLE_6649; }
		}

		public static int EQUIPTABLE_6650
		{
			get { return table.EQUIPTABLE_6650; }
		}

		public static int EQUIPTABLE_6651
		{
			get { return table.EQUIPTABLE_6651; }
		}

		public static int EQUIPTABLE_6652
		{
			get { return table.EQUIPTABLE_6652; }
		}

		public static int EQUIPTABLE_6653
		{
			get { return table.EQUIPTABLE_6653; }
		}

		public static int EQUIPTABLE_6654
		{
			get { return table.EQUIPTABLE_6654; }
		}

		public static int EQUIPTABLE_6655
		{
			get { return table.EQUIPTABLE_6655; }
		}

		public static int EQUIPTABLE_6656
		{
			get { return table.EQUIPTABLE_6656; }
		}

		public static int EQUIPTABLE_6657
		{
			get { return table.EQUIPTABLE_6657; }
		}

		public static int EQUIPTABLE_6658
		{
			get { return table.EQUIPTABLE_6658; }
		}

		public static int EQUIPTABLE_6659
		{
			get { return table.EQUIPTABLE_6659; }
		}

		/// <summary>
		/// The suffix in the middle of the run follows the same rule as its neighbours:
		/// eEquipTable.EQUIPTABLE_6660 evaluates table.EQUIPTABLE_6660 and returns that number as
		/// an int, with no offset, scaling or range check applied.
		/// </summary>
		public static int EQUIPTABLE_6660
		{
			get { return table.EQUIPTABLE_6660; }
		}

		public static int EQUIPTABLE_6661
		{
			get { return table.EQUIPTABLE_6661; }
		}

		public static int EQUIPTABLE_6662
		{
			get { return table.EQUIPTABLE_6662; }
		}

		public static int EQUIPTABLE_6663
		{
			get { return table.EQUIPTABLE_6663; }
		}

		public static int EQUIPTABLE_6664
		{
			get { return table.EQUIPTABLE_6664; }
		}

		public static int EQUIPTABLE_6665
		{
			get { return table.EQUIPTABLE_6665; }
		}

		public static int EQUIPTABLE_6666
		{
			get { return table.EQUIPTABLE_6666; }
		}

		public static int EQUIPTABLE_6667
		{
			get { return table.EQUIPTABLE_6667; }
		}

		public static int EQUIPTABLE_6668
		{
			get { return table.EQUIPTABLE_6668; }
		}

		public static int EQUIPTABLE_6669
		{
			get { return table.EQUIPTABLE_6669; }
		}

		public static int EQUIPTABLE_6670
		{
			get { return table.EQUIPTABLE_6670; }
		}

		public static int EQUIPTABLE_6671
		{
			get { return table.EQUIPTABLE_6671; }
		}

		public static int EQUIPTABLE_6672
		{
			get { return table.EQUIPTABLE_6672; }
		}

		public static int EQUIPTABLE_6673
		{
			get { return table.EQUIPTABLE_6673; }
		}

		public static int EQUIPTABLE_6674
		{
			get { return table.EQUIPTABLE_6674; }
		}

		public static int EQUIPTABLE_6675
		{
			get { return table.EQUIPTABLE_6675; }
		}

		public static int EQUIPTABLE_6676
		{
			get { return table.EQUIPTABLE_6676; }
		}

		public static int EQUIPTABLE_6677
		{
			get { return table.EQUIPTABLE_6677; }
		}

		public static int EQUIPTABLE_6678
		{
			get { return table.EQUIPTABLE_6678; }
		}

		public static int EQUIPTABLE_6679
		{
			get { return table.EQUIPTABLE_6679; }
		}

		public static int EQUIPTABLE_6680
		{
			get { return table.EQUIPTABLE_6680; }
		}

		public static int EQUIPTABLE_6681
		{
			get { return table.EQUIPTABLE_6681; }
		}

		public static int EQUIPTABLE_6682
		{
			get { return table.EQUIPTABLE_6682; }
		}

		public static int EQUIPTABLE_6683
		{
			get { return table.EQUIPTABLE_6683; }
		}

		public static int EQUIPTABLE_6684
		{
			get { return table.EQUIPTABLE_6684; }
		}

		public static int EQUIPTABLE_6685
		{
			get { return table.EQUIPTABLE_6685; }
		}

		public static int EQUIPTABLE_6686
		{
			get { return table.EQUIPTABLE_6686; }
		}

		public static int EQUIPTABLE_6687
		{
			get { return table.EQUIPTABLE_6687; }
		}

		public static int EQUIPTABLE_6688
		{
			get { return table.EQUIPTABLE_6688; }
		}

		public static int EQUIPTABLE_6689
		{
			get { return table.EQUIPTABLE_6689; }
		}

		/// <summary>
		/// No range or sign is enforced on any returned value. Zero, negative numbers or duplicates
		/// across different suffixes pass through exactly as `table` holds them, so callers that
		/// need unique or positive ids have to check for themselves.
		/// </summary>
		public static int EQUIPTABLE_6690
		{
			get { return table.EQUIPTABLE_6690; }
		}

		public static int EQUIPTABLE_6691
		{
			get { return table.EQUIPTABLE_6691; }
		}

		public static int EQUIPTABLE_6692
		{
			get { return table.EQUIPTABLE_6692; }
		}

		public static int EQUIPTABLE_6693
		{
			get { return table.EQUIPTABLE_6693; }
		}

		public static int EQUIPTABLE_6694
		{
			get { return table.EQUIPTABLE_6694; }
		}

		public static int EQUIPTABLE_6695
		{
			get { return table.EQUIPTABLE_6695; }
		}

		public static int EQUIPTABLE_6696
		{
			get { return table.EQUIPTABLE_6696; }
		}

		public static int EQUIPTABLE_6697
		{
			get { return table.EQUIPTABLE_6697; }
		}

		public static int EQUIPTABLE_6698
		{
			get { return table.EQUIPTABLE_6698; }
		}

		public static int EQUIPTABLE_6699
		{
			get { return table.EQUIPTABLE_6699; }
		}

		public static int EQUIPTABLE_6700
		{
			get { return table.EQUIPTABLE_6700; }
		}

		public static int EQUIPTABLE_6701
		{
			get { return table.EQUIPTABLE_6701; }
		}

		public static int EQUIPTABLE_6702
		{
			get { return table.EQUIPTABLE_6702; }
		}

		public static int EQUIPTABLE_6703
		{
			get { return table.EQUIPTABLE_6703; }
		}

		public static int EQUIPTABLE_6704
		{
			get { return table.EQUIPTABLE_6704; }
		}

		public static int EQUIPTABLE_6705
		{
			get { return table.EQUIPTABLE_6705; }
		}

		public static int EQUIPTABLE_6706
		{
			get { return table.EQUIPTABLE_6706; }
		}

		public static int EQUIPTABLE_6707
		{
			get { return table.EQUIPTABLE_6707; }
		}

		public static int EQUIPTABLE_6708
		{
			get { return table.EQUIPTABLE_6708; }
		}

		public static int EQUIPTABLE_6709
		{
			get { return table.EQUIPTABLE_6709; }
		}

		public static int EQUIPTABLE_6710
		{
			get { return table.EQUIPTABLE_6710; }
		}

		public static int EQUIPTABLE_6711
		{
			get { return table.EQUIPTABLE_6711; }
		}

		public static int EQUIPTABLE_6712
		{
			get { return table.EQUIPTABLE_6712; }
		}

		public static int EQUIPTABLE_6713
		{
			get { return table.EQUIPTABLE_6713; }
		}

		public static int EQUIPTABLE_6714
		{
			get { return table.EQUIPTABLE_6714; }
		}

		public static int EQUIPTABLE_6715
		{
			get { return table.EQUIPTABLE_6715; }
		}

		public static int EQUIPTABLE_6716
		{
			get { return table.EQUIPTABLE_6716; }
		}

		public static int EQUIPTABLE_6717
		{
			get { return table.EQUIPTABLE_6717; }
		}

		public static int EQUIPTABLE_6718
		{
			get { return table.EQUIPTABLE_6718; }
		}

		public static int EQUIPTABLE_6719
		{
			get { return table.EQUIPTABLE_6719; }
		}

		/// <summary>
		/// Since every getter only forwards a read, the order in which callers touch these
		/// properties does not matter to this class. No property depends on another having been
		/// read first, and reading one has no side effect on the others.
		/// </summary>
		public static int EQUIPTABLE_6720
		{
			get { return table.EQUIPTABLE_6720; }
		}

		public static int EQUIPTABLE_6721
		{
			get { return table.EQUIPTABLE_6721; }
		}

		public static int EQUIPTABLE_6722
		{
			get { return table.EQUIPTABLE_6722; }
		}

		public static int EQUIPTABLE_6723
		{
			get { return table.EQUIPTABLE_6723; }
		}

		public static int EQUIPTABLE_6724
		{
			get { return table.EQUIPTABLE_6724; }
		}

		public static int EQUIPTABLE_6725
		{
			get { return table.EQUIPTABLE_6725; }
		}

		public static int EQUIPTABLE_6726
		{
			get { return table.EQUIPTABLE_6726; }
		}

		public static int EQUIPTABLE_6727
		{
			get { return table.EQUIPTABLE_6727; }
		}

		public static int EQUIPTABLE_6728
		{
			get { return table.EQUIPTABLE_6728; }
		}

		public static int EQUIPTABLE_6729
		{
			get { return table.EQUIPTABLE_6729; }
		}

		public static int EQUIPTABLE_6730
		{
			get { return table.EQUIPTABLE_6730; }
		}

		public static int EQUIPTABLE_6731
		{
			get { return table.EQUIPTABLE_6731; }
		}

		public static int EQUIPTABLE_6732
		{
			get { return table.EQUIPTABLE_6732; }
		}

		public static int EQUIPTABLE_6733
		{
			get { return table.EQUIPTABLE_6733; }
		}

		public static int EQUIPTABLE_6734
		{
			get { return table.EQUIPTABLE_6734; }
		}

		public static int EQUIPTABLE_6735
		{
			get { return table.EQUIPTABLE_6735; }
		}

		public static int EQUIPTABLE_6736
		{
			get { return table.EQUIPTABLE_6736; }
		}

		public static int EQUIPTABLE_6737
		{
			get { return table.EQUIPTABLE_6737; }
		}

		public static int EQUIPTABLE_6738
		{
			get { return table.EQUIPTABLE_6738; }
		}

		public static int EQUIPTABLE_6739
		{
			get { return table.EQUIPTABLE_6739; }
		}

		public static int EQUIPTABLE_6740
		{
			get { return table.EQUIPTABLE_6740; }
		}

		public static int EQUIPTABLE_6741
		{
			get { return table.EQUIPTABLE_6741; }
		}

		public static int EQUIPTABLE_6742
		{
			get { return table.EQUIPTABLE_6742; }
		}

		public static int EQUIPTABLE_6743
		{
			get { return table.EQUIPTABLE_6743; }
		}

		public static int EQUIPTABLE_6744
		{
			get { return table.EQUIPTABLE_6744; }
		}

		public static int EQUIPTABLE_6745
		{
			get { return table.EQUIPTABLE_6745; }
		}

		public static int EQUIPTABLE_6746
		{
			get { return table.EQUIPTABLE_6746; }
		}

		public static int EQUIPTABLE_6747
		{
			get { return table.EQUIPTABLE_6747; }
		}

		public static int EQUIPTABLE_6748
		{
			get { return table.EQUIPTABLE_6748; }
		}

		public static int EQUIPTABLE_6749
		{
			get { return table.EQUIPTABLE_6749; }
		}

		/// <summary>
		/// The properties are static members of a static class, so they cannot be reached through
		/// an instance or overridden. Code that wants a different value for EQUIPTABLE_6750 has to
		/// change what `table` returns for that name.
		/// </summary>
		public static int EQUIPTABLE_6750
		{
			get { return table.EQUIPTABLE_6750; }
		}

		public static int EQUIPTABLE_6751
		{
			get { return table.EQUIPTABLE_6751; }
		}

		public static int EQUIPTABLE_6752
		{
			get { return table.EQUIPTABLE_6752; }
		}

		public static int EQUIPTABLE_6753
		{
			get { return table.EQUIPTABLE_6753; }
		}

		public static int EQUIPTABLE_6754
		{
			get { return table.EQUIPTABLE_6754; }
		}

		public static int EQUIPTABLE_6755
		{
			get { return table.EQUIPTABLE_6755; }
		}

		public static int EQUIPTABLE_6756
		{
			get { return table.EQUIPTABLE_6756; }
		}

		public static int EQUIPTABLE_6757
		{
			get { return table.EQUIPTABLE_6757; }
		}

		public static int EQUIPTABLE_6758
		{
			get { return table.EQUIPTABLE_6758; }
		}

		public static int EQUIPTABLE_6759
		{
			get { return table.EQUIPTABLE_6759; }
		}

		public static int EQUIPTABLE_6760
		{
			get { return table.EQUIPTABLE_6760; }
		}

		public static int EQUIPTABLE_6761
		{
			get { return table.EQUIPTABLE_6761; }
		}

		public static int EQUIPTABLE_6762
		{
			get { return table.EQUIPTABLE_6762; }
		}

		public static int EQUIPTABLE_6763
		{
			get { return table.EQUIPTABLE_6763; }
		}

		public static int EQUIPTABLE_6764
		{
			get { return table.EQUIPTABLE_6764; }
		}

		public static int EQUIPTABLE_6765
		{
			get { return table.EQUIPTABLE_6765; }
		}

		public static int EQUIPTABLE_6766
		{
			get { return table.EQUIPTABLE_6766; }
		}

		public static int EQUIPTABLE_6767
		{
			get { return table.EQUIPTABLE_6767; }
		}

		public static int EQUIPTABLE_6768
		{
			get { return table.EQUIPTABLE_6768; }
		}

		public static int EQUIPTABLE_6769
		{
			get { return table.EQUIPTABLE_6769; }
		}

		public static int EQUIPTABLE_6770
		{
			get { return table.EQUIPTABLE_6770; }
		}

		public static int EQUIPTABLE_6771
		{
			get { return table.EQUIPTABLE_6771; }
		}

		public static int EQUIPTABLE_6772
		{
			get { return table.EQUIPTABLE_6772; }
		}

		public static int EQUIPTABLE_6773
		{
			get { return table.EQUIPTABLE_6773; }
		}

		public static int EQUIPTABLE_6774
		{
			get { return table.EQUIPTABLE_6774; }
		}

		public static int EQUIPTABLE_6775
		{
			get { return table.EQUIPTABLE_6775; }
		}

		public static int EQUIPTABLE_6776
		{
			get { return table.EQUIPTABLE_6776; }
		}

		public static int EQUIPTABLE_6777
		{
			get { return table.EQUIPTABLE_6777; }
		}

		public static int EQUIPTABLE_6778
		{
			get { return table.EQUIPTABLE_6778; }
		}

		public static int EQUIPTABLE_6779
		{
			get { return table.EQUIPTABLE_6779; }
		}

		/// <summary>
		/// Because the suffixes are consecutive, a missing property shows up at compile time as an
		/// unknown name in any caller that uses it. A duplicated property name is rejected by the
		/// compiler as a second definition in the same class.
		/// </summary>
		public static int EQUIPTABLE_6780
		{
			get { return table.EQUIPTABLE_6780; }
		}

		public static int EQUIPTABLE_6781
		{
			get { return table.EQUIPTABLE_6781; }
		}

		public static int EQUIPTABLE_6782
		{
			get { return table.EQUIPTABLE_6782; }
		}

		public static int EQUIPTABLE_6783
		{
			get { return table.EQUIPTABLE_6783; }
		}

		public static int EQUIPTABLE_6784
		{
			get { return table.EQUIPTABLE_6784; }
		}

		public static int EQUIPTABLE_6785
		{
			get { return table.EQUIPTABLE_6785; }
		}

		public static int EQUIPTABLE_6786
		{
			get { return table.EQUIPTABLE_6786; }
		}

		public static int EQUIPTABLE_6787
		{
			get { return table.EQUIPTABLE_6787; }
		}

		public static int EQUIPTABLE_6788
		{
			get { return table.EQUIPTABLE_6788; }
		}

		public static int EQUIPTABLE_6789
		{
			get { return table.EQUIPTABLE_6789; }
		}

		public static int EQUIPTABLE_6790
		{
			get { return table.EQUIPTABLE_6790; }
		}

		public static int EQUIPTABLE_6791
		{
			get { return table.EQUIPTABLE_6791; }
		}

		public static int EQUIPTABLE_6792
		{
			get { return table.EQUIPTABLE_6792; }
		}

		public static int EQUIPTABLE_6793
		{
			get { return table.EQUIPTABLE_6793; }
		}

		public static int EQUIPTABLE_6794
		{
			get { return table.EQUIPTABLE_6794; }
		}

		public static int EQUIPTABLE_6795
		{
			get { return table.EQUIPTABLE_6795; }
		}

		public static int EQUIPTABLE_6796
		{
			get { return table.EQUIPTABLE_6796; }
		}

		public static int EQUIPTABLE_6797
		{
			get { return table.EQUIPTABLE_6797; }
		}

		public static int EQUIPTABLE_6798
		{
			get { return table.EQUIPTABLE_6798; }
		}

		public static int EQUIPTABLE_6799
		{
			get { return table.EQUIPTABLE_6799; }
		}

		public static int EQUIPTABLE_6800
		{
			get { return table.EQUIPTABLE_6800; }
		}

		public static int EQUIPTABLE_6801
		{
			get { return table.EQUIPTABLE_6801; }
		}

		public static int EQUIPTABLE_6802
		{
			get { return table.EQUIPTABLE_6802; }
		}

		public static int EQUIPTABLE_6803
		{
			get { return table.EQUIPTABLE_6803; }
		}

		public static int EQUIPTABLE_6804
		{
			get { return table.EQUIPTABLE_6804; }
		}

		public static int EQUIPTABLE_6805
		{
			get { return table.EQUIPTABLE_6805; }
		}

		public static int EQUIPTABLE_6806
		{
			get { return table.EQUIPTABLE_6806; }
		}

		public static int EQUIPTABLE_6807
		{
			get { return table.EQUIPTABLE_6807; }
		}

		public static int EQUIPTABLE_6808
		{
			get { return table.EQUIPTABLE_6808; }
		}

		public static int EQUIPTABLE_6809
		{
			get { return table.EQUIPTABLE_6809; }
		}

		/// <summary>
		/// Last property in the run. Extending the range means adding EQUIPTABLE_6811 in the same
		/// shape, with the matching member present on `table`, since the getter will not compile if
		/// table.EQUIPTABLE_6811 does not exist.
		/// </summary>
		public static int EQUIPTABLE_6810
		{
			// Like every other getter here, this returns the forwarded value as is. The number
			// that callers of eEquipTable.EQUIPTABLE_6810 receive is exactly table.EQUIPTABLE_6810
			// at the time of the read.
			get { return table.EQUIPTABLE_6810; }
		}

	}
}
