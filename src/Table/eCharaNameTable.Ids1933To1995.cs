namespace Table
{
public static partial class eCharaNameTable
{
  		/// <summary>
		/// 【CHARANAMETABLE_1933】
		/// </summary>
        public static int CHARANAMETABLE_1933																												{ get { return table.CHARANAMETABLE_1933; } }
        /// <summary>
		/// 【CHARANAMETABLE_1934】
		/// </summary>
        public static int CHARANAMETABLE_1934																												{ get { return table.CHARANAMETABLE_1934; } }
        /// <summary>
		/// 【CHARANAMETABLE_1935】
		/// </summary>
        public static int CHARANAMETABLE_1935																												{ get { return table.CHARANAMETABLE_1935; } }
        /// <summary>
		/// 【CHARANAMETABLE_1936】
		/// </summary>
        public static int CHARANAMETABLE_1936																												{ get { return table.CHARANAMETABLE_1936; } }
        /// <summary>
		/// 【CHARANAMETABLE_1937】
		/// </summary>
        public static int CHARANAMETABLE_1937																												{ get { return table.CHARANAMETABLE_1937; } }
        /// <summary>
		/// 【CHARANAMETABLE_1938】
		/// </summary>
        public static int CHARANAMETABLE_1938																												{ get { return table.CHARANAMETABLE_1938; } }
        /// <summary>
		/// 【CHARANAMETABLE_1939】
		/// </summary>
        public static int CHARANAMETABLE_1939																												{ get { return table.CHARANAMETABLE_1939; } }
        /// <summary>
		/// 【CHARANAMETABLE_1940】
		/// </summary>
        public static int CHARANAMETABLE_1940																												{ get { return table.CHARANAMETABLE_1940; } }
        /// <summary>
		/// 【CHARANAMETABLE_1941】
		/// </summary>
        public static int CHARANAMETABLE_1941																												{ get { return table.CHARANAMETABLE_1941; } }
        /// <summary>
		/// 【CHARANAMETABLE_1942】
		/// </summary>
        public static int CHARANAMETABLE_1942																												{ get { return table.CHARANAMETABLE_1942; } }
        /// <summary>
		/// 【CHARANAMETABLE_1943】
		/// </summary>
        public static int CHARANAMETABLE_1943																												{ get { return table.CHARANAMETABLE_1943; } }
        /// <summary>
		/// 【CHARANAMETABLE_1944】
		/// </summary>
        public static int CHARANAMETABLE_1944																												{ get { return table.CHARANAMETABLE_1944; } }
        /// <summary>
		/// 【CHARANAMETABLE_1945】
		/// </summary>
        public static int CHARANAMETABLE_1945																												{ get { return table.CHARANAMETABLE_1945; } }
        /// <summary>
		/// 【CHARANAMETABLE_1946】
		/// </summary>
        public static int CHARANAMETABLE_1946																												{ get { return table.CHARANAMETABLE_1946; } }
        /// <summary>
		/// 【CHARANAMETABLE_1947】
		/// </summary>
        public static int CHARANAMETABLE_1947																												{ get { return table.CHARANAMETABLE_1947; } }
        /// <summary>
		/// 【CHARANAMETABLE_1948】
		/// </summary>
        public static int CHARANAMETABLE_1948																												{ get { return table.CHARANAMETABLE_1948; } }
        /// <summary>
		/// 【CHARANAMETABLE_1949】
		/// </summary>
        public static int CHARANAMETABLE_1949																												{ get { return table.CHARANAMETABLE_1949; } }
        /// <summary>
		/// 【CHARANAMETABLE_1950】
		/// </summary>
        public static int CHARANAMETABLE_1950																												{ get { return table.CHARANAMETABLE_1950; } }
        /// <summary>
		/// 【CHARANAMETABLE_1951】
		/// </summary>
        public static int CHARANAMETABLE_1951																												{ get { return table.CHARANAMETABLE_1951; } }
        /// <summary>
		/// 【CHARANAMETABLE_1952】
		/// </summary>
        public static int CHARANAMETABLE_1952																												{ get { return table.CHARANAMETABLE_1952; } }
        /// <summary>
		/// 【CHARANAMETABLE_1953】
		/// </summary>
        public static int CHARANAMETABLE_1953																												{ get { return table.CHARANAMETABLE_1953; } }
        /// <summary>
		/// 【CHARANAMETABLE_1954】
		/// </summary>
        public static int CHARANAMETABLE_1954																												{ get { return table.CHARANAMETABLE_1954; } }
        /// <summary>
		/// 【CHARANAMETABLE_1955】
		/// </summary>
        public static int CHARANAMETABLE_1955																												{ get { return table.CHARANAMETABLE_1955; } }
        /// <summary>
		/// 【CHARANAMETABLE_1956】
		/// </summary>
        public static int CHARANAMETABLE_1956																												{ get { return table.CHARANAMETABLE_1956; } }
        /// <summary>
		/// 【CHARANAMETABLE_1957】
		/// </summary>
        public static int CHARANAMETABLE_1957																												{ get { return table.CHARANAMETABLE_1957; } }
        /// <summary>
		/// 【CHARANAMETABLE_1958】
		/// </summary>
        public static int CHARANAMETABLE_1958																												{ get { return table.CHARANAMETABLE_1958; } }
        /// <summary>
		/// 【CHARANAMETABLE_1959】
		/// </summary>
        public static int CHARANAMETABLE_1959																												{ get { return table.CHARANAMETABLE_1959; } }
        /// <summary>
		/// 【CHARANAMETABLE_1960】
		/// </summary>
        public static int CHARANAMETABLE_1960																												{ get { return table.CHARANAMETABLE_1960; } }
        /// <summary>
		/// 【CHARANAMETABLE_1961】
		/// </summary>
        public static int CHARANAMETABLE_1961																												{ get { return table.CHARANAMETABLE_1961; } }
        /// <summary>
		/// 【CHARANAMETABLE_1962】
		/// </summary>
        public static int CHARANAMETABLE_1962																												{ get { return table.CHARANAMETABLE_1962; } }
        /// <summary>
		/// 【CHARANAMETABLE_1963】
		/// </summary>
        public static int CHARANAMETABLE_1963																												{ get { return table.CHARANAMETABLE_1963; } }
        /// <summary>
		/// 【CHARANAMETABLE_1964】
		/// </summary>
        public static int CHARANAMETABLE_1964																												{ get { return table.CHARANAMETABLE_1964; } }
        /// <summary>
		/// 【CHARANAMETABLE_1965】
		/// </summary>
        public static int CHARANAMETABLE_1965																												{ get { return table.CHARANAMETABLE_1965; } }
        /// <summary>
		/// 【CHARANAMETABLE_1966】
		/// </summary>
        public static int CHARANAMETABLE_1966																												{ get { return table.CHARANAMETABLE_1966; } }
        /// <summary>
		/// 【CHARANAMETABLE_1967】
		/// </summary>
        public static int CHARANAMETABLE_1967																												{ get { return table.CHARANAMETABLE_1967; } }
        /// <summary>
		/// 【CHARANAMETABLE_1968】
		/// </summary>
        public static int CHARANAMETABLE_1968																												{ get { return table.CHARANAMETABLE_1968; } }
        /// <summary>
		/// 【CHARANAMETABLE_1969】
		/// </summary>
        public static int CHARANAMETABLE_1969																												{ get { return table.CHARANAMETABLE_1969; } }
        /// <summary>
		/// 【CHARANAMETABLE_1970】
		/// </summary>
        public static int CHARANAMETABLE_1970																												{ get { return table.CHARANAMETABLE_1970; } }
        /// <summary>
		/// 【CHARANAMETABLE_1971】
		/// </summary>
        public static int CHARANAMETABLE_1971																												{ get { return table.CHARANAMETABLE_1971; } }
        /// <summary>
		/// 【CHARANAMETABLE_1972】
		/// </summary>
        public static int CHARANAMETABLE_1972																												{ get { return table.CHARANAMETABLE_1972; } }
        /// <summary>
		/// 【CHARANAMETABLE_1973】
		/// </summary>
        public static int CHARANAMETABLE_1973																												{ get { return table.CHARANAMETABLE_1973; } }
        /// <summary>
		/// 【CHARANAMETABLE_1974】
		/// </summary>
        public static int CHARANAMETABLE_1974																												{ get { return table.CHARANAMETABLE_1974; } }
        /// <summary>
		/// 【CHARANAMETABLE_1975】
		/// </summary>
        public static int CHARANAMETABLE_1975																												{ get { return table.CHARANAMETABLE_1975; } }
        /// <summary>
		/// 【CHARANAMETABLE_1976】
		/// </summary>
        public static int CHARANAMETABLE_1976																												{ get { return table.CHARANAMETABLE_1976; } }
        /// <summary>
		/// 【CHARANAMETABLE_1977】
		/// </summary>
        public static int CHARANAMETABLE_1977																												{ get { return table.CHARANAMETABLE_1977; } }
        /// <summary>
		/// 【CHARANAMETABLE_1978】
		/// </summary>
        public static int CHARANAMETABLE_1978																												{ get { return table.CHARANAMETABLE_1978; } }
        /// <summary>
		/// 【CHARANAMETABLE_1979】
		/// </summary>
        public static int CHARANAMETABLE_1979																												{ get { return table.CHARANAMETABLE_1979; } }
        /// <summary>
		/// 【CHARANAMETABLE_1980】
		/// </summary>
        public static int CHARANAMETABLE_1980																												{ get { return table.CHARANAMETABLE_1980; } }
        /// <summary>
		/// 【CHARANAMETABLE_1981】
		/// </summary>
        public static int CHARANAMETABLE_1981																												{ get { return table.CHARANAMETABLE_1981; } }
        /// <summary>
		/// 【CHARANAMETABLE_1982】
		/// </summary>
        public static int CHARANAMETABLE_1982																												{ get { return table.CHARANAMETABLE_1982; } }
        /// <summary>
		/// 【CHARANAMETABLE_1983】
		/// </summary>
        public static int CHARANAMETABLE_1983																												{ get { return table.CHARANAMETABLE_1983; } }
        /// <summary>
		/// 【CHARANAMETABLE_1984】
		/// </summary>
        public static int CHARANAMETABLE_1984																												{ get { return table.CHARANAMETABLE_1984; } }
        /// <summary>
		/// 【CHARANAMETABLE_1985】
		/// </summary>
        public static int CHARANAMETABLE_1985																												{ get { return table.CHARANAMETABLE_1985; } }
        /// <summary>
		/// 【CHARANAMETABLE_1986】
		/// </summary>
        public static int CHARANAMETABLE_1986																												{ get { return table.CHARANAMETABLE_1986; } }
        /// <summary>
		/// 【CHARANAMETABLE_1987】
		/// </summary>
        public static int CHARANAMETABLE_1987																												{ get { return table.CHARANAMETABLE_1987; } }
        /// <summary>
		/// 【CHARANAMETABLE_1988】
		/// </summary>
        public static int CHARANAMETABLE_1988																												{ get { return table.CHARANAMETABLE_1988; } }
        /// <summary>
		/// 【CHARANAMETABLE_1989】
		/// </summary>
        public static int CHARANAMETABLE_1989																												{ get { return table.CHARANAMETABLE_1989; } }
        /// <summary>
		/// 【CHARANAMETABLE_1990】
		/// </summary>
        public static int CHARANAMETABLE_1990																												{ get { return table.CHARANAMETABLE_1990; } }
        /// <summary>
		/// 【CHARANAMETABLE_1991】
		/// </summary>
        public static int CHARANAMETABLE_1991																												{ get { return table.CHARANAMETABLE_1991; } }
        /// <summary>
		/// 【CHARANAMETABLE_1992】
		/// </summary>
        public static int CHARANAMETABLE_1992																												{ get { return table.CHARANAMETABLE_1992; } }
        /// <summary>
		/// 【CHARANAMETABLE_1993】
		/// </summary>
        public static int CHARANAMETABLE_1993																												{ get { return table.CHARANAMETABLE_1993; } }
        /// <summary>
		/// 【CHARANAMETABLE_1994】
		/// </summary>
        public static int CHARANAMETABLE_1994																												{ get { return table.CHARANAMETABLE_1994; } }
        /// <summary>
		/// 【CHARANAMETABLE_1995】
		/// </summary>
        public static int CHARANAMETABLE_1995																												{ get { return table.CHARANAMETABLE_1995; } }
        /// <summary>
		/// 【MAX】 定数テーブル件数
		/// </summary>
        public static int MAX																																{ get { return		table.MAX; } }
}
}
