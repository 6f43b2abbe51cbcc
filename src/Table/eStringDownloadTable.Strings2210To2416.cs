/*
 * Exposes a list of named integers as static read-only properties, each of which forwards to the
 * member of the same name on table and returns that value unchanged. Callers reach them as
 * eStringDownloadTable.NAME without creating an instance, because the class is static. No getter
 * holds state, caches a result or checks the value it reads, and every access reads table again at
 * that moment. The members run through a numbered STRINGDOWNLOADTABLE series, with a
 * FIGURE_CATEGORY series placed partway through it and four entries with other prefixes at the
 * end.
 */
using UnityEngine;

namespace Table
{
public static partial class eStringDownloadTable{

    
  /// <summary>
  /// Every property here has this shape: a get accessor and no setter, so nothing can assign a
  /// value through this class, and a body that names one member of table by hand. The suffix 2210
  /// is part of the identifier only. The returned number is whatever table.STRINGDOWNLOADTABLE_2210
  /// holds, so nothing ensures that it equals 2210 or any figure derived from the name.
  /// </summary>
  public static int STRINGDOWNLOADTABLE_2210{ get { return table.STRINGDOWNLOADTABLE_2210; } }

  /// <summary>
  /// The numbered run rises by one per property from 2210 to 2365, with no gaps or repeats, and
  /// each getter reads the member whose suffix matches its own. A new entry needs its own property
  /// naming its own counterpart on table. If a neighbouring line is copied and only the property
  /// name is changed, the new property quietly returns the neighbour's value.
  /// </summary>
  public static int STRINGDOWNLOADTABLE_2211{ get { return table.STRINGDOWNLOADTABLE_2211; } }

  public static int STRINGDOWNLOADTABLE_2212{ get { return table.STRINGDOWNLOADTABLE_2212; } }

  public static int STRINGDOWNLOADTABLE_2213{ get { return table.STRINGDOWNLOADTABLE_2213; } }

  public static int STRINGDOWNLOADTABLE_2214{ get { return table.STRINGDOWNLOADTABLE_2214; } }

  public static int STRINGDOWNLOADTABLE_2215{ get { return table.STRINGDOWNLOADTABLE_2215; } }

  public static int STRINGDOWNLOADTABLE_2216{ get { return table.STRINGDOWNLOADTABLE_2216; } }

  public static int STRINGDOWNLOADTABLE_2217{ get { return table.STRINGDOWNLOADTABLE_2217; } }

  public static int STRINGDOWNLOADTABLE_2218{ get { return table.STRINGDOWNLOADTABLE_2218; } }

  public static int STRINGDOWNLOADTABLE_2219{ get { return table.STRINGDOWNLOADTABLE_2219; } }

  public static int STRINGDOWNLOADTABLE_2220{ get { return table.STRINGDOWNLOADTABLE_2220; } }

  public static int STRINGDOWNLOADTABLE_2221{ get { return table.STRINGDOWNLOADTABLE_2221; } }

  public static int STRINGDOWNLOADTABLE_2222{ get { return table.STRINGDOWNLOADTABLE_2222; } }

  public static int STRINGDOWNLOADTABLE_2223{ get { return table.STRINGDOWNLOADTABLE_2223; } }

  public static int STRINGDOWNLOADTABLE_2224{ get { return table.STRINGDOWNLOADTABLE_2224; } }

  public static int STRINGDOWNLOADTABLE_2225{ get { return table.STRINGDOWNLOADTABLE_2225; } }

  public static int STRINGDOWNLOADTABLE_2226{ get { return table.STRINGDOWNLOADTABLE_2226; } }

  public static int STRINGDOWNLOADTABLE_2227{ get { return table.STRINGDOWNLOADTABLE_2227; } }

  public static int STRINGDOWNLOADTABLE_2228{ get { return table.STRINGDOWNLOADTABLE_2228; } }

  public static int STRINGDOWNLOADTABLE_2229{ get { return table.STRINGDOWNLOADTABLE_2229; } }

  public static int STRINGDOWNLOADTABLE_2230{ get { return table.STRINGDOWNLOADTABLE_2230; } }

  public static int STRINGDOWNLOADTABLE_2231{ get { return table.STRINGDOWNLOADTABLE_2231; } }

  public static int STRINGDOWNLOADTABLE_2232{ get { return table.STRINGDOWNLOADTABLE_2232; } }

  public static int STRINGDOWNLOADTABLE_2233{ get { return table.STRINGDOWNLOADTABLE_2233; } }

  public static int STRINGDOWNLOADTABLE_2234{ get { return table.STRINGDOWNLOADTABLE_2234; } }

  public static int STRINGDOWNLOADTABLE_2235{ get { return table.STRINGDOWNLOADTABLE_2235; } }

  public static int STRINGDOWNLOADTABLE_2236{ get { return table.STRINGDOWNLOADTABLE_2236; } }

  public static int STRINGDOWNLOADTABLE_2237{ get { return table.STRINGDOWNLOADTABLE_2237; } }

  public static int STRINGDOWNLOADTABLE_2238{ get { return table.STRINGDOWNLOADTABLE_2238; } }

  public static int STRINGDOWNLOADTABLE_2239{ get { return table.STRINGDOWNLOADTABLE_2239; } }

  public static int STRINGDOWNLOADTABLE_2240{ get { return table.STRINGDOWNLOADTABLE_2240; } }

  public static int STRINGDOWNLOADTABLE_2241{ get { return table.STRINGDOWNLOADTABLE_2241; } }

  public static int STRINGDOWNLOADTABLE_2242{ get { return table.STRINGDOWNLOADTABLE_2242; } }

  public static int STRINGDOWNLOADTABLE_2243{ get { return table.STRINGDOWNLOADTABLE_2243; } }

  public static int STRINGDOWNLOADTABLE_2244{ get { return table.STRINGDOWNLOADTABLE_2244; } }

  public static int STRINGDOWNLOADTABLE_2245{ get { return table.STRINGDOWNLOADTABLE_2245; } }

  public static int STRINGDOWNLOADTABLE_2246{ get { return table.STRINGDOWNLOADTABLE_2246; } }

  public static int STRINGDOWNLOADTABLE_2247{ get { return table.STRINGDOWNLOADTABLE_2247; } }

  public static int STRINGDOWNLOADTABLE_2248{ get { return table.STRINGDOWNLOADTABLE_2248; } }

  public static int STRINGDOWNLOADTABLE_2249{ get { return table.STRINGDOWNLOADTABLE_2249; } }

  public static int STRINGDOWNLOADTABLE_2250{ get { return table.STRINGDOWNLOADTABLE_2250; } }

  public static int STRINGDOWNLOADTABLE_2251{ get { return table.STRINGDOWNLOADTABLE_2251; } }

  public static int STRINGDOWNLOADTABLE_2252{ get { return table.STRINGDOWNLOADTABLE_2252; } }

  public static int STRINGDOWNLOADTABLE_2253{ get { return table.STRINGDOWNLOADTABLE_2253; } }

  public static int STRINGDOWNLOADTABLE_2254{ get { return table.STRINGDOWNLOADTABLE_2254; } }

  public static int STRINGDOWNLOADTABLE_2255{ get { return table.STRINGDOWNLOADTABLE_2255; } }

  public static int STRINGDOWNLOADTABLE_2256{ get { return table.STRINGDOWNLOADTABLE_2256; } }

  public static int STRINGDOWNLOADTABLE_2257{ get { return table.STRINGDOWNLOADTABLE_2257; } }

  public static int STRINGDOWNLOADTABLE_2258{ get { return table.STRINGDOWNLOADTABLE_2258; } }

  public static int STRINGDOWNLOADTABLE_2259{ get { return table.STRINGDOWNLOADTABLE_2259; } }

  /// <summary>
  /// The link between a property and its source exists only in the text of the getter body.
  /// Changing the name after table. changes which value callers receive, even if the property name
  /// stays the same.
  /// </summary>
  public static int STRINGDOWNLOADTABLE_2260{ get { return table.STRINGDOWNLOADTABLE_2260; } }

  public static int STRINGDOWNLOADTABLE_2261{ get { return table.STRINGDOWNLOADTABLE_2261; } }

  public static int STRINGDOWNLOADTABLE_2262{ get { return table.STRINGDOWNLOADTABLE_2262; } }

  public static int STRINGDOWNLOADTABLE_2263{ get { return table.STRINGDOWNLOADTABLE_2263; } }

  public static int STRINGDOWNLOADTABLE_2264{ get { return table.STRINGDOWNLOADTABLE_2264; } }

  public static int STRINGDOWNLOADTABLE_2265{ get { return table.STRINGDOWNLOADTABLE_2265; } }

  public static int STRINGDOWNLOADTABLE_2266{ get { return table.STRINGDOWNLOADTABLE_2266; } }

  public static int STRINGDOWNLOADTABLE_2267{ get { return table.STRINGDOWNLOADTABLE_2267; } }

  public static int STRINGDOWNLOADTABLE_2268{ get { return table.STRINGDOWNLOADTABLE_2268; } }

  public static int STRINGDOWNLOADTABLE_2269{ get { return table.STRINGDOWNLOADTABLE_2269; } }

  public static int STRINGDOWNLOADTABLE_2270{ get { return table.STRINGDOWNLOADTABLE_2270; } }

  public static int STRINGDOWNLOADTABLE_2271{ get { return table.STRINGDOWNLOADTABLE_2271; } }

  public static int STRINGDOWNLOADTABLE_2272{ get { return table.STRINGDOWNLOADTABLE_2272; } }

  public static int STRINGDOWNLOADTABLE_2273{ get { return table.STRINGDOWNLOADTABLE_2273; } }

  public static int STRINGDOWNLOADTABLE_2274{ get { return table.STRINGDOWNLOADTABLE_2274; } }

  public static int STRINGDOWNLOADTABLE_2275{ get { return table.STRINGDOWNLOADTABLE_2275; } }

  public static int STRINGDOWNLOADTABLE_2276{ get { return table.STRINGDOWNLOADTABLE_2276; } }

  public static int STRINGDOWNLOADTABLE_2277{ get { return table.STRINGDOWNLOADTABLE_2277; } }

  public static int STRINGDOWNLOADTABLE_2278{ get { return table.STRINGDOWNLOADTABLE_2278; } }

  public static int STRINGDOWNLOADTABLE_2279{ get { return table.STRINGDOWNLOADTABLE_2279; } }

  public static int STRINGDOWNLOADTABLE_2280{ get { return table.STRINGDOWNLOADTABLE_2280; } }

  public static int STRINGDOWNLOADTABLE_2281{ get { return table.STRINGDOWNLOADTABLE_2281; } }

  public static int STRINGDOWNLOADTABLE_2282{ get { return table.STRINGDOWNLOADTABLE_2282; } }

  public static int STRINGDOWNLOADTABLE_2283{ get { return table.STRINGDOWNLOADTABLE_2283; } }

  public static int STRINGDOWNLOADTABLE_2284{ get { return table.STRINGDOWNLOADTABLE_2284; } }

  public static int STRINGDOWNLOADTABLE_2285{ get { return table.STRINGDOWNLOADTABLE_2285; } }

  public static int STRINGDOWNLOADTABLE_2286{ get { return table.STRINGDOWNLOADTABLE_2286; } }

  public static int STRINGDOWNLOADTABLE_2287{ get { return table.STRINGDOWNLOADTABLE_2287; } }

  public static int STRINGDOWNLOADTABLE_2288{ get { return table.STRINGDOWNLOADTABLE_2288; } }

  public static int STRINGDOWNLOADTABLE_2289{ get { return table.STRINGDOWNLOADTABLE_2289; } }

  public static int STRINGDOWNLOADTABLE_2290{ get { return table.STRINGDOWNLOADTABLE_2290; } }

  public static int STRINGDOWNLOADTABLE_2291{ get { return table.STRINGDOWNLOADTABLE_2291; } }

  public static int STRINGDOWNLOADTABLE_2292{ get { return table.STRINGDOWNLOADTABLE_2292; } }

  public static int STRINGDOWNLOADTABLE_2293{ get { return table.STRINGDOWNLOADTABLE_2293; } }

  public static int STRINGDOWNLOADTABLE_2294{ get { return table.STRINGDOWNLOADTABLE_2294; } }

  public static int STRINGDOWNLOADTABLE_2295{ get { return table.STRINGDOWNLOADTABLE_2295; } }

  public static int STRINGDOWNLOADTABLE_2296{ get { return table.STRINGDOWNLOADTABLE_2296; } }

  public static int STRINGDOWNLOADTABLE_2297{ get { return table.STRINGDOWNLOADTABLE_2297; } }

  public static int STRINGDOWNLOADTABLE_2298{ get { return table.STRINGDOWNLOADTABLE_2298; } }

  public static int STRINGDOWNLOADTABLE_2299{ get { return table.STRINGDOWNLOADTABLE_2299; } }

  /// <summary>
  /// Each call evaluates table afresh. A caller that stores the returned int keeps the value from
  /// that moment, while a caller that reads the property again gets whatever table holds then.
  /// </summary>
  public static int STRINGDOWNLOADTABLE_2300{ get { return table.STRINGDOWNLOADTABLE_2300; } }

  public static int STRINGDOWNLOADTABLE_2301{ get { return table.STRINGDOWNLOADTABLE_2301; } }

  public static int STRINGDOWNLOADTABLE_2302{ get { return table.STRINGDOWNLOADTABLE_2302; } }

  public static int STRINGDOWNLOADTABLE_2303{ get { return table.STRINGDOWNLOADTABLE_2303; } }

  public static int STRINGDOWNLOADTABLE_2304{ get { return table.STRINGDOWNLOADTABLE_2304; } }

  public static int STRINGDOWNLOADTABLE_2305{ get { return table.STRINGDOWNLOADTABLE_2305; } }

  public static int STRINGDOWNLOADTABLE_2306{ get { return table.STRINGDOWNLOADTABLE_2306; } }

  public static int STRINGDOWNLOADTABLE_2307{ get { return table.STRINGDOWNLOADTABLE_2307; } }

  public static int STRINGDOWNLOADTABLE_2308{ get { return table.STRINGDOWNLOADTABLE_2308; } }

  public static int STRINGDOWNLOADTABLE_2309{ get { return table.STRINGDOWNLOADTABLE_2309; } }

  public static int STRINGDOWNLOADTABLE_2310{ get { return table.STRINGDOWNLOADTABLE_2310; } }

  public static int STRINGDOWNLOADTABLE_2311{ get { return table.STRINGDOWNLOADTABLE_2311; } }

  public static int STRINGDOWNLOADTABLE_2312{ get { return table.STRINGDOWNLOADTABLE_2312; } }

  public static int STRINGDOWNLOADTABLE_2313{ get { return table.STRINGDOWNLOADTABLE_2313; } }

  public static int STRINGDOWNLOADTABLE_2314{ get { return table.STRINGDOWNLOADTABLE_2314; } }

  public static int STRINGDOWNLOADTABLE_2315{ get { return table.STRINGDOWNLOADTABLE_2315; } }

  public static int STRINGDOWNLOADTABLE_2316{ get { return table.STRINGDOWNLOADTABLE_2316; } }

  public static int STRINGDOWNLOADTABLE_2317{ get { return table.STRINGDOWNLOADTABLE_2317; } }

  public static int STRINGDOWNLOADTABLE_2318{ get { return table.STRINGDOWNLOADTABLE_2318; } }

  public static int STRINGDOWNLOADTABLE_2319{ get { return table.STRINGDOWNLOADTABLE_2319; } }

  public static int STRINGDOWNLOADTABLE_2320{ get { return table.STRINGDOWNLOADTABLE_2320; } }

  public static int STRINGDOWNLOADTABLE_2321{ get { return table.STRINGDOWNLOADTABLE_2321; } }

  public static int STRINGDOWNLOADTABLE_2322{ get { return table.STRINGDOWNLOADTABLE_2322; } }

  public static int STRINGDOWNLOADTABLE_2323{ get { return table.STRINGDOWNLOADTABLE_2323; } }

  public static int STRINGDOWNLOADTABLE_2324{ get { return table.STRINGDOWNLOADTABLE_2324; } }

  public static int STRINGDOWNLOADTABLE_2325{ get { return table.STRINGDOWNLOADTABLE_2325; } }

  public static int STRINGDOWNLOADTABLE_2326{ get { return table.STRINGDOWNLOADTABLE_2326; } }

  public static int STRINGDOWNLOADTABLE_2327{ get { return table.STRINGDOWNLOADTABLE_2327; } }

  public static int STRINGDOWNLOADTABLE_2328{ get { return table.STRINGDOWNLOADTABLE_2328; } }

  public static int STRINGDOWNLOADTABLE_2329{ get { return table.STRINGDOWNLOADTABLE_2329; } }

  /// <summary>
  /// The member read from table must convert implicitly to int for this getter to compile, since
  /// the property's declared type is int.
  /// </summary>
  public static int STRINGDOWNLOADTABLE_2330{ get { return table.STRINGDOWNLOADTABLE_2330; } }

  public static int STRINGDOWNLOADTABLE_2331{ get { return table.STRINGDOWNLOADTABLE_2331; } }

  public static int STRINGDOWNLOADTABLE_2332{ get { return table.STRINGDOWNLOADTABLE_2332; } }

  public static int STRINGDOWNLOADTABLE_2333{ get { return table.STRINGDOWNLOADTABLE_2333; } }

  public static int STRINGDOWNLOADTABLE_2334{ get { return table.STRINGDOWNLOADTABLE_2334; } }

  public static int STRINGDOWNLOADTABLE_2335{ get { return table.STRINGDOWNLOADTABLE_2335; } }

  public static int STRINGDOWNLOADTABLE_2336{ get { return table.STRINGDOWNLOADTABLE_2336; } }

  public static int STRINGDOWNLOADTABLE_2337{ get { return table.STRINGDOWNLOADTABLE_2337; } }

  public static int STRINGDOWNLOADTABLE_2338{ get { return table.STRINGDOWNLOADTABLE_2338; } }

  public static int STRINGDOWNLOADTABLE_2339{ get { return table.STRINGDOWNLOADTABLE_2339; } }

  public static int STRINGDOWNLOADTABLE_2340{ get { return table.STRINGDOWNLOADTABLE_2340; } }

  public static int STRINGDOWNLOADTABLE_2341{ get { return table.STRINGDOWNLOADTABLE_2341; } }

  public static int STRINGDOWNLOADTABLE_2342{ get { return table.STRINGDOWNLOADTABLE_2342; } }

  public static int STRINGDOWNLOADTABLE_2343{ get { return table.STRINGDOWNLOADTABLE_2343; } }

  public static int STRINGDOWNLOADTABLE_2344{ get { return table.STRINGDOWNLOADTABLE_2344; } }

  public static int STRINGDOWNLOADTABLE_2345{ get { return table.STRINGDOWNLOADTABLE_2345; } }

  public static int STRINGDOWNLOADTABLE_2346{ get { return table.STRINGDOWNLOADTABLE_2346; } }

  public static int STRINGDOWNLOADTABLE_2347{ get { return table.STRINGDOWNLOADTABLE_2347; } }

  public static int STRINGDOWNLOADTABLE_2348{ get { return table.STRINGDOWNLOADTABLE_2348; } }

  public static int STRINGDOWNLOADTABLE_2349{ get { return table.STRINGDOWNLOADTABLE_2349; } }

  public static int STRINGDOWNLOADTABLE_2350{ get { return table.STRINGDOWNLOADTABLE_2350; } }

  public static int STRINGDOWNLOADTABLE_2351{ get { return table.STRINGDOWNLOADTABLE_2351; } }

  public static int STRINGDOWNLOADTABLE_2352{ get { return table.STRINGDOWNLOADTABLE_2352; } }

  public static int STRINGDOWNLOADTABLE_2353{ get { return table.STRINGDOWNLOADTABLE_2353; } }

  public static int STRINGDOWNLOADTABLE_2354{ get { return table.STRINGDOWNLOADTABLE_2354; } }

  public static int STRINGDOWNLOADTABLE_2355{ get { return table.STRINGDOWNLOADTABLE_2355; } }

  public static int STRINGDOWNLOADTABLE_2356{ get { return table.STRINGDOWNLOADTABLE_2356; } }

  public static int STRINGDOWNLOADTABLE_2357{ get { return table.STRINGDOWNLOADTABLE_2357; } }

  public static int STRINGDOWNLOADTABLE_2358{ get { return table.STRINGDOWNLOADTABLE_2358; } }

  public static int STRINGDOWNLOADTABLE_2359{ get { return table.STRINGDOWNLOADTABLE_2359; } }

  public static int STRINGDOWNLOADTABLE_2360{ get { return table.STRINGDOWNLOADTABLE_2360; } }

  public static int STRINGDOWNLOADTABLE_2361{ get { return table.STRINGDOWNLOADTABLE_2361; } }

  public static int STRINGDOWNLOADTABLE_2362{ get { return table.STRINGDOWNLOADTABLE_2362; } }

  public static int STRINGDOWNLOADTABLE_2363{ get { return table.STRINGDOWNLOADTABLE_2363; } }

  public static int STRINGDOWNLOADTABLE_2364{ get { return table.STRINGDOWNLOADTABLE_2364; } }

  public static int STRINGDOWNLOADTABLE_2365{ get { return table.STRINGDOWNLOADTABLE_2365; } }

  /// <summary>
  /// The FIGURE_CATEGORY entries, 81 through 96, interrupt the STRINGDOWNLOADTABLE numbering
  /// between 2365 and 2366. Declaration order has no effect on C# member lookup, so this placement
  /// changes neither access nor values. They follow the same forwarding rule, each reading the
  /// table member of its own name.
  /// </summary>
  public static int FIGURE_CATEGORY_81{ get { return table.FIGURE_CATEGORY_81; } }

  public static int FIGURE_CATEGORY_82{ get { return table.FIGURE_CATEGORY_82; } }

  public static int FIGURE_CATEGORY_83{ get { return table.FIGURE_CATEGORY_83; } }

  public static int FIGURE_CATEGORY_84{ get { return table.FIGURE_CATEGORY_84; } }

  public static int FIGURE_CATEGORY_85{ get { return table.FIGURE_CATEGORY_85; } }

  public static int FIGURE_CATEGORY_86{ get { return table.FIGURE_CATEGORY_86; } }

  public static int FIGURE_CATEGORY_87{ get { return table.FIGURE_CATEGORY_87; } }

  public static int FIGURE_CATEGORY_88{ get { return table.FIGURE_CATEGORY_88; } }

  /// <summary>
  /// The sixteen FIGURE_CATEGORY suffixes rise by one with none skipped, so each number from 81 to
  /// 96 matches exactly one property.
  /// </summary>
  public static int FIGURE_CATEGORY_89{ get { return table.FIGURE_CATEGORY_89; } }

  public static int FIGURE_CATEGORY_90{ get { return table.FIGURE_CATEGORY_90; } }

  public static int FIGURE_CATEGORY_91{ get { return table.FIGURE_CATEGORY_91; } }

  public static int FIGURE_CATEGORY_92{ get { return table.FIGURE_CATEGORY_92; } }

  public static int FIGURE_CATEGORY_93{ get { return table.FIGURE_CATEGORY_93; } }

  public static int FIGURE_CATEGORY_94{ get { return table.FIGURE_CATEGORY_94; } }

  public static int FIGURE_CATEGORY_95{ get { return table.FIGURE_CATEGORY_95; } }

  public static int FIGURE_CATEGORY_96{ get { return table.FIGURE_CATEGORY_96; } }

  /// <summary>
  /// The STRINGDOWNLOADTABLE numbering resumes at 2366, right after 2365 above, and runs without
  /// gaps to 2416. Together with the earlier run, the numbers 2210 through 2416 each appear once,
  /// which makes 207 properties in this series.
  /// </summary>
  public static int STRINGDOWNLOADTABLE_2366{ get { return table.STRINGDOWNLOADTABLE_2366; } }

  public static int STRINGDOWNLOADTABLE_2367{ get { return table.STRINGDOWNLOADTABLE_2367; } }

  public static int STRINGDOWNLOADTABLE_2368{ get { return table.STRINGDOWNLOADTABLE_2368; } }

  public static int STRINGDOWNLOADTABLE_2369{ get { return table.STRINGDOWNLOADTABLE_2369; } }

  public static int STRINGDOWNLOADTABLE_2370{ get { return table.STRINGDOWNLOADTABLE_2370; } }

  public static int STRINGDOWNLOADTABLE_2371{ get { return table.STRINGDOWNLOADTABLE_2371; } }

  public static int STRINGDOWNLOADTABLE_2372{ get { return table.STRINGDOWNLOADTABLE_2372; } }

  public static int STRINGDOWNLOADTABLE_2373{ get { return table.STRINGDOWNLOADTABLE_2373; } }

  public static int STRINGDOWNLOADTABLE_2374{ get { return table.STRINGDOWNLOADTABLE_2374; } }

  public static int STRINGDOWNLOADTABLE_2375{ get { return table.STRINGDOWNLOADTABLE_2375; } }

  public static int STRINGDOWNLOADTABLE_2376{ get { return table.STRINGDOWNLOADTABLE_2376; } }

  public static int STRINGDOWNLOADTABLE_2377{ get { return table.STRINGDOWNLOADTABLE_2377; } }

  public static int STRINGDOWNLOADTABLE_2378{ get { return table.STRINGDOWNLOADTABLE_2378; } }

  public static int STRINGDOWNLOADTABLE_2379{ get { return table.STRINGDOWNLOADTABLE_2379; } }

  public static int STRINGDOWNLOADTABLE_2380{ get { return table.STRINGDOWNLOADTABLE_2380; } }

  public static int STRINGDOWNLOADTABLE_2381{ get { return table.STRINGDOWNLOADTABLE_2381; } }

  public static int STRINGDOWNLOADTABLE_2382{ get { return table.STRINGDOWNLOADTABLE_2382; } }

  public static int STRINGDOWNLOADTABLE_2383{ get { return table.STRINGDOWNLOADTABLE_2383; } }

  public static int STRINGDOWNLOADTABLE_2384{ get { return table.STRINGDOWNLOADTABLE_2384; } }

  public static int STRINGDOWNLOADTABLE_2385{ get { return table.STRINGDOWNLOADTABLE_2385; } }

  public static int STRINGDOWNLOADTABLE_2386{ get { return table.STRINGDOWNLOADTABLE_2386; } }

  public static int STRINGDOWNLOADTABLE_2387{ get { return table.STRINGDOWNLOADTABLE_2387; } }

  public static int STRINGDOWNLOADTABLE_2388{ get { return table.STRINGDOWNLOADTABLE_2388; } }

  public static int STRINGDOWNLOADTABLE_2389{ get { return table.STRINGDOWNLOADTABLE_2389; } }

  public static int STRINGDOWNLOADTABLE_2390{ get { return table.STRINGDOWNLOADTABLE_2390; } }

  public static int STRINGDOWNLOADTABLE_2391{ get { return table.STRINGDOWNLOADTABLE_2391; } }

  public static int STRINGDOWNLOADTABLE_2392{ get { return table.STRINGDOWNLOADTABLE_2392; } }

  public static int STRINGDOWNLOADTABLE_2393{ get { return table.STRINGDOWNLOADTABLE_2393; } }

  public static int STRINGDOWNLOADTABLE_2394{ get { return table.STRINGDOWNLOADTABLE_2394; } }

  public static int STRINGDOWNLOADTABLE_2395{ get { return table.STRINGDOWNLOADTABLE_2395; } }

  public static int STRINGDOWNLOADTABLE_2396{ get { return table.STRINGDOWNLOADTABLE_2396; } }

  public static int STRINGDOWNLOADTABLE_2397{ get { return table.STRINGDOWNLOADTABLE_2397; } }

  public static int STRINGDOWNLOADTABLE_2398{ get { return table.STRINGDOWNLOADTABLE_2398; } }

  public static int STRINGDOWNLOADTABLE_2399{ get { return table.STRINGDOWNLOADTABLE_2399; } }

  /// <summary>
  /// As with the rest, the value read is not checked. A zero or negative number from table reaches
  /// the caller as it is.
  /// </summary>
  public static int STRINGDOWNLOADTABLE_2400{ get { return table.STRINGDOWNLOADTABLE_2400; } }

  public static int STRINGDOWNLOADTABLE_2401{ get { return table.STRINGDOWNLOADTABLE_2401; } }

  public static int STRINGDOWNLOADTABLE_2402{ get { return table.STRINGDOWNLOADTABLE_2402; } }

  public static int STRINGDOWNLOADTABLE_2403{ get { return table.STRINGDOWNLOADTABLE_2403; } }

  public static int STRINGDOWNLOADTABLE_2404{ get { return table.STRINGDOWNLOADTABLE_2404; } }

  public static int STRINGDOWNLOADTABLE_2405{ get { return table.STRINGDOWNLOADTABLE_2405; } }

  public static int STRINGDOWNLOADTABLE_2406{ get { return table.STRINGDOWNLOADTABLE_2406; } }

  public static int STRINGDOWNLOADTABLE_2407{ get { return table.STRINGDOWNLOADTABLE_2407; } }

  public static int STRINGDOWNLOADTABLE_2408{ get { return table.STRINGDOWNLOADTABLE_2408; } }

  public static int STRINGDOWNLOADTABLE_2409{ get { return table.STRINGDOWNLOADTABLE_2409; } }

  public static int STRINGDOWNLOADTABLE_2410{ get { return table.STRINGDOWNLOADTABLE_2410; } }

  public static int STRINGDOWNLOADTABLE_2411{ get { return table.STRINGDOWNLOADTABLE_2411; } }

  public static int STRINGDOWNLOADTABLE_2412{ get { return table.STRINGDOWNLOADTABLE_2412; } }

  public static int STRINGDOWNLOADTABLE_2413{ get { return table.STRINGDOWNLOADTABLE_2413; } }

  public static int STRINGDOWNLOADTABLE_2414{ get { return table.STRINGDOWNLOADTABLE_2414; } }

  public static int STRINGDOWNLOADTABLE_2415{ get { return table.STRINGDOWNLOADTABLE_2415; } }

  public static int STRINGDOWNLOADTABLE_2416{ get { return table.STRINGDOWNLOADTABLE_2416; } }

  /// <summary>
  /// The last four properties drop the numeric scheme. Three share the UC_ADV_MAT prefix and differ
  /// by SUN, MOON and STAR, and the fourth pairs an R_ prefix with SUN_FIRE. They forward to table
  /// exactly like the numbered ones, so their values come from table's members of the same names
  /// and not from anything in these identifiers.
  /// </summary>
  public static int UC_ADV_MAT_SUN_FIRE{ get { return table.UC_ADV_MAT_SUN_FIRE; } }

  public static int UC_ADV_MAT_MOON_FIRE{ get { return table.UC_ADV_MAT_MOON_FIRE; } }

  public static int UC_ADV_MAT_STAR_FIRE{ get { return table.UC_ADV_MAT_STAR_FIRE; } }

  /// <summary>
  /// R_ADV_MAT_SUN_FIRE shares its ending with UC_ADV_MAT_SUN_FIRE above, yet the two getters read
  /// separate members of table. Matching name parts therefore imply no shared or related value.
  /// </summary>
  public static int R_ADV_MAT_SUN_FIRE{ get { return table.R_ADV_MAT_SUN_FIRE; } }
}
}
