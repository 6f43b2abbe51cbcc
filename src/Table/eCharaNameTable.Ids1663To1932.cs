/*
 * Exposes read-only static int properties on eCharaNameTable, one for each number from 1663
 * through 1932, and each one forwards to the member of the same name on table. Nothing is stored
 * here, so every read goes to table when it is called and returns whatever table holds at that
 * moment. The using static directive imports the static members of MasterConstTbResultProtocol, so
 * they can be named without a type prefix. That is one way the unqualified name table can resolve;
 * another declaration of this partial class could also supply it.
 */
namespace Table
{
    using static MasterConstTbResultProtocol;

    public static partial class eCharaNameTable
    {

        /// <summary>
        /// Every property below has the same shape. It has a getter and no setter, so the value can
        /// be read but never assigned through this class. Its name must match a member of table
        /// exactly, and the file does not compile if table lacks that member or if the member
        /// cannot be implicitly converted to int. For example, reading
        /// eCharaNameTable.CHARANAMETABLE_1663 evaluates table.CHARANAMETABLE_1663 and returns that
        /// int.
        /// </summary>
        public static int CHARANAMETABLE_1663
        {
            // The expression is evaluated again on every read and no result is cached, so a change
            // to table's member shows up in the very next call.
            get { return table.CHARANAMETABLE_1663; }
        }

        public static int CHARANAMETABLE_1664
        {
            get { return table.CHARANAMETABLE_1664; }
        }

        public static int CHARANAMETABLE_1665
        {
            get { return table.CHARANAMETABLE_1665; }
        }

        public static int CHARANAMETABLE_1666
        {
            get { return table.CHARANAMETABLE_1666; }
        }

        public static int CHARANAMETABLE_1667
        {
            get { return table.CHARANAMETABLE_1667; }
        }

        public static int CHARANAMETABLE_1668
        {
            get { return table.CHARANAMETABLE_1668; }
        }

        public static int CHARANAMETABLE_1669
        {
            get { return table.CHARANAMETABLE_1669; }
        }

        public static int CHARANAMETABLE_1670
        {
            get { return table.CHARANAMETABLE_1670; }
        }

        public static int CHARANAMETABLE_1671
        {
            get { return table.CHARANAMETABLE_1671; }
        }

        public static int CHARANAMETABLE_1672
        {
            get { return table.CHARANAMETABLE_1672; }
        }

        public static int CHARANAMETABLE_1673
        {
            get { return table.CHARANAMETABLE_1673; }
        }

        public static int CHARANAMETABLE_1674
        {
            get { return table.CHARANAMETABLE_1674; }
        }

        public static int CHARANAMETABLE_1675
        {
            get { return table.CHARANAMETABLE_1675; }
        }

        public static int CHARANAMETABLE_1676
        {
            get { return table.CHARANAMETABLE_1676; }
        }

        public static int CHARANAMETABLE_1677
        {
            get { return table.CHARANAMETABLE_1677; }
        }

        public static int CHARANAMETABLE_1678
        {
            get { return table.CHARANAMETABLE_1678; }
        }

        public static int CHARANAMETABLE_1679
        {
            get { return table.CHARANAMETABLE_1679; }
        }

        public static int CHARANAMETABLE_1680
        {
            get { return table.CHARANAMETABLE_1680; }
        }

        public static int CHARANAMETABLE_1681
        {
            get { return table.CHARANAMETABLE_1681; }
        }

        public static int CHARANAMETABLE_1682
        {
            get { return table.CHARANAMETABLE_1682; }
        }

        public static int CHARANAMETABLE_1683
        {
            get { return table.CHARANAMETABLE_1683; }
        }

        public static int CHARANAMETABLE_1684
        {
            get { return table.CHARANAMETABLE_1684; }
        }

        public static int CHARANAMETABLE_1685
        {
            get { return table.CHARANAMETABLE_1685; }
        }

        public static int CHARANAMETABLE_1686
        {
            get { return table.CHARANAMETABLE_1686; }
        }

        public static int CHARANAMETABLE_1687
        {
            get { return table.CHARANAMETABLE_1687; }
        }

        public static int CHARANAMETABLE_1688
        {
            get { return table.CHARANAMETABLE_1688; }
        }

        public static int CHARANAMETABLE_1689
        {
            get { return table.CHARANAMETABLE_1689; }
        }

        public static int CHARANAMETABLE_1690
        {
            get { return table.CHARANAMETABLE_1690; }
        }

        public static int CHARANAMETABLE_1691
        {
            get { return table.CHARANAMETABLE_1691; }
        }

        public static int CHARANAMETABLE_1692
        {
            get { return table.CHARANAMETABLE_1692; }
        }

        public static int CHARANAMETABLE_1693
        {
            get { return table.CHARANAMETABLE_1693; }
        }

        public static int CHARANAMETABLE_1694
        {
            get { return table.CHARANAMETABLE_1694; }
        }

        public static int CHARANAMETABLE_1695
        {
            get { return table.CHARANAMETABLE_1695; }
        }

        public static int CHARANAMETABLE_1696
        {
            get { return table.CHARANAMETABLE_1696; }
        }

        public static int CHARANAMETABLE_1697
        {
            get { return table.CHARANAMETABLE_1697; }
        }

        public static int CHARANAMETABLE_1698
        {
            get { return table.CHARANAMETABLE_1698; }
        }

        public static int CHARANAMETABLE_1699
        {
            get { return table.CHARANAMETABLE_1699; }
        }

        /// <summary>
        /// The properties run in ascending order, each suffix one greater than the one before,
        /// which makes a skipped or repeated number easy to spot. A repeated name is a compile
        /// error, because the compiler merges all declarations of a partial class into one type and
        /// member names must be unique across it.
        /// </summary>
        public static int CHARANAMETABLE_1700
        {
            get { return table.CHARANAMETABLE_1700; }
        }

        public static int CHARANAMETABLE_1701
        {
            get { return table.CHARANAMETABLE_1701; }
        }

        public static int CHARANAMETABLE_1702
        {
            get { return table.CHARANAMETABLE_1702; }
        }

        public static int CHARANAMETABLE_1703
        {
            get { return table.CHARANAMETABLE_1703; }
        }

        public static int CHARANAMETABLE_1704
        {
            get { return table.CHARANAMETABLE_1704; }
        }

        public static int CHARANAMETABLE_1705
        {
            get { return table.CHARANAMETABLE_1705; }
        }

        public static int CHARANAMETABLE_1706
        {
            get { return table.CHARANAMETABLE_1706; }
        }

        public static int CHARANAMETABLE_1707
        {
            get { return table.CHARANAMETABLE_1707; }
        }

        public static int CHARANAMETABLE_1708
        {
            get { return table.CHARANAMETABLE_1708; }
        }

        public static int CHARANAMETABLE_1709
        {
            get { return table.CHARANAMETABLE_1709; }
        }

        public static int CHARANAMETABLE_1710
        {
            get { return table.CHARANAMETABLE_1710; }
        }

        public static int CHARANAMETABLE_1711
        {
            get { return table.CHARANAMETABLE_1711; }
        }

        public static int CHARANAMETABLE_1712
        {
            get { return table.CHARANAMETABLE_1712; }
        }

        public static int CHARANAMETABLE_1713
        {
            get { return table.CHARANAMETABLE_1713; }
        }

        public static int CHARANAMETABLE_1714
        {
            get { return table.CHARANAMETABLE_1714; }
        }

        public static int CHARANAMETABLE_1715
        {
            get { return table.CHARANAMETABLE_1715; }
        }

        public static int CHARANAMETABLE_1716
        {
            get { return table.CHARANAMETABLE_1716; }
        }

        public static int CHARANAMETABLE_1717
        {
            get { return table.CHARANAMETABLE_1717; }
        }

        public static int CHARANAMETABLE_1718
        {
            get { return table.CHARANAMETABLE_1718; }
        }

        public static int CHARANAMETABLE_1719
        {
            get { return table.CHARANAMETABLE_1719; }
        }

        public static int CHARANAMETABLE_1720
        {
            get { return table.CHARANAMETABLE_1720; }
        }

        public static int CHARANAMETABLE_1721
        {
            get { return table.CHARANAMETABLE_1721; }
        }

        public static int CHARANAMETABLE_1722
        {
            get { return table.CHARANAMETABLE_1722; }
        }

        public static int CHARANAMETABLE_1723
        {
            get { return table.CHARANAMETABLE_1723; }
        }

        public static int CHARANAMETABLE_1724
        {
            get { return table.CHARANAMETABLE_1724; }
        }

        public static int CHARANAMETABLE_1725
        {
            get { return table.CHARANAMETABLE_1725; }
        }

        public static int CHARANAMETABLE_1726
        {
            get { return table.CHARANAMETABLE_1726; }
        }

        public static int CHARANAMETABLE_1727
        {
            get { return table.CHARANAMETABLE_1727; }
        }

        public static int CHARANAMETABLE_1728
        {
            get { return table.CHARANAMETABLE_1728; }
        }

        public static int CHARANAMETABLE_1729
        {
            get { return table.CHARANAMETABLE_1729; }
        }

        public static int CHARANAMETABLE_1730
        {
            get { return table.CHARANAMETABLE_1730; }
        }

        public static int CHARANAMETABLE_1731
        {
            get { return table.CHARANAMETABLE_1731; }
        }

        public static int CHARANAMETABLE_1732
        {
            get { return table.CHARANAMETABLE_1732; }
        }

        public static int CHARANAMETABLE_1733
        {
            get { return table.CHARANAMETABLE_1733; }
        }

        public static int CHARANAMETABLE_1734
        {
            get { return table.CHARANAMETABLE_1734; }
        }

        public static int CHARANAMETABLE_1735
        {
            get { return table.CHARANAMETABLE_1735; }
        }

        public static int CHARANAMETABLE_1736
        {
            get { return table.CHARANAMETABLE_1736; }
        }

        public static int CHARANAMETABLE_1737
        {
            get { return table.CHARANAMETABLE_1737; }
        }

        public static int CHARANAMETABLE_1738
        {
            get { return table.CHARANAMETABLE_1738; }
        }

        public static int CHARANAMETABLE_1739
        {
            get { return table.CHARANAMETABLE_1739; }
        }

        public static int CHARANAMETABLE_1740
        {
            get { return table.CHARANAMETABLE_1740; }
        }

        public static int CHARANAMETABLE_1741
        {
            get { return table.CHARANAMETABLE_1741; }
        }

        public static int CHARANAMETABLE_1742
        {
            get { return table.CHARANAMETABLE_1742; }
        }

        public static int CHARANAMETABLE_1743
        {
            get { return table.CHARANAMETABLE_1743; }
        }

        public static int CHARANAMETABLE_1744
        {
            get { return table.CHARANAMETABLE_1744; }
        }

        public static int CHARANAMETABLE_1745
        {
            get { return table.CHARANAMETABLE_1745; }
        }

        public static int CHARANAMETABLE_1746
        {
            get { return table.CHARANAMETABLE_1746; }
        }

        public static int CHARANAMETABLE_1747
        {
            get { return table.CHARANAMETABLE_1747; }
        }

        public static int CHARANAMETABLE_1748
        {
            get { return table.CHARANAMETABLE_1748; }
        }

        public static int CHARANAMETABLE_1749
        {
            get { return table.CHARANAMETABLE_1749; }
        }

        /// <summary>
        /// Because the class is static, these properties are read through the type name, as in
        /// eCharaNameTable.CHARANAMETABLE_1750, and no instance ever exists.
        /// </summary>
        public static int CHARANAMETABLE_1750
        {
            get { return table.CHARANAMETABLE_1750; }
        }

        public static int CHARANAMETABLE_1751
        {
            get { return table.CHARANAMETABLE_1751; }
        }

        public static int CHARANAMETABLE_1752
        {
            get { return table.CHARANAMETABLE_1752; }
        }

        public static int CHARANAMETABLE_1753
        {
            get { return table.CHARANAMETABLE_1753; }
        }

        public static int CHARANAMETABLE_1754
        {
            get { return table.CHARANAMETABLE_1754; }
        }

        public static int CHARANAMETABLE_1755
        {
            get { return table.CHARANAMETABLE_1755; }
        }

        public static int CHARANAMETABLE_1756
        {
            get { return table.CHARANAMETABLE_1756; }
        }

        public static int CHARANAMETABLE_1757
        {
            get { return table.CHARANAMETABLE_1757; }
        }

        public static int CHARANAMETABLE_1758
        {
            get { return table.CHARANAMETABLE_1758; }
        }

        public static int CHARANAMETABLE_1759
        {
            get { return table.CHARANAMETABLE_1759; }
        }

        public static int CHARANAMETABLE_1760
        {
            get { return table.CHARANAMETABLE_1760; }
        }

        public static int CHARANAMETABLE_1761
        {
            get { return table.CHARANAMETABLE_1761; }
        }

        public static int CHARANAMETABLE_1762
        {
            get { return table.CHARANAMETABLE_1762; }
        }

        public static int CHARANAMETABLE_1763
        {
            get { return table.CHARANAMETABLE_1763; }
        }

        public static int CHARANAMETABLE_1764
        {
            get { return table.CHARANAMETABLE_1764; }
        }

        public static int CHARANAMETABLE_1765
        {
            get { return table.CHARANAMETABLE_1765; }
        }

        public static int CHARANAMETABLE_1766
        {
            get { return table.CHARANAMETABLE_1766; }
        }

        public static int CHARANAMETABLE_1767
        {
            get { return table.CHARANAMETABLE_1767; }
        }

        public static int CHARANAMETABLE_1768
        {
            get { return table.CHARANAMETABLE_1768; }
        }

        public static int CHARANAMETABLE_1769
        {
            get { return table.CHARANAMETABLE_1769; }
        }

        public static int CHARANAMETABLE_1770
        {
            get { return table.CHARANAMETABLE_1770; }
        }

        public static int CHARANAMETABLE_1771
        {
            get { return table.CHARANAMETABLE_1771; }
        }

        public static int CHARANAMETABLE_1772
        {
            get { return table.CHARANAMETABLE_1772; }
        }

        public static int CHARANAMETABLE_1773
        {
            get { return table.CHARANAMETABLE_1773; }
        }

        public static int CHARANAMETABLE_1774
        {
            get { return table.CHARANAMETABLE_1774; }
        }

        public static int CHARANAMETABLE_1775
        {
            get { return table.CHARANAMETABLE_1775; }
        }

        public static int CHARANAMETABLE_1776
        {
            get { return table.CHARANAMETABLE_1776; }
        }

        public static int CHARANAMETABLE_1777
        {
            get { return table.CHARANAMETABLE_1777; }
        }

        public static int CHARANAMETABLE_1778
        {
            get { return table.CHARANAMETABLE_1778; }
        }

        public static int CHARANAMETABLE_1779
        {
            get { return table.CHARANAMETABLE_1779; }
        }

        public static int CHARANAMETABLE_1780
        {
            get { return table.CHARANAMETABLE_1780; }
        }

        public static int CHARANAMETABLE_1781
        {
            get { return table.CHARANAMETABLE_1781; }
        }

        public static int CHARANAMETABLE_1782
        {
            get { return table.CHARANAMETABLE_1782; }
        }

        public static int CHARANAMETABLE_1783
        {
            get { return table.CHARANAMETABLE_1783; }
        }

        public static int CHARANAMETABLE_1784
        {
            get { return table.CHARANAMETABLE_1784; }
        }

        public static int CHARANAMETABLE_1785
        {
            get { return table.CHARANAMETABLE_1785; }
        }

        public static int CHARANAMETABLE_1786
        {
            get { return table.CHARANAMETABLE_1786; }
        }

        public static int CHARANAMETABLE_1787
        {
            get { return table.CHARANAMETABLE_1787; }
        }

        public static int CHARANAMETABLE_1788
        {
            get { return table.CHARANAMETABLE_1788; }
        }

        public static int CHARANAMETABLE_1789
        {
            get { return table.CHARANAMETABLE_1789; }
        }

        public static int CHARANAMETABLE_1790
        {
            get { return table.CHARANAMETABLE_1790; }
        }

        public static int CHARANAMETABLE_1791
        {
            get { return table.CHARANAMETABLE_1791; }
        }

        public static int CHARANAMETABLE_1792
        {
            get { return table.CHARANAMETABLE_1792; }
        }

        public static int CHARANAMETABLE_1793
        {
            get { return table.CHARANAMETABLE_1793; }
        }

        public static int CHARANAMETABLE_1794
        {
            get { return table.CHARANAMETABLE_1794; }
        }

        public static int CHARANAMETABLE_1795
        {
            get { return table.CHARANAMETABLE_1795; }
        }

        public static int CHARANAMETABLE_1796
        {
            get { return table.CHARANAMETABLE_1796; }
        }

        public static int CHARANAMETABLE_1797
        {
            get { return table.CHARANAMETABLE_1797; }
        }

        public static int CHARANAMETABLE_1798
        {
            get { return table.CHARANAMETABLE_1798; }
        }

        public static int CHARANAMETABLE_1799
        {
            get { return table.CHARANAMETABLE_1799; }
        }

        /// <summary>
        /// The number in the name is only part of the identifier. CHARANAMETABLE_1800 returns
        /// whatever table.CHARANAMETABLE_1800 holds, so callers must not assume the returned value
        /// equals 1800.
        /// </summary>
        public static int CHARANAMETABLE_1800
        {
            get { return table.CHARANAMETABLE_1800; }
        }

        public static int CHARANAMETABLE_1801
        {
            get { return table.CHARANAMETABLE_1801; }
        }

        public static int CHARANAMETABLE_1802
        {
            get { return table.CHARANAMETABLE_1802; }
        }

        public static int CHARANAMETABLE_1803
        {
            get { return table.CHARANAMETABLE_1803; }
        }

        public static int CHARANAMETABLE_1804
        {
            get { return table.CHARANAMETABLE_1804; }
        }

        public static int CHARANAMETABLE_1805
        {
            get { return table.CHARANAMETABLE_1805; }
        }

        public static int CHARANAMETABLE_1806
        {
            get { return table.CHARANAMETABLE_1806; }
        }

        public static int CHARANAMETABLE_1807
        {
            get { return table.CHARANAMETABLE_1807; }
        }

        public static int CHARANAMETABLE_1808
        {
            get { return table.CHARANAMETABLE_1808; }
        }

        public static int CHARANAMETABLE_1809
        {
            get { return table.CHARANAMETABLE_1809; }
        }

        public static int CHARANAMETABLE_1810
        {
            get { return table.CHARANAMETABLE_1810; }
        }

        public static int CHARANAMETABLE_1811
        {
            get { return table.CHARANAMETABLE_1811; }
        }

        public static int CHARANAMETABLE_1812
        {
            get { return table.CHARANAMETABLE_1812; }
        }

        public static int CHARANAMETABLE_1813
        {
            get { return table.CHARANAMETABLE_1813; }
        }

        public static int CHARANAMETABLE_1814
        {
            get { return table.CHARANAMETABLE_1814; }
        }

        public static int CHARANAMETABLE_1815
        {
            get { return table.CHARANAMETABLE_1815; }
        }

        public static int CHARANAMETABLE_1816
        {
            get { return table.CHARANAMETABLE_1816; }
        }

        public static int CHARANAMETABLE_1817
        {
            get { return table.CHARANAMETABLE_1817; }
        }

        public static int CHARANAMETABLE_1818
        {
            get { return table.CHARANAMETABLE_1818; }
        }

        public static int CHARANAMETABLE_1819
        {
            get { return table.CHARANAMETABLE_1819; }
        }

        public static int CHARANAMETABLE_1820
        {
            get { return table.CHARANAMETABLE_1820; }
        }

        public static int CHARANAMETABLE_1821
        {
            get { return table.CHARANAMETABLE_1821; }
        }

        public static int CHARANAMETABLE_1822
        {
            get { return table.CHARANAMETABLE_1822; }
        }

        public static int CHARANAMETABLE_1823
        {
            get { return table.CHARANAMETABLE_1823; }
        }

        public static int CHARANAMETABLE_1824
        {
            get { return table.CHARANAMETABLE_1824; }
        }

        public static int CHARANAMETABLE_1825
        {
            get { return table.CHARANAMETABLE_1825; }
        }

        public static int CHARANAMETABLE_1826
        {
            get { return table.CHARANAMETABLE_1826; }
        }

        public static int CHARANAMETABLE_1827
        {
            get { return table.CHARANAMETABLE_1827; }
        }

        public static int CHARANAMETABLE_1828
        {
            get { return table.CHARANAMETABLE_1828; }
        }

        public static int CHARANAMETABLE_1829
        {
            get { return table.CHARANAMETABLE_1829; }
        }

        public static int CHARANAMETABLE_1830
        {
            get { return table.CHARANAMETABLE_1830; }
        }

        public static int CHARANAMETABLE_1831
        {
            get { return table.CHARANAMETABLE_1831; }
        }

        public static int CHARANAMETABLE_1832
        {
            get { return table.CHARANAMETABLE_1832; }
        }

        public static int CHARANAMETABLE_1833
        {
            get { return table.CHARANAMETABLE_1833; }
        }

        public static int CHARANAMETABLE_1834
        {
            get { return table.CHARANAMETABLE_1834; }
        }

        public static int CHARANAMETABLE_1835
        {
            get { return table.CHARANAMETABLE_1835; }
        }

        public static int CHARANAMETABLE_1836
        {
            get { return table.CHARANAMETABLE_1836; }
        }

        public static int CHARANAMETABLE_1837
        {
            get { return table.CHARANAMETABLE_1837; }
        }

        public static int CHARANAMETABLE_1838
        {
            get { return table.CHARANAMETABLE_1838; }
        }

        public static int CHARANAMETABLE_1839
        {
            get { return table.CHARANAMETABLE_1839; }
        }

        public static int CHARANAMETABLE_1840
        {
            get { return table.CHARANAMETABLE_1840; }
        }

        public static int CHARANAMETABLE_1841
        {
            get { return table.CHARANAMETABLE_1841; }
        }

        public static int CHARANAMETABLE_1842
        {
            get { return table.CHARANAMETABLE_1842; }
        }

        public static int CHARANAMETABLE_1843
        {
            get { return table.CHARANAMETABLE_1843; }
        }

        public static int CHARANAMETABLE_1844
        {
            get { return table.CHARANAMETABLE_1844; }
        }

        public static int CHARANAMETABLE_1845
        {
            get { return table.CHARANAMETABLE_1845; }
        }

        public static int CHARANAMETABLE_1846
        {
            get { return table.CHARANAMETABLE_1846; }
        }

        public static int CHARANAMETABLE_1847
        {
            get { return table.CHARANAMETABLE_1847; }
        }

        public static int CHARANAMETABLE_1848
        {
            get { return table.CHARANAMETABLE_1848; }
        }

        public static int CHARANAMETABLE_1849
        {
            get { return table.CHARANAMETABLE_1849; }
        }

        public static int CHARANAMETABLE_1850
        {
            get { return table.CHARANAMETABLE_1850; }
        }

        public static int CHARANAMETABLE_1851
        {
            get { return table.CHARANAMETABLE_1851; }
        }

        public static int CHARANAMETABLE_1852
        {
            get { return table.CHARANAMETABLE_1852; }
        }

        public static int CHARANAMETABLE_1853
        {
            get { return table.CHARANAMETABLE_1853; }
        }

        public static int CHARANAMETABLE_1854
        {
            get { return table.CHARANAMETABLE_1854; }
        }

        public static int CHARANAMETABLE_1855
        {
            get { return table.CHARANAMETABLE_1855; }
        }

        public static int CHARANAMETABLE_1856
        {
            get { return table.CHARANAMETABLE_1856; }
        }

        public static int CHARANAMETABLE_1857
        {
            get { return table.CHARANAMETABLE_1857; }
        }

        public static int CHARANAMETABLE_1858
        {
            get { return table.CHARANAMETABLE_1858; }
        }

        public static int CHARANAMETABLE_1859
        {
            get { return table.CHARANAMETABLE_1859; }
        }

        public static int CHARANAMETABLE_1860
        {
            get { return table.CHARANAMETABLE_1860; }
        }

        public static int CHARANAMETABLE_1861
        {
            get { return table.CHARANAMETABLE_1861; }
        }

        public static int CHARANAMETABLE_1862
        {
            get { return table.CHARANAMETABLE_1862; }
        }

        public static int CHARANAMETABLE_1863
        {
            get { return table.CHARANAMETABLE_1863; }
        }

        public static int CHARANAMETABLE_1864
        {
            get { return table.CHARANAMETABLE_1864; }
        }

        public static int CHARANAMETABLE_1865
        {
            get { return table.CHARANAMETABLE_1865; }
        }

        public static int CHARANAMETABLE_1866
        {
            get { return table.CHARANAMETABLE_1866; }
        }

        public static int CHARANAMETABLE_1867
        {
            get { return table.CHARANAMETABLE_1867; }
        }

        public static int CHARANAMETABLE_1868
        {
            get { return table.CHARANAMETABLE_1868; }
        }

        public static int CHARANAMETABLE_1869
        {
            get { return table.CHARANAMETABLE_1869; }
        }

        public static int CHARANAMETABLE_1870
        {
            get { return table.CHARANAMETABLE_1870; }
        }

        public static int CHARANAMETABLE_1871
        {
            get { return table.CHARANAMETABLE_1871; }
        }

        public static int CHARANAMETABLE_1872
        {
            get { return table.CHARANAMETABLE_1872; }
        }

        public static int CHARANAMETABLE_1873
        {
            get { return table.CHARANAMETABLE_1873; }
        }

        public static int CHARANAMETABLE_1874
        {
            get { return table.CHARANAMETABLE_1874; }
        }

        public static int CHARANAMETABLE_1875
        {
            get { return table.CHARANAMETABLE_1875; }
        }

        public static int CHARANAMETABLE_1876
        {
            get { return table.CHARANAMETABLE_1876; }
        }

        public static int CHARANAMETABLE_1877
        {
            get { return table.CHARANAMETABLE_1877; }
        }

        public static int CHARANAMETABLE_1878
        {
            get { return table.CHARANAMETABLE_1878; }
        }

        public static int CHARANAMETABLE_1879
        {
            get { return table.CHARANAMETABLE_1879; }
        }

        public static int CHARANAMETABLE_1880
        {
            get { return table.CHARANAMETABLE_1880; }
        }

        public static int CHARANAMETABLE_1881
        {
            get { return table.CHARANAMETABLE_1881; }
        }

        public static int CHARANAMETABLE_1882
        {
            get { return table.CHARANAMETABLE_1882; }
        }

        public static int CHARANAMETABLE_1883
        {
            get { return table.CHARANAMETABLE_1883; }
        }

        public static int CHARANAMETABLE_1884
        {
            get { return table.CHARANAMETABLE_1884; }
        }

        public static int CHARANAMETABLE_1885
        {
            get { return table.CHARANAMETABLE_1885; }
        }

        public static int CHARANAMETABLE_1886
        {
            get { return table.CHARANAMETABLE_1886; }
        }

        public static int CHARANAMETABLE_1887
        {
            get { return table.CHARANAMETABLE_1887; }
        }

        public static int CHARANAMETABLE_1888
        {
            get { return table.CHARANAMETABLE_1888; }
        }

        public static int CHARANAMETABLE_1889
        {
            get { return table.CHARANAMETABLE_1889; }
        }

        public static int CHARANAMETABLE_1890
        {
            get { return table.CHARANAMETABLE_1890; }
        }

        public static int CHARANAMETABLE_1891
        {
            get { return table.CHARANAMETABLE_1891; }
        }

        public static int CHARANAMETABLE_1892
        {
            get { return table.CHARANAMETABLE_1892; }
        }

        public static int CHARANAMETABLE_1893
        {
            get { return table.CHARANAMETABLE_1893; }
        }

        public static int CHARANAMETABLE_1894
        {
            get { return table.CHARANAMETABLE_1894; }
        }

        public static int CHARANAMETABLE_1895
        {
            get { return table.CHARANAMETABLE_1895; }
        }

        public static int CHARANAMETABLE_1896
        {
            get { return table.CHARANAMETABLE_1896; }
        }

        public static int CHARANAMETABLE_1897
        {
            get { return table.CHARANAMETABLE_1897; }
        }

        public static int CHARANAMETABLE_1898
        {
            get { return table.CHARANAMETABLE_1898; }
        }

        public static int CHARANAMETABLE_1899
        {
            get { return table.CHARANAMETABLE_1899; }
        }

        /// <summary>
        /// Callers bind to these names at compile time, so renaming a property here, or the
        /// matching member on table, breaks every use of it. To add a new number, copy the
        /// five-line pattern and keep the same suffix on both sides.
        /// </summary>
        public static int CHARANAMETABLE_1900
        {
            get { return table.CHARANAMETABLE_1900; }
        }

        public static int CHARANAMETABLE_1901
        {
            get { return table.CHARANAMETABLE_1901; }
        }

        public static int CHARANAMETABLE_1902
        {
            get { return table.CHARANAMETABLE_1902; }
        }

        public static int CHARANAMETABLE_1903
        {
            get { return table.CHARANAMETABLE_1903; }
        }

        public static int CHARANAMETABLE_1904
        {
            get { return table.CHARANAMETABLE_1904; }
        }

        public static int CHARANAMETABLE_1905
        {
            get { return table.CHARANAMETABLE_1905; }
        }

        public static int CHARANAMETABLE_1906
        {
            get { return table.CHARANAMETABLE_1906; }
        }

        public static int CHARANAMETABLE_1907
        {
            get { return table.CHARANAMETABLE_1907; }
        }

        public static int CHARANAMETABLE_1908
        {
            get { return table.CHARANAMETABLE_1908; }
        }

        public static int CHARANAMETABLE_1909
        {
            get { return table.CHARANAMETABLE_1909; }
        }

        public static int CHARANAMETABLE_1910
        {
            get { return table.CHARANAMETABLE_1910; }
        }

        public static int CHARANAMETABLE_1911
        {
            get { return table.CHARANAMETABLE_1911; }
        }

        public static int CHARANAMETABLE_1912
        {
            get { return table.CHARANAMETABLE_1912; }
        }

        public static int CHARANAMETABLE_1913
        {
            get { return table.CHARANAMETABLE_1913; }
        }

        public static int CHARANAMETABLE_1914
        {
            get { return table.CHARANAMETABLE_1914; }
        }

        public static int CHARANAMETABLE_1915
        {
            get { return table.CHARANAMETABLE_1915; }
        }

        public static int CHARANAMETABLE_1916
        {
            get { return table.CHARANAMETABLE_1916; }
        }

        public static int CHARANAMETABLE_1917
        {
            get { return table.CHARANAMETABLE_1917; }
        }

        public static int CHARANAMETABLE_1918
        {
            get { return table.CHARANAMETABLE_1918; }
        }

        public static int CHARANAMETABLE_1919
        {
            get { return table.CHARANAMETABLE_1919; }
        }

        public static int CHARANAMETABLE_1920
        {
            get { return table.CHARANAMETABLE_1920; }
        }

        public static int CHARANAMETABLE_1921
        {
            get { return table.CHARANAMETABLE_1921; }
        }

        public static int CHARANAMETABLE_1922
        {
            get { return table.CHARANAMETABLE_1922; }
        }

        public static int CHARANAMETABLE_1923
        {
            get { return table.CHARANAMETABLE_1923; }
        }

        public static int CHARANAMETABLE_1924
        {
            get { return table.CHARANAMETABLE_1924; }
        }

        public static int CHARANAMETABLE_1925
        {
            get { return table.CHARANAMETABLE_1925; }
        }

        public static int CHARANAMETABLE_1926
        {
            get { return table.CHARANAMETABLE_1926; }
        }

        public static int CHARANAMETABLE_1927
        {
            get { return table.CHARANAMETABLE_1927; }
        }

        public static int CHARANAMETABLE_1928
        {
            get { return table.CHARANAMETABLE_1928; }
        }

        public static int CHARANAMETABLE_1929
        {
            get { return table.CHARANAMETABLE_1929; }
        }

        public static int CHARANAMETABLE_1930
        {
            get { return table.CHARANAMETABLE_1930; }
        }

        public static int CHARANAMETABLE_1931
        {
            get { return table.CHARANAMETABLE_1931; }
        }

        /// <summary>
        /// The suffix on the property and on the table member must stay identical. A mismatch, such
        /// as returning table.CHARANAMETABLE_1931 here, would still compile and would quietly hand
        /// back the neighbouring value.
        /// </summary>
        public static int CHARANAMETABLE_1932
        {
            get { return table.CHARANAMETABLE_1932; }
        }
    }
}
