/*
 * Exposes 225 read-only static int properties, each of which forwards to the member of the same
 * name on table and returns that int unchanged. The names run from STRINGDOWNLOADTABLE_1989 to
 * STRINGDOWNLOADTABLE_2209. Four FIGURE_CATEGORY_77 to FIGURE_CATEGORY_80 entries sit between 2024
 * and 2025. No getter stores, checks or transforms anything, so each read depends only on what
 * table holds at that moment. Callers reach the values through the type name, for example
 * eStringDownloadTable.STRINGDOWNLOADTABLE_2000.
 */
using UnityEngine;
using static MasterConstTbResultProtocol;

namespace Table
{
    public static partial class eStringDownloadTable
    {
        /// <summary>
        /// Forwards to table.STRINGDOWNLOADTABLE_1989 and keeps no copy of its own, so each read
        /// evaluates table and its member afresh. For example, if that member holds 1500 and later
        /// holds 1600, a read before the change returns 1500 and a read after it returns 1600.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_1989 {
        // Only a get accessor is declared, so the property is read-only. An assignment such as
        // eStringDownloadTable.STRINGDOWNLOADTABLE_1989 = 5 is a compile error, and any change to
        // the value has to be made on the table member it reads.
        get
        {
            // The member name on table must match the property name exactly, and its type must be
            // int or implicitly convertible to int, such as short or byte, or this line stops
            // compiling. Any exception raised while evaluating table or its member reaches the
            // caller unchanged, because the getter has no handling of its own.
            return table.STRINGDOWNLOADTABLE_1989;
            }
        }
        /// <summary>
        /// Same pattern as its neighbours: there is no guard, no default and no range check. Zero,
        /// negative numbers and int.MaxValue all come back exactly as table supplies them.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_1990 {
        get
        {
            return table.STRINGDOWNLOADTABLE_1990;
            }
        }
        /// <summary>
        /// These are properties rather than constants, so they cannot appear where C# demands a
        /// compile-time constant. A case label such as case
        /// eStringDownloadTable.STRINGDOWNLOADTABLE_1991:, an attribute argument or a default
        /// parameter value will not compile. Compare the value read at runtime with an if or a when
        /// clause instead.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_1991 {
        get
        {
            return table.STRINGDOWNLOADTABLE_1991;
            }
        }
        public static int STRINGDOWNLOADTABLE_1992 {
        get
        {
            return table.STRINGDOWNLOADTABLE_1992;
            }
        }
        public static int STRINGDOWNLOADTABLE_1993 {
        get
        {
            return table.STRINGDOWNLOADTABLE_1993;
            }
        }
        /// <summary>
        /// A caller that stores the result, as in int id =
        /// eStringDownloadTable.STRINGDOWNLOADTABLE_1994, keeps the value from that moment. If
        /// table changes afterwards, id still holds the earlier int, while a fresh read of the
        /// property returns the new one.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_1994 {
        get
        {
            return table.STRINGDOWNLOADTABLE_1994;
            }
        }
        public static int STRINGDOWNLOADTABLE_1995 {
        get
        {
            return table.STRINGDOWNLOADTABLE_1995;
            }
        }
        public static int STRINGDOWNLOADTABLE_1996 {
        get
        {
            return table.STRINGDOWNLOADTABLE_1996;
            }
        }
        public static int STRINGDOWNLOADTABLE_1997 {
        get
        {
            return table.STRINGDOWNLOADTABLE_1997;
            }
        }
        public static int STRINGDOWNLOADTABLE_1998 {
        get
        {
            return table.STRINGDOWNLOADTABLE_1998;
            }
        }
        public static int STRINGDOWNLOADTABLE_1999 {
        get
        {
            return table.STRINGDOWNLOADTABLE_1999;
            }
        }
        /// <summary>
        /// The numeric suffix is only part of the identifier, and code cannot build a property
        /// reference from a number. Code that starts from an int such as 2000 needs either an
        /// explicit mapping or reflection, as in
        /// typeof(eStringDownloadTable).GetProperty("STRINGDOWNLOADTABLE_" + 2000,
        /// BindingFlags.Public | BindingFlags.Static). GetProperty returns null when no property
        /// has that name, so check its result before calling GetValue(null).
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2000 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2000;
            }
        }
        public static int STRINGDOWNLOADTABLE_2001 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2001;
            }
        }
        public static int STRINGDOWNLOADTABLE_2002 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2002;
            }
        }
        public static int STRINGDOWNLOADTABLE_2003 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2003;
            }
        }
        public static int STRINGDOWNLOADTABLE_2004 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2004;
            }
        }
        public static int STRINGDOWNLOADTABLE_2005 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2005;
            }
        }
        /// <summary>
        /// Static members belong to the type, and a static getter cannot reach instance state. At
        /// any given moment every caller in the program therefore reads the same int here, and
        /// there is no per-object copy that could diverge.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2006 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2006;
            }
        }
        public static int STRINGDOWNLOADTABLE_2007 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2007;
            }
        }
        public static int STRINGDOWNLOADTABLE_2008 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2008;
            }
        }
        public static int STRINGDOWNLOADTABLE_2009 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2009;
            }
        }
        public static int STRINGDOWNLOADTABLE_2010 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2010;
            }
        }
        public static int STRINGDOWNLOADTABLE_2011 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2011;
            }
        }
        public static int STRINGDOWNLOADTABLE_2012 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2012;
            }
        }
        public static int STRINGDOWNLOADTABLE_2013 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2013;
            }
        }
        public static int STRINGDOWNLOADTABLE_2014 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2014;
            }
        }
        /// <summary>
        /// Removing or renaming any of these properties turns each use of the old name into a
        /// compile error, so every dependent call site shows up at build time. Code that reaches
        /// the properties by name through reflection is the exception: it fails only when it runs.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2015 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2015;
            }
        }
        public static int STRINGDOWNLOADTABLE_2016 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2016;
            }
        }
        public static int STRINGDOWNLOADTABLE_2017 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2017;
            }
        }
        public static int STRINGDOWNLOADTABLE_2018 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2018;
            }
        }
        public static int STRINGDOWNLOADTABLE_2019 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2019;
            }
        }
        public static int STRINGDOWNLOADTABLE_2020 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2020;
            }
        }
        public static int STRINGDOWNLOADTABLE_2021 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2021;
            }
        }
        public static int STRINGDOWNLOADTABLE_2022 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2022;
            }
        }
        public static int STRINGDOWNLOADTABLE_2023 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2023;
            }
        }
        public static int STRINGDOWNLOADTABLE_2024 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2024;
            }
        }
        /// <summary>
        /// FIGURE_CATEGORY_77 to FIGURE_CATEGORY_80 break the STRINGDOWNLOADTABLE numbering between
        /// 2024 and 2025, but they follow the same forwarding rule and read the identically named
        /// member of table. Declaration order inside a class has no effect on how properties are
        /// found, so moving these four elsewhere in the class changes nothing for callers.
        /// </summary>
        public static int FIGURE_CATEGORY_77 {
        get
        {
            return table.FIGURE_CATEGORY_77;
            }
        }
        /// <summary>
        /// Returns table.FIGURE_CATEGORY_78 untouched, and the different prefix gives it no
        /// different behaviour. Code that looks for properties by the STRINGDOWNLOADTABLE_ name
        /// prefix will not find this one or the other three FIGURE_CATEGORY entries.
        /// </summary>
        public static int FIGURE_CATEGORY_78 {
        get
        {
            return table.FIGURE_CATEGORY_78;
            }
        }
        public static int FIGURE_CATEGORY_79 {
        get
        {
            return table.FIGURE_CATEGORY_79;
            }
        }
        public static int FIGURE_CATEGORY_80 {
        get
        {
            return table.FIGURE_CATEGORY_80;
            }
        }
        /// <summary>
        /// Numbering resumes at 2025 right after the four FIGURE_CATEGORY entries. That leaves 36
        /// STRINGDOWNLOADTABLE properties before them (1989 to 2024) and 185 after them (2025 to
        /// 2209). A reflection loop over suffixes 1989 to 2209 therefore finds 221 properties and
        /// skips the four FIGURE_CATEGORY ones.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2025 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2025;
            }
        }
        public static int STRINGDOWNLOADTABLE_2026 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2026;
            }
        }
        public static int STRINGDOWNLOADTABLE_2027 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2027;
            }
        }
        public static int STRINGDOWNLOADTABLE_2028 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2028;
            }
        }
        public static int STRINGDOWNLOADTABLE_2029 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2029;
            }
        }
        public static int STRINGDOWNLOADTABLE_2030 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2030;
            }
        }
        public static int STRINGDOWNLOADTABLE_2031 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2031;
            }
        }
        public static int STRINGDOWNLOADTABLE_2032 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2032;
            }
        }
        /// <summary>
        /// To add an entry, copy this shape: a public static int property with only a get accessor
        /// that returns the member of the same name on table. The new name must also exist on table
        /// with an int-compatible type, and must not already be used anywhere in
        /// eStringDownloadTable.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2033 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2033;
            }
        }
        public static int STRINGDOWNLOADTABLE_2034 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2034;
            }
        }
        public static int STRINGDOWNLOADTABLE_2035 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2035;
            }
        }
        public static int STRINGDOWNLOADTABLE_2036 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2036;
            }
        }
        public static int STRINGDOWNLOADTABLE_2037 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2037;
            }
        }
        public static int STRINGDOWNLOADTABLE_2038 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2038;
            }
        }
        public static int STRINGDOWNLOADTABLE_2039 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2039;
            }
        }
        public static int STRINGDOWNLOADTABLE_2040 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2040;
            }
        }
        public static int STRINGDOWNLOADTABLE_2041 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2041;
            }
        }
        public static int STRINGDOWNLOADTABLE_2042 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2042;
            }
        }
        public static int STRINGDOWNLOADTABLE_2043 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2043;
            }
        }
        public static int STRINGDOWNLOADTABLE_2044 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2044;
            }
        }
        public static int STRINGDOWNLOADTABLE_2045 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2045;
            }
        }
        public static int STRINGDOWNLOADTABLE_2046 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2046;
            }
        }
        public static int STRINGDOWNLOADTABLE_2047 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2047;
            }
        }
        public static int STRINGDOWNLOADTABLE_2048 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2048;
            }
        }
        public static int STRINGDOWNLOADTABLE_2049 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2049;
            }
        }
        /// <summary>
        /// Each mention of this property in an expression evaluates table again. If a call between
        /// two reads of STRINGDOWNLOADTABLE_2050 can alter table, the two reads may disagree. Read
        /// it once into a local when both uses must see the same value.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2050 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2050;
            }
        }
        public static int STRINGDOWNLOADTABLE_2051 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2051;
            }
        }
        public static int STRINGDOWNLOADTABLE_2052 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2052;
            }
        }
        public static int STRINGDOWNLOADTABLE_2053 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2053;
            }
        }
        public static int STRINGDOWNLOADTABLE_2054 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2054;
            }
        }
        public static int STRINGDOWNLOADTABLE_2055 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2055;
            }
        }
        public static int STRINGDOWNLOADTABLE_2056 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2056;
            }
        }
        public static int STRINGDOWNLOADTABLE_2057 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2057;
            }
        }
        public static int STRINGDOWNLOADTABLE_2058 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2058;
            }
        }
        public static int STRINGDOWNLOADTABLE_2059 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2059;
            }
        }
        public static int STRINGDOWNLOADTABLE_2060 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2060;
            }
        }
        public static int STRINGDOWNLOADTABLE_2061 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2061;
            }
        }
        public static int STRINGDOWNLOADTABLE_2062 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2062;
            }
        }
        public static int STRINGDOWNLOADTABLE_2063 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2063;
            }
        }
        public static int STRINGDOWNLOADTABLE_2064 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2064;
            }
        }
        public static int STRINGDOWNLOADTABLE_2065 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2065;
            }
        }
        public static int STRINGDOWNLOADTABLE_2066 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2066;
            }
        }
        /// <summary>
        /// Nothing in this getter writes any state or records the access. Any effect of a read can
        /// come only from evaluating table and its member.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2067 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2067;
            }
        }
        public static int STRINGDOWNLOADTABLE_2068 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2068;
            }
        }
        public static int STRINGDOWNLOADTABLE_2069 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2069;
            }
        }
        public static int STRINGDOWNLOADTABLE_2070 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2070;
            }
        }
        public static int STRINGDOWNLOADTABLE_2071 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2071;
            }
        }
        public static int STRINGDOWNLOADTABLE_2072 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2072;
            }
        }
        public static int STRINGDOWNLOADTABLE_2073 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2073;
            }
        }
        public static int STRINGDOWNLOADTABLE_2074 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2074;
            }
        }
        public static int STRINGDOWNLOADTABLE_2075 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2075;
            }
        }
        public static int STRINGDOWNLOADTABLE_2076 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2076;
            }
        }
        public static int STRINGDOWNLOADTABLE_2077 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2077;
            }
        }
        public static int STRINGDOWNLOADTABLE_2078 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2078;
            }
        }
        public static int STRINGDOWNLOADTABLE_2079 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2079;
            }
        }
        public static int STRINGDOWNLOADTABLE_2080 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2080;
            }
        }
        public static int STRINGDOWNLOADTABLE_2081 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2081;
            }
        }
        public static int STRINGDOWNLOADTABLE_2082 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2082;
            }
        }
        public static int STRINGDOWNLOADTABLE_2083 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2083;
            }
        }
        /// <summary>
        /// The getter does no arithmetic, but callers often do, and int overflow follows the normal
        /// rules there. For example, if this returns int.MaxValue, adding 1 at the call site wraps
        /// to int.MinValue in an unchecked context and throws OverflowException in a checked one.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2084 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2084;
            }
        }
        public static int STRINGDOWNLOADTABLE_2085 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2085;
            }
        }
        public static int STRINGDOWNLOADTABLE_2086 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2086;
            }
        }
        public static int STRINGDOWNLOADTABLE_2087 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2087;
            }
        }
        public static int STRINGDOWNLOADTABLE_2088 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2088;
            }
        }
        public static int STRINGDOWNLOADTABLE_2089 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2089;
            }
        }
        public static int STRINGDOWNLOADTABLE_2090 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2090;
            }
        }
        public static int STRINGDOWNLOADTABLE_2091 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2091;
            }
        }
        public static int STRINGDOWNLOADTABLE_2092 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2092;
            }
        }
        public static int STRINGDOWNLOADTABLE_2093 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2093;
            }
        }
        public static int STRINGDOWNLOADTABLE_2094 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2094;
            }
        }
        public static int STRINGDOWNLOADTABLE_2095 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2095;
            }
        }
        public static int STRINGDOWNLOADTABLE_2096 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2096;
            }
        }
        public static int STRINGDOWNLOADTABLE_2097 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2097;
            }
        }
        public static int STRINGDOWNLOADTABLE_2098 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2098;
            }
        }
        public static int STRINGDOWNLOADTABLE_2099 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2099;
            }
        }
        public static int STRINGDOWNLOADTABLE_2100 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2100;
            }
        }
        /// <summary>
        /// A static getter cannot use this, so table must be reachable without an object. That is
        /// why the same expression works from any caller and never requires an instance of anything
        /// to be created first.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2101 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2101;
            }
        }
        public static int STRINGDOWNLOADTABLE_2102 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2102;
            }
        }
        public static int STRINGDOWNLOADTABLE_2103 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2103;
            }
        }
        public static int STRINGDOWNLOADTABLE_2104 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2104;
            }
        }
        public static int STRINGDOWNLOADTABLE_2105 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2105;
            }
        }
        public static int STRINGDOWNLOADTABLE_2106 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2106;
            }
        }
        public static int STRINGDOWNLOADTABLE_2107 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2107;
            }
        }
        public static int STRINGDOWNLOADTABLE_2108 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2108;
            }
        }
        public static int STRINGDOWNLOADTABLE_2109 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2109;
            }
        }
        public static int STRINGDOWNLOADTABLE_2110 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2110;
            }
        }
        public static int STRINGDOWNLOADTABLE_2111 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2111;
            }
        }
        public static int STRINGDOWNLOADTABLE_2112 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2112;
            }
        }
        public static int STRINGDOWNLOADTABLE_2113 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2113;
            }
        }
        public static int STRINGDOWNLOADTABLE_2114 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2114;
            }
        }
        public static int STRINGDOWNLOADTABLE_2115 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2115;
            }
        }
        public static int STRINGDOWNLOADTABLE_2116 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2116;
            }
        }
        public static int STRINGDOWNLOADTABLE_2117 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2117;
            }
        }
        /// <summary>
        /// All these properties are public and static, so
        /// typeof(eStringDownloadTable).GetProperties(BindingFlags.Public | BindingFlags.Static)
        /// lists them. That listing includes the four FIGURE_CATEGORY entries alongside the
        /// numbered ones.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2118 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2118;
            }
        }
        public static int STRINGDOWNLOADTABLE_2119 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2119;
            }
        }
        public static int STRINGDOWNLOADTABLE_2120 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2120;
            }
        }
        public static int STRINGDOWNLOADTABLE_2121 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2121;
            }
        }
        public static int STRINGDOWNLOADTABLE_2122 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2122;
            }
        }
        public static int STRINGDOWNLOADTABLE_2123 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2123;
            }
        }
        public static int STRINGDOWNLOADTABLE_2124 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2124;
            }
        }
        public static int STRINGDOWNLOADTABLE_2125 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2125;
            }
        }
        public static int STRINGDOWNLOADTABLE_2126 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2126;
            }
        }
        public static int STRINGDOWNLOADTABLE_2127 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2127;
            }
        }
        public static int STRINGDOWNLOADTABLE_2128 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2128;
            }
        }
        public static int STRINGDOWNLOADTABLE_2129 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2129;
            }
        }
        public static int STRINGDOWNLOADTABLE_2130 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2130;
            }
        }
        public static int STRINGDOWNLOADTABLE_2131 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2131;
            }
        }
        public static int STRINGDOWNLOADTABLE_2132 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2132;
            }
        }
        public static int STRINGDOWNLOADTABLE_2133 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2133;
            }
        }
        public static int STRINGDOWNLOADTABLE_2134 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2134;
            }
        }
        /// <summary>
        /// nameof(eStringDownloadTable.STRINGDOWNLOADTABLE_2135) yields the string
        /// STRINGDOWNLOADTABLE_2135 at compile time. It ties string keys to these names, so the
        /// compiler catches a rename.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2135 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2135;
            }
        }
        public static int STRINGDOWNLOADTABLE_2136 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2136;
            }
        }
        public static int STRINGDOWNLOADTABLE_2137 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2137;
            }
        }
        public static int STRINGDOWNLOADTABLE_2138 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2138;
            }
        }
        public static int STRINGDOWNLOADTABLE_2139 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2139;
            }
        }
        public static int STRINGDOWNLOADTABLE_2140 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2140;
            }
        }
        public static int STRINGDOWNLOADTABLE_2141 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2141;
            }
        }
        public static int STRINGDOWNLOADTABLE_2142 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2142;
            }
        }
        public static int STRINGDOWNLOADTABLE_2143 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2143;
            }
        }
        public static int STRINGDOWNLOADTABLE_2144 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2144;
            }
        }
        public static int STRINGDOWNLOADTABLE_2145 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2145;
            }
        }
        public static int STRINGDOWNLOADTABLE_2146 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2146;
            }
        }
        public static int STRINGDOWNLOADTABLE_2147 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2147;
            }
        }
        public static int STRINGDOWNLOADTABLE_2148 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2148;
            }
        }
        public static int STRINGDOWNLOADTABLE_2149 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2149;
            }
        }
        public static int STRINGDOWNLOADTABLE_2150 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2150;
            }
        }
        public static int STRINGDOWNLOADTABLE_2151 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2151;
            }
        }
        /// <summary>
        /// Each getter is a single return of a member access, so stepping into
        /// STRINGDOWNLOADTABLE_2152 in a debugger lands directly on the table read. An unexpected
        /// value has to be traced to where table gets it, because this layer adds nothing.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2152 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2152;
            }
        }
        public static int STRINGDOWNLOADTABLE_2153 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2153;
            }
        }
        public static int STRINGDOWNLOADTABLE_2154 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2154;
            }
        }
        public static int STRINGDOWNLOADTABLE_2155 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2155;
            }
        }
        public static int STRINGDOWNLOADTABLE_2156 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2156;
            }
        }
        public static int STRINGDOWNLOADTABLE_2157 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2157;
            }
        }
        public static int STRINGDOWNLOADTABLE_2158 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2158;
            }
        }
        public static int STRINGDOWNLOADTABLE_2159 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2159;
            }
        }
        public static int STRINGDOWNLOADTABLE_2160 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2160;
            }
        }
        public static int STRINGDOWNLOADTABLE_2161 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2161;
            }
        }
        public static int STRINGDOWNLOADTABLE_2162 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2162;
            }
        }
        public static int STRINGDOWNLOADTABLE_2163 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2163;
            }
        }
        public static int STRINGDOWNLOADTABLE_2164 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2164;
            }
        }
        public static int STRINGDOWNLOADTABLE_2165 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2165;
            }
        }
        public static int STRINGDOWNLOADTABLE_2166 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2166;
            }
        }
        public static int STRINGDOWNLOADTABLE_2167 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2167;
            }
        }
        public static int STRINGDOWNLOADTABLE_2168 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2168;
            }
        }
        /// <summary>
        /// The property type is fixed as int. If the table member were widened to long, this return
        /// would stop compiling without an explicit cast. In an unchecked context such a cast drops
        /// the high bits: 4294967297L would become 1.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2169 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2169;
            }
        }
        public static int STRINGDOWNLOADTABLE_2170 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2170;
            }
        }
        public static int STRINGDOWNLOADTABLE_2171 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2171;
            }
        }
        public static int STRINGDOWNLOADTABLE_2172 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2172;
            }
        }
        public static int STRINGDOWNLOADTABLE_2173 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2173;
            }
        }
        public static int STRINGDOWNLOADTABLE_2174 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2174;
            }
        }
        public static int STRINGDOWNLOADTABLE_2175 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2175;
            }
        }
        public static int STRINGDOWNLOADTABLE_2176 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2176;
            }
        }
        public static int STRINGDOWNLOADTABLE_2177 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2177;
            }
        }
        public static int STRINGDOWNLOADTABLE_2178 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2178;
            }
        }
        public static int STRINGDOWNLOADTABLE_2179 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2179;
            }
        }
        public static int STRINGDOWNLOADTABLE_2180 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2180;
            }
        }
        public static int STRINGDOWNLOADTABLE_2181 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2181;
            }
        }
        public static int STRINGDOWNLOADTABLE_2182 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2182;
            }
        }
        public static int STRINGDOWNLOADTABLE_2183 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2183;
            }
        }
        public static int STRINGDOWNLOADTABLE_2184 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2184;
            }
        }
        public static int STRINGDOWNLOADTABLE_2185 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2185;
            }
        }
        /// <summary>
        /// Each getter reads a differently named member of table, and no two properties here read
        /// the same one. A change made to a single named member therefore reaches callers through
        /// only its matching property.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2186 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2186;
            }
        }
        public static int STRINGDOWNLOADTABLE_2187 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2187;
            }
        }
        public static int STRINGDOWNLOADTABLE_2188 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2188;
            }
        }
        public static int STRINGDOWNLOADTABLE_2189 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2189;
            }
        }
        public static int STRINGDOWNLOADTABLE_2190 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2190;
            }
        }
        public static int STRINGDOWNLOADTABLE_2191 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2191;
            }
        }
        public static int STRINGDOWNLOADTABLE_2192 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2192;
            }
        }
        public static int STRINGDOWNLOADTABLE_2193 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2193;
            }
        }
        public static int STRINGDOWNLOADTABLE_2194 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2194;
            }
        }
        public static int STRINGDOWNLOADTABLE_2195 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2195;
            }
        }
        public static int STRINGDOWNLOADTABLE_2196 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2196;
            }
        }
        public static int STRINGDOWNLOADTABLE_2197 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2197;
            }
        }
        public static int STRINGDOWNLOADTABLE_2198 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2198;
            }
        }
        public static int STRINGDOWNLOADTABLE_2199 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2199;
            }
        }
        public static int STRINGDOWNLOADTABLE_2200 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2200;
            }
        }
        public static int STRINGDOWNLOADTABLE_2201 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2201;
            }
        }
        public static int STRINGDOWNLOADTABLE_2202 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2202;
            }
        }
        /// <summary>
        /// An expression-bodied form, public static int STRINGDOWNLOADTABLE_2203 =&gt;
        /// table.STRINGDOWNLOADTABLE_2203;, behaves the same as this block form. Converting between
        /// the two changes nothing for callers.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2203 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2203;
            }
        }
        public static int STRINGDOWNLOADTABLE_2204 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2204;
            }
        }
        public static int STRINGDOWNLOADTABLE_2205 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2205;
            }
        }
        public static int STRINGDOWNLOADTABLE_2206 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2206;
            }
        }
        public static int STRINGDOWNLOADTABLE_2207 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2207;
            }
        }
        public static int STRINGDOWNLOADTABLE_2208 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2208;
            }
        }
        /// <summary>
        /// This is the last entry, ending the sequence at 2209. The class here holds 225 properties
        /// in all, 221 numbered STRINGDOWNLOADTABLE ones plus four FIGURE_CATEGORY ones, and all of
        /// them follow the same read-through rule.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_2209 {
        get
        {
            return table.STRINGDOWNLOADTABLE_2209;
            }
        }
    }
}
