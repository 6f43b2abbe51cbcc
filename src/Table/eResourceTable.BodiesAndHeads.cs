/*
 * Exposes a flat set of static, read-only integer properties on eResourceTable, each of which
 * returns the member with the same name on `table`. The file holds no state and does no work of
 * its own. A value is looked up on `table` at the moment a caller reads the property, so callers
 * can write eResourceTable.X instead of reaching into `table`. The names fall into three families.
 * Entries beginning with mbdf come as a plain value plus `_bp` and `_pose` variants. Entries
 * beginning with mhdm or mhdf come as single values.
 */
using UnityEngine;


namespace Table
{
	public static partial class eResourceTable
	{
	
	
		/// <summary>
		/// This entry comes before the 002000 run even though its number is higher. Declaration
		/// order has no effect at run time, because every caller binds to a property by name at
		/// compile time. Reordering or regrouping these blocks is therefore safe. Each getter
		/// copies nothing ahead of time and reads `table.mbdf401001` again on every access, so it
		/// always reflects what `table` currently holds.
		/// </summary>
		public static int mbdf401001 {
			get {
				return table.mbdf401001;
			}
		}
		/// <summary>
		/// The `_bp` sibling is a separate lookup with its own member on `table`. Nothing here
		/// checks that it matches the plain mbdf401001 value or the `_pose` value, so the three are
		/// only related by name.
		/// </summary>
		public static int mbdf401001_bp {
			get {
				return table.mbdf401001_bp;
			}
		}
		/// <summary>
		/// Every getter names its source member directly. If a member is renamed or removed on
		/// `table`, the build fails at this line rather than returning a wrong number at run time.
		/// </summary>
		public static int mbdf401001_pose {
			get {
				return table.mbdf401001_pose;
			}
		}
	
	
		/// <summary>
		/// From here the mbdf entries run in blocks of five. The leading digit steps 0, 1, 2, 3, 4
		/// while the last five digits stay fixed, for example 002000, 102000, 202000, 302000,
		/// 402000. Each number then gets the same plain, `_bp` and `_pose` triple.
		/// </summary>
		public static int mbdf002000 {
			get {
				return table.mbdf002000;
			}
		}
		/// <summary>
		/// The property has only a getter, so any attempt to assign eResourceTable.mbdf002000_bp is
		/// a compile error. Values can change only through `table`.
		/// </summary>
		public static int mbdf002000_bp {
			get {
				return table.mbdf002000_bp;
			}
		}
		public static int mbdf002000_pose {
			get {
				return table.mbdf002000_pose;
			}
		}
	
	
		/// <summary>
		/// Worked example: reading eResourceTable.mbdf102000 evaluates `table.mbdf102000` and hands
		/// back that int. A second read a moment later performs the lookup again, with no cached
		/// copy in between.
		/// </summary>
		public static int mbdf102000 {
			get {
				return table.mbdf102000;
			}
		}
		public static int mbdf102000_bp {
			get {
				return table.mbdf102000_bp;
			}
		}
		public static int mbdf102000_pose {
			get {
				return table.mbdf102000_pose;
			}
		}
	
	
		/// <summary>
		/// The return type is int, a value type, so the caller receives a copy. Changing the
		/// caller's local variable never alters the entry held by `table`.
		/// </summary>
		public static int mbdf202000 {
			get {
				return table.mbdf202000;
			}
		}
		public static int mbdf202000_bp {
			get {
				return table.mbdf202000_bp;
			}
		}
		public static int mbdf202000_pose {
			get {
				return table.mbdf202000_pose;
			}
		}
	
	
		/// <summary>
		/// These getters follow the same pattern as the block above: the number with the leading
		/// digit 3 and its `_bp` and `_pose` forms, each forwarding to the identically named
		/// member.
		/// </summary>
		public static int mbdf302000 {
			get {
				return table.mbdf302000;
			}
		}
		public static int mbdf302000_bp {
			get {
				return table.mbdf302000_bp;
			}
		}
		public static int mbdf302000_pose {
			get {
				return table.mbdf302000_pose;
			}
		}
	
	
		/// <summary>
		/// This block closes the 02000 set with leading digit 4. The next block restarts at leading
		/// digit 0 with the last digits changed to 02001.
		/// </summary>
		public static int mbdf402000 {
			get {
				return table.mbdf402000;
			}
		}
		public static int mbdf402000_bp {
			get {
				return table.mbdf402000_bp;
			}
		}
		public static int mbdf402000_pose {
			get {
				return table.mbdf402000_pose;
			}
		}
	
	
		/// <summary>
		/// The 02001 set mirrors the 02000 set entry for entry. Adding another set means repeating
		/// all fifteen getters, five numbers times three suffixes, each naming its own member on
		/// `table`.
		/// </summary>
		public static int mbdf002001 {
			get {
				return table.mbdf002001;
			}
		}
		public static int mbdf002001_bp {
			get {
				return table.mbdf002001_bp;
			}
		}
		public static int mbdf002001_pose {
			get {
				return table.mbdf002001_pose;
			}
		}
	
	
		/// <summary>
		/// The class is static, so these properties are read without creating an instance. Any code
		/// that can see eResourceTable can read them at any time, with no setup call required here
		/// beforehand.
		/// </summary>
		public static int mbdf102001 {
			get {
				return table.mbdf102001;
			}
		}
		public static int mbdf102001_bp {
			get {
				return table.mbdf102001_bp;
			}
		}
		public static int mbdf102001_pose {
			get {
				return table.mbdf102001_pose;
			}
		}
	
	
		/// <summary>
		/// Because each getter is a plain forward, reading one inside a loop costs a member access
		/// on `table` every iteration. Callers that need the value repeatedly can store it in a
		/// local first.
		/// </summary>
		public static int mbdf202001 {
			get {
				return table.mbdf202001;
			}
		}
		public static int mbdf202001_bp {
			get {
				return table.mbdf202001_bp;
			}
		}
		public static int mbdf202001_pose {
			get {
				return table.mbdf202001_pose;
			}
		}
	
	
		/// <summary>
		/// The `_pose` getter below forwards exactly like the plain and `_bp` getters. The suffix
		/// changes only which member of `table` is read.
		/// </summary>
		public static int mbdf302001 {
			get {
				return table.mbdf302001;
			}
		}
		public static int mbdf302001_bp {
			get {
				return table.mbdf302001_bp;
			}
		}
		public static int mbdf302001_pose {
			get {
				return table.mbdf302001_pose;
			}
		}
	
	
		/// <summary>
		/// This block ends the 02001 set. The pattern continues with 03000 and 03001, then 04000
		/// and 04001, then 05000 and 05001, each with leading digits 0 to 4.
		/// </summary>
		public static int mbdf402001 {
			get {
				return table.mbdf402001;
			}
		}
		public static int mbdf402001_bp {
			get {
				return table.mbdf402001_bp;
			}
		}
		public static int mbdf402001_pose {
			get {
				return table.mbdf402001_pose;
			}
		}
	
	
		/// <summary>
		/// Start of the 03000 set. These entries are the same shape as the 02000 ones, and only the
		/// middle digits of the name differ.
		/// </summary>
		public static int mbdf003000 {
			get {
				return table.mbdf003000;
			}
		}
		public static int mbdf003000_bp {
			get {
				return table.mbdf003000_bp;
			}
		}
		public static int mbdf003000_pose {
			get {
				return table.mbdf003000_pose;
			}
		}
	
	
		/// <summary>
		/// Example: eResourceTable.mbdf103000_bp returns `table.mbdf103000_bp`, not
		/// `table.mbdf103000`. Picking the wrong suffix compiles fine but yields a different value,
		/// so callers must match the suffix they mean.
		/// </summary>
		public static int mbdf103000 {
			get {
				return table.mbdf103000;
			}
		}
		public static int mbdf103000_bp {
			get {
				return table.mbdf103000_bp;
			}
		}
		public static int mbdf103000_pose {
			get {
				return table.mbdf103000_pose;
			}
		}
	
	
		public static int mbdf203000 {
			get {
				return table.mbdf203000;
			}
		}
		public static int mbdf203000_bp {
			get {
				return table.mbdf203000_bp;
			}
		}
		public static int mbdf203000_pose {
			get {
				return table.mbdf203000_pose;
			}
		}
	
	
		/// <summary>
		/// The leading-digit-3 entries of the 03000 set follow.
		/// </summary>
		public static int mbdf303000 {
			get {
				return table.mbdf303000;
			}
		}
		public static int mbdf303000_bp {
			get {
				return table.mbdf303000_bp;
			}
		}
		public static int mbdf303000_pose {
			get {
				return table.mbdf303000_pose;
			}
		}
	
	
		public static int mbdf403000 {
			get {
				return table.mbdf403000;
			}
		}
		public static int mbdf403000_bp {
			get {
				return table.mbdf403000_bp;
			}
		}
		public static int mbdf403000_pose {
			get {
				return table.mbdf403000_pose;
			}
		}
	
	
		/// <summary>
		/// Start of the 03001 set, again five numbers times three suffixes.
		/// </summary>
		public static int mbdf003001 {
			get {
				return table.mbdf003001;
			}
		}
		public static int mbdf003001_bp {
			get {
				return table.mbdf003001_bp;
			}
		}
		public static int mbdf003001_pose {
			get {
				return table.mbdf003001_pose;
			}
		}
	
	
		public static int mbdf103001 {
			get {
				return table.mbdf103001;
			}
		}
		public static int mbdf103001_bp {
			get {
				return table.mbdf103001_bp;
			}
		}
		public static int mbdf103001_pose {
			get {
				return table.mbdf103001_pose;
			}
		}
	
	
		public static int mbdf203001 {
			get {
				return table.mbdf203001;
			}
		}
		public static int mbdf203001_bp {
			get {
				return table.mbdf203001_bp;
			}
		}
		public static int mbdf203001_pose {
			get {
				return table.mbdf203001_pose;
			}
		}
	
	
		/// <summary>
		/// Each getter returns whatever `table` yields for its name. No range check, default or
		/// fallback is applied here, so any int, including zero or a negative number, passes
		/// straight through to the caller.
		/// </summary>
		public static int mbdf303001 {
			get {
				return table.mbdf303001;
			}
		}
		public static int mbdf303001_bp {
			get {
				return table.mbdf303001_bp;
			}
		}
		public static int mbdf303001_pose {
			get {
				return table.mbdf303001_pose;
			}
		}
	
	
		public static int mbdf403001 {
			get {
				return table.mbdf403001;
			}
		}
		public static int mbdf403001_bp {
			get {
				return table.mbdf403001_bp;
			}
		}
		public static int mbdf403001_pose {
			get {
				return table.mbdf403001_pose;
			}
		}
	
	
		/// <summary>
		/// Start of the 04000 set with leading digits 0 to 4.
		/// </summary>
		public static int mbdf004000 {
			get {
				return table.mbdf004000;
			}
		}
		public static int mbdf004000_bp {
			get {
				return table.mbdf004000_bp;
			}
		}
		public static int mbdf004000_pose {
			get {
				return table.mbdf004000_pose;
			}
		}
	
	
		public static int mbdf104000 {
			get {
				return table.mbdf104000;
			}
		}
		public static int mbdf104000_bp {
			get {
				return table.mbdf104000_bp;
			}
		}
		public static int mbdf104000_pose {
			get {
				return table.mbdf104000_pose;
			}
		}
	
	
		public static int mbdf204000 {
			get {
				return table.mbdf204000;
			}
		}
		public static int mbdf204000_bp {
			get {
				return table.mbdf204000_bp;
			}
		}
		public static int mbdf204000_pose {
			get {
				return table.mbdf204000_pose;
			}
		}
	
	
		public static int mbdf304000 {
			get {
				return table.mbdf304000;
			}
		}
		public static int mbdf304000_bp {
			get {
				return table.mbdf304000_bp;
			}
		}
		public static int mbdf304000_pose {
			get {
				return table.mbdf304000_pose;
			}
		}
	
	
		public static int mbdf404000 {
			get {
				return table.mbdf404000;
			}
		}
		public static int mbdf404000_bp {
			get {
				return table.mbdf404000_bp;
			}
		}
		public static int mbdf404000_pose {
			get {
				return table.mbdf404000_pose;
			}
		}
	
	
		/// <summary>
		/// Start of the 04001 set.
		/// </summary>
		public static int mbdf004001 {
			get {
				return table.mbdf004001;
			}
		}
		public static int mbdf004001_bp {
			get {
				return table.mbdf004001_bp;
			}
		}
		public static int mbdf004001_pose {
			get {
				return table.mbdf004001_pose;
			}
		}
	
	
		public static int mbdf104001 {
			get {
				return table.mbdf104001;
			}
		}
		public static int mbdf104001_bp {
			get {
				return table.mbdf104001_bp;
			}
		}
		public static int mbdf104001_pose {
			get {
				return table.mbdf104001_pose;
			}
		}
	
	
		public static int mbdf204001 {
			get {
				return table.mbdf204001;
			}
		}
		public static int mbdf204001_bp {
			get {
				return table.mbdf204001_bp;
			}
		}
		public static int mbdf204001_pose {
			get {
				return table.mbdf204001_pose;
			}
		}
	
	
		public static int mbdf304001 {
			get {
				return table.mbdf304001;
			}
		}
		public static int mbdf304001_bp {
			get {
				return table.mbdf304001_bp;
			}
		}
		public static int mbdf304001_pose {
			get {
				return table.mbdf304001_pose;
			}
		}
	
	
		public static int mbdf404001 {
			get {
				return table.mbdf404001;
			}
		}
		public static int mbdf404001_bp {
			get {
				return table.mbdf404001_bp;
			}
		}
		public static int mbdf404001_pose {
			get {
				return table.mbdf404001_pose;
			}
		}
	
	
		/// <summary>
		/// Start of the 05000 set.
		/// </summary>
		public static int mbdf005000 {
			get {
				return table.mbdf005000;
			}
		}
		public static int mbdf005000_bp {
			get {
				return table.mbdf005000_bp;
			}
		}
		public static int mbdf005000_pose {
			get {
				return table.mbdf005000_pose;
			}
		}
	
	
		public static int mbdf105000 {
			get {
				return table.mbdf105000;
			}
		}
		public static int mbdf105000_bp {
			get {
				return table.mbdf105000_bp;
			}
		}
		public static int mbdf105000_pose {
			get {
				return table.mbdf105000_pose;
			}
		}
	
	
		public static int mbdf205000 {
			get {
				return table.mbdf205000;
			}
		}
		public static int mbdf205000_bp {
			get {
				return table.mbdf205000_bp;
			}
		}
		public static int mbdf205000_pose {
			get {
				return table.mbdf205000_pose;
			}
		}
	
	
		public static int mbdf305000 {
			get {
				return table.mbdf305000;
			}
		}
		public static int mbdf305000_bp {
			get {
				return table.mbdf305000_bp;
			}
		}
		public static int mbdf305000_pose {
			get {
				return table.mbdf305000_pose;
			}
		}
	
	
		public static int mbdf405000 {
			get {
				return table.mbdf405000;
			}
		}
		public static int mbdf405000_bp {
			get {
				return table.mbdf405000_bp;
			}
		}
		public static int mbdf405000_pose {
			get {
				return table.mbdf405000_pose;
			}
		}
	
	
		/// <summary>
		/// Start of the 05001 set.
		/// </summary>
		public static int mbdf005001 {
			get {
				return table.mbdf005001;
			}
		}
		public static int mbdf005001_bp {
			get {
				return table.mbdf005001_bp;
			}
		}
		public static int mbdf005001_pose {
			get {
				return table.mbdf005001_pose;
			}
		}
	
	
		public static int mbdf105001 {
			get {
				return table.mbdf105001;
			}
		}
		public static int mbdf105001_bp {
			get {
				return table.mbdf105001_bp;
			}
		}
		public static int mbdf105001_pose {
			get {
				return table.mbdf105001_pose;
			}
		}
	
	
		public static int mbdf205001 {
			get {
				return table.mbdf205001;
			}
		}
		public static int mbdf205001_bp {
			get {
				return table.mbdf205001_bp;
			}
		}
		public static int mbdf205001_pose {
			get {
				return table.mbdf205001_pose;
			}
		}
	
	
		public static int mbdf305001 {
			get {
				return table.mbdf305001;
			}
		}
		public static int mbdf305001_bp {
			get {
				return table.mbdf305001_bp;
			}
		}
		public static int mbdf305001_pose {
			get {
				return table.mbdf305001_pose;
			}
		}
	
	
		public static int mbdf405001 {
			get {
				return table.mbdf405001;
			}
		}
		public static int mbdf405001_bp {
			get {
				return table.mbdf405001_bp;
			}
		}
		public static int mbdf405001_pose {
			get {
				return table.mbdf405001_pose;
			}
		}
	
	
		/// <summary>
		/// From here the pattern changes. The 06000 and 07000 sets appear with no matching 06001 or
		/// 07001 set in this class, so only the names declared below can be read through
		/// eResourceTable.
		/// </summary>
		public static int mbdf006000 {
			get {
				return table.mbdf006000;
			}
		}
		public static int mbdf006000_bp {
			get {
				return table.mbdf006000_bp;
			}
		}
		public static int mbdf006000_pose {
			get {
				return table.mbdf006000_pose;
			}
		}
	
	
		public static int mbdf106000 {
			get {
				return table.mbdf106000;
			}
		}
		public static int mbdf106000_bp {
			get {
				return table.mbdf106000_bp;
			}
		}
		public static int mbdf106000_pose {
			get {
				return table.mbdf106000_pose;
			}
		}
	
	
		public static int mbdf206000 {
			get {
				return table.mbdf206000;
			}
		}
		public static int mbdf206000_bp {
			get {
				return table.mbdf206000_bp;
			}
		}
		public static int mbdf206000_pose {
			get {
				return table.mbdf206000_pose;
			}
		}
	
	
		public static int mbdf306000 {
			get {
				return table.mbdf306000;
			}
		}
		public static int mbdf306000_bp {
			get {
				return table.mbdf306000_bp;
			}
		}
		public static int mbdf306000_pose {
			get {
				return table.mbdf306000_pose;
			}
		}
	
	
		public static int mbdf406000 {
			get {
				return table.mbdf406000;
			}
		}
		public static int mbdf406000_bp {
			get {
				return table.mbdf406000_bp;
			}
		}
		public static int mbdf406000_pose {
			get {
				return table.mbdf406000_pose;
			}
		}
	
	
		/// <summary>
		/// This is the last mbdf set. After leading digit 4 here, the mhdm family begins.
		/// </summary>
		public static int mbdf007000 {
			get {
				return table.mbdf007000;
			}
		}
		public static int mbdf007000_bp {
			get {
				return table.mbdf007000_bp;
			}
		}
		public static int mbdf007000_pose {
			get {
				return table.mbdf007000_pose;
			}
		}
	
	
		public static int mbdf107000 {
			get {
				return table.mbdf107000;
			}
		}
		public static int mbdf107000_bp {
			get {
				return table.mbdf107000_bp;
			}
		}
		public static int mbdf107000_pose {
			get {
				return table.mbdf107000_pose;
			}
		}
	
	
		public static int mbdf207000 {
			get {
				return table.mbdf207000;
			}
		}
		public static int mbdf207000_bp {
			get {
				return table.mbdf207000_bp;
			}
		}
		public static int mbdf207000_pose {
			get {
				return table.mbdf207000_pose;
			}
		}
	
	
		public static int mbdf307000 {
			get {
				return table.mbdf307000;
			}
		}
		public static int mbdf307000_bp {
			get {
				return table.mbdf307000_bp;
			}
		}
		public static int mbdf307000_pose {
			get {
				return table.mbdf307000_pose;
			}
		}
	
	
		public static int mbdf407000 {
			get {
				return table.mbdf407000;
			}
		}
		public static int mbdf407000_bp {
			get {
				return table.mbdf407000_bp;
			}
		}
		public static int mbdf407000_pose {
			get {
				return table.mbdf407000_pose;
			}
		}
	
	
		/// <summary>
		/// The mhdm entries differ from the mbdf ones: each has a single getter with no `_bp` or
		/// `_pose` variant. Reading eResourceTable.mhdm000000_bp would not compile.
		/// </summary>
		public static int mhdm000000 {
			get {
				return table.mhdm000000;
			}
		}
	
	
		/// <summary>
		/// Within mhdm, the leading digit steps 0 to 4 while the trailing number stays fixed. The
		/// trailing number then advances by one, so 000000 through 400000 are followed by 000001
		/// through 400001.
		/// </summary>
		public static int mhdm100000 {
			get {
				return table.mhdm100000;
			}
		}
	
	
		public static int mhdm200000 {
			get {
				return table.mhdm200000;
			}
		}
	
	
		public static int mhdm300000 {
			get {
				return table.mhdm300000;
			}
		}
	
	
		public static int mhdm400000 {
			get {
				return table.mhdm400000;
			}
		}
	
	
		/// <summary>
		/// The trailing number is now 000001. The same five leading digits repeat for every
		/// trailing number up to 000025.
		/// </summary>
		public static int mhdm000001 {
			get {
				return table.mhdm000001;
			}
		}
	
	
		public static int mhdm100001 {
			get {
				return table.mhdm100001;
			}
		}
	
	
		public static int mhdm200001 {
			get {
				return table.mhdm200001;
			}
		}
	
	
		public static int mhdm300001 {
			get {
				return table.mhdm300001;
			}
		}
	
	
		public static int mhdm400001 {
			get {
				return table.mhdm400001;
			}
		}
	
	
		public static int mhdm000002 {
			get {
				return table.mhdm000002;
			}
		}
	
	
		public static int mhdm100002 {
			get {
				return table.mhdm100002;
			}
		}
	
	
		public static int mhdm200002 {
			get {
				return table.mhdm200002;
			}
		}
	
	
		public static int mhdm300002 {
			get {
				return table.mhdm300002;
			}
		}
	
	
		public static int mhdm400002 {
			get {
				return table.mhdm400002;
			}
		}
	
	
		public static int mhdm000003 {
			get {
				return table.mhdm000003;
			}
		}
	
	
		public static int mhdm100003 {
			get {
				return table.mhdm100003;
			}
		}
	
	
		public static int mhdm200003 {
			get {
				return table.mhdm200003;
			}
		}
	
	
		public static int mhdm300003 {
			get {
				return table.mhdm300003;
			}
		}
	
	
		public static int mhdm400003 {
			get {
				return table.mhdm400003;
			}
		}
	
	
		/// <summary>
		/// Trailing number 000004. The forwarding is identical: one read of the same-named member
		/// on `table` for each access.
		/// </summary>
		public static int mhdm000004 {
			get {
				return table.mhdm000004;
			}
		}
	
	
		public static int mhdm100004 {
			get {
				return table.mhdm100004;
			}
		}
	
	
		public static int mhdm200004 {
			get {
				return table.mhdm200004;
			}
		}
	
	
		public static int mhdm300004 {
			get {
				return table.mhdm300004;
			}
		}
	
	
		public static int mhdm400004 {
			get {
				return table.mhdm400004;
			}
		}
	
	
		public static int mhdm000005 {
			get {
				return table.mhdm000005;
			}
		}
	
	
		public static int mhdm100005 {
			get {
				return table.mhdm100005;
			}
		}
	
	
		public static int mhdm200005 {
			get {
				return table.mhdm200005;
			}
		}
	
	
		public static int mhdm300005 {
			get {
				return table.mhdm300005;
			}
		}
	
	
		public static int mhdm400005 {
			get {
				return table.mhdm400005;
			}
		}
	
	
		public static int mhdm000006 {
			get {
				return table.mhdm000006;
			}
		}
	
	
		public static int mhdm100006 {
			get {
				return table.mhdm100006;
			}
		}
	
	
		public static int mhdm200006 {
			get {
				return table.mhdm200006;
			}
		}
	
	
		public static int mhdm300006 {
			get {
				return table.mhdm300006;
			}
		}
	
	
		public static int mhdm400006 {
			get {
				return table.mhdm400006;
			}
		}
	
	
		public static int mhdm000007 {
			get {
				return table.mhdm000007;
			}
		}
	
	
		public static int mhdm100007 {
			get {
				return table.mhdm100007;
			}
		}
	
	
		public static int mhdm200007 {
			get {
				return table.mhdm200007;
			}
		}
	
	
		public static int mhdm300007 {
			get {
				return table.mhdm300007;
			}
		}
	
	
		public static int mhdm400007 {
			get {
				return table.mhdm400007;
			}
		}
	
	
		public static int mhdm000008 {
			get {
				return table.mhdm000008;
			}
		}
	
	
		public static int mhdm100008 {
			get {
				return table.mhdm100008;
			}
		}
	
	
		public static int mhdm200008 {
			get {
				return table.mhdm200008;
			}
		}
	
	
		public static int mhdm300008 {
			get {
				return table.mhdm300008;
			}
		}
	
	
		public static int mhdm400008 {
			get {
				return table.mhdm400008;
			}
		}
	
	
		public static int mhdm000009 {
			get {
				return table.mhdm000009;
			}
		}
	
	
		public static int mhdm100009 {
			get {
				return table.mhdm100009;
			}
		}
	
	
		public static int mhdm200009 {
			get {
				return table.mhdm200009;
			}
		}
	
	
		public static int mhdm300009 {
			get {
				return table.mhdm300009;
			}
		}
	
	
		public static int mhdm400009 {
			get {
				return table.mhdm400009;
			}
		}
	
	
		/// <summary>
		/// Trailing number 000010. Names keep their zero padding, so mhdm000010 and mhdm100010 are
		/// distinct from any unpadded form.
		/// </summary>
		public static int mhdm000010 {
			get {
				return table.mhdm000010;
			}
		}
	
	
		public static int mhdm100010 {
			get {
				return table.mhdm100010;
			}
		}
	
	
		public static int mhdm200010 {
			get {
				return table.mhdm200010;
			}
		}
	
	
		public static int mhdm300010 {
			get {
				return table.mhdm300010;
			}
		}
	
	
		public static int mhdm400010 {
			get {
				return table.mhdm400010;
			}
		}
	
	
		public static int mhdm000011 {
			get {
				return table.mhdm000011;
			}
		}
	
	
		public static int mhdm100011 {
			get {
				return table.mhdm100011;
			}
		}
	
	
		public static int mhdm200011 {
			get {
				return table.mhdm200011;
			}
		}
	
	
		public static int mhdm300011 {
			get {
				return table.mhdm300011;
			}
		}
	
	
		public static int mhdm400011 {
			get {
				return table.mhdm400011;
			}
		}
	
	
		public static int mhdm000012 {
			get {
				return table.mhdm000012;
			}
		}
	
	
		public static int mhdm100012 {
			get {
				return table.mhdm100012;
			}
		}
	
	
		public static int mhdm200012 {
			get {
				return table.mhdm200012;
			}
		}
	
	
		public static int mhdm300012 {
			get {
				return table.mhdm300012;
			}
		}
	
	
		public static int mhdm400012 {
			get {
				return table.mhdm400012;
			}
		}
	
	
		public static int mhdm000013 {
			get {
				return table.mhdm000013;
			}
		}
	
	
		public static int mhdm100013 {
			get {
				return table.mhdm100013;
			}
		}
	
	
		public static int mhdm200013 {
			get {
				return table.mhdm200013;
			}
		}
	
	
		public static int mhdm300013 {
			get {
				return table.mhdm300013;
			}
		}
	
	
		public static int mhdm400013 {
			get {
				return table.mhdm400013;
			}
		}
	
	
		public static int mhdm000014 {
			get {
				return table.mhdm000014;
			}
		}
	
	
		public static int mhdm100014 {
			get {
				return table.mhdm100014;
			}
		}
	
	
		public static int mhdm200014 {
			get {
				return table.mhdm200014;
			}
		}
	
	
		public static int mhdm300014 {
			get {
				return table.mhdm300014;
			}
		}
	
	
		public static int mhdm400014 {
			get {
				return table.mhdm400014;
			}
		}
	
	
		public static int mhdm000015 {
			get {
				return table.mhdm000015;
			}
		}
	
	
		public static int mhdm100015 {
			get {
				return table.mhdm100015;
			}
		}
	
	
		public static int mhdm200015 {
			get {
				return table.mhdm200015;
			}
		}
	
	
		public static int mhdm300015 {
			get {
				return table.mhdm300015;
			}
		}
	
	
		public static int mhdm400015 {
			get {
				return table.mhdm400015;
			}
		}
	
	
		/// <summary>
		/// Trailing number 000016. Note that the mhdm family continues past this point, unlike the
		/// mhdf family further down.
		/// </summary>
		public static int mhdm000016 {
			get {
				return table.mhdm000016;
			}
		}
	
	
		public static int mhdm100016 {
			get {
				return table.mhdm100016;
			}
		}
	
	
		public static int mhdm200016 {
			get {
				return table.mhdm200016;
			}
		}
	
	
		public static int mhdm300016 {
			get {
				return table.mhdm300016;
			}
		}
	
	
		public static int mhdm400016 {
			get {
				return table.mhdm400016;
			}
		}
	
	
		public static int mhdm000017 {
			get {
				return table.mhdm000017;
			}
		}
	
	
		public static int mhdm100017 {
			get {
				return table.mhdm100017;
			}
		}
	
	
		public static int mhdm200017 {
			get {
				return table.mhdm200017;
			}
		}
	
	
		public static int mhdm300017 {
			get {
				return table.mhdm300017;
			}
		}
	
	
		public static int mhdm400017 {
			get {
				return table.mhdm400017;
			}
		}
	
	
		public static int mhdm000018 {
			get {
				return table.mhdm000018;
			}
		}
	
	
		public static int mhdm100018 {
			get {
				return table.mhdm100018;
			}
		}
	
	
		public static int mhdm200018 {
			get {
				return table.mhdm200018;
			}
		}
	
	
		public static int mhdm300018 {
			get {
				return table.mhdm300018;
			}
		}
	
	
		public static int mhdm400018 {
			get {
				return table.mhdm400018;
			}
		}
	
	
		public static int mhdm000019 {
			get {
				return table.mhdm000019;
			}
		}
	
	
		public static int mhdm100019 {
			get {
				return table.mhdm100019;
			}
		}
	
	
		public static int mhdm200019 {
			get {
				return table.mhdm200019;
			}
		}
	
	
		public static int mhdm300019 {
			get {
				return table.mhdm300019;
			}
		}
	
	
		public static int mhdm400019 {
			get {
				return table.mhdm400019;
			}
		}
	
	
		public static int mhdm000020 {
			get {
				return table.mhdm000020;
			}
		}
	
	
		public static int mhdm100020 {
			get {
				return table.mhdm100020;
			}
		}
	
	
		public static int mhdm200020 {
			get {
				return table.mhdm200020;
			}
		}
	
	
		public static int mhdm300020 {
			get {
				return table.mhdm300020;
			}
		}
	
	
		public static int mhdm400020 {
			get {
				return table.mhdm400020;
			}
		}
	
	
		public static int mhdm000021 {
			get {
				return table.mhdm000021;
			}
		}
	
	
		public static int mhdm100021 {
			get {
				return table.mhdm100021;
			}
		}
	
	
		public static int mhdm200021 {
			get {
				return table.mhdm200021;
			}
		}
	
	
		public static int mhdm300021 {
			get {
				return table.mhdm300021;
			}
		}
	
	
		public static int mhdm400021 {
			get {
				return table.mhdm400021;
			}
		}
	
	
		public static int mhdm000022 {
			get {
				return table.mhdm000022;
			}
		}
	
	
		public static int mhdm100022 {
			get {
				return table.mhdm100022;
			}
		}
	
	
		public static int mhdm200022 {
			get {
				return table.mhdm200022;
			}
		}
	
	
		public static int mhdm300022 {
			get {
				return table.mhdm300022;
			}
		}
	
	
		public static int mhdm400022 {
			get {
				return table.mhdm400022;
			}
		}
	
	
		public static int mhdm000023 {
			get {
				return table.mhdm000023;
			}
		}
	
	
		public static int mhdm100023 {
			get {
				return table.mhdm100023;
			}
		}
	
	
		public static int mhdm200023 {
			get {
				return table.mhdm200023;
			}
		}
	
	
		public static int mhdm300023 {
			get {
				return table.mhdm300023;
			}
		}
	
	
		public static int mhdm400023 {
			get {
				return table.mhdm400023;
			}
		}
	
	
		public static int mhdm000024 {
			get {
				return table.mhdm000024;
			}
		}
	
	
		public static int mhdm100024 {
			get {
				return table.mhdm100024;
			}
		}
	
	
		public static int mhdm200024 {
			get {
				return table.mhdm200024;
			}
		}
	
	
		public static int mhdm300024 {
			get {
				return table.mhdm300024;
			}
		}
	
	
		public static int mhdm400024 {
			get {
				return table.mhdm400024;
			}
		}
	
	
		/// <summary>
		/// Trailing number 000025 is the last mhdm set. After its leading-digit-4 entry the mhdf
		/// family begins.
		/// </summary>
		public static int mhdm000025 {
			get {
				return table.mhdm000025;
			}
		}
	
	
		public static int mhdm100025 {
			get {
				return table.mhdm100025;
			}
		}
	
	
		public static int mhdm200025 {
			get {
				return table.mhdm200025;
			}
		}
	
	
		public static int mhdm300025 {
			get {
				return table.mhdm300025;
			}
		}
	
	
		public static int mhdm400025 {
			get {
				return table.mhdm400025;
			}
		}
	
	
		/// <summary>
		/// The mhdf family uses the same layout as mhdm: single getters with no suffix variants,
		/// and leading digits 0 to 4 for each trailing number starting at 000000.
		/// </summary>
		public static int mhdf000000 {
			get {
				return table.mhdf000000;
			}
		}
	
	
		public static int mhdf100000 {
			get {
				return table.mhdf100000;
			}
		}
	
	
		public static int mhdf200000 {
			get {
				return table.mhdf200000;
			}
		}
	
	
		public static int mhdf300000 {
			get {
				return table.mhdf300000;
			}
		}
	
	
		public static int mhdf400000 {
			get {
				return table.mhdf400000;
			}
		}
	
	
		/// <summary>
		/// Trailing number 000001. As elsewhere, each property is read-only and re-reads `table` on
		/// each access.
		/// </summary>
		public static int mhdf000001 {
			get {
				return table.mhdf000001;
			}
		}
	
	
		public static int mhdf100001 {
			get {
				return table.mhdf100001;
			}
		}
	
	
		public static int mhdf200001 {
			get {
				return table.mhdf200001;
			}
		}
	
	
		public static int mhdf300001 {
			get {
				return table.mhdf300001;
			}
		}
	
	
		public static int mhdf400001 {
			get {
				return table.mhdf400001;
			}
		}
	
	
		public static int mhdf000002 {
			get {
				return table.mhdf000002;
			}
		}
	
	
		public static int mhdf100002 {
			get {
				return table.mhdf100002;
			}
		}
	
	
		public static int mhdf200002 {
			get {
				return table.mhdf200002;
			}
		}
	
	
		public static int mhdf300002 {
			get {
				return table.mhdf300002;
			}
		}
	
	
		public static int mhdf400002 {
			get {
				return table.mhdf400002;
			}
		}
	
	
		public static int mhdf000003 {
			get {
				return table.mhdf000003;
			}
		}
	
	
		public static int mhdf100003 {
			get {
				return table.mhdf100003;
			}
		}
	
	
		public static int mhdf200003 {
			get {
				return table.mhdf200003;
			}
		}
	
	
		public static int mhdf300003 {
			get {
				return table.mhdf300003;
			}
		}
	
	
		public static int mhdf400003 {
			get {
				return table.mhdf400003;
			}
		}
	
	
		public static int mhdf000004 {
			get {
				return table.mhdf000004;
			}
		}
	
	
		public static int mhdf100004 {
			get {
				return table.mhdf100004;
			}
		}
	
	
		public static int mhdf200004 {
			get {
				return table.mhdf200004;
			}
		}
	
	
		public static int mhdf300004 {
			get {
				return table.mhdf300004;
			}
		}
	
	
		public static int mhdf400004 {
			get {
				return table.mhdf400004;
			}
		}
	
	
		public static int mhdf000005 {
			get {
				return table.mhdf000005;
			}
		}
	
	
		public static int mhdf100005 {
			get {
				return table.mhdf100005;
			}
		}
	
	
		public static int mhdf200005 {
			get {
				return table.mhdf200005;
			}
		}
	
	
		public static int mhdf300005 {
			get {
				return table.mhdf300005;
			}
		}
	
	
		public static int mhdf400005 {
			get {
				return table.mhdf400005;
			}
		}
	
	
		public static int mhdf000006 {
			get {
				return table.mhdf000006;
			}
		}
	
	
		public static int mhdf100006 {
			get {
				return table.mhdf100006;
			}
		}
	
	
		public static int mhdf200006 {
			get {
				return table.mhdf200006;
			}
		}
	
	
		public static int mhdf300006 {
			get {
				return table.mhdf300006;
			}
		}
	
	
		public static int mhdf400006 {
			get {
				return table.mhdf400006;
			}
		}
	
	
		public static int mhdf000007 {
			get {
				return table.mhdf000007;
			}
		}
	
	
		public static int mhdf100007 {
			get {
				return table.mhdf100007;
			}
		}
	
	
		public static int mhdf200007 {
			get {
				return table.mhdf200007;
			}
		}
	
	
		public static int mhdf300007 {
			get {
				return table.mhdf300007;
			}
		}
	
	
		public static int mhdf400007 {
			get {
				return table.mhdf400007;
			}
		}
	
	
		public static int mhdf000008 {
			get {
				return table.mhdf000008;
			}
		}
	
	
		public static int mhdf100008 {
			get {
				return table.mhdf100008;
			}
		}
	
	
		public static int mhdf200008 {
			get {
				return table.mhdf200008;
			}
		}
	
	
		public static int mhdf300008 {
			get {
				return table.mhdf300008;
			}
		}
	
	
		public static int mhdf400008 {
			get {
				return table.mhdf400008;
			}
		}
	
	
		public static int mhdf000009 {
			get {
				return table.mhdf000009;
			}
		}
	
	
		public static int mhdf100009 {
			get {
				return table.mhdf100009;
			}
		}
	
	
		public static int mhdf200009 {
			get {
				return table.mhdf200009;
			}
		}
	
	
		public static int mhdf300009 {
			get {
				return table.mhdf300009;
			}
		}
	
	
		public static int mhdf400009 {
			get {
				return table.mhdf400009;
			}
		}
	
	
		/// <summary>
		/// Trailing number 000010 for mhdf.
		/// </summary>
		public static int mhdf000010 {
			get {
				return table.mhdf000010;
			}
		}
	
	
		public static int mhdf100010 {
			get {
				return table.mhdf100010;
			}
		}
	
	
		public static int mhdf200010 {
			get {
				return table.mhdf200010;
			}
		}
	
	
		public static int mhdf300010 {
			get {
				return table.mhdf300010;
			}
		}
	
	
		public static int mhdf400010 {
			get {
				return table.mhdf400010;
			}
		}
	
	
		public static int mhdf000011 {
			get {
				return table.mhdf000011;
			}
		}
	
	
		public static int mhdf100011 {
			get {
				return table.mhdf100011;
			}
		}
	
	
		public static int mhdf200011 {
			get {
				return table.mhdf200011;
			}
		}
	
	
		public static int mhdf300011 {
			get {
				return table.mhdf300011;
			}
		}
	
	
		public static int mhdf400011 {
			get {
				return table.mhdf400011;
			}
		}
	
	
		public static int mhdf000012 {
			get {
				return table.mhdf000012;
			}
		}
	
	
		public static int mhdf100012 {
			get {
				return table.mhdf100012;
			}
		}
	
	
		public static int mhdf200012 {
			get {
				return table.mhdf200012;
			}
		}
	
	
		public static int mhdf300012 {
			get {
				return table.mhdf300012;
			}
		}
	
	
		public static int mhdf400012 {
			get {
				return table.mhdf400012;
			}
		}
	
	
		public static int mhdf000013 {
			get {
				return table.mhdf000013;
			}
		}
	
	
		public static int mhdf100013 {
			get {
				return table.mhdf100013;
			}
		}
	
	
		public static int mhdf200013 {
			get {
				return table.mhdf200013;
			}
		}
	
	
		public static int mhdf300013 {
			get {
				return table.mhdf300013;
			}
		}
	
	
		public static int mhdf400013 {
			get {
				return table.mhdf400013;
			}
		}
	
	
		public static int mhdf000014 {
			get {
				return table.mhdf000014;
			}
		}
	
	
		public static int mhdf100014 {
			get {
				return table.mhdf100014;
			}
		}
	
	
		public static int mhdf200014 {
			get {
				return table.mhdf200014;
			}
		}
	
	
		public static int mhdf300014 {
			get {
				return table.mhdf300014;
			}
		}
	
	
		public static int mhdf400014 {
			get {
				return table.mhdf400014;
			}
		}
	
	
		/// <summary>
		/// Trailing number 000015 is the last complete mhdf set of five.
		/// </summary>
		public static int mhdf000015 {
			get {
				return table.mhdf000015;
			}
		}
	
	
		public static int mhdf100015 {
			get {
				return table.mhdf100015;
			}
		}
	
	
		public static int mhdf200015 {
			get {
				return table.mhdf200015;
			}
		}
	
	
		public static int mhdf300015 {
			get {
				return table.mhdf300015;
			}
		}
	
	
		public static int mhdf400015 {
			get {
				return table.mhdf400015;
			}
		}
	
	
		/// <summary>
		/// Only the leading-digit-0 entry exists for trailing number 000016, so mhdf100016 through
		/// mhdf400016 are not readable through this class. This getter forwards to
		/// `table.mhdf000016` like every other one.
		/// </summary>
		public static int mhdf000016 {
			get {
				return table.mhdf000016;
			}
		}
	}
}
