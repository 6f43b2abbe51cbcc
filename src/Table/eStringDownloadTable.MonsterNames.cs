/*
 * Exposes a flat set of read-only static int properties on the static class eStringDownloadTable,
 * each of which forwards to the member of the same name on `table` and returns its value. The
 * properties fall into four name groups, 280 in all: CMN_MONNAME, CMN_MONUNCERTAINNAME,
 * STRINGDOWNLOADTABLE and the GoodsRg entries. No getter stores, caches, checks or changes
 * anything beyond what C# needs to return an int, so every read gives what `table` holds at that
 * moment. The class keeps no state of its own, and the properties can be read in any order.
 */
using UnityEngine;

namespace Table
{
    public static partial class eStringDownloadTable
    {

        /// <summary>
        /// The CMN_MONNAME block starts here and runs without gaps from 000153 to 000365, one
        /// property per line in ascending order. Every getter has the same shape: it evaluates
        /// table.&lt;same name&gt; each time it is called and returns that value. Each property is
        /// tied to its source only by the identifier. If the source member is renamed or removed,
        /// the getter stops compiling, so a mismatch shows up at build time rather than at run
        /// time. The source member must be int or implicitly convertible to int for the return to
        /// compile.
        /// </summary>
        public static int CMN_MONNAME000153 { get {return table.CMN_MONNAME000153; } }
        public static int CMN_MONNAME000154 { get {return table.CMN_MONNAME000154; } }
        public static int CMN_MONNAME000155 { get {return table.CMN_MONNAME000155; } }
        public static int CMN_MONNAME000156 { get {return table.CMN_MONNAME000156; } }
        public static int CMN_MONNAME000157 { get {return table.CMN_MONNAME000157; } }
        public static int CMN_MONNAME000158 { get {return table.CMN_MONNAME000158; } }
        public static int CMN_MONNAME000159 { get {return table.CMN_MONNAME000159; } }
        public static int CMN_MONNAME000160 { get {return table.CMN_MONNAME000160; } }
        public static int CMN_MONNAME000161 { get {return table.CMN_MONNAME000161; } }
        public static int CMN_MONNAME000162 { get {return table.CMN_MONNAME000162; } }
        public static int CMN_MONNAME000163 { get {return table.CMN_MONNAME000163; } }
        public static int CMN_MONNAME000164 { get {return table.CMN_MONNAME000164; } }
        public static int CMN_MONNAME000165 { get {return table.CMN_MONNAME000165; } }
        public static int CMN_MONNAME000166 { get {return table.CMN_MONNAME000166; } }
        public static int CMN_MONNAME000167 { get {return table.CMN_MONNAME000167; } }
        public static int CMN_MONNAME000168 { get {return table.CMN_MONNAME000168; } }
        public static int CMN_MONNAME000169 { get {return table.CMN_MONNAME000169; } }
        public static int CMN_MONNAME000170 { get {return table.CMN_MONNAME000170; } }
        public static int CMN_MONNAME000171 { get {return table.CMN_MONNAME000171; } }
        public static int CMN_MONNAME000172 { get {return table.CMN_MONNAME000172; } }
        public static int CMN_MONNAME000173 { get {return table.CMN_MONNAME000173; } }
        public static int CMN_MONNAME000174 { get {return table.CMN_MONNAME000174; } }
        public static int CMN_MONNAME000175 { get {return table.CMN_MONNAME000175; } }
        public static int CMN_MONNAME000176 { get {return table.CMN_MONNAME000176; } }
        public static int CMN_MONNAME000177 { get {return table.CMN_MONNAME000177; } }
        public static int CMN_MONNAME000178 { get {return table.CMN_MONNAME000178; } }
        public static int CMN_MONNAME000179 { get {return table.CMN_MONNAME000179; } }
        public static int CMN_MONNAME000180 { get {return table.CMN_MONNAME000180; } }
        public static int CMN_MONNAME000181 { get {return table.CMN_MONNAME000181; } }
        public static int CMN_MONNAME000182 { get {return table.CMN_MONNAME000182; } }
        public static int CMN_MONNAME000183 { get {return table.CMN_MONNAME000183; } }
        public static int CMN_MONNAME000184 { get {return table.CMN_MONNAME000184; } }
        public static int CMN_MONNAME000185 { get {return table.CMN_MONNAME000185; } }
        public static int CMN_MONNAME000186 { get {return table.CMN_MONNAME000186; } }
        public static int CMN_MONNAME000187 { get {return table.CMN_MONNAME000187; } }
        public static int CMN_MONNAME000188 { get {return table.CMN_MONNAME000188; } }
        public static int CMN_MONNAME000189 { get {return table.CMN_MONNAME000189; } }
        public static int CMN_MONNAME000190 { get {return table.CMN_MONNAME000190; } }
        public static int CMN_MONNAME000191 { get {return table.CMN_MONNAME000191; } }
        public static int CMN_MONNAME000192 { get {return table.CMN_MONNAME000192; } }
        public static int CMN_MONNAME000193 { get {return table.CMN_MONNAME000193; } }
        public static int CMN_MONNAME000194 { get {return table.CMN_MONNAME000194; } }
        public static int CMN_MONNAME000195 { get {return table.CMN_MONNAME000195; } }
        public static int CMN_MONNAME000196 { get {return table.CMN_MONNAME000196; } }
        public static int CMN_MONNAME000197 { get {return table.CMN_MONNAME000197; } }
        public static int CMN_MONNAME000198 { get {return table.CMN_MONNAME000198; } }
        public static int CMN_MONNAME000199 { get {return table.CMN_MONNAME000199; } }
        public static int CMN_MONNAME000200 { get {return table.CMN_MONNAME000200; } }
        public static int CMN_MONNAME000201 { get {return table.CMN_MONNAME000201; } }
        public static int CMN_MONNAME000202 { get {return table.CMN_MONNAME000202; } }
        public static int CMN_MONNAME000203 { get {return table.CMN_MONNAME000203; } }
        public static int CMN_MONNAME000204 { get {return table.CMN_MONNAME000204; } }
        public static int CMN_MONNAME000205 { get {return table.CMN_MONNAME000205; } }
        public static int CMN_MONNAME000206 { get {return table.CMN_MONNAME000206; } }
        public static int CMN_MONNAME000207 { get {return table.CMN_MONNAME000207; } }
        public static int CMN_MONNAME000208 { get {return table.CMN_MONNAME000208; } }
        public static int CMN_MONNAME000209 { get {return table.CMN_MONNAME000209; } }
        public static int CMN_MONNAME000210 { get {return table.CMN_MONNAME000210; } }
        public static int CMN_MONNAME000211 { get {return table.CMN_MONNAME000211; } }
        public static int CMN_MONNAME000212 { get {return table.CMN_MONNAME000212; } }
        public static int CMN_MONNAME000213 { get {return table.CMN_MONNAME000213; } }
        public static int CMN_MONNAME000214 { get {return table.CMN_MONNAME000214; } }
        public static int CMN_MONNAME000215 { get {return table.CMN_MONNAME000215; } }
        public static int CMN_MONNAME000216 { get {return table.CMN_MONNAME000216; } }
        public static int CMN_MONNAME000217 { get {return table.CMN_MONNAME000217; } }
        public static int CMN_MONNAME000218 { get {return table.CMN_MONNAME000218; } }
        public static int CMN_MONNAME000219 { get {return table.CMN_MONNAME000219; } }
        public static int CMN_MONNAME000220 { get {return table.CMN_MONNAME000220; } }
        public static int CMN_MONNAME000221 { get {return table.CMN_MONNAME000221; } }
        public static int CMN_MONNAME000222 { get {return table.CMN_MONNAME000222; } }
        public static int CMN_MONNAME000223 { get {return table.CMN_MONNAME000223; } }
        public static int CMN_MONNAME000224 { get {return table.CMN_MONNAME000224; } }
        public static int CMN_MONNAME000225 { get {return table.CMN_MONNAME000225; } }
        public static int CMN_MONNAME000226 { get {return table.CMN_MONNAME000226; } }
        public static int CMN_MONNAME000227 { get {return table.CMN_MONNAME000227; } }
        public static int CMN_MONNAME000228 { get {return table.CMN_MONNAME000228; } }
        public static int CMN_MONNAME000229 { get {return table.CMN_MONNAME000229; } }
        public static int CMN_MONNAME000230 { get {return table.CMN_MONNAME000230; } }
        public static int CMN_MONNAME000231 { get {return table.CMN_MONNAME000231; } }
        public static int CMN_MONNAME000232 { get {return table.CMN_MONNAME000232; } }
        public static int CMN_MONNAME000233 { get {return table.CMN_MONNAME000233; } }
        public static int CMN_MONNAME000234 { get {return table.CMN_MONNAME000234; } }
        public static int CMN_MONNAME000235 { get {return table.CMN_MONNAME000235; } }
        public static int CMN_MONNAME000236 { get {return table.CMN_MONNAME000236; } }
        public static int CMN_MONNAME000237 { get {return table.CMN_MONNAME000237; } }
        public static int CMN_MONNAME000238 { get {return table.CMN_MONNAME000238; } }
        public static int CMN_MONNAME000239 { get {return table.CMN_MONNAME000239; } }
        public static int CMN_MONNAME000240 { get {return table.CMN_MONNAME000240; } }
        public static int CMN_MONNAME000241 { get {return table.CMN_MONNAME000241; } }
        public static int CMN_MONNAME000242 { get {return table.CMN_MONNAME000242; } }
        public static int CMN_MONNAME000243 { get {return table.CMN_MONNAME000243; } }
        public static int CMN_MONNAME000244 { get {return table.CMN_MONNAME000244; } }
        public static int CMN_MONNAME000245 { get {return table.CMN_MONNAME000245; } }
        public static int CMN_MONNAME000246 { get {return table.CMN_MONNAME000246; } }
        public static int CMN_MONNAME000247 { get {return table.CMN_MONNAME000247; } }
        public static int CMN_MONNAME000248 { get {return table.CMN_MONNAME000248; } }
        public static int CMN_MONNAME000249 { get {return table.CMN_MONNAME000249; } }
        public static int CMN_MONNAME000250 { get {return table.CMN_MONNAME000250; } }
        public static int CMN_MONNAME000251 { get {return table.CMN_MONNAME000251; } }
        public static int CMN_MONNAME000252 { get {return table.CMN_MONNAME000252; } }
        public static int CMN_MONNAME000253 { get {return table.CMN_MONNAME000253; } }
        public static int CMN_MONNAME000254 { get {return table.CMN_MONNAME000254; } }
        public static int CMN_MONNAME000255 { get {return table.CMN_MONNAME000255; } }
        public static int CMN_MONNAME000256 { get {return table.CMN_MONNAME000256; } }
        public static int CMN_MONNAME000257 { get {return table.CMN_MONNAME000257; } }
        public static int CMN_MONNAME000258 { get {return table.CMN_MONNAME000258; } }
        public static int CMN_MONNAME000259 { get {return table.CMN_MONNAME000259; } }
        public static int CMN_MONNAME000260 { get {return table.CMN_MONNAME000260; } }
        public static int CMN_MONNAME000261 { get {return table.CMN_MONNAME000261; } }
        public static int CMN_MONNAME000262 { get {return table.CMN_MONNAME000262; } }
        public static int CMN_MONNAME000263 { get {return table.CMN_MONNAME000263; } }
        public static int CMN_MONNAME000264 { get {return table.CMN_MONNAME000264; } }
        public static int CMN_MONNAME000265 { get {return table.CMN_MONNAME000265; } }
        public static int CMN_MONNAME000266 { get {return table.CMN_MONNAME000266; } }
        public static int CMN_MONNAME000267 { get {return table.CMN_MONNAME000267; } }
        public static int CMN_MONNAME000268 { get {return table.CMN_MONNAME000268; } }
        public static int CMN_MONNAME000269 { get {return table.CMN_MONNAME000269; } }
        public static int CMN_MONNAME000270 { get {return table.CMN_MONNAME000270; } }
        public static int CMN_MONNAME000271 { get {return table.CMN_MONNAME000271; } }
        public static int CMN_MONNAME000272 { get {return table.CMN_MONNAME000272; } }
        public static int CMN_MONNAME000273 { get {return table.CMN_MONNAME000273; } }
        public static int CMN_MONNAME000274 { get {return table.CMN_MONNAME000274; } }
        public static int CMN_MONNAME000275 { get {return table.CMN_MONNAME000275; } }
        public static int CMN_MONNAME000276 { get {return table.CMN_MONNAME000276; } }
        public static int CMN_MONNAME000277 { get {return table.CMN_MONNAME000277; } }
        public static int CMN_MONNAME000278 { get {return table.CMN_MONNAME000278; } }
        public static int CMN_MONNAME000279 { get {return table.CMN_MONNAME000279; } }
        public static int CMN_MONNAME000280 { get {return table.CMN_MONNAME000280; } }
        public static int CMN_MONNAME000281 { get {return table.CMN_MONNAME000281; } }
        public static int CMN_MONNAME000282 { get {return table.CMN_MONNAME000282; } }
        public static int CMN_MONNAME000283 { get {return table.CMN_MONNAME000283; } }
        public static int CMN_MONNAME000284 { get {return table.CMN_MONNAME000284; } }
        public static int CMN_MONNAME000285 { get {return table.CMN_MONNAME000285; } }
        public static int CMN_MONNAME000286 { get {return table.CMN_MONNAME000286; } }
        public static int CMN_MONNAME000287 { get {return table.CMN_MONNAME000287; } }
        public static int CMN_MONNAME000288 { get {return table.CMN_MONNAME000288; } }
        public static int CMN_MONNAME000289 { get {return table.CMN_MONNAME000289; } }
        public static int CMN_MONNAME000290 { get {return table.CMN_MONNAME000290; } }
        public static int CMN_MONNAME000291 { get {return table.CMN_MONNAME000291; } }
        public static int CMN_MONNAME000292 { get {return table.CMN_MONNAME000292; } }
        public static int CMN_MONNAME000293 { get {return table.CMN_MONNAME000293; } }
        public static int CMN_MONNAME000294 { get {return table.CMN_MONNAME000294; } }
        public static int CMN_MONNAME000295 { get {return table.CMN_MONNAME000295; } }
        public static int CMN_MONNAME000296 { get {return table.CMN_MONNAME000296; } }
        public static int CMN_MONNAME000297 { get {return table.CMN_MONNAME000297; } }
        public static int CMN_MONNAME000298 { get {return table.CMN_MONNAME000298; } }
        public static int CMN_MONNAME000299 { get {return table.CMN_MONNAME000299; } }
        /// <summary>
        /// The CMN_MONNAME suffix is always six digits wide, so 300 is written 000300. With that
        /// width, sorting by name text matches numeric order: 000300 sorts after 000299. Unpadded,
        /// "300" would sort after "2999" as text. A new entry needs the same width to stay in
        /// order.
        /// </summary>
        public static int CMN_MONNAME000300 { get {return table.CMN_MONNAME000300; } }
        public static int CMN_MONNAME000301 { get {return table.CMN_MONNAME000301; } }
        public static int CMN_MONNAME000302 { get {return table.CMN_MONNAME000302; } }
        public static int CMN_MONNAME000303 { get {return table.CMN_MONNAME000303; } }
        public static int CMN_MONNAME000304 { get {return table.CMN_MONNAME000304; } }
        public static int CMN_MONNAME000305 { get {return table.CMN_MONNAME000305; } }
        public static int CMN_MONNAME000306 { get {return table.CMN_MONNAME000306; } }
        public static int CMN_MONNAME000307 { get {return table.CMN_MONNAME000307; } }
        public static int CMN_MONNAME000308 { get {return table.CMN_MONNAME000308; } }
        public static int CMN_MONNAME000309 { get {return table.CMN_MONNAME000309; } }
        public static int CMN_MONNAME000310 { get {return table.CMN_MONNAME000310; } }
        public static int CMN_MONNAME000311 { get {return table.CMN_MONNAME000311; } }
        public static int CMN_MONNAME000312 { get {return table.CMN_MONNAME000312; } }
        public static int CMN_MONNAME000313 { get {return table.CMN_MONNAME000313; } }
        public static int CMN_MONNAME000314 { get {return table.CMN_MONNAME000314; } }
        public static int CMN_MONNAME000315 { get {return table.CMN_MONNAME000315; } }
        public static int CMN_MONNAME000316 { get {return table.CMN_MONNAME000316; } }
        public static int CMN_MONNAME000317 { get {return table.CMN_MONNAME000317; } }
        public static int CMN_MONNAME000318 { get {return table.CMN_MONNAME000318; } }
        public static int CMN_MONNAME000319 { get {return table.CMN_MONNAME000319; } }
        public static int CMN_MONNAME000320 { get {return table.CMN_MONNAME000320; } }
        public static int CMN_MONNAME000321 { get {return table.CMN_MONNAME000321; } }
        public static int CMN_MONNAME000322 { get {return table.CMN_MONNAME000322; } }
        public static int CMN_MONNAME000323 { get {return table.CMN_MONNAME000323; } }
        public static int CMN_MONNAME000324 { get {return table.CMN_MONNAME000324; } }
        public static int CMN_MONNAME000325 { get {return table.CMN_MONNAME000325; } }
        public static int CMN_MONNAME000326 { get {return table.CMN_MONNAME000326; } }
        public static int CMN_MONNAME000327 { get {return table.CMN_MONNAME000327; } }
        public static int CMN_MONNAME000328 { get {return table.CMN_MONNAME000328; } }
        public static int CMN_MONNAME000329 { get {return table.CMN_MONNAME000329; } }
        public static int CMN_MONNAME000330 { get {return table.CMN_MONNAME000330; } }
        public static int CMN_MONNAME000331 { get {return table.CMN_MONNAME000331; } }
        public static int CMN_MONNAME000332 { get {return table.CMN_MONNAME000332; } }
        public static int CMN_MONNAME000333 { get {return table.CMN_MONNAME000333; } }
        /// <summary>
        /// eStringDownloadTable is a static class, so none of these properties needs an instance.
        /// Callers reach one as eStringDownloadTable.CMN_MONNAME000334 from inside the Table
        /// namespace. From elsewhere they write Table.eStringDownloadTable.CMN_MONNAME000334 or add
        /// a using directive for Table.
        /// </summary>
        public static int CMN_MONNAME000334 { get {return table.CMN_MONNAME000334; } }
        public static int CMN_MONNAME000335 { get {return table.CMN_MONNAME000335; } }
        public static int CMN_MONNAME000336 { get {return table.CMN_MONNAME000336; } }
        public static int CMN_MONNAME000337 { get {return table.CMN_MONNAME000337; } }
        public static int CMN_MONNAME000338 { get {return table.CMN_MONNAME000338; } }
        public static int CMN_MONNAME000339 { get {return table.CMN_MONNAME000339; } }
        public static int CMN_MONNAME000340 { get {return table.CMN_MONNAME000340; } }
        public static int CMN_MONNAME000341 { get {return table.CMN_MONNAME000341; } }
        public static int CMN_MONNAME000342 { get {return table.CMN_MONNAME000342; } }
        public static int CMN_MONNAME000343 { get {return table.CMN_MONNAME000343; } }
        public static int CMN_MONNAME000344 { get {return table.CMN_MONNAME000344; } }
        public static int CMN_MONNAME000345 { get {return table.CMN_MONNAME000345; } }
        public static int CMN_MONNAME000346 { get {return table.CMN_MONNAME000346; } }
        public static int CMN_MONNAME000347 { get {return table.CMN_MONNAME000347; } }
        public static int CMN_MONNAME000348 { get {return table.CMN_MONNAME000348; } }
        public static int CMN_MONNAME000349 { get {return table.CMN_MONNAME000349; } }
        public static int CMN_MONNAME000350 { get {return table.CMN_MONNAME000350; } }
        public static int CMN_MONNAME000351 { get {return table.CMN_MONNAME000351; } }
        public static int CMN_MONNAME000352 { get {return table.CMN_MONNAME000352; } }
        public static int CMN_MONNAME000353 { get {return table.CMN_MONNAME000353; } }
        public static int CMN_MONNAME000354 { get {return table.CMN_MONNAME000354; } }
        public static int CMN_MONNAME000355 { get {return table.CMN_MONNAME000355; } }
        public static int CMN_MONNAME000356 { get {return table.CMN_MONNAME000356; } }
        public static int CMN_MONNAME000357 { get {return table.CMN_MONNAME000357; } }
        public static int CMN_MONNAME000358 { get {return table.CMN_MONNAME000358; } }
        public static int CMN_MONNAME000359 { get {return table.CMN_MONNAME000359; } }
        public static int CMN_MONNAME000360 { get {return table.CMN_MONNAME000360; } }
        public static int CMN_MONNAME000361 { get {return table.CMN_MONNAME000361; } }
        public static int CMN_MONNAME000362 { get {return table.CMN_MONNAME000362; } }
        public static int CMN_MONNAME000363 { get {return table.CMN_MONNAME000363; } }
        public static int CMN_MONNAME000364 { get {return table.CMN_MONNAME000364; } }
        /// <summary>
        /// This is the last entry of the CMN_MONNAME block, which holds 365 - 153 + 1 = 213
        /// properties. A new entry after it would be CMN_MONNAME000366, keeping the six-digit
        /// width, and making the block 214 entries long. It compiles only if `table` has a member
        /// with exactly that name.
        /// </summary>
        public static int CMN_MONNAME000365 { get {return table.CMN_MONNAME000365; } }

        /// <summary>
        /// CMN_MONUNCERTAINNAME_NULL is the only member of its group whose suffix is the word NULL
        /// rather than a number. It is an ordinary int property like the rest and returns whatever
        /// table.CMN_MONUNCERTAINNAME_NULL holds. It never yields a C# null, because the return
        /// type is a non-nullable int. It is declared before the numbered entries of the group.
        /// </summary>
        public static int CMN_MONUNCERTAINNAME_NULL { get {return table.CMN_MONUNCERTAINNAME_NULL; } }
        /// <summary>
        /// The numbered CMN_MONUNCERTAINNAME entries use a three-digit suffix and start at 000, so
        /// this group counts from zero, unlike the CMN_MONNAME block, which begins at 000153. The
        /// numbers run from 000 to 029 without gaps. That gives 30 numbered properties, or 31
        /// counting the NULL entry above.
        /// </summary>
        public static int CMN_MONUNCERTAINNAME000 { get {return table.CMN_MONUNCERTAINNAME000; } }
        public static int CMN_MONUNCERTAINNAME001 { get {return table.CMN_MONUNCERTAINNAME001; } }
        public static int CMN_MONUNCERTAINNAME002 { get {return table.CMN_MONUNCERTAINNAME002; } }
        public static int CMN_MONUNCERTAINNAME003 { get {return table.CMN_MONUNCERTAINNAME003; } }
        public static int CMN_MONUNCERTAINNAME004 { get {return table.CMN_MONUNCERTAINNAME004; } }
        public static int CMN_MONUNCERTAINNAME005 { get {return table.CMN_MONUNCERTAINNAME005; } }
        public static int CMN_MONUNCERTAINNAME006 { get {return table.CMN_MONUNCERTAINNAME006; } }
        public static int CMN_MONUNCERTAINNAME007 { get {return table.CMN_MONUNCERTAINNAME007; } }
        public static int CMN_MONUNCERTAINNAME008 { get {return table.CMN_MONUNCERTAINNAME008; } }
        public static int CMN_MONUNCERTAINNAME009 { get {return table.CMN_MONUNCERTAINNAME009; } }
        public static int CMN_MONUNCERTAINNAME010 { get {return table.CMN_MONUNCERTAINNAME010; } }
        public static int CMN_MONUNCERTAINNAME011 { get {return table.CMN_MONUNCERTAINNAME011; } }
        public static int CMN_MONUNCERTAINNAME012 { get {return table.CMN_MONUNCERTAINNAME012; } }
        public static int CMN_MONUNCERTAINNAME013 { get {return table.CMN_MONUNCERTAINNAME013; } }
        public static int CMN_MONUNCERTAINNAME014 { get {return table.CMN_MONUNCERTAINNAME014; } }
        public static int CMN_MONUNCERTAINNAME015 { get {return table.CMN_MONUNCERTAINNAME015; } }
        /// <summary>
        /// As in every group here, adding or removing a property in the middle of the sequence
        /// changes nothing for the other entries. Each getter reads only its own same-named member
        /// of `table` and no entry depends on a neighbour.
        /// </summary>
        public static int CMN_MONUNCERTAINNAME016 { get {return table.CMN_MONUNCERTAINNAME016; } }
        public static int CMN_MONUNCERTAINNAME017 { get {return table.CMN_MONUNCERTAINNAME017; } }
        public static int CMN_MONUNCERTAINNAME018 { get {return table.CMN_MONUNCERTAINNAME018; } }
        public static int CMN_MONUNCERTAINNAME019 { get {return table.CMN_MONUNCERTAINNAME019; } }
        public static int CMN_MONUNCERTAINNAME020 { get {return table.CMN_MONUNCERTAINNAME020; } }
        public static int CMN_MONUNCERTAINNAME021 { get {return table.CMN_MONUNCERTAINNAME021; } }
        public static int CMN_MONUNCERTAINNAME022 { get {return table.CMN_MONUNCERTAINNAME022; } }
        public static int CMN_MONUNCERTAINNAME023 { get {return table.CMN_MONUNCERTAINNAME023; } }
        public static int CMN_MONUNCERTAINNAME024 { get {return table.CMN_MONUNCERTAINNAME024; } }
        public static int CMN_MONUNCERTAINNAME025 { get {return table.CMN_MONUNCERTAINNAME025; } }
        public static int CMN_MONUNCERTAINNAME026 { get {return table.CMN_MONUNCERTAINNAME026; } }
        public static int CMN_MONUNCERTAINNAME027 { get {return table.CMN_MONUNCERTAINNAME027; } }
        public static int CMN_MONUNCERTAINNAME028 { get {return table.CMN_MONUNCERTAINNAME028; } }
        /// <summary>
        /// This is the last numbered CMN_MONUNCERTAINNAME entry. Following the three-digit pattern,
        /// the next one would be CMN_MONUNCERTAINNAME030, written with its leading zero, and it
        /// would need a matching member on `table`.
        /// </summary>
        public static int CMN_MONUNCERTAINNAME029 { get {return table.CMN_MONUNCERTAINNAME029; } }

        /// <summary>
        /// The STRINGDOWNLOADTABLE group begins at 071 rather than 000 and runs to 094 with no
        /// gaps, giving 24 properties (094 - 071 + 1). Its names put an underscore before a
        /// three-digit suffix, the same width as the CMN_MONUNCERTAINNAME group, so 71 is written
        /// 071. Like every other getter here, each one reads the same-named member on `table` on
        /// every call.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_071 { get {return table.STRINGDOWNLOADTABLE_071; } }
        public static int STRINGDOWNLOADTABLE_072 { get {return table.STRINGDOWNLOADTABLE_072; } }
        public static int STRINGDOWNLOADTABLE_073 { get {return table.STRINGDOWNLOADTABLE_073; } }
        public static int STRINGDOWNLOADTABLE_074 { get {return table.STRINGDOWNLOADTABLE_074; } }
        public static int STRINGDOWNLOADTABLE_075 { get {return table.STRINGDOWNLOADTABLE_075; } }
        public static int STRINGDOWNLOADTABLE_076 { get {return table.STRINGDOWNLOADTABLE_076; } }
        public static int STRINGDOWNLOADTABLE_077 { get {return table.STRINGDOWNLOADTABLE_077; } }
        public static int STRINGDOWNLOADTABLE_078 { get {return table.STRINGDOWNLOADTABLE_078; } }
        public static int STRINGDOWNLOADTABLE_079 { get {return table.STRINGDOWNLOADTABLE_079; } }
        public static int STRINGDOWNLOADTABLE_080 { get {return table.STRINGDOWNLOADTABLE_080; } }
        public static int STRINGDOWNLOADTABLE_081 { get {return table.STRINGDOWNLOADTABLE_081; } }
        public static int STRINGDOWNLOADTABLE_082 { get {return table.STRINGDOWNLOADTABLE_082; } }
        public static int STRINGDOWNLOADTABLE_083 { get {return table.STRINGDOWNLOADTABLE_083; } }
        public static int STRINGDOWNLOADTABLE_084 { get {return table.STRINGDOWNLOADTABLE_084; } }
        public static int STRINGDOWNLOADTABLE_085 { get {return table.STRINGDOWNLOADTABLE_085; } }
        public static int STRINGDOWNLOADTABLE_086 { get {return table.STRINGDOWNLOADTABLE_086; } }
        public static int STRINGDOWNLOADTABLE_087 { get {return table.STRINGDOWNLOADTABLE_087; } }
        public static int STRINGDOWNLOADTABLE_088 { get {return table.STRINGDOWNLOADTABLE_088; } }
        public static int STRINGDOWNLOADTABLE_089 { get {return table.STRINGDOWNLOADTABLE_089; } }
        public static int STRINGDOWNLOADTABLE_090 { get {return table.STRINGDOWNLOADTABLE_090; } }
        public static int STRINGDOWNLOADTABLE_091 { get {return table.STRINGDOWNLOADTABLE_091; } }
        public static int STRINGDOWNLOADTABLE_092 { get {return table.STRINGDOWNLOADTABLE_092; } }
        public static int STRINGDOWNLOADTABLE_093 { get {return table.STRINGDOWNLOADTABLE_093; } }
        /// <summary>
        /// This is the last entry of the STRINGDOWNLOADTABLE group. A following entry would be
        /// STRINGDOWNLOADTABLE_095, and it needs the matching member on `table` to compile.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_094 { get {return table.STRINGDOWNLOADTABLE_094; } }

        /// <summary>
        /// The GoodsRgName entries end in bare numbers with no zero padding and no fixed width:
        /// 100, 500, 900, 2000, 3800 and 5000. The numbers are not consecutive, so a name cannot be
        /// built by stepping a counter, and each value has its own property. Because they are
        /// unpadded, text order differs from numeric order. For example, GoodsRgName2000 sorts
        /// before GoodsRgName500, since "2" comes before "5".
        /// </summary>
        public static int GoodsRgName100 { get {return table.GoodsRgName100; } }
        public static int GoodsRgName500 { get {return table.GoodsRgName500; } }
        public static int GoodsRgName900 { get {return table.GoodsRgName900; } }
        public static int GoodsRgName2000 { get {return table.GoodsRgName2000; } }
        public static int GoodsRgName3800 { get {return table.GoodsRgName3800; } }
        public static int GoodsRgName5000 { get {return table.GoodsRgName5000; } }
        /// <summary>
        /// GoodsRgNameDummy01 and GoodsRgNameDummy02 share the GoodsRgName prefix, but they end in
        /// a word plus a two-digit number instead of a bare number. That puts them outside the
        /// numeric sequence above. They forward to `table` exactly like the others, and nothing in
        /// this code treats them differently.
        /// </summary>
        public static int GoodsRgNameDummy01 { get {return table.GoodsRgNameDummy01; } }
        public static int GoodsRgNameDummy02 { get {return table.GoodsRgNameDummy02; } }
        /// <summary>
        /// The GoodsRgDesc properties follow the same forwarding pattern with the Desc prefix. Only
        /// four exist, for suffixes 100, 500, 900 and 2000, matching the first four GoodsRgName
        /// numbers. No Desc property here has the suffix 3800, 5000, Dummy01 or Dummy02. A lookup
        /// that pairs a name with a description by suffix therefore finds a pair only for those
        /// four numbers.
        /// </summary>
        public static int GoodsRgDesc100 { get {return table.GoodsRgDesc100; } }
        public static int GoodsRgDesc500 { get {return table.GoodsRgDesc500; } }
        public static int GoodsRgDesc900 { get {return table.GoodsRgDesc900; } }
        /// <summary>
        /// This is the last property here. None of the 280 getters has a setter, so assigning to
        /// any of them through eStringDownloadTable does not compile.
        /// </summary>
        public static int GoodsRgDesc2000 { get {return table.GoodsRgDesc2000; } }
    }
}
