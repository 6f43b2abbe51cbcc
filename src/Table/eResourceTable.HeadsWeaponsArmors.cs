/*
 * Publishes 372 int values as static, get-only properties of the static partial class
 * eResourceTable. Each property forwards to the member of the same name on the static `table`
 * member of eResourceTable. The getters add no logic, no caching and no checks of their own. Every
 * read goes through `table` again, so callers see whatever `table` holds at the moment of the
 * call. The properties come in three name runs (mhdf, mwpx, mamm), each kept in ascending order.
 */
namespace Table
{
	public static partial class eResourceTable
	{

		/// <summary>
		/// Each property below has the same shape: a static getter whose only step is to read the
		/// member of the identical name from `table`. Renaming a property here does not rename the
		/// member it reads, and vice versa. A property added here must name a member that `table`'s
		/// type really has, or the file will not compile.
		/// </summary>
		public static int mhdf100016
		{
			// There is no setter, so an assignment such as eResourceTable.mhdf100016 = 5 is a
			// compile error. The value can change only through `table` itself.
			get
			{
				// `table` is evaluated on every call rather than captured once. If `table` is a
				// reference that is still null when this runs, the member access throws a
				// NullReferenceException. Any code that sets up `table` therefore has to run
				// before the first read of any property in this file.
				return eResourceTable.table.mhdf100016;
			}
		}

		/// <summary>
		/// The mhdf run pairs a leading digit from 0 to 4 with a two-digit tail from 16 to 25. For
		/// example, mhdf200016 has leading digit 2 and tail 16. Tail 16 starts at leading digit 1
		/// and has four entries (100016 to 400016).
		/// </summary>
		public static int mhdf200016
		{
			// The getter returns an int, so the caller receives a copy of the value. A later
			// change inside `table` does not alter a value a caller has already read.
			get
			{
				return eResourceTable.table.mhdf200016;
			}
		}

		public static int mhdf300016
		{
			get
			{
				return eResourceTable.table.mhdf300016;
			}
		}

		public static int mhdf400016
		{
			get
			{
				return eResourceTable.table.mhdf400016;
			}
		}

		/// <summary>
		/// From tail 17 onward, each tail has all five leading digits, 0 through 4. For tail 17
		/// that gives mhdf000017, mhdf100017, mhdf200017, mhdf300017 and mhdf400017, listed in that
		/// order.
		/// </summary>
		public static int mhdf000017
		{
			get
			{
				// This reads table.mhdf000017, the first name in the run whose leading digit is 0.
				return eResourceTable.table.mhdf000017;
			}
		}

		public static int mhdf100017
		{
			get
			{
				return eResourceTable.table.mhdf100017;
			}
		}

		public static int mhdf200017
		{
			get
			{
				return eResourceTable.table.mhdf200017;
			}
		}

		public static int mhdf300017
		{
			get
			{
				return eResourceTable.table.mhdf300017;
			}
		}

		public static int mhdf400017
		{
			get
			{
				return eResourceTable.table.mhdf400017;
			}
		}

		/// <summary>
		/// Tail 18 follows the same five-step pattern: leading digit 0 here, then 1, 2, 3 and 4. An
		/// entry added for a new leading digit belongs inside its tail's block so that the ordering
		/// by tail, then digit, still holds.
		/// </summary>
		public static int mhdf000018
		{
			get
			{
				return eResourceTable.table.mhdf000018;
			}
		}

		public static int mhdf100018
		{
			get
			{
				return eResourceTable.table.mhdf100018;
			}
		}

		public static int mhdf200018
		{
			get
			{
				return eResourceTable.table.mhdf200018;
			}
		}

		public static int mhdf300018
		{
			get
			{
				return eResourceTable.table.mhdf300018;
			}
		}

		public static int mhdf400018
		{
			get
			{
				return eResourceTable.table.mhdf400018;
			}
		}

		/// <summary>
		/// Tail 19 begins here. mhdf300019, for instance, sits three entries later and reads
		/// table.mhdf300019.
		/// </summary>
		public static int mhdf000019
		{
			get
			{
				return eResourceTable.table.mhdf000019;
			}
		}

		public static int mhdf100019
		{
			get
			{
				return eResourceTable.table.mhdf100019;
			}
		}

		public static int mhdf200019
		{
			get
			{
				return eResourceTable.table.mhdf200019;
			}
		}

		public static int mhdf300019
		{
			get
			{
				return eResourceTable.table.mhdf300019;
			}
		}

		public static int mhdf400019
		{
			get
			{
				return eResourceTable.table.mhdf400019;
			}
		}

		/// <summary>
		/// Tail 20 begins here, again with leading digits 0 to 4.
		/// </summary>
		public static int mhdf000020
		{
			get
			{
				return eResourceTable.table.mhdf000020;
			}
		}

		public static int mhdf100020
		{
			get
			{
				return eResourceTable.table.mhdf100020;
			}
		}

		public static int mhdf200020
		{
			get
			{
				return eResourceTable.table.mhdf200020;
			}
		}

		public static int mhdf300020
		{
			get
			{
				return eResourceTable.table.mhdf300020;
			}
		}

		public static int mhdf400020
		{
			get
			{
				return eResourceTable.table.mhdf400020;
			}
		}

		/// <summary>
		/// Tail 21 begins here.
		/// </summary>
		public static int mhdf000021
		{
			get
			{
				return eResourceTable.table.mhdf000021;
			}
		}

		public static int mhdf100021
		{
			get
			{
				return eResourceTable.table.mhdf100021;
			}
		}

		public static int mhdf200021
		{
			get
			{
				return eResourceTable.table.mhdf200021;
			}
		}

		public static int mhdf300021
		{
			get
			{
				return eResourceTable.table.mhdf300021;
			}
		}

		public static int mhdf400021
		{
			get
			{
				return eResourceTable.table.mhdf400021;
			}
		}

		/// <summary>
		/// Tail 22 begins here.
		/// </summary>
		public static int mhdf000022
		{
			get
			{
				return eResourceTable.table.mhdf000022;
			}
		}

		public static int mhdf100022
		{
			get
			{
				return eResourceTable.table.mhdf100022;
			}
		}

		public static int mhdf200022
		{
			get
			{
				return eResourceTable.table.mhdf200022;
			}
		}

		public static int mhdf300022
		{
			get
			{
				return eResourceTable.table.mhdf300022;
			}
		}

		public static int mhdf400022
		{
			get
			{
				return eResourceTable.table.mhdf400022;
			}
		}

		/// <summary>
		/// Tail 23 begins here.
		/// </summary>
		public static int mhdf000023
		{
			get
			{
				return eResourceTable.table.mhdf000023;
			}
		}

		public static int mhdf100023
		{
			get
			{
				return eResourceTable.table.mhdf100023;
			}
		}

		public static int mhdf200023
		{
			get
			{
				return eResourceTable.table.mhdf200023;
			}
		}

		public static int mhdf300023
		{
			get
			{
				return eResourceTable.table.mhdf300023;
			}
		}

		public static int mhdf400023
		{
			get
			{
				return eResourceTable.table.mhdf400023;
			}
		}

		/// <summary>
		/// Tail 24 begins here.
		/// </summary>
		public static int mhdf000024
		{
			get
			{
				return eResourceTable.table.mhdf000024;
			}
		}

		public static int mhdf100024
		{
			get
			{
				return eResourceTable.table.mhdf100024;
			}
		}

		public static int mhdf200024
		{
			get
			{
				return eResourceTable.table.mhdf200024;
			}
		}

		public static int mhdf300024
		{
			get
			{
				return eResourceTable.table.mhdf300024;
			}
		}

		public static int mhdf400024
		{
			get
			{
				return eResourceTable.table.mhdf400024;
			}
		}

		/// <summary>
		/// Tail 25 begins here and is the last mhdf tail in this file. That makes 49 mhdf
		/// properties in all: 4 for tail 16 plus 9 tails of 5 each (4 + 45 = 49).
		/// </summary>
		public static int mhdf000025
		{
			get
			{
				return eResourceTable.table.mhdf000025;
			}
		}

		public static int mhdf100025
		{
			get
			{
				return eResourceTable.table.mhdf100025;
			}
		}

		public static int mhdf200025
		{
			get
			{
				return eResourceTable.table.mhdf200025;
			}
		}

		public static int mhdf300025
		{
			get
			{
				return eResourceTable.table.mhdf300025;
			}
		}

		/// <summary>
		/// This is the last mhdf property. The next property begins the mwpx run.
		/// </summary>
		public static int mhdf400025
		{
			get
			{
				// As with every getter here, the value is read from `table` when the property is
				// read; nothing in this file stores it.
				return eResourceTable.table.mhdf400025;
			}
		}

		/// <summary>
		/// The mwpx run holds 177 properties, sorted by their six-digit number in ascending order.
		/// The numbers do not step by one throughout, so a property's position in the list cannot
		/// be computed from its number. Place a new entry by its number to keep the order.
		/// </summary>
		public static int mwpx000000
		{
			get
			{
				// This reads table.mwpx000000, the same name as the property that contains it.
				return eResourceTable.table.mwpx000000;
			}
		}

		public static int mwpx000001
		{
			get
			{
				return eResourceTable.table.mwpx000001;
			}
		}

		/// <summary>
		/// Between 000000 and 000129 the numbers are spread out. For example, 000001 is followed
		/// directly by 000003.
		/// </summary>
		public static int mwpx000003
		{
			get
			{
				return eResourceTable.table.mwpx000003;
			}
		}

		public static int mwpx000004
		{
			get
			{
				return eResourceTable.table.mwpx000004;
			}
		}

		public static int mwpx000005
		{
			get
			{
				return eResourceTable.table.mwpx000005;
			}
		}

		public static int mwpx000006
		{
			get
			{
				return eResourceTable.table.mwpx000006;
			}
		}

		/// <summary>
		/// Both this property and the next one keep to ascending numeric order; 000011 comes before
		/// 000013.
		/// </summary>
		public static int mwpx000011
		{
			get
			{
				return eResourceTable.table.mwpx000011;
			}
		}

		public static int mwpx000013
		{
			get
			{
				return eResourceTable.table.mwpx000013;
			}
		}

		public static int mwpx000015
		{
			get
			{
				return eResourceTable.table.mwpx000015;
			}
		}

		public static int mwpx000016
		{
			get
			{
				return eResourceTable.table.mwpx000016;
			}
		}

		public static int mwpx000017
		{
			get
			{
				return eResourceTable.table.mwpx000017;
			}
		}

		public static int mwpx000019
		{
			get
			{
				return eResourceTable.table.mwpx000019;
			}
		}

		public static int mwpx000021
		{
			get
			{
				return eResourceTable.table.mwpx000021;
			}
		}

		public static int mwpx000022
		{
			get
			{
				return eResourceTable.table.mwpx000022;
			}
		}

		public static int mwpx000023
		{
			get
			{
				return eResourceTable.table.mwpx000023;
			}
		}

		public static int mwpx000024
		{
			get
			{
				return eResourceTable.table.mwpx000024;
			}
		}

		public static int mwpx000026
		{
			get
			{
				return eResourceTable.table.mwpx000026;
			}
		}

		public static int mwpx000027
		{
			get
			{
				return eResourceTable.table.mwpx000027;
			}
		}

		public static int mwpx000028
		{
			get
			{
				return eResourceTable.table.mwpx000028;
			}
		}

		public static int mwpx000030
		{
			get
			{
				return eResourceTable.table.mwpx000030;
			}
		}

		public static int mwpx000031
		{
			get
			{
				return eResourceTable.table.mwpx000031;
			}
		}

		public static int mwpx000032
		{
			get
			{
				return eResourceTable.table.mwpx000032;
			}
		}

		public static int mwpx000033
		{
			get
			{
				return eResourceTable.table.mwpx000033;
			}
		}

		public static int mwpx000037
		{
			get
			{
				return eResourceTable.table.mwpx000037;
			}
		}

		public static int mwpx000038
		{
			get
			{
				return eResourceTable.table.mwpx000038;
			}
		}

		public static int mwpx000041
		{
			get
			{
				return eResourceTable.table.mwpx000041;
			}
		}

		public static int mwpx000042
		{
			get
			{
				return eResourceTable.table.mwpx000042;
			}
		}

		/// <summary>
		/// 000052 sits between 000042 and 000057 in the sorted order.
		/// </summary>
		public static int mwpx000052
		{
			get
			{
				return eResourceTable.table.mwpx000052;
			}
		}

		public static int mwpx000057
		{
			get
			{
				return eResourceTable.table.mwpx000057;
			}
		}

		public static int mwpx000058
		{
			get
			{
				return eResourceTable.table.mwpx000058;
			}
		}

		public static int mwpx000059
		{
			get
			{
				return eResourceTable.table.mwpx000059;
			}
		}

		public static int mwpx000060
		{
			get
			{
				return eResourceTable.table.mwpx000060;
			}
		}

		public static int mwpx000065
		{
			get
			{
				return eResourceTable.table.mwpx000065;
			}
		}

		public static int mwpx000066
		{
			get
			{
				return eResourceTable.table.mwpx000066;
			}
		}

		public static int mwpx000068
		{
			get
			{
				return eResourceTable.table.mwpx000068;
			}
		}

		public static int mwpx000080
		{
			get
			{
				return eResourceTable.table.mwpx000080;
			}
		}

		public static int mwpx000081
		{
			get
			{
				return eResourceTable.table.mwpx000081;
			}
		}

		public static int mwpx000082
		{
			get
			{
				return eResourceTable.table.mwpx000082;
			}
		}

		public static int mwpx000083
		{
			get
			{
				return eResourceTable.table.mwpx000083;
			}
		}

		public static int mwpx000084
		{
			get
			{
				return eResourceTable.table.mwpx000084;
			}
		}

		public static int mwpx000087
		{
			get
			{
				return eResourceTable.table.mwpx000087;
			}
		}

		public static int mwpx000088
		{
			get
			{
				return eResourceTable.table.mwpx000088;
			}
		}

		public static int mwpx000089
		{
			get
			{
				return eResourceTable.table.mwpx000089;
			}
		}

		public static int mwpx000095
		{
			get
			{
				return eResourceTable.table.mwpx000095;
			}
		}

		public static int mwpx000096
		{
			get
			{
				return eResourceTable.table.mwpx000096;
			}
		}

		public static int mwpx000097
		{
			get
			{
				return eResourceTable.table.mwpx000097;
			}
		}

		/// <summary>
		/// 000108 through 000129 close the low range of mwpx numbers before the 300 block.
		/// </summary>
		public static int mwpx000108
		{
			get
			{
				return eResourceTable.table.mwpx000108;
			}
		}

		public static int mwpx000111
		{
			get
			{
				return eResourceTable.table.mwpx000111;
			}
		}

		public static int mwpx000115
		{
			get
			{
				return eResourceTable.table.mwpx000115;
			}
		}

		public static int mwpx000116
		{
			get
			{
				return eResourceTable.table.mwpx000116;
			}
		}

		public static int mwpx000120
		{
			get
			{
				return eResourceTable.table.mwpx000120;
			}
		}

		public static int mwpx000121
		{
			get
			{
				return eResourceTable.table.mwpx000121;
			}
		}

		public static int mwpx000122
		{
			get
			{
				return eResourceTable.table.mwpx000122;
			}
		}

		public static int mwpx000123
		{
			get
			{
				return eResourceTable.table.mwpx000123;
			}
		}

		public static int mwpx000124
		{
			get
			{
				return eResourceTable.table.mwpx000124;
			}
		}

		public static int mwpx000127
		{
			get
			{
				return eResourceTable.table.mwpx000127;
			}
		}

		public static int mwpx000128
		{
			get
			{
				return eResourceTable.table.mwpx000128;
			}
		}

		public static int mwpx000129
		{
			get
			{
				return eResourceTable.table.mwpx000129;
			}
		}

		/// <summary>
		/// 000300 through 000342 form an unbroken block of 43 properties (342 - 300 + 1 = 43), each
		/// reading the same-named member of `table`.
		/// </summary>
		public static int mwpx000300
		{
			get
			{
				// Like every getter in the file, this one neither validates nor transforms the
				// value. The caller gets exactly the int that `table` holds.
				return eResourceTable.table.mwpx000300;
			}
		}

		public static int mwpx000301
		{
			get
			{
				return eResourceTable.table.mwpx000301;
			}
		}

		public static int mwpx000302
		{
			get
			{
				return eResourceTable.table.mwpx000302;
			}
		}

		public static int mwpx000303
		{
			get
			{
				return eResourceTable.table.mwpx000303;
			}
		}

		public static int mwpx000304
		{
			get
			{
				return eResourceTable.table.mwpx000304;
			}
		}

		public static int mwpx000305
		{
			get
			{
				return eResourceTable.table.mwpx000305;
			}
		}

		public static int mwpx000306
		{
			get
			{
				return eResourceTable.table.mwpx000306;
			}
		}

		public static int mwpx000307
		{
			get
			{
				return eResourceTable.table.mwpx000307;
			}
		}

		public static int mwpx000308
		{
			get
			{
				return eResourceTable.table.mwpx000308;
			}
		}

		public static int mwpx000309
		{
			get
			{
				return eResourceTable.table.mwpx000309;
			}
		}

		public static int mwpx000310
		{
			get
			{
				return eResourceTable.table.mwpx000310;
			}
		}

		public static int mwpx000311
		{
			get
			{
				return eResourceTable.table.mwpx000311;
			}
		}

		public static int mwpx000312
		{
			get
			{
				return eResourceTable.table.mwpx000312;
			}
		}

		public static int mwpx000313
		{
			get
			{
				return eResourceTable.table.mwpx000313;
			}
		}

		public static int mwpx000314
		{
			get
			{
				return eResourceTable.table.mwpx000314;
			}
		}

		public static int mwpx000315
		{
			get
			{
				return eResourceTable.table.mwpx000315;
			}
		}

		public static int mwpx000316
		{
			get
			{
				return eResourceTable.table.mwpx000316;
			}
		}

		public static int mwpx000317
		{
			get
			{
				return eResourceTable.table.mwpx000317;
			}
		}

		public static int mwpx000318
		{
			get
			{
				return eResourceTable.table.mwpx000318;
			}
		}

		public static int mwpx000319
		{
			get
			{
				return eResourceTable.table.mwpx000319;
			}
		}

		public static int mwpx000320
		{
			get
			{
				return eResourceTable.table.mwpx000320;
			}
		}

		public static int mwpx000321
		{
			get
			{
				return eResourceTable.table.mwpx000321;
			}
		}

		public static int mwpx000322
		{
			get
			{
				return eResourceTable.table.mwpx000322;
			}
		}

		public static int mwpx000323
		{
			get
			{
				return eResourceTable.table.mwpx000323;
			}
		}

		public static int mwpx000324
		{
			get
			{
				return eResourceTable.table.mwpx000324;
			}
		}

		public static int mwpx000325
		{
			get
			{
				return eResourceTable.table.mwpx000325;
			}
		}

		public static int mwpx000326
		{
			get
			{
				return eResourceTable.table.mwpx000326;
			}
		}

		public static int mwpx000327
		{
			get
			{
				return eResourceTable.table.mwpx000327;
			}
		}

		public static int mwpx000328
		{
			get
			{
				return eResourceTable.table.mwpx000328;
			}
		}

		public static int mwpx000329
		{
			get
			{
				return eResourceTable.table.mwpx000329;
			}
		}

		public static int mwpx000330
		{
			get
			{
				return eResourceTable.table.mwpx000330;
			}
		}

		public static int mwpx000331
		{
			get
			{
				return eResourceTable.table.mwpx000331;
			}
		}

		public static int mwpx000332
		{
			get
			{
				return eResourceTable.table.mwpx000332;
			}
		}

		public static int mwpx000333
		{
			get
			{
				return eResourceTable.table.mwpx000333;
			}
		}

		public static int mwpx000334
		{
			get
			{
				return eResourceTable.table.mwpx000334;
			}
		}

		public static int mwpx000335
		{
			get
			{
				return eResourceTable.table.mwpx000335;
			}
		}

		public static int mwpx000336
		{
			get
			{
				return eResourceTable.table.mwpx000336;
			}
		}

		public static int mwpx000337
		{
			get
			{
				return eResourceTable.table.mwpx000337;
			}
		}

		public static int mwpx000338
		{
			get
			{
				return eResourceTable.table.mwpx000338;
			}
		}

		public static int mwpx000339
		{
			get
			{
				return eResourceTable.table.mwpx000339;
			}
		}

		public static int mwpx000340
		{
			get
			{
				return eResourceTable.table.mwpx000340;
			}
		}

		public static int mwpx000341
		{
			get
			{
				return eResourceTable.table.mwpx000341;
			}
		}

		/// <summary>
		/// 000342 ends the 300 block; the next property starts at 000400.
		/// </summary>
		public static int mwpx000342
		{
			get
			{
				return eResourceTable.table.mwpx000342;
			}
		}

		/// <summary>
		/// 000400 through 000411 form an unbroken block of 12 properties.
		/// </summary>
		public static int mwpx000400
		{
			get
			{
				return eResourceTable.table.mwpx000400;
			}
		}

		public static int mwpx000401
		{
			get
			{
				return eResourceTable.table.mwpx000401;
			}
		}

		public static int mwpx000402
		{
			get
			{
				return eResourceTable.table.mwpx000402;
			}
		}

		public static int mwpx000403
		{
			get
			{
				return eResourceTable.table.mwpx000403;
			}
		}

		public static int mwpx000404
		{
			get
			{
				return eResourceTable.table.mwpx000404;
			}
		}

		public static int mwpx000405
		{
			get
			{
				return eResourceTable.table.mwpx000405;
			}
		}

		public static int mwpx000406
		{
			get
			{
				return eResourceTable.table.mwpx000406;
			}
		}

		public static int mwpx000407
		{
			get
			{
				return eResourceTable.table.mwpx000407;
			}
		}

		public static int mwpx000408
		{
			get
			{
				return eResourceTable.table.mwpx000408;
			}
		}

		public static int mwpx000409
		{
			get
			{
				return eResourceTable.table.mwpx000409;
			}
		}

		public static int mwpx000410
		{
			get
			{
				return eResourceTable.table.mwpx000410;
			}
		}

		public static int mwpx000411
		{
			get
			{
				return eResourceTable.table.mwpx000411;
			}
		}

		/// <summary>
		/// 000415 and 000416 come next, followed by the unbroken stretch 000419 to 000426.
		/// </summary>
		public static int mwpx000415
		{
			get
			{
				return eResourceTable.table.mwpx000415;
			}
		}

		public static int mwpx000416
		{
			get
			{
				return eResourceTable.table.mwpx000416;
			}
		}

		public static int mwpx000419
		{
			get
			{
				return eResourceTable.table.mwpx000419;
			}
		}

		public static int mwpx000420
		{
			get
			{
				return eResourceTable.table.mwpx000420;
			}
		}

		public static int mwpx000421
		{
			get
			{
				return eResourceTable.table.mwpx000421;
			}
		}

		public static int mwpx000422
		{
			get
			{
				return eResourceTable.table.mwpx000422;
			}
		}

		public static int mwpx000423
		{
			get
			{
				return eResourceTable.table.mwpx000423;
			}
		}

		public static int mwpx000424
		{
			get
			{
				return eResourceTable.table.mwpx000424;
			}
		}

		public static int mwpx000425
		{
			get
			{
				return eResourceTable.table.mwpx000425;
			}
		}

		public static int mwpx000426
		{
			get
			{
				return eResourceTable.table.mwpx000426;
			}
		}

		/// <summary>
		/// 000456 through 000462 run consecutively, followed by 000464 and 000465.
		/// </summary>
		public static int mwpx000456
		{
			get
			{
				return eResourceTable.table.mwpx000456;
			}
		}

		public static int mwpx000457
		{
			get
			{
				return eResourceTable.table.mwpx000457;
			}
		}

		public static int mwpx000458
		{
			get
			{
				return eResourceTable.table.mwpx000458;
			}
		}

		public static int mwpx000459
		{
			get
			{
				return eResourceTable.table.mwpx000459;
			}
		}

		public static int mwpx000460
		{
			get
			{
				return eResourceTable.table.mwpx000460;
			}
		}

		public static int mwpx000461
		{
			get
			{
				return eResourceTable.table.mwpx000461;
			}
		}

		public static int mwpx000462
		{
			get
			{
				return eResourceTable.table.mwpx000462;
			}
		}

		public static int mwpx000464
		{
			get
			{
				return eResourceTable.table.mwpx000464;
			}
		}

		public static int mwpx000465
		{
			get
			{
				return eResourceTable.table.mwpx000465;
			}
		}

		/// <summary>
		/// 000470 through 000475 run consecutively.
		/// </summary>
		public static int mwpx000470
		{
			get
			{
				return eResourceTable.table.mwpx000470;
			}
		}

		public static int mwpx000471
		{
			get
			{
				return eResourceTable.table.mwpx000471;
			}
		}

		public static int mwpx000472
		{
			get
			{
				return eResourceTable.table.mwpx000472;
			}
		}

		public static int mwpx000473
		{
			get
			{
				return eResourceTable.table.mwpx000473;
			}
		}

		public static int mwpx000474
		{
			get
			{
				return eResourceTable.table.mwpx000474;
			}
		}

		public static int mwpx000475
		{
			get
			{
				return eResourceTable.table.mwpx000475;
			}
		}

		/// <summary>
		/// 000485 through 000488 run consecutively.
		/// </summary>
		public static int mwpx000485
		{
			get
			{
				return eResourceTable.table.mwpx000485;
			}
		}

		public static int mwpx000486
		{
			get
			{
				return eResourceTable.table.mwpx000486;
			}
		}

		public static int mwpx000487
		{
			get
			{
				return eResourceTable.table.mwpx000487;
			}
		}

		public static int mwpx000488
		{
			get
			{
				return eResourceTable.table.mwpx000488;
			}
		}

		/// <summary>
		/// 000559 through 000565 run consecutively.
		/// </summary>
		public static int mwpx000559
		{
			get
			{
				return eResourceTable.table.mwpx000559;
			}
		}

		public static int mwpx000560
		{
			get
			{
				return eResourceTable.table.mwpx000560;
			}
		}

		public static int mwpx000561
		{
			get
			{
				return eResourceTable.table.mwpx000561;
			}
		}

		public static int mwpx000562
		{
			get
			{
				return eResourceTable.table.mwpx000562;
			}
		}

		public static int mwpx000563
		{
			get
			{
				return eResourceTable.table.mwpx000563;
			}
		}

		public static int mwpx000564
		{
			get
			{
				return eResourceTable.table.mwpx000564;
			}
		}

		public static int mwpx000565
		{
			get
			{
				return eResourceTable.table.mwpx000565;
			}
		}

		/// <summary>
		/// 000590 through 000592, then 000626, 000627, 000648 and 000677 to 000679, keep to
		/// ascending order.
		/// </summary>
		public static int mwpx000590
		{
			get
			{
				return eResourceTable.table.mwpx000590;
			}
		}

		public static int mwpx000591
		{
			get
			{
				return eResourceTable.table.mwpx000591;
			}
		}

		public static int mwpx000592
		{
			get
			{
				return eResourceTable.table.mwpx000592;
			}
		}

		public static int mwpx000626
		{
			get
			{
				return eResourceTable.table.mwpx000626;
			}
		}

		public static int mwpx000627
		{
			get
			{
				return eResourceTable.table.mwpx000627;
			}
		}

		public static int mwpx000648
		{
			get
			{
				return eResourceTable.table.mwpx000648;
			}
		}

		public static int mwpx000677
		{
			get
			{
				return eResourceTable.table.mwpx000677;
			}
		}

		public static int mwpx000678
		{
			get
			{
				return eResourceTable.table.mwpx000678;
			}
		}

		public static int mwpx000679
		{
			get
			{
				return eResourceTable.table.mwpx000679;
			}
		}

		/// <summary>
		/// 000700 through 000718 form the last unbroken mwpx block, 19 properties (718 - 700 + 1 =
		/// 19).
		/// </summary>
		public static int mwpx000700
		{
			get
			{
				return eResourceTable.table.mwpx000700;
			}
		}

		public static int mwpx000701
		{
			get
			{
				return eResourceTable.table.mwpx000701;
			}
		}

		public static int mwpx000702
		{
			get
			{
				return eResourceTable.table.mwpx000702;
			}
		}

		public static int mwpx000703
		{
			get
			{
				return eResourceTable.table.mwpx000703;
			}
		}

		public static int mwpx000704
		{
			get
			{
				return eResourceTable.table.mwpx000704;
			}
		}

		public static int mwpx000705
		{
			get
			{
				return eResourceTable.table.mwpx000705;
			}
		}

		public static int mwpx000706
		{
			get
			{
				return eResourceTable.table.mwpx000706;
			}
		}

		public static int mwpx000707
		{
			get
			{
				return eResourceTable.table.mwpx000707;
			}
		}

		public static int mwpx000708
		{
			get
			{
				return eResourceTable.table.mwpx000708;
			}
		}

		public static int mwpx000709
		{
			get
			{
				return eResourceTable.table.mwpx000709;
			}
		}

		public static int mwpx000710
		{
			get
			{
				return eResourceTable.table.mwpx000710;
			}
		}

		public static int mwpx000711
		{
			get
			{
				return eResourceTable.table.mwpx000711;
			}
		}

		public static int mwpx000712
		{
			get
			{
				return eResourceTable.table.mwpx000712;
			}
		}

		public static int mwpx000713
		{
			get
			{
				return eResourceTable.table.mwpx000713;
			}
		}

		public static int mwpx000714
		{
			get
			{
				return eResourceTable.table.mwpx000714;
			}
		}

		public static int mwpx000715
		{
			get
			{
				return eResourceTable.table.mwpx000715;
			}
		}

		public static int mwpx000716
		{
			get
			{
				return eResourceTable.table.mwpx000716;
			}
		}

		public static int mwpx000717
		{
			get
			{
				return eResourceTable.table.mwpx000717;
			}
		}

		/// <summary>
		/// This is the last mwpx property. Counting from mwpx000000, the run has 177 entries.
		/// </summary>
		public static int mwpx000718
		{
			get
			{
				// The value is read from table.mwpx000718 on each call.
				return eResourceTable.table.mwpx000718;
			}
		}

		/// <summary>
		/// The mamm run holds 146 properties in groups of eight that share a three-digit middle,
		/// here 000. Each group lists a plain name ending in 000, that name with _mat, then 001_mat
		/// and 002_mat, and the same again for 010. For middle 000 that gives mamm000000,
		/// mamm000000_mat, mamm000001_mat, mamm000002_mat, mamm000010, mamm000010_mat,
		/// mamm000011_mat and mamm000012_mat.
		/// </summary>
		public static int mamm000000
		{
			get
			{
				// A plain mamm name and its _mat form are separate properties, each reading its
				// own member of `table`. In this file only names ending in 000 or 010 appear
				// without the _mat suffix.
				return eResourceTable.table.mamm000000;
			}
		}

		/// <summary>
		/// The _mat properties work exactly like the plain ones. The suffix is part of the member
		/// name read from `table`; this getter does not combine or derive anything from the plain
		/// name.
		/// </summary>
		public static int mamm000000_mat
		{
			get
			{
				return eResourceTable.table.mamm000000_mat;
			}
		}

		/// <summary>
		/// mamm000001_mat has no plain counterpart in this file; it is the second of three _mat
		/// entries for the 000 base.
		/// </summary>
		public static int mamm000001_mat
		{
			get
			{
				return eResourceTable.table.mamm000001_mat;
			}
		}

		public static int mamm000002_mat
		{
			get
			{
				return eResourceTable.table.mamm000002_mat;
			}
		}

		/// <summary>
		/// The second half of each group starts here, with the plain name whose last three digits
		/// are 010. It is followed by its _mat form and the 011_mat and 012_mat entries.
		/// </summary>
		public static int mamm000010
		{
			get
			{
				return eResourceTable.table.mamm000010;
			}
		}

		public static int mamm000010_mat
		{
			get
			{
				return eResourceTable.table.mamm000010_mat;
			}
		}

		public static int mamm000011_mat
		{
			get
			{
				return eResourceTable.table.mamm000011_mat;
			}
		}

		public static int mamm000012_mat
		{
			get
			{
				return eResourceTable.table.mamm000012_mat;
			}
		}

		/// <summary>
		/// Middle 001 begins here and follows the same eight-entry layout as middle 000.
		/// </summary>
		public static int mamm001000
		{
			get
			{
				return eResourceTable.table.mamm001000;
			}
		}

		public static int mamm001000_mat
		{
			get
			{
				return eResourceTable.table.mamm001000_mat;
			}
		}

		public static int mamm001001_mat
		{
			get
			{
				return eResourceTable.table.mamm001001_mat;
			}
		}

		public static int mamm001002_mat
		{
			get
			{
				return eResourceTable.table.mamm001002_mat;
			}
		}

		public static int mamm001010
		{
			get
			{
				return eResourceTable.table.mamm001010;
			}
		}

		public static int mamm001010_mat
		{
			get
			{
				return eResourceTable.table.mamm001010_mat;
			}
		}

		public static int mamm001011_mat
		{
			get
			{
				return eResourceTable.table.mamm001011_mat;
			}
		}

		public static int mamm001012_mat
		{
			get
			{
				return eResourceTable.table.mamm001012_mat;
			}
		}

		/// <summary>
		/// Middle 002 begins here.
		/// </summary>
		public static int mamm002000
		{
			get
			{
				return eResourceTable.table.mamm002000;
			}
		}

		public static int mamm002000_mat
		{
			get
			{
				return eResourceTable.table.mamm002000_mat;
			}
		}

		public static int mamm002001_mat
		{
			get
			{
				return eResourceTable.table.mamm002001_mat;
			}
		}

		public static int mamm002002_mat
		{
			get
			{
				return eResourceTable.table.mamm002002_mat;
			}
		}

		public static int mamm002010
		{
			get
			{
				return eResourceTable.table.mamm002010;
			}
		}

		public static int mamm002010_mat
		{
			get
			{
				return eResourceTable.table.mamm002010_mat;
			}
		}

		public static int mamm002011_mat
		{
			get
			{
				return eResourceTable.table.mamm002011_mat;
			}
		}

		public static int mamm002012_mat
		{
			get
			{
				return eResourceTable.table.mamm002012_mat;
			}
		}

		/// <summary>
		/// Middle 003 begins here. The middles step 000, 001, 002, 003, then move to 010.
		/// </summary>
		public static int mamm003000
		{
			get
			{
				return eResourceTable.table.mamm003000;
			}
		}

		public static int mamm003000_mat
		{
			get
			{
				return eResourceTable.table.mamm003000_mat;
			}
		}

		public static int mamm003001_mat
		{
			get
			{
				return eResourceTable.table.mamm003001_mat;
			}
		}

		public static int mamm003002_mat
		{
			get
			{
				return eResourceTable.table.mamm003002_mat;
			}
		}

		public static int mamm003010
		{
			get
			{
				return eResourceTable.table.mamm003010;
			}
		}

		public static int mamm003010_mat
		{
			get
			{
				return eResourceTable.table.mamm003010_mat;
			}
		}

		public static int mamm003011_mat
		{
			get
			{
				return eResourceTable.table.mamm003011_mat;
			}
		}

		public static int mamm003012_mat
		{
			get
			{
				return eResourceTable.table.mamm003012_mat;
			}
		}

		/// <summary>
		/// Middle 010 begins here, again with eight entries.
		/// </summary>
		public static int mamm010000
		{
			get
			{
				return eResourceTable.table.mamm010000;
			}
		}

		public static int mamm010000_mat
		{
			get
			{
				return eResourceTable.table.mamm010000_mat;
			}
		}

		public static int mamm010001_mat
		{
			get
			{
				return eResourceTable.table.mamm010001_mat;
			}
		}

		public static int mamm010002_mat
		{
			get
			{
				return eResourceTable.table.mamm010002_mat;
			}
		}

		public static int mamm010010
		{
			get
			{
				return eResourceTable.table.mamm010010;
			}
		}

		public static int mamm010010_mat
		{
			get
			{
				return eResourceTable.table.mamm010010_mat;
			}
		}

		public static int mamm010011_mat
		{
			get
			{
				return eResourceTable.table.mamm010011_mat;
			}
		}

		public static int mamm010012_mat
		{
			get
			{
				return eResourceTable.table.mamm010012_mat;
			}
		}

		/// <summary>
		/// Middle 011 begins here.
		/// </summary>
		public static int mamm011000
		{
			get
			{
				return eResourceTable.table.mamm011000;
			}
		}

		public static int mamm011000_mat
		{
			get
			{
				return eResourceTable.table.mamm011000_mat;
			}
		}

		public static int mamm011001_mat
		{
			get
			{
				return eResourceTable.table.mamm011001_mat;
			}
		}

		public static int mamm011002_mat
		{
			get
			{
				return eResourceTable.table.mamm011002_mat;
			}
		}

		public static int mamm011010
		{
			get
			{
				return eResourceTable.table.mamm011010;
			}
		}

		public static int mamm011010_mat
		{
			get
			{
				return eResourceTable.table.mamm011010_mat;
			}
		}

		public static int mamm011011_mat
		{
			get
			{
				return eResourceTable.table.mamm011011_mat;
			}
		}

		public static int mamm011012_mat
		{
			get
			{
				return eResourceTable.table.mamm011012_mat;
			}
		}

		/// <summary>
		/// Middle 012 begins here.
		/// </summary>
		public static int mamm012000
		{
			get
			{
				return eResourceTable.table.mamm012000;
			}
		}

		public static int mamm012000_mat
		{
			get
			{
				return eResourceTable.table.mamm012000_mat;
			}
		}

		public static int mamm012001_mat
		{
			get
			{
				return eResourceTable.table.mamm012001_mat;
			}
		}

		public static int mamm012002_mat
		{
			get
			{
				return eResourceTable.table.mamm012002_mat;
			}
		}

		public static int mamm012010
		{
			get
			{
				return eResourceTable.table.mamm012010;
			}
		}

		public static int mamm012010_mat
		{
			get
			{
				return eResourceTable.table.mamm012010_mat;
			}
		}

		public static int mamm012011_mat
		{
			get
			{
				return eResourceTable.table.mamm012011_mat;
			}
		}

		public static int mamm012012_mat
		{
			get
			{
				return eResourceTable.table.mamm012012_mat;
			}
		}

		/// <summary>
		/// Middle 013 begins here.
		/// </summary>
		public static int mamm013000
		{
			get
			{
				return eResourceTable.table.mamm013000;
			}
		}

		public static int mamm013000_mat
		{
			get
			{
				return eResourceTable.table.mamm013000_mat;
			}
		}

		public static int mamm013001_mat
		{
			get
			{
				return eResourceTable.table.mamm013001_mat;
			}
		}

		public static int mamm013002_mat
		{
			get
			{
				return eResourceTable.table.mamm013002_mat;
			}
		}

		public static int mamm013010
		{
			get
			{
				return eResourceTable.table.mamm013010;
			}
		}

		public static int mamm013010_mat
		{
			get
			{
				return eResourceTable.table.mamm013010_mat;
			}
		}

		public static int mamm013011_mat
		{
			get
			{
				return eResourceTable.table.mamm013011_mat;
			}
		}

		public static int mamm013012_mat
		{
			get
			{
				return eResourceTable.table.mamm013012_mat;
			}
		}

		/// <summary>
		/// Middle 020 begins here. Middles 020 to 023 each have the full eight entries.
		/// </summary>
		public static int mamm020000
		{
			get
			{
				return eResourceTable.table.mamm020000;
			}
		}

		public static int mamm020000_mat
		{
			get
			{
				return eResourceTable.table.mamm020000_mat;
			}
		}

		public static int mamm020001_mat
		{
			get
			{
				return eResourceTable.table.mamm020001_mat;
			}
		}

		public static int mamm020002_mat
		{
			get
			{
				return eResourceTable.table.mamm020002_mat;
			}
		}

		public static int mamm020010
		{
			get
			{
				return eResourceTable.table.mamm020010;
			}
		}

		public static int mamm020010_mat
		{
			get
			{
				return eResourceTable.table.mamm020010_mat;
			}
		}

		public static int mamm020011_mat
		{
			get
			{
				return eResourceTable.table.mamm020011_mat;
			}
		}

		public static int mamm020012_mat
		{
			get
			{
				return eResourceTable.table.mamm020012_mat;
			}
		}

		/// <summary>
		/// Middle 021 begins here.
		/// </summary>
		public static int mamm021000
		{
			get
			{
				return eResourceTable.table.mamm021000;
			}
		}

		public static int mamm021000_mat
		{
			get
			{
				return eResourceTable.table.mamm021000_mat;
			}
		}

		public static int mamm021001_mat
		{
			get
			{
				return eResourceTable.table.mamm021001_mat;
			}
		}

		public static int mamm021002_mat
		{
			get
			{
				return eResourceTable.table.mamm021002_mat;
			}
		}

		public static int mamm021010
		{
			get
			{
				return eResourceTable.table.mamm021010;
			}
		}

		public static int mamm021010_mat
		{
			get
			{
				return eResourceTable.table.mamm021010_mat;
			}
		}

		public static int mamm021011_mat
		{
			get
			{
				return eResourceTable.table.mamm021011_mat;
			}
		}

		public static int mamm021012_mat
		{
			get
			{
				return eResourceTable.table.mamm021012_mat;
			}
		}

		/// <summary>
		/// Middle 022 begins here.
		/// </summary>
		public static int mamm022000
		{
			get
			{
				return eResourceTable.table.mamm022000;
			}
		}

		public static int mamm022000_mat
		{
			get
			{
				return eResourceTable.table.mamm022000_mat;
			}
		}

		public static int mamm022001_mat
		{
			get
			{
				return eResourceTable.table.mamm022001_mat;
			}
		}

		public static int mamm022002_mat
		{
			get
			{
				return eResourceTable.table.mamm022002_mat;
			}
		}

		public static int mamm022010
		{
			get
			{
				return eResourceTable.table.mamm022010;
			}
		}

		public static int mamm022010_mat
		{
			get
			{
				return eResourceTable.table.mamm022010_mat;
			}
		}

		public static int mamm022011_mat
		{
			get
			{
				return eResourceTable.table.mamm022011_mat;
			}
		}

		public static int mamm022012_mat
		{
			get
			{
				return eResourceTable.table.mamm022012_mat;
			}
		}

		/// <summary>
		/// Middle 023 begins here.
		/// </summary>
		public static int mamm023000
		{
			get
			{
				return eResourceTable.table.mamm023000;
			}
		}

		public static int mamm023000_mat
		{
			get
			{
				return eResourceTable.table.mamm023000_mat;
			}
		}

		public static int mamm023001_mat
		{
			get
			{
				return eResourceTable.table.mamm023001_mat;
			}
		}

		public static int mamm023002_mat
		{
			get
			{
				return eResourceTable.table.mamm023002_mat;
			}
		}

		public static int mamm023010
		{
			get
			{
				return eResourceTable.table.mamm023010;
			}
		}

		public static int mamm023010_mat
		{
			get
			{
				return eResourceTable.table.mamm023010_mat;
			}
		}

		public static int mamm023011_mat
		{
			get
			{
				return eResourceTable.table.mamm023011_mat;
			}
		}

		public static int mamm023012_mat
		{
			get
			{
				return eResourceTable.table.mamm023012_mat;
			}
		}

		/// <summary>
		/// Middle 030 begins here. Middles 030 to 033 each have the full eight entries.
		/// </summary>
		public static int mamm030000
		{
			get
			{
				return eResourceTable.table.mamm030000;
			}
		}

		public static int mamm030000_mat
		{
			get
			{
				return eResourceTable.table.mamm030000_mat;
			}
		}

		public static int mamm030001_mat
		{
			get
			{
				return eResourceTable.table.mamm030001_mat;
			}
		}

		public static int mamm030002_mat
		{
			get
			{
				return eResourceTable.table.mamm030002_mat;
			}
		}

		public static int mamm030010
		{
			get
			{
				return eResourceTable.table.mamm030010;
			}
		}

		public static int mamm030010_mat
		{
			get
			{
				return eResourceTable.table.mamm030010_mat;
			}
		}

		public static int mamm030011_mat
		{
			get
			{
				return eResourceTable.table.mamm030011_mat;
			}
		}

		public static int mamm030012_mat
		{
			get
			{
				return eResourceTable.table.mamm030012_mat;
			}
		}

		/// <summary>
		/// Middle 031 begins here.
		/// </summary>
		public static int mamm031000
		{
			get
			{
				return eResourceTable.table.mamm031000;
			}
		}

		public static int mamm031000_mat
		{
			get
			{
				return eResourceTable.table.mamm031000_mat;
			}
		}

		public static int mamm031001_mat
		{
			get
			{
				return eResourceTable.table.mamm031001_mat;
			}
		}

		public static int mamm031002_mat
		{
			get
			{
				return eResourceTable.table.mamm031002_mat;
			}
		}

		public static int mamm031010
		{
			get
			{
				return eResourceTable.table.mamm031010;
			}
		}

		public static int mamm031010_mat
		{
			get
			{
				return eResourceTable.table.mamm031010_mat;
			}
		}

		public static int mamm031011_mat
		{
			get
			{
				return eResourceTable.table.mamm031011_mat;
			}
		}

		public static int mamm031012_mat
		{
			get
			{
				return eResourceTable.table.mamm031012_mat;
			}
		}

		/// <summary>
		/// Middle 032 begins here.
		/// </summary>
		public static int mamm032000
		{
			get
			{
				return eResourceTable.table.mamm032000;
			}
		}

		public static int mamm032000_mat
		{
			get
			{
				return eResourceTable.table.mamm032000_mat;
			}
		}

		public static int mamm032001_mat
		{
			get
			{
				return eResourceTable.table.mamm032001_mat;
			}
		}

		public static int mamm032002_mat
		{
			get
			{
				return eResourceTable.table.mamm032002_mat;
			}
		}

		public static int mamm032010
		{
			get
			{
				return eResourceTable.table.mamm032010;
			}
		}

		public static int mamm032010_mat
		{
			get
			{
				return eResourceTable.table.mamm032010_mat;
			}
		}

		public static int mamm032011_mat
		{
			get
			{
				return eResourceTable.table.mamm032011_mat;
			}
		}

		public static int mamm032012_mat
		{
			get
			{
				return eResourceTable.table.mamm032012_mat;
			}
		}

		/// <summary>
		/// Middle 033 begins here.
		/// </summary>
		public static int mamm033000
		{
			get
			{
				return eResourceTable.table.mamm033000;
			}
		}

		public static int mamm033000_mat
		{
			get
			{
				return eResourceTable.table.mamm033000_mat;
			}
		}

		public static int mamm033001_mat
		{
			get
			{
				return eResourceTable.table.mamm033001_mat;
			}
		}

		public static int mamm033002_mat
		{
			get
			{
				return eResourceTable.table.mamm033002_mat;
			}
		}

		public static int mamm033010
		{
			get
			{
				return eResourceTable.table.mamm033010;
			}
		}

		public static int mamm033010_mat
		{
			get
			{
				return eResourceTable.table.mamm033010_mat;
			}
		}

		public static int mamm033011_mat
		{
			get
			{
				return eResourceTable.table.mamm033011_mat;
			}
		}

		public static int mamm033012_mat
		{
			get
			{
				return eResourceTable.table.mamm033012_mat;
			}
		}

		/// <summary>
		/// Middle 041 begins here, with the full eight entries. The middle after 033 in this file
		/// is 041.
		/// </summary>
		public static int mamm041000
		{
			get
			{
				return eResourceTable.table.mamm041000;
			}
		}

		public static int mamm041000_mat
		{
			get
			{
				return eResourceTable.table.mamm041000_mat;
			}
		}

		public static int mamm041001_mat
		{
			get
			{
				return eResourceTable.table.mamm041001_mat;
			}
		}

		public static int mamm041002_mat
		{
			get
			{
				return eResourceTable.table.mamm041002_mat;
			}
		}

		public static int mamm041010
		{
			get
			{
				return eResourceTable.table.mamm041010;
			}
		}

		public static int mamm041010_mat
		{
			get
			{
				return eResourceTable.table.mamm041010_mat;
			}
		}

		public static int mamm041011_mat
		{
			get
			{
				return eResourceTable.table.mamm041011_mat;
			}
		}

		public static int mamm041012_mat
		{
			get
			{
				return eResourceTable.table.mamm041012_mat;
			}
		}

		/// <summary>
		/// Middle 042 begins here, also with eight entries.
		/// </summary>
		public static int mamm042000
		{
			get
			{
				return eResourceTable.table.mamm042000;
			}
		}

		public static int mamm042000_mat
		{
			get
			{
				return eResourceTable.table.mamm042000_mat;
			}
		}

		public static int mamm042001_mat
		{
			get
			{
				return eResourceTable.table.mamm042001_mat;
			}
		}

		public static int mamm042002_mat
		{
			get
			{
				return eResourceTable.table.mamm042002_mat;
			}
		}

		public static int mamm042010
		{
			get
			{
				return eResourceTable.table.mamm042010;
			}
		}

		public static int mamm042010_mat
		{
			get
			{
				return eResourceTable.table.mamm042010_mat;
			}
		}

		public static int mamm042011_mat
		{
			get
			{
				return eResourceTable.table.mamm042011_mat;
			}
		}

		public static int mamm042012_mat
		{
			get
			{
				return eResourceTable.table.mamm042012_mat;
			}
		}

		/// <summary>
		/// Middle 043 begins here and has only two entries, this plain name and its _mat form. The
		/// total is therefore 18 full groups of 8 plus 2, which gives 146 mamm properties.
		/// </summary>
		public static int mamm043000
		{
			get
			{
				return eResourceTable.table.mamm043000;
			}
		}

		/// <summary>
		/// This is the last property in the file. Like the others, it reads the member of the same
		/// name from `table` on each call.
		/// </summary>
		public static int mamm043000_mat
		{
			get
			{
				return eResourceTable.table.mamm043000_mat;
			}
		}
	}
}
