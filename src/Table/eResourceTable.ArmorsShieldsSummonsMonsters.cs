/*
 * Exposes several hundred int values as read-only static properties of the static partial class
 * eResourceTable, each getter returning the member of the identical name on `table`. Nothing is
 * stored, computed or checked in these getters. Every read goes straight through to `table` at
 * that moment, so callers see whatever `table` holds then. Callers write eResourceTable.<name> and
 * never touch `table` directly. No call order among these members is required; each read depends
 * only on `table` being usable when it happens.
 */
using Table;
using static MasterConstTbResultProtocol;

namespace Table
{
    public static partial class eResourceTable
    {
		/// <summary>
		/// Every property below has the same shape: a get-only accessor with no setter and no
		/// backing field. Assigning through eResourceTable therefore fails at compile time, and the
		/// value is fetched again on every read. If table.mamm043001_mat holds 12 when read, the
		/// property returns 12. If that member later holds 15, the next read returns 15 with no
		/// refresh step here.
		/// </summary>
		public static int mamm043001_mat { get{ return table.mamm043001_mat; } }

		public static int mamm043002_mat { get{ return table.mamm043002_mat; } }

		/// <summary>
		/// A name without the _mat suffix and the same name with it are two separate lookups.
		/// mamm043010 reads table.mamm043010 and mamm043010_mat reads table.mamm043010_mat, and
		/// neither getter consults the other, so changing one value never moves its partner.
		/// </summary>
		public static int mamm043010{ get{ return table.mamm043010; } }

		public static int mamm043010_mat { get{ return table.mamm043010_mat; } }

		public static int mamm043011_mat { get{ return table.mamm043011_mat; } }

		public static int mamm043012_mat { get{ return table.mamm043012_mat; } }

		/// <summary>
		/// The property name and the member name in its getter are tied only by the text written in
		/// each line. Renaming the member on `table` without updating the getter breaks the build.
		/// Copying a line and editing just one of its two names makes the property return whichever
		/// member is named in the getter.
		/// </summary>
		public static int mamm051000{ get{ return table.mamm051000; } }

		public static int mamm051000_mat { get{ return table.mamm051000_mat; } }

		public static int mamm051001_mat { get{ return table.mamm051001_mat; } }

		public static int mamm051002_mat { get{ return table.mamm051002_mat; } }

		public static int mamm051010{ get{ return table.mamm051010; } }

		public static int mamm051010_mat { get{ return table.mamm051010_mat; } }

		public static int mamm051011_mat { get{ return table.mamm051011_mat; } }

		public static int mamm051012_mat { get{ return table.mamm051012_mat; } }

		public static int mamm052000{ get{ return table.mamm052000; } }

		public static int mamm052000_mat { get{ return table.mamm052000_mat; } }

		public static int mamm052001_mat { get{ return table.mamm052001_mat; } }

		public static int mamm052002_mat { get{ return table.mamm052002_mat; } }

		public static int mamm052010{ get{ return table.mamm052010; } }

		public static int mamm052010_mat { get{ return table.mamm052010_mat; } }

		public static int mamm052011_mat { get{ return table.mamm052011_mat; } }

		public static int mamm052012_mat { get{ return table.mamm052012_mat; } }

		public static int mamm053000{ get{ return table.mamm053000; } }

		public static int mamm053000_mat { get{ return table.mamm053000_mat; } }

		public static int mamm053001_mat { get{ return table.mamm053001_mat; } }

		public static int mamm053002_mat { get{ return table.mamm053002_mat; } }

		public static int mamm053010{ get{ return table.mamm053010; } }

		public static int mamm053010_mat { get{ return table.mamm053010_mat; } }

		public static int mamm053011_mat { get{ return table.mamm053011_mat; } }

		public static int mamm053012_mat { get{ return table.mamm053012_mat; } }

		/// <summary>
		/// Because eResourceTable is partial, all its parts compile into one class. Every property
		/// name must therefore be unique across the whole class: declaring a second mamm061000
		/// anywhere in it is a compile error rather than an override.
		/// </summary>
		public static int mamm061000{ get{ return table.mamm061000; } }

		public static int mamm061000_mat { get{ return table.mamm061000_mat; } }

		public static int mamm061001_mat { get{ return table.mamm061001_mat; } }

		public static int mamm061002_mat { get{ return table.mamm061002_mat; } }

		/// <summary>
		/// This run is mamm062000 followed by _mat forms for 000, 001 and 002. The 001 and 002 _mat
		/// names read their own members of `table` directly and are not derived from mamm062000 in
		/// any way.
		/// </summary>
		public static int mamm062000{ get{ return table.mamm062000; } }

		public static int mamm062000_mat { get{ return table.mamm062000_mat; } }

		public static int mamm062001_mat { get{ return table.mamm062001_mat; } }

		public static int mamm062002_mat { get{ return table.mamm062002_mat; } }

		public static int mamm063000{ get{ return table.mamm063000; } }

		public static int mamm063000_mat { get{ return table.mamm063000_mat; } }

		public static int mamm063001_mat { get{ return table.mamm063001_mat; } }

		public static int mamm063002_mat { get{ return table.mamm063002_mat; } }

		/// <summary>
		/// Values pass through as plain int with no range check. Zero, negative numbers and
		/// int.MaxValue all come back exactly as `table` holds them, so any validation of a value
		/// has to happen in the code that uses it.
		/// </summary>
		public static int mamm071000{ get{ return table.mamm071000; } }

		public static int mamm071000_mat { get{ return table.mamm071000_mat; } }

		public static int mamm072000{ get{ return table.mamm072000; } }

		public static int mamm072000_mat { get{ return table.mamm072000_mat; } }

		public static int mamm073000{ get{ return table.mamm073000; } }

		public static int mamm073000_mat { get{ return table.mamm073000_mat; } }

		/// <summary>
		/// Declaration order carries no meaning for lookup in C#. These properties are found by
		/// name, never by position, so inserting a new property between two existing ones changes
		/// no other result.
		/// </summary>
		public static int mamf000000{ get{ return table.mamf000000; } }

		public static int mamf000000_mat { get{ return table.mamf000000_mat; } }

		public static int mamf001000{ get{ return table.mamf001000; } }

		public static int mamf001000_mat { get{ return table.mamf001000_mat; } }

		public static int mamf002000{ get{ return table.mamf002000; } }

		public static int mamf002000_mat { get{ return table.mamf002000_mat; } }

		public static int mamf003000{ get{ return table.mamf003000; } }

		public static int mamf003000_mat { get{ return table.mamf003000_mat; } }

		public static int mamf010000{ get{ return table.mamf010000; } }

		public static int mamf010000_mat { get{ return table.mamf010000_mat; } }

		public static int mamf011000{ get{ return table.mamf011000; } }

		public static int mamf011000_mat { get{ return table.mamf011000_mat; } }

		public static int mamf012000{ get{ return table.mamf012000; } }

		public static int mamf012000_mat { get{ return table.mamf012000_mat; } }

		public static int mamf013000{ get{ return table.mamf013000; } }

		public static int mamf013000_mat { get{ return table.mamf013000_mat; } }

		public static int mamf020000{ get{ return table.mamf020000; } }

		public static int mamf020000_mat { get{ return table.mamf020000_mat; } }

		public static int mamf021000{ get{ return table.mamf021000; } }

		public static int mamf021000_mat { get{ return table.mamf021000_mat; } }

		public static int mamf022000{ get{ return table.mamf022000; } }

		public static int mamf022000_mat { get{ return table.mamf022000_mat; } }

		public static int mamf023000{ get{ return table.mamf023000; } }

		public static int mamf023000_mat { get{ return table.mamf023000_mat; } }

		public static int mamf030000{ get{ return table.mamf030000; } }

		public static int mamf030000_mat { get{ return table.mamf030000_mat; } }

		public static int mamf031000{ get{ return table.mamf031000; } }

		public static int mamf031000_mat { get{ return table.mamf031000_mat; } }

		public static int mamf032000{ get{ return table.mamf032000; } }

		public static int mamf032000_mat { get{ return table.mamf032000_mat; } }

		public static int mamf033000{ get{ return table.mamf033000; } }

		public static int mamf033000_mat { get{ return table.mamf033000_mat; } }

		public static int mamf041000{ get{ return table.mamf041000; } }

		public static int mamf041000_mat { get{ return table.mamf041000_mat; } }

		public static int mamf042000{ get{ return table.mamf042000; } }

		public static int mamf042000_mat { get{ return table.mamf042000_mat; } }

		public static int mamf043000{ get{ return table.mamf043000; } }

		public static int mamf043000_mat { get{ return table.mamf043000_mat; } }

		/// <summary>
		/// mamf051000 and mamf051000_mat look like mamm051000 and mamm051000_mat but differ in the
		/// fourth letter, so the four names read four distinct members. A slip between mamm and
		/// mamf still compiles whenever the other name also exists, and it then returns the other
		/// entry's value.
		/// </summary>
		public static int mamf051000{ get{ return table.mamf051000; } }

		public static int mamf051000_mat { get{ return table.mamf051000_mat; } }

		public static int mamf052000{ get{ return table.mamf052000; } }

		public static int mamf052000_mat { get{ return table.mamf052000_mat; } }

		public static int mamf053000{ get{ return table.mamf053000; } }

		public static int mamf053000_mat { get{ return table.mamf053000_mat; } }

		public static int mamf061000{ get{ return table.mamf061000; } }

		public static int mamf061000_mat { get{ return table.mamf061000_mat; } }

		public static int mamf062000{ get{ return table.mamf062000; } }

		public static int mamf062000_mat { get{ return table.mamf062000_mat; } }

		public static int mamf063000{ get{ return table.mamf063000; } }

		public static int mamf063000_mat { get{ return table.mamf063000_mat; } }

		public static int mamf071000{ get{ return table.mamf071000; } }

		public static int mamf071000_mat { get{ return table.mamf071000_mat; } }

		public static int mamf072000{ get{ return table.mamf072000; } }

		public static int mamf072000_mat { get{ return table.mamf072000_mat; } }

		public static int mamf073000{ get{ return table.mamf073000; } }

		public static int mamf073000_mat { get{ return table.mamf073000_mat; } }

		/// <summary>
		/// The mshx numbers are not contiguous: for example, 000008 is followed by 000010, and
		/// 000030 by 000100. These properties take no numeric parameter and can only be reached by
		/// their written names. Code that builds names from numbers would need reflection and would
		/// have to handle the gaps.
		/// </summary>
		public static int mshx000000{ get{ return table.mshx000000; } }

		public static int mshx000001{ get{ return table.mshx000001; } }

		public static int mshx000002{ get{ return table.mshx000002; } }

		public static int mshx000003{ get{ return table.mshx000003; } }

		public static int mshx000004{ get{ return table.mshx000004; } }

		public static int mshx000005{ get{ return table.mshx000005; } }

		public static int mshx000006{ get{ return table.mshx000006; } }

		public static int mshx000007{ get{ return table.mshx000007; } }

		public static int mshx000008{ get{ return table.mshx000008; } }

		/// <summary>
		/// Each getter reads `table` afresh, so two reads of mshx000010 in one expression can
		/// differ if `table` changes between them. A caller that needs a stable value across
		/// several uses should copy it into a local once.
		/// </summary>
		public static int mshx000010{ get{ return table.mshx000010; } }

		public static int mshx000013{ get{ return table.mshx000013; } }

		public static int mshx000014{ get{ return table.mshx000014; } }

		public static int mshx000015{ get{ return table.mshx000015; } }

		public static int mshx000016{ get{ return table.mshx000016; } }

		public static int mshx000018{ get{ return table.mshx000018; } }

		public static int mshx000020{ get{ return table.mshx000020; } }

		public static int mshx000022{ get{ return table.mshx000022; } }

		public static int mshx000023{ get{ return table.mshx000023; } }

		public static int mshx000024{ get{ return table.mshx000024; } }

		public static int mshx000026{ get{ return table.mshx000026; } }

		public static int mshx000027{ get{ return table.mshx000027; } }

		public static int mshx000028{ get{ return table.mshx000028; } }

		public static int mshx000029{ get{ return table.mshx000029; } }

		public static int mshx000030{ get{ return table.mshx000030; } }

		public static int mshx000100{ get{ return table.mshx000100; } }

		public static int mshx000101{ get{ return table.mshx000101; } }

		public static int mshx000102{ get{ return table.mshx000102; } }

		public static int mshx000103{ get{ return table.mshx000103; } }

		public static int mshx000104{ get{ return table.mshx000104; } }

		public static int mshx000105{ get{ return table.mshx000105; } }

		public static int mshx000106{ get{ return table.mshx000106; } }

		public static int mshx000107{ get{ return table.mshx000107; } }

		public static int mshx000108{ get{ return table.mshx000108; } }

		public static int mshx000109{ get{ return table.mshx000109; } }

		public static int mshx000110{ get{ return table.mshx000110; } }

		public static int mshx000111{ get{ return table.mshx000111; } }

		public static int mshx000112{ get{ return table.mshx000112; } }

		public static int mshx000113{ get{ return table.mshx000113; } }

		/// <summary>
		/// mshx000503 and mshx000509 come directly after mshx000113, so the suffix numbers jump
		/// here. They are still ordinary pass-throughs with no link to the lower-numbered entries.
		/// </summary>
		public static int mshx000503{ get{ return table.mshx000503; } }

		public static int mshx000509{ get{ return table.mshx000509; } }

		/// <summary>
		/// mpdf and mpdx have no numeric suffix and read table.mpdf and table.mpdx as written. mpdx
		/// is a different value from mpdx000000 and from every other mpdx-prefixed name, because
		/// matching uses the whole identifier, never a prefix.
		/// </summary>
		public static int mpdf{ get{ return table.mpdf; } }

		public static int mpdx{ get{ return table.mpdx; } }

		public static int mpdx000000{ get{ return table.mpdx000000; } }

		public static int mpdx100000{ get{ return table.mpdx100000; } }

		public static int mpdx200000{ get{ return table.mpdx200000; } }

		public static int mpdx300000{ get{ return table.mpdx300000; } }

		public static int mpdx400000{ get{ return table.mpdx400000; } }

		public static int mpdx500000{ get{ return table.mpdx500000; } }

		/// <summary>
		/// In the mpdxr series, the two digits after r run 00–02, 10–12, 40–42 and 50–52, twelve
		/// names in all. Each maps to the _mat member of the same name on `table`, and the digits
		/// are never parsed or used as an index.
		/// </summary>
		public static int mpdxr00_mat { get{ return table.mpdxr00_mat; } }

		public static int mpdxr01_mat { get{ return table.mpdxr01_mat; } }

		public static int mpdxr02_mat { get{ return table.mpdxr02_mat; } }

		public static int mpdxr10_mat { get{ return table.mpdxr10_mat; } }

		public static int mpdxr11_mat { get{ return table.mpdxr11_mat; } }

		public static int mpdxr12_mat { get{ return table.mpdxr12_mat; } }

		public static int mpdxr40_mat { get{ return table.mpdxr40_mat; } }

		public static int mpdxr41_mat { get{ return table.mpdxr41_mat; } }

		public static int mpdxr42_mat { get{ return table.mpdxr42_mat; } }

		public static int mpdxr50_mat { get{ return table.mpdxr50_mat; } }

		public static int mpdxr51_mat { get{ return table.mpdxr51_mat; } }

		public static int mpdxr52_mat { get{ return table.mpdxr52_mat; } }

		/// <summary>
		/// The mpdxa series runs a00 through a05 without gaps, each name ending in _mat. The letter
		/// is part of the identifier, so mpdxa00_mat and mpdxr00_mat are unrelated lookups despite
		/// sharing digits.
		/// </summary>
		public static int mpdxa00_mat { get{ return table.mpdxa00_mat; } }

		public static int mpdxa01_mat { get{ return table.mpdxa01_mat; } }

		public static int mpdxa02_mat { get{ return table.mpdxa02_mat; } }

		public static int mpdxa03_mat { get{ return table.mpdxa03_mat; } }

		public static int mpdxa04_mat { get{ return table.mpdxa04_mat; } }

		public static int mpdxa05_mat { get{ return table.mpdxa05_mat; } }

		/// <summary>
		/// The mpdxj names come in runs that share their leading digits, such as 003000 through
		/// 003007, then 013000 through 013003. The run lengths are eight, four, five, five, four,
		/// six, three and four. Each name is read on its own, and no run length is stored anywhere
		/// in these getters.
		/// </summary>
		public static int mpdxj003000{ get{ return table.mpdxj003000; } }

		public static int mpdxj003001{ get{ return table.mpdxj003001; } }

		public static int mpdxj003002{ get{ return table.mpdxj003002; } }

		public static int mpdxj003003{ get{ return table.mpdxj003003; } }

		public static int mpdxj003004{ get{ return table.mpdxj003004; } }

		public static int mpdxj003005{ get{ return table.mpdxj003005; } }

		public static int mpdxj003006{ get{ return table.mpdxj003006; } }

		public static int mpdxj003007{ get{ return table.mpdxj003007; } }

		public static int mpdxj013000{ get{ return table.mpdxj013000; } }

		public static int mpdxj013001{ get{ return table.mpdxj013001; } }

		public static int mpdxj013002{ get{ return table.mpdxj013002; } }

		public static int mpdxj013003{ get{ return table.mpdxj013003; } }

		public static int mpdxj023000{ get{ return table.mpdxj023000; } }

		public static int mpdxj023001{ get{ return table.mpdxj023001; } }

		public static int mpdxj023002{ get{ return table.mpdxj023002; } }

		public static int mpdxj023003{ get{ return table.mpdxj023003; } }

		public static int mpdxj023004{ get{ return table.mpdxj023004; } }

		public static int mpdxj033000{ get{ return table.mpdxj033000; } }

		public static int mpdxj033001{ get{ return table.mpdxj033001; } }

		public static int mpdxj033002{ get{ return table.mpdxj033002; } }

		public static int mpdxj033003{ get{ return table.mpdxj033003; } }

		public static int mpdxj033004{ get{ return table.mpdxj033004; } }

		public static int mpdxj043000{ get{ return table.mpdxj043000; } }

		public static int mpdxj043001{ get{ return table.mpdxj043001; } }

		public static int mpdxj043002{ get{ return table.mpdxj043002; } }

		public static int mpdxj043003{ get{ return table.mpdxj043003; } }

		public static int mpdxj053000{ get{ return table.mpdxj053000; } }

		public static int mpdxj053001{ get{ return table.mpdxj053001; } }

		public static int mpdxj053002{ get{ return table.mpdxj053002; } }

		public static int mpdxj053003{ get{ return table.mpdxj053003; } }

		public static int mpdxj053004{ get{ return table.mpdxj053004; } }

		public static int mpdxj053005{ get{ return table.mpdxj053005; } }

		public static int mpdxj063000{ get{ return table.mpdxj063000; } }

		public static int mpdxj063001{ get{ return table.mpdxj063001; } }

		public static int mpdxj063002{ get{ return table.mpdxj063002; } }

		public static int mpdxj073000{ get{ return table.mpdxj073000; } }

		public static int mpdxj073001{ get{ return table.mpdxj073001; } }

		public static int mpdxj073002{ get{ return table.mpdxj073002; } }

		public static int mpdxj073003{ get{ return table.mpdxj073003; } }

		public static int mcmx000000{ get{ return table.mcmx000000; } }

		public static int mcmx000001{ get{ return table.mcmx000001; } }

		/// <summary>
		/// The mcmx, mspe, mspp and mspr groups keep the same pass-through shape. For example,
		/// mspp000000 through mspp000008 each return the like-named member of `table`, and no value
		/// is derived from the index in the name.
		/// </summary>
		public static int mspe000000{ get{ return table.mspe000000; } }

		public static int mspe000001{ get{ return table.mspe000001; } }

		public static int mspe000002{ get{ return table.mspe000002; } }

		public static int mspp000000{ get{ return table.mspp000000; } }

		public static int mspp000001{ get{ return table.mspp000001; } }

		public static int mspp000002{ get{ return table.mspp000002; } }

		public static int mspp000003{ get{ return table.mspp000003; } }

		public static int mspp000004{ get{ return table.mspp000004; } }

		public static int mspp000005{ get{ return table.mspp000005; } }

		public static int mspp000006{ get{ return table.mspp000006; } }

		public static int mspp000007{ get{ return table.mspp000007; } }

		public static int mspp000008{ get{ return table.mspp000008; } }

		public static int mspr000000{ get{ return table.mspr000000; } }

		public static int mspr000001{ get{ return table.mspr000001; } }

		public static int mspr000002{ get{ return table.mspr000002; } }

		/// <summary>
		/// The mspx declarations are not in numeric order: 003000 comes before 001001, which comes
		/// before 003001. Sorting these lines is harmless, but each getter must stay with its own
		/// name. Swapping the bodies of two neighbours would swap the values callers receive.
		/// </summary>
		public static int mspx003000{ get{ return table.mspx003000; } }

		public static int mspx001001{ get{ return table.mspx001001; } }

		public static int mspx003001{ get{ return table.mspx003001; } }

		public static int mspx002002{ get{ return table.mspx002002; } }

		public static int mspx003002{ get{ return table.mspx003002; } }

		public static int mspx002003{ get{ return table.mspx002003; } }

		public static int mspx003003{ get{ return table.mspx003003; } }

		public static int mspx003004{ get{ return table.mspx003004; } }

		public static int mspx003005{ get{ return table.mspx003005; } }

		public static int mspx002006{ get{ return table.mspx002006; } }

		public static int mspx003006{ get{ return table.mspx003006; } }

		public static int mspx002007{ get{ return table.mspx002007; } }

		public static int mspx003007{ get{ return table.mspx003007; } }

		public static int mspx013000{ get{ return table.mspx013000; } }

		/// <summary>
		/// mspx013000e is a separate property from mspx013000, because the trailing e is part of
		/// the identifier. Each reads its own member of `table`, and removing the e would create a
		/// duplicate name that does not compile.
		/// </summary>
		public static int mspx013000e{ get{ return table.mspx013000e; } }

		public static int mspx011001{ get{ return table.mspx011001; } }

		public static int mspx013001{ get{ return table.mspx013001; } }

		public static int mspx012002{ get{ return table.mspx012002; } }

		public static int mspx013002{ get{ return table.mspx013002; } }

		public static int mspx012003{ get{ return table.mspx012003; } }

		public static int mspx013003{ get{ return table.mspx013003; } }

		public static int mspx023000{ get{ return table.mspx023000; } }

		public static int mspx023000e{ get{ return table.mspx023000e; } }

		public static int mspx023001{ get{ return table.mspx023001; } }

		public static int mspx022002{ get{ return table.mspx022002; } }

		public static int mspx023002{ get{ return table.mspx023002; } }

		public static int mspx022003{ get{ return table.mspx022003; } }

		public static int mspx023003{ get{ return table.mspx023003; } }

		/// <summary>
		/// The mspx pattern alternates here: 032000 and 033000, then 032001 and 033001, then 033002
		/// alone. Each entry is independent, so a value under a 032 name says nothing about a 033
		/// counterpart.
		/// </summary>
		public static int mspx032000{ get{ return table.mspx032000; } }

		public static int mspx033000{ get{ return table.mspx033000; } }

		public static int mspx032001{ get{ return table.mspx032001; } }

		public static int mspx033001{ get{ return table.mspx033001; } }

		public static int mspx033002{ get{ return table.mspx033002; } }

		public static int mspx043000{ get{ return table.mspx043000; } }

		public static int mspx043001{ get{ return table.mspx043001; } }

		public static int mspx053000{ get{ return table.mspx053000; } }

		public static int mspx053001{ get{ return table.mspx053001; } }

		public static int mspx052002{ get{ return table.mspx052002; } }

		public static int mspx053002{ get{ return table.mspx053002; } }

		public static int mspx052003{ get{ return table.mspx052003; } }

		public static int mspx053003{ get{ return table.mspx053003; } }

		public static int mspx053004{ get{ return table.mspx053004; } }

		public static int mspx062001{ get{ return table.mspx062001; } }

		public static int mspx063000{ get{ return table.mspx063000; } }

		public static int mspx063001{ get{ return table.mspx063001; } }

		public static int mspx063002{ get{ return table.mspx063002; } }

		public static int mspx072000{ get{ return table.mspx072000; } }

		public static int mspx073000{ get{ return table.mspx073000; } }

		public static int mspx073001{ get{ return table.mspx073001; } }

		public static int mspx073002{ get{ return table.mspx073002; } }

		/// <summary>
		/// The mmnx properties read single int members of `table` just as the earlier groups do.
		/// Their suffixes climb from 000000 to 000374 with many numbers skipped, and they are
		/// declared in ascending numeric order, so a new entry can be placed by its value.
		/// </summary>
		public static int mmnx000000{ get{ return table.mmnx000000; } }

		public static int mmnx000002{ get{ return table.mmnx000002; } }

		public static int mmnx000003{ get{ return table.mmnx000003; } }

		public static int mmnx000007{ get{ return table.mmnx000007; } }

		public static int mmnx000008{ get{ return table.mmnx000008; } }

		public static int mmnx000009{ get{ return table.mmnx000009; } }

		public static int mmnx000010{ get{ return table.mmnx000010; } }

		public static int mmnx000011{ get{ return table.mmnx000011; } }

		public static int mmnx000012{ get{ return table.mmnx000012; } }

		public static int mmnx000013{ get{ return table.mmnx000013; } }

		public static int mmnx000014{ get{ return table.mmnx000014; } }

		public static int mmnx000019{ get{ return table.mmnx000019; } }

		public static int mmnx000020{ get{ return table.mmnx000020; } }

		public static int mmnx000022{ get{ return table.mmnx000022; } }

		public static int mmnx000026{ get{ return table.mmnx000026; } }

		public static int mmnx000028{ get{ return table.mmnx000028; } }

		public static int mmnx000029{ get{ return table.mmnx000029; } }

		public static int mmnx000033{ get{ return table.mmnx000033; } }

		public static int mmnx000034{ get{ return table.mmnx000034; } }

		public static int mmnx000035{ get{ return table.mmnx000035; } }

		public static int mmnx000036{ get{ return table.mmnx000036; } }

		public static int mmnx000037{ get{ return table.mmnx000037; } }

		public static int mmnx000038{ get{ return table.mmnx000038; } }

		public static int mmnx000039{ get{ return table.mmnx000039; } }

		public static int mmnx000040{ get{ return table.mmnx000040; } }

		public static int mmnx000041{ get{ return table.mmnx000041; } }

		/// <summary>
		/// Reading any of these properties has no side effect of its own. Any cost or exception
		/// during a read comes entirely from evaluating the member on `table`, so a failure while
		/// reading mmnx000043 points at `table` rather than at this getter.
		/// </summary>
		public static int mmnx000043{ get{ return table.mmnx000043; } }

		public static int mmnx000045{ get{ return table.mmnx000045; } }

		public static int mmnx000047{ get{ return table.mmnx000047; } }

		public static int mmnx000049{ get{ return table.mmnx000049; } }

		public static int mmnx000050{ get{ return table.mmnx000050; } }

		public static int mmnx000051{ get{ return table.mmnx000051; } }

		public static int mmnx000052{ get{ return table.mmnx000052; } }

		public static int mmnx000053{ get{ return table.mmnx000053; } }

		public static int mmnx000056{ get{ return table.mmnx000056; } }

		public static int mmnx000058{ get{ return table.mmnx000058; } }

		public static int mmnx000059{ get{ return table.mmnx000059; } }

		public static int mmnx000061{ get{ return table.mmnx000061; } }

		public static int mmnx000063{ get{ return table.mmnx000063; } }

		public static int mmnx000065{ get{ return table.mmnx000065; } }

		public static int mmnx000066{ get{ return table.mmnx000066; } }

		public static int mmnx000067{ get{ return table.mmnx000067; } }

		public static int mmnx000068{ get{ return table.mmnx000068; } }

		public static int mmnx000069{ get{ return table.mmnx000069; } }

		public static int mmnx000070{ get{ return table.mmnx000070; } }

		public static int mmnx000071{ get{ return table.mmnx000071; } }

		public static int mmnx000072{ get{ return table.mmnx000072; } }

		public static int mmnx000073{ get{ return table.mmnx000073; } }

		public static int mmnx000075{ get{ return table.mmnx000075; } }

		public static int mmnx000076{ get{ return table.mmnx000076; } }

		public static int mmnx000080{ get{ return table.mmnx000080; } }

		public static int mmnx000081{ get{ return table.mmnx000081; } }

		public static int mmnx000083{ get{ return table.mmnx000083; } }

		public static int mmnx000085{ get{ return table.mmnx000085; } }

		public static int mmnx000086{ get{ return table.mmnx000086; } }

		public static int mmnx000087{ get{ return table.mmnx000087; } }

		public static int mmnx000088{ get{ return table.mmnx000088; } }

		public static int mmnx000089{ get{ return table.mmnx000089; } }

		public static int mmnx000090{ get{ return table.mmnx000090; } }

		public static int mmnx000095{ get{ return table.mmnx000095; } }

		public static int mmnx000101{ get{ return table.mmnx000101; } }

		public static int mmnx000104{ get{ return table.mmnx000104; } }

		public static int mmnx000108{ get{ return table.mmnx000108; } }

		/// <summary>
		/// Jumps such as 000108 to 000130 and 000147 to 000194 exist only in the names. None of
		/// these getters stores a count or a range, so callers cannot iterate over the mmnx entries
		/// and must name each one they need.
		/// </summary>
		public static int mmnx000130{ get{ return table.mmnx000130; } }

		public static int mmnx000134{ get{ return table.mmnx000134; } }

		public static int mmnx000135{ get{ return table.mmnx000135; } }

		public static int mmnx000147{ get{ return table.mmnx000147; } }

		public static int mmnx000194{ get{ return table.mmnx000194; } }

		public static int mmnx000198{ get{ return table.mmnx000198; } }

		public static int mmnx000224{ get{ return table.mmnx000224; } }

		public static int mmnx000225{ get{ return table.mmnx000225; } }

		public static int mmnx000226{ get{ return table.mmnx000226; } }

		public static int mmnx000227{ get{ return table.mmnx000227; } }

		public static int mmnx000231{ get{ return table.mmnx000231; } }

		public static int mmnx000232{ get{ return table.mmnx000232; } }

		public static int mmnx000237{ get{ return table.mmnx000237; } }

		public static int mmnx000243{ get{ return table.mmnx000243; } }

		public static int mmnx000247{ get{ return table.mmnx000247; } }

		public static int mmnx000251{ get{ return table.mmnx000251; } }

		public static int mmnx000253{ get{ return table.mmnx000253; } }

		public static int mmnx000267{ get{ return table.mmnx000267; } }

		public static int mmnx000270{ get{ return table.mmnx000270; } }

		public static int mmnx000272{ get{ return table.mmnx000272; } }

		public static int mmnx000273{ get{ return table.mmnx000273; } }

		public static int mmnx000281{ get{ return table.mmnx000281; } }

		public static int mmnx000284{ get{ return table.mmnx000284; } }

		public static int mmnx000285{ get{ return table.mmnx000285; } }

		public static int mmnx000295{ get{ return table.mmnx000295; } }

		public static int mmnx000300{ get{ return table.mmnx000300; } }

		public static int mmnx000302{ get{ return table.mmnx000302; } }

		public static int mmnx000305{ get{ return table.mmnx000305; } }

		public static int mmnx000317{ get{ return table.mmnx000317; } }

		public static int mmnx000327{ get{ return table.mmnx000327; } }

		public static int mmnx000333{ get{ return table.mmnx000333; } }

		public static int mmnx000334{ get{ return table.mmnx000334; } }

		public static int mmnx000337{ get{ return table.mmnx000337; } }

		public static int mmnx000344{ get{ return table.mmnx000344; } }

		public static int mmnx000363{ get{ return table.mmnx000363; } }

		public static int mmnx000372{ get{ return table.mmnx000372; } }

		public static int mmnx000373{ get{ return table.mmnx000373; } }

		/// <summary>
		/// mmnx000374 is the last declaration before the class closes, so a new mmnx entry with a
		/// higher number goes after it to keep the ascending order. The new getter must name a
		/// matching member on `table`, and that member has to exist for the build to succeed.
		/// </summary>
		public static int mmnx000374{ get{ return table.mmnx000374; } }
    }
}
