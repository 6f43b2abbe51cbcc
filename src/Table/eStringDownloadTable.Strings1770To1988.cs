/*
 * Exposes integer values as static read-only properties of eStringDownloadTable, each forwarding
 * to the member of the same name on `table`. Nothing is stored or computed here: every get reads
 * `table` at the moment of the call, so a caller sees whatever `table` holds then. Each property
 * depends on `table` having a member with exactly the same name whose type converts to int, or the
 * class does not compile. The block covers the numbered entries 1770 through 1988, plus six
 * FIGURE_CATEGORY entries placed among them in pairs.
 */
using UnityEngine;

namespace Table
{
	public static partial class eStringDownloadTable
	{

		/// <summary>
		/// The digits in a name are part of the identifier only. This getter returns whatever
		/// `table.STRINGDOWNLOADTABLE_1770` holds, so its value need not be 1770. Renaming a
		/// property here means renaming the matching member on `table` too.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1770	{ get { return table.STRINGDOWNLOADTABLE_1770; } }
		/// <summary>
		/// FIGURE_CATEGORY entries sit in pairs between numbered ones. Their place in this list has
		/// no effect at run time, because member order in a C# class does not change what a getter
		/// returns. The STRINGDOWNLOADTABLE numbering resumes at 1771 right after this pair.
		/// </summary>
		public static int FIGURE_CATEGORY_71	{ get { return table.FIGURE_CATEGORY_71; } }
		public static int FIGURE_CATEGORY_72	{ get { return table.FIGURE_CATEGORY_72; } }
		/// <summary>
		/// Numbered entries continue one per line with no gaps up to 1922. Each one is get-only, so
		/// callers can read it but never assign through this class. Any change to a value has to be
		/// made on `table`.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1771	{ get { return table.STRINGDOWNLOADTABLE_1771; } }
		public static int STRINGDOWNLOADTABLE_1772	{ get { return table.STRINGDOWNLOADTABLE_1772; } }
		public static int STRINGDOWNLOADTABLE_1773	{ get { return table.STRINGDOWNLOADTABLE_1773; } }
		public static int STRINGDOWNLOADTABLE_1774	{ get { return table.STRINGDOWNLOADTABLE_1774; } }
		public static int STRINGDOWNLOADTABLE_1775	{ get { return table.STRINGDOWNLOADTABLE_1775; } }
		public static int STRINGDOWNLOADTABLE_1776	{ get { return table.STRINGDOWNLOADTABLE_1776; } }
		public static int STRINGDOWNLOADTABLE_1777	{ get { return table.STRINGDOWNLOADTABLE_1777; } }
		public static int STRINGDOWNLOADTABLE_1778	{ get { return table.STRINGDOWNLOADTABLE_1778; } }
		public static int STRINGDOWNLOADTABLE_1779	{ get { return table.STRINGDOWNLOADTABLE_1779; } }
		public static int STRINGDOWNLOADTABLE_1780	{ get { return table.STRINGDOWNLOADTABLE_1780; } }
		public static int STRINGDOWNLOADTABLE_1781	{ get { return table.STRINGDOWNLOADTABLE_1781; } }
		public static int STRINGDOWNLOADTABLE_1782	{ get { return table.STRINGDOWNLOADTABLE_1782; } }
		public static int STRINGDOWNLOADTABLE_1783	{ get { return table.STRINGDOWNLOADTABLE_1783; } }
		public static int STRINGDOWNLOADTABLE_1784	{ get { return table.STRINGDOWNLOADTABLE_1784; } }
		public static int STRINGDOWNLOADTABLE_1785	{ get { return table.STRINGDOWNLOADTABLE_1785; } }
		public static int STRINGDOWNLOADTABLE_1786	{ get { return table.STRINGDOWNLOADTABLE_1786; } }
		public static int STRINGDOWNLOADTABLE_1787	{ get { return table.STRINGDOWNLOADTABLE_1787; } }
		public static int STRINGDOWNLOADTABLE_1788	{ get { return table.STRINGDOWNLOADTABLE_1788; } }
		public static int STRINGDOWNLOADTABLE_1789	{ get { return table.STRINGDOWNLOADTABLE_1789; } }
		public static int STRINGDOWNLOADTABLE_1790	{ get { return table.STRINGDOWNLOADTABLE_1790; } }
		public static int STRINGDOWNLOADTABLE_1791	{ get { return table.STRINGDOWNLOADTABLE_1791; } }
		public static int STRINGDOWNLOADTABLE_1792	{ get { return table.STRINGDOWNLOADTABLE_1792; } }
		public static int STRINGDOWNLOADTABLE_1793	{ get { return table.STRINGDOWNLOADTABLE_1793; } }
		public static int STRINGDOWNLOADTABLE_1794	{ get { return table.STRINGDOWNLOADTABLE_1794; } }
		public static int STRINGDOWNLOADTABLE_1795	{ get { return table.STRINGDOWNLOADTABLE_1795; } }
		public static int STRINGDOWNLOADTABLE_1796	{ get { return table.STRINGDOWNLOADTABLE_1796; } }
		public static int STRINGDOWNLOADTABLE_1797	{ get { return table.STRINGDOWNLOADTABLE_1797; } }
		public static int STRINGDOWNLOADTABLE_1798	{ get { return table.STRINGDOWNLOADTABLE_1798; } }
		public static int STRINGDOWNLOADTABLE_1799	{ get { return table.STRINGDOWNLOADTABLE_1799; } }
		/// <summary>
		/// Every read goes through `table` again. A caller that copies one of these ints into its
		/// own variable keeps the old number if what `table` holds changes later, while reading the
		/// property again returns the current value.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1800	{ get { return table.STRINGDOWNLOADTABLE_1800; } }
		public static int STRINGDOWNLOADTABLE_1801	{ get { return table.STRINGDOWNLOADTABLE_1801; } }
		public static int STRINGDOWNLOADTABLE_1802	{ get { return table.STRINGDOWNLOADTABLE_1802; } }
		public static int STRINGDOWNLOADTABLE_1803	{ get { return table.STRINGDOWNLOADTABLE_1803; } }
		public static int STRINGDOWNLOADTABLE_1804	{ get { return table.STRINGDOWNLOADTABLE_1804; } }
		public static int STRINGDOWNLOADTABLE_1805	{ get { return table.STRINGDOWNLOADTABLE_1805; } }
		public static int STRINGDOWNLOADTABLE_1806	{ get { return table.STRINGDOWNLOADTABLE_1806; } }
		public static int STRINGDOWNLOADTABLE_1807	{ get { return table.STRINGDOWNLOADTABLE_1807; } }
		public static int STRINGDOWNLOADTABLE_1808	{ get { return table.STRINGDOWNLOADTABLE_1808; } }
		public static int STRINGDOWNLOADTABLE_1809	{ get { return table.STRINGDOWNLOADTABLE_1809; } }
		public static int STRINGDOWNLOADTABLE_1810	{ get { return table.STRINGDOWNLOADTABLE_1810; } }
		public static int STRINGDOWNLOADTABLE_1811	{ get { return table.STRINGDOWNLOADTABLE_1811; } }
		public static int STRINGDOWNLOADTABLE_1812	{ get { return table.STRINGDOWNLOADTABLE_1812; } }
		public static int STRINGDOWNLOADTABLE_1813	{ get { return table.STRINGDOWNLOADTABLE_1813; } }
		public static int STRINGDOWNLOADTABLE_1814	{ get { return table.STRINGDOWNLOADTABLE_1814; } }
		public static int STRINGDOWNLOADTABLE_1815	{ get { return table.STRINGDOWNLOADTABLE_1815; } }
		public static int STRINGDOWNLOADTABLE_1816	{ get { return table.STRINGDOWNLOADTABLE_1816; } }
		public static int STRINGDOWNLOADTABLE_1817	{ get { return table.STRINGDOWNLOADTABLE_1817; } }
		public static int STRINGDOWNLOADTABLE_1818	{ get { return table.STRINGDOWNLOADTABLE_1818; } }
		public static int STRINGDOWNLOADTABLE_1819	{ get { return table.STRINGDOWNLOADTABLE_1819; } }
		public static int STRINGDOWNLOADTABLE_1820	{ get { return table.STRINGDOWNLOADTABLE_1820; } }
		public static int STRINGDOWNLOADTABLE_1821	{ get { return table.STRINGDOWNLOADTABLE_1821; } }
		public static int STRINGDOWNLOADTABLE_1822	{ get { return table.STRINGDOWNLOADTABLE_1822; } }
		public static int STRINGDOWNLOADTABLE_1823	{ get { return table.STRINGDOWNLOADTABLE_1823; } }
		public static int STRINGDOWNLOADTABLE_1824	{ get { return table.STRINGDOWNLOADTABLE_1824; } }
		public static int STRINGDOWNLOADTABLE_1825	{ get { return table.STRINGDOWNLOADTABLE_1825; } }
		public static int STRINGDOWNLOADTABLE_1826	{ get { return table.STRINGDOWNLOADTABLE_1826; } }
		public static int STRINGDOWNLOADTABLE_1827	{ get { return table.STRINGDOWNLOADTABLE_1827; } }
		public static int STRINGDOWNLOADTABLE_1828	{ get { return table.STRINGDOWNLOADTABLE_1828; } }
		/// <summary>
		/// No bounds check, default or fallback sits between the caller and `table`. Whatever
		/// `table.X` yields, including any exception it throws, reaches the caller unchanged.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1829	{ get { return table.STRINGDOWNLOADTABLE_1829; } }
		public static int STRINGDOWNLOADTABLE_1830	{ get { return table.STRINGDOWNLOADTABLE_1830; } }
		public static int STRINGDOWNLOADTABLE_1831	{ get { return table.STRINGDOWNLOADTABLE_1831; } }
		public static int STRINGDOWNLOADTABLE_1832	{ get { return table.STRINGDOWNLOADTABLE_1832; } }
		public static int STRINGDOWNLOADTABLE_1833	{ get { return table.STRINGDOWNLOADTABLE_1833; } }
		public static int STRINGDOWNLOADTABLE_1834	{ get { return table.STRINGDOWNLOADTABLE_1834; } }
		public static int STRINGDOWNLOADTABLE_1835	{ get { return table.STRINGDOWNLOADTABLE_1835; } }
		public static int STRINGDOWNLOADTABLE_1836	{ get { return table.STRINGDOWNLOADTABLE_1836; } }
		public static int STRINGDOWNLOADTABLE_1837	{ get { return table.STRINGDOWNLOADTABLE_1837; } }
		public static int STRINGDOWNLOADTABLE_1838	{ get { return table.STRINGDOWNLOADTABLE_1838; } }
		public static int STRINGDOWNLOADTABLE_1839	{ get { return table.STRINGDOWNLOADTABLE_1839; } }
		public static int STRINGDOWNLOADTABLE_1840	{ get { return table.STRINGDOWNLOADTABLE_1840; } }
		public static int STRINGDOWNLOADTABLE_1841	{ get { return table.STRINGDOWNLOADTABLE_1841; } }
		public static int STRINGDOWNLOADTABLE_1842	{ get { return table.STRINGDOWNLOADTABLE_1842; } }
		public static int STRINGDOWNLOADTABLE_1843	{ get { return table.STRINGDOWNLOADTABLE_1843; } }
		public static int STRINGDOWNLOADTABLE_1844	{ get { return table.STRINGDOWNLOADTABLE_1844; } }
		public static int STRINGDOWNLOADTABLE_1845	{ get { return table.STRINGDOWNLOADTABLE_1845; } }
		public static int STRINGDOWNLOADTABLE_1846	{ get { return table.STRINGDOWNLOADTABLE_1846; } }
		public static int STRINGDOWNLOADTABLE_1847	{ get { return table.STRINGDOWNLOADTABLE_1847; } }
		public static int STRINGDOWNLOADTABLE_1848	{ get { return table.STRINGDOWNLOADTABLE_1848; } }
		public static int STRINGDOWNLOADTABLE_1849	{ get { return table.STRINGDOWNLOADTABLE_1849; } }
		public static int STRINGDOWNLOADTABLE_1850	{ get { return table.STRINGDOWNLOADTABLE_1850; } }
		public static int STRINGDOWNLOADTABLE_1851	{ get { return table.STRINGDOWNLOADTABLE_1851; } }
		public static int STRINGDOWNLOADTABLE_1852	{ get { return table.STRINGDOWNLOADTABLE_1852; } }
		public static int STRINGDOWNLOADTABLE_1853	{ get { return table.STRINGDOWNLOADTABLE_1853; } }
		public static int STRINGDOWNLOADTABLE_1854	{ get { return table.STRINGDOWNLOADTABLE_1854; } }
		public static int STRINGDOWNLOADTABLE_1855	{ get { return table.STRINGDOWNLOADTABLE_1855; } }
		public static int STRINGDOWNLOADTABLE_1856	{ get { return table.STRINGDOWNLOADTABLE_1856; } }
		public static int STRINGDOWNLOADTABLE_1857	{ get { return table.STRINGDOWNLOADTABLE_1857; } }
		public static int STRINGDOWNLOADTABLE_1858	{ get { return table.STRINGDOWNLOADTABLE_1858; } }
		public static int STRINGDOWNLOADTABLE_1859	{ get { return table.STRINGDOWNLOADTABLE_1859; } }
		public static int STRINGDOWNLOADTABLE_1860	{ get { return table.STRINGDOWNLOADTABLE_1860; } }
		public static int STRINGDOWNLOADTABLE_1861	{ get { return table.STRINGDOWNLOADTABLE_1861; } }
		public static int STRINGDOWNLOADTABLE_1862	{ get { return table.STRINGDOWNLOADTABLE_1862; } }
		public static int STRINGDOWNLOADTABLE_1863	{ get { return table.STRINGDOWNLOADTABLE_1863; } }
		public static int STRINGDOWNLOADTABLE_1864	{ get { return table.STRINGDOWNLOADTABLE_1864; } }
		public static int STRINGDOWNLOADTABLE_1865	{ get { return table.STRINGDOWNLOADTABLE_1865; } }
		public static int STRINGDOWNLOADTABLE_1866	{ get { return table.STRINGDOWNLOADTABLE_1866; } }
		public static int STRINGDOWNLOADTABLE_1867	{ get { return table.STRINGDOWNLOADTABLE_1867; } }
		public static int STRINGDOWNLOADTABLE_1868	{ get { return table.STRINGDOWNLOADTABLE_1868; } }
		public static int STRINGDOWNLOADTABLE_1869	{ get { return table.STRINGDOWNLOADTABLE_1869; } }
		public static int STRINGDOWNLOADTABLE_1870	{ get { return table.STRINGDOWNLOADTABLE_1870; } }
		public static int STRINGDOWNLOADTABLE_1871	{ get { return table.STRINGDOWNLOADTABLE_1871; } }
		public static int STRINGDOWNLOADTABLE_1872	{ get { return table.STRINGDOWNLOADTABLE_1872; } }
		public static int STRINGDOWNLOADTABLE_1873	{ get { return table.STRINGDOWNLOADTABLE_1873; } }
		public static int STRINGDOWNLOADTABLE_1874	{ get { return table.STRINGDOWNLOADTABLE_1874; } }
		public static int STRINGDOWNLOADTABLE_1875	{ get { return table.STRINGDOWNLOADTABLE_1875; } }
		public static int STRINGDOWNLOADTABLE_1876	{ get { return table.STRINGDOWNLOADTABLE_1876; } }
		public static int STRINGDOWNLOADTABLE_1877	{ get { return table.STRINGDOWNLOADTABLE_1877; } }
		public static int STRINGDOWNLOADTABLE_1878	{ get { return table.STRINGDOWNLOADTABLE_1878; } }
		public static int STRINGDOWNLOADTABLE_1879	{ get { return table.STRINGDOWNLOADTABLE_1879; } }
		public static int STRINGDOWNLOADTABLE_1880	{ get { return table.STRINGDOWNLOADTABLE_1880; } }
		public static int STRINGDOWNLOADTABLE_1881	{ get { return table.STRINGDOWNLOADTABLE_1881; } }
		public static int STRINGDOWNLOADTABLE_1882	{ get { return table.STRINGDOWNLOADTABLE_1882; } }
		public static int STRINGDOWNLOADTABLE_1883	{ get { return table.STRINGDOWNLOADTABLE_1883; } }
		public static int STRINGDOWNLOADTABLE_1884	{ get { return table.STRINGDOWNLOADTABLE_1884; } }
		public static int STRINGDOWNLOADTABLE_1885	{ get { return table.STRINGDOWNLOADTABLE_1885; } }
		public static int STRINGDOWNLOADTABLE_1886	{ get { return table.STRINGDOWNLOADTABLE_1886; } }
		public static int STRINGDOWNLOADTABLE_1887	{ get { return table.STRINGDOWNLOADTABLE_1887; } }
		public static int STRINGDOWNLOADTABLE_1888	{ get { return table.STRINGDOWNLOADTABLE_1888; } }
		/// <summary>
		/// eStringDownloadTable is a static class, so the program has one set of these properties,
		/// and all of them read through the same `table`. No instance has to be created or passed
		/// around to use them.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1889	{ get { return table.STRINGDOWNLOADTABLE_1889; } }
		public static int STRINGDOWNLOADTABLE_1890	{ get { return table.STRINGDOWNLOADTABLE_1890; } }
		public static int STRINGDOWNLOADTABLE_1891	{ get { return table.STRINGDOWNLOADTABLE_1891; } }
		public static int STRINGDOWNLOADTABLE_1892	{ get { return table.STRINGDOWNLOADTABLE_1892; } }
		public static int STRINGDOWNLOADTABLE_1893	{ get { return table.STRINGDOWNLOADTABLE_1893; } }
		public static int STRINGDOWNLOADTABLE_1894	{ get { return table.STRINGDOWNLOADTABLE_1894; } }
		public static int STRINGDOWNLOADTABLE_1895	{ get { return table.STRINGDOWNLOADTABLE_1895; } }
		public static int STRINGDOWNLOADTABLE_1896	{ get { return table.STRINGDOWNLOADTABLE_1896; } }
		public static int STRINGDOWNLOADTABLE_1897	{ get { return table.STRINGDOWNLOADTABLE_1897; } }
		public static int STRINGDOWNLOADTABLE_1898	{ get { return table.STRINGDOWNLOADTABLE_1898; } }
		public static int STRINGDOWNLOADTABLE_1899	{ get { return table.STRINGDOWNLOADTABLE_1899; } }
		public static int STRINGDOWNLOADTABLE_1900	{ get { return table.STRINGDOWNLOADTABLE_1900; } }
		public static int STRINGDOWNLOADTABLE_1901	{ get { return table.STRINGDOWNLOADTABLE_1901; } }
		public static int STRINGDOWNLOADTABLE_1902	{ get { return table.STRINGDOWNLOADTABLE_1902; } }
		public static int STRINGDOWNLOADTABLE_1903	{ get { return table.STRINGDOWNLOADTABLE_1903; } }
		public static int STRINGDOWNLOADTABLE_1904	{ get { return table.STRINGDOWNLOADTABLE_1904; } }
		public static int STRINGDOWNLOADTABLE_1905	{ get { return table.STRINGDOWNLOADTABLE_1905; } }
		public static int STRINGDOWNLOADTABLE_1906	{ get { return table.STRINGDOWNLOADTABLE_1906; } }
		public static int STRINGDOWNLOADTABLE_1907	{ get { return table.STRINGDOWNLOADTABLE_1907; } }
		public static int STRINGDOWNLOADTABLE_1908	{ get { return table.STRINGDOWNLOADTABLE_1908; } }
		public static int STRINGDOWNLOADTABLE_1909	{ get { return table.STRINGDOWNLOADTABLE_1909; } }
		public static int STRINGDOWNLOADTABLE_1910	{ get { return table.STRINGDOWNLOADTABLE_1910; } }
		public static int STRINGDOWNLOADTABLE_1911	{ get { return table.STRINGDOWNLOADTABLE_1911; } }
		public static int STRINGDOWNLOADTABLE_1912	{ get { return table.STRINGDOWNLOADTABLE_1912; } }
		public static int STRINGDOWNLOADTABLE_1913	{ get { return table.STRINGDOWNLOADTABLE_1913; } }
		public static int STRINGDOWNLOADTABLE_1914	{ get { return table.STRINGDOWNLOADTABLE_1914; } }
		public static int STRINGDOWNLOADTABLE_1915	{ get { return table.STRINGDOWNLOADTABLE_1915; } }
		public static int STRINGDOWNLOADTABLE_1916	{ get { return table.STRINGDOWNLOADTABLE_1916; } }
		public static int STRINGDOWNLOADTABLE_1917	{ get { return table.STRINGDOWNLOADTABLE_1917; } }
		public static int STRINGDOWNLOADTABLE_1918	{ get { return table.STRINGDOWNLOADTABLE_1918; } }
		public static int STRINGDOWNLOADTABLE_1919	{ get { return table.STRINGDOWNLOADTABLE_1919; } }
		public static int STRINGDOWNLOADTABLE_1920	{ get { return table.STRINGDOWNLOADTABLE_1920; } }
		public static int STRINGDOWNLOADTABLE_1921	{ get { return table.STRINGDOWNLOADTABLE_1921; } }
		public static int STRINGDOWNLOADTABLE_1922	{ get { return table.STRINGDOWNLOADTABLE_1922; } }
		/// <summary>
		/// The second FIGURE_CATEGORY pair, 73 and 74, follows entry 1922. The category numbers
		/// continue on from 71 and 72 above, and the string numbering picks up at 1923 right after
		/// the pair.
		/// </summary>
		public static int FIGURE_CATEGORY_73	{ get { return table.FIGURE_CATEGORY_73; } }
		public static int FIGURE_CATEGORY_74	{ get { return table.FIGURE_CATEGORY_74; } }
		/// <summary>
		/// The numbered run resumes here with no gaps and goes up to 1982, following the same
		/// one-to-one forwarding as the entries above.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1923	{ get { return table.STRINGDOWNLOADTABLE_1923; } }
		public static int STRINGDOWNLOADTABLE_1924	{ get { return table.STRINGDOWNLOADTABLE_1924; } }
		public static int STRINGDOWNLOADTABLE_1925	{ get { return table.STRINGDOWNLOADTABLE_1925; } }
		public static int STRINGDOWNLOADTABLE_1926	{ get { return table.STRINGDOWNLOADTABLE_1926; } }
		public static int STRINGDOWNLOADTABLE_1927	{ get { return table.STRINGDOWNLOADTABLE_1927; } }
		public static int STRINGDOWNLOADTABLE_1928	{ get { return table.STRINGDOWNLOADTABLE_1928; } }
		public static int STRINGDOWNLOADTABLE_1929	{ get { return table.STRINGDOWNLOADTABLE_1929; } }
		public static int STRINGDOWNLOADTABLE_1930	{ get { return table.STRINGDOWNLOADTABLE_1930; } }
		public static int STRINGDOWNLOADTABLE_1931	{ get { return table.STRINGDOWNLOADTABLE_1931; } }
		public static int STRINGDOWNLOADTABLE_1932	{ get { return table.STRINGDOWNLOADTABLE_1932; } }
		public static int STRINGDOWNLOADTABLE_1933	{ get { return table.STRINGDOWNLOADTABLE_1933; } }
		public static int STRINGDOWNLOADTABLE_1934	{ get { return table.STRINGDOWNLOADTABLE_1934; } }
		public static int STRINGDOWNLOADTABLE_1935	{ get { return table.STRINGDOWNLOADTABLE_1935; } }
		public static int STRINGDOWNLOADTABLE_1936	{ get { return table.STRINGDOWNLOADTABLE_1936; } }
		public static int STRINGDOWNLOADTABLE_1937	{ get { return table.STRINGDOWNLOADTABLE_1937; } }
		public static int STRINGDOWNLOADTABLE_1938	{ get { return table.STRINGDOWNLOADTABLE_1938; } }
		public static int STRINGDOWNLOADTABLE_1939	{ get { return table.STRINGDOWNLOADTABLE_1939; } }
		public static int STRINGDOWNLOADTABLE_1940	{ get { return table.STRINGDOWNLOADTABLE_1940; } }
		public static int STRINGDOWNLOADTABLE_1941	{ get { return table.STRINGDOWNLOADTABLE_1941; } }
		public static int STRINGDOWNLOADTABLE_1942	{ get { return table.STRINGDOWNLOADTABLE_1942; } }
		public static int STRINGDOWNLOADTABLE_1943	{ get { return table.STRINGDOWNLOADTABLE_1943; } }
		public static int STRINGDOWNLOADTABLE_1944	{ get { return table.STRINGDOWNLOADTABLE_1944; } }
		public static int STRINGDOWNLOADTABLE_1945	{ get { return table.STRINGDOWNLOADTABLE_1945; } }
		public static int STRINGDOWNLOADTABLE_1946	{ get { return table.STRINGDOWNLOADTABLE_1946; } }
		public static int STRINGDOWNLOADTABLE_1947	{ get { return table.STRINGDOWNLOADTABLE_1947; } }
		public static int STRINGDOWNLOADTABLE_1948	{ get { return table.STRINGDOWNLOADTABLE_1948; } }
		public static int STRINGDOWNLOADTABLE_1949	{ get { return table.STRINGDOWNLOADTABLE_1949; } }
		public static int STRINGDOWNLOADTABLE_1950	{ get { return table.STRINGDOWNLOADTABLE_1950; } }
		public static int STRINGDOWNLOADTABLE_1951	{ get { return table.STRINGDOWNLOADTABLE_1951; } }
		public static int STRINGDOWNLOADTABLE_1952	{ get { return table.STRINGDOWNLOADTABLE_1952; } }
		public static int STRINGDOWNLOADTABLE_1953	{ get { return table.STRINGDOWNLOADTABLE_1953; } }
		public static int STRINGDOWNLOADTABLE_1954	{ get { return table.STRINGDOWNLOADTABLE_1954; } }
		public static int STRINGDOWNLOADTABLE_1955	{ get { return table.STRINGDOWNLOADTABLE_1955; } }
		public static int STRINGDOWNLOADTABLE_1956	{ get { return table.STRINGDOWNLOADTABLE_1956; } }
		public static int STRINGDOWNLOADTABLE_1957	{ get { return table.STRINGDOWNLOADTABLE_1957; } }
		public static int STRINGDOWNLOADTABLE_1958	{ get { return table.STRINGDOWNLOADTABLE_1958; } }
		public static int STRINGDOWNLOADTABLE_1959	{ get { return table.STRINGDOWNLOADTABLE_1959; } }
		public static int STRINGDOWNLOADTABLE_1960	{ get { return table.STRINGDOWNLOADTABLE_1960; } }
		public static int STRINGDOWNLOADTABLE_1961	{ get { return table.STRINGDOWNLOADTABLE_1961; } }
		public static int STRINGDOWNLOADTABLE_1962	{ get { return table.STRINGDOWNLOADTABLE_1962; } }
		public static int STRINGDOWNLOADTABLE_1963	{ get { return table.STRINGDOWNLOADTABLE_1963; } }
		public static int STRINGDOWNLOADTABLE_1964	{ get { return table.STRINGDOWNLOADTABLE_1964; } }
		public static int STRINGDOWNLOADTABLE_1965	{ get { return table.STRINGDOWNLOADTABLE_1965; } }
		public static int STRINGDOWNLOADTABLE_1966	{ get { return table.STRINGDOWNLOADTABLE_1966; } }
		public static int STRINGDOWNLOADTABLE_1967	{ get { return table.STRINGDOWNLOADTABLE_1967; } }
		public static int STRINGDOWNLOADTABLE_1968	{ get { return table.STRINGDOWNLOADTABLE_1968; } }
		public static int STRINGDOWNLOADTABLE_1969	{ get { return table.STRINGDOWNLOADTABLE_1969; } }
		public static int STRINGDOWNLOADTABLE_1970	{ get { return table.STRINGDOWNLOADTABLE_1970; } }
		public static int STRINGDOWNLOADTABLE_1971	{ get { return table.STRINGDOWNLOADTABLE_1971; } }
		public static int STRINGDOWNLOADTABLE_1972	{ get { return table.STRINGDOWNLOADTABLE_1972; } }
		public static int STRINGDOWNLOADTABLE_1973	{ get { return table.STRINGDOWNLOADTABLE_1973; } }
		public static int STRINGDOWNLOADTABLE_1974	{ get { return table.STRINGDOWNLOADTABLE_1974; } }
		public static int STRINGDOWNLOADTABLE_1975	{ get { return table.STRINGDOWNLOADTABLE_1975; } }
		public static int STRINGDOWNLOADTABLE_1976	{ get { return table.STRINGDOWNLOADTABLE_1976; } }
		public static int STRINGDOWNLOADTABLE_1977	{ get { return table.STRINGDOWNLOADTABLE_1977; } }
		public static int STRINGDOWNLOADTABLE_1978	{ get { return table.STRINGDOWNLOADTABLE_1978; } }
		public static int STRINGDOWNLOADTABLE_1979	{ get { return table.STRINGDOWNLOADTABLE_1979; } }
		public static int STRINGDOWNLOADTABLE_1980	{ get { return table.STRINGDOWNLOADTABLE_1980; } }
		public static int STRINGDOWNLOADTABLE_1981	{ get { return table.STRINGDOWNLOADTABLE_1981; } }
		public static int STRINGDOWNLOADTABLE_1982	{ get { return table.STRINGDOWNLOADTABLE_1982; } }
		/// <summary>
		/// The third pair, 75 and 76, comes after 1982. Across this block the six category entries
		/// run from 71 to 76 with no gap.
		/// </summary>
		public static int FIGURE_CATEGORY_75	{ get { return table.FIGURE_CATEGORY_75; } }
		public static int FIGURE_CATEGORY_76	{ get { return table.FIGURE_CATEGORY_76; } }
		public static int STRINGDOWNLOADTABLE_1983	{ get { return table.STRINGDOWNLOADTABLE_1983; } }
		public static int STRINGDOWNLOADTABLE_1984	{ get { return table.STRINGDOWNLOADTABLE_1984; } }
		public static int STRINGDOWNLOADTABLE_1985	{ get { return table.STRINGDOWNLOADTABLE_1985; } }
		public static int STRINGDOWNLOADTABLE_1986	{ get { return table.STRINGDOWNLOADTABLE_1986; } }
		public static int STRINGDOWNLOADTABLE_1987	{ get { return table.STRINGDOWNLOADTABLE_1987; } }
		/// <summary>
		/// 1988 is the last entry in this block. Adding 1989 or later here also needs a member with
		/// the same name on `table`, or the forwarding getter will not compile.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1988	{ get { return table.STRINGDOWNLOADTABLE_1988; } }
	}
}
