/*
 * Exposes a fixed, unbroken run of read-only integer values, FIGURETABLE_1656 through
 * FIGURETABLE_1950, as static properties of a class that cannot be instantiated. Each getter
 * forwards to the member of `table` that has exactly the same name, and returns that int
 * unchanged. These lines keep no state of their own. Every read goes back to `table` at call time,
 * so callers see whatever `table` holds at that moment, and no getter here writes anything. The
 * static import of MasterConstTbResultProtocol lets unqualified names bind to that type's static
 * members. A member named `table` declared in eFigureTable itself would still be found first.
 */
using UnityEngine;
using static MasterConstTbResultProtocol;
namespace Table
{
    public static partial class eFigureTable
    {

        /// <summary>
        /// Pattern shared by every entry below: a public static, get-only int property whose body
        /// is a single member read on `table`, with the property name and the member name
        /// identical. Callers can write eFigureTable.FIGURETABLE_1656 without ever naming `table`,
        /// so this class is where the public names are tied to the underlying members.
        /// </summary>
        public static int FIGURETABLE_1656
        {
            // The member is read on each call, not once when the class loads, so a change to what
            // `table` refers to, or to this member, shows up on the next read. The member must be
            // an int or a type with an implicit conversion to int, such as short or byte. A long
            // or an enum there would stop this line from compiling.
            get { return table.FIGURETABLE_1656; }
        }
        /// <summary>
        /// Worked pairing: FIGURETABLE_1657 returns table.FIGURETABLE_1657, not the 1656 or 1658
        /// member. Each pair is written out by hand rather than computed. An edit that changes the
        /// number on only one side can therefore return a neighbouring entry's value with no
        /// compile error. The compiler objects only when the named member does not exist.
        /// </summary>
        public static int FIGURETABLE_1657
        {
            get { return table.FIGURETABLE_1657; }
        }
        public static int FIGURETABLE_1658
        {
            get { return table.FIGURETABLE_1658; }
        }
        /// <summary>
        /// Because this is a property and not a const, FIGURETABLE_1659 cannot appear in a switch
        /// case label, an attribute argument or a default parameter value. Callers that need such a
        /// branch must compare against the value read at run time, for example with if/else.
        /// </summary>
        public static int FIGURETABLE_1659
        {
            get { return table.FIGURETABLE_1659; }
        }
        /// <summary>
        /// Only a getter is declared, so eFigureTable.FIGURETABLE_1660 = 5 does not compile. Any
        /// change to this value has to be made through `table`, not through this class.
        /// </summary>
        public static int FIGURETABLE_1660
        {
            get { return table.FIGURETABLE_1660; }
        }
        /// <summary>
        /// The class is static, so it has no instances. `table` is the only state these getters
        /// touch, and each of them only reads it.
        /// </summary>
        public static int FIGURETABLE_1661
        {
            get { return table.FIGURETABLE_1661; }
        }
        /// <summary>
        /// The run has no gaps: 1950 − 1656 + 1 = 295 getters, one per integer, each name occurring
        /// once. Declaring a second property with the same name anywhere in eFigureTable is a
        /// compile error. That catches duplicates, but nothing flags a skipped number.
        /// </summary>
        public static int FIGURETABLE_1662
        {
            get { return table.FIGURETABLE_1662; }
        }
        public static int FIGURETABLE_1663
        {
            get { return table.FIGURETABLE_1663; }
        }
        /// <summary>
        /// A new entry takes the same shape: the name FIGURETABLE_ plus its number, int as the
        /// type, and a getter reading the `table` member of that same name. The compiler does not
        /// require ascending order. Keeping it lets a reader confirm by scanning that the run stays
        /// unbroken.
        /// </summary>
        public static int FIGURETABLE_1664
        {
            get { return table.FIGURETABLE_1664; }
        }
        public static int FIGURETABLE_1665
        {
            get { return table.FIGURETABLE_1665; }
        }
        public static int FIGURETABLE_1666
        {
            get { return table.FIGURETABLE_1666; }
        }
        public static int FIGURETABLE_1667
        {
            get { return table.FIGURETABLE_1667; }
        }
        public static int FIGURETABLE_1668
        {
            get { return table.FIGURETABLE_1668; }
        }
        /// <summary>
        /// A const would be baked into every calling assembly at compile time. A property is
        /// evaluated where it is called, so a caller compiled against FIGURETABLE_1669 picks up a
        /// changed value from `table` without being recompiled.
        /// </summary>
        public static int FIGURETABLE_1669
        {
            get { return table.FIGURETABLE_1669; }
        }
        public static int FIGURETABLE_1670
        {
            get { return table.FIGURETABLE_1670; }
        }
        public static int FIGURETABLE_1671
        {
            get { return table.FIGURETABLE_1671; }
        }
        public static int FIGURETABLE_1672
        {
            get { return table.FIGURETABLE_1672; }
        }
        public static int FIGURETABLE_1673
        {
            get { return table.FIGURETABLE_1673; }
        }
        public static int FIGURETABLE_1674
        {
            get { return table.FIGURETABLE_1674; }
        }
        public static int FIGURETABLE_1675
        {
            get { return table.FIGURETABLE_1675; }
        }
        public static int FIGURETABLE_1676
        {
            get { return table.FIGURETABLE_1676; }
        }
        public static int FIGURETABLE_1677
        {
            get { return table.FIGURETABLE_1677; }
        }
        public static int FIGURETABLE_1678
        {
            get { return table.FIGURETABLE_1678; }
        }
        /// <summary>
        /// nameof(eFigureTable.FIGURETABLE_1679) yields the text "FIGURETABLE_1679" at compile time
        /// without running the getter. Logging the name that way does not read `table`.
        /// </summary>
        public static int FIGURETABLE_1679
        {
            get { return table.FIGURETABLE_1679; }
        }
        public static int FIGURETABLE_1680
        {
            get { return table.FIGURETABLE_1680; }
        }
        public static int FIGURETABLE_1681
        {
            get { return table.FIGURETABLE_1681; }
        }
        public static int FIGURETABLE_1682
        {
            get { return table.FIGURETABLE_1682; }
        }
        public static int FIGURETABLE_1683
        {
            get { return table.FIGURETABLE_1683; }
        }
        public static int FIGURETABLE_1684
        {
            get { return table.FIGURETABLE_1684; }
        }
        public static int FIGURETABLE_1685
        {
            get { return table.FIGURETABLE_1685; }
        }
        public static int FIGURETABLE_1686
        {
            get { return table.FIGURETABLE_1686; }
        }
        public static int FIGURETABLE_1687
        {
            get { return table.FIGURETABLE_1687; }
        }
        public static int FIGURETABLE_1688
        {
            get { return table.FIGURETABLE_1688; }
        }
        public static int FIGURETABLE_1689
        {
            get { return table.FIGURETABLE_1689; }
        }
        /// <summary>
        /// A caller that reads the same property twice may get two different numbers if `table`
        /// changes in between. Copying it once into a local, as in int id =
        /// eFigureTable.FIGURETABLE_1690;, keeps one value for the rest of that method.
        /// </summary>
        public static int FIGURETABLE_1690
        {
            get { return table.FIGURETABLE_1690; }
        }
        public static int FIGURETABLE_1691
        {
            get { return table.FIGURETABLE_1691; }
        }
        public static int FIGURETABLE_1692
        {
            get { return table.FIGURETABLE_1692; }
        }
        public static int FIGURETABLE_1693
        {
            get { return table.FIGURETABLE_1693; }
        }
        public static int FIGURETABLE_1694
        {
            get { return table.FIGURETABLE_1694; }
        }
        public static int FIGURETABLE_1695
        {
            get { return table.FIGURETABLE_1695; }
        }
        public static int FIGURETABLE_1696
        {
            get { return table.FIGURETABLE_1696; }
        }
        public static int FIGURETABLE_1697
        {
            get { return table.FIGURETABLE_1697; }
        }
        public static int FIGURETABLE_1698
        {
            get { return table.FIGURETABLE_1698; }
        }
        public static int FIGURETABLE_1699
        {
            get { return table.FIGURETABLE_1699; }
        }
        /// <summary>
        /// Midway example: a call to eFigureTable.FIGURETABLE_1700 evaluates `table`, reads its
        /// FIGURETABLE_1700 member and returns that int. Since 1700 − 1656 = 44 entries come before
        /// it, this is the 45th getter of the run.
        /// </summary>
        public static int FIGURETABLE_1700
        {
            get { return table.FIGURETABLE_1700; }
        }
        public static int FIGURETABLE_1701
        {
            get { return table.FIGURETABLE_1701; }
        }
        public static int FIGURETABLE_1702
        {
            get { return table.FIGURETABLE_1702; }
        }
        public static int FIGURETABLE_1703
        {
            get { return table.FIGURETABLE_1703; }
        }
        public static int FIGURETABLE_1704
        {
            get { return table.FIGURETABLE_1704; }
        }
        public static int FIGURETABLE_1705
        {
            get { return table.FIGURETABLE_1705; }
        }
        public static int FIGURETABLE_1706
        {
            get { return table.FIGURETABLE_1706; }
        }
        public static int FIGURETABLE_1707
        {
            get { return table.FIGURETABLE_1707; }
        }
        public static int FIGURETABLE_1708
        {
            get { return table.FIGURETABLE_1708; }
        }
        public static int FIGURETABLE_1709
        {
            get { return table.FIGURETABLE_1709; }
        }
        public static int FIGURETABLE_1710
        {
            // A lambda such as () => eFigureTable.FIGURETABLE_1710 calls the getter again every
            // time it is invoked. It does not capture the value that was current when the lambda
            // was created, so later changes in `table` show through it.
            get { return table.FIGURETABLE_1710; }
        }
        public static int FIGURETABLE_1711
        {
            get { return table.FIGURETABLE_1711; }
        }
        public static int FIGURETABLE_1712
        {
            get { return table.FIGURETABLE_1712; }
        }
        public static int FIGURETABLE_1713
        {
            get { return table.FIGURETABLE_1713; }
        }
        public static int FIGURETABLE_1714
        {
            get { return table.FIGURETABLE_1714; }
        }
        public static int FIGURETABLE_1715
        {
            get { return table.FIGURETABLE_1715; }
        }
        public static int FIGURETABLE_1716
        {
            get { return table.FIGURETABLE_1716; }
        }
        public static int FIGURETABLE_1717
        {
            get { return table.FIGURETABLE_1717; }
        }
        public static int FIGURETABLE_1718
        {
            get { return table.FIGURETABLE_1718; }
        }
        public static int FIGURETABLE_1719
        {
            get { return table.FIGURETABLE_1719; }
        }
        /// <summary>
        /// Every getter is public, so any code that can see eFigureTable can read it. Removing or
        /// renaming an entry such as FIGURETABLE_1720 breaks every caller that names it at compile
        /// time, not at run time.
        /// </summary>
        public static int FIGURETABLE_1720
        {
            get { return table.FIGURETABLE_1720; }
        }
        public static int FIGURETABLE_1721
        {
            get { return table.FIGURETABLE_1721; }
        }
        public static int FIGURETABLE_1722
        {
            get { return table.FIGURETABLE_1722; }
        }
        public static int FIGURETABLE_1723
        {
            get { return table.FIGURETABLE_1723; }
        }
        public static int FIGURETABLE_1724
        {
            get { return table.FIGURETABLE_1724; }
        }
        public static int FIGURETABLE_1725
        {
            get { return table.FIGURETABLE_1725; }
        }
        public static int FIGURETABLE_1726
        {
            get { return table.FIGURETABLE_1726; }
        }
        public static int FIGURETABLE_1727
        {
            get { return table.FIGURETABLE_1727; }
        }
        public static int FIGURETABLE_1728
        {
            get { return table.FIGURETABLE_1728; }
        }
        public static int FIGURETABLE_1729
        {
            get { return table.FIGURETABLE_1729; }
        }
        /// <summary>
        /// Unity's serializer works on fields, not on static properties. These values therefore
        /// never appear in the Inspector and cannot be edited there; they come only from `table`.
        /// </summary>
        public static int FIGURETABLE_1730
        {
            get { return table.FIGURETABLE_1730; }
        }
        public static int FIGURETABLE_1731
        {
            get { return table.FIGURETABLE_1731; }
        }
        public static int FIGURETABLE_1732
        {
            get { return table.FIGURETABLE_1732; }
        }
        public static int FIGURETABLE_1733
        {
            get { return table.FIGURETABLE_1733; }
        }
        public static int FIGURETABLE_1734
        {
            get { return table.FIGURETABLE_1734; }
        }
        public static int FIGURETABLE_1735
        {
            get { return table.FIGURETABLE_1735; }
        }
        public static int FIGURETABLE_1736
        {
            get { return table.FIGURETABLE_1736; }
        }
        public static int FIGURETABLE_1737
        {
            get { return table.FIGURETABLE_1737; }
        }
        public static int FIGURETABLE_1738
        {
            get { return table.FIGURETABLE_1738; }
        }
        public static int FIGURETABLE_1739
        {
            get { return table.FIGURETABLE_1739; }
        }
        public static int FIGURETABLE_1740
        {
            get { return table.FIGURETABLE_1740; }
        }
        public static int FIGURETABLE_1741
        {
            get { return table.FIGURETABLE_1741; }
        }
        public static int FIGURETABLE_1742
        {
            get { return table.FIGURETABLE_1742; }
        }
        public static int FIGURETABLE_1743
        {
            get { return table.FIGURETABLE_1743; }
        }
        public static int FIGURETABLE_1744
        {
            get { return table.FIGURETABLE_1744; }
        }
        public static int FIGURETABLE_1745
        {
            get { return table.FIGURETABLE_1745; }
        }
        public static int FIGURETABLE_1746
        {
            get { return table.FIGURETABLE_1746; }
        }
        public static int FIGURETABLE_1747
        {
            get { return table.FIGURETABLE_1747; }
        }
        public static int FIGURETABLE_1748
        {
            get { return table.FIGURETABLE_1748; }
        }
        public static int FIGURETABLE_1749
        {
            get { return table.FIGURETABLE_1749; }
        }
        /// <summary>
        /// Reading order does not matter. For an unchanged `table`, FIGURETABLE_1750 gives the same
        /// result whether it is read before or after any other getter, because no getter here
        /// writes state. It is the 95th entry, since 1750 − 1656 = 94.
        /// </summary>
        public static int FIGURETABLE_1750
        {
            get { return table.FIGURETABLE_1750; }
        }
        public static int FIGURETABLE_1751
        {
            get { return table.FIGURETABLE_1751; }
        }
        public static int FIGURETABLE_1752
        {
            get { return table.FIGURETABLE_1752; }
        }
        public static int FIGURETABLE_1753
        {
            get { return table.FIGURETABLE_1753; }
        }
        public static int FIGURETABLE_1754
        {
            get { return table.FIGURETABLE_1754; }
        }
        public static int FIGURETABLE_1755
        {
            get { return table.FIGURETABLE_1755; }
        }
        public static int FIGURETABLE_1756
        {
            get { return table.FIGURETABLE_1756; }
        }
        public static int FIGURETABLE_1757
        {
            get { return table.FIGURETABLE_1757; }
        }
        public static int FIGURETABLE_1758
        {
            get { return table.FIGURETABLE_1758; }
        }
        public static int FIGURETABLE_1759
        {
            get { return table.FIGURETABLE_1759; }
        }
        public static int FIGURETABLE_1760
        {
            get { return table.FIGURETABLE_1760; }
        }
        public static int FIGURETABLE_1761
        {
            get { return table.FIGURETABLE_1761; }
        }
        public static int FIGURETABLE_1762
        {
            get { return table.FIGURETABLE_1762; }
        }
        public static int FIGURETABLE_1763
        {
            get { return table.FIGURETABLE_1763; }
        }
        public static int FIGURETABLE_1764
        {
            get { return table.FIGURETABLE_1764; }
        }
        /// <summary>
        /// Nothing in these lines requires the values of different getters to differ; only the
        /// names are unique. A caller that adds several of them as keys to a Dictionary with Add
        /// would get an ArgumentException if two values are equal.
        /// </summary>
        public static int FIGURETABLE_1765
        {
            get { return table.FIGURETABLE_1765; }
        }
        public static int FIGURETABLE_1766
        {
            get { return table.FIGURETABLE_1766; }
        }
        public static int FIGURETABLE_1767
        {
            get { return table.FIGURETABLE_1767; }
        }
        public static int FIGURETABLE_1768
        {
            get { return table.FIGURETABLE_1768; }
        }
        public static int FIGURETABLE_1769
        {
            get { return table.FIGURETABLE_1769; }
        }
        public static int FIGURETABLE_1770
        {
            get { return table.FIGURETABLE_1770; }
        }
        public static int FIGURETABLE_1771
        {
            get { return table.FIGURETABLE_1771; }
        }
        public static int FIGURETABLE_1772
        {
            get { return table.FIGURETABLE_1772; }
        }
        public static int FIGURETABLE_1773
        {
            get { return table.FIGURETABLE_1773; }
        }
        public static int FIGURETABLE_1774
        {
            get { return table.FIGURETABLE_1774; }
        }
        public static int FIGURETABLE_1775
        {
            get { return table.FIGURETABLE_1775; }
        }
        public static int FIGURETABLE_1776
        {
            get { return table.FIGURETABLE_1776; }
        }
        public static int FIGURETABLE_1777
        {
            get { return table.FIGURETABLE_1777; }
        }
        public static int FIGURETABLE_1778
        {
            get { return table.FIGURETABLE_1778; }
        }
        public static int FIGURETABLE_1779
        {
            get { return table.FIGURETABLE_1779; }
        }
        /// <summary>
        /// If `table` is itself a property rather than a field, its getter runs as part of every
        /// read here as well. Reading FIGURETABLE_1780 in a loop repeats both lookups on each pass.
        /// </summary>
        public static int FIGURETABLE_1780
        {
            get { return table.FIGURETABLE_1780; }
        }
        public static int FIGURETABLE_1781
        {
            get { return table.FIGURETABLE_1781; }
        }
        public static int FIGURETABLE_1782
        {
            get { return table.FIGURETABLE_1782; }
        }
        public static int FIGURETABLE_1783
        {
            get { return table.FIGURETABLE_1783; }
        }
        public static int FIGURETABLE_1784
        {
            get { return table.FIGURETABLE_1784; }
        }
        public static int FIGURETABLE_1785
        {
            get { return table.FIGURETABLE_1785; }
        }
        public static int FIGURETABLE_1786
        {
            get { return table.FIGURETABLE_1786; }
        }
        public static int FIGURETABLE_1787
        {
            get { return table.FIGURETABLE_1787; }
        }
        public static int FIGURETABLE_1788
        {
            get { return table.FIGURETABLE_1788; }
        }
        public static int FIGURETABLE_1789
        {
            get { return table.FIGURETABLE_1789; }
        }
        public static int FIGURETABLE_1790
        {
            get { return table.FIGURETABLE_1790; }
        }
        public static int FIGURETABLE_1791
        {
            get { return table.FIGURETABLE_1791; }
        }
        public static int FIGURETABLE_1792
        {
            get { return table.FIGURETABLE_1792; }
        }
        public static int FIGURETABLE_1793
        {
            get { return table.FIGURETABLE_1793; }
        }
        public static int FIGURETABLE_1794
        {
            get { return table.FIGURETABLE_1794; }
        }
        public static int FIGURETABLE_1795
        {
            get { return table.FIGURETABLE_1795; }
        }
        public static int FIGURETABLE_1796
        {
            get { return table.FIGURETABLE_1796; }
        }
        public static int FIGURETABLE_1797
        {
            get { return table.FIGURETABLE_1797; }
        }
        public static int FIGURETABLE_1798
        {
            get { return table.FIGURETABLE_1798; }
        }
        public static int FIGURETABLE_1799
        {
            get { return table.FIGURETABLE_1799; }
        }
        /// <summary>
        /// Callers normally reach these through the type name, as in eFigureTable.FIGURETABLE_1800.
        /// A caller with using static Table.eFigureTable; can write FIGURETABLE_1800 unqualified,
        /// as long as none of its own members has that name. This is the 145th entry, since 1800 −
        /// 1656 = 144.
        /// </summary>
        public static int FIGURETABLE_1800
        {
            get { return table.FIGURETABLE_1800; }
        }
        public static int FIGURETABLE_1801
        {
            get { return table.FIGURETABLE_1801; }
        }
        public static int FIGURETABLE_1802
        {
            get { return table.FIGURETABLE_1802; }
        }
        public static int FIGURETABLE_1803
        {
            get { return table.FIGURETABLE_1803; }
        }
        public static int FIGURETABLE_1804
        {
            get { return table.FIGURETABLE_1804; }
        }
        public static int FIGURETABLE_1805
        {
            get { return table.FIGURETABLE_1805; }
        }
        public static int FIGURETABLE_1806
        {
            get { return table.FIGURETABLE_1806; }
        }
        public static int FIGURETABLE_1807
        {
            get { return table.FIGURETABLE_1807; }
        }
        public static int FIGURETABLE_1808
        {
            get { return table.FIGURETABLE_1808; }
        }
        public static int FIGURETABLE_1809
        {
            get { return table.FIGURETABLE_1809; }
        }
        public static int FIGURETABLE_1810
        {
            get { return table.FIGURETABLE_1810; }
        }
        public static int FIGURETABLE_1811
        {
            get { return table.FIGURETABLE_1811; }
        }
        public static int FIGURETABLE_1812
        {
            get { return table.FIGURETABLE_1812; }
        }
        public static int FIGURETABLE_1813
        {
            get { return table.FIGURETABLE_1813; }
        }
        public static int FIGURETABLE_1814
        {
            get { return table.FIGURETABLE_1814; }
        }
        public static int FIGURETABLE_1815
        {
            get { return table.FIGURETABLE_1815; }
        }
        public static int FIGURETABLE_1816
        {
            get { return table.FIGURETABLE_1816; }
        }
        public static int FIGURETABLE_1817
        {
            get { return table.FIGURETABLE_1817; }
        }
        public static int FIGURETABLE_1818
        {
            get { return table.FIGURETABLE_1818; }
        }
        public static int FIGURETABLE_1819
        {
            get { return table.FIGURETABLE_1819; }
        }
        /// <summary>
        /// Reflection finds these as properties:
        /// typeof(eFigureTable).GetProperty("FIGURETABLE_1820", BindingFlags.Public |
        /// BindingFlags.Static) returns this one, while GetField with the same name and flags
        /// returns null.
        /// </summary>
        public static int FIGURETABLE_1820
        {
            get { return table.FIGURETABLE_1820; }
        }
        public static int FIGURETABLE_1821
        {
            get { return table.FIGURETABLE_1821; }
        }
        public static int FIGURETABLE_1822
        {
            get { return table.FIGURETABLE_1822; }
        }
        public static int FIGURETABLE_1823
        {
            get { return table.FIGURETABLE_1823; }
        }
        public static int FIGURETABLE_1824
        {
            get { return table.FIGURETABLE_1824; }
        }
        public static int FIGURETABLE_1825
        {
            get { return table.FIGURETABLE_1825; }
        }
        public static int FIGURETABLE_1826
        {
            get { return table.FIGURETABLE_1826; }
        }
        public static int FIGURETABLE_1827
        {
            get { return table.FIGURETABLE_1827; }
        }
        public static int FIGURETABLE_1828
        {
            get { return table.FIGURETABLE_1828; }
        }
        public static int FIGURETABLE_1829
        {
            get { return table.FIGURETABLE_1829; }
        }
        public static int FIGURETABLE_1830
        {
            get { return table.FIGURETABLE_1830; }
        }
        public static int FIGURETABLE_1831
        {
            get { return table.FIGURETABLE_1831; }
        }
        public static int FIGURETABLE_1832
        {
            get { return table.FIGURETABLE_1832; }
        }
        public static int FIGURETABLE_1833
        {
            get { return table.FIGURETABLE_1833; }
        }
        public static int FIGURETABLE_1834
        {
            get { return table.FIGURETABLE_1834; }
        }
        public static int FIGURETABLE_1835
        {
            get { return table.FIGURETABLE_1835; }
        }
        public static int FIGURETABLE_1836
        {
            get { return table.FIGURETABLE_1836; }
        }
        public static int FIGURETABLE_1837
        {
            get { return table.FIGURETABLE_1837; }
        }
        public static int FIGURETABLE_1838
        {
            get { return table.FIGURETABLE_1838; }
        }
        public static int FIGURETABLE_1839
        {
            get { return table.FIGURETABLE_1839; }
        }
        public static int FIGURETABLE_1840
        {
            get { return table.FIGURETABLE_1840; }
        }
        public static int FIGURETABLE_1841
        {
            get { return table.FIGURETABLE_1841; }
        }
        public static int FIGURETABLE_1842
        {
            get { return table.FIGURETABLE_1842; }
        }
        public static int FIGURETABLE_1843
        {
            get { return table.FIGURETABLE_1843; }
        }
        public static int FIGURETABLE_1844
        {
            get { return table.FIGURETABLE_1844; }
        }
        public static int FIGURETABLE_1845
        {
            get { return table.FIGURETABLE_1845; }
        }
        public static int FIGURETABLE_1846
        {
            get { return table.FIGURETABLE_1846; }
        }
        public static int FIGURETABLE_1847
        {
            get { return table.FIGURETABLE_1847; }
        }
        public static int FIGURETABLE_1848
        {
            get { return table.FIGURETABLE_1848; }
        }
        public static int FIGURETABLE_1849
        {
            get { return table.FIGURETABLE_1849; }
        }
        /// <summary>
        /// int is a value type, so the caller receives its own copy of the number read from
        /// table.FIGURETABLE_1850. Changing that copy leaves `table` untouched. This is the 195th
        /// entry, since 1850 − 1656 = 194.
        /// </summary>
        public static int FIGURETABLE_1850
        {
            get { return table.FIGURETABLE_1850; }
        }
        public static int FIGURETABLE_1851
        {
            get { return table.FIGURETABLE_1851; }
        }
        public static int FIGURETABLE_1852
        {
            get { return table.FIGURETABLE_1852; }
        }
        public static int FIGURETABLE_1853
        {
            get { return table.FIGURETABLE_1853; }
        }
        public static int FIGURETABLE_1854
        {
            get { return table.FIGURETABLE_1854; }
        }
        public static int FIGURETABLE_1855
        {
            get { return table.FIGURETABLE_1855; }
        }
        public static int FIGURETABLE_1856
        {
            get { return table.FIGURETABLE_1856; }
        }
        public static int FIGURETABLE_1857
        {
            get { return table.FIGURETABLE_1857; }
        }
        public static int FIGURETABLE_1858
        {
            get { return table.FIGURETABLE_1858; }
        }
        public static int FIGURETABLE_1859
        {
            get { return table.FIGURETABLE_1859; }
        }
        public static int FIGURETABLE_1860
        {
            get { return table.FIGURETABLE_1860; }
        }
        public static int FIGURETABLE_1861
        {
            get { return table.FIGURETABLE_1861; }
        }
        public static int FIGURETABLE_1862
        {
            get { return table.FIGURETABLE_1862; }
        }
        public static int FIGURETABLE_1863
        {
            get { return table.FIGURETABLE_1863; }
        }
        public static int FIGURETABLE_1864
        {
            get { return table.FIGURETABLE_1864; }
        }
        public static int FIGURETABLE_1865
        {
            get { return table.FIGURETABLE_1865; }
        }
        public static int FIGURETABLE_1866
        {
            get { return table.FIGURETABLE_1866; }
        }
        public static int FIGURETABLE_1867
        {
            get { return table.FIGURETABLE_1867; }
        }
        public static int FIGURETABLE_1868
        {
            get { return table.FIGURETABLE_1868; }
        }
        public static int FIGURETABLE_1869
        {
            get { return table.FIGURETABLE_1869; }
        }
        public static int FIGURETABLE_1870
        {
            get { return table.FIGURETABLE_1870; }
        }
        public static int FIGURETABLE_1871
        {
            get { return table.FIGURETABLE_1871; }
        }
        public static int FIGURETABLE_1872
        {
            get { return table.FIGURETABLE_1872; }
        }
        public static int FIGURETABLE_1873
        {
            get { return table.FIGURETABLE_1873; }
        }
        public static int FIGURETABLE_1874
        {
            get { return table.FIGURETABLE_1874; }
        }
        public static int FIGURETABLE_1875
        {
            get { return table.FIGURETABLE_1875; }
        }
        public static int FIGURETABLE_1876
        {
            get { return table.FIGURETABLE_1876; }
        }
        public static int FIGURETABLE_1877
        {
            get { return table.FIGURETABLE_1877; }
        }
        public static int FIGURETABLE_1878
        {
            get { return table.FIGURETABLE_1878; }
        }
        public static int FIGURETABLE_1879
        {
            get { return table.FIGURETABLE_1879; }
        }
        /// <summary>
        /// There is no try/catch around the read. Any exception raised while evaluating `table` or
        /// its FIGURETABLE_1880 member reaches the caller of this getter unchanged.
        /// </summary>
        public static int FIGURETABLE_1880
        {
            get { return table.FIGURETABLE_1880; }
        }
        public static int FIGURETABLE_1881
        {
            get { return table.FIGURETABLE_1881; }
        }
        public static int FIGURETABLE_1882
        {
            get { return table.FIGURETABLE_1882; }
        }
        public static int FIGURETABLE_1883
        {
            get { return table.FIGURETABLE_1883; }
        }
        public static int FIGURETABLE_1884
        {
            get { return table.FIGURETABLE_1884; }
        }
        public static int FIGURETABLE_1885
        {
            get { return table.FIGURETABLE_1885; }
        }
        public static int FIGURETABLE_1886
        {
            get { return table.FIGURETABLE_1886; }
        }
        public static int FIGURETABLE_1887
        {
            get { return table.FIGURETABLE_1887; }
        }
        public static int FIGURETABLE_1888
        {
            get { return table.FIGURETABLE_1888; }
        }
        public static int FIGURETABLE_1889
        {
            get { return table.FIGURETABLE_1889; }
        }
        public static int FIGURETABLE_1890
        {
            get { return table.FIGURETABLE_1890; }
        }
        public static int FIGURETABLE_1891
        {
            get { return table.FIGURETABLE_1891; }
        }
        public static int FIGURETABLE_1892
        {
            get { return table.FIGURETABLE_1892; }
        }
        public static int FIGURETABLE_1893
        {
            get { return table.FIGURETABLE_1893; }
        }
        public static int FIGURETABLE_1894
        {
            get { return table.FIGURETABLE_1894; }
        }
        public static int FIGURETABLE_1895
        {
            get { return table.FIGURETABLE_1895; }
        }
        public static int FIGURETABLE_1896
        {
            get { return table.FIGURETABLE_1896; }
        }
        public static int FIGURETABLE_1897
        {
            get { return table.FIGURETABLE_1897; }
        }
        public static int FIGURETABLE_1898
        {
            get { return table.FIGURETABLE_1898; }
        }
        public static int FIGURETABLE_1899
        {
            get { return table.FIGURETABLE_1899; }
        }
        /// <summary>
        /// Arithmetic on the result follows ordinary int rules. If table.FIGURETABLE_1900 holds
        /// int.MaxValue, eFigureTable.FIGURETABLE_1900 + 1 wraps to int.MinValue in an unchecked
        /// context instead of throwing. This is the 245th entry, since 1900 − 1656 = 244.
        /// </summary>
        public static int FIGURETABLE_1900
        {
            get { return table.FIGURETABLE_1900; }
        }
        public static int FIGURETABLE_1901
        {
            get { return table.FIGURETABLE_1901; }
        }
        public static int FIGURETABLE_1902
        {
            get { return table.FIGURETABLE_1902; }
        }
        public static int FIGURETABLE_1903
        {
            get { return table.FIGURETABLE_1903; }
        }
        public static int FIGURETABLE_1904
        {
            get { return table.FIGURETABLE_1904; }
        }
        public static int FIGURETABLE_1905
        {
            get { return table.FIGURETABLE_1905; }
        }
        public static int FIGURETABLE_1906
        {
            get { return table.FIGURETABLE_1906; }
        }
        public static int FIGURETABLE_1907
        {
            get { return table.FIGURETABLE_1907; }
        }
        public static int FIGURETABLE_1908
        {
            get { return table.FIGURETABLE_1908; }
        }
        public static int FIGURETABLE_1909
        {
            get { return table.FIGURETABLE_1909; }
        }
        public static int FIGURETABLE_1910
        {
            get { return table.FIGURETABLE_1910; }
        }
        public static int FIGURETABLE_1911
        {
            get { return table.FIGURETABLE_1911; }
        }
        public static int FIGURETABLE_1912
        {
            get { return table.FIGURETABLE_1912; }
        }
        public static int FIGURETABLE_1913
        {
            get { return table.FIGURETABLE_1913; }
        }
        public static int FIGURETABLE_1914
        {
            get { return table.FIGURETABLE_1914; }
        }
        public static int FIGURETABLE_1915
        {
            get { return table.FIGURETABLE_1915; }
        }
        public static int FIGURETABLE_1916
        {
            get { return table.FIGURETABLE_1916; }
        }
        public static int FIGURETABLE_1917
        {
            get { return table.FIGURETABLE_1917; }
        }
        public static int FIGURETABLE_1918
        {
            get { return table.FIGURETABLE_1918; }
        }
        public static int FIGURETABLE_1919
        {
            get { return table.FIGURETABLE_1919; }
        }
        /// <summary>
        /// The expression-bodied form public static int FIGURETABLE_1920 =&gt;
        /// table.FIGURETABLE_1920; declares the same get-only property. Either style can be used
        /// for new entries, as long as no setter is introduced.
        /// </summary>
        public static int FIGURETABLE_1920
        {
            get { return table.FIGURETABLE_1920; }
        }
        public static int FIGURETABLE_1921
        {
            get { return table.FIGURETABLE_1921; }
        }
        public static int FIGURETABLE_1922
        {
            get { return table.FIGURETABLE_1922; }
        }
        public static int FIGURETABLE_1923
        {
            get { return table.FIGURETABLE_1923; }
        }
        public static int FIGURETABLE_1924
        {
            get { return table.FIGURETABLE_1924; }
        }
        public static int FIGURETABLE_1925
        {
            get { return table.FIGURETABLE_1925; }
        }
        public static int FIGURETABLE_1926
        {
            get { return table.FIGURETABLE_1926; }
        }
        public static int FIGURETABLE_1927
        {
            get { return table.FIGURETABLE_1927; }
        }
        public static int FIGURETABLE_1928
        {
            get { return table.FIGURETABLE_1928; }
        }
        public static int FIGURETABLE_1929
        {
            get { return table.FIGURETABLE_1929; }
        }
        public static int FIGURETABLE_1930
        {
            get { return table.FIGURETABLE_1930; }
        }
        public static int FIGURETABLE_1931
        {
            get { return table.FIGURETABLE_1931; }
        }
        public static int FIGURETABLE_1932
        {
            get { return table.FIGURETABLE_1932; }
        }
        public static int FIGURETABLE_1933
        {
            get { return table.FIGURETABLE_1933; }
        }
        public static int FIGURETABLE_1934
        {
            get { return table.FIGURETABLE_1934; }
        }
        public static int FIGURETABLE_1935
        {
            get { return table.FIGURETABLE_1935; }
        }
        public static int FIGURETABLE_1936
        {
            get { return table.FIGURETABLE_1936; }
        }
        public static int FIGURETABLE_1937
        {
            get { return table.FIGURETABLE_1937; }
        }
        public static int FIGURETABLE_1938
        {
            get { return table.FIGURETABLE_1938; }
        }
        public static int FIGURETABLE_1939
        {
            get { return table.FIGURETABLE_1939; }
        }
        /// <summary>
        /// The getters do no range checking. Negative numbers, zero and int.MaxValue all pass
        /// through exactly as `table` holds them, so any limit on FIGURETABLE_1940 or its
        /// neighbours has to be enforced by the code that reads it.
        /// </summary>
        public static int FIGURETABLE_1940
        {
            get { return table.FIGURETABLE_1940; }
        }
        public static int FIGURETABLE_1941
        {
            get { return table.FIGURETABLE_1941; }
        }
        public static int FIGURETABLE_1942
        {
            get { return table.FIGURETABLE_1942; }
        }
        public static int FIGURETABLE_1943
        {
            get { return table.FIGURETABLE_1943; }
        }
        public static int FIGURETABLE_1944
        {
            get { return table.FIGURETABLE_1944; }
        }
        public static int FIGURETABLE_1945
        {
            get { return table.FIGURETABLE_1945; }
        }
        public static int FIGURETABLE_1946
        {
            get { return table.FIGURETABLE_1946; }
        }
        public static int FIGURETABLE_1947
        {
            get { return table.FIGURETABLE_1947; }
        }
        public static int FIGURETABLE_1948
        {
            get { return table.FIGURETABLE_1948; }
        }
        public static int FIGURETABLE_1949
        {
            get { return table.FIGURETABLE_1949; }
        }
        /// <summary>
        /// Last entry of the run, the 295th, since 1950 − 1656 + 1 = 295. An entry for 1951 would
        /// follow here with the same shape, reading table.FIGURETABLE_1951, and would compile only
        /// if `table` has a member of that name.
        /// </summary>
        public static int FIGURETABLE_1950
        {
            get { return table.FIGURETABLE_1950; }
        }
    }

}
