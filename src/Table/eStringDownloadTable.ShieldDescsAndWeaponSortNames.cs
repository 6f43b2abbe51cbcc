/*
 * Exposes a flat set of read-only static int properties, and each one returns the member of the
 * same name on `table` at the moment it is read. Nineteen properties cover Desc_Shield_378 to
 * Desc_Shield_396, and 290 cover SortName_Weapon_000 to SortName_Weapon_289. Both runs are
 * contiguous, with no skipped number. No value is stored or computed here: every getter re-reads
 * `table` on each call, so callers see whatever `table` holds at that time and nothing is cached
 * between reads. Callers reach each value by its full property name, because nothing here maps a
 * number to a property.
 */
using UnityEngine;
using static MasterConstTbResultProtocol;

namespace Table
{
	public static partial class eStringDownloadTable
	{

		
		/// <summary>
		/// First of the shield run. Its getter does one member access and returns the int as it is,
		/// with no range check, default or conversion. Any value `table` yields, including zero or
		/// a negative number, passes straight to the caller.
		/// </summary>
		public static int Desc_Shield_378	{ get { return table.Desc_Shield_378;} }
		
		/// <summary>
		/// Every getter has the same shape, and the property name must be spelled exactly like the
		/// member it reads, because the compiler resolves `table.Desc_Shield_379` by name. A rename
		/// that leaves the two spellings different stops the build, unless the new spelling happens
		/// to match another member; in that case the wrong value comes back with no error.
		/// </summary>
		public static int Desc_Shield_379	{ get { return table.Desc_Shield_379;} }
		
		public static int Desc_Shield_380	{ get { return table.Desc_Shield_380;} }
		
		public static int Desc_Shield_381	{ get { return table.Desc_Shield_381;} }
		
		/// <summary>
		/// Shield and weapon values are both plain int, so the type system does not stop a caller
		/// from passing a Desc_Shield value where a SortName_Weapon value is expected. The property
		/// name is the only thing that tells them apart.
		/// </summary>
		public static int Desc_Shield_382	{ get { return table.Desc_Shield_382;} }
		
		/// <summary>
		/// No setter is declared, so this class gives no way to change the value; writing
		/// eStringDownloadTable.Desc_Shield_383 = x does not compile.
		/// </summary>
		public static int Desc_Shield_383	{ get { return table.Desc_Shield_383;} }
		
		public static int Desc_Shield_384	{ get { return table.Desc_Shield_384;} }
		
		public static int Desc_Shield_385	{ get { return table.Desc_Shield_385;} }
		
		public static int Desc_Shield_386	{ get { return table.Desc_Shield_386;} }
		
		/// <summary>
		/// Because the getter runs at each access, reading Desc_Shield_387 twice with `table`
		/// reassigned between the reads can give two different ints. Code that needs one stable
		/// value across a loop should read it once into a local.
		/// </summary>
		public static int Desc_Shield_387	{ get { return table.Desc_Shield_387;} }
		
		public static int Desc_Shield_388	{ get { return table.Desc_Shield_388;} }
		
		public static int Desc_Shield_389	{ get { return table.Desc_Shield_389;} }
		
		public static int Desc_Shield_390	{ get { return table.Desc_Shield_390;} }
		
		public static int Desc_Shield_391	{ get { return table.Desc_Shield_391;} }
		
		public static int Desc_Shield_392	{ get { return table.Desc_Shield_392;} }
		
		public static int Desc_Shield_393	{ get { return table.Desc_Shield_393;} }
		
		public static int Desc_Shield_394	{ get { return table.Desc_Shield_394;} }
		
		public static int Desc_Shield_395	{ get { return table.Desc_Shield_395;} }
		
		/// <summary>
		/// Last shield entry, and the shield numbers in this declaration run from 378 to 396. A new
		/// entry such as Desc_Shield_397 needs both a property added here and a member of that
		/// exact name on `table`, or the getter will not compile.
		/// </summary>
		public static int Desc_Shield_396	{ get { return table.Desc_Shield_396;} }
		
		/// <summary>
		/// Weapon run begins at index 000. Indices are zero-padded to three digits, so weapon
		/// number 7 is read as SortName_Weapon_007 and weapon number 42 as SortName_Weapon_042. Any
		/// code that builds one of these names from a number must pad the same way, for example
		/// with the D3 format, to line up with these names.
		/// </summary>
		public static int SortName_Weapon_000	{ get { return table.SortName_Weapon_000;} }
		
		public static int SortName_Weapon_001	{ get { return table.SortName_Weapon_001;} }
		
		public static int SortName_Weapon_002	{ get { return table.SortName_Weapon_002;} }
		
		public static int SortName_Weapon_003	{ get { return table.SortName_Weapon_003;} }
		
		public static int SortName_Weapon_004	{ get { return table.SortName_Weapon_004;} }
		
		public static int SortName_Weapon_005	{ get { return table.SortName_Weapon_005;} }
		
		public static int SortName_Weapon_006	{ get { return table.SortName_Weapon_006;} }
		
		public static int SortName_Weapon_007	{ get { return table.SortName_Weapon_007;} }
		
		public static int SortName_Weapon_008	{ get { return table.SortName_Weapon_008;} }
		
		/// <summary>
		/// Padding matters at the digit boundary: SortName_Weapon_009 is followed by
		/// SortName_Weapon_010, and a two-digit SortName_Weapon_10 does not exist here.
		/// </summary>
		public static int SortName_Weapon_009	{ get { return table.SortName_Weapon_009;} }
		
		public static int SortName_Weapon_010	{ get { return table.SortName_Weapon_010;} }
		
		public static int SortName_Weapon_011	{ get { return table.SortName_Weapon_011;} }
		
		public static int SortName_Weapon_012	{ get { return table.SortName_Weapon_012;} }
		
		public static int SortName_Weapon_013	{ get { return table.SortName_Weapon_013;} }
		
		public static int SortName_Weapon_014	{ get { return table.SortName_Weapon_014;} }
		
		public static int SortName_Weapon_015	{ get { return table.SortName_Weapon_015;} }
		
		public static int SortName_Weapon_016	{ get { return table.SortName_Weapon_016;} }
		
		public static int SortName_Weapon_017	{ get { return table.SortName_Weapon_017;} }
		
		public static int SortName_Weapon_018	{ get { return table.SortName_Weapon_018;} }
		
		public static int SortName_Weapon_019	{ get { return table.SortName_Weapon_019;} }
		
		public static int SortName_Weapon_020	{ get { return table.SortName_Weapon_020;} }
		
		public static int SortName_Weapon_021	{ get { return table.SortName_Weapon_021;} }
		
		public static int SortName_Weapon_022	{ get { return table.SortName_Weapon_022;} }
		
		public static int SortName_Weapon_023	{ get { return table.SortName_Weapon_023;} }
		
		public static int SortName_Weapon_024	{ get { return table.SortName_Weapon_024;} }
		
		public static int SortName_Weapon_025	{ get { return table.SortName_Weapon_025;} }
		
		/// <summary>
		/// Each property is a separate member, so code that walks the weapon entries in order has
		/// no index to plug in. It must list the names it wants, or go through a mapping kept
		/// outside these declarations.
		/// </summary>
		public static int SortName_Weapon_026	{ get { return table.SortName_Weapon_026;} }
		
		public static int SortName_Weapon_027	{ get { return table.SortName_Weapon_027;} }
		
		public static int SortName_Weapon_028	{ get { return table.SortName_Weapon_028;} }
		
		public static int SortName_Weapon_029	{ get { return table.SortName_Weapon_029;} }
		
		public static int SortName_Weapon_030	{ get { return table.SortName_Weapon_030;} }
		
		public static int SortName_Weapon_031	{ get { return table.SortName_Weapon_031;} }
		
		public static int SortName_Weapon_032	{ get { return table.SortName_Weapon_032;} }
		
		public static int SortName_Weapon_033	{ get { return table.SortName_Weapon_033;} }
		
		public static int SortName_Weapon_034	{ get { return table.SortName_Weapon_034;} }
		
		public static int SortName_Weapon_035	{ get { return table.SortName_Weapon_035;} }
		
		public static int SortName_Weapon_036	{ get { return table.SortName_Weapon_036;} }
		
		public static int SortName_Weapon_037	{ get { return table.SortName_Weapon_037;} }
		
		public static int SortName_Weapon_038	{ get { return table.SortName_Weapon_038;} }
		
		public static int SortName_Weapon_039	{ get { return table.SortName_Weapon_039;} }
		
		public static int SortName_Weapon_040	{ get { return table.SortName_Weapon_040;} }
		
		public static int SortName_Weapon_041	{ get { return table.SortName_Weapon_041;} }
		
		public static int SortName_Weapon_042	{ get { return table.SortName_Weapon_042;} }
		
		public static int SortName_Weapon_043	{ get { return table.SortName_Weapon_043;} }
		
		public static int SortName_Weapon_044	{ get { return table.SortName_Weapon_044;} }
		
		public static int SortName_Weapon_045	{ get { return table.SortName_Weapon_045;} }
		
		public static int SortName_Weapon_046	{ get { return table.SortName_Weapon_046;} }
		
		public static int SortName_Weapon_047	{ get { return table.SortName_Weapon_047;} }
		
		public static int SortName_Weapon_048	{ get { return table.SortName_Weapon_048;} }
		
		public static int SortName_Weapon_049	{ get { return table.SortName_Weapon_049;} }
		
		/// <summary>
		/// The weapon index equals the position from the start of the run, counting from zero. So
		/// SortName_Weapon_050 is the 51st weapon property, and 19 shield properties plus 51 makes
		/// it the 70th property in the declaration.
		/// </summary>
		public static int SortName_Weapon_050	{ get { return table.SortName_Weapon_050;} }
		
		public static int SortName_Weapon_051	{ get { return table.SortName_Weapon_051;} }
		
		public static int SortName_Weapon_052	{ get { return table.SortName_Weapon_052;} }
		
		public static int SortName_Weapon_053	{ get { return table.SortName_Weapon_053;} }
		
		public static int SortName_Weapon_054	{ get { return table.SortName_Weapon_054;} }
		
		public static int SortName_Weapon_055	{ get { return table.SortName_Weapon_055;} }
		
		public static int SortName_Weapon_056	{ get { return table.SortName_Weapon_056;} }
		
		public static int SortName_Weapon_057	{ get { return table.SortName_Weapon_057;} }
		
		public static int SortName_Weapon_058	{ get { return table.SortName_Weapon_058;} }
		
		public static int SortName_Weapon_059	{ get { return table.SortName_Weapon_059;} }
		
		public static int SortName_Weapon_060	{ get { return table.SortName_Weapon_060;} }
		
		public static int SortName_Weapon_061	{ get { return table.SortName_Weapon_061;} }
		
		public static int SortName_Weapon_062	{ get { return table.SortName_Weapon_062;} }
		
		public static int SortName_Weapon_063	{ get { return table.SortName_Weapon_063;} }
		
		public static int SortName_Weapon_064	{ get { return table.SortName_Weapon_064;} }
		
		public static int SortName_Weapon_065	{ get { return table.SortName_Weapon_065;} }
		
		public static int SortName_Weapon_066	{ get { return table.SortName_Weapon_066;} }
		
		public static int SortName_Weapon_067	{ get { return table.SortName_Weapon_067;} }
		
		public static int SortName_Weapon_068	{ get { return table.SortName_Weapon_068;} }
		
		public static int SortName_Weapon_069	{ get { return table.SortName_Weapon_069;} }
		
		public static int SortName_Weapon_070	{ get { return table.SortName_Weapon_070;} }
		
		public static int SortName_Weapon_071	{ get { return table.SortName_Weapon_071;} }
		
		public static int SortName_Weapon_072	{ get { return table.SortName_Weapon_072;} }
		
		public static int SortName_Weapon_073	{ get { return table.SortName_Weapon_073;} }
		
		public static int SortName_Weapon_074	{ get { return table.SortName_Weapon_074;} }
		
		public static int SortName_Weapon_075	{ get { return table.SortName_Weapon_075;} }
		
		/// <summary>
		/// Declaration order has no effect at runtime, because callers reach properties by name, so
		/// reordering them changes nothing for callers. Keeping them in numeric order lets a
		/// skipped index be seen by reading down the list.
		/// </summary>
		public static int SortName_Weapon_076	{ get { return table.SortName_Weapon_076;} }
		
		public static int SortName_Weapon_077	{ get { return table.SortName_Weapon_077;} }
		
		public static int SortName_Weapon_078	{ get { return table.SortName_Weapon_078;} }
		
		public static int SortName_Weapon_079	{ get { return table.SortName_Weapon_079;} }
		
		public static int SortName_Weapon_080	{ get { return table.SortName_Weapon_080;} }
		
		public static int SortName_Weapon_081	{ get { return table.SortName_Weapon_081;} }
		
		public static int SortName_Weapon_082	{ get { return table.SortName_Weapon_082;} }
		
		public static int SortName_Weapon_083	{ get { return table.SortName_Weapon_083;} }
		
		public static int SortName_Weapon_084	{ get { return table.SortName_Weapon_084;} }
		
		public static int SortName_Weapon_085	{ get { return table.SortName_Weapon_085;} }
		
		public static int SortName_Weapon_086	{ get { return table.SortName_Weapon_086;} }
		
		public static int SortName_Weapon_087	{ get { return table.SortName_Weapon_087;} }
		
		public static int SortName_Weapon_088	{ get { return table.SortName_Weapon_088;} }
		
		public static int SortName_Weapon_089	{ get { return table.SortName_Weapon_089;} }
		
		public static int SortName_Weapon_090	{ get { return table.SortName_Weapon_090;} }
		
		public static int SortName_Weapon_091	{ get { return table.SortName_Weapon_091;} }
		
		public static int SortName_Weapon_092	{ get { return table.SortName_Weapon_092;} }
		
		public static int SortName_Weapon_093	{ get { return table.SortName_Weapon_093;} }
		
		public static int SortName_Weapon_094	{ get { return table.SortName_Weapon_094;} }
		
		public static int SortName_Weapon_095	{ get { return table.SortName_Weapon_095;} }
		
		public static int SortName_Weapon_096	{ get { return table.SortName_Weapon_096;} }
		
		public static int SortName_Weapon_097	{ get { return table.SortName_Weapon_097;} }
		
		public static int SortName_Weapon_098	{ get { return table.SortName_Weapon_098;} }
		
		public static int SortName_Weapon_099	{ get { return table.SortName_Weapon_099;} }
		
		/// <summary>
		/// From SortName_Weapon_100 on, all three padded digits carry a value, and the width stays
		/// at three through the end at 289. An index of 1000 or more would need a four-digit name
		/// and would break the fixed-width pattern.
		/// </summary>
		public static int SortName_Weapon_100	{ get { return table.SortName_Weapon_100;} }
		
		public static int SortName_Weapon_101	{ get { return table.SortName_Weapon_101;} }
		
		public static int SortName_Weapon_102	{ get { return table.SortName_Weapon_102;} }
		
		public static int SortName_Weapon_103	{ get { return table.SortName_Weapon_103;} }
		
		public static int SortName_Weapon_104	{ get { return table.SortName_Weapon_104;} }
		
		public static int SortName_Weapon_105	{ get { return table.SortName_Weapon_105;} }
		
		public static int SortName_Weapon_106	{ get { return table.SortName_Weapon_106;} }
		
		public static int SortName_Weapon_107	{ get { return table.SortName_Weapon_107;} }
		
		public static int SortName_Weapon_108	{ get { return table.SortName_Weapon_108;} }
		
		public static int SortName_Weapon_109	{ get { return table.SortName_Weapon_109;} }
		
		public static int SortName_Weapon_110	{ get { return table.SortName_Weapon_110;} }
		
		public static int SortName_Weapon_111	{ get { return table.SortName_Weapon_111;} }
		
		public static int SortName_Weapon_112	{ get { return table.SortName_Weapon_112;} }
		
		public static int SortName_Weapon_113	{ get { return table.SortName_Weapon_113;} }
		
		public static int SortName_Weapon_114	{ get { return table.SortName_Weapon_114;} }
		
		public static int SortName_Weapon_115	{ get { return table.SortName_Weapon_115;} }
		
		public static int SortName_Weapon_116	{ get { return table.SortName_Weapon_116;} }
		
		public static int SortName_Weapon_117	{ get { return table.SortName_Weapon_117;} }
		
		public static int SortName_Weapon_118	{ get { return table.SortName_Weapon_118;} }
		
		public static int SortName_Weapon_119	{ get { return table.SortName_Weapon_119;} }
		
		public static int SortName_Weapon_120	{ get { return table.SortName_Weapon_120;} }
		
		public static int SortName_Weapon_121	{ get { return table.SortName_Weapon_121;} }
		
		public static int SortName_Weapon_122	{ get { return table.SortName_Weapon_122;} }
		
		public static int SortName_Weapon_123	{ get { return table.SortName_Weapon_123;} }
		
		public static int SortName_Weapon_124	{ get { return table.SortName_Weapon_124;} }
		
		public static int SortName_Weapon_125	{ get { return table.SortName_Weapon_125;} }
		
		public static int SortName_Weapon_126	{ get { return table.SortName_Weapon_126;} }
		
		public static int SortName_Weapon_127	{ get { return table.SortName_Weapon_127;} }
		
		public static int SortName_Weapon_128	{ get { return table.SortName_Weapon_128;} }
		
		public static int SortName_Weapon_129	{ get { return table.SortName_Weapon_129;} }
		
		public static int SortName_Weapon_130	{ get { return table.SortName_Weapon_130;} }
		
		public static int SortName_Weapon_131	{ get { return table.SortName_Weapon_131;} }
		
		public static int SortName_Weapon_132	{ get { return table.SortName_Weapon_132;} }
		
		public static int SortName_Weapon_133	{ get { return table.SortName_Weapon_133;} }
		
		public static int SortName_Weapon_134	{ get { return table.SortName_Weapon_134;} }
		
		public static int SortName_Weapon_135	{ get { return table.SortName_Weapon_135;} }
		
		public static int SortName_Weapon_136	{ get { return table.SortName_Weapon_136;} }
		
		public static int SortName_Weapon_137	{ get { return table.SortName_Weapon_137;} }
		
		public static int SortName_Weapon_138	{ get { return table.SortName_Weapon_138;} }
		
		public static int SortName_Weapon_139	{ get { return table.SortName_Weapon_139;} }
		
		public static int SortName_Weapon_140	{ get { return table.SortName_Weapon_140;} }
		
		public static int SortName_Weapon_141	{ get { return table.SortName_Weapon_141;} }
		
		public static int SortName_Weapon_142	{ get { return table.SortName_Weapon_142;} }
		
		public static int SortName_Weapon_143	{ get { return table.SortName_Weapon_143;} }
		
		public static int SortName_Weapon_144	{ get { return table.SortName_Weapon_144;} }
		
		public static int SortName_Weapon_145	{ get { return table.SortName_Weapon_145;} }
		
		public static int SortName_Weapon_146	{ get { return table.SortName_Weapon_146;} }
		
		public static int SortName_Weapon_147	{ get { return table.SortName_Weapon_147;} }
		
		public static int SortName_Weapon_148	{ get { return table.SortName_Weapon_148;} }
		
		public static int SortName_Weapon_149	{ get { return table.SortName_Weapon_149;} }
		
		/// <summary>
		/// Static access means no instance is needed or possible. Callers write
		/// eStringDownloadTable.SortName_Weapon_150, and a static class cannot be constructed or
		/// inherited.
		/// </summary>
		public static int SortName_Weapon_150	{ get { return table.SortName_Weapon_150;} }
		
		public static int SortName_Weapon_151	{ get { return table.SortName_Weapon_151;} }
		
		public static int SortName_Weapon_152	{ get { return table.SortName_Weapon_152;} }
		
		public static int SortName_Weapon_153	{ get { return table.SortName_Weapon_153;} }
		
		public static int SortName_Weapon_154	{ get { return table.SortName_Weapon_154;} }
		
		public static int SortName_Weapon_155	{ get { return table.SortName_Weapon_155;} }
		
		public static int SortName_Weapon_156	{ get { return table.SortName_Weapon_156;} }
		
		public static int SortName_Weapon_157	{ get { return table.SortName_Weapon_157;} }
		
		public static int SortName_Weapon_158	{ get { return table.SortName_Weapon_158;} }
		
		public static int SortName_Weapon_159	{ get { return table.SortName_Weapon_159;} }
		
		public static int SortName_Weapon_160	{ get { return table.SortName_Weapon_160;} }
		
		public static int SortName_Weapon_161	{ get { return table.SortName_Weapon_161;} }
		
		public static int SortName_Weapon_162	{ get { return table.SortName_Weapon_162;} }
		
		public static int SortName_Weapon_163	{ get { return table.SortName_Weapon_163;} }
		
		public static int SortName_Weapon_164	{ get { return table.SortName_Weapon_164;} }
		
		public static int SortName_Weapon_165	{ get { return table.SortName_Weapon_165;} }
		
		public static int SortName_Weapon_166	{ get { return table.SortName_Weapon_166;} }
		
		public static int SortName_Weapon_167	{ get { return table.SortName_Weapon_167;} }
		
		public static int SortName_Weapon_168	{ get { return table.SortName_Weapon_168;} }
		
		public static int SortName_Weapon_169	{ get { return table.SortName_Weapon_169;} }
		
		public static int SortName_Weapon_170	{ get { return table.SortName_Weapon_170;} }
		
		public static int SortName_Weapon_171	{ get { return table.SortName_Weapon_171;} }
		
		public static int SortName_Weapon_172	{ get { return table.SortName_Weapon_172;} }
		
		public static int SortName_Weapon_173	{ get { return table.SortName_Weapon_173;} }
		
		public static int SortName_Weapon_174	{ get { return table.SortName_Weapon_174;} }
		
		/// <summary>
		/// The getter takes no parameters and does nothing else in its own body. Any cost or
		/// exception on a read comes only from evaluating `table` and its member.
		/// </summary>
		public static int SortName_Weapon_175	{ get { return table.SortName_Weapon_175;} }
		
		public static int SortName_Weapon_176	{ get { return table.SortName_Weapon_176;} }
		
		public static int SortName_Weapon_177	{ get { return table.SortName_Weapon_177;} }
		
		public static int SortName_Weapon_178	{ get { return table.SortName_Weapon_178;} }
		
		public static int SortName_Weapon_179	{ get { return table.SortName_Weapon_179;} }
		
		public static int SortName_Weapon_180	{ get { return table.SortName_Weapon_180;} }
		
		public static int SortName_Weapon_181	{ get { return table.SortName_Weapon_181;} }
		
		public static int SortName_Weapon_182	{ get { return table.SortName_Weapon_182;} }
		
		public static int SortName_Weapon_183	{ get { return table.SortName_Weapon_183;} }
		
		public static int SortName_Weapon_184	{ get { return table.SortName_Weapon_184;} }
		
		public static int SortName_Weapon_185	{ get { return table.SortName_Weapon_185;} }
		
		public static int SortName_Weapon_186	{ get { return table.SortName_Weapon_186;} }
		
		public static int SortName_Weapon_187	{ get { return table.SortName_Weapon_187;} }
		
		public static int SortName_Weapon_188	{ get { return table.SortName_Weapon_188;} }
		
		public static int SortName_Weapon_189	{ get { return table.SortName_Weapon_189;} }
		
		public static int SortName_Weapon_190	{ get { return table.SortName_Weapon_190;} }
		
		public static int SortName_Weapon_191	{ get { return table.SortName_Weapon_191;} }
		
		public static int SortName_Weapon_192	{ get { return table.SortName_Weapon_192;} }
		
		public static int SortName_Weapon_193	{ get { return table.SortName_Weapon_193;} }
		
		public static int SortName_Weapon_194	{ get { return table.SortName_Weapon_194;} }
		
		public static int SortName_Weapon_195	{ get { return table.SortName_Weapon_195;} }
		
		public static int SortName_Weapon_196	{ get { return table.SortName_Weapon_196;} }
		
		public static int SortName_Weapon_197	{ get { return table.SortName_Weapon_197;} }
		
		public static int SortName_Weapon_198	{ get { return table.SortName_Weapon_198;} }
		
		public static int SortName_Weapon_199	{ get { return table.SortName_Weapon_199;} }
		
		/// <summary>
		/// The getters keep no state of their own and all read the same `table` identifier. So a
		/// change to what `table` refers to affects every property in the class at once, not just
		/// this one.
		/// </summary>
		public static int SortName_Weapon_200	{ get { return table.SortName_Weapon_200;} }
		
		public static int SortName_Weapon_201	{ get { return table.SortName_Weapon_201;} }
		
		public static int SortName_Weapon_202	{ get { return table.SortName_Weapon_202;} }
		
		public static int SortName_Weapon_203	{ get { return table.SortName_Weapon_203;} }
		
		public static int SortName_Weapon_204	{ get { return table.SortName_Weapon_204;} }
		
		public static int SortName_Weapon_205	{ get { return table.SortName_Weapon_205;} }
		
		public static int SortName_Weapon_206	{ get { return table.SortName_Weapon_206;} }
		
		public static int SortName_Weapon_207	{ get { return table.SortName_Weapon_207;} }
		
		public static int SortName_Weapon_208	{ get { return table.SortName_Weapon_208;} }
		
		public static int SortName_Weapon_209	{ get { return table.SortName_Weapon_209;} }
		
		public static int SortName_Weapon_210	{ get { return table.SortName_Weapon_210;} }
		
		public static int SortName_Weapon_211	{ get { return table.SortName_Weapon_211;} }
		
		public static int SortName_Weapon_212	{ get { return table.SortName_Weapon_212;} }
		
		public static int SortName_Weapon_213	{ get { return table.SortName_Weapon_213;} }
		
		public static int SortName_Weapon_214	{ get { return table.SortName_Weapon_214;} }
		
		public static int SortName_Weapon_215	{ get { return table.SortName_Weapon_215;} }
		
		public static int SortName_Weapon_216	{ get { return table.SortName_Weapon_216;} }
		
		public static int SortName_Weapon_217	{ get { return table.SortName_Weapon_217;} }
		
		public static int SortName_Weapon_218	{ get { return table.SortName_Weapon_218;} }
		
		public static int SortName_Weapon_219	{ get { return table.SortName_Weapon_219;} }
		
		public static int SortName_Weapon_220	{ get { return table.SortName_Weapon_220;} }
		
		public static int SortName_Weapon_221	{ get { return table.SortName_Weapon_221;} }
		
		public static int SortName_Weapon_222	{ get { return table.SortName_Weapon_222;} }
		
		public static int SortName_Weapon_223	{ get { return table.SortName_Weapon_223;} }
		
		public static int SortName_Weapon_224	{ get { return table.SortName_Weapon_224;} }
		
		public static int SortName_Weapon_225	{ get { return table.SortName_Weapon_225;} }
		
		public static int SortName_Weapon_226	{ get { return table.SortName_Weapon_226;} }
		
		public static int SortName_Weapon_227	{ get { return table.SortName_Weapon_227;} }
		
		public static int SortName_Weapon_228	{ get { return table.SortName_Weapon_228;} }
		
		public static int SortName_Weapon_229	{ get { return table.SortName_Weapon_229;} }
		
		public static int SortName_Weapon_230	{ get { return table.SortName_Weapon_230;} }
		
		public static int SortName_Weapon_231	{ get { return table.SortName_Weapon_231;} }
		
		public static int SortName_Weapon_232	{ get { return table.SortName_Weapon_232;} }
		
		public static int SortName_Weapon_233	{ get { return table.SortName_Weapon_233;} }
		
		public static int SortName_Weapon_234	{ get { return table.SortName_Weapon_234;} }
		
		public static int SortName_Weapon_235	{ get { return table.SortName_Weapon_235;} }
		
		public static int SortName_Weapon_236	{ get { return table.SortName_Weapon_236;} }
		
		public static int SortName_Weapon_237	{ get { return table.SortName_Weapon_237;} }
		
		public static int SortName_Weapon_238	{ get { return table.SortName_Weapon_238;} }
		
		/// <summary>
		/// The returned int is the member's value at read time. Because int is a value type, the
		/// caller gets its own copy, and changing that copy never writes back to `table`.
		/// </summary>
		public static int SortName_Weapon_239	{ get { return table.SortName_Weapon_239;} }
		
		public static int SortName_Weapon_240	{ get { return table.SortName_Weapon_240;} }
		
		public static int SortName_Weapon_241	{ get { return table.SortName_Weapon_241;} }
		
		public static int SortName_Weapon_242	{ get { return table.SortName_Weapon_242;} }
		
		public static int SortName_Weapon_243	{ get { return table.SortName_Weapon_243;} }
		
		public static int SortName_Weapon_244	{ get { return table.SortName_Weapon_244;} }
		
		public static int SortName_Weapon_245	{ get { return table.SortName_Weapon_245;} }
		
		public static int SortName_Weapon_246	{ get { return table.SortName_Weapon_246;} }
		
		public static int SortName_Weapon_247	{ get { return table.SortName_Weapon_247;} }
		
		public static int SortName_Weapon_248	{ get { return table.SortName_Weapon_248;} }
		
		public static int SortName_Weapon_249	{ get { return table.SortName_Weapon_249;} }
		
		public static int SortName_Weapon_250	{ get { return table.SortName_Weapon_250;} }
		
		public static int SortName_Weapon_251	{ get { return table.SortName_Weapon_251;} }
		
		public static int SortName_Weapon_252	{ get { return table.SortName_Weapon_252;} }
		
		public static int SortName_Weapon_253	{ get { return table.SortName_Weapon_253;} }
		
		public static int SortName_Weapon_254	{ get { return table.SortName_Weapon_254;} }
		
		public static int SortName_Weapon_255	{ get { return table.SortName_Weapon_255;} }
		
		public static int SortName_Weapon_256	{ get { return table.SortName_Weapon_256;} }
		
		public static int SortName_Weapon_257	{ get { return table.SortName_Weapon_257;} }
		
		public static int SortName_Weapon_258	{ get { return table.SortName_Weapon_258;} }
		
		public static int SortName_Weapon_259	{ get { return table.SortName_Weapon_259;} }
		
		public static int SortName_Weapon_260	{ get { return table.SortName_Weapon_260;} }
		
		public static int SortName_Weapon_261	{ get { return table.SortName_Weapon_261;} }
		
		public static int SortName_Weapon_262	{ get { return table.SortName_Weapon_262;} }
		
		public static int SortName_Weapon_263	{ get { return table.SortName_Weapon_263;} }
		
		public static int SortName_Weapon_264	{ get { return table.SortName_Weapon_264;} }
		
		public static int SortName_Weapon_265	{ get { return table.SortName_Weapon_265;} }
		
		public static int SortName_Weapon_266	{ get { return table.SortName_Weapon_266;} }
		
		public static int SortName_Weapon_267	{ get { return table.SortName_Weapon_267;} }
		
		public static int SortName_Weapon_268	{ get { return table.SortName_Weapon_268;} }
		
		public static int SortName_Weapon_269	{ get { return table.SortName_Weapon_269;} }
		
		public static int SortName_Weapon_270	{ get { return table.SortName_Weapon_270;} }
		
		public static int SortName_Weapon_271	{ get { return table.SortName_Weapon_271;} }
		
		public static int SortName_Weapon_272	{ get { return table.SortName_Weapon_272;} }
		
		public static int SortName_Weapon_273	{ get { return table.SortName_Weapon_273;} }
		
		/// <summary>
		/// Each getter is declared as int, so the member it reads on `table` must be int or
		/// implicitly convertible to int, or the build fails. If that member became long, every
		/// property reading it would need an explicit change here.
		/// </summary>
		public static int SortName_Weapon_274	{ get { return table.SortName_Weapon_274;} }
		
		public static int SortName_Weapon_275	{ get { return table.SortName_Weapon_275;} }
		
		public static int SortName_Weapon_276	{ get { return table.SortName_Weapon_276;} }
		
		public static int SortName_Weapon_277	{ get { return table.SortName_Weapon_277;} }
		
		public static int SortName_Weapon_278	{ get { return table.SortName_Weapon_278;} }
		
		public static int SortName_Weapon_279	{ get { return table.SortName_Weapon_279;} }
		
		public static int SortName_Weapon_280	{ get { return table.SortName_Weapon_280;} }
		
		public static int SortName_Weapon_281	{ get { return table.SortName_Weapon_281;} }
		
		public static int SortName_Weapon_282	{ get { return table.SortName_Weapon_282;} }
		
		public static int SortName_Weapon_283	{ get { return table.SortName_Weapon_283;} }
		
		public static int SortName_Weapon_284	{ get { return table.SortName_Weapon_284;} }
		
		public static int SortName_Weapon_285	{ get { return table.SortName_Weapon_285;} }
		
		public static int SortName_Weapon_286	{ get { return table.SortName_Weapon_286;} }
		
		public static int SortName_Weapon_287	{ get { return table.SortName_Weapon_287;} }
		
		public static int SortName_Weapon_288	{ get { return table.SortName_Weapon_288;} }
		
		/// <summary>
		/// Final entry. The weapon run holds 290 properties, 000 through 289, and together with the
		/// 19 shield properties the declaration exposes 309 in all. Adding SortName_Weapon_290
		/// means a new property after this one, with the same padded spelling on both sides of the
		/// getter.
		/// </summary>
		public static int SortName_Weapon_289	{ get { return table.SortName_Weapon_289;} }
		
	}
}
