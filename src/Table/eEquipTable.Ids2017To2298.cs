/*
 * Exposes 282 read-only static int properties, EQUIPTABLE_2017 through EQUIPTABLE_2298, and each
 * one forwards to the member of table that has the same numeric suffix. The getters hold no state
 * of their own and read table on every call. Nothing here caches, converts or checks the value, so
 * each result is whatever table holds at that moment. The class is static and partial, so these
 * members join the other declarations of eEquipTable. Callers reach them as
 * eEquipTable.EQUIPTABLE_N without creating an object.
 */
using UnityEngine;
using static MasterConstTbResultProtocol;

namespace Table
{
  public static partial class eEquipTable
  {
	/// <summary>
	/// This begins a contiguous run in which the suffix rises by one per property, from 2017 to
	/// 2298 with no gap, giving 2298 − 2017 + 1 = 282 properties. The suffix in the property name
	/// must match the suffix of the table member it reads. If a pasted block changes one suffix and
	/// not the other, it still compiles, but that name quietly returns another entry's value.
	/// </summary>
	public static int EQUIPTABLE_2017
	{
		// Only a get accessor is declared, so callers can read the value, but any assignment to
		// eEquipTable.EQUIPTABLE_2017 fails to compile. A change to the value has to be made on
		// table itself.
		get{
			// The int is returned by value, so a caller that stores it keeps a snapshot of this
			// moment. Reading the property again later picks up any new value held in table.
			return table.EQUIPTABLE_2017;
		}
	}
	public static int EQUIPTABLE_2018
	{
		get{
			return table.EQUIPTABLE_2018;
		}
	}
	public static int EQUIPTABLE_2019
	{
		get{
			return table.EQUIPTABLE_2019;
		}
	}
	public static int EQUIPTABLE_2020
	{
		get{
			return table.EQUIPTABLE_2020;
		}
	}
	public static int EQUIPTABLE_2021
	{
		get{
			return table.EQUIPTABLE_2021;
		}
	}
	public static int EQUIPTABLE_2022
	{
		get{
			return table.EQUIPTABLE_2022;
		}
	}
	public static int EQUIPTABLE_2023
	{
		get{
			return table.EQUIPTABLE_2023;
		}
	}
	public static int EQUIPTABLE_2024
	{
		get{
			return table.EQUIPTABLE_2024;
		}
	}
	public static int EQUIPTABLE_2025
	{
		get{
			return table.EQUIPTABLE_2025;
		}
	}
	public static int EQUIPTABLE_2026
	{
		get{
			return table.EQUIPTABLE_2026;
		}
	}
	public static int EQUIPTABLE_2027
	{
		get{
			return table.EQUIPTABLE_2027;
		}
	}
	public static int EQUIPTABLE_2028
	{
		get{
			return table.EQUIPTABLE_2028;
		}
	}
	public static int EQUIPTABLE_2029
	{
		get{
			return table.EQUIPTABLE_2029;
		}
	}
	public static int EQUIPTABLE_2030
	{
		get{
			return table.EQUIPTABLE_2030;
		}
	}
	public static int EQUIPTABLE_2031
	{
		get{
			return table.EQUIPTABLE_2031;
		}
	}
	public static int EQUIPTABLE_2032
	{
		get{
			return table.EQUIPTABLE_2032;
		}
	}
	public static int EQUIPTABLE_2033
	{
		get{
			return table.EQUIPTABLE_2033;
		}
	}
	public static int EQUIPTABLE_2034
	{
		get{
			return table.EQUIPTABLE_2034;
		}
	}
	public static int EQUIPTABLE_2035
	{
		get{
			return table.EQUIPTABLE_2035;
		}
	}
	public static int EQUIPTABLE_2036
	{
		get{
			return table.EQUIPTABLE_2036;
		}
	}
	public static int EQUIPTABLE_2037
	{
		get{
			return table.EQUIPTABLE_2037;
		}
	}
	public static int EQUIPTABLE_2038
	{
		get{
			return table.EQUIPTABLE_2038;
		}
	}
	public static int EQUIPTABLE_2039
	{
		get{
			return table.EQUIPTABLE_2039;
		}
	}
	public static int EQUIPTABLE_2040
	{
		get{
			return table.EQUIPTABLE_2040;
		}
	}
	public static int EQUIPTABLE_2041
	{
		get{
			return table.EQUIPTABLE_2041;
		}
	}
	public static int EQUIPTABLE_2042
	{
		get{
			return table.EQUIPTABLE_2042;
		}
	}
	public static int EQUIPTABLE_2043
	{
		get{
			return table.EQUIPTABLE_2043;
		}
	}
	public static int EQUIPTABLE_2044
	{
		get{
			return table.EQUIPTABLE_2044;
		}
	}
	public static int EQUIPTABLE_2045
	{
		get{
			return table.EQUIPTABLE_2045;
		}
	}
	public static int EQUIPTABLE_2046
	{
		get{
			return table.EQUIPTABLE_2046;
		}
	}
	public static int EQUIPTABLE_2047
	{
		get{
			return table.EQUIPTABLE_2047;
		}
	}
	public static int EQUIPTABLE_2048
	{
		get{
			return table.EQUIPTABLE_2048;
		}
	}
	public static int EQUIPTABLE_2049
	{
		get{
			return table.EQUIPTABLE_2049;
		}
	}
	public static int EQUIPTABLE_2050
	{
		get{
			return table.EQUIPTABLE_2050;
		}
	}
	public static int EQUIPTABLE_2051
	{
		get{
			return table.EQUIPTABLE_2051;
		}
	}
	public static int EQUIPTABLE_2052
	{
		get{
			return table.EQUIPTABLE_2052;
		}
	}
	public static int EQUIPTABLE_2053
	{
		get{
			return table.EQUIPTABLE_2053;
		}
	}
	public static int EQUIPTABLE_2054
	{
		get{
			return table.EQUIPTABLE_2054;
		}
	}
	public static int EQUIPTABLE_2055
	{
		get{
			return table.EQUIPTABLE_2055;
		}
	}
	public static int EQUIPTABLE_2056
	{
		get{
			return table.EQUIPTABLE_2056;
		}
	}
	public static int EQUIPTABLE_2057
	{
		get{
			return table.EQUIPTABLE_2057;
		}
	}
	public static int EQUIPTABLE_2058
	{
		get{
			return table.EQUIPTABLE_2058;
		}
	}
	public static int EQUIPTABLE_2059
	{
		get{
			return table.EQUIPTABLE_2059;
		}
	}
	public static int EQUIPTABLE_2060
	{
		get{
			return table.EQUIPTABLE_2060;
		}
	}
	public static int EQUIPTABLE_2061
	{
		get{
			return table.EQUIPTABLE_2061;
		}
	}
	public static int EQUIPTABLE_2062
	{
		get{
			return table.EQUIPTABLE_2062;
		}
	}
	public static int EQUIPTABLE_2063
	{
		get{
			return table.EQUIPTABLE_2063;
		}
	}
	public static int EQUIPTABLE_2064
	{
		get{
			return table.EQUIPTABLE_2064;
		}
	}
	public static int EQUIPTABLE_2065
	{
		get{
			return table.EQUIPTABLE_2065;
		}
	}
	public static int EQUIPTABLE_2066
	{
		get{
			return table.EQUIPTABLE_2066;
		}
	}
	public static int EQUIPTABLE_2067
	{
		get{
			return table.EQUIPTABLE_2067;
		}
	}
	public static int EQUIPTABLE_2068
	{
		get{
			return table.EQUIPTABLE_2068;
		}
	}
	public static int EQUIPTABLE_2069
	{
		get{
			return table.EQUIPTABLE_2069;
		}
	}
	public static int EQUIPTABLE_2070
	{
		get{
			return table.EQUIPTABLE_2070;
		}
	}
	public static int EQUIPTABLE_2071
	{
		get{
			return table.EQUIPTABLE_2071;
		}
	}
	public static int EQUIPTABLE_2072
	{
		get{
			return table.EQUIPTABLE_2072;
		}
	}
	public static int EQUIPTABLE_2073
	{
		get{
			return table.EQUIPTABLE_2073;
		}
	}
	public static int EQUIPTABLE_2074
	{
		get{
			return table.EQUIPTABLE_2074;
		}
	}
	public static int EQUIPTABLE_2075
	{
		get{
			return table.EQUIPTABLE_2075;
		}
	}
	public static int EQUIPTABLE_2076
	{
		get{
			return table.EQUIPTABLE_2076;
		}
	}
	public static int EQUIPTABLE_2077
	{
		get{
			return table.EQUIPTABLE_2077;
		}
	}
	public static int EQUIPTABLE_2078
	{
		get{
			return table.EQUIPTABLE_2078;
		}
	}
	public static int EQUIPTABLE_2079
	{
		get{
			return table.EQUIPTABLE_2079;
		}
	}
	public static int EQUIPTABLE_2080
	{
		get{
			return table.EQUIPTABLE_2080;
		}
	}
	public static int EQUIPTABLE_2081
	{
		get{
			return table.EQUIPTABLE_2081;
		}
	}
	public static int EQUIPTABLE_2082
	{
		get{
			return table.EQUIPTABLE_2082;
		}
	}
	public static int EQUIPTABLE_2083
	{
		get{
			return table.EQUIPTABLE_2083;
		}
	}
	public static int EQUIPTABLE_2084
	{
		get{
			return table.EQUIPTABLE_2084;
		}
	}
	public static int EQUIPTABLE_2085
	{
		get{
			return table.EQUIPTABLE_2085;
		}
	}
	public static int EQUIPTABLE_2086
	{
		get{
			return table.EQUIPTABLE_2086;
		}
	}
	public static int EQUIPTABLE_2087
	{
		get{
			return table.EQUIPTABLE_2087;
		}
	}
	public static int EQUIPTABLE_2088
	{
		get{
			return table.EQUIPTABLE_2088;
		}
	}
	public static int EQUIPTABLE_2089
	{
		get{
			return table.EQUIPTABLE_2089;
		}
	}
	public static int EQUIPTABLE_2090
	{
		get{
			return table.EQUIPTABLE_2090;
		}
	}
	public static int EQUIPTABLE_2091
	{
		get{
			return table.EQUIPTABLE_2091;
		}
	}
	public static int EQUIPTABLE_2092
	{
		get{
			return table.EQUIPTABLE_2092;
		}
	}
	public static int EQUIPTABLE_2093
	{
		get{
			return table.EQUIPTABLE_2093;
		}
	}
	public static int EQUIPTABLE_2094
	{
		get{
			return table.EQUIPTABLE_2094;
		}
	}
	public static int EQUIPTABLE_2095
	{
		get{
			return table.EQUIPTABLE_2095;
		}
	}
	public static int EQUIPTABLE_2096
	{
		get{
			return table.EQUIPTABLE_2096;
		}
	}
	public static int EQUIPTABLE_2097
	{
		get{
			return table.EQUIPTABLE_2097;
		}
	}
	public static int EQUIPTABLE_2098
	{
		get{
			return table.EQUIPTABLE_2098;
		}
	}
	public static int EQUIPTABLE_2099
	{
		get{
			return table.EQUIPTABLE_2099;
		}
	}
	/// <summary>
	/// The same one-to-one pattern holds through the middle of the run. Here the offset from the
	/// first id is 2100 − 2017 = 83, which makes this the 84th property.
	/// </summary>
	public static int EQUIPTABLE_2100
	{
		get{
			return table.EQUIPTABLE_2100;
		}
	}
	public static int EQUIPTABLE_2101
	{
		get{
			return table.EQUIPTABLE_2101;
		}
	}
	public static int EQUIPTABLE_2102
	{
		get{
			return table.EQUIPTABLE_2102;
		}
	}
	public static int EQUIPTABLE_2103
	{
		get{
			return table.EQUIPTABLE_2103;
		}
	}
	public static int EQUIPTABLE_2104
	{
		get{
			return table.EQUIPTABLE_2104;
		}
	}
	public static int EQUIPTABLE_2105
	{
		get{
			return table.EQUIPTABLE_2105;
		}
	}
	public static int EQUIPTABLE_2106
	{
		get{
			return table.EQUIPTABLE_2106;
		}
	}
	public static int EQUIPTABLE_2107
	{
		get{
			return table.EQUIPTABLE_2107;
		}
	}
	public static int EQUIPTABLE_2108
	{
		get{
			return table.EQUIPTABLE_2108;
		}
	}
	public static int EQUIPTABLE_2109
	{
		get{
			return table.EQUIPTABLE_2109;
		}
	}
	public static int EQUIPTABLE_2110
	{
		get{
			return table.EQUIPTABLE_2110;
		}
	}
	public static int EQUIPTABLE_2111
	{
		get{
			return table.EQUIPTABLE_2111;
		}
	}
	public static int EQUIPTABLE_2112
	{
		get{
			return table.EQUIPTABLE_2112;
		}
	}
	public static int EQUIPTABLE_2113
	{
		get{
			return table.EQUIPTABLE_2113;
		}
	}
	public static int EQUIPTABLE_2114
	{
		get{
			return table.EQUIPTABLE_2114;
		}
	}
	public static int EQUIPTABLE_2115
	{
		get{
			return table.EQUIPTABLE_2115;
		}
	}
	public static int EQUIPTABLE_2116
	{
		get{
			return table.EQUIPTABLE_2116;
		}
	}
	public static int EQUIPTABLE_2117
	{
		get{
			return table.EQUIPTABLE_2117;
		}
	}
	public static int EQUIPTABLE_2118
	{
		get{
			return table.EQUIPTABLE_2118;
		}
	}
	public static int EQUIPTABLE_2119
	{
		get{
			return table.EQUIPTABLE_2119;
		}
	}
	public static int EQUIPTABLE_2120
	{
		get{
			return table.EQUIPTABLE_2120;
		}
	}
	public static int EQUIPTABLE_2121
	{
		get{
			return table.EQUIPTABLE_2121;
		}
	}
	public static int EQUIPTABLE_2122
	{
		get{
			return table.EQUIPTABLE_2122;
		}
	}
	public static int EQUIPTABLE_2123
	{
		get{
			return table.EQUIPTABLE_2123;
		}
	}
	public static int EQUIPTABLE_2124
	{
		get{
			return table.EQUIPTABLE_2124;
		}
	}
	public static int EQUIPTABLE_2125
	{
		get{
			return table.EQUIPTABLE_2125;
		}
	}
	public static int EQUIPTABLE_2126
	{
		get{
			return table.EQUIPTABLE_2126;
		}
	}
	public static int EQUIPTABLE_2127
	{
		get{
			return table.EQUIPTABLE_2127;
		}
	}
	public static int EQUIPTABLE_2128
	{
		get{
			return table.EQUIPTABLE_2128;
		}
	}
	public static int EQUIPTABLE_2129
	{
		get{
			return table.EQUIPTABLE_2129;
		}
	}
	public static int EQUIPTABLE_2130
	{
		get{
			return table.EQUIPTABLE_2130;
		}
	}
	public static int EQUIPTABLE_2131
	{
		get{
			return table.EQUIPTABLE_2131;
		}
	}
	public static int EQUIPTABLE_2132
	{
		get{
			return table.EQUIPTABLE_2132;
		}
	}
	public static int EQUIPTABLE_2133
	{
		get{
			return table.EQUIPTABLE_2133;
		}
	}
	public static int EQUIPTABLE_2134
	{
		get{
			return table.EQUIPTABLE_2134;
		}
	}
	public static int EQUIPTABLE_2135
	{
		get{
			return table.EQUIPTABLE_2135;
		}
	}
	public static int EQUIPTABLE_2136
	{
		get{
			return table.EQUIPTABLE_2136;
		}
	}
	public static int EQUIPTABLE_2137
	{
		get{
			return table.EQUIPTABLE_2137;
		}
	}
	public static int EQUIPTABLE_2138
	{
		get{
			return table.EQUIPTABLE_2138;
		}
	}
	public static int EQUIPTABLE_2139
	{
		get{
			return table.EQUIPTABLE_2139;
		}
	}
	public static int EQUIPTABLE_2140
	{
		get{
			return table.EQUIPTABLE_2140;
		}
	}
	public static int EQUIPTABLE_2141
	{
		get{
			return table.EQUIPTABLE_2141;
		}
	}
	public static int EQUIPTABLE_2142
	{
		get{
			return table.EQUIPTABLE_2142;
		}
	}
	public static int EQUIPTABLE_2143
	{
		get{
			return table.EQUIPTABLE_2143;
		}
	}
	public static int EQUIPTABLE_2144
	{
		get{
			return table.EQUIPTABLE_2144;
		}
	}
	public static int EQUIPTABLE_2145
	{
		get{
			return table.EQUIPTABLE_2145;
		}
	}
	public static int EQUIPTABLE_2146
	{
		get{
			return table.EQUIPTABLE_2146;
		}
	}
	public static int EQUIPTABLE_2147
	{
		get{
			return table.EQUIPTABLE_2147;
		}
	}
	public static int EQUIPTABLE_2148
	{
		get{
			return table.EQUIPTABLE_2148;
		}
	}
	public static int EQUIPTABLE_2149
	{
		get{
			return table.EQUIPTABLE_2149;
		}
	}
	public static int EQUIPTABLE_2150
	{
		get{
			return table.EQUIPTABLE_2150;
		}
	}
	public static int EQUIPTABLE_2151
	{
		get{
			return table.EQUIPTABLE_2151;
		}
	}
	public static int EQUIPTABLE_2152
	{
		get{
			return table.EQUIPTABLE_2152;
		}
	}
	public static int EQUIPTABLE_2153
	{
		get{
			return table.EQUIPTABLE_2153;
		}
	}
	public static int EQUIPTABLE_2154
	{
		get{
			return table.EQUIPTABLE_2154;
		}
	}
	public static int EQUIPTABLE_2155
	{
		get{
			return table.EQUIPTABLE_2155;
		}
	}
	public static int EQUIPTABLE_2156
	{
		get{
			return table.EQUIPTABLE_2156;
		}
	}
	public static int EQUIPTABLE_2157
	{
		get{
			return table.EQUIPTABLE_2157;
		}
	}
	public static int EQUIPTABLE_2158
	{
		get{
			return table.EQUIPTABLE_2158;
		}
	}
	public static int EQUIPTABLE_2159
	{
		get{
			return table.EQUIPTABLE_2159;
		}
	}
	public static int EQUIPTABLE_2160
	{
		get{
			return table.EQUIPTABLE_2160;
		}
	}
	public static int EQUIPTABLE_2161
	{
		get{
			return table.EQUIPTABLE_2161;
		}
	}
	public static int EQUIPTABLE_2162
	{
		get{
			return table.EQUIPTABLE_2162;
		}
	}
	public static int EQUIPTABLE_2163
	{
		get{
			return table.EQUIPTABLE_2163;
		}
	}
	public static int EQUIPTABLE_2164
	{
		get{
			return table.EQUIPTABLE_2164;
		}
	}
	public static int EQUIPTABLE_2165
	{
		get{
			return table.EQUIPTABLE_2165;
		}
	}
	public static int EQUIPTABLE_2166
	{
		get{
			return table.EQUIPTABLE_2166;
		}
	}
	public static int EQUIPTABLE_2167
	{
		get{
			return table.EQUIPTABLE_2167;
		}
	}
	public static int EQUIPTABLE_2168
	{
		get{
			return table.EQUIPTABLE_2168;
		}
	}
	public static int EQUIPTABLE_2169
	{
		get{
			return table.EQUIPTABLE_2169;
		}
	}
	public static int EQUIPTABLE_2170
	{
		get{
			return table.EQUIPTABLE_2170;
		}
	}
	public static int EQUIPTABLE_2171
	{
		get{
			return table.EQUIPTABLE_2171;
		}
	}
	public static int EQUIPTABLE_2172
	{
		get{
			return table.EQUIPTABLE_2172;
		}
	}
	public static int EQUIPTABLE_2173
	{
		get{
			return table.EQUIPTABLE_2173;
		}
	}
	public static int EQUIPTABLE_2174
	{
		get{
			return table.EQUIPTABLE_2174;
		}
	}
	public static int EQUIPTABLE_2175
	{
		get{
			return table.EQUIPTABLE_2175;
		}
	}
	public static int EQUIPTABLE_2176
	{
		get{
			return table.EQUIPTABLE_2176;
		}
	}
	public static int EQUIPTABLE_2177
	{
		get{
			return table.EQUIPTABLE_2177;
		}
	}
	public static int EQUIPTABLE_2178
	{
		get{
			return table.EQUIPTABLE_2178;
		}
	}
	public static int EQUIPTABLE_2179
	{
		get{
			return table.EQUIPTABLE_2179;
		}
	}
	public static int EQUIPTABLE_2180
	{
		get{
			return table.EQUIPTABLE_2180;
		}
	}
	public static int EQUIPTABLE_2181
	{
		get{
			return table.EQUIPTABLE_2181;
		}
	}
	public static int EQUIPTABLE_2182
	{
		get{
			return table.EQUIPTABLE_2182;
		}
	}
	public static int EQUIPTABLE_2183
	{
		get{
			return table.EQUIPTABLE_2183;
		}
	}
	public static int EQUIPTABLE_2184
	{
		get{
			return table.EQUIPTABLE_2184;
		}
	}
	public static int EQUIPTABLE_2185
	{
		get{
			return table.EQUIPTABLE_2185;
		}
	}
	public static int EQUIPTABLE_2186
	{
		get{
			return table.EQUIPTABLE_2186;
		}
	}
	public static int EQUIPTABLE_2187
	{
		get{
			return table.EQUIPTABLE_2187;
		}
	}
	public static int EQUIPTABLE_2188
	{
		get{
			return table.EQUIPTABLE_2188;
		}
	}
	public static int EQUIPTABLE_2189
	{
		get{
			return table.EQUIPTABLE_2189;
		}
	}
	public static int EQUIPTABLE_2190
	{
		get{
			return table.EQUIPTABLE_2190;
		}
	}
	public static int EQUIPTABLE_2191
	{
		get{
			return table.EQUIPTABLE_2191;
		}
	}
	public static int EQUIPTABLE_2192
	{
		get{
			return table.EQUIPTABLE_2192;
		}
	}
	public static int EQUIPTABLE_2193
	{
		get{
			return table.EQUIPTABLE_2193;
		}
	}
	public static int EQUIPTABLE_2194
	{
		get{
			return table.EQUIPTABLE_2194;
		}
	}
	public static int EQUIPTABLE_2195
	{
		get{
			return table.EQUIPTABLE_2195;
		}
	}
	public static int EQUIPTABLE_2196
	{
		get{
			return table.EQUIPTABLE_2196;
		}
	}
	public static int EQUIPTABLE_2197
	{
		get{
			return table.EQUIPTABLE_2197;
		}
	}
	public static int EQUIPTABLE_2198
	{
		get{
			return table.EQUIPTABLE_2198;
		}
	}
	public static int EQUIPTABLE_2199
	{
		get{
			return table.EQUIPTABLE_2199;
		}
	}
	/// <summary>
	/// The offset from the first id is 2200 − 2017 = 183, so this is the 184th property. Like the
	/// others, it reads table afresh on each access.
	/// </summary>
	public static int EQUIPTABLE_2200
	{
		get{
			return table.EQUIPTABLE_2200;
		}
	}
	public static int EQUIPTABLE_2201
	{
		get{
			return table.EQUIPTABLE_2201;
		}
	}
	public static int EQUIPTABLE_2202
	{
		get{
			return table.EQUIPTABLE_2202;
		}
	}
	public static int EQUIPTABLE_2203
	{
		get{
			return table.EQUIPTABLE_2203;
		}
	}
	public static int EQUIPTABLE_2204
	{
		get{
			return table.EQUIPTABLE_2204;
		}
	}
	public static int EQUIPTABLE_2205
	{
		get{
			return table.EQUIPTABLE_2205;
		}
	}
	public static int EQUIPTABLE_2206
	{
		get{
			return table.EQUIPTABLE_2206;
		}
	}
	public static int EQUIPTABLE_2207
	{
		get{
			return table.EQUIPTABLE_2207;
		}
	}
	public static int EQUIPTABLE_2208
	{
		get{
			return table.EQUIPTABLE_2208;
		}
	}
	public static int EQUIPTABLE_2209
	{
		get{
			return table.EQUIPTABLE_2209;
		}
	}
	public static int EQUIPTABLE_2210
	{
		get{
			return table.EQUIPTABLE_2210;
		}
	}
	public static int EQUIPTABLE_2211
	{
		get{
			return table.EQUIPTABLE_2211;
		}
	}
	public static int EQUIPTABLE_2212
	{
		get{
			return table.EQUIPTABLE_2212;
		}
	}
	public static int EQUIPTABLE_2213
	{
		get{
			return table.EQUIPTABLE_2213;
		}
	}
	public static int EQUIPTABLE_2214
	{
		get{
			return table.EQUIPTABLE_2214;
		}
	}
	public static int EQUIPTABLE_2215
	{
		get{
			return table.EQUIPTABLE_2215;
		}
	}
	public static int EQUIPTABLE_2216
	{
		get{
			return table.EQUIPTABLE_2216;
		}
	}
	public static int EQUIPTABLE_2217
	{
		get{
			return table.EQUIPTABLE_2217;
		}
	}
	public static int EQUIPTABLE_2218
	{
		get{
			return table.EQUIPTABLE_2218;
		}
	}
	public static int EQUIPTABLE_2219
	{
		get{
			return table.EQUIPTABLE_2219;
		}
	}
	public static int EQUIPTABLE_2220
	{
		get{
			return table.EQUIPTABLE_2220;
		}
	}
	public static int EQUIPTABLE_2221
	{
		get{
			return table.EQUIPTABLE_2221;
		}
	}
	public static int EQUIPTABLE_2222
	{
		get{
			return table.EQUIPTABLE_2222;
		}
	}
	public static int EQUIPTABLE_2223
	{
		get{
			return table.EQUIPTABLE_2223;
		}
	}
	public static int EQUIPTABLE_2224
	{
		get{
			return table.EQUIPTABLE_2224;
		}
	}
	public static int EQUIPTABLE_2225
	{
		get{
			return table.EQUIPTABLE_2225;
		}
	}
	public static int EQUIPTABLE_2226
	{
		get{
			return table.EQUIPTABLE_2226;
		}
	}
	public static int EQUIPTABLE_2227
	{
		get{
			return table.EQUIPTABLE_2227;
		}
	}
	public static int EQUIPTABLE_2228
	{
		get{
			return table.EQUIPTABLE_2228;
		}
	}
	public static int EQUIPTABLE_2229
	{
		get{
			return table.EQUIPTABLE_2229;
		}
	}
	public static int EQUIPTABLE_2230
	{
		get{
			return table.EQUIPTABLE_2230;
		}
	}
	public static int EQUIPTABLE_2231
	{
		get{
			return table.EQUIPTABLE_2231;
		}
	}
	public static int EQUIPTABLE_2232
	{
		get{
			return table.EQUIPTABLE_2232;
		}
	}
	public static int EQUIPTABLE_2233
	{
		get{
			return table.EQUIPTABLE_2233;
		}
	}
	public static int EQUIPTABLE_2234
	{
		get{
			return table.EQUIPTABLE_2234;
		}
	}
	public static int EQUIPTABLE_2235
	{
		get{
			return table.EQUIPTABLE_2235;
		}
	}
	public static int EQUIPTABLE_2236
	{
		get{
			return table.EQUIPTABLE_2236;
		}
	}
	public static int EQUIPTABLE_2237
	{
		get{
			return table.EQUIPTABLE_2237;
		}
	}
	public static int EQUIPTABLE_2238
	{
		get{
			return table.EQUIPTABLE_2238;
		}
	}
	public static int EQUIPTABLE_2239
	{
		get{
			return table.EQUIPTABLE_2239;
		}
	}
	public static int EQUIPTABLE_2240
	{
		get{
			return table.EQUIPTABLE_2240;
		}
	}
	public static int EQUIPTABLE_2241
	{
		get{
			return table.EQUIPTABLE_2241;
		}
	}
	public static int EQUIPTABLE_2242
	{
		get{
			return table.EQUIPTABLE_2242;
		}
	}
	public static int EQUIPTABLE_2243
	{
		get{
			return table.EQUIPTABLE_2243;
		}
	}
	public static int EQUIPTABLE_2244
	{
		get{
			return table.EQUIPTABLE_2244;
		}
	}
	public static int EQUIPTABLE_2245
	{
		get{
			return table.EQUIPTABLE_2245;
		}
	}
	public static int EQUIPTABLE_2246
	{
		get{
			return table.EQUIPTABLE_2246;
		}
	}
	public static int EQUIPTABLE_2247
	{
		get{
			return table.EQUIPTABLE_2247;
		}
	}
	public static int EQUIPTABLE_2248
	{
		get{
			return table.EQUIPTABLE_2248;
		}
	}
	public static int EQUIPTABLE_2249
	{
		get{
			return table.EQUIPTABLE_2249;
		}
	}
	public static int EQUIPTABLE_2250
	{
		get{
			return table.EQUIPTABLE_2250;
		}
	}
	public static int EQUIPTABLE_2251
	{
		get{
			return table.EQUIPTABLE_2251;
		}
	}
	public static int EQUIPTABLE_2252
	{
		get{
			return table.EQUIPTABLE_2252;
		}
	}
	public static int EQUIPTABLE_2253
	{
		get{
			return table.EQUIPTABLE_2253;
		}
	}
	public static int EQUIPTABLE_2254
	{
		get{
			return table.EQUIPTABLE_2254;
		}
	}
	public static int EQUIPTABLE_2255
	{
		get{
			return table.EQUIPTABLE_2255;
		}
	}
	public static int EQUIPTABLE_2256
	{
		get{
			return table.EQUIPTABLE_2256;
		}
	}
	public static int EQUIPTABLE_2257
	{
		get{
			return table.EQUIPTABLE_2257;
		}
	}
	public static int EQUIPTABLE_2258
	{
		get{
			return table.EQUIPTABLE_2258;
		}
	}
	public static int EQUIPTABLE_2259
	{
		get{
			return table.EQUIPTABLE_2259;
		}
	}
	public static int EQUIPTABLE_2260
	{
		get{
			return table.EQUIPTABLE_2260;
		}
	}
	public static int EQUIPTABLE_2261
	{
		get{
			return table.EQUIPTABLE_2261;
		}
	}
	public static int EQUIPTABLE_2262
	{
		get{
			return table.EQUIPTABLE_2262;
		}
	}
	public static int EQUIPTABLE_2263
	{
		get{
			return table.EQUIPTABLE_2263;
		}
	}
	public static int EQUIPTABLE_2264
	{
		get{
			return table.EQUIPTABLE_2264;
		}
	}
	public static int EQUIPTABLE_2265
	{
		get{
			return table.EQUIPTABLE_2265;
		}
	}
	public static int EQUIPTABLE_2266
	{
		get{
			return table.EQUIPTABLE_2266;
		}
	}
	public static int EQUIPTABLE_2267
	{
		get{
			return table.EQUIPTABLE_2267;
		}
	}
	public static int EQUIPTABLE_2268
	{
		get{
			return table.EQUIPTABLE_2268;
		}
	}
	public static int EQUIPTABLE_2269
	{
		get{
			return table.EQUIPTABLE_2269;
		}
	}
	public static int EQUIPTABLE_2270
	{
		get{
			return table.EQUIPTABLE_2270;
		}
	}
	public static int EQUIPTABLE_2271
	{
		get{
			return table.EQUIPTABLE_2271;
		}
	}
	public static int EQUIPTABLE_2272
	{
		get{
			return table.EQUIPTABLE_2272;
		}
	}
	public static int EQUIPTABLE_2273
	{
		get{
			return table.EQUIPTABLE_2273;
		}
	}
	public static int EQUIPTABLE_2274
	{
		get{
			return table.EQUIPTABLE_2274;
		}
	}
	public static int EQUIPTABLE_2275
	{
		get{
			return table.EQUIPTABLE_2275;
		}
	}
	public static int EQUIPTABLE_2276
	{
		get{
			return table.EQUIPTABLE_2276;
		}
	}
	public static int EQUIPTABLE_2277
	{
		get{
			return table.EQUIPTABLE_2277;
		}
	}
	public static int EQUIPTABLE_2278
	{
		get{
			return table.EQUIPTABLE_2278;
		}
	}
	public static int EQUIPTABLE_2279
	{
		get{
			return table.EQUIPTABLE_2279;
		}
	}
	public static int EQUIPTABLE_2280
	{
		get{
			return table.EQUIPTABLE_2280;
		}
	}
	public static int EQUIPTABLE_2281
	{
		get{
			return table.EQUIPTABLE_2281;
		}
	}
	public static int EQUIPTABLE_2282
	{
		get{
			return table.EQUIPTABLE_2282;
		}
	}
	public static int EQUIPTABLE_2283
	{
		get{
			return table.EQUIPTABLE_2283;
		}
	}
	public static int EQUIPTABLE_2284
	{
		get{
			return table.EQUIPTABLE_2284;
		}
	}
	public static int EQUIPTABLE_2285
	{
		get{
			return table.EQUIPTABLE_2285;
		}
	}
	public static int EQUIPTABLE_2286
	{
		get{
			return table.EQUIPTABLE_2286;
		}
	}
	public static int EQUIPTABLE_2287
	{
		get{
			return table.EQUIPTABLE_2287;
		}
	}
	public static int EQUIPTABLE_2288
	{
		get{
			return table.EQUIPTABLE_2288;
		}
	}
	public static int EQUIPTABLE_2289
	{
		get{
			return table.EQUIPTABLE_2289;
		}
	}
	public static int EQUIPTABLE_2290
	{
		get{
			return table.EQUIPTABLE_2290;
		}
	}
	public static int EQUIPTABLE_2291
	{
		get{
			return table.EQUIPTABLE_2291;
		}
	}
	public static int EQUIPTABLE_2292
	{
		get{
			return table.EQUIPTABLE_2292;
		}
	}
	public static int EQUIPTABLE_2293
	{
		get{
			return table.EQUIPTABLE_2293;
		}
	}
	public static int EQUIPTABLE_2294
	{
		get{
			return table.EQUIPTABLE_2294;
		}
	}
	public static int EQUIPTABLE_2295
	{
		get{
			return table.EQUIPTABLE_2295;
		}
	}
	public static int EQUIPTABLE_2296
	{
		get{
			return table.EQUIPTABLE_2296;
		}
	}
	public static int EQUIPTABLE_2297
	{
		get{
			return table.EQUIPTABLE_2297;
		}
	}
	/// <summary>
	/// This is the last property of the run: 2298 − 2017 = 281, so it is the 282nd. A new id added
	/// after it would follow the same shape, with both the property name and the table member it
	/// reads carrying the new suffix.
	/// </summary>
	public static int EQUIPTABLE_2298
	{
		get{
			return table.EQUIPTABLE_2298;
		}
	}




  }
}
