/*
 * Exposes a run of read-only static int properties, each of which hands back the member of the
 * same name on the object or type referred to as table. The class keeps no state of its own. Every
 * property is independent of the others: none calls another, and none depends on another being
 * read first. A caller such as eStringDownloadTable.STRINGDOWNLOADTABLE_1600 gets whatever int
 * table.STRINGDOWNLOADTABLE_1600 holds at the moment of the read. Most entries follow one numbered
 * STRINGDOWNLOADTABLE sequence. A short FIGURE_CATEGORY run sits between 1627 and 1628 and behaves
 * the same way.
 */
namespace Table
{
	public static partial class eStringDownloadTable
	{
		/// <summary>
		/// The property is static, so callers reach it through the class name and never need an
		/// instance. It has no backing field here: the class member table is the only storage
		/// behind it, and the property adds no validation, default or fallback on top of that
		/// member's value. The other properties in this class are written the same way.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1551
		{
			// Only a get accessor is declared, so an assignment such as
			// eStringDownloadTable.STRINGDOWNLOADTABLE_1551 = 5 fails to compile. Any change to
			// the value has to be made on table itself. The next read of this property then
			// returns the changed value.
			get
			{
				// The right-hand expression is evaluated again on every call, and nothing is
				// cached between calls. If the member on table changes from 3 to 7 between two
				// reads, the first read returns 3 and the second returns 7. A caller that stores
				// the returned int in its own variable keeps the old number until it reads the
				// property again.
				return table.STRINGDOWNLOADTABLE_1551;
			}
		}
		/// <summary>
		/// The only link between a property and the member it forwards is the name written on its
		/// return line. If a block is copied and the number is updated in the property name but not
		/// on the return line, the code still compiles. Reading STRINGDOWNLOADTABLE_1552 would then
		/// quietly return table.STRINGDOWNLOADTABLE_1551, so when adding entries, check that both
		/// names match.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1552
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1552;
			}
		}
		public static int STRINGDOWNLOADTABLE_1553
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1553;
			}
		}
		public static int STRINGDOWNLOADTABLE_1554
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1554;
			}
		}
		public static int STRINGDOWNLOADTABLE_1555
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1555;
			}
		}
		public static int STRINGDOWNLOADTABLE_1556
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1556;
			}
		}
		public static int STRINGDOWNLOADTABLE_1557
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1557;
			}
		}
		public static int STRINGDOWNLOADTABLE_1558
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1558;
			}
		}
		public static int STRINGDOWNLOADTABLE_1559
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1559;
			}
		}
		public static int STRINGDOWNLOADTABLE_1560
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1560;
			}
		}
		public static int STRINGDOWNLOADTABLE_1561
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1561;
			}
		}
		public static int STRINGDOWNLOADTABLE_1562
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1562;
			}
		}
		public static int STRINGDOWNLOADTABLE_1563
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1563;
			}
		}
		public static int STRINGDOWNLOADTABLE_1564
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1564;
			}
		}
		public static int STRINGDOWNLOADTABLE_1565
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1565;
			}
		}
		public static int STRINGDOWNLOADTABLE_1566
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1566;
			}
		}
		public static int STRINGDOWNLOADTABLE_1567
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1567;
			}
		}
		public static int STRINGDOWNLOADTABLE_1568
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1568;
			}
		}
		public static int STRINGDOWNLOADTABLE_1569
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1569;
			}
		}
		public static int STRINGDOWNLOADTABLE_1570
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1570;
			}
		}
		public static int STRINGDOWNLOADTABLE_1571
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1571;
			}
		}
		public static int STRINGDOWNLOADTABLE_1572
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1572;
			}
		}
		public static int STRINGDOWNLOADTABLE_1573
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1573;
			}
		}
		public static int STRINGDOWNLOADTABLE_1574
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1574;
			}
		}
		public static int STRINGDOWNLOADTABLE_1575
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1575;
			}
		}
		public static int STRINGDOWNLOADTABLE_1576
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1576;
			}
		}
		public static int STRINGDOWNLOADTABLE_1577
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1577;
			}
		}
		public static int STRINGDOWNLOADTABLE_1578
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1578;
			}
		}
		public static int STRINGDOWNLOADTABLE_1579
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1579;
			}
		}
		public static int STRINGDOWNLOADTABLE_1580
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1580;
			}
		}
		public static int STRINGDOWNLOADTABLE_1581
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1581;
			}
		}
		public static int STRINGDOWNLOADTABLE_1582
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1582;
			}
		}
		public static int STRINGDOWNLOADTABLE_1583
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1583;
			}
		}
		public static int STRINGDOWNLOADTABLE_1584
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1584;
			}
		}
		public static int STRINGDOWNLOADTABLE_1585
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1585;
			}
		}
		public static int STRINGDOWNLOADTABLE_1586
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1586;
			}
		}
		public static int STRINGDOWNLOADTABLE_1587
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1587;
			}
		}
		public static int STRINGDOWNLOADTABLE_1588
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1588;
			}
		}
		public static int STRINGDOWNLOADTABLE_1589
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1589;
			}
		}
		public static int STRINGDOWNLOADTABLE_1590
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1590;
			}
		}
		public static int STRINGDOWNLOADTABLE_1591
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1591;
			}
		}
		public static int STRINGDOWNLOADTABLE_1592
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1592;
			}
		}
		public static int STRINGDOWNLOADTABLE_1593
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1593;
			}
		}
		public static int STRINGDOWNLOADTABLE_1594
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1594;
			}
		}
		public static int STRINGDOWNLOADTABLE_1595
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1595;
			}
		}
		public static int STRINGDOWNLOADTABLE_1596
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1596;
			}
		}
		public static int STRINGDOWNLOADTABLE_1597
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1597;
			}
		}
		public static int STRINGDOWNLOADTABLE_1598
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1598;
			}
		}
		public static int STRINGDOWNLOADTABLE_1599
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1599;
			}
		}
		public static int STRINGDOWNLOADTABLE_1600
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1600;
			}
		}
		public static int STRINGDOWNLOADTABLE_1601
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1601;
			}
		}
		public static int STRINGDOWNLOADTABLE_1602
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1602;
			}
		}
		public static int STRINGDOWNLOADTABLE_1603
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1603;
			}
		}
		public static int STRINGDOWNLOADTABLE_1604
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1604;
			}
		}
		public static int STRINGDOWNLOADTABLE_1605
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1605;
			}
		}
		public static int STRINGDOWNLOADTABLE_1606
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1606;
			}
		}
		public static int STRINGDOWNLOADTABLE_1607
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1607;
			}
		}
		public static int STRINGDOWNLOADTABLE_1608
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1608;
			}
		}
		public static int STRINGDOWNLOADTABLE_1609
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1609;
			}
		}
		public static int STRINGDOWNLOADTABLE_1610
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1610;
			}
		}
		public static int STRINGDOWNLOADTABLE_1611
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1611;
			}
		}
		public static int STRINGDOWNLOADTABLE_1612
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1612;
			}
		}
		public static int STRINGDOWNLOADTABLE_1613
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1613;
			}
		}
		public static int STRINGDOWNLOADTABLE_1614
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1614;
			}
		}
		public static int STRINGDOWNLOADTABLE_1615
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1615;
			}
		}
		public static int STRINGDOWNLOADTABLE_1616
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1616;
			}
		}
		public static int STRINGDOWNLOADTABLE_1617
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1617;
			}
		}
		public static int STRINGDOWNLOADTABLE_1618
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1618;
			}
		}
		public static int STRINGDOWNLOADTABLE_1619
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1619;
			}
		}
		public static int STRINGDOWNLOADTABLE_1620
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1620;
			}
		}
		public static int STRINGDOWNLOADTABLE_1621
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1621;
			}
		}
		public static int STRINGDOWNLOADTABLE_1622
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1622;
			}
		}
		public static int STRINGDOWNLOADTABLE_1623
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1623;
			}
		}
		public static int STRINGDOWNLOADTABLE_1624
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1624;
			}
		}
		public static int STRINGDOWNLOADTABLE_1625
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1625;
			}
		}
		public static int STRINGDOWNLOADTABLE_1626
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1626;
			}
		}
		public static int STRINGDOWNLOADTABLE_1627
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1627;
			}
		}
		/// <summary>
		/// This run switches from the STRINGDOWNLOADTABLE prefix to FIGURE_CATEGORY and uses its
		/// own numbering, starting at 65. It changes nothing about how values are read: reading
		/// eStringDownloadTable.FIGURE_CATEGORY_65 evaluates table.FIGURE_CATEGORY_65 and returns
		/// that int unchanged. There is no arithmetic or offset that maps one numbering onto the
		/// other.
		/// </summary>
		public static int FIGURE_CATEGORY_65
		{
			get
			{
				// The property's return type is int, so table's member must be an int or a type
				// that C# converts to int implicitly, such as short or byte. A long or a string
				// member would make this line fail to compile instead of failing at run time.
				return table.FIGURE_CATEGORY_65;
			}
		}
		public static int FIGURE_CATEGORY_66
		{
			get
			{
				return table.FIGURE_CATEGORY_66;
			}
		}
		public static int FIGURE_CATEGORY_67
		{
			get
			{
				return table.FIGURE_CATEGORY_67;
			}
		}
		public static int FIGURE_CATEGORY_68
		{
			get
			{
				return table.FIGURE_CATEGORY_68;
			}
		}
		public static int FIGURE_CATEGORY_69
		{
			get
			{
				return table.FIGURE_CATEGORY_69;
			}
		}
		public static int FIGURE_CATEGORY_70
		{
			get
			{
				return table.FIGURE_CATEGORY_70;
			}
		}
		/// <summary>
		/// The STRINGDOWNLOADTABLE numbering resumes at 1628, directly after the 1627 entry that
		/// precedes the FIGURE_CATEGORY block. Declaration order inside a static class has no
		/// effect on behaviour here, because there are no static field initializers whose order
		/// could matter. A new entry can therefore go anywhere in the class, and keeping the
		/// numeric order only helps readers find it.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1628
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1628;
			}
		}
		public static int STRINGDOWNLOADTABLE_1629
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1629;
			}
		}
		public static int STRINGDOWNLOADTABLE_1630
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1630;
			}
		}
		public static int STRINGDOWNLOADTABLE_1631
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1631;
			}
		}
		public static int STRINGDOWNLOADTABLE_1632
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1632;
			}
		}
		public static int STRINGDOWNLOADTABLE_1633
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1633;
			}
		}
		public static int STRINGDOWNLOADTABLE_1634
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1634;
			}
		}
		public static int STRINGDOWNLOADTABLE_1635
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1635;
			}
		}
		public static int STRINGDOWNLOADTABLE_1636
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1636;
			}
		}
		public static int STRINGDOWNLOADTABLE_1637
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1637;
			}
		}
		public static int STRINGDOWNLOADTABLE_1638
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1638;
			}
		}
		public static int STRINGDOWNLOADTABLE_1639
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1639;
			}
		}
		public static int STRINGDOWNLOADTABLE_1640
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1640;
			}
		}
		public static int STRINGDOWNLOADTABLE_1641
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1641;
			}
		}
		public static int STRINGDOWNLOADTABLE_1642
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1642;
			}
		}
		public static int STRINGDOWNLOADTABLE_1643
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1643;
			}
		}
		public static int STRINGDOWNLOADTABLE_1644
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1644;
			}
		}
		public static int STRINGDOWNLOADTABLE_1645
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1645;
			}
		}
		public static int STRINGDOWNLOADTABLE_1646
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1646;
			}
		}
		public static int STRINGDOWNLOADTABLE_1647
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1647;
			}
		}
		public static int STRINGDOWNLOADTABLE_1648
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1648;
			}
		}
		public static int STRINGDOWNLOADTABLE_1649
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1649;
			}
		}
		public static int STRINGDOWNLOADTABLE_1650
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1650;
			}
		}
		public static int STRINGDOWNLOADTABLE_1651
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1651;
			}
		}
		public static int STRINGDOWNLOADTABLE_1652
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1652;
			}
		}
		public static int STRINGDOWNLOADTABLE_1653
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1653;
			}
		}
		public static int STRINGDOWNLOADTABLE_1654
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1654;
			}
		}
		public static int STRINGDOWNLOADTABLE_1655
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1655;
			}
		}
		public static int STRINGDOWNLOADTABLE_1656
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1656;
			}
		}
		public static int STRINGDOWNLOADTABLE_1657
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1657;
			}
		}
		public static int STRINGDOWNLOADTABLE_1658
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1658;
			}
		}
		public static int STRINGDOWNLOADTABLE_1659
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1659;
			}
		}
		public static int STRINGDOWNLOADTABLE_1660
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1660;
			}
		}
		public static int STRINGDOWNLOADTABLE_1661
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1661;
			}
		}
		public static int STRINGDOWNLOADTABLE_1662
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1662;
			}
		}
		public static int STRINGDOWNLOADTABLE_1663
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1663;
			}
		}
		public static int STRINGDOWNLOADTABLE_1664
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1664;
			}
		}
		public static int STRINGDOWNLOADTABLE_1665
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1665;
			}
		}
		public static int STRINGDOWNLOADTABLE_1666
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1666;
			}
		}
		public static int STRINGDOWNLOADTABLE_1667
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1667;
			}
		}
		public static int STRINGDOWNLOADTABLE_1668
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1668;
			}
		}
		public static int STRINGDOWNLOADTABLE_1669
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1669;
			}
		}
		public static int STRINGDOWNLOADTABLE_1670
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1670;
			}
		}
		public static int STRINGDOWNLOADTABLE_1671
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1671;
			}
		}
		public static int STRINGDOWNLOADTABLE_1672
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1672;
			}
		}
		public static int STRINGDOWNLOADTABLE_1673
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1673;
			}
		}
		public static int STRINGDOWNLOADTABLE_1674
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1674;
			}
		}
		public static int STRINGDOWNLOADTABLE_1675
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1675;
			}
		}
		public static int STRINGDOWNLOADTABLE_1676
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1676;
			}
		}
		public static int STRINGDOWNLOADTABLE_1677
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1677;
			}
		}
		public static int STRINGDOWNLOADTABLE_1678
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1678;
			}
		}
		public static int STRINGDOWNLOADTABLE_1679
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1679;
			}
		}
		public static int STRINGDOWNLOADTABLE_1680
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1680;
			}
		}
		public static int STRINGDOWNLOADTABLE_1681
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1681;
			}
		}
		public static int STRINGDOWNLOADTABLE_1682
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1682;
			}
		}
		public static int STRINGDOWNLOADTABLE_1683
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1683;
			}
		}
		public static int STRINGDOWNLOADTABLE_1684
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1684;
			}
		}
		public static int STRINGDOWNLOADTABLE_1685
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1685;
			}
		}
		public static int STRINGDOWNLOADTABLE_1686
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1686;
			}
		}
		public static int STRINGDOWNLOADTABLE_1687
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1687;
			}
		}
		public static int STRINGDOWNLOADTABLE_1688
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1688;
			}
		}
		public static int STRINGDOWNLOADTABLE_1689
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1689;
			}
		}
		public static int STRINGDOWNLOADTABLE_1690
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1690;
			}
		}
		public static int STRINGDOWNLOADTABLE_1691
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1691;
			}
		}
		public static int STRINGDOWNLOADTABLE_1692
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1692;
			}
		}
		public static int STRINGDOWNLOADTABLE_1693
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1693;
			}
		}
		public static int STRINGDOWNLOADTABLE_1694
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1694;
			}
		}
		public static int STRINGDOWNLOADTABLE_1695
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1695;
			}
		}
		public static int STRINGDOWNLOADTABLE_1696
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1696;
			}
		}
		public static int STRINGDOWNLOADTABLE_1697
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1697;
			}
		}
		public static int STRINGDOWNLOADTABLE_1698
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1698;
			}
		}
		public static int STRINGDOWNLOADTABLE_1699
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1699;
			}
		}
		/// <summary>
		/// Because each property forwards to a different member, two properties never share a value
		/// unless table gives its two members the same number. Equal results from, for example,
		/// STRINGDOWNLOADTABLE_1700 and STRINGDOWNLOADTABLE_1701 come from table's contents, not
		/// from anything in this class.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1700
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1700;
			}
		}
		public static int STRINGDOWNLOADTABLE_1701
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1701;
			}
		}
		public static int STRINGDOWNLOADTABLE_1702
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1702;
			}
		}
		public static int STRINGDOWNLOADTABLE_1703
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1703;
			}
		}
		public static int STRINGDOWNLOADTABLE_1704
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1704;
			}
		}
		public static int STRINGDOWNLOADTABLE_1705
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1705;
			}
		}
		public static int STRINGDOWNLOADTABLE_1706
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1706;
			}
		}
		public static int STRINGDOWNLOADTABLE_1707
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1707;
			}
		}
		public static int STRINGDOWNLOADTABLE_1708
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1708;
			}
		}
		public static int STRINGDOWNLOADTABLE_1709
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1709;
			}
		}
		public static int STRINGDOWNLOADTABLE_1710
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1710;
			}
		}
		public static int STRINGDOWNLOADTABLE_1711
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1711;
			}
		}
		public static int STRINGDOWNLOADTABLE_1712
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1712;
			}
		}
		public static int STRINGDOWNLOADTABLE_1713
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1713;
			}
		}
		public static int STRINGDOWNLOADTABLE_1714
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1714;
			}
		}
		public static int STRINGDOWNLOADTABLE_1715
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1715;
			}
		}
		public static int STRINGDOWNLOADTABLE_1716
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1716;
			}
		}
		public static int STRINGDOWNLOADTABLE_1717
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1717;
			}
		}
		public static int STRINGDOWNLOADTABLE_1718
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1718;
			}
		}
		public static int STRINGDOWNLOADTABLE_1719
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1719;
			}
		}
		public static int STRINGDOWNLOADTABLE_1720
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1720;
			}
		}
		public static int STRINGDOWNLOADTABLE_1721
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1721;
			}
		}
		public static int STRINGDOWNLOADTABLE_1722
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1722;
			}
		}
		public static int STRINGDOWNLOADTABLE_1723
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1723;
			}
		}
		public static int STRINGDOWNLOADTABLE_1724
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1724;
			}
		}
		public static int STRINGDOWNLOADTABLE_1725
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1725;
			}
		}
		public static int STRINGDOWNLOADTABLE_1726
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1726;
			}
		}
		public static int STRINGDOWNLOADTABLE_1727
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1727;
			}
		}
		public static int STRINGDOWNLOADTABLE_1728
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1728;
			}
		}
		public static int STRINGDOWNLOADTABLE_1729
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1729;
			}
		}
		public static int STRINGDOWNLOADTABLE_1730
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1730;
			}
		}
		public static int STRINGDOWNLOADTABLE_1731
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1731;
			}
		}
		public static int STRINGDOWNLOADTABLE_1732
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1732;
			}
		}
		public static int STRINGDOWNLOADTABLE_1733
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1733;
			}
		}
		public static int STRINGDOWNLOADTABLE_1734
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1734;
			}
		}
		public static int STRINGDOWNLOADTABLE_1735
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1735;
			}
		}
		public static int STRINGDOWNLOADTABLE_1736
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1736;
			}
		}
		public static int STRINGDOWNLOADTABLE_1737
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1737;
			}
		}
		public static int STRINGDOWNLOADTABLE_1738
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1738;
			}
		}
		public static int STRINGDOWNLOADTABLE_1739
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1739;
			}
		}
		public static int STRINGDOWNLOADTABLE_1740
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1740;
			}
		}
		public static int STRINGDOWNLOADTABLE_1741
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1741;
			}
		}
		public static int STRINGDOWNLOADTABLE_1742
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1742;
			}
		}
		public static int STRINGDOWNLOADTABLE_1743
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1743;
			}
		}
		public static int STRINGDOWNLOADTABLE_1744
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1744;
			}
		}
		public static int STRINGDOWNLOADTABLE_1745
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1745;
			}
		}
		public static int STRINGDOWNLOADTABLE_1746
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1746;
			}
		}
		public static int STRINGDOWNLOADTABLE_1747
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1747;
			}
		}
		public static int STRINGDOWNLOADTABLE_1748
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1748;
			}
		}
		public static int STRINGDOWNLOADTABLE_1749
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1749;
			}
		}
		public static int STRINGDOWNLOADTABLE_1750
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1750;
			}
		}
		public static int STRINGDOWNLOADTABLE_1751
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1751;
			}
		}
		public static int STRINGDOWNLOADTABLE_1752
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1752;
			}
		}
		public static int STRINGDOWNLOADTABLE_1753
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1753;
			}
		}
		public static int STRINGDOWNLOADTABLE_1754
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1754;
			}
		}
		public static int STRINGDOWNLOADTABLE_1755
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1755;
			}
		}
		public static int STRINGDOWNLOADTABLE_1756
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1756;
			}
		}
		public static int STRINGDOWNLOADTABLE_1757
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1757;
			}
		}
		public static int STRINGDOWNLOADTABLE_1758
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1758;
			}
		}
		public static int STRINGDOWNLOADTABLE_1759
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1759;
			}
		}
		public static int STRINGDOWNLOADTABLE_1760
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1760;
			}
		}
		public static int STRINGDOWNLOADTABLE_1761
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1761;
			}
		}
		public static int STRINGDOWNLOADTABLE_1762
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1762;
			}
		}
		public static int STRINGDOWNLOADTABLE_1763
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1763;
			}
		}
		public static int STRINGDOWNLOADTABLE_1764
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1764;
			}
		}
		public static int STRINGDOWNLOADTABLE_1765
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1765;
			}
		}
		public static int STRINGDOWNLOADTABLE_1766
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1766;
			}
		}
		public static int STRINGDOWNLOADTABLE_1767
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1767;
			}
		}
		public static int STRINGDOWNLOADTABLE_1768
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1768;
			}
		}
		/// <summary>
		/// This is the highest STRINGDOWNLOADTABLE number in this run. To extend the sequence, add
		/// a block after it with the same shape, and make sure table has a member with exactly the
		/// new name. If that member is missing or misspelled, the build stops with a compile error
		/// on the new return line, so no mismatch can reach run time unnoticed.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1769
		{
			get
			{
				return table.STRINGDOWNLOADTABLE_1769;
			}
		}
	}
}
