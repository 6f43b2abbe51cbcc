/*
 * Provides a flat list of read-only static int properties. Each one returns the member of table
 * that has exactly the same name, so callers read these values through eAssetBundleTable without
 * reaching into table. The names fall into four families, written in this order: mbdf with 16
 * members, mhdm with 130, mhdf with 130 and mwpx with 103. No getter computes, checks, converts or
 * caches anything; each reads table at the moment it is called and hands the int back. The
 * compiler binds each getter by name, so adding or renaming an entry means keeping a property here
 * and the matching member of table in step.
 */
namespace Table
{
    public static partial class eAssetBundleTable
    {

        /// <summary>
        /// The mbdf family opens with this single entry. Its six-digit suffix has the shape L0B00C,
        /// and 405000 is the only member with B = 5 and C = 0. The other 15 mbdf members come in
        /// three blocks of five. Within a block, B and C stay the same and the leading digit L
        /// steps from 0 to 4.
        /// </summary>
        public static int mbdf405000
        {
            // Only a get accessor is declared, so code that assigns to this or any other property
            // in the class fails to compile. The value returned can change only through the
            // matching member on table.
            get
            {
                // The read happens on every call rather than once, so a caller that stores the
                // result keeps the value as it was at that call. An int is a value type and comes
                // back as a copy, so changing the caller's variable leaves table untouched.
                return table.mbdf405000;
            }
        }

        /// <summary>
        /// This is the first full block of five. The leading digit runs 0, 1, 2, 3, 4 over this
        /// property and the next four, ending at mbdf405001, while the 5001 tail stays fixed. In
        /// the mbdf, mhdm and mhdf families, the leading digit is the one that changes fastest from
        /// one property to the next.
        /// </summary>
        public static int mbdf005001
        {
            get
            {
                // Nothing guards this read of table, so any failure while reading the member
                // reaches whoever called the property. The class offers no fallback value.
                return table.mbdf005001;
            }
        }

        public static int mbdf105001
        {
            get
            {
                return table.mbdf105001;
            }
        }

        /// <summary>
        /// Properties are matched to table by name, not by position, so the order of these
        /// declarations affects neither binding nor results. By the layout rule, mbdf205001 is
        /// third in its block because its leading digit is 2 and counting starts at 0.
        /// </summary>
        public static int mbdf205001
        {
            get
            {
                return table.mbdf205001;
            }
        }

        public static int mbdf305001
        {
            get
            {
                return table.mbdf305001;
            }
        }

        /// <summary>
        /// This is the last member of the 5001 block. The next block switches the tail to 6000, so
        /// B moves from 5 to 6 and C drops back to 0.
        /// </summary>
        public static int mbdf405001
        {
            get
            {
                return table.mbdf405001;
            }
        }

        /// <summary>
        /// This starts the second full mbdf block, mbdf006000 through mbdf406000: five members
        /// sharing the 6000 tail. Counting from 0, mbdf306000 sits fourth in this block because its
        /// leading digit is 3.
        /// </summary>
        public static int mbdf006000
        {
            get
            {
                // The getter body is a single read with no other effect. Two calls in a row give
                // the same result unless table's member changes between them.
                return table.mbdf006000;
            }
        }

        public static int mbdf106000
        {
            get
            {
                return table.mbdf106000;
            }
        }

        public static int mbdf206000
        {
            get
            {
                return table.mbdf206000;
            }
        }

        public static int mbdf306000
        {
            get
            {
                return table.mbdf306000;
            }
        }

        public static int mbdf406000
        {
            get
            {
                return table.mbdf406000;
            }
        }

        /// <summary>
        /// This is the third and last mbdf block, mbdf007000 through mbdf407000. No mbdf property
        /// uses a B of 8 or higher, or one below 5, so such a name has nothing here to compile
        /// against.
        /// </summary>
        public static int mbdf007000
        {
            get
            {
                return table.mbdf007000;
            }
        }

        public static int mbdf107000
        {
            get
            {
                return table.mbdf107000;
            }
        }

        public static int mbdf207000
        {
            get
            {
                return table.mbdf207000;
            }
        }

        public static int mbdf307000
        {
            get
            {
                return table.mbdf307000;
            }
        }

        /// <summary>
        /// mbdf407000 is the sixteenth and final mbdf member: one lone entry plus three blocks of
        /// five gives 16.
        /// </summary>
        public static int mbdf407000
        {
            get
            {
                return table.mbdf407000;
            }
        }

        /// <summary>
        /// The mhdm family starts here and runs for 130 properties. They form 26 blocks of five,
        /// one block for each trailing pair TT from 00 through 25. The suffix has the shape L000TT,
        /// and L steps from 0 to 4 inside each block. Every combination of L in 0 to 4 and TT in 00
        /// to 25 is present, with no gaps.
        /// </summary>
        public static int mhdm000000
        {
            get
            {
                // A name's zero-based position in the mhdm run is TT × 5 + L. For mhdm000000, TT =
                // 0 and L = 0, which gives 0, the first slot.
                return table.mhdm000000;
            }
        }

        public static int mhdm100000
        {
            get
            {
                return table.mhdm100000;
            }
        }

        public static int mhdm200000
        {
            get
            {
                return table.mhdm200000;
            }
        }

        public static int mhdm300000
        {
            get
            {
                return table.mhdm300000;
            }
        }

        public static int mhdm400000
        {
            get
            {
                return table.mhdm400000;
            }
        }

        /// <summary>
        /// Block TT = 01 begins here. mhdm000001 is at position 1 × 5 + 0 = 5, right after the five
        /// members of block 00.
        /// </summary>
        public static int mhdm000001
        {
            get
            {
                return table.mhdm000001;
            }
        }

        /// <summary>
        /// For mhdm100001, L = 1 and TT = 01, so its position is 1 × 5 + 1 = 6. mhdm100000 sits
        /// exactly five properties earlier, because moving TT by one moves a name by one whole
        /// block.
        /// </summary>
        public static int mhdm100001
        {
            get
            {
                return table.mhdm100001;
            }
        }

        public static int mhdm200001
        {
            get
            {
                return table.mhdm200001;
            }
        }

        public static int mhdm300001
        {
            get
            {
                return table.mhdm300001;
            }
        }

        public static int mhdm400001
        {
            get
            {
                return table.mhdm400001;
            }
        }

        /// <summary>
        /// Block TT = 02 begins here. For mhdm400002 the formula gives 2 × 5 + 4 = 14, the last
        /// slot of this block, and mhdm000003 follows at 15.
        /// </summary>
        public static int mhdm000002
        {
            get
            {
                return table.mhdm000002;
            }
        }

        public static int mhdm100002
        {
            get
            {
                return table.mhdm100002;
            }
        }

        public static int mhdm200002
        {
            get
            {
                return table.mhdm200002;
            }
        }

        public static int mhdm300002
        {
            get
            {
                return table.mhdm300002;
            }
        }

        public static int mhdm400002
        {
            get
            {
                return table.mhdm400002;
            }
        }

        /// <summary>
        /// Block TT = 03 begins here. Members that share a leading digit are spaced five apart
        /// across the run: mhdm000000, mhdm000001, mhdm000002 and mhdm000003 sit at positions 0, 5,
        /// 10 and 15.
        /// </summary>
        public static int mhdm000003
        {
            get
            {
                return table.mhdm000003;
            }
        }

        public static int mhdm100003
        {
            get
            {
                return table.mhdm100003;
            }
        }

        public static int mhdm200003
        {
            get
            {
                return table.mhdm200003;
            }
        }

        public static int mhdm300003
        {
            get
            {
                return table.mhdm300003;
            }
        }

        public static int mhdm400003
        {
            get
            {
                return table.mhdm400003;
            }
        }

        public static int mhdm000004
        {
            get
            {
                return table.mhdm000004;
            }
        }

        public static int mhdm100004
        {
            get
            {
                return table.mhdm100004;
            }
        }

        public static int mhdm200004
        {
            get
            {
                return table.mhdm200004;
            }
        }

        public static int mhdm300004
        {
            get
            {
                return table.mhdm300004;
            }
        }

        public static int mhdm400004
        {
            get
            {
                return table.mhdm400004;
            }
        }

        public static int mhdm000005
        {
            get
            {
                return table.mhdm000005;
            }
        }

        public static int mhdm100005
        {
            get
            {
                return table.mhdm100005;
            }
        }

        public static int mhdm200005
        {
            get
            {
                return table.mhdm200005;
            }
        }

        public static int mhdm300005
        {
            get
            {
                return table.mhdm300005;
            }
        }

        /// <summary>
        /// mhdm400005 closes block 05 at position 5 × 5 + 4 = 29. Each block holds exactly five
        /// names, so the first six blocks cover 30 properties, positions 0 to 29.
        /// </summary>
        public static int mhdm400005
        {
            get
            {
                return table.mhdm400005;
            }
        }

        public static int mhdm000006
        {
            get
            {
                return table.mhdm000006;
            }
        }

        public static int mhdm100006
        {
            get
            {
                return table.mhdm100006;
            }
        }

        public static int mhdm200006
        {
            get
            {
                return table.mhdm200006;
            }
        }

        public static int mhdm300006
        {
            get
            {
                return table.mhdm300006;
            }
        }

        public static int mhdm400006
        {
            get
            {
                return table.mhdm400006;
            }
        }

        public static int mhdm000007
        {
            get
            {
                return table.mhdm000007;
            }
        }

        public static int mhdm100007
        {
            get
            {
                return table.mhdm100007;
            }
        }

        public static int mhdm200007
        {
            get
            {
                return table.mhdm200007;
            }
        }

        public static int mhdm300007
        {
            get
            {
                return table.mhdm300007;
            }
        }

        public static int mhdm400007
        {
            get
            {
                return table.mhdm400007;
            }
        }

        /// <summary>
        /// Block TT = 08 starts at position 8 × 5 = 40. The pair is written with a leading zero, so
        /// TT = 8 appears as 08 and every suffix keeps six digits.
        /// </summary>
        public static int mhdm000008
        {
            get
            {
                return table.mhdm000008;
            }
        }

        public static int mhdm100008
        {
            get
            {
                return table.mhdm100008;
            }
        }

        public static int mhdm200008
        {
            get
            {
                return table.mhdm200008;
            }
        }

        public static int mhdm300008
        {
            get
            {
                return table.mhdm300008;
            }
        }

        public static int mhdm400008
        {
            get
            {
                return table.mhdm400008;
            }
        }

        public static int mhdm000009
        {
            get
            {
                return table.mhdm000009;
            }
        }

        public static int mhdm100009
        {
            get
            {
                return table.mhdm100009;
            }
        }

        public static int mhdm200009
        {
            get
            {
                return table.mhdm200009;
            }
        }

        public static int mhdm300009
        {
            get
            {
                return table.mhdm300009;
            }
        }

        public static int mhdm400009
        {
            get
            {
                return table.mhdm400009;
            }
        }

        public static int mhdm000010
        {
            get
            {
                return table.mhdm000010;
            }
        }

        public static int mhdm100010
        {
            get
            {
                return table.mhdm100010;
            }
        }

        public static int mhdm200010
        {
            get
            {
                return table.mhdm200010;
            }
        }

        public static int mhdm300010
        {
            get
            {
                return table.mhdm300010;
            }
        }

        public static int mhdm400010
        {
            get
            {
                return table.mhdm400010;
            }
        }

        /// <summary>
        /// Block TT = 11 begins at position 55. From block 10 onward the tens digit of the pair is
        /// nonzero, but the shape L000TT is unchanged: mhdm000011 has L = 0 and TT = 11.
        /// </summary>
        public static int mhdm000011
        {
            get
            {
                return table.mhdm000011;
            }
        }

        public static int mhdm100011
        {
            get
            {
                return table.mhdm100011;
            }
        }

        public static int mhdm200011
        {
            get
            {
                return table.mhdm200011;
            }
        }

        public static int mhdm300011
        {
            get
            {
                return table.mhdm300011;
            }
        }

        public static int mhdm400011
        {
            get
            {
                return table.mhdm400011;
            }
        }

        public static int mhdm000012
        {
            get
            {
                return table.mhdm000012;
            }
        }

        public static int mhdm100012
        {
            get
            {
                return table.mhdm100012;
            }
        }

        public static int mhdm200012
        {
            get
            {
                return table.mhdm200012;
            }
        }

        public static int mhdm300012
        {
            get
            {
                return table.mhdm300012;
            }
        }

        public static int mhdm400012
        {
            get
            {
                return table.mhdm400012;
            }
        }

        public static int mhdm000013
        {
            get
            {
                return table.mhdm000013;
            }
        }

        public static int mhdm100013
        {
            get
            {
                return table.mhdm100013;
            }
        }

        public static int mhdm200013
        {
            get
            {
                return table.mhdm200013;
            }
        }

        public static int mhdm300013
        {
            get
            {
                return table.mhdm300013;
            }
        }

        public static int mhdm400013
        {
            get
            {
                return table.mhdm400013;
            }
        }

        /// <summary>
        /// Block TT = 14 begins here and covers positions 70 to 74. Its members run from mhdm000014
        /// to mhdm400014.
        /// </summary>
        public static int mhdm000014
        {
            get
            {
                return table.mhdm000014;
            }
        }

        public static int mhdm100014
        {
            get
            {
                return table.mhdm100014;
            }
        }

        public static int mhdm200014
        {
            get
            {
                return table.mhdm200014;
            }
        }

        public static int mhdm300014
        {
            get
            {
                return table.mhdm300014;
            }
        }

        public static int mhdm400014
        {
            get
            {
                return table.mhdm400014;
            }
        }

        public static int mhdm000015
        {
            get
            {
                return table.mhdm000015;
            }
        }

        public static int mhdm100015
        {
            get
            {
                return table.mhdm100015;
            }
        }

        public static int mhdm200015
        {
            get
            {
                return table.mhdm200015;
            }
        }

        public static int mhdm300015
        {
            get
            {
                return table.mhdm300015;
            }
        }

        public static int mhdm400015
        {
            get
            {
                return table.mhdm400015;
            }
        }

        public static int mhdm000016
        {
            get
            {
                return table.mhdm000016;
            }
        }

        public static int mhdm100016
        {
            get
            {
                return table.mhdm100016;
            }
        }

        public static int mhdm200016
        {
            get
            {
                return table.mhdm200016;
            }
        }

        public static int mhdm300016
        {
            get
            {
                return table.mhdm300016;
            }
        }

        public static int mhdm400016
        {
            get
            {
                return table.mhdm400016;
            }
        }

        /// <summary>
        /// Block TT = 17 starts at position 85. mhdm200017, two properties further on, is at
        /// position 87.
        /// </summary>
        public static int mhdm000017
        {
            get
            {
                return table.mhdm000017;
            }
        }

        public static int mhdm100017
        {
            get
            {
                return table.mhdm100017;
            }
        }

        public static int mhdm200017
        {
            get
            {
                return table.mhdm200017;
            }
        }

        public static int mhdm300017
        {
            get
            {
                return table.mhdm300017;
            }
        }

        public static int mhdm400017
        {
            get
            {
                return table.mhdm400017;
            }
        }

        public static int mhdm000018
        {
            get
            {
                return table.mhdm000018;
            }
        }

        public static int mhdm100018
        {
            get
            {
                return table.mhdm100018;
            }
        }

        public static int mhdm200018
        {
            get
            {
                return table.mhdm200018;
            }
        }

        public static int mhdm300018
        {
            get
            {
                return table.mhdm300018;
            }
        }

        public static int mhdm400018
        {
            get
            {
                return table.mhdm400018;
            }
        }

        public static int mhdm000019
        {
            get
            {
                return table.mhdm000019;
            }
        }

        public static int mhdm100019
        {
            get
            {
                return table.mhdm100019;
            }
        }

        public static int mhdm200019
        {
            get
            {
                return table.mhdm200019;
            }
        }

        public static int mhdm300019
        {
            get
            {
                return table.mhdm300019;
            }
        }

        public static int mhdm400019
        {
            get
            {
                return table.mhdm400019;
            }
        }

        /// <summary>
        /// Block TT = 20 begins at position 100. From here six blocks remain, 20 through 25,
        /// holding the last 30 mhdm names.
        /// </summary>
        public static int mhdm000020
        {
            get
            {
                return table.mhdm000020;
            }
        }

        public static int mhdm100020
        {
            get
            {
                return table.mhdm100020;
            }
        }

        public static int mhdm200020
        {
            get
            {
                return table.mhdm200020;
            }
        }

        public static int mhdm300020
        {
            get
            {
                return table.mhdm300020;
            }
        }

        public static int mhdm400020
        {
            get
            {
                return table.mhdm400020;
            }
        }

        public static int mhdm000021
        {
            get
            {
                return table.mhdm000021;
            }
        }

        public static int mhdm100021
        {
            get
            {
                return table.mhdm100021;
            }
        }

        public static int mhdm200021
        {
            get
            {
                return table.mhdm200021;
            }
        }

        public static int mhdm300021
        {
            get
            {
                return table.mhdm300021;
            }
        }

        public static int mhdm400021
        {
            get
            {
                return table.mhdm400021;
            }
        }

        public static int mhdm000022
        {
            get
            {
                return table.mhdm000022;
            }
        }

        public static int mhdm100022
        {
            get
            {
                return table.mhdm100022;
            }
        }

        public static int mhdm200022
        {
            get
            {
                return table.mhdm200022;
            }
        }

        public static int mhdm300022
        {
            get
            {
                return table.mhdm300022;
            }
        }

        public static int mhdm400022
        {
            get
            {
                return table.mhdm400022;
            }
        }

        public static int mhdm000023
        {
            get
            {
                return table.mhdm000023;
            }
        }

        public static int mhdm100023
        {
            get
            {
                return table.mhdm100023;
            }
        }

        public static int mhdm200023
        {
            get
            {
                return table.mhdm200023;
            }
        }

        public static int mhdm300023
        {
            get
            {
                return table.mhdm300023;
            }
        }

        public static int mhdm400023
        {
            get
            {
                return table.mhdm400023;
            }
        }

        public static int mhdm000024
        {
            get
            {
                return table.mhdm000024;
            }
        }

        public static int mhdm100024
        {
            get
            {
                return table.mhdm100024;
            }
        }

        public static int mhdm200024
        {
            get
            {
                return table.mhdm200024;
            }
        }

        public static int mhdm300024
        {
            get
            {
                return table.mhdm300024;
            }
        }

        public static int mhdm400024
        {
            get
            {
                return table.mhdm400024;
            }
        }

        /// <summary>
        /// This is the final mhdm block, TT = 25, covering positions 125 to 129. No mhdm name has a
        /// TT above 25, so the run ends at 130 properties.
        /// </summary>
        public static int mhdm000025
        {
            get
            {
                return table.mhdm000025;
            }
        }

        public static int mhdm100025
        {
            get
            {
                return table.mhdm100025;
            }
        }

        public static int mhdm200025
        {
            get
            {
                return table.mhdm200025;
            }
        }

        public static int mhdm300025
        {
            get
            {
                return table.mhdm300025;
            }
        }

        /// <summary>
        /// mhdm400025 is the last mhdm member. Its position is 25 × 5 + 4 = 129, the highest
        /// zero-based position, which makes it the 130th name.
        /// </summary>
        public static int mhdm400025
        {
            get
            {
                return table.mhdm400025;
            }
        }

        /// <summary>
        /// The mhdf family repeats the mhdm layout exactly: shape L000TT, L from 0 to 4 within a
        /// block, TT from 00 to 25, and 130 properties with no gaps. Each mhdf name therefore has
        /// an mhdm partner with the same suffix 130 properties earlier. For example, mhdm000000
        /// pairs with mhdf000000.
        /// </summary>
        public static int mhdf000000
        {
            get
            {
                // This getter reads the mhdf member of table directly. The mhdm and mhdf members
                // are separate names on table, and nothing in this class ties their values
                // together.
                return table.mhdf000000;
            }
        }

        public static int mhdf100000
        {
            get
            {
                return table.mhdf100000;
            }
        }

        public static int mhdf200000
        {
            get
            {
                return table.mhdf200000;
            }
        }

        public static int mhdf300000
        {
            get
            {
                return table.mhdf300000;
            }
        }

        public static int mhdf400000
        {
            get
            {
                return table.mhdf400000;
            }
        }

        /// <summary>
        /// Block TT = 01 begins here. mhdf000001 is at position 5 within the mhdf run, matching
        /// mhdm000001's position 5 within mhdm.
        /// </summary>
        public static int mhdf000001
        {
            get
            {
                return table.mhdf000001;
            }
        }

        public static int mhdf100001
        {
            get
            {
                return table.mhdf100001;
            }
        }

        public static int mhdf200001
        {
            get
            {
                return table.mhdf200001;
            }
        }

        public static int mhdf300001
        {
            get
            {
                return table.mhdf300001;
            }
        }

        public static int mhdf400001
        {
            get
            {
                return table.mhdf400001;
            }
        }

        public static int mhdf000002
        {
            get
            {
                return table.mhdf000002;
            }
        }

        public static int mhdf100002
        {
            get
            {
                return table.mhdf100002;
            }
        }

        public static int mhdf200002
        {
            get
            {
                return table.mhdf200002;
            }
        }

        public static int mhdf300002
        {
            get
            {
                return table.mhdf300002;
            }
        }

        public static int mhdf400002
        {
            get
            {
                return table.mhdf400002;
            }
        }

        /// <summary>
        /// Block TT = 03 begins here. mhdf300003, three properties further on, is at position 3 × 5
        /// + 3 = 18.
        /// </summary>
        public static int mhdf000003
        {
            get
            {
                return table.mhdf000003;
            }
        }

        public static int mhdf100003
        {
            get
            {
                return table.mhdf100003;
            }
        }

        public static int mhdf200003
        {
            get
            {
                return table.mhdf200003;
            }
        }

        public static int mhdf300003
        {
            get
            {
                return table.mhdf300003;
            }
        }

        public static int mhdf400003
        {
            get
            {
                return table.mhdf400003;
            }
        }

        public static int mhdf000004
        {
            get
            {
                return table.mhdf000004;
            }
        }

        public static int mhdf100004
        {
            get
            {
                return table.mhdf100004;
            }
        }

        public static int mhdf200004
        {
            get
            {
                return table.mhdf200004;
            }
        }

        public static int mhdf300004
        {
            get
            {
                return table.mhdf300004;
            }
        }

        public static int mhdf400004
        {
            get
            {
                return table.mhdf400004;
            }
        }

        public static int mhdf000005
        {
            get
            {
                return table.mhdf000005;
            }
        }

        public static int mhdf100005
        {
            get
            {
                return table.mhdf100005;
            }
        }

        public static int mhdf200005
        {
            get
            {
                return table.mhdf200005;
            }
        }

        public static int mhdf300005
        {
            get
            {
                return table.mhdf300005;
            }
        }

        public static int mhdf400005
        {
            get
            {
                return table.mhdf400005;
            }
        }

        /// <summary>
        /// Block TT = 06 starts at position 30. The two families share one layout, so changing
        /// which TT values exist in one family leaves the pairing uneven unless the other family
        /// changes the same way.
        /// </summary>
        public static int mhdf000006
        {
            get
            {
                return table.mhdf000006;
            }
        }

        public static int mhdf100006
        {
            get
            {
                return table.mhdf100006;
            }
        }

        public static int mhdf200006
        {
            get
            {
                return table.mhdf200006;
            }
        }

        public static int mhdf300006
        {
            get
            {
                return table.mhdf300006;
            }
        }

        public static int mhdf400006
        {
            get
            {
                return table.mhdf400006;
            }
        }

        public static int mhdf000007
        {
            get
            {
                return table.mhdf000007;
            }
        }

        public static int mhdf100007
        {
            get
            {
                return table.mhdf100007;
            }
        }

        public static int mhdf200007
        {
            get
            {
                return table.mhdf200007;
            }
        }

        public static int mhdf300007
        {
            get
            {
                return table.mhdf300007;
            }
        }

        public static int mhdf400007
        {
            get
            {
                return table.mhdf400007;
            }
        }

        public static int mhdf000008
        {
            get
            {
                return table.mhdf000008;
            }
        }

        public static int mhdf100008
        {
            get
            {
                return table.mhdf100008;
            }
        }

        public static int mhdf200008
        {
            get
            {
                return table.mhdf200008;
            }
        }

        public static int mhdf300008
        {
            get
            {
                return table.mhdf300008;
            }
        }

        public static int mhdf400008
        {
            get
            {
                return table.mhdf400008;
            }
        }

        /// <summary>
        /// Block TT = 09 covers positions 45 to 49. The next block, 10, is the first whose pair has
        /// a nonzero tens digit.
        /// </summary>
        public static int mhdf000009
        {
            get
            {
                return table.mhdf000009;
            }
        }

        public static int mhdf100009
        {
            get
            {
                return table.mhdf100009;
            }
        }

        public static int mhdf200009
        {
            get
            {
                return table.mhdf200009;
            }
        }

        public static int mhdf300009
        {
            get
            {
                return table.mhdf300009;
            }
        }

        public static int mhdf400009
        {
            get
            {
                return table.mhdf400009;
            }
        }

        public static int mhdf000010
        {
            get
            {
                return table.mhdf000010;
            }
        }

        public static int mhdf100010
        {
            get
            {
                return table.mhdf100010;
            }
        }

        public static int mhdf200010
        {
            get
            {
                return table.mhdf200010;
            }
        }

        public static int mhdf300010
        {
            get
            {
                return table.mhdf300010;
            }
        }

        public static int mhdf400010
        {
            get
            {
                return table.mhdf400010;
            }
        }

        public static int mhdf000011
        {
            get
            {
                return table.mhdf000011;
            }
        }

        public static int mhdf100011
        {
            get
            {
                return table.mhdf100011;
            }
        }

        public static int mhdf200011
        {
            get
            {
                return table.mhdf200011;
            }
        }

        public static int mhdf300011
        {
            get
            {
                return table.mhdf300011;
            }
        }

        public static int mhdf400011
        {
            get
            {
                return table.mhdf400011;
            }
        }

        /// <summary>
        /// Block TT = 12 covers positions 60 to 64. Only the first digit of each suffix differs
        /// within it, so mhdf000012 and mhdf400012 sit four positions apart, at 60 and 64.
        /// </summary>
        public static int mhdf000012
        {
            get
            {
                return table.mhdf000012;
            }
        }

        public static int mhdf100012
        {
            get
            {
                return table.mhdf100012;
            }
        }

        public static int mhdf200012
        {
            get
            {
                return table.mhdf200012;
            }
        }

        public static int mhdf300012
        {
            get
            {
                return table.mhdf300012;
            }
        }

        public static int mhdf400012
        {
            get
            {
                return table.mhdf400012;
            }
        }

        public static int mhdf000013
        {
            get
            {
                return table.mhdf000013;
            }
        }

        public static int mhdf100013
        {
            get
            {
                return table.mhdf100013;
            }
        }

        public static int mhdf200013
        {
            get
            {
                return table.mhdf200013;
            }
        }

        public static int mhdf300013
        {
            get
            {
                return table.mhdf300013;
            }
        }

        public static int mhdf400013
        {
            get
            {
                return table.mhdf400013;
            }
        }

        public static int mhdf000014
        {
            get
            {
                return table.mhdf000014;
            }
        }

        public static int mhdf100014
        {
            get
            {
                return table.mhdf100014;
            }
        }

        public static int mhdf200014
        {
            get
            {
                return table.mhdf200014;
            }
        }

        public static int mhdf300014
        {
            get
            {
                return table.mhdf300014;
            }
        }

        public static int mhdf400014
        {
            get
            {
                return table.mhdf400014;
            }
        }

        /// <summary>
        /// Block TT = 15 begins at position 15 × 5 = 75. It holds mhdf000015 through mhdf400015.
        /// </summary>
        public static int mhdf000015
        {
            get
            {
                return table.mhdf000015;
            }
        }

        public static int mhdf100015
        {
            get
            {
                return table.mhdf100015;
            }
        }

        public static int mhdf200015
        {
            get
            {
                return table.mhdf200015;
            }
        }

        public static int mhdf300015
        {
            get
            {
                return table.mhdf300015;
            }
        }

        public static int mhdf400015
        {
            get
            {
                return table.mhdf400015;
            }
        }

        public static int mhdf000016
        {
            get
            {
                return table.mhdf000016;
            }
        }

        public static int mhdf100016
        {
            get
            {
                return table.mhdf100016;
            }
        }

        public static int mhdf200016
        {
            get
            {
                return table.mhdf200016;
            }
        }

        public static int mhdf300016
        {
            get
            {
                return table.mhdf300016;
            }
        }

        public static int mhdf400016
        {
            get
            {
                return table.mhdf400016;
            }
        }

        public static int mhdf000017
        {
            get
            {
                return table.mhdf000017;
            }
        }

        public static int mhdf100017
        {
            get
            {
                return table.mhdf100017;
            }
        }

        public static int mhdf200017
        {
            get
            {
                return table.mhdf200017;
            }
        }

        public static int mhdf300017
        {
            get
            {
                return table.mhdf300017;
            }
        }

        public static int mhdf400017
        {
            get
            {
                return table.mhdf400017;
            }
        }

        /// <summary>
        /// Block TT = 18 starts at position 90. mhdf400018 ends it at 94.
        /// </summary>
        public static int mhdf000018
        {
            get
            {
                return table.mhdf000018;
            }
        }

        public static int mhdf100018
        {
            get
            {
                return table.mhdf100018;
            }
        }

        public static int mhdf200018
        {
            get
            {
                return table.mhdf200018;
            }
        }

        public static int mhdf300018
        {
            get
            {
                return table.mhdf300018;
            }
        }

        public static int mhdf400018
        {
            get
            {
                return table.mhdf400018;
            }
        }

        public static int mhdf000019
        {
            get
            {
                return table.mhdf000019;
            }
        }

        public static int mhdf100019
        {
            get
            {
                return table.mhdf100019;
            }
        }

        public static int mhdf200019
        {
            get
            {
                return table.mhdf200019;
            }
        }

        public static int mhdf300019
        {
            get
            {
                return table.mhdf300019;
            }
        }

        public static int mhdf400019
        {
            get
            {
                return table.mhdf400019;
            }
        }

        public static int mhdf000020
        {
            get
            {
                return table.mhdf000020;
            }
        }

        public static int mhdf100020
        {
            get
            {
                return table.mhdf100020;
            }
        }

        public static int mhdf200020
        {
            get
            {
                return table.mhdf200020;
            }
        }

        public static int mhdf300020
        {
            get
            {
                return table.mhdf300020;
            }
        }

        public static int mhdf400020
        {
            get
            {
                return table.mhdf400020;
            }
        }

        /// <summary>
        /// Block TT = 21 begins at position 105. It is the first of the five blocks that close the
        /// mhdf run.
        /// </summary>
        public static int mhdf000021
        {
            get
            {
                return table.mhdf000021;
            }
        }

        public static int mhdf100021
        {
            get
            {
                return table.mhdf100021;
            }
        }

        public static int mhdf200021
        {
            get
            {
                return table.mhdf200021;
            }
        }

        public static int mhdf300021
        {
            get
            {
                return table.mhdf300021;
            }
        }

        public static int mhdf400021
        {
            get
            {
                return table.mhdf400021;
            }
        }

        public static int mhdf000022
        {
            get
            {
                return table.mhdf000022;
            }
        }

        public static int mhdf100022
        {
            get
            {
                return table.mhdf100022;
            }
        }

        public static int mhdf200022
        {
            get
            {
                return table.mhdf200022;
            }
        }

        public static int mhdf300022
        {
            get
            {
                return table.mhdf300022;
            }
        }

        public static int mhdf400022
        {
            get
            {
                return table.mhdf400022;
            }
        }

        public static int mhdf000023
        {
            get
            {
                return table.mhdf000023;
            }
        }

        public static int mhdf100023
        {
            get
            {
                return table.mhdf100023;
            }
        }

        public static int mhdf200023
        {
            get
            {
                return table.mhdf200023;
            }
        }

        public static int mhdf300023
        {
            get
            {
                return table.mhdf300023;
            }
        }

        public static int mhdf400023
        {
            get
            {
                return table.mhdf400023;
            }
        }

        public static int mhdf000024
        {
            get
            {
                return table.mhdf000024;
            }
        }

        public static int mhdf100024
        {
            get
            {
                return table.mhdf100024;
            }
        }

        public static int mhdf200024
        {
            get
            {
                return table.mhdf200024;
            }
        }

        public static int mhdf300024
        {
            get
            {
                return table.mhdf300024;
            }
        }

        public static int mhdf400024
        {
            get
            {
                return table.mhdf400024;
            }
        }

        /// <summary>
        /// This is the final mhdf block, TT = 25, covering positions 125 to 129, mirroring the last
        /// mhdm block.
        /// </summary>
        public static int mhdf000025
        {
            get
            {
                return table.mhdf000025;
            }
        }

        public static int mhdf100025
        {
            get
            {
                return table.mhdf100025;
            }
        }

        public static int mhdf200025
        {
            get
            {
                return table.mhdf200025;
            }
        }

        public static int mhdf300025
        {
            get
            {
                return table.mhdf300025;
            }
        }

        /// <summary>
        /// mhdf400025 closes both the mhdf run and the 276 properties of the first three families:
        /// 16 + 130 + 130 = 276.
        /// </summary>
        public static int mhdf400025
        {
            get
            {
                return table.mhdf400025;
            }
        }

        /// <summary>
        /// The mwpx family differs from the three before it. Every suffix starts with 000, no
        /// leading digit cycles, and the remaining number climbs in ascending order with gaps. It
        /// holds 103 properties: 58 with numbers from 0 to 129, then every number from 300 to 342,
        /// and finally 400 and 401.
        /// </summary>
        public static int mwpx000000
        {
            get
            {
                return table.mwpx000000;
            }
        }

        /// <summary>
        /// Only the listed numbers have properties. After 000001 the next is 000003, so this class
        /// has no mwpx000002 and a reference to that name does not compile.
        /// </summary>
        public static int mwpx000001
        {
            get
            {
                return table.mwpx000001;
            }
        }

        public static int mwpx000003
        {
            get
            {
                return table.mwpx000003;
            }
        }

        public static int mwpx000004
        {
            get
            {
                return table.mwpx000004;
            }
        }

        public static int mwpx000005
        {
            get
            {
                return table.mwpx000005;
            }
        }

        public static int mwpx000006
        {
            get
            {
                return table.mwpx000006;
            }
        }

        /// <summary>
        /// The numbers jump from 6 to 11 here. Of the 130 values from 0 to 129, only 58 appear in
        /// the family.
        /// </summary>
        public static int mwpx000011
        {
            get
            {
                return table.mwpx000011;
            }
        }

        public static int mwpx000013
        {
            get
            {
                return table.mwpx000013;
            }
        }

        public static int mwpx000015
        {
            get
            {
                return table.mwpx000015;
            }
        }

        public static int mwpx000016
        {
            get
            {
                return table.mwpx000016;
            }
        }

        public static int mwpx000017
        {
            get
            {
                return table.mwpx000017;
            }
        }

        public static int mwpx000019
        {
            get
            {
                return table.mwpx000019;
            }
        }

        public static int mwpx000021
        {
            get
            {
                return table.mwpx000021;
            }
        }

        public static int mwpx000022
        {
            get
            {
                return table.mwpx000022;
            }
        }

        public static int mwpx000023
        {
            get
            {
                return table.mwpx000023;
            }
        }

        public static int mwpx000024
        {
            get
            {
                return table.mwpx000024;
            }
        }

        /// <summary>
        /// After 24 the sequence skips 25 and resumes at 26, 27 and 28, then skips 29.
        /// </summary>
        public static int mwpx000026
        {
            get
            {
                return table.mwpx000026;
            }
        }

        public static int mwpx000027
        {
            get
            {
                return table.mwpx000027;
            }
        }

        public static int mwpx000028
        {
            get
            {
                return table.mwpx000028;
            }
        }

        public static int mwpx000030
        {
            get
            {
                return table.mwpx000030;
            }
        }

        public static int mwpx000031
        {
            get
            {
                return table.mwpx000031;
            }
        }

        public static int mwpx000032
        {
            get
            {
                return table.mwpx000032;
            }
        }

        public static int mwpx000033
        {
            get
            {
                return table.mwpx000033;
            }
        }

        /// <summary>
        /// From 33 the numbers jump to 37 and 38, then to 41 and 42.
        /// </summary>
        public static int mwpx000037
        {
            get
            {
                return table.mwpx000037;
            }
        }

        public static int mwpx000038
        {
            get
            {
                return table.mwpx000038;
            }
        }

        public static int mwpx000041
        {
            get
            {
                return table.mwpx000041;
            }
        }

        public static int mwpx000042
        {
            get
            {
                return table.mwpx000042;
            }
        }

        /// <summary>
        /// mwpx000052 is the only number present between 43 and 56.
        /// </summary>
        public static int mwpx000052
        {
            get
            {
                return table.mwpx000052;
            }
        }

        public static int mwpx000057
        {
            get
            {
                return table.mwpx000057;
            }
        }

        public static int mwpx000058
        {
            get
            {
                return table.mwpx000058;
            }
        }

        public static int mwpx000059
        {
            get
            {
                return table.mwpx000059;
            }
        }

        public static int mwpx000060
        {
            get
            {
                return table.mwpx000060;
            }
        }

        public static int mwpx000065
        {
            get
            {
                return table.mwpx000065;
            }
        }

        public static int mwpx000066
        {
            get
            {
                return table.mwpx000066;
            }
        }

        public static int mwpx000068
        {
            get
            {
                return table.mwpx000068;
            }
        }

        /// <summary>
        /// 80 through 84 form a contiguous run of five. 85 and 86 are absent, and 87 to 89 continue
        /// the sequence.
        /// </summary>
        public static int mwpx000080
        {
            get
            {
                return table.mwpx000080;
            }
        }

        public static int mwpx000081
        {
            get
            {
                return table.mwpx000081;
            }
        }

        public static int mwpx000082
        {
            get
            {
                return table.mwpx000082;
            }
        }

        public static int mwpx000083
        {
            get
            {
                return table.mwpx000083;
            }
        }

        public static int mwpx000084
        {
            get
            {
                return table.mwpx000084;
            }
        }

        public static int mwpx000087
        {
            get
            {
                return table.mwpx000087;
            }
        }

        public static int mwpx000088
        {
            get
            {
                return table.mwpx000088;
            }
        }

        public static int mwpx000089
        {
            get
            {
                return table.mwpx000089;
            }
        }

        public static int mwpx000095
        {
            get
            {
                return table.mwpx000095;
            }
        }

        public static int mwpx000096
        {
            get
            {
                return table.mwpx000096;
            }
        }

        public static int mwpx000097
        {
            get
            {
                return table.mwpx000097;
            }
        }

        /// <summary>
        /// 108 is the first three-digit number in the family. It follows 97 with nothing between 98
        /// and 107.
        /// </summary>
        public static int mwpx000108
        {
            get
            {
                return table.mwpx000108;
            }
        }

        public static int mwpx000111
        {
            get
            {
                return table.mwpx000111;
            }
        }

        public static int mwpx000115
        {
            get
            {
                return table.mwpx000115;
            }
        }

        public static int mwpx000116
        {
            get
            {
                return table.mwpx000116;
            }
        }

        /// <summary>
        /// 120 through 124 are contiguous; 125 and 126 are absent, and 127 to 129 close the first
        /// stretch.
        /// </summary>
        public static int mwpx000120
        {
            get
            {
                return table.mwpx000120;
            }
        }

        public static int mwpx000121
        {
            get
            {
                return table.mwpx000121;
            }
        }

        public static int mwpx000122
        {
            get
            {
                return table.mwpx000122;
            }
        }

        public static int mwpx000123
        {
            get
            {
                return table.mwpx000123;
            }
        }

        public static int mwpx000124
        {
            get
            {
                return table.mwpx000124;
            }
        }

        public static int mwpx000127
        {
            get
            {
                return table.mwpx000127;
            }
        }

        public static int mwpx000128
        {
            get
            {
                return table.mwpx000128;
            }
        }

        /// <summary>
        /// mwpx000129 is the 58th mwpx member and the last below 300. No number from 130 to 299 has
        /// a property.
        /// </summary>
        public static int mwpx000129
        {
            get
            {
                return table.mwpx000129;
            }
        }

        /// <summary>
        /// The 300 run begins here, with every number from 300 to 342 present, 43 properties in
        /// all. For a number n in that range, the name is mwpx000 followed by n. Its zero-based
        /// position in the family is 58 + (n − 300).
        /// </summary>
        public static int mwpx000300
        {
            get
            {
                return table.mwpx000300;
            }
        }

        public static int mwpx000301
        {
            get
            {
                return table.mwpx000301;
            }
        }

        public static int mwpx000302
        {
            get
            {
                return table.mwpx000302;
            }
        }

        public static int mwpx000303
        {
            get
            {
                return table.mwpx000303;
            }
        }

        public static int mwpx000304
        {
            get
            {
                return table.mwpx000304;
            }
        }

        public static int mwpx000305
        {
            get
            {
                return table.mwpx000305;
            }
        }

        public static int mwpx000306
        {
            get
            {
                return table.mwpx000306;
            }
        }

        public static int mwpx000307
        {
            get
            {
                return table.mwpx000307;
            }
        }

        public static int mwpx000308
        {
            get
            {
                return table.mwpx000308;
            }
        }

        public static int mwpx000309
        {
            get
            {
                return table.mwpx000309;
            }
        }

        public static int mwpx000310
        {
            get
            {
                return table.mwpx000310;
            }
        }

        public static int mwpx000311
        {
            get
            {
                return table.mwpx000311;
            }
        }

        public static int mwpx000312
        {
            get
            {
                return table.mwpx000312;
            }
        }

        public static int mwpx000313
        {
            get
            {
                return table.mwpx000313;
            }
        }

        public static int mwpx000314
        {
            get
            {
                return table.mwpx000314;
            }
        }

        public static int mwpx000315
        {
            get
            {
                return table.mwpx000315;
            }
        }

        public static int mwpx000316
        {
            get
            {
                return table.mwpx000316;
            }
        }

        public static int mwpx000317
        {
            get
            {
                return table.mwpx000317;
            }
        }

        public static int mwpx000318
        {
            get
            {
                return table.mwpx000318;
            }
        }

        public static int mwpx000319
        {
            get
            {
                return table.mwpx000319;
            }
        }

        /// <summary>
        /// By that formula, mwpx000320 is at position 58 + 20 = 78.
        /// </summary>
        public static int mwpx000320
        {
            get
            {
                return table.mwpx000320;
            }
        }

        public static int mwpx000321
        {
            get
            {
                return table.mwpx000321;
            }
        }

        public static int mwpx000322
        {
            get
            {
                return table.mwpx000322;
            }
        }

        public static int mwpx000323
        {
            get
            {
                return table.mwpx000323;
            }
        }

        public static int mwpx000324
        {
            get
            {
                return table.mwpx000324;
            }
        }

        public static int mwpx000325
        {
            get
            {
                return table.mwpx000325;
            }
        }

        public static int mwpx000326
        {
            get
            {
                return table.mwpx000326;
            }
        }

        public static int mwpx000327
        {
            get
            {
                return table.mwpx000327;
            }
        }

        public static int mwpx000328
        {
            get
            {
                return table.mwpx000328;
            }
        }

        public static int mwpx000329
        {
            get
            {
                return table.mwpx000329;
            }
        }

        public static int mwpx000330
        {
            get
            {
                return table.mwpx000330;
            }
        }

        public static int mwpx000331
        {
            get
            {
                return table.mwpx000331;
            }
        }

        public static int mwpx000332
        {
            get
            {
                return table.mwpx000332;
            }
        }

        public static int mwpx000333
        {
            get
            {
                return table.mwpx000333;
            }
        }

        public static int mwpx000334
        {
            get
            {
                return table.mwpx000334;
            }
        }

        public static int mwpx000335
        {
            get
            {
                return table.mwpx000335;
            }
        }

        public static int mwpx000336
        {
            get
            {
                return table.mwpx000336;
            }
        }

        public static int mwpx000337
        {
            get
            {
                return table.mwpx000337;
            }
        }

        public static int mwpx000338
        {
            get
            {
                return table.mwpx000338;
            }
        }

        public static int mwpx000339
        {
            get
            {
                return table.mwpx000339;
            }
        }

        public static int mwpx000340
        {
            get
            {
                return table.mwpx000340;
            }
        }

        public static int mwpx000341
        {
            get
            {
                return table.mwpx000341;
            }
        }

        /// <summary>
        /// mwpx000342 ends the 300 run at position 58 + 42 = 100.
        /// </summary>
        public static int mwpx000342
        {
            get
            {
                return table.mwpx000342;
            }
        }

        /// <summary>
        /// After a gap from 343 to 399, the two numbers 400 and 401 fill positions 101 and 102.
        /// </summary>
        public static int mwpx000400
        {
            get
            {
                return table.mwpx000400;
            }
        }

        /// <summary>
        /// mwpx000401 is the final property. With it, the class holds 16 + 130 + 130 + 103 = 379
        /// forwarding getters.
        /// </summary>
        public static int mwpx000401
        {
            get
            {
                return table.mwpx000401;
            }
        }
    }
}
