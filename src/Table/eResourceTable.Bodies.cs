/*
 * Publishes a flat set of read-only integer identifiers as static properties, and each one
 * forwards to the member of the same name on table. Each returns whatever that member holds at the
 * moment of the read. Nothing is stored or computed in this class, so every value, along with its
 * uniqueness and range, is decided by table; this class fixes only the public names and their int
 * type. Callers read them as eResourceTable.Name, and because they are properties rather than
 * const fields they cannot serve as switch case labels, attribute arguments or optional-parameter
 * defaults. The names follow regular six-digit runs, and the mbdm and mbdf families come in
 * triples with _bp and _pose companions.
 */
namespace Table
{
	/// <summary>
	/// Master constants.
	/// </summary>
	public static partial class eResourceTable
	{
		/// <summary>
		/// NULL is an ordinary identifier here, not the C# null literal, and its type is int, so it
		/// can never itself be null. Callers compare against whatever table.NULL holds at read
		/// time. Nothing in this getter forces that number to be zero, negative or distinct from
		/// the other entries, so code should compare against eResourceTable.NULL by name rather
		/// than against a literal.
		/// </summary>
		public static int NULL { get { return table.NULL; } }
		/// <summary>
		/// Shader stands alone, outside the numbered runs that follow. Like every accessor in this
		/// class it reads table again on each call. A caller that copies the result into a local or
		/// field keeps the old number if table is later replaced or its member changes.
		/// </summary>
		public static int Shader { get { return table.Shader; } }
		/// <summary>
		/// Start of the mbdsm run, laid out as five names per trailing digit: the first digit steps
		/// 0 through 4 (mbdsm000000, mbdsm100000 … mbdsm400000), then the trailing digit advances.
		/// Trailing digits go from 0 to 7, so the run holds 8 × 5 = 40 accessors. The middle four
		/// digits stay 0000 throughout.
		/// </summary>
		public static int mbdsm000000 { get { return table.mbdsm000000; } }
		public static int mbdsm100000 { get { return table.mbdsm100000; } }
		public static int mbdsm200000 { get { return table.mbdsm200000; } }
		public static int mbdsm300000 { get { return table.mbdsm300000; } }
		public static int mbdsm400000 { get { return table.mbdsm400000; } }
		/// <summary>
		/// Trailing digit 1 begins here. To add an entry, declare it on table and here under
		/// exactly the same name. The getter binds to table's member by name at compile time, so a
		/// mismatched spelling fails the build instead of silently returning a default.
		/// </summary>
		public static int mbdsm000001 { get { return table.mbdsm000001; } }
		public static int mbdsm100001 { get { return table.mbdsm100001; } }
		public static int mbdsm200001 { get { return table.mbdsm200001; } }
		public static int mbdsm300001 { get { return table.mbdsm300001; } }
		public static int mbdsm400001 { get { return table.mbdsm400001; } }
		/// <summary>
		/// Declaration order carries no meaning for the values. Each getter resolves its member by
		/// name, so moving lines within the class changes nothing a caller can observe.
		/// </summary>
		public static int mbdsm000002 { get { return table.mbdsm000002; } }
		public static int mbdsm100002 { get { return table.mbdsm100002; } }
		public static int mbdsm200002 { get { return table.mbdsm200002; } }
		public static int mbdsm300002 { get { return table.mbdsm300002; } }
		public static int mbdsm400002 { get { return table.mbdsm400002; } }
		/// <summary>
		/// Trailing digit 3: for example, mbdsm200003 has first digit 2 and trailing digit 3, and
		/// returns table.mbdsm200003 unchanged.
		/// </summary>
		public static int mbdsm000003 { get { return table.mbdsm000003; } }
		public static int mbdsm100003 { get { return table.mbdsm100003; } }
		public static int mbdsm200003 { get { return table.mbdsm200003; } }
		public static int mbdsm300003 { get { return table.mbdsm300003; } }
		public static int mbdsm400003 { get { return table.mbdsm400003; } }
		/// <summary>
		/// Trailing digit 4. The return type is int, so table's member must be implicitly
		/// convertible to int for this getter to compile. A change of its type to long, for
		/// instance, breaks every affected line here.
		/// </summary>
		public static int mbdsm000004 { get { return table.mbdsm000004; } }
		public static int mbdsm100004 { get { return table.mbdsm100004; } }
		public static int mbdsm200004 { get { return table.mbdsm200004; } }
		public static int mbdsm300004 { get { return table.mbdsm300004; } }
		public static int mbdsm400004 { get { return table.mbdsm400004; } }
		public static int mbdsm000005 { get { return table.mbdsm000005; } }
		public static int mbdsm100005 { get { return table.mbdsm100005; } }
		public static int mbdsm200005 { get { return table.mbdsm200005; } }
		public static int mbdsm300005 { get { return table.mbdsm300005; } }
		public static int mbdsm400005 { get { return table.mbdsm400005; } }
		/// <summary>
		/// Trailing digit 6. Every getter is a single member read with no branching, so a read
		/// cannot produce a value other than the one table currently holds.
		/// </summary>
		public static int mbdsm000006 { get { return table.mbdsm000006; } }
		public static int mbdsm100006 { get { return table.mbdsm100006; } }
		public static int mbdsm200006 { get { return table.mbdsm200006; } }
		public static int mbdsm300006 { get { return table.mbdsm300006; } }
		public static int mbdsm400006 { get { return table.mbdsm400006; } }
		/// <summary>
		/// Trailing digit 7 closes the mbdsm run at mbdsm400007; no mbdsm name with a higher
		/// trailing digit is declared in this class.
		/// </summary>
		public static int mbdsm000007 { get { return table.mbdsm000007; } }
		public static int mbdsm100007 { get { return table.mbdsm100007; } }
		public static int mbdsm200007 { get { return table.mbdsm200007; } }
		public static int mbdsm300007 { get { return table.mbdsm300007; } }
		public static int mbdsm400007 { get { return table.mbdsm400007; } }
		/// <summary>
		/// The mbdsf run mirrors mbdsm exactly: first digit 0 to 4 varying fastest, trailing digit
		/// 0 to 7, 40 accessors in all. The two families differ only in the letter before the
		/// digits. The class offers no lookup by string or index, so a caller choosing between them
		/// must name the property explicitly.
		/// </summary>
		public static int mbdsf000000 { get { return table.mbdsf000000; } }
		public static int mbdsf100000 { get { return table.mbdsf100000; } }
		public static int mbdsf200000 { get { return table.mbdsf200000; } }
		public static int mbdsf300000 { get { return table.mbdsf300000; } }
		public static int mbdsf400000 { get { return table.mbdsf400000; } }
		public static int mbdsf000001 { get { return table.mbdsf000001; } }
		public static int mbdsf100001 { get { return table.mbdsf100001; } }
		public static int mbdsf200001 { get { return table.mbdsf200001; } }
		public static int mbdsf300001 { get { return table.mbdsf300001; } }
		public static int mbdsf400001 { get { return table.mbdsf400001; } }
		public static int mbdsf000002 { get { return table.mbdsf000002; } }
		public static int mbdsf100002 { get { return table.mbdsf100002; } }
		public static int mbdsf200002 { get { return table.mbdsf200002; } }
		public static int mbdsf300002 { get { return table.mbdsf300002; } }
		public static int mbdsf400002 { get { return table.mbdsf400002; } }
		/// <summary>
		/// Trailing digit 3 of mbdsf, matching mbdsm000003 through mbdsm400003 name for name.
		/// </summary>
		public static int mbdsf000003 { get { return table.mbdsf000003; } }
		public static int mbdsf100003 { get { return table.mbdsf100003; } }
		public static int mbdsf200003 { get { return table.mbdsf200003; } }
		public static int mbdsf300003 { get { return table.mbdsf300003; } }
		public static int mbdsf400003 { get { return table.mbdsf400003; } }
		public static int mbdsf000004 { get { return table.mbdsf000004; } }
		public static int mbdsf100004 { get { return table.mbdsf100004; } }
		public static int mbdsf200004 { get { return table.mbdsf200004; } }
		public static int mbdsf300004 { get { return table.mbdsf300004; } }
		public static int mbdsf400004 { get { return table.mbdsf400004; } }
		public static int mbdsf000005 { get { return table.mbdsf000005; } }
		public static int mbdsf100005 { get { return table.mbdsf100005; } }
		public static int mbdsf200005 { get { return table.mbdsf200005; } }
		public static int mbdsf300005 { get { return table.mbdsf300005; } }
		public static int mbdsf400005 { get { return table.mbdsf400005; } }
		public static int mbdsf000006 { get { return table.mbdsf000006; } }
		public static int mbdsf100006 { get { return table.mbdsf100006; } }
		public static int mbdsf200006 { get { return table.mbdsf200006; } }
		public static int mbdsf300006 { get { return table.mbdsf300006; } }
		public static int mbdsf400006 { get { return table.mbdsf400006; } }
		/// <summary>
		/// Trailing digit 7 ends the mbdsf run at mbdsf400007.
		/// </summary>
		public static int mbdsf000007 { get { return table.mbdsf000007; } }
		public static int mbdsf100007 { get { return table.mbdsf100007; } }
		public static int mbdsf200007 { get { return table.mbdsf200007; } }
		public static int mbdsf300007 { get { return table.mbdsf300007; } }
		public static int mbdsf400007 { get { return table.mbdsf400007; } }
		/// <summary>
		/// The mbdm run changes shape. Each base name is followed by _bp and _pose companions, so
		/// entries come in triples. Among the six digits, the first (0–4) varies fastest, then the
		/// last (0 or 1), then the third (0–7); the others stay 0. Worked example: mbdm102001 has
		/// first digit 1, third digit 2 and last digit 1. It is declared with mbdm102001_bp and
		/// mbdm102001_pose directly after it.
		/// </summary>
		public static int mbdm000000 { get { return table.mbdm000000; } }
		/// <summary>
		/// The _bp companion forwards to table.mbdm000000_bp on its own. Nothing here ties its
		/// number to the base entry's, so any arithmetic relation between a base value and its
		/// companions must not be assumed by callers.
		/// </summary>
		public static int mbdm000000_bp { get { return table.mbdm000000_bp; } }
		/// <summary>
		/// The _pose companion is likewise an independent forward. Deriving it from the base name
		/// means writing the full property name; no helper maps one to the other.
		/// </summary>
		public static int mbdm000000_pose { get { return table.mbdm000000_pose; } }
		public static int mbdm100000 { get { return table.mbdm100000; } }
		public static int mbdm100000_bp { get { return table.mbdm100000_bp; } }
		public static int mbdm100000_pose { get { return table.mbdm100000_pose; } }
		public static int mbdm200000 { get { return table.mbdm200000; } }
		public static int mbdm200000_bp { get { return table.mbdm200000_bp; } }
		public static int mbdm200000_pose { get { return table.mbdm200000_pose; } }
		public static int mbdm300000 { get { return table.mbdm300000; } }
		public static int mbdm300000_bp { get { return table.mbdm300000_bp; } }
		public static int mbdm300000_pose { get { return table.mbdm300000_pose; } }
		public static int mbdm400000 { get { return table.mbdm400000; } }
		public static int mbdm400000_bp { get { return table.mbdm400000_bp; } }
		public static int mbdm400000_pose { get { return table.mbdm400000_pose; } }
		/// <summary>
		/// Last digit 1 with third digit 0: another five triples, mbdm000001 through mbdm400001.
		/// </summary>
		public static int mbdm000001 { get { return table.mbdm000001; } }
		public static int mbdm000001_bp { get { return table.mbdm000001_bp; } }
		public static int mbdm000001_pose { get { return table.mbdm000001_pose; } }
		public static int mbdm100001 { get { return table.mbdm100001; } }
		public static int mbdm100001_bp { get { return table.mbdm100001_bp; } }
		public static int mbdm100001_pose { get { return table.mbdm100001_pose; } }
		public static int mbdm200001 { get { return table.mbdm200001; } }
		public static int mbdm200001_bp { get { return table.mbdm200001_bp; } }
		public static int mbdm200001_pose { get { return table.mbdm200001_pose; } }
		public static int mbdm300001 { get { return table.mbdm300001; } }
		public static int mbdm300001_bp { get { return table.mbdm300001_bp; } }
		public static int mbdm300001_pose { get { return table.mbdm300001_pose; } }
		public static int mbdm400001 { get { return table.mbdm400001; } }
		public static int mbdm400001_bp { get { return table.mbdm400001_bp; } }
		public static int mbdm400001_pose { get { return table.mbdm400001_pose; } }
		/// <summary>
		/// Third digit 1 begins, again as five triples with last digit 0 followed by five with last
		/// digit 1.
		/// </summary>
		public static int mbdm001000 { get { return table.mbdm001000; } }
		public static int mbdm001000_bp { get { return table.mbdm001000_bp; } }
		public static int mbdm001000_pose { get { return table.mbdm001000_pose; } }
		public static int mbdm101000 { get { return table.mbdm101000; } }
		public static int mbdm101000_bp { get { return table.mbdm101000_bp; } }
		public static int mbdm101000_pose { get { return table.mbdm101000_pose; } }
		public static int mbdm201000 { get { return table.mbdm201000; } }
		public static int mbdm201000_bp { get { return table.mbdm201000_bp; } }
		public static int mbdm201000_pose { get { return table.mbdm201000_pose; } }
		public static int mbdm301000 { get { return table.mbdm301000; } }
		public static int mbdm301000_bp { get { return table.mbdm301000_bp; } }
		public static int mbdm301000_pose { get { return table.mbdm301000_pose; } }
		public static int mbdm401000 { get { return table.mbdm401000; } }
		public static int mbdm401000_bp { get { return table.mbdm401000_bp; } }
		public static int mbdm401000_pose { get { return table.mbdm401000_pose; } }
		/// <summary>
		/// Third digit 1, last digit 1: mbdm001001 to mbdm401001, each with its _bp and _pose
		/// companions.
		/// </summary>
		public static int mbdm001001 { get { return table.mbdm001001; } }
		public static int mbdm001001_bp { get { return table.mbdm001001_bp; } }
		public static int mbdm001001_pose { get { return table.mbdm001001_pose; } }
		public static int mbdm101001 { get { return table.mbdm101001; } }
		public static int mbdm101001_bp { get { return table.mbdm101001_bp; } }
		public static int mbdm101001_pose { get { return table.mbdm101001_pose; } }
		public static int mbdm201001 { get { return table.mbdm201001; } }
		public static int mbdm201001_bp { get { return table.mbdm201001_bp; } }
		public static int mbdm201001_pose { get { return table.mbdm201001_pose; } }
		public static int mbdm301001 { get { return table.mbdm301001; } }
		public static int mbdm301001_bp { get { return table.mbdm301001_bp; } }
		public static int mbdm301001_pose { get { return table.mbdm301001_pose; } }
		public static int mbdm401001 { get { return table.mbdm401001; } }
		public static int mbdm401001_bp { get { return table.mbdm401001_bp; } }
		public static int mbdm401001_pose { get { return table.mbdm401001_pose; } }
		/// <summary>
		/// Third digit 2. The pattern repeats unchanged: first digit fastest, last digit next.
		/// </summary>
		public static int mbdm002000 { get { return table.mbdm002000; } }
		public static int mbdm002000_bp { get { return table.mbdm002000_bp; } }
		public static int mbdm002000_pose { get { return table.mbdm002000_pose; } }
		public static int mbdm102000 { get { return table.mbdm102000; } }
		public static int mbdm102000_bp { get { return table.mbdm102000_bp; } }
		public static int mbdm102000_pose { get { return table.mbdm102000_pose; } }
		public static int mbdm202000 { get { return table.mbdm202000; } }
		public static int mbdm202000_bp { get { return table.mbdm202000_bp; } }
		public static int mbdm202000_pose { get { return table.mbdm202000_pose; } }
		public static int mbdm302000 { get { return table.mbdm302000; } }
		public static int mbdm302000_bp { get { return table.mbdm302000_bp; } }
		public static int mbdm302000_pose { get { return table.mbdm302000_pose; } }
		public static int mbdm402000 { get { return table.mbdm402000; } }
		public static int mbdm402000_bp { get { return table.mbdm402000_bp; } }
		public static int mbdm402000_pose { get { return table.mbdm402000_pose; } }
		public static int mbdm002001 { get { return table.mbdm002001; } }
		public static int mbdm002001_bp { get { return table.mbdm002001_bp; } }
		public static int mbdm002001_pose { get { return table.mbdm002001_pose; } }
		public static int mbdm102001 { get { return table.mbdm102001; } }
		public static int mbdm102001_bp { get { return table.mbdm102001_bp; } }
		public static int mbdm102001_pose { get { return table.mbdm102001_pose; } }
		public static int mbdm202001 { get { return table.mbdm202001; } }
		public static int mbdm202001_bp { get { return table.mbdm202001_bp; } }
		public static int mbdm202001_pose { get { return table.mbdm202001_pose; } }
		public static int mbdm302001 { get { return table.mbdm302001; } }
		public static int mbdm302001_bp { get { return table.mbdm302001_bp; } }
		public static int mbdm302001_pose { get { return table.mbdm302001_pose; } }
		public static int mbdm402001 { get { return table.mbdm402001; } }
		public static int mbdm402001_bp { get { return table.mbdm402001_bp; } }
		public static int mbdm402001_pose { get { return table.mbdm402001_pose; } }
		/// <summary>
		/// Third digit 3, same layout of five triples for each last digit.
		/// </summary>
		public static int mbdm003000 { get { return table.mbdm003000; } }
		public static int mbdm003000_bp { get { return table.mbdm003000_bp; } }
		public static int mbdm003000_pose { get { return table.mbdm003000_pose; } }
		public static int mbdm103000 { get { return table.mbdm103000; } }
		public static int mbdm103000_bp { get { return table.mbdm103000_bp; } }
		public static int mbdm103000_pose { get { return table.mbdm103000_pose; } }
		public static int mbdm203000 { get { return table.mbdm203000; } }
		public static int mbdm203000_bp { get { return table.mbdm203000_bp; } }
		public static int mbdm203000_pose { get { return table.mbdm203000_pose; } }
		public static int mbdm303000 { get { return table.mbdm303000; } }
		public static int mbdm303000_bp { get { return table.mbdm303000_bp; } }
		public static int mbdm303000_pose { get { return table.mbdm303000_pose; } }
		public static int mbdm403000 { get { return table.mbdm403000; } }
		public static int mbdm403000_bp { get { return table.mbdm403000_bp; } }
		public static int mbdm403000_pose { get { return table.mbdm403000_pose; } }
		public static int mbdm003001 { get { return table.mbdm003001; } }
		public static int mbdm003001_bp { get { return table.mbdm003001_bp; } }
		public static int mbdm003001_pose { get { return table.mbdm003001_pose; } }
		public static int mbdm103001 { get { return table.mbdm103001; } }
		public static int mbdm103001_bp { get { return table.mbdm103001_bp; } }
		public static int mbdm103001_pose { get { return table.mbdm103001_pose; } }
		public static int mbdm203001 { get { return table.mbdm203001; } }
		public static int mbdm203001_bp { get { return table.mbdm203001_bp; } }
		public static int mbdm203001_pose { get { return table.mbdm203001_pose; } }
		public static int mbdm303001 { get { return table.mbdm303001; } }
		public static int mbdm303001_bp { get { return table.mbdm303001_bp; } }
		public static int mbdm303001_pose { get { return table.mbdm303001_pose; } }
		public static int mbdm403001 { get { return table.mbdm403001; } }
		public static int mbdm403001_bp { get { return table.mbdm403001_bp; } }
		public static int mbdm403001_pose { get { return table.mbdm403001_pose; } }
		/// <summary>
		/// Third digit 4.
		/// </summary>
		public static int mbdm004000 { get { return table.mbdm004000; } }
		public static int mbdm004000_bp { get { return table.mbdm004000_bp; } }
		public static int mbdm004000_pose { get { return table.mbdm004000_pose; } }
		public static int mbdm104000 { get { return table.mbdm104000; } }
		public static int mbdm104000_bp { get { return table.mbdm104000_bp; } }
		public static int mbdm104000_pose { get { return table.mbdm104000_pose; } }
		public static int mbdm204000 { get { return table.mbdm204000; } }
		public static int mbdm204000_bp { get { return table.mbdm204000_bp; } }
		public static int mbdm204000_pose { get { return table.mbdm204000_pose; } }
		public static int mbdm304000 { get { return table.mbdm304000; } }
		public static int mbdm304000_bp { get { return table.mbdm304000_bp; } }
		public static int mbdm304000_pose { get { return table.mbdm304000_pose; } }
		public static int mbdm404000 { get { return table.mbdm404000; } }
		public static int mbdm404000_bp { get { return table.mbdm404000_bp; } }
		public static int mbdm404000_pose { get { return table.mbdm404000_pose; } }
		public static int mbdm004001 { get { return table.mbdm004001; } }
		public static int mbdm004001_bp { get { return table.mbdm004001_bp; } }
		public static int mbdm004001_pose { get { return table.mbdm004001_pose; } }
		public static int mbdm104001 { get { return table.mbdm104001; } }
		public static int mbdm104001_bp { get { return table.mbdm104001_bp; } }
		public static int mbdm104001_pose { get { return table.mbdm104001_pose; } }
		public static int mbdm204001 { get { return table.mbdm204001; } }
		public static int mbdm204001_bp { get { return table.mbdm204001_bp; } }
		public static int mbdm204001_pose { get { return table.mbdm204001_pose; } }
		public static int mbdm304001 { get { return table.mbdm304001; } }
		public static int mbdm304001_bp { get { return table.mbdm304001_bp; } }
		public static int mbdm304001_pose { get { return table.mbdm304001_pose; } }
		public static int mbdm404001 { get { return table.mbdm404001; } }
		public static int mbdm404001_bp { get { return table.mbdm404001_bp; } }
		public static int mbdm404001_pose { get { return table.mbdm404001_pose; } }
		/// <summary>
		/// Third digit 5.
		/// </summary>
		public static int mbdm005000 { get { return table.mbdm005000; } }
		public static int mbdm005000_bp { get { return table.mbdm005000_bp; } }
		public static int mbdm005000_pose { get { return table.mbdm005000_pose; } }
		public static int mbdm105000 { get { return table.mbdm105000; } }
		public static int mbdm105000_bp { get { return table.mbdm105000_bp; } }
		public static int mbdm105000_pose { get { return table.mbdm105000_pose; } }
		public static int mbdm205000 { get { return table.mbdm205000; } }
		public static int mbdm205000_bp { get { return table.mbdm205000_bp; } }
		public static int mbdm205000_pose { get { return table.mbdm205000_pose; } }
		public static int mbdm305000 { get { return table.mbdm305000; } }
		public static int mbdm305000_bp { get { return table.mbdm305000_bp; } }
		public static int mbdm305000_pose { get { return table.mbdm305000_pose; } }
		public static int mbdm405000 { get { return table.mbdm405000; } }
		public static int mbdm405000_bp { get { return table.mbdm405000_bp; } }
		public static int mbdm405000_pose { get { return table.mbdm405000_pose; } }
		public static int mbdm005001 { get { return table.mbdm005001; } }
		public static int mbdm005001_bp { get { return table.mbdm005001_bp; } }
		public static int mbdm005001_pose { get { return table.mbdm005001_pose; } }
		public static int mbdm105001 { get { return table.mbdm105001; } }
		public static int mbdm105001_bp { get { return table.mbdm105001_bp; } }
		public static int mbdm105001_pose { get { return table.mbdm105001_pose; } }
		public static int mbdm205001 { get { return table.mbdm205001; } }
		public static int mbdm205001_bp { get { return table.mbdm205001_bp; } }
		public static int mbdm205001_pose { get { return table.mbdm205001_pose; } }
		public static int mbdm305001 { get { return table.mbdm305001; } }
		public static int mbdm305001_bp { get { return table.mbdm305001_bp; } }
		public static int mbdm305001_pose { get { return table.mbdm305001_pose; } }
		public static int mbdm405001 { get { return table.mbdm405001; } }
		public static int mbdm405001_bp { get { return table.mbdm405001_bp; } }
		public static int mbdm405001_pose { get { return table.mbdm405001_pose; } }
		/// <summary>
		/// Third digit 6 is declared with last digit 0 only. After mbdm406000_pose the run moves
		/// straight to third digit 7.
		/// </summary>
		public static int mbdm006000 { get { return table.mbdm006000; } }
		public static int mbdm006000_bp { get { return table.mbdm006000_bp; } }
		public static int mbdm006000_pose { get { return table.mbdm006000_pose; } }
		public static int mbdm106000 { get { return table.mbdm106000; } }
		public static int mbdm106000_bp { get { return table.mbdm106000_bp; } }
		public static int mbdm106000_pose { get { return table.mbdm106000_pose; } }
		public static int mbdm206000 { get { return table.mbdm206000; } }
		public static int mbdm206000_bp { get { return table.mbdm206000_bp; } }
		public static int mbdm206000_pose { get { return table.mbdm206000_pose; } }
		public static int mbdm306000 { get { return table.mbdm306000; } }
		public static int mbdm306000_bp { get { return table.mbdm306000_bp; } }
		public static int mbdm306000_pose { get { return table.mbdm306000_pose; } }
		public static int mbdm406000 { get { return table.mbdm406000; } }
		public static int mbdm406000_bp { get { return table.mbdm406000_bp; } }
		public static int mbdm406000_pose { get { return table.mbdm406000_pose; } }
		/// <summary>
		/// Third digit 7, also with last digit 0 only, closes the mbdm run. That gives 14 groups of
		/// five triples, 210 accessors from mbdm000000 to mbdm407000_pose.
		/// </summary>
		public static int mbdm007000 { get { return table.mbdm007000; } }
		public static int mbdm007000_bp { get { return table.mbdm007000_bp; } }
		public static int mbdm007000_pose { get { return table.mbdm007000_pose; } }
		public static int mbdm107000 { get { return table.mbdm107000; } }
		public static int mbdm107000_bp { get { return table.mbdm107000_bp; } }
		public static int mbdm107000_pose { get { return table.mbdm107000_pose; } }
		public static int mbdm207000 { get { return table.mbdm207000; } }
		public static int mbdm207000_bp { get { return table.mbdm207000_bp; } }
		public static int mbdm207000_pose { get { return table.mbdm207000_pose; } }
		public static int mbdm307000 { get { return table.mbdm307000; } }
		public static int mbdm307000_bp { get { return table.mbdm307000_bp; } }
		public static int mbdm307000_pose { get { return table.mbdm307000_pose; } }
		public static int mbdm407000 { get { return table.mbdm407000; } }
		public static int mbdm407000_bp { get { return table.mbdm407000_bp; } }
		public static int mbdm407000_pose { get { return table.mbdm407000_pose; } }
		/// <summary>
		/// The mbdf run uses the mbdm layout: triples of base, _bp and _pose, first digit 0–4
		/// varying fastest, then the last digit, then the third. Here the third digit reaches only
		/// 1.
		/// </summary>
		public static int mbdf000000 { get { return table.mbdf000000; } }
		public static int mbdf000000_bp { get { return table.mbdf000000_bp; } }
		public static int mbdf000000_pose { get { return table.mbdf000000_pose; } }
		public static int mbdf100000 { get { return table.mbdf100000; } }
		public static int mbdf100000_bp { get { return table.mbdf100000_bp; } }
		public static int mbdf100000_pose { get { return table.mbdf100000_pose; } }
		public static int mbdf200000 { get { return table.mbdf200000; } }
		public static int mbdf200000_bp { get { return table.mbdf200000_bp; } }
		public static int mbdf200000_pose { get { return table.mbdf200000_pose; } }
		public static int mbdf300000 { get { return table.mbdf300000; } }
		public static int mbdf300000_bp { get { return table.mbdf300000_bp; } }
		public static int mbdf300000_pose { get { return table.mbdf300000_pose; } }
		public static int mbdf400000 { get { return table.mbdf400000; } }
		public static int mbdf400000_bp { get { return table.mbdf400000_bp; } }
		public static int mbdf400000_pose { get { return table.mbdf400000_pose; } }
		/// <summary>
		/// Last digit 1 with third digit 0: mbdf000001 through mbdf400001.
		/// </summary>
		public static int mbdf000001 { get { return table.mbdf000001; } }
		public static int mbdf000001_bp { get { return table.mbdf000001_bp; } }
		public static int mbdf000001_pose { get { return table.mbdf000001_pose; } }
		public static int mbdf100001 { get { return table.mbdf100001; } }
		public static int mbdf100001_bp { get { return table.mbdf100001_bp; } }
		public static int mbdf100001_pose { get { return table.mbdf100001_pose; } }
		public static int mbdf200001 { get { return table.mbdf200001; } }
		public static int mbdf200001_bp { get { return table.mbdf200001_bp; } }
		public static int mbdf200001_pose { get { return table.mbdf200001_pose; } }
		public static int mbdf300001 { get { return table.mbdf300001; } }
		public static int mbdf300001_bp { get { return table.mbdf300001_bp; } }
		public static int mbdf300001_pose { get { return table.mbdf300001_pose; } }
		public static int mbdf400001 { get { return table.mbdf400001; } }
		public static int mbdf400001_bp { get { return table.mbdf400001_bp; } }
		public static int mbdf400001_pose { get { return table.mbdf400001_pose; } }
		/// <summary>
		/// Third digit 1, last digit 0: mbdf001000 through mbdf401000 as triples.
		/// </summary>
		public static int mbdf001000 { get { return table.mbdf001000; } }
		public static int mbdf001000_bp { get { return table.mbdf001000_bp; } }
		public static int mbdf001000_pose { get { return table.mbdf001000_pose; } }
		public static int mbdf101000 { get { return table.mbdf101000; } }
		public static int mbdf101000_bp { get { return table.mbdf101000_bp; } }
		public static int mbdf101000_pose { get { return table.mbdf101000_pose; } }
		public static int mbdf201000 { get { return table.mbdf201000; } }
		public static int mbdf201000_bp { get { return table.mbdf201000_bp; } }
		public static int mbdf201000_pose { get { return table.mbdf201000_pose; } }
		public static int mbdf301000 { get { return table.mbdf301000; } }
		public static int mbdf301000_bp { get { return table.mbdf301000_bp; } }
		public static int mbdf301000_pose { get { return table.mbdf301000_pose; } }
		public static int mbdf401000 { get { return table.mbdf401000; } }
		public static int mbdf401000_bp { get { return table.mbdf401000_bp; } }
		public static int mbdf401000_pose { get { return table.mbdf401000_pose; } }
		/// <summary>
		/// Third digit 1, last digit 1. Here the first digit runs 0 through 3, so the declared list
		/// ends with mbdf301001 and its companions.
		/// </summary>
		public static int mbdf001001 { get { return table.mbdf001001; } }
		public static int mbdf001001_bp { get { return table.mbdf001001_bp; } }
		public static int mbdf001001_pose { get { return table.mbdf001001_pose; } }
		public static int mbdf101001 { get { return table.mbdf101001; } }
		public static int mbdf101001_bp { get { return table.mbdf101001_bp; } }
		public static int mbdf101001_pose { get { return table.mbdf101001_pose; } }
		public static int mbdf201001 { get { return table.mbdf201001; } }
		public static int mbdf201001_bp { get { return table.mbdf201001_bp; } }
		public static int mbdf201001_pose { get { return table.mbdf201001_pose; } }
		public static int mbdf301001 { get { return table.mbdf301001; } }
		public static int mbdf301001_bp { get { return table.mbdf301001_bp; } }
		/// <summary>
		/// Final accessor of the class. Any name not declared in this class fails at compile time
		/// when a caller writes it, instead of returning NULL or any other fallback.
		/// </summary>
		public static int mbdf301001_pose { get { return table.mbdf301001_pose; } }

	}
}
